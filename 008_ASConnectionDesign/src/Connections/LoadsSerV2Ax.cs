/*
 * Maintains a table of load cases, each record holding a description, an axial force, a shear V2
 * and an integer LoadType. CreateRecord supplies the row objects, and each Descriptor-marked
 * property exposes one value as a column built from a private accessor pair that indexes the row
 * anew on each call. SaveToRepository and ReadFromRepository delegate to a
 * SpreadSheetTableDataTransporter for this table, CreateDescriptor declares the matching stored
 * columns, and CopyDataTo overwrites a second table with this one's rows.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Axial and V2 are tagged as forces for unit handling, while LoadType has no tag and holds a
    /// bare integer.
    /// </summary>
    public interface ILoadsSerV2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        int LoadType { get; set; }
    }

    /// <summary>
    /// Beam splice load table: axial force, shear and load type per load case.
    /// </summary>
    public class LoadsSerV2Ax : SpreadSheetData<ILoadsSerV2AxRecord>
    {
        /// <summary>
        /// These stay null until their properties are first read; from then on each holds the one
        /// column object that its property returns.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IIntColumn mLoadType;

        public LoadsSerV2Ax(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Gives each new row zero Axial and V2, LoadType 0 and a null Description.
        /// </summary>
        protected override ILoadsSerV2AxRecord CreateRecord()
        {
            return new LoadsSerV2AxRecord();
        }

        /// <summary>
        /// The accessors capture no row state: Row is resolved against the table on each call, so a
        /// column always sees the current record at that index.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetAxial(int Row) { return this[Row].Axial; }
        private void SetAxial(int Row, Quantity Value) { this[Row].Axial = Value; }
        private Quantity GetV2(int Row) { return this[Row].V2; }
        private void SetV2(int Row, Quantity Value) { this[Row].V2 = Value; }
        private int GetLoadType(int Row) { return this[Row].LoadType; }
        private void SetLoadType(int Row, int Value) { this[Row].LoadType = Value; }

        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsSerV2AxRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// The parameter order here is Data, Name, against Name, Data in SaveToRepository; the
        /// transporter receives Name first in both.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsSerV2AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Declares the stored layout without needing an instance. Names and types mirror the
        /// record, with LoadType stored as Int.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsSerV2Ax target)
        {
            // Clear runs before the loop, so the target ends with exactly as many rows as this
            // table.
            target.Clear();
            foreach (ILoadsSerV2AxRecord record in this)
            {
                int row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].V2 = record.V2;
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
        /// Lazily wraps the int accessors in a CIntColumn, which is then cached in mLoadType.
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
    public class LoadsSerV2AxRecord : ILoadsSerV2AxRecord
    {
        public LoadsSerV2AxRecord()
        {
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
        }

        public string Description { get; set; }
        public Quantity Axial { get; set; }
        public Quantity V2 { get; set; }
        public int LoadType { get; set; }
    }
}
