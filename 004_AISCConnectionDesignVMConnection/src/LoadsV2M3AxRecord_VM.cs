/*
 * Defines one grid row of a description, two forces (Axial, V2), a moment (M33) and an integer
 * load type. Attributes set each column's order, label key and width, and group Axial, V2 and M33
 * under one heading. Each setter stores its value unless it equals the current one.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using System;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Heading ...01 spans column 0 and heading ...03 spans columns 1–3 (Axial, V2, M33). LoadType,
    /// at Indexing 4, is outside both.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 3)]

    public class LoadsV2M3AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private int mLoadType;

        /// <summary>
        /// Axial and V2 start as zero forces and M33 as a zero moment, so a fresh row carries typed
        /// zeros. LoadType starts at 0.
        /// </summary>
        public LoadsV2M3AxRecord_VM()
        {
            mAxial = 0d.FromDataType(DataType.Force);
            mV2 = 0d.FromDataType(DataType.Force);
            mM33 = 0d.FromDataType(DataType.Moment);
        }

        /// <summary>
        /// Indexing 4 matches the LoadType column, linking this list of keys 0 and 1 to it.
        /// </summary>
        [Indexing(4)]
        [ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
            };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // With a null current value the check is skipped and the new value is stored. An
                // equal string returns early.
                if (mDescription != null && mDescription.Equals(value))
                    return;

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value))
                    return;

                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value))
                    return;

                mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                // The equal-value return only avoids reassigning, because nothing is notified on
                // change.
                if (mM33.Equals(value))
                    return;

                mM33 = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value))
                    return;

                mLoadType = value;
            }
        }
    }
}
