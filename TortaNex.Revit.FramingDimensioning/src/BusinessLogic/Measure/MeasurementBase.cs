/*
 * Holds one dimension measurement's line, references, direction and category. It starts with an
 * empty reference array, an empty duplicate-reference dictionary and a zero direction, so callers
 * can add to them at once.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TortaNex.Geometry.Extensions;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure;

public class MeasurementBase
{
    public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
    public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

    public bool FlipDimension { get; set; }
    
    public virtual Line MeasureLine { get; set; }
    public virtual ReferenceArray References { get; set; }
    public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
    public virtual XYZ Direction { get; set; }         

    public MeasurementCategory MeasurementCategoryType { get; set; }

    public string Tag { get; set; }

    public MeasurementBase()
    {
        Initialize();
    }

    private void Initialize()
    {
        References = new ReferenceArray();
        DuplicateReferences = new Dictionary<string, Reference>();
        Direction = XYZ.Zero;
    }

    /// <summary>
    /// Replaces MeasureLine with the line returned by its MoveTo extension. The constructor never
    /// sets MeasureLine, so assign it first.
    /// </summary>
    public virtual void MoveTo(XYZ point)
    {
        MeasureLine = MeasureLine.MoveTo(point);
    }

    /// <summary>
    /// True only when MeasurementCategoryType is Sloped, whatever the two direction vectors hold.
    /// </summary>
    public bool IsSlopedStrFraming()
    {
        return MeasurementCategoryType == MeasurementCategory.Sloped;
    }
}
