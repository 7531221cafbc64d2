/*
 * Holds a table of load cases for a chord-and-branch connection, with one record per row. Each row
 * has a text description; axial force, moment and shear for the right and left chord; axial force
 * plus in-plane and out-of-plane moment for each of six branches; vertical and horizontal
 * point-load components; and an integer load type. Each public column property lazily wraps a pair
 * of per-row getter and setter methods that read and write the record at that row, so the columns
 * always work on the live records. CreateDescriptor declares the same 28 fields by name and type,
 * and the repository methods hand the whole table to a transporter. The explicit IDataTable
 * members expose the columns by index with report headings. The column properties, the descriptor
 * list, CopyDataTo and the IDataTable switch each spell out the same 28 fields in the same order,
 * so a new field has to be added to each of them to keep them in step.
 */
using System;
using System.ComponentModel;

using General.Core;
using General.DataRepository;

using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Rows of type ILoadsChordBranchesRecord live in the SpreadSheetData base, which this class
	/// reads through this[Row] and enumerates in CopyDataTo. On top of that storage the class adds
	/// typed column views, repository transfer, a schema descriptor and the report-table interface.
	/// </summary>
	public class LoadsChordBranches : SpreadSheetData<ILoadsChordBranchesRecord>, ILoadsChordBranches, IDataTable
	{
		/// <summary>
		/// The name goes straight to the base constructor; no columns are built here, since each
		/// column object is created on first access to its property.
		/// </summary>
		public LoadsChordBranches(string Name) : base(Name) { }
		/// <summary>
		/// Supplies a new LoadsChordBranchesRecord whenever the base class asks for a record, so
		/// rows created through the base start with the record's own default values.
		/// </summary>
		protected override ILoadsChordBranchesRecord CreateRecord()
		{
			return new LoadsChordBranchesRecord();
		}

		#region Column implementations
		/// <summary>
		/// Every field follows the same pattern: a private getter and setter keyed by row index, a
		/// cached column field, and a property that builds the column from the two methods. The
		/// methods look up this[Row] on every call, so an out-of-range Row fails in the base
		/// indexer rather than here, and the column never holds values of its own.
		/// </summary>
		private string GetDescription(int Row) { return this[Row].Description; }
		private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
		/// <summary>
		/// Stays null until the Description property is first read; after that the same column
		/// object is returned every time.
		/// </summary>
		private IStringColumn mDescription;
		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				// The column receives delegates to the two methods above, not values, so rows that
				// are appended, cleared or read from the repository later are seen through the
				// existing column without rebuilding it.
				if (mDescription == null) { mDescription = new CStringColumn(GetDescription, SetDescription); }
				return mDescription;
			}
		}
		/// <summary>
		/// Right-chord forces are axial, moment and shear, each a Quantity column built the same
		/// way as Description. In the report table they appear as Axial, M33 and V2 under the Right
		/// chord heading, at indexes 1 to 3.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetRightChordAxial(int Row) { return this[Row].RightChordAxial; }
		private void SetRightChordAxial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].RightChordAxial = Value; }
		private IQuantityColumn mRightChordAxial;
		[Descriptor]
		public IQuantityColumn RightChordAxial
		{
			get
			{
				if (mRightChordAxial == null) { mRightChordAxial = new CQuantityColumn(GetRightChordAxial, SetRightChordAxial); }
				return mRightChordAxial;
			}
		}
		private Bentley.Structural.Units.Quantity GetRightChordMoment(int Row) { return this[Row].RightChordMoment; }
		private void SetRightChordMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].RightChordMoment = Value; }
		private IQuantityColumn mRightChordMoment;
		[Descriptor]
		public IQuantityColumn RightChordMoment
		{
			get
			{
				if (mRightChordMoment == null) { mRightChordMoment = new CQuantityColumn(GetRightChordMoment, SetRightChordMoment); }
				return mRightChordMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetRightChordShear(int Row) { return this[Row].RightChordShear; }
		private void SetRightChordShear(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].RightChordShear = Value; }
		private IQuantityColumn mRightChordShear;
		[Descriptor]
		public IQuantityColumn RightChordShear
		{
			get
			{
				if (mRightChordShear == null) { mRightChordShear = new CQuantityColumn(GetRightChordShear, SetRightChordShear); }
				return mRightChordShear;
			}
		}
		/// <summary>
		/// Left-chord forces mirror the right chord field for field and appear in the report as
		/// Axial, M33 and V2 under Left chord, at indexes 4 to 6.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetLeftChordAxial(int Row) { return this[Row].LeftChordAxial; }
		private void SetLeftChordAxial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].LeftChordAxial = Value; }
		private IQuantityColumn mLeftChordAxial;
		[Descriptor]
		public IQuantityColumn LeftChordAxial
		{
			get
			{
				if (mLeftChordAxial == null) { mLeftChordAxial = new CQuantityColumn(GetLeftChordAxial, SetLeftChordAxial); }
				return mLeftChordAxial;
			}
		}
		private Bentley.Structural.Units.Quantity GetLeftChordMoment(int Row) { return this[Row].LeftChordMoment; }
		private void SetLeftChordMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].LeftChordMoment = Value; }
		private IQuantityColumn mLeftChordMoment;
		[Descriptor]
		public IQuantityColumn LeftChordMoment
		{
			get
			{
				if (mLeftChordMoment == null) { mLeftChordMoment = new CQuantityColumn(GetLeftChordMoment, SetLeftChordMoment); }
				return mLeftChordMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetLeftChordShear(int Row) { return this[Row].LeftChordShear; }
		private void SetLeftChordShear(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].LeftChordShear = Value; }
		private IQuantityColumn mLeftChordShear;
		[Descriptor]
		public IQuantityColumn LeftChordShear
		{
			get
			{
				if (mLeftChordShear == null) { mLeftChordShear = new CQuantityColumn(GetLeftChordShear, SetLeftChordShear); }
				return mLeftChordShear;
			}
		}
		/// <summary>
		/// Branches 1 to 6 each carry three Quantity fields in the same order: axial, in-plane
		/// moment and out-of-plane moment. The report labels the in-plane moment M33 and the
		/// out-of-plane moment M22. Branch 1 fills report indexes 7 to 9.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetBranch1Axial(int Row) { return this[Row].Branch1Axial; }
		private void SetBranch1Axial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch1Axial = Value; }
		private IQuantityColumn mBranch1Axial;
		[Descriptor]
		public IQuantityColumn Branch1Axial
		{
			get
			{
				if (mBranch1Axial == null) { mBranch1Axial = new CQuantityColumn(GetBranch1Axial, SetBranch1Axial); }
				return mBranch1Axial;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch1InPlaneMoment(int Row) { return this[Row].Branch1InPlaneMoment; }
		private void SetBranch1InPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch1InPlaneMoment = Value; }
		private IQuantityColumn mBranch1InPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch1InPlaneMoment
		{
			get
			{
				if (mBranch1InPlaneMoment == null) { mBranch1InPlaneMoment = new CQuantityColumn(GetBranch1InPlaneMoment, SetBranch1InPlaneMoment); }
				return mBranch1InPlaneMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch1OutOfPlaneMoment(int Row) { return this[Row].Branch1OutOfPlaneMoment; }
		private void SetBranch1OutOfPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch1OutOfPlaneMoment = Value; }
		private IQuantityColumn mBranch1OutOfPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch1OutOfPlaneMoment
		{
			get
			{
				if (mBranch1OutOfPlaneMoment == null) { mBranch1OutOfPlaneMoment = new CQuantityColumn(GetBranch1OutOfPlaneMoment, SetBranch1OutOfPlaneMoment); }
				return mBranch1OutOfPlaneMoment;
			}
		}
		/// <summary>
		/// Branch 2 repeats the branch 1 pattern with its own record properties and fills report
		/// indexes 10 to 12.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetBranch2Axial(int Row) { return this[Row].Branch2Axial; }
		private void SetBranch2Axial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch2Axial = Value; }
		private IQuantityColumn mBranch2Axial;
		[Descriptor]
		public IQuantityColumn Branch2Axial
		{
			get
			{
				if (mBranch2Axial == null) { mBranch2Axial = new CQuantityColumn(GetBranch2Axial, SetBranch2Axial); }
				return mBranch2Axial;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch2InPlaneMoment(int Row) { return this[Row].Branch2InPlaneMoment; }
		private void SetBranch2InPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch2InPlaneMoment = Value; }
		private IQuantityColumn mBranch2InPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch2InPlaneMoment
		{
			get
			{
				if (mBranch2InPlaneMoment == null) { mBranch2InPlaneMoment = new CQuantityColumn(GetBranch2InPlaneMoment, SetBranch2InPlaneMoment); }
				return mBranch2InPlaneMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch2OutOfPlaneMoment(int Row) { return this[Row].Branch2OutOfPlaneMoment; }
		private void SetBranch2OutOfPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch2OutOfPlaneMoment = Value; }
		private IQuantityColumn mBranch2OutOfPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch2OutOfPlaneMoment
		{
			get
			{
				if (mBranch2OutOfPlaneMoment == null) { mBranch2OutOfPlaneMoment = new CQuantityColumn(GetBranch2OutOfPlaneMoment, SetBranch2OutOfPlaneMoment); }
				return mBranch2OutOfPlaneMoment;
			}
		}
		/// <summary>
		/// Branch 3 fields are report indexes 13 to 15.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetBranch3Axial(int Row) { return this[Row].Branch3Axial; }
		private void SetBranch3Axial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch3Axial = Value; }
		private IQuantityColumn mBranch3Axial;
		[Descriptor]
		public IQuantityColumn Branch3Axial
		{
			get
			{
				if (mBranch3Axial == null) { mBranch3Axial = new CQuantityColumn(GetBranch3Axial, SetBranch3Axial); }
				return mBranch3Axial;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch3InPlaneMoment(int Row) { return this[Row].Branch3InPlaneMoment; }
		private void SetBranch3InPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch3InPlaneMoment = Value; }
		private IQuantityColumn mBranch3InPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch3InPlaneMoment
		{
			get
			{
				if (mBranch3InPlaneMoment == null) { mBranch3InPlaneMoment = new CQuantityColumn(GetBranch3InPlaneMoment, SetBranch3InPlaneMoment); }
				return mBranch3InPlaneMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch3OutOfPlaneMoment(int Row) { return this[Row].Branch3OutOfPlaneMoment; }
		private void SetBranch3OutOfPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch3OutOfPlaneMoment = Value; }
		private IQuantityColumn mBranch3OutOfPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch3OutOfPlaneMoment
		{
			get
			{
				if (mBranch3OutOfPlaneMoment == null) { mBranch3OutOfPlaneMoment = new CQuantityColumn(GetBranch3OutOfPlaneMoment, SetBranch3OutOfPlaneMoment); }
				return mBranch3OutOfPlaneMoment;
			}
		}
		/// <summary>
		/// Branch 4 fields are report indexes 16 to 18.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetBranch4Axial(int Row) { return this[Row].Branch4Axial; }
		private void SetBranch4Axial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch4Axial = Value; }
		private IQuantityColumn mBranch4Axial;
		[Descriptor]
		public IQuantityColumn Branch4Axial
		{
			get
			{
				if (mBranch4Axial == null) { mBranch4Axial = new CQuantityColumn(GetBranch4Axial, SetBranch4Axial); }
				return mBranch4Axial;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch4InPlaneMoment(int Row) { return this[Row].Branch4InPlaneMoment; }
		private void SetBranch4InPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch4InPlaneMoment = Value; }
		private IQuantityColumn mBranch4InPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch4InPlaneMoment
		{
			get
			{
				if (mBranch4InPlaneMoment == null) { mBranch4InPlaneMoment = new CQuantityColumn(GetBranch4InPlaneMoment, SetBranch4InPlaneMoment); }
				return mBranch4InPlaneMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch4OutOfPlaneMoment(int Row) { return this[Row].Branch4OutOfPlaneMoment; }
		private void SetBranch4OutOfPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch4OutOfPlaneMoment = Value; }
		private IQuantityColumn mBranch4OutOfPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch4OutOfPlaneMoment
		{
			get
			{
				if (mBranch4OutOfPlaneMoment == null) { mBranch4OutOfPlaneMoment = new CQuantityColumn(GetBranch4OutOfPlaneMoment, SetBranch4OutOfPlaneMoment); }
				return mBranch4OutOfPlaneMoment;
			}
		}
		/// <summary>
		/// Branch 5 fields are report indexes 19 to 21.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetBranch5Axial(int Row) { return this[Row].Branch5Axial; }
		private void SetBranch5Axial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch5Axial = Value; }
		private IQuantityColumn mBranch5Axial;
		[Descriptor]
		public IQuantityColumn Branch5Axial
		{
			get
			{
				if (mBranch5Axial == null) { mBranch5Axial = new CQuantityColumn(GetBranch5Axial, SetBranch5Axial); }
				return mBranch5Axial;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch5InPlaneMoment(int Row) { return this[Row].Branch5InPlaneMoment; }
		private void SetBranch5InPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch5InPlaneMoment = Value; }
		private IQuantityColumn mBranch5InPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch5InPlaneMoment
		{
			get
			{
				if (mBranch5InPlaneMoment == null) { mBranch5InPlaneMoment = new CQuantityColumn(GetBranch5InPlaneMoment, SetBranch5InPlaneMoment); }
				return mBranch5InPlaneMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch5OutOfPlaneMoment(int Row) { return this[Row].Branch5OutOfPlaneMoment; }
		private void SetBranch5OutOfPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch5OutOfPlaneMoment = Value; }
		private IQuantityColumn mBranch5OutOfPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch5OutOfPlaneMoment
		{
			get
			{
				if (mBranch5OutOfPlaneMoment == null) { mBranch5OutOfPlaneMoment = new CQuantityColumn(GetBranch5OutOfPlaneMoment, SetBranch5OutOfPlaneMoment); }
				return mBranch5OutOfPlaneMoment;
			}
		}
		/// <summary>
		/// Branch 6 is the last branch; its three fields are report indexes 22 to 24.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetBranch6Axial(int Row) { return this[Row].Branch6Axial; }
		private void SetBranch6Axial(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch6Axial = Value; }
		private IQuantityColumn mBranch6Axial;
		[Descriptor]
		public IQuantityColumn Branch6Axial
		{
			get
			{
				if (mBranch6Axial == null) { mBranch6Axial = new CQuantityColumn(GetBranch6Axial, SetBranch6Axial); }
				return mBranch6Axial;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch6InPlaneMoment(int Row) { return this[Row].Branch6InPlaneMoment; }
		private void SetBranch6InPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch6InPlaneMoment = Value; }
		private IQuantityColumn mBranch6InPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch6InPlaneMoment
		{
			get
			{
				if (mBranch6InPlaneMoment == null) { mBranch6InPlaneMoment = new CQuantityColumn(GetBranch6InPlaneMoment, SetBranch6InPlaneMoment); }
				return mBranch6InPlaneMoment;
			}
		}
		private Bentley.Structural.Units.Quantity GetBranch6OutOfPlaneMoment(int Row) { return this[Row].Branch6OutOfPlaneMoment; }
		private void SetBranch6OutOfPlaneMoment(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].Branch6OutOfPlaneMoment = Value; }
		private IQuantityColumn mBranch6OutOfPlaneMoment;
		[Descriptor]
		public IQuantityColumn Branch6OutOfPlaneMoment
		{
			get
			{
				if (mBranch6OutOfPlaneMoment == null) { mBranch6OutOfPlaneMoment = new CQuantityColumn(GetBranch6OutOfPlaneMoment, SetBranch6OutOfPlaneMoment); }
				return mBranch6OutOfPlaneMoment;
			}
		}
		/// <summary>
		/// These are the point-load components. The report shows the vertical one as V2 and the
		/// horizontal one as Axial, both under Point load, so the report labels differ from the
		/// field names.
		/// </summary>
		private Bentley.Structural.Units.Quantity GetPointLoadVert(int Row) { return this[Row].PointLoadVert; }
		private void SetPointLoadVert(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].PointLoadVert = Value; }
		private IQuantityColumn mPointLoadVert;
		[Descriptor]
		public IQuantityColumn PointLoadVert
		{
			get
			{
				if (mPointLoadVert == null) { mPointLoadVert = new CQuantityColumn(GetPointLoadVert, SetPointLoadVert); }
				return mPointLoadVert;
			}
		}
		private Bentley.Structural.Units.Quantity GetPointLoadHorz(int Row) { return this[Row].PointLoadHorz; }
		private void SetPointLoadHorz(int Row, Bentley.Structural.Units.Quantity Value) { this[Row].PointLoadHorz = Value; }
		private IQuantityColumn mPointLoadHorz;
		[Descriptor]
		public IQuantityColumn PointLoadHorz
		{
			get
			{
				if (mPointLoadHorz == null) { mPointLoadHorz = new CQuantityColumn(GetPointLoadHorz, SetPointLoadHorz); }
				return mPointLoadHorz;
			}
		}
		/// <summary>
		/// Load type is the only integer field. For the report, column index 27 turns the stored
		/// integers into text with ConverEnumColumnToArrayString.Convert and a two-entry array of
		/// dropdown strings.
		/// </summary>
		private int GetLoadType(int Row) { return this[Row].LoadType; }
		private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }
		private IIntColumn mLoadType;
		[Descriptor]
		public IIntColumn LoadType
		{
			get
			{
				if (mLoadType == null) { mLoadType = new CIntColumn(GetLoadType, SetLoadType); }
				return mLoadType;
			}
		}
		#endregion

		#region Repository access (do not change)
		/// <summary>
		/// Builds a fresh transporter around this table on every call and writes all rows into the
		/// repository table called Name inside Data. The arguments come as Name then Data here but
		/// as Data then Name in ReadFromRepository, so callers passing two values positionally must
		/// check which method they call.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord>(this);
			Transporter.WriteToTable(Name, Data);
		}
		/// <summary>
		/// Reads the repository table called Name from Data back into this table through a new
		/// transporter. Column objects created earlier stay usable afterwards because they reach
		/// the records through this[Row] at call time.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsChordBranchesRecord>(this);
			Transporter.ReadFromTable(Name, Data);
		}
		#endregion

		#region Descriptor access (do not change)
		/// <summary>
		/// Static, so it can be called without an instance to describe the table schema. It
		/// declares one column per record field: Description as String, LoadType as Int and the
		/// other 26 as Quantity, with names spelled exactly as the record properties.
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
			Descriptor.AddColumn("Branch1InPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch1OutOfPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch2Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch2InPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch2OutOfPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch3Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch3InPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch3OutOfPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch4Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch4InPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch4OutOfPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch5Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch5InPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch5OutOfPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch6Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Branch6InPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("Branch6OutOfPlaneMoment", DataValueType.Quantity);
			Descriptor.AddColumn("PointLoadVert", DataValueType.Quantity);
			Descriptor.AddColumn("PointLoadHorz", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}
		#endregion

		/// <summary>
		/// Replaces the target's rows with a field-by-field copy of every row in this table, kept
		/// in the same order, so an empty table empties the target. Any field added to
		/// the record has to be added to this list too, or copies will leave it at the new record's
		/// default.
		/// </summary>
		public void CopyDataTo(LoadsChordBranches target)
		{
			// Clearing first makes the target an exact copy, rather than this table's rows added
			// after the target's old ones.
			target.Clear();
			// Rows are visited in this table's enumeration order, and each one gets a new row in
			// the target before its fields are set.
			foreach (ILoadsChordBranchesRecord Record in this)
			{
				// The value returned by Append is used directly as the index of the new row, so
				// the 28 assignments below all land on that row. With three source rows, the
				// target ends with three rows in the same order.
				int count = target.Append();
				// Fields are assigned one by one from the source record to the target record, so
				// only the fields listed here carry over.
				target[count].Description = Record.Description;
				target[count].RightChordAxial = Record.RightChordAxial;
				target[count].RightChordMoment = Record.RightChordMoment;
				target[count].RightChordShear = Record.RightChordShear;
				target[count].LeftChordAxial = Record.LeftChordAxial;
				target[count].LeftChordMoment = Record.LeftChordMoment;
				target[count].LeftChordShear = Record.LeftChordShear;
				target[count].Branch1Axial = Record.Branch1Axial;
				target[count].Branch1InPlaneMoment = Record.Branch1InPlaneMoment;
				target[count].Branch1OutOfPlaneMoment = Record.Branch1OutOfPlaneMoment;
				target[count].Branch2Axial = Record.Branch2Axial;
				target[count].Branch2InPlaneMoment = Record.Branch2InPlaneMoment;
				target[count].Branch2OutOfPlaneMoment = Record.Branch2OutOfPlaneMoment;
				target[count].Branch3Axial = Record.Branch3Axial;
				target[count].Branch3InPlaneMoment = Record.Branch3InPlaneMoment;
				target[count].Branch3OutOfPlaneMoment = Record.Branch3OutOfPlaneMoment;
				target[count].Branch4Axial = Record.Branch4Axial;
				target[count].Branch4InPlaneMoment = Record.Branch4InPlaneMoment;
				target[count].Branch4OutOfPlaneMoment = Record.Branch4OutOfPlaneMoment;
				target[count].Branch5Axial = Record.Branch5Axial;
				target[count].Branch5InPlaneMoment = Record.Branch5InPlaneMoment;
				target[count].Branch5OutOfPlaneMoment = Record.Branch5OutOfPlaneMoment;
				target[count].Branch6Axial = Record.Branch6Axial;
				target[count].Branch6InPlaneMoment = Record.Branch6InPlaneMoment;
				target[count].Branch6OutOfPlaneMoment = Record.Branch6OutOfPlaneMoment;
				target[count].PointLoadVert = Record.PointLoadVert;
				target[count].PointLoadHorz = Record.PointLoadHorz;
				// LoadType is copied as its stored integer, not as the text the report column
				// shows.
				target[count].LoadType = Record.LoadType;
			}
		}

		#region IDataTable Members

		/// <summary>
		/// Hard-coded to match the switch below, which answers for indexes 0 to 27; adding or
		/// removing a report column means changing both.
		/// </summary>
		int IDataTable.ColumnCount
		{
			get
			{
				return 28;
			}
		}

		/// <summary>
		/// Equals the base Count, so every stored row is reported, including rows whose description
		/// is empty.
		/// </summary>
		int IDataTable.RowCount
		{
			get
			{
				return Count;
			}
		}

        /// <summary>
        /// Builds a new DataColumm on every read, pairing a short label with a group heading, the
        /// column's data type and the live column object. For example, index 9 gives M22 under
        /// Branch 1, backed by Branch1OutOfPlaneMoment.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get 
			{
				// Indexes follow the field order: 0 is the description, 1 to 3 the right chord, 4
				// to 6 the left chord, then three per branch from 7 to 24, 25 and 26 the point
				// load and 27 the load type. Branch n starts at index 7 + 3 × (n − 1), so branch 4
				// starts at 16.
				switch (Index)
				{
					case 0:
						// Description gets the label Description under the Load heading and is the
						// only String column that is passed as a live column.
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("Axial", "Right chord", EColumnDataType.Quantity, RightChordAxial);
					case 2:
						return new DataColumm<IQuantityColumn>("M33", "Right chord", EColumnDataType.Quantity, RightChordMoment);
					case 3:
						return new DataColumm<IQuantityColumn>("V2", "Right chord", EColumnDataType.Quantity, RightChordShear);
					case 4:
						return new DataColumm<IQuantityColumn>("Axial", "Left chord", EColumnDataType.Quantity, LeftChordAxial);
					case 5:
						return new DataColumm<IQuantityColumn>("M33", "Left chord", EColumnDataType.Quantity, LeftChordMoment);
					case 6:
						return new DataColumm<IQuantityColumn>("V2", "Left chord", EColumnDataType.Quantity, LeftChordShear);
					case 7:
						return new DataColumm<IQuantityColumn>("Axial", "Branch 1", EColumnDataType.Quantity, Branch1Axial);
					case 8:
						return new DataColumm<IQuantityColumn>("M33", "Branch 1", EColumnDataType.Quantity, Branch1InPlaneMoment);
					case 9:
						return new DataColumm<IQuantityColumn>("M22", "Branch 1", EColumnDataType.Quantity, Branch1OutOfPlaneMoment);
					case 10:
						return new DataColumm<IQuantityColumn>("Axial", "Branch 2", EColumnDataType.Quantity, Branch2Axial);
					case 11:
						return new DataColumm<IQuantityColumn>("M33", "Branch 2", EColumnDataType.Quantity, Branch2InPlaneMoment);
					case 12:
						return new DataColumm<IQuantityColumn>("M22", "Branch 2", EColumnDataType.Quantity, Branch2OutOfPlaneMoment);
					case 13:
						return new DataColumm<IQuantityColumn>("Axial", "Branch 3", EColumnDataType.Quantity, Branch3Axial);
					case 14:
						return new DataColumm<IQuantityColumn>("M33", "Branch 3", EColumnDataType.Quantity, Branch3InPlaneMoment);
					case 15:
						return new DataColumm<IQuantityColumn>("M22", "Branch 3", EColumnDataType.Quantity, Branch3OutOfPlaneMoment);
					case 16:
						return new DataColumm<IQuantityColumn>("Axial", "Branch 4", EColumnDataType.Quantity, Branch4Axial);
					case 17:
						return new DataColumm<IQuantityColumn>("M33", "Branch 4", EColumnDataType.Quantity, Branch4InPlaneMoment);
					case 18:
						return new DataColumm<IQuantityColumn>("M22", "Branch 4", EColumnDataType.Quantity, Branch4OutOfPlaneMoment);
					case 19:
						return new DataColumm<IQuantityColumn>("Axial", "Branch 5", EColumnDataType.Quantity, Branch5Axial);
					case 20:
						return new DataColumm<IQuantityColumn>("M33", "Branch 5", EColumnDataType.Quantity, Branch5InPlaneMoment);
					case 21:
						return new DataColumm<IQuantityColumn>("M22", "Branch 5", EColumnDataType.Quantity, Branch5OutOfPlaneMoment);
					case 22:
						return new DataColumm<IQuantityColumn>("Axial", "Branch 6", EColumnDataType.Quantity, Branch6Axial);
					case 23:
						return new DataColumm<IQuantityColumn>("M33", "Branch 6", EColumnDataType.Quantity, Branch6InPlaneMoment);
					case 24:
						return new DataColumm<IQuantityColumn>("M22", "Branch 6", EColumnDataType.Quantity, Branch6OutOfPlaneMoment);
					case 25:
						// The vertical point load is shown as V2 and the horizontal one as Axial,
						// both grouped under Point load with no other direction label.
						return new DataColumm<IQuantityColumn>("V2", "Point load", EColumnDataType.Quantity, PointLoadVert);
					case 26:
						return new DataColumm<IQuantityColumn>("Axial", "Point load", EColumnDataType.Quantity, PointLoadHorz);
					case 27:
						// The two dropdown strings come from NZSStrings. Together with the
						// LoadType column and the row count, they are passed to
						// ConverEnumColumnToArrayString.Convert, which returns the string array
						// this report column holds.
						string[] arrayType = { NZSStrings.DROPDOWN_CAR_00000064, NZSStrings.DROPDOWN_CAR_00000065 };
						// Unlike the other cases, this column holds a string array built from the
						// Count rows at the moment of the call, not the live column. Later edits
						// to LoadType show up only when the indexer is read again.
						return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, arrayType));
					
					// Any index outside 0 to 27, negative ones included, returns null instead of
					// throwing, so callers have to check the result.
					default:
						return null;
				}
			}
		}

		#endregion
	}
}
