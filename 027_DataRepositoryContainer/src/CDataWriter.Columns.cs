/*
 * Copies the first RecordCount entries of a typed data column into a plain array and writes it as
 * one array item under the column's name, with one method for each column type.
 */
using General.DataRepository;

namespace DataRepositoryContainer
{
	partial class CDataWriter
	{
		#region Columns
		/// <summary>
		/// Each column is one array item named by the column, holding RecordCount values.
		/// </summary>
		private void WriteDoubleColumn(IDoubleDataColumn Column, int RecordCount)
		{
			// RecordCount alone sets the array length, so a count of zero writes an empty array.
			double[] Data = new double[RecordCount];
			for (int I = 0; I < RecordCount; ++I)
			{
				Data[I] = Column[I];
			}
			WriteArray<double>(Column.Name, mWriter.SetMultiDbl, Data);
		}
		private void WriteIntColumn(IIntDataColumn Column, int RecordCount)
		{
			int[] Data = new int[RecordCount];
			for (int I = 0; I < RecordCount; ++I)
			{
				Data[I] = Column[I];
			}
			WriteArray<int>(Column.Name, mWriter.SetMultiInt, Data);
		}
		private void WriteStringColumn(IStringDataColumn Column, int RecordCount)
		{
			string[] Data = new string[RecordCount];
			for (int I = 0; I < RecordCount; ++I)
			{
				Data[I] = Column[I];
			}
			WriteArray<string>(Column.Name, mWriter.SetMultiStr, Data);
		}
		#endregion
	}
}
