/*
 * Shows stored load records (description, axial, V2, M33) as editable rows and writes edited rows
 * back. LoadsV2M3Ax_VM wraps a SpreadSheetData; reading Records copies each stored record into a
 * new LoadsV2M3AxRecord_VM, and assigning Records builds new records and swaps the whole stored
 * data set. Rows in a returned array are copies, so edits reach the data only when the array is
 * assigned back.
 */
using System;
using Bentley.Structural.Units;				
using General.Core;
using Core = General.Core;
using IRecord = JalsaLia.Connections.ILoadsV2M3AxRecord;
using Record = JalsaLia.Connections.LoadsV2M3AxRecord;
using BSResx = JalsaLia.LanguageStrings.BSStrings;
using ColumnHeaders = General.ControlsBuilder.Annotations.ColumnAttribute;
using ColumnGroupHeadings = General.ControlsBuilder.Annotations.ColumnGroupHeadingAttribute;

namespace JalsaLiaVM.Connections {
	/// <summary>
	/// The group heading spans index range 1 to 3, covering Axial, V2 and M33.
	/// </summary>
	[Serializable]
	[ColumnGroupHeadings(nameof(BSResx.LABEL_SCR_00000002), typeof(BSResx), 1, 3)]
	public class LoadsV2M3AxRecord_VM {

		private string mDescription;
		private Quantity mAxial;
		private Quantity mV2;
		/// <summary>
		/// Backing field for the M33 property.
		/// </summary>
		private Quantity m3;
		
		/// <summary>
		/// The forces start at a zero Force quantity and the moment at a zero Torque quantity, so
		/// each column has a typed value before it is first set.
		/// </summary>
		public LoadsV2M3AxRecord_VM() {
			mAxial = 0.0.FromDataType(DataType.Force);
			mV2 = 0.0.FromDataType(DataType.Force);
			m3 = 0.0.FromDataType(DataType.Torque);
		}

		[Core.Indexing(0)]
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000001), typeof(BSResx), Width = 110)]
		public string Description {
			get { return mDescription; }
			set {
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
		[ColumnHeaders(nameof(BSResx.LABEL_SCR_00000004), typeof(BSResx), Width = 60)]
		[Core.QuantitySpecifications(DataType.Torque)]
		public Quantity M33 { 
			get { return m3; }
			set {
				if (m3.Equals(value)) return;
				m3 = value;
			}
		}
	}

	public class LoadsV2M3Ax_VM {
		private readonly SpreadSheetData<IRecord> mData;

		/// <summary>
		/// Produces a new array on every read, one row per record in the data's enumeration order.
		/// </summary>
		private LoadsV2M3AxRecord_VM[] CreateRecords() {
			var Records = new System.Collections.Generic.List<LoadsV2M3AxRecord_VM>();
			
			foreach(var Record in mData) {
				var Rec = new LoadsV2M3AxRecord_VM();
				Rec.Description = Record.Description;
				Rec.Axial = Record.Axial;
				Rec.V2 = Record.V2;
				Rec.M33 = Record.M33;
				Records.Add(Rec);
			}

			return Records.ToArray();
		}

		/// <summary>
		/// Copies each row into a new Record at the same index. A null array throws at
		/// Records.Length, and the stored data is replaced only after the loop finishes.
		/// </summary>
		private void AssignRecords(LoadsV2M3AxRecord_VM[] Records) {
			var RecordsNew = new IRecord[Records.Length];
			int I = 0;
			foreach(var Rec in Records) {
				Record Record = new Record();
				Record.Description = Rec.Description;
				Record.Axial = Rec.Axial;
				Record.V2 = Rec.V2;
				Record.M33 = Rec.M33;
				RecordsNew[I] = Record;
				I++;
			}
			mData.Data= RecordsNew;
		}

		public LoadsV2M3Ax_VM(SpreadSheetData<IRecord> Data) {
			mData= Data;
		}


		public LoadsV2M3AxRecord_VM[] Records {
			get { return CreateRecords();}
			set { AssignRecords(value);}
		}

	}
}
