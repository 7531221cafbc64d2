/*
 * Callback type that takes a TableDescriptor and returns nothing.
 */
namespace General.DataRepository
{
    public delegate void TableDescriptorDelegate(TableDescriptor Descriptor);
}
