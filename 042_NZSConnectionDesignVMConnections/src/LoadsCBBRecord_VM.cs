/*
 * Holds one row of a fifteen-column load table for a grid. After the description come axial, shear
 * and moment columns in three groups, the third also holding a second moment, and then one axial
 * force for each of four braces. The class-level headings group the columns by Indexing value: 0
 * alone, 1 to 3, 4 to 6, 7 to 10, and one heading each for 11, 12, 13 and 14. Several columns
 * reuse the same header string, so the group heading is what tells them apart. Moving a property's
 * index without moving the matching range would place it under the wrong group.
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
    [ColumnGroupHeadingAttribute("LABEL_CAR_00000152", typeof(NZSStrings), 1, 3)]
    [ColumnGroupHeadingAttribute("LABEL_CAR_00000151", typeof(NZSStrings), 4, 6)]
    [ColumnGroupHeadingAttribute("LABEL_CAR_00000042", typeof(NZSStrings), 7, 10)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000001", typeof(NZSStrings), 11, 11)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000002", typeof(NZSStrings), 12, 12)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000003", typeof(NZSStrings), 13, 13)]
    [ColumnGroupHeadingAttribute("LABEL_SER_00000004", typeof(NZSStrings), 14, 14)]
    public class LoadsCBBRecord_VM
    {
        private string mDescription;
        /// <summary>
        /// Axial, V2 and M33 form the group spanning indexes 1 to 3.
        /// </summary>
        private Quantity mAxial;

        private Quantity mV2;

        private Quantity mM33;

        /// <summary>
        /// The left beam values form the group spanning indexes 4 to 6.
        /// </summary>
        private Quantity mLeftBeamAxial;

        private Quantity mLeftBeamV2;

        private Quantity mLeftBeamM3;

        /// <summary>
        /// The Col values form the group spanning indexes 7 to 10, the only group with two moments.
        /// </summary>
        private Quantity mColAxial;

        private Quantity mColV2;

        private Quantity mColM3;

        private Quantity mColM2;

        /// <summary>
        /// Each brace axial force sits alone under its own heading, at indexes 11 to 14.
        /// </summary>
        private Quantity mBrace1Axial;

        private Quantity mBrace2Axial;

        private Quantity mBrace3Axial;

        private Quantity mBrace4Axial;

        /// <summary>
        /// Constructor.
        /// </summary>
        public LoadsCBBRecord_VM()
        {
            // Every Quantity starts at zero, as a force for the axial and shear fields and as
            // force times length for M33, LeftBeamM3, ColM3 and ColM2, matching each property's
            // QuantitySpecifications; only the description is left null.
            mAxial = 0.0.FromDataType(DataType.FORCE);
            mV2 = 0.0.FromDataType(DataType.FORCE);
            mM33 = 0.0.FromDataType(DataType.FORCE_LENGTH);
            mLeftBeamAxial = 0.0.FromDataType(DataType.FORCE);
            mLeftBeamV2 = 0.0.FromDataType(DataType.FORCE);
            mLeftBeamM3 = 0.0.FromDataType(DataType.FORCE_LENGTH);
            mColAxial = 0.0.FromDataType(DataType.FORCE);
            mColV2 = 0.0.FromDataType(DataType.FORCE);
            mColM3 = 0.0.FromDataType(DataType.FORCE_LENGTH);
            mColM2 = 0.0.FromDataType(DataType.FORCE_LENGTH);
            mBrace1Axial = 0.0.FromDataType(DataType.FORCE);
            mBrace2Axial = 0.0.FromDataType(DataType.FORCE);
            mBrace3Axial = 0.0.FromDataType(DataType.FORCE);
            mBrace4Axial = 0.0.FromDataType(DataType.FORCE);
        }

        [Indexing(0)]
        [Column("LABEL_CAR_0000017F", typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // While the description is null any assignment is stored, even null; once it is
                // set, an equal string returns early.
                if ((mDescription != null) && (mDescription.Equals(value))) return;
                mDescription = value;
            }
        }

        /// <summary>
        /// All fourteen load columns use width 50, against 110 for the description.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                // Equal values return early here and in every Quantity setter below.
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_CAR_00000184", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE_LENGTH)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }

        /// <summary>
        /// Uses the same header key as Axial; only the heading of the 4 to 6 group tells this
        /// column apart from it in the grid.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity LeftBeamAxial
        {
            get { return mLeftBeamAxial; }
            set
            {
                if (mLeftBeamAxial.Equals(value)) return;
                mLeftBeamAxial = value;
            }
        }

        /// <summary>
        /// Shares its header key with V2 and ColV2, so again the group heading tells them apart.
        /// </summary>
        [Indexing(5)]
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity LeftBeamV2
        {
            get { return mLeftBeamV2; }
            set
            {
                if (mLeftBeamV2.Equals(value)) return;
                mLeftBeamV2 = value;
            }
        }

        /// <summary>
        /// Shares its header key with M33 and ColM3.
        /// </summary>
        [Indexing(6)]
        [Column("LABEL_CAR_00000184", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE_LENGTH)]
        public Quantity LeftBeamM3
        {
            get { return mLeftBeamM3; }
            set
            {
                if (mLeftBeamM3.Equals(value)) return;
                mLeftBeamM3 = value;
            }
        }

        [Indexing(7)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity ColAxial
        {
            get { return mColAxial; }
            set
            {
                if (mColAxial.Equals(value)) return;
                mColAxial = value;
            }
        }

        [Indexing(8)]
        [Column("LABEL_CAR_00000181", typeof(NZSStrings), Width = 50)]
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

        /// <summary>
        /// Index 9 comes before ColM2 at 10; this column uses the same header key as M33, while
        /// ColM2 uses a different one.
        /// </summary>
        [Indexing(9)]
        [Column("LABEL_CAR_00000184", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE_LENGTH)]
        public Quantity ColM3
        {
            get { return mColM3; }
            set
            {
                if (mColM3.Equals(value)) return;
                mColM3 = value;
            }
        }

        [Indexing(10)]
        [Column("LABEL_CAR_00000183", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE_LENGTH)]
        public Quantity ColM2
        {
            get { return mColM2; }
            set
            {
                if (mColM2.Equals(value)) return;
                mColM2 = value;
            }
        }

        /// <summary>
        /// All brace columns use the axial header key, so the four separate group headings at 11 to
        /// 14 are the only labels that tell brace 1 from brace 4.
        /// </summary>
        [Indexing(11)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity Brace1Axial
        {
            get { return mBrace1Axial; }
            set
            {
                if (mBrace1Axial.Equals(value)) return;
                mBrace1Axial = value;
            }
        }

        [Indexing(12)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity Brace2Axial
        {
            get { return mBrace2Axial; }
            set
            {
                if (mBrace2Axial.Equals(value)) return;
                mBrace2Axial = value;
            }
        }

        [Indexing(13)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity Brace3Axial
        {
            get { return mBrace3Axial; }
            set
            {
                if (mBrace3Axial.Equals(value)) return;
                mBrace3Axial = value;
            }
        }

        /// <summary>
        /// Index 14 is the last column, and the group heading ranges also end here, so a new column
        /// would need both an index above 14 and its own heading entry.
        /// </summary>
        [Indexing(14)]
        [Column("LABEL_CAR_00000180", typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.FORCE)]
        public Quantity Brace4Axial
        {
            get { return mBrace4Axial; }
            set
            {
                if (mBrace4Axial.Equals(value)) return;
                mBrace4Axial = value;
            }
        }



    }

}
