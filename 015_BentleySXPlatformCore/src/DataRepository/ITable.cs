/*
 * Named COM-visible table whose typed columns are added by name with AddIntColumn and its siblings
 * and looked up again with IntColumn and its siblings; RecordCount gives the record count and
 * Clone returns another ITable.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("E82DF41E-B3B5-4AE4-B8F1-36B0AB5983C6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITable
	{
		[DispId(1)]
		string Name
		{
			get;
		}

		[DispId(2)]
		IIntDataColumn AddIntColumn(string Name);

		[DispId(3)]
		IStringDataColumn AddStringColumn(string Name);

		[DispId(4)]
		IDoubleDataColumn AddDoubleColumn(string Name);

		[DispId(5)]
		IBoolDataColumn AddBoolColumn(string Name);

		[DispId(6)]
		IStringDataColumn StringColumn(string Name);

		[DispId(7)]
		IIntDataColumn IntColumn(string Name);

		[DispId(8)]
		IDoubleDataColumn DoubleColumn(string Name);

		[DispId(9)]
		IBoolDataColumn BoolColumn(string Name);

		[DispId(10)]
		int RecordCount
		{
			get;
		}

		[DispId(11)]
		ITable Clone();

		/// <summary>
		/// GetEnumerator and HasColumn are marked ComVisible(false), so only .NET callers see them
		/// and COM clients cannot test for a column of an EColumnType here.
		/// </summary>
		[ComVisible(false)]
		IEnumerator GetEnumerator();

		[ComVisible(false)]
		bool HasColumn(string Name, EColumnType Type);
	}

}
