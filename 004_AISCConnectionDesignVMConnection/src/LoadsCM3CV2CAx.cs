/*
 * Bridges stored load rows (a description, an axial force, a moment M33 and a shear V22) to an
 * editable grid. LoadsCM3CV2CAx_VM wraps a SpreadSheetData of ILoadsCM3CV2CAxRecord. Reading
 * Records copies each stored row into a new LoadsCM3CV2CAxRecord_VM. Assigning Records copies each
 * view row into a new LoadsCM3CV2CAxRecord and hands the whole array to the data object in one
 * assignment. The two sides share no row objects, so grid edits reach the data only when an array
 * is written back through Records.
 */
using AISCConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using System.Collections.Generic;
using General.Core;
using System;
using General.ControlsBuilder;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using General.DesktopControls;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Row type shown in the grid, where each property's Column and Indexing attributes give its
    /// cell label key, width and position. The second group heading's bounds, 1 and 3, coincide
    /// with the Indexing values of Axial, M33 and V22.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 1, 3)]
    public class LoadsCM3CV2CAxRecord_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mAxial;
        Bentley.Structural.Units.Quantity mM33;
        Bentley.Structural.Units.Quantity mV22;

        /// <summary>
        /// Starts each quantity at zero of its unit kind: force for Axial and V22, moment for M33.
        /// Description stays null until set.
        /// </summary>
        public LoadsCM3CV2CAxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mM33 = 0.0.FromDataType(DataType.Moment);
            mV22 = 0.0.FromDataType(DataType.Force);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            { 
                // Skips the write when the text is unchanged. While the stored value is null the
                // check is bypassed, and the new value, null included, is always stored.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get { return mAxial; }
            set
            { 
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Bentley.Structural.Units.Quantity M33
        {
            get { return mM33; }
            set
            { 
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V22
        {
            get { return mV22; }
            set
            { 
                if (mV22.Equals(value)) return;
                mV22 = value;
            }
        }
    }

    public class LoadsCM3CV2CAx_VM
    {
        /// <summary>
        /// Readonly, so the wrapper stays bound to the object given to the constructor, though its
        /// Data can still be replaced.
        /// </summary>
        readonly SpreadSheetData<ILoadsCM3CV2CAxRecord> mData;

        /// <summary>
        /// Builds fresh view rows on every read of Records, one per stored row in enumeration
        /// order. Two reads therefore give distinct arrays, and editing a returned row does not
        /// touch mData.
        /// </summary>
        private LoadsCM3CV2CAxRecord_VM[] CreateRecords()
        {
            List<LoadsCM3CV2CAxRecord_VM> toret = new List<LoadsCM3CV2CAxRecord_VM>();
            foreach (ILoadsCM3CV2CAxRecord record in mData)
            {
                LoadsCM3CV2CAxRecord_VM rec = new LoadsCM3CV2CAxRecord_VM();
                rec.Description = record.Description;
                rec.Axial = record.Axial;
                rec.M33 = record.M33;
                rec.V22 = record.V22;

                toret.Add(rec);
            }
            return toret.ToArray();
        }

        private void AssignRecords(LoadsCM3CV2CAxRecord_VM[] Records)
        {
            // Sizes the output to the input, and i keeps each row at its input position: three
            // view rows fill newdata[0] to newdata[2]. A null array throws at Records.Length, and
            // an empty one assigns an empty array.
            ILoadsCM3CV2CAxRecord[] newdata = new ILoadsCM3CV2CAxRecord[Records.Length];
            int i = 0;
            foreach (LoadsCM3CV2CAxRecord_VM record_VM in Records)
            {
                LoadsCM3CV2CAxRecord rec = new LoadsCM3CV2CAxRecord();
                rec.Description = record_VM.Description;
                rec.Axial = record_VM.Axial;
                rec.M33 = record_VM.M33;
                rec.V22 = record_VM.V22;

                newdata[i] = rec;
                i++;
            }
            // All rows are handed over in one assignment after the loop, not one at a time.
            mData.Data = newdata;
        }

        public LoadsCM3CV2CAx_VM(SpreadSheetData<ILoadsCM3CV2CAxRecord> Data)
        {
            mData = Data;
        }

        public LoadsCM3CV2CAxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set
            {
                AssignRecords(value);
            }
        }
    }
}
