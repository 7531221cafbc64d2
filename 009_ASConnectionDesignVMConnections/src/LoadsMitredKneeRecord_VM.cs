/*
 * Turns stored load records into editable spreadsheet rows and back. LoadsMitredKnee_VM wraps a
 * shared SpreadSheetData of ILoadsMitredKneeRecord. Reading Records builds a new
 * LoadsMitredKneeRecord_VM for each stored record. Assigning Records creates new
 * LoadsMitredKneeRecord objects and swaps them into the store's Data in one step. The row class
 * has two force columns and one moment column under a single group heading.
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
	[ColumnGroupHeading("LABEL_SER_0000000C", typeof(ASStrings), 1, 3)]
	public class LoadsMitredKneeRecord_VM
	{
		private string mDescription;
		private Quantity mNx_1;
		private Quantity mVx_1;
		private Quantity mMx;

		/// <summary>
		/// Two force quantities and one moment quantity start at zero, so a new row is complete
		/// before any input. Description starts as null.
		/// </summary>
		public LoadsMitredKneeRecord_VM()
		{
			this.mNx_1 = 0.0.FromDataType(DataType.Unit_Force);
			this.mVx_1 = 0.0.FromDataType(DataType.Unit_Force);
			this.mMx = 0.0.FromDataType(DataType.Unit_Moment);
		}

		[Indexing(0)]
		[Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
		public string Description
		{
			get { return this.mDescription; }
			set
			{
				// A null current value always lets the new value through.
				if (this.mDescription != null && this.mDescription.Equals(value)) return;
				this.mDescription = value;
			}
		}

		[Indexing(1)]
		[Column("LABEL_SER_0000000D", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity Nx_1
		{
			get { return this.mNx_1; }
			set
			{
				if (this.mNx_1.Equals(value)) return;
				this.mNx_1 = value;
			}
		}

		[Indexing(2)]
		[Column("LABEL_SER_0000000E", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity Vx_1
		{
			get { return this.mVx_1; }
			set
			{
				if (this.mVx_1.Equals(value)) return;
				this.mVx_1 = value;
			}
		}

		/// <summary>
		/// Mx carries no "_1" suffix, and the getter and setter copy it under that same name.
		/// </summary>
		[Indexing(3)]
		[Column("LABEL_SER_0000000F", typeof(ASStrings), Width = 60)]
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
	}

	public class LoadsMitredKnee_VM
	{
		private readonly SpreadSheetData<ILoadsMitredKneeRecord> mData;

		/// <summary>
		/// New rows are built on every read, so edits reach mData only by assigning the array back.
		/// </summary>
		private LoadsMitredKneeRecord_VM[] CreateRecords()
		{
			List<LoadsMitredKneeRecord_VM> _records = new List<LoadsMitredKneeRecord_VM>();
			foreach (ILoadsMitredKneeRecord item in this.mData)
			{
				LoadsMitredKneeRecord_VM _temp = new LoadsMitredKneeRecord_VM();
				_temp.Description = item.Description;
				_temp.Nx_1 = item.Nx_1;
				_temp.Vx_1 = item.Vx_1;
				_temp.Mx = item.Mx;
				_records.Add(_temp);
			}
			return _records.ToArray();
		}

		private void AssignRecords(LoadsMitredKneeRecord_VM[] Records)
		{
			// A null array throws on Records.Length before the store is touched. A null element
			// throws when its Description is read.
			ILoadsMitredKneeRecord[] _records = new ILoadsMitredKneeRecord[Records.Length];
			int _index = 0;
			foreach (var item in Records)
			{
				LoadsMitredKneeRecord _temp = new LoadsMitredKneeRecord();
				_temp.Description = item.Description;
				_temp.Nx_1 = item.Nx_1;
				_temp.Vx_1 = item.Vx_1;
				_temp.Mx = item.Mx;
				_records[_index] = _temp;
				_index++;
			}
			// All stored records are replaced at once.
			this.mData.Data = _records;
		}

		public LoadsMitredKnee_VM(SpreadSheetData<ILoadsMitredKneeRecord> Data) { this.mData = Data; }

		public LoadsMitredKneeRecord_VM[] Records { get { return this.CreateRecords(); } set { this.AssignRecords(value); } }
	}
}
