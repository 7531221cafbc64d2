/*
 * Holds one row of a load table as editable values: a text description and six quantities,
 * arranged for a generated grid by the column attributes. The constructor starts every quantity at
 * zero in the data type its column declares, so no quantity field is left unset, while Description
 * starts null. Each setter compares the incoming value with the stored one and returns early when
 * they are equal. LoadsHSSMitredKnee_VM builds these rows from model records and turns them back
 * into new model records.
 */
using System;
using CSAConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using General.Core;

namespace CSAConnectionDesignVM.Connections
{
    /// <summary>
    /// The two group headings span index ranges 1–3 and 4–6, which line up with the Indexing values
    /// of P_1, V_1, M_1p and of P_2, V_2, M_2p; Description at index 0 sits outside both groups.
    /// Changing an Indexing value means checking these ranges as well.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_DEP_0000000D",
      typeof(CSAStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_DEP_00000005",
      typeof(CSAStrings), 4, 6)]
    public class LoadsHSSMitredKneeRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mP_1;
        private Bentley.Structural.Units.Quantity mV_1;
        private Bentley.Structural.Units.Quantity mM_1p;
        private Bentley.Structural.Units.Quantity mP_2;
        private Bentley.Structural.Units.Quantity mV_2;
        private Bentley.Structural.Units.Quantity mM_2p;
        
        public LoadsHSSMitredKneeRecord_VM()
        {
            // The Force or ForceLength type used here must agree with the QuantitySpecifications
            // attribute on the matching property, for example DataType.ForceLength for both mM_1p
            // and M_1p.
            mP_1 = 0.0.FromDataType(DataType.Force);
            mV_1 =
              0.0.FromDataType(DataType.Force);
            mM_1p =
              0.0.FromDataType(DataType.ForceLength);
            mP_2 = 0.0.FromDataType(DataType.Force);
            mV_2 =
              0.0.FromDataType(DataType.Force);
            mM_2p =
              0.0.FromDataType(DataType.ForceLength);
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
                // The null check comes first because calling Equals on a null field would throw;
                // while mDescription is null, any value, including null, is stored. Example: null
                // then "A" stores "A"; "A" then "A" returns early without assigning.
                if (mDescription != null &&
                      mDescription.Equals(value))
                {
                    return;
                }

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_JOA_00000008", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity P_1
        {
            get
            {
                return mP_1;
            }

            set
            {
                // Equality goes through Quantity.Equals, so the stored value is replaced only when
                // that comparison reports a difference.
                if (mP_1.Equals(value))
                {
                    return;
                }

                mP_1 = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_JOA_00000009", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V_1
        {
            get
            {
                return mV_1;
            }

            set
            {
                if (mV_1.Equals(value))
                {
                    return;
                }

                mV_1 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_JOA_0000000A", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceLength)]
        public Bentley.Structural.Units.Quantity M_1p
        {
            get
            {
                return mM_1p;
            }

            set
            {
                if (mM_1p.Equals(value))
                {
                    return;
                }

                mM_1p = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_DEP_00000011", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity P_2
        {
            get
            {
                return mP_2;
            }

            set
            {
                if (mP_2.Equals(value))
                {
                    return;
                }

                mP_2 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_DEP_00000008", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V_2
        {
            get
            {
                return mV_2;
            }

            set
            {
                if (mV_2.Equals(value))
                {
                    return;
                }

                mV_2 = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_JOA_0000000B", typeof(CSAStrings), Width = 60)]
        [QuantitySpecifications(DataType.ForceLength)]
        public Bentley.Structural.Units.Quantity M_2p
        {
            get
            {
                return mM_2p;
            }

            set
            {
                if (mM_2p.Equals(value))
                {
                    return;
                }

                mM_2p = value;
            }
        }
    }
}
