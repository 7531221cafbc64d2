/*
 * Worksheet column kinds, which add Id and List to the kinds used by display tables.
 */
namespace General.ControlsBuilder.Worksheet
{
    public enum ColumnDataType
    {
        Id,
        Bool,
        Int,
        Double,
        Quantity,
        String,
        List
    }
}
