using System.Windows.Forms;

namespace CustomDialogs
{
    public static class ListViewItemExtensions
    {
        /// <summary>
        /// Column 1 of the row without the " (n)" count that GetNumberOfItems appends: the text
        /// before the first space.
        /// </summary>
        public static string GetSubItemFirst(this ListViewItem item)
        {
            return item.SubItems[1].Text.Split(' ')[0];
        }
    }
}
