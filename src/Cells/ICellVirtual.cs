namespace SourceGrid2.Cells
{
    /// <summary>A cell that a visual model draws</summary>
    public interface ICellVirtual
    {
        /// <summary>Value of the cell</summary>
        object Value { get; }

        /// <summary>Text shown for the value</summary>
        string DisplayText { get; }
    }
}
