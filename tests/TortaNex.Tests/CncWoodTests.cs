using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using EasyFrameEzf.EasyFrameEzf;
using TortaNex.CncUtils.Model.FileNamimg.Providers;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Interfaces;
using TortaNex.CncWood.ExporterConfiguration;
using TortaNex.CncWood.GeometryAnalyzer.GeometryParsers.BeamParsers;
using TortaNex.CncWood.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TortaNex.CncWood.GeometryAnalyzer.Models;
using TortaNex.CncWood.Service.CncDataFormat;
using TortaNex.CncWood.Service.Frame.LayeredFrame.Parsed;
using TortaNex.ElementExtentions;
using TortaNex.ElementUtils.StorageClasses;
using TortaNex.Revit.FramingExtensions4D.Classes;
using TortaNex.Revit.FramingExtensions4D.Classes.CNC;
using Xunit;
using static TortaNex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Board = TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Board;

namespace TortaNex.Tests
{
    public class CncWoodTests
    {
        [Fact]
        public void MarkingCodeFollowsTheTextsPlace()
        {
            var provider = new MarkingTextPositionAndAlignmentProvider();
            // Covers a shown and a hidden text at opposite corners, the rotated-when-overlapping
            // flag on its own, and null, which yields a code instead of throwing.
            Assert.Equal(147, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Bottom, HorizontalPosition = BtlMarkingHorizontalPosition.Left }));
            Assert.Equal(200, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.No, VerticalPosition = BtlMarkingVerticalPosition.Top, HorizontalPosition = BtlMarkingHorizontalPosition.Right }));
            Assert.Equal(1093, provider.CalculateNumber(new TextType { RotatedAsOverllaping = true }));
            Assert.Equal(197, provider.CalculateNumber(null));
        }

        /// <summary>
        /// A 1.5 x 5.5 inch stud, 7.75 feet long, standing 1 foot along a wall frame's box.
        /// </summary>
        private class StudModel
        {
            /// <summary>
            /// Each model has its own document, so ids start at 1 and no test sees another's
            /// elements.
            /// </summary>
            public readonly Document Doc = new Document();
            public readonly FamilyInstance Stud;
            public readonly Material Material;
            public readonly BeamAsIn4HornetSawBoardProvider Provider;
            /// <summary>
            /// Public so that a test can replace the marking rule after the provider is built;
            /// later Provide calls see the change, as the failure test relies on.
            /// </summary>
            public readonly FrameAnalyzerConfiguration Config = new FrameAnalyzerConfiguration();
            private readonly IParsedHost _host;

            public StudModel()
            {
                var symbol = new FamilySymbol(Doc);
                symbol.Parameters.Add(new Parameter("d", 5.5 / 12));
                symbol.Parameters.Add(new Parameter("Structural Material", "Lumber"));
                Material = new Material(Doc);
                Material.Parameters.Add(new Parameter("Material Grade", "No.2"));
                Stud = new FamilyInstance(Doc, symbol) { Category = new Category(BuiltInCategory.OST_StructuralFraming), StructuralMaterialId = Material.Id };
                // Width b is 1.5 inches and depth d on the type is 5.5 inches, both in feet.
                Stud.Parameters.Add(new Parameter("b", 1.5 / 12));
                Stud.Parameters.Add(new Parameter("Mark", "S1"));
                Stud.Parameters.Add(new Parameter("Species", "SPF"));
                // The saw board reports "Critical Stud" as CriticalStud, with member id 47.
                Stud.Parameters.Add(new Parameter("Member Type", "Critical Stud"));
                Config.MarkingConfig.Rules[CNCElementType.FramingMember] = new MarkingRule
                {
                    MarkLabelParameterName = "Mark",
                    MemberTypeParameterName = "Member Type",
                    MemberTypeIdParameterName = "Member Type",
                    MaterialParameterName = "Structural Material",
                    SpeciesParameterName = "Species"
                };
                // The host box is 10 ft long, the 5.5-inch stud depth thick and 8 ft high.
                _host = new ParsedHost(new CncFrame(Config), new BoxPlanes(new XYZ(0, 0, 0), new XYZ(10, 5.5 / 12, 8)));
                Provider = new BeamAsIn4HornetSawBoardProvider(new DocumentContainer(new UIDocument(Doc)));
            }

            public Board Provide(Element element, bool cut = true)
            {
                // x runs from 1 to 1.125 ft (12 to 13.5 in) and y from 0 to 5.5 inches, at height
                // z, with the four corners going round the section.
                List<XYZ> End(double z) => new List<XYZ> { new XYZ(1, 0, z), new XYZ(1.125, 0, z), new XYZ(1.125, 5.5 / 12, z), new XYZ(1, 5.5 / 12, z) };
                // Faces at 0.125 and 7.875 ft bound a 7.75-foot beam; cut sets both faces' flag,
                // and with false no board is made.
                var beam = new ParsedBeam(element, 7.75, new List<FaceInfo> { new FaceInfo(End(0.125), cut), new FaceInfo(End(7.875), cut) });
                // ?.Board keeps a null result null, which the failure test asserts.
                return Provider.Provide(new BeamAsPartProviderArgs(_host, null, new ParsedBeamWithCuts(beam)))?.Board;
            }
        }

        /// <summary>
        /// Tuples compare by value, so a whole point list can be checked in one Assert.Equal.
        /// </summary>
        private static IEnumerable<(double, double)> Inches(List<TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point> points) =>
            points.Select(p => (p.X, p.Y));

        [Fact]
        public void StudBecomesASawBoard()
        {
            // German culture writes 1.5 as 1,5, so the expected "1.5x5.5" shows that the size is
            // formatted invariantly.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var model = new StudModel();

            var board = model.Provide(model.Stud);

            // Elevation is x against height in inches: 1 and 1.125 ft give 12 and 13.5, and 0.125
            // and 7.875 ft give 1.5 and 94.5.
            Assert.Equal(new[] { (13.5, 94.5), (13.5, 1.5), (12.0, 1.5), (12.0, 94.5) }, Inches(board.ElevationView));
            // The plan puts depth in place of height, 0 to 5.5 inches.
            Assert.Equal(new[] { (13.5, 0.0), (13.5, 5.5), (12.0, 5.5), (12.0, 0.0) }, Inches(board.BottomView));
            Assert.Equal((model.Stud.UniqueId.ToLower(), "S1", "CriticalStud", 47, 93.0), (board.BoardGuid, board.Label, board.FamilyMemberName, board.FamilyMember, board.BoardFeet));
            var material = board.Material;
            // Description comes from the type's Structural Material, grade from the material's
            // Material Grade and species from the stud's Species; size joins thickness and width.
            Assert.Equal(("Lumber", "No.2", "SPF", "1.5x5.5", 1.5, 5.5, 93.0), (material.Description, material.Grade, material.Species, material.Size, material.ActualThickness, material.ActualWidth, material.ActualLength));
        }

        [Fact]
        public void NoBoardForANonMemberOrAMemberWithoutCutsOrAFailedStep()
        {
            var model = new StudModel();
            // A fresh instance of the same type has no category or parameters of its own, so no
            // board is made for it.
            Assert.Null(model.Provide(new FamilyInstance(model.Doc, model.Stud.Symbol)));
            // The real stud, but with its end faces not flagged as cut.
            Assert.Null(model.Provide(model.Stud, cut: false));

            // The provider's failure shows only in Trace output, so a listener captures that
            // output for the two assertions below.
            var trace = new StringWriter();
            var listener = new TextWriterTraceListener(trace);
            Trace.Listeners.Add(listener);
            // With no rule the provider meets a NullReferenceException, which it writes to the
            // trace with the element's UniqueId before returning null.
            model.Config.MarkingConfig.Rules[CNCElementType.FramingMember] = null;
            Assert.Null(model.Provide(model.Stud));
            Trace.Listeners.Remove(listener);
            Assert.Contains(model.Stud.UniqueId, trace.ToString());
            Assert.Contains("NullReferenceException", trace.ToString());
        }

        /// <summary>
        /// A padded, hyphenated name still maps to an id, as " Top-Plate " shows; the last two
        /// cases give -1 and 0.
        /// </summary>
        [Theory]
        [InlineData("King Stud", 10)]
        [InlineData("Blocking", 19)]
        [InlineData(" Top-Plate ", 3)]
        [InlineData("Rough Opening", -1)]
        [InlineData("Gable", 0)]
        public void MemberTypeGivesTheFamilyMemberId(string memberType, int id)
        {
            var model = new StudModel();
            // LookupParameter returns the first parameter with a name, so the old Member Type is
            // removed, found by its value, before the new one is added.
            model.Stud.Parameters.RemoveAll(p => p.AsString() == "Critical Stud");
            model.Stud.Parameters.Add(new Parameter("Member Type", memberType));
            Assert.Equal(id, model.Provide(model.Stud).FamilyMember);
        }

        [Fact]
        public void GradeIsNoneWithoutMemberOrGrade()
        {
            var model = new StudModel();
            // The grade is read from the material that StructuralMaterialId points to.
            Assert.Equal("No.2", model.Provider.GetGrade(model.Stud));
            Assert.Equal("none", model.Provider.GetGrade(null));
            // A grade of only whitespace counts as no grade.
            model.Material.Parameters.Clear();
            model.Material.Parameters.Add(new Parameter("Material Grade", " "));
            Assert.Equal("none", model.Provider.GetGrade(model.Stud));
        }

        [Fact]
        public void EzfBatchFlattensToOnePartList()
        {
            // Each part's CutMe is set so that the flattened DoNotCut can be checked as its
            // inverse.
            Part MakePart(string id, bool cut) => new Part { PartId = id, Material = "SPF", PartTypeName = "Stud", FamilyTypeId = 2, BundleLayer = 1, CutMe = cut, ElevationPoints = { new Point { X = 1, Y = 2 } } };
            Job MakeJob(string name, params Part[] parts) => new Job { JobName = name, Bundles = { new Bundle { BundleName = name + "-B", BuildingComponents = { new BuildingComponent { ComponentName = name + "-C", Parts = parts.ToList() } } } } };
            // Two jobs, each with one bundle and one building component, make three parts in all.
            var batch = new Batch { Jobs = { MakeJob("J1", MakePart("a", true), MakePart("b", false)), MakeJob("J2", MakePart("c", true)) } };

            var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch);

            // Parts come out in job, bundle, component and part order. Each carries its job name,
            // its bundle name as the package and its component name as the structure.
            Assert.Equal(new[] { ("J1", "J1-B", "J1-C", "a", false), ("J1", "J1-B", "J1-C", "b", true), ("J2", "J2-B", "J2-C", "c", false) },
                ezx.ArrayOfEzxPart.Select(p => (p.JobName, p.PackageName, p.StructureName, p.Optionals.PartId, p.Optionals.DoNotCut)));
            var first = ezx.ArrayOfEzxPart[0];
            // BundleLayer becomes PackageLayer and Material becomes MaterialName, and the
            // elevation points are copied as doubles.
            Assert.Equal(("SPF", "Stud", 2, 1, 1.0, 2.0), (first.MaterialName, first.PartTypeName, first.Optionals.FamilyTypeId, first.Optionals.PackageLayer, first.ElevationPoints[0].X, first.ElevationPoints[0].Y));
            Assert.Equal("TortaNex.CncWood 1.0.0.0", ezx.EzxParameters.SourceApplication);
            // An empty batch gives an empty part array, not null.
            Assert.Empty(EasyFrameEzx.CreateEzxFromEzfBatch(new Batch()).ArrayOfEzxPart);
        }

        private class NameProvider : INameProvider<Element>
        {
            public string GetName(Element item) => item.Name;
        }

        [Fact]
        public void FileNamesTakeTheFormatsExtension()
        {
            var wall = new Element(new Document()) { Name = "W1" };
            // The name from the provider takes a lower-case .btl for Btl and an upper-case .CDT
            // for Cdt4.
            Assert.Equal("W1.btl", FileNameProviderBtl.Create(new NameProvider()).GetFileName(wall));
            Assert.Equal("W1.CDT", FileNameProviderCdt4.Create(new NameProvider()).GetFileName(wall));
        }
    }
}
