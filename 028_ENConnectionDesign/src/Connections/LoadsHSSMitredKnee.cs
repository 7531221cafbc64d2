/*
 * Stores the forces for each load case of a tubular mitred knee as a table of records, with three
 * beam quantities and three column quantities per row. Each public column property wraps a pair of
 * private row getters and setters, so a read or write through a column goes straight to the record
 * in that row. The same records serve three users: the repository transporter that saves and loads
 * them, the static descriptor that declares the stored columns, and the IDataTable view that
 * report code walks by index. The column order is the same in the descriptor, in CopyDataTo and in
 * the report indexer.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a tubular mitred knee, one row per load case: beam axial, V2 and M33, and the column forces.
    /// </summary>
    public class LoadsHSSMitredKnee
                    : SpreadSheetData<ILoadsHSSMitredKneeRecord>, ILoadsHSSMitredKnee, IDataTable
    {
        /// <summary>
        /// Each column wrapper is null until its property is first read. After that it is reused
        /// for the life of the table.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mM33;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColV2;
        private IQuantityColumn mColM33;

        /// <summary>
        /// The name is passed to the base table unchanged. The table has no rows until records are
        /// appended or read from a repository.
        /// </summary>
        public LoadsHSSMitredKnee(string Name) : base(Name) { }

        /// <summary>
        /// Gives the base table a new record for each row. The record constructor sets every
        /// quantity to a typed zero, so a new row has zero forces and moments and a null
        /// description.
        /// </summary>
        protected override ILoadsHSSMitredKneeRecord CreateRecord()
        { return new LoadsHSSMitredKneeRecord(); }

        #region CDataTable<ILoadsHSSMitredKneeRecord>

        /// <summary>
        /// These accessors index this[Row] on every call, so a column wrapper always sees the
        /// record currently in that row rather than a snapshot. No row range check is made here.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        private Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        private void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }

        private Quantity GetColV2(int Row) { return this[Row].ColV2; }
        private void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }

        private Quantity GetColM33(int Row) { return this[Row].ColM33; }
        private void SetColM33(int Row, Quantity Value) { this[Row].ColM33 = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// A new transporter is built on each call and keeps no state. SaveToRepository takes the
        /// name first, while ReadFromRepository takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this).WriteToTable(Name, Data); }

        /// <summary>
        /// Reads the named table in Data through the same transporter type that SaveToRepository
        /// writes with.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsHSSMitredKneeRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares the stored columns in the order of the record properties, using the property
        /// names. When a field is added, keep this list, CopyDataTo and the report indexer in step.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("ColM33", DataValueType.Quantity);
        }

        #region ILoadsHSSMitredKnee Members

        [Descriptor]
        public IStringColumn Description
        {
            // Built on first access and returned unchanged afterwards. It reads and writes
            // Description through the row accessors above.
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        [Descriptor]
        public IQuantityColumn Axial
        {
            get { if (mAxial == null) mAxial = new CQuantityColumn(GetAxial, SetAxial); return mAxial; }
        }

        [Descriptor]
        public IQuantityColumn V2
        {
            get { if (mV2 == null) mV2 = new CQuantityColumn(GetV2, SetV2); return mV2; }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get { if (mM33 == null) mM33 = new CQuantityColumn(GetM33, SetM33); return mM33; }
        }

        [Descriptor]
        public IQuantityColumn ColAxial
        {
            get { if (mColAxial == null) mColAxial = new CQuantityColumn(GetColAxial, SetColAxial); return mColAxial; }
        }

        [Descriptor]
        public IQuantityColumn ColV2
        {
            get { if (mColV2 == null) mColV2 = new CQuantityColumn(GetColV2, SetColV2); return mColV2; }
        }

        [Descriptor]
        public IQuantityColumn ColM33
        {
            get { if (mColM33 == null) mColM33 = new CQuantityColumn(GetColM33, SetColM33); return mColM33; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsHSSMitredKnee target)
        {
            // Clearing first leaves the target with exactly this table's row count, so copying a
            // 3-row table into a 5-row target leaves 3 rows. A null target throws here before any
            // row is touched.
            target.Clear();

            foreach (ILoadsHSSMitredKneeRecord record in this)
            {
                // Append adds one row and returns its index, which the assignments below use to
                // fill that row.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].V2 = record.V2;
                target[i].M33 = record.M33;
                target[i].ColAxial = record.ColAxial;
                target[i].ColV2 = record.ColV2;
                target[i].ColM33 = record.ColM33;
            }
        }

        /// <summary>
        /// Must equal the number of cases in the indexer below, which covers indices 0 to 6.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get { return 7; }
        }

        int IDataTable.RowCount
        {
            // The report gets one row per record in this table.
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // The M33 properties appear under the header "M3". The second string places
                // indices 1 to 3 under "Beam" and 4 to 6 under "Column", so index 4 shows ColAxial
                // with the header "Axial". An index outside 0 to 6 returns null instead of
                // throwing.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M3", "Beam", EColumnDataType.Quantity, M33);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 5:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, ColV2);
                    case 6:
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, ColM33);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Marked serializable, so the fields behind the auto-properties take part in standard .NET
    /// serialization.
    /// </summary>
    [System.Serializable]
    public class LoadsHSSMitredKneeRecord : ILoadsHSSMitredKneeRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity M33 { get; set; }

        public Quantity ColAxial { get; set; }

        public Quantity ColV2 { get; set; }

        public Quantity ColM33 { get; set; }

        /// <summary>
        /// Description is left null; only the quantities get a starting value.
        /// </summary>
        public LoadsHSSMitredKneeRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            // M33 is the only beam quantity typed as a moment; ColM33 below is the column's
            // moment.
            M33 = 0.0.FromDataType(DataType.Moment);
            ColAxial = 0.0.FromDataType(DataType.Force);
            ColV2 = 0.0.FromDataType(DataType.Force);
            ColM33 = 0.0.FromDataType(DataType.Moment);
        }
    }
}
