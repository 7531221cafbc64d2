/*
 * Holds a spreadsheet-style table of column splice shear loads, one row per load with a
 * description, a V2 quantity and an integer load type. Each row is a LoadsCV2Record. The public
 * column properties wrap the private per-row get and set methods. Rows reach a repository table
 * through a transporter, using the layout that CreateDescriptor declares. Reports read the rows
 * through IDataTable, which shows only the description and V2.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Table of column splice loads: shear V2.
	/// </summary>
	public class LoadsCV2 : SpreadSheetData<ILoadsCV2Record>, ILoadsCV2, IDataTable
	{
		public LoadsCV2(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the concrete record type for this table's rows; each record starts with V2 set
		/// to a typed zero.
		/// </summary>
		protected override ILoadsCV2Record CreateRecord()
		{
			return new LoadsCV2Record();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each private get/set pair takes a row index and forwards to that row's record; these are
		/// the delegates the column properties hand to their column objects.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetV2(int Row)
		{
			return this[Row].V2;
		}

		private void SetV2(int Row, Quantity Value)
		{
			this[Row].V2 = Value;
		}

		private int GetLoadType(int Row)
		{
			return this[Row].LoadType;
		}

		private void SetLoadType(int Row, int Value)
		{
			this[Row].LoadType = Value;
		}

		#endregion [Spreadsheet access methods]

		/// <summary>
		/// Builds a new transporter over this table on every call, so no transport state is kept
		/// between saves. The parameters come Name then Data, the reverse of ReadFromRepository.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsCV2Record> Transporter = new SpreadSheetTableDataTransporter<ILoadsCV2Record>(this);

			Transporter.WriteToTable(Name, Data);
		}

		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsCV2Record> Transporter = new SpreadSheetTableDataTransporter<ILoadsCV2Record>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Declares the stored columns with the same names and order as the record's properties;
		/// LoadType is stored here even though the report view leaves it out.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("V2", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clears the target first, then appends one row per source row in enumeration order, so
		/// the target ends with exactly this table's rows; an empty source leaves the target empty.
		/// </summary>
		public void CopyDataTo(LoadsCV2 target)
		{
			target.Clear();
			foreach (ILoadsCV2Record record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].V2 = record.V2;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsCV2 Members

		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				// The column is built on first access and cached in its field, so later calls
				// return the same instance.
				if (mDescription == null)
				{
					mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
				}
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn V2
		{
			get
			{
				if (mV2 == null)
				{
					mV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetV2), new DSetCellValue<Quantity>(SetV2));
				}
				return mV2;
			}
		}

		[Descriptor]
		public IIntColumn LoadType
		{
			get
			{
				if (mLoadType == null)
				{
					mLoadType = new CIntColumn(new DGetCellValue<int>(GetLoadType), new DSetCellValue<int>(SetLoadType));
				}
				return mLoadType;
			}
		}

		#endregion

		#region IDataTable Members

		int IDataTable.ColumnCount
		{
			// Must match the indexer cases; the load type is not reported.
			get { return 2; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Index 0 gives the description under the header Load and index 1 gives V2 with an empty
		/// second label; any other index, such as 2, returns null instead of throwing.
		/// </summary>
		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					case 0:
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("V2", "", EColumnDataType.Quantity, V2);
					default:
						return null;
				}
			}
		}

		#endregion

		private IStringColumn mDescription;
		private IQuantityColumn mV2;
		private IIntColumn mLoadType;
	}

	[Serializable]
	public class LoadsCV2Record : ILoadsCV2Record
	{
		public string Description { get; set; }

		public Quantity V2 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsCV2Record()
		{
			// Description stays null and LoadType stays 0 until they are set.
			V2 = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
