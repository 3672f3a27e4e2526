/*
 * Memoizes the two element searches inherited from IntersectionsFinder. Each override runs the
 * base search once per instance, keeps the result as a list and returns that same list on later
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;

using TortaNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TortaNex.Revit.InsertExtensions.Model.Base;
using TortaNex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TortaNex.Revit.InsertExtensions.Model
{
	public class CachedIntersectionFinder : IntersectionsFinder
	{
		List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
		List<Tuple<Element, Transform>> _cachedAroundElementsLight;

		public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) :
								 base(elementHost, rule, elementSearcher)
		{
		}

		protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>>
										GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes,
																	   List<XYZ> intersectionSearchDirections)
		{
			if (_cachedAroundElements == null)
			{
				// The arguments only matter on the first call. Later calls return the cached
				// result even if a different line, planes or directions are passed.
				_cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
			}

			return _cachedAroundElements;
		}

		protected override IEnumerable<Tuple<Element, Transform>>
			GetIntersectingElementsLight()
		{
			if (_cachedAroundElementsLight == null)
			{
				// Cached in its own field, so filling one cache does not fill the other.
				_cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
			}
			return _cachedAroundElementsLight;
		}
	}
}
