/*
 * Draws a cell as a 13 by 13 check box centred over the background that Common fills. The box is
 * checked only when the cell's value is the boolean true. Clones keep the source's background
 * color through Common's copy constructor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using SourceGrid2.Cells;

namespace SourceGrid2.VisualModels
{
    /// <summary>Render a check box, checked when the value is true</summary>
    [Serializable()]
    public class CheckBox : Common
    {
        /// <summary><see cref="Common(bool)"/></summary>
        public CheckBox(bool p_bReadOnly) : base(p_bReadOnly)
        {
        }

        /// <summary><see cref="Common(Common,bool)"/></summary>
        public CheckBox(CheckBox p_Source, bool p_bReadOnly) : base(p_Source, p_bReadOnly)
        {
        }

        /// <summary>Draw the background and the check box</summary>
        public override void DrawCell(ICellVirtual p_Cell, Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle)
        {
            DrawCell_Background(p_Cell, p_CellPosition, e, p_ClientRectangle);
            // Integer division centres the box: an 80 by 20 cell at the origin puts it at (33, 3).
            // Because true.Equals is used, a string "True" or the number 1 draws unchecked.
            ControlPaint.DrawCheckBox(e.Graphics, p_ClientRectangle.X + (p_ClientRectangle.Width - 13) / 2,
                p_ClientRectangle.Y + (p_ClientRectangle.Height - 13) / 2, 13, 13,
                true.Equals(p_Cell.Value) ? ButtonState.Checked : ButtonState.Normal);
        }

        /// <summary><see cref="Common.Clone(bool)"/></summary>
        public override object Clone(bool p_bReadOnly)
        {
            // Overriding keeps the copy a CheckBox; Common's Clone would return a plain Common.
            return new CheckBox(this, p_bReadOnly);
        }
    }
}
