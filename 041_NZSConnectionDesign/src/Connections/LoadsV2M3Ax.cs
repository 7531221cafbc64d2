/*
 * Holds a table of load cases, one row per case, each with a description, an axial force, a shear
 * V2 and a moment M33; the three loads are Quantity values. Rows live in the SpreadSheetData base.
 * Each public column is a wrapper built on first use whose getter and setter delegates read and
 * write one field of this[Row]. The same columns serve three paths: persistence through
 * SpreadSheetTableDataTransporter, report output through the IDataTable indexer, and row-by-row
 * copying in CopyDataTo.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesign.Connections
{
    /// <summary>
    /// Load table with the beam axial force, shear and major-axis moment per load case.
    /// </summary>
    public class LoadsV2M3Ax : SpreadSheetData<ILoadsV2M3AxRecord>, ILoadsV2M3Ax, IDataTable
    {
        public LoadsV2M3Ax(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Gives the base table its concrete row type; a row made here starts with the zero
        /// quantities set by LoadsV2M3AxRecord's constructor.
        /// </summary>
        protected override ILoadsV2M3AxRecord CreateRecord()
        {
            return new LoadsV2M3AxRecord();
        }
        /// <summary>
        /// Null until Description is first read; the property then builds the column once and keeps
        /// it. The other three column fields follow the same rule.
        /// </summary>
        private IStringColumn mDescription;
        /// <summary>
        /// Row goes straight to the base indexer, so the valid index range is whatever that indexer
        /// accepts.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        private IQuantityColumn mAxial;
        private Quantity GetAxial(int Row)
        {
            return this[Row].Axial;
        }
        private void SetAxial(int Row, Quantity Value)
        {
            this[Row].Axial = Value;
        }
        private IQuantityColumn mV2;
        private Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }
        private void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
        }
        private IQuantityColumn mM33;
        private Quantity GetM33(int Row)
        {
            return this[Row].M33;
        }
        private void SetM33(int Row, Quantity Value)
        {
            this[Row].M33 = Value;
        }
        /// <summary>
        /// The argument order differs between the two methods: this one takes the key name first,
        /// while ReadFromRepository takes the data first. Both build a new transporter over this
        /// table on every call.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2M3AxRecord>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names match the record properties and the report column names, in the same
        /// order as indexes 0 to 3 of the IDataTable indexer.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsV2M3Ax target)
        {
            target.Clear();
            foreach (ILoadsV2M3AxRecord record in this)
            {
                // Append adds one empty row and returns its index, and the four assignments below
                // fill that row from the source record.
                var row = target.Append();
                target[row].Description = record.Description;
                target[row].Axial = record.Axial;
                target[row].V2 = record.V2;
                target[row].M33 = record.M33;
            }
        }

        #region Implementation of ILoadsV2M3Ax

        [DescriptorAttribute]
        public IStringColumn Description
        {
            get
            {
                // Built on first access and reused afterwards, so every caller gets the same
                // column object for this table.
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Axial
        {
            get
            {
                if (mAxial == null)
                    mAxial = new CQuantityColumn(GetAxial, SetAxial);
                return mAxial;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn V2
        {
            get
            {
                if (mV2 == null)
                    mV2 = new CQuantityColumn(GetV2, SetV2);
                return mV2;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn M33
        {
            get
            {
                if (mM33 == null)
                    mM33 = new CQuantityColumn(GetM33, SetM33);
                return mM33;
            }
        }

        #endregion

        #region Implementation of IDataTable
        int IDataTable.ColumnCount
        {
            get
            {
                // Fixed at four to match cases 0 to 3 of the indexer below; adding a column means
                // changing both.
                return 4;
            }
        }

        int IDataTable.RowCount
        {
            get
            {
                // Taken from the base row count, so a report always sees the current number of
                // load rows.
                return Count;
            }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Each call wraps the cached column in a new DataColumm. The second argument puts
                // Description under "Load" and the three loads under "Beam".
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M33", "Beam", EColumnDataType.Quantity, M33);
                }
                // Any index outside 0 to 3 returns null instead of throwing.
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// The row type behind the table. Each record holds its own four values, and the table reaches
    /// them through this[Row].
    /// </summary>
    [Serializable]
    public class LoadsV2M3AxRecord : ILoadsV2M3AxRecord
    {
        /// <summary>
        /// Quantities start at zero in the units their specification names, so a new row is valid
        /// before the user edits it.
        /// </summary>
        public LoadsV2M3AxRecord()
        {
            // Axial and V2 start as zero forces and M33 as a zero LinearMoment quantity;
            // Description is left unassigned.
            Axial = 0.0.FromDataType(DataType.Force);
            V2 = 0.0.FromDataType(DataType.Force);
            M33 = 0.0.FromDataType(DataType.LinearMoment);
        }

        #region Implementation of ILoadsV2M3AxRecord

        public string Description { get; set; }

        public Quantity Axial { get; set; }

        public Quantity V2 { get; set; }

        public Quantity M33 { get; set; }

        #endregion
    }
}
