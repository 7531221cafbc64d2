/*
 * Converts mitred-knee load rows between a SpreadSheetData of ILoadsHSSMitredKneeRecord and a grid
 * of LoadsHSSMitredKneeRecord_VM rows. Each row carries a description and two sets of two forces
 * and one moment: P_1, V_1, M_1p and P_2, V_2, M_2p. Reading Records on LoadsHSSMitredKnee_VM
 * copies each stored row into a new view row. Assigning Records copies each view row into a new
 * LoadsHSSMitredKneeRecord and sets the full array on the data object in one step, so grid rows
 * and stored rows are never the same objects.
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
    /// Two group headings span indexes 1 to 3 (P_1, V_1, M_1p) and 4 to 6 (P_2, V_2, M_2p).
    /// Description at index 0 gets no group heading here, unlike the other load row types in this
    /// namespace.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 4, 6)]
    public class LoadsHSSMitredKneeRecord_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mP_1;
        Bentley.Structural.Units.Quantity mV_1;
        Bentley.Structural.Units.Quantity mM_1p;
        Bentley.Structural.Units.Quantity mP_2;
        Bentley.Structural.Units.Quantity mV_2;
        Bentley.Structural.Units.Quantity mM_2p;

        /// <summary>
        /// Zeroes all six quantities: the two M values as moments and the rest as forces.
        /// Description is left null.
        /// </summary>
        public LoadsHSSMitredKneeRecord_VM()
        {
            mP_1 = 0.0.FromDataType(DataType.Force);
            mV_1 = 0.0.FromDataType(DataType.Force);
            mM_1p = 0.0.FromDataType(DataType.Moment);
            mP_2 = 0.0.FromDataType(DataType.Force);
            mV_2 = 0.0.FromDataType(DataType.Force);
            mM_2p = 0.0.FromDataType(DataType.Moment);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            { 
                // The null check lets any assignment made while the text is null, the first one
                // included, through unconditionally.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Indexing values 1 to 6 put set 1 before set 2. Each property's QuantitySpecifications
        /// unit kind matches the one its field gets in the constructor.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_CAR_00000019", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity P_1
        {
            get { return mP_1; }
            set
            { 
                if (mP_1.Equals(value)) return;
                mP_1 = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_CAR_0000001A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V_1
        {
            get { return mV_1; }
            set
            { 
                if (mV_1.Equals(value)) return;
                mV_1 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_CAR_0000001B", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Bentley.Structural.Units.Quantity M_1p
        {
            get { return mM_1p; }
            set
            { 
                if (mM_1p.Equals(value)) return;
                mM_1p = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_CAR_0000001C", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity P_2
        {
            get { return mP_2; }
            set
            { 
                if (mP_2.Equals(value)) return;
                mP_2 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V_2
        {
            get { return mV_2; }
            set
            { 
                if (mV_2.Equals(value)) return;
                mV_2 = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_CAR_0000001D", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment)]
        public Bentley.Structural.Units.Quantity M_2p
        {
            get { return mM_2p; }
            set
            { 
                if (mM_2p.Equals(value)) return;
                mM_2p = value;
            }
        }
    }

    public class LoadsHSSMitredKnee_VM
    {
        /// <summary>
        /// Bound once in the constructor; both directions of Records go through it.
        /// </summary>
        readonly SpreadSheetData<ILoadsHSSMitredKneeRecord> mData;

        /// <summary>
        /// Rebuilt on every Records read. A grid holding an earlier array keeps its own copies, and
        /// changing them leaves mData as it was until that array is assigned back.
        /// </summary>
        private LoadsHSSMitredKneeRecord_VM[] CreateRecords()
        {
            List<LoadsHSSMitredKneeRecord_VM> toret = new List<LoadsHSSMitredKneeRecord_VM>();
            foreach (ILoadsHSSMitredKneeRecord record in mData)
            {
                LoadsHSSMitredKneeRecord_VM rec = new LoadsHSSMitredKneeRecord_VM();
                // The six quantities are copied by name, P_1 to P_1 and so on. Swapping two lines
                // here would show set 1 values under set 2 columns.
                rec.Description = record.Description;
                rec.P_1 = record.P_1;
                rec.V_1 = record.V_1;
                rec.M_1p = record.M_1p;
                rec.P_2 = record.P_2;
                rec.V_2 = record.V_2;
                rec.M_2p = record.M_2p;

                toret.Add(rec);
            }
            return toret.ToArray();
        }

        private void AssignRecords(LoadsHSSMitredKneeRecord_VM[] Records)
        {
            // Length and order follow the input array: two view rows give newdata[0] and
            // newdata[1]. A null array throws at Records.Length, and an empty one assigns an empty
            // array.
            ILoadsHSSMitredKneeRecord[] newdata = new ILoadsHSSMitredKneeRecord[Records.Length];
            int i = 0;
            foreach (LoadsHSSMitredKneeRecord_VM record_VM in Records)
            {
                LoadsHSSMitredKneeRecord rec = new LoadsHSSMitredKneeRecord();
                // Must list the same seven properties as CreateRecords, since any left out would
                // not be written back.
                rec.Description = record_VM.Description;
                rec.P_1 = record_VM.P_1;
                rec.V_1 = record_VM.V_1;
                rec.M_1p = record_VM.M_1p;
                rec.P_2 = record_VM.P_2;
                rec.V_2 = record_VM.V_2;
                rec.M_2p = record_VM.M_2p;

                newdata[i] = rec;
                i++;
            }
            // Handed over as a whole once all rows are built.
            mData.Data = newdata;
        }

        public LoadsHSSMitredKnee_VM(SpreadSheetData<ILoadsHSSMitredKneeRecord> Data)
        {
            mData = Data;
        }

        public LoadsHSSMitredKneeRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set
            {
                AssignRecords(value);
            }
        }
    }
}
