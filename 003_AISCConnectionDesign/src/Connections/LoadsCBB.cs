/*
 * Holds named rows of gusset loads where two beams and braces meet a column. Each row has a right
 * beam axial, V2 and M33, a left beam axial, V2 and LeftBeamM3, a column axial and ColV2, and four
 * brace axial forces. The rows are served as editable columns, as a 13-column report table, and
 * through repository save and read. Each column property lazily wraps a private Get/Set pair that
 * indexes this[Row] when called. Rows are LoadsCBBRecord objects created with zeroed typed
 * quantities. The field list is repeated in the record, CreateDescriptor, CopyDataTo and the
 * report indexer, and these must be changed together.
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
	/// Table of gusset loads at a column with two beams and braces: right and left beam loads, column axial and V2, four brace axial forces.
	/// </summary>
	public class LoadsCBB : SpreadSheetData<ILoadsCBBRecord>, ILoadsCBB, IDataTable
	{
		/// <summary>
		/// Passes Name to the base table; column objects are not created until first read.
		/// </summary>
		public LoadsCBB(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Returns a new LoadsCBBRecord whose twelve quantities already hold typed zeros, so a
		/// newly created row has load values rather than null ones.
		/// </summary>
		protected override ILoadsCBBRecord CreateRecord()
		{
			return new LoadsCBBRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each Get/Set pair here is handed to one column property as its cell delegates and reads
		/// or writes one field of the record at Row, without conversion or range checks of its own.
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

		private Quantity GetLeftBeamV2(int Row)
		{
			return this[Row].LeftBeamV2;
		}

		private void SetLeftBeamV2(int Row, Quantity Value)
		{
			this[Row].LeftBeamV2 = Value;
		}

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
		/// A new transporter is created per call and told to write under Name into Data; note the
		/// Name-then-Data order, which ReadFromRepository reverses.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsCBBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Reads the table stored as Name in Data back into this table through a fresh transporter.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsCBBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Lists the fourteen stored columns in the record's property order: Description as String,
		/// the twelve loads as plain Quantity, and LoadType as Int. Whether a load is a force or a
		/// moment is fixed only by the record constructor.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("V2", DataValueType.Quantity);
			Descriptor.AddColumn("M33", DataValueType.Quantity);
			Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
			Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
			Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
			Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
			Descriptor.AddColumn("ColV2", DataValueType.Quantity);
			Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace2Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace3Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace4Axial", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clears the target, then appends one row per source record and copies all fourteen
		/// fields, so a 4-row table copied into a 10-row target leaves exactly 4 rows. LoadType is
		/// copied even though the report table omits it. An empty source leaves the target empty,
		/// and a null target throws NullReferenceException at Clear.
		/// </summary>
		public void CopyDataTo(LoadsCBB target)
		{
			target.Clear();
			foreach (ILoadsCBBRecord record in this)
			{
				// Append returns the new row's index, which every assignment below uses to reach
				// that row.
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].V2 = record.V2;
				target[row].M33 = record.M33;
				target[row].LeftBeamAxial = record.LeftBeamAxial;
				target[row].LeftBeamV2 = record.LeftBeamV2;
				target[row].LeftBeamM3 = record.LeftBeamM3;
				target[row].ColAxial = record.ColAxial;
				target[row].ColV2 = record.ColV2;
				target[row].Brace1Axial = record.Brace1Axial;
				target[row].Brace2Axial = record.Brace2Axial;
				target[row].Brace3Axial = record.Brace3Axial;
				target[row].Brace4Axial = record.Brace4Axial;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsCBB Members

		/// <summary>
		/// Each column property builds its column on the first read, caches it in the matching
		/// m-field, and returns that same object on later reads.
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
		public IQuantityColumn LeftBeamV2
		{
			get
			{
				if (mLeftBeamV2 == null)
				{
					mLeftBeamV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftBeamV2), new DSetCellValue<Quantity>(SetLeftBeamV2));
				}
				return mLeftBeamV2;
			}
		}

		/// <summary>
		/// The left beam moment is named LeftBeamM3 rather than M33, and that name is used the same
		/// way in the descriptor, copy and report code.
		/// </summary>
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

		[Descriptor]
		public IQuantityColumn Brace1Axial
		{
			get
			{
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

		/// <summary>
		/// LoadType gets an editable int column like the loads, though the report indexer has no
		/// case for it.
		/// </summary>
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
			get { return 13; }
		}

		/// <summary>
		/// Report rows equal the base table's Count.
		/// </summary>
		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Builds a new DataColumm around the cached column for each request. Index 0 is
		/// Description headed Load, 1 to 3 are the right beam loads, 4 to 6 the left beam loads, 7
		/// and 8 the column loads, and 9 to 12 the braces, so Index 9 gives Brace1Axial. Any index
		/// below 0 or above 12 returns null.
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
						return new DataColumm<IQuantityColumn>("LeftBeamV2", "", EColumnDataType.Quantity, LeftBeamV2);
					case 6:
						return new DataColumm<IQuantityColumn>("LeftBeamM3", "", EColumnDataType.Quantity, LeftBeamM3);
					case 7:
						return new DataColumm<IQuantityColumn>("ColAxial", "", EColumnDataType.Quantity, ColAxial);
					case 8:
						return new DataColumm<IQuantityColumn>("ColV2", "", EColumnDataType.Quantity, ColV2);
					case 9:
						return new DataColumm<IQuantityColumn>("Brace1Axial", "", EColumnDataType.Quantity, Brace1Axial);
					case 10:
						return new DataColumm<IQuantityColumn>("Brace2Axial", "", EColumnDataType.Quantity, Brace2Axial);
					case 11:
						return new DataColumm<IQuantityColumn>("Brace3Axial", "", EColumnDataType.Quantity, Brace3Axial);
					case 12:
						return new DataColumm<IQuantityColumn>("Brace4Axial", "", EColumnDataType.Quantity, Brace4Axial);
					default:
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// Column caches, one per column property, each null until its first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IQuantityColumn mV2;
		private IQuantityColumn mM33;
		private IQuantityColumn mLeftBeamAxial;
		private IQuantityColumn mLeftBeamV2;
		private IQuantityColumn mLeftBeamM3;
		private IQuantityColumn mColAxial;
		private IQuantityColumn mColV2;
		private IQuantityColumn mBrace1Axial;
		private IQuantityColumn mBrace2Axial;
		private IQuantityColumn mBrace3Axial;
		private IQuantityColumn mBrace4Axial;
		private IIntColumn mLoadType;
	}

	/// <summary>
	/// Serializable row holder; the table's Set methods overwrite these properties on the stored
	/// instance.
	/// </summary>
	[Serializable]
	public class LoadsCBBRecord : ILoadsCBBRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity V2 { get; set; }

		public Quantity M33 { get; set; }

		public Quantity LeftBeamAxial { get; set; }

		public Quantity LeftBeamV2 { get; set; }

		public Quantity LeftBeamM3 { get; set; }

		public Quantity ColAxial { get; set; }

		public Quantity ColV2 { get; set; }

		public Quantity Brace1Axial { get; set; }

		public Quantity Brace2Axial { get; set; }

		public Quantity Brace3Axial { get; set; }

		public Quantity Brace4Axial { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsCBBRecord()
		{
			// M33 and LeftBeamM3 are typed as moments and the other ten loads as forces, so every
			// quantity starts as zero of its own type. Description stays null and LoadType 0.
			Axial = (0.0).FromDataType(DataType.Qdouble);
			V2 = (0.0).FromDataType(DataType.Qdouble);
			M33 = (0.0).FromDataType(DataType.QdoubleMoment);
			LeftBeamAxial = (0.0).FromDataType(DataType.Qdouble);
			LeftBeamV2 = (0.0).FromDataType(DataType.Qdouble);
			LeftBeamM3 = (0.0).FromDataType(DataType.QdoubleMoment);
			ColAxial = (0.0).FromDataType(DataType.Qdouble);
			ColV2 = (0.0).FromDataType(DataType.Qdouble);
			Brace1Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace2Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace3Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace4Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
