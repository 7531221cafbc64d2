/*
 * Holds shear load cases as rows, each with a description, a V2 force and a LeftBeamV2 force. Each
 * column object is created on first access and reads or writes rows through the private row
 * accessors. The same records are shown to reports through IDataTable, written to and read from
 * the repository by a table transporter, and duplicated into another instance by CopyDataTo.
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
    public class LoadsV2OpV2 : SpreadSheetData<ILoadsV2OpV2Record>, ILoadsV2OpV2, IDataTable
    {
        /// <summary>
        /// Column wrappers cached by the Description, V2 and LeftBeamV2 properties; each is null
        /// until its property is first read.
        /// </summary>
        private IStringColumn mDescription;
        private IQuantityColumn mV2;
        private IQuantityColumn mLeftBeamV2;

        public LoadsV2OpV2(string Name)
            : base(Name)
        {
        }

        /// <summary>
        /// Supplies the record type for rows; a new record holds zero forces and a null
        /// description.
        /// </summary>
        protected override ILoadsV2OpV2Record CreateRecord()
        {
            return new LoadsV2OpV2Record();
        }

        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }

        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }

        private Quantity GetV2(int Row)
        {
            return this[Row].V2;
        }

        private void SetV2(int Row, Quantity Value)
        {
            this[Row].V2 = Value;
        }

        private Quantity GetLeftBeamV2(int Row)
        {
            return this[Row].LeftBeamV2;
        }

        private void SetLeftBeamV2(int Row, Quantity Value)
        {
            this[Row].LeftBeamV2 = Value;
        }

        /// <summary>
        /// The argument order differs between the two methods: saving takes the name first, while
        /// reading takes the data first.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2OpV2Record>(this).WriteToTable(Name, Data);
        }

        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsV2OpV2Record>(this).ReadFromTable(Name, Data);
        }

        /// <summary>
        /// The column names match the record property names: one string column followed by two
        /// quantity columns.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("V2", DataValueType.Quantity);
            Descriptor.AddColumn("LeftBeamV2", DataValueType.Quantity);
        }

        /// <summary>
        /// The target is cleared first, so copying an empty table leaves the target empty.
        /// </summary>
        public void CopyDataTo(LoadsV2OpV2 target)
        {
            target.Clear();
            // Each source record becomes one appended target row, in source order.
            foreach (ILoadsV2OpV2Record sourceRecord in this)
            {
                var targetRow = target.Append();
                target[targetRow].Description = sourceRecord.Description;
                target[targetRow].V2 = sourceRecord.V2;
                target[targetRow].LeftBeamV2 = sourceRecord.LeftBeamV2;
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

        [Descriptor()]
        public IQuantityColumn V2
        {
            get
            {
                if (ReferenceEquals(mV2, null))
                {
                    mV2 = new CQuantityColumn(GetV2, SetV2);
                }

                return mV2;
            }
        }

        [Descriptor()]
        public IQuantityColumn LeftBeamV2
        {
            get
            {
                if (ReferenceEquals(mLeftBeamV2, null))
                {
                    mLeftBeamV2 = new CQuantityColumn(GetLeftBeamV2, SetLeftBeamV2);
                }

                return mLeftBeamV2;
            }
        }

        /// <summary>
        /// Agrees with the indexer below, which answers indexes 0 to 2 and returns null for any
        /// other index.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get { return 3; }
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
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        // Both force columns carry the header V2 in reports, so only the second
                        // text, Right beam or Left beam, tells them apart.
                        return new DataColumm<IQuantityColumn>("V2", "Right beam", EColumnDataType.Quantity, V2);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V2", "Left beam", EColumnDataType.Quantity, LeftBeamV2);
                    default:
                        return null;
                }
            }
        }
    }

    [Serializable]
    public class LoadsV2OpV2Record : ILoadsV2OpV2Record
    {
        public string Description { get; set; }

        public Quantity V2 { get; set; }

        public Quantity LeftBeamV2 { get; set; }

        public LoadsV2OpV2Record()
        {
            // Both forces start at 0 in force units, so a fresh row carries a real zero load
            // instead of a null quantity.
            this.V2 = 0.0.FromDataType(DataType.Force);
            this.LeftBeamV2 = 0.0.FromDataType(DataType.Force);
        }
    }
}
