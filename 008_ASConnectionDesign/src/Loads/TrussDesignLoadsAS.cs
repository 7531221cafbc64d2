/*
 * Holds a fixed-size table of truss joint load cases and exposes the row picked by a shared loads
 * cursor through the ITrussDesignLoads properties. The constructor sizes an array of Load structs
 * from the cursor's Count. Callers then fill each slot with Assign. Every outer property reads
 * m_loads[m_loadsCursor.Current], so moving the cursor switches all values at once. The three
 * Branch helpers map a BranchOrientation to one of the six numbered branches of that same row, and
 * DataTable wraps the whole array, using the attributes on Load's properties for column position,
 * headings and quantity type.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesign.Loads
{
    /// <summary>
    /// Application Interface for retrieving Truss Connection design loads<br></br>
    /// From the loads table consider using the <see cref="DataTable"/><br></br>
    /// The values we might expect to bind to a loads table are public fields of the DesignLoadsStruct.
    /// </summary>
    public class TrussDesignLoadsAS : ITrussDesignLoads
    {
        /// <summary>
        /// One entry per load case, indexed the same way as the cursor's Current. Its length is
        /// fixed from the cursor's Count at construction and never changes. A cursor position
        /// outside 0..Length-1 makes every accessor throw IndexOutOfRangeException. Slots not yet
        /// assigned hold default(Load): a null Description, zero for every force and moment, and
        /// the default DesignLoadType value.
        /// </summary>
        private readonly Load[] m_loads;
        /// <summary>
        /// Held by reference and shared with the caller. Only its Count (read once in the
        /// constructor) and Current (read on every property access) are used. No copy of the
        /// current row is kept, so each read reflects the cursor's position at that moment, and two
        /// properties read on either side of a cursor move come from different rows.
        /// </summary>
        private readonly ILoadsCursor m_loadsCursor;
        /// <summary>
        /// Record of one load case holding 28 values, all set only by the constructor. A row can be
        /// changed only by replacing the whole element through Assign. Because Load is a struct,
        /// the array elements exist with default field values before any assignment.
        /// </summary>
        private struct Load
        {
            private readonly string m_description;
            /// <summary>
            /// The right and left chord each carry axial, moment and shear values, stored right
            /// side first.
            /// </summary>
            private readonly double m_chordRightAxial;
            private readonly double m_chordRightMoment;
            private readonly double m_chordRightShear;
            private readonly double m_chordLeftAxial;
            private readonly double m_chordLeftMoment;
            private readonly double m_chordLeftShear;
            /// <summary>
            /// Six branches, each with axial, in-plane and out-of-plane values. The number in each
            /// name is the branch number that the Branch helpers map orientations to.
            /// </summary>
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
            /// <summary>
            /// Joint loads, one vertical and one horizontal, stored after all branch values.
            /// </summary>
            private readonly double m_jointLoadVert;
            private readonly double m_jointLoadHorz;
            /// <summary>
            /// Stored per row, so different load cases in one table can carry different
            /// DesignLoadType values.
            /// </summary>
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// Positional copy of all 28 values into the matching readonly fields, with no checks:
            /// NaN, infinities, a null description or any sign are stored as given. Every value
            /// after the description is a double, so passing two of them in the wrong order still
            /// compiles and silently puts a value into the wrong column. Keep this order identical
            /// to Assign's parameter list.
            /// </summary>
            public Load(string Description, double chordRightAxial, double chordRightMoment, double chordRightShear, double chordLeftAxial, double chordLeftMoment, double chordLeftShear, double branch1Axial, double branch1InPlaneMoment, double branch1OutOfPlaneMoment, double branch2Axial, double branch2InPlaneMoment, double branch2OutOfPlaneMoment, double branch3Axial, double branch3InPlaneMoment, double branch3OutOfPlaneMoment, double branch4Axial, double branch4InPlaneMoment, double branch4OutOfPlaneMoment, double branch5Axial, double branch5InPlaneMoment, double branch5OutOfPlaneMoment, double branch6Axial, double branch6InPlaneMoment, double branch6OutOfPlaneMoment, double jointLoadVert, double jointLoadHorz, DesignLoadType loadType)
            {
                m_description = Description;
                m_chordRightAxial = chordRightAxial;
                m_chordRightMoment = chordRightMoment;
                m_chordRightShear = chordRightShear;
                m_chordLeftAxial = chordLeftAxial;
                m_chordLeftMoment = chordLeftMoment;
                m_chordLeftShear = chordLeftShear;
                m_branch1Axial = branch1Axial;
                m_branch1InPlaneMoment = branch1InPlaneMoment;
                m_branch1OutOfPlaneMoment = branch1OutOfPlaneMoment;
                m_branch2Axial = branch2Axial;
                m_branch2InPlaneMoment = branch2InPlaneMoment;
                m_branch2OutOfPlaneMoment = branch2OutOfPlaneMoment;
                m_branch3Axial = branch3Axial;
                m_branch3InPlaneMoment = branch3InPlaneMoment;
                m_branch3OutOfPlaneMoment = branch3OutOfPlaneMoment;
                m_branch4Axial = branch4Axial;
                m_branch4InPlaneMoment = branch4InPlaneMoment;
                m_branch4OutOfPlaneMoment = branch4OutOfPlaneMoment;
                m_branch5Axial = branch5Axial;
                m_branch5InPlaneMoment = branch5InPlaneMoment;
                m_branch5OutOfPlaneMoment = branch5OutOfPlaneMoment;
                m_branch6Axial = branch6Axial;
                m_branch6InPlaneMoment = branch6InPlaneMoment;
                m_branch6OutOfPlaneMoment = branch6OutOfPlaneMoment;
                m_jointLoadVert = jointLoadVert;
                m_jointLoadHorz = jointLoadHorz;
                m_loadType = loadType;
            }
            /// <summary>
            /// Column indices run from 0 to 26 without gaps and fix the order of columns in the
            /// table built by DataTable. This column gives its heading as a REPORT_SER key together
            /// with typeof(ASStrings), whereas the chord columns below give literal symbols.
            /// </summary>
            [DataTableColumn(0, "REPORT_SER_0000037D", typeof(ASStrings))]
            public string Description { get { return m_description; } }
            /// <summary>
            /// All six chord columns (1 to 6) share one top heading key and differ by their own
            /// literal symbols. Forces are tagged DataType.Force and moments DataType.Moment.
            /// Columns 1 to 3 are the right-hand chord (axial, moment, shear) and 4 to 6 the
            /// left-hand chord in the same order.
            /// </summary>
            [DataTableColumn(1, "N*or", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordRightAxial { get { return m_chordRightAxial; } }
            [DataTableColumn(2, "M*or", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordRightMoment { get { return m_chordRightMoment; } }
            [DataTableColumn(3, "V*or", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordRightShear { get { return m_chordRightShear; } }
            [DataTableColumn(4, "N*ol", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordLeftAxial { get { return m_chordLeftAxial; } }
            [DataTableColumn(5, "M*ol", DataType.Moment)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordLeftMoment { get { return m_chordLeftMoment; } }
            [DataTableColumn(6, "V*ol", DataType.Force)]
            [DataTableColumnTopHeading("REPORT_SER_00000551", typeof(ASStrings))]
            public double ChordLeftShear { get { return m_chordLeftShear; } }
            /// <summary>
            /// Branch columns reverse the chord pattern: the heading key is shared by the three
            /// columns of one branch, and the literal symbol goes into the top heading. Each branch
            /// takes three consecutive columns in the order axial, in-plane moment, out-of-plane
            /// moment. Branch n therefore starts at column 3n+4: column 7 for branch 1, 10 for
            /// branch 2 and 22 for branch 6.
            /// </summary>
            [DataTableColumn(7, "REPORT_SER_0000054B", typeof(ASStrings),DataType.Force)]
            [DataTableColumnTopHeading("N*1")]
            public double Branch1Axial { get { return m_branch1Axial; } }
            [DataTableColumn(8, "REPORT_SER_0000054B", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*1ip")]
            public double Branch1InPlaneMoment { get { return m_branch1InPlaneMoment; } }
            [DataTableColumn(9, "REPORT_SER_0000054B", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*1op")]
            public double Branch1OutOfPlaneMoment { get { return m_branch1OutOfPlaneMoment; } }
            [DataTableColumn(10, "REPORT_SER_0000054C", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*2")]
            public double Branch2Axial { get { return m_branch2Axial; } }
            [DataTableColumn(11, "REPORT_SER_0000054C", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*2ip")]
            public double Branch2InPlaneMoment { get { return m_branch2InPlaneMoment; } }
            [DataTableColumn(12, "REPORT_SER_0000054C", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*2op")]
            public double Branch2OutOfPlaneMoment { get { return m_branch2OutOfPlaneMoment; } }
            [DataTableColumn(13, "REPORT_SER_0000054D", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*3")]
            public double Branch3Axial { get { return m_branch3Axial; } }
            [DataTableColumn(14, "REPORT_SER_0000054D", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*3ip")]
            public double Branch3InPlaneMoment { get { return m_branch3InPlaneMoment; } }
            [DataTableColumn(15, "REPORT_SER_0000054D", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*3op")]
            public double Branch3OutOfPlaneMoment { get { return m_branch3OutOfPlaneMoment; } }
            [DataTableColumn(16, "REPORT_SER_0000054E", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*4")]
            public double Branch4Axial { get { return m_branch4Axial; } }
            [DataTableColumn(17, "REPORT_SER_0000054E", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*4ip")]
            public double Branch4InPlaneMoment { get { return m_branch4InPlaneMoment; } }
            [DataTableColumn(18, "REPORT_SER_0000054E", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*4op")]
            public double Branch4OutOfPlaneMoment { get { return m_branch4OutOfPlaneMoment; } }
            [DataTableColumn(19, "REPORT_SER_0000054F", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*5")]
            public double Branch5Axial { get { return m_branch5Axial; } }
            [DataTableColumn(20, "REPORT_SER_0000054F", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*5ip")]
            public double Branch5InPlaneMoment { get { return m_branch5InPlaneMoment; } }
            [DataTableColumn(21, "REPORT_SER_0000054F", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*5op")]
            public double Branch5OutOfPlaneMoment { get { return m_branch5OutOfPlaneMoment; } }
            /// <summary>
            /// Last branch group, columns 22 to 24. The joint loads follow directly at 25 and 26.
            /// </summary>
            [DataTableColumn(22, "REPORT_SER_00000550", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("N*6")]
            public double Branch6Axial { get { return m_branch6Axial; } }
            [DataTableColumn(23, "REPORT_SER_00000550", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*6ip")]
            public double Branch6InPlaneMoment { get { return m_branch6InPlaneMoment; } }
            [DataTableColumn(24, "REPORT_SER_00000550", typeof(ASStrings), DataType.Moment)]
            [DataTableColumnTopHeading("M*6op")]
            public double Branch6OutOfPlaneMoment { get { return m_branch6OutOfPlaneMoment; } }
            /// <summary>
            /// The two joint loads share one heading key and are told apart by their V* and H* top
            /// headings. Both are tagged as forces.
            /// </summary>
            [DataTableColumn(25, "REPORT_SER_000005AF", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("V*")]
            public double JointLoadVert { get { return m_jointLoadVert; } }
            [DataTableColumn(26, "REPORT_SER_000005AF", typeof(ASStrings), DataType.Force)]
            [DataTableColumnTopHeading("H*")]
            public double JointLoadHorz { get { return m_jointLoadHorz; } }
            /// <summary>
            /// Carries no DataTableColumn attribute, unlike every other public property of Load.
            /// The value is still returned by the outer LoadType property for the current row.
            /// </summary>
            public DesignLoadType LoadType { get { return m_loadType; } }
        }

        /// <summary>
        /// Construct from a contracted loads cursor
        /// </summary>
        /// <param name="loadsCursor"></param>
        public TrussDesignLoadsAS(ILoadsCursor loadsCursor)
        {
            // The cursor is stored, not copied, so later moves made by its owner change which row
            // the accessors return. A null cursor is stored here and then throws
            // NullReferenceException on the next line.
            m_loadsCursor = loadsCursor;
            // Count is read only once, so the array size is fixed here. A negative Count throws
            // OverflowException. A Count of zero gives an empty array, and any accessor on it then
            // throws IndexOutOfRangeException.
            m_loads = new Load[loadsCursor.Count];
        }
        /// <summary>
        /// Assign the loads from the cursor for a given index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="Description"></param>
        /// <param name="chordRightAxial"></param>
        /// <param name="chordRightMoment"></param>
        /// <param name="chordRightShear"></param>
        /// <param name="chordLeftAxial"></param>
        /// <param name="chordLeftMoment"></param>
        /// <param name="chordLeftShear"></param>
        /// <param name="branch1Axial"></param>
        /// <param name="branch1InPlaneMoment"></param>
        /// <param name="branch1OutOfPlaneMoment"></param>
        /// <param name="branch2Axial"></param>
        /// <param name="branch2InPlaneMoment"></param>
        /// <param name="branch2OutOfPlaneMoment"></param>
        /// <param name="branch3Axial"></param>
        /// <param name="branch3InPlaneMoment"></param>
        /// <param name="branch3OutOfPlaneMoment"></param>
        /// <param name="branch4Axial"></param>
        /// <param name="branch4InPlaneMoment"></param>
        /// <param name="branch4OutOfPlaneMoment"></param>
        /// <param name="branch5Axial"></param>
        /// <param name="branch5InPlaneMoment"></param>
        /// <param name="branch5OutOfPlaneMoment"></param>
        /// <param name="branch6Axial"></param>
        /// <param name="branch6InPlaneMoment"></param>
        /// <param name="branch6OutOfPlaneMoment"></param>
        /// <param name="jointLoadVert"></param>
        /// <param name="jointLoadHorz"></param>
        /// <param name="loadType"></param>
        public void Assign(int index, string Description, double chordRightAxial, double chordRightMoment, double chordRightShear, double chordLeftAxial, double chordLeftMoment, double chordLeftShear, double branch1Axial, double branch1InPlaneMoment, double branch1OutOfPlaneMoment, double branch2Axial, double branch2InPlaneMoment, double branch2OutOfPlaneMoment, double branch3Axial, double branch3InPlaneMoment, double branch3OutOfPlaneMoment, double branch4Axial, double branch4InPlaneMoment, double branch4OutOfPlaneMoment, double branch5Axial, double branch5InPlaneMoment, double branch5OutOfPlaneMoment, double branch6Axial, double branch6InPlaneMoment, double branch6OutOfPlaneMoment, double jointLoadVert, double jointLoadHorz, DesignLoadType loadType)
        {
            // Builds a new Load and overwrites the slot, so calling twice with the same index
            // keeps only the last values, and nothing checks that every index has been filled. An
            // index outside 0..Count-1 throws IndexOutOfRangeException and stores nothing. Assign
            // neither reads nor moves the cursor, so rows can be filled in any order: with a Count
            // of 3, filling indices 2, 0 and 1 gives the same table as filling 0, 1 and 2.
            m_loads[index] = new Load(Description, chordRightAxial, chordRightMoment, chordRightShear, chordLeftAxial, chordLeftMoment, chordLeftShear, branch1Axial, branch1InPlaneMoment, branch1OutOfPlaneMoment, branch2Axial, branch2InPlaneMoment, branch2OutOfPlaneMoment, branch3Axial, branch3InPlaneMoment, branch3OutOfPlaneMoment, branch4Axial, branch4InPlaneMoment, branch4OutOfPlaneMoment, branch5Axial, branch5InPlaneMoment, branch5OutOfPlaneMoment, branch6Axial, branch6InPlaneMoment, branch6OutOfPlaneMoment, jointLoadVert, jointLoadHorz, loadType);
        }
        /// <summary>
        /// Design loads Description<br></br>
        /// Column 0
        /// </summary>
        public string Description { get { return m_loads[m_loadsCursor.Current].Description; } }
        /// <summary>
        /// Axial force in member Right of Chord<br></br>
        /// Column 1
        /// </summary>
        public double ChordRightAxial { get { return m_loads[m_loadsCursor.Current].ChordRightAxial; } }
        /// <summary>
        /// Moment in member Right of Chord<br></br>
        /// Column 2
        /// </summary>
        public double ChordRightMoment { get { return m_loads[m_loadsCursor.Current].ChordRightMoment; } }
        /// <summary>
        /// Shear in member Right of Chord<br></br>
        /// Column 3
        /// </summary>
        public double ChordRightShear { get { return m_loads[m_loadsCursor.Current].ChordRightShear; } }
        /// <summary>
        /// Axial force in member Left of Chord<br></br>
        /// Column 4
        /// </summary>
        public double ChordLeftAxial { get { return m_loads[m_loadsCursor.Current].ChordLeftAxial; } }
        /// <summary>
        /// Moment in member Left of Chord<br></br>
        /// Column 5
        /// </summary>
        public double ChordLeftMoment { get { return m_loads[m_loadsCursor.Current].ChordLeftMoment; } }
        /// <summary>
        /// Shear in member Left of Chord<br></br>
        /// Column 6
        /// </summary>
        public double ChordLeftShear { get { return m_loads[m_loadsCursor.Current].ChordLeftShear; } }
        /// <summary>
        /// Axial force in brace 1<br></br>
        /// Column 7
        /// </summary>
        public double Branch1Axial { get { return m_loads[m_loadsCursor.Current].Branch1Axial; } }
        /// <summary>
        /// In-plane moment in brace 1<br></br>
        /// Column 8
        /// </summary>
        public double Branch1InPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch1InPlaneMoment; } }
        /// <summary>
        /// Out-of-plane moment in brace 1<br></br>
        /// Column 9
        /// </summary>
        public double Branch1OutOfPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch1OutOfPlaneMoment; } }
        /// <summary>
        /// Axial force in brace 2<br></br>
        /// Column 10
        /// </summary>
        public double Branch2Axial { get { return m_loads[m_loadsCursor.Current].Branch2Axial; } }
        /// <summary>
        /// In-plane moment in brace 2<br></br>
        /// Column 11
        /// </summary>
        public double Branch2InPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch2InPlaneMoment; } }
        /// <summary>
        /// Out-of-plane moment in brace 2<br></br>
        /// Column 12
        /// </summary>
        public double Branch2OutOfPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch2OutOfPlaneMoment; } }
        /// <summary>
        /// Axial force in brace 3<br></br>
        /// Column 13
        /// </summary>
        public double Branch3Axial { get { return m_loads[m_loadsCursor.Current].Branch3Axial; } }
        /// <summary>
        /// In-plane moment in brace 3<br></br>
        /// Column 14
        /// </summary>
        public double Branch3InPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch3InPlaneMoment; } }
        /// <summary>
        /// Out-of-plane moment in brace 3<br></br>
        /// Column 15
        /// </summary>
        public double Branch3OutOfPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch3OutOfPlaneMoment; } }
        /// <summary>
        /// Axial force in brace 4<br></br>
        /// Column 16
        /// </summary>
        public double Branch4Axial { get { return m_loads[m_loadsCursor.Current].Branch4Axial; } }
        /// <summary>
        /// In-plane moment in brace 4<br></br>
        /// Column 17
        /// </summary>
        public double Branch4InPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch4InPlaneMoment; } }
        /// <summary>
        /// Out-of-plane moment in brace 4<br></br>
        /// Column 18
        /// </summary>
        public double Branch4OutOfPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch4OutOfPlaneMoment; } }
        /// <summary>
        /// Axial force in brace 5<br></br>
        /// Column 19
        /// </summary>
        public double Branch5Axial { get { return m_loads[m_loadsCursor.Current].Branch5Axial; } }
        /// <summary>
        /// In-plane moment in brace 5<br></br>
        /// Column 20
        /// </summary>
        public double Branch5InPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch5InPlaneMoment; } }
        /// <summary>
        /// Out-of-plane moment in brace 5<br></br>
        /// Column 21
        /// </summary>
        public double Branch5OutOfPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch5OutOfPlaneMoment; } }
        /// <summary>
        /// Axial force in brace 6<br></br>
        /// Column 22
        /// </summary>
        public double Branch6Axial { get { return m_loads[m_loadsCursor.Current].Branch6Axial; } }
        /// <summary>
        /// In-plane moment in brace 6<br></br>
        /// Column 23
        /// </summary>
        public double Branch6InPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch6InPlaneMoment; } }
        /// <summary>
        /// Out-of-plane moment in brace 6<br></br>
        /// Column 24
        /// </summary>
        public double Branch6OutOfPlaneMoment { get { return m_loads[m_loadsCursor.Current].Branch6OutOfPlaneMoment; } }
        /// <summary>
        /// Vertical shear at joint<br></br>
        /// Column 25
        /// </summary>
        public double JointLoadVert { get { return m_loads[m_loadsCursor.Current].JointLoadVert; } }
        /// <summary>
        /// Horizontal shear at joint<br></br>
        /// Column 26
        /// </summary>
        public double JointLoadHorz { get { return m_loads[m_loadsCursor.Current].JointLoadHorz; } }
        /// <summary>
        /// Whether the loads are factored, service or non-factored
        /// </summary>
        public DesignLoadType LoadType { get { return m_loads[m_loadsCursor.Current].LoadType; } }
        /// <summary>
        /// Helper method to get an axial load based on a CHSBranch constant
        /// </summary>
        /// <param name="BraceIndex"></param>
        /// <returns>The Axial force at a branch</returns>
        public virtual double BranchAxial(BranchOrientation BraceIndex)
        {
            // Branches are numbered counterclockwise from the top right: TopRight 1, Top 2,
            // TopLeft 3, BottomLeft 4, Bottom 5, BottomRight 6. The value comes through the outer
            // property, so it belongs to the cursor's current row. With Current at 2,
            // BranchAxial(BranchOrientation.TopLeft) returns m_loads[2]'s Branch3Axial.
            switch (BraceIndex)
            {
                case BranchOrientation.TopRight:
                    return Branch1Axial;
                case BranchOrientation.Top:
                    return Branch2Axial;
                case BranchOrientation.TopLeft:
                    return Branch3Axial;
                case BranchOrientation.BottomLeft:
                    return Branch4Axial;
                case BranchOrientation.Bottom:
                    return Branch5Axial;
                case BranchOrientation.BottomRight:
                    return Branch6Axial;
                // Any other BranchOrientation value, including one cast from an unlisted integer,
                // yields 0 rather than an exception. An unmapped orientation therefore reads the
                // same as an unloaded branch.
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Helper method to get an In-plane moment based on a CHSBranch constant
        /// </summary>
        /// <param name="BraceIndex"></param>
        /// <returns>The in-plane moment at a branch</returns>
        public virtual double BranchInPlaneMoment(BranchOrientation BraceIndex)
        {
            // Uses the same orientation-to-branch mapping as BranchAxial, but each helper has its
            // own switch, so a change to the numbering must be made in all three. Because the
            // method is virtual, a subclass override changes what callers of this method see but
            // not the BranchNInPlaneMoment properties.
            switch (BraceIndex)
            {
                case BranchOrientation.TopRight:
                    return Branch1InPlaneMoment;
                case BranchOrientation.Top:
                    return Branch2InPlaneMoment;
                case BranchOrientation.TopLeft:
                    return Branch3InPlaneMoment;
                case BranchOrientation.BottomLeft:
                    return Branch4InPlaneMoment;
                case BranchOrientation.Bottom:
                    return Branch5InPlaneMoment;
                case BranchOrientation.BottomRight:
                    return Branch6InPlaneMoment;
                // Unmapped orientations return 0 here as well.
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Helper method to get an out-of-plane moment based on a CHSBranch constant
        /// </summary>
        /// <param name="BraceIndex"></param>
        /// <returns>The out-of-plane moment at a branch</returns>
        public virtual double BranchOutOfPlaneMoment(BranchOrientation BraceIndex)
        {
            // Third copy of the same mapping, returning the out-of-plane moment for the cursor's
            // current row. For example, BranchOutOfPlaneMoment(BranchOrientation.Bottom) reads
            // Branch5OutOfPlaneMoment.
            switch (BraceIndex)
            {
                case BranchOrientation.TopRight:
                    return Branch1OutOfPlaneMoment;
                case BranchOrientation.Top:
                    return Branch2OutOfPlaneMoment;
                case BranchOrientation.TopLeft:
                    return Branch3OutOfPlaneMoment;
                case BranchOrientation.BottomLeft:
                    return Branch4OutOfPlaneMoment;
                case BranchOrientation.Bottom:
                    return Branch5OutOfPlaneMoment;
                case BranchOrientation.BottomRight:
                    return Branch6OutOfPlaneMoment;
                // Falls back to 0 for any orientation not listed above, matching the other two
                // helpers.
                default:
                    return 0;
            }
        }
        /// <summary>
        /// The loads Data Table
        /// </summary>
        public IDataTable DataTable { get { return new StructArrayDataTable<Load>(m_loads); } }
    }
}
