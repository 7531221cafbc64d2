/*
 * Holds a table of load rows with columns for a right chord, a left chord and six branches. Each
 * row has a description, an axial force, moment and shear for each chord, an axial force for each
 * branch, and an integer load type. LoadsTGB builds its rows through CreateRecord and exposes each
 * field as a lazily created column object. Each column object reaches the row at a given index
 * through a private getter and setter pair. Saving to and loading from the repository run through
 * a SpreadSheetTableDataTransporter over the table, with CreateDescriptor listing the stored
 * column names and types. For reports the class serves as an IDataTable of fourteen columns, the
 * last showing the integer load type through display strings.
 */
using System;
using System.Linq;
using System.Text;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.DataRepository;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Rows are LoadsTGBRecord instances, created through CreateRecord; storage and indexing come
	/// from SpreadSheetData.
	/// </summary>
	public class LoadsTGB : SpreadSheetData<ILoadsTGBRecord>, ILoadsTGB, IDataTable
	{
		/// <summary>
		/// Each field caches the column wrapper of the like-named property and stays null until
		/// that property is first read.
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
		/// <summary>
		/// LoadType is the only integer column and uses an IIntColumn; every other field except
		/// Description holds a quantity.
		/// </summary>
		private IIntColumn mLoadType;

		public LoadsTGB(string Name ) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the concrete row type to SpreadSheetData; the starting values of a new row are
		/// whatever LoadsTGBRecord sets.
		/// </summary>
		protected override ILoadsTGBRecord CreateRecord ()
		{
			return new LoadsTGBRecord();
		}

		/// <summary>
		/// Each Get/Set pair below reads or writes one field of the row at the given index and is
		/// passed as delegates to a column wrapper.
		/// </summary>
		private string GetDescription (int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription (int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetRightChordAxial (int Row)
		{
			return this[Row].RightChordAxial;
		}

		private void SetRightChordAxial (int Row, Quantity Value)
		{
			this[Row].RightChordAxial = Value;
		}

		private Quantity GetRightChordMoment (int Row)
		{
			return this[Row].RightChordMoment;
		}

		private void SetRightChordMoment (int Row, Quantity Value)
		{
			this[Row].RightChordMoment = Value;
		}

		private Quantity GetRightChordShear (int Row)
		{
			return this[Row].RightChordShear;
		}

		private void SetRightChordShear (int Row, Quantity Value)
		{
			this[Row].RightChordShear = Value;
		}

		private Quantity GetLeftChordAxial (int Row)
		{
			return this[Row].LeftChordAxial;
		}

		private void SetLeftChordAxial (int Row, Quantity Value)
		{
			this[Row].LeftChordAxial = Value;
		}

		private Quantity GetLeftChordMoment (int Row)
		{
			return this[Row].LeftChordMoment;
		}

		private void SetLeftChordMoment (int Row, Quantity Value)
		{
			this[Row].LeftChordMoment = Value;
		}

		private Quantity GetLeftChordShear (int Row)
		{
			return this[Row].LeftChordShear;
		}

		private void SetLeftChordShear (int Row, Quantity Value)
		{
			this[Row].LeftChordShear = Value;
		}

		private Quantity GetBranch1Axial (int Row)
		{
			return this[Row].Branch1Axial;
		}

		private void SetBranch1Axial (int Row, Quantity Value)
		{
			this[Row].Branch1Axial = Value;
		}

		private Quantity GetBranch2Axial (int Row)
		{
			return this[Row].Branch2Axial;
		}

		private void SetBranch2Axial (int Row, Quantity Value)
		{
			this[Row].Branch2Axial = Value;
		}

		private Quantity GetBranch3Axial (int Row)
		{
			return this[Row].Branch3Axial;
		}

		private void SetBranch3Axial (int Row, Quantity Value)
		{
			this[Row].Branch3Axial = Value;
		}

		private Quantity GetBranch4Axial (int Row)
		{
			return this[Row].Branch4Axial;
		}

		private void SetBranch4Axial (int Row, Quantity Value)
		{
			this[Row].Branch4Axial = Value;
		}

		private Quantity GetBranch5Axial (int Row)
		{
			return this[Row].Branch5Axial;
		}

		private void SetBranch5Axial (int Row, Quantity Value)
		{
			this[Row].Branch5Axial = Value;
		}

		private Quantity GetBranch6Axial (int Row)
		{
			return this[Row].Branch6Axial;
		}

		private void SetBranch6Axial (int Row, Quantity Value)
		{
			this[Row].Branch6Axial = Value;
		}

		/// <summary>
		/// The load type is held as a plain int; the report indexer hands it to a converter
		/// together with two display strings instead of showing the number.
		/// </summary>
		private int GetLoadType (int Row)
		{
			return this[Row].LoadType;
		}

		private void SetLoadType (int Row, int Value)
		{
			this[Row].LoadType = Value;
		}



		/// <summary>
		/// Builds a new transporter over this table on every call and writes the rows to the table
		/// called Name in Data. The parameter order is name then data, the reverse of
		/// ReadFromRepository.
		/// </summary>
		public void SaveToRepository (string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsTGBRecord> dataTransporter = new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this);
			dataTransporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Reads the table called Name from Data into this table, using a new transporter of the
		/// same kind.
		/// </summary>
		public void ReadFromRepository (IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsTGBRecord> dataTransporter = new SpreadSheetTableDataTransporter<ILoadsTGBRecord>(this);
			dataTransporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Declares the repository columns: Description as a string, the twelve chord and branch
		/// fields as quantities, and LoadType as an int. These stored names differ from the report
		/// headers such as M33 and V2.
		/// </summary>
		public static void CreateDescriptor (TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", General.DataRepository.DataValueType.String);
			Descriptor.AddColumn("RightChordAxial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("RightChordMoment", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("RightChordShear", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("LeftChordAxial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("LeftChordMoment", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("LeftChordShear", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Branch1Axial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Branch2Axial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Branch3Axial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Branch4Axial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Branch5Axial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("Branch6Axial", General.DataRepository.DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", General.DataRepository.DataValueType.Int);
		}

		/// <summary>
		/// Empties target, then appends one row per source row and assigns each of the fourteen
		/// fields in turn. A field added to the record but not listed here is not copied.
		/// </summary>
		public void CopyDataTo (LoadsTGB target)
		{
			// Delete all rows in target
			target.Clear();
			// Copy all rows to target
			foreach (ILoadsTGBRecord row in this)
			{
				int index = target.Append();
				target[index].Description = row.Description;
				target[index].RightChordAxial = row.RightChordAxial;
				target[index].RightChordMoment = row.RightChordMoment;
				target[index].RightChordShear = row.RightChordShear;
				target[index].LeftChordAxial = row.LeftChordAxial;
				target[index].LeftChordMoment = row.LeftChordMoment;
				target[index].LeftChordShear = row.LeftChordShear;
				target[index].Branch1Axial = row.Branch1Axial;
				target[index].Branch2Axial = row.Branch2Axial;
				target[index].Branch3Axial = row.Branch3Axial;
				target[index].Branch4Axial = row.Branch4Axial;
				target[index].Branch5Axial = row.Branch5Axial;
				target[index].Branch6Axial = row.Branch6Axial;
				target[index].LoadType = row.LoadType;
			}
		}

		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				if(mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription);
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn RightChordAxial
		{
			get
			{
				// Built on first read and cached, so later reads return the same wrapper. That
				// wrapper keeps reading the rows through the getter and setter rather than holding
				// values itself.
				if(mRightChordAxial == null) mRightChordAxial = new CQuantityColumn(GetRightChordAxial, SetRightChordAxial);
				return mRightChordAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn RightChordMoment
		{
			get
			{
				if(mRightChordMoment == null) mRightChordMoment = new CQuantityColumn(GetRightChordMoment, SetRightChordMoment);
				return mRightChordMoment;
			}
		}

		[Descriptor]
		public IQuantityColumn RightChordShear
		{
			get
			{
				if(mRightChordShear == null) mRightChordShear = new CQuantityColumn(GetRightChordShear, SetRightChordShear);
				return mRightChordShear;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftChordAxial
		{
			get
			{
				if(mLeftChordAxial == null) mLeftChordAxial = new CQuantityColumn(GetLeftChordAxial, SetLeftChordAxial);
				return mLeftChordAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftChordMoment
		{
			get
			{
				if(mLeftChordMoment == null) mLeftChordMoment = new CQuantityColumn(GetLeftChordMoment, SetLeftChordMoment);
				return mLeftChordMoment;
			}
		}

		[Descriptor]
		public IQuantityColumn LeftChordShear
		{
			get
			{
				if(mLeftChordShear == null) mLeftChordShear = new CQuantityColumn(GetLeftChordShear, SetLeftChordShear);
				return mLeftChordShear;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch1Axial
		{
			get
			{
				if(mBranch1Axial == null) mBranch1Axial = new CQuantityColumn(GetBranch1Axial, SetBranch1Axial);
				return mBranch1Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch2Axial
		{
			get
			{
				if(mBranch2Axial == null) mBranch2Axial = new CQuantityColumn(GetBranch2Axial, SetBranch2Axial);
				return mBranch2Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch3Axial
		{
			get
			{
				if(mBranch3Axial == null) mBranch3Axial = new CQuantityColumn(GetBranch3Axial, SetBranch3Axial);
				return mBranch3Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch4Axial
		{
			get
			{
				if(mBranch4Axial == null) mBranch4Axial = new CQuantityColumn(GetBranch4Axial, SetBranch4Axial);
				return mBranch4Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch5Axial
		{
			get
			{
				if(mBranch5Axial == null) mBranch5Axial = new CQuantityColumn(GetBranch5Axial, SetBranch5Axial);
				return mBranch5Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Branch6Axial
		{
			get
			{
				if(mBranch6Axial == null) mBranch6Axial = new CQuantityColumn(GetBranch6Axial, SetBranch6Axial);
				return mBranch6Axial;
			}
		}

		[Descriptor]
		public IIntColumn LoadType
		{
			get
			{
				// Uses CIntColumn, the integer counterpart of the quantity wrappers above, because
				// the getter and setter here work with int.
				if(mLoadType == null) mLoadType = new CIntColumn(GetLoadType, SetLoadType);
				return mLoadType;
			}
		}

		/// <summary>
		/// Has to match cases 0 to 13 of the indexer below. Raising the count without adding a case
		/// makes the extra index return null.
		/// </summary>
		int IDataTable.ColumnCount
		{
			get
			{
				return 14;
			}
		}

		int IDataTable.RowCount
		{
			get
			{
				// Equals the number of rows held by the base collection.
				return this.Count;
			}
		}

		/// <summary>
		/// Each case returns a report column holding a header, a group label, a data type and the
		/// data. Headers repeat across groups, so Axial appears under both chords and under every
		/// branch, and only the group label tells them apart. Indexes outside 0 to 13 give null.
		/// </summary>
		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					// Columns 1 to 3 form the right chord group, 4 to 6 the left chord group, and
					// 7 to 12 give one axial column per branch.
					case 0: return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, this.Description);
					case 1: return new DataColumm<IQuantityColumn>("Axial", "Right chord", EColumnDataType.Quantity, this.RightChordAxial);
					case 2: return new DataColumm<IQuantityColumn>("M33", "Right chord", EColumnDataType.Quantity, this.RightChordMoment);
					case 3: return new DataColumm<IQuantityColumn>("V2", "Right chord", EColumnDataType.Quantity, this.RightChordShear);
					case 4: return new DataColumm<IQuantityColumn>("Axial", "Left chord", EColumnDataType.Quantity, this.LeftChordAxial);
					case 5: return new DataColumm<IQuantityColumn>("M33", "Left chord", EColumnDataType.Quantity, this.LeftChordMoment);
					case 6: return new DataColumm<IQuantityColumn>("V2", "Left chord", EColumnDataType.Quantity, this.LeftChordShear);
					case 7: return new DataColumm<IQuantityColumn>("Axial", "Branch 1", EColumnDataType.Quantity, this.Branch1Axial);
					case 8: return new DataColumm<IQuantityColumn>("Axial", "Branch 2", EColumnDataType.Quantity, this.Branch2Axial);
					case 9: return new DataColumm<IQuantityColumn>("Axial", "Branch 3", EColumnDataType.Quantity, this.Branch3Axial);
					case 10: return new DataColumm<IQuantityColumn>("Axial", "Branch 4", EColumnDataType.Quantity, this.Branch4Axial);
					case 11: return new DataColumm<IQuantityColumn>("Axial", "Branch 5", EColumnDataType.Quantity, this.Branch5Axial);
					case 12: return new DataColumm<IQuantityColumn>("Axial", "Branch 6", EColumnDataType.Quantity, this.Branch6Axial);
					// Load type is the only column not backed directly by a column wrapper. It
					// passes the integer column, the current row count and two language strings to
					// ConverEnumColumnToArrayString.Convert, and reports the returned string array
					// as a String column.
					case 13:
						 string[] valueStrings = new string[] {LanguageStrings.NZSStrings.DROPDOWN_CAR_00000064, LanguageStrings.NZSStrings.DROPDOWN_CAR_00000065} ;
						 return new DataColumm<string[]>("Load type", "", EColumnDataType.String,ConverEnumColumnToArrayString.Convert( this.LoadType, Count, valueStrings));
				}
				return null;
			}
		}
	}
}
