using System.Drawing;
using System.Windows.Forms;

using SourceGrid2.Cells.Real;

namespace SourceGrid2
{
	/// <summary>Control that places, paints and edits cells</summary>
	public class Grid : Control
	{
		Cell[,] m_Cells;
		Size m_CellSize = new Size(80, 20);
		Position m_FocusCell = new Position(-1, -1);

		/// <summary>Raised when a cell's value is set</summary>
		public event CellChangeEventHandler CellChange;

		/// <summary>Raised when F5 is pressed on the focused cell</summary>
		public event CellF5EventHandler CellF5;

		/// <summary>Constructor</summary>
		public Grid(int p_Rows, int p_Columns)
		{
			m_Cells = new Cell[p_Rows, p_Columns];
			Size = new Size(p_Columns * m_CellSize.Width, p_Rows * m_CellSize.Height);
		}

		/// <summary>The cell at the given row and column</summary>
		public Cell this[int p_Row, int p_Column]
		{
			get { return m_Cells[p_Row, p_Column]; }
			set
			{
				m_Cells[p_Row, p_Column] = value;
				if (value != null)
					value.Place(this, p_Row, p_Column);
			}
		}

		/// <summary>Rectangle of a cell</summary>
		public Rectangle GetCellRectangle(Position p_Position)
		{
			return new Rectangle(new Point(p_Position.Column * m_CellSize.Width, p_Position.Row * m_CellSize.Height), m_CellSize);
		}

		internal void OnCellChange(Position p_Position)
		{
			Invalidate();
			if (CellChange != null)
				CellChange(this, new PositionEventArgs(p_Position));
		}

		/// <summary>Has each cell's visual model draw it</summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			for (int r = 0; r < m_Cells.GetLength(0); r++)
				for (int c = 0; c < m_Cells.GetLength(1); c++)
					if (m_Cells[r, c] != null)
						m_Cells[r, c].VisualModel.DrawCell(m_Cells[r, c], new Position(r, c), e, GetCellRectangle(new Position(r, c)));
		}

		/// <summary>Focuses the pressed cell and starts its editor</summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			int row = e.Y / m_CellSize.Height;
			int column = e.X / m_CellSize.Width;
			if (row >= m_Cells.GetLength(0) || column >= m_Cells.GetLength(1) || m_Cells[row, column] == null)
				return;
			m_FocusCell = new Position(row, column);
			Focus();
			if (m_Cells[row, column].DataModel != null)
				m_Cells[row, column].DataModel.StartEdit(m_Cells[row, column]);
		}

		/// <summary>Raises CellF5 for the focused cell</summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.KeyCode == Keys.F5 && m_FocusCell.Row >= 0 && CellF5 != null)
				CellF5(this, new PositionEventArgs(m_FocusCell));
		}
	}
}
