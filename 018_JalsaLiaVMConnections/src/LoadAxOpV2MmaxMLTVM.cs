/*
 * Shows stored load records (description, axial, V2, Mmax, mLT, LeftBeamV2) as editable rows and
 * writes edited rows back. LoadsV2AxOpV2MmaxMLT_VM wraps a SpreadSheetData; reading Records copies
 * each stored record into a new LoadsV2AxOpV2MmaxMLTRecord_VM, and assigning Records builds new
 * records and replaces the stored data in one step. Changes made to a returned array reach the
 * data only when that array is assigned back to Records.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using Core = General.Core;
using IRecord = JalsaLia.Connections.ILoadsV2AxOpV2MmaxMLTRecord;
using Record = JalsaLia.Connections.LoadsV2AxOpV2MmaxMLTRecord;
using BSResx = JalsaLia.LanguageStrings.BSStrings;
using ColumnHeaders = General.ControlsBuilder.Annotations.ColumnAttribute;
using ColumnGroupHeadings = General.ControlsBuilder.Annotations.ColumnGroupHeadingAttribute;

namespace JalsaLiaVM.Connections {
	/// <summary>
	/// Indexing gives the column order 0 to 5. The two group headings take the index ranges 1 to 4
	/// and 5 to 5, so they span the four load columns and LeftBeamV2.
	/// </summary>
	[Serializable]
	[ColumnGroupHeadings(nameof(BSResx.LABEL_SCR_00000006), typeof(BSResx), 1, 4)]
	[ColumnGroupHeadings(nameof(BSResx.LABEL_SCR_00000008), typeof(BSResx), 5, 5)]
	public class LoadsV2AxOpV2MmaxMLTRecord_VM {
		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;
		private Quantity mMmax;
		private double mmLT;
		private Quantity mLeftBeamV2;

		/// <summary>
		/// Each Quantity starts at zero with its own data type, Torque for Mmax and Force for the
		/// others, so a new row holds typed values in those columns. Description starts as null and
		/// mLT as 0.
		/// </summary>
		public LoadsV2AxOpV2MmaxMLTRecord_VM() {
			mAxial = 0.0.FromDataType(DataType.Force);
			mV2 = 0.0.FromDataType(DataType.Force);
			mMmax = 0.0.FromDataType(DataType.Torque);
			mLeftBeamV2 = 0.0.FromDataType(DataType.Force);
		}

		[Core.Indexing(0)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000001), typeof(BSResx), Width = 110)]
		public string Description {
			get { return mDescription; }
			set {
				// While mDescription is null the check is skipped, so any value, null included, is
				// stored.
				if (null != mDescription && mDescription.Equals(value))
					return;
				mDescription = value;
			}
		}

		[Core.Indexing(1)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000003), typeof(BSResx), Width = 60)]
		[Core.QuantitySpecifications(DataType.Force)]
		public Quantity Axial {
			get { return mAxial; }
			set {
				if (mAxial.Equals(value)) return;
				mAxial = value;
			}
		}


		[Core.Indexing(2)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000007), typeof(BSResx), Width = 60)]
		[Core.QuantitySpecifications(DataType.Force)]
		public Quantity V2 { 
			get { return mV2; }
			set {
				if (mV2.Equals(value)) return;
				mV2 = value;
			}
		}


		[Core.Indexing(3)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_0000000A), typeof(BSResx), Width = 60)]
		[Core.QuantitySpecifications(DataType.Torque)]
		public Quantity Mmax { 
			get { return mMmax; }
			set {
				if (mMmax.Equals(value)) return;
				mMmax = value;
			}
		}


		[Core.Indexing(4)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_0000000B), typeof(BSResx), Width = 60)]
		public double mLT {
			get { return mmLT; }
			set {
				if (mmLT.Equals(value)) return;
				mmLT = value;
			}
		}

		[Core.Indexing(5)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000007), typeof(BSResx), Width = 60)]
		[Core.QuantitySpecifications(DataType.Force)]
		public Quantity LeftBeamV2 { 
			get { return mLeftBeamV2; }
			set {
				if (mLeftBeamV2.Equals(value)) return;
				mLeftBeamV2 = value;
			}
		}
	}

	public class LoadsV2AxOpV2MmaxMLT_VM {
		private readonly SpreadSheetData<IRecord> mData;

		/// <summary>
		/// Builds a new array on every call, one row per record in enumeration order, so two reads
		/// never share row objects. An empty data set gives an empty array.
		/// </summary>
		private LoadsV2AxOpV2MmaxMLTRecord_VM[] CreateRecords() {
			var Records = new System.Collections.Generic.List<LoadsV2AxOpV2MmaxMLTRecord_VM>();
			
			foreach(var Record in mData) {
				var Rec = new LoadsV2AxOpV2MmaxMLTRecord_VM();
				Rec.Description = Record.Description;
				Rec.Axial = Record.Axial;
				Rec.V2 = Record.V2;
				Rec.Mmax = Record.Mmax;
				Rec.mLT = Record.mLT;
				Rec.LeftBeamV2 = Record.LeftBeamV2;
				Records.Add(Rec);
			}

			return Records.ToArray();
		}

		/// <summary>
		/// Each row becomes a new Record at the same position, so count and order match the input.
		/// A null array throws at Records.Length before any data is touched.
		/// </summary>
		private void AssignRecords(LoadsV2AxOpV2MmaxMLTRecord_VM[] Records) {
			var RecordsNew = new IRecord[Records.Length];
			int I = 0;
			foreach(var Rec in Records) {
				Record Record = new Record();
				Record.Description = Rec.Description;
				Record.Axial = Rec.Axial;
				Record.V2 = Rec.V2;
				Record.Mmax = Rec.Mmax;
				Record.mLT = Rec.mLT;
				Record.LeftBeamV2 = Rec.LeftBeamV2;
				RecordsNew[I] = Record;
				I++;
			}
			// The stored data is replaced only after every row has been copied.
			mData.Data= RecordsNew;
		}

		public LoadsV2AxOpV2MmaxMLT_VM(SpreadSheetData<IRecord> Data) {
			mData = Data;
		}


		public LoadsV2AxOpV2MmaxMLTRecord_VM[] Records {
			get { return CreateRecords();}
			set { AssignRecords(value);}
		}

	}

}
