/*
 * Keeps a named table of load rows, each a description with P1, V1 and M quantities, and offers it
 * as lazily created column objects, as a four-column report table, and as a repository table saved
 * and read by a transporter. CreateRecord supplies LoadsMitredKneeRecord rows with zeroed typed
 * quantities. Every view reaches the rows through the private per-row accessors, so they all share
 * one row store.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using System;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public class LoadsMitredKnee : SpreadSheetData<ILoadsMitredKneeRecord>
        , ILoadsMitredKnee, ConnectionDesignFramework.Reports.IDataTable
    {
        /// <summary>
        /// Each column field is created on the first read of its property and cached after that.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mP1;
        private IQuantityColumn mV1;
        private IQuantityColumn mM;

        public LoadsMitredKnee(String Name) : base(Name) { }

        protected override ILoadsMitredKneeRecord CreateRecord()
        {
            return new LoadsMitredKneeRecord();
        }

        /// <summary>
        /// Bound as delegates into the column objects; each call indexes the current row, so the
        /// bindings stay valid as rows change.
        /// </summary>
        private String GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, String Value) { this[Row].Description = Value; }
        private Quantity GetP1(int Row) { return this[Row].P1; }
        private void SetP1(int Row, Quantity Value) { this[Row].P1 = Value; }
        private Quantity GetV1(int Row) { return this[Row].V1; }
        private void SetV1(int Row, Quantity Value) { this[Row].V1 = Value; }
        private Quantity GetM(int Row) { return this[Row].M; }
        private void SetM(int Row, Quantity Value) { this[Row].M = Value; }

        /// <summary>
        /// Each call builds its own transporter over this table; the parameter order is Name then
        /// Data, the reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(String Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord> T =
                new SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord>(this);
            T.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, String Name)
        {
            SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord> T =
                new SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord>(this);
            T.ReadFromTable(Name, Data); ;
        }


        /// <summary>
        /// The stored names P1, V1 and M are the record property names, listed in report order.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("P1", DataValueType.Quantity);
            Descriptor.AddColumn("V1", DataValueType.Quantity);
            Descriptor.AddColumn("M", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared first, so copying an empty table empties it.
        /// </summary>
        public void CopyDataTo(LoadsMitredKnee target)
        {
            target.Clear();

            foreach (ILoadsMitredKneeRecord Record in this)
            {
                // The new row's index comes from Append, and all four fields are filled from the
                // source record. A source with 2 rows leaves the target with exactly 2.
                int R = target.Append();

                target[R].Description = Record.Description;
                target[R].P1 = Record.P1;
                target[R].V1 = Record.V1;
                target[R].M = Record.M;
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

        /////////////////////////////////////////////////////////////////////////
        //IDataTable

        int ConnectionDesignFramework.Reports.IDataTable.ColumnCount
        {
            // Equals the four indexer cases below; change both together.
            get { return 4; }
        }

        int ConnectionDesignFramework.Reports.IDataTable.RowCount
        {
            // Reads the live base count, so the report shows the current rows.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn ConnectionDesignFramework.Reports.IDataTable.this[int Index]
        {
            get
            {
                // The report headings shorten P1 and V1 to "P" and "V", and all three quantities
                // carry "Beam" as their second argument. The description is reported as a string
                // and the quantities as doubles, and an index outside 0 to 3 returns null.
                switch (Index)
                {
                    case 0: return new ConnectionDesignFramework.Reports.DataColumm<IStringColumn>
                        ("Description", "", ConnectionDesignFramework.Reports.EColumnDataType.String, Description);
                    case 1: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("P", "Beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, P1);
                    case 2: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("V", "Beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, V1);
                    case 3: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("M", "Beam", ConnectionDesignFramework.Reports.EColumnDataType.Double, M);
                    default: return null;
                }
            }
        }
    }

    /// <summary>
    /// Serializable, so a row with its three Quantity values can go through .NET serialization.
    /// </summary>
    [Serializable]
    public class LoadsMitredKneeRecord : ILoadsMitredKneeRecord
    {
        public String Description { get; set; }
        public Quantity P1 { get; set; }
        public Quantity V1 { get; set; }
        public Quantity M { get; set; }

        public LoadsMitredKneeRecord()
        {
            // New rows start with forces at zero in FORCE_MAIN and the moment at zero in
            // FORCE_MOM; Description stays null.
            P1 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            V1 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
            M = QuantityExtensions.FromDataType(0d, DataType.FORCE_MOM);
        }
    }
}
