/*
 * Stores a list of load cases, each with a description and a single beam shear, and exposes it in
 * three ways: as typed records, as lazily built column objects for spreadsheet editing, and as an
 * IDataTable for reports. The column objects read and write through the private Get/Set pairs,
 * which index into the live records, so an edit made through a column lands directly in the row.
 * Saving and loading go through a SpreadSheetTableDataTransporter created on each call.
 * CreateDescriptor declares the matching column names and value types for the stored table.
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
    /// Load table with one beam shear per load case.
    /// </summary>
    public class LoadsV2 : SpreadSheetData<ILoadsV2Record>, ILoadsV2, IDataTable
    {
        public LoadsV2(string Name) : base(Name)
        {
        }

        /// <summary>
        /// Supplies the concrete row type to the generic base; a record built here has V2 at zero
        /// force and a null Description.
        /// </summary>
        protected override ILoadsV2Record CreateRecord()
        {
            return new LoadsV2Record();
        }
        private IStringColumn mDescription;
        /// <summary>
        /// These Get/Set pairs are handed to the column wrappers as delegates and go through
        /// this[Row], so each column reads and writes the live record for that row; Row must be a
        /// valid row number.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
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
        /// <summary>
        /// A fresh transporter over this table is built on every call, so none is kept between
        /// saves and loads.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2Record>(this).WriteToTable(Name, Data);
        }
        /// <summary>
        /// Takes Data before Name, the reverse of SaveToRepository, so check the argument order
        /// when calling it.
        /// </summary>
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names match the record's property names, and the column order matches the
        /// IDataTable indexer; keep all three in step when adding a field.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared and rebuilt row by row in source order, so an empty source empties
        /// it.
        /// </summary>
        public void CopyDataTo(LoadsV2 target)
        {
            // When target is this same table, Clear empties it before the loop reads any row, so
            // the result is an empty table.
            target.Clear();
            foreach (ILoadsV2Record record in this)
            {
                // Fields are copied one at a time, so a new record property has to be added here
                // too, or copies leave it at its default.
                var row = target.Append();
                target[row].Description = record.Description;
                target[row].V2 = record.V2;
            }
        }

        #region Implementation of ILoadsV2

        [DescriptorAttribute]
        public IStringColumn Description
        {
            get
            {
                // Built once on first access and cached, so every caller shares the same column
                // object.
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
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

        #endregion

        #region Implementation of IDataTable
        /// <summary>
        /// Must equal the number of cases handled by the indexer below.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 2;
            }
        }

        int IDataTable.RowCount
        {
            get
            {
                return Count;
            }
        }

        ConnectionDesignFramework.Reports.IDataColumn IDataTable.this[int Index]
        {
            get
            {
                // Each call builds a new DataColumm over the shared column; an index outside 0 to
                // 1 returns null instead of throwing.
                switch (Index)
                {
                    case 0:
                        return new DataColumm<IStringColumn>("Description", "Load", EColumnDataType.String, Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, V2);
                }
                return null;
            }
        }

        #endregion
    }

    [Serializable]
    public class LoadsV2Record : ILoadsV2Record
    {
        /// <summary>
        /// Quantities start at zero in the units their specification names, so a new row is valid
        /// before the user edits it.
        /// </summary>
        public LoadsV2Record()
        {
            V2 = 0.0.FromDataType(DataType.Force);
        }

        #region Implementation of ILoadsV2Record

        public string Description { get; set; }

        public Quantity V2 { get; set; }

        #endregion
    }
}
