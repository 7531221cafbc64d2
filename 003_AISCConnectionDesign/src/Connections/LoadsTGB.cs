/*
 * Holds one row per load of truss gusset forces and exposes those rows in three ways: as typed
 * records, as per-column view objects and as an indexed report table. The SpreadSheetData base
 * owns the rows. Each private Get/Set pair reads or writes one field of one row by index, and each
 * public column property wraps such a pair in a cached column object, so edits made through a
 * column land directly in the row records. CreateDescriptor declares the stored column layout, the
 * repository methods move rows in and out through a transporter bound to this instance, and
 * CopyDataTo replaces another table's rows with this one's.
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
	/// Table of truss gusset loads: axial, moment and shear on each chord side and the axial force of up to six branches.
	/// </summary>
	public class LoadsTGB : SpreadSheetData<ILoadsTGBRecord>, ILoadsTGB, IDataTable
	{
		/// <summary>
		/// The name goes straight to the base class; none of the column objects are built here,
		/// each one is created on the first read of its property.
		/// </summary>
		public LoadsTGB(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the concrete record type for this table's rows, so every new row is a
		/// LoadsTGBRecord whose twelve quantities start at zero with a force or moment data type.
		/// </summary>
		protected override ILoadsTGBRecord CreateRecord()
		{
			return new LoadsTGBRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Row is used as given, with no range check in this class. These methods are the targets
		/// of the column delegates, so a cell read through a column always returns the record's
		/// current value.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		/// <summary>
		/// The chord accessors come in right and left groups of axial, moment and shear; only the
		/// two moment fields get a moment data type in a new record.
		/// </summary>
		private Quantity GetRightChordAxial(int Row)
		{
			return this[Row].RightChordAxial;
		}

		private void SetRightChordAxial(int Row, Quantity Value)
		{
			this[Row].RightChordAxial = Value;
		}

		private Quantity GetRightChordMoment(int Row)
		{
			return this[Row].RightChordMoment;
		}

		private void SetRightChordMoment(int Row, Quantity Value)
		{
			this[Row].RightChordMoment = Value;
		}

		private Quantity GetRightChordShear(int Row)
		{
			return this[Row].RightChordShear;
		}

		private void SetRightChordShear(int Row, Quantity Value)
		{
			this[Row].RightChordShear = Value;
		}

		private Quantity GetLeftChordAxial(int Row)
		{
			return this[Row].LeftChordAxial;
		}

		private void SetLeftChordAxial(int Row, Quantity Value)
		{
			this[Row].LeftChordAxial = Value;
		}

		private Quantity GetLeftChordMoment(int Row)
		{
			return this[Row].LeftChordMoment;
		}

		private void SetLeftChordMoment(int Row, Quantity Value)
		{
			this[Row].LeftChordMoment = Value;
		}

		private Quantity GetLeftChordShear(int Row)
		{
			return this[Row].LeftChordShear;
		}

		private void SetLeftChordShear(int Row, Quantity Value)
		{
			this[Row].LeftChordShear = Value;
		}

		/// <summary>
		/// Every row carries all six branch axial slots; a slot that is never written keeps the
		/// zero it got in the record constructor.
		/// </summary>
		private Quantity GetBranch1Axial(int Row)
		{
			return this[Row].Branch1Axial;
		}

		private void SetBranch1Axial(int Row, Quantity Value)
		{
			this[Row].Branch1Axial = Value;
		}

		private Quantity GetBranch2Axial(int Row)
		{
			return this[Row].Branch2Axial;
		}

		private void SetBranch2Axial(int Row, Quantity Value)
		{
			this[Row].Branch2Axial = Value;
		}

		private Quantity GetBranch3Axial(int Row)
		{
			return this[Row].Branch3Axial;
		}

		private void SetBranch3Axial(int Row, Quantity Value)
		{
			this[Row].Branch3Axial = Value;
		}

		private Quantity GetBranch4Axial(int Row)
		{
			return this[Row].Branch4Axial;
		}

		private void SetBranch4Axial(int Row, Quantity Value)
		{
			this[Row].Branch4Axial = Value;
		}

		private Quantity GetBranch5Axial(int Row)
		{
			return this[Row].Branch5Axial;
		}

		private void SetBranch5Axial(int Row, Quantity Value)
		{
			this[Row].Branch5Axial = Value;
		}

		private Quantity GetBranch6Axial(int Row)
		{
			return this[Row].Branch6Axial;
		}

		private void SetBranch6Axial(int Row, Quantity Value)
		{
			this[Row].Branch6Axial = Value;
		}

		#endregion [Spreadsheet access methods]

		/// <summary>
		/// A new transporter bound to this table is made on each call, so nothing is kept between
		/// saves. The name comes first here but second in ReadFromRepository.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsTGBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// The parameter order is the reverse of SaveToRepository. Because string and IData are
		/// different types, a call with the arguments swapped fails to compile rather than
		/// misbehaving.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsTGBRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Static, so the layout can be declared without an instance. Columns are added in the same
		/// order as the report indexer and are spelled exactly as the record properties;
		/// Description is a string and all twelve load columns are quantities.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("RightChordAxial", DataValueType.Quantity);
			Descriptor.AddColumn("RightChordMoment", DataValueType.Quantity);
			Descriptor.AddColumn("RightChordShear", DataValueType.Quantity);
			Descriptor.AddColumn("LeftChordAxial", DataValueType.Quantity);
			Descriptor.AddColumn("LeftChordMoment", DataValueType.Quantity);
			Descriptor.AddColumn("LeftChordShear", DataValueType.Quantity);
			Descriptor.AddColumn("Branch1Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch2Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch3Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch4Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch5Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch6Axial", DataValueType.Quantity);
		}

		/// <summary>
		/// Replaces rather than merges: target is cleared first, then one row is appended per
		/// source row in enumeration order, so copying a 3-row source into a 10-row target leaves
		/// exactly 3 rows. A null target throws at Clear before anything is read.
		/// </summary>
		public void CopyDataTo(LoadsTGB target)
		{
			target.Clear();
			foreach (ILoadsTGBRecord record in this)
			{
				// Append returns the new row's index, which is then used to fill every field. A
				// field added to the record must also be copied here, or the copy keeps that
				// field's default.
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].RightChordAxial = record.RightChordAxial;
				target[row].RightChordMoment = record.RightChordMoment;
				target[row].RightChordShear = record.RightChordShear;
				target[row].LeftChordAxial = record.LeftChordAxial;
				target[row].LeftChordMoment = record.LeftChordMoment;
				target[row].LeftChordShear = record.LeftChordShear;
				target[row].Branch1Axial = record.Branch1Axial;
				target[row].Branch2Axial = record.Branch2Axial;
				target[row].Branch3Axial = record.Branch3Axial;
				target[row].Branch4Axial = record.Branch4Axial;
				target[row].Branch5Axial = record.Branch5Axial;
				target[row].Branch6Axial = record.Branch6Axial;
			}
		}

		#region ILoadsTGB Members

		/// <summary>
		/// Built once on first access and cached in mDescription. The column holds delegates to
		/// GetDescription and SetDescription rather than data, so it reads the live rows, not a
		/// snapshot taken at this moment.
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

		/// <summary>
		/// Same lazy pattern as Description: a second read returns the same CQuantityColumn
		/// instance, and both its getter and its setter resolve the row at call time.
		/// </summary>
		[Descriptor]
		public IQuantityColumn RightChordAxial
		{
			get
			{
				if (mRightChordAxial == null)
				{
					mRightChordAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetRightChordAxial), new DSetCellValue<Quantity>(SetRightChordAxial));
				}
				return mRightChordAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn RightChordMoment
		{
			get
			{
				if (mRightChordMoment == null)
				{
					mRightChordMoment = new CQuantityColumn(new DGetCellValue<Quantity>(GetRightChordMoment), new DSetCellValue<Quantity>(SetRightChordMoment));
				}
				return mRightChordMoment;
			}
		}

		[Descriptor]
		public IQuantityColumn RightChordShear
		{
			get
			{
				if (mRightChordShear == null)
				{
					mRightChordShear = new CQuantityColumn(new DGetCellValue<Quantity>(GetRightChordShear), new DSetCellValue<Quantity>(SetRightChordShear));
				}
				return mRightChordShear;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftChordAxial
		{
			get
			{
				if (mLeftChordAxial == null)
				{
					mLeftChordAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftChordAxial), new DSetCellValue<Quantity>(SetLeftChordAxial));
				}
				return mLeftChordAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftChordMoment
		{
			get
			{
				if (mLeftChordMoment == null)
				{
					mLeftChordMoment = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftChordMoment), new DSetCellValue<Quantity>(SetLeftChordMoment));
				}
				return mLeftChordMoment;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftChordShear
		{
			get
			{
				if (mLeftChordShear == null)
				{
					mLeftChordShear = new CQuantityColumn(new DGetCellValue<Quantity>(GetLeftChordShear), new DSetCellValue<Quantity>(SetLeftChordShear));
				}
				return mLeftChordShear;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch1Axial
		{
			get
			{
				if (mBranch1Axial == null)
				{
					mBranch1Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBranch1Axial), new DSetCellValue<Quantity>(SetBranch1Axial));
				}
				return mBranch1Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch2Axial
		{
			get
			{
				if (mBranch2Axial == null)
				{
					mBranch2Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBranch2Axial), new DSetCellValue<Quantity>(SetBranch2Axial));
				}
				return mBranch2Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch3Axial
		{
			get
			{
				if (mBranch3Axial == null)
				{
					mBranch3Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBranch3Axial), new DSetCellValue<Quantity>(SetBranch3Axial));
				}
				return mBranch3Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch4Axial
		{
			get
			{
				if (mBranch4Axial == null)
				{
					mBranch4Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBranch4Axial), new DSetCellValue<Quantity>(SetBranch4Axial));
				}
				return mBranch4Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch5Axial
		{
			get
			{
				if (mBranch5Axial == null)
				{
					mBranch5Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBranch5Axial), new DSetCellValue<Quantity>(SetBranch5Axial));
				}
				return mBranch5Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch6Axial
		{
			get
			{
				if (mBranch6Axial == null)
				{
					mBranch6Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBranch6Axial), new DSetCellValue<Quantity>(SetBranch6Axial));
				}
				return mBranch6Axial;
			}
		}

		#endregion

		#region IDataTable Members

		/// <summary>
		/// 13 = 1 description + 3 right chord + 3 left chord + 6 branch columns, which matches
		/// indexer cases 0 to 12.
		/// </summary>
		int IDataTable.ColumnCount
		{
			// Must match the indexer cases; the load type is not reported.
			get { return 13; }
		}

		/// <summary>
		/// Taken straight from the base collection's Count, so it follows appends and clears with
		/// no extra bookkeeping.
		/// </summary>
		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Each call builds a new DataColumm around the cached column property, so repeated
		/// indexing gives distinct wrappers over the same data. Only column 0 passes a non-empty
		/// second label, "Load".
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
						return new DataColumm<IQuantityColumn>("RightChordAxial", "", EColumnDataType.Quantity, RightChordAxial);
					case 2:
						return new DataColumm<IQuantityColumn>("RightChordMoment", "", EColumnDataType.Quantity, RightChordMoment);
					case 3:
						return new DataColumm<IQuantityColumn>("RightChordShear", "", EColumnDataType.Quantity, RightChordShear);
					case 4:
						return new DataColumm<IQuantityColumn>("LeftChordAxial", "", EColumnDataType.Quantity, LeftChordAxial);
					case 5:
						return new DataColumm<IQuantityColumn>("LeftChordMoment", "", EColumnDataType.Quantity, LeftChordMoment);
					case 6:
						return new DataColumm<IQuantityColumn>("LeftChordShear", "", EColumnDataType.Quantity, LeftChordShear);
					case 7:
						return new DataColumm<IQuantityColumn>("Branch1Axial", "", EColumnDataType.Quantity, Branch1Axial);
					case 8:
						return new DataColumm<IQuantityColumn>("Branch2Axial", "", EColumnDataType.Quantity, Branch2Axial);
					case 9:
						return new DataColumm<IQuantityColumn>("Branch3Axial", "", EColumnDataType.Quantity, Branch3Axial);
					case 10:
						return new DataColumm<IQuantityColumn>("Branch4Axial", "", EColumnDataType.Quantity, Branch4Axial);
					case 11:
						return new DataColumm<IQuantityColumn>("Branch5Axial", "", EColumnDataType.Quantity, Branch5Axial);
					case 12:
						return new DataColumm<IQuantityColumn>("Branch6Axial", "", EColumnDataType.Quantity, Branch6Axial);
					// Any index outside 0 to 12, negatives included, gives null instead of
					// throwing, so callers must stay below ColumnCount.
					default:
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// Cache fields for the lazily built column objects. Each one stays null until its property
		/// is first read, and nothing in this class resets it afterwards.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mRightChordAxial;
		private IQuantityColumn mRightChordMoment;
		private IQuantityColumn mRightChordShear;
		private IQuantityColumn mLeftChordAxial;
		private IQuantityColumn mLeftChordMoment;
		private IQuantityColumn mLeftChordShear;
		private IQuantityColumn mBranch1Axial;
		private IQuantityColumn mBranch2Axial;
		private IQuantityColumn mBranch3Axial;
		private IQuantityColumn mBranch4Axial;
		private IQuantityColumn mBranch5Axial;
		private IQuantityColumn mBranch6Axial;
	}

	/// <summary>
	/// A plain mutable row whose auto-properties are its only state; the table's Get/Set delegates
	/// and CopyDataTo read and write them directly.
	/// </summary>
	[Serializable]
	public class LoadsTGBRecord : ILoadsTGBRecord
	{
		public string Description { get; set; }

		public Quantity RightChordAxial { get; set; }

		public Quantity RightChordMoment { get; set; }

		public Quantity RightChordShear { get; set; }

		public Quantity LeftChordAxial { get; set; }

		public Quantity LeftChordMoment { get; set; }

		public Quantity LeftChordShear { get; set; }

		public Quantity Branch1Axial { get; set; }

		public Quantity Branch2Axial { get; set; }

		public Quantity Branch3Axial { get; set; }

		public Quantity Branch4Axial { get; set; }

		public Quantity Branch5Axial { get; set; }

		public Quantity Branch6Axial { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsTGBRecord()
		{
			// Moments use DataType.QdoubleMoment, while axial and shear forces use
			// DataType.Qdouble. Description is not set here, so it stays null until a caller
			// assigns it.
			RightChordAxial = (0.0).FromDataType(DataType.Qdouble);
			RightChordMoment = (0.0).FromDataType(DataType.QdoubleMoment);
			RightChordShear = (0.0).FromDataType(DataType.Qdouble);
			LeftChordAxial = (0.0).FromDataType(DataType.Qdouble);
			LeftChordMoment = (0.0).FromDataType(DataType.QdoubleMoment);
			LeftChordShear = (0.0).FromDataType(DataType.Qdouble);
			Branch1Axial = (0.0).FromDataType(DataType.Qdouble);
			Branch2Axial = (0.0).FromDataType(DataType.Qdouble);
			Branch3Axial = (0.0).FromDataType(DataType.Qdouble);
			Branch4Axial = (0.0).FromDataType(DataType.Qdouble);
			Branch5Axial = (0.0).FromDataType(DataType.Qdouble);
			Branch6Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
