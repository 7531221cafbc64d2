/*
 * Name and DataValueType of one table column, exposed to COM and returned by ITableDescriptor's
 * indexer.
 */
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("739FCC8A-722A-4752-831B-FD3F4A6299B2")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITableColumnDescriptor
	{
		[DispId(1)]
		string Name
		{
			get;
		}

		[DispId(2)]
		DataValueType Type
		{
			get;
		}

	}

}
