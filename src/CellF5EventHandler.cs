/*
 * Declares a second handler with the same sender and PositionEventArgs parameters.
 */
namespace SourceGrid2
{
	public delegate void CellF5EventHandler(object sender, PositionEventArgs e);
}
