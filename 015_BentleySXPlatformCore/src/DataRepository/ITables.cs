/*
 * COM collection of tables: New creates a named table with a row count, the string indexer finds a
 * table by name, and GetEnumerator walks the collection.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace Bentley.SXPlatform.Core.DataRepository
{
	[ComVisible(true)]
	[Guid("8A2460F9-E065-414A-8125-3BD83E70FBCC")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ITables
	{
		[DispId(1)]
		ITable New(string Name, int RowCount);

		[DispId(2)]
		ITable this[string Name]
		{
			get;
		}

		[DispId(3)]
		IEnumerator GetEnumerator();
	}

}
