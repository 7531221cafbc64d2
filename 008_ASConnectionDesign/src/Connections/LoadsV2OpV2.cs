/*
 * Keeps a named spreadsheet table of load cases, each holding a description and two forces, V2 and
 * LeftBeamV2, stored as LoadsV2OpV2Record objects. Each column property wraps private row
 * accessors, so reads and writes through a column hit the underlying record. A transporter carries
 * the table to and from a repository. CopyDataTo replaces another table's contents with copies of
 * these three fields.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Contract for one row. Both V2 and LeftBeamV2 are marked as Force quantities.
    /// </summary>
    public interface ILoadsV2OpV2Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftBeamV2 { get; set; }
    }

    /// <summary>
    /// Load table with the beam shear and the opposite (left) beam shear per load case.
    /// </summary>
    public class LoadsV2OpV2 : SpreadSheetData<ILoadsV2OpV2Record>
    {
        /// <summary>
        /// Cached column wrappers. Each stays null until its property is first read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mV2;
        private IQuantityColumn mLeftBeamV2;

        public LoadsV2OpV2(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the row object the base table uses for each new row, so both forces start at
        /// zero.
        /// </summary>
        protected override ILoadsV2OpV2Record CreateRecord()
        {
            return new LoadsV2OpV2Record();
        }

        /// <summary>
        /// Get/set pairs keyed by row index. They are the delegates the column objects call.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }
        private Quantity GetLeftBeamV2(int Row) { return this[Row].LeftBeamV2; }
        private void SetLeftBeamV2(int Row, Quantity Value) { this[Row].LeftBeamV2 = Value; }

        /// <summary>
        /// The name comes first here, but ReadFromRepository takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2OpV2Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2OpV2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Three columns named after the record properties: Description as String, and the two
        /// forces as Quantity.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsV2OpV2 target)
        {
            target.Clear();
            foreach (ILoadsV2OpV2Record record in this)
            {
                // Appends one target row per source row and copies all three fields into it.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].V2 = record.V2;
                target[row].LeftBeamV2 = record.LeftBeamV2;
            }
        }

        /// <summary>
        /// Built from the Description accessors on first read and returned from mDescription after
        /// that.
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

        /// <summary>
        /// Lazily built over the LeftBeamV2 field, like the V2 column above it.
        /// </summary>
        [Descriptor]
        public IQuantityColumn LeftBeamV2
        {
            get
            {
                if (mLeftBeamV2 == null)
                    mLeftBeamV2 = new CQuantityColumn(GetLeftBeamV2, SetLeftBeamV2);
                return mLeftBeamV2;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsV2OpV2Record : ILoadsV2OpV2Record
    {
        /// <summary>
        /// Description is not assigned here, so a new row's description is null.
        /// </summary>
        public LoadsV2OpV2Record()
        {
            V2 = 0.0.FromDataType(DataType.Force);
            LeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity V2 { get; set; }
        public Quantity LeftBeamV2 { get; set; }
    }
}
