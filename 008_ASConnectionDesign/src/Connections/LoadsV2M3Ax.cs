/*
 * Keeps a named spreadsheet table of load cases, each holding a description, the forces Axial and
 * V2, and M33, a Moment quantity. Rows are LoadsV2M3AxRecord objects. Four lazily built column
 * objects read and write the records through private row accessors. Repository save and load go
 * through a transporter over this table, and CopyDataTo rebuilds another table of the same type
 * from this one.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Contract for one row. Axial and V2 carry Force specifications, and M33 carries a Moment
    /// specification.
    /// </summary>
    public interface ILoadsV2M3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
    }

    /// <summary>
    /// Load table with the beam axial force, shear and major-axis moment per load case.
    /// </summary>
    public class LoadsV2M3Ax : SpreadSheetData<ILoadsV2M3AxRecord>
    {
        /// <summary>
        /// Column wrappers, created on demand by the matching public property and then kept.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mM33;

        public LoadsV2M3Ax(string Name) : base(Name)
        {
        }

        /// <summary>
        /// New rows come from the LoadsV2M3AxRecord constructor, so both forces and the moment
        /// start at zero.
        /// </summary>
        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }

        /// <summary>
        /// Private get/set delegates, one pair per field. Each indexes the table by row and touches
        /// only that field of the record.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }
        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        /// <summary>
        /// The name comes first here. ReadFromRepository takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names match the record properties. M33 is registered as a Quantity, the same
        /// as the two forces.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsV2M3Ax target)
        {
            target.Clear();
            foreach (ILoadsV2M3AxRecord record in this)
            {
                // Fills the row index that Append returns with all four fields. A source of n rows
                // leaves the target with exactly n rows.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].V2 = record.V2;
                target[row].M33 = record.M33;
            }
        }

        /// <summary>
        /// The column is created once from the Description accessors, and later reads return the
        /// cached instance.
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
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);
                return mAxial;
            }
        }

        /// <summary>
        /// Same lazy pattern, backed by the V2 field of each row.
        /// </summary>
        [Descriptor]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(GetV2, SetV2);
                return mV2;
            }
        }

        /// <summary>
        /// Backed by GetM33 and SetM33. Values pass through as Quantity, with no unit conversion
        /// here.
        /// </summary>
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
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsV2M3AxRecord : ILoadsV2M3AxRecord
    {
        /// <summary>
        /// M33 is zeroed with DataType.Moment, unlike the two forces, which use DataType.Force.
        /// Description is left null.
        /// </summary>
        public LoadsV2M3AxRecord()
        {
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity M33 { get; set; }
    }
}
