/*
 * Keeps a table of load cases whose records hold a description, six quantities and an integer
 * LoadType: Axial and M33, LeftBeamAxial and LeftBeamM3, and ColAxial and ColV2. Rows come from
 * CreateRecord, and each Descriptor-marked column property wraps a private getter and setter that
 * fetch the record at a row index on every call, so columns and records never hold separate
 * copies. SaveToRepository and ReadFromRepository delegate to a SpreadSheetTableDataTransporter,
 * CreateDescriptor lists the eight stored columns by name and type, and CopyDataTo overwrites
 * another table with these rows.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// M33 and LeftBeamM3 are Moment and the other four quantities are Force, while LoadType has no
    /// unit tag. The record constructor's zeros follow these same DataTypes.
    /// </summary>
    public interface ILoadsStiffenerMRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftBeamAxial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity LeftBeamM3 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColV2 { get; set; }
        int LoadType { get; set; }
    }

    /// <summary>
    /// Moment connection load table with column forces: beam and left beam axial force and moment, column axial force and shear, load type.
    /// </summary>
    public class LoadsStiffenerM : SpreadSheetData<ILoadsStiffenerMRecord>
    {
        /// <summary>
        /// Column wrappers are created lazily, one per value, and LoadType alone is an IIntColumn.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM33;
        private IQuantityColumn mLeftBeamAxial;
        private IQuantityColumn mLeftBeamM3;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColV2;
        private IIntColumn mLoadType;

        public LoadsStiffenerM(string Name) : base(Name)
        {
        }

        /// <summary>
        /// New rows have all six quantities at zero, LoadType 0 and a null Description.
        /// </summary>
        protected override ILoadsStiffenerMRecord CreateRecord()
        {
            return new LoadsStiffenerMRecord();
        }

        /// <summary>
        /// Each accessor re-reads this[Row] on every call, so a column reflects the current record
        /// at that index.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        private Quantity GetLeftBeamAxial(int Row) { return this[Row].LeftBeamAxial; }
        private void SetLeftBeamAxial(int Row, Quantity Value) { this[Row].LeftBeamAxial = Value; }
        private Quantity GetLeftBeamM3(int Row) { return this[Row].LeftBeamM3; }
        private void SetLeftBeamM3(int Row, Quantity Value) { this[Row].LeftBeamM3 = Value; }
        private Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        private void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }
        private Quantity GetColV2(int Row) { return this[Row].ColV2; }
        private void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// Name and Data arrive in opposite orders in the two methods but reach the transporter as
        /// Name, Data both times.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Column names mirror the record properties in declaration order, with Description first
        /// and LoadType last as an Int. A new value must also be added to the interface, record,
        /// accessors, CopyDataTo and a column property.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsStiffenerM target)
        {
            // Clearing before the loop leaves the target with one row per source record and
            // nothing else, and a null target throws here.
            target.Clear();
            foreach (ILoadsStiffenerMRecord record in this)
            {
                // The new row's index from Append is reused for all eight writes.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].M33 = record.M33;
                target[row].LeftBeamAxial = record.LeftBeamAxial;
                target[row].LeftBeamM3 = record.LeftBeamM3;
                target[row].ColAxial = record.ColAxial;
                target[row].ColV2 = record.ColV2;
                target[row].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// Description is the only string column and is wrapped in a CStringColumn on the first
        /// get.
        /// </summary>
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }

        /// <summary>
        /// The beam columns Axial and M33 are built on the first get and kept in their fields.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);
                return mAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn M33
        {
            get
            {
                if (mM33 == null)
                    mM33 = new CQuantityColumn(GetM33, SetM33);
                return mM33;
            }
        }

        /// <summary>
        /// The left beam columns bind to their own accessors, separate from those of Axial and M33.
        /// </summary>
        [Descriptor]
        public IQuantityColumn LeftBeamAxial
        {
            get
            {
                if (mLeftBeamAxial == null)
                    mLeftBeamAxial = new CQuantityColumn(GetLeftBeamAxial, SetLeftBeamAxial);
                return mLeftBeamAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn LeftBeamM3
        {
            get
            {
                if (mLeftBeamM3 == null)
                    mLeftBeamM3 = new CQuantityColumn(GetLeftBeamM3, SetLeftBeamM3);
                return mLeftBeamM3;
            }
        }

        /// <summary>
        /// The column force columns, ColAxial and ColV2, follow the same lazy, cached pattern.
        /// </summary>
        [Descriptor]
        public IQuantityColumn ColAxial
        {
            get
            {
                if (mColAxial == null)
                    mColAxial = new CQuantityColumn(GetColAxial, SetColAxial);
                return mColAxial;
            }
        }

        [Descriptor]
        public IQuantityColumn ColV2
        {
            get
            {
                if (mColV2 == null)
                    mColV2 = new CQuantityColumn(GetColV2, SetColV2);
                return mColV2;
            }
        }

        /// <summary>
        /// The first get wraps the int accessors in a CIntColumn, and later gets return that
        /// instance.
        /// </summary>
        [Descriptor]
        public IIntColumn LoadType
        {
            get
            {
                if (mLoadType == null)
                    mLoadType = new CIntColumn(GetLoadType, SetLoadType);
                return mLoadType;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsStiffenerMRecord : ILoadsStiffenerMRecord
    {
        public LoadsStiffenerMRecord()
        {
            // The zeros are tagged to match the interface attributes; LoadType is not set and so
            // stays 0.
            Axial = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
            LeftBeamAxial = 0.0.FromDataType(DataType.Force);
            LeftBeamM3 = 0.0.FromDataType(DataType.Moment);
            ColAxial = 0.0.FromDataType(DataType.Force);
            ColV2 = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M33 { get; set; }
        public Quantity LeftBeamAxial { get; set; }
        public Quantity LeftBeamM3 { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        public int LoadType { get; set; }
    }
}
