/*
 * Holds a table of bolt group load cases, one record per row with a description, two
 * eccentricities, a shear, its angle and an axial load, and exposes it in three ways. Private
 * getter and setter pairs for each field are wrapped in lazily built column objects, so each
 * column reads and writes the live record at a given row index. SaveToRepository and
 * ReadFromRepository hand the whole table to a spreadsheet transporter, and CreateDescriptor lists
 * the stored columns. The IDataTable members present the same columns for reports, and CopyDataTo
 * duplicates rows field by field into another instance.
 */
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using System;
using ConnectionDesignFramework.Registry;
namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Rows are records made by CreateRecord and reached through the base class indexer. The six
    /// column properties and the report indexer all go through that same row storage and keep no
    /// copies of the values.
    /// </summary>
    public class BoltGroupLoad : SpreadSheetData<IBoltGroupLoadRecord>, IBoltGroupLoad , IDataTable
    {
        #region Constructors and destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="BoltGroupLoad" /> class.
        /// </summary>
        /// <param name="Name">The unique name of the element.</param>
        public BoltGroupLoad(string Name) : base(Name) { }

        /// <summary>
        /// Overrides the base class factory so that rows of this table are BoltGroupLoadRecord
        /// instances. A new row therefore starts with zero-valued quantities and a null
        /// description.
        /// </summary>
        protected override IBoltGroupLoadRecord CreateRecord()
        {
            return new BoltGroupLoadRecord();
        }

        /// <summary>
        /// Getter and setter pairs like this one are the delegates handed to the column objects
        /// below. Row is passed straight to the base indexer with no range check here, so it must
        /// be a valid row index.
        /// </summary>
        private String GetDescription(Int32 Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(Int32 Row, String Value)
        {
            this[Row].Description = Value;
        }

        private Bentley.Structural.Units.Quantity GetEccentricityX(Int32 Row)
        {
            return this[Row].EccentricityX;
        }
        private void SetEccentricityX(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].EccentricityX = Value;
        }
        private Bentley.Structural.Units.Quantity GetEccentricityZ(Int32 Row)
        {
            return this[Row].EccentricityZ;            
        }
        private void SetEccentricityZ(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].EccentricityZ = Value;
        }
        private Bentley.Structural.Units.Quantity GetShear(Int32 Row)
        {
            return this[Row].Shear;
        }
        private void SetShear(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Shear = Value;
        }
        /// <summary>
        /// Angle is a Quantity like the lengths and forces, and the record constructor creates it
        /// in degrees, so it goes through the same quantity column type.
        /// </summary>
        private Bentley.Structural.Units.Quantity GetAngle(Int32 Row)
        {
            return this[Row].Angle;
        }
        private void SetAngle(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Angle = Value;
        }
        private Bentley.Structural.Units.Quantity GetAxial(Int32 Row)
        {
            return this[Row].Axial;
        }
        private void SetAxial(Int32 Row, Bentley.Structural.Units.Quantity Value)
        {
            this[Row].Axial = Value;
        }

        /// <summary>
        /// Name comes first here but second in ReadFromRepository, so callers must watch the
        /// argument order. A new transporter is built around this instance on each call.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            // Use a transporter to save the data
            SpreadSheetTableDataTransporter<IBoltGroupLoadRecord> lTransporter = new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this);
            lTransporter.WriteToTable(Name, Data);
        }

        /// <summary>
        /// ReadFromRepository
        /// </summary>
        /// <param name="Data"></param>
        /// <param name="Name"></param>
        public void ReadFromRepository(IData Data, string Name)
        {
            // Use a transporter to read the data
            SpreadSheetTableDataTransporter<IBoltGroupLoadRecord> transporter = new SpreadSheetTableDataTransporter<IBoltGroupLoadRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Create the descriptor
        /// </summary>
        /// <param name="Descriptor"></param>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            // Column names are spelled exactly as the record properties and follow the same order
            // used by CopyDataTo and the report indexer. Description is the only string column;
            // the other five are quantities.
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("EccentricityX", DataValueType.Quantity);
            Descriptor.AddColumn("EccentricityZ", DataValueType.Quantity);
            Descriptor.AddColumn("Shear", DataValueType.Quantity);
            Descriptor.AddColumn("Angle", DataValueType.Quantity);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
        }

        /// <summary>
        /// Copy all the data from this array to the target array.
        /// </summary>
        /// <param name="target">The target into which this data should be copied.</param>
        public void CopyDataTo(BoltGroupLoad target)
        {
            // Clearing first makes the target end with exactly the source rows in source order,
            // rather than having them added after its old ones; an empty source leaves it empty.
            target.Clear();
            // Each source row gets a new target row from Append, and the returned index addresses
            // it. The Quantity values are assigned as they are, with no unit conversion.
            foreach (IBoltGroupLoadRecord lRecord in this)
            {
                int lRow = target.Append();
                target[lRow].Description = lRecord.Description;
                target[lRow].EccentricityX = lRecord.EccentricityX;
                target[lRow].EccentricityZ = lRecord.EccentricityZ;
                target[lRow].Shear = lRecord.Shear;
                target[lRow].Angle = lRecord.Angle;
                target[lRow].Axial = lRecord.Axial;
            }
        }

        #endregion Constructors and destructors

        /// <summary>
        /// Backing field for the Description column. It stays null until the property is first
        /// read, and the same column object is returned after that.
        /// </summary>
        private IStringColumn mDescription;
        [Descriptor()]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                {
                    // The column holds delegates to GetDescription and SetDescription and stores
                    // no text itself. It reads and writes rows through them, including rows added
                    // after the column was created.
                    mDescription = new CStringColumn(new DGetCellValue<string>(GetDescription), new DSetCellValue<string>(SetDescription));
                }
                return mDescription;
            }
        }
        private IQuantityColumn mEccentricityX;
        [Descriptor()]
        public IQuantityColumn EccentricityX
        {
            get
            {
                if (mEccentricityX == null)
                {
                    // Follows the same lazy pattern as Description. EccentricityX, EccentricityZ,
                    // Shear, Angle and Axial each wrap their getter and setter in a
                    // CQuantityColumn built on first access.
                    mEccentricityX = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetEccentricityX), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetEccentricityX));
                }
                return mEccentricityX;
            }
        }
        private IQuantityColumn mEccentricityZ;
        [Descriptor()]
        public IQuantityColumn EccentricityZ
        {
            get
            {
                if (mEccentricityZ == null)
                {
                    mEccentricityZ = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetEccentricityZ), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetEccentricityZ));
                }
                return mEccentricityZ;
            }
        }
        private IQuantityColumn mShear;
        [Descriptor()]
        public IQuantityColumn Shear
        {
            get
            {
                if (mShear == null)
                {
                    mShear = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetShear), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetShear));
                }
                return mShear;
            }
        }
        private IQuantityColumn mAngle;
        [Descriptor()]
        public IQuantityColumn Angle
        {
            get
            {
                if (mAngle == null)
                {
                    mAngle = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetAngle), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetAngle));
                }
                return mAngle;
            }
        }

        private IQuantityColumn mAxial;
        [Descriptor()]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                {
                    mAxial = new CQuantityColumn(new DGetCellValue<Bentley.Structural.Units.Quantity>(GetAxial), new DSetCellValue<Bentley.Structural.Units.Quantity>(SetAxial));
                }
                return mAxial;
            }
        }
        #region Properties
        /// <summary>
        /// The value is written out by hand to match the six cases of the indexer below, so adding
        /// a column means changing both this count and the switch.
        /// </summary>
        int IDataTable.ColumnCount => 6;
        /// <summary>
        /// Reports see the live record count, so this value changes as rows are appended or
        /// cleared.
        /// </summary>
        int IDataTable.RowCount => this.Count;
        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {   
            get
            {
                // Indices 0 to 5 follow the descriptor order, and a new DataColumm wrapper is
                // built on every call. Any other index, including a negative one, yields null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "",EColumnDataType.String,Description);
                    case 1:
                        // EccentricityX is shown as In-plane and EccentricityZ as Out-of-plane,
                        // both paired with Eccentricity. Shear appears as V and Axial as P.
                        return new DataColumm<IQuantityColumn>("In-plane", "Eccentricity",EColumnDataType.Quantity,EccentricityX);
                    case 2:
                        return new DataColumm<IQuantityColumn>("Out-of-plane", "Eccentricity",EColumnDataType.Quantity,EccentricityZ);
                    case 3:
                        return new DataColumm<IQuantityColumn>("V", "Shear",EColumnDataType.Quantity,Shear);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Angle", "Shear",EColumnDataType.Quantity,Angle);
                    case 5:
                        return new DataColumm<IQuantityColumn>("P", "Axial",EColumnDataType.Quantity,Axial);               
                    default:
                        return null;
                }
            }
        }
        #endregion Properties
    }

    /// <summary>
    /// A serializable value holder for one load row. The table and its transporter work with it
    /// through IBoltGroupLoadRecord.
    /// </summary>
    [Serializable]
    public class BoltGroupLoadRecord : IBoltGroupLoadRecord
    {
        /// <summary>
        /// Optional description of the load.
        /// </summary>
        public String Description { get; set; }

        /// <summary>
        /// Eccentricity away from the center of the bolt group in X direction.
        /// </summary>
        public Bentley.Structural.Units.Quantity EccentricityX { get; set; }

        /// <summary>
        /// Eccentricity away from the center of the bolt group in Z direction.
        /// </summary>
        public Bentley.Structural.Units.Quantity EccentricityZ { get; set; }

        /// <summary>
        /// Shear load (parallel to connection interface).
        /// </summary>
        public Bentley.Structural.Units.Quantity Shear { get; set; }

        /// <summary>
        /// Angle of the shear load (parallel to connection interface).
        /// </summary>
        public Bentley.Structural.Units.Quantity Angle { get; set; }

        /// <summary>
        /// Axial load (perpendicular to connection interface).
        /// </summary>
        public Bentley.Structural.Units.Quantity Axial { get; set; }

        /// <summary>
        /// Quantities start at zero in fixed units: millimetres for the eccentricities, newtons for
        /// shear and axial, and degrees for the angle. Description is left null, so code reading a
        /// new row must allow for missing text.
        /// </summary>
        public BoltGroupLoadRecord()
        {
            EccentricityX = QuantityExtensions.FromDataType(0, DataType.d_mm);
            EccentricityZ = QuantityExtensions.FromDataType(0, DataType.d_mm);
            Shear = QuantityExtensions.FromDataType(0, DataType.d_N);
            Angle = QuantityExtensions.FromDataType(0, DataType.d_deg);
            Axial = QuantityExtensions.FromDataType(0, DataType.d_N);
        }
    }
}
