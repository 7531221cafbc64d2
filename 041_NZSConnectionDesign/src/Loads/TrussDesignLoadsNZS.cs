/*
 * Holds a fixed-size array of truss joint design load cases and exposes the values of whichever
 * case an external cursor currently points at. Callers fill the slots one by one through Assign,
 * then move the shared cursor; every property getter reads the slot at m_loadsCursor.Current, so
 * no getter takes an index. A slot that was never assigned holds the default Load, whose
 * Description is null and whose numbers are all zero. The three Branch* lookup methods turn a
 * BranchOrientation into one of the six numbered branches. DataTable wraps the whole array for
 * reporting, with its columns described by attributes on the nested Load struct.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.Loads
{
    /// <summary>
    /// Implements the truss design loads contract as a cursor-driven view. Reads always reflect the
    /// cursor's position at the moment of the call, so moving the cursor between two reads returns
    /// values from two different load cases.
    /// </summary>
    public class TrussDesignLoadsNZS : ITrussDesignLoads
    {
        /// <summary>
        /// One Load per case, indexed from zero. Its length is fixed at construction from the
        /// cursor's Count, so both Assign indices and the cursor's Current must stay within
        /// 0..Count-1 as counted then, or the array access throws IndexOutOfRangeException.
        /// </summary>
        private readonly Load[] m_loads;
        /// <summary>
        /// Shared with the caller and never advanced here. Its Current value selects the slot that
        /// every getter below reads.
        /// </summary>
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// Allocates the slots but fills none of them. For example, a cursor with Count 3 yields
        /// slots 0, 1 and 2, each a default Load until Assign writes it. A Count of 0 gives an
        /// empty array, so any later getter call throws.
        /// </summary>
        public TrussDesignLoadsNZS(ILoadsCursor loadsCursor)
        {
            this.m_loadsCursor = loadsCursor;
            this.m_loads = new Load[loadsCursor.Count];
        }

        #region ILoads Members

        /// <summary>
        /// Builds a Load from the arguments and stores it at index, replacing whatever was there.
        /// Calling it twice with the same index keeps only the second set of values. The slot it
        /// writes is independent of the cursor, so filling and reading can happen in any order as
        /// long as each slot is assigned before the cursor points at it.
        /// </summary>
        public void Assign(int index, string Description, double chordRightAxial, double chordRightMoment, double chordRightShear, double chordLeftAxial, double chordLeftMoment, double chordLeftShear, double branch1Axial, double branch1InPlaneMoment, double branch1OutOfPlaneMoment, double branch2Axial, double branch2InPlaneMoment, double branch2OutOfPlaneMoment, double branch3Axial, double branch3InPlaneMoment, double branch3OutOfPlaneMoment, double branch4Axial, double branch4InPlaneMoment, double branch4OutOfPlaneMoment, double branch5Axial, double branch5InPlaneMoment, double branch5OutOfPlaneMoment, double branch6Axial, double branch6InPlaneMoment, double branch6OutOfPlaneMoment, double jointLoadVert, double jointLoadHorz, DesignLoadType loadType)
        {
            // Every numeric argument is a double and is passed on positionally. If two arguments
            // are swapped here or at the call site, the code still compiles and simply reports the
            // wrong quantity, so the order must match the Load constructor exactly.
            this.m_loads[index] = new Load(Description, chordRightAxial, chordRightMoment, chordRightShear, chordLeftAxial, chordLeftMoment, chordLeftShear, branch1Axial, branch1InPlaneMoment, branch1OutOfPlaneMoment, branch2Axial, branch2InPlaneMoment, branch2OutOfPlaneMoment, branch3Axial, branch3InPlaneMoment, branch3OutOfPlaneMoment, branch4Axial, branch4InPlaneMoment, branch4OutOfPlaneMoment, branch5Axial, branch5InPlaneMoment, branch5OutOfPlaneMoment, branch6Axial, branch6InPlaneMoment, branch6OutOfPlaneMoment, jointLoadVert, jointLoadHorz, loadType);
        }

        /// <summary>
        /// Reads the description of the case under the cursor. For example, with Current at 1 this
        /// returns m_loads[1].Description, or null if Assign was never called for index 1.
        /// </summary>
        public string Description
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Description;
            }
        }

        /// <summary>
        /// The six chord getters below follow the same pattern: they read the stored right or left
        /// chord axial, moment or shear of the current case without any conversion or sign change.
        /// </summary>
        public double ChordRightAxial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].ChordRightAxial;
            }
        }

        public double ChordRightMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].ChordRightMoment;
            }
        }

        public double ChordRightShear
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].ChordRightShear;
            }
        }

        public double ChordLeftAxial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].ChordLeftAxial;
            }
        }

        public double ChordLeftMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].ChordLeftMoment;
            }
        }

        public double ChordLeftShear
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].ChordLeftShear;
            }
        }

        /// <summary>
        /// The eighteen branch getters read axial force, in-plane moment and out-of-plane moment
        /// for branches 1 to 6 of the current case. The BranchAxial, BranchInPlaneMoment and
        /// BranchOutOfPlaneMoment methods route through these getters, so the cursor rule applies
        /// to them as well.
        /// </summary>
        public double Branch1Axial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch1Axial;
            }
        }

        public double Branch1InPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch1InPlaneMoment;
            }
        }

        public double Branch1OutOfPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch1OutOfPlaneMoment;
            }
        }

        public double Branch2Axial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch2Axial;
            }
        }

        public double Branch2InPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch2InPlaneMoment;
            }
        }

        public double Branch2OutOfPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch2OutOfPlaneMoment;
            }
        }

        public double Branch3Axial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch3Axial;
            }
        }

        public double Branch3InPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch3InPlaneMoment;
            }
        }

        public double Branch3OutOfPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch3OutOfPlaneMoment;
            }
        }

        public double Branch4Axial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch4Axial;
            }
        }

        public double Branch4InPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch4InPlaneMoment;
            }
        }

        public double Branch4OutOfPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch4OutOfPlaneMoment;
            }
        }

        public double Branch5Axial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch5Axial;
            }
        }

        public double Branch5InPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch5InPlaneMoment;
            }
        }

        public double Branch5OutOfPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch5OutOfPlaneMoment;
            }
        }

        public double Branch6Axial
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch6Axial;
            }
        }

        public double Branch6InPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch6InPlaneMoment;
            }
        }

        public double Branch6OutOfPlaneMoment
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].Branch6OutOfPlaneMoment;
            }
        }

        /// <summary>
        /// The vertical and horizontal joint loads are read from the current case like the other
        /// values.
        /// </summary>
        public double JointLoadVert
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].JointLoadVert;
            }
        }

        public double JointLoadHorz
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].JointLoadHorz;
            }
        }

        /// <summary>
        /// Returns the stored DesignLoadType of the current case. An unassigned slot yields the
        /// enum's default value.
        /// </summary>
        public DesignLoadType LoadType
        {
            get
            {
                return this.m_loads[this.m_loadsCursor.Current].LoadType;
            }
        }

        /// <summary>
        /// Maps an orientation to a numbered branch: BottomLeft to 1, TopLeft to 2, Back to 3,
        /// BottomRight to 4, TopRight to 5 and Front to 6. For example, BottomRight returns
        /// Branch4Axial for the case under the cursor. The same mapping is repeated in the two
        /// moment methods below, so a change to one mapping must be made in all three.
        /// </summary>
        public virtual double BranchAxial(BranchOrientation BraceIndex)
        {
            switch (BraceIndex)
            {
                case BranchOrientation.BottomLeft:
                    return Branch1Axial;
                case BranchOrientation.TopLeft:
                    return Branch2Axial;
                case BranchOrientation.Back:
                    return Branch3Axial;
                case BranchOrientation.BottomRight:
                    return Branch4Axial;
                case BranchOrientation.TopRight:
                    return Branch5Axial;
                case BranchOrientation.Front:
                    return Branch6Axial;
            }
            // Any orientation not listed above falls through to here and gets 0, which looks the
            // same as a real zero load.
            return 0;
        }

        /// <summary>
        /// Uses the same orientation-to-branch mapping as BranchAxial but returns the in-plane
        /// moment. For example, Back reads Branch3InPlaneMoment.
        /// </summary>
        public virtual double BranchInPlaneMoment(BranchOrientation BraceIndex)
        {
            switch (BraceIndex)
            {
                case BranchOrientation.BottomLeft:
                    return Branch1InPlaneMoment;
                case BranchOrientation.TopLeft:
                    return Branch2InPlaneMoment;
                case BranchOrientation.Back:
                    return Branch3InPlaneMoment;
                case BranchOrientation.BottomRight:
                    return Branch4InPlaneMoment;
                case BranchOrientation.TopRight:
                    return Branch5InPlaneMoment;
                case BranchOrientation.Front:
                    return Branch6InPlaneMoment;
            }
            // An orientation outside the six listed values returns 0.
            return 0;
        }

        /// <summary>
        /// Uses the same mapping again for the out-of-plane moment. For example, Front reads
        /// Branch6OutOfPlaneMoment.
        /// </summary>
        public virtual double BranchOutOfPlaneMoment(BranchOrientation BraceIndex)
        {
            switch (BraceIndex)
            {
                case BranchOrientation.BottomLeft:
                    return Branch1OutOfPlaneMoment;
                case BranchOrientation.TopLeft:
                    return Branch2OutOfPlaneMoment;
                case BranchOrientation.Back:
                    return Branch3OutOfPlaneMoment;
                case BranchOrientation.BottomRight:
                    return Branch4OutOfPlaneMoment;
                case BranchOrientation.TopRight:
                    return Branch5OutOfPlaneMoment;
                case BranchOrientation.Front:
                    return Branch6OutOfPlaneMoment;
            }
            // Orientations not matched above return 0.
            return 0;
        }

        #endregion IDesignLoads Members

        #region IReportable Members

        /// <summary>
        /// Builds a new table wrapper on every get over the whole m_loads array, so it ignores the
        /// cursor and includes unassigned slots as rows. The column layout comes from the
        /// DataTableColumn attributes on Load.
        /// </summary>
        public IDataTable DataTable
        {
            get
            {
                return new StructArrayDataTable<Load>(m_loads);
            }
        }

        #endregion IReportable Members

        /// <summary>
        /// An immutable record of one load case. Every field is readonly and set only in the
        /// constructor, so a stored case can change only if Assign replaces the whole struct in the
        /// array.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            private readonly double m_chordRightAxial;
            private readonly double m_chordRightMoment;
            private readonly double m_chordRightShear;

            private readonly double m_chordLeftAxial;
            private readonly double m_chordLeftMoment;
            private readonly double m_chordLeftShear;

            private readonly double m_branch1Axial;
            private readonly double m_branch1InPlaneMoment;
            private readonly double m_branch1OutOfPlaneMoment;

            private readonly double m_branch2Axial;
            private readonly double m_branch2InPlaneMoment;
            private readonly double m_branch2OutOfPlaneMoment;

            private readonly double m_branch3Axial;
            private readonly double m_branch3InPlaneMoment;
            private readonly double m_branch3OutOfPlaneMoment;

            private readonly double m_branch4Axial;
            private readonly double m_branch4InPlaneMoment;
            private readonly double m_branch4OutOfPlaneMoment;

            private readonly double m_branch5Axial;
            private readonly double m_branch5InPlaneMoment;
            private readonly double m_branch5OutOfPlaneMoment;

            private readonly double m_branch6Axial;
            private readonly double m_branch6InPlaneMoment;
            private readonly double m_branch6OutOfPlaneMoment;

            private readonly double m_jointLoadVert;
            private readonly double m_jointLoadHorz;

            /// <summary>
            /// The only field whose property below has no DataTableColumn attribute.
            /// </summary>
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// The parameter order matches Assign one for one. Each argument is copied into the
            /// field of the same name.
            /// </summary>
            public Load(string Description, double chordRightAxial, double chordRightMoment, double chordRightShear, 
                    double chordLeftAxial, double chordLeftMoment, double chordLeftShear, double branch1Axial, 
                    double branch1InPlaneMoment, double branch1OutOfPlaneMoment, double branch2Axial, 
                    double branch2InPlaneMoment, double branch2OutOfPlaneMoment, double branch3Axial, 
                    double branch3InPlaneMoment, double branch3OutOfPlaneMoment, double branch4Axial, 
                    double branch4InPlaneMoment, double branch4OutOfPlaneMoment, double branch5Axial, 
                    double branch5InPlaneMoment, double branch5OutOfPlaneMoment, double branch6Axial, 
                    double branch6InPlaneMoment, double branch6OutOfPlaneMoment, double jointLoadVert, 
                    double jointLoadHorz, DesignLoadType loadType)
            {
                this.m_description = Description;

                this.m_chordRightAxial = chordRightAxial;
                this.m_chordRightMoment = chordRightMoment;
                this.m_chordRightShear = chordRightShear;

                this.m_chordLeftAxial = chordLeftAxial;
                this.m_chordLeftMoment = chordLeftMoment;
                this.m_chordLeftShear = chordLeftShear;

                this.m_branch1Axial = branch1Axial;
                this.m_branch1InPlaneMoment = branch1InPlaneMoment;
                this.m_branch1OutOfPlaneMoment = branch1OutOfPlaneMoment;

                this.m_branch2Axial = branch2Axial;
                this.m_branch2InPlaneMoment = branch2InPlaneMoment;
                this.m_branch2OutOfPlaneMoment = branch2OutOfPlaneMoment;

                this.m_branch3Axial = branch3Axial;
                this.m_branch3InPlaneMoment = branch3InPlaneMoment;
                this.m_branch3OutOfPlaneMoment = branch3OutOfPlaneMoment;

                this.m_branch4Axial = branch4Axial;
                this.m_branch4InPlaneMoment = branch4InPlaneMoment;
                this.m_branch4OutOfPlaneMoment = branch4OutOfPlaneMoment;

                this.m_branch5Axial = branch5Axial;
                this.m_branch5InPlaneMoment = branch5InPlaneMoment;
                this.m_branch5OutOfPlaneMoment = branch5OutOfPlaneMoment;

                this.m_branch6Axial = branch6Axial;
                this.m_branch6InPlaneMoment = branch6InPlaneMoment;
                this.m_branch6OutOfPlaneMoment = branch6OutOfPlaneMoment;

                this.m_jointLoadVert = jointLoadVert;
                this.m_jointLoadHorz = jointLoadHorz;

                this.m_loadType = loadType;
            }

            /// <summary>
            /// Column 0 of the report. Its header comes from a resource key looked up in
            /// NZSStrings, not from a literal.
            /// </summary>
            [DataTableColumn(0, "REPORT_CAR_00000385", typeof(LanguageStrings.NZSStrings))]
            public string Description
            {
                get
                {
                    return m_description;
                }
            }

            /// <summary>
            /// Chord columns 1 to 6 run right axial, right moment, right shear, then left axial,
            /// left moment, left shear. Each of these columns uses a literal short label and shares
            /// one localized top heading, so the six columns are grouped under a single header.
            /// </summary>
            [DataTableColumn(1, "N*or", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000149", typeof(LanguageStrings.NZSStrings))]
            public double ChordRightAxial
            {
                get
                {
                    return m_chordRightAxial;
                }
            }

            [DataTableColumn(2, "M*or", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000149", typeof(LanguageStrings.NZSStrings))]
            public double ChordRightMoment
            {
                get
                {
                    return m_chordRightMoment;
                }
            }

            [DataTableColumn(3, "V*or", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000149", typeof(LanguageStrings.NZSStrings))]
            public double ChordRightShear
            {
                get
                {
                    return m_chordRightShear;
                }
            }

            /// <summary>
            /// Column 4 starts the left-chord half of the chord group and keeps the same top
            /// heading key as the right-chord columns.
            /// </summary>
            [DataTableColumn(4, "N*ol", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000149", typeof(LanguageStrings.NZSStrings))]
            public double ChordLeftAxial
            {
                get
                {
                    return m_chordLeftAxial;
                }
            }

            [DataTableColumn(5, "M*ol", General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000149", typeof(LanguageStrings.NZSStrings))]
            public double ChordLeftMoment
            {
                get
                {
                    return m_chordLeftMoment;
                }
            }

            [DataTableColumn(6, "V*ol", General.Core.DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000149", typeof(LanguageStrings.NZSStrings))]
            public double ChordLeftShear
            {
                get
                {
                    return m_chordLeftShear;
                }
            }

            /// <summary>
            /// The branch columns reverse the chord scheme: the column header is a localized key
            /// that all three columns of one branch share, and the top heading is a literal label.
            /// Branch n occupies columns 7 + 3(n-1) to 9 + 3(n-1). For example, branch 4 gives 7 +
            /// 9 = 16 for axial, 17 for in-plane moment and 18 for out-of-plane moment.
            /// </summary>
            [DataTableColumn(7, "REPORT_SER_00000143", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N*1")]
            public double Branch1Axial
            {
                get
                {
                    return m_branch1Axial;
                }
            }

            [DataTableColumn(8, "REPORT_SER_00000143", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*1ip")]
            public double Branch1InPlaneMoment
            {
                get
                {
                    return m_branch1InPlaneMoment;
                }
            }

            [DataTableColumn(9, "REPORT_SER_00000143", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*1op")]
            public double Branch1OutOfPlaneMoment
            {
                get
                {
                    return m_branch1OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Branch 2 takes columns 10 to 12 under its own resource key.
            /// </summary>
            [DataTableColumn(10, "REPORT_SER_00000144", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N*2")]
            public double Branch2Axial
            {
                get
                {
                    return m_branch2Axial;
                }
            }

            [DataTableColumn(11, "REPORT_SER_00000144", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*2ip")]
            public double Branch2InPlaneMoment
            {
                get
                {
                    return m_branch2InPlaneMoment;
                }
            }

            [DataTableColumn(12, "REPORT_SER_00000144", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*2op")]
            public double Branch2OutOfPlaneMoment
            {
                get
                {
                    return m_branch2OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Branch 3 takes columns 13 to 15.
            /// </summary>
            [DataTableColumn(13, "REPORT_SER_00000145", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N*3")]
            public double Branch3Axial
            {
                get
                {
                    return m_branch3Axial;
                }
            }

            [DataTableColumn(14, "REPORT_SER_00000145", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*3ip")]
            public double Branch3InPlaneMoment
            {
                get
                {
                    return m_branch3InPlaneMoment;
                }
            }

            [DataTableColumn(15, "REPORT_SER_00000145", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*3op")]
            public double Branch3OutOfPlaneMoment
            {
                get
                {
                    return m_branch3OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Branch 4 takes columns 16 to 18.
            /// </summary>
            [DataTableColumn(16, "REPORT_SER_00000146", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N*4")]
            public double Branch4Axial
            {
                get
                {
                    return m_branch4Axial;
                }
            }

            [DataTableColumn(17, "REPORT_SER_00000146", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*4ip")]
            public double Branch4InPlaneMoment
            {
                get
                {
                    return m_branch4InPlaneMoment;
                }
            }

            [DataTableColumn(18, "REPORT_SER_00000146", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*4op")]
            public double Branch4OutOfPlaneMoment
            {
                get
                {
                    return m_branch4OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Branch 5 takes columns 19 to 21.
            /// </summary>
            [DataTableColumn(19, "REPORT_SER_00000147", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N*5")]
            public double Branch5Axial
            {
                get
                {
                    return m_branch5Axial;
                }
            }

            [DataTableColumn(20, "REPORT_SER_00000147", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*5ip")]
            public double Branch5InPlaneMoment
            {
                get
                {
                    return m_branch5InPlaneMoment;
                }
            }

            [DataTableColumn(21, "REPORT_SER_00000147", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*5op")]
            public double Branch5OutOfPlaneMoment
            {
                get
                {
                    return m_branch5OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Branch 6 takes columns 22 to 24, ending the branch block just before the joint load
            /// columns.
            /// </summary>
            [DataTableColumn(22, "REPORT_SER_00000148", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("N*6")]
            public double Branch6Axial
            {
                get
                {
                    return m_branch6Axial;
                }
            }

            [DataTableColumn(23, "REPORT_SER_00000148", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*6ip")]
            public double Branch6InPlaneMoment
            {
                get
                {
                    return m_branch6InPlaneMoment;
                }
            }

            [DataTableColumn(24, "REPORT_SER_00000148", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Moment)]
            [DataTableColumnTopHeading("M*6op")]
            public double Branch6OutOfPlaneMoment
            {
                get
                {
                    return m_branch6OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Columns 25 and 26 hold the joint loads. Both share one localized column key and are
            /// told apart by their literal top headings.
            /// </summary>
            [DataTableColumn(25, "REPORT_SER_00000165", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("V*")]
            public double JointLoadVert
            {
                get
                {
                    return m_jointLoadVert;
                }
            }

            [DataTableColumn(26, "REPORT_SER_00000165", typeof(LanguageStrings.NZSStrings), General.Core.DataType.Force)]
            [DataTableColumnTopHeading("H*")]
            public double JointLoadHorz
            {
                get
                {
                    return m_jointLoadHorz;
                }
            }

            /// <summary>
            /// This property has no column attribute, unlike every other property of Load. Its
            /// value is reached here through the outer LoadType getter.
            /// </summary>
            public DesignLoadType LoadType
            {
                get
                {
                    return m_loadType;
                }
            }
        }
    }
}
