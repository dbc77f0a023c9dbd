using System.Drawing;

namespace SourceGrid2.Cells.Real
{
    /// <summary>A cell drawn as a header</summary>
    public class RowHeader : Cell
    {
        /// <summary>Constructor</summary>
        public RowHeader()
        {
            VisualModel.BackColor = SystemColors.Control;
        }
    }
}
