/*
 * Moves weld group load rows, each a description with three forces and three moments, between a
 * SpreadSheetData of IWeldGroupLoadRecord and editable WeldGroupLoadRecord_VM rows. Reading
 * Records enumerates the source and copies all seven values of each row into a new view model.
 * Assigning Records builds new WeldGroupLoadRecord objects field by field in array order and
 * replaces the source's Data with them in one assignment. The view model rows hold no link back to
 * the source, so edits take effect only when a full array is assigned.
 */
using System;
using System.Collections.Generic;
using General.ControlsBuilder.Annotations;
using General.Core;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// The pair 0,6 spans the Indexing values of all seven columns, Description through Mz, under
    /// one heading.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_CAR_0000017E", typeof(NZSStrings), 0, 6)]
    public class WeldGroupLoadRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mFx;
        private Bentley.Structural.Units.Quantity mFy;
        private Bentley.Structural.Units.Quantity mFz;
        private Bentley.Structural.Units.Quantity mMx;
        private Bentley.Structural.Units.Quantity mMy;
        private Bentley.Structural.Units.Quantity mMz;


        /// <summary>
        /// Forces start as zero load quantities and moments as zero moment quantities, matching
        /// each property's QuantitySpecifications, so a new row is all zeros and each setter's
        /// Equals call has a current value.
        /// </summary>
        public WeldGroupLoadRecord_VM()
        {
            mFx = 0.0.FromDataType(DataType.LoadAndLoadCombination);
            mFy = 0.0.FromDataType(DataType.LoadAndLoadCombination);
            mFz = 0.0.FromDataType(DataType.LoadAndLoadCombination);
            mMx = 0.0.FromDataType(DataType.MomentAndTorsion);
            mMy = 0.0.FromDataType(DataType.MomentAndTorsion);
            mMz = 0.0.FromDataType(DataType.MomentAndTorsion);
        }


        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }

            set
            {
                // The null check keeps the first assignment from calling Equals on an unset
                // description.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }


        [Indexing(1)]
        [Column("LABEL_CAR_00000197", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.LoadAndLoadCombination)]
        public Bentley.Structural.Units.Quantity Fx
        {
            get { return mFx; }

            set
            {
                // An equal value returns early; every setter in this class follows this pattern
                // and raises no change notification.
                if (mFx.Equals(value)) return;
                mFx = value;
            }
        }


        [Indexing(2)]
        [Column("LABEL_CAR_0000009E", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.LoadAndLoadCombination)]
        public Bentley.Structural.Units.Quantity Fy
        {
            get { return mFy; }

            set
            {
                if (mFy.Equals(value)) return;
                mFy = value;
            }
        }

        
        [Indexing(3)]
        [Column("LABEL_CAR_00000198", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.LoadAndLoadCombination)]
        public Bentley.Structural.Units.Quantity Fz
        {
            get { return mFz; }

            set
            {
                if (mFz.Equals(value)) return;
                mFz = value;
            }
        }


        /// <summary>
        /// Mx, My and Mz use DataType.MomentAndTorsion, both in the column specification and in the
        /// constructor's zero value, unlike the three forces.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_CAR_0000018F", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.MomentAndTorsion)]
        public Bentley.Structural.Units.Quantity Mx
        {
            get { return mMx; }

            set
            {
                if (mMx.Equals(value)) return;
                mMx = value;
            }
        }


        [Indexing(5)]
        [Column("LABEL_CAR_00000199", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.MomentAndTorsion)]
        public Bentley.Structural.Units.Quantity My
        {
            get { return mMy; }

            set
            {
                if (mMy.Equals(value)) return;
                mMy = value;
            }
        }


        [Indexing(6)]
        [Column("LABEL_CAR_0000019A", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.MomentAndTorsion)]
        public Bentley.Structural.Units.Quantity Mz
        {
            get { return mMz; }

            set
            {
                if (mMz.Equals(value)) return;
                mMz = value;
            }
        }
    }

    public class WeldGroupLoad_VM
    {
        private readonly SpreadSheetData<IWeldGroupLoadRecord> mData;


        /// <summary>
        /// Each read builds new rows; the constructor's zeros are overwritten at once by the source
        /// row's values, so zeros remain only where the source holds them.
        /// </summary>
        private WeldGroupLoadRecord_VM[] CreateRecords()
        {
            List<WeldGroupLoadRecord_VM> records = new List<WeldGroupLoadRecord_VM>();
            foreach (IWeldGroupLoadRecord rc in mData)
            {
                WeldGroupLoadRecord_VM vmRecord = new WeldGroupLoadRecord_VM();
                vmRecord.Description = rc.Description;
                vmRecord.Fx = rc.Fx;
                vmRecord.Fy = rc.Fy;
                vmRecord.Fz = rc.Fz;
                vmRecord.Mx = rc.Mx;
                vmRecord.My = rc.My;
                vmRecord.Mz = rc.Mz;
                records.Add(vmRecord);
            }

            return records.ToArray();
        }


        private void AssignRecords(WeldGroupLoadRecord_VM[] Records)
        {
            // Length comes from the incoming array, so index never runs past it; a null array
            // throws here before Data changes.
            IWeldGroupLoadRecord[] records = new IWeldGroupLoadRecord[Records.Length];
            int index = 0;
            foreach (WeldGroupLoadRecord_VM rcVM in Records)
            {
                WeldGroupLoadRecord record = new WeldGroupLoadRecord();
                record.Description = rcVM.Description;
                record.Fx = rcVM.Fx;
                record.Fy = rcVM.Fy;
                record.Fz = rcVM.Fz;
                record.Mx = rcVM.Mx;
                record.My = rcVM.My;
                record.Mz = rcVM.Mz;
                records[index] = record;
                index++;
            }

            // Replaces the whole data set; source rows left out of the assigned array are no
            // longer in Data.
            mData.Data = records;
        }


        /// <summary>
        /// The given SpreadSheetData is stored once, and every later read or write of Records goes
        /// through it.
        /// </summary>
        public WeldGroupLoad_VM(SpreadSheetData<IWeldGroupLoadRecord> Data)
        {
            mData = Data;
        }


        /// <summary>
        /// Reading returns new objects each time, so a caller must assign the edited array back for
        /// its changes to reach mData.
        /// </summary>
        public WeldGroupLoadRecord_VM[] Records
        {
            get { return CreateRecords(); }

            set { AssignRecords(value); }
        }
    }
}
