/*
 * Lets a grid show and edit load rows that hold a description, an axial force, a V2 force and an
 * M33 moment. LoadsV2M3Ax_VM sits over a shared SpreadSheetData. Each read of Records copies the
 * model rows into new LoadsV2M3AxRecord_VM objects. Each write builds LoadsV2M3AxRecord objects
 * from the given rows and swaps them in as the whole content of the data.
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
	/// The heading ranges follow the Indexing values: Description (0) has its own heading, and the
	/// one spanning 1–3 covers Axial, V2 and M33.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_DEP_00000004", typeof(CSAStrings), 0, 0)]
	[ColumnGroupHeading("LABEL_DEP_0000000D", typeof(CSAStrings), 1, 3)]
	public class LoadsV2M3AxRecord_VM
	{
		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;
		private Quantity mM33;

		/// <summary>
		/// M33 starts as zero ForceLength while the two forces start as zero Force, matching each
		/// column's QuantitySpecifications; Description is left null.
		/// </summary>
		public LoadsV2M3AxRecord_VM()
		{
			this.mAxial = 0d.FromDataType(DataType.Force);
			this.mV2 = 0d.FromDataType(DataType.Force);
			this.mM33 = 0d.FromDataType(DataType.ForceLength);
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
		[Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.Force, false)]
		public Quantity Axial
		{
			get { return mAxial; }
			set
			{
				// An equal value is dropped without assignment, which leaves the same stored
				// result as assigning it.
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

		[Indexing(3)]
		[Column("LABEL_DEP_0000000B", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.ForceLength, false)]
		public Quantity M33
		{
			get { return mM33; }
			set
			{
				if ((mM33.Equals(value))) return;
				mM33 = value;
			}
		}
	}


	public class LoadsV2M3Ax_VM
	{
		private readonly SpreadSheetData<ILoadsV2M3AxRecord> mData;

		private LoadsV2M3AxRecord_VM[] CreateRecords()
		{
			List<LoadsV2M3AxRecord_VM> outL = new List<LoadsV2M3AxRecord_VM>();

			foreach (ILoadsV2M3AxRecord item in this.mData)
			{
				LoadsV2M3AxRecord_VM v = new LoadsV2M3AxRecord_VM();
				v.Description = item.Description;
				v.Axial = item.Axial;
				v.V2 = item.V2;
				v.M33 = item.M33;
				outL.Add(v);
			}
			return outL.ToArray();
		}

		private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
		{
			ILoadsV2M3AxRecord[] outL = new ILoadsV2M3AxRecord[Records.Length];
			int x = 0;
			foreach (LoadsV2M3AxRecord_VM item in Records)
			{
				LoadsV2M3AxRecord v = new LoadsV2M3AxRecord();
				v.Description = item.Description;
				v.Axial = item.Axial;
				v.V2 = item.V2;
				v.M33 = item.M33;
				outL[x] = v;
				x = x + 1;
			}

			this.mData.Data = outL;
		}

		public LoadsV2M3Ax_VM(SpreadSheetData<ILoadsV2M3AxRecord> Data) { this.mData = Data; }

		/// <summary>
		/// Each get runs CreateRecords again and returns a new array, so code that edits rows must
		/// assign the array back for the changes to reach mData.
		/// </summary>
		public LoadsV2M3AxRecord_VM[] Records
		{
			get { return this.CreateRecords(); }
			set { this.AssignRecords(value); }
		}
	}
}
