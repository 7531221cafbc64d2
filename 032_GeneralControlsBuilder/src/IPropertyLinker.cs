/*
 * Minimal read-write link to a single typed value.
 */
namespace General.ControlsBuilder
{
    public interface IPropertyLinker<T>
    {
        T Value { get; set; }
    }
}
