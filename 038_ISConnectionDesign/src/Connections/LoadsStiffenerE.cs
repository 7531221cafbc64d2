/*
 * Keeps the loads of a beam-to-column moment connection as rows of LoadsStiffenerERecord. Each row
 * holds the beam's axial force, shear and moment, the opposite beam's axial force and moment, and
 * the column's axial force and shear. Typed column objects read and write the rows through private
 * get/set pairs that index the record at a row. Save and read each go through a new transporter.
 * The same nine fields appear, in the same order, in the descriptor, the copy loop, the record and
 * the report indexer, so adding a field means touching all four.
 */
using System;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a beam-to-column-flange moment connection with column stiffeners: beam axial force, shear and moment, the opposite beam's axial force and moment, and the column axial force and shear, one row per load case, with the load type.
    /// </summary>
    public class LoadsStiffenerE : SpreadSheetData<ILoadsStiffenerERecord>, ILoadsStiffenerE, IDataTable
    {
        /// <summary>
        /// Each field caches the column object that its property builds on first read; it is null
        /// until then and never reassigned.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mAxial = null;
        IQuantityColumn mV2 = null;
        IQuantityColumn mM33 = null;
        IQuantityColumn mLeftBeamAxial = null;
        IQuantityColumn mLeftBeamM3 = null;
        IQuantityColumn mColAxial = null;
        IQuantityColumn mColV2 = null;
        IIntColumn mLoadType = null;

        public LoadsStiffenerE(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// A row built here starts with all seven quantities at zero, Description null and LoadType
        /// 0.
        /// </summary>
        protected override ILoadsStiffenerERecord CreateRecord()
        {
            return new LoadsStiffenerERecord();
        }

        /// <summary>
        /// The column objects call these pairs to reach the record at Row. A column therefore has
        /// no copy of the data and reflects rows appended or changed after it was created.
        /// </summary>
        string GetDescription(int Row) { return this[Row].Description; }
        void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        Quantity GetAxial(int Row) { return this[Row].Axial; }
        void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        Quantity GetV2(int Row) { return this[Row].V2; }
        void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }
        Quantity GetM33(int Row) { return this[Row].M33; }
        void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        Quantity GetLeftBeamAxial(int Row) { return this[Row].LeftBeamAxial; }
        void SetLeftBeamAxial(int Row, Quantity Value) { this[Row].LeftBeamAxial = Value; }
        Quantity GetLeftBeamM3(int Row) { return this[Row].LeftBeamM3; }
        void SetLeftBeamM3(int Row, Quantity Value) { this[Row].LeftBeamM3 = Value; }
        Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }
        Quantity GetColV2(int Row) { return this[Row].ColV2; }
        void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }
        int GetLoadType(int Row) { return this[Row].LoadType; }
        void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// Writes the rows under Name into Data. Name is the first argument here but the second in
        /// ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Fills this table from the rows stored under Name in Data, using a fresh transporter.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The names are the record property names in indexer order. Only the beam and column
        /// quantities this table keeps are listed: there is no opposite-beam shear and no column
        /// moment.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsStiffenerE target)
        {
            target.Clear();
            // Target rows follow the source order. Passing this table as its own target empties
            // it, because Clear runs before the loop reads it.
            foreach (ILoadsStiffenerERecord source in this)
            {
                int nIndex = target.Append();
                // Each field is assigned separately. A property added to the record but not copied
                // here stays at its constructor default in the target, such as zero kN.
                target[nIndex].Description = source.Description;
                target[nIndex].Axial = source.Axial;
                target[nIndex].V2 = source.V2;
                target[nIndex].M33 = source.M33;
                target[nIndex].LeftBeamAxial = source.LeftBeamAxial;
                target[nIndex].LeftBeamM3 = source.LeftBeamM3;
                target[nIndex].ColAxial = source.ColAxial;
                target[nIndex].ColV2 = source.ColV2;
                target[nIndex].LoadType = source.LoadType;
            }
        }

        [Descriptor]
        public IStringColumn Description => mDescription ?? (mDescription = new CStringColumn(GetDescription, SetDescription));

        [Descriptor]
        public IQuantityColumn Axial => mAxial ?? (mAxial = new CQuantityColumn(GetAxial, SetAxial));

        [Descriptor]
        public IQuantityColumn V2 => mV2 ?? (mV2 = new CQuantityColumn(GetV2, SetV2));

        [Descriptor]
        public IQuantityColumn M33 => mM33 ?? (mM33 = new CQuantityColumn(GetM33, SetM33));

        [Descriptor]
        public IQuantityColumn LeftBeamAxial => mLeftBeamAxial ?? (mLeftBeamAxial = new CQuantityColumn(GetLeftBeamAxial, SetLeftBeamAxial));

        [Descriptor]
        public IQuantityColumn LeftBeamM3 => mLeftBeamM3 ?? (mLeftBeamM3 = new CQuantityColumn(GetLeftBeamM3, SetLeftBeamM3));

        [Descriptor]
        public IQuantityColumn ColAxial => mColAxial ?? (mColAxial = new CQuantityColumn(GetColAxial, SetColAxial));

        [Descriptor]
        public IQuantityColumn ColV2 => mColV2 ?? (mColV2 = new CQuantityColumn(GetColV2, SetColV2));

        [Descriptor]
        public IIntColumn LoadType => mLoadType ?? (mLoadType = new CIntColumn(GetLoadType, SetLoadType));

        /// <summary>
        /// Must match cases 0 to 8 below; any other index returns null.
        /// </summary>
        int IDataTable.ColumnCount => 9;

        /// <summary>
        /// The row count is the table's own Count. An empty table still reports its nine columns.
        /// </summary>
        int IDataTable.RowCount => Count;

        /// <summary>
        /// Each read builds a new DataColumm around the cached column. The labels group the values
        /// as Beam, Left beam and Column; Description and load type have an empty label.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2: return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3: return new DataColumm<IQuantityColumn>("M33", "Beam", EColumnDataType.Quantity, M33);
                    case 4: return new DataColumm<IQuantityColumn>("LeftBeamAxial", "Left beam", EColumnDataType.Quantity, LeftBeamAxial);
                    case 5: return new DataColumm<IQuantityColumn>("LeftBeamM3", "Left beam", EColumnDataType.Quantity, LeftBeamM3);
                    case 6: return new DataColumm<IQuantityColumn>("ColAxial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 7: return new DataColumm<IQuantityColumn>("ColV2", "Column", EColumnDataType.Quantity, ColV2);
                    // The load type shows through the two dropdown strings, as in the other IS load tables.
                    case 8: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            // Unlike the others, this column is a string array made from the int
                            // column when the indexer is read, with Count rows. A table of four
                            // rows gives Convert a Count of 4.
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    // Indexes below 0 or above 8 return null instead of throwing.
                    default: return null;
                }
            }
        }
    }

    /// <summary>
    /// One load case. The auto-properties have no checks, so any value, null included, can be
    /// assigned after construction.
    /// </summary>
    [Serializable]
    public class LoadsStiffenerERecord : ILoadsStiffenerERecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }
        public Quantity LeftBeamAxial { get; set; }
        public Quantity LeftBeamM3 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        /// <summary>
        /// The constructor leaves LoadType at 0 and Description at null.
        /// </summary>
        public int LoadType { get; set; }

        public LoadsStiffenerERecord()
        {
            // Forces start at zero kN and moments at zero kN m, so new rows never hold a null quantity.
            Axial = 0.0.FromDataType(DataType.tKN);
            // Only M33 and LeftBeamM3 start as kN m moments; the other five quantities are forces
            // in kN.
            V2 = 0.0.FromDataType(DataType.tKN);
            M33 = 0.0.FromDataType(DataType.tKNm);
            LeftBeamAxial = 0.0.FromDataType(DataType.tKN);
            LeftBeamM3 = 0.0.FromDataType(DataType.tKNm);
            ColAxial = 0.0.FromDataType(DataType.tKN);
            ColV2 = 0.0.FromDataType(DataType.tKN);
        }
    }
}
