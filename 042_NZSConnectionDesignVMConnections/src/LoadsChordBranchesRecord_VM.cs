/*
 * Holds one editable row of chord and branch loads, with attributes that lay it out as grid
 * columns. Each property has an Indexing position from 0 to 27. The class-level ColumnGroupHeading
 * ranges group those positions: Description at 0, three columns for each chord at 1–6, three for
 * each of six branches at 7–24, and the two point loads at 25–26. LoadType at 27 lies outside
 * every range. The constructor starts each Quantity at a zero of the unit kind its
 * QuantitySpecifications declares, and each setter ignores a value equal to the current one.
 */
using System;
using General.Core;
using General.ControlsBuilder.Annotations;

using NZSConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// The two numbers in each heading line up with the Indexing values below, and the end is
    /// included. For example, 7, 9 spans Branch1Axial, Branch1InPlaneMoment and
    /// Branch1OutOfPlaneMoment, while 0, 0 covers only Description. Adding, removing or reordering
    /// a column means shifting these bounds to match.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_CAR_0000017E), typeof(NZSStrings), 0, 0)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_SER_00000097), typeof(NZSStrings), 1, 3)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_SER_00000098), typeof(NZSStrings), 4, 6)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_DEP_00000003), typeof(NZSStrings), 7, 9)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_DEP_00000004), typeof(NZSStrings), 10, 12)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_DEP_00000005), typeof(NZSStrings), 13, 15)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_DEP_00000006), typeof(NZSStrings), 16, 18)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_DEP_00000007), typeof(NZSStrings), 19, 21)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_DEP_00000008), typeof(NZSStrings), 22, 24)]
    [ColumnGroupHeading(nameof(NZSStrings.LABEL_SER_0000009B), typeof(NZSStrings), 25, 26)]
    public class LoadsChordBranchesRecord_VM
    {
        /// <summary>
        /// Starts as null, because the constructor sets every field except this one and mLoadType.
        /// </summary>
        private string mDescription;
        /// <summary>
        /// The right chord fields are declared in axial, moment, shear order, and their Indexing
        /// values 1, 2, 3 follow the same order.
        /// </summary>
        private Quantity mRightChordAxial;
        private Quantity mRightChordMoment;
        private Quantity mRightChordShear;
        private Quantity mLeftChordAxial;
        private Quantity mLeftChordMoment;
        private Quantity mLeftChordShear;
        /// <summary>
        /// Each branch has three fields in a fixed order (axial, in-plane moment, out-of-plane
        /// moment), and its Indexing values follow that order in a block of three.
        /// </summary>
        private Quantity mBranch1Axial;
        private Quantity mBranch1InPlaneMoment;
        private Quantity mBranch1OutOfPlaneMoment;
        private Quantity mBranch2Axial;
        private Quantity mBranch2InPlaneMoment;
        private Quantity mBranch2OutOfPlaneMoment;
        private Quantity mBranch3Axial;
        private Quantity mBranch3InPlaneMoment;
        private Quantity mBranch3OutOfPlaneMoment;
        private Quantity mBranch4Axial;
        private Quantity mBranch4InPlaneMoment;
        private Quantity mBranch4OutOfPlaneMoment;
        private Quantity mBranch5Axial;
        private Quantity mBranch5InPlaneMoment;
        private Quantity mBranch5OutOfPlaneMoment;
        private Quantity mBranch6Axial;
        private Quantity mBranch6InPlaneMoment;
        private Quantity mBranch6OutOfPlaneMoment;
        /// <summary>
        /// The two point loads are both Force quantities, although their columns sit under a group
        /// heading of their own.
        /// </summary>
        private Quantity mPointLoadVert;
        private Quantity mPointLoadHorz;
        /// <summary>
        /// Defaults to 0, which is the first key LoadTypeItems offers. The only other key offered
        /// is 2, so 1 is never one of the listed choices.
        /// </summary>
        private int mLoadType;


        /// <summary>
        /// Gives each Quantity a zero whose DataType matches its property's QuantitySpecifications:
        /// ForceLength for the moments and Force for the axial, shear and point-load values. The
        /// setters call Equals on the current value, so these assignments make sure there is a
        /// value to compare against from the start.
        /// </summary>
        public LoadsChordBranchesRecord_VM()
        {
            mRightChordAxial = 0.0.FromDataType(DataType.Force);
            mRightChordMoment = 0.0.FromDataType(DataType.ForceLength);
            mRightChordShear = 0.0.FromDataType(DataType.Force);
            mLeftChordAxial = 0.0.FromDataType(DataType.Force);
            mLeftChordMoment = 0.0.FromDataType(DataType.ForceLength);
            mLeftChordShear = 0.0.FromDataType(DataType.Force);
            mBranch1Axial = 0.0.FromDataType(DataType.Force);
            mBranch1InPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch1OutOfPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch2Axial = 0.0.FromDataType(DataType.Force);
            mBranch2InPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch2OutOfPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch3Axial = 0.0.FromDataType(DataType.Force);
            mBranch3InPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch3OutOfPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch4Axial = 0.0.FromDataType(DataType.Force);
            mBranch4InPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch4OutOfPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch5Axial = 0.0.FromDataType(DataType.Force);
            mBranch5InPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch5OutOfPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch6Axial = 0.0.FromDataType(DataType.Force);
            mBranch6InPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mBranch6OutOfPlaneMoment = 0.0.FromDataType(DataType.ForceLength);
            mPointLoadVert = 0.0.FromDataType(DataType.Force);
            mPointLoadHorz = 0.0.FromDataType(DataType.Force);
        }


        /// <summary>
        /// Has the same Indexing(27) as the LoadType property. Each pair holds an int key, which is
        /// what LoadType stores, and a display string from NZSStrings. A new array is built on
        /// every call.
        /// </summary>
        [ValuesList()]
        [Indexing(27)]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_00000064),
                new DisplayedKeyValuePair<int>(2,NZSStrings.DROPDOWN_CAR_00000065)
            };

        }

        /// <summary>
        /// Width 110 is the widest column, since every Quantity column is 50 and LoadType is 100.
        /// </summary>
        [Indexing(0)]
        [Column(nameof(NZSStrings.LABEL_CAR_0000017F), typeof(NZSStrings), Width = 110)]
        public string Description
        {
            get => mDescription;
            set
            {
                // When the current value is null, any new value is stored. Otherwise string.Equals
                // compares ordinally and is case-sensitive, so a change in letter case alone is
                // still stored.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        /// <summary>
        /// Every Quantity setter follows the same pattern: the new value is kept only when Equals
        /// reports a difference. No notification is raised either way.
        /// </summary>
        [Indexing(1)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity RightChordAxial
        {
            get => mRightChordAxial;
            set
            {
                // Assigning a quantity equal to the current one returns early and leaves the field
                // unchanged.
                if (mRightChordAxial.Equals(value)) return;
                mRightChordAxial = value;
            }
        }

        /// <summary>
        /// Moment columns use ForceLength, and this label key, LABEL_SER_00000099, also heads every
        /// in-plane moment column below.
        /// </summary>
        [Indexing(2)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity RightChordMoment
        {
            get => mRightChordMoment;
            set
            {
                if (mRightChordMoment.Equals(value)) return;
                mRightChordMoment = value;
            }
        }

        /// <summary>
        /// The shear label key LABEL_CAR_00000181 is reused later for PointLoadVert.
        /// </summary>
        [Indexing(3)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000181), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity RightChordShear
        {
            get => mRightChordShear;
            set
            {
                if (mRightChordShear.Equals(value)) return;
                mRightChordShear = value;
            }
        }

        /// <summary>
        /// The left chord columns reuse the right chord's three label keys in the same order. The
        /// two chords differ only in their group headings, at 1–3 and 4–6.
        /// </summary>
        [Indexing(4)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftChordAxial
        {
            get => mLeftChordAxial;
            set
            {
                if (mLeftChordAxial.Equals(value)) return;
                mLeftChordAxial = value;
            }
        }

        [Indexing(5)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity LeftChordMoment
        {
            get => mLeftChordMoment;
            set
            {
                if (mLeftChordMoment.Equals(value)) return;
                mLeftChordMoment = value;
            }
        }

        [Indexing(6)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000181), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftChordShear
        {
            get => mLeftChordShear;
            set
            {
                if (mLeftChordShear.Equals(value)) return;
                mLeftChordShear = value;
            }
        }

        /// <summary>
        /// Branch1 begins the branch blocks at index 7. Every axial column, including this one,
        /// carries the label key LABEL_CAR_00000180.
        /// </summary>
        [Indexing(7)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch1Axial
        {
            get => mBranch1Axial;
            set
            {
                if (mBranch1Axial.Equals(value)) return;
                mBranch1Axial = value;
            }
        }

        [Indexing(8)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch1InPlaneMoment
        {
            get => mBranch1InPlaneMoment;
            set
            {
                if (mBranch1InPlaneMoment.Equals(value)) return;
                mBranch1InPlaneMoment = value;
            }
        }

        /// <summary>
        /// Out-of-plane moments have their own label key, LABEL_SER_0000009C, which all six
        /// branches share.
        /// </summary>
        [Indexing(9)]
        [Column(nameof(NZSStrings.LABEL_SER_0000009C), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch1OutOfPlaneMoment
        {
            get => mBranch1OutOfPlaneMoment;
            set
            {
                if (mBranch1OutOfPlaneMoment.Equals(value)) return;
                mBranch1OutOfPlaneMoment = value;
            }
        }

        /// <summary>
        /// Branch2 covers indexes 10–12, matching its heading range 10, 12. Each branch block
        /// starts three positions after the previous one.
        /// </summary>
        [Indexing(10)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch2Axial
        {
            get => mBranch2Axial;
            set
            {
                if (mBranch2Axial.Equals(value)) return;
                mBranch2Axial = value;
            }
        }

        [Indexing(11)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch2InPlaneMoment
        {
            get => mBranch2InPlaneMoment;
            set
            {
                if (mBranch2InPlaneMoment.Equals(value)) return;
                mBranch2InPlaneMoment = value;
            }
        }

        [Indexing(12)]
        [Column(nameof(NZSStrings.LABEL_SER_0000009C), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch2OutOfPlaneMoment
        {
            get => mBranch2OutOfPlaneMoment;
            set
            {
                if (mBranch2OutOfPlaneMoment.Equals(value)) return;
                mBranch2OutOfPlaneMoment = value;
            }
        }

        /// <summary>
        /// Branch3 covers indexes 13–15. A branch block starts at 7 + 3 × (n − 1), so for n = 3 it
        /// starts at 13.
        /// </summary>
        [Indexing(13)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch3Axial
        {
            get => mBranch3Axial;
            set
            {
                if (mBranch3Axial.Equals(value)) return;
                mBranch3Axial = value;
            }
        }

        [Indexing(14)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch3InPlaneMoment
        {
            get => mBranch3InPlaneMoment;
            set
            {
                if (mBranch3InPlaneMoment.Equals(value)) return;
                mBranch3InPlaneMoment = value;
            }
        }

        [Indexing(15)]
        [Column(nameof(NZSStrings.LABEL_SER_0000009C), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch3OutOfPlaneMoment
        {
            get => mBranch3OutOfPlaneMoment;
            set
            {
                if (mBranch3OutOfPlaneMoment.Equals(value)) return;
                mBranch3OutOfPlaneMoment = value;
            }
        }

        /// <summary>
        /// Branch4 covers indexes 16–18, with the same three column kinds and labels as the earlier
        /// branches.
        /// </summary>
        [Indexing(16)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch4Axial
        {
            get => mBranch4Axial;
            set
            {
                if (mBranch4Axial.Equals(value)) return;
                mBranch4Axial = value;
            }
        }

        [Indexing(17)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch4InPlaneMoment
        {
            get => mBranch4InPlaneMoment;
            set
            {
                if (mBranch4InPlaneMoment.Equals(value)) return;
                mBranch4InPlaneMoment = value;
            }
        }

        [Indexing(18)]
        [Column(nameof(NZSStrings.LABEL_SER_0000009C), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch4OutOfPlaneMoment
        {
            get => mBranch4OutOfPlaneMoment;
            set
            {
                if (mBranch4OutOfPlaneMoment.Equals(value)) return;
                mBranch4OutOfPlaneMoment = value;
            }
        }

        /// <summary>
        /// Branch5 covers indexes 19–21, matching heading range 19, 21.
        /// </summary>
        [Indexing(19)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch5Axial
        {
            get => mBranch5Axial;
            set
            {
                if (mBranch5Axial.Equals(value)) return;
                mBranch5Axial = value;
            }
        }

        [Indexing(20)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch5InPlaneMoment
        {
            get => mBranch5InPlaneMoment;
            set
            {
                if (mBranch5InPlaneMoment.Equals(value)) return;
                mBranch5InPlaneMoment = value;
            }
        }

        [Indexing(21)]
        [Column(nameof(NZSStrings.LABEL_SER_0000009C), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch5OutOfPlaneMoment
        {
            get => mBranch5OutOfPlaneMoment;
            set
            {
                if (mBranch5OutOfPlaneMoment.Equals(value)) return;
                mBranch5OutOfPlaneMoment = value;
            }
        }

        /// <summary>
        /// Branch6 covers indexes 22–24, the last branch block, matching heading range 22, 24.
        /// </summary>
        [Indexing(22)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Branch6Axial
        {
            get => mBranch6Axial;
            set
            {
                if (mBranch6Axial.Equals(value)) return;
                mBranch6Axial = value;
            }
        }

        [Indexing(23)]
        [Column(nameof(NZSStrings.LABEL_SER_00000099), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch6InPlaneMoment
        {
            get => mBranch6InPlaneMoment;
            set
            {
                if (mBranch6InPlaneMoment.Equals(value)) return;
                mBranch6InPlaneMoment = value;
            }
        }

        [Indexing(24)]
        [Column(nameof(NZSStrings.LABEL_SER_0000009C), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForceLength, false)]
        public Quantity Branch6OutOfPlaneMoment
        {
            // Closing the branch blocks at 24 leaves 25 and 26 for the point-load heading range.
            get => mBranch6OutOfPlaneMoment;
            set
            {
                if (mBranch6OutOfPlaneMoment.Equals(value)) return;
                mBranch6OutOfPlaneMoment = value;
            }
        }

        /// <summary>
        /// Is labelled with the shear key LABEL_CAR_00000181 but sits at index 25, under the
        /// point-load heading instead of a chord heading.
        /// </summary>
        [Indexing(25)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000181), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity PointLoadVert
        {
            get => mPointLoadVert;
            set
            {
                if (mPointLoadVert.Equals(value)) return;
                mPointLoadVert = value;
            }
        }

        /// <summary>
        /// Is labelled with the axial key LABEL_CAR_00000180 at index 26, the last column covered
        /// by any group heading.
        /// </summary>
        [Indexing(26)]
        [Column(nameof(NZSStrings.LABEL_CAR_00000180), typeof(NZSStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity PointLoadHorz
        {
            get => mPointLoadHorz;
            set
            {
                if (mPointLoadHorz.Equals(value)) return;
                mPointLoadHorz = value;
            }
        }

        /// <summary>
        /// Index 27 places this column after every grouped range. It has no QuantitySpecifications,
        /// so it holds a plain int key, not a Quantity.
        /// </summary>
        [Indexing(27)]
        [Column(nameof(NZSStrings.LABEL_CAR_0000018D), typeof(NZSStrings), Width = 100)]
        public int LoadType
        {
            get => mLoadType;
            set
            {
                // Setting the value that is already stored, for example 0 on a new row, returns
                // early. Any other int is stored, even one that LoadTypeItems does not list.
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }

    }
}
