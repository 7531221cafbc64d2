/*
 * Holds named rows of column base loads with two brace axial forces: column axial, V2, V3, M22 and
 * M33 plus Brace1Axial and Brace2Axial. The rows are served as editable columns, as an
 * eight-column report table and through repository save and read. Column properties wrap private
 * Get/Set pairs that index this[Row] on each call. The record type zeroes every quantity on
 * creation. The same nine field names appear, in the same order, in the record, CreateDescriptor
 * and CopyDataTo, so a new field has to be added in each.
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
	/// Table of column base loads with braces: column axial, V2, V3, M22 and M33 and two brace axial forces.
	/// </summary>
	public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 : SpreadSheetData<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>, ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2, IDataTable
	{
		public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Returns a fresh record whose seven quantities hold typed zeros and whose Description is
		/// null.
		/// </summary>
		protected override ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record CreateRecord()
		{
			return new LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Delegate targets for the column properties; each reads or writes one field of the record
		/// at Row and does nothing else.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetColAxial(int Row)
		{
			return this[Row].ColAxial;
		}

		private void SetColAxial(int Row, Quantity Value)
		{
			this[Row].ColAxial = Value;
		}

		private Quantity GetColV2(int Row)
		{
			return this[Row].ColV2;
		}

		private void SetColV2(int Row, Quantity Value)
		{
			this[Row].ColV2 = Value;
		}

		private Quantity GetColV3(int Row)
		{
			return this[Row].ColV3;
		}

		private void SetColV3(int Row, Quantity Value)
		{
			this[Row].ColV3 = Value;
		}

		private Quantity GetColM22(int Row)
		{
			return this[Row].ColM22;
		}

		private void SetColM22(int Row, Quantity Value)
		{
			this[Row].ColM22 = Value;
		}

		private Quantity GetColM33(int Row)
		{
			return this[Row].ColM33;
		}

		private void SetColM33(int Row, Quantity Value)
		{
			this[Row].ColM33 = Value;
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
		/// Makes a new transporter for this call and asks it to write under Name into Data;
		/// argument order is Name then Data, the reverse of ReadFromRepository.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record> Transporter = new SpreadSheetTableDataTransporter<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Reads the table named Name from Data into this table through a new transporter.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record> Transporter = new SpreadSheetTableDataTransporter<ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Declares the stored schema: Description as String, the seven loads as Quantity in record
		/// order, and LoadType as Int. The Qdouble and QdoubleMoment distinction lives only in the
		/// record constructor, not in this schema.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
			Descriptor.AddColumn("ColV2", DataValueType.Quantity);
			Descriptor.AddColumn("ColV3", DataValueType.Quantity);
			Descriptor.AddColumn("ColM22", DataValueType.Quantity);
			Descriptor.AddColumn("ColM33", DataValueType.Quantity);
			Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
			Descriptor.AddColumn("Brace2Axial", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clear runs before the loop, so the target ends with one row per source row and nothing
		/// left over. Each appended row gets all nine fields, including LoadType, which the report
		/// table leaves out. Copying an empty table empties the target, and a null target throws
		/// NullReferenceException at Clear.
		/// </summary>
		public void CopyDataTo(LoadsCAxCV2CV3CM2CM3BrAx1BrAx2 target)
		{
			target.Clear();
			foreach (ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].ColAxial = record.ColAxial;
				target[row].ColV2 = record.ColV2;
				target[row].ColV3 = record.ColV3;
				target[row].ColM22 = record.ColM22;
				target[row].ColM33 = record.ColM33;
				target[row].Brace1Axial = record.Brace1Axial;
				target[row].Brace2Axial = record.Brace2Axial;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2 Members

		/// <summary>
		/// Every column property follows one pattern: build the column on first read, cache it in
		/// its m-field, and hand it the matching Get/Set delegates.
		/// </summary>
		[Descriptor]
		public IStringColumn Description
		{
			get
			{
				if (mDescription == null)
				{
					mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
				}
				return mDescription;
			}
		}

		[Descriptor]
		public IQuantityColumn ColAxial
		{
			get
			{
				if (mColAxial == null)
				{
					mColAxial = new CQuantityColumn(new DGetCellValue<Quantity>(GetColAxial), new DSetCellValue<Quantity>(SetColAxial));
				}
				return mColAxial;
			}
		}

		[Descriptor]
		public IQuantityColumn ColV2
		{
			get
			{
				if (mColV2 == null)
				{
					mColV2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColV2), new DSetCellValue<Quantity>(SetColV2));
				}
				return mColV2;
			}
		}

		[Descriptor]
		public IQuantityColumn ColV3
		{
			get
			{
				if (mColV3 == null)
				{
					mColV3 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColV3), new DSetCellValue<Quantity>(SetColV3));
				}
				return mColV3;
			}
		}

		[Descriptor]
		public IQuantityColumn ColM22
		{
			get
			{
				if (mColM22 == null)
				{
					mColM22 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColM22), new DSetCellValue<Quantity>(SetColM22));
				}
				return mColM22;
			}
		}

		[Descriptor]
		public IQuantityColumn ColM33
		{
			get
			{
				if (mColM33 == null)
				{
					mColM33 = new CQuantityColumn(new DGetCellValue<Quantity>(GetColM33), new DSetCellValue<Quantity>(SetColM33));
				}
				return mColM33;
			}
		}

		/// <summary>
		/// Brace columns are handled like the column loads and sit after ColM33 in both the
		/// descriptor and the report order.
		/// </summary>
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
		/// Returns a new DataColumm around the cached column for indexes 0 to 7: 0 is Description
		/// headed Load, 1 to 5 are the column loads, and 6 and 7 are the braces. So Index 7 gives
		/// Brace2Axial, while 8 or any negative index returns null.
		/// </summary>
		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					case 0:
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("ColAxial", "", EColumnDataType.Quantity, ColAxial);
					case 2:
						return new DataColumm<IQuantityColumn>("ColV2", "", EColumnDataType.Quantity, ColV2);
					case 3:
						return new DataColumm<IQuantityColumn>("ColV3", "", EColumnDataType.Quantity, ColV3);
					case 4:
						return new DataColumm<IQuantityColumn>("ColM22", "", EColumnDataType.Quantity, ColM22);
					case 5:
						return new DataColumm<IQuantityColumn>("ColM33", "", EColumnDataType.Quantity, ColM33);
					case 6:
						return new DataColumm<IQuantityColumn>("Brace1Axial", "", EColumnDataType.Quantity, Brace1Axial);
					case 7:
						return new DataColumm<IQuantityColumn>("Brace2Axial", "", EColumnDataType.Quantity, Brace2Axial);
					default:
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// Column caches, each null until its property is first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mColAxial;
		private IQuantityColumn mColV2;
		private IQuantityColumn mColV3;
		private IQuantityColumn mColM22;
		private IQuantityColumn mColM33;
		private IQuantityColumn mBrace1Axial;
		private IQuantityColumn mBrace2Axial;
		private IIntColumn mLoadType;
	}

	/// <summary>
	/// Serializable row holder; the table's Set methods replace these property values on the stored
	/// instance.
	/// </summary>
	[Serializable]
	public class LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record : ILoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record
	{
		public string Description { get; set; }

		public Quantity ColAxial { get; set; }

		public Quantity ColV2 { get; set; }

		public Quantity ColV3 { get; set; }

		public Quantity ColM22 { get; set; }

		public Quantity ColM33 { get; set; }

		public Quantity Brace1Axial { get; set; }

		public Quantity Brace2Axial { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsCAxCV2CV3CM2CM3BrAx1BrAx2Record()
		{
			// The five column loads and both brace forces start as zeros; M22 and M33 are typed as
			// moments and the rest as forces. Description is left null and LoadType 0.
			ColAxial = (0.0).FromDataType(DataType.Qdouble);
			ColV2 = (0.0).FromDataType(DataType.Qdouble);
			ColV3 = (0.0).FromDataType(DataType.Qdouble);
			ColM22 = (0.0).FromDataType(DataType.QdoubleMoment);
			ColM33 = (0.0).FromDataType(DataType.QdoubleMoment);
			Brace1Axial = (0.0).FromDataType(DataType.Qdouble);
			Brace2Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
