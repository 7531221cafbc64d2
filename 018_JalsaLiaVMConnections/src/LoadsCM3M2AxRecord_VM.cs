/*
 * Holds one row of connection loads, a text description plus one axial force and two moments, as a
 * serializable object whose attributes tell the controls builder how to show it as grid columns.
 * Indexing sets the column order, Column supplies a label resource and width, and
 * QuantitySpecifications ties each Quantity column to force or moment units. Each setter stores a
 * new value only when it differs from the current one.
 */
using System;
using General.Core;
using General.ControlsBuilder;
using General.ControlsBuilder.Annotations;
using Bentley.Structural.Units;
using JalsaLia.LanguageStrings;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// The values 1 and 3 match the Indexing values of Axial and M33, which covers the three load
    /// columns and leaves Description at index 0 outside that range.
    /// </summary>
    [ColumnGroupHeading("LABEL_SCR_00000009", typeof(BSStrings), 1, 3)]
    [Serializable]
    public class LoadsCM3M2AxRecord_VM
    {
        #region Private Variables

        private string mDescription;
        private Quantity mAxial;
        private Quantity mM22;
        private Quantity mM33;

        #endregion Private Variables

        #region Constructors

        public LoadsCM3M2AxRecord_VM()
        {
            // The axial quantity is created with DataType.FORCE, matching the
            // QuantitySpecifications on the Axial property, so both need to change together. All
            // three loads start at zero so a new row never holds a null Quantity.
            mAxial = 0.0.FromDataType(DataType.FORCE);
            // The two moments use DataType.MOMENT so they match the QuantitySpecifications on M22
            // and M33.
            mM22 = 0.0.FromDataType(DataType.MOMENT);
            mM33 = 0.0.FromDataType(DataType.MOMENT);
        }

        #endregion Constructors

        #region Public Properties

        [Indexing(0)]
        [Column("LABEL_SCR_00000001", typeof(BSStrings), Width = 110)]
        public string Description
        {
            get => mDescription;
            set
            {
                // While mDescription is still null the comparison is skipped and any value, null
                // included, is stored; after that an equal string leaves the field as it is.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000003", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.FORCE, false)]
        public Quantity Axial
        {
            get => mAxial;
            set
            {
                // The comparison is made on the stored Quantity, which the constructor has already
                // set, so the first assignment never compares against an unset field.
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000005", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        public Quantity M22
        {
            get => mM22;
            set
            {
                if (mM22.Equals(value)) return;
                mM22 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_00000004", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.MOMENT, false)]
        public Quantity M33
        {
            get => mM33;
            set
            {
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }

        #endregion Public Properties
    }
}
