/*
 * Lets a grid edit load combinations made of an axial force, a shear, a maximum moment and a plain
 * numeric factor, and stores the edits in the model. LoadsV2AxMmaxMLTRecord_VM is one row, with
 * attributes fixing column order, label key, width and, for the quantities, data type. All four
 * value columns sit under one heading range, 1 to 4. LoadsV2AxMmaxMLT_VM copies the
 * SpreadSheetData source into new rows on each read of Records. Assigning Records builds new model
 * records and replaces the source's Data array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;


namespace ENConnectionDesignVM.Connections
{
    /// VM Description for Loads V2AxMmaxMLT Record
    [Serializable]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_SCR_00000015", typeof(ENStrings), 1, 4)]
    public class LoadsV2AxMmaxMLTRecord_VM
    {
        #region Private members

        /// <summary>
        /// Description of Combination
        /// </summary>
        private string mDescription;
        /// <summary>
        /// Axial Force
        /// </summary>
        private Bentley.Structural.Units.Quantity mAxial;
        /// <summary>
        /// Shear Force
        /// </summary>
        private Bentley.Structural.Units.Quantity mV2;
        /// <summary>
        /// Maximum Moment
        /// </summary>
        private Bentley.Structural.Units.Quantity mMmax;
        /// <summary>
        /// mLT Factor
        /// </summary>
        private double mmLT;
     
        #endregion

        #region Constructor

        /// <summary>
        /// Sets the three quantities to zero with their data types. Description stays null, and the
        /// mLT factor keeps the double default 0.0 because it is a plain number, not a Quantity.
        /// </summary>
        public LoadsV2AxMmaxMLTRecord_VM()
        {
            mAxial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mV2 = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mMmax = 0.0.FromDataType(General.Core.DataType.MomentM3);
        }

        #endregion

        #region VM Model Properties

        /// <summary>
        /// Skips the store only when the current text is non-null and equal. A null current value
        /// is always overwritten.
        /// </summary>
        [General.Core.Indexing(0)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110.0)]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                if ((mDescription != null) && (mDescription.Equals(value)))
                    return;
                mDescription = value;
            }
        }

        [General.Core.Indexing(1)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        /// <summary>
        /// V2 uses the CompressionForce data type, the same as Axial, in both its attribute and its
        /// constructor default.
        /// </summary>
        [General.Core.Indexing(2)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity V2
        {
            get
            {
                return mV2;
            }
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }

        [General.Core.Indexing(3)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_0000000B", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.MomentM3, false)]
        public Bentley.Structural.Units.Quantity Mmax
        {
            get
            {
                return mMmax;
            }
            set
            {
                if (mMmax.Equals(value))
                    return;
                mMmax = value;
            }
        }

        /// <summary>
        /// mLT is a plain double with no QuantitySpecifications, so it carries no data type. The
        /// setter uses double.Equals, which treats NaN as equal to NaN. Any value, including a
        /// negative one, is accepted.
        /// </summary>
        [General.Core.Indexing(4)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_0000000C", typeof(ENStrings), Width = 60.0)]
        public double mLT
        {
            get
            {
                return mmLT;
            }
            set
            {
                if (mmLT.Equals(value))
                    return;
                mmLT = value;
            }
        }
        #endregion

    }


    /// <summary>
    /// Holds only the source; rows are copies made on each read of Records.
    /// </summary>
    public class LoadsV2AxMmaxMLT_VM
    {
        #region Private Members
        /// <summary>
        /// Interface to Data
        /// </summary>
        private readonly General.Core.SpreadSheetData<ILoadsV2AxMmaxMLTRecord> mData;
        #endregion

        #region Private Methods

        /// Create the VM Records from the Model data
        private LoadsV2AxMmaxMLTRecord_VM[] CreateRecords()
        {
            // Rows follow the source's enumeration order, and an empty source gives an empty
            // array.
            List<LoadsV2AxMmaxMLTRecord_VM> rec = new List<LoadsV2AxMmaxMLTRecord_VM>();
            foreach (ILoadsV2AxMmaxMLTRecord item in mData)
            {
                // Rows are new on every read, so edits reach the model only through the Records
                // setter.
                LoadsV2AxMmaxMLTRecord_VM rec1 = new LoadsV2AxMmaxMLTRecord_VM();
                rec1.Description = item.Description;
                rec1.Axial = item.Axial;
                rec1.V2 = item.V2;
                rec1.Mmax = item.Mmax;
                rec1.mLT = item.mLT;

                rec.Add(rec1);
            }

            return rec.ToArray();
        }

        /// Assign the VM Records to Model data
        private void AssignRecords(LoadsV2AxMmaxMLTRecord_VM[] Records)
        {
            // The array is sized from Records.Length. A null argument throws here and a null
            // element throws inside the loop, both before mData.Data is replaced.
            ILoadsV2AxMmaxMLTRecord[] dataItems = new ILoadsV2AxMmaxMLTRecord[Records.Length];
            int i = 0;
            foreach (LoadsV2AxMmaxMLTRecord_VM item in Records)
            {
                LoadsV2AxMmaxMLTRecord rec1 = new LoadsV2AxMmaxMLTRecord();
                rec1.Description = item.Description;
                rec1.Axial = item.Axial;
                rec1.V2 = item.V2;
                rec1.Mmax = item.Mmax;
                rec1.mLT = item.mLT;

                dataItems[i++] = rec1;
            }

            // Replaces the full record set. Rows missing from the array are dropped, and an empty
            // array clears the model.
            mData.Data = dataItems;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Has no null check; the readonly field fixes the source for this object's lifetime.
        /// </summary>
        public LoadsV2AxMmaxMLT_VM(General.Core.SpreadSheetData<ILoadsV2AxMmaxMLTRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region VM Model Properties
        /// Model properties
        public LoadsV2AxMmaxMLTRecord_VM[] Records
        {
            // Returns a new array on every call.
            get
            {
                return CreateRecords();
            }
            set
            {
                AssignRecords(value);
            }
        }
        #endregion
    }


}
