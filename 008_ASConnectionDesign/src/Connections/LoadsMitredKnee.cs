/*
 * Keeps a table of load cases, each row a record with a description, two forces and a moment.
 * Records come from CreateRecord, and each Descriptor-marked column property wraps a private
 * getter and setter pair that looks up the record at a row index on every call, so the columns
 * hold no values themselves. SaveToRepository and ReadFromRepository hand the whole table to a
 * SpreadSheetTableDataTransporter, CreateDescriptor lists the same four columns by name, and
 * CopyDataTo replaces another table's rows with this one's.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// The QuantitySpecifications attributes give each quantity its unit kind, and the record
    /// constructor sets its zeros with the same DataType, so the two must change together.
    /// </summary>
    public interface ILoadsMitredKneeRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Nx_1 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Vx_1 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Mx { get; set; }
    }

    /// <summary>
    /// Mitred knee load table: axial force, shear and moment at the knee per load case.
    /// </summary>
    public class LoadsMitredKnee : SpreadSheetData<ILoadsMitredKneeRecord>
    {
        private IStringColumn mDescription;
        private IQuantityColumn mNx_1;
        private IQuantityColumn mVx_1;
        private IQuantityColumn mMx;

        public LoadsMitredKnee(string Name) : base(Name)
        {
        }

        /// <summary>
        /// New rows start as a LoadsMitredKneeRecord with zero forces and moment and a null
        /// Description.
        /// </summary>
        protected override ILoadsMitredKneeRecord CreateRecord()
        {
            return new LoadsMitredKneeRecord();
        }

        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetNx_1(int Row) { return this[Row].Nx_1; }
        private void SetNx_1(int Row, Quantity Value) { this[Row].Nx_1 = Value; }
        private Quantity GetVx_1(int Row) { return this[Row].Vx_1; }
        private void SetVx_1(int Row, Quantity Value) { this[Row].Vx_1 = Value; }
        private Quantity GetMx(int Row) { return this[Row].Mx; }
        private void SetMx(int Row, Quantity Value) { this[Row].Mx = Value; }

        /// <summary>
        /// Both methods pass Name then Data to the transporter, but ReadFromRepository takes its
        /// own parameters in the reverse order.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Column names equal the record property names, with Description first. A new value needs
        /// an entry here and in the interface, record, accessors, CopyDataTo and a column property.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Nx_1", DataValueType.Quantity);
            Descriptor.AddColumn("Vx_1", DataValueType.Quantity);
            Descriptor.AddColumn("Mx", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsMitredKnee target)
        {
            // Clearing first means no earlier target row survives, and a null target throws here
            // before any row is read.
            target.Clear();
            foreach (ILoadsMitredKneeRecord record in this)
            {
                // Append returns the new row's index, which each of the four writes below uses.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Nx_1 = record.Nx_1;
                target[row].Vx_1 = record.Vx_1;
                target[row].Mx = record.Mx;
            }
        }

        /// <summary>
        /// Built on the first get and cached in mDescription, so later gets return the same column
        /// object.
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

        [Descriptor]
        public IQuantityColumn Nx_1
        {
            get
            {
                if (mNx_1 == null)
                    mNx_1 = new CQuantityColumn(GetNx_1, SetNx_1);
                return mNx_1;
            }
        }

        [Descriptor]
        public IQuantityColumn Vx_1
        {
            get
            {
                if (mVx_1 == null)
                    mVx_1 = new CQuantityColumn(GetVx_1, SetVx_1);
                return mVx_1;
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
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsMitredKneeRecord : ILoadsMitredKneeRecord
    {
        public LoadsMitredKneeRecord()
        {
            Nx_1 = 0.0.FromDataType(DataType.Force);
            Vx_1 = 0.0.FromDataType(DataType.Force);
            Mx = 0.0.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }
        public Quantity Nx_1 { get; set; }
        public Quantity Vx_1 { get; set; }
        public Quantity Mx { get; set; }
    }
}
