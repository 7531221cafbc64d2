/*
 * Holds a spreadsheet-style table of load rows, each with a description, a V2 quantity and an
 * integer load type, and exposes the rows in three ways. Column properties wrap private per-row
 * getters and setters, so an editor can read and write cells by row index. The repository methods
 * hand the table to a generic transporter that saves or loads it under a name. The IDataTable
 * members present the same rows for reports and turn the load type into text using two localized
 * labels. CreateDescriptor declares the stored columns, and LoadsV2Record supplies each new row's
 * defaults.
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
    public class LoadsV2 : SpreadSheetData<ILoadsV2Record>, ILoadsV2, IDataTable
    {
        /// <summary>
        /// Each column wrapper starts null, is built the first time its property is read, and is
        /// then reused, so every caller gets the same instance.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mV2 = null;
        IIntColumn mLoadType = null;

        public LoadsV2(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// New rows come from here, so each one starts from LoadsV2Record's defaults.
        /// </summary>
        protected override ILoadsV2Record CreateRecord()
        {
            return new LoadsV2Record();
        }

        /// <summary>
        /// These accessors go through the base indexer. They are private and are used only as the
        /// getter and setter delegates given to the column wrappers.
        /// </summary>
        string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }

        void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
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
        /// A new transporter is built around this table on each call. The parameters here are
        /// (Name, Data), but ReadFromRepository takes (Data, Name), so callers must not swap them.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2Record> writer = new SpreadSheetTableDataTransporter<ILoadsV2Record>(this);
            writer.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2Record> reader = new SpreadSheetTableDataTransporter<ILoadsV2Record>(this);
            reader.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Declares three stored columns whose names match the record properties; their value types
        /// must agree with string Description, Quantity V2 and int LoadType.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared first, so copying an empty table empties it.
        /// </summary>
        public void CopyDataTo(LoadsV2 target)
        {
            target.Clear();

            // The enumerator is walked by hand and disposed in finally only if it implements
            // IDisposable, as a foreach loop would do. Disposal still happens if a row cast or
            // assignment throws.
            IEnumerator iEnumerator = GetEnumerator();
            try
            {
                while (iEnumerator.MoveNext())
                {
                    ILoadsV2Record source = (ILoadsV2Record)iEnumerator.Current;

                    // Append adds a default row to the target and returns its index. Every field
                    // is then overwritten, so none of the record defaults survive in the copy.
                    int nIndex = target.Append();
                    target[nIndex].Description = source.Description;
                    target[nIndex].V2 = source.V2;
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
        /// Must equal the number of indexer cases that return a column: indexes 0 to 2 give
        /// columns, and any other index gives null.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 3;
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
                    case 0: return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    // The load type is shown as text, not as a live column. The int column, the
                    // current row count and two localized dropdown labels go to the converter,
                    // which returns a string array built at this moment, so rows added later are
                    // not in it.
                    case 2: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    default: return null;
                }
            }
        }

        #endregion

        #endregion
    }

    [Serializable]
    public class LoadsV2Record : ILoadsV2Record
    {
        public string Description { get; set; }
        public Quantity V2 { get; set; }
        public int LoadType { get; set; }

        public LoadsV2Record()
        {
            // A fresh row has V2 = 0 kN, LoadType 0 and a null Description.
            V2 = 0.0.FromDataType(DataType.tKN);
        }
    }

}
