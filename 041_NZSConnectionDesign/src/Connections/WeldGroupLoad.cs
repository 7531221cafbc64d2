/*
 * Holds load cases for a weld group, one row per case, each with a description, three forces Fx,
 * Fy and Fz, and three moments Mx, My and Mz. Each column property builds its column object on
 * first use and binds it to a private getter and setter that work on a row index. Reports read the
 * table through the explicit IDataTable members. The repository reads and writes it through a
 * table transporter, and CopyDataTo duplicates it into another instance.
 */
using System;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Registry;
using DxfDrawing;
using Bentley.Structural.Units;
using General.Core;
using General.DataRepository;

namespace NZSConnectionDesign.Connections
{
    public class WeldGroupLoad : SpreadSheetData<IWeldGroupLoadRecord>, IWeldGroupLoad, IDataTable
    {
        /// <summary>
        /// Cached column wrappers, one per record field; each is null until its property is first
        /// read and is then reused on every later read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mFx;
        private IQuantityColumn mFy;
        private IQuantityColumn mFz;
        private IQuantityColumn mMx;
        private IQuantityColumn mMy;
        private IQuantityColumn mMz;

        /// <summary>
        /// The name is only handed to the base class.
        /// </summary>
        public WeldGroupLoad(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Supplies the record type for rows; a new record carries zero forces and zero moments but
        /// a null description.
        /// </summary>
        protected override IWeldGroupLoadRecord CreateRecord()
        {
            return new WeldGroupLoadRecord();
        }

        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        /// <summary>
        /// Each Get and Set pair below passes the row index straight to this[Row] without checking
        /// it first.
        /// </summary>
        private Quantity GetFx(int Row)
        {
            return this[Row].Fx;
        }

        private void SetFx(int Row, Quantity Value)
        {
            this[Row].Fx = Value;
        }

        private Quantity GetFy(int Row)
        {
            return this[Row].Fy;
        }

        private void SetFy(int Row, Quantity Value)
        {
            this[Row].Fy = Value;
        }

        private Quantity GetFz(int Row)
        {
            return this[Row].Fz;
        }

        private void SetFz(int Row, Quantity Value)
        {
            this[Row].Fz = Value;
        }

        private Quantity GetMx(int Row)
        {
            return this[Row].Mx;
        }

        private void SetMx(int Row, Quantity Value)
        {
            this[Row].Mx = Value;
        }

        private Quantity GetMy(int Row)
        {
            return this[Row].My;
        }

        private void SetMy(int Row, Quantity Value)
        {
            this[Row].My = Value;
        }

        private Quantity GetMz(int Row)
        {
            return this[Row].Mz;
        }

        private void SetMz(int Row, Quantity Value)
        {
            this[Row].Mz = Value;
        }

        /// <summary>
        /// Saving takes the table name first and the data second, while reading takes them the
        /// other way round.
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
        /// Declares seven columns whose names match the record properties: one string column, then
        /// the three forces, then the three moments.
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
        /// The target is replaced row by row, so an empty source leaves it with no rows.
        /// </summary>
        public void CopyDataTo(WeldGroupLoad target)
        {
            // Rows already in the target are removed rather than overwritten, so the target's
            // former length has no effect on the result.
            target.Clear();
            // Each source record becomes one appended target row, in the same order, with all
            // seven fields assigned.
            foreach (IWeldGroupLoadRecord sourceRecord in this)
            {
                var targetRow = target.Append();
                target[targetRow].Description = sourceRecord.Description;
                target[targetRow].Fx = sourceRecord.Fx;
                target[targetRow].Fy = sourceRecord.Fy;
                target[targetRow].Fz = sourceRecord.Fz;
                target[targetRow].Mx = sourceRecord.Mx;
                target[targetRow].My = sourceRecord.My;
                target[targetRow].Mz = sourceRecord.Mz;
            }
        }

        [Descriptor()]
        public IStringColumn Description
        {
            get
            {
                if (ReferenceEquals(mDescription, null))
                {
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                }

                return mDescription;
            }
        }

        /// <summary>
        /// Like the other column properties, the column is built from a getter and setter pair,
        /// here GetFx and SetFx, which read and write the record at the row index the column is
        /// given.
        /// </summary>
        [Descriptor()]
        public IQuantityColumn Fx
        {
            get
            {
                if (ReferenceEquals(mFx, null))
                {
                    mFx = new CQuantityColumn(GetFx, SetFx);
                }

                return mFx;
            }
        }

        [Descriptor()]
        public IQuantityColumn Fy
        {
            get
            {
                if (ReferenceEquals(mFy, null))
                {
                    mFy = new CQuantityColumn(GetFy, SetFy);
                }

                return mFy;
            }
        }

        [Descriptor()]
        public IQuantityColumn Fz
        {
            get
            {
                if (ReferenceEquals(mFz, null))
                {
                    mFz = new CQuantityColumn(GetFz, SetFz);
                }

                return mFz;
            }
        }

        [Descriptor()]
        public IQuantityColumn Mx
        {
            get
            {
                if (ReferenceEquals(mMx, null))
                {
                    mMx = new CQuantityColumn(GetMx, SetMx);
                }

                return mMx;
            }
        }

        [Descriptor()]
        public IQuantityColumn My
        {
            get
            {
                if (ReferenceEquals(mMy, null))
                {
                    mMy = new CQuantityColumn(GetMy, SetMy);
                }

                return mMy;
            }
        }

        [Descriptor()]
        public IQuantityColumn Mz
        {
            get
            {
                if (ReferenceEquals(mMz, null))
                {
                    mMz = new CQuantityColumn(GetMz, SetMz);
                }

                return mMz;
            }
        }

        /// <summary>
        /// Matches the seven cases, 0 to 6, answered by the indexer below.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get { return 7; }
        }

        /// <summary>
        /// Counts the base collection's rows, so the value changes as rows are appended or cleared.
        /// </summary>
        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Index 0 is the description, 1 to 3 are the forces and 4 to 6 are the moments,
                // each with the text Load; any other index returns null.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Fx", "Load", EColumnDataType.Quantity, Fx);
                    case 2:
                        return new DataColumm<IQuantityColumn>("Fy", "Load", EColumnDataType.Quantity, Fy);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Fz", "Load", EColumnDataType.Quantity, Fz);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Mx", "Load", EColumnDataType.Quantity, Mx);
                    case 5:
                        return new DataColumm<IQuantityColumn>("My", "Load", EColumnDataType.Quantity, My);
                    case 6:
                        return new DataColumm<IQuantityColumn>("Mz", "Load", EColumnDataType.Quantity, Mz);
                    default:
                        return null;
                }
            }
        }
    }

    [Serializable]
    public class WeldGroupLoadRecord : IWeldGroupLoadRecord
    {
        public string Description { get; set; }

        public Quantity Fx { get; set; }

        public Quantity Fy { get; set; }

        public Quantity Fz { get; set; }

        public Quantity Mx { get; set; }

        public Quantity My { get; set; }

        public Quantity Mz { get; set; }

        /// <summary>
        /// Forces start at zero in force units and moments at zero in moment units, so a new row is
        /// an unloaded case; Description stays null until it is set.
        /// </summary>
        public WeldGroupLoadRecord()
        {
            this.Fx = 0.0.FromDataType(DataType.Force);
            this.Fy = 0.0.FromDataType(DataType.Force);
            this.Fz = 0.0.FromDataType(DataType.Force);
            this.Mx = 0.0.FromDataType(DataType.Moment);
            this.My = 0.0.FromDataType(DataType.Moment);
            this.Mz = 0.0.FromDataType(DataType.Moment);
        }
    }
}
