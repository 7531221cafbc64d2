/*
 * Holds a named table of load rows, each a text description plus one quantity V2, and exposes the
 * same rows three ways: as typed column objects, as a report table through IDataTable, and through
 * a repository transporter for saving and loading. New rows come from CreateRecord as
 * LoadsCV2Record instances. The column objects read and write rows by index through the private
 * get and set helpers, so every view works on the same row storage.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;
using System;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    public class LoadsCV2 : SpreadSheetData<ILoadsCV2Record>, ILoadsCV2, ConnectionDesignFramework.Reports.IDataTable
    {
        /// <summary>
        /// Left null until the Description property is first read, then kept, so repeated reads
        /// return the same column object; mV2 works the same way.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mV2;

        public LoadsCV2(String Name) : base(Name) { }

        protected override ILoadsCV2Record CreateRecord()
        {
            return new LoadsCV2Record();
        }

        /// <summary>
        /// These row-indexed accessors are passed to the column objects as delegates and look the
        /// row up on each call, so a column object created early still sees rows added or edited
        /// later.
        /// </summary>
        private String GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, String Value) { this[Row].Description = Value; }
        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        /// <summary>
        /// A fresh transporter wraps this table on each call; the parameters come in the order Name
        /// then Data, which is the reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(String Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsCV2Record> T =
                new SpreadSheetTableDataTransporter<ILoadsCV2Record>(this);
            T.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, String Name)
        {
            SpreadSheetTableDataTransporter<ILoadsCV2Record> T =
                new SpreadSheetTableDataTransporter<ILoadsCV2Record>(this);
            T.ReadFromTable(Name, Data); ;
        }


        /// <summary>
        /// Declares the stored layout as two columns named after the record properties, in the same
        /// order as the report indexer below.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared first, so copying an empty table empties it.
        /// </summary>
        public void CopyDataTo(LoadsCV2 target)
        {
            target.Clear();

            foreach (ILoadsCV2Record Record in this)
            {
                // The index returned by Append addresses the row just added, and its fields are
                // then filled from the source record.
                int R = target.Append();

                target[R].Description = Record.Description;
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
            // Matches the two cases of the indexer below, so adding a report column means changing
            // both.
            get { return 2; }
        }

        int ConnectionDesignFramework.Reports.IDataTable.RowCount
        {
            // Comes from the base row count, so the report always shows the table's current rows.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn ConnectionDesignFramework.Reports.IDataTable.this[int Index]
        {
            get
            {
                // Index 0 gives the description as a text column, and index 1 gives V2 as a
                // numeric column with "Column" as its second argument; any other index, including
                // a negative one, returns null instead of throwing.
                switch (Index)
                {
                    case 0: return new ConnectionDesignFramework.Reports.DataColumm<IStringColumn>
                        ("Description", "", ConnectionDesignFramework.Reports.EColumnDataType.String, Description);
                    case 1: return new ConnectionDesignFramework.Reports.DataColumm<IQuantityColumn>
                        ("V2", "Column", ConnectionDesignFramework.Reports.EColumnDataType.Double, V2);
                    default: return null;
                }
            }
        }
    }

    [Serializable]
    public class LoadsCV2Record : ILoadsCV2Record
    {
        public String Description { get; set; }
        public Quantity V2 { get; set; }

        public LoadsCV2Record() 
        {
            // A new row starts with V2 at zero in the FORCE_MAIN data type, so it already carries
            // a typed quantity; Description stays null until it is set.
            V2 = QuantityExtensions.FromDataType(0d, DataType.FORCE_MAIN);
        }
    }
}
