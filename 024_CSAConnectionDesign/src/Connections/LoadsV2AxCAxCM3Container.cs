/*
 * Provides a five-column spreadsheet table of loads, plus its record class. Each row holds a
 * description, axial force, V2 force, column axial force and column M33 moment. Each public column
 * property lazily wraps a private per-row accessor pair, so column edits write straight into the
 * record at that row. Repository save and load go through a spreadsheet transporter using the
 * names declared in CreateDescriptor, CopyDataTo replaces another table's rows with these, and the
 * IDataTable indexer exposes the columns to reports under Beam and Column group labels.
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
    /// Each field is listed separately in the record, an accessor pair, a column property,
    /// CreateDescriptor, CopyDataTo, ColumnCount and the report indexer, so a new field needs all
    /// of them changed together.
    /// </summary>
    public class LoadsV2AxCAxCM3 : SpreadSheetData<ILoadsV2AxCAxCM3Record>, ILoadsV2AxCAxCM3, IDataTable
    {
        /// <summary>
        /// Cached column wrappers, null until first requested.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColM33;

        public LoadsV2AxCAxCM3(string Name) : base(Name) { }
        /// <summary>
        /// Records created here start with zero forces and a zero column moment, not null.
        /// </summary>
        protected override ILoadsV2AxCAxCM3Record CreateRecord()
        {
            return new LoadsV2AxCAxCM3Record();
        }

        /// <summary>
        /// These accessors index the record by Row with no check of their own; the column
        /// properties below are built from these pairs.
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

        private Quantity GetColAxial(int Row)
        {
            return this[Row].ColAxial;
        }
        private void SetColAxial(int Row, Quantity Value)
        {
            this[Row].ColAxial = Value;
        }

        private Quantity GetColM33(int Row)
        {
            return this[Row].ColM33;
        }
        private void SetColM33(int Row, Quantity Value)
        {
            this[Row].ColM33 = Value;
        }

        /// <summary>
        /// Each call builds a new transporter bound to this table and writes every row under Name
        /// into Data.
        /// </summary>
        public void SaveToRepository(string Name,
                                     IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxCAxCM3Record> Xfer;


            Xfer = new SpreadSheetTableDataTransporter<ILoadsV2AxCAxCM3Record>(this);
            Xfer.WriteToTable(Name,
                              Data);
        }

        /// <summary>
        /// Fills this table from the data stored under Name; Data comes first here, the reverse of
        /// SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data,
                                       string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxCAxCM3Record> Xfer;


            Xfer = new SpreadSheetTableDataTransporter<ILoadsV2AxCAxCM3Record>(this);
            Xfer.ReadFromTable(Name,
                               Data);
        }
        /// <summary>
        /// Stored column names follow the record property names exactly, so ColAxial and ColM33
        /// keep their prefixes even though the report shows them as Axial and M3.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description",
                                 DataValueType.String);
            Descriptor.AddColumn("Axial",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("V2",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial",
                                 DataValueType.Quantity);
            Descriptor.AddColumn("ColM33",
                                 DataValueType.Quantity);
        }
        /// <summary>
        /// The source replaces all target rows, keeping their order, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsV2AxCAxCM3 target)
        {
            int RowIndex;


            target.Clear();
            foreach (ILoadsV2AxCAxCM3Record Record in this)
            {
                // The index returned by Append addresses the new row for the five assignments that
                // follow.
                RowIndex = target.Append();
                target[RowIndex].Description = Record.Description;
                target[RowIndex].Axial = Record.Axial;
                target[RowIndex].V2 = Record.V2;
                target[RowIndex].ColAxial = Record.ColAxial;
                target[RowIndex].ColM33 = Record.ColM33;
            }
        }

        /// <summary>
        /// Created on first read and reused afterwards; each column property below works the same
        /// way over its own accessor pair.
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
        public IQuantityColumn ColAxial
        {
            get
            {
                if (mColAxial == null)
                {
                    mColAxial = new CQuantityColumn(GetColAxial, SetColAxial);
                }
                return mColAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn ColM33
        {
            get
            {
                if (mColM33 == null)
                {
                    mColM33 = new CQuantityColumn(GetColM33, SetColM33);
                }
                return mColM33;
            }
        }

        /// <summary>
        /// Matches the indexer's cases 0 to 4; an index of 5 or more, or a negative one, returns
        /// null.
        /// </summary>
        int IDataTable.ColumnCount => 5;

        int IDataTable.RowCount => Count;

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Two columns share the header Axial and differ only by group: index 1 is the
                // Axial field under Beam, and index 3 is ColAxial under Column.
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
                    case 3:
                        return new DataColumm<IQuantityColumn>(@"Axial",
                                                               @"Column",
                                                               EColumnDataType.Quantity,
                                                               ColAxial);
                    case 4:
                        return new DataColumm<IQuantityColumn>(@"M3",
                                                               @"Column",
                                                               EColumnDataType.Quantity,
                                                               ColM33);
                    default:
                        return null;
                }
            }
        }
    }
    [Serializable]
    public class LoadsV2AxCAxCM3Record: ILoadsV2AxCAxCM3Record
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColM33 { get; set; }

        /// <summary>
        /// The three force values and the one moment start at zero of their dimension; Description
        /// is left null.
        /// </summary>
        public LoadsV2AxCAxCM3Record()
        {
            Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            V2 = QuantityExtensions.FromDataType(0, DataType.Force);
            ColAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            ColM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
        }
    }
}
