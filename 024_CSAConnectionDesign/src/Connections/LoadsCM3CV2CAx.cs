/*
 * Holds a column-only load table, one row per load case with a label, an axial force, a moment and
 * a shear, stored as LoadsCM3CV2CAxRecord rows in the SpreadSheetData base. It follows the same
 * pattern as LoadsCBB: cached column wrappers that read and write row fields through delegates, a
 * repository schema in CreateDescriptor, a row-by-row CopyDataTo, and an IDataTable view for
 * reports. The field set appears in the record, the column properties, the schema, the copy and
 * the report indexer, and all five must change together.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using IDataColumn = ConnectionDesignFramework.Reports.IDataColumn;

namespace CSAConnectionDesign.Connections
{
    public class LoadsCM3CV2CAx : SpreadSheetData<ILoadsCM3CV2CAxRecord>, ILoadsCM3CV2CAx, IDataTable
    {
        /// <summary>
        /// Each wrapper stays null until its property is first read, after which the same instance
        /// is returned.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mAxial;
        private IQuantityColumn mM33;
        private IQuantityColumn mV22;

        public LoadsCM3CV2CAx(string Name)
          : base(Name)
        {
        }

        protected override ILoadsCM3CV2CAxRecord CreateRecord() => new LoadsCM3CV2CAxRecord();

        /// <summary>
        /// The wrapper calls GetDescription and SetDescription for each cell, so it shows and edits
        /// the current rows rather than a snapshot.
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

        private string GetDescription(int Row) => this[Row].Description;

        private void SetDescription(int Row, string Value) => this[Row].Description = Value;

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
        /// Named V22 in code and in the schema, but captioned V2 in the report.
        /// </summary>
        [DescriptorAttribute]
        public IQuantityColumn V22
        {
            get
            {
                if (this.mV22 == null)
                    this.mV22 = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetV22), new DSetCellValue<Quantity>(this.SetV22));
                return this.mV22;
            }
        }

        private Quantity GetV22(int Row) => this[Row].V22;

        private void SetV22(int Row, Quantity Value) => this[Row].V22 = Value;

        /// <summary>
        /// This method takes Name then Data, while ReadFromRepository takes Data then Name. Both
        /// pass the table name first to the transporter.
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
        /// Schema columns use the property names in the order Description, Axial, M33, V22, which
        /// is also the report column order.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("V22", DataValueType.Quantity);
        }

        /// <summary>
        /// Overwrites the target with field copies of each row, so an empty source empties it.
        /// </summary>
        public void CopyDataTo(LoadsCM3CV2CAx target)
        {
            // Clearing before appending leaves the target with one row per source row.
            target.Clear();
            foreach (ILoadsCM3CV2CAxRecord loadsCm3CV2CaxRecord in this)
            {
                int index = target.Append();
                target[index].Description = loadsCm3CV2CaxRecord.Description;
                target[index].Axial = loadsCm3CV2CaxRecord.Axial;
                target[index].M33 = loadsCm3CV2CaxRecord.M33;
                target[index].V22 = loadsCm3CV2CaxRecord.V22;
            }
        }

        /// <summary>
        /// Equals the four indexed cases below; any other index returns null.
        /// </summary>
        int IDataTable.ColumnCount => 4;

        int IDataTable.RowCount => this.Count;

        /// <summary>
        /// Builds a new DataColumm on each read around the cached column. All three quantities are
        /// grouped under the Column heading, with M33 captioned M3 and V22 captioned V2.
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
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, this.Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("M3", "Column", EColumnDataType.Quantity, this.M33);
                    case 3:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, this.V22);
                    default:
                        return null;
                }
            }
        }
    }
}
