/*
 * Keeps a table of load cases, each record holding a description and seven quantities: Nx, Vx and
 * Mx, the Left counterparts of those three, and Vx_s. CreateRecord supplies zeroed rows, and each
 * Descriptor-marked column property wraps a private accessor pair that looks up the record at a
 * row index on every call. Repository save and load go through a SpreadSheetTableDataTransporter,
 * CreateDescriptor names the eight stored columns, and CopyDataTo replaces another table's rows
 * with copies of these values.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Forces and moments alternate by attribute: the Nx and Vx values and Vx_s are Force, and both
    /// Mx values are Moment. The record constructor uses the same DataType for each zero.
    /// </summary>
    public interface ILoadsStiffenerERecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Nx { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Vx { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Mx { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftNx { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftVx { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity LeftMx { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Vx_s { get; set; }
    }

    /// <summary>
    /// Moment connection load table: the beam's and the opposite (left) beam's axial force, shear and moment, and the column panel shear, per load case.
    /// </summary>
    public class LoadsStiffenerE : SpreadSheetData<ILoadsStiffenerERecord>
    {
        /// <summary>
        /// One cached column wrapper per record value, each null until its property is first read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mNx;
        private IQuantityColumn mVx;
        private IQuantityColumn mMx;
        private IQuantityColumn mLeftNx;
        private IQuantityColumn mLeftVx;
        private IQuantityColumn mLeftMx;
        private IQuantityColumn mVx_s;

        public LoadsStiffenerE(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Every new row starts with all seven quantities at zero and a null Description.
        /// </summary>
        protected override ILoadsStiffenerERecord CreateRecord()
        {
            return new LoadsStiffenerERecord();
        }

        /// <summary>
        /// Each getter and setter pair binds one column to one record property, resolving Row
        /// through the indexer on every call, so no column keeps a copy of the data.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetNx(int Row) { return this[Row].Nx; }
        private void SetNx(int Row, Quantity Value) { this[Row].Nx = Value; }
        private Quantity GetVx(int Row) { return this[Row].Vx; }
        private void SetVx(int Row, Quantity Value) { this[Row].Vx = Value; }
        private Quantity GetMx(int Row) { return this[Row].Mx; }
        private void SetMx(int Row, Quantity Value) { this[Row].Mx = Value; }
        private Quantity GetLeftNx(int Row) { return this[Row].LeftNx; }
        private void SetLeftNx(int Row, Quantity Value) { this[Row].LeftNx = Value; }
        private Quantity GetLeftVx(int Row) { return this[Row].LeftVx; }
        private void SetLeftVx(int Row, Quantity Value) { this[Row].LeftVx = Value; }
        private Quantity GetLeftMx(int Row) { return this[Row].LeftMx; }
        private void SetLeftMx(int Row, Quantity Value) { this[Row].LeftMx = Value; }
        private Quantity GetVx_s(int Row) { return this[Row].Vx_s; }
        private void SetVx_s(int Row, Quantity Value) { this[Row].Vx_s = Value; }

        /// <summary>
        /// Save takes Name then Data and Read takes Data then Name; each passes Name first to the
        /// transporter.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsStiffenerERecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Eight columns in record order, with Description first and Vx_s last. Each name matches
        /// its record and column property, and a new value must also be added to the interface,
        /// record, accessors, CopyDataTo and a column property.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Nx", DataValueType.Quantity);
            Descriptor.AddColumn("Vx", DataValueType.Quantity);
            Descriptor.AddColumn("Mx", DataValueType.Quantity);
            Descriptor.AddColumn("LeftNx", DataValueType.Quantity);
            Descriptor.AddColumn("LeftVx", DataValueType.Quantity);
            Descriptor.AddColumn("LeftMx", DataValueType.Quantity);
            Descriptor.AddColumn("Vx_s", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsStiffenerE target)
        {
            // Earlier target rows are cleared first, and a null target throws here before any
            // source row is read.
            target.Clear();
            foreach (ILoadsStiffenerERecord record in this)
            {
                // Append returns the index of the new row, and all eight values from the source
                // record are written to it.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Nx = record.Nx;
                target[row].Vx = record.Vx;
                target[row].Mx = record.Mx;
                target[row].LeftNx = record.LeftNx;
                target[row].LeftVx = record.LeftVx;
                target[row].LeftMx = record.LeftMx;
                target[row].Vx_s = record.Vx_s;
            }
        }

        /// <summary>
        /// The first get wraps GetDescription and SetDescription in a CStringColumn and stores it
        /// in mDescription.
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
        /// Nx, Vx and Mx follow the Description pattern: each is built on the first get, cached in
        /// its field and returned unchanged afterwards.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Nx
        {
            get
            {
                if (mNx == null)
                    mNx = new CQuantityColumn(GetNx, SetNx);
                return mNx;
            }
        }

        [Descriptor]
        public IQuantityColumn Vx
        {
            get
            {
                if (mVx == null)
                    mVx = new CQuantityColumn(GetVx, SetVx);
                return mVx;
            }
        }

        [Descriptor]
        public IQuantityColumn Mx
        {
            get
            {
                if (mMx == null)
                    mMx = new CQuantityColumn(GetMx, SetMx);
                return mMx;
            }
        }

        /// <summary>
        /// The Left columns wrap their own accessors and share no wrapper with Nx, Vx or Mx.
        /// </summary>
        [Descriptor]
        public IQuantityColumn LeftNx
        {
            get
            {
                if (mLeftNx == null)
                    mLeftNx = new CQuantityColumn(GetLeftNx, SetLeftNx);
                return mLeftNx;
            }
        }

        [Descriptor]
        public IQuantityColumn LeftVx
        {
            get
            {
                if (mLeftVx == null)
                    mLeftVx = new CQuantityColumn(GetLeftVx, SetLeftVx);
                return mLeftVx;
            }
        }

        [Descriptor]
        public IQuantityColumn LeftMx
        {
            get
            {
                if (mLeftMx == null)
                    mLeftMx = new CQuantityColumn(GetLeftMx, SetLeftMx);
                return mLeftMx;
            }
        }

        /// <summary>
        /// Vx_s is a Force column like Vx but is bound to its own record property.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Vx_s
        {
            get
            {
                if (mVx_s == null)
                    mVx_s = new CQuantityColumn(GetVx_s, SetVx_s);
                return mVx_s;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsStiffenerERecord : ILoadsStiffenerERecord
    {
        public LoadsStiffenerERecord()
        {
            // Each zero carries the DataType named by the matching interface attribute: Moment for
            // Mx and LeftMx, Force for the rest.
            Nx = 0.0.FromDataType(DataType.Force);
            Vx = 0.0.FromDataType(DataType.Force);
            Mx = 0.0.FromDataType(DataType.Moment);
            LeftNx = 0.0.FromDataType(DataType.Force);
            LeftVx = 0.0.FromDataType(DataType.Force);
            LeftMx = 0.0.FromDataType(DataType.Moment);
            Vx_s = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity Nx { get; set; }
        public Quantity Vx { get; set; }
        public Quantity Mx { get; set; }
        public Quantity LeftNx { get; set; }
        public Quantity LeftVx { get; set; }
        public Quantity LeftMx { get; set; }
        public Quantity Vx_s { get; set; }
    }
}
