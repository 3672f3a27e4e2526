/*
 * Contract for turning one item into the dimensions it produces.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public interface IElementMeasurer<in T>
{
    IEnumerable<Dimension> Measure(T item);
}
