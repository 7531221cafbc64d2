/*
 * Stores load rows for a joint with a right and a left beam: a description, an axial force and a
 * V2 force for the right beam, a V2 force for the left beam, and an integer load type. Lazily
 * built column objects give row-indexed read and write access through private accessors, and a
 * table transporter saves or loads the rows by name. CreateDescriptor declares five stored
 * columns. The IDataTable view shows the same five fields to reports, labeling each force column
 * with its beam and turning the load type into localized text.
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
    /// Holds ILoadsV2AxOpV2Record rows, reached through typed column properties or through the
    /// explicit IDataTable members.
    /// </summary>
    public class LoadsV2AxOpV2 : SpreadSheetData<ILoadsV2AxOpV2Record>, ILoadsV2AxOpV2, IDataTable
    {
        /// <summary>
        /// One cached wrapper per stored field; each is created on first access of its property and
        /// then reused.
        /// </summary>
        IStringColumn mDescription = null;
        IQuantityColumn mAxial = null;
        IQuantityColumn mV2 = null;
        IQuantityColumn mLeftBeamV2 = null;
        IIntColumn mLoadType = null;

        public LoadsV2AxOpV2(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Rows created by the base table start with Axial, V2 and LeftBeamV2 all at 0 kN.
        /// </summary>
        protected override ILoadsV2AxOpV2Record CreateRecord()
        {
            return new LoadsV2AxOpV2Record();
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

        /// <summary>
        /// V2 is the right-beam shear column in the report view below, and LeftBeamV2 has its own
        /// accessor pair.
        /// </summary>
        Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }

        void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
        }

        /// <summary>
        /// The left-beam accessors mirror the V2 pair but write a separate record property, so
        /// editing one beam's shear never changes the other's.
        /// </summary>
        Quantity GetLeftBeamV2(int Row)
        {
            return this[Row].LeftBeamV2;
        }

        void SetLeftBeamV2(int Row, Quantity Value)
        {
            this[Row].LeftBeamV2 = Value;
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
        /// The parameter order differs between the two repository methods: (Name, Data) here and
        /// (Data, Name) in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record> writer = new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record>(this);
            writer.WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record> reader = new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record>(this);
            reader.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Five stored columns. Both shear columns keep distinct stored names, V2 and LeftBeamV2,
        /// even though the report view shows both under the heading "V2".
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared first, so an empty source empties it; every field, including LeftBeamV2, is copied per row.
        /// </summary>
        public void CopyDataTo(LoadsV2AxOpV2 target)
        {
            // The target loses all existing rows first, so its row count afterwards equals this
            // table's row count.
            target.Clear();

            // The enumerator is disposed in finally only when it implements IDisposable, so an
            // exception while copying a row still releases it.
            IEnumerator iEnumerator = GetEnumerator();
            try
            {
                while (iEnumerator.MoveNext())
                {
                    ILoadsV2AxOpV2Record source = (ILoadsV2AxOpV2Record)iEnumerator.Current;

                    // Append returns the new row's index; Description, Axial, V2, LeftBeamV2 and
                    // LoadType are then copied onto that row.
                    int nIndex = target.Append();
                    target[nIndex].Description = source.Description;
                    target[nIndex].Axial = source.Axial;
                    target[nIndex].V2 = source.V2;
                    target[nIndex].LeftBeamV2 = source.LeftBeamV2;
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

        /// <summary>
        /// LeftBeamV2 is exposed like the other quantities, with a lazily created wrapper bound to
        /// its own getter and setter.
        /// </summary>
        [DescriptorAttribute]
        public IQuantityColumn LeftBeamV2
        {
            get
            {
                if (mLeftBeamV2 == null)
                    mLeftBeamV2 = new CQuantityColumn(GetLeftBeamV2, SetLeftBeamV2);

                return mLeftBeamV2;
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
        /// The value 5 matches indexer cases 0 to 4; any other index yields null.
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
                    // Axial and V2 are labeled "Right beam", and the left-beam shear gets the same
                    // "V2" heading with the label "Left beam", so the second string is the only
                    // thing that tells the two V2 columns apart.
                    case 1: return new DataColumm<IQuantityColumn>("Axial", "Right beam", EColumnDataType.Quantity, Axial);
                    case 2: return new DataColumm<IQuantityColumn>("V2", "Right beam", EColumnDataType.Quantity, V2);
                    case 3: return new DataColumm<IQuantityColumn>("V2", "Left beam", EColumnDataType.Quantity, LeftBeamV2);
                    // The converter takes the LoadType column, the current row count and the two
                    // localized labels, and returns a string array built now, so later edits are
                    // not reflected in it.
                    case 4: string[] tmp = { ISStrings.DROPDOWN_SER_00000001, ISStrings.DROPDOWN_SER_00000002 };
                            return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, tmp));
                    default: return null;
                }
            }
        }

        #endregion

        #endregion
    }

    /// <summary>
    /// Serializable record holding one row's five fields behind ILoadsV2AxOpV2Record.
    /// </summary>
    [Serializable]
    public class LoadsV2AxOpV2Record : ILoadsV2AxOpV2Record
    {
        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity LeftBeamV2 { get; set; }
        public int LoadType { get; set; }

        public LoadsV2AxOpV2Record()
        {
            // All three forces default to zero in kN; Description is null and LoadType is 0 until
            // assigned.
            Axial = 0.0.FromDataType(DataType.tKN);
            V2 = 0.0.FromDataType(DataType.tKN);
            LeftBeamV2 = 0.0.FromDataType(DataType.tKN);
        }
    }

}
