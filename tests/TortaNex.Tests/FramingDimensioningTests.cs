/*
 * xUnit tests for the framing-dimensioning logic, run against in-memory Revit objects. They cover
 * grouping lines by direction, turning one framing member into a single dimension, shifting a
 * measurement line, and building an extensible-storage schema. Each test calls Model afresh, so no
 * test shares a document, view or stud with another.
 */
using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using TortaNex.ElementExtentions;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TortaNex.Revit.FramingDimensioning.Common.Factories;
using TortaNex.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace TortaNex.Tests
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void ParallelLinesFallIntoOneGroup()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var up = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 8));
            var down = Line.CreateBound(new XYZ(3, 0, 8), new XYZ(3, 0, 2));
            var across = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0));
            var slanted = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(-4, 0, 4));
            // Up and down point in opposite directions yet compare equal, so the comparer ignores
            // the sense of a line and looks only at whether the lines are parallel.
            Assert.True(comparer.Equals(up, down));
            Assert.False(comparer.Equals(up, across));
            // Groups come out in order of first appearance: {up, down} gives 2, {across} gives 1,
            // and slanted, at 45 degrees in the XZ plane, is parallel to neither and gives 1.
            Assert.Equal(new[] { 2, 1, 1 }, new[] { up, across, down, slanted }.GroupBy(l => l, comparer).Select(g => g.Count()));
        }

        /// <summary>
        /// Builds a document whose active view looks along -Y, plus a second, distinct view with
        /// the same direction, a dimension type and a vertical stud from (1,0,0) to (1,0,8).
        /// Because the two views are separate instances, a test can tell which one a measurer used.
        /// </summary>
        private static (UIDocument UiDoc, View View, DimensionType Type, FamilyInstance Stud) Model()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc, new XYZ(0, -1, 0)) };
            var stud = new FamilyInstance(doc, new FamilySymbol(doc)) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 0, 0), new XYZ(1, 0, 8))) };
            return (uiDoc, new View(doc, new XYZ(0, -1, 0)), new DimensionType(doc), stud);
        }

        [Fact]
        public void MeasureDimensionsTheMemberAlongItsLength()
        {
            var model = Model();
            // With Offset 1 the expected dimension line is the stud's line moved from x=1 to x=2,
            // and its value 8 is the stud's length from z=0 to z=8.
            var rule = new ElementMeasureRule { DimensionType = model.Type, Offset = 1 };
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(model.UiDoc), rule, new DimensionTypesRepository(model.UiDoc.Document), model.View);

            var dimension = Assert.Single(measurer.Measure(model.Stud));
            Assert.Equal((8.0, model.View, model.Type), (dimension.Value.Value, dimension.View, dimension.DimensionType));
            Assert.True(dimension.Curve.GetEndPoint(0).IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.True(dimension.Curve.GetEndPoint(1).IsAlmostEqualTo(new XYZ(2, 0, 8)));
        }

        [Fact]
        public void MeasureUsesTheActiveViewAndSkipsWhatItCannotMeasure()
        {
            var model = Model();
            var rule = new ElementMeasureRule { DimensionType = model.Type };
            // Passing null instead of a view is expected to make the measurer fall back to the UI
            // document's active view, which the assertion below checks by reference.
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(model.UiDoc), rule, new DimensionTypesRepository(model.UiDoc.Document), null);

            Assert.Same(model.UiDoc.ActiveView, Assert.Single(measurer.Measure(model.Stud)).View);
            // A null element gives null rather than an empty sequence, while an element with no
            // location gives an empty sequence, so callers must handle both results.
            Assert.Null(measurer.Measure(null));
            Assert.Empty(measurer.Measure(new Element(model.UiDoc.Document)));
        }

        [Fact]
        public void MeasurementMovesParallelAndKnowsWhenSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0)) };
            // The line runs along X, so the X of the target point (7) is dropped and only the
            // perpendicular offset to y=2 is applied, which leaves the ends at (0,2,0) and
            // (4,2,0).
            measurement.MoveTo(new XYZ(7, 2, 0));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 2, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 2, 0)));
            // A new measurement is not in the Sloped category, and only setting that category
            // makes the check return true.
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaFactoryBuildsAPublicMapSchema()
        {
            var guid = Guid.NewGuid();
            // The schema name comes from the factory's constructor, and the GUID comes from
            // Create.
            var schema = new SchemaFactory("Settings").Create(guid);
            Assert.Equal(("Settings", guid, AccessLevel.Public, AccessLevel.Public), (schema.SchemaName, schema.GUID, schema.ReadAccessLevel, schema.WriteAccessLevel));
            var field = Assert.Single(schema.ListFields());
            // The one field is a map named "name" keyed by Guid, and the generic Create<int> below
            // changes only its value type, to int.
            Assert.Equal(("name", ContainerType.Map, typeof(Guid), typeof(string)), (field.FieldName, field.ContainerType, field.KeyType, field.ValueType));
            Assert.Equal(typeof(int), Assert.Single(new SchemaFactory("Counts").Create<int>(guid).ListFields()).ValueType);
        }
    }
}
