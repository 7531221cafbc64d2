/*
 * Keeps a table of mitred knee load cases, one LoadsMitredKneeRecord per row, each with a
 * description, two forces Nx_1 and Vx_1, and a moment Mx. Column wrappers are created on first use
 * and read and write the rows by index through the private delegate pairs, so all values live in
 * the records. CreateDescriptor lists the stored columns under the property names, and the
 * repository methods pass the whole table to a transporter. The IDataTable members expose the same
 * four fields for reports under the headings N*1, V*1 and M*. Unlike the other load tables shown,
 * it has no load type column.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.DataRepository;
using NZSConnectionDesign.LanguageStrings;
namespace NZSConnectionDesign.Connections
{
    public class LoadsMitredKnee : SpreadSheetData<ILoadsMitredKneeRecord>, ILoadsMitredKnee, IDataTable
    {
        public LoadsMitredKnee(string Name) : base(Name)
        {

        }
        /// <summary>
        /// Factory for the base table's rows; a new record starts with zero Nx_1, Vx_1 and Mx.
        /// </summary>
        protected override ILoadsMitredKneeRecord CreateRecord()
        {
            return new LoadsMitredKneeRecord();
        }
        /// <summary>
        /// Cached wrapper, null until Description is first read; the other m fields below follow
        /// the same pattern.
        /// </summary>
        private IStringColumn mDescription;
        /// <summary>
        /// Row-indexed accessors used as delegates by the Description column, so reading or writing
        /// the column acts on the record itself.
        /// </summary>
        private string GetDescription(int Row)
        {
            return this[Row].Description;
        }
        private void SetDescription(int Row, string Value)
        {
            this[Row].Description = Value;
        }
        private IQuantityColumn mNx_1  ;
        private Quantity GetNx_1(int Row)
        {
            return this[Row].Nx_1;
        }
        private void SetNx_1(int Row, Quantity Value)
        {
            this[Row].Nx_1 = Value;
        }
        private IQuantityColumn mVx_1  ;
        private Quantity GetVx_1(int Row)
        {
            return this[Row].Vx_1;
        }
        private void SetVx_1(int Row, Quantity Value)
        {
            this[Row].Vx_1 = Value;
        }
        private IQuantityColumn mMx  ;
        private Quantity GetMx(int Row)
        {
            return this[Row].Mx;
        }
        private void SetMx(int Row, Quantity Value)
        {
            this[Row].Mx = Value;
        }

        /// <summary>
        /// Name comes first here, but ReadFromRepository expects Data first, so the two calls are
        /// not symmetric.
        /// </summary>
        public void SaveToRepository(string Name, IData Data)
        {
            new SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord>(this).WriteToTable(Name, Data);
        }
        public void ReadFromRepository(IData Data, string Name)
        {
            new SpreadSheetTableDataTransporter<ILoadsMitredKneeRecord>(this).ReadFromTable(Name, Data);
        }
        /// <summary>
        /// Stored names are the property names (Nx_1, Vx_1, Mx), not the report headings N*1, V*1
        /// and M*, so renaming one doesn't change the other.
        /// </summary>
        public static void CreateDescriptor(TableDescriptor Descriptor)
        {
            Descriptor.AddColumn("Description", DataValueType.String);
            Descriptor.AddColumn("Nx_1", DataValueType.Quantity);
            Descriptor.AddColumn("Vx_1", DataValueType.Quantity);
            Descriptor.AddColumn("Mx", DataValueType.Quantity);
        }
        /// <summary>
        /// The target is cleared (an empty source empties it) and
        /// refilled in source order with field-by-field copies, so no record object is shared.
        /// </summary>
        public void CopyDataTo(LoadsMitredKnee target)
        {
            target.Clear();
            foreach (ILoadsMitredKneeRecord record in this)
            {
                var row = target.Append();
                target[row].Description= record.Description;
                target[row].Nx_1= record.Nx_1;
                target[row].Vx_1= record.Vx_1;
                target[row].Mx= record.Mx;
            }
        }

        #region  Implementation of ILoadsMitredKnee

        /// <summary>
        /// The column is created once and reused; all of its reads and writes go through
        /// GetDescription and SetDescription on the current rows.
        /// </summary>
        [DescriptorAttribute]
        public IStringColumn Description
        {
            get
            {
                if (mDescription == null)
                    mDescription = new CStringColumn(GetDescription, SetDescription);
                return mDescription;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Nx_1
        {
            get
            {
                if (mNx_1 == null)
                    mNx_1 = new CQuantityColumn(GetNx_1, SetNx_1);
                return mNx_1;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Vx_1
        {
            get
            {
                if (mVx_1 == null)
                    mVx_1 = new CQuantityColumn(GetVx_1, SetVx_1);
                return mVx_1;
            }
        }

        [DescriptorAttribute]
        public IQuantityColumn Mx
        {
            get
            {
                if (mMx == null)
                    mMx = new CQuantityColumn(GetMx, SetMx);
                return mMx;
            }
        }

        #endregion

        #region Implementation of IDataTable
        /// <summary>
        /// Kept in step with the four cases of the indexer below; a larger count would make reports
        /// receive null columns.
        /// </summary>
        int IDataTable.ColumnCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Follows the base table's Count, so it changes with each Append and Clear.
        /// </summary>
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
                switch (Index)
                {
                    case 0:
                        // The second string argument is empty for Description and "Beam" for the
                        // three quantity columns.
                        return new DataColumm<IStringColumn>("Description", "", EColumnDataType.String, Description);
                    case 1:
                        // The heading "N*1" differs from the stored column name Nx_1; the same
                        // holds for V*1 and M* below.
                        return new DataColumm<IQuantityColumn>("N*1", "Beam", EColumnDataType.Quantity, Nx_1);
                    case 2:
                        return new DataColumm<IQuantityColumn>("V*1", "Beam", EColumnDataType.Quantity, Vx_1);
                    case 3:
                        return new DataColumm<IQuantityColumn>("M*", "Beam", EColumnDataType.Quantity, Mx);
                }
                // Indices outside 0 to 3 fall through to null; no exception is thrown.
                return null;
            }
        }

        #endregion
    }

    /// <summary>
    /// Per-row value holder; the Serializable attribute allows .NET serializers that honour it to
    /// write the record whole.
    /// </summary>
    [Serializable]
    public class LoadsMitredKneeRecord : ILoadsMitredKneeRecord
    {
        /// <summary>
        /// Both forces get a zero value of DataType.Force and the moment a zero of
        /// DataType.MomentM; Description stays null until assigned.
        /// </summary>
        public LoadsMitredKneeRecord()
        {
            Nx_1 = 0.0.FromDataType(DataType.Force);
            Vx_1 = 0.0.FromDataType(DataType.Force);
            Mx = 0.0.FromDataType(DataType.MomentM);
        }

        #region Implementation of ILoadsMitredKneeRecord

        public string Description { get; set; }

        public Quantity Nx_1 { get; set; }
        public Quantity Vx_1 { get; set; }

        public Quantity Mx { get; set; }

        #endregion
    }
}
