/*
 * Stores a fixed set of truss joint load cases and serves one of them at a time. Each case is an
 * immutable Load record with chord-end forces and moments, the axial force and two moments for
 * each of six numbered branches, two joint loads, a description and a load type. Callers fill
 * slots by index through Assign. The ITrussDesignLoads getters then read whichever slot the shared
 * cursor's Current points to, so the load case returned depends on the cursor rather than on an
 * index argument. BranchAxial and the two moment lookups turn a BranchOrientation into one of the
 * six branch numbers. DataTable hands the whole array to the reporting framework, which takes its
 * column layout from the attributes on Load.
 */
using AISCTrussConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;

namespace AISCTrussConnectionDesign.Loads
{
    /// <summary>
    /// Implements ITrussDesignLoads as an array of Load records addressed through a cursor it holds
    /// but never moves: only Count and Current are read, so the position is set outside this class
    /// and may change between any two property reads.
    /// </summary>
    public class TrussDesignLoadsAISC : ITrussDesignLoads
    {
        /// <summary>
        /// Holds one immutable Load per load case and is sized once from the cursor's Count. The
        /// array is never resized, so a cursor position at or beyond that length makes every
        /// reading property throw IndexOutOfRangeException.
        /// </summary>
        private readonly Load[] m_loads;
        /// <summary>
        /// Every ITrussDesignLoads getter indexes m_loads with this cursor's Current value, so this
        /// field alone decides which load case the object presents.
        /// </summary>
        private readonly ILoadsCursor m_loadsCursor;

        /// <summary>
        /// Allocates one slot per load case without filling any. Until Assign runs for an index,
        /// that slot is a default Load: a null Description, every value 0.0 and the zero value of
        /// DesignLoadType.
        /// </summary>
        public TrussDesignLoadsAISC(ILoadsCursor loadsCursor)
        {
            m_loadsCursor = loadsCursor;
            // Count is read only here. With a Count of 4, the valid indices for Assign and for
            // Current are 0 to 3. A Count of 0 gives an empty array, on which every getter throws.
            m_loads = new Load[loadsCursor.Count];
        }

        #region Write Methods

        /// <summary>
        /// Builds a Load from the 28 arguments and stores it at index, replacing any earlier load
        /// in that slot. The arguments are passed in the same order as Load's constructor, and all
        /// but three are doubles, so reordering one list without the other would swap quantities
        /// without a compile error. An index outside 0 to Count-1 throws IndexOutOfRangeException.
        /// </summary>
        public void Assign(int index, string Description,
                            double chordRightAxial, double chordRightMoment,
                            double chordRightShear, double chordLeftAxial,
                            double chordLeftMoment, double chordLeftShear,
                            double branch1Axial, double branch1InPlaneMoment,
                            double branch1OutOfPlaneMoment, double branch2Axial,
                            double branch2InPlaneMoment, double branch2OutOfPlaneMoment,
                            double branch3Axial, double branch3InPlaneMoment,
                            double branch3OutOfPlaneMoment, double branch4Axial,
                            double branch4InPlaneMoment, double branch4OutOfPlaneMoment,
                            double branch5Axial, double branch5InPlaneMoment,
                            double branch5OutOfPlaneMoment, double branch6Axial,
                            double branch6InPlaneMoment, double branch6OutOfPlaneMoment,
                            double jointLoadVert, double jointLoadHorz,
                            DesignLoadType loadType)
        {
            // Load is a struct, so the whole record is written into the array element. There is no
            // per-field setter, so changing one value means calling Assign again with all of them.
            m_loads[index] = new Load(Description, chordRightAxial, chordRightMoment,
                chordRightShear, chordLeftAxial, chordLeftMoment,
                chordLeftShear, branch1Axial, branch1InPlaneMoment,
                branch1OutOfPlaneMoment, branch2Axial, branch2InPlaneMoment,
                branch2OutOfPlaneMoment, branch3Axial, branch3InPlaneMoment,
                branch3OutOfPlaneMoment, branch4Axial, branch4InPlaneMoment,
                branch4OutOfPlaneMoment, branch5Axial, branch5InPlaneMoment,
                branch5OutOfPlaneMoment, branch6Axial, branch6InPlaneMoment,
                branch6OutOfPlaneMoment, jointLoadVert, jointLoadHorz,
                loadType);
        }

