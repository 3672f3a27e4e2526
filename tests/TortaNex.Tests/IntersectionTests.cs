/*
 * Tests that CachedIntersectionFinder keeps only the members that actually cross the intersection
 * geometry and caches its result. A stub searcher returns a fixed list of members with transforms
 * and counts how often it is asked, so the test can prove the search runs once even across calls
 * with different arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TortaNex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TortaNex.Revit.InsertExtensions.Model;
using TortaNex.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace TortaNex.Tests
{
    public class IntersectionTests
    {
        /// <summary>
        /// Returns the same list instance on every call and counts the calls, so the test can check
        /// how many searches the finder ran.
        /// </summary>
        private class CountingSearcher : IElementSearcher
        {
            public readonly List<Tuple<Element, Transform>> Around = new List<Tuple<Element, Transform>>();
            public int Calls;

            public IEnumerable<Tuple<Element, Transform>> GetElementsAround(ElementHost host)
            {
                Calls++;
                return Around;
            }
        }

        private static Element Member(Document doc, XYZ start, XYZ end) =>
            new Element(doc) { Location = new LocationCurve(Line.CreateBound(start, end)) };

        [Fact]
        public void CachedFinderSearchesOnceAndKeepsTheCrossingMembers()
        {
            var doc = new Document();
            var searcher = new CountingSearcher();
            var crossing = Member(doc, new XYZ(0, 0, 0), new XYZ(0, 0, 10));
            // This vertical member at x=0, moved by the translation to x=4, meets both the line
            // from (0,0,0) to (10,0,10) and the plane z=4 at the point (4,0,4).
            searcher.Around.Add(Tuple.Create(crossing, Transform.CreateTranslation(new XYZ(4, 0, 0))));
            // At x=20 this member lies past the intersection line, whose X only spans 0 to 10, and
            // it is expected to be dropped.
            searcher.Around.Add(Tuple.Create(Member(doc, new XYZ(20, 0, 0), new XYZ(20, 0, 10)), Transform.Identity));
            // This member runs along Y inside the plane z=4. Like the member at x=6, which meets
            // that plane at (6,0,4), a point off the intersection line, it is expected to be
            // filtered out.
            searcher.Around.Add(Tuple.Create(Member(doc, new XYZ(4, -1, 4), new XYZ(4, 1, 4)), Transform.Identity));
            searcher.Around.Add(Tuple.Create(Member(doc, new XYZ(6, 0, 0), new XYZ(6, 0, 10)), Transform.Identity));
            var finder = new CachedIntersectionFinder(new ElementHost(new Element(doc)), new SDRule(), searcher);
            var intersectionLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 10));
            var planes = new List<Plane> { Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(0, 0, 4)) };

            var found = finder.FindIntersectingElements(intersectionLine, planes, new List<XYZ> { new XYZ(0, 0, -2) });

            var hit = Assert.Single(found);
            Assert.Same(crossing, hit.Item1);
            // Item3 is the member's curve after its transform, so it starts at (4,0,0) and not
            // (0,0,0). Item4 is the hit point, and Item5 is the same line instance that was passed
            // in.
            Assert.True(hit.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(4, 0, 0)));
            Assert.True(hit.Item4.IsAlmostEqualTo(new XYZ(4, 0, 4)));
            Assert.Same(intersectionLine, hit.Item5);
            // A second call with another line and empty planes returns the very same result object
            // and does not search again. Once the cache is filled, the arguments of later calls no
            // longer matter.
            Assert.Same(found, finder.FindIntersectingElements(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0)), new List<Plane>(), new List<XYZ>()));
            Assert.Equal(1, searcher.Calls);
        }
    }
}
