using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TortaNex.Common.ValueProviders.Interfaces;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

/// <summary>
/// Dimensions an element's length along its location line.
/// </summary>
public class ElementMeasurerGeneric
{
    private readonly UIDocument _uiDoc;
    private readonly IProvider<View> _viewProvider;

    public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider = null)
    {
        _uiDoc = uiDoc;
        _viewProvider = viewProvider;
        Dimensioner = new Dimensioner(uiDoc.Document);
    }

    public Dimensioner Dimensioner { get; }

    /// <summary>
    /// One dimension between the ends of the element's location line, in the given view, else the
    /// provider's, else the active one. An element without a location line gives none.
    /// </summary>
    public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
    {
        var result = new List<Dimension>();
        if ((element.Location as LocationCurve)?.Curve is not Line line)
        {
            return result;
        }

        view ??= _viewProvider?.Provide() ?? _uiDoc.ActiveView;
        var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
        measurement.References.Append(line.GetEndPointReference(0));
        measurement.References.Append(line.GetEndPointReference(1));
        // The dimension line runs beside the element, the rule's offset away across the view.
        measurement.MoveTo(line.GetEndPoint(0) + line.Direction.CrossProduct(view.ViewDirection).Normalize() * rule.Offset);
        result.Add(Dimensioner.Create(view, measurement));
        return result;
    }
}
