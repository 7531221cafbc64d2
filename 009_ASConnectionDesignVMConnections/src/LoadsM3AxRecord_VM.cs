/*
 * Turns stored load records into editable spreadsheet rows and back. LoadsM3Ax_VM wraps a shared
 * SpreadSheetData of ILoadsM3AxRecord. Its Records getter copies every stored record into a new
 * LoadsM3AxRecord_VM. Its setter converts the rows into new LoadsM3AxRecord objects and replaces
 * the store's Data at once. The row class has a force column, a moment column, and a LoadType
 * column whose choices come from LoadTypeItems.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using General.Core;
using General.ControlsBuilder.Annotations;

namespace ASConnectionDesignVM.Connections
{
	[Serializable]
	[ColumnGroupHeading("LABEL_SER_00000004", typeof(ASStrings), 0, 0)]
	[ColumnGroupHeading("LABEL_SER_0000000C", typeof(ASStrings), 1, 2)]
	public class LoadsM3AxRecord_VM
	{
		private string mDescription;
		private Quantity mNx;
		private Quantity mMx;
		private int mLoadType;

		/// <summary>
		/// Nx and Mx start at zero in force and moment units. LoadType starts at 0, which matches
		/// the first drop-down key.
		/// </summary>
		public LoadsM3AxRecord_VM()
		{
			this.mNx = 0.0.FromDataType(DataType.Unit_Force);
			this.mMx = 0.0.FromDataType(DataType.Unit_Moment);
		}

		/// <summary>
		/// Supplies the choices for the column at Indexing(3), which is LoadType. The keys are 0
		/// and 2, so any other stored value has no matching entry.
		/// </summary>
		[Indexing(3)]
		[ValuesList]
		public static DisplayedKeyValuePair<int>[] LoadTypeItems() { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002) }; }

		[Indexing(0)]
		[Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
		public string Description
		{
			get { return this.mDescription; }
			set
			{
				// The value is always written while the current text is null. Otherwise an equal
				// string is skipped.
				if (this.mDescription != null && this.mDescription.Equals(value)) return;
				this.mDescription = value;
			}
		}

		[Indexing(1)]
		[Column("LABEL_SER_0000001C", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity Nx
		{
			get { return this.mNx; }
			set
			{
				if (this.mNx.Equals(value)) return;
				this.mNx = value;
			}
		}

		[Indexing(2)]
		[Column("LABEL_SER_0000001D", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Moment, false)]
		public Quantity Mx
		{
			get { return this.mMx; }
			set
			{
				if (this.mMx.Equals(value)) return;
				this.mMx = value;
			}
		}

		[Indexing(3)]
		[Column("LABEL_SER_00000017", typeof(ASStrings), Width = 100)]
		public int LoadType
		{
			get { return this.mLoadType; }
			set
			{
				if (this.mLoadType.Equals(value)) return;
				this.mLoadType = value;
			}
		}
	}

	public class LoadsM3Ax_VM
	{
		private readonly SpreadSheetData<ILoadsM3AxRecord> mData;

		/// <summary>
		/// Every read of Records calls this and returns new rows, so edits must be assigned back to
		/// be kept.
		/// </summary>
		private LoadsM3AxRecord_VM[] CreateRecords()
		{
			List<LoadsM3AxRecord_VM> _records = new List<LoadsM3AxRecord_VM>();
			foreach (ILoadsM3AxRecord item in this.mData)
			{
				LoadsM3AxRecord_VM _temp = new LoadsM3AxRecord_VM();
				_temp.Description = item.Description;
				_temp.Nx = item.Nx;
				_temp.Mx = item.Mx;
				_temp.LoadType = item.LoadType;
				_records.Add(_temp);
			}
			return _records.ToArray();
		}

		private void AssignRecords(LoadsM3AxRecord_VM[] Records)
		{
			// A null array throws on Records.Length before the store changes.
			ILoadsM3AxRecord[] _records = new ILoadsM3AxRecord[Records.Length];
			int _index = 0;
			foreach (var item in Records)
			{
				LoadsM3AxRecord _temp = new LoadsM3AxRecord();
				_temp.Description = item.Description;
				_temp.Nx = item.Nx;
				_temp.Mx = item.Mx;
				_temp.LoadType = item.LoadType;
				_records[_index] = _temp;
				_index++;
			}
			// Replaces every stored record in one assignment. An empty array leaves no records.
			this.mData.Data = _records;
		}

		public LoadsM3Ax_VM(SpreadSheetData<ILoadsM3AxRecord> Data) { this.mData = Data; }

		public LoadsM3AxRecord_VM[] Records { get { return this.CreateRecords(); } set { this.AssignRecords(value); } }
	}
}
