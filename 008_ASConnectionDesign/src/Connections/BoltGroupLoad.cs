/*
 * Holds a table of bolt group load cases, one row per case, each with a description, three forces
 * and two eccentricities. BoltGroupLoad keeps its rows as BoltGroupLoadRecord objects made by
 * CreateRecord. Each field is exposed as a column object, built on first use over a private getter
 * and setter pair that reads or writes the record at a given row. A
 * SpreadSheetTableDataTransporter writes the same rows to a data repository or reads them back,
 * and CreateDescriptor declares the six matching table columns. CopyDataTo duplicates every row
 * into another table.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Row contract shared by the table and its records. The attributes mark Vbv, Vbh and N as
    /// forces and the two eccentricities as lengths.
    /// </summary>
    public interface IBoltGroupLoadRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Vbv { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Vbh { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity N { get; set; }
        [QuantitySpecifications(DataType.Length)]
        Quantity EccentricityX { get; set; }
        [QuantitySpecifications(DataType.Length)]
        Quantity EccentricityZ { get; set; }
    }

    /// <summary>
    /// BoltGroupLoad declares no Count of its own, so the member that satisfies this interface
    /// comes from its SpreadSheetData base.
    /// </summary>
    public interface IBoltGroupLoad
    {
        int Count { get; }
    }

    /// <summary>
    /// Bolt group load table: vertical and horizontal shear, tension and their eccentricities per load case.
    /// </summary>
    public class BoltGroupLoad : SpreadSheetData<IBoltGroupLoadRecord>, IBoltGroupLoad
    {
        /// <summary>
        /// Column objects are created on first access and kept here, so each column property
        /// returns the same instance on every later call.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mVbv;
        private IQuantityColumn mVbh;
        private IQuantityColumn mN;
        private IQuantityColumn mEccentricityX;
        private IQuantityColumn mEccentricityZ;

        public BoltGroupLoad(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the record for a new row. Its constructor sets every force and length to zero
        /// and leaves Description null.
        /// </summary>
        protected override IBoltGroupLoadRecord CreateRecord()
        {
            return new BoltGroupLoadRecord();
        }

        /// <summary>
        /// The column objects keep no values of their own. Every read or write goes through these
        /// accessors to the record at the given row.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetVbv(int Row) { return this[Row].Vbv; }
        private void SetVbv(int Row, Quantity Value) { this[Row].Vbv = Value; }
        private Quantity GetVbh(int Row) { return this[Row].Vbh; }
        private void SetVbh(int Row, Quantity Value) { this[Row].Vbh = Value; }
        private Quantity GetN(int Row) { return this[Row].N; }
        private void SetN(int Row, Quantity Value) { this[Row].N = Value; }
        private Quantity GetEccentricityX(int Row) { return this[Row].EccentricityX; }
        private void SetEccentricityX(int Row, Quantity Value) { this[Row].EccentricityX = Value; }
        private Quantity GetEccentricityZ(int Row) { return this[Row].EccentricityZ; }
        private void SetEccentricityZ(int Row, Quantity Value) { this[Row].EccentricityZ = Value; }

        /// <summary>
        /// Name is the table key inside Data. ReadFromRepository takes the same two arguments in
        /// the opposite order.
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
        /// Declares one column per record field, in the same order as the record's properties: one
        /// string column, then five quantity columns.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Vbv", DataValueType.Quantity);
            Descriptor.AddColumn("Vbh", DataValueType.Quantity);
            Descriptor.AddColumn("N", DataValueType.Quantity);
            Descriptor.AddColumn("EccentricityX", DataValueType.Quantity);
            Descriptor.AddColumn("EccentricityZ", DataValueType.Quantity);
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
                // Append returns the index of the new row, and the six fields are then assigned
                // from the source record one at a time.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Vbv = record.Vbv;
                target[row].Vbh = record.Vbh;
                target[row].N = record.N;
                target[row].EccentricityX = record.EccentricityX;
                target[row].EccentricityZ = record.EccentricityZ;
            }
        }

        /// <summary>
        /// Built on first access from GetDescription and SetDescription and then cached in
        /// mDescription. The five quantity columns below follow the same pattern.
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
        public IQuantityColumn Vbv
        {
            get
            {
                if (mVbv == null)
                    mVbv = new CQuantityColumn(GetVbv, SetVbv);
                return mVbv;
            }
        }

        [Descriptor]
        public IQuantityColumn Vbh
        {
            get
            {
                if (mVbh == null)
                    mVbh = new CQuantityColumn(GetVbh, SetVbh);
                return mVbh;
            }
        }

        [Descriptor]
        public IQuantityColumn N
        {
            get
            {
                if (mN == null)
                    mN = new CQuantityColumn(GetN, SetN);
                return mN;
            }
        }

        [Descriptor]
        public IQuantityColumn EccentricityX
        {
            get
            {
                if (mEccentricityX == null)
                    mEccentricityX = new CQuantityColumn(GetEccentricityX, SetEccentricityX);
                return mEccentricityX;
            }
        }

        [Descriptor]
        public IQuantityColumn EccentricityZ
        {
            get
            {
                if (mEccentricityZ == null)
                    mEccentricityZ = new CQuantityColumn(GetEccentricityZ, SetEccentricityZ);
                return mEccentricityZ;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class BoltGroupLoadRecord : IBoltGroupLoadRecord
    {
        public BoltGroupLoadRecord()
        {
            // Each zero goes through FromDataType, so forces carry the Force data type and the two
            // eccentricities carry Length. Description gets no value here and stays null.
            Vbv = 0.0.FromDataType(DataType.Force);
            Vbh = 0.0.FromDataType(DataType.Force);
            N = 0.0.FromDataType(DataType.Force);
            EccentricityX = 0.0.FromDataType(DataType.Length);
            EccentricityZ = 0.0.FromDataType(DataType.Length);
        }

        public string Description { get; set; }
        public Quantity Vbv { get; set; }
        public Quantity Vbh { get; set; }
        public Quantity N { get; set; }
        public Quantity EccentricityX { get; set; }
        public Quantity EccentricityZ { get; set; }
    }
}
