using General.DataRepository;

namespace DataRepositoryContainer
{
	partial class CDataReader
	{
		#region Columns
		/// <summary>
		/// Each column is one array item of the table node, named by the column.
		/// </summary>
		private void ReadDoubleColumnData(ITable Table, string Name)
		{
			IDoubleDataColumn Column = Table.AddDoubleColumn(Name);
			double[] Values;
			int Length = ReadArray<double>(Name, mReader.GetMultiDbl, out Values);
			for (int I = 0; I < Length; ++I)
			{
				Column[I] = Values[I];
			}
		}
		private void ReadIntColumnData(ITable Table, string Name)
		{
			IIntDataColumn Column = Table.AddIntColumn(Name);
			int[] Values;
			int Length = ReadArray<int>(Name, mReader.GetMultiInt, out Values);
			for (int I = 0; I < Length; ++I)
			{
				Column[I] = Values[I];
			}
		}
		private void ReadStringColumnData(ITable Table, string Name)
		{
			IStringDataColumn Column = Table.AddStringColumn(Name);
			string[] Values;
			int Length = ReadArray<string>(Name, mReader.GetMultiStr, out Values);
			for (int I = 0; I < Length; ++I)
			{
				Column[I] = Values[I];
			}
		}
		/// <summary>
		/// Quantities are kept as text (CDataWriter.WriteQuantityArray), so they come back as a
		/// string column.
		/// </summary>
		private void ReadQuantityColumnData(ITable Table, string Name)
		{
			ReadStringColumnData(Table, Name);
		}
		#endregion
	}
}
