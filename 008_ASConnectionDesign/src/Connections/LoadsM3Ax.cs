/*
 * Holds a small load table with one row per load case: a description, an axial force Nx, a moment
 * Mx and an integer load type. LoadsM3Ax stores the rows through its SpreadSheetData base and uses
 * LoadsM3AxRecord for new rows. Each column property is built on first use around private row
 * accessors, and rows move to or from a repository table through a transporter. CopyDataTo
 * replaces the rows of another table with copies of these.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Row contract: Nx is tagged as a force and Mx as a moment, while Description and LoadType
    /// have no unit.
    /// </summary>
    public interface ILoadsM3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Nx { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Mx { get; set; }
        int LoadType { get; set; }
    }

    /// <summary>
    /// Load table with the member axial force (Nx), major-axis moment (Mx) and load type per load case.
    /// </summary>
    public class LoadsM3Ax : SpreadSheetData<ILoadsM3AxRecord>
    {
        /// <summary>
        /// Column wrappers that stay null until their property is first read, then are cached.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mNx;
        private IQuantityColumn mMx;
        private IIntColumn mLoadType;

        public LoadsM3Ax(string Name) : base(Name)
        {
        }

        protected override ILoadsM3AxRecord CreateRecord()
        {
            return new LoadsM3AxRecord();
        }

        /// <summary>
        /// These accessors reach this[Row] on every call, so the columns read and write the stored
        /// record directly.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetNx(int Row) { return this[Row].Nx; }
        private void SetNx(int Row, Quantity Value) { this[Row].Nx = Value; }
        private Quantity GetMx(int Row) { return this[Row].Mx; }
        private void SetMx(int Row, Quantity Value) { this[Row].Mx = Value; }
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Takes (Data, Name), the reverse of SaveToRepository, so positional callers must follow
        /// each signature.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsM3AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Column names and order match the interface one for one, with LoadType as the only Int
        /// column.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Nx", DataValueType.Quantity);
            Descriptor.AddColumn("Mx", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsM3Ax target)
        {
            // The target is emptied first, so a three-row target copied from a one-row source ends
            // with one row.
            target.Clear();
            foreach (ILoadsM3AxRecord record in this)
            {
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Nx = record.Nx;
                target[row].Mx = record.Mx;
                target[row].LoadType = record.LoadType;
            }
        }

        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                // Built once around the accessor pair and then reused.
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }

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
        public IQuantityColumn Mx
        {
            get
            {
                if (mMx == null)
                    mMx = new CQuantityColumn(GetMx, SetMx);
                return mMx;
            }
        }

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
    /// One load case; force and moment start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsM3AxRecord : ILoadsM3AxRecord
    {
        /// <summary>
        /// Nx and Mx start as zero in their own dimensions, Description stays null and LoadType
        /// stays 0.
        /// </summary>
        public LoadsM3AxRecord()
        {
            Nx = 0.0.FromDataType(DataType.Force);
            Mx = 0.0.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }
        public Quantity Nx { get; set; }
        public Quantity Mx { get; set; }
        public int LoadType { get; set; }
    }
}
