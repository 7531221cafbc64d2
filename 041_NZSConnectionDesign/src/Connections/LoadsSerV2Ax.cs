/*
 * Manages a table of load cases in which each LoadsSerV2AxRecord row holds a description, an axial
 * force, a V2 force and an integer load type. Public column properties create, on first access,
 * wrappers that read and write rows by index through private delegate pairs, so the records are
 * the single copy of the data. CreateDescriptor declares the four stored columns, and the
 * repository methods delegate saving and loading of all rows to a transporter. The IDataTable
 * members present the same fields to reports, labelling the forces "Beam" and converting the load
 * type to strings through a two-entry label list.
 */
using System;
using System.Linq;
using System.Text;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using NZSConnectionDesign.LanguageStrings;
namespace NZSConnectionDesign.Connections
{
    public class LoadsSerV2Ax : SpreadSheetData<ILoadsSerV2AxRecord>, ILoadsSerV2Ax, IDataTable
    {
        public LoadsSerV2Ax(string Name) : base(Name)
        {

        }
        /// <summary>
        /// Row factory for the base table; every new record begins with zero Axial and V2.
        /// </summary>
        protected override ILoadsSerV2AxRecord CreateRecord()
        {
            return new LoadsSerV2AxRecord();
        }
        /// <summary>
        /// Lazily set cache for the Description column; the other m fields work the same way.
        /// </summary>
        private IStringColumn mDescription;
        /// <summary>
        /// Read and write the record at Row, and serve as the callbacks of the Description column.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        private IQuantityColumn mAxial  ;
        private Quantity GetAxial(int Row)
        {
            return this[Row].Axial;
        }
        private void SetAxial(int Row, Quantity Value)
        {
            this[Row].Axial = Value;
        }
        private IQuantityColumn mV2  ;
        private Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }
        private void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
        }
        /// <summary>
        /// LoadType holds an int per row; only the report indexer maps it to text.
        /// </summary>
        private IIntColumn mLoadType  ;
        private int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }
        private void SetLoadType(int Row, int Value)
        {
            this[Row].LoadType = Value;
        }
        /// <summary>
        /// The parameters run Name then Data, opposite to ReadFromRepository, so take care when
        /// calling either one.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsSerV2AxRecord>(this).WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsSerV2AxRecord>(this).ReadFromTable(Name, Data);
        }
        /// <summary>
        /// Each stored column takes the name of the matching record property, listed in the same
        /// order as the report columns.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }
        /// <summary>
        /// The target is cleared (an empty source empties it) and
        /// refilled in source order with field-by-field copies, so no record object is shared.
        /// </summary>
        public void CopyDataTo(LoadsSerV2Ax target)
        {
            target.Clear();
            foreach (ILoadsSerV2AxRecord record in this)
            {
                var row = target.Append();
                target[row].Description= record.Description;
                target[row].Axial= record.Axial;
                target[row].V2= record.V2;
                target[row].LoadType= record.LoadType;
            }
        }

        #region  Implementation of ILoadsSerV2Ax

        /// <summary>
        /// Created once, then returned from the cache; the wrapper holds only delegates, so what it
        /// shows is always the current row contents.
        /// </summary>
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

        #region Implementation of IDataTable
        /// <summary>
        /// Tied to the indexer below, which handles indices 0 to 3 and returns null for any other.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Mirrors the base table's Count, including after Clear leaves it at zero.
        /// </summary>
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
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        // The force columns carry the second string "Beam"; Description carries an
                        // empty one.
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3:
                        // The load type column is computed when requested: Count row values are
                        // turned into a new string array with this two-entry list, so later edits
                        // to LoadType aren't seen in an array already returned.
                        var list = new string[]
                        {
                            NZSStrings.DROPDOWN_CAR_00000064,
                            NZSStrings.DROPDOWN_CAR_00000065,
                        };
                        return new DataColumm<string[]>("Load type", "", EColumnDataType.String,
                            ConverEnumColumnToArrayString.Convert(LoadType, Count, list));
                }
                // An unknown index gives null, so callers must handle a missing column.
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds one row's values; Serializable allows .NET serializers that honour the attribute to
    /// write it as a unit.
    /// </summary>
    [Serializable]
    public class LoadsSerV2AxRecord : ILoadsSerV2AxRecord
    {
        /// <summary>
        /// Axial and V2 start as zero forces; Description is null and LoadType 0 until assigned.
        /// </summary>
        public LoadsSerV2AxRecord()
        {
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
        }

        #region Implementation of ILoadsSerV2AxRecord

        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public int LoadType { get; set; }

        #endregion
    }
}
