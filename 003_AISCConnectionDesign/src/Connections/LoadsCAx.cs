/*
 * Holds named rows of a single axial force with a description and an integer load type, and serves
 * them as editable columns, as a two-column report table, and through repository save and read.
 * Column properties are built lazily around private Get/Set pairs that index this[Row] on each
 * call. New rows come from LoadsCAxRecord with a typed zero axial force.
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
	/// Table of column splice loads: axial force.
	/// </summary>
	public class LoadsCAx : SpreadSheetData<ILoadsCAxRecord>, ILoadsCAx, IDataTable
	{
		public LoadsCAx(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Returns a new row whose Axial is already a Qdouble zero and whose Description is null.
		/// </summary>
		protected override ILoadsCAxRecord CreateRecord()
		{
			return new LoadsCAxRecord();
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
		/// A new transporter is made on each call; Name comes before Data here but after it in
		/// ReadFromRepository.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsCAxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCAxRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsCAxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCAxRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Schema of three stored columns named exactly as the record properties; Axial is kept as
		/// a generic Quantity and LoadType as Int.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("LoadType", DataValueType.Int);
		}

		/// <summary>
		/// Clears the target, then appends one row per record and copies Description, Axial and
		/// LoadType into it, so the target ends up mirroring this table's row count; a source with
		/// no rows leaves the target empty.
		/// </summary>
		public void CopyDataTo(LoadsCAx target)
		{
			target.Clear();
			foreach (ILoadsCAxRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].LoadType = record.LoadType;
			}
		}

		#region ILoadsCAx Members

		/// <summary>
		/// Built once on first access and cached, with its reads and writes routed through
		/// GetDescription and SetDescription.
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
			get { return 2; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		/// <summary>
		/// Index 0 gives the Description column headed Load and 1 gives Axial; every other index,
		/// negative ones included, returns null instead of throwing.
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
					default:
						return null;
				}
			}
		}

		#endregion

		/// <summary>
		/// Lazily created column caches; each stays null until its property is first read.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IIntColumn mLoadType;
	}

	[Serializable]
	public class LoadsCAxRecord : ILoadsCAxRecord
	{
		public string Description { get; set; }

		public Quantity Axial { get; set; }

		public int LoadType { get; set; }

		/// <summary>
		/// Quantities start at zero with their data types set, so a new row holds no null load.
		/// </summary>
		public LoadsCAxRecord()
		{
			// Description stays null and LoadType 0; only the axial force needs an explicit typed
			// zero.
			Axial = (0.0).FromDataType(DataType.Qdouble);
		}
	}
}
