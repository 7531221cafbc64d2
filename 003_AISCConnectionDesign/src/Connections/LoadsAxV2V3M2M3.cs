/*
 * Keeps a named list of column base load rows and exposes it three ways: as typed columns for
 * editing, as an IDataTable for reports, and through repository save and read. Each column
 * property wraps a private Get/Set pair that indexes this[Row] whenever it is called, so the
 * column touches the record then stored at that row. Rows are LoadsAxV2V3M2M3Record objects that
 * start with zeroed quantities. A field added to the record has to appear in its own Get/Set pair,
 * column property, CreateDescriptor entry, CopyDataTo line and, if it is to be reported, the
 * indexer.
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
	/// Table of column base loads: column axial, V2, V3, M22 and M33.
	/// </summary>
	public class LoadsAxV2V3M2M3 : SpreadSheetData<ILoadsAxV2V3M2M3Record>, ILoadsAxV2V3M2M3, IDataTable
	{
		/// <summary>
		/// Only passes Name to the base table; no column object is built here, since each one is
		/// created on first access.
		/// </summary>
		public LoadsAxV2V3M2M3(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Returns a fresh record whose five quantities already hold typed zeros, while Description
		/// is still null.
		/// </summary>
		protected override ILoadsAxV2V3M2M3Record CreateRecord()
		{
			return new LoadsAxV2V3M2M3Record();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each Get/Set pair below is the delegate target for one column property and reads or
		/// writes a single field of the record at Row, with no conversion or checking of its own.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetColAxial(int Row)
		{
			return this[Row].ColAxial;
		}

		private void SetColAxial(int Row, Quantity Value)
		{
			this[Row].ColAxial = Value;
		}

		private Quantity GetColV2(int Row)
		{
			return this[Row].ColV2;
		}

		private void SetColV2(int Row, Quantity Value)
		{
			this[Row].ColV2 = Value;
		}

		private Quantity GetColV3(int Row)
		{
			return this[Row].ColV3;
		}

		private void SetColV3(int Row, Quantity Value)
		{
			this[Row].ColV3 = Value;
		}

		private Quantity GetColM22(int Row)
		{
			return this[Row].ColM22;
		}

		private void SetColM22(int Row, Quantity Value)
		{
			this[Row].ColM22 = Value;
		}

		private Quantity GetColM33(int Row)
		{
			return this[Row].ColM33;
		}

		private void SetColM33(int Row, Quantity Value)
		{
			this[Row].ColM33 = Value;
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
		/// Builds a new transporter over this table on every call and has it write under Name into
		/// Data; the parameter order is the reverse of ReadFromRepository's.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record> Transporter = new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Reads the table stored under Name in Data back into this table through a new
		/// transporter; here Data comes first and Name second.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record> Transporter = new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Static, so the schema needs no instance. The names match the record properties in the
		/// same order. LoadType is stored as Int, and every force and moment as a plain Quantity
		/// whose Qdouble or QdoubleMoment type is not recorded here.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
			Descriptor.AddColumn("ColV2", DataValueType.Quantity);
			Descriptor.AddColumn("ColV3", DataValueType.Quantity);
			Descriptor.AddColumn("ColM22", DataValueType.Quantity);
			Descriptor.AddColumn("ColM33", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Replaces the target's rows with copies of this table's field values. Clear runs first
		/// and one row is appended per record, so copying a 3-row table into a 5-row target leaves
		/// 3 rows. All seven fields are copied, LoadType included. A null target throws
		/// NullReferenceException at Clear.
		/// </summary>
		public void CopyDataTo(LoadsAxV2V3M2M3 target)
		{
			target.Clear();
			foreach (ILoadsAxV2V3M2M3Record record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].ColAxial = record.ColAxial;
				target[row].ColV2 = record.ColV2;
				target[row].ColV3 = record.ColV3;
				target[row].ColM22 = record.ColM22;
				target[row].ColM33 = record.ColM33;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsAxV2V3M2M3 Members

		/// <summary>
		/// Each column property builds its column on first read and caches it in the matching
		/// m-field, so later reads return the same object.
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
		public IQuantityColumn ColAxial
		{
			get
			{
				if (mColAxial == null)
				{
					mColAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetColAxial), new DSetCellValue<Quantity>(SetColAxial));
				}
				return mColAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn ColV2
		{
			get
			{
				if (mColV2 == null)
				{
					mColV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColV2), new DSetCellValue<Quantity>(SetColV2));
				}
				return mColV2;
			}
		}

		[Descriptor]
		public IQuantityColumn ColV3
		{
			get
			{
				if (mColV3 == null)
				{
					mColV3 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColV3), new DSetCellValue<Quantity>(SetColV3));
				}
				return mColV3;
			}
		}

		[Descriptor]
		public IQuantityColumn ColM22
		{
			get
			{
				if (mColM22 == null)
				{
					mColM22 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColM22), new DSetCellValue<Quantity>(SetColM22));
				}
				return mColM22;
			}
		}

		[Descriptor]
		public IQuantityColumn ColM33
		{
			get
			{
				if (mColM33 == null)
				{
					mColM33 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColM33), new DSetCellValue<Quantity>(SetColM33));
				}
				return mColM33;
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
			get { return 6; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Maps a report column index to a new DataColumm around the cached column. Index 0 is
		/// Description, headed Load, and 1 to 5 are the five loads in descriptor order, so Index 3
		/// yields ColV3. Any other index, negative or 6 and above, returns null.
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
						return new DataColumm<IQuantityColumn>("ColAxial", "", EColumnDataType.Quantity, ColAxial);
					case 2:
						return new DataColumm<IQuantityColumn>("ColV2", "", EColumnDataType.Quantity, ColV2);
					case 3:
						return new DataColumm<IQuantityColumn>("ColV3", "", EColumnDataType.Quantity, ColV3);
					case 4:
						return new DataColumm<IQuantityColumn>("ColM22", "", EColumnDataType.Quantity, ColM22);
					case 5:
						return new DataColumm<IQuantityColumn>("ColM33", "", EColumnDataType.Quantity, ColM33);
					default:
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// Column caches, null until the matching property is first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mColAxial;
		private IQuantityColumn mColV2;
		private IQuantityColumn mColV3;
		private IQuantityColumn mColM22;
		private IQuantityColumn mColM33;
		private IIntColumn mLoadType;
	}

	/// <summary>
	/// Row data marked Serializable; the table's Set methods change these properties in place on
	/// the stored record.
	/// </summary>
	[Serializable]
	public class LoadsAxV2V3M2M3Record : ILoadsAxV2V3M2M3Record
	{
		public string Description { get; set; }

		public Quantity ColAxial { get; set; }

		public Quantity ColV2 { get; set; }

		public Quantity ColV3 { get; set; }

		public Quantity ColM22 { get; set; }

		public Quantity ColM33 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsAxV2V3M2M3Record()
		{
			// Forces take Qdouble and the two moments QdoubleMoment. Description is left null and
			// LoadType at 0.
			ColAxial = (0.0).FromDataType(DataType.Qdouble);
			ColV2 = (0.0).FromDataType(DataType.Qdouble);
			ColV3 = (0.0).FromDataType(DataType.Qdouble);
			ColM22 = (0.0).FromDataType(DataType.QdoubleMoment);
			ColM33 = (0.0).FromDataType(DataType.QdoubleMoment);
		}
	}
}
