/*
 * Supplies a Quantity default value; it does not extend IPropertyDescriptor.
 */
namespace General.DataRepository
{
    public interface IPropertyDescriptorQuantity
    {
        Bentley.Structural.Units.Quantity DefaultValue { get; }
    }
}
