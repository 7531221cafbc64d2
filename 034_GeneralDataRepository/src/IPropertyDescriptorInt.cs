/*
 * A property descriptor that also supplies an int default value.
 */
namespace General.DataRepository
{
    public interface IPropertyDescriptorInt : IPropertyDescriptor
    {
        int DefaultValue { get; }
    }
}
