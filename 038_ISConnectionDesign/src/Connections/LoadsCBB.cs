/*
 * Keeps the splice loads of a column as rows of LoadsCM3M2AxRecord. The rows can be edited through
 * typed column objects, stored in and read back from a repository table, and shown as a report
 * table. The column objects hold no values; they call private get/set pairs that index the current
 * row. The five fields, Description, Axial, M22, M33 and LoadType, are listed the same way in the
 * descriptor, the copy loop, the record and the report indexer.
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
    /// Load table of a column-beam-braces gusset: beam, opposite beam, column and four brace forces, one row per load case, with the load type.
    /// </summary>
    public class LoadsCBB : SpreadSheetData<ILoadsCBBRecord>, ILoadsCBB, IDataTable
    {
        IStringColumn mDescription = null;
        IQuantityColumn mAxial = null;
        IQuantityColumn mV2 = null;
        IQuantityColumn mM33 = null;
        IQuantityColumn mLeftBeamAxial = null;
        IQuantityColumn mLeftBeamV2 = null;
        IQuantityColumn mLeftBeamM3 = null;
        IQuantityColumn mColAxial = null;
        IQuantityColumn mColV2 = null;
        IQuantityColumn mColM3 = null;
        IQuantityColumn mColM2 = null;
        IQuantityColumn mBrace1Axial = null;
        IQuantityColumn mBrace2Axial = null;
        IQuantityColumn mBrace3Axial = null;
        IQuantityColumn mBrace4Axial = null;
        IIntColumn mLoadType = null;

        public LoadsCBB(string Name)
            : base(Name)
        {
        }

        protected override ILoadsCBBRecord CreateRecord()
        {
            return new LoadsCBBRecord();
        }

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
        Quantity GetLeftBeamV2(int Row) { return this[Row].LeftBeamV2; }
        void SetLeftBeamV2(int Row, Quantity Value) { this[Row].LeftBeamV2 = Value; }
        Quantity GetLeftBeamM3(int Row) { return this[Row].LeftBeamM3; }
        void SetLeftBeamM3(int Row, Quantity Value) { this[Row].LeftBeamM3 = Value; }
        Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }
        Quantity GetColV2(int Row) { return this[Row].ColV2; }
        void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }
        Quantity GetColM3(int Row) { return this[Row].ColM3; }
        void SetColM3(int Row, Quantity Value) { this[Row].ColM3 = Value; }
        Quantity GetColM2(int Row) { return this[Row].ColM2; }
        void SetColM2(int Row, Quantity Value) { this[Row].ColM2 = Value; }
        Quantity GetBrace1Axial(int Row) { return this[Row].Brace1Axial; }
        void SetBrace1Axial(int Row, Quantity Value) { this[Row].Brace1Axial = Value; }
        Quantity GetBrace2Axial(int Row) { return this[Row].Brace2Axial; }
        void SetBrace2Axial(int Row, Quantity Value) { this[Row].Brace2Axial = Value; }
        Quantity GetBrace3Axial(int Row) { return this[Row].Brace3Axial; }
        void SetBrace3Axial(int Row, Quantity Value) { this[Row].Brace3Axial = Value; }
        Quantity GetBrace4Axial(int Row) { return this[Row].Brace4Axial; }
        void SetBrace4Axial(int Row, Quantity Value) { this[Row].Brace4Axial = Value; }
        int GetLoadType(int Row) { return this[Row].LoadType; }
        void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).ReadFromTable(Name, Data);
        }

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
            Descriptor.AddColumn("ColM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColM2", DataValueType.Quantity);
            Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace2Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace3Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace4Axial", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsCBB target)
        {
            target.Clear();
            foreach (ILoadsCBBRecord source in this)
            {
                int nIndex = target.Append();
                target[nIndex].Description = source.Description;
                target[nIndex].Axial = source.Axial;
                target[nIndex].V2 = source.V2;
                target[nIndex].M33 = source.M33;
                target[nIndex].LeftBeamAxial = source.LeftBeamAxial;
                target[nIndex].LeftBeamV2 = source.LeftBeamV2;
                target[nIndex].LeftBeamM3 = source.LeftBeamM3;
                target[nIndex].ColAxial = source.ColAxial;
                target[nIndex].ColV2 = source.ColV2;
                target[nIndex].ColM3 = source.ColM3;
                target[nIndex].ColM2 = source.ColM2;
                target[nIndex].Brace1Axial = source.Brace1Axial;
                target[nIndex].Brace2Axial = source.Brace2Axial;
                target[nIndex].Brace3Axial = source.Brace3Axial;
                target[nIndex].Brace4Axial = source.Brace4Axial;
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
        public IQuantityColumn LeftBeamV2 => mLeftBeamV2 ?? (mLeftBeamV2 = new CQuantityColumn(GetLeftBeamV2, SetLeftBeamV2));

        [Descriptor]
        public IQuantityColumn LeftBeamM3 => mLeftBeamM3 ?? (mLeftBeamM3 = new CQuantityColumn(GetLeftBeamM3, SetLeftBeamM3));

        [Descriptor]
        public IQuantityColumn ColAxial => mColAxial ?? (mColAxial = new CQuantityColumn(GetColAxial, SetColAxial));

        [Descriptor]
        public IQuantityColumn ColV2 => mColV2 ?? (mColV2 = new CQuantityColumn(GetColV2, SetColV2));

        [Descriptor]
        public IQuantityColumn ColM3 => mColM3 ?? (mColM3 = new CQuantityColumn(GetColM3, SetColM3));

        [Descriptor]
        public IQuantityColumn ColM2 => mColM2 ?? (mColM2 = new CQuantityColumn(GetColM2, SetColM2));

        [Descriptor]
        public IQuantityColumn Brace1Axial => mBrace1Axial ?? (mBrace1Axial = new CQuantityColumn(GetBrace1Axial, SetBrace1Axial));

        [Descriptor]
        public IQuantityColumn Brace2Axial => mBrace2Axial ?? (mBrace2Axial = new CQuantityColumn(GetBrace2Axial, SetBrace2Axial));

        [Descriptor]
        public IQuantityColumn Brace3Axial => mBrace3Axial ?? (mBrace3Axial = new CQuantityColumn(GetBrace3Axial, SetBrace3Axial));

        [Descriptor]
        public IQuantityColumn Brace4Axial => mBrace4Axial ?? (mBrace4Axial = new CQuantityColumn(GetBrace4Axial, SetBrace4Axial));

        [Descriptor]
        public IIntColumn LoadType => mLoadType ?? (mLoadType = new CIntColumn(GetLoadType, SetLoadType));

        int IDataTable.ColumnCount => 16;

        int IDataTable.RowCount => Count;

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
                    case 5: return new DataColumm<IQuantityColumn>("LeftBeamV2", "Left beam", EColumnDataType.Quantity, LeftBeamV2);
                    case 6: return new DataColumm<IQuantityColumn>("LeftBeamM3", "Left beam", EColumnDataType.Quantity, LeftBeamM3);
                    case 7: return new DataColumm<IQuantityColumn>("ColAxial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 8: return new DataColumm<IQuantityColumn>("ColV2", "Column", EColumnDataType.Quantity, ColV2);
                    case 9: return new DataColumm<IQuantityColumn>("ColM3", "Column", EColumnDataType.Quantity, ColM3);
                    case 10: return new DataColumm<IQuantityColumn>("ColM2", "Column", EColumnDataType.Quantity, ColM2);
                    case 11: return new DataColumm<IQuantityColumn>("Brace1Axial", "Brace 1", EColumnDataType.Quantity, Brace1Axial);
                    case 12: return new DataColumm<IQuantityColumn>("Brace2Axial", "Brace 2", EColumnDataType.Quantity, Brace2Axial);
                    case 13: return new DataColumm<IQuantityColumn>("Brace3Axial", "Brace 3", EColumnDataType.Quantity, Brace3Axial);
                    case 14: return new DataColumm<IQuantityColumn>("Brace4Axial", "Brace 4", EColumnDataType.Quantity, Brace4Axial);
                    // The load type shows through the two dropdown strings, as in the other IS load tables.
                    case 15: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    default: return null;
                }
            }
        }
    }

    [Serializable]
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
        public Quantity ColM3 { get; set; }
        public Quantity ColM2 { get; set; }
        public Quantity Brace1Axial { get; set; }
        public Quantity Brace2Axial { get; set; }
        public Quantity Brace3Axial { get; set; }
        public Quantity Brace4Axial { get; set; }
        public int LoadType { get; set; }

        public LoadsCBBRecord()
        {
            // Forces start at zero kN and moments at zero kN m, so new rows never hold a null quantity.
            Axial = 0.0.FromDataType(DataType.tKN);
            V2 = 0.0.FromDataType(DataType.tKN);
            M33 = 0.0.FromDataType(DataType.tKNm);
            LeftBeamAxial = 0.0.FromDataType(DataType.tKN);
            LeftBeamV2 = 0.0.FromDataType(DataType.tKN);
            LeftBeamM3 = 0.0.FromDataType(DataType.tKNm);
            ColAxial = 0.0.FromDataType(DataType.tKN);
            ColV2 = 0.0.FromDataType(DataType.tKN);
            ColM3 = 0.0.FromDataType(DataType.tKNm);
            ColM2 = 0.0.FromDataType(DataType.tKNm);
            Brace1Axial = 0.0.FromDataType(DataType.tKN);
            Brace2Axial = 0.0.FromDataType(DataType.tKN);
            Brace3Axial = 0.0.FromDataType(DataType.tKN);
            Brace4Axial = 0.0.FromDataType(DataType.tKN);
        }
    }
}
