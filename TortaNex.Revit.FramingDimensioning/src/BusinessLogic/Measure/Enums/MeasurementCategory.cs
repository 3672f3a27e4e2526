/*
 * Two kinds of measurement: regular and sloped.
 */
namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

public enum MeasurementCategory
{
    Regular,
    Sloped
}
