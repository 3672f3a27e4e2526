/*
 * True for a null list or a list with no items.
 */
using System.Collections;

namespace TortaNex.Utilities
{
    public static class CollectionUtils
    {
        public static bool IsNullOrEmptyIList(IList list)
        {
            return list == null || list.Count == 0;
        }
    }
}
