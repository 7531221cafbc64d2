/*
 * Keeps a named list of load rows, each a LoadsM3AxRecord holding a description, an axial force,
 * an M33 moment and an integer load type. Column objects reach the rows through private per-row
 * get and set methods. A transporter built on demand writes the table to, or reads it from, a
 * repository under a given name, and CreateDescriptor lists the stored columns. The IDataTable
 * members show the same rows as report columns.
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
	/// Table of beam end loads: axial force and moment M33.
	/// </summary>
	public class LoadsM3Ax : SpreadSheetData<ILoadsM3AxRecord>, ILoadsM3Ax, IDataTable
	{
		public LoadsM3Ax(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Sets the row type for this table; each new record comes with zero Axial and M33
		/// quantities already typed.
		/// </summary>
		protected override ILoadsM3AxRecord CreateRecord()
		{
			return new LoadsM3AxRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each get/set pair below reads or writes one field of the record at the given row. The
		/// pairs are bound as delegates into the column objects, so a cell edit made through a
		/// column changes the record itself.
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

		/// <summary>
		/// A fresh transporter wraps this table on each call; Name comes first here but second in
		/// ReadFromRepository.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsM3AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsM3AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Registers four stored columns, LoadType included, under the same names as the record
		/// properties; a new record field needs a line here, a step in CopyDataTo and a column
		/// property.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("M33", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clears the target before copying, so its old rows are dropped, then appends one row per
		/// source row and sets every field, LoadType included; an empty source leaves the target
		/// empty.
		/// </summary>
		public void CopyDataTo(LoadsM3Ax target)
		{
			target.Clear();
			foreach (ILoadsM3AxRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].M33 = record.M33;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsM3Ax Members

		/// <summary>
		/// Created on first read and kept in mDescription, so all callers share one column tied to
		/// this table; the other column properties follow the same pattern.
		/// </summary>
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
			get { return 3; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Builds a new report column around the cached column on every call; index 0, 1 and 2 give
		/// Description, Axial and M33, and any other index, such as 3, gives null.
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
						return new DataColumm<IQuantityColumn>("M33", "", EColumnDataType.Quantity, M33);
					default:
						return null;
				}
			}
		}

		#endregion

		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IQuantityColumn mM33;
		private IIntColumn mLoadType;
	}

	/// <summary>
	/// Only the quantities are set by the constructor, so Description starts null and LoadType
	/// starts at 0.
	/// </summary>
	[Serializable]
	public class LoadsM3AxRecord : ILoadsM3AxRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity M33 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsM3AxRecord()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
			M33 = (0.0).FromDataType(DataType.QdoubleMoment);
		}
	}
}
