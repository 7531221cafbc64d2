/*
 * Keeps a named table of load cases. Each row is an LoadsCV2AxRecord with a description, an axial
 * force and a V2 shear. Values are reached per record through the base indexer or per column
 * through lazily cached column objects, whose delegates read and write the same records. A
 * spreadsheet transporter saves and loads the table, CopyDataTo overwrites another table of this
 * type, and IDataTable shows all three columns, with both forces grouped under Column.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of column splice forces, one row per load case: axial force and V2 shear.
    /// </summary>
    public class LoadsCV2Ax
                    : SpreadSheetData<ILoadsCV2AxRecord>, ILoadsCV2Ax, IDataTable
    {
        /// <summary>
        /// Cached column wrappers that stay null until their property is first read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;

        public LoadsCV2Ax(string Name) : base(Name) { }

        /// <summary>
        /// Overrides the base record factory, so new rows start with zero axial and shear forces
        /// that carry units.
        /// </summary>
        protected override ILoadsCV2AxRecord CreateRecord()
        { return new LoadsCV2AxRecord(); }

        #region CDataTable<ILoadsCV2AxRecord>

        /// <summary>
        /// Row-indexed accessors handed to the column objects. Reads and writes go straight to the
        /// stored record for that row.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Saving takes the name first and reading takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsCV2AxRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsCV2AxRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares the stored columns with names that match the record's property names.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
        }

        #region ILoadsCV2Ax Members

        [Descriptor]
        public IStringColumn Description
        {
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
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsCV2Ax target)
        {
            // Clear runs before any row is appended, so with an empty source the target ends up
            // with no rows.
            target.Clear();

            foreach (ILoadsCV2AxRecord record in this)
            {
                // Append supplies a new row already holding zero forces. Its returned index is
                // then used to copy the three fields.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].V2 = record.V2;
            }
        }

        /// <summary>
        /// Must equal the number of non-default cases in the indexer: indices 0, 1 and 2.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get { return 3; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        /// <summary>
        /// Each read wraps the cached column in a new DataColumm, with the header first and the
        /// group second.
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
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, V2);
                    // Index 3 and above, or any negative index, yields null.
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class LoadsCV2AxRecord : ILoadsCV2AxRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        /// <summary>
        /// Description is not set here and stays null. Both quantities are typed as forces.
        /// </summary>
        public LoadsCV2AxRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
        }
    }
}
