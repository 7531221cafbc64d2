/*
 * Keeps a table of load cases, each row holding a description, an axial force, an M33 moment and
 * an integer LoadType. Rows are LoadsCM3AxRecord objects held by the SpreadSheetData base. The
 * lazily built column properties read and write those records through private row accessors, and
 * the repository methods, the descriptor and CopyDataTo all work from the same four properties.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Row contract; Axial is tagged Force and M33 Moment, while LoadType is a plain int with no
    /// unit.
    /// </summary>
    public interface ILoadsCM3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
        int LoadType { get; set; }
    }

    /// <summary>
    /// Load table with the column axial force, major-axis moment (M33) and load type per load case.
    /// </summary>
    public class LoadsCM3Ax : SpreadSheetData<ILoadsCM3AxRecord>
    {
        /// <summary>
        /// Column wrappers, built on first read of the matching property and then reused.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM33;
        private IIntColumn mLoadType;

        public LoadsCM3Ax(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete record when the base class needs one, so such a row starts with
        /// zero Axial and M33, LoadType 0 and a null Description.
        /// </summary>
        protected override ILoadsCM3AxRecord CreateRecord()
        {
            return new LoadsCM3AxRecord();
        }

        /// <summary>
        /// Delegates for the column wrappers; each reads or writes one property of the record at
        /// Row, so columns hold no values of their own.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// A new transporter wraps this table on each call; the parameter order is Name, Data here
        /// but Data, Name in ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Names equal the record property names; two Quantity columns sit between the String
        /// Description and the Int LoadType.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsCM3Ax target)
        {
            target.Clear();
            foreach (ILoadsCM3AxRecord record in this)
            {
                // Each source row becomes one appended target row with all four properties copied,
                // so a two-row source leaves the target with exactly two rows.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].M33 = record.M33;
                target[row].LoadType = record.LoadType;
            }
        }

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
        /// The only int column here, built over GetLoadType and SetLoadType on first read.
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
    /// One load case; force and moment start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsCM3AxRecord : ILoadsCM3AxRecord
    {
        /// <summary>
        /// Description and LoadType are not set, so they start as null and 0.
        /// </summary>
        public LoadsCM3AxRecord()
        {
            Axial = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity M33 { get; set; }
        public int LoadType { get; set; }
    }
}
