/*
 * Keeps a table of load rows with a description, an axial force, a V2 force and an integer load
 * type. Grid editing goes through lazily built column objects, which read and write rows by index
 * through private accessors. Saving and loading are delegated to a generic table transporter keyed
 * by name, and CreateDescriptor defines the four stored columns. Reports read the same rows
 * through explicit IDataTable members, which show the load type as one of two localized labels.
 * LoadsV2AxRecord gives new rows zero forces in kN.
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
    /// The typed Description, Axial, V2 and LoadType properties and the explicit IDataTable indexer
    /// all read the same underlying rows.
    /// </summary>
    public class LoadsV2Ax : SpreadSheetData<ILoadsV2AxRecord>, ILoadsV2Ax, IDataTable
    {
        /// <summary>
        /// All four wrappers stay null until their property is first read, then stay cached for the
        /// life of the table.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mAxial = null;
        IQuantityColumn mV2 = null;
        IIntColumn mLoadType = null;

        public LoadsV2Ax(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Each row the base class adds starts as a LoadsV2AxRecord with Axial and V2 at 0 kN.
        /// </summary>
        protected override ILoadsV2AxRecord CreateRecord()
        {
            return new LoadsV2AxRecord();
        }

        string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        /// <summary>
        /// Axial and V2 each get their own getter and setter pair, so the two quantity columns
        /// never share a delegate.
        /// </summary>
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
        /// The argument order is (Name, Data) for saving and (Data, Name) for reading; both build a
        /// fresh transporter around this table.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxRecord> writer = new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this);
            writer.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxRecord> reader = new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this);
            reader.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Four columns in the order Description, Axial, V2, LoadType. The descriptor names match
        /// the record property names, and the IDataTable view below uses the same order.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsV2Ax target)
        {
            // Clearing before appending means target rows are replaced, not merged: copying three
            // rows into a five-row target leaves three.
            target.Clear();

            // Manual enumeration with a conditional Dispose in finally matches what foreach does
            // for a non-generic enumerator, even when the loop throws partway.
            IEnumerator iEnumerator = GetEnumerator();
            try
            {
                while (iEnumerator.MoveNext())
                {
                    ILoadsV2AxRecord source = (ILoadsV2AxRecord)iEnumerator.Current;

                    // Append returns the index of the new default row, and all four fields are
                    // then assigned from the source row.
                    int nIndex = target.Append();
                    target[nIndex].Description = source.Description;
                    target[nIndex].Axial = source.Axial;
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
        /// The value 4 matches indexer cases 0 to 3; if a column is added, both this count and the
        /// switch must change together.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 4;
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
                    // The description column gets an empty second label, while Axial and V2 are
                    // both labeled "Beam".
                    case 0: return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2: return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    // The converter receives the int column, the row count and the two localized
                    // dropdown labels, and returns a string array that is fixed at the time of
                    // this call.
                    case 3: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    // Any index outside 0 to 3, including negative ones, yields null rather than
                    // throwing.
                    default: return null;
                }
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Serializable plain record; the table stores these behind the ILoadsV2AxRecord interface.
    /// </summary>
    [Serializable]
    public class LoadsV2AxRecord : ILoadsV2AxRecord
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public int LoadType { get; set; }

        public LoadsV2AxRecord()
        {
            // Both forces start at zero in kN; Description stays null and LoadType stays 0 until
            // set.
            Axial=0.0.FromDataType(DataType.tKN);
            V2 = 0.0.FromDataType(DataType.tKN);
        }
    }

}
