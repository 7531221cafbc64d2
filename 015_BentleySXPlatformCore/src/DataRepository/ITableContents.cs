/*
 * Enumerable table contents that also report how many records they hold.
 */
using System.Collections;

namespace Bentley.SXPlatform.Core.DataRepository
{
	public interface ITableContents : IEnumerable
	{
		int RecordCount
		{
			get;
		}
	}
}
