/*
 * Holds a spreadsheet of bolt-group load rows, one record per row. Each field is exposed as a
 * column object that is bound to per-row getter and setter delegates. The same columns serve the
 * typed IBoltGroupLoad properties and the report view through IDataTable, while repository save
 * and load hand the whole table to a transporter. New rows come from CreateRecord, so every
 * appended row starts with zero quantities. The six fields appear in the same order in the
 * descriptor, the copy routine and the report indexer, so a new field has to be added to all
 * three.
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
    /// Load table for a bolt group: eccentricities of the load and the vertical, horizontal and axial forces per load case.
    /// </summary>
    public class BoltGroupLoad : SpreadSheetData<IBoltGroupLoadRecord>, IBoltGroupLoad, IDataTable
    {
        public BoltGroupLoad(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Overriding this factory decides what a new row holds; here it is a record with every
        /// quantity set to zero.
        /// </summary>
        protected override IBoltGroupLoadRecord CreateRecord()
        {
            return new BoltGroupLoadRecord();
        }
        /// <summary>
        /// Each column field starts null and is filled on first access. Its get/set pair reads and
        /// writes the record at the given row, so a column holds no values of its own and always
        /// reflects the current rows.
        /// </summary>
        private IStringColumn mDescription;
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        private IQuantityColumn mEccentricityX;
        private Quantity GetEccentricityX(int Row)
        {
            return this[Row].EccentricityX;
        }
        private void SetEccentricityX(int Row, Quantity Value)
        {
            this[Row].EccentricityX = Value;
        }
        private IQuantityColumn mEccentricityZ;
        private Quantity GetEccentricityZ(int Row)
        {
            return this[Row].EccentricityZ;
        }
        private void SetEccentricityZ(int Row, Quantity Value)
        {
            this[Row].EccentricityZ = Value;
        }
        private IQuantityColumn mVbv;
        private Quantity GetVbv(int Row)
        {
            return this[Row].Vbv;
        }
        private void SetVbv(int Row, Quantity Value)
        {
            this[Row].Vbv = Value;
        }
        private IQuantityColumn mVbh;
        private Quantity GetVbh(int Row)
        {
            return this[Row].Vbh;
        }
        private void SetVbh(int Row, Quantity Value)
        {
            this[Row].Vbh = Value;
        }
        private IQuantityColumn mN;
        private Quantity GetN(int Row)
        {
            return this[Row].N;
        }
        private void SetN(int Row, Quantity Value)
        {
            this[Row].N = Value;
        }
        /// <summary>
        /// A new transporter is made on each call. The table name must match the one later given to
        /// ReadFromRepository, which takes its arguments in the opposite order, with Data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this).WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Registers the six column names and value types. The names equal the property names, and
        /// their order matches indexes 0 to 5 of the IDataTable indexer.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("EccentricityX", DataValueType.Quantity);
            Descriptor.AddColumn("EccentricityZ", DataValueType.Quantity);
            Descriptor.AddColumn("Vbv", DataValueType.Quantity);
            Descriptor.AddColumn("Vbh", DataValueType.Quantity);
            Descriptor.AddColumn("N", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(BoltGroupLoad target)
        {
            target.Clear();
            foreach (IBoltGroupLoadRecord record in this)
            {
                // Append returns the index of the new row, and the fields are then copied one by
                // one with quantities assigned as they are. For example, a source with three rows
                // leaves the target with rows 0, 1 and 2.
                var row = target.Append();
                target[row].Description = record.Description;
                target[row].EccentricityX = record.EccentricityX;
                target[row].EccentricityZ = record.EccentricityZ;
                target[row].Vbv = record.Vbv;
                target[row].Vbh = record.Vbh;
                target[row].N = record.N;
            }
        }

        #region Implementation of IBoltGroupLoad

        /// <summary>
        /// The column is built on first read and reused, so repeated reads return the same object,
        /// and that object is bound to this table's rows.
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
        public IQuantityColumn EccentricityX
        {
            get
            {
                if (mEccentricityX == null)
                    mEccentricityX = new CQuantityColumn(GetEccentricityX, SetEccentricityX);
                return mEccentricityX;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn EccentricityZ
        {
            get
            {
                if (mEccentricityZ == null)
                    mEccentricityZ = new CQuantityColumn(GetEccentricityZ, SetEccentricityZ);
                return mEccentricityZ;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Vbv
        {
            get
            {
                if (mVbv == null)
                    mVbv = new CQuantityColumn(GetVbv, SetVbv);
                return mVbv;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Vbh
        {
            get
            {
                if (mVbh == null)
                    mVbh = new CQuantityColumn(GetVbh, SetVbh);
                return mVbh;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn N
        {
            get
            {
                if (mN == null)
                    mN = new CQuantityColumn(GetN, SetN);
                return mN;
            }
        }

        #endregion

        #region Implementation of IDataTable
        /// <summary>
        /// Fixed at six to match the cases of the indexer below.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// Count comes from the base table, so an empty table reports zero rows.
        /// </summary>
        int IDataTable.RowCount
        {
            get
            {
                return Count;
            }
        }

        /// <summary>
        /// Each call builds a new DataColumm that wraps the cached column, and every column is
        /// placed under the "Load" group. For example, index 3 yields the Vbv column.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("EccentricityX", "Load", EColumnDataType.Quantity, EccentricityX);
                    case 2:
                        return new DataColumm<IQuantityColumn>("EccentricityZ", "Load", EColumnDataType.Quantity, EccentricityZ);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Vbv", "Load", EColumnDataType.Quantity, Vbv);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Vbh", "Load", EColumnDataType.Quantity, Vbh);
                    case 5:
                        return new DataColumm<IQuantityColumn>("N", "Load", EColumnDataType.Quantity, N);
                }
                // Indexes outside 0 to 5, including negative ones, return null instead of
                // throwing.
                return null;
            }
        }

        #endregion
    }

    [Serializable]
    public class BoltGroupLoadRecord : IBoltGroupLoadRecord
    {
        /// <summary>
        /// Quantities start at zero in the units their specification names, so a new row is valid
        /// before the user edits it.
        /// </summary>
        public BoltGroupLoadRecord()
        {
            // Description is not set here and stays null until it is assigned.
            EccentricityX = 0.0.FromDataType(DataType.Length);
            EccentricityZ = 0.0.FromDataType(DataType.Length);
            Vbv = 0.0.FromDataType(DataType.Force);
            Vbh = 0.0.FromDataType(DataType.Force);
            N = 0.0.FromDataType(DataType.Force);
        }

        #region Implementation of IBoltGroupLoadRecord

        public string Description { get; set; }

        public Quantity EccentricityX { get; set; }

        public Quantity EccentricityZ { get; set; }

        public Quantity Vbv { get; set; }

        public Quantity Vbh { get; set; }

        public Quantity N { get; set; }

        #endregion
    }
}
