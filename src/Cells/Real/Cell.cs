using System;

namespace SourceGrid2.Cells.Real
{
    /// <summary>Cell with a value, an editor and a visual model</summary>
    public class Cell : ICellVirtual
    {
        object m_Value;
        DataModels.EditorTextBox m_DataModel;
        VisualModels.Common m_VisualModel = new VisualModels.Common(false);
        Grid m_Grid;
        int m_Row = -1;
        int m_Column = -1;

        /// <summary>Value, converted by the DataModel if set</summary>
        public object Value
        {
            get { return m_Value; }
            set
            {
                m_Value = m_DataModel == null ? value : m_DataModel.ConvertValue(value);
                if (m_Grid != null)
                    m_Grid.OnCellChange(new Position(m_Row, m_Column));
            }
        }

        /// <summary>Text of the value, "" for null</summary>
        public virtual string DisplayText
        {
            get { return Convert.ToString(Value); }
        }

        /// <summary>Editor, or null</summary>
        public DataModels.EditorTextBox DataModel
        {
            get { return m_DataModel; }
            set { m_DataModel = value; }
        }

        /// <summary>Model that draws the cell</summary>
        public VisualModels.Common VisualModel
        {
            get { return m_VisualModel; }
            set { m_VisualModel = value; }
        }

        /// <summary>Grid holding the cell</summary>
        public Grid Grid { get { return m_Grid; } }

        /// <summary>Row, -1 before placing</summary>
        public int Row { get { return m_Row; } }

        /// <summary>Column, -1 before placing</summary>
        public int Column { get { return m_Column; } }

        internal void Place(Grid p_Grid, int p_Row, int p_Column)
        {
            m_Grid = p_Grid;
            m_Row = p_Row;
            m_Column = p_Column;
        }
    }
}
