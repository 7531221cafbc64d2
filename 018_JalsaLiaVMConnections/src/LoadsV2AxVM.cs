/*
 * Shows stored load records holding a description, an axial force and a V2 force as editable rows.
 * LoadsV2Ax_VM wraps a SpreadSheetData; reading Records copies every record into a new
 * LoadsV2AxRecord_VM, and assigning Records rebuilds the records and replaces the stored data at
 * once. A returned array stays detached from the data until it is assigned back.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using Core = General.Core;
using IRecord = JalsaLia.Connections.ILoadsV2AxRecord;
using Record = JalsaLia.Connections.LoadsV2AxRecord;
using BSResx = JalsaLia.LanguageStrings.BSStrings;
using ColumnHeaders = General.ControlsBuilder.Annotations.ColumnAttribute;
using ColumnGroupHeadings = General.ControlsBuilder.Annotations.ColumnGroupHeadingAttribute;

namespace JalsaLiaVM.Connections {
	/// <summary>
	/// The group heading spans index range 1 to 2, covering Axial and V2.
	/// </summary>
	[Serializable]
	[ColumnGroupHeadings(nameof(BSResx.LABEL_SCR_00000002), typeof(BSResx), 1, 2)]
	public class LoadsV2AxRecord_VM {
		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;


		/// <summary>
		/// Both forces start at a zero Force quantity, and Description starts as null.
		/// </summary>
		public LoadsV2AxRecord_VM() {
			mAxial = 0.0.FromDataType(DataType.Force);
			mV2 = 0.0.FromDataType(DataType.Force);
		}

		[Core.Indexing(0)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000001), typeof(BSResx), Width = 110)]
		public string Description {
			get { return mDescription; }
			set {
				// A null current value bypasses the equality check, so any incoming value is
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
	}

	public class LoadsV2Ax_VM {
		private readonly SpreadSheetData<IRecord> mData;

		/// <summary>
		/// Every read creates a new array of new rows, preserving the data's enumeration order.
		/// </summary>
		private LoadsV2AxRecord_VM[] CreateRecords() {
			var Records = new System.Collections.Generic.List<LoadsV2AxRecord_VM>();
			
			foreach(var Record in mData) {
				var Rec = new LoadsV2AxRecord_VM();
				Rec.Description = Record.Description;
				Rec.Axial = Record.Axial;
				Rec.V2 = Record.V2;
				Records.Add(Rec);
			}

			return Records.ToArray();
		}

		/// <summary>
		/// Rows map one to one onto new Records at matching indexes. Passing null throws at
		/// Records.Length, and passing an empty array leaves the data empty.
		/// </summary>
		private void AssignRecords(LoadsV2AxRecord_VM[] Records) {
			var RecordsNew = new IRecord[Records.Length];
			int I = 0;
			foreach(var Rec in Records) {
				Record Record = new Record();
				Record.Description = Rec.Description;
				Record.Axial = Rec.Axial;
				Record.V2 = Rec.V2;
				RecordsNew[I] = Record;
				I++;
			}
			mData.Data= RecordsNew;
		}

		public LoadsV2Ax_VM(SpreadSheetData<IRecord> Data) {
			mData= Data;
		}


		public LoadsV2AxRecord_VM[] Records {
			get { return CreateRecords();}
			set { AssignRecords(value);}
		}
	}
}
