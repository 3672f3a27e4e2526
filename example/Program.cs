// A short example: builds a small wall model in the Revit stand-in and calls the libraries as an
// add-in would.
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TortaNex.BimCore.Services.ElementProviders;
using TortaNex.CncUtils.Model.FileNamimg.Providers;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Interfaces;
using TortaNex.CncWood.ExporterConfiguration;
using TortaNex.CncWood.GeometryAnalyzer.GeometryParsers.BeamParsers;
using TortaNex.CncWood.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TortaNex.CncWood.GeometryAnalyzer.Models;
using TortaNex.CncWood.Service.CncDataFormat;
using TortaNex.CncWood.Service.Frame.LayeredFrame.Parsed;
using TortaNex.ElementExtentions;
using TortaNex.ElementUtils.StorageClasses;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TortaNex.Revit.FramingDimensioning.DataAccess.Repositories;
using TortaNex.Revit.FramingExtensions4D.Classes;
using TortaNex.Revit.FramingExtensions4D.Classes.CNC;
using static TortaNex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;

internal static class Program
{
    /// <summary>The wall's name is its export file's name.</summary>
    private class MarkNameProvider : INameProvider<Element>
    {
        /// <summary>
        /// Gives "Wall-A" for the wall built below, so the Btl provider names the export file
        /// "Wall-A.btl", as the tests show for a wall named W1.
        /// </summary>
        public string GetName(Element item) => item.Name;
    }

    private static void Main()
    {
        // A wall frame 10 feet long and 8 feet high, with two 2x6 studs.
        var doc = new Document();
        // The active view looks along negative Y, at the face of a wall that runs along X.
        var uiDoc = new UIDocument(doc) { ActiveView = new View(doc, new XYZ(0, -1, 0)) { Name = "Elevation" } };
        var wall = new Element(doc) { Name = "Wall-A" };
        var studType = new FamilySymbol(doc) { Name = "2x6 Stud" };
        // Sizes are in feet, as Revit stores lengths: b is 1.5 inches (0.125 ft) and d is 5.5
        // inches, both set on the type.
        studType.Parameters.Add(new Parameter("b", 1.5 / 12));
        studType.Parameters.Add(new Parameter("d", 5.5 / 12));
        studType.Parameters.Add(new Parameter("Member Type", "Stud"));
        var lumber = new Material(doc) { Name = "SPF" };
        lumber.Parameters.Add(new Parameter("Material Grade", "No.2"));
        // Studs S1 and S2 stand 1 and 2.5 feet along the wall.
        foreach (var (mark, x) in new[] { ("S1", 1.0), ("S2", 2.5) })
        {
            // StructuralMaterialId ties the stud to the SPF material, whose Material Grade
            // parameter carries No.2.
            var stud = new FamilyInstance(doc, studType) { Name = mark, Category = new Category(BuiltInCategory.OST_StructuralFraming), StructuralMaterialId = lumber.Id };
            // Each stud runs from 0.125 to 7.875 feet up, 7.75 feet long, which is the length
            // given to the parsed beam below.
            stud.Location = new LocationCurve(Line.CreateBound(new XYZ(x, 0, 0.125), new XYZ(x, 0, 7.875)));
            stud.Parameters.Add(new Parameter("Mark", mark));
            stud.Parameters.Add(new Parameter("Species", "SPF"));
        }

        // members[0] is cast to FamilyInstance below, so the first element provided must be one.
        var members = new ElementsProviderOfType(typeof(FamilyInstance)).Provide(doc);
        Console.WriteLine($"Framing members: {string.Join(", ", members.Select(m => m.Name))}");

        // The saw board of the first stud, its box faces cut at both ends.
        var docH = new DocumentContainer(uiDoc);
        var config = new FrameAnalyzerConfiguration();
        // Member Type names both the member-type text and its id parameter.
        config.MarkingConfig.Rules[CNCElementType.FramingMember] = new MarkingRule { MarkLabelParameterName = "Mark", MemberTypeParameterName = "Member Type", MemberTypeIdParameterName = "Member Type", SpeciesParameterName = "Species" };
        // The host box spans 10 ft along X, the 5.5-inch stud depth in Y and 8 ft in Z: the wall's
        // frame.
        var host = new ParsedHost(new CncFrame(config), new BoxPlanes(XYZ.Zero, new XYZ(10, 5.5 / 12, 8)));
        var first = (FamilyInstance)members[0];
        var start = ((LocationCurve)first.Location).Curve.GetEndPoint(0);
        // End(z) gives the stud's section at height z, with x within 0.75 inch (1.5/24 ft) of the
        // stud's centre line and y from 0 to 5.5 inches. For S1 at x = 1 that is 0.9375 to 1.0625
        // ft.
        List<XYZ> End(double z) => new List<XYZ> { new XYZ(start.X - 1.5 / 24, 0, z), new XYZ(start.X + 1.5 / 24, 0, z), new XYZ(start.X + 1.5 / 24, 5.5 / 12, z), new XYZ(start.X - 1.5 / 24, 5.5 / 12, z) };
        // Both end faces are flagged true; the tests get no board when these flags are false.
        var parsed = new ParsedBeam(first, 7.75, new List<FaceInfo> { new FaceInfo(End(0.125), true), new FaceInfo(End(7.875), true) });
        var board = new BeamAsIn4HornetSawBoardProvider(docH).Provide(new BeamAsPartProviderArgs(host, null, new ParsedBeamWithCuts(parsed))).Board;
        // Lengths are printed in inches: the tests expect 93 for a 7.75-foot stud and the size
        // 1.5x5.5.
        Console.WriteLine($"Saw board {board.Label}: {board.FamilyMemberName} (member {board.FamilyMember}), {board.Material.Species} {board.Material.Grade}, size {board.Material.Size}, length {board.Material.ActualLength} in");
        // Elevation points pair x along the wall with height, and plan points pair x with depth,
        // in inches. For S1 that gives x of 11.25 and 12.75 and heights of 1.5 and 94.5, by the
        // mapping the tests show.
        Console.WriteLine($"  elevation: {string.Join(" ", board.ElevationView.Select(p => $"({p.X}, {p.Y})"))}");
        Console.WriteLine($"  plan:      {string.Join(" ", board.BottomView.Select(p => $"({p.X}, {p.Y})"))}");

        Console.WriteLine($"Export file: {FileNameProviderBtl.Create(new MarkNameProvider()).GetFileName(wall)}");

        var text = new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Center, HorizontalPosition = BtlMarkingHorizontalPosition.Left };
        // The tests pin other combinations of the text's shown flag and place, such as 147 for a
        // shown text at bottom left.
        Console.WriteLine($"Marking code of a text at center left: {new MarkingTextPositionAndAlignmentProvider().CalculateNumber(text)}");

        var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) { Name = "Linear" }, Offset = 0.5 };
        var measurer = new SingleElementMeasurerGeneric(docH, rule, new DimensionTypesRepository(doc), null);
        // Single throws unless the measurer returns exactly one dimension for the stud.
        var dimension = measurer.Measure(first).Single();
        Console.WriteLine($"Dimension of {first.Name} in {dimension.View.Name}: {dimension.Value} ft");
    }
}
