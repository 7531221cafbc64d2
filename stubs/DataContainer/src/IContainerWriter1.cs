// Stand-in for the DataContainer library (see DataContainer.csproj): writing items into the
// current node. Writing a name that is already there replaces its item.
namespace DataContainer
{
	public interface IContainerWriter1
	{
		void WriteInt(string Name, int Value);
		void WriteStr(string Name, string Value);
		void WriteDbl(string Name, double Value);
		/// <summary>
		/// Starts the array Name of Length entries of DataType (INT, DBL or STR give an INT_ARRAY,
		/// DBL_ARRAY or STR_ARRAY item); the SetMulti* calls fill it until EndArray.
		/// </summary>
		void BeginArray(string Name, EDataTypes DataType, int Length);
		void EndArray();
		void SetMultiInt(int Index, int Value);
		void SetMultiDbl(int Index, double Value);
		void SetMultiStr(int Index, string Value);
	}
}
