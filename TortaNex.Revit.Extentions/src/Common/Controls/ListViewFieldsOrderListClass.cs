/*
 * Bundles a ListViewItem with two positions and a checked flag, giving one record per list view
 * row.
 */
using System.Windows.Forms;

namespace TortaNex.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        /// <summary>
        /// ListViewItemSorterForDefaultIndexes compares this value to put records back in their
        /// default order.
        /// </summary>
        public int defaultIndex;
        public bool check;
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
