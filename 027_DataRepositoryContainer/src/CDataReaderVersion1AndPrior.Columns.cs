using General.DataRepository;

namespace DataRepositoryContainer
{
	partial class CDataReaderVersion1AndPrior
	{
		#region Columns
		/// <summary>
		/// Read inside the column's own node: Description names the column type (Double, Integer,
		/// String or Quantity) and Values holds the rows; quantities are kept as text.
		/// </summary>
		private void ReadColumnData(ITable Table, string DataName)
		{
			int Length;
			switch (mReader.ReadStr(FileTags.DESCRIPTION))
			{
				case FileTags.DOUBLE:
					IDoubleDataColumn DoubleColumn = Table.AddDoubleColumn(DataName);
					double[] Doubles;
					Length = ReadArray<double>(FileTags.VALUES, mReader.GetMultiDbl, out Doubles);
					for (int I = 0; I < Length; ++I)
					{
						DoubleColumn[I] = Doubles[I];
					}
					break;
				case FileTags.INTEGER:
					IIntDataColumn IntColumn = Table.AddIntColumn(DataName);
					int[] Integers;
					Length = ReadArray<int>(FileTags.VALUES, mReader.GetMultiInt, out Integers);
					for (int I = 0; I < Length; ++I)
					{
						IntColumn[I] = Integers[I];
					}
					break;
				default:
					IStringDataColumn StringColumn = Table.AddStringColumn(DataName);
					string[] Strings;
					Length = ReadArray<string>(FileTags.VALUES, mReader.GetMultiStr, out Strings);
					for (int I = 0; I < Length; ++I)
					{
						StringColumn[I] = Strings[I];
					}
					break;
			}
		}
		#endregion
	}
}
