/*
 * Stores load rows that each hold a description and the Axial, M33 and V22 quantities. It exposes
 * them three ways: as typed columns built from per-row get and set delegates, as a four-column
 * report table through IDataTable, and as a repository table that a transporter writes and reads.
 */
using System;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.Connections
{
	public class LoadsCM3CV2CAx : SpreadSheetData<ILoadsCM3CV2CAxRecord>, ILoadsCM3CV2CAx, IDataTable
	{
		public LoadsCM3CV2CAx(string Name) : base(Name)
		{
		}

		/// <summary>
		/// Supplies each new row object to the base table, and every new row starts with the zero
		/// quantities the record constructor sets.
		/// </summary>
		protected override ILoadsCM3CV2CAxRecord CreateRecord()
		{
			return new LoadsCM3CV2CAxRecord();
		}

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each Get/Set pair reads or writes one property of the record at Row through the table
		/// indexer. The column objects below reach them only through delegates.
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

		private Quantity GetM33(int Row)
		{
			return this[Row].M33;
		}

		private void SetM33(int Row, Quantity Value)
		{
			this[Row].M33 = Value;
		}

		private Quantity GetV22(int Row)
		{
			return this[Row].V22;
		}

		private void SetV22(int Row, Quantity Value)
		{
			this[Row].V22 = Value;
		}

		#endregion [Spreadsheet access methods]

		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Arguments come in the opposite order from SaveToRepository, with Data first and Name
		/// second.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("Axial", DataValueType.Quantity);
			Descriptor.AddColumn("M33", DataValueType.Quantity);
			Descriptor.AddColumn("V22", DataValueType.Quantity);
		}

		/// <summary>
		/// Target is cleared before copying and then gets one appended row per source record in
		/// source order, so any rows it held before are lost.
		/// </summary>
		public void CopyDataTo(LoadsCM3CV2CAx target)
		{
			target.Clear();
			foreach (ILoadsCM3CV2CAxRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].Axial = record.Axial;
				target[row].M33 = record.M33;
				target[row].V22 = record.V22;
			}
		}

		#region ILoadsCM3CV2CAx Members

		/// <summary>
		/// The column wrapper is built on first access and cached in its field, so every later read
		/// returns the same instance bound to this table's accessors.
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
		public IQuantityColumn V22
		{
			get
			{
				if (mV22 == null)
				{
					mV22 = new CQuantityColumn(new DGetCellValue<Quantity>(GetV22), new DSetCellValue<Quantity>(SetV22));
				}
				return mV22;
			}
		}

		#endregion

		#region IDataTable Members

		int IDataTable.ColumnCount
		{
			// Fixed at 4 to match cases 0 to 3 of the indexer below, so adding a column means
			// changing both.
			get { return 4; }
		}

		int IDataTable.RowCount
		{
			get { return Count; }
		}

		ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
		{
			get
			{
				switch (Index)
				{
					case 0:
						return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
					case 1:
						return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, Axial);
					case 2:
						// The report headings M3 and V2 differ from the property names M33 and
						// V22. Description is grouped under Load and the quantities under Column.
						return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, M33);
					case 3:
						return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, V22);
					// An index outside 0 to 3 yields null rather than throwing.
					default:
						return null;
				}
			}
		}

		#endregion

		private IStringColumn mDescription;
		private IQuantityColumn mAxial;
		private IQuantityColumn mM33;
		private IQuantityColumn mV22;

	}
}
