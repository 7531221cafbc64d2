/*
 * Exposes stiffener load combinations to a grid editor as an editable table and writes edits back
 * to the model. LoadsStiffenerMRecord_VM is one row: a description plus six force and moment
 * quantities. Attributes give each column its order, label key, width and data type.
 * LoadsStiffenerM_VM wraps a SpreadSheetData source. Reading Records copies every model record
 * into a new row object, and assigning Records builds new model records and replaces the source's
 * whole Data array, so edits to a row reach the model only when an array is assigned back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using General.Core;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings; 


namespace ENConnectionDesignVM.Connections
{
    /// VM Description for Loads StiffenerM Record
    [Serializable]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_SCR_00000004", typeof(ENStrings), 1, 2)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_SCR_00000005", typeof(ENStrings), 3, 4)]
    [General.ControlsBuilder.Annotations.ColumnGroupHeading("LABEL_SCR_00000006", typeof(ENStrings), 5, 6)]
    public class LoadsStiffenerMRecord_VM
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
        /// Moment M33
        /// </summary>
        private Bentley.Structural.Units.Quantity mM33;
        /// <summary>
        /// Axial Force in Left Beam
        /// </summary>
        private Bentley.Structural.Units.Quantity mLeftBeamAxial;
        /// <summary>
        /// Moment in Left Beam
        /// </summary>
        private Bentley.Structural.Units.Quantity mLeftBeamM3;
        /// <summary>
        /// Axial Force in Column
        /// </summary>
        private Bentley.Structural.Units.Quantity mColAxial;
        /// <summary>
        /// Shear Force in Column
        /// </summary>
        private Bentley.Structural.Units.Quantity mColV2;

        #endregion

        #region Constructor

        /// <summary>
        /// Starts every quantity at zero with its data type set, so a new row holds zero values
        /// rather than unset quantities; the description is left null. The axial values and ColV2
        /// use CompressionForce and the two moments use MomentM3, matching the
        /// QuantitySpecifications on the properties.
        /// </summary>
        public LoadsStiffenerMRecord_VM()
        {
            mAxial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mM33 = 0.0.FromDataType(General.Core.DataType.MomentM3);
            mLeftBeamAxial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mLeftBeamM3 = 0.0.FromDataType(General.Core.DataType.MomentM3);
            mColAxial = 0.0.FromDataType(General.Core.DataType.CompressionForce);
            mColV2 = 0.0.FromDataType(General.Core.DataType.CompressionForce);
        }

        #endregion

        #region VM Model Properties

        /// <summary>
        /// Indexing 0 puts the description first, and the class's group heading ranges start at 1,
        /// so this column has no heading. The setter skips the store only when the current text is
        /// non-null and equal to the new text. A null current value is always overwritten, and
        /// assigning null replaces any text.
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

        /// <summary>
        /// Indexes 1 and 2 fill the first group heading range, (1, 2), declared on the class. The
        /// setter returns early when Quantity.Equals reports a match. Nothing else happens on a
        /// change, so the end state is the same as a plain assignment.
        /// </summary>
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

        [General.Core.Indexing(2)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_0000000A", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.MomentM3, false)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }

        /// <summary>
        /// Indexes 3 and 4 fill the second heading range. This column reuses Axial's label key, so
        /// only the group heading differs between the two.
        /// </summary>
        [General.Core.Indexing(3)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity LeftBeamAxial
        {
            get
            {
                return mLeftBeamAxial;
            }
            set
            {
                if (mLeftBeamAxial.Equals(value))
                    return;
                mLeftBeamAxial = value;
            }
        }

        [General.Core.Indexing(4)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_0000000A", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.MomentM3, false)]
        public Bentley.Structural.Units.Quantity LeftBeamM3
        {
            get
            {
                return mLeftBeamM3;
            }
            set
            {
                if (mLeftBeamM3.Equals(value))
                    return;
                mLeftBeamM3 = value;
            }
        }

        /// <summary>
        /// Indexes 5 and 6 fill the third heading range. ColV2 below uses the CompressionForce data
        /// type in both its attribute and its constructor default, the same as the axial columns.
        /// </summary>
        [General.Core.Indexing(5)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        [General.Core.Indexing(6)]
        [General.ControlsBuilder.Annotations.Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 60.0)]
        [General.Core.QuantitySpecifications(General.Core.DataType.CompressionForce, false)]
        public Bentley.Structural.Units.Quantity ColV2
        {
            get
            {
                return mColV2;
            }
            set
            {
                if (mColV2.Equals(value))
                    return;
                mColV2 = value;
            }
        }
        #endregion

    }


    /// <summary>
    /// Converts between a SpreadSheetData source and arrays of row objects. It keeps no row cache,
    /// so every read of Records rebuilds the rows from the source.
    /// </summary>
    public class LoadsStiffenerM_VM
    {
        #region Private Members
        /// <summary>
        /// Interface to Data
        /// </summary>
        private readonly General.Core.SpreadSheetData<ILoadsStiffenerMRecord> mData;
        #endregion

        #region Private Methods

        /// Create the VM Records from the Model data
        private LoadsStiffenerMRecord_VM[] CreateRecords()
        {
            // Rows are added in the source's enumeration order, so the nth row matches the nth
            // record. An empty source gives an empty array, and a null source makes the foreach
            // throw.
            List<LoadsStiffenerMRecord_VM> rec = new List<LoadsStiffenerMRecord_VM>();
            foreach (ILoadsStiffenerMRecord item in mData)
            {
                // Each row is a new object, so changing a returned row does not touch the model
                // record it was copied from.
                LoadsStiffenerMRecord_VM rec1 = new LoadsStiffenerMRecord_VM();
                rec1.Description = item.Description;
                rec1.Axial = item.Axial;
                rec1.M33 = item.M33;
                rec1.LeftBeamAxial = item.LeftBeamAxial;
                rec1.LeftBeamM3 = item.LeftBeamM3;
                rec1.ColAxial = item.ColAxial;
                rec1.ColV2 = item.ColV2;

                rec.Add(rec1);
            }

            return rec.ToArray();
        }

        /// Assign the VM Records to Model data
        private void AssignRecords(LoadsStiffenerMRecord_VM[] Records)
        {
            // The target array is sized from Records.Length, so the counter stays in bounds. A
            // null argument throws here, before the source is touched.
            ILoadsStiffenerMRecord[] dataItems = new ILoadsStiffenerMRecord[Records.Length];
            int i = 0;
            foreach (LoadsStiffenerMRecord_VM item in Records)
            {
                // New model records are built instead of editing existing ones. A null element
                // throws at its first property read, and mData.Data then keeps its old contents
                // because the assignment below has not run.
                LoadsStiffenerMRecord rec1 = new LoadsStiffenerMRecord();
                rec1.Description = item.Description;
                rec1.Axial = item.Axial;
                rec1.M33 = item.M33;
                rec1.LeftBeamAxial = item.LeftBeamAxial;
                rec1.LeftBeamM3 = item.LeftBeamM3;
                rec1.ColAxial = item.ColAxial;
                rec1.ColV2 = item.ColV2;

                dataItems[i++] = rec1;
            }

            // Replaces the source's whole record set in one assignment. Rows missing from the
            // array are dropped from the model, and an empty array clears it.
            mData.Data = dataItems;
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Stores the source as given, with no null check. The field is readonly, so this object
        /// stays bound to one source for its life.
        /// </summary>
        public LoadsStiffenerM_VM(General.Core.SpreadSheetData<ILoadsStiffenerMRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region VM Model Properties
        /// Model properties
        public LoadsStiffenerMRecord_VM[] Records
        {
            // Each read returns a fresh array from CreateRecords, so two reads give different row
            // objects with equal values.
            get
            {
                return CreateRecords();
            }
            // Row edits take effect only when an array is assigned here, which copies it into new
            // model records.
            set
            {
                AssignRecords(value);
            }
        }
        #endregion


    }





}
