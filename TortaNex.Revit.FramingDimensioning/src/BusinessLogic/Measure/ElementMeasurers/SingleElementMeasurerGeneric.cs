/*
 * Dimensions one Revit element per call. Each call builds a new ElementMeasurerGeneric from the
 * document container's UI document, sets its dimensioner's type from the repository using the
 * rule's dimension type id, and then passes the element, rule and optional view to MeasureElement.
 */
using System.Collections.Generic;
using TortaNex.ElementExtentions;
using TortaNex.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TortaNex.Revit.FramingDimensioning.DataAccess.Repositories;
using Autodesk.Revit.DB;

namespace TortaNex.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;

        public SingleElementMeasurerGeneric(
            DocumentContainer docH,
            ElementMeasureRule rule,
            DimensionTypesRepository dimensionTypeProvider,
            View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        /// <summary>
        /// Returns null, not an empty sequence, when item is null, so callers must check for null.
        /// </summary>
        public IEnumerable<Dimension> Measure(Element item)
        {
            IList<Dimension> result = null;

            if (item != null)
            {
                ElementMeasurerGeneric measurer=null;
                // With a view, the measurer receives it wrapped in a QuickProvider; without one,
                // it is built from the UI document alone.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc,new Common.ValueProviders.Implementations.QuickProvider<View>(_view));

                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // The dimension type is set before MeasureElement runs, so it is already in place
                // for that call.
                measurer.Dimensioner.DimensionType=_dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                result = measurer.MeasureElement(item, _measurementRule,_view);
            }

            return result;
        }

       
    }


}
