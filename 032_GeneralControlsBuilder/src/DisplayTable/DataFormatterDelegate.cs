/*
 * Turns a raw value, boxed as object, into its display string.
 */
namespace General.ControlsBuilder.DisplayTable
{
    public delegate string DataFormatterDelegate(object value);
}
