/*
 * Keeps a table of load cases, each row holding a description, an axial force, a V22 force and an
 * M33 moment. Rows are LoadsCM3CV2CAxRecord objects held by the SpreadSheetData base. Each column
 * property lazily wraps private row accessors, so its cells are the record's own properties. The
 * repository methods hand the table to a SpreadSheetTableDataTransporter, and CopyDataTo rebuilds
 * another table of the same type.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Row contract; Axial and V22 are tagged Force and M33 Moment, and this table has no LoadType
    /// column.
    /// </summary>
    public interface ILoadsCM3CV2CAxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V22 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
    }

    /// <summary>
    /// Column cap load table: column axial force, shear and moment per load case.
    /// </summary>
    public class LoadsCM3CV2CAx : SpreadSheetData<ILoadsCM3CV2CAxRecord>
    {
        /// <summary>
        /// Column wrappers, each created on first read of its property and reused afterwards.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV22;
        private IQuantityColumn mM33;

        public LoadsCM3CV2CAx(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete record when the base class needs one; such a row has zero Axial,
        /// V22 and M33 and a null Description.
        /// </summary>
        protected override ILoadsCM3CV2CAxRecord CreateRecord()
        {
            return new LoadsCM3CV2CAxRecord();
        }

        /// <summary>
        /// Delegates used by the column wrappers; each fetches the record at Row and reads or
        /// writes one property.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetV22(int Row) { return this[Row].V22; }
        private void SetV22(int Row, Quantity Value) { this[Row].V22 = Value; }
        private Quantity GetM33(int Row) { return this[Row].M33; }
        private void SetM33(int Row, Quantity Value) { this[Row].M33 = Value; }

        /// <summary>
        /// Each call builds a new transporter over this table and writes it under Name into Data;
        /// ReadFromRepository takes the same two arguments in reverse order.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCM3CV2CAxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Names equal the record property names, one String column followed by three Quantity
        /// columns; a property added to the record needs a line here and in CopyDataTo.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V22", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsCM3CV2CAx target)
        {
            target.Clear();
            foreach (ILoadsCM3CV2CAxRecord record in this)
            {
                // Append returns the index of the new row, which then receives the four
                // properties; a two-row source thus leaves the target with two rows in the same
                // order.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].V22 = record.V22;
                target[row].M33 = record.M33;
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

        /// <summary>
        /// Lazily built and cached like the other columns; this wrapper reads and writes V22 of
        /// each row's record.
        /// </summary>
        [Descriptor]
        public IQuantityColumn V22
        {
            get
            {
                if (mV22 == null)
                    mV22 = new CQuantityColumn(GetV22, SetV22);
                return mV22;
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
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsCM3CV2CAxRecord : ILoadsCM3CV2CAxRecord
    {
        /// <summary>
        /// Description is not set, so it starts null; both forces and the moment start at zero in
        /// the data type their interface attribute names.
        /// </summary>
        public LoadsCM3CV2CAxRecord()
        {
            Axial = 0.0.FromDataType(DataType.Force);
            V22 = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V22 { get; set; }
        public Quantity M33 { get; set; }
    }
}
