/*
 * Keeps one row per load with a description, an axial force, a shear V2 and an integer load type,
 * stored as records in the SpreadSheetData base. Private row-indexed Get/Set methods back lazily
 * created column objects, so edits made through a column go straight into the records. The rows
 * are saved and read through a transporter bound to this table, copied wholesale by CopyDataTo,
 * and shown as a three-column report that omits the load type.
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
	/// Table of beam end loads, shear V2 and axial force per load.
	/// </summary>
	public class LoadsV2Ax : SpreadSheetData<ILoadsV2AxRecord>, ILoadsV2Ax, IDataTable
	{
		public LoadsV2Ax(string Name) : base(Name)
		{
		}

		/// <summary>
		/// New rows start with zero axial and shear quantities of DataType.Qdouble, a null
		/// Description and a LoadType of 0.
		/// </summary>
		protected override ILoadsV2AxRecord CreateRecord()
		{
			return new LoadsV2AxRecord();
		}

		#region [Spreadsheet access methods]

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

		private int GetLoadType(int Row)
		{
			return this[Row].LoadType;
		}

		private void SetLoadType(int Row, int Value)
		{
			this[Row].LoadType = Value;
		}

		#endregion [Spreadsheet access methods]

		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsV2AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// The parameter order is the reverse of SaveToRepository. Because string and IData are
		/// different types, a call with the arguments swapped fails to compile.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsV2AxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// The stored column order is Description, Axial, V2, LoadType, and the report indexer uses
		/// the same order for its first three columns.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("V2", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Replaces the target's rows: Clear runs first, then each source row is appended and all
		/// four fields are set on the new index.
		/// </summary>
		public void CopyDataTo(LoadsV2Ax target)
		{
			target.Clear();
			foreach (ILoadsV2AxRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].V2 = record.V2;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsV2Ax Members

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

		/// <summary>
		/// 3 = Description + Axial + V2, which matches indexer cases 0 to 2.
		/// </summary>
		int IDataTable.ColumnCount
		{
			// Must match the indexer cases; the load type is not reported.
			get { return 3; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Axial comes before V2, at indexes 1 and 2. Each call wraps the cached column in a new
		/// DataColumm, and any index past 2 returns null.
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
						return new DataColumm<IQuantityColumn>("Axial", "", EColumnDataType.Quantity, Axial);
					case 2:
						return new DataColumm<IQuantityColumn>("V2", "", EColumnDataType.Quantity, V2);
					default:
						return null;
				}
			}
		}

		#endregion

		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IQuantityColumn mV2;
		/// <summary>
		/// Like the other cached columns, mLoadType is filled on the first read of LoadType and
		/// reused afterwards.
		/// </summary>
		private IIntColumn mLoadType;
	}

	[Serializable]
	public class LoadsV2AxRecord : ILoadsV2AxRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public Quantity V2 { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsV2AxRecord()
		{
			Axial = (0.0).FromDataType(DataType.Qdouble);
			V2 = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
