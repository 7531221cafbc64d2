/*
 * Keeps a named list of load rows, each a LoadsM3M2AxRecord with a description, an axial force,
 * M22 and M33 moments and an integer load type. Private per-row accessors feed lazily built column
 * objects. SaveToRepository and ReadFromRepository move the whole table through a transporter made
 * for each call, and CopyDataTo replaces another table's rows with these. Through IDataTable the
 * rows appear as four report columns, while LoadType is stored and copied only.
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
	/// Table of beam end loads: axial force, M22 and M33.
	/// </summary>
	public class LoadsM3M2Ax : SpreadSheetData<ILoadsM3M2AxRecord>, ILoadsM3M2Ax, IDataTable
	{
		public LoadsM3M2Ax(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Gives the table its row type, whose constructor zeroes Axial, M22 and M33.
		/// </summary>
		protected override ILoadsM3M2AxRecord CreateRecord()
		{
			return new LoadsM3M2AxRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Row accessors for the column delegates; Row indexes straight into this table, so each
		/// call touches the live record.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetAxial(int Row)
		{
			return this[Row].Axial;
		}

		private void SetAxial(int Row, Quantity Value)
		{
			this[Row].Axial = Value;
		}

		/// <summary>
		/// M22 sits between Axial and M33 here, as it does in CreateDescriptor, CopyDataTo and the
		/// report indexer.
		/// </summary>
		private Quantity GetM22(int Row)
		{
			return this[Row].M22;
		}

		private void SetM22(int Row, Quantity Value)
		{
			this[Row].M22 = Value;
		}

		private Quantity GetM33(int Row)
		{
			return this[Row].M33;
		}

		private void SetM33(int Row, Quantity Value)
		{
			this[Row].M33 = Value;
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

		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Reads the table named Name from Data into this table through a new transporter; the
		/// parameters run Data then Name, the reverse of SaveToRepository.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsM3M2AxRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Five stored columns in the order Description, Axial, M22, M33, LoadType, each named as
		/// the matching record property.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("M22", DataValueType.Quantity);
			Descriptor.AddColumn("M33", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Empties the target, then for each source row appends a target row and copies all five
		/// fields; with three source rows the target ends with exactly three.
		/// </summary>
		public void CopyDataTo(LoadsM3M2Ax target)
		{
			target.Clear();
			foreach (ILoadsM3M2AxRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].M22 = record.M22;
				target[row].M33 = record.M33;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsM3M2Ax Members

		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				if (mDescription == null)
				{
					mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
				}
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn Axial
		{
			get
			{
				if (mAxial == null)
				{
					mAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetAxial), new DSetCellValue<Quantity>(SetAxial));
				}
				return mAxial;
			}
		}

		/// <summary>
		/// Made once and kept in mM22; later reads return the same object, whose delegates call
		/// GetM22 and SetM22 with the row.
		/// </summary>
		[Descriptor]
		public IQuantityColumn M22
		{
			get
			{
				if (mM22 == null)
				{
					mM22 = new CQuantityColumn(new DGetCellValue<Quantity>(GetM22), new DSetCellValue<Quantity>(SetM22));
				}
				return mM22;
			}
		}

		[Descriptor]
		public IQuantityColumn M33
		{
			get
			{
				if (mM33 == null)
				{
					mM33 = new CQuantityColumn(new DGetCellValue<Quantity>(GetM33), new DSetCellValue<Quantity>(SetM33));
				}
				return mM33;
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
			get { return 4; }
		}

		/// <summary>
		/// Counts rows from the base table, so an empty table reports zero rows but still four
		/// columns.
		/// </summary>
		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// A new report column is made on each call; index 2 gives M22 and index 3 gives M33, while
		/// 4 or any negative index gives null.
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
						return new DataColumm<IQuantityColumn>("Axial", "", EColumnDataType.Quantity, Axial);
					case 2:
						return new DataColumm<IQuantityColumn>("M22", "", EColumnDataType.Quantity, M22);
					case 3:
						return new DataColumm<IQuantityColumn>("M33", "", EColumnDataType.Quantity, M33);
					default:
						return null;
				}
			}
		}

		#endregion

		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IQuantityColumn mM22;
		private IQuantityColumn mM33;
		private IIntColumn mLoadType;
	}

	/// <summary>
	/// Description starts null and LoadType at 0; only the three quantities are set in the
	/// constructor.
	/// </summary>
	[Serializable]
	public class LoadsM3M2AxRecord : ILoadsM3M2AxRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity M22 { get; set; }

		public Quantity M33 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsM3M2AxRecord()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
			M22 = (0.0).FromDataType(DataType.QdoubleMoment);
			M33 = (0.0).FromDataType(DataType.QdoubleMoment);
		}
	}
}
