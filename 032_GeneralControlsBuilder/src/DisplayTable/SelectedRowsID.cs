namespace General.ControlsBuilder.DisplayTable
{
    /// <summary>
    /// Receives the PelriMex of the selected rows.
    /// </summary>
    public delegate void SelectedRowsID(string[] ID);
}
