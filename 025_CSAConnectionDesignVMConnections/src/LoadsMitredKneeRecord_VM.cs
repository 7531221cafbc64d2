/*
 * Holds one row of load values: a description, two Force quantities and one ForceLength quantity.
 * The constructor starts each quantity at zero in its declared data type and leaves Description
 * null; each setter returns early when the new value equals the stored one. LoadsMitredKnee_VM
 * copies these rows to and from model records.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// The single group heading covers indices 1–3, that is P1, V1 and M, leaving Description at
    /// index 0 ungrouped.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_0000000D",
      typeof(CSAStrings), 1, 3)]
    public class LoadsMitredKneeRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mP1;
        private Bentley.Structural.Units.Quantity mV1;
        private Bentley.Structural.Units.Quantity mM;
        
        public LoadsMitredKneeRecord_VM()
        {
            // The Force and ForceLength types chosen here match the QuantitySpecifications on P1,
            // V1 and M.
            mP1 = 0.0.FromDataType(DataType.Force);
            mV1 = 0.0.FromDataType(DataType.Force);
            mM = 0.0.FromDataType(DataType.ForceLength);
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
                // A null field skips the comparison and always takes the new value, so assigning
                // null over null simply stores null again.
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
    }
}
