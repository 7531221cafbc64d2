/*
 * Turns stored load records into editable spreadsheet rows and back. LoadsCM3CV2CAx_VM wraps a
 * shared SpreadSheetData of ILoadsCM3CV2CAxRecord. Its Records getter builds a fresh
 * LoadsCM3CV2CAxRecord_VM for each stored record. Its setter writes new LoadsCM3CV2CAxRecord
 * objects back over the store's Data in one assignment. The row's attributes give the grid its
 * column order, headings, widths and units for three quantity columns.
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
	[ColumnGroupHeading("LABEL_SER_00000005", typeof(ASStrings), 1, 3)]
	public class LoadsCM3CV2CAxRecord_VM
	{
		private string mDescription;
		private Quantity mAxial;
		private Quantity mM33;
		private Quantity mV22;

		/// <summary>
		/// Every quantity starts at zero in its column's unit type, so a newly added row holds
		/// values before any input. Description starts as null.
		/// </summary>
		public LoadsCM3CV2CAxRecord_VM()
		{
			this.mAxial = 0.0.FromDataType(DataType.Unit_Force);
			this.mM33 = 0.0.FromDataType(DataType.Unit_Moment);
			this.mV22 = 0.0.FromDataType(DataType.Unit_Force);
		}

		[Indexing(0)]
		[Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
		public string Description
		{
			get { return this.mDescription; }
			set
			{
				// A null current value never short-circuits, so the first assignment is always
				// stored.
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

		/// <summary>
		/// As the last column at index 3, V22 holds a force quantity, the same unit type as Axial.
		/// </summary>
		[Indexing(3)]
		[Column("LABEL_SER_00000008", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity V22
		{
			get { return this.mV22; }
			set
			{
				if (this.mV22.Equals(value)) return;
				this.mV22 = value;
			}
		}
	}

	public class LoadsCM3CV2CAx_VM
	{
		private readonly SpreadSheetData<ILoadsCM3CV2CAxRecord> mData;

		/// <summary>
		/// Reading Records runs this each time and returns new row objects, so changes to them
		/// reach mData only through the setter.
		/// </summary>
		private LoadsCM3CV2CAxRecord_VM[] CreateRecords()
		{
			List<LoadsCM3CV2CAxRecord_VM> _records = new List<LoadsCM3CV2CAxRecord_VM>();
			foreach (ILoadsCM3CV2CAxRecord item in this.mData)
			{
				LoadsCM3CV2CAxRecord_VM _temp = new LoadsCM3CV2CAxRecord_VM();
				_temp.Description = item.Description;
				_temp.Axial = item.Axial;
				_temp.M33 = item.M33;
				_temp.V22 = item.V22;
				_records.Add(_temp);
			}
			return _records.ToArray();
		}

		private void AssignRecords(LoadsCM3CV2CAxRecord_VM[] Records)
		{
			// The array length comes from Records, so a null array throws before the store
			// changes. A null element throws when its Description is read.
			ILoadsCM3CV2CAxRecord[] _records = new ILoadsCM3CV2CAxRecord[Records.Length];
			int _index = 0;
			foreach (var item in Records)
			{
				LoadsCM3CV2CAxRecord _temp = new LoadsCM3CV2CAxRecord();
				_temp.Description = item.Description;
				_temp.Axial = item.Axial;
				_temp.M33 = item.M33;
				_temp.V22 = item.V22;
				_records[_index] = _temp;
				_index++;
			}
			// This single assignment replaces every stored record.
			this.mData.Data = _records;
		}

		public LoadsCM3CV2CAx_VM(SpreadSheetData<ILoadsCM3CV2CAxRecord> Data) { this.mData = Data; }

		public LoadsCM3CV2CAxRecord_VM[] Records { get { return this.CreateRecords(); } set { this.AssignRecords(value); } }
	}
}
