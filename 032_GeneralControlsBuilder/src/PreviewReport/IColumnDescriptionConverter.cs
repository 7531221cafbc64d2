/*
 * Produces a ColumnDescription for a report table from the implementing object.
 */
namespace General.ControlsBuilder.PreviewReport
{
    public interface IColumnDescriptionConverter
    {
        ColumnDescription ConvertTo();
    }
}
