/*
 * Supplies a string default value; it does not extend IPropertyDescriptor.
 */
namespace General.DataRepository
{
    public interface IPropertyDescriptorString
    {
        string DefaultValue { get; }
    }
}
