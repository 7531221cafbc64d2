/*
 * Defines a five-column spreadsheet table of loads and its row class. The table holds a
 * description, axial force, M33 and M22 moments, and an integer load type. The file also defines a
 * separate row class that has a description, three forces and one moment, with no table of its own
 * here. The table keeps its rows as records, and each public column property lazily wraps a
 * private per-row getter/setter pair, so edits made through a column go to the record at that row.
 * SaveToRepository and ReadFromRepository pass the whole table to a spreadsheet transporter,
 * CreateDescriptor declares the stored column names and value types, and the IDataTable indexer
 * exposes the same data to reports under display headers.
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
    /// Standalone row class: a description plus Axial, V2 and ColAxial typed as force, and ColM22
    /// typed as moment.
    /// </summary>
    [Serializable]
    public class LoadsV2AxCAxCM2Record: ILoadsV2AxCAxCM2Record
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColM22 { get; set; }
        /// <summary>
        /// Every quantity starts as a zero of its own dimension, so a new record holds no null
        /// quantity; Description is left null.
        /// </summary>
        public LoadsV2AxCAxCM2Record()
        {
            Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            V2 = QuantityExtensions.FromDataType(0, DataType.Force);
            ColAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            ColM22 = QuantityExtensions.FromDataType(0, DataType.Moment);
        }
    }
    /// <summary>
    /// Rows are LoadsCM3AxRecord instances. Each field is listed separately in the record, an
    /// accessor pair, a cached column property, CreateDescriptor, CopyDataTo, ColumnCount and the
    /// report indexer, so adding a field means changing all of them together.
    /// </summary>
    public class LoadsCM3Ax: SpreadSheetData<ILoadsCM3AxRecord>, ILoadsCM3Ax, IDataTable
    {
        /// <summary>
        /// Column wrappers stay null until their property is first read, and are reused after that.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM33;
        private IQuantityColumn mM22;
        private IIntColumn mLoadType;
        public LoadsCM3Ax(string Name) : base(Name) { }
        /// <summary>
        /// Returns a new LoadsCM3AxRecord, so a record made this way starts with zero force, zero
        /// moments and LoadType 0.
        /// </summary>
        protected override ILoadsCM3AxRecord CreateRecord()
        {
            return new LoadsCM3AxRecord();
        }

        /// <summary>
        /// These row accessors read and write the record at Row directly and add no bounds check of
        /// their own; they are the delegates behind the column properties.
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

        private Quantity GetM22(int Row)
        {
            return this[Row].M22;
        }
        private void SetM22(int Row, Quantity Value)
        {
            this[Row].M22 = Value;
        }

        private int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }
        private void SetLoadType(int Row,
                                 int Value)
        {
            this[Row].LoadType = Value;
        }

        /// <summary>
        /// Writes the whole table under Name through a new transporter on each call; Name comes
        /// first here but second in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name,
                                     IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsCM3AxRecord> Xfer;


            Xfer = new SpreadSheetTableDataTransporter<ILoadsCM3AxRecord>(this);
            Xfer.WriteToTable(Name,
                              Data);
        }

        /// <summary>
        /// Loads the rows stored under Name back into this table through the transporter; it
        /// mirrors SaveToRepository, with the arguments in the opposite order.
        /// </summary>
        public void ReadFromRepository(IData Data,
                                       string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsCM3AxRecord> Xfer;


            Xfer = new SpreadSheetTableDataTransporter<ILoadsCM3AxRecord>(this);
            Xfer.ReadFromTable(Name,
                               Data);
        }
        /// <summary>
        /// Declares the stored column layout; the names match the record property names, and
        /// LoadType is the only integer column.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description",
                                 DataValueType.String);
            Descriptor.AddColumn("Axial",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("M33",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("M22",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("LoadType",
                                 DataValueType.Int);
        }
        /// <summary>
        /// The target is cleared and refilled in source order, one appended row per record, so an
        /// empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsCM3Ax target)
        {
            int RowIndex;


            target.Clear();
            foreach (ILoadsCM3AxRecord Record in this)
            {
                // Append returns the new row's index, which addresses that row for the field
                // assignments that follow.
                RowIndex = target.Append();
                target[RowIndex].Description = Record.Description;
                target[RowIndex].Axial = Record.Axial;
                target[RowIndex].M33 = Record.M33;
                target[RowIndex].M22 = Record.M22;
                target[RowIndex].LoadType = Record.LoadType;
            }
        }

        /// <summary>
        /// Built on first read and then cached, so each call returns the same column over
        /// GetDescription and SetDescription; the other column properties follow this pattern.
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

        [Descriptor]
        public IQuantityColumn M22
        {
            get
            {
                if (mM22 == null)
                {
                    mM22 = new CQuantityColumn(GetM22, SetM22);
                }
                return mM22;
            }
        }

        [Descriptor]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                {
                    mLoadType = new CIntColumn(GetLoadType, SetLoadType);
                }
                return mLoadType;
            }
        }

        /// <summary>
        /// Must equal the number of cases in the indexer below (0 to 4); any other index yields
        /// null.
        /// </summary>
        int IDataTable.ColumnCount => 5;

        /// <summary>
        /// Reports see the table's current Count, read at each call.
        /// </summary>
        int IDataTable.RowCount => Count;

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Report columns use display headers that can differ from the stored names, such
                // as M3 for the M33 data, and carry a group label of Load or Column.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>(@"Description",
                                                             @"Load",
                                                             EColumnDataType.String,
                                                             Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>(@"Axial",
                                                               @"Column",
                                                               EColumnDataType.Quantity,
                                                               Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>(@"M3",
                                                               @"Column",
                                                               EColumnDataType.Quantity,
                                                               M33);
                    case 3:
                        return new DataColumm<IQuantityColumn>(@"M2",
                                                               @"Column",
                                                               EColumnDataType.Quantity,
                                                               M22);
                    // LoadType is not passed as a live column: its integers are converted,
                    // together with the current row count and two localised labels, into a string
                    // array. The report column therefore reflects the rows present when this index
                    // is read.
                    case 4:
                        String[] ArrayMomentType = { global::CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000001,
                                                     global::CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000003 };
                        return new DataColumm<string[]>(@"Load type",
                                                            "",
                                                            EColumnDataType.String,
                                                            ConverEnumColumnToArrayString.Convert(LoadType,
                                                                                                  Count,
                                                                                                  ArrayMomentType));
                    default:
                        return null;
                }
            }
        }
    }
    [Serializable]
    public class LoadsCM3AxRecord: ILoadsCM3AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }
        public Quantity M33 { get; set; }
        public Quantity M22 { get; set; }
        public int LoadType { get; set; }

        /// <summary>
        /// Axial starts as zero force and both moments as zero moment; LoadType keeps the int
        /// default of 0, and Description stays null.
        /// </summary>
        public LoadsCM3AxRecord()
        {
            Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            M33 = QuantityExtensions.FromDataType(0, DataType.Moment);
            M22 = QuantityExtensions.FromDataType(0, DataType.Moment);
        }
    }
}
