/*
 * Text-based lookup of named values that returns table values as ITableContents.
 */
namespace Bentley.SXPlatform.Core.DataRepository
{
	public interface ITextContents
	{
		bool Contains(string Name);

		string ValueOf(string Name);

		ITableContents TableValueOf(string Name);

	}

}
