/*
 * One enumerable record of named string values, reached by position through Name and Value or by
 * name through IndexOf.
 */
using System.Collections;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Core.DataRepository
{
	public interface ITableRecordContents : IEnumerable
	{
		int ValueCount
		{
			get;
		}

		string Name(int Index);

		string Value(int Index);

		int IndexOf(string Name);

		IEnumerable<string> ValuesProperty();
	}
}
