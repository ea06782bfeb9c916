/*
 * Scrolls a DataGridView just enough to bring a given row index into view. The scroll position is
 * left alone when the row is already fully displayed or the index is out of range.
 */
using System.Windows.Forms;

namespace ImportApp.Global_Classes.Extensions
{
    public static class DataGridViewExtension
    {
        public static void EnsureVisible(this System.Windows.Forms.DataGridView dataGridView, int row)
        {
            var newRow = row;

            // Indices outside 0 to RowCount - 1 are ignored without any scrolling.
            if (newRow >= 0 && newRow < dataGridView.RowCount)
            {
                int displayed = dataGridView.DisplayedRowCount(false);
                int firstDisplayed = dataGridView.FirstDisplayedScrollingRowIndex;
                // Need to scroll up
                if (newRow < firstDisplayed)
                {
                    dataGridView.FirstDisplayedScrollingRowIndex = newRow;
                }
                // Need to scroll down
                else if (newRow >= firstDisplayed + displayed)
                {
                    // Puts the target row at the bottom: with first row 10 and 5 rows displayed
                    // (rows 10 to 14), row 17 gives 17 - 5 + 1 = 13, so rows 13 to 17 show.
                    dataGridView.FirstDisplayedScrollingRowIndex = newRow - displayed + 1;
                }
            }
        }
    }
}
