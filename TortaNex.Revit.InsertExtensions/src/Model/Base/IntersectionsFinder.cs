using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;

using TortaNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TortaNex.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TortaNex.Revit.InsertExtensions.Model.Base
{
	/// <summary>
	/// Finds the elements around a host whose lines cross an intersection line.
	/// </summary>
	public class IntersectionsFinder
	{
		private const double Tolerance = 1e-9;

		protected readonly ElementHost _elementHost;
		protected readonly SDRule _rule;
		protected readonly IElementSearcher _elementSearcher;

		public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
		{
			_elementHost = elementHost;
			_rule = rule;
			_elementSearcher = elementSearcher;
		}

		/// <summary>
		/// The elements crossing the intersection line, as (element, transform, its line, the
		/// crossing point, the intersection line).
		/// </summary>
		public IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
		{
			return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections);
		}

		protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
		{
			return _elementSearcher.GetElementsAround(_elementHost);
		}

		/// <summary>
		/// Each element whose location line, moved by its transform, runs along one of the
		/// directions (either sense) and crosses the intersection line at a point on one of the
		/// planes.
		/// </summary>
		protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
		{
			foreach (var around in GetIntersectingElementsLight())
			{
				if (!((around.Item1.Location as LocationCurve)?.Curve is Line line))
				{
					continue;
				}
				var moved = Line.CreateBound(around.Item2.OfPoint(line.GetEndPoint(0)), around.Item2.OfPoint(line.GetEndPoint(1)));
				if (!intersectionSearchDirections.Any(d => moved.Direction.IsAlmostEqualTo(d.Normalize()) || moved.Direction.IsAlmostEqualTo(d.Normalize().Negate())))
				{
					continue;
				}
				var crossing = GetCrossingPoint(moved, intersectionLine);
				if (crossing != null && elementPlanes.Any(p => Math.Abs((crossing - p.Origin).DotProduct(p.Normal)) < Tolerance))
				{
					yield return Tuple.Create(around.Item1, around.Item2, moved, crossing, intersectionLine);
				}
			}
		}

		/// <summary>
		/// The point where two bounded lines meet, or null.
		/// </summary>
		private static XYZ GetCrossingPoint(Line line1, Line line2)
		{
			XYZ start1 = line1.GetEndPoint(0), start2 = line2.GetEndPoint(0);
			XYZ d1 = line1.GetEndPoint(1) - start1, d2 = line2.GetEndPoint(1) - start2, r = start1 - start2;
			double a = d1.DotProduct(d1), b = d1.DotProduct(d2), c = d1.DotProduct(r), e = d2.DotProduct(d2), f = d2.DotProduct(r);
			double denominator = a * e - b * b;
			if (denominator < Tolerance)
			{
				return null;
			}
			double s = (b * f - c * e) / denominator, t = (a * f - b * c) / denominator;
			if (s < -Tolerance || s > 1 + Tolerance || t < -Tolerance || t > 1 + Tolerance)
			{
				return null;
			}
			XYZ point = start1 + d1 * s;
			return point.IsAlmostEqualTo(start2 + d2 * t) ? point : null;
		}
	}
}
