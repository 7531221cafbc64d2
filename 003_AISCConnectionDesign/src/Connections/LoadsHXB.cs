/*
 * Holds a spreadsheet-style table of horizontal X-brace gusset loads, one row per load with a
 * description, four brace axial forces and an integer load type. Each row is a LoadsHXBRecord.
 * Every field is reached through a private get/set pair passed as delegates to a column object
 * that is built on first use. The six fields are listed in the record, CreateDescriptor,
 * CopyDataTo, the column properties and the report indexer. A change to one list must be made in
 * all of them, and ColumnCount must follow the indexer.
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
	/// Table of horizontal X-brace gusset loads: the axial force of up to four braces.
	/// </summary>
	public class LoadsHXB : SpreadSheetData<ILoadsHXBRecord>, ILoadsHXB, IDataTable
	{
		public LoadsHXB(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the concrete record type for this table's rows, with all four brace forces
		/// starting at typed zeros.
		/// </summary>
		protected override ILoadsHXBRecord CreateRecord()
		{
			return new LoadsHXBRecord();
		}

		#region [Spreadsheet access methods]

		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		/// <summary>
		/// Each private get/set pair forwards to one field of the record at the given row; the
		/// column properties below build their column objects from these delegates.
		/// </summary>
		private Quantity GetBrace1Axial(int Row)
		{
			return this[Row].Brace1Axial;
		}

		private void SetBrace1Axial(int Row, Quantity Value)
		{
			this[Row].Brace1Axial = Value;
		}

		private Quantity GetBrace2Axial(int Row)
		{
			return this[Row].Brace2Axial;
		}

		private void SetBrace2Axial(int Row, Quantity Value)
		{
			this[Row].Brace2Axial = Value;
		}

		private Quantity GetBrace3Axial(int Row)
		{
			return this[Row].Brace3Axial;
		}

		private void SetBrace3Axial(int Row, Quantity Value)
		{
			this[Row].Brace3Axial = Value;
		}

		private Quantity GetBrace4Axial(int Row)
		{
			return this[Row].Brace4Axial;
		}

		private void SetBrace4Axial(int Row, Quantity Value)
		{
			this[Row].Brace4Axial = Value;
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
		/// Builds a new transporter over this table for each save. The argument order is Name,
		/// Data, the reverse of ReadFromRepository.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsHXBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsHXBRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Loads rows from the named repository table through a transporter built for this call.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsHXBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsHXBRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Declares six stored columns whose names and order match the record's properties;
		/// LoadType is persisted but is not among the report columns.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace2Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace3Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace4Axial", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clears the target, then appends one row per source row and copies all six fields in
		/// order, so the target ends with exactly this table's rows.
		/// </summary>
		public void CopyDataTo(LoadsHXB target)
		{
			target.Clear();
			foreach (ILoadsHXBRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Brace1Axial = record.Brace1Axial;
				target[row].Brace2Axial = record.Brace2Axial;
				target[row].Brace3Axial = record.Brace3Axial;
				target[row].Brace4Axial = record.Brace4Axial;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsHXB Members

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
		public IQuantityColumn Brace1Axial
		{
			get
			{
				// Created on first access and cached in mBrace1Axial; each column property below
				// follows the same pattern.
				if (mBrace1Axial == null)
				{
					mBrace1Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace1Axial), new DSetCellValue<Quantity>(SetBrace1Axial));
				}
				return mBrace1Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace2Axial
		{
			get
			{
				if (mBrace2Axial == null)
				{
					mBrace2Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace2Axial), new DSetCellValue<Quantity>(SetBrace2Axial));
				}
				return mBrace2Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace3Axial
		{
			get
			{
				if (mBrace3Axial == null)
				{
					mBrace3Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace3Axial), new DSetCellValue<Quantity>(SetBrace3Axial));
				}
				return mBrace3Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace4Axial
		{
			get
			{
				if (mBrace4Axial == null)
				{
					mBrace4Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace4Axial), new DSetCellValue<Quantity>(SetBrace4Axial));
				}
				return mBrace4Axial;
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
			get { return 5; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Maps indexes 0 to 4 to the description and Brace1Axial to Brace4Axial; for example,
		/// index 2 returns Brace2Axial. ColumnCount 5 covers exactly these cases.
		/// </summary>
		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					case 0:
						// Only the description carries the header label Load; the brace columns
						// pass an empty string.
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("Brace1Axial", "", EColumnDataType.Quantity, Brace1Axial);
					case 2:
						return new DataColumm<IQuantityColumn>("Brace2Axial", "", EColumnDataType.Quantity, Brace2Axial);
					case 3:
						return new DataColumm<IQuantityColumn>("Brace3Axial", "", EColumnDataType.Quantity, Brace3Axial);
					case 4:
						return new DataColumm<IQuantityColumn>("Brace4Axial", "", EColumnDataType.Quantity, Brace4Axial);
					default:
						// Indexes outside 0 to 4, including LoadType's would-be slot, return null
						// rather than throwing.
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// Each cache stays null until its property is first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mBrace1Axial;
		private IQuantityColumn mBrace2Axial;
		private IQuantityColumn mBrace3Axial;
		private IQuantityColumn mBrace4Axial;
		private IIntColumn mLoadType;
	}

	[Serializable]
	public class LoadsHXBRecord : ILoadsHXBRecord
	{
		public string Description { get; set; }

		public Quantity Brace1Axial { get; set; }

		public Quantity Brace2Axial { get; set; }

		public Quantity Brace3Axial { get; set; }

		public Quantity Brace4Axial { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsHXBRecord()
		{
			// All four brace forces use DataType.Qdouble, so a new row reads as zero rather than
			// null; Description stays null and LoadType 0.
			Brace1Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace2Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace3Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace4Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
