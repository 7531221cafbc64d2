/*
 * Keeps load rows that each hold a description and two sets of P, V and Mp quantities, suffixed 1
 * and 2. It exposes them as lazily built typed columns, as a seven-column report table, and as a
 * repository table moved by a transporter. New rows come from CreateRecord, and cells are read and
 * written through private per-row accessors wrapped in delegates. In the report, the _1 quantities
 * are headed under Beam and the _2 quantities under Column.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesign.Connections
{
	public class LoadsHSSMitredKnee : SpreadSheetData<ILoadsHSSMitredKneeRecord>, ILoadsHSSMitredKnee, IDataTable
	{
		#region Data

		/// <summary>
		/// Each column wrapper stays null until its property is first read, and after that the same
		/// object is reused.
		/// </summary>
		private IStringColumn mDescription;
		private IQuantityColumn mP_1;
		private IQuantityColumn mV_1;
		private IQuantityColumn mM_1p;
		private IQuantityColumn mP_2;
		private IQuantityColumn mV_2;
		private IQuantityColumn mM_2p;

        #endregion Data

        #region Constructor

        public LoadsHSSMitredKnee(string Name)
            : base(Name)
		{
		}

		/// <summary>
		/// Supplies a new LoadsHSSMitredKneeRecord for each row the base table adds, so a row's
		/// starting values come from that record class.
		/// </summary>
		protected override ILoadsHSSMitredKneeRecord CreateRecord()
		{
			return new LoadsHSSMitredKneeRecord();
		}

        #endregion Constructor

		#region [Spreadsheet access methods]

		/// <summary>
		/// Each Get/Set pair reaches the record at Row through the table indexer and touches one
		/// property. The pairs are handed as delegates to the column objects rather than called
		/// directly.
		/// </summary>
		private string GetDescription(int Row)
		{
			return this[Row].Description;
		}

		private void SetDescription(int Row, string Value)
		{
			this[Row].Description = Value;
		}

		private Quantity GetP_1(int Row)
		{
			return this[Row].P_1;
		}

		private void SetP_1(int Row, Quantity Value)
		{
			this[Row].P_1 = Value;
		}

		private Quantity GetV_1(int Row)
		{
			return this[Row].V_1;
		}

		private void SetV_1(int Row, Quantity Value)
		{
			this[Row].V_1 = Value;
		}

		private Quantity GetM_1p(int Row)
		{
			return this[Row].M_1p;
		}

		private void SetM_1p(int Row, Quantity Value)
		{
			this[Row].M_1p = Value;
		}

		private Quantity GetP_2(int Row)
		{
			return this[Row].P_2;
		}

		private void SetP_2(int Row, Quantity Value)
		{
			this[Row].P_2 = Value;
		}

		private Quantity GetV_2(int Row)
		{
			return this[Row].V_2;
		}

		private void SetV_2(int Row, Quantity Value)
		{
			this[Row].V_2 = Value;
		}

		private Quantity GetM_2p(int Row)
		{
			return this[Row].M_2p;
		}

		private void SetM_2p(int Row, Quantity Value)
		{
			this[Row].M_2p = Value;
		}

		#endregion [Spreadsheet access methods]

		/// <summary>
		/// A new transporter bound to this table is made on every call, and it writes the rows into
		/// the table named Name in Data.
		/// </summary>
		public void SaveToRepository(string Name, IData Data)
		{
			SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this);

			Transporter.WriteToTable(Name, Data);
		}

		/// <summary>
		/// Takes Data before Name, the reverse of SaveToRepository, and fills this table from the
		/// named table through a fresh transporter.
		/// </summary>
		public void ReadFromRepository(IData Data, string Name)
		{
			SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord> Transporter = new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this);

			Transporter.ReadFromTable(Name, Data);
		}

		/// <summary>
		/// Lists seven columns, Description then P_1, V_1, M_1p, P_2, V_2 and M_2p, and each is
		/// named after the record property it stores.
		/// </summary>
		public static void CreateDescriptor(TableDescriptor Descriptor)
		{
			Descriptor.AddColumn("Description", DataValueType.String);
			Descriptor.AddColumn("P_1", DataValueType.Quantity);
			Descriptor.AddColumn("V_1", DataValueType.Quantity);
			Descriptor.AddColumn("M_1p", DataValueType.Quantity);
			Descriptor.AddColumn("P_2", DataValueType.Quantity);
			Descriptor.AddColumn("V_2", DataValueType.Quantity);
			Descriptor.AddColumn("M_2p", DataValueType.Quantity);
		}

		public void CopyDataTo(LoadsHSSMitredKnee target)
		{
			// The target is cleared first, then refilled in source order with one
			// appended row per record.
			target.Clear();
			foreach (ILoadsHSSMitredKneeRecord record in this)
			{
				int row = target.Append();
				target[row].Description = record.Description;
				target[row].P_1 = record.P_1;
				target[row].V_1 = record.V_1;
				target[row].M_1p = record.M_1p;
				target[row].P_2 = record.P_2;
				target[row].V_2 = record.V_2;
				target[row].M_2p = record.M_2p;
			}
		}


        #region ILoadsHSSMitredKnee Members

        /// <summary>
        /// Built once and cached in mDescription. The wrapper reads and writes through
        /// GetDescription and SetDescription, so edits made through it land in the rows themselves.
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
        public IQuantityColumn P_1
        {
            get
            {
                if (mP_1 == null)
                {
                    mP_1 = new CQuantityColumn(new DGetCellValue<Quantity>(GetP_1), new DSetCellValue<Quantity>(SetP_1));
                }
                return mP_1;
            }
        }

        [Descriptor]
        public IQuantityColumn V_1
        {
            get
            {
                if (mV_1 == null)
                {
                    mV_1 = new CQuantityColumn(new DGetCellValue<Quantity>(GetV_1), new DSetCellValue<Quantity>(SetV_1));
                }
                return mV_1;
            }
        }

        [Descriptor]
        public IQuantityColumn M_1p
        {
            get
            {
                if (mM_1p == null)
                {
                    mM_1p = new CQuantityColumn(new DGetCellValue<Quantity>(GetM_1p), new DSetCellValue<Quantity>(SetM_1p));
                }
                return mM_1p;
            }
        }

        [Descriptor]
        public IQuantityColumn P_2
        {
            get
            {
                if (mP_2 == null)
                {
                    mP_2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetP_2), new DSetCellValue<Quantity>(SetP_2));
                }
                return mP_2;
            }
        }

        [Descriptor]
        public IQuantityColumn V_2
        {
            get
            {
                if (mV_2 == null)
                {
                    mV_2 = new CQuantityColumn(new DGetCellValue<Quantity>(GetV_2), new DSetCellValue<Quantity>(SetV_2));
                }
                return mV_2;
            }
        }

        [Descriptor]
        public IQuantityColumn M_2p
        {
            get
            {
                if (mM_2p == null)
                {
                    mM_2p = new CQuantityColumn(new DGetCellValue<Quantity>(GetM_2p), new DSetCellValue<Quantity>(SetM_2p));
                }
                return mM_2p;
            }
        }

        #endregion

        #region IDataTable Members

        int IDataTable.ColumnCount
        {
            // The hard-coded 7 matches indexer cases 0 to 6, so both must change together when a
            // column is added.
            get { return 7; }
        }

        int IDataTable.RowCount
        {
            // The row count is taken from the base table's Count.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        // Description gets an empty group label here, while the other load table
                        // groups its description under Load.
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        // Report headings drop the underscore, so P_1 shows as P1 and M_1p as M1p,
                        // and the _1 quantities are grouped under Beam.
                        return new DataColumm<IQuantityColumn>("P1", "Beam", EColumnDataType.Quantity, P_1);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V1","Beam", EColumnDataType.Quantity, V_1);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M1p", "Beam", EColumnDataType.Quantity, M_1p);
                    case 4:
                        // The _2 quantities are headed P2, V2 and M2p and are grouped under
                        // Column.
                        return new DataColumm<IQuantityColumn>("P2", "Column", EColumnDataType.Quantity, P_2);
                    case 5:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, V_2);
                    case 6:
                        return new DataColumm<IQuantityColumn>("M2p", "Column", EColumnDataType.Quantity, M_2p);                        
                    // An index outside 0 to 6 gives null instead of an exception.
                    default:
                        return null;
                }
            }
        }

		#endregion
	}
}
