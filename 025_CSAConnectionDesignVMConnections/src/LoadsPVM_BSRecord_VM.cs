/*
 * Holds one row of a load table with a description and five quantities: P1, V1 and M under one
 * group heading, P2 and V2 under another. The constructor gives every quantity a zero value of its
 * declared data type and leaves Description null. Setters store a value only when Equals reports
 * it differs from the current one. LoadsPVM_BS_VM builds these rows from model records and turns
 * them back into model records.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// The ranges 1–3 and 4–5 match the Indexing values of P1 through M and of P2 through V2; a
    /// property added after V2 at index 6 would fall outside both groups unless a range is widened.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_00000012",
      typeof(CSAStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_DEP_00000013",
      typeof(CSAStrings), 4, 5)]
    public class LoadsPVM_BSRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mP1;
        private Bentley.Structural.Units.Quantity mV1;
        private Bentley.Structural.Units.Quantity mM;
        private Bentley.Structural.Units.Quantity mP2;
        private Bentley.Structural.Units.Quantity mV2;
        
        public LoadsPVM_BSRecord_VM()
        {
            // mM is the only ForceLength quantity; the other four are Force, matching their
            // QuantitySpecifications attributes.
            mP1 = 0.0.FromDataType(DataType.Force);
            mV1 = 0.0.FromDataType(DataType.Force);
            mM = 0.0.FromDataType(DataType.ForceLength);
            mP2 = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
        }

        [Indexing(0)]
        [Column("LABEL_DEP_00000006", typeof(CSAStrings), Width = 110)]
        public string Description
        {
            get
            {
                return mDescription;
            }

            set
            {
                // Checking for null first keeps Equals from being called on a null field; once a
                // description is stored, assigning the same text again returns early.
                if (mDescription != null &&
                      mDescription.Equals(value))
                {
                    return;
                }

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_DEP_0000000E", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity P1
        {
            get
            {
                return mP1;
            }

            set
            {
                // Quantity.Equals decides equality, so a value the comparison treats as equal
                // leaves the stored instance in place.
                if (mP1.Equals(value))
                {
                    return;
                }

                mP1 = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_DEP_0000000F", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V1
        {
            get
            {
                return mV1;
            }

            set
            {
                if (mV1.Equals(value))
                {
                    return;
                }

                mV1 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_DEP_00000010", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceLength)]
        public Bentley.Structural.Units.Quantity M
        {
            get
            {
                return mM;
            }

            set
            {
                if (mM.Equals(value))
                {
                    return;
                }

                mM = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_DEP_00000011", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity P2
        {
            get
            {
                return mP2;
            }

            set
            {
                if (mP2.Equals(value))
                {
                    return;
                }

                mP2 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V2
        {
            get
            {
                return mV2;
            }

            set
            {
                if (mV2.Equals(value))
                {
                    return;
                }

                mV2 = value;
            }
        }
    }
}
