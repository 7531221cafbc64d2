/*
 * Lets a grid show and edit load rows that hold only a description and a V2 force. It converts
 * between LoadsV2Record_VM rows and the LoadsV2Record model rows stored in a shared
 * SpreadSheetData. Reading Records copies the stored rows out, and writing Records replaces the
 * stored data with new model objects built from the given rows.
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
	/// The group heading covers only column 1, so V2 sits under it alone.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_DEP_0000000D", typeof(CSAStrings), 1, 1)]
	public class LoadsV2Record_VM
	{
		private string mDescription;
		private Quantity mV2;

		public LoadsV2Record_VM()
		{
			this.mV2 = 0d.FromDataType(DataType.Force);
		}

		[Indexing(0)]
		[Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
		public string Description
		{
			get { return mDescription; }
			set
			{
				if ((mDescription != null) && (mDescription.Equals(value))) return;
				mDescription = value;
			}
		}

		[Indexing(1)]
		[Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.Force, false)]
		public Quantity V2
		{
			get { return mV2; }
			set
			{
				if ((mV2.Equals(value))) return;
				mV2 = value;
			}
		}
	}


	public class LoadsV2_VM
	{
		private readonly SpreadSheetData<ILoadsV2Record> mData;

		private LoadsV2Record_VM[] CreateRecords()
		{
			List<LoadsV2Record_VM> outL = new List<LoadsV2Record_VM>();

			foreach (ILoadsV2Record item in this.mData)
			{
				LoadsV2Record_VM v = new LoadsV2Record_VM();
				v.Description = item.Description;
				v.V2 = item.V2;
				outL.Add(v);
			}
			return outL.ToArray();
		}

		/// <summary>
		/// Reads the Description and V2 of each row. A null element throws before mData.Data is
		/// touched, so a failed write leaves the old data in place.
		/// </summary>
		private void AssignRecords(LoadsV2Record_VM[] Records)
		{
			ILoadsV2Record[] outL = new ILoadsV2Record[Records.Length];
			int x = 0;
			foreach (LoadsV2Record_VM item in Records)
			{
				LoadsV2Record v = new LoadsV2Record();
				v.Description = item.Description;
				v.V2 = item.V2;
				outL[x] = v;
				x = x + 1;
			}

			this.mData.Data = outL;
		}

		public LoadsV2_VM(SpreadSheetData<ILoadsV2Record> Data) { this.mData = Data; }

		public LoadsV2Record_VM[] Records
		{
			get { return this.CreateRecords(); }
			set { this.AssignRecords(value); }
		}
	}
}
