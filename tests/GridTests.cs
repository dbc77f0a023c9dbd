/*
 * Tests the grid through its real input paths. They call the protected OnMouseDown and OnKeyDown
 * by reflection, record the position carried by the last CellChange or CellF5 event, and render
 * grids to bitmaps to check cell colors.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using SourceGrid2;
using SourceGrid2.Cells.Real;
using SourceGrid2.VisualModels;
using Xunit;

public class GridTests
{
	Position m_Raised;

	void Raised(object sender, PositionEventArgs e)
	{
		m_Raised = e.Position;
	}

	static void Press(Grid p_Grid, int p_Row, int p_Column, Keys p_Key)
	{
		BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
		// Aims 5 pixels inside the 80 by 20 cell. For row 2, column 1 this gives (85, 45), and the
		// grid maps that back to 45 / 20 = 2 and 85 / 80 = 1.
		typeof(Grid).GetMethod("OnMouseDown", flags).Invoke(p_Grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p_Column * 80 + 5, p_Row * 20 + 5, 0) });
		// The key is sent after the click, because the grid raises CellF5 only once a cell is
		// focused. Keys.None raises nothing.
		typeof(Grid).GetMethod("OnKeyDown", flags).Invoke(p_Grid, new object[] { new KeyEventArgs(p_Key) });
	}

	static void AssertAlternateRows(Common p_Model)
	{
		Grid grid = new Grid(2, 1);
		grid[0, 0] = new Cell();
		grid[1, 0] = new Cell();
		grid[0, 0].VisualModel = grid[1, 0].VisualModel = p_Model;
		// 80 by 40 matches one column and two rows of 80 by 20 cells.
		Bitmap bitmap = new Bitmap(80, 40);
		grid.DrawToBitmap(bitmap, grid.ClientRectangle);
		// The pixel at (2, 2) lies in row 0 and must be BackColor2. The pixel at (2, 22) lies in
		// row 1 and must be the default white.
		Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
		Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(2, 22).ToArgb());
	}

	[Fact]
	public void PasswordCellShowsAsterisks()
	{
		PasswordCell cell = new PasswordCell(null);
		new Grid(2, 2)[1, 1] = cell;
		Assert.Equal("", cell.DisplayText);
		cell.Value = 1234;
		// The int set as the value is read back as the string "1234".
		Assert.Equal("1234", cell.Value);
		Assert.Equal("****", cell.DisplayText);
	}

	[Fact]
	public void EditingPasswordCellStoresText()
	{
		Grid grid = new Grid(3, 3);
		grid[1, 2] = new PasswordCell("abc");
		grid.CellChange += Raised;
		Press(grid, 1, 2, Keys.None);
		TextBox box = (TextBox)grid.Controls[0];
		// The editor opened by the click masks input with '*' and starts with the cell's current
		// value.
		Assert.Equal("* abc", box.PasswordChar + " " + box.Text);
		box.Text = "secret";
		grid[1, 2].DataModel.EndEdit();
		// Six asterisks for the six characters of "secret". No child controls remain, because
		// EndEdit disposes the text box.
		Assert.Equal("****** 0", grid[1, 2].DisplayText + " " + grid.Controls.Count);
		// Ending the edit sets Value, and the grid reports the change with the cell's position.
		Assert.Equal(new Position(1, 2), m_Raised);
	}

	[Fact]
	public void RowHeaderIndexShowsItsRow()
	{
		Grid grid = new Grid(4, 1);
		grid[3, 0] = new RowHeaderIndex();
		Assert.Equal("3", grid[3, 0].DisplayText);
	}

	[Fact]
	public void CommonAlternatePaintsEvenRowsInBackColor2()
	{
		CommonAlternate model = new CommonAlternate();
		model.BackColor2 = Color.Red;
		AssertAlternateRows(model);
		CommonAlternate clone = (CommonAlternate)model.Clone(true);
		Assert.Equal(Color.Red, clone.BackColor2);
		Assert.Throws<InvalidOperationException>(delegate { clone.BackColor = Color.Red; });
	}

	[Fact]
	public void CheckBoxAlternatePaintsEvenRowsInBackColor2()
	{
		CheckBoxAlternate model = new CheckBoxAlternate();
		model.BackColor2 = Color.Red;
		AssertAlternateRows(model);
		Assert.Equal(Color.Red, ((CheckBoxAlternate)model.Clone(false)).BackColor2);
	}

	[Fact]
	public void F5RaisesCellF5ForPressedCell()
	{
		Grid grid = new Grid(3, 3);
		grid[2, 1] = new Cell();
		grid.CellF5 += Raised;
		Press(grid, 2, 1, Keys.F5);
		Assert.Equal(new Position(2, 1), m_Raised);
	}

	[Fact]
	public void ExampleShowsFourColumns()
	{
		Form form = Program.CreateForm();
		Grid grid = (Grid)form.Controls[0];
		// Row 1 is expected to show index 1, the name, seven asterisks for the seven characters of
		// "secret1", and True because 1 is odd.
		Assert.Equal("1User 1*******True", grid[1, 0].DisplayText + grid[1, 1].DisplayText + grid[1, 2].DisplayText + grid[1, 3].DisplayText);
	}
}
