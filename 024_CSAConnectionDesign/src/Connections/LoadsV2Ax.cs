/*
 * Holds a three-column beam load table in which each row has a description, an axial force and a
 * V2 force. Each column property creates, on first access, a column object bound to private
 * per-row getter and setter methods that act on the records stored by the SpreadSheetData base. A
 * table transporter writes the rows to a repository and reads them back. CreateDescriptor declares
 * the persisted schema of one string and two quantity columns. The explicit IDataTable members
 * present the same three columns for reports, with the two forces grouped under "Beam".
 */
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using ConnectionDesignFramework.Registry;
using General.DataRepository;
using System.Collections;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// New rows come from CreateRecord, so every appended row starts with zero axial and V2 forces.
    /// </summary>
    public class LoadsV2Ax : SpreadSheetData<ILoadsV2AxRecord>, ILoadsV2Ax, IDataTable
    {
        #region : Properties
        private IStringColumn mDescription;
        [Descriptor]
        public IStringColumn Description
        {
            get
            {
                // The column is created once and reused. It holds only delegates, and the row data
                // stays in the records.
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
                if (this.mAxial is null)
                {
                    this.mAxial = new CQuantityColumn(GetAxial, SetAxial);
                }
                return this.mAxial;
            }
        }

        private IQuantityColumn mV2;
        [Descriptor]
        public IQuantityColumn V2
        {
            get
            {
                if (this.mV2 is null)
                {
                    this.mV2 = new CQuantityColumn(GetV2, SetV2);
                }
                return this.mV2;
            }
        }


        #endregion
        #region : Constructor
        /// <summary>
        /// The table name is handed to the SpreadSheetData base unchanged.
        /// </summary>
        public LoadsV2Ax(string Name) : base(Name) { }

        #endregion
        #region : Methods

        // Creates a record
        protected override ILoadsV2AxRecord CreateRecord()
        {
            return new LoadsV2AxRecord();
        }

        // Getters and Setters, can be delegated to other methods
        // IStringColumn
        private string GetDescription(int Row)
        {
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
        private Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }
        private void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
        }

        public void SaveToRepository(string Name, IData Data)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxRecord> transporter = new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this);
            // The transporter is built around this table and writes its rows under the given name.
            transporter.WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            SpreadSheetTableDataTransporter<ILoadsV2AxRecord> transporter = new SpreadSheetTableDataTransporter<ILoadsV2AxRecord>(this);
            // The parameter order is (Data, Name), the reverse of SaveToRepository.
            transporter.ReadFromTable(Name, Data);
        }

        /// <summary>
        /// Hides the base CreateDescriptor. The names and types listed must match the record
        /// properties: Description as a string, Axial and V2 as quantities.
        /// </summary>
        public static new void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Axial", DataValueType.Quantity);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
        }

        public void CopyDataTo(LoadsV2Ax target)
        {

            // Clearing first makes the target an exact copy of this table, with the same row count
            // and order.
            target.Clear();

            IEnumerator iterator = GetEnumerator();
            {
                while (iterator.MoveNext())
                {
                    ILoadsV2AxRecord record = (ILoadsV2AxRecord)iterator.Current;
                    // Append adds an empty row to the target and returns its index, which is
                    // filled from the current source record.
                    int row = target.Append();
                    target[row].Description = record.Description;
                    target[row].Axial = record.Axial;
                    target[row].V2 = record.V2;
                }
            }
        }
        #endregion
        #region : IDataTable

        int IDataTable.ColumnCount
        {
            get
            {
                // Kept equal to the three cases the indexer handles, 0 to 2.
                return 3;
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
                        // The description column has an empty group. The two force columns share
                        // the "Beam" group.
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, this.Description);
                    case 1:
                        return new DataColumm<IQuantityColumn>("Axial", "Beam", EColumnDataType.Quantity, this.Axial);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Beam", EColumnDataType.Quantity, this.V2);
                    default:
                        // Indexes other than 0, 1 or 2 return null.
                        return null;
                }
            }
        }

        #endregion
    }
}
