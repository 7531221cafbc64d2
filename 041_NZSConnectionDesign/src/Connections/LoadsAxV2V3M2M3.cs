/*
 * Holds one row per load case, with a string description and five force or moment quantities, in a
 * table that the spreadsheet base class stores. Each quantity is reached in three ways: directly
 * on LoadsAxV2V3M2M3Record, through a lazily built column object wrapping a get/set pair, and
 * through the IDataTable indexer used for reports. CreateDescriptor, CopyDataTo, the column
 * properties and the indexer each list the same six columns in the same order. Repository reads
 * and writes pass the whole table to a new transporter on each call.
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
    /// Load table for a column base: column axial force, both shears and both moments per load case.
    /// </summary>
    public class LoadsAxV2V3M2M3 : SpreadSheetData<ILoadsAxV2V3M2M3Record>, ILoadsAxV2V3M2M3, IDataTable
    {
        /// <summary>
        /// Only forwards Name to the base table; no column wrapper is built until its property is
        /// first read.
        /// </summary>
        public LoadsAxV2V3M2M3(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Every record returned here starts with its five quantities at zero in their own quantity
        /// types, as set in the record constructor.
        /// </summary>
        protected override ILoadsAxV2V3M2M3Record CreateRecord()
        {
            return new LoadsAxV2V3M2M3Record();
        }
        /// <summary>
        /// Cached wrapper for the Description column; it stays null until the Description property
        /// is first read.
        /// </summary>
        private IStringColumn mDescription;
        /// <summary>
        /// Getter handed to the string column; it reads straight from the record at Row, so Row
        /// must be a valid index into this table.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        /// <summary>
        /// Each quantity column below repeats this pattern: a cached wrapper field plus a get/set
        /// pair that reaches into the record at the given row.
        /// </summary>
        private IQuantityColumn mColAxial;
        private Quantity GetColAxial(int Row)
        {
            return this[Row].ColAxial;
        }
        private void SetColAxial(int Row, Quantity Value)
        {
            this[Row].ColAxial = Value;
        }
        private IQuantityColumn mColV2;
        private Quantity GetColV2(int Row)
        {
            return this[Row].ColV2;
        }
        private void SetColV2(int Row, Quantity Value)
        {
            this[Row].ColV2 = Value;
        }
        private IQuantityColumn mColV3;
        private Quantity GetColV3(int Row)
        {
            return this[Row].ColV3;
        }
        private void SetColV3(int Row, Quantity Value)
        {
            this[Row].ColV3 = Value;
        }
        private IQuantityColumn mColM22;
        private Quantity GetColM22(int Row)
        {
            return this[Row].ColM22;
        }
        private void SetColM22(int Row, Quantity Value)
        {
            this[Row].ColM22 = Value;
        }
        private IQuantityColumn mColM33;
        private Quantity GetColM33(int Row)
        {
            return this[Row].ColM33;
        }
        private void SetColM33(int Row, Quantity Value)
        {
            this[Row].ColM33 = Value;
        }
        /// <summary>
        /// Arguments are Name then Data, the reverse of ReadFromRepository, so callers must watch
        /// the order.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3M2M3Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names are the same strings as the record property names and the indexer keys;
        /// a new column has to be added here, in the record, in CopyDataTo and in the indexer, in
        /// the same order.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("ColV3", DataValueType.Quantity);
            Descriptor.AddColumn("ColM22", DataValueType.Quantity);
            Descriptor.AddColumn("ColM33", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsAxV2V3M2M3 target)
        {
            // Clearing first means no old target rows survive the copy.
            target.Clear();
            foreach (ILoadsAxV2V3M2M3Record record in this)
            {
                // Append gives back the new row's index, which then addresses that row for the six
                // field assignments.
                var row = target.Append();
                target[row].Description = record.Description;
                target[row].ColAxial = record.ColAxial;
                target[row].ColV2 = record.ColV2;
                target[row].ColV3 = record.ColV3;
                target[row].ColM22 = record.ColM22;
                target[row].ColM33 = record.ColM33;
            }
        }

        #region Implementation of ILoadsAxV2V3M2M3

        /// <summary>
        /// Each column property builds its wrapper on the first read and returns that same instance
        /// afterwards.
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
        public IQuantityColumn ColAxial
        {
            get
            {
                if (mColAxial == null)
                    mColAxial = new CQuantityColumn(GetColAxial, SetColAxial);
                return mColAxial;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn ColV2
        {
            get
            {
                if (mColV2 == null)
                    mColV2 = new CQuantityColumn(GetColV2, SetColV2);
                return mColV2;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn ColV3
        {
            get
            {
                if (mColV3 == null)
                    mColV3 = new CQuantityColumn(GetColV3, SetColV3);
                return mColV3;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn ColM22
        {
            get
            {
                if (mColM22 == null)
                    mColM22 = new CQuantityColumn(GetColM22, SetColM22);
                return mColM22;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn ColM33
        {
            get
            {
                if (mColM33 == null)
                    mColM33 = new CQuantityColumn(GetColM33, SetColM33);
                return mColM33;
            }
        }

        #endregion

        #region Implementation of IDataTable
        /// <summary>
        /// Fixed at six to match cases 0 to 5 of the indexer below; adding a column means changing
        /// both.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 6;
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
                // Cases follow CreateDescriptor order, so index 3 gives ColV3; all five quantity
                // columns share the second string "Column".
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("ColAxial", "Column", EColumnDataType.Quantity, ColAxial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("ColV2", "Column", EColumnDataType.Quantity, ColV2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("ColV3", "Column", EColumnDataType.Quantity, ColV3);
                    case 4:
                        return new DataColumm<IQuantityColumn>("ColM22", "Column", EColumnDataType.Quantity, ColM22);
                    case 5:
                        return new DataColumm<IQuantityColumn>("ColM33", "Column", EColumnDataType.Quantity, ColM33);
                }
                // Any index outside 0 to 5, such as 6 or -1, yields null rather than an exception,
                // so callers must check the result.
                return null;
            }
        }

        #endregion
    }

    [Serializable]
    public class LoadsAxV2V3M2M3Record : ILoadsAxV2V3M2M3Record
    {
        /// <summary>
        /// Quantities start at zero in the units their specification names, so a new row is valid
        /// before the user edits it.
        /// </summary>
        public LoadsAxV2V3M2M3Record()
        {
            // The axial force and both shears are zero in the Force type; the two moments below
            // are zero in the LinearMoment type.
            ColAxial = 0.0.FromDataType(DataType.Force);
            ColV2 = 0.0.FromDataType(DataType.Force);
            ColV3 = 0.0.FromDataType(DataType.Force);
            ColM22 = 0.0.FromDataType(DataType.LinearMoment);
            ColM33 = 0.0.FromDataType(DataType.LinearMoment);
        }

        #region Implementation of ILoadsAxV2V3M2M3Record

        /// <summary>
        /// Not set by the constructor, so a new record's Description is null until a value is
        /// assigned.
        /// </summary>
        public string Description { get; set; }

        public Quantity ColAxial { get; set; }

        public Quantity ColV2 { get; set; }

        public Quantity ColV3 { get; set; }

        public Quantity ColM22 { get; set; }

        public Quantity ColM33 { get; set; }

        #endregion
    }
}
