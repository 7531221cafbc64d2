/*
 * Row values addressed by integer index, each boxed as object.
 */
namespace General.ControlsBuilder.Worksheet
{
    public interface IRowData
    {
        object this[int index] { get; set; }
    }
}
