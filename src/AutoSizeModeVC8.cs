using System;

namespace SourceGrid2
{
	/// <summary>
	/// Column and rows behaviour when the size vary
	/// </summary>
	[Flags]
	public enum AutoSizeModeVC8
	{
		/// <summary>
		/// Do not implements autosize or stretch
		/// </summary>
		None	=			0, //no flags
		/// <summary>
		/// Enable the autosize feature
		/// </summary>
		EnableAutoSize =	1, //0x0001
		/// <summary>
		/// Automatically stretch a column to fill the client area
		/// </summary>
		EnableStretch =		2, //0x0002
	}
}
