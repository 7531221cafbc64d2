/*
 * Keeps a named list of load rows, each a LoadsStiffenerEKneeRecord with a description, axial, V2
 * and M33 values, left beam axial and M3 values, column axial, V2 and M33 values, and an integer
 * load type. Private per-row accessors back lazily built column objects, and a transporter made
 * per call saves or loads the table. CopyDataTo replaces another table's rows with these. Through
 * IDataTable only eight columns are reported, so LeftBeamM3, though stored and copied, has no
 * report index.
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
	/// Table of knee end plate loads: beam axial, V2 and M33, left beam axial, column axial, V2 and M33.
	/// </summary>
	public class LoadsStiffenerEKnee : SpreadSheetData<ILoadsStiffenerEKneeRecord>, ILoadsStiffenerEKnee, IDataTable
	{
		public LoadsStiffenerEKnee(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the knee record as the row type; its constructor zeroes all eight quantities.
		/// </summary>
		protected override ILoadsStiffenerEKneeRecord CreateRecord()
		{
			return new LoadsStiffenerEKneeRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each accessor pair below works on one field of the record at Row and becomes a delegate
		/// in the matching column, so a column edit writes the live record.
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

		private Quantity GetV2(int Row)
		{
			return this[Row].V2;
		}

		private void SetV2(int Row, Quantity Value)
		{
			this[Row].V2 = Value;
		}

		private Quantity GetM33(int Row)
		{
			return this[Row].M33;
		}

		private void SetM33(int Row, Quantity Value)
		{
			this[Row].M33 = Value;
		}

		private Quantity GetLeftBeamAxial(int Row)
		{
			return this[Row].LeftBeamAxial;
		}

		private void SetLeftBeamAxial(int Row, Quantity Value)
		{
			this[Row].LeftBeamAxial = Value;
		}

		/// <summary>
		/// LeftBeamM3 has accessors and a column like the other fields, even though the report
		/// indexer gives it no index.
		/// </summary>
		private Quantity GetLeftBeamM3(int Row)
		{
			return this[Row].LeftBeamM3;
		}

		private void SetLeftBeamM3(int Row, Quantity Value)
		{
			this[Row].LeftBeamM3 = Value;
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

		/// <summary>
		/// ColM33 is the field this table has beyond LoadsStiffenerE, with its own accessor pair,
		/// descriptor line, copy step and report index.
		/// </summary>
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
		/// A new transporter around this table writes every row to the repository table Name.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsStiffenerEKneeRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerEKneeRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Parameters run Data then Name, opposite to SaveToRepository; a new transporter reads
		/// table Name into this table.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsStiffenerEKneeRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerEKneeRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Ten stored columns named as the record properties; LeftBeamM3 and LoadType are both
		/// listed here although neither is reported.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("V2", DataValueType.Quantity);
			Descriptor.AddColumn("M33", DataValueType.Quantity);
			Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
			Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
			Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
			Descriptor.AddColumn("ColV2", DataValueType.Quantity);
			Descriptor.AddColumn("ColM33", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clears the target, then appends one row per source row and copies all ten fields; the
		/// target ends with exactly as many rows as this table.
		/// </summary>
		public void CopyDataTo(LoadsStiffenerEKnee target)
		{
			target.Clear();
			foreach (ILoadsStiffenerEKneeRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].V2 = record.V2;
				target[row].M33 = record.M33;
				target[row].LeftBeamAxial = record.LeftBeamAxial;
				target[row].LeftBeamM3 = record.LeftBeamM3;
				target[row].ColAxial = record.ColAxial;
				target[row].ColV2 = record.ColV2;
				target[row].ColM33 = record.ColM33;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsStiffenerEKnee Members

		/// <summary>
		/// Created on the first read and cached; every column property here shares this lazy
		/// pattern.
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
		public IQuantityColumn LeftBeamAxial
		{
			get
			{
				if (mLeftBeamAxial == null)
				{
					mLeftBeamAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftBeamAxial), new DSetCellValue<Quantity>(SetLeftBeamAxial));
				}
				return mLeftBeamAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftBeamM3
		{
			get
			{
				if (mLeftBeamM3 == null)
				{
					mLeftBeamM3 = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftBeamM3), new DSetCellValue<Quantity>(SetLeftBeamM3));
				}
				return mLeftBeamM3;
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

		/// <summary>
		/// Cached in mColM33 and bound to GetColM33 and SetColM33; the report indexer returns it at
		/// index 7.
		/// </summary>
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
			get { return 8; }
		}

		/// <summary>
		/// Rows come from the base Count, so with two load rows the report has 2 rows of 8 columns.
		/// </summary>
		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Index 0 to 7 give Description, Axial, V2, M33, LeftBeamAxial, ColAxial, ColV2 and
		/// ColM33, so index 5 is ColAxial, not LeftBeamM3. Any other index gives null, and each
		/// call builds a new report column around the cached one.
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
						return new DataColumm<IQuantityColumn>("V2", "", EColumnDataType.Quantity, V2);
					case 3:
						return new DataColumm<IQuantityColumn>("M33", "", EColumnDataType.Quantity, M33);
					case 4:
						return new DataColumm<IQuantityColumn>("LeftBeamAxial", "", EColumnDataType.Quantity, LeftBeamAxial);
					case 5:
						return new DataColumm<IQuantityColumn>("ColAxial", "", EColumnDataType.Quantity, ColAxial);
					case 6:
						return new DataColumm<IQuantityColumn>("ColV2", "", EColumnDataType.Quantity, ColV2);
					case 7:
						return new DataColumm<IQuantityColumn>("ColM33", "", EColumnDataType.Quantity, ColM33);
					default:
						return null;
				}
			}
		}

		#endregion

		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IQuantityColumn mV2;
		private IQuantityColumn mM33;
		private IQuantityColumn mLeftBeamAxial;
		private IQuantityColumn mLeftBeamM3;
		private IQuantityColumn mColAxial;
		private IQuantityColumn mColV2;
		private IQuantityColumn mColM33;
		private IIntColumn mLoadType;
	}

	/// <summary>
	/// Only the quantities are set in the constructor, so Description starts null and LoadType
	/// starts at 0.
	/// </summary>
	[Serializable]
	public class LoadsStiffenerEKneeRecord : ILoadsStiffenerEKneeRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity V2 { get; set; }

		public Quantity M33 { get; set; }

		public Quantity LeftBeamAxial { get; set; }

		public Quantity LeftBeamM3 { get; set; }

		public Quantity ColAxial { get; set; }

		public Quantity ColV2 { get; set; }

		public Quantity ColM33 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsStiffenerEKneeRecord()
		{
			// M33, LeftBeamM3 and ColM33 take QdoubleMoment; the other five quantities take
			// Qdouble.
			Axial = (0.0).FromDataType(DataType.Qdouble);
			V2 = (0.0).FromDataType(DataType.Qdouble);
			M33 = (0.0).FromDataType(DataType.QdoubleMoment);
			LeftBeamAxial = (0.0).FromDataType(DataType.Qdouble);
			LeftBeamM3 = (0.0).FromDataType(DataType.QdoubleMoment);
			ColAxial = (0.0).FromDataType(DataType.Qdouble);
			ColV2 = (0.0).FromDataType(DataType.Qdouble);
			ColM33 = (0.0).FromDataType(DataType.QdoubleMoment);
		}
	}
}
