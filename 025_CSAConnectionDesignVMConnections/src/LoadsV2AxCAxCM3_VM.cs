/*
 * Lets a grid show and edit load rows that hold a description, an axial force, a V2 force, a
 * column axial force and a column M33 moment. LoadsV2AxCAxCM3_VM wraps a shared SpreadSheetData of
 * model records. Reading Records copies every stored row into a new LoadsV2AxCAxCM3Record_VM.
 * Writing Records builds new LoadsV2AxCAxCM3Record objects from the rows and replaces the whole
 * data set in one assignment.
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
	/// The last two numbers of each heading match the Indexing positions below. Column 0 has its
	/// own heading, Axial and V2 (1–2) share one, and ColAxial and ColM33 (3–4) share another, so
	/// keep these ranges in step if the columns move.
	/// </summary>
	[Serializable]
	[ColumnGroupHeading("LABEL_DEP_00000004", typeof(CSAStrings), 0, 0)]
	[ColumnGroupHeading("LABEL_DEP_0000000D", typeof(CSAStrings), 1, 2)]
	[ColumnGroupHeading("LABEL_DEP_00000005", typeof(CSAStrings), 3, 4)]
	public class LoadsV2AxCAxCM3Record_VM
	{
		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;
		private Quantity mColAxial;
		private Quantity mColM33;

		/// <summary>
		/// Each quantity starts at zero in its own unit type, with the forces as Force and the
		/// moment as ForceLength, so a new blank row has typed values; Description stays null.
		/// </summary>
		public LoadsV2AxCAxCM3Record_VM()
		{
			this.mAxial = 0d.FromDataType(DataType.Force);
			this.mV2 = 0d.FromDataType(DataType.Force);
			this.mColAxial = 0d.FromDataType(DataType.Force);
			this.mColM33 = 0d.FromDataType(DataType.ForceLength);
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

		/// <summary>
		/// This column reuses the Axial label key, so only the group heading over columns 3–4 tells
		/// the two axial columns apart.
		/// </summary>
		[Indexing(3)]
		[Column("LABEL_DEP_00000007", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.Force, false)]
		public Quantity ColAxial
		{
			get { return mColAxial; }
			set
			{
				if ((mColAxial.Equals(value))) return;
				mColAxial = value;
			}
		}

		[Indexing(4)]
		[Column("LABEL_DEP_0000000B", typeof(CSAStrings), Width = 60)]
		[QuantitySpecifications(DataType.ForceLength, false)]
		public Quantity ColM33
		{
			get { return mColM33; }
			set
			{
				if ((mColM33.Equals(value))) return;
				mColM33 = value;
			}
		}
	}


	public class LoadsV2AxCAxCM3_VM
	{
		private readonly SpreadSheetData<ILoadsV2AxCAxCM3Record> mData;

		/// <summary>
		/// Returns detached copies: editing an element of the returned array changes nothing in
		/// mData until the array is written back through Records.
		/// </summary>
		private LoadsV2AxCAxCM3Record_VM[] CreateRecords()
		{
			List<LoadsV2AxCAxCM3Record_VM> outL = new List<LoadsV2AxCAxCM3Record_VM>();

			foreach (ILoadsV2AxCAxCM3Record item in this.mData)
			{
				LoadsV2AxCAxCM3Record_VM v = new LoadsV2AxCAxCM3Record_VM();
				v.Description = item.Description;
				v.Axial = item.Axial;
				v.V2 = item.V2;
				v.ColAxial = item.ColAxial;
				v.ColM33 = item.ColM33;
				outL.Add(v);
			}
			return outL.ToArray();
		}

		private void AssignRecords(LoadsV2AxCAxCM3Record_VM[] Records)
		{
			ILoadsV2AxCAxCM3Record[] outL = new ILoadsV2AxCAxCM3Record[Records.Length];
			int x = 0;
			foreach (LoadsV2AxCAxCM3Record_VM item in Records)
			{
				LoadsV2AxCAxCM3Record v = new LoadsV2AxCAxCM3Record();
				v.Description = item.Description;
				v.Axial = item.Axial;
				v.V2 = item.V2;
				v.ColAxial = item.ColAxial;
				v.ColM33 = item.ColM33;
				outL[x] = v;
				x = x + 1;
			}

			// Replaces the whole collection at once and keeps the row order. An empty array leaves
			// no rows, and a null array fails earlier at Records.Length.
			this.mData.Data = outL;
		}

		public LoadsV2AxCAxCM3_VM(SpreadSheetData<ILoadsV2AxCAxCM3Record> Data) { this.mData = Data; }

		public LoadsV2AxCAxCM3Record_VM[] Records
		{
			get { return this.CreateRecords(); }
			set { this.AssignRecords(value); }
		}
	}
}
