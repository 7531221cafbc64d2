/*
 * Keeps a named table of load rows, each holding a description and six quantities: P_1, V_1 and
 * M_1p for one member, and P_2, V_2 and M_2p for the other. The class shows these rows as typed
 * column objects, as a seven-column report table, and as a stored table written and read by a
 * repository transporter. Every column object is bound by delegate to the private per-row
 * accessors, so edits made through a column, the report, the repository load or CopyDataTo all
 * land in the same LoadsHSSMitredKneeRecord instances created by CreateRecord.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using System;

using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public class LoadsHSSMitredKnee : SpreadSheetData<ILoadsHSSMitredKneeRecord>, ILoadsHSSMitredKnee, ConnectionDesignFramework.Reports.IDataTable
    {
        /// <summary>
        /// Each column field stays null until its property is first read, and that one instance is
        /// reused after that.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mP_1;
        private IQuantityColumn mV_1;
        private IQuantityColumn mM_1p;
        private IQuantityColumn mP_2;
        private IQuantityColumn mV_2;
        private IQuantityColumn mM_2p;

        public LoadsHSSMitredKnee(String Name) : base(Name) { }

        protected override ILoadsHSSMitredKneeRecord CreateRecord()
        {
            return new LoadsHSSMitredKneeRecord();
        }

        /// <summary>
        /// The accessor pairs look the row up each time they are called, so they can be bound once
        /// and still follow later row changes; an out-of-range row index fails in the base indexer.
        /// </summary>
        private String GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, String Value) { this[Row].Description = Value; }
        private Quantity GetP_1(int Row) { return this[Row].P_1; }
        private void SetP_1(int Row, Quantity Value) { this[Row].P_1 = Value; }
        private Quantity GetV_1(int Row) { return this[Row].V_1; }
        private void SetV_1(int Row, Quantity Value) { this[Row].V_1 = Value; }
        private Quantity GetM_1p(int Row) { return this[Row].M_1p; }
        private void SetM_1p(int Row, Quantity Value) { this[Row].M_1p = Value; }
        private Quantity GetP_2(int Row) { return this[Row].P_2; }
        private void SetP_2(int Row, Quantity Value) { this[Row].P_2 = Value; }
        private Quantity GetV_2(int Row) { return this[Row].V_2; }
        private void SetV_2(int Row, Quantity Value) { this[Row].V_2 = Value; }
        private Quantity GetM_2p(int Row) { return this[Row].M_2p; }
        private void SetM_2p(int Row, Quantity Value) { this[Row].M_2p = Value; }

        /// <summary>
        /// A new transporter is built over this table on each call; note the Name, Data parameter
        /// order, which ReadFromRepository reverses.
        /// </summary>
        public void SaveToRepository(String Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord> T =
                new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this);
            T.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Loads the named table into this object through the transporter; how existing rows are
        /// handled is left to the transporter.
        /// </summary>
        public void ReadFromRepository(IData Data, String Name)
        {
            SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord> T =
                new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this);
            T.ReadFromTable(Name, Data); ;
        }


        /// <summary>
        /// The seven stored column names copy the record property names, underscores included, and
        /// follow the same order as the report indexer.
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

        /// <summary>
        /// The target is cleared first, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsHSSMitredKnee target)
        {
            target.Clear();

            foreach (ILoadsHSSMitredKneeRecord Record in this)
            {
                // Append gives the index of the new row, which then takes every field of the
                // source record. For example, copying 3 rows into a target that had 5 rows leaves
                // exactly 3, because of the Clear above.
                int R = target.Append();

                target[R].Description = Record.Description;
                target[R].P_1 = Record.P_1;
                target[R].V_1 = Record.V_1;
                target[R].M_1p = Record.M_1p;
                target[R].P_2 = Record.P_2;
                target[R].V_2 = Record.V_2;
                target[R].M_2p = Record.M_2p;
            }
        }


        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }

        /// <summary>
        /// Like the other quantity columns, P_1 is created lazily over GetP_1 and SetP_1.
        /// </summary>
        [Descriptor]
        public IQuantityColumn P_1
        {
            get
            {
                if (mP_1 == null)
                    mP_1 = new CQuantityColumn(GetP_1, SetP_1);
                return mP_1;
            }
        }

        [Descriptor]
        public IQuantityColumn V_1
        {
            get
            {
                if (mV_1 == null)
                    mV_1 = new CQuantityColumn(GetV_1, SetV_1);
                return mV_1;
            }
        }

        [Descriptor]
        public IQuantityColumn M_1p
        {
            get
            {
                if (mM_1p == null)
                    mM_1p = new CQuantityColumn(GetM_1p, SetM_1p);
                return mM_1p;
            }
        }

        [Descriptor]
        public IQuantityColumn P_2
        {
            get
            {
                if (mP_2 == null)
                    mP_2 = new CQuantityColumn(GetP_2, SetP_2);
                return mP_2;
            }
        }

        [Descriptor]
        public IQuantityColumn V_2
        {
            get
            {
                if (mV_2 == null)
                    mV_2 = new CQuantityColumn(GetV_2, SetV_2);
                return mV_2;
            }
        }

        [Descriptor]
        public IQuantityColumn M_2p
        {
            get
            {
                if (mM_2p == null)
                    mM_2p = new CQuantityColumn(GetM_2p, SetM_2p);
                return mM_2p;
            }
        }

        /////////////////////////////////////////////////////////////////////////
        //IDataTable

        int ConnectionDesignFramework.Reports.IDataTable.ColumnCount
        {
            // Matches the seven cases of the indexer below; the count and the switch must change
            // together.
            get { return 7; }
        }

        int ConnectionDesignFramework.Reports.IDataTable.RowCount
        {
            // Tracks the live base row count, so the report reflects rows added or cleared since
            // it was built.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn ConnectionDesignFramework.Reports.IDataTable.this[int Index]
        {
            get
            {
                // The report headings drop the underscore, so P_1 shows as "P1" and M_1p as "M1p".
                // Indices 1 to 3 carry "Beam" as their second argument and 4 to 6 carry "Column".
                // The description is the only text column, and the quantities are reported as
                // doubles. Any index outside 0 to 6 returns null rather than throwing.
                switch (Index)
                {
                    case 0: return new ConnectionDesignFramework.Reports.DataColumm<IStringColumn>
                        ("Description", "", ConnectionDesignFramework.Reports.EColumnDataType.String, Description);
                    case 1: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("P1", "Beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, P_1);
                    case 2: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("V1", "Beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, V_1);
                    case 3: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("M1p", "Beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, M_1p);
                    case 4: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("P2", "Column", ConnectionDesignFramework.Reports.EColumnDataType.Double, P_2);
                    case 5: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("V2", "Column", ConnectionDesignFramework.Reports.EColumnDataType.Double, V_2);
                    case 6: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("M2p", "Column", ConnectionDesignFramework.Reports.EColumnDataType.Double, M_2p);
                    default: return null;
                }
            }
        }
    }

    /// <summary>
    /// Marked serializable, so its public properties can go through .NET serialization along with
    /// the Quantity values they hold.
    /// </summary>
    [Serializable]
    public class LoadsHSSMitredKneeRecord : ILoadsHSSMitredKneeRecord
    {
        public String Description { get; set; }
        public Quantity P_1 { get; set; }
        public Quantity V_1 { get; set; }
        public Quantity M_1p { get; set; }
        public Quantity P_2 { get; set; }
        public Quantity V_2 { get; set; }
        public Quantity M_2p { get; set; }

        public LoadsHSSMitredKneeRecord()
        {
            // New rows start at zero with typed quantities: forces and shears use FORCE_MAIN and
            // the two moments use FORCE_MOM. Description stays null until it is set.
            P_1 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            V_1 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            M_1p = QuantityExtensions.FromDataType(0d, DataType.FORCE_MOM);
            P_2 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            V_2 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            M_2p = QuantityExtensions.FromDataType(0d, DataType.FORCE_MOM);
        }
    }
}
