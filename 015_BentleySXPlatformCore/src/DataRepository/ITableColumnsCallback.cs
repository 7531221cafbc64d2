/*
 * COM callback that ITable2.ForeachColumns receives, with one method per column kind (int, double,
 * string and bool), matching the four column kinds that ITable can add.
 */
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("898989D6-4FD7-4382-ABEB-457AB3ECB81B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITableColumnsCallback
	{
		[DispId(1)]
		void SetIntColumn(IIntDataColumn Column);

		[DispId(2)]
		void SetDoubleColumn(IDoubleDataColumn Column);

		[DispId(3)]
		void SetStringColumn(IStringDataColumn Column);

		[DispId(4)]
		void SetBoolColumn(IBoolDataColumn Column);
	}

}
