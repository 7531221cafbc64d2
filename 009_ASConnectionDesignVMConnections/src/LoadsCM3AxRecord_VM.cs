/*
 * Turns stored load records into editable spreadsheet rows and back. LoadsCM3Ax_VM holds a shared
 * SpreadSheetData of ILoadsCM3AxRecord, and reading Records copies each stored record into a new
 * LoadsCM3AxRecord_VM row. Assigning Records builds a new LoadsCM3AxRecord for each row and
 * replaces the store's Data in one step. The row class carries the attributes the grid reads for
 * column order, group headings, widths, units and the LoadType drop-down. Changes made to rows
 * obtained from the getter stay in those rows until the whole array is assigned back through
 * Records.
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
	[ColumnGroupHeading("LABEL_SER_00000005", typeof(ASStrings), 1, 2)]
	public class LoadsCM3AxRecord_VM
	{
		private string mDescription;
		private Quantity mAxial;
		private Quantity mM33;
		private int mLoadType;

		/// <summary>
		/// Both quantities start at zero in force and moment units, so a new row already holds
		/// valid values. Description starts as null and LoadType as 0, which is the first key
		/// LoadTypeItems offers.
		/// </summary>
		public LoadsCM3AxRecord_VM()
		{
			this.mAxial = 0.0.FromDataType(DataType.Unit_Force);
			this.mM33 = 0.0.FromDataType(DataType.Unit_Moment);
		}

		/// <summary>
		/// Supplies the drop-down choices for the column that shares Indexing(3) with LoadType.
		/// Only keys 0 and 2 are offered.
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
				// When the stored text is null, the incoming value is always written. Otherwise an
				// equal string is skipped.
				if (this.mDescription != null && this.mDescription.Equals(value)) return;
				this.mDescription = value;
			}
		}

		[Indexing(1)]
		[Column("LABEL_SER_00000007", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity Axial
		{
			get { return this.mAxial; }
			set
			{
				if (this.mAxial.Equals(value)) return;
				this.mAxial = value;
			}
		}

		[Indexing(2)]
		[Column("LABEL_SER_0000000B", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Moment, false)]
		public Quantity M33
		{
			get { return this.mM33; }
			set
			{
				if (this.mM33.Equals(value)) return;
				this.mM33 = value;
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

	public class LoadsCM3Ax_VM
	{
		private readonly SpreadSheetData<ILoadsCM3AxRecord> mData;

		/// <summary>
		/// Creates one new row per stored record, in enumeration order, so each read of Records
		/// returns objects separate from earlier reads.
		/// </summary>
		private LoadsCM3AxRecord_VM[] CreateRecords()
		{
			List<LoadsCM3AxRecord_VM> _records = new List<LoadsCM3AxRecord_VM>();
			foreach (ILoadsCM3AxRecord item in this.mData)
			{
				LoadsCM3AxRecord_VM _temp = new LoadsCM3AxRecord_VM();
				_temp.Description = item.Description;
				_temp.Axial = item.Axial;
				_temp.M33 = item.M33;
				_temp.LoadType = item.LoadType;
				_records.Add(_temp);
			}
			return _records.ToArray();
		}

		private void AssignRecords(LoadsCM3AxRecord_VM[] Records)
		{
			// The result array is sized from Records.Length, so a null array throws here, before
			// mData is touched.
			ILoadsCM3AxRecord[] _records = new ILoadsCM3AxRecord[Records.Length];
			int _index = 0;
			foreach (var item in Records)
			{
				LoadsCM3AxRecord _temp = new LoadsCM3AxRecord();
				_temp.Description = item.Description;
				_temp.Axial = item.Axial;
				_temp.M33 = item.M33;
				_temp.LoadType = item.LoadType;
				_records[_index] = _temp;
				_index++;
			}
			// All stored records are replaced at once. Assigning an empty array leaves the store
			// empty.
			this.mData.Data = _records;
		}

		public LoadsCM3Ax_VM(SpreadSheetData<ILoadsCM3AxRecord> Data) { this.mData = Data; }

		public LoadsCM3AxRecord_VM[] Records { get { return this.CreateRecords(); } set { this.AssignRecords(value); } }
	}
}
