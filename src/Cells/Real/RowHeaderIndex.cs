using System.Windows.Forms;

namespace SourceGrid2.Cells.Real
{
    /// <summary>
    /// Shows the line index (cell.Row) as value of the row header
    /// </summary>
    public class RowHeaderIndex : RowHeader
    {
        /// <summary>
        /// Return the cell text using the row as zero based index number
        /// </summary>
        public override string DisplayText
        {
            get
            {
                return Row.ToString();
            }
        }
    }
}
