/*
 * Holds a spreadsheet-style table of column loads, one row per load case, each with a description,
 * an axial force and the M22 and M33 moments. Rows are LoadsCM3M2AxRecord objects made by
 * CreateRecord. The column properties wrap per-row getter and setter delegates, so cells are read
 * and written by row index. SaveToRepository and ReadFromRepository hand the whole table to
 * SpreadSheetTableDataTransporter, and CreateDescriptor declares the matching four stored columns.
 * The IDataTable members expose the same four columns, labelled for reports, and CopyDataTo
 * duplicates the rows into another table.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;

namespace JalsaLia.Connections
{
    /// <summary>
    /// Axial, minor- and major-axis moment table, paired by name with ILoadsCM3M2AxRecord.
    /// </summary>
    public interface ILoadsCM3M2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M22 { get; }
        IQuantityColumn M33 { get; }
    }

    /// <summary>
    /// Axial is tagged as a force, M22 and M33 as moments.
    /// </summary>
    public interface ILoadsCM3M2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M22 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
    }

    /// <summary>
    /// Load table with one row per load case holding axial force and the M22 and M33 moments for
    /// one column.
    /// </summary>
    public class LoadsCM3M2Ax
                    : SpreadSheetData<ILoadsCM3M2AxRecord>, ILoadsCM3M2Ax, IDataTable
    {
        /// <summary>
        /// These column wrappers are built on first access and then reused, so repeated reads of a
        /// column property return the same object.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM22;
        private IQuantityColumn mM33;

        public LoadsCM3M2Ax(string Name) : base(Name) { }

        /// <summary>
        /// Supplies the record type for new rows; a new record starts with zero quantities already
        /// tagged with the right unit types.
        /// </summary>
        protected override ILoadsCM3M2AxRecord CreateRecord()
        { return new LoadsCM3M2AxRecord(); }

        #region CDataTable<ILoadsCM3M2AxRecord>

        /// <summary>
        /// These accessors are the delegates the column wrappers call with a row index; each reads
        /// or writes one field of that row's record.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetM22(int Row) { return this[Row].M22; }
        private void SetM22(int Row, Quantity Value) { this[Row].M22 = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// A fresh transporter wraps this table for each call, so nothing is held in this class
        /// between a save and a later read.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsCM3M2AxRecord>(this).WriteToTable(Name, Data); }

        /// <summary>
        /// Unlike SaveToRepository, this takes the data first and the name second.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsCM3M2AxRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares the four stored columns under the record's property names. Adding a load field
        /// means adding it here as well as to the record, the column properties, CopyDataTo and the
        /// IDataTable members.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M22", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
        }

        #region ILoadsCM3M2Ax Members

        [Descriptor]
        public IStringColumn Description
        {
            // The wrapper reads and writes through the row accessors rather than holding values,
            // so it always reflects the current rows.
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get { if (mAxial == null) mAxial = new CQuantityColumn(GetAxial, SetAxial); return mAxial; }
        }

        [Descriptor]
        public IQuantityColumn M22
        {
            get { if (mM22 == null) mM22 = new CQuantityColumn(GetM22, SetM22); return mM22; }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get { if (mM33 == null) mM33 = new CQuantityColumn(GetM33, SetM33); return mM33; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsCM3M2Ax target)
        {
            // Clearing first leaves the target with exactly this table's row count: copying three
            // rows into a target of five leaves three.
            target.Clear();

            foreach (ILoadsCM3M2AxRecord record in this)
            {
                // Append returns the index of the new row, which is then filled field by field.
                int i = target.Append();
                target[i].Description = record.Description;
                // Quantity values are assigned as they are, with no unit conversion.
                target[i].Axial = record.Axial;
                target[i].M22 = record.M22;
                target[i].M33 = record.M33;
            }
        }

        int IDataTable.ColumnCount
        {
            // Fixed at four to match cases 0 to 3 of the indexer below.
            get { return 4; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        /// <summary>
        /// Indexes 0 to 3 map to description, axial, M22 and M33, and any other index, negative
        /// included, returns null rather than throwing. Report headers show M2 and M3 for the M22
        /// and M33 columns, grouped under Column, while the description is grouped under Load.
        /// </summary>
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
                        return new DataColumm<IQuantityColumn>("M2", "Column", EColumnDataType.Quantity, M22);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, M33);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class LoadsCM3M2AxRecord : ILoadsCM3M2AxRecord
    {
        /// <summary>
        /// The constructor leaves this null, so a fresh row has no description until one is set.
        /// </summary>
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity M22 { get; set; }

        public Quantity M33 { get; set; }

        public LoadsCM3M2AxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            M22 = 0.0.FromDataType(DataType.Moment);
            M33 = 0.0.FromDataType(DataType.Moment);
        }
    }
}
