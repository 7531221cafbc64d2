/*
 * Holds a table of connection load cases, one row per case. Each row has a text label and fourteen
 * force or moment values for a right beam, a left beam, a column and four braces; the unprefixed
 * Axial, V2 and M33 are the right-beam values. Rows are LoadsCBBRecord objects held by the
 * SpreadSheetData base and reached through its indexer. Each public column property wraps a pair
 * of private row getters and setters, so reading or writing a cell goes straight to the matching
 * field of that row. The same label and fourteen fields are listed again in CreateDescriptor for
 * the repository schema, in CopyDataTo, and in the IDataTable indexer that reports read by
 * position, so a new field must be added to all of them and to the record.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using IDataColumn = ConnectionDesignFramework.Reports.IDataColumn;

namespace CSAConnectionDesign.Connections
{
    public class LoadsCBB : SpreadSheetData<ILoadsCBBRecord>, ILoadsCBB, IDataTable
    {
        /// <summary>
        /// Cached column wrappers, one per record field. Each stays null until its property is
        /// first read, and the same instance is returned on every later read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mV2;
        private IQuantityColumn mM33;
        private IQuantityColumn mLeftBeamAxial;
        private IQuantityColumn mLeftBeamV2;
        private IQuantityColumn mLeftBeamM3;
        private IQuantityColumn mColAxial;
        private IQuantityColumn mColV2;
        private IQuantityColumn mColM3;
        private IQuantityColumn mColM2;
        private IQuantityColumn mBrace1Axial;
        private IQuantityColumn mBrace2Axial;
        private IQuantityColumn mBrace3Axial;
        private IQuantityColumn mBrace4Axial;

        /// <summary>
        /// Name is only forwarded to the base class.
        /// </summary>
        public LoadsCBB(string Name)
          : base(Name)
        {
        }

        /// <summary>
        /// Supplies the row object for this table. Its quantities start at zero in force or moment
        /// units and its Description starts null, as set by the LoadsCBBRecord constructor.
        /// </summary>
        protected override ILoadsCBBRecord CreateRecord() => new LoadsCBBRecord();

        /// <summary>
        /// The first read creates a CStringColumn around GetDescription and SetDescription and
        /// stores it in mDescription. The column holds delegates, not values, so it reflects the
        /// current rows and edits made through it land in the records themselves.
        /// </summary>
        [DescriptorAttribute]
        public IStringColumn Description
        {
            get
            {
                if (this.mDescription == null)
                    this.mDescription = new CStringColumn(new DGetCellValue<string>(this.GetDescription), new DSetCellValue<string>(this.SetDescription));
                return this.mDescription;
            }
        }

        /// <summary>
        /// Row is passed straight to the base indexer, so any range check on it is whatever that
        /// indexer does.
        /// </summary>
        private string GetDescription(int Row) => this[Row].Description;

        private void SetDescription(int Row, string Value) => this[Row].Description = Value;

        /// <summary>
        /// These columns carry no member prefix, but the report indexer labels them Right beam,
        /// making them the counterpart of the LeftBeam columns.
        /// </summary>
        [DescriptorAttribute]
        public IQuantityColumn Axial
        {
            get
            {
                if (this.mAxial == null)
                    this.mAxial = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetAxial), new DSetCellValue<Quantity>(this.SetAxial));
                return this.mAxial;
            }
        }

        private Quantity GetAxial(int Row) => this[Row].Axial;

        private void SetAxial(int Row, Quantity Value) => this[Row].Axial = Value;

        [DescriptorAttribute]
        public IQuantityColumn V2
        {
            get
            {
                if (this.mV2 == null)
                    this.mV2 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetV2), new DSetCellValue<Quantity>(this.SetV2));
                return this.mV2;
            }
        }

        private Quantity GetV2(int Row) => this[Row].V2;

        private void SetV2(int Row, Quantity Value) => this[Row].V2 = Value;

        /// <summary>
        /// Named M33 here and in the repository schema, but captioned M3 in the report, beside
        /// LeftBeamM3 and ColM3.
        /// </summary>
        [DescriptorAttribute]
        public IQuantityColumn M33
        {
            get
            {
                if (this.mM33 == null)
                    this.mM33 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetM33), new DSetCellValue<Quantity>(this.SetM33));
                return this.mM33;
            }
        }

        private Quantity GetM33(int Row) => this[Row].M33;

        private void SetM33(int Row, Quantity Value) => this[Row].M33 = Value;

        /// <summary>
        /// Left-beam values, reported under the Left beam heading as Axial, V2 and M3 in report
        /// columns 4 to 6.
        /// </summary>
        [DescriptorAttribute]
        public IQuantityColumn LeftBeamAxial
        {
            get
            {
                if (this.mLeftBeamAxial == null)
                    this.mLeftBeamAxial = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetLeftBeamAxial), new DSetCellValue<Quantity>(this.SetLeftBeamAxial));
                return this.mLeftBeamAxial;
            }
        }

        private Quantity GetLeftBeamAxial(int Row) => this[Row].LeftBeamAxial;

        private void SetLeftBeamAxial(int Row, Quantity Value) => this[Row].LeftBeamAxial = Value;

        [DescriptorAttribute]
        public IQuantityColumn LeftBeamV2
        {
            get
            {
                if (this.mLeftBeamV2 == null)
                    this.mLeftBeamV2 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetLeftBeamV2), new DSetCellValue<Quantity>(this.SetLeftBeamV2));
                return this.mLeftBeamV2;
            }
        }

        private Quantity GetLeftBeamV2(int Row) => this[Row].LeftBeamV2;

        private void SetLeftBeamV2(int Row, Quantity Value) => this[Row].LeftBeamV2 = Value;

        [DescriptorAttribute]
        public IQuantityColumn LeftBeamM3
        {
            get
            {
                if (this.mLeftBeamM3 == null)
                    this.mLeftBeamM3 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetLeftBeamM3), new DSetCellValue<Quantity>(this.SetLeftBeamM3));
                return this.mLeftBeamM3;
            }
        }

        private Quantity GetLeftBeamM3(int Row) => this[Row].LeftBeamM3;

        private void SetLeftBeamM3(int Row, Quantity Value) => this[Row].LeftBeamM3 = Value;

        /// <summary>
        /// Column values fill report columns 7 to 10. The column is the only member with a second
        /// moment, ColM2, which is captioned M2.
        /// </summary>
        [DescriptorAttribute]
        public IQuantityColumn ColAxial
        {
            get
            {
                if (this.mColAxial == null)
                    this.mColAxial = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetColAxial), new DSetCellValue<Quantity>(this.SetColAxial));
                return this.mColAxial;
            }
        }

        private Quantity GetColAxial(int Row) => this[Row].ColAxial;

        private void SetColAxial(int Row, Quantity Value) => this[Row].ColAxial = Value;

        [DescriptorAttribute]
        public IQuantityColumn ColV2
        {
            get
            {
                if (this.mColV2 == null)
                    this.mColV2 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetColV2), new DSetCellValue<Quantity>(this.SetColV2));
                return this.mColV2;
            }
        }

        private Quantity GetColV2(int Row) => this[Row].ColV2;

        private void SetColV2(int Row, Quantity Value) => this[Row].ColV2 = Value;

        [DescriptorAttribute]
        public IQuantityColumn ColM3
        {
            get
            {
                if (this.mColM3 == null)
                    this.mColM3 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetColM3), new DSetCellValue<Quantity>(this.SetColM3));
                return this.mColM3;
            }
        }

        private Quantity GetColM3(int Row) => this[Row].ColM3;

        private void SetColM3(int Row, Quantity Value) => this[Row].ColM3 = Value;

        [DescriptorAttribute]
        public IQuantityColumn ColM2
        {
            get
            {
                if (this.mColM2 == null)
                    this.mColM2 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetColM2), new DSetCellValue<Quantity>(this.SetColM2));
                return this.mColM2;
            }
        }

        private Quantity GetColM2(int Row) => this[Row].ColM2;

        private void SetColM2(int Row, Quantity Value) => this[Row].ColM2 = Value;

        /// <summary>
        /// The four brace columns carry axial force only. They are reported as Axial under Brace 1
        /// to Brace 4 in columns 11 to 14.
        /// </summary>
        [DescriptorAttribute]
        public IQuantityColumn Brace1Axial
        {
            get
            {
                if (this.mBrace1Axial == null)
                    this.mBrace1Axial = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetBrace1Axial), new DSetCellValue<Quantity>(this.SetBrace1Axial));
                return this.mBrace1Axial;
            }
        }

        private Quantity GetBrace1Axial(int Row) => this[Row].Brace1Axial;

        private void SetBrace1Axial(int Row, Quantity Value) => this[Row].Brace1Axial = Value;

        [DescriptorAttribute]
        public IQuantityColumn Brace2Axial
        {
            get
            {
                if (this.mBrace2Axial == null)
                    this.mBrace2Axial = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetBrace2Axial), new DSetCellValue<Quantity>(this.SetBrace2Axial));
                return this.mBrace2Axial;
            }
        }

        private Quantity GetBrace2Axial(int Row) => this[Row].Brace2Axial;

        private void SetBrace2Axial(int Row, Quantity Value) => this[Row].Brace2Axial = Value;

        [DescriptorAttribute]
        public IQuantityColumn Brace3Axial
        {
            get
            {
                if (this.mBrace3Axial == null)
                    this.mBrace3Axial = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetBrace3Axial), new DSetCellValue<Quantity>(this.SetBrace3Axial));
                return this.mBrace3Axial;
            }
        }

        private Quantity GetBrace3Axial(int Row) => this[Row].Brace3Axial;

        private void SetBrace3Axial(int Row, Quantity Value) => this[Row].Brace3Axial = Value;

        [DescriptorAttribute]
        public IQuantityColumn Brace4Axial
        {
            get
            {
                if (this.mBrace4Axial == null)
                    this.mBrace4Axial = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetBrace4Axial), new DSetCellValue<Quantity>(this.SetBrace4Axial));
                return this.mBrace4Axial;
            }
        }

        private Quantity GetBrace4Axial(int Row) => this[Row].Brace4Axial;

        private void SetBrace4Axial(int Row, Quantity Value) => this[Row].Brace4Axial = Value;

        /// <summary>
        /// Writes all rows to the repository table Name in Data through a new
        /// SpreadSheetTableDataTransporter bound to this table. This method takes Name then Data,
        /// while ReadFromRepository takes Data then Name.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).WriteToTable(Name, Data);
        }

        /// <summary>
        /// Fills this table from the repository table Name through a transporter built on this
        /// instance. The transporter receives Name before Data, even though this method takes them
        /// the other way round.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsCBBRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Declares the repository schema: one string column and fourteen quantity columns whose
        /// names equal the property names, in the same order as the report indexer. Any field added
        /// to the record needs an entry here too.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("ColM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColM2", DataValueType.Quantity);
            Descriptor.AddColumn("Brace1Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace2Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace3Axial", DataValueType.Quantity);
            Descriptor.AddColumn("Brace4Axial", DataValueType.Quantity);
        }

        /// <summary>
        /// Replaces the target's rows with copies of this table's rows, field by field, so an empty
        /// source empties the target.
        /// </summary>
        public void CopyDataTo(LoadsCBB target)
        {
            // Clearing first leaves the target with exactly one row per row of this table,
            // whatever it held before.
            target.Clear();
            foreach (ILoadsCBBRecord loadsCbbRecord in this)
            {
                // Append adds one row to the target and returns its index, which is then used to
                // fill every field of that new row.
                int index = target.Append();
                target[index].Description = loadsCbbRecord.Description;
                target[index].Axial = loadsCbbRecord.Axial;
                target[index].V2 = loadsCbbRecord.V2;
                target[index].M33 = loadsCbbRecord.M33;
                target[index].LeftBeamAxial = loadsCbbRecord.LeftBeamAxial;
                target[index].LeftBeamV2 = loadsCbbRecord.LeftBeamV2;
                target[index].LeftBeamM3 = loadsCbbRecord.LeftBeamM3;
                target[index].ColAxial = loadsCbbRecord.ColAxial;
                target[index].ColV2 = loadsCbbRecord.ColV2;
                target[index].ColM3 = loadsCbbRecord.ColM3;
                target[index].ColM2 = loadsCbbRecord.ColM2;
                target[index].Brace1Axial = loadsCbbRecord.Brace1Axial;
                target[index].Brace2Axial = loadsCbbRecord.Brace2Axial;
                target[index].Brace3Axial = loadsCbbRecord.Brace3Axial;
                target[index].Brace4Axial = loadsCbbRecord.Brace4Axial;
            }
        }

        /// <summary>
        /// Equals the number of indexed cases below, 0 to 14; any index of 15 or more returns null.
        /// </summary>
        int IDataTable.ColumnCount => 15;

        /// <summary>
        /// Gives one report row per table row, taken from the base Count.
        /// </summary>
        int IDataTable.RowCount => this.Count;

        /// <summary>
        /// Maps a report column position to a DataColumm carrying a caption, a group heading, a
        /// value type and the cached column wrapper. A new DataColumm is made on each read, but it
        /// wraps the same lazily built column, so cell access stays live.
        /// </summary>
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, this.Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Right beam", EColumnDataType.Quantity, this.Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Right beam", EColumnDataType.Quantity, this.V2);
                    case 3:
                        // The property is M33 but the caption is M3, matching the left-beam and
                        // column moment captions.
                        return new DataColumm<IQuantityColumn>("M3", "Right beam", EColumnDataType.Quantity, this.M33);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Axial", "Left beam", EColumnDataType.Quantity, this.LeftBeamAxial);
                    case 5:
                        return new DataColumm<IQuantityColumn>("V2", "Left beam", EColumnDataType.Quantity, this.LeftBeamV2);
                    case 6:
                        return new DataColumm<IQuantityColumn>("M3", "Left beam", EColumnDataType.Quantity, this.LeftBeamM3);
                    case 7:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, this.ColAxial);
                    case 8:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, this.ColV2);
                    case 9:
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, this.ColM3);
                    case 10:
                        return new DataColumm<IQuantityColumn>("M2", "Column", EColumnDataType.Quantity, this.ColM2);
                    case 11:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 1", EColumnDataType.Quantity, this.Brace1Axial);
                    case 12:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 2", EColumnDataType.Quantity, this.Brace2Axial);
                    case 13:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 3", EColumnDataType.Quantity, this.Brace3Axial);
                    case 14:
                        return new DataColumm<IQuantityColumn>("Axial", "Brace 4", EColumnDataType.Quantity, this.Brace4Axial);
                    // Any index outside 0 to 14, negative ones included, gives null rather than an
                    // exception.
                    default:
                        return null;
                }
            }
        }
    }
}
