/*
 * Turns one parsed framing member into a saw board record for the In4 Hornet saw format. Provide
 * first checks that the member has a CNC element type. It then builds the elevation and plan
 * outlines from the member's cut-face points. Only when both outlines are non-empty does it fill
 * in the label, member type name and id, grade, species, size and length through the marking rule
 * for that type. Every length goes through the same conversion to decimal inches followed by
 * rounding to two places, and failures are logged and become a null result.
 */
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO;
using TortaNex.CncWood.BuisnessLogic.CncDataFormat.Interfaces;
using TortaNex.CncWood.Service.Frame.LayeredFrame.Parsed;
using TortaNex.ElementExtentions;
using TortaNex.Geometry.Extensions;
using TortaNex.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    public class BeamAsIn4HornetSawBoardProvider : IBeamAsPartProvider<In4HornetSawFramePartWrapper>
    {
        /// <summary>
        /// Document holder that every unit conversion and each of the marking rule's name
        /// generators receive.
        /// </summary>
        private DocumentContainer _docH;

        public BeamAsIn4HornetSawBoardProvider(DocumentContainer docH)
        {
            _docH = docH;
        }

        /// <summary>
        /// Returns null when the member has no CNC element type, when either outline comes out
        /// empty, or when any step throws. The exception is written to the trace with the member's
        /// UniqueId, and callers must treat null as "skip this member".
        /// </summary>
        public In4HornetSawFramePartWrapper Provide(BeamAsPartProviderArgs item)
        {
            try
            {
                var frame = item.Frame;
                var parsedLayer = item.Layer;
                var parsedBeam = item.Beam;

                // The element type decides whether the member is exported at all and which marking
                // rule supplies its names.
                var elementType = TortaNex.CncWood.Utils.HelperUtils.DefineCncElementType(parsedBeam.ParsedBeam.E, null);
                if (elementType != TortaNex.ElementUtils.StorageClasses.CNCElementType.NoCncElementType)
                {
                    var beam = parsedBeam.ParsedBeam.E;
                    var markingRule = frame.Frame.FrameAnalyzerConfig.MarkingConfig.GetMarkingConfigForElementType(elementType);

                    // Both outlines are computed before any other field, so a member with no
                    // cut-face points is rejected before the naming calls run.
                    var data = new Board()
                    {
                        ElevationView = this.CalculateFrontViewPointsForPart(frame, parsedLayer, parsedBeam),
                        BottomView = this.CalculateTopViewPointsForPart(frame, parsedLayer, parsedBeam),
                    };                
                    if (TortaNex.Utilities.CollectionUtils.IsNullOrEmptyIList(data.ElevationView) == false &&
                        TortaNex.Utilities.CollectionUtils.IsNullOrEmptyIList(data.BottomView) == false)

                    {
                        data.BoardGuid = beam.UniqueId.ToLower();
                        data.Label = markingRule.GenerateMarkLabelName(beam, "", _docH);
                        // Spaces are stripped from the type name, and the null-conditional keeps a
                        // null name as null instead of throwing.
                        data.FamilyMemberName = markingRule.GenerateMemberTypeName(beam, "0", _docH)?.Replace(" ", "");
                        // The id comes from the type-id name, not from the display name above, and
                        // is 0 when that name matches no rule.
                        data.FamilyMember = DefineFamilyTypeId(markingRule.GenerateMemberTypeIdName(beam, "0", _docH));
                        // Angles and bevels are written as zero for every board.
                        data.StartAngle = 0;
                        data.EndAngle = 0;
                        data.StartBevel = 0;
                        data.EndBevel = 0;
                        // BoardFeet receives the member's solid-based length in inches, the same
                        // value as ActualLength below. Math.Round uses round-half-to-even, so a
                        // converted 96.125 is stored as 96.12.
                        data.BoardFeet = Math.Round(parsedBeam.ParsedBeam.L_by_Solids.ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2);

                        // Thickness is the B dimension and width is the D dimension, both rounded
                        // the same way; these two values feed Size and the actual thickness and
                        // width.
                        var thickness = Math.Round(ElementUtils.BeamUtils.GetB(beam).ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2);
                        var width = Math.Round(ElementUtils.BeamUtils.GetBeamD(beam).ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2);

                        // Size joins the rounded values with the invariant number format, so 1.5
                        // and 5.5 give "1.5x5.5" in any culture and 2.0 prints as "2". E is passed
                        // with an as-cast, so an element that is not a FamilyInstance gets grade
                        // "none".
                        data.Material = new iN4HornetSaw.DTO.Material()
                        {
                            Description = markingRule.GenerateMaterialName(beam, "0", _docH),
                            Grade = this.GetGrade(parsedBeam.ParsedBeam.E as FamilyInstance),
                            Species = markingRule.GenerateSpeciesName(beam, "", _docH),
                            Size = FormattableString.Invariant($"{thickness}x{width}"),
                            ActualThickness = thickness,
                            ActualWidth = width,
                            ActualLength = Math.Round(parsedBeam.ParsedBeam.L_by_Solids.ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2)
                        };

                        // The wrapper keeps the original args alongside the board.
                        return new In4HornetSawFramePartWrapper(data, item);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError($"No saw board for member {item?.Beam?.ParsedBeam?.E?.UniqueId}: {ex}");
            }

            return null;
        }

        #region IN4

        /// <summary>
        /// Builds the plan outline of the member as four points in decimal inches. Each corner is
        /// picked from the distinct cut-face points by pairing the host's Left or Right normal with
        /// its Front or Back normal. X is measured from the host's Left plane and Y from its Front
        /// plane. An empty cut-point list gives an empty result, which makes Provide return null.
        /// </summary>
        private List<TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point> CalculateTopViewPointsForPart(IParsedHost parsedHost, IParsedLayer layer, GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces.IParsedBeamWithCuts analyzedBeam)
        {
            List<TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point> result = new List<TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point>();

            // After GetDistinctPoints, a point shared by several cut faces appears only once.
            List<XYZ> allCutPoints = Geometry.Extensions.PointExtensions.GetDistinctPoints(GeometryAnalyzer.Models.FaceInfo.CollectAllCutFacesPoints(analyzedBeam.ParsedBeam.Faces)).ToList();

            if (TortaNex.Utilities.CollectionUtils.IsNullOrEmptyIList(allCutPoints) == false)
            {
                XYZ topRight = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Right.Normal, parsedHost.BP.Front.Normal);
                XYZ topLeft = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Left.Normal, parsedHost.BP.Front.Normal);
                XYZ bottomRight = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Right.Normal, parsedHost.BP.Back.Normal);
                XYZ bottomLeft = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Left.Normal, parsedHost.BP.Back.Normal);

                // Front is the top of the plan, so the list runs Right/Front, Right/Back,
                // Left/Back, Left/Front. Each point shares one side with the next, so the four
                // trace the outline without crossing; keep this order.
                List<XYZ> res = new List<XYZ>();
                res.Add(topRight);
                res.Add(bottomRight);
                res.Add(bottomLeft);
                res.Add(topLeft);

                foreach (XYZ item in res)
                {
                    TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point p = new TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point();

                    // Each coordinate is converted and then rounded to two places, as in Provide,
                    // so a converted 2.125 becomes 2.12.
                    p.X = item.DistanceTo(parsedHost.BP.Left, true, 1, -1);
                    p.X = Math.Round(p.X.ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2);
                    p.Y = item.DistanceTo(parsedHost.BP.Front, true, -1, 1);
                    p.Y = Math.Round(p.Y.ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2);
                    result.Add(p);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the elevation outline the same way as the plan outline, but it pairs Left or
        /// Right with the host's Top or Bottom normal and measures Y from the Bottom plane instead
        /// of the Front plane. An empty cut-point list gives an empty result.
        /// </summary>
        private List<TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point> CalculateFrontViewPointsForPart(IParsedHost parsedHost, IParsedLayer layer, GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces.IParsedBeamWithCuts analyzedBeam)
        {
            List<TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point> result = new List<TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point>();

            List<XYZ> allCutPoints = Geometry.Extensions.PointExtensions.GetDistinctPoints(GeometryAnalyzer.Models.FaceInfo.CollectAllCutFacesPoints(analyzedBeam.ParsedBeam.Faces)).ToList();

            if (TortaNex.Utilities.CollectionUtils.IsNullOrEmptyIList(allCutPoints) == false)
            {
                XYZ topRight = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Right.Normal, parsedHost.BP.Top.Normal);
                XYZ topLeft = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Left.Normal, parsedHost.BP.Top.Normal);
                XYZ bottomRight = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Right.Normal, parsedHost.BP.Bottom.Normal);
                XYZ bottomLeft = Geometry.PointUtils.FindPoint(allCutPoints, parsedHost.BP.Left.Normal, parsedHost.BP.Bottom.Normal);

                // The corners follow the same order as in the plan: Right/Top, Right/Bottom,
                // Left/Bottom, Left/Top, each sharing a side with the next.
                List<XYZ> res = new List<XYZ>();
                res.Add(topRight);
                res.Add(bottomRight);
                res.Add(bottomLeft);
                res.Add(topLeft);
                foreach (XYZ item in res)
                {
                    TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point p = new TortaNex.CncWood.BuisnessLogic.CncDataFormat.Implementations.iN4HornetSaw.DTO.Point();

                    p.X = item.DistanceTo(parsedHost.BP.Left, true, 1, -1);
                    p.X = Math.Round(p.X.ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2);
                    // Here Y is measured from the Bottom plane and passes 1, -1 like X, whereas
                    // the plan's Y, measured from Front, passes -1, 1.
                    p.Y = item.DistanceTo(parsedHost.BP.Bottom, true, 1, -1);
                    p.Y = Math.Round(p.Y.ConvertToDecimalInchesFromApiWithRoundingSpecified(_docH.CurrentProjectDocument, 3), 2);
                    result.Add(p);
                }
            }

            return result;
        }

        #endregion IN4

        /// <summary>
        /// Maps a member type name to a numeric family type id, and any name that matches no rule
        /// gives 0. Before the switch, spaces and hyphens are removed and the name is lower-cased,
        /// so "Top Plate", "top-plate" and "TOPPLATE" all give 3.
        /// </summary>
        private int DefineFamilyTypeId(string memberTypeName)
        {
            // A null name throws at the first ToLower inside the try, and the empty catch leaves
            // this 0 as the result.
            int result = 0;
            try
            {
                // The substring tests run before the switch. Any name containing "block" gives 19,
                // and then any name containing "king" gives 10, whatever else it says.
                if (memberTypeName.ToLower().Contains("block") || memberTypeName.ToLower().Contains("blocking"))
                {
                    return 19;
                }
                if (memberTypeName.ToLower().Contains("king"))
                {
                    return 10;
                }
                switch (memberTypeName.Trim().Replace(" ", "").Replace("-", "").ToLower())
                {
                    case "roughopening":
                        // A rough opening is the only name mapped to a negative id.
                        result = -1;
                        break;

                    case "header":
                        result = 5;
                        break;

                    case "stud":
                        result = 2;
                        break;

                    case "flatstud":
                        result = 6;
                        break;

                    case "sill":
                    case "windowsill":
                        result = 9;
                        break;

                    case "topcripple":
                    case "headercripple":
                        result = 16;
                        break;

                    case "bottomcripple":
                    case "sillcripple":
                        result = 17;
                        break;

                    case "bottomplate":
                        result = 1;
                        break;

                    case "topplate":
                        result = 3;
                        break;

                    case "verytopplate":
                        result = 4;
                        break;

                    case "subassembly":
                        result = 32;
                        break;

                    // Several names can share an id: sheet, panel and clt all give 40, and
                    // junction gives the same 70 as attachedwall.
                    case "sheet":
                    case "panel":
                    case "clt":
                        result = 40;
                        break;

                    case "criticalstud":
                        result = 47;
                        break;

                    case "kingstud":
                        result = 10;
                        break;

                    case "jack":
                    case "trimmer":
                        result = 13;
                        break;

                    case "blocking":
                    case "block":
                    case "nog":
                        result = 19;
                        break;

                    case "attachedwall":
                        result = 70;
                        break;

                    case "junction":
                        result = 70; //attached wall
                        break;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Reads the "Material Grade" parameter from the material that
        /// GetStructuralOrFirstElementMaterial returns for the member. It returns "none" for a null
        /// member and for a grade value that is null, empty or whitespace only.
        /// </summary>
        public string GetGrade(FamilyInstance member)
        {
            if (member == null)
                return "none";
            var gradeMaterial = ElementUtils.MaterialUtils.MaterialUtils.GetStructuralOrFirstElementMaterial(member);
            string gradeMaterialName = ElementUtils.ParameterUtilsAc.GetParameterValueString(gradeMaterial, "Material Grade");
            if (string.IsNullOrWhiteSpace(gradeMaterialName))
                gradeMaterialName = "none";
            return gradeMaterialName;
        }
    }
}
