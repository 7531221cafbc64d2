/*
 * Shows stored load records (description, axial, V2, Mmax, mLT) as editable rows and writes edited
 * rows back. LoadsV2AxMmaxMLT_VM wraps a SpreadSheetData; reading Records copies every stored
 * record into a new LoadsV2AxMmaxMLTRecord_VM, and assigning Records builds fresh records and
 * replaces the stored data as a whole. Edits to a returned array take effect only when the array
 * is assigned back.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using Core = General.Core;
using IRecord = JalsaLia.Connections.ILoadsV2AxMmaxMLTRecord;
using Record = JalsaLia.Connections.LoadsV2AxMmaxMLTRecord;
using BSResx = JalsaLia.LanguageStrings.BSStrings;
using ColumnHeaders = General.ControlsBuilder.Annotations.ColumnAttribute;
using ColumnGroupHeadings = General.ControlsBuilder.Annotations.ColumnGroupHeadingAttribute;

namespace JalsaLiaVM.Connections {
	/// <summary>
	/// The group heading covers index range 1 to 4, which is every column after Description.
	/// </summary>
	[Serializable]
	[ColumnGroupHeadings(nameof(BSResx.LABEL_SCR_00000002), typeof(BSResx), 1, 4)]
	public class LoadsV2AxMmaxMLTRecord_VM {
		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;
		private Quantity mMmax;
		private double mmLT;

		/// <summary>
		/// The quantities start at typed zeros, Force for Axial and V2 and Torque for Mmax.
		/// Description stays null and mLT stays 0 until they are set.
		/// </summary>
		public LoadsV2AxMmaxMLTRecord_VM() {
			mAxial = 0.0.FromDataType(DataType.Force);
			mV2 = 0.0.FromDataType(DataType.Force);
			mMmax = 0.0.FromDataType(DataType.Torque);
		}

		[Core.Indexing(0)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000001), typeof(BSResx), Width = 110)]
		public string Description {
			get { return mDescription; }
			set {
				// A null current value skips the comparison, so the first assignment always stores
				// its value.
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
	}

	public class LoadsV2AxMmaxMLT_VM {
		private readonly SpreadSheetData<IRecord> mData;

		/// <summary>
		/// Each call returns a new array in enumeration order, so rows from earlier reads are not
		/// updated.
		/// </summary>
		private LoadsV2AxMmaxMLTRecord_VM[] CreateRecords() {
			var Records = new System.Collections.Generic.List<LoadsV2AxMmaxMLTRecord_VM>();
			
			foreach(var Record in mData) {
				var Rec = new LoadsV2AxMmaxMLTRecord_VM();
				Rec.Description = Record.Description;
				Rec.Axial = Record.Axial;
				Rec.V2 = Record.V2;
				Rec.Mmax = Record.Mmax;
				Rec.mLT = Record.mLT;
				Records.Add(Rec);
			}

			return Records.ToArray();
		}

		/// <summary>
		/// Builds one new Record per row at the same index. A null array throws at Records.Length,
		/// and an empty array clears the stored data.
		/// </summary>
		private void AssignRecords(LoadsV2AxMmaxMLTRecord_VM[] Records) {
			var RecordsNew = new IRecord[Records.Length];
			int I = 0;
			foreach(var Rec in Records) {
				Record Record = new Record();
				Record.Description = Rec.Description;
				Record.Axial = Rec.Axial;
				Record.V2 = Rec.V2;
				Record.Mmax = Rec.Mmax;
				Record.mLT = Rec.mLT;
				RecordsNew[I] = Record;
				I++;
			}
			mData.Data= RecordsNew;
		}

		public LoadsV2AxMmaxMLT_VM(SpreadSheetData<IRecord> Data) {
			mData = Data;
		}


		public LoadsV2AxMmaxMLTRecord_VM[] Records {
			get { return CreateRecords();}
			set { AssignRecords(value);}
		}

	}
}
