/*
 * Reads one connection record stored in this layout into an IData. String items are copied by
 * name, array items add entries keyed by each entry's numeric ID, and table items become ITable
 * objects built column by column. Each table and column is read inside its own container path.
 * These paths are restored in finally blocks, so the parent listing is intact for the next index.
 */
using General.DataRepository;
using DataContainer;

namespace DataRepositoryContainer
{
	partial class CDataReaderVersion1AndPrior
	{
		#region Delegates
		private delegate T DReader<T>(int index);
		#endregion
		#region Fields
		private readonly IData mData;
		private readonly IContainer1 mContainer;
		private readonly IContainerReader1 mReader;
		#endregion
		#region Constructor
		public CDataReaderVersion1AndPrior(IContainer1 Container, IContainerReader1 Reader, IData Data)
		{
			mData = Data;
			mContainer = Container;
			mReader = Reader;
		}
		#endregion
		#region Methods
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
		private void ReadValues()
		{
			int ItemsCount = mReader.GetItemsCount();
			for (int I = 0; I < ItemsCount; ++I)
			{
				if (mReader.GetItemType(I) == EDataTypes.STR)
				{
					string DataName = mReader.GetItemName(I);
					mData.Write(DataName, mReader.ReadStr(DataName));
				}
				else
				{
					// Any ARRAY item leads to a read of the array named "Values", whatever the
					// item's own name.
					if (mReader.GetItemType(I) == EDataTypes.ARRAY)
					{
						ReadArray();
					}
					else
					{
						if (mReader.GetItemType(I) == EDataTypes.TABLE)
						{
							ReadTables(mReader.GetItemName(I));
						}
					}
				}
			}
		}
		private void ReadArray()
		{
			int EntryCount;
			mReader.BeginArray("Values", out EntryCount);
			try
			{
				for (int I = 0; I < EntryCount; ++I)
				{
					int EntryId = mReader.GetMultiID(I);
					// Nested ARRAY and TABLE entries are skipped, and BOOL entries are read with
					// GetMultiInt and stored as integers. An entry with ID 42 is written under key
					// "42".
					switch (mReader.GetMultiDataType(I))
					{
						case EDataTypes.ARRAY:
						case EDataTypes.TABLE:
							break;
						case EDataTypes.STR:
							mData.Write(EntryId.ToString(), mReader.GetMultiStr(I));
							break;
						case EDataTypes.DBL:
							mData.Write(EntryId.ToString(), mReader.GetMultiDbl(I));
							break;
						case EDataTypes.BOOL:
						case EDataTypes.INT:
							mData.Write(EntryId.ToString(), mReader.GetMultiInt(I));
							break;
					}
				}
			}
			finally
			{
				mReader.EndArray();
			}
		}
		private void ReadTables(string TableName)
		{
			mContainer.RelativePath(TableName);
			try
			{
				int RecordCount = mReader.ReadInt(FileTags.COUNT);
				ITable Table = mData.NewTable(TableName, RecordCount);
				for (int I = 0; I < mReader.GetItemsCount(); ++I)
				{
					string DataName = mReader.GetItemName(I);
					// The Count item is skipped regardless of case; every other item is a column
					// read inside its own sub-path.
					if (!DataName.Equals(FileTags.COUNT, System.StringComparison.OrdinalIgnoreCase))
					{
						mContainer.RelativePath(DataName);
						try
						{
							ReadColumnData(Table, DataName);
						}
						finally
						{
							mContainer.RestorePath();
						}
					}
				}
				mData.Write(TableName, Table);
			}
			finally
			{
				mContainer.RestorePath();
			}
		}
		#endregion
		#region IDataManageHandler members
		public void Run()
		{
			ReadValues();
		}
		#endregion
	}
}
