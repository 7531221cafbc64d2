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
    /// Load table of a column splice: axial force and both moments, one row per load case, with the load type.
    /// </summary>
    public class LoadsCM3M2Ax : SpreadSheetData<ILoadsCM3M2AxRecord>, ILoadsCM3M2Ax, IDataTable
    {
        /// <summary>
        /// Each field stays null until its column property is first read. From then on it holds the
        /// one column object for that field.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mAxial = null;
        IQuantityColumn mM22 = null;
        IQuantityColumn mM33 = null;
        IIntColumn mLoadType = null;

        public LoadsCM3M2Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// A record made here starts with its three quantities at zero, a null description and load
        /// type 0.
        /// </summary>
        protected override ILoadsCM3M2AxRecord CreateRecord()
        {
            return new LoadsCM3M2AxRecord();
        }

        /// <summary>
        /// The column objects reach the rows only through these pairs. A column therefore always
        /// shows the current records, including rows appended after it was created.
        /// </summary>
        string GetDescription(int Row) { return this[Row].Description; }
        void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        Quantity GetAxial(int Row) { return this[Row].Axial; }
        void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        Quantity GetM22(int Row) { return this[Row].M22; }
        void SetM22(int Row, Quantity Value) { this[Row].M22 = Value; }
        Quantity GetM33(int Row) { return this[Row].M33; }
        void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        int GetLoadType(int Row) { return this[Row].LoadType; }
        void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// Each call makes a new transporter that writes the rows to Data under Name. The
        /// parameters come Name first, the reverse of ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3M2AxRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// A new transporter fills this table from the rows stored under Name in Data. Data is the
        /// first argument here.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3M2AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names match the record property names. The order, Axial, M22, M33, is also
        /// the order of the report indexer, although the type name puts M3 first.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M22", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsCM3M2Ax target)
        {
            target.Clear();
            // Rows keep the source order. Passing this table as its own target leaves it empty,
            // because Clear runs before the loop reads it.
            foreach (ILoadsCM3M2AxRecord source in this)
            {
                int nIndex = target.Append();
                target[nIndex].Description = source.Description;
                target[nIndex].Axial = source.Axial;
                target[nIndex].M22 = source.M22;
                target[nIndex].M33 = source.M33;
                target[nIndex].LoadType = source.LoadType;
            }
        }

        [Descriptor]
        public IStringColumn Description => mDescription ?? (mDescription = new CStringColumn(GetDescription, SetDescription));

        [Descriptor]
        public IQuantityColumn Axial => mAxial ?? (mAxial = new CQuantityColumn(GetAxial, SetAxial));

        [Descriptor]
        public IQuantityColumn M22 => mM22 ?? (mM22 = new CQuantityColumn(GetM22, SetM22));

        [Descriptor]
        public IQuantityColumn M33 => mM33 ?? (mM33 = new CQuantityColumn(GetM33, SetM33));

        [Descriptor]
        public IIntColumn LoadType => mLoadType ?? (mLoadType = new CIntColumn(GetLoadType, SetLoadType));

        /// <summary>
        /// Matches cases 0 to 4 of the indexer below; any other index returns null.
        /// </summary>
        int IDataTable.ColumnCount => 5;

        int IDataTable.RowCount => Count;

        /// <summary>
        /// Each read wraps the cached column in a new DataColumm. The force and moment columns are
        /// labelled Column.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, Axial);
                    case 2: return new DataColumm<IQuantityColumn>("M22", "Column", EColumnDataType.Quantity, M22);
                    case 3: return new DataColumm<IQuantityColumn>("M33", "Column", EColumnDataType.Quantity, M33);
                    // The load type shows through the two dropdown strings, as in the other IS load tables.
                    case 4: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            // The load type goes to the report as a string array built from the
                            // int column when the indexer is read, with Count rows. Its header is
                            // Load type rather than LoadType.
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    default: return null;
                }
            }
        }
    }

    [Serializable]
    public class LoadsCM3M2AxRecord : ILoadsCM3M2AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M22 { get; set; }
        public Quantity M33 { get; set; }
        /// <summary>
        /// LoadType is left at 0 and Description at null by the constructor.
        /// </summary>
        public int LoadType { get; set; }

        public LoadsCM3M2AxRecord()
        {
            // Forces start at zero kN and moments at zero kN m, so new rows never hold a null quantity.
            Axial = 0.0.FromDataType(DataType.tKN);
            M22 = 0.0.FromDataType(DataType.tKNm);
            M33 = 0.0.FromDataType(DataType.tKNm);
        }
    }
}
