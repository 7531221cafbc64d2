/*
 * Reads one module's legacy-format data back into the repository. Run writes the class name first,
 * then the integer, double, string and quantity value arrays, then the tables. Each array group is
 * read from its own child node. The helpers enter that node with RelativePath and leave it with
 * RestorePath in a finally block, so a read that throws still returns the container to the parent
 * node before the next group.
 */
using System;
using General.DataRepository;
using Bentley.Structural.Units;

namespace DataRepositoryContainer
{
	partial class CDataReaderModulesVersion1AndPrior
	{
		#region Methods
		/// <summary>
		/// Each child node (Integer, Double, String, Quantity) holds a IDs array of value IDs
		/// and a Values array beside it.
		/// </summary>
		private int ReadIDsAndValues<T>(string DataName, DReader<T> Reader, out int[] Ids, out T[] Values)
		{
			mContainer.RelativePath(DataName);
			try
			{
				// IDs are read before values, and the count returned to the caller is the length
				// read for Values, not for Ids.
				ReadArray<int>(FileTags.IDS, mReader.GetMultiInt, out Ids);
				return ReadArray<T>(FileTags.VALUES, Reader, out Values);
			}
			finally
			{
				mContainer.RestorePath();
			}
		}
		private int ReadQuantityValues(out int[] Ids, out Quantity[] Values)
		{
			mContainer.RelativePath(FileTags.QUANTITY);
			try
			{
				// The IDs count caps how many quantities are built. For example, 3 IDs with 5
				// stored values give 3 quantities, and 5 IDs with 3 values give 3.
				int Length = ReadArray<int>(FileTags.IDS, mReader.GetMultiInt, out Ids);
				ReadQuantityArray(Length, out Values);
				return Values.Length;
			}
			finally
			{
				mContainer.RestorePath();
			}
		}
		/// <summary>
		/// Reads at most Count quantities from the current node: Values in the legacy Units, each
		/// with its force and length exponents in Forces and Lengths; e.g. 2 with Units "kN_m",
		/// force 1 and length -1 is 2 kN/m.
		/// </summary>
		private void ReadQuantityArray(int Count, out Quantity[] Quantities)
		{
			double[] Values;
			int[] Forces;
			int[] Lengths;
			ReadArray<double>(FileTags.VALUES, mReader.GetMultiDbl, out Values);
			ReadArray<int>(FileTags.FORCES, mReader.GetMultiInt, out Forces);
			ReadArray<int>(FileTags.LENGTHS, mReader.GetMultiInt, out Lengths);
			FloatUnitDimensions Dims = GetDimensions(mReader.ReadStr(FileTags.UNITS));
			// The result takes the smaller of Count and the number of stored values, so a node
			// with fewer values than IDs yields a shorter array rather than padding.
			Quantities = new Quantity[Math.Min(Count, Values.Length)];
			for (int I = 0; I < Quantities.Length; ++I)
			{
				Quantities[I] = Power(Quantity.FromF(1.0, Dims.Force), Forces[I]) * Power(Quantity.FromL(1.0, Dims.Length), Lengths[I]) * Values[I];
			}
		}
		private static Quantity Power(Quantity Unit, int Exponent)
		{
			// The result starts as the dimensionless factor 1, so an exponent of 0 returns it
			// unchanged. A negative exponent divides |Exponent| times, so -2 gives 1/(Unit·Unit).
			Quantity Result = Quantity.FromFactor(1.0);
			for (int I = 0; I < Math.Abs(Exponent); ++I)
			{
				Result = Exponent > 0 ? Result * Unit : Result / Unit;
			}
			return Result;
		}
		private void ReadDoubleColumnData(ITable Table, string Name)
		{
			IDoubleDataColumn Column = Table.AddDoubleColumn(Name);
			double[] Values;
			// Only as many rows as ReadArray reports are assigned, so the column gets exactly the
			// stored number of entries. The same pattern serves the int and string columns below.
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
		#endregion
		#region IDataManageHandler members
		public void Run()
		{
			// The class name is copied under CLASS_NAME before any values. The value groups then
			// follow in the order integer, double, string, quantity, then tables.
			mData.Write(CLASS_NAME, mReader.ReadStr(CLASS_NAME));
			ReadValues<int>(FileTags.INTEGER, mReader.GetMultiInt, mData.Write);
			ReadValues<double>(FileTags.DOUBLE, mReader.GetMultiDbl, mData.Write);
			ReadValues<string>(FileTags.STRING, mReader.GetMultiStr, mData.Write);
			ReadQuantityValues();
			ReadTables();
		}
		#endregion
	}
}
