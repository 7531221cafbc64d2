/*
 * Keeps load rows made of a description, an axial force, a V2 force, an M33 moment and an integer
 * load type. Column objects, built on first use, read and write rows by index through private
 * accessors for grid editing. A table transporter saves or loads the rows under a name, and
 * CreateDescriptor declares the five stored columns. The explicit IDataTable members show the same
 * rows to reports, labeling the moment as "M3" and turning the load type into one of two localized
 * strings. New rows start with forces in kN and the moment in kNm.
 */
using System;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using System.Collections;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Rows are ILoadsV2M3AxRecord values; the same data is reached through the typed column
    /// properties and through the explicit IDataTable indexer.
    /// </summary>
    public class LoadsV2M3Ax : SpreadSheetData<ILoadsV2M3AxRecord>, ILoadsV2M3Ax, IDataTable
    {
        /// <summary>
        /// Each wrapper is null until its property is first read, then cached and returned on every
        /// later read.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mAxial = null;
        IQuantityColumn mV2 = null;
        IQuantityColumn mM33 = null;
        IIntColumn mLoadType = null;

        public LoadsV2M3Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// New rows start as LoadsV2M3AxRecord, with Axial and V2 at 0 kN and M33 at 0 kNm.
        /// </summary>
        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }

        string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        Quantity GetAxial(int Row)
        {
            return this[Row].Axial;
        }

        void SetAxial(int Row, Quantity Value)
        {
            this[Row].Axial = Value;
        }

        Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }

        void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
        }

        /// <summary>
        /// M33 has its own getter and setter; it is the only field here whose default is a moment
        /// (kNm) rather than a force.
        /// </summary>
        Quantity GetM33(int Row)
        {
            return this[Row].M33;
        }

        void SetM33(int Row, Quantity Value)
        {
            this[Row].M33 = Value;
        }

        int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }

        void SetLoadType(int Row, int Value)
        {
            this[Row].LoadType = Value;
        }

        #region Table

        /// <summary>
        /// Save takes (Name, Data) while read takes (Data, Name); each builds a fresh transporter
        /// bound to this table.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> writer = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);
            writer.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord> reader = new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this);
            reader.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Five columns whose names match the record properties. The moment is stored as "M33",
        /// although the report heading below is "M3".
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
        /// The source replaces all target rows with copies of these five fields, so an empty source
        /// empties the target.
        /// </summary>
        public void CopyDataTo(LoadsV2M3Ax target)
        {
            // Existing target rows are discarded before copying, so the target ends with exactly
            // this table's rows.
            target.Clear();

            // The enumerator is disposed in finally when it implements IDisposable, so it is
            // released even if copying a row throws.
            IEnumerator iEnumerator = GetEnumerator();
            try
            {
                while (iEnumerator.MoveNext())
                {
                    ILoadsV2M3AxRecord source = (ILoadsV2M3AxRecord)iEnumerator.Current;

                    // Append returns the index of a new default row, and all five fields are then
                    // overwritten from the source row.
                    int nIndex = target.Append();
                    target[nIndex].Description = source.Description;
                    target[nIndex].Axial = source.Axial;
                    target[nIndex].V2 = source.V2;
                    target[nIndex].M33 = source.M33;
                    target[nIndex].LoadType = source.LoadType;
                }
            }
            finally
            {
                IDisposable disposable = iEnumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }
        }

        #region Columns

        [DescriptorAttribute]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);

                return mDescription;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);

                return mAxial;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(GetV2, SetV2);

                return mV2;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn M33
        {
            get
            {
                if (mM33 == null)
                    mM33 = new CQuantityColumn(GetM33, SetM33);

                return mM33;
            }
        }

        [DescriptorAttribute]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                    mLoadType = new CIntColumn(GetLoadType, SetLoadType);

                return mLoadType;
            }
        }

        #endregion

        #region IDataTable Members

        /// <summary>
        /// The value 5 matches indexer cases 0 to 4; adding a column requires changing the
        /// descriptor, this count and the switch together.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 5;
            }
        }

        int IDataTable.RowCount
        {
            get
            {
                return Count;
            }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2: return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    // The report heading "M3" differs from the stored column name "M33"; both
                    // refer to the same M33 column object.
                    case 3: return new DataColumm<IQuantityColumn>("M3", "Beam", EColumnDataType.Quantity, M33);
                    // The converter receives the LoadType column, the row count and two localized
                    // labels, and returns a string array that reflects the rows as they are at
                    // this call.
                    case 4: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    // Any index outside 0 to 4 returns null.
                    default: return null;
                }
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Serializable plain record for one row, stored by the table as ILoadsV2M3AxRecord.
    /// </summary>
    [Serializable]
    public class LoadsV2M3AxRecord : ILoadsV2M3AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }
        public int LoadType { get; set; }

        public LoadsV2M3AxRecord()
        {
            Axial = 0.0.FromDataType(DataType.tKN);
            V2 = 0.0.FromDataType(DataType.tKN);
            // The moment defaults to zero in kNm while both forces default to zero in kN;
            // Description stays null and LoadType 0.
            M33 = 0.0.FromDataType(DataType.tKNm);
        }
    }

}
