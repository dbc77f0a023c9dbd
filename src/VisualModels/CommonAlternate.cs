using System;
using System.Windows.Forms;
using System.Drawing;

using SourceGrid2.Cells;

namespace SourceGrid2.VisualModels
{
    /// <summary>
    /// Render a cell with an alternate back ground color
    /// </summary>
    [Serializable()]
    public class CommonAlternate : Common
    {
        public CommonAlternate() : this(false)
        {
        }

        /// <summary>
        /// Defaults to Gray until BackColor2 is set. Instances made with the parameterless
        /// constructor are read-write, since it passes false.
        /// </summary>
        Color m_BackColor2 = Color.Gray;
        /// <summary>
        /// <see cref="Common(bool)"/>
        /// </summary>
        /// <param name="p_bReadOnly"></param>
        public CommonAlternate(bool p_bReadOnly) : base(p_bReadOnly)
        {
        }
        /// <summary>
        /// <see cref="Common(Common,bool)"/>
        /// </summary>
        /// <param name="p_bReadOnly"></param>
        public CommonAlternate(CommonAlternate p_Source, bool p_bReadOnly) : base(p_Source, p_bReadOnly)
        {
            // The copy constructor must carry over the second colour, or Clone would return a
            // model that shades every other row in Gray.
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
            // Even row indexes (0, 2, 4, ...) take BackColor2 and odd ones keep BackColor, so rows
            // 0 and 1 get BackColor2 and BackColor. Row 0 is usually a header row.
            if ((p_CellPosition.Row % 2) == 0)
                curColor = BackColor2;
            // The brush wraps a GDI handle, so it is disposed after each fill rather than kept
            // across paints.
            using (SolidBrush brush = new SolidBrush(curColor))
                e.Graphics.FillRectangle(brush, p_ClientRectangle);
        }

        /// <summary>
        /// <see cref="Common.Clone(bool)"/>
        /// </summary>
        public override object Clone(bool p_bReadOnly)
        {
            // Cloning through the copy constructor keeps the type and BackColor2 and lets the
            // caller pick the read-only flag.
            return new CommonAlternate(this, p_bReadOnly);
        }
    }
}
