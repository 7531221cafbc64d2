/*
 * Delegate type for any void handler that receives a TableDescriptor.
 */
namespace Bentley.SXPlatform.Core.DataRepository
{
	public delegate void TableDescriptorDelegate(TableDescriptor Descriptor);

}
