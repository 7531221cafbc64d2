/*
 * Lets a grid show and edit weld group load rows, each with a description, three forces Pux, Puy
 * and Puz, and three moments Mux, Muy and Muz. WeldGroupLoad_VM wraps a shared SpreadSheetData of
 * IWeldGroupLoadRecord. Reading Records copies each stored row into a new WeldGroupLoadRecord_VM.
 * Writing Records builds WeldGroupLoadRecord objects from the rows and replaces the stored data in
 * one assignment, keeping the same order.
 */
using Bentley.Structural.Units;
using General.ControlsBuilder.Annotations;
using General.Core;
using CSAConnectionDesign.Connections;
using System;
using System.Collections.Generic;
using System.Linq;
using CSAConnectionDesign.LanguageStrings;


namespace CSAConnectionDesignVM.Connections
{
	/// <summary>
	/// One heading spans Indexing 0 through 6, so all seven columns, Description included, sit
	/// under a single group.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_DEP_00000004", typeof(CSAStrings), 0, 6)]
	public class WeldGroupLoadRecord_VM
	{
		private string mDescription;
		private Quantity mPux;
		private Quantity mPuy;
		private Quantity mPuz;
		private Quantity mMux;
		private Quantity mMuy;
		private Quantity mMuz;

		/// <summary>
		/// The P values start as zero Force and the M values as zero ForceLength, matching the
		/// QuantitySpecifications on each property; Description stays null until set.
		/// </summary>
		public WeldGroupLoadRecord_VM()
		{
			this.mPux = 0d.FromDataType(DataType.Force);
			this.mPuy = 0d.FromDataType(DataType.Force);
			this.mPuz = 0d.FromDataType(DataType.Force);
			this.mMux = 0d.FromDataType(DataType.ForceLength);
			this.mMuy = 0d.FromDataType(DataType.ForceLength);
			this.mMuz = 0d.FromDataType(DataType.ForceLength);
		}

		[Indexing(0)]
		[Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
		public string Description
		{
			get { return mDescription; }
			set
			{
				// mDescription is null on a new row, so the null test keeps Equals from being
				// called on it; after that, an equal string is skipped.
				if ((mDescription != null) && (mDescription.Equals(value))) return;
				mDescription = value;
			}
		}

		[Indexing(1)]
		[Column("LABEL_CAR_00000001", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.Force, false)]
		public Quantity Pux
		{
			get { return mPux; }
			set
			{
				if ((mPux.Equals(value))) return;
				mPux = value;
			}
		}

		[Indexing(2)]
		[Column("LABEL_CAR_00000002", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.Force, false)]
		public Quantity Puy
		{
			get { return mPuy; }
			set
			{
				if ((mPuy.Equals(value))) return;
				mPuy = value;
			}
		}

		[Indexing(3)]
		[Column("LABEL_CAR_00000003", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.Force, false)]
		public Quantity Puz
		{
			get { return mPuz; }
			set
			{
				if ((mPuz.Equals(value))) return;
				mPuz = value;
			}
		}

		[Indexing(4)]
		[Column("LABEL_CAR_00000004", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.ForceLength, false)]
		public Quantity Mux
		{
			get { return mMux; }
			set
			{
				if ((mMux.Equals(value))) return;
				mMux = value;
			}
		}

		[Indexing(5)]
		[Column("LABEL_CAR_00000005", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.ForceLength, false)]
		public Quantity Muy
		{
			get { return mMuy; }
			set
			{
				if ((mMuy.Equals(value))) return;
				mMuy = value;
			}
		}

		[Indexing(6)]
		[Column("LABEL_CAR_00000006", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.ForceLength, false)]
		public Quantity Muz
		{
			get { return mMuz; }
			set
			{
				if ((mMuz.Equals(value))) return;
				mMuz = value;
			}
		}
	}


	public class WeldGroupLoad_VM
	{
		private readonly SpreadSheetData<IWeldGroupLoadRecord> mData;

		/// <summary>
		/// Builds a new list and array on every call. With no stored rows it returns an empty
		/// array, never null.
		/// </summary>
		private WeldGroupLoadRecord_VM[] CreateRecords()
		{
			List<WeldGroupLoadRecord_VM> outL = new List<WeldGroupLoadRecord_VM>();

			foreach (IWeldGroupLoadRecord item in this.mData)
			{
				WeldGroupLoadRecord_VM v = new WeldGroupLoadRecord_VM();
				v.Description = item.Description;
				v.Pux = item.Pux;
				v.Puy = item.Puy;
				v.Puz = item.Puz;
				v.Mux = item.Mux;
				v.Muy = item.Muy;
				v.Muz = item.Muz;
				outL.Add(v);
			}
			return outL.ToArray();
		}

		/// <summary>
		/// The output array is sized from Records.Length, so the model gets exactly one record per
		/// row given, in the same order. A null argument fails at that length read.
		/// </summary>
		private void AssignRecords(WeldGroupLoadRecord_VM[] Records)
		{
			IWeldGroupLoadRecord[] outL = new IWeldGroupLoadRecord[Records.Length];
			int x = 0;
			foreach (WeldGroupLoadRecord_VM item in Records)
			{
				WeldGroupLoadRecord v = new WeldGroupLoadRecord();
				v.Description = item.Description;
				v.Pux = item.Pux;
				v.Puy = item.Puy;
				v.Puz = item.Puz;
				v.Mux = item.Mux;
				v.Muy = item.Muy;
				v.Muz = item.Muz;
				outL[x] = v;
				x = x + 1;
			}

			this.mData.Data = outL;
		}

		public WeldGroupLoad_VM(SpreadSheetData<IWeldGroupLoadRecord> Data) { this.mData = Data; }

		public WeldGroupLoadRecord_VM[] Records
		{
			get { return this.CreateRecords(); }
			set { this.AssignRecords(value); }
		}
	}
}
