/*
 * Distinguishes a row's indexed values from its comment property.
 */
namespace General.ControlsBuilder.Worksheet
{
    public enum RowDataPropertyType
    {
        Indexing,
        Comment
    }
}
