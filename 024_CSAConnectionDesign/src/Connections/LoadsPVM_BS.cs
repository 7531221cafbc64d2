/*
 * Keeps a named table of load rows, each a description plus P1, V1 and M for one member and P2 and
 * V2 for the other, with no moment for the second. The rows appear three ways: as lazily created
 * column objects, as a six-column report table, and as a stored repository table moved by a
 * transporter. Rows are LoadsPVM_BSRecord instances from CreateRecord, and every column object
 * reads and writes them by index through the private accessors. Edits from any view therefore land
 * in the same records.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using System;

using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public class LoadsPVM_BS : SpreadSheetData<ILoadsPVM_BSRecord>, ILoadsPVM_BS, ConnectionDesignFramework.Reports.IDataTable
    {
        /// <summary>
        /// Column fields stay null until their property is first read and are then reused for every
        /// later read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mP1;
        private IQuantityColumn mV1;
        private IQuantityColumn mM;
        private IQuantityColumn mP2;
        private IQuantityColumn mV2;

        public LoadsPVM_BS(String Name) : base(Name) { }

        protected override ILoadsPVM_BSRecord CreateRecord()
        {
            return new LoadsPVM_BSRecord();
        }

        /// <summary>
        /// Each accessor looks up the row on every call, so column objects created before rows are
        /// appended or reloaded still address the right data.
        /// </summary>
        private String GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, String Value) { this[Row].Description = Value; }
        private Quantity GetP1(int Row) { return this[Row].P1; }
        private void SetP1(int Row, Quantity Value) { this[Row].P1 = Value; }
        private Quantity GetV1(int Row) { return this[Row].V1; }
        private void SetV1(int Row, Quantity Value) { this[Row].V1 = Value; }
        private Quantity GetM(int Row) { return this[Row].M; }
        private void SetM(int Row, Quantity Value) { this[Row].M = Value; }
        private Quantity GetP2(int Row) { return this[Row].P2; }
        private void SetP2(int Row, Quantity Value) { this[Row].P2 = Value; }
        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        /// <summary>
        /// A new transporter over this table is created per call; note the Name, Data order, which
        /// ReadFromRepository reverses.
        /// </summary>
        public void SaveToRepository(String Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsPVM_BSRecord> T =
                new SpreadSheetTableDataTransporter<ILoadsPVM_BSRecord>(this);
            T.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Fills this object from the named repository table through the transporter, with the
        /// arguments passed as Data then Name.
        /// </summary>
        public void ReadFromRepository(IData Data, String Name)
        {
            SpreadSheetTableDataTransporter<ILoadsPVM_BSRecord> T =
                new SpreadSheetTableDataTransporter<ILoadsPVM_BSRecord>(this);
            T.ReadFromTable(Name, Data); ;
        }


        /// <summary>
        /// Declares six stored columns named after the record properties, in the same order the
        /// report indexer uses.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("P1", DataValueType.Quantity);
            Descriptor.AddColumn("V1", DataValueType.Quantity);
            Descriptor.AddColumn("M", DataValueType.Quantity);
            Descriptor.AddColumn("P2", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared first, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsPVM_BS target)
        {
            target.Clear();

            foreach (ILoadsPVM_BSRecord Record in this)
            {
                // Append supplies the index of the added row, and the loop then copies all six
                // fields into it. Copying 4 rows into a target that had 1 leaves exactly 4.
                int R = target.Append();

                target[R].Description = Record.Description;
                target[R].P1 = Record.P1;
                target[R].V1 = Record.V1;
                target[R].M = Record.M;
                target[R].P2 = Record.P2;
                target[R].V2 = Record.V2;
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

        [Descriptor]
        public IQuantityColumn P1
        {
            get
            {
                if (mP1 == null)
                    mP1 = new CQuantityColumn(GetP1, SetP1);
                return mP1;
            }
        }

        [Descriptor]
        public IQuantityColumn V1
        {
            get
            {
                if (mV1 == null)
                    mV1 = new CQuantityColumn(GetV1, SetV1);
                return mV1;
            }
        }

        [Descriptor]
        public IQuantityColumn M
        {
            get
            {
                if (mM == null)
                    mM = new CQuantityColumn(GetM, SetM);
                return mM;
            }
        }

        /// <summary>
        /// P2 and V2 follow the same lazy pattern as the first group but have no matching moment
        /// column.
        /// </summary>
        [Descriptor]
        public IQuantityColumn P2
        {
            get
            {
                if (mP2 == null)
                    mP2 = new CQuantityColumn(GetP2, SetP2);
                return mP2;
            }
        }

        [Descriptor]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(GetV2, SetV2);
                return mV2;
            }
        }

        /////////////////////////////////////////////////////////////////////////
        //IDataTable

        int ConnectionDesignFramework.Reports.IDataTable.ColumnCount
        {
            // Equals the six indexer cases below, so a new column needs both updated.
            get { return 6; }
        }

        int ConnectionDesignFramework.Reports.IDataTable.RowCount
        {
            // Follows the live base count, so report rows track the table as it changes.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn ConnectionDesignFramework.Reports.IDataTable.this[int Index]
        {
            get
            {
                // The first group is headed "P", "V" and "M" with "Right beam" as the second
                // argument, and the second group keeps the headings "P2" and "V2" with "Left
                // beam". The description is text and the quantities are doubles. Any index outside
                // 0 to 5 returns null.
                switch (Index)
                {
                    case 0: return new ConnectionDesignFramework.Reports.DataColumm<IStringColumn>
                        ("Description", "", ConnectionDesignFramework.Reports.EColumnDataType.String, Description);
                    case 1: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("P", "Right beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, P1);
                    case 2: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("V", "Right beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, V1);
                    case 3: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("M", "Right beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, M);
                    case 4: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("P2", "Left beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, P2);
                    case 5: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("V2", "Left beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, V2);
                    default: return null;
                }
            }
        }
    }

    /// <summary>
    /// Serializable, so a row and its five Quantity values can go through .NET serialization.
    /// </summary>
    [Serializable]
    public class LoadsPVM_BSRecord : ILoadsPVM_BSRecord
    {
        public String Description { get; set; }
        public Quantity P1 { get; set; }
        public Quantity V1 { get; set; }
        public Quantity M { get; set; }
        public Quantity P2 { get; set; }
        public Quantity V2 { get; set; }

        public LoadsPVM_BSRecord()
        {
            // New rows start with every force at zero in FORCE_MAIN and the single moment M at
            // zero in FORCE_MOM; Description stays null until set.
            P1 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            V1 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            M = QuantityExtensions.FromDataType(0d, DataType.FORCE_MOM);
            P2 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            V2 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
        }
    }
}
