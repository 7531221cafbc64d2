/*
 * Keeps one record per row, created through CreateRecord. Each of the seven fields is exposed as a
 * column object built on demand from a per-row getter and setter that reach the record through
 * this[Row]. CreateDescriptor declares the same seven columns by name and type. The repository
 * methods hand the table to a SpreadSheetTableDataTransporter to write or read it under a name.
 * CopyDataTo rebuilds another table row by row, and the explicit IDataTable members give reports
 * the columns in a fixed order.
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
    /// Load table of a column base, one row per load case: column axial force, shears V2 and V3,
    /// moments M22 and M33 and the load type.
    /// </summary>
    public class LoadsAxV2V3M2M3 : SpreadSheetData<ILoadsAxV2V3M2M3Record>, ILoadsAxV2V3M2M3, IDataTable
    {
        /// <summary>
        /// Each field stays null until its property is first read; from then on it holds the column
        /// object, so later reads return the same instance.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mColAxial = null;
        IQuantityColumn mColV2 = null;
        IQuantityColumn mColV3 = null;
        IQuantityColumn mColM22 = null;
        IQuantityColumn mColM33 = null;
        IIntColumn mLoadType = null;

        public LoadsAxV2V3M2M3(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Returns a new LoadsAxV2V3M2M3Record, so rows made through this factory start with the
        /// zero quantities its constructor sets.
        /// </summary>
        protected override ILoadsAxV2V3M2M3Record CreateRecord()
        {
            return new LoadsAxV2V3M2M3Record();
        }

        /// <summary>
        /// These private pairs are the delegates handed to the column objects. Each passes Row
        /// straight to the indexer with no range check of its own.
        /// </summary>
        string GetDescription(int Row) { return this[Row].Description; }
        void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }
        Quantity GetColV2(int Row) { return this[Row].ColV2; }
        void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }
        Quantity GetColV3(int Row) { return this[Row].ColV3; }
        void SetColV3(int Row, Quantity Value) { this[Row].ColV3 = Value; }
        Quantity GetColM22(int Row) { return this[Row].ColM22; }
        void SetColM22(int Row, Quantity Value) { this[Row].ColM22 = Value; }
        Quantity GetColM33(int Row) { return this[Row].ColM33; }
        void SetColM33(int Row, Quantity Value) { this[Row].ColM33 = Value; }
        int GetLoadType(int Row) { return this[Row].LoadType; }
        void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Takes Data before Name, the reverse of SaveToRepository, yet both pass Name then Data to
        /// the transporter.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names match the record and column property names, and their order matches the
        /// report indexes 0 to 6.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("ColV3", DataValueType.Quantity);
            Descriptor.AddColumn("ColM22", DataValueType.Quantity);
            Descriptor.AddColumn("ColM33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsAxV2V3M2M3 target)
        {
            // Clearing first leaves the target with exactly the source rows: a target of 3 rows
            // copied from a source of 2 ends with 2, not 5. A null target throws here before
            // anything is copied.
            target.Clear();
            foreach (ILoadsAxV2V3M2M3Record source in this)
            {
                // Append returns the index of the new row, which every field assignment below
                // uses.
                int nIndex = target.Append();
                target[nIndex].Description = source.Description;
                target[nIndex].ColAxial = source.ColAxial;
                target[nIndex].ColV2 = source.ColV2;
                target[nIndex].ColV3 = source.ColV3;
                target[nIndex].ColM22 = source.ColM22;
                target[nIndex].ColM33 = source.ColM33;
                target[nIndex].LoadType = source.LoadType;
            }
        }

        /// <summary>
        /// The ?? with assignment builds each column on first read and reuses it afterward; each
        /// column receives the getter and setter pair for its own field.
        /// </summary>
        [Descriptor]
        public IStringColumn Description => mDescription ?? (mDescription = new CStringColumn(GetDescription, SetDescription));

        [Descriptor]
        public IQuantityColumn ColAxial => mColAxial ?? (mColAxial = new CQuantityColumn(GetColAxial, SetColAxial));

        [Descriptor]
        public IQuantityColumn ColV2 => mColV2 ?? (mColV2 = new CQuantityColumn(GetColV2, SetColV2));

        [Descriptor]
        public IQuantityColumn ColV3 => mColV3 ?? (mColV3 = new CQuantityColumn(GetColV3, SetColV3));

        [Descriptor]
        public IQuantityColumn ColM22 => mColM22 ?? (mColM22 = new CQuantityColumn(GetColM22, SetColM22));

        [Descriptor]
        public IQuantityColumn ColM33 => mColM33 ?? (mColM33 = new CQuantityColumn(GetColM33, SetColM33));

        [Descriptor]
        public IIntColumn LoadType => mLoadType ?? (mLoadType = new CIntColumn(GetLoadType, SetLoadType));

        /// <summary>
        /// This count must stay equal to the number of cases, 0 to 6, in the indexer below.
        /// </summary>
        int IDataTable.ColumnCount => 7;

        int IDataTable.RowCount => Count;

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // An Index outside 0 to 6 returns null rather than throwing. The five force and
                // moment columns share the second label "Column", while description and load type
                // get an empty one.
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 2: return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, ColV2);
                    case 3: return new DataColumm<IQuantityColumn>("V3", "Column", EColumnDataType.Quantity, ColV3);
                    case 4: return new DataColumm<IQuantityColumn>("M22", "Column", EColumnDataType.Quantity, ColM22);
                    case 5: return new DataColumm<IQuantityColumn>("M33", "Column", EColumnDataType.Quantity, ColM33);
                    // The load type shows through the two dropdown strings, as in the other IS load tables.
                    case 6: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            // A new string array is built on every access to index 6, from the
                            // LoadType column, the row count and the two dropdown strings.
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    default: return null;
                }
            }
        }
    }

    /// <summary>
    /// Description starts null and LoadType starts at 0, since the constructor sets only the five
    /// quantities.
    /// </summary>
    [Serializable]
    public class LoadsAxV2V3M2M3Record : ILoadsAxV2V3M2M3Record
    {
        public string Description { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        public Quantity ColV3 { get; set; }
        public Quantity ColM22 { get; set; }
        public Quantity ColM33 { get; set; }
        public int LoadType { get; set; }

        public LoadsAxV2V3M2M3Record()
        {
            // Forces start at zero kN and moments at zero kN m, so new rows never hold a null quantity.
            ColAxial = 0.0.FromDataType(DataType.tKN);
            ColV2 = 0.0.FromDataType(DataType.tKN);
            ColV3 = 0.0.FromDataType(DataType.tKN);
            ColM22 = 0.0.FromDataType(DataType.tKNm);
            ColM33 = 0.0.FromDataType(DataType.tKNm);
        }
    }
}
