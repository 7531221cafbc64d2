/*
 * Keeps a named table of load cases for a joint where a column meets beams and braces. Each row is
 * a LoadsCBBRecord with a description, twelve force or moment quantities and an integer LoadType.
 * As in the other load tables, values are reached per record through the base indexer or per
 * column through lazily cached column objects, whose delegates read and write the same records. A
 * spreadsheet transporter saves and loads the table, CopyDataTo overwrites another LoadsCBB, and
 * IDataTable gives the report layer thirteen of the fourteen columns. The unprefixed Axial, V2 and
 * M33 are reported under the right beam group.
 */
using General.Core;
using General.DataRepository;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a column, beam and braces joint, one row per load case: right beam, left beam, column and the four brace axial forces.
    /// </summary>
    public class LoadsCBB
                    : SpreadSheetData<ILoadsCBBRecord>, ILoadsCBB, IDataTable
    {
        /// <summary>
        /// One cached wrapper per record property, fourteen in all. Each stays null until its
        /// property is first read. LoadType is the only integer column and uses IIntColumn.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mM33;
        private IQuantityColumn mLeftBeamAxial;
        private IQuantityColumn mLeftBeamV2;
        private IQuantityColumn mLeftBeamM3;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColV2;
        private IQuantityColumn mBrace1Axial;
        private IQuantityColumn mBrace2Axial;
        private IQuantityColumn mBrace3Axial;
        private IQuantityColumn mBrace4Axial;
        private IIntColumn mLoadType;

        /// <summary>
        /// Name is passed straight to the base table.
        /// </summary>
        public LoadsCBB(string Name) : base(Name) { }

        /// <summary>
        /// Overrides the base record factory, so new rows are LoadsCBBRecord instances whose
        /// quantities already carry units.
        /// </summary>
        protected override ILoadsCBBRecord CreateRecord()
        { return new LoadsCBBRecord(); }

        #region CDataTable<ILoadsCBBRecord>

        /// <summary>
        /// These getter and setter pairs are handed to the column objects below. Each indexes the
        /// live record by row, so writing through a column changes the stored row, not a copy held
        /// by the column.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }

        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }

        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        private Quantity GetLeftBeamAxial(int Row) { return this[Row].LeftBeamAxial; }
        private void SetLeftBeamAxial(int Row, Quantity Value) { this[Row].LeftBeamAxial = Value; }

        private Quantity GetLeftBeamV2(int Row) { return this[Row].LeftBeamV2; }
        private void SetLeftBeamV2(int Row, Quantity Value) { this[Row].LeftBeamV2 = Value; }

        private Quantity GetLeftBeamM3(int Row) { return this[Row].LeftBeamM3; }
        private void SetLeftBeamM3(int Row, Quantity Value) { this[Row].LeftBeamM3 = Value; }

        private Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        private void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }

        private Quantity GetColV2(int Row) { return this[Row].ColV2; }
        private void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }

        private Quantity GetBrace1Axial(int Row) { return this[Row].Brace1Axial; }
        private void SetBrace1Axial(int Row, Quantity Value) { this[Row].Brace1Axial = Value; }

        private Quantity GetBrace2Axial(int Row) { return this[Row].Brace2Axial; }
        private void SetBrace2Axial(int Row, Quantity Value) { this[Row].Brace2Axial = Value; }

        private Quantity GetBrace3Axial(int Row) { return this[Row].Brace3Axial; }
        private void SetBrace3Axial(int Row, Quantity Value) { this[Row].Brace3Axial = Value; }

        private Quantity GetBrace4Axial(int Row) { return this[Row].Brace4Axial; }
        private void SetBrace4Axial(int Row, Quantity Value) { this[Row].Brace4Axial = Value; }

        /// <summary>
        /// Integer pair for LoadType, matching the CIntColumn built in the LoadType property.
        /// </summary>
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }
        #endregion

        #region IDataTransporter Members

        /// <summary>
        /// Each call wraps this table in a fresh transporter. Saving takes the name first; reading
        /// takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        { new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).WriteToTable(Name, Data); }

        public void ReadFromRepository(IData Data, string Name)
        { new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).ReadFromTable(Name, Data); }

        #endregion

        /// <summary>
        /// Declares all fourteen stored columns, including LoadType as an Int, with names that
        /// match the record's property names. A property added to the record also needs an entry
        /// here, a cached field and column property, a line in CopyDataTo, and a report case if it
        /// is to be shown.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace2Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace3Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace4Axial", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        #region ILoadsCBB Members

        /// <summary>
        /// Each column property builds its wrapper on first read and returns that same instance on
        /// later reads.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get { if (mDescription == null) mDescription = new CStringColumn(GetDescription, SetDescription); return mDescription; }
        }

        /// <summary>
        /// This right-beam axial column has no prefix. The left beam and the column use LeftBeam
        /// and Col prefixes.
        /// </summary>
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
        public IQuantityColumn LeftBeamAxial
        {
            get { if (mLeftBeamAxial == null) mLeftBeamAxial = new CQuantityColumn(GetLeftBeamAxial, SetLeftBeamAxial); return mLeftBeamAxial; }
        }

        [Descriptor]
        public IQuantityColumn LeftBeamV2
        {
            get { if (mLeftBeamV2 == null) mLeftBeamV2 = new CQuantityColumn(GetLeftBeamV2, SetLeftBeamV2); return mLeftBeamV2; }
        }

        [Descriptor]
        public IQuantityColumn LeftBeamM3
        {
            get { if (mLeftBeamM3 == null) mLeftBeamM3 = new CQuantityColumn(GetLeftBeamM3, SetLeftBeamM3); return mLeftBeamM3; }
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
        public IQuantityColumn Brace1Axial
        {
            get { if (mBrace1Axial == null) mBrace1Axial = new CQuantityColumn(GetBrace1Axial, SetBrace1Axial); return mBrace1Axial; }
        }

        [Descriptor]
        public IQuantityColumn Brace2Axial
        {
            get { if (mBrace2Axial == null) mBrace2Axial = new CQuantityColumn(GetBrace2Axial, SetBrace2Axial); return mBrace2Axial; }
        }

        [Descriptor]
        public IQuantityColumn Brace3Axial
        {
            get { if (mBrace3Axial == null) mBrace3Axial = new CQuantityColumn(GetBrace3Axial, SetBrace3Axial); return mBrace3Axial; }
        }

        [Descriptor]
        public IQuantityColumn Brace4Axial
        {
            get { if (mBrace4Axial == null) mBrace4Axial = new CQuantityColumn(GetBrace4Axial, SetBrace4Axial); return mBrace4Axial; }
        }

        /// <summary>
        /// Backed by CIntColumn rather than CQuantityColumn, so values carry no unit.
        /// </summary>
        [Descriptor]
        public IIntColumn LoadType
        {
            get { if (mLoadType == null) mLoadType = new CIntColumn(GetLoadType, SetLoadType); return mLoadType; }
        }
        #endregion

        #region IDataTable Members

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, so an empty table leaves the
        /// target empty.
        /// </summary>
        public void CopyDataTo(LoadsCBB target)
        {
            // Clear runs first, so rows already in target do not survive. Example: a source with 2
            // rows and a target with 6 leaves the target with 2 rows.
            target.Clear();

            foreach (ILoadsCBBRecord record in this)
            {
                // Append adds a row that the factory above has already filled with zero
                // quantities. The index it returns is used to fill that row field by field.
                int i = target.Append();
                target[i].Description = record.Description;
                target[i].Axial = record.Axial;
                target[i].V2 = record.V2;
                target[i].M33 = record.M33;
                target[i].LeftBeamAxial = record.LeftBeamAxial;
                target[i].LeftBeamV2 = record.LeftBeamV2;
                target[i].LeftBeamM3 = record.LeftBeamM3;
                target[i].ColAxial = record.ColAxial;
                target[i].ColV2 = record.ColV2;
                target[i].Brace1Axial = record.Brace1Axial;
                target[i].Brace2Axial = record.Brace2Axial;
                target[i].Brace3Axial = record.Brace3Axial;
                target[i].Brace4Axial = record.Brace4Axial;
                // LoadType is carried across even though the report indexer never exposes it.
                target[i].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// The integer LoadType column is stored but not shown in the report table.
        /// </summary>
        int IDataTable.ColumnCount
        {
            // Covers report indices 0 to 12. Index 13, where LoadType would fall, is never
            // offered.
            get { return 13; }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        /// <summary>
        /// Each read builds a new DataColumm around the cached column. The first string is the
        /// column header and the second is the group it appears under. The order of cases sets the
        /// left-to-right order of the report.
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
                        return new DataColumm<IQuantityColumn>("Axial", "Right beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Right beam", EColumnDataType.Quantity, V2);
                    case 3:
                        // M33 is shown under the header M3, the same label the left beam's
                        // LeftBeamM3 uses. Only the group text tells them apart.
                        return new DataColumm<IQuantityColumn>("M3", "Right beam", EColumnDataType.Quantity, M33);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Axial", "Left beam", EColumnDataType.Quantity, LeftBeamAxial);
                    case 5:
                        return new DataColumm<IQuantityColumn>("V2", "Left beam", EColumnDataType.Quantity, LeftBeamV2);
                    case 6:
                        return new DataColumm<IQuantityColumn>("M3", "Left beam", EColumnDataType.Quantity, LeftBeamM3);
                    case 7:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 8:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, ColV2);
                    case 9:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 1", EColumnDataType.Quantity, Brace1Axial);
                    case 10:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 2", EColumnDataType.Quantity, Brace2Axial);
                    case 11:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 3", EColumnDataType.Quantity, Brace3Axial);
                    case 12:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 4", EColumnDataType.Quantity, Brace4Axial);
                    // Any index outside 0 to 12, including negatives and 13, yields null rather
                    // than an exception.
                    default:
                        return null;
                }
            }
        }

        #endregion
    }

    [System.Serializable]
    public class LoadsCBBRecord : ILoadsCBBRecord
    {
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity M33 { get; set; }

        public Quantity LeftBeamAxial { get; set; }

        public Quantity LeftBeamV2 { get; set; }

        public Quantity LeftBeamM3 { get; set; }

        public Quantity ColAxial { get; set; }

        public Quantity ColV2 { get; set; }

        public Quantity Brace1Axial { get; set; }

        public Quantity Brace2Axial { get; set; }

        public Quantity Brace3Axial { get; set; }

        public Quantity Brace4Axial { get; set; }

        /// <summary>
        /// An int property, so a new record has LoadType 0 unless the constructor or a caller sets
        /// it; the constructor leaves it alone.
        /// </summary>
        public int LoadType { get; set; }

        /// <summary>
        /// A fresh record holds twelve zero quantities: ten forces and two moments, M33 and
        /// LeftBeamM3. Description stays null until assigned.
        /// </summary>
        public LoadsCBBRecord()
        {
            // Quantities start at zero with their unit types set.
            Axial = 0.0.FromDataType(DataType.Force);
            // The shear components are typed as forces, the same as the axial ones.
            V2 = 0.0.FromDataType(DataType.Force);
            // The only two moment-typed properties are this one and LeftBeamM3.
            M33 = 0.0.FromDataType(DataType.Moment);
            LeftBeamAxial = 0.0.FromDataType(DataType.Force);
            LeftBeamV2 = 0.0.FromDataType(DataType.Force);
            LeftBeamM3 = 0.0.FromDataType(DataType.Moment);
            ColAxial = 0.0.FromDataType(DataType.Force);
            ColV2 = 0.0.FromDataType(DataType.Force);
            Brace1Axial = 0.0.FromDataType(DataType.Force);
            Brace2Axial = 0.0.FromDataType(DataType.Force);
            Brace3Axial = 0.0.FromDataType(DataType.Force);
            Brace4Axial = 0.0.FromDataType(DataType.Force);
        }
    }
}
