/*
 * Turns stored load records with two sets of three quantities into editable spreadsheet rows and
 * back. LoadsHSSMitredKnee_VM wraps a shared SpreadSheetData of ILoadsHSSMitredKneeRecord. Reading
 * Records copies each record into a new LoadsHSSMitredKneeRecord_VM. Assigning Records rebuilds
 * LoadsHSSMitredKneeRecord objects and replaces the store's Data in one step. The row's attributes
 * order the columns so that the "_2" set of quantities (indices 1–3) comes before the "_1" set
 * (indices 4–6). Each set sits under its own group heading.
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
	[ColumnGroupHeading("LABEL_SER_00000005", typeof(ASStrings), 4, 6)]
	public class LoadsHSSMitredKneeRecord_VM
	{
		private string mDescription;
		private Quantity mNx_2;
		private Quantity mVx_2;
		private Quantity mMx_2;
		private Quantity mNx_1;
		private Quantity mVx_1;
		private Quantity mMx_1;

		/// <summary>
		/// All six quantities start at zero, four in force units and two in moment units, matching
		/// each column's QuantitySpecifications.
		/// </summary>
		public LoadsHSSMitredKneeRecord_VM()
		{
			this.mNx_2 = 0.0.FromDataType(DataType.Unit_Force);
			this.mVx_2 = 0.0.FromDataType(DataType.Unit_Force);
			this.mMx_2 = 0.0.FromDataType(DataType.Unit_Moment);
			this.mNx_1 = 0.0.FromDataType(DataType.Unit_Force);
			this.mVx_1 = 0.0.FromDataType(DataType.Unit_Force);
			this.mMx_1 = 0.0.FromDataType(DataType.Unit_Moment);
		}

		[Indexing(0)]
		[Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
		public string Description
		{
			get { return this.mDescription; }
			set
			{
				// When the stored text is null, the value is written even if it is also null.
				if (this.mDescription != null && this.mDescription.Equals(value)) return;
				this.mDescription = value;
			}
		}

		/// <summary>
		/// The "_2" set takes the first quantity columns, even though its suffix is the higher
		/// number.
		/// </summary>
		[Indexing(1)]
		[Column("LABEL_SER_00000010", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity Nx_2
		{
			get { return this.mNx_2; }
			set
			{
				if (this.mNx_2.Equals(value)) return;
				this.mNx_2 = value;
			}
		}

		[Indexing(2)]
		[Column("LABEL_SER_00000011", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Force, false)]
		public Quantity Vx_2
		{
			get { return this.mVx_2; }
			set
			{
				if (this.mVx_2.Equals(value)) return;
				this.mVx_2 = value;
			}
		}

		[Indexing(3)]
		[Column("LABEL_SER_00000015", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Moment, false)]
		public Quantity Mx_2
		{
			get { return this.mMx_2; }
			set
			{
				if (this.mMx_2.Equals(value)) return;
				this.mMx_2 = value;
			}
		}

		/// <summary>
		/// Index 4 starts the second heading group.
		/// </summary>
		[Indexing(4)]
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

		[Indexing(5)]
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
		/// The last column, at index 6, closes the second group and is a moment quantity.
		/// </summary>
		[Indexing(6)]
		[Column("LABEL_SER_00000014", typeof(ASStrings), Width = 60)]
		[QuantitySpecifications(DataType.Unit_Moment, false)]
		public Quantity Mx_1
		{
			get { return this.mMx_1; }
			set
			{
				if (this.mMx_1.Equals(value)) return;
				this.mMx_1 = value;
			}
		}
	}

	public class LoadsHSSMitredKnee_VM
	{
		private readonly SpreadSheetData<ILoadsHSSMitredKneeRecord> mData;

		/// <summary>
		/// Builds a fresh row per stored record. The copy order follows the column order, "_2" then
		/// "_1", but every field is set by name, so the order does not affect the result.
		/// </summary>
		private LoadsHSSMitredKneeRecord_VM[] CreateRecords()
		{
			List<LoadsHSSMitredKneeRecord_VM> _records = new List<LoadsHSSMitredKneeRecord_VM>();
			foreach (ILoadsHSSMitredKneeRecord item in this.mData)
			{
				LoadsHSSMitredKneeRecord_VM _temp = new LoadsHSSMitredKneeRecord_VM();
				_temp.Description = item.Description;
				_temp.Nx_2 = item.Nx_2;
				_temp.Vx_2 = item.Vx_2;
				_temp.Mx_2 = item.Mx_2;
				_temp.Nx_1 = item.Nx_1;
				_temp.Vx_1 = item.Vx_1;
				_temp.Mx_1 = item.Mx_1;
				_records.Add(_temp);
			}
			return _records.ToArray();
		}

		private void AssignRecords(LoadsHSSMitredKneeRecord_VM[] Records)
		{
			// The array is sized from Records.Length. A null array throws before anything is
			// written to mData.
			ILoadsHSSMitredKneeRecord[] _records = new ILoadsHSSMitredKneeRecord[Records.Length];
			int _index = 0;
			foreach (var item in Records)
			{
				// Each row becomes a new record object, so the stored records are never the row
				// objects themselves.
				LoadsHSSMitredKneeRecord _temp = new LoadsHSSMitredKneeRecord();
				_temp.Description = item.Description;
				_temp.Nx_2 = item.Nx_2;
				_temp.Vx_2 = item.Vx_2;
				_temp.Mx_2 = item.Mx_2;
				_temp.Nx_1 = item.Nx_1;
				_temp.Vx_1 = item.Vx_1;
				_temp.Mx_1 = item.Mx_1;
				_records[_index] = _temp;
				_index++;
			}
			// Replaces the whole record set. An empty array clears it.
			this.mData.Data = _records;
		}

		public LoadsHSSMitredKnee_VM(SpreadSheetData<ILoadsHSSMitredKneeRecord> Data) { this.mData = Data; }

		public LoadsHSSMitredKneeRecord_VM[] Records { get { return this.CreateRecords(); } set { this.AssignRecords(value); } }
	}
}
