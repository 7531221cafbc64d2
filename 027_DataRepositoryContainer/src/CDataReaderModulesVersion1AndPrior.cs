/*
 * Reads module data stored in this layout into an IData. Typed ID and value arrays become entries
 * keyed by the integer ID, and stored tables become ITable objects. Tables sit under a "Tables"
 * path with one sub-path per table; each table holds a Count item that sizes it and column items
 * whose stored type picks the column reader. Quantity columns are read from their own sub-path and
 * kept as strings. GetDimensions maps the stored unit names onto length and force units.
 */
using General.DataRepository;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;
using DataContainer;

namespace DataRepositoryContainer
{
	partial class CDataReaderModulesVersion1AndPrior
	{
		#region Delegates
		private delegate T DReader<T>(int Index);
		private delegate void DWriter<T>(string Index, T Value);
		#endregion

		#region Constructor
		public CDataReaderModulesVersion1AndPrior(IContainer1 Container, IContainerReader1 Reader, IData Data)
		{
			mData = Data;
			mContainer = Container;
			mReader = Reader;
		}
		#endregion

		#region Constants
		private const string CLASS_NAME = "ClassName";
		#endregion

		#region Fields
		private readonly IData mData;
		private readonly IContainer1 mContainer;
		private readonly IContainerReader1 mReader;
		#endregion

