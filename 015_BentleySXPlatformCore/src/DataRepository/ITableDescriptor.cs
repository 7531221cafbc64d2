/*
 * Enumerable list of column descriptors for COM: Count gives its size and the integer indexer
 * returns one ITableColumnDescriptor.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("A42238C7-4BEC-465E-9F10-832615BE99D5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITableDescriptor : IEnumerable
	{
		[DispId(1)]
		int Count
		{
			get;
		}

		[DispId(2)]
		ITableColumnDescriptor this[int Index]
		{
			get;
		}

	}

}
