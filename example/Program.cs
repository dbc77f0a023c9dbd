/*
 * Builds a four-by-four grid on a form and runs it. Row 0 holds the column titles. Rows 1 to 3
 * each hold an index header, a name, a password and a boolean shown as a check box. Handlers print
 * each value change and each F5 press on a cell to standard output.
 */
using System;
using System.Windows.Forms;
using SourceGrid2;
using SourceGrid2.Cells.Real;
using SourceGrid2.VisualModels;

/// <summary>Shows a grid and writes its callbacks to standard output</summary>
public static class Program
{
	/// <summary>Builds the example's form</summary>
	public static Form CreateForm()
	{
		Grid grid = new Grid(4, 4);
		string[] titles = { "", "Name", "Password", "Active" };
		CommonAlternate alternate = new CommonAlternate();
		CheckBoxAlternate checkAlternate = new CheckBoxAlternate();
		for (int c = 0; c < 4; c++)
		{
			grid[0, c] = new RowHeader();
			grid[0, c].Value = titles[c];
		}
		for (int r = 1; r < 4; r++)
		{
			grid[r, 0] = new RowHeaderIndex();
			grid[r, 1] = new Cell();
			grid[r, 1].Value = "User " + r;
			grid[r, 2] = new PasswordCell("secret" + r);
			grid[r, 3] = new Cell();
			// Odd rows are true and even rows false, so rows 1 and 3 are checked and row 2 is not.
			grid[r, 3].Value = r % 2 == 1;
			// One model instance is shared by the name and password cells of every row.
			grid[r, 1].VisualModel = grid[r, 2].VisualModel = alternate;
			grid[r, 3].VisualModel = checkAlternate;
		}
		// The handlers are attached only after the values above are set, so building the grid
		// prints nothing.
		grid.CellChange += delegate(object sender, PositionEventArgs e)
		{
			Console.WriteLine("CellChange {0},{1}: {2}", e.Position.Row, e.Position.Column, grid[e.Position.Row, e.Position.Column].Value);
		};
		grid.CellF5 += delegate(object sender, PositionEventArgs e)
		{
			Console.WriteLine("CellF5 {0},{1}", e.Position.Row, e.Position.Column);
		};
		Form form = new Form();
		// The grid sized itself in its constructor to 4 × 80 by 4 × 20, so the form's client area
		// is 320 by 80.
		form.ClientSize = grid.Size;
		form.Controls.Add(grid);
		return form;
	}

	[STAThread]
	static void Main()
	{
		Application.Run(CreateForm());
	}
}
