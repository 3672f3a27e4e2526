using Autodesk.Revit.DB;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

/// <summary>
/// How an element is dimensioned: with which dimension type, and how far beside it (in internal
/// units, across the view) the dimension line runs.
/// </summary>
public class ElementMeasureRule
{
    public DimensionType DimensionType { get; set; }
    public double Offset { get; set; }
}
