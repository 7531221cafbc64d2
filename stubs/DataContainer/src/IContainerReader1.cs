// Stand-in for the DataContainer library (see DataContainer.csproj): reading the items of the
// current node. An absent item reads as 0, 0.0 or "" and an absent array as an empty one.
namespace DataContainer
{
	public interface IContainerReader1
	{
		int GetItemsCount();
		string GetItemName(int Index);
		EDataTypes GetItemType(int Index);
		int ReadInt(string Name);
		string ReadStr(string Name);
		double ReadDbl(string Name);
		/// <summary>
		/// Opens the array Name for the GetMulti* calls until EndArray.
		/// </summary>
		void BeginArray(string Name, out int Length);
		void EndArray();
		int GetMultiID(int Index);
		EDataTypes GetMultiDataType(int Index);
		int GetMultiInt(int Index);
		double GetMultiDbl(int Index);
		string GetMultiStr(int Index);
	}
}
