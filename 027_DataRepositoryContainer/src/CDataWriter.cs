/*
 * Writes one IData record into the container at its current path, in the shape CDataReader reads
 * back. Each entry is written by name according to its runtime type. CDataTable entries go into a
 * sub-path named after the key, as a Count item followed by one array per column. Arrays are
 * framed by BeginArray and EndArray, with EndArray in a finally block, and empty arrays are not
 * written at all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using General.DataRepository;
using DataContainer;

namespace DataRepositoryContainer
{
	partial class CDataWriter
	{
		#region Delegates
		private delegate void DWriter<T>(int Index, T Value);
		#endregion
		#region Fields
		private readonly IContainer1 mContainer;
		private readonly IContainerWriter1 mWriter;
		#endregion
		#region Constructor
		public CDataWriter(IContainer1 Container, IContainerWriter1 Writer)
		{
			mContainer = Container;
			mWriter = Writer;
		}
		#endregion
		#region Methods
		private void WriteValues(IData Data)
		{
			// Each element is cast to KeyValuePair<string, object> and null values are skipped.
			// The type tests match exact runtime types, so subclasses fall through to the string
			// default.
			foreach (KeyValuePair<string, object> Row in (IEnumerable)Data)
			{
				if (Row.Value != null)
				{
					if (Row.Value.GetType() == typeof(Int32))
					{
						mWriter.WriteInt(Row.Key, (int)Row.Value);
					}
					else
					{
						if (Row.Value.GetType() == typeof(String))
						{
							mWriter.WriteStr(Row.Key, Row.Value.ToString());
						}
						else
						{
							if (Row.Value.GetType() == typeof(Double))
							{
								mWriter.WriteDbl(Row.Key, (double)Row.Value);
							}
							else
							{
								if (Row.Value.GetType() == typeof(Boolean))
								{
									// Booleans are stored as integers, true as 1 and false as 0.
									bool BoolValue = Convert.ToBoolean(Row.Value);
									mWriter.WriteInt(Row.Key, Convert.ToInt32(BoolValue));
								}
								else
								{
									if (Row.Value.GetType() == typeof(CDataTable))
									{
										mContainer.RelativePath(Row.Key);
										try
										{
											WriteTable((ITable)Row.Value);
										}
										finally
										{
											mContainer.RestorePath();
										}
									}
									else
									{
										mWriter.WriteStr(Row.Key, Row.Value.ToString()); // Default using string writer
									}
								}
							}
						}
					}
				}
			}
		}
		private EDataTypes GetDataType<T>()
		{
			if (typeof(T) == typeof(double))
			{
				return EDataTypes.DBL;
			}
			else
			{
				if (typeof(T) == typeof(int))
				{
					return EDataTypes.INT;
				}
				else
				{
					if (typeof(T) == typeof(string))
					{
						return EDataTypes.STR;
					}
				}
			}
			// Any type other than double, int or string is tagged as INT.
			return EDataTypes.INT;
		}
		private void WriteQuantityArray(string DataName, DWriter<string> Writer, string[] Data)
		{
			if (Data.Length == 0)
				return;

			// Quantity arrays are tagged TABLE, the type that the readers' ReadColumnData sends to
			// ReadQuantityColumnData.
			EDataTypes DataType = EDataTypes.TABLE;
			mWriter.BeginArray(DataName, DataType, Data.Length);
			try
			{
				for (int I = 0; I < Data.Length; ++I)
				{
					Writer(I, Data[I]);
				}
			}
			finally
			{
				mWriter.EndArray();
			}
		}
		private void WriteArray<T>(string DataName, DWriter<T> Writer, T[] Data)
		{
			if (Data.Length == 0)
				return;

			EDataTypes DataType = GetDataType<T>();
			mWriter.BeginArray(DataName, DataType, Data.Length);
			try
			{
				for (int I = 0; I < Data.Length; ++I)
				{
					Writer(I, Data[I]);
				}
			}
			finally
			{
				mWriter.EndArray();
			}
		}
		private void WriteColumn(IDataColumn Column, int RecordCount)
		{
			// Column types other than Double, Int and String write nothing.
			switch (Column.Type)
			{
				case EColumnType.Double:
					WriteDoubleColumn(Column as IDoubleDataColumn, RecordCount);
					break;
				case EColumnType.Int:
					WriteIntColumn(Column as IIntDataColumn, RecordCount);
					break;
				case EColumnType.String:
					WriteStringColumn(Column as IStringDataColumn, RecordCount);
					break;
			}
		}
		private void WriteTable(ITable Table)
		{
			// Count is written before the columns; the readers read it first to size the table and
			// then skip it while listing columns.
			mWriter.WriteInt(FileTags.COUNT, Table.RecordCount);
			foreach (IDataColumn Column in Table)
			{
				WriteColumn(Column, Table.RecordCount);
			}
		}
		#endregion
		#region IDataManageHandler members
		public void Run(IData Data)
		{
			WriteValues(Data);
		}
		#endregion
	}
}
