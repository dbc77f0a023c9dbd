using System;

namespace SourceGrid2
{
	/// <summary>Event arguments carrying a cell position</summary>
	public class PositionEventArgs : EventArgs
	{
		Position m_Position;

		/// <summary>Constructor</summary>
		public PositionEventArgs(Position p_Position)
		{
			m_Position = p_Position;
		}

		/// <summary>Position of the cell</summary>
		public Position Position { get { return m_Position; } }
	}
}
