using System;
using System.Windows.Forms;

using SourceGrid2.Cells.Real;

namespace SourceGrid2.DataModels
{
	/// <summary>Edits a cell's value in a TextBox</summary>
	public class EditorTextBox
	{
		Type m_ValueType;
		Cell m_Cell;
		TextBox m_TextBox;

		/// <summary>Constructor</summary>
		public EditorTextBox(Type p_ValueType)
		{
			m_ValueType = p_ValueType;
		}

		/// <summary>Converts a value to the editor's value type</summary>
		public object ConvertValue(object p_Value)
		{
			return Convert.ChangeType(p_Value, m_ValueType);
		}

		/// <summary>Starts editing a cell</summary>
		public void StartEdit(Cell p_Cell)
		{
			m_Cell = p_Cell;
			TextBox textBox = new TextBox();
			textBox.Bounds = p_Cell.Grid.GetCellRectangle(new Position(p_Cell.Row, p_Cell.Column));
			textBox.Text = Convert.ToString(p_Cell.Value);
			OnEditorAttached(new ControlEventArgs(textBox));
			textBox.Focus();
		}

		/// <summary>Adds the editor to the grid; Enter or leaving it ends the edit</summary>
		protected virtual void OnEditorAttached(ControlEventArgs e)
		{
			m_TextBox = (TextBox)e.Control;
			m_Cell.Grid.Controls.Add(m_TextBox);
			m_TextBox.Leave += delegate { EndEdit(); };
			m_TextBox.KeyDown += delegate(object sender, KeyEventArgs k)
			{
				if (k.KeyCode == Keys.Enter)
					EndEdit();
			};
		}

		/// <summary>Stores the text as the cell's value and removes the editor</summary>
		public void EndEdit()
		{
			if (m_TextBox == null)
				return;
			TextBox textBox = m_TextBox;
			m_TextBox = null;
			m_Cell.Value = textBox.Text;
			textBox.Dispose();
		}
	}
}
