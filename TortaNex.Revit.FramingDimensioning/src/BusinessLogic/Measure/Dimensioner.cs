/*
 * Creates dimensions in the document from a measurement's line and references, using whatever
 * DimensionType is set when each call is made.
 */
using Autodesk.Revit.DB;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure;

/// <summary>
/// Places measurements as dimensions of its current type.
/// </summary>
public class Dimensioner
{
    private readonly Document _doc;

    public Dimensioner(Document doc)
    {
        _doc = doc;
    }

    /// <summary>
    /// This is null until set; each Create reads it anew, so a change affects only later
    /// dimensions.
    /// </summary>
    public DimensionType DimensionType { get; set; }

    public Dimension Create(View view, MeasurementBase measurement)
    {
        return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
    }
}
