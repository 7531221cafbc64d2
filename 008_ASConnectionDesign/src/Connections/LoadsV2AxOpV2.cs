/*
 * Keeps a named spreadsheet table of load cases, each holding a description, three forces (Axial,
 * V2 and LeftBeamV2) and an integer LoadType, stored as LoadsV2AxOpV2Record objects. The columns
 * do not hold values of their own: each one calls a private accessor that reads or writes the
 * record at the requested row. The whole table moves to and from a repository through a
 * transporter. CopyDataTo clears another table and refills it with these five field values in the
 * same row order.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Contract for one row. Axial, V2 and LeftBeamV2 are marked as Force quantities, and LoadType
    /// is an integer.
    /// </summary>
    public interface ILoadsV2AxOpV2Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftBeamV2 { get; set; }
        int LoadType { get; set; }
    }

    /// <summary>
    /// Load table with the beam axial force and shear, the opposite (left) beam shear and the load type per load case.
    /// </summary>
    public class LoadsV2AxOpV2 : SpreadSheetData<ILoadsV2AxOpV2Record>
    {
        /// <summary>
        /// Column wrappers, one per record property. Each stays null until its property getter
        /// first runs, and is reused after that.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mLeftBeamV2;
        private IIntColumn mLoadType;

        public LoadsV2AxOpV2(string Name) : base(Name)
        {
        }

        /// <summary>
        /// The base table calls this for each new row, so rows begin with all three forces at zero.
        /// </summary>
        protected override ILoadsV2AxOpV2Record CreateRecord()
        {
            return new LoadsV2AxOpV2Record();
        }

        /// <summary>
        /// Row-indexed get/set pairs, one pair per field. Each call goes straight to this[Row], so
        /// a column always shows the record's current value.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }
        private Quantity GetLeftBeamV2(int Row) { return this[Row].LeftBeamV2; }
        private void SetLeftBeamV2(int Row, Quantity Value) { this[Row].LeftBeamV2 = Value; }
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        /// <summary>
        /// Takes the name before the data, while ReadFromRepository takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            // The transporter is built around this table, so rows read from the repository land in
            // this instance.
            new SpreadSheetTableDataTransporter<ILoadsV2AxOpV2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Registers five columns named after the record properties: three forces as Quantity,
        /// Description as String and LoadType as Int.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsV2AxOpV2 target)
        {
            target.Clear();
            foreach (ILoadsV2AxOpV2Record record in this)
            {
                // Each pass appends one target row and copies all five fields into it. With an
                // empty source, the target ends up empty after Clear.
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].V2 = record.V2;
                target[row].LeftBeamV2 = record.LeftBeamV2;
                target[row].LoadType = record.LoadType;
            }
        }

        /// <summary>
        /// Built from GetDescription and SetDescription on first read and cached in mDescription.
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
        /// The cached column over the Axial field, created lazily like the rest.
        /// </summary>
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
        /// Same lazy pattern. It reaches LeftBeamV2 through GetLeftBeamV2 and SetLeftBeamV2.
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

        /// <summary>
        /// The integer column. It is the only one built as a CIntColumn.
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
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class LoadsV2AxOpV2Record : ILoadsV2AxOpV2Record
    {
        /// <summary>
        /// LoadType is not assigned and so defaults to 0. Description defaults to null.
        /// </summary>
        public LoadsV2AxOpV2Record()
        {
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            LeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public Quantity LeftBeamV2 { get; set; }
        public int LoadType { get; set; }
    }
}