		#region Methods
		/// <summary>
		/// Length comes from BeginArray, Reader is called once per index, and EndArray runs even
		/// when a read throws.
		/// </summary>
		private int ReadArray<T>(string DataName, DReader<T> Reader, out T[] Data)
		{
			int Lenght;
			mReader.BeginArray(DataName, out Lenght);
			try
			{
				Data = new T[Lenght];
				for (int I = 0; I < Lenght; ++I)
				{
					Data[I] = Reader(I);
				}
			}
			finally
			{
				mReader.EndArray();
			}
			return Lenght;
		}
		/// <summary>
		/// Reads parallel ID and value arrays for DataName and writes each value under its ID as a
		/// decimal string, so ID 7 becomes key "7".
		/// </summary>
		private void ReadValues<T>(string DataName, DReader<T> Reader, DWriter<T> Writer)
		{
			{
				int[] Indices;
				T[] Values;
				int Length;
				Length = ReadIDsAndValues(DataName, Reader, out Indices, out Values);
				for (int I = 0; I < Length; ++I)
				{
					Writer(Indices[I].ToString(), Values[I]);
				}
			}
		}
		private FloatUnitDimensions GetDimensions(string OldUnitsString)
		{
			FloatUnitDimensions Dims;
			// Case and surrounding spaces are ignored, so " Kip_Ft " maps to foot and kip. Any
			// unrecognised name falls back to millimetre and newton, the same as "n_mm".
			switch (OldUnitsString.Trim().ToLower())
			{
				case "ton_m":
					Dims = new FloatUnitDimensions(LengthUnit.Meter, ForceUnit.Tonne);
					break;
				case "kg_m":
					Dims = new FloatUnitDimensions(LengthUnit.Meter, ForceUnit.Kilogram);
					break;
				case "ton_cm":
					Dims = new FloatUnitDimensions(LengthUnit.Centimeter, ForceUnit.Tonne);
					break;
				case "kg_cm":
					Dims = new FloatUnitDimensions(LengthUnit.Centimeter, ForceUnit.Kilogram);
					break;
				case "kip_ft":
					Dims = new FloatUnitDimensions(LengthUnit.Foot, ForceUnit.Kip);
					break;
				case "lb_ft":
					Dims = new FloatUnitDimensions(LengthUnit.Foot, ForceUnit.Pound);
					break;
				case "kip_in":
					Dims = new FloatUnitDimensions(LengthUnit.Inch, ForceUnit.Kip);
					break;
				case "lb_in":
					Dims = new FloatUnitDimensions(LengthUnit.Inch, ForceUnit.Pound);
					break;
				case "kn_m":
					Dims = new FloatUnitDimensions(LengthUnit.Meter, ForceUnit.KiloNewton);
					break;
				case "n_m":
					Dims = new FloatUnitDimensions(LengthUnit.Meter, ForceUnit.Newton);
					break;
				case "kn_mm":
					Dims = new FloatUnitDimensions(LengthUnit.Millimeter, ForceUnit.KiloNewton);
					break;
				case "n_mm":
					Dims = new FloatUnitDimensions(LengthUnit.Millimeter, ForceUnit.Newton);
					break;
				default:
					Dims = new FloatUnitDimensions(LengthUnit.Millimeter, ForceUnit.Newton);
					break;
			}
			return Dims;
		}
		private void ReadQuantityColumnData(ITable Table, string Name)
		{
			// The column is added before any quantity is read, so the table keeps it even if the
			// read below throws.
			IStringDataColumn Column = Table.AddStringColumn(Name);
			Quantity[] Quantities;
			mContainer.RelativePath(Name);
			try
			{
				// Asks for as many quantities as the table has records; the fill loop is bounded
				// by the returned array's length.
				ReadQuantityArray(Table.RecordCount, out Quantities);
			}
			finally
			{
				mContainer.RestorePath();
			}
			int QuantityCount = Quantities.Length;
			for (int I = 0; I < QuantityCount; ++I)
			{
				Column[I] = Quantities[I].ToString();
			}
		}
		private void ReadColumnData(ITable Table, string Name, EDataTypes DataType)
		{
			switch (DataType)
			{
				case EDataTypes.DBL_ARRAY:
					ReadDoubleColumnData(Table, Name);
					break;
				case EDataTypes.INT_ARRAY:
					ReadIntColumnData(Table, Name);
					break;
				case EDataTypes.STR_ARRAY:
					ReadStringColumnData(Table, Name);
					break;
				case EDataTypes.TABLE:
					ReadQuantityColumnData(Table, Name);
					break;
			}
		}
		private void ReadTableContents(ITable Table)
		{
			int ItemsCount = mReader.GetItemsCount();
			for (int I = 0; I < ItemsCount; ++I)
			{
				string Name = mReader.GetItemName(I);
				if (!string.Equals(Name, FileTags.COUNT))
				{
					ReadColumnData(Table, Name, mReader.GetItemType(I));
				}
			}
		}
		private ITable ReadTableValue(string TableName)
		{
			// The count is read through the container cast to the reader interface, not through
			// mReader.
			IContainerReader1 Reader = mContainer as IContainerReader1;
			mContainer.RelativePath(TableName);
			try
			{
				int RecordCount = Reader.ReadInt(FileTags.COUNT);
				ITable Table = mData.NewTable(TableName, RecordCount);
				ReadTableContents(Table);
				return Table;
			}
			finally
			{
				mContainer.RestorePath();
			}
		}
		/// <summary>
		/// Writes each quantity's string form under its integer ID as a decimal string.
		/// </summary>
		private void ReadQuantityValues()
		{
			{
				int[] Ids;
				Quantity[] Values;
				int Length;
				Length = ReadQuantityValues(out Ids, out Values);
				for (int I = 0; I < Length; ++I)
				{
					mData.Write(Ids[I].ToString(), Values[I].ToString());
				}
			}
		}
		private void ReadTables()
		{
			mContainer.RelativePath("Tables");
			try
			{
				int ItemsCount = mReader.GetItemsCount();
				for (int I = 0; I < ItemsCount; ++I)
				{
					string TableName = mReader.GetItemName(I);
					mContainer.RelativePath(TableName);
					try
					{
						int RecordCount = mReader.ReadInt(FileTags.COUNT);
						// Tables with no records are not added. The continue still runs the
						// finally block, so the path is restored before the next table name is
						// read.
						if (RecordCount == 0)
						{
							continue;
						}
						ITable Table = mData.NewTable(TableName, RecordCount);
						ReadTableContents(Table);
						mData.Write(TableName, Table);
					}
					finally
					{
						mContainer.RestorePath();
					}
				}
			}
			finally
			{
				// Leaves the "Tables" path only after each inner table path has been restored.
				mContainer.RestorePath();
			}
		}
		#endregion

		#region FloatUnitDimensions
		/// <summary>
		/// Immutable pair of length and force units returned by GetDimensions.
		/// </summary>
		private struct FloatUnitDimensions
		{
			private readonly LengthUnit m_Length;
			private readonly ForceUnit m_Force;

			public LengthUnit Length
			{
				get { return m_Length; }
			}
			public ForceUnit Force
			{
				get { return m_Force; }
			}

			public FloatUnitDimensions(LengthUnit length, ForceUnit force)
			{
				m_Force = force;
				m_Length = length;
			}
		}
		#endregion
	}
}
