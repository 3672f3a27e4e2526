/*
 * Orders field records by ascending default index, so a list can be put back into its default
 * ordering.
 */
using System.Collections.Generic;

namespace TortaNex.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
        {
            return row1.defaultIndex.CompareTo(row2.defaultIndex); 
        }
    }
}
