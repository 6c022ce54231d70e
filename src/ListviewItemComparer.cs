using System;
using System.Collections;
using System.Windows.Forms;

namespace MyPCFontChecker
{
    /// <summary>
    /// Compares two ListViewItems by the text of one column, "asc" or "desc".
    /// </summary>
    public class ListviewItemComparer : IComparer
    {
        private int iColumn;
        private string sOrder;

        public ListviewItemComparer(int column, string order)
        {
            iColumn = column;
            sOrder = order;
        }

        public int Compare(object x, object y)
        {
            int iResult = String.Compare(((ListViewItem)x).SubItems[iColumn].Text, ((ListViewItem)y).SubItems[iColumn].Text);
            return sOrder == "desc" ? -iResult : iResult;
        }
    }
}
