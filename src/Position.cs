namespace SourceGrid2
{
	/// <summary>Row and column of a cell</summary>
	public struct Position
	{
		int m_Row;
		int m_Column;

		/// <summary>Constructor</summary>
		public Position(int p_Row, int p_Column)
		{
			m_Row = p_Row;
			m_Column = p_Column;
		}

		/// <summary>Row index</summary>
		public int Row { get { return m_Row; } }

		/// <summary>Column index</summary>
		public int Column { get { return m_Column; } }
	}
}
