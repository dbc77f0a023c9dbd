/*
 * Paints a cell in three passes: it fills the background with BackColor, writes DisplayText in
 * black, then draws a light gray border. A read-only model rejects any new BackColor. Subclasses
 * change the look by overriding DrawCell or DrawCell_Background, as CheckBox does. Clone makes a
 * copy with a chosen read-only flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using SourceGrid2.Cells;

namespace SourceGrid2.VisualModels
{
    /// <summary>Render a cell's background, text and border</summary>
    [Serializable()]
    public class Common
    {
        bool m_bReadOnly;
        /// <summary>
        /// Cells that are never given a color paint white.
        /// </summary>
        Color m_BackColor = Color.White;

        /// <summary>Constructor</summary>
        public Common(bool p_bReadOnly)
        {
            m_bReadOnly = p_bReadOnly;
        }

        /// <summary>Copy constructor</summary>
        public Common(Common p_Source, bool p_bReadOnly) : this(p_bReadOnly)
        {
            // Copying the field directly skips the BackColor setter. This lets a read-only copy
            // take the source's color without throwing.
            m_BackColor = p_Source.m_BackColor;
        }

        /// <summary>Background color; read-only models refuse a new one</summary>
        public Color BackColor
        {
            get { return m_BackColor; }
            set
            {
                // Cell creates its default model as writable, which is why RowHeader can recolor
                // it.
                if (m_bReadOnly)
                    throw new InvalidOperationException("Read-only model");
                m_BackColor = value;
            }
        }

        /// <summary>Draw the cell</summary>
        public virtual void DrawCell(ICellVirtual p_Cell, Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle)
        {
            // The background comes first; painting it last would cover the text.
            DrawCell_Background(p_Cell, p_CellPosition, e, p_ClientRectangle);
            e.Graphics.DrawString(p_Cell.DisplayText, Control.DefaultFont, Brushes.Black, p_ClientRectangle);
            ControlPaint.DrawBorder(e.Graphics, p_ClientRectangle, Color.LightGray, ButtonBorderStyle.Solid);
        }

        /// <summary>Fill the cell with BackColor</summary>
        protected virtual void DrawCell_Background(ICellVirtual p_Cell, Position p_CellPosition, PaintEventArgs e, Rectangle p_ClientRectangle)
        {
            // The brush is disposed after each fill, so painting a cell leaves no brush behind.
            using (SolidBrush brush = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(brush, p_ClientRectangle);
        }

        /// <summary>Copy of the model</summary>
        public virtual object Clone(bool p_bReadOnly)
        {
            return new Common(this, p_bReadOnly);
        }
    }
}
