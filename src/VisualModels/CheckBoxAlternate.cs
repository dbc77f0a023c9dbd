using System;
using System.Windows.Forms;
using System.Drawing;

using SourceGrid2.Cells;

namespace SourceGrid2.VisualModels
{
    /// <summary>
    /// Render a check box cell with an alternate back ground color
    /// </summary>
    [Serializable()]
    public class CheckBoxAlternate : CheckBox
    {
        public CheckBoxAlternate() : this(false)
        {
        }

        /// <summary>
        /// Defaults to Gray. Keep it in step with CommonAlternate so mixed columns match.
        /// </summary>
        Color m_BackColor2 = Color.Gray;
        /// <summary>
        /// <see cref="Common(bool)"/>
        /// </summary>
        /// <param name="p_bReadOnly"></param>
        public CheckBoxAlternate(bool p_bReadOnly) : base(p_bReadOnly)
        {
        }
        /// <summary>
        /// <see cref="Common(Common,bool)"/>
        /// </summary>
        /// <param name="p_bReadOnly"></param>
        public CheckBoxAlternate(CheckBoxAlternate p_Source, bool p_bReadOnly) : base(p_Source, p_bReadOnly)
        {
            // Without this copy, a clone would fall back to Gray for the alternate rows.
            m_BackColor2 = p_Source.m_BackColor2;
        }

        /// <summary>
        /// Alternative background color
        /// </summary>
        public Color BackColor2
        {
            get { return m_BackColor2; }
            set { m_BackColor2 = value; }
        }

        /// <summary>
        /// <see cref="Common.DrawCell_Background(ICellVirtual,Position,PaintEventArgs,Rectangle)"/>
        /// </summary>
        protected override void DrawCell_Background(ICellVirtual p_Cell, Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle)
        {
            Color curColor = BackColor;
            // This follows the same parity rule as CommonAlternate, so a check box column shades
            // the same rows as the plain cells beside it.
            if ((p_CellPosition.Row % 2) == 0)
                curColor = BackColor2;
            using (SolidBrush brush = new SolidBrush(curColor))
                e.Graphics.FillRectangle(brush, p_ClientRectangle);
        }

        /// <summary>
        /// <see cref="Common.Clone(bool)"/>
        /// </summary>
        public override object Clone(bool p_bReadOnly)
        {
            // Returning the derived type keeps the alternate shading on cloned models.
            return new CheckBoxAlternate(this, p_bReadOnly);
        }
    }
}
