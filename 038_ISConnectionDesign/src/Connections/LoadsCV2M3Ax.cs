/*
 * Keeps the axial force, shear and moment of a column as rows of LoadsCV2M3AxRecord. The rows can
 * be edited through typed column objects, saved to and read from a repository, and shown as a
 * report table. Each column object holds only delegates to private get/set pairs that read or
 * write one property of the record at a row. The five fields are listed in the same order in the
 * descriptor, the copy loop, the record and the report indexer, and must stay in step when one is
 * added.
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
    /// Load table of a column splice web cover plate: axial force, shear and moment, one row per load case, with the load type.
    /// </summary>
    public class LoadsCV2M3Ax : SpreadSheetData<ILoadsCV2M3AxRecord>, ILoadsCV2M3Ax, IDataTable
    {
        /// <summary>
        /// Each cache is filled on the first read of its column property and is never cleared
        /// afterwards.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mAxial = null;
        IQuantityColumn mV2 = null;
        IQuantityColumn mM33 = null;
        IIntColumn mLoadType = null;

        public LoadsCV2M3Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// New rows built here carry zero quantities, a null description and load type 0.
        /// </summary>
        protected override ILoadsCV2M3AxRecord CreateRecord()
        {
            return new LoadsCV2M3AxRecord();
        }

        /// <summary>
        /// These pairs are handed to the column objects as delegates. Each read or write indexes
        /// the record at Row, so the column values live only in the records.
        /// </summary>
        string GetDescription(int Row) { return this[Row].Description; }
        void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        Quantity GetAxial(int Row) { return this[Row].Axial; }
        void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        Quantity GetV2(int Row) { return this[Row].V2; }
        void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }
        Quantity GetM33(int Row) { return this[Row].M33; }
        void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        int GetLoadType(int Row) { return this[Row].LoadType; }
        void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// Writes through a fresh transporter, with Name before Data; ReadFromRepository takes the
        /// same two arguments the other way round.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCV2M3AxRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Reads the rows under Name from Data into this table through a fresh transporter.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCV2M3AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The names here are the record property names, and LoadType is stored as an Int. A field
        /// added to the record belongs here too, in the same position as in the report indexer.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsCV2M3Ax target)
        {
            target.Clear();
            foreach (ILoadsCV2M3AxRecord source in this)
            {
                // Each source row becomes a new target row at the same position. A record property
                // missing from this list keeps its constructor default in the copy.
                int nIndex = target.Append();
                target[nIndex].Description = source.Description;
                target[nIndex].Axial = source.Axial;
                target[nIndex].V2 = source.V2;
                target[nIndex].M33 = source.M33;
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
        public IIntColumn LoadType => mLoadType ?? (mLoadType = new CIntColumn(GetLoadType, SetLoadType));

        /// <summary>
        /// Equals the number of cases 0 to 4 below; indexes outside them return null.
        /// </summary>
        int IDataTable.ColumnCount => 5;

        int IDataTable.RowCount => Count;

        /// <summary>
        /// The wrapper is new on each read, but the column inside it is the cached one. Axial, V2
        /// and M33 are labelled Column.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, Axial);
                    case 2: return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, V2);
                    case 3: return new DataColumm<IQuantityColumn>("M33", "Column", EColumnDataType.Quantity, M33);
                    // The load type shows through the two dropdown strings, as in the other IS load tables.
                    case 4: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            // The load type column is built as strings when read: Count tells the
                            // converter how many rows to convert, so a table with two rows yields
                            // a two-entry array.
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    default: return null;
                }
            }
        }
    }

    [Serializable]
    public class LoadsCV2M3AxRecord : ILoadsCV2M3AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }
        /// <summary>
        /// Not set in the constructor, so a new row's load type is 0 and its Description is null.
        /// </summary>
        public int LoadType { get; set; }

        public LoadsCV2M3AxRecord()
        {
            // Forces start at zero kN and moments at zero kN m, so new rows never hold a null quantity.
            Axial = 0.0.FromDataType(DataType.tKN);
            V2 = 0.0.FromDataType(DataType.tKN);
            M33 = 0.0.FromDataType(DataType.tKNm);
        }
    }
}
