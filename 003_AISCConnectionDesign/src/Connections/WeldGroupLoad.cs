/*
 * Stores weld group load cases as rows of WeldGroupLoadRecord, each holding a description plus
 * three forces and three moments. Each column property wraps a private get/set pair over the row
 * records; it is built on first read and then reused, so column cell edits land directly in the
 * records. The same seven columns appear in three places that must stay in step: CreateDescriptor
 * for the repository, the record properties, and the IDataTable indexer for reports. Repository
 * reads and writes go through a SpreadSheetTableDataTransporter bound to this table.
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
	/// Table of weld group loads: three forces and three moments per load case.
	/// </summary>
	public class WeldGroupLoad : SpreadSheetData<IWeldGroupLoadRecord>, IWeldGroupLoad, IDataTable
	{
		public WeldGroupLoad(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Every new row of this table is a WeldGroupLoadRecord, so its forces and moments start at
		/// zero with their data types set.
		/// </summary>
		protected override IWeldGroupLoadRecord CreateRecord()
		{
			return new WeldGroupLoadRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Row indexes this table's records; these get/set pairs are the delegates that the column
		/// properties wrap.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetPux(int Row)
		{
			return this[Row].Pux;
		}

		private void SetPux(int Row, Quantity Value)
		{
			this[Row].Pux = Value;
		}

		private Quantity GetPuy(int Row)
		{
			return this[Row].Puy;
		}

		private void SetPuy(int Row, Quantity Value)
		{
			this[Row].Puy = Value;
		}

		private Quantity GetPuz(int Row)
		{
			return this[Row].Puz;
		}

		private void SetPuz(int Row, Quantity Value)
		{
			this[Row].Puz = Value;
		}

		private Quantity GetMux(int Row)
		{
			return this[Row].Mux;
		}

		private void SetMux(int Row, Quantity Value)
		{
			this[Row].Mux = Value;
		}

		private Quantity GetMuy(int Row)
		{
			return this[Row].Muy;
		}

		private void SetMuy(int Row, Quantity Value)
		{
			this[Row].Muy = Value;
		}

		private Quantity GetMuz(int Row)
		{
			return this[Row].Muz;
		}

		private void SetMuz(int Row, Quantity Value)
		{
			this[Row].Muz = Value;
		}

		#endregion [Spreadsheet access methods]

		/// <summary>
		/// Takes the name first, while ReadFromRepository takes the data first; each call binds a
		/// new transporter to this table.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<IWeldGroupLoadRecord> Transporter = new SpreadSheetTableDataTransporter<IWeldGroupLoadRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<IWeldGroupLoadRecord> Transporter = new SpreadSheetTableDataTransporter<IWeldGroupLoadRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Column names match the record property names, and their order matches IDataTable indices
		/// 0 to 6.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Pux", DataValueType.Quantity);
			Descriptor.AddColumn("Puy", DataValueType.Quantity);
			Descriptor.AddColumn("Puz", DataValueType.Quantity);
			Descriptor.AddColumn("Mux", DataValueType.Quantity);
			Descriptor.AddColumn("Muy", DataValueType.Quantity);
			Descriptor.AddColumn("Muz", DataValueType.Quantity);
		}

		public void CopyDataTo(WeldGroupLoad target)
		{
			// Clearing first leaves target with exactly this table's rows in the same order; an
			// empty source empties target.
			target.Clear();
			foreach (IWeldGroupLoadRecord record in this)
			{
				// Append returns the index of the new row, which is then filled field by field.
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Pux = record.Pux;
				target[row].Puy = record.Puy;
				target[row].Puz = record.Puz;
				target[row].Mux = record.Mux;
				target[row].Muy = record.Muy;
				target[row].Muz = record.Muz;
			}
		}

		#region IWeldGroupLoad Members

		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				// Built once on the first read; later reads return the same column object.
				if (mDescription == null)
				{
					mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
				}
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn Pux
		{
			get
			{
				if (mPux == null)
				{
					mPux = new CQuantityColumn(new DGetCellValue<Quantity>(GetPux), new DSetCellValue<Quantity>(SetPux));
				}
				return mPux;
			}
		}

		[Descriptor]
		public IQuantityColumn Puy
		{
			get
			{
				if (mPuy == null)
				{
					mPuy = new CQuantityColumn(new DGetCellValue<Quantity>(GetPuy), new DSetCellValue<Quantity>(SetPuy));
				}
				return mPuy;
			}
		}

		[Descriptor]
		public IQuantityColumn Puz
		{
			get
			{
				if (mPuz == null)
				{
					mPuz = new CQuantityColumn(new DGetCellValue<Quantity>(GetPuz), new DSetCellValue<Quantity>(SetPuz));
				}
				return mPuz;
			}
		}

		[Descriptor]
		public IQuantityColumn Mux
		{
			get
			{
				if (mMux == null)
				{
					mMux = new CQuantityColumn(new DGetCellValue<Quantity>(GetMux), new DSetCellValue<Quantity>(SetMux));
				}
				return mMux;
			}
		}

		[Descriptor]
		public IQuantityColumn Muy
		{
			get
			{
				if (mMuy == null)
				{
					mMuy = new CQuantityColumn(new DGetCellValue<Quantity>(GetMuy), new DSetCellValue<Quantity>(SetMuy));
				}
				return mMuy;
			}
		}

		[Descriptor]
		public IQuantityColumn Muz
		{
			get
			{
				if (mMuz == null)
				{
					mMuz = new CQuantityColumn(new DGetCellValue<Quantity>(GetMuz), new DSetCellValue<Quantity>(SetMuz));
				}
				return mMuz;
			}
		}

		#endregion

		#region IDataTable Members

		int IDataTable.ColumnCount
		{
			// Seven is Description plus the six quantities, and it must match cases 0 to 6 of the
			// indexer below.
			get { return 7; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				// Each call builds a new DataColumm over the cached column, all under the group
				// caption Load; any other index, negative ones included, gives null.
				switch (Index)
				{
					case 0:
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("Pux", "Load", EColumnDataType.Quantity, Pux);
					case 2:
						return new DataColumm<IQuantityColumn>("Puy", "Load", EColumnDataType.Quantity, Puy);
					case 3:
						return new DataColumm<IQuantityColumn>("Puz", "Load", EColumnDataType.Quantity, Puz);
					case 4:
						return new DataColumm<IQuantityColumn>("Mux", "Load", EColumnDataType.Quantity, Mux);
					case 5:
						return new DataColumm<IQuantityColumn>("Muy", "Load", EColumnDataType.Quantity, Muy);
					case 6:
						return new DataColumm<IQuantityColumn>("Muz", "Load", EColumnDataType.Quantity, Muz);
					default:
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// Each stays null until its property is first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mPux;
		private IQuantityColumn mPuy;
		private IQuantityColumn mPuz;
		private IQuantityColumn mMux;
		private IQuantityColumn mMuy;
		private IQuantityColumn mMuz;
	}

	/// <summary>
	/// One load case; the constructor does not set Description, so it is null on a new row.
	/// </summary>
	[Serializable]
	public class WeldGroupLoadRecord : IWeldGroupLoadRecord
	{
		public string Description { get; set; }

		public Quantity Pux { get; set; }

		public Quantity Puy { get; set; }

		public Quantity Puz { get; set; }

		public Quantity Mux { get; set; }

		public Quantity Muy { get; set; }

		public Quantity Muz { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public WeldGroupLoadRecord()
		{
			Pux = (0.0).FromDataType(DataType.Load);
			Puy = (0.0).FromDataType(DataType.Load);
			Puz = (0.0).FromDataType(DataType.Load);
			// Moments use DataType.LoadMoment, while the three forces above use DataType.Load.
			Mux = (0.0).FromDataType(DataType.LoadMoment);
			Muy = (0.0).FromDataType(DataType.LoadMoment);
			Muz = (0.0).FromDataType(DataType.LoadMoment);
		}
	}
}
