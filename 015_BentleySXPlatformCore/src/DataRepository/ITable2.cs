/*
 * Second COM table interface that gives the column count, the record count and the data column
 * list, and hands columns to an ITableColumnsCallback through ForeachColumns.
 */
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("AA31CCE9-77F6-4124-ACEB-A8AEFEDCBD49")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITable2
	{
		[DispId(1)]
		int ColumnCount
		{
			get;
		}

		[DispId(2)]
		void ForeachColumns(ITableColumnsCallback ColumnsCallback);

		[DispId(3)]
		IDataColumnList GetDataColumnList();

		[DispId(4)]
		int RecordCount2
		{
			get;
		}

	}

}
