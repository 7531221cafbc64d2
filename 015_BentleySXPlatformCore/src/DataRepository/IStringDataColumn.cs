/*
 * String column for COM whose indexer is declared new, so through this interface each record index
 * reads and writes a string.
 */
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("E1A1982F-BCD7-4198-9C5D-3150DDA51F7B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IStringDataColumn : IDataColumn
	{
		[DispId(1)]
		new string this[int Index]
		{
			get;
			set;
		}
	}

}
