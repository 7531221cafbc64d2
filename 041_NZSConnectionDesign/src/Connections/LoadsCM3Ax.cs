/*
 * Keeps a named, editable table of load rows. Each row has a description, an axial force, an M33
 * moment and an integer load type, and is stored as a LoadsCM3AxRecord inside the SpreadSheetData
 * base. Column wrappers for each field are built lazily over private row accessors, so edits made
 * through a column land directly in the row records. The same four fields appear in three places
 * that must stay in step: the repository descriptor, the column properties and the report indexer.
 * In the indexer, index 3 turns the integer load type into text using two dropdown labels. Saving
 * and loading go through a transporter built fresh on each call, and CopyDataTo duplicates the
 * rows into another table.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using General.DataRepository;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
    #region ILoadsCM3Ax

    /// <summary>
    /// Serves both as the spreadsheet data behind ILoadsCM3Ax and as an IDataTable that report code
    /// reads column by column.
    /// </summary>
    public class LoadsCM3Ax : SpreadSheetData<ILoadsCM3AxRecord>, ILoadsCM3Ax,IDataTable
    {
        #region Fields

        /// <summary>
        /// Column wrappers are null until their property is first read, then reused for the life of
        /// the table.
        /// </summary>
        IStringColumn mDescription;
        IQuantityColumn mAxial;
        IQuantityColumn mM33;
        IIntColumn mLoadType;

        #endregion

        #region Construction

        /// <summary>
        /// Name is only passed on to the base, and the column fields stay null here.
        /// </summary>
        public LoadsCM3Ax(string Name)
            : base(Name)
        { }

        /// <summary>
        /// Supplies the concrete record type for rows of this table, so new rows begin with the
        /// zero quantities set in the LoadsCM3AxRecord constructor.
        /// </summary>
        protected override ILoadsCM3AxRecord CreateRecord()
        { return new LoadsCM3AxRecord(); }

        #endregion
        #region Numeric Columns

        /// <summary>
        /// These accessors are handed to the column wrappers; each reads or writes one property of
        /// the record at Row, which is how column edits reach the records.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        #endregion
        #region ILoadsCM3Ax Members

        /// <summary>
        /// Builds a transporter over this table and writes its rows to Data under Name; the
        /// argument order is Name then Data, the reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsCM3AxRecord> Transporter
                = new SpreadSheetTableDataTransporter<ILoadsCM3AxRecord>(this);

            Transporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// Reads the rows stored under Name in Data back into this table through a new transporter
        /// over it.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsCM3AxRecord> Transporter
                = new SpreadSheetTableDataTransporter<ILoadsCM3AxRecord>(this);

            Transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Declares the stored columns with names equal to the record property names and matching
        /// value types: a string, two quantities and an int.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
           }

        /// <summary>
        /// The target is cleared and replaced row by row, so an empty source empties it. Quantities are assigned, not
        /// rebuilt.
        /// </summary>
        public void CopyDataTo(LoadsCM3Ax target)
        {
            target.Clear();

            foreach (ILoadsCM3AxRecord source in this)
            {
                // Append adds one row and returns its index, which is then used to fill every
                // field of that new row.
                int n = target.Append();
                target[n].Description = source.Description;
                target[n].Axial = source.Axial;
                target[n].M33 = source.M33;
                target[n].LoadType = source.LoadType;
            }
        }
        #endregion

        #region Columns

        /// <summary>
        /// Built on first read and cached, so later reads return the same wrapper made from the
        /// Description accessors.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (this.mDescription == null)
                    this.mDescription = new CStringColumn(GetDescription, SetDescription);

                return this.mDescription;
            }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (this.mAxial == null)
                    this.mAxial = new CQuantityColumn(GetAxial, SetAxial);

                return this.mAxial;
            }
        }
        
        [Descriptor]
        public IQuantityColumn M33
        {
            get
            {
                if (this.mM33 == null)
                    this.mM33 = new CQuantityColumn(GetM33, SetM33);

                return this.mM33;
            }
        }
        [Descriptor]
        public IIntColumn LoadType
        {
            get
            {
                if (this.mLoadType == null)
                    this.mLoadType = new CIntColumn(GetLoadType, SetLoadType);

                return this.mLoadType;
            }
        }

        #endregion
        #region IDataTable Members

        /// <summary>
        /// Must equal the number of indexes the indexer below answers, 0 to 3.
        /// </summary>
        int IDataTable.ColumnCount
        { get { return 4; } }

        int IDataTable.RowCount
        { get { return this.Count; } }

        /// <summary>
        /// Maps a report column index to a labelled column: 0 gives "Description" with no group, 1
        /// and 2 give "Axial" and "M3" under "Column", and 3 gives "Load type"; a new DataColumm is
        /// made on each read around the cached wrappers.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, this.Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, this.Axial);
                    // The report label is "M3", while the stored column and the property are named
                    // M33.
                    case 2: return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, this.M33);
                    // The integer LoadType column, the row count and two localized dropdown labels
                    // go to ConverEnumColumnToArrayString.Convert, and the string array it returns
                    // is reported as a String column.
                    case 3: string[] strings = { NZSStrings.DROPDOWN_CAR_00000064, NZSStrings.DROPDOWN_CAR_00000065};
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(this.LoadType, Count, strings));
                        
                    // Any index outside 0 to 3, including a negative one, gives null rather than
                    // throwing.
                    default: return null;
                }

            }
        }

        #endregion
    }
    #endregion
}
