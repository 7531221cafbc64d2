/*
 * Holds a table of load cases, one LoadsM3AxRecord per row, each with a description, an Nx force,
 * an Mx moment and an integer load type. The column objects are created on first access and read
 * or write the records through the private getter and setter pairs by row index, so the record
 * list is the only store of values. CreateDescriptor names the four stored columns. The repository
 * methods hand the whole table to a transporter. The IDataTable members expose the same four
 * fields as report columns, with the load type turned into text.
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
    public class LoadsM3Ax : SpreadSheetData<ILoadsM3AxRecord>, ILoadsM3Ax, IDataTable
    {
        public LoadsM3Ax(string Name) : base(Name)
        {

        }
        /// <summary>
        /// Supplies the record type for new rows of the base table; each new row starts with zero
        /// Nx and Mx quantities.
        /// </summary>
        protected override ILoadsM3AxRecord CreateRecord()
        {
            return new LoadsM3AxRecord();
        }
        /// <summary>
        /// Cached column wrapper; it stays null until the Description property is first read.
        /// </summary>
        private IStringColumn mDescription;
        /// <summary>
        /// Delegate targets for the Description column: they go straight to the record at the given
        /// row, so the column keeps no copy of its own.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        private IQuantityColumn mNx  ;
        private Quantity GetNx(int Row)
        {
            return this[Row].Nx;
        }
        private void SetNx(int Row, Quantity Value)
        {
            this[Row].Nx = Value;
        }
        private IQuantityColumn mMx  ;
        private Quantity GetMx(int Row)
        {
            return this[Row].Mx;
        }
        private void SetMx(int Row, Quantity Value)
        {
            this[Row].Mx = Value;
        }
        /// <summary>
        /// Load type is stored as a plain int; the report indexer turns it into text using a
        /// two-entry label list.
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
        /// Name comes before Data here, but ReadFromRepository takes them in the opposite order, so
        /// check the argument order when calling either one.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).ReadFromTable(Name, Data);
        }
        /// <summary>
        /// Stored column names match the record property names, in the same order as the report
        /// columns 0 to 3.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Nx", DataValueType.Quantity);
            Descriptor.AddColumn("Mx", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }
        /// <summary>
        /// The target is cleared first and rebuilt row by row in source order, so an empty source
        /// empties it.
        /// </summary>
        public void CopyDataTo(LoadsM3Ax target)
        {
            target.Clear();
            foreach (ILoadsM3AxRecord record in this)
            {
                var row = target.Append();
                target[row].Description= record.Description;
                target[row].Nx= record.Nx;
                target[row].Mx= record.Mx;
                target[row].LoadType= record.LoadType;
            }
        }

        #region  Implementation of ILoadsM3Ax

        /// <summary>
        /// Built once and cached in mDescription, so every caller gets the same column instance,
        /// and edits made through it land directly in the rows.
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
        public IQuantityColumn Nx
        {
            get
            {
                if (mNx == null)
                    mNx = new CQuantityColumn(GetNx, SetNx);
                return mNx;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Mx
        {
            get
            {
                if (mMx == null)
                    mMx = new CQuantityColumn(GetMx, SetMx);
                return mMx;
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
        /// Must equal the number of cases in the indexer below, because any index from 4 up returns
        /// null.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Reads the base table's Count, so it follows every Append and Clear.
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
                        // Description gets the second string "Load", while Nx and Mx get "Beam".
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Nx", "Beam", EColumnDataType.Quantity, Nx);
                    case 2:
                        return new DataColumm<IQuantityColumn>("Mx", "Beam", EColumnDataType.Quantity, Mx);
                    case 3:
                        // The load type column is not live: each call converts Count rows of
                        // LoadType into a new string array using this label list, and later edits
                        // to the rows don't reach an array already returned.
                        var list = new string[]
                        {
                            NZSStrings.DROPDOWN_CAR_00000064,
                            NZSStrings.DROPDOWN_CAR_00000065,
                        };
                        return new DataColumm<string[]>("Load type", "", EColumnDataType.String,
                            ConverEnumColumnToArrayString.Convert(LoadType, Count, list));
                }
                // An index outside 0 to 3, including a negative one, yields null rather than an
                // exception.
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Plain row object behind each table row; the Serializable attribute lets the .NET serializers
    /// that honour it write whole records.
    /// </summary>
    [Serializable]
    public class LoadsM3AxRecord : ILoadsM3AxRecord
    {

        /// <summary>
        /// Gives Nx a zero force and Mx a zero moment with their unit data types; Description stays
        /// null and LoadType stays 0 until set.
        /// </summary>
        public LoadsM3AxRecord()
        {
            Nx = 0.0.FromDataType(DataType.Force);
            Mx = 0.0.FromDataType(DataType.MomentM);
        }

        #region Implementation of ILoadsM3AxRecord

        public string Description { get; set; }

        public Quantity Nx { get; set; }

        public Quantity Mx { get; set; }

        public int LoadType { get; set; }

        #endregion
    }
}
