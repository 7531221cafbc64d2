/*
 * Reads one data record from the container's current path into an IData. Run copies integer,
 * string and double items by name and rebuilds table items as ITable objects. For a table it steps
 * into the table's path and reads the Count item to size the table. ReadTableContents then hands
 * every other item to a column reader chosen by its stored type. Each step into a sub-path or
 * array is paired with RestorePath or EndArray in a finally block.
 */
using General.DataRepository;
using DataContainer;

namespace DataRepositoryContainer
{
	partial class CDataReader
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
		public CDataReader(IContainer1 Container, IContainerReader1 Reader, IData Data)
		{
			mData = Data;
			mContainer = Container;
			mReader = Reader;
		}
		#endregion
		#region Methods
		/// <summary>
		/// Opens the named array to learn its length, fills a new array by calling Reader for each
		/// index from 0 to length-1, and returns that length. A length of 0 yields an empty array,
		/// and EndArray still runs if Reader throws.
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
		private void ReadValues()
		{
			int ItemsCount = mReader.GetItemsCount();

			for (int I = 0; I < ItemsCount; ++I)
			{
				string DataName = mReader.GetItemName(I);
				// Item types other than INT, STR, DBL and TABLE are skipped.
				if (mReader.GetItemType(I) == EDataTypes.INT)
				{
					mData.Write(DataName, mReader.ReadInt(DataName));
				}
				else
					if (mReader.GetItemType(I) == EDataTypes.STR)
					{
						mData.Write(DataName, mReader.ReadStr(DataName));
					}
					else
						if (mReader.GetItemType(I) == EDataTypes.DBL)
						{
							mData.Write(DataName, mReader.ReadDbl(DataName));
						}
						else
							if (mReader.GetItemType(I) == EDataTypes.TABLE)
							{
								// Entering the table's path changes what the reader lists, so
								// RestorePath must run before the loop asks for the next item name
								// by index.
								mContainer.RelativePath(DataName);
								try
								{
									int RecordCount = mReader.ReadInt(FileTags.COUNT);
									ITable Table = mData.NewTable("", RecordCount);
									ReadTableContents(Table);
									mData.Write(DataName, Table);
								}
								finally
								{
									mContainer.RestorePath();
								}
							}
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
				// A TABLE-typed column is read as a column of quantities; any other type adds no
				// column.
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
		#endregion
		#region IDataManageHandler members
		public void Run()
		{
			ReadValues();
		}
		#endregion
	}
}
