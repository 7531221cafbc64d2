/*
 * Holds a named spreadsheet table of load cases, each a description and one force value V2, kept
 * as LoadsV2Record objects. Column objects reach the records through private row accessors. The
 * table is written to or read from a repository through a transporter, and CopyDataTo rebuilds
 * another table from this one row by row.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Contract for one row. The attribute marks V2 as a Force quantity.
    /// </summary>
    public interface ILoadsV2Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
    }

    /// <summary>
    /// Load table with the beam shear per load case.
    /// </summary>
    public class LoadsV2 : SpreadSheetData<ILoadsV2Record>
    {
        /// <summary>
        /// Column wrappers. Each is built on first access by its property and then reused.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mV2;

        public LoadsV2(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Gives every new row the constructor defaults of LoadsV2Record.
        /// </summary>
        protected override ILoadsV2Record CreateRecord()
        {
            return new LoadsV2Record();
        }

        /// <summary>
        /// Row-indexed accessors handed to the columns as delegates. They read and write the record
        /// at that row directly.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }

        /// <summary>
        /// Takes the name before the data, the reverse of ReadFromRepository's order.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Adds one column per record property, each named exactly like that property.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsV2 target)
        {
            target.Clear();
            foreach (ILoadsV2Record record in this)
            {
                // Values go into the index that Append returns. For example, a 3-row source copied
                // into a 5-row target leaves the target with 3 rows.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].V2 = record.V2;
            }
        }

        /// <summary>
        /// The first read builds the column from the two accessors, and later reads return that
        /// same instance.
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
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(GetV2, SetV2);
                return mV2;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsV2Record : ILoadsV2Record
    {
        /// <summary>
        /// Description is not set here, so a new row's description stays null until it is assigned.
        /// </summary>
        public LoadsV2Record()
        {
            V2 = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity V2 { get; set; }
    }
}
