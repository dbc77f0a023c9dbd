/*
 * Declares a handler signature that takes the sender and PositionEventArgs data.
 */
namespace SourceGrid2
{
	public delegate void CellChangeEventHandler(object sender, PositionEventArgs e);
}
