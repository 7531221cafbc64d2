/*
 * A spreadsheet table of load records, each holding a description, three forces and three moments.
 * Each field is shown as a column object built on first use and bound to a private getter and
 * setter pair. Those pairs index into the row records, so reading or writing a column cell reads
 * or writes that row's record. CreateDescriptor declares the same seven fields for a table
 * descriptor. The repository methods give the whole table to SpreadSheetTableDataTransporter to
 * write or read under a name, and CopyDataTo copies every row into another table.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using General.Core;
using General.DataRepository;

namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Each record property carries a QuantitySpecifications attribute giving its data type: Force
    /// for Fx, Fy and Fz, Moment for Mx, My and Mz.
    /// </summary>
    public interface IWeldGroupLoadRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Fx { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Fy { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Fz { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Mx { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity My { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity Mz { get; set; }
    }

    /// <summary>
    /// Weld group load table: the three forces and three moments at the group's origin per load case.
    /// </summary>
    public class WeldGroupLoad : SpreadSheetData<IWeldGroupLoadRecord>
    {
        /// <summary>
        /// Column wrapper cache. Each field stays null until its property is first read, and is
        /// reused after that.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mFx;
        private IQuantityColumn mFy;
        private IQuantityColumn mFz;
        private IQuantityColumn mMx;
        private IQuantityColumn mMy;
        private IQuantityColumn mMz;

        public WeldGroupLoad(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete record behind each row of this table, so new rows start with the
        /// zero values set in WeldGroupLoadRecord's constructor.
        /// </summary>
        protected override IWeldGroupLoadRecord CreateRecord()
        {
            return new WeldGroupLoadRecord();
        }

        /// <summary>
        /// Each pair reads or writes one field of the record at the given row. The column objects
        /// hold these as delegates, which is how a column reaches the rows.
        /// </summary>
        private string GetDescription(int Row) { return this[Row].Description; }
        private void SetDescription(int Row, string Value) { this[Row].Description = Value; }
        private Quantity GetFx(int Row) { return this[Row].Fx; }
        private void SetFx(int Row, Quantity Value) { this[Row].Fx = Value; }
        private Quantity GetFy(int Row) { return this[Row].Fy; }
        private void SetFy(int Row, Quantity Value) { this[Row].Fy = Value; }
        private Quantity GetFz(int Row) { return this[Row].Fz; }
        private void SetFz(int Row, Quantity Value) { this[Row].Fz = Value; }
        private Quantity GetMx(int Row) { return this[Row].Mx; }
        private void SetMx(int Row, Quantity Value) { this[Row].Mx = Value; }
        private Quantity GetMy(int Row) { return this[Row].My; }
        private void SetMy(int Row, Quantity Value) { this[Row].My = Value; }
        private Quantity GetMz(int Row) { return this[Row].Mz; }
        private void SetMz(int Row, Quantity Value) { this[Row].Mz = Value; }

        /// <summary>
        /// The argument order differs between the two methods: Save takes name then data, Read
        /// takes data then name, and both pass name first to the transporter.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<IWeldGroupLoadRecord>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<IWeldGroupLoadRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Declares the same seven fields, in the record's order: Description as a string column,
        /// the forces and moments as quantity columns.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Fx", DataValueType.Quantity);
            Descriptor.AddColumn("Fy", DataValueType.Quantity);
            Descriptor.AddColumn("Fz", DataValueType.Quantity);
            Descriptor.AddColumn("Mx", DataValueType.Quantity);
            Descriptor.AddColumn("My", DataValueType.Quantity);
            Descriptor.AddColumn("Mz", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(WeldGroupLoad target)
        {
            // Clearing first discards the target's existing rows, so after the loop the target has
            // exactly this table's row count.
            target.Clear();
            foreach (IWeldGroupLoadRecord record in this)
            {
                int row = target.Append();
                // Every field is transferred one by one, so a field added to the record also has
                // to be added here before it is copied.
                target[row].Description = record.Description;
                target[row].Fx = record.Fx;
                target[row].Fy = record.Fy;
                target[row].Fz = record.Fz;
                target[row].Mx = record.Mx;
                target[row].My = record.My;
                target[row].Mz = record.Mz;
            }
        }

        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                // The column is built once and reads through the delegates on every access, so it
                // always shows the current rows rather than a snapshot.
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }

        [Descriptor]
        public IQuantityColumn Fx
        {
            get
            {
                // Same lazy pattern as Description, using a quantity column over GetFx and SetFx.
                if (mFx == null)
                    mFx = new CQuantityColumn(GetFx, SetFx);
                return mFx;
            }
        }

        [Descriptor]
        public IQuantityColumn Fy
        {
            get
            {
                if (mFy == null)
                    mFy = new CQuantityColumn(GetFy, SetFy);
                return mFy;
            }
        }

        [Descriptor]
        public IQuantityColumn Fz
        {
            get
            {
                if (mFz == null)
                    mFz = new CQuantityColumn(GetFz, SetFz);
                return mFz;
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

        [Descriptor]
        public IQuantityColumn My
        {
            get
            {
                if (mMy == null)
                    mMy = new CQuantityColumn(GetMy, SetMy);
                return mMy;
            }
        }

        [Descriptor]
        public IQuantityColumn Mz
        {
            get
            {
                // The last of the six quantity columns. All six follow the same create-once rule.
                if (mMz == null)
                    mMz = new CQuantityColumn(GetMz, SetMz);
                return mMz;
            }
        }
    }

    /// <summary>
    /// One load case; forces start at zero so a new row is valid before it is edited.
    /// </summary>
    [Serializable]
    public class WeldGroupLoadRecord : IWeldGroupLoadRecord
    {
        public WeldGroupLoadRecord()
        {
            // Forces and moments start at zero in their data types, so a newly appended row
            // carries no load. Description keeps its default of null until it is set.
            Fx = 0.0.FromDataType(DataType.Force);
            Fy = 0.0.FromDataType(DataType.Force);
            Fz = 0.0.FromDataType(DataType.Force);
            Mx = 0.0.FromDataType(DataType.Moment);
            My = 0.0.FromDataType(DataType.Moment);
            Mz = 0.0.FromDataType(DataType.Moment);
        }

        public string Description { get; set; }
        public Quantity Fx { get; set; }
        public Quantity Fy { get; set; }
        public Quantity Fz { get; set; }
        public Quantity Mx { get; set; }
        public Quantity My { get; set; }
        public Quantity Mz { get; set; }
    }
}
