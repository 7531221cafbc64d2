/*
 * Holds a table of load cases, each made of a description and three force values, and reaches its
 * rows in three ways. Rows come back as records through the indexer. Each column is also exposed
 * as an object, built on first use, that reads and writes one row through a private getter and
 * setter pair. The whole table goes to and from a repository through a
 * SpreadSheetTableDataTransporter, under a table name given by the caller. CreateDescriptor
 * declares that repository layout, and CopyDataTo duplicates the rows into another table of the
 * same type.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Defines the shape of a record that the table and the concrete record share. The three
    /// Quantity members are marked with DataType.Force, the same data type the record constructor
    /// uses for its zero values.
    /// </summary>
    public interface ILoadsAxV2V3Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColV2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColV3 { get; set; }
    }

    /// <summary>
    /// Pinned column base load table: column axial force and both shears per load case.
    /// </summary>
    public class LoadsAxV2V3 : SpreadSheetData<ILoadsAxV2V3Record>
    {
        /// <summary>
        /// These column wrappers stay null until their property is first read and are then kept for
        /// reuse.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColV2;
        private IQuantityColumn mColV3;

        /// <summary>
        /// The name is only passed on to the base class.
        /// </summary>
        public LoadsAxV2V3(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies LoadsAxV2V3Record as the concrete row type, whose constructor starts the three
        /// forces at zero.
        /// </summary>
        protected override ILoadsAxV2V3Record CreateRecord()
        {
            return new LoadsAxV2V3Record();
        }

        /// <summary>
        /// These are the accessors the column objects call. Each one indexes the table, so Row has
        /// to refer to an existing row.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetColAxial(int Row) { return this[Row].ColAxial; }
        private void SetColAxial(int Row, Quantity Value) { this[Row].ColAxial = Value; }
        private Quantity GetColV2(int Row) { return this[Row].ColV2; }
        private void SetColV2(int Row, Quantity Value) { this[Row].ColV2 = Value; }
        private Quantity GetColV3(int Row) { return this[Row].ColV3; }
        private void SetColV3(int Row, Quantity Value) { this[Row].ColV3 = Value; }

        /// <summary>
        /// The argument order is name first and data second, which is the reverse of
        /// ReadFromRepository.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3Record>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Each call builds a new transporter around this table, so no transporter state is kept
        /// between saves and reads.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsAxV2V3Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// This method is static, so a layout can be described without an instance. The four column
        /// names and types match the record members one for one.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("ColV3", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsAxV2V3 target)
        {
            target.Clear();
            foreach (ILoadsAxV2V3Record record in this)
            {
                // Append gives the new row's index, and that row is then filled field by field.
                // For example, a source with rows 0 and 1 produces two Append calls, so the target
                // ends up with two rows in the same order.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].ColAxial = record.ColAxial;
                target[row].ColV2 = record.ColV2;
                target[row].ColV3 = record.ColV3;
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

        [Descriptor]
        public IQuantityColumn ColV3
        {
            get
            {
                if (mColV3 == null)
                    mColV3 = new CQuantityColumn(GetColV3, SetColV3);
                return mColV3;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsAxV2V3Record : ILoadsAxV2V3Record
    {
        /// <summary>
        /// Description is not set here, so a new record's description stays null until it is
        /// assigned. CopyDataTo copies that null unchanged.
        /// </summary>
        public LoadsAxV2V3Record()
        {
            ColAxial = 0.0.FromDataType(DataType.Force);
            ColV2 = 0.0.FromDataType(DataType.Force);
            ColV3 = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity ColAxial { get; set; }
        public Quantity ColV2 { get; set; }
        public Quantity ColV3 { get; set; }
    }
}