        #endregion

        #region ITrussDesignLoads Members

        /// <summary>
        /// Like every getter below, reads the record at the cursor's position at the moment of the
        /// call, so two reads separated by a cursor move come from different load cases. Returns
        /// null for a slot that was never assigned.
        /// </summary>
        public string Description
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Description;
            }
        }


        /// <summary>
        /// The six chord getters give axial force, moment and shear at the right and left chord
        /// ends, each delegating to the Load property of the same name. Adding a chord quantity
        /// therefore needs a field, a constructor parameter and a property on Load, a getter here
        /// and a parameter on Assign.
        /// </summary>
        public double ChordRightAxial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].ChordRightAxial;
            }
        }
      

        public double ChordRightMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].ChordRightMoment;
            }
        }
        

        public double ChordRightShear
        {
            get
            {
                return m_loads[m_loadsCursor.Current].ChordRightShear;
            }
        }
        

        public double ChordLeftAxial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].ChordLeftAxial;
            }
        }
       

        public double ChordLeftMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].ChordLeftMoment;
            }
        }
       

        public double ChordLeftShear
        {
            get
            {
                return m_loads[m_loadsCursor.Current].ChordLeftShear;
            }
        }
       

        /// <summary>
        /// Branches are numbered 1 to 6, each with an axial force, an in-plane moment and an
        /// out-of-plane moment. The numbers are tied to BranchOrientation only through the three
        /// switches below; branch 1 is the one returned for TopRight.
        /// </summary>
        public double Branch1Axial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch1Axial;
            }
        }


        public double Branch1InPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch1InPlaneMoment;
            }
        }


        public double Branch1OutOfPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch1OutOfPlaneMoment;
            }
        }


        /// <summary>
        /// Branch 2 is the one the orientation lookups return for BranchOrientation.Top.
        /// </summary>
        public double Branch2Axial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch2Axial;
            }
        }

        public double Branch2InPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch2InPlaneMoment;
            }
        }

        public double Branch2OutOfPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch2OutOfPlaneMoment;
            }
        }



        /// <summary>
        /// Branch 3 is the one the orientation lookups return for BranchOrientation.TopLeft.
        /// </summary>
        public double Branch3Axial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch3Axial;
            }
        }

        public double Branch3InPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch3InPlaneMoment;
            }
        }

        public double Branch3OutOfPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch3OutOfPlaneMoment;
            }
        }
       

        /// <summary>
        /// Branch 4 is the one the orientation lookups return for BranchOrientation.BottomLeft.
        /// </summary>
        public double Branch4Axial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch4Axial;
            }
        }

        public double Branch4InPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch4InPlaneMoment;
            }
        }

        public double Branch4OutOfPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch4OutOfPlaneMoment;
            }
        }


        /// <summary>
        /// Branch 5 is the one the orientation lookups return for BranchOrientation.Bottom.
        /// </summary>
        public double Branch5Axial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch5Axial;
            }
        }

        public double Branch5InPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch5InPlaneMoment;
            }
        }

        public double Branch5OutOfPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch5OutOfPlaneMoment;
            }
        }

        /// <summary>
        /// Branch 6 is the one the orientation lookups return for BranchOrientation.BottomRight.
        /// </summary>
        public double Branch6Axial
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch6Axial;
            }
        }

        public double Branch6InPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch6InPlaneMoment;
            }
        }

        public double Branch6OutOfPlaneMoment
        {
            get
            {
                return m_loads[m_loadsCursor.Current].Branch6OutOfPlaneMoment;
            }
        }

        /// <summary>
        /// Vertical and horizontal loads at the joint itself, kept apart from the member-end
        /// values. The orientation lookups never return them, so within this class they are reached
        /// only through these two getters.
        /// </summary>
        public double JointLoadVert
        {
            get
            {
                return m_loads[m_loadsCursor.Current].JointLoadVert;
            }
        }

        public double JointLoadHorz
        {
            get
            {
                return m_loads[m_loadsCursor.Current].JointLoadHorz;
            }
        }
      

        /// <summary>
        /// Read from the record like the numeric values, but the Load property behind it is the
        /// only one without a DataTableColumn attribute.
        /// </summary>
        public DesignLoadType LoadType
        {
            get
            {
                return m_loads[m_loadsCursor.Current].LoadType;
            }
        }

        /// <summary>
        /// Maps a brace position to its numbered branch: TopRight 1, Top 2, TopLeft 3, BottomLeft
        /// 4, Bottom 5, BottomRight 6. Any other BranchOrientation value returns 0.0 rather than
        /// throwing, so an unmatched position reads as an unloaded branch. The method is virtual,
        /// so a subclass can remap positions.
        /// </summary>
        public virtual double BranchAxial(BranchOrientation BraceIndex)
        {
            // Example: with the cursor at load case 2 and BraceIndex set to Bottom, this case
            // returns Branch5Axial, which reads m_loads[2].Branch5Axial.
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
                default:
                    // A new BranchOrientation value needs a case here and in both moment lookups;
                    // without one, all three report 0.0 for it.
                    return 0.0;
            }
        }

        /// <summary>
        /// Uses the same six-way mapping as BranchAxial, for the moment in the truss plane. The
        /// switches must stay in step so that one orientation always selects the same branch for
        /// its force and its moments.
        /// </summary>
        public virtual double BranchInPlaneMoment(BranchOrientation BraceIndex)
        {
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
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Third copy of the mapping, for the moment out of the truss plane. An orientation outside
        /// the six cases returns 0.0 here as well.
        /// </summary>
        public virtual double BranchOutOfPlaneMoment(BranchOrientation BraceIndex)
        {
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
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Creates a new table object on each read around m_loads, with columns taken from the
        /// attributes on Load. The whole array is passed, not just the current load case, and the
        /// cursor plays no part here.
        /// </summary>
        public IDataTable DataTable
        {
            get { return new StructArrayDataTable<Load>(m_loads); }
        }

        #endregion

        /// <summary>
        /// Immutable record for one load case. Every field is readonly and set only in the
        /// constructor, so a stored Load never changes, and replacing it through Assign is the only
        /// way to update a slot.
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
            /// Carried through to the LoadType property. It is the only value without a
            /// report-column attribute.
            /// </summary>
            private readonly DesignLoadType m_loadType;

            /// <summary>
            /// Copies each argument into its matching field. A Load that was never constructed,
            /// such as an unassigned array slot, has every field at zero or null instead.
            /// </summary>
            public Load(string Description, double chordRightAxial,
                         double chordRightMoment, double chordRightShear,
                         double chordLeftAxial, double chordLeftMoment,
                         double chordLeftShear, double branch1Axial,
                         double branch1InPlaneMoment, double branch1OutOfPlaneMoment,
                         double branch2Axial, double branch2InPlaneMoment,
                         double branch2OutOfPlaneMoment, double branch3Axial,
                         double branch3InPlaneMoment, double branch3OutOfPlaneMoment,
                         double branch4Axial, double branch4InPlaneMoment,
                         double branch4OutOfPlaneMoment, double branch5Axial,
                         double branch5InPlaneMoment, double branch5OutOfPlaneMoment,
                         double branch6Axial, double branch6InPlaneMoment,
                         double branch6OutOfPlaneMoment, double jointLoadVert,
                         double jointLoadHorz, DesignLoadType loadType)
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
            /// Column 0 of the report table. Its heading is given by a key paired with the
            /// AISCTrussStrings type rather than by literal text.
            /// </summary>
            [DataTableColumn(0, "REPORT_SER_0000000A",
                typeof(AISCTrussStrings))]
            public string Description
            {
                get
                {
                    return m_description;
                }
            }

            #region Chord
            /// <summary>
            /// Chord columns 1 to 6 each take a short literal heading and a DataType that marks the
            /// value as a force or a moment. All six carry the same top-heading key.
            /// </summary>
            [DataTableColumn(1, "Pur", DataType.TypeForceActual)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
            public double ChordRightAxial
            {
                get
                {
                    return m_chordRightAxial;
                }
            }

            [DataTableColumn(2, "Mur", DataType.TypeMomentActual)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
            public double ChordRightMoment
            {
                get
                {
                    return m_chordRightMoment;
                }
            }

            /// <summary>
            /// Shear is tagged TypeForceActual, like axial force. Only moment columns use
            /// TypeMomentActual.
            /// </summary>
            [DataTableColumn(3, "Vur", DataType.TypeForceActual)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
            public double ChordRightShear
            {
                get
                {
                    return m_chordRightShear;
                }
            }

            [DataTableColumn(4, "Pul", DataType.TypeForceActual)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
            public double ChordLeftAxial
            {
                get
                {
                    return m_chordLeftAxial;
                }
            }

            [DataTableColumn(5, "Mul", DataType.TypeMomentActual)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
            public double ChordLeftMoment
            {
                get
                {
                    return m_chordLeftMoment;
                }
            }

            [DataTableColumn(6, "Vul", DataType.TypeForceActual)]
            [DataTableColumnTopHeading("REPORT_SER_0000000C", typeof(AISCTrussStrings))]
            public double ChordLeftShear
            {
                get
                {
                    return m_chordLeftShear;
                }
            }
            #endregion

            #region Branch
            /// <summary>
            /// Branch columns reverse the chord pattern: the top heading is literal text (Pu, Muip
            /// or Muop) and the column heading is a key. There is one key per branch, so a branch's
            /// three columns share that key and differ by their top heading.
            /// </summary>
            [DataTableColumnTopHeading("Pu")]
            [DataTableColumn(7, "REPORT_SER_0000000D", typeof(AISCTrussStrings), 
                DataType.TypeForceActual)]
            public double Branch1Axial
            {
                get
                {
                    return m_branch1Axial;
                }
            }

            [DataTableColumnTopHeading("Muip")]
            [DataTableColumn(8, "REPORT_SER_0000000D", typeof(AISCTrussStrings), 
                DataType.TypeMomentActual)]
            public double Branch1InPlaneMoment
            {
                get
                {
                    return m_branch1InPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Muop")]
            [DataTableColumn(9, "REPORT_SER_0000000D", typeof(AISCTrussStrings), 
                DataType.TypeMomentActual)]
            public double Branch1OutOfPlaneMoment
            {
                get
                {
                    return m_branch1OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Column indices go up by three per branch, so branch n occupies columns 3n+4 to 3n+6.
            /// For example, branch 2 takes columns 10 to 12.
            /// </summary>
            [DataTableColumnTopHeading("Pu")]
            [DataTableColumn(10, "REPORT_SER_0000000E", typeof(AISCTrussStrings), 
                DataType.TypeForceActual)]
            public double Branch2Axial
            {
                get
                {
                    return m_branch2Axial;
                }
            }

            [DataTableColumnTopHeading("Muip")]
            [DataTableColumn(11, "REPORT_SER_0000000E", typeof(AISCTrussStrings), 
                DataType.TypeMomentActual)]
            public double Branch2InPlaneMoment
            {
                get
                {
                    return m_branch2InPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Muop")]
            [DataTableColumn(12, "REPORT_SER_0000000E", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch2OutOfPlaneMoment
            {
                get
                {
                    return m_branch2OutOfPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Pu")]
            [DataTableColumn(13, "REPORT_SER_0000000F", typeof(AISCTrussStrings),
                DataType.TypeForceActual)]
            public double Branch3Axial
            {
                get
                {
                    return m_branch3Axial;
                }
            }

            [DataTableColumnTopHeading("Muip")]
            [DataTableColumn(14, "REPORT_SER_0000000F", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch3InPlaneMoment
            {
                get
                {
                    return m_branch3InPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Muop")]
            [DataTableColumn(15, "REPORT_SER_0000000F", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch3OutOfPlaneMoment
            {
                get
                {
                    return m_branch3OutOfPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Pu")]
            [DataTableColumn(16, "REPORT_SER_00000010", typeof(AISCTrussStrings),
                DataType.TypeForceActual)]
            public double Branch4Axial
            {
                get
                {
                    return m_branch4Axial;
                }
            }

            [DataTableColumnTopHeading("Muip")]
            [DataTableColumn(17, "REPORT_SER_00000010", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch4InPlaneMoment
            {
                get
                {
                    return m_branch4InPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Muop")]
            [DataTableColumn(18, "REPORT_SER_00000010", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch4OutOfPlaneMoment
            {
                get
                {
                    return m_branch4OutOfPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Pu")]
            [DataTableColumn(19, "REPORT_SER_00000011", typeof(AISCTrussStrings),
                DataType.TypeForceActual)]
            public double Branch5Axial
            {
                get
                {
                    return m_branch5Axial;
                }
            }

            [DataTableColumnTopHeading("Muip")]
            [DataTableColumn(20, "REPORT_SER_00000011", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch5InPlaneMoment
            {
                get
                {
                    return m_branch5InPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Muop")]
            [DataTableColumn(21, "REPORT_SER_00000011", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch5OutOfPlaneMoment
            {
                get
                {
                    return m_branch5OutOfPlaneMoment;
                }
            }

            /// <summary>
            /// Branch 6 ends the branch block, occupying columns 22 to 24. The joint loads follow
            /// at 25 and 26.
            /// </summary>
            [DataTableColumnTopHeading("Pu")]
            [DataTableColumn(22, "REPORT_SER_00000012", typeof(AISCTrussStrings),
                DataType.TypeForceActual)]
            public double Branch6Axial
            {
                get
                {
                    return m_branch6Axial;
                }
            }

            [DataTableColumnTopHeading("Muip")]
            [DataTableColumn(23, "REPORT_SER_00000012", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch6InPlaneMoment
            {
                get
                {
                    return m_branch6InPlaneMoment;
                }
            }

            [DataTableColumnTopHeading("Muop")]
            [DataTableColumn(24, "REPORT_SER_00000012", typeof(AISCTrussStrings),
                DataType.TypeMomentActual)]
            public double Branch6OutOfPlaneMoment
            {
                get
                {
                    return m_branch6OutOfPlaneMoment;
                }
            }
            #endregion

            #region Joint
            /// <summary>
            /// Both joint columns share one heading key and are told apart by their literal top
            /// headings, Lv and Lh. Both are tagged as forces.
            /// </summary>
            [DataTableColumnTopHeading("Lv")]
            [DataTableColumn(25, "REPORT_CAR_00000001", typeof(AISCTrussStrings),
                DataType.TypeForceActual)]
            public double JointLoadVert
            {
                get
                {
                    return m_jointLoadVert;
                }
            }

            [DataTableColumnTopHeading("Lh")]
            [DataTableColumn(26, "REPORT_CAR_00000001", typeof(AISCTrussStrings),
                DataType.TypeForceActual)]
            public double JointLoadHorz
            {
                get
                {
                    return m_jointLoadHorz;
                }
            }
            #endregion

            /// <summary>
            /// With no DataTableColumn attribute, LoadType is read through the outer class's getter
            /// but is not declared as a report column.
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
