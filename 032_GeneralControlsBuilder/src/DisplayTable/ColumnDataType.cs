/*
 * Column value kinds for display tables, kept separate from Worksheet.ColumnDataType.
 */
namespace General.ControlsBuilder.DisplayTable
{
    public enum ColumnDataType
    {
        Int,
        Double,
        String,
        Bool,
        Quantity
    }
}
