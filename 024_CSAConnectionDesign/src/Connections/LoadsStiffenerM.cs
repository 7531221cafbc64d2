/*
 * Holds a spreadsheet-style load table for a stiffener connection. Each row is a record with a
 * description, right-beam axial force and M33, left-beam axial force and moment, column axial
 * force and V2, and an integer load type. Each public column property creates, on first access, a
 * column object bound to a private getter and setter pair that reads or writes this[Row]. The
 * column objects therefore store no values of their own. Saving and loading go through a table
 * transporter, CreateDescriptor declares the persisted column schema, and the explicit IDataTable
 * members expose the same columns with report headers and groups.
 */
using System;
using System.Collections.Generic;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using ConnectionDesignFramework.Reports;
using System.Collections;
using Bentley.Structural.Units;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Rows are stored by the SpreadSheetData base, which builds new rows through CreateRecord.
    /// </summary>
    public class LoadsStiffenerM :  SpreadSheetData<ILoadsStiffenerMRecord>, ILoadsStiffenerM, IDataTable
    {
        #region : Properties
        private IStringColumn mDescription;
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                // The column is created on first access and the same instance is returned
                // afterwards. It only forwards to GetDescription and SetDescription.
                if (this.mDescription is null)
                {
                    this.mDescription = new CStringColumn(GetDescription, SetDescription);
                }
                return this.mDescription;
            }
        }

        private IQuantityColumn mAxial;
        [Descriptor]
        public IQuantityColumn Axial
        {
            get
            {
                // The same lazy pattern applies to every quantity column below, each bound to its
                // own getter and setter pair.
                if (this.mAxial is null)
                {
                    this.mAxial = new CQuantityColumn(GetAxial, SetAxial);
                }
                return this.mAxial;
            }
        }

        private IQuantityColumn mM33;
        [Descriptor]
        public IQuantityColumn M33
        {
            get
            {
                if (this.mM33 is null)
                {
                    this.mM33 = new CQuantityColumn(GetM33, SetM33);
                }
                return this.mM33;
            }
        }

        private IQuantityColumn mLeftBeamAxial;
        [Descriptor]
        public IQuantityColumn LeftBeamAxial
        {
            get
            {
                if (this.mLeftBeamAxial is null)
                {
                    this.mLeftBeamAxial = new CQuantityColumn(GetLeftBeamAxial, SetLeftBeamAxial);
                }
                return this.mLeftBeamAxial;
            }
        }

        private IQuantityColumn mLeftBeamM3;
        [Descriptor]
        public IQuantityColumn LeftBeamM3
        {
            get
            {
                if (this.mLeftBeamM3 is null)
                {
                    this.mLeftBeamM3 = new CQuantityColumn(GetLeftBeamM3, SetLeftBeamM3);
                }
                return this.mLeftBeamM3;
            }
        }

        private IQuantityColumn mColAxial;
        [Descriptor]
        public IQuantityColumn ColAxial
        {
            get
            {
                if (this.mColAxial is null)
                {
                    this.mColAxial = new CQuantityColumn(GetColAxial, SetColAxial);
                }
                return this.mColAxial;
            }
        }

        private IQuantityColumn mColV2;
        [Descriptor]
        public IQuantityColumn ColV2
        {
            get
            {
                if (this.mColV2 is null)
                {
                    this.mColV2 = new CQuantityColumn(GetColV2, SetColV2);
                }
                return this.mColV2;
            }
        }

        private IIntColumn mLoadType;
        [Descriptor]
        public IIntColumn LoadType
        {
            get
            {
                // Load type is stored as an integer per row. The report turns it into text through
                // two labels (see the IDataTable indexer).
                if (this.mLoadType is null)
                {
                    this.mLoadType = new CIntColumn(GetLoadType, SetLoadType);
                }
                return this.mLoadType;
            }
        }

        #endregion
        #region : Constructor
        /// <summary>
        /// The name is passed straight to the SpreadSheetData base.
        /// </summary>
        public LoadsStiffenerM(string Name) : base(Name) { }

        #endregion
        #region : Methods

        // Creates a record
        protected override ILoadsStiffenerMRecord CreateRecord()
        {
            // A new row starts with zero-valued force and moment quantities from the record's
            // constructor.
            return new LoadsStiffenerMRecord();
        }

        // Getters and Setters, can be delegated to other methods
        // IStringColumn
        private string GetDescription(int Row)
        {
            // Each private accessor indexes the base collection by row, so it reads and writes the
            // stored record directly.
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        // IQuantityColumn
        private Quantity GetAxial(int Row)
        {
            return this[Row].Axial;
        }
        private void SetAxial(int Row, Quantity Value)
        {
            this[Row].Axial = Value;
        }
        // IQuantityColumn
        private Quantity GetM33(int Row)
        {
            return this[Row].M33;
        }
        private void SetM33(int Row, Quantity Value)
        {
            this[Row].M33 = Value;
        }
        // IQuantityColumn
        private Quantity GetLeftBeamAxial(int Row)
        {
            return this[Row].LeftBeamAxial;
        }
        private void SetLeftBeamAxial(int Row, Quantity Value)
        {
            this[Row].LeftBeamAxial = Value;
        }
        // IQuantityColumn
        private Quantity GetLeftBeamM3(int Row)
        {
            return this[Row].LeftBeamM3;
        }
        private void SetLeftBeamM3(int Row, Quantity Value)
        {
            this[Row].LeftBeamM3 = Value;
        }
        // IQuantityColumn
        private Quantity GetColAxial(int Row)
        {
            return this[Row].ColAxial;
        }
        private void SetColAxial(int Row, Quantity Value)
        {
            this[Row].ColAxial = Value;
        }
        // IQuantityColumn
        private Quantity GetColV2(int Row)
        {
            return this[Row].ColV2;
        }
        private void SetColV2(int Row, Quantity Value)
        {
            this[Row].ColV2 = Value;
        }
        // IIntColumn
        private int GetLoadType(int Row)
        {
            return this[Row].LoadType;
        }
        private void SetLoadType(int Row, int Value)
        {
            this[Row].LoadType = Value;
        }

        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord> transporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord>(this);
            // Save takes (Name, Data) but ReadFromRepository takes (Data, Name). Callers must
            // match each signature.
            transporter.WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord> transporter = new SpreadSheetTableDataTransporter<ILoadsStiffenerMRecord>(this);
            transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Hides the base CreateDescriptor. These are the persisted column names and types, which
        /// must match the record properties the transporter moves. Note that the persisted name is
        /// "M33" while the report header is "M3".
        /// </summary>
        public static new void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("M33", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamAxial", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamM3", DataValueType.Quantity);
            Descriptor.AddColumn("ColAxial", DataValueType.Quantity);
            Descriptor.AddColumn("ColV2", DataValueType.Quantity);
            Descriptor.AddColumn("LoadType", DataValueType.Int);
        }

        public void CopyDataTo(LoadsStiffenerM target)
        {

            // The target is cleared first, so after the loop it holds exactly this table's rows in
            // the same order rather than its old rows plus these.
            target.Clear();

            IEnumerator iterator = GetEnumerator();
            {
                while (iterator.MoveNext())
                {
                    ILoadsStiffenerMRecord record = (ILoadsStiffenerMRecord)iterator.Current;
                    // Append adds an empty record to the target and returns its index, which is
                    // then filled field by field.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].Axial = record.Axial;
                    target[row].M33 = record.M33;
                    target[row].LeftBeamAxial = record.LeftBeamAxial;
                    target[row].LeftBeamM3 = record.LeftBeamM3;
                    target[row].ColAxial = record.ColAxial;
                    target[row].ColV2 = record.ColV2;
                    target[row].LoadType = record.LoadType;
                }
            }
        }
        #endregion
        #region : IDataTable

        int IDataTable.ColumnCount
        {
            get
            {
                // Must equal the number of cases handled by the indexer below: indexes 0 to 7 give
                // eight columns.
                return 8;
            }
        }

        int IDataTable.RowCount
        {
            get { return Count; }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                switch (Index)
                {
                    case 0:
                        // The first string is the column header and the second is its group. The
                        // description column is shown under "Load".
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, this.Description);
                    case 1:
                        // In reports, the Axial and M33 properties appear as the right beam's
                        // axial force and M3, beside the left-beam and column groups.
                        return new DataColumm<IQuantityColumn>("Axial", "Right beam", EColumnDataType.Quantity, this.Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("M3", "Right beam", EColumnDataType.Quantity, this.M33);
                    case 3:
                        return new DataColumm<IQuantityColumn>("Axial", "Left beam", EColumnDataType.Quantity, this.LeftBeamAxial);
                    case 4:
                        return new DataColumm<IQuantityColumn>("M3", "Left beam", EColumnDataType.Quantity, this.LeftBeamM3);
                    case 5:
                        return new DataColumm<IQuantityColumn>("Axial", "Column", EColumnDataType.Quantity, this.ColAxial);
                    case 6:
                        return new DataColumm<IQuantityColumn>("V2", "Column", EColumnDataType.Quantity, this.ColV2);
                    case 7:
                        // The two labels are passed with the LoadType column and the row count,
                        // and the converter produces one display string per row for this column.
                        string[] loadTypes = new string[] { CSAStrings.DROPDOWN_DEP_00000001, CSAStrings.DROPDOWN_DEP_00000002 };
                        return new DataColumm<string[]>("Load type", "", EColumnDataType.String, ConverEnumColumnToArrayString.Convert(LoadType, Count, loadTypes));
                    default:
                        // Any index outside 0 to 7 returns null rather than throwing.
                        return null;
                }
            }
        }

        #endregion
    }
}
