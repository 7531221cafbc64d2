/*
 * Provides a four-column spreadsheet table of loads (description, axial force, V2 force and M33
 * moment) with its record class. Rows are LoadsV2M3AxRecord objects made by CreateRecord, and each
 * public column property lazily wraps a private accessor pair, so reads and writes through a
 * column reach the record at that row. The table saves to and loads from a repository through a
 * spreadsheet transporter and copies its rows into another table of the same type. It exposes its
 * columns to reports through IDataTable, with every quantity grouped under Beam.
 */
using System;

using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;


namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Fields appear separately in the record, the accessor pairs, the column properties,
    /// CreateDescriptor, CopyDataTo, ColumnCount and the report indexer, so all of them must change
    /// together.
    /// </summary>
    public class LoadsV2M3Ax: SpreadSheetData<ILoadsV2M3AxRecord>, ILoadsV2M3Ax, IDataTable
    {
        /// <summary>
        /// Each stays null until its column property is first read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mM33;
        public LoadsV2M3Ax(string Name) : base(Name) { }
        /// <summary>
        /// A record made here starts with zero axial and V2 forces and a zero M33 moment.
        /// </summary>
        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }

        /// <summary>
        /// Row accessors with no bounds check of their own; they are the delegates behind the
        /// cached columns.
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

        /// <summary>
        /// Builds a fresh transporter over this table and writes all rows under Name; the parameter
        /// order is Name, then Data.
        /// </summary>
        public void SaveToRepository(string Name,
                                     IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> Xfer;


            Xfer = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);
            Xfer.WriteToTable(Name,
                              Data);
        }

        /// <summary>
        /// Counterpart of SaveToRepository, reading the rows stored under Name into this table;
        /// here Data comes first.
        /// </summary>
        public void ReadFromRepository(IData Data,
                                       string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> Xfer;


            Xfer = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);
            Xfer.ReadFromTable(Name,
                               Data);
        }
        /// <summary>
        /// Declares three quantity columns after the string column, named the same as the record
        /// properties.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description",
                                 DataValueType.String);
            Descriptor.AddColumn("Axial",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("V2",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("M33",
                                 DataValueType.Quantity);
        }
        /// <summary>
        /// The target ends with exactly this table's rows, none if this table has none.
        /// </summary>
        public void CopyDataTo(LoadsV2M3Ax target)
        {
            int RowIndex;


            target.Clear();
            foreach (ILoadsV2M3AxRecord Record in this)
            {
                // Append's return value indexes the newly added row for the four copies below.
                RowIndex = target.Append();
                target[RowIndex].Description = Record.Description;
                target[RowIndex].Axial = Record.Axial;
                target[RowIndex].V2 = Record.V2;
                target[RowIndex].M33 = Record.M33;
            }
        }

        /// <summary>
        /// Built once on first read and then reused; the other three column properties follow the
        /// same pattern.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                {
                    mDescription = new CStringColumn(GetDescription, SetDescription);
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
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);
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
                    mV2 = new CQuantityColumn(GetV2, SetV2);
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
                    mM33 = new CQuantityColumn(GetM33, SetM33);
                }
                return mM33;
            }
        }

        /// <summary>
        /// Equals the four cases (0 to 3) in the indexer; index 4 or any other value returns null.
        /// </summary>
        int IDataTable.ColumnCount => 4;

        int IDataTable.RowCount => Count;

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>(@"Description",
                                                             @"Load",
                                                             EColumnDataType.String,
                                                             Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>(@"Axial",
                                                               @"Beam",
                                                               EColumnDataType.Quantity,
                                                               Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>(@"V2",
                                                               @"Beam",
                                                               EColumnDataType.Quantity,
                                                               V2);
                    // The report header M3 shows the M33 data, so the header and the stored name
                    // differ here.
                    case 3:
                        return new DataColumm<IQuantityColumn>(@"M3",
                                                               @"Beam",
                                                               EColumnDataType.Quantity,
                                                               M33);
                    default:
                        return null;
                }
            }
        }
    }
    [Serializable]
    public class LoadsV2M3AxRecord: ILoadsV2M3AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }
        /// <summary>
        /// Axial and V2 start as zero force and M33 as zero moment; Description stays null.
        /// </summary>
        public LoadsV2M3AxRecord()
        {
            Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            V2 = QuantityExtensions.FromDataType(0, DataType.Force);
            M33 = QuantityExtensions.FromDataType(0, DataType.Moment);
        }
    }
}
