/*
 * Lets a grid show and edit load rows that hold a description, an axial force and a V2 force. Each
 * get of LoadsV2Ax_VM.Records copies the rows of a shared SpreadSheetData into new
 * LoadsV2AxRecord_VM objects. A set rebuilds LoadsV2AxRecord model objects and hands the whole
 * array back to that data.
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
	/// Only Axial and V2 (Indexing 1–2) get a group heading; the Description column has none here.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_DEP_0000000D", typeof(CSAStrings), 1, 2)]
	public class LoadsV2AxRecord_VM
	{
		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;

		public LoadsV2AxRecord_VM()
		{
			this.mAxial = 0d.FromDataType(DataType.Force);
			this.mV2 = 0d.FromDataType(DataType.Force);
		}

		[Indexing(0)]
		[Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
		public string Description
		{
			get { return mDescription; }
			set
			{
				// The null check lets the first assignment through, because calling Equals on a
				// null mDescription would throw.
				if ((mDescription != null) && (mDescription.Equals(value))) return;
				mDescription = value;
			}
		}

		[Indexing(1)]
		[Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.Force, false)]
		public Quantity Axial
		{
			get { return mAxial; }
			set
			{
				if ((mAxial.Equals(value))) return;
				mAxial = value;
			}
		}

		[Indexing(2)]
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


	public class LoadsV2Ax_VM
	{
		private readonly SpreadSheetData<ILoadsV2AxRecord> mData;

		private LoadsV2AxRecord_VM[] CreateRecords()
		{
			List<LoadsV2AxRecord_VM> outL = new List<LoadsV2AxRecord_VM>();

			foreach (ILoadsV2AxRecord item in this.mData)
			{
				LoadsV2AxRecord_VM v = new LoadsV2AxRecord_VM();
				v.Description = item.Description;
				v.Axial = item.Axial;
				v.V2 = item.V2;
				outL.Add(v);
			}
			return outL.ToArray();
		}

		private void AssignRecords(LoadsV2AxRecord_VM[] Records)
		{
			ILoadsV2AxRecord[] outL = new ILoadsV2AxRecord[Records.Length];
			// x moves in step with the foreach, so each new record lands at the same index as its
			// source row.
			int x = 0;
			foreach (LoadsV2AxRecord_VM item in Records)
			{
				LoadsV2AxRecord v = new LoadsV2AxRecord();
				v.Description = item.Description;
				v.Axial = item.Axial;
				v.V2 = item.V2;
				outL[x] = v;
				x = x + 1;
			}

			this.mData.Data = outL;
		}

		/// <summary>
		/// Rows are written into the SpreadSheetData object passed here, so any other holder of
		/// that object sees the new Data.
		/// </summary>
		public LoadsV2Ax_VM(SpreadSheetData<ILoadsV2AxRecord> Data) { this.mData = Data; }

		public LoadsV2AxRecord_VM[] Records
		{
			get { return this.CreateRecords(); }
			set { this.AssignRecords(value); }
		}
	}
}
