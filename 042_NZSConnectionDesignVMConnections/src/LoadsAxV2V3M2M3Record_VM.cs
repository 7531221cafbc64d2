/*
 * Holds one row of a load table for a grid: a description plus an axial force, two shears and two
 * moments, each kept as a Quantity. The Indexing values 0 to 5 set the column order. The two
 * class-level group headings span columns 0 to 0 and 1 to 5, so the description sits under its own
 * heading and the five load values share one. LoadsAxV2V3M2M3_VM builds these rows from domain
 * records and copies them back field by field, so any property added here must also be added to
 * that mapping.
 */
using General.Core;
using General.ControlsBuilder.Annotations;
using NZSConnectionDesign.LanguageStrings;
using System;
using Bentley.Structural.Units;
using Bentley.Structural;

namespace NZSConnectionDesignVM.Connections
{

    /// <summary>
    /// This class is designed to hold load data for the purpose of storage in a DataGridView.
    /// As such it contains the attributes that allow a dataGridView to be constructed.
    /// </summary>
    [Serializable]
    [ColumnGroupHeadingAttribute("LABEL_CAR_0000017E", typeof(NZSStrings), 0, 0)]
    [ColumnGroupHeadingAttribute("LABEL_CAR_00000042", typeof(NZSStrings), 1, 5)]
    public class LoadsAxV2V3M2M3Record_VM
    {
        /// <summary>
        /// Left null by the constructor, so a new row has no description until one is assigned.
        /// </summary>
        private string mDescription;
        private Quantity mColAxial;
        private Quantity mColV2;

        private Quantity mColV3;

        private Quantity mColM22;

        private Quantity mColM33;


        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadsAxV2V3M2M3Record_VM()
        {
            // Every load starts at zero in its own quantity kind, force for the axial and shear
            // columns and force times length for the moments, matching each property's
            // QuantitySpecifications.
            mColAxial = 0.0.FromDataType(DataType.FORCE);
            mColV2 = 0.0.FromDataType(DataType.FORCE);
            mColV3 = 0.0.FromDataType(DataType.FORCE);
            mColM22 = 0.0.FromDataType(DataType.FORCE_LENGTH);
            mColM33 = 0.0.FromDataType(DataType.FORCE_LENGTH);
        }

        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The equality check only runs once a description exists; while the field is null
                // any value, null included, is stored, and after that an equal string leaves the
                // field untouched.
                if ((mDescription != null) && (mDescription.Equals(value))) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity ColAxial
        {
            get { return mColAxial; }
            set
            {
                // An equal value is not stored again; the same early return guards every Quantity
                // setter below.
                if (mColAxial.Equals(value)) return;
                mColAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity ColV2
        {
            get { return mColV2; }
            set
            {
                if (mColV2.Equals(value)) return;
                mColV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_CAR_00000182", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity ColV3
        {
            get { return mColV3; }
            set
            {
                if (mColV3.Equals(value)) return;
                mColV3 = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_CAR_00000183", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.FORCE_LENGTH)]
        public Quantity ColM22
        {
            get { return mColM22; }
            set
            {
                if (mColM22.Equals(value)) return;
                mColM22 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_CAR_00000184", typeof(NZSStrings), Width = 60)]
        [QuantitySpecifications(DataType.FORCE_LENGTH)]
        public Quantity ColM33
        {
            get { return mColM33; }
            set
            {
                if (mColM33.Equals(value)) return;
                mColM33 = value;
            }
        }



    }

}
