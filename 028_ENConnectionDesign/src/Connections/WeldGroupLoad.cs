/*
 * Holds a table of weld group load cases on top of the spreadsheet base class, one record per row
 * with a description, three forces and three moments. Each column property lazily wraps a pair of
 * private per-row getter and setter delegates, so column reads and writes go straight to the
 * record at that row index. The same seven columns appear in three places that must stay aligned:
 * the repository descriptor, CopyDataTo, and the IDataTable indexer used for reports. Saving and
 * loading go through a spreadsheet table transporter keyed by a table name.
 */
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using ConnectionDesignFramework.Registry;

namespace ENConnectionDesign.Connections
{
    public class WeldGroupLoad : SpreadSheetData<IWeldGroupLoadRecord>, IWeldGroupLoad, IDataTable
    {
        /// <summary>
        /// Column wrappers are created on first access by the matching properties and reused
        /// afterwards.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mFx;
        private IQuantityColumn mFy;
        private IQuantityColumn mFz;
        private IQuantityColumn mMx;
        private IQuantityColumn mMy;
        private IQuantityColumn mMz;

        public WeldGroupLoad(string Name) : base(Name){ }

        /// <summary>
        /// Supplies new records of the concrete type; each starts with zero forces and moments and
        /// a null description.
        /// </summary>
        protected override IWeldGroupLoadRecord CreateRecord()
        {
            return new WeldGroupLoadRecord();
        }

        /// <summary>
        /// These per-row accessors read and write through the base indexer and serve as the
        /// delegates behind the column properties.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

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
        /// The argument order differs from ReadFromRepository, with the name first here and the
        /// data first there; both pass the table name to the transporter.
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
        /// Declares the column names and value types for the repository table, in the order
        /// Description, Fx, Fy, Fz, Mx, My, Mz.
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
        /// The target is cleared first, so copying an empty table empties it.
        /// </summary>
        public void CopyDataTo(WeldGroupLoad target)
        {
            target.Clear();

            foreach (IWeldGroupLoadRecord item in this)
            {
                // Append returns the index of the new row, which is then filled field by field
                // from the source record.
                int i = target.Append();

                target[i].Description = item.Description;
                target[i].Fx = item.Fx;
                target[i].Fy = item.Fy;
                target[i].Fz = item.Fz;
                target[i].Mx = item.Mx;
                target[i].My = item.My;
                target[i].Mz = item.Mz;
            }
        }

        #region Properties

        
        /// <summary>
        /// Built once on first read; later reads return the same column object, bound to
        /// GetDescription and SetDescription.
        /// </summary>
        [Descriptor]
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
        /// Same lazy pattern as Description, with quantity getters and setters, and the other five
        /// quantity columns repeat it.
        /// </summary>
        [Descriptor]
        public IQuantityColumn Fx
        {
            get
            {
                if (this.mFx == null)
                    this.mFx = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetFx), new DSetCellValue<Quantity>(this.SetFx));
                return this.mFx;
            }
        }

        [Descriptor]
        public IQuantityColumn Fy
        {
            get
            {
                if (this.mFy == null)
                    this.mFy = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetFy), new DSetCellValue<Quantity>(this.SetFy));
                return this.mFy;
            }
        }

        [Descriptor]
        public IQuantityColumn Fz
        {
            get
            {
                if (this.mFz == null)
                    this.mFz = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetFz), new DSetCellValue<Quantity>(this.SetFz));
                return this.mFz;
            }
        }

        [Descriptor]
        public IQuantityColumn Mx
        {
            get
            {
                if (this.mMx == null)
                    this.mMx = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetMx), new DSetCellValue<Quantity>(this.SetMx));
                return this.mMx;
            }
        }

        [Descriptor]
        public IQuantityColumn My
        {
            get
            {
                if (this.mMy == null)
                    this.mMy = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetMy), new DSetCellValue<Quantity>(this.SetMy));
                return this.mMy;
            }
        }

        [Descriptor]
        public IQuantityColumn Mz
        {
            get
            {
                if (this.mMz == null)
                    this.mMz = new CQuantityColumn(new DGetCellValue<Quantity>(this.GetMz), new DSetCellValue<Quantity>(this.SetMz));
                return this.mMz;
            }
        }

        /// <summary>
        /// Fixed at 7, matching indexes 0 through 6 of the indexer below.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 7;
            }
        }

        int IDataTable.RowCount
        {
            get
            {
                // The row count is the record count, so an empty table reports 0 rows.
                return this.Count;
            }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Each call wraps the cached column property in a new report column, and all seven
                // columns share the group label Load. An index outside 0 to 6 returns null instead
                // of throwing.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, this.Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Fx", "Load", EColumnDataType.Quantity, this.Fx);
                    case 2:
                        return new DataColumm<IQuantityColumn>("Fy", "Load", EColumnDataType.Quantity, this.Fy);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Fz", "Load", EColumnDataType.Quantity, this.Fz);
                    case 4:
                        return new DataColumm<IQuantityColumn>("Mx", "Load", EColumnDataType.Quantity, this.Mx);
                    case 5:
                        return new DataColumm<IQuantityColumn>("My", "Load", EColumnDataType.Quantity, this.My);
                    case 6:
                        return new DataColumm<IQuantityColumn>("Mz", "Load", EColumnDataType.Quantity, this.Mz);
                    default:
                        return null;
                }
            }
        }

        #endregion
    }
}
