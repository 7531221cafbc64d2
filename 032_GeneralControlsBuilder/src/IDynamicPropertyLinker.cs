/*
 * Typed value access that works either through the stored Source property or with a source object
 * passed on each call.
 */
namespace General.ControlsBuilder
{
    public interface IDynamicPropertyLinker<T>
    {
        T GetValue(object source);
        object GetObjectValue(object source);
        void SetValue(object source, object value);
        object Source { get; set; }
        T Value { get; set; }
    }
}
