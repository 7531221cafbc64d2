/*
 * Holds load cases for a beam that also carries the shear of the opposite (left) beam. Each row
 * keeps a description, an axial force, the beam shear, the left-beam shear and an integer load
 * type. The data can be edited through lazily cached column objects whose Get/Set delegates write
 * straight into the records, and reports read it through IDataTable. A transporter built on each
 * call moves it to or from a repository. CreateDescriptor, CopyDataTo and the IDataTable indexer
 * must all cover the same five fields, and ColumnCount must equal the number of indexer cases.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Load table with the beam axial force and shear, the opposite (left) beam shear and the load type per load case.
    /// </summary>
    public class LoadsV2AxOpV2 : SpreadSheetData<ILoadsV2AxOpV2Record>, ILoadsV2AxOpV2, IDataTable
    {
        public LoadsV2AxOpV2(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Concrete row factory for the generic base; the record constructor sets the three forces
        /// to zero, which leaves Description null and LoadType 0.
        /// </summary>
        protected override ILoadsV2AxOpV2Record CreateRecord()
        {
            return new LoadsV2AxOpV2Record();
        }
        private IStringColumn mDescription;
        /// <summary>
        /// Accessors like this one are passed to the column wrappers, which call them with a row
        /// number; they go through this[Row], so the number must lie inside the table.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        private IQuantityColumn mAxial;
        private Quantity GetAxial(int Row)
        {
            return this[Row].Axial;
        }
        private void SetAxial(int Row, Quantity Value)
        {
            this[Row].Axial = Value;
        }
        private IQuantityColumn mV2;
        private Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }
        private void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
        }
        /// <summary>
        /// Backing field for the left-beam shear column, kept separate from mV2 so that each shear
        /// has its own column object.
        /// </summary>
        private IQuantityColumn mLeftBeamV2;
        private Quantity GetLeftBeamV2(int Row)
        {
            return this[Row].LeftBeamV2;
        }
        private void SetLeftBeamV2(int Row, Quantity Value)
        {
            this[Row].LeftBeamV2 = Value;
        }
        private IIntColumn mLoadType;
        private int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }
        private void SetLoadType(int Row, int Value)
        {
            this[Row].LoadType = Value;
        }
        /// <summary>
        /// Writes this table under Name into Data, using a new transporter that is created for this
        /// call and not kept.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record>(this).WriteToTable(Name, Data);
        }
        /// <summary>
        /// Reads the table called Name from Data; the parameters come in the reverse order to
        /// SaveToRepository.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Stored column names equal the record property names, and their order follows indexes 0
        /// to 4 of the report indexer.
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
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsV2AxOpV2 target)
        {
            // If target is this table, Clear empties it before the loop starts, so copying a table
            // to itself loses every row.
            target.Clear();
            foreach (ILoadsV2AxOpV2Record record in this)
            {
                // Each field is assigned by hand, so a property added to the record has to be
                // copied here, or the copy keeps that property's default value.
                var row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].V2 = record.V2;
                target[row].LeftBeamV2 = record.LeftBeamV2;
                target[row].LoadType = record.LoadType;
            }
        }

        #region Implementation of ILoadsV2AxOpV2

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
        public IQuantityColumn LeftBeamV2
        {
            get
            {
                // Like the other columns, this one is built on first access and then reused; its
                // delegates reach the LeftBeamV2 property of the live record.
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

        #region Implementation of IDataTable
        int IDataTable.ColumnCount
        {
            get
            {
                // Set to five, one per case in the indexer below; change both together.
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
                // A new DataColumm is returned on each call; indexes outside 0 to 4 drop through
                // to null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3:
                        // The left-beam shear is reported in its own column, with a heading
                        // separate from the beam's V2.
                        return new DataColumm<IQuantityColumn>("LeftBeamV2", "Left beam", EColumnDataType.Quantity, LeftBeamV2);
                    case 4:
                        // The load type reaches reports as a string array: the converter gets the
                        // LoadType column, the current row count and these two dropdown labels.
                        var list = new string[]
                        {
                            NZSStrings.DROPDOWN_CAR_00000064,
                            NZSStrings.DROPDOWN_CAR_00000065,
                        };
                        return new DataColumm<string[]>("Load type", "", EColumnDataType.String,
                            ConverEnumColumnToArrayString.Convert(LoadType, Count, list));
                }
                return null;
            }
        }

        #endregion
    }

    [Serializable]
    public class LoadsV2AxOpV2Record : ILoadsV2AxOpV2Record
    {
        /// <summary>
        /// Quantities start at zero in the units their specification names, so a new row is valid
        /// before the user edits it.
        /// </summary>
        public LoadsV2AxOpV2Record()
        {
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            LeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }

        #region Implementation of ILoadsV2AxOpV2Record

        /// <summary>
        /// Description and LoadType keep their defaults, null and 0, because the constructor sets
        /// only the three forces.
        /// </summary>
        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity LeftBeamV2 { get; set; }

        public int LoadType { get; set; }

        #endregion
    }
}
