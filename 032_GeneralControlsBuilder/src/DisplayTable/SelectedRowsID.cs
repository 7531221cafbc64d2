/*
 * Callback that receives the IDs of the selected rows as a string array.
 */
namespace General.ControlsBuilder.DisplayTable
{
    public delegate void SelectedRowsID(string[] ID);
}
