/*
 * Holds a spreadsheet-style table of chevron gusset loads, one row per load. Each row has a
 * description, a beam axial force, V2, M33, four brace axial forces and an integer load type. Each
 * row is a LoadsCVRRecord, and every field is reached through a private get/set pair that a lazily
 * built column object wraps. The same nine fields are listed in the record, the descriptor,
 * CopyDataTo, the column properties and the report indexer. Adding or renaming a field means
 * updating all of these together, plus ColumnCount. Reports see eight columns, everything except
 * LoadType.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Table of chevron gusset loads: beam axial, V2 and M33 and four brace axial forces.
	/// </summary>
	public class LoadsCVR : SpreadSheetData<ILoadsCVRRecord>, ILoadsCVR, IDataTable
	{
		public LoadsCVR(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Supplies the concrete record type for new rows; the record constructor sets all seven
		/// quantities to typed zeros.
		/// </summary>
		protected override ILoadsCVRRecord CreateRecord()
		{
			return new LoadsCVRRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each private get/set pair reads or writes one field of the record at the given row; they
		/// exist only to be passed as delegates to the column objects below.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetAxial(int Row)
		{
			return this[Row].Axial;
		}

		private void SetAxial(int Row, Quantity Value)
		{
			this[Row].Axial = Value;
		}

		private Quantity GetV2(int Row)
		{
			return this[Row].V2;
		}

		private void SetV2(int Row, Quantity Value)
		{
			this[Row].V2 = Value;
		}

		private Quantity GetM33(int Row)
		{
			return this[Row].M33;
		}

		private void SetM33(int Row, Quantity Value)
		{
			this[Row].M33 = Value;
		}

		private Quantity GetBrace1Axial(int Row)
		{
			return this[Row].Brace1Axial;
		}

		private void SetBrace1Axial(int Row, Quantity Value)
		{
			this[Row].Brace1Axial = Value;
		}

		private Quantity GetBrace2Axial(int Row)
		{
			return this[Row].Brace2Axial;
		}

		private void SetBrace2Axial(int Row, Quantity Value)
		{
			this[Row].Brace2Axial = Value;
		}

		private Quantity GetBrace3Axial(int Row)
		{
			return this[Row].Brace3Axial;
		}

		private void SetBrace3Axial(int Row, Quantity Value)
		{
			this[Row].Brace3Axial = Value;
		}

		private Quantity GetBrace4Axial(int Row)
		{
			return this[Row].Brace4Axial;
		}

		private void SetBrace4Axial(int Row, Quantity Value)
		{
			this[Row].Brace4Axial = Value;
		}

		private int GetLoadType(int Row)
		{
			return this[Row].LoadType;
		}

		private void SetLoadType(int Row, int Value)
		{
			this[Row].LoadType = Value;
		}

		#endregion [Spreadsheet access methods]

		/// <summary>
		/// A fresh transporter wraps this table per call. Name comes first here but second in
		/// ReadFromRepository, so callers must watch the argument order.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsCVRRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCVRRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Loads rows from the named repository table through a transporter built for this call,
		/// laid out by the nine-column descriptor below.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsCVRRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCVRRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Declares nine stored columns whose names and order match the record's properties;
		/// LoadType is persisted even though the report indexer omits it.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("V2", DataValueType.Quantity);
			Descriptor.AddColumn("M33", DataValueType.Quantity);
			Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace2Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace3Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace4Axial", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Replaces the target's contents with this table's rows; every one of the nine fields is
		/// assigned, so a field added to the record must also be added here or copies will drop it.
		/// </summary>
		public void CopyDataTo(LoadsCVR target)
		{
			// Clearing first means that rows the target had beyond this table's count do not
			// survive the copy.
			target.Clear();
			foreach (ILoadsCVRRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].V2 = record.V2;
				target[row].M33 = record.M33;
				target[row].Brace1Axial = record.Brace1Axial;
				target[row].Brace2Axial = record.Brace2Axial;
				target[row].Brace3Axial = record.Brace3Axial;
				target[row].Brace4Axial = record.Brace4Axial;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsCVR Members

		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				// Built once on first access and then cached; the same holds for every column
				// property below.
				if (mDescription == null)
				{
					mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
				}
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn Axial
		{
			get
			{
				if (mAxial == null)
				{
					mAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetAxial), new DSetCellValue<Quantity>(SetAxial));
				}
				return mAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn V2
		{
			get
			{
				if (mV2 == null)
				{
					mV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetV2), new DSetCellValue<Quantity>(SetV2));
				}
				return mV2;
			}
		}

		[Descriptor]
		public IQuantityColumn M33
		{
			get
			{
				if (mM33 == null)
				{
					mM33 = new CQuantityColumn(new DGetCellValue<Quantity>(GetM33), new DSetCellValue<Quantity>(SetM33));
				}
				return mM33;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace1Axial
		{
			get
			{
				if (mBrace1Axial == null)
				{
					mBrace1Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace1Axial), new DSetCellValue<Quantity>(SetBrace1Axial));
				}
				return mBrace1Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace2Axial
		{
			get
			{
				if (mBrace2Axial == null)
				{
					mBrace2Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace2Axial), new DSetCellValue<Quantity>(SetBrace2Axial));
				}
				return mBrace2Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace3Axial
		{
			get
			{
				if (mBrace3Axial == null)
				{
					mBrace3Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace3Axial), new DSetCellValue<Quantity>(SetBrace3Axial));
				}
				return mBrace3Axial;
			}
		}

		[Descriptor]
		public IQuantityColumn Brace4Axial
		{
			get
			{
				if (mBrace4Axial == null)
				{
					mBrace4Axial = new CQuantityColumn(new DGetCellValue<Quantity>(GetBrace4Axial), new DSetCellValue<Quantity>(SetBrace4Axial));
				}
				return mBrace4Axial;
			}
		}

		[Descriptor]
		public IIntColumn LoadType
		{
			get
			{
				if (mLoadType == null)
				{
					mLoadType = new CIntColumn(new DGetCellValue<int>(GetLoadType), new DSetCellValue<int>(SetLoadType));
				}
				return mLoadType;
			}
		}

		#endregion

		#region IDataTable Members

		int IDataTable.ColumnCount
		{
			// Must match the indexer cases; the load type is not reported.
			get { return 8; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Maps report indexes 0 to 7 to the description and the seven quantities in declaration
		/// order; for example, index 3 returns M33, and index 8 or above returns null. This matches
		/// ColumnCount 8.
		/// </summary>
		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					case 0:
						// Only the description column has a header label, Load; the quantity
						// columns pass an empty string.
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("Axial", "", EColumnDataType.Quantity, Axial);
					case 2:
						return new DataColumm<IQuantityColumn>("V2", "", EColumnDataType.Quantity, V2);
					case 3:
						return new DataColumm<IQuantityColumn>("M33", "", EColumnDataType.Quantity, M33);
					case 4:
						return new DataColumm<IQuantityColumn>("Brace1Axial", "", EColumnDataType.Quantity, Brace1Axial);
					case 5:
						return new DataColumm<IQuantityColumn>("Brace2Axial", "", EColumnDataType.Quantity, Brace2Axial);
					case 6:
						return new DataColumm<IQuantityColumn>("Brace3Axial", "", EColumnDataType.Quantity, Brace3Axial);
					case 7:
						return new DataColumm<IQuantityColumn>("Brace4Axial", "", EColumnDataType.Quantity, Brace4Axial);
					default:
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// The column caches start null and are filled by the matching property on its first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IQuantityColumn mV2;
		private IQuantityColumn mM33;
		private IQuantityColumn mBrace1Axial;
		private IQuantityColumn mBrace2Axial;
		private IQuantityColumn mBrace3Axial;
		private IQuantityColumn mBrace4Axial;
		private IIntColumn mLoadType;
	}

	[Serializable]
	public class LoadsCVRRecord : ILoadsCVRRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity V2 { get; set; }

		public Quantity M33 { get; set; }

		public Quantity Brace1Axial { get; set; }

		public Quantity Brace2Axial { get; set; }

		public Quantity Brace3Axial { get; set; }

		public Quantity Brace4Axial { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsCVRRecord()
		{
			// The force columns use DataType.Qdouble, so a fresh row reads as zero in that type
			// rather than as null.
			Axial = (0.0).FromDataType(DataType.Qdouble);
			V2 = (0.0).FromDataType(DataType.Qdouble);
			// M33 alone uses DataType.QdoubleMoment, unlike the force columns; keep this type if
			// the default is changed.
			M33 = (0.0).FromDataType(DataType.QdoubleMoment);
			Brace1Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace2Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace3Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace4Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
