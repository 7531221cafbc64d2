/*
 * Holds one row of a load table: a text label, twenty-six force and moment quantities and an
 * integer load type. Each value is exposed as a property whose attributes give its column
 * position, heading, width and unit family for a table display. The constructor sets every
 * quantity to zero in the unit family that its property declares, so no Quantity field starts out
 * null. Each setter returns early when the new value equals the stored one and otherwise
 * overwrites the field. No setter validates, converts or raises a notification, and the private
 * fields are reached only through these properties.
 */
using System;
using General.ControlsBuilder.Annotations;
using General.Core;
using Bentley.Structural.Units;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// The two numbers in each ColumnGroupHeading match the first and last Indexing values of a run
    /// of properties. 0 to 0 covers Description and 1 to 3 covers the right-chord properties. 4 to
    /// 6 covers the left-chord ones, each branch takes a run of three from 7 to 24, and 25 to 26
    /// covers the two point loads. LoadType at 27 falls in no range. Adding or moving a property
    /// means keeping these ranges and the Indexing values in step.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SER_00000004", typeof(ASStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SER_00000250", typeof(ASStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SER_00000251", typeof(ASStrings), 4, 6)]
    [ColumnGroupHeading("LABEL_SER_0000022F", typeof(ASStrings), 7, 9)]
    [ColumnGroupHeading("LABEL_SER_00000230", typeof(ASStrings), 10, 12)]
    [ColumnGroupHeading("LABEL_SER_00000231", typeof(ASStrings), 13, 15)]
    [ColumnGroupHeading("LABEL_SER_00000232", typeof(ASStrings), 16, 18)]
    [ColumnGroupHeading("LABEL_SER_00000233", typeof(ASStrings), 19, 21)]
    [ColumnGroupHeading("LABEL_SER_00000234", typeof(ASStrings), 22, 24)]
    [ColumnGroupHeading("LABEL_SER_00000254", typeof(ASStrings), 25, 26)]
    public class LoadsChordBranchesRecord_VM
    {
        /// <summary>
        /// Backing field for Description. The constructor leaves it unset, so a new record returns
        /// null from the getter until a value is assigned.
        /// </summary>
        private string mDescription;
        /// <summary>
        /// Axial, shear and both point-load fields hold ForcePerLength quantities, and every moment
        /// field holds MomentLength. For each field, the constructor and the QuantitySpecifications
        /// on its property must name the same DataType.
        /// </summary>
        private Quantity mRightChordAxial, mRightChordMoment, mRightChordShear, mLeftChordAxial, mLeftChordMoment, mLeftChordShear, mBranch1Axial, 
                         mBranch1InPlaneMoment, mBranch1OutOfPlaneMoment, mBranch2Axial, mBranch2InPlaneMoment, mBranch2OutOfPlaneMoment, mBranch3Axial, 
                         mBranch3InPlaneMoment, mBranch3OutOfPlaneMoment, mBranch4Axial, mBranch4InPlaneMoment, mBranch4OutOfPlaneMoment, mBranch5Axial, 
                         mBranch5InPlaneMoment, mBranch5OutOfPlaneMoment, mBranch6Axial, mBranch6InPlaneMoment, mBranch6OutOfPlaneMoment, mPointLoadVert, 
                         mPointLoadHorz;
        /// <summary>
        /// Starts at 0, which is the key of the first entry that LoadTypeItems offers.
        /// </summary>
        private int mLoadType;

        /// <summary>
        /// Giving every Quantity a zero value up front lets each setter call Equals on its stored
        /// field without a null check. This holds from the very first assignment.
        /// </summary>
        public LoadsChordBranchesRecord_VM() 
        {
            //initalize quantities
            mRightChordAxial = 0d.FromDataType(DataType.ForcePerLength);
            // Moments take MomentLength, unlike the force values around them. RightChordMoment is
            // the only one of the three right-chord values that is not ForcePerLength.
            mRightChordMoment = 0d.FromDataType(DataType.MomentLength);
            mRightChordShear = 0d.FromDataType(DataType.ForcePerLength);
            mLeftChordAxial = 0d.FromDataType(DataType.ForcePerLength);
            mLeftChordMoment = 0d.FromDataType(DataType.MomentLength);
            mLeftChordShear = 0d.FromDataType(DataType.ForcePerLength);
            mBranch1Axial = 0d.FromDataType(DataType.ForcePerLength);
            mBranch1InPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch1OutOfPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch2Axial = 0d.FromDataType(DataType.ForcePerLength);
            mBranch2InPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch2OutOfPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch3Axial = 0d.FromDataType(DataType.ForcePerLength);
            mBranch3InPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch3OutOfPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch4Axial = 0d.FromDataType(DataType.ForcePerLength);
            mBranch4InPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch4OutOfPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch5Axial = 0d.FromDataType(DataType.ForcePerLength);
            mBranch5InPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch5OutOfPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch6Axial = 0d.FromDataType(DataType.ForcePerLength);
            mBranch6InPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            mBranch6OutOfPlaneMoment = 0d.FromDataType(DataType.MomentLength);
            // Both point loads use ForcePerLength, matching the QuantitySpecifications on
            // PointLoadVert and PointLoadHorz.
            mPointLoadVert = 0d.FromDataType(DataType.ForcePerLength);
            mPointLoadHorz = 0d.FromDataType(DataType.ForcePerLength);
        }

        /// <summary>
        /// Shares Indexing 27 with the LoadType property, which pairs this list of choices with
        /// that column. A new array is built on every call. The keys are 0 and 2, so those are the
        /// only LoadType values this list produces, although the LoadType setter accepts any int.
        /// </summary>
        [Indexing(27)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems() 
        {
            return new DisplayedKeyValuePair<int>[]
            {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001),
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002)
            };
        }
        
        /// <summary>
        /// Width is 110, the widest column, and the heading group 0 to 0 holds this column alone.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The null check keeps Equals from being called on a null field. While the field
                // is null, any value is stored, including null. Example: with "A" stored, setting
                // "A" returns early, while setting null makes Equals return false and stores null.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }
        
        /// <summary>
        /// First of the three right-chord columns. The second argument of QuantitySpecifications is
        /// false on all twenty-six quantity properties.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity RightChordAxial
        {
            get { return mRightChordAxial; }
            set
            {
                // When the values compare equal, the setter returns and keeps the object already
                // in the field rather than the one passed in. Otherwise the field is replaced.
                if (mRightChordAxial.Equals(value))
                    return;
                mRightChordAxial = value;
            }
        }

        /// <summary>
        /// This label key also heads the left-chord moment and every branch in-plane moment column.
        /// The surrounding group heading is what tells them apart on screen.
        /// </summary>
        [Indexing(2)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity RightChordMoment
        {
            get { return mRightChordMoment; }
            set
            {
                if (mRightChordMoment.Equals(value))
                    return;
                mRightChordMoment = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity RightChordShear
        {
            get { return mRightChordShear; }
            set
            {
                if (mRightChordShear.Equals(value))
                    return;
                mRightChordShear = value;
            }
        }

        /// <summary>
        /// The left chord repeats the right chord's label keys, units and widths at Indexing 4 to
        /// 6, so both groups show the same three sub-headings.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity LeftChordAxial
        {
            get { return mLeftChordAxial; }
            set
            {
                if (mLeftChordAxial.Equals(value))
                    return;
                mLeftChordAxial = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity LeftChordMoment
        {
            get { return mLeftChordMoment; }
            set
            {
                if (mLeftChordMoment.Equals(value))
                    return;
                mLeftChordMoment = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity LeftChordShear
        {
            get { return mLeftChordShear; }
            set
            {
                if (mLeftChordShear.Equals(value))
                    return;
                mLeftChordShear = value;
            }
        }

        /// <summary>
        /// Branch properties come in blocks of three: axial, in-plane moment, then out-of-plane
        /// moment. Branch n occupies Indexing 3n+4 to 3n+6. For example, Branch3 sits at 13, 14 and
        /// 15, which is the ColumnGroupHeading range 13 to 15.
        /// </summary>
        [Indexing(7)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity Branch1Axial
        {
            get { return mBranch1Axial; }
            set
            {
                if (mBranch1Axial.Equals(value))
                    return;
                mBranch1Axial = value;
            }
        }

        [Indexing(8)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch1InPlaneMoment
        {
            get { return mBranch1InPlaneMoment; }
            set
            {
                if (mBranch1InPlaneMoment.Equals(value))
                    return;
                mBranch1InPlaneMoment = value;
            }
        }

        /// <summary>
        /// Label key LABEL_SER_00000255 appears only on branch out-of-plane columns. The chord
        /// groups have no third moment column.
        /// </summary>
        [Indexing(9)]
        [Column("LABEL_SER_00000255", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch1OutOfPlaneMoment
        {
            get { return mBranch1OutOfPlaneMoment; }
            set
            {
                if (mBranch1OutOfPlaneMoment.Equals(value))
                    return;
                mBranch1OutOfPlaneMoment = value;
            }
        }

        [Indexing(10)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity Branch2Axial
        {
            get { return mBranch2Axial; }
            set
            {
                if (mBranch2Axial.Equals(value))
                    return;
                mBranch2Axial = value;
            }
        }

        [Indexing(11)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch2InPlaneMoment
        {
            get { return mBranch2InPlaneMoment; }
            set
            {
                if (mBranch2InPlaneMoment.Equals(value))
                    return;
                mBranch2InPlaneMoment = value;
            }
        }

        [Indexing(12)]
        [Column("LABEL_SER_00000255", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch2OutOfPlaneMoment
        {
            get { return mBranch2OutOfPlaneMoment; }
            set
            {
                if (mBranch2OutOfPlaneMoment.Equals(value))
                    return;
                mBranch2OutOfPlaneMoment = value;
            }
        }

        [Indexing(13)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity Branch3Axial
        {
            get { return mBranch3Axial; }
            set
            {
                if (mBranch3Axial.Equals(value))
                    return;
                mBranch3Axial = value;
            }
        }

        [Indexing(14)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch3InPlaneMoment
        {
            get { return mBranch3InPlaneMoment; }
            set
            {
                if (mBranch3InPlaneMoment.Equals(value))
                    return;
                mBranch3InPlaneMoment = value;
            }
        }

        [Indexing(15)]
        [Column("LABEL_SER_00000255", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch3OutOfPlaneMoment
        {
            get { return mBranch3OutOfPlaneMoment; }
            set
            {
                if (mBranch3OutOfPlaneMoment.Equals(value))
                    return;
                mBranch3OutOfPlaneMoment = value;
            }
        }

        [Indexing(16)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity Branch4Axial
        {
            get { return mBranch4Axial; }
            set
            {
                if (mBranch4Axial.Equals(value))
                    return;
                mBranch4Axial = value;
            }
        }

        [Indexing(17)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch4InPlaneMoment
        {
            get { return mBranch4InPlaneMoment; }
            set
            {
                if (mBranch4InPlaneMoment.Equals(value))
                    return;
                mBranch4InPlaneMoment = value;
            }
        }

        [Indexing(18)]
        [Column("LABEL_SER_00000255", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch4OutOfPlaneMoment
        {
            get { return mBranch4OutOfPlaneMoment; }
            set
            {
                if (mBranch4OutOfPlaneMoment.Equals(value))
                    return;
                mBranch4OutOfPlaneMoment = value;
            }
        }

        [Indexing(19)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity Branch5Axial
        {
            get { return mBranch5Axial; }
            set
            {
                if (mBranch5Axial.Equals(value))
                    return;
                mBranch5Axial = value;
            }
        }

        [Indexing(20)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch5InPlaneMoment
        {
            get { return mBranch5InPlaneMoment; }
            set
            {
                if (mBranch5InPlaneMoment.Equals(value))
                    return;
                mBranch5InPlaneMoment = value;
            }
        }

        [Indexing(21)]
        [Column("LABEL_SER_00000255", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch5OutOfPlaneMoment
        {
            get { return mBranch5OutOfPlaneMoment; }
            set
            {
                if (mBranch5OutOfPlaneMoment.Equals(value))
                    return;
                mBranch5OutOfPlaneMoment = value;
            }
        }

        [Indexing(22)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity Branch6Axial
        {
            get { return mBranch6Axial; }
            set
            {
                if (mBranch6Axial.Equals(value))
                    return;
                mBranch6Axial = value;
            }
        }

        [Indexing(23)]
        [Column("LABEL_SER_00000252", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch6InPlaneMoment
        {
            get { return mBranch6InPlaneMoment; }
            set
            {
                if (mBranch6InPlaneMoment.Equals(value))
                    return;
                mBranch6InPlaneMoment = value;
            }
        }

        [Indexing(24)]
        [Column("LABEL_SER_00000255", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.MomentLength, false)]
        public Quantity Branch6OutOfPlaneMoment
        {
            get { return mBranch6OutOfPlaneMoment; }
            set
            {
                if (mBranch6OutOfPlaneMoment.Equals(value))
                    return;
                mBranch6OutOfPlaneMoment = value;
            }
        }

        /// <summary>
        /// PointLoadVert reuses the label key of the shear columns, and PointLoadHorz reuses the
        /// key of the axial columns. Both sit under the 25 to 26 group heading.
        /// </summary>
        [Indexing(25)]
        [Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity PointLoadVert
        {
            get { return mPointLoadVert; }
            set
            {
                if (mPointLoadVert.Equals(value))
                    return;
                mPointLoadVert = value;
            }
        }

        [Indexing(26)]
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.ForcePerLength, false)]
        public Quantity PointLoadHorz
        {
            get { return mPointLoadHorz; }
            set
            {
                if (mPointLoadHorz.Equals(value))
                    return;
                mPointLoadHorz = value;
            }
        }

        /// <summary>
        /// Indexing 27 lies outside every ColumnGroupHeading range, and the width is 100. The value
        /// is a plain int with no unit attribute, unlike the Quantity columns.
        /// </summary>
        [Indexing(27)]
        [Column("LABEL_SER_00000017", typeof(ASStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // No range check is made. For example, assigning 1 stores 1, even though
                // LoadTypeItems lists only 0 and 2.
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }
    }
}
