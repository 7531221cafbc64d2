/*
 * Builds one truss gusset design from the joint model held in m_joint, then writes the optimizer's
 * choices back into that model. For each branch the joint has, CreateDesigner adds a branch design
 * and then the connector design that the branch's flags select. After the branches it adds the
 * chord gusset weld designs. Every Create method reads sizes, materials and flags off m_joint,
 * packs them into info objects and passes them to the matching Create or Assign call on the
 * design, so m_joint is the state all methods share. A callback stored on the design runs the
 * UpdateOptimized methods, which overwrite the same m_joint properties with the optimized counts,
 * thicknesses, sections and weld lengths.
 */
using System;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.Branch;
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate;
using AISCConnectionDesign.AISC360.Design.SplicePlates;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// What no other piece of the builder declares: the designer itself (CreateDesigner), the
    /// choice of each branch's connector designers, the chord gussets' welded plate designers, the
    /// lower and lower right branch designers (as the upper and lower left ones) and the upper
    /// right branch's optimized results (as the upper left one's).
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// The truss gusset design with a branch design and the connector designs of each branch
        /// the joint has, and the welded plate design of each gusset to the chord; after
        /// optimization the optimized sizes go back to the joint.
        /// </summary>
        public IDesign CreateDesigner()
        {
            // The design is built once and filled in place: every branch and gusset method below
            // adds to this one object. It is handed the designer, optimizer, loads, design code
            // and design parameter fields the builder holds; the trailing null and 0 are passed as
            // they stand.
            var designer = new TrussGussetChordBranchesDesign(m_designer, m_optimizer, m_loads, m_designCode, m_designParameters, null, 0);

            // Each present branch goes through the same dispatcher. It receives its own branch
            // creator and its bolted flag, which comes from
            // IsUpperRightBranchDirectlyBoltedToGusset() rather than straight off the joint. It
            // also receives the welded, claw-or-splice, angles and plates flags and its four
            // connector creators. A branch whose Has flag is false adds nothing. A present branch
            // with no connector flag set makes the dispatcher throw, and CreateDesigner fails with
            // it.
            if (m_joint.HasUpperRightBranch)
                CreateBranchDesigners(designer, CreateUpperRightBranchDesigner, IsUpperRightBranchDirectlyBoltedToGusset(), m_joint.UpperRightBranchIsDirectlyWeldedToGusset,
                    m_joint.UpperRightBranchWithClawOrSplicePlate, m_joint.UpperRightBranchWithAngles, m_joint.UpperRightBranchWithPlates, CreateUpperRightBranchDirectlyBoltedDesigner,
                    CreateUpperRightBranchDirectlyWeldedDesigner, CreateUpperRightBranchClawAngleDesigner, CreateUpperRightBranchSplicePlateDesigner);
            // Branches are added in a fixed order: upper right, upper and upper left, then lower
            // left, lower and lower right. UpdateOptimizedElements walks them in the same order.
            // Each call differs from the one above only in the branch prefix of its properties and
            // creators.
            if (m_joint.HasUpperBranch)
                CreateBranchDesigners(designer, CreateUpperBranchDesigner, IsUpperBranchDirectlyBoltedToGusset(), m_joint.UpperBranchIsDirectlyWeldedToGusset,
                    m_joint.UpperBranchWithClawOrSplicePlate, m_joint.UpperBranchWithAngles, m_joint.UpperBranchWithPlates, CreateUpperBranchDirectlyBoltedDesigner,
                    CreateUpperBranchDirectlyWeldedDesigner, CreateUpperBranchClawAngleDesigner, CreateUpperBranchSplicePlateDesigner);
            if (m_joint.HasUpperLeftBranch)
                CreateBranchDesigners(designer, CreateUpperLeftBranchDesigner, IsUpperLeftBranchDirectlyBoltedToGusset(), m_joint.UpperLeftBranchIsDirectlyWeldedToGusset,
                    m_joint.UpperLeftBranchWithClawOrSplicePlate, m_joint.UpperLeftBranchWithAngles, m_joint.UpperLeftBranchWithPlates, CreateUpperLeftBranchDirectlyBoltedDesigner,
                    CreateUpperLeftBranchDirectlyWeldedDesigner, CreateUpperLeftBranchClawAngleDesigner, CreateUpperLeftBranchSplicePlateDesigner);
            // The lower branches sit on the lower gusset. Their creators pass the lower gusset's
            // material, thickness and configuration, as CreateLowerBranchDesigner and
            // CreateLowerRightBranchDesigner below show.
            if (m_joint.HasLowerLeftBranch)
                CreateBranchDesigners(designer, CreateLowerLeftBranchDesigner, IsLowerLeftBranchDirectlyBoltedToGusset(), m_joint.LowerLeftBranchIsDirectlyWeldedToGusset,
                    m_joint.LowerLeftBranchWithClawOrSplicePlate, m_joint.LowerLeftBranchWithAngles, m_joint.LowerLeftBranchWithPlates, CreateLowerLeftBranchDirectlyBoltedDesigner,
                    CreateLowerLeftBranchDirectlyWeldedDesigner, CreateLowerLeftBranchClawAngleDesigner, CreateLowerLeftBranchSplicePlateDesigner);
            if (m_joint.HasLowerBranch)
                CreateBranchDesigners(designer, CreateLowerBranchDesigner, IsLowerBranchDirectlyBoltedToGusset(), m_joint.LowerBranchIsDirectlyWeldedToGusset,
                    m_joint.LowerBranchWithClawOrSplicePlate, m_joint.LowerBranchWithAngles, m_joint.LowerBranchWithPlates, CreateLowerBranchDirectlyBoltedDesigner,
                    CreateLowerBranchDirectlyWeldedDesigner, CreateLowerBranchClawAngleDesigner, CreateLowerBranchSplicePlateDesigner);
            // Lower right is last. If it has no connector flag, its ArgumentException is thrown
            // after the other present branches have already been added to the design under
            // construction.
            if (m_joint.HasLowerRightBranch)
                CreateBranchDesigners(designer, CreateLowerRightBranchDesigner, IsLowerRightBranchDirectlyBoltedToGusset(), m_joint.LowerRightBranchIsDirectlyWeldedToGusset,
                    m_joint.LowerRightBranchWithClawOrSplicePlate, m_joint.LowerRightBranchWithAngles, m_joint.LowerRightBranchWithPlates, CreateLowerRightBranchDirectlyBoltedDesigner,
                    CreateLowerRightBranchDirectlyWeldedDesigner, CreateLowerRightBranchClawAngleDesigner, CreateLowerRightBranchSplicePlateDesigner);
            // The gusset-to-chord weld designs are added only after every present branch has been
            // added.
            CreateGussetsDirectlyWeldedPlateDesigner(designer);

            // Only a delegate is stored here; nothing is written back yet. The lambda captures
            // this design, so whenever the design invokes AfterOptimization, the optimized values
            // are read from the same object returned below. Those values are then copied into
            // m_joint.
            designer.AfterOptimization = () => UpdateOptimizedElements(designer);
            // Callers get the design only through the IDesign interface.
            return designer;
        }

        /// <summary>
        /// A branch gets its branch design, then one connector design: bolted before welded, else
        /// claw angles and/or splice plates; a branch with none of these is rejected.
        /// </summary>
        private static void CreateBranchDesigners(TrussGussetChordBranchesDesign designer, Action<TrussGussetChordBranchesDesign> branch, bool bolted, bool welded,
            bool clawOrSplice, bool angles, bool plates, Action<TrussGussetChordBranchesDesign> createBolted, Action<TrussGussetChordBranchesDesign> createWelded,
            Action<TrussGussetChordBranchesDesign> createClawAngle, Action<TrussGussetChordBranchesDesign> createSplicePlate)
        {
            // The branch design is always added first. This holds even when the connector tests
            // below end in the ArgumentException, so a failing call has already put a branch
            // design into the design object. Example: with bolted, welded and clawOrSplice all
            // false, branch runs and then the final else throws.
            branch(designer);
            // The flags are tested in priority order, so bolted and welded never both create a
            // design. With bolted and welded both true, only createBolted runs. A true welded flag
            // likewise wins over a true clawOrSplice flag, and the angles and plates flags are
            // then never looked at.
            if (bolted)
                createBolted(designer);
            else if (welded)
                createWelded(designer);
            else if (clawOrSplice)
            {
                // Within the claw-or-splice case, the angles and plates flags are tested
                // independently. With both true, a claw angle design and a splice plate design are
                // both created. With both false, neither is created and nothing is thrown, because
                // the throw belongs only to the outer else.
                if (angles)
                    createClawAngle(designer);
                if (plates)
                    createSplicePlate(designer);
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Runs as the AfterOptimization callback set in CreateDesigner. It tests the same Has
        /// flags CreateDesigner used. So while those m_joint flags stay unchanged, each branch
        /// write-back matches a branch that was given a design. Each branch write-back receives the
        /// whole design and picks out its own branch's results from it.
        /// </summary>
        private void UpdateOptimizedElements(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperRightBranch)
                UpdateOptimizedUpperRightBranch(designer);
            if (m_joint.HasUpperBranch)
                UpdateOptimizedUpperBranch(designer);
            if (m_joint.HasUpperLeftBranch)
                UpdateOptimizedUpperLeftBranch(designer);
            if (m_joint.HasLowerLeftBranch)
                UpdateOptimizedLowerLeftBranch(designer);
            if (m_joint.HasLowerBranch)
                UpdateOptimizedLowerBranch(designer);
            if (m_joint.HasLowerRightBranch)
                UpdateOptimizedLowerRightBranch(designer);
            // The gusset write-backs receive the specific welded plate design read from the
            // design's gusset property, not the whole design as the branch write-backs do. Each
            // runs only when its gusset's Has flag is set.
            if (m_joint.HasUpperGusset)
                UpdateOptimizedUpperGusset(designer.UpperGussetDirectlyWeldedPlateDesigner);
            if (m_joint.HasLowerGusset)
                UpdateOptimizedLowerGusset(designer.LowerGussetDirectlyWeldedPlateDesigner);
        }

        /// <summary>
        /// The upper gusset's weld to the chord under the chord interface forces of the upper
        /// branches (location 21); the gusset sits on the chord's web when the chord is rotated.
        /// </summary>
        private void CreateUpperGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The loads are the upper gusset's chord interface loads. The plate info pairs the
            // gusset's material, thickness and weld length with the
            // UpperConnectorBeamDirectlyWeldedBeamWeld weld, and that weld's size is passed
            // separately. ChordDesignInfo() rebuilds the chord info on each call. The rotation
            // flag and the joint type both derive from ChordSectionRotated, so the two always
            // agree.
            designer.CreateUpperGussetDirectlyWeldedPlateDesigner(GetUpperGussetChordTInterfaceLoads(),
                new GussetDWPlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperConnectorBeamDirectlyWeldedBeamWeld, m_joint.UpperGussetThickness, m_joint.UpperGussetWeldLength),
                ChordDesignInfo(), m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize, m_joint.ChordSectionRotated, GetChordGussetJointType());
            // The design's report of the equations behind the upper gusset's chord interface loads
            // is routed to POnReportUpperGussetChordInterfaceLoadEquations. The handler is
            // assigned after the create call returns.
            designer.OnReportUpperGussetChordInterfaceLoadEquations = POnReportUpperGussetChordInterfaceLoadEquations;
        }

        /// <summary>
        /// As the upper gusset's, for the lower gusset and the lower branches (location 22).
        /// </summary>
        private void CreateLowerGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Mirror of the upper gusset call, with each Upper gusset and connector property
            // swapped for its Lower one. The chord info, rotation flag and joint type are the same
            // for both gussets, since both are built from the one chord.
            designer.CreateLowerGussetDirectlyWeldedPlateDesigner(GetLowerGussetChordTInterfaceLoads(),
                new GussetDWPlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerConnectorBeamDirectlyWeldedBeamWeld, m_joint.LowerGussetThickness, m_joint.LowerGussetWeldLength),
                ChordDesignInfo(), m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize, m_joint.ChordSectionRotated, GetChordGussetJointType());
            // Same handler wiring as for the upper gusset, here to
            // POnReportLowerGussetChordInterfaceLoadEquations.
            designer.OnReportLowerGussetChordInterfaceLoadEquations = POnReportLowerGussetChordInterfaceLoadEquations;
        }

        /// <summary>
        /// The chord as the gussets' support: the thickness, width and depth the gusset sees
        /// (GeometryTrussChord), its section moduli about the axis in the truss plane first.
        /// </summary>
        private MemberDesignInfo ChordDesignInfo()
        {
            // The section is read once, but Chord() is called three times, for the thickness, the
            // width and the depth. All three values describe the same chord only if Chord()
            // returns the same geometry each time.
            Section chord = m_joint.ChordSection;
            // The two section moduli swap with the chord's rotation. Example: an unrotated chord
            // passes Sxx then Syy, and a rotated one passes Syy then Sxx. Flange thickness, web
            // thickness and area come straight from the section whatever the rotation. The
            // thickness facing the gusset comes from Chord(). The chord is always described as a
            // Beam element, with the column-end and transverse-load plate strength settings taken
            // from m_designParameters.
            return new MemberDesignInfo(m_joint.ChordMaterial, chord.Shape, Chord().ThicknessConnectedToGusset, chord.tf, Chord().OutOfPlaneWidth, Chord().InPlaneDepth,
                GetSectionK(chord), chord.Area, m_joint.ChordSectionRotated ? chord.Syy : chord.Sxx, m_joint.ChordSectionRotated ? chord.Sxx : chord.Syy, chord.tw, 0.0,
                ConnectedElementType.Beam, m_designParameters.IsColumnEnd, m_designParameters.PlateStrengthDueToTransvLoad);
        }

        /// <summary>
        /// The chord gusset's joint type: the welded plate design takes a chord's plastification
        /// about its minor axis for CSpecialPlateOID (a rotated chord) and its major axis for
        /// CSpecial.
        /// </summary>
        private JointType GetChordGussetJointType()
        {
            // Example: ChordSectionRotated true gives CSpecialPlateOID and false gives CSpecial.
            // Both gusset designs call this method, so they always share one joint type.
            return m_joint.ChordSectionRotated ? JointType.CSpecialPlateOID : JointType.CSpecial;
        }

        /// <summary>
        /// As CreateUpperBranchDesigner, for the lower branch on the lower gusset.
        /// </summary>
        private void CreateLowerBranchDesigner(TrussGussetChordBranchesDesign designer)
        {
            // LowerBranchVerticalData() is called once per value, and its connected thickness
            // fills both the fourth and the ninth geometry slots. The eighth slot is the section's
            // tf only for an EQA or LEQA shape, and 0 otherwise. The chord info carries the chord
            // material and the thickness it presents to the gusset, with null, 0 and false passed
            // as they stand. The weld length is the longer of heel and toe for a directly welded
            // branch, else 0. Example: heel 8 and toe 5 give 8.
            designer.CreateLowerBranchDesigner(GetLowerBranchAxial(),
                                               new BranchGeometryInfo(m_joint.LowerBranchMaterial,
                                                                      LowerBranchVerticalData().InPlaneDepth,
                                                                      LowerBranchVerticalData().OutOfPlaneWidth,
                                                                      LowerBranchVerticalData().ConnectedThickness,
                                                                      m_joint.LowerBranchSection.Area,
                                                                      m_joint.LowerBranchSection.Shape,
                                                                      m_joint.LowerBranchRotation,
                                                                      ((m_joint.LowerBranchSection.Shape == SectionShapes.EQA ||
                                                                        m_joint.LowerBranchSection.Shape == SectionShapes.LEQA) ? m_joint.LowerBranchSection.tf : 0),
                                                                      LowerBranchVerticalData().ConnectedThickness,
                                                                      GetSectionK(m_joint.LowerBranchSection)),
                                               new GussetGeometryInfo(m_joint.LowerGussetMaterial,
                                                                      m_joint.LowerGussetThickness,
                                                                      CreateLowerBranchGussetDispersionLengths()),
                                               new AdjacentChordDesignInfo(null,
                                                                           m_joint.ChordMaterial,
                                                                           0,
                                                                           Chord().ThicknessConnectedToGusset,
                                                                           false,
                                                                           IsWeldedMember(m_joint.ChordSection)),
                                               GetLowerBranchGussetUnbracedLength(),
                                               m_joint.LowerBranchSetBack,
                                               m_joint.LowerBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL) : 0,
                                               IsLowerBranchDirectlyBoltedToGusset(),
                                               GetLowerGussetConfiguration(),
                                               m_joint.CheckLowerGussetCoordinatesGeometry,
                                               m_joint.CheckLowerBranchCollisionWithChord);

            // Flange info is attached only when the angles flag is set and
            // IsLowerBranchWithClawOrSplicePlate() also returns true; the angles flag alone adds
            // nothing. The angle legs swap with LongSideOverGusset: true passes a then b, and
            // false passes b then a. Example: with a = 6 and b = 4, the first leg value is 6 when
            // the long side lies over the gusset and 4 otherwise. The first argument is the
            // literal 2.
            if (m_joint.LowerBranchWithAngles && m_joint.IsLowerBranchWithClawOrSplicePlate())
            {
                designer.AssignClawedMemberFlangeAdditionalInfoForLowerBranch(new ClawedMemberAdditionalFlangeInfo(2,
                                                                                                                      m_joint.LowerBranchClawAnglesNrow,
                                                                                                                      m_joint.LowerBranchSection.tf,
                                                                                                                      m_joint.LowerBranchSection.bf,
                                                                                                                      m_joint.LowerBranchClawAnglesBolt.Diameter,
                                                                                                                      m_joint.LowerBranchClawAnglesSpaH,
                                                                                                                      m_joint.LowerBranchClawAnglesHT,
                                                                                                                      m_joint.LowerBranchClawAnglesVertSlot,
                                                                                                                      m_joint.LowerBranchClawAnglesSection.Shape,
                                                                                                                      m_joint.LowerBranchClawAnglesLeH,
                                                                                                                      m_joint.LowerBranchClawAnglesLeV,
                                                                                                                      m_joint.LowerBranchClawAnglesLongSideOverGusset ? m_joint.LowerBranchClawAnglesSection.a : m_joint.LowerBranchClawAnglesSection.b,
                                                                                                                      m_joint.LowerBranchClawAnglesLongSideOverGusset ? m_joint.LowerBranchClawAnglesSection.b : m_joint.LowerBranchClawAnglesSection.a,
                                                                                                                      m_joint.LowerBranchClawAnglesGage));
            }
            // The angles and plates tests are separate, so a branch with both angles and plates
            // gets both flange info and web info. The web info uses the branch section's tw
            // together with the splice plates' rows, columns, bolt diameter, spacings, hole type,
            // slot and edge distances.
            if (m_joint.LowerBranchWithPlates && m_joint.IsLowerBranchWithClawOrSplicePlate())
            {
                designer.AssignClawedMemberWebAdditionalInfoForLowerBranch(new ClawedMemberAdditionalWebInfo(m_joint.LowerBranchSplicePlatesNrow,
                                                                                                                        m_joint.LowerBranchSplicePlatesNcol,
                                                                                                                        m_joint.LowerBranchSection.tw,
                                                                                                                        m_joint.LowerBranchSplicePlatesBolt.Diameter,
                                                                                                                        m_joint.LowerBranchSplicePlatesSpaH,
                                                                                                                        m_joint.LowerBranchSplicePlatesSpaV,
                                                                                                                        m_joint.LowerBranchSplicePlatesHT,
                                                                                                                        m_joint.LowerBranchSplicePlatesVertSlot,
                                                                                                                        m_joint.LowerBranchSplicePlatesLeH,
                                                                                                                        m_joint.LowerBranchSplicePlatesLeV));
            }
            // LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C is a property separate from
            // IsLowerBranchDirectlyBoltedToGusset(). The hollow bolted test below is independent
            // of it, so if both flags were true both infos would be assigned. The plate thickness
            // comes from GetLowerBranchAttachedPlateThickness, and the leg thickness comes from
            // the vertical data's outstanding leg.
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                designer.AssignDirectlyBoltedAdditionalInfoForLowerBranch(new DirectlyBoltedMemberAdditionalInfo(m_joint.LowerBranchDirectlyBoltedNcol,
                                                                                                                              m_joint.LowerBranchDirectlyBoltedNrow,
                                                                                                                              m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                                                              GetLowerBranchAttachedPlateThickness(),
                                                                                                                              LowerBranchVerticalData().OutstandingLegThickness,
                                                                                                                              m_joint.LowerBranchDirectlyBoltedSpaH,
                                                                                                                              m_joint.LowerBranchDirectlyBoltedLeH,
                                                                                                                              m_joint.LowerBranchDirectlyBoltedHT,
                                                                                                                              m_joint.LowerBranchDirectlyBoltedVertSlot));
            // Hollow bolted info takes Nrow before Ncol, the reverse of the directly bolted info
            // above. It adds the end connection type, the end plate thickness and the slotted weld
            // length.
            if (m_joint.LowerBranchIsHollowBolted)
                designer.AssignHollowBoltedMemberAdditionalInfoForLowerBranch(new HollowBoltedMemberAdditionalInfo(m_joint.LowerBranchDirectlyBoltedNrow,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedNcol,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedEndConnectionType,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedEndPlateThickness,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedSpaH,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedLeH,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedHT,
                                                                                                                               m_joint.LowerBranchDirectlyBoltedVertSlot));
            // Welded info takes its set back from LowerDirectlyWeldedSetBack, not from the
            // LowerBranchSetBack used in the branch geometry above. It also passes the outstanding
            // leg thickness from the vertical data.
            if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
                designer.AssignDirectlyWeldedAdditionalInfoForLowerBranch(new DirectlyWeldedMemberAdditionalInfo(m_joint.LowerBranchDirectlyWeldedHeelL,
                                                                                                                             m_joint.LowerBranchDirectlyWeldedToeL,
                                                                                                                             m_joint.LowerDirectlyWeldedSetBack,
                                                                                                                             LowerBranchVerticalData().OutstandingLegThickness));
        }

        /// <summary>
        /// As CreateUpperBranchDirectlyBoltedDesigner, for the lower branch on the lower gusset.
        /// </summary>
        private void CreateLowerBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The directly bolted design is built from six infos, then the total slope angle and
            // the gusset configuration. The infos are: the attached plate, whose row limit comes
            // from GetLowerBranchMaxRows; the brace, which carries the simple slope angle; the
            // gusset with its vertexes; the bolt group spacings; the optimizable column and row
            // counts and plate thicknesses; and the optimizable hollow end welds. The optimizable
            // values are the ones a write-back replaces.
            // UpdateOptimizedUpperRightBranchDirectlyBoltedInfo shows this for the upper right
            // branch.
            designer.CreateLowerBranchDirectlyBoltedDesigner(GetLowerBranchAxial(),
                new DirectlyBoltedAttachedPlateInfo(GetLowerBranchTabPlateMaterial(),
                                                    m_joint.LowerBranchDirectlyBoltedHT,
                                                    m_joint.LowerBranchDirectlyBoltedVertSlot,
                                                    m_joint.LowerBranchDirectlyBoltedLeH,
                                                    m_joint.LowerBranchDirectlyBoltedLeV,
                                                    GetLowerBranchHollowEndConnectionType(),
                                                    GetLowerBranchMaxRows()),
                new DirectlyBoltedBraceInfo(m_joint.LowerBranchMaterial,
                                            LowerBranchVerticalData().InPlaneDepth,
                                            LowerBranchVerticalData().OutOfPlaneWidth,
                                            LowerBranchVerticalData().ConnectedThickness,
                                            GetLowerBranchSectionArea(),
                                            m_joint.LowerBranchSimpleSlopeAngle,
                                            GetLowerBranchSetback(),
                                            m_joint.LowerBranchSection.Shape),
                new DirectlyBoltedGussetPlateInfo(m_joint.LowerGussetMaterial,
                                                     m_joint.LowerGussetDirectlyBoltedHoleType,
                                                     m_joint.LowerGussetDirectlyBoltedSlotDirection,
                                                     m_joint.LowerGussetThickness,
                                                     m_joint.LowerBranchDirectlyBoltedLeH,
                                                     m_joint.LowerBranchDirectlyBoltedLeV,
                                                     m_joint.LowerGussetVertexes),
                new BoltGroupBraceDesignInfo(m_joint.LowerBranchDirectlyBoltedBolt,
                                             m_joint.LowerBranchDirectlyBoltedSpaH,
                                             m_joint.LowerBranchDirectlyBoltedSpaV),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerBranchDirectlyBoltedNcol,
                                                        m_joint.LowerBranchDirectlyBoltedNrow,
                                                        GetLowerBranchAttachedPlateThickness(),
                                                        GetLowerBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerBranchBoltedEndPlateWeldD(),
                                                         GetLowerBranchBoltedEndTeePlateToCapWeldD(),
                                                         GetLowerBranchBoltedEndPlateWeldLength()),
                m_joint.LowerBranchTotalSlopeAngle,
                GetLowerGussetConfiguration());

            // Only the three tee end types listed here get tee cap info; every other hollow end
            // type, and any non-hollow branch, skips it. The cap width, cap thickness and tee
            // connector type are read through .Value. Their getters must therefore yield a value
            // for these three types. The section depth, stem thickness and k come from the
            // GetLowerBanch getters.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    // The three labels share one block, and the block ends in break because C#
                    // allows no fall-through out of a non-empty case.
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndAlign:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndSetback:
                    case HollowSectionEndConnectionType.CoreWeldedTackWeldedTee:
                        designer.AssignTeeCapInfoForLowerBranchDirectlyBolted(new TeeCapPlateInfo(m_joint.LowerBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                                                                  GetLowerBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                                                                                  GetLowerBranchTeeCapPlateThickness().Value),
                                                                              GetLowerBanchEndTeeConnectorSectionDepth(),
                                                                              GetLowerBanchEndTeeConnectorSectionStemThickness(),
                                                                              GetLowerBanchEndTeeConnectorSectionK(),
                                                                              GetLowerBranchBoltedPlateTeeConnectorType().Value);
                        break;
                    default:
                        break;
                }
            }
            // Weld info covers six hollow end types: the three tee types that got cap info above,
            // plus TransversalPlateWeldedBoxEffectiveWidth and the two Fictious cover plate types.
            // Any other hollow end type gets no weld info. A branch that is tie rod bolted and not
            // hollow bolted takes the else branch instead.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch(m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TransversalPlateWeldedBoxEffectiveWidth:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndAlign:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndSetback:
                    case HollowSectionEndConnectionType.CoreWeldedTackWeldedTee:
                    case HollowSectionEndConnectionType.FictiousMemberEndWith2CoverPlates:
                    case HollowSectionEndConnectionType.FictiousMemberEndWith4CoverPlates:
                        designer.AssignWeldsInfoInfoForLowerBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetLowerBranchTabPlateToBraceWeldStrength(),
                                                                                                          m_joint.LowerBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                                                                                          m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldType));
                        break;
                    default:
                        break;
                }
            }
            else if (m_joint.LowerBranchIsTieRodBolted)
            {
                // The tie rod weld info passes the tie rod weld clearance, and
                // default(WeldTypeDraw) in the slot where a hollow branch passes its stem flange
                // weld type.
                designer.AssignWeldsInfoInfoForLowerBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetLowerBranchTabPlateToBraceWeldStrength(),
                                                                                                     m_joint.LowerBranchDirectlyBoltedTieRodWeldClearance,
                                                                                                     default(WeldTypeDraw)));
            }

            // Cover plate info applies only to the two Fictious cover plate end types, a subset of
            // the six that got weld info. The material is passed as its separate Fy, Fu and E
            // values rather than as a material object. It comes with the cover plates' thickness,
            // splice gap and component type.
            if(m_joint.LowerBranchIsHollowBolted)
            {
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.FictiousMemberEndWith4CoverPlates ||
                    m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.FictiousMemberEndWith2CoverPlates)
                {
                    designer.AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(m_joint.LowerBranchDirectlyBoltedCoverPlatesThickness,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlatesSpliceGap,
                                                                                        m_joint.LowerBranchDirectlyBoltedCoverPlateComponentType);
                }
            }
            // Geometry info is assigned to every directly bolted lower branch, hollow or not. It
            // carries the chord as the adjacent member (with null, 0 and false as they stand), the
            // gusset's unbraced length for this branch, and LowerCenterLastPoint. It also carries
            // the section's midpoint-to-centroid distance and its centroid position factor.
            designer.AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                                                                                            m_joint.ChordMaterial,
                                                                                                            0,
                                                                                                            Chord().ThicknessConnectedToGusset,
                                                                                                            false,
                                                                                                            IsWeldedMember(m_joint.ChordSection)),
                                                                              GetLowerBranchGussetUnbracedLength(),
                                                                              m_joint.LowerCenterLastPoint,
                                                                              m_joint.LowerBranchSectionMidPointToCentroidDistance,
                                                                              m_joint.LowerBranchSectionCentroidPositionFactor);

            // The four Whitmore index sets are also assigned unconditionally, last in the
            // sequence: the branch's column side and chord side, then the gusset's column side and
            // chord side.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(GetLowerBranchColumnSideIndexes(),
                                                                                            GetLowerBranchChordSideIndexes(),
                                                                                            GetLowerBranchGussetColumnSideIndexes(),
                                                                                            GetLowerBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// As CreateUpperBranchDirectlyWeldedDesigner, for the lower branch on the lower gusset.
        /// </summary>
        private void CreateLowerBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The heel and toe lengths are passed twice: once inside the welded branch info, and
            // again as the optimizable info whose values the write-back replaces.
            // UpdateOptimizedUpperRightBranchDirectlyWeldedInfo shows this for the upper right
            // branch. Plate thickness and depth come from the attached plate getters, and the weld
            // strength is the weld's Fexx. The unnamed 0 is passed as it stands. The final flag
            // requests the check that the branch is properly welded to the gusset.
            designer.CreateLowerBranchDirectlyWeldedDesigner(GetLowerBranchAxial(),
                new GussetDWBranchDesignInfo(m_joint.LowerGussetMaterial,
                                             m_joint.LowerGussetThickness),
                new WeldedBranchDesignInfo(m_joint.LowerBranchMaterial,
                                           GetLowerBranchAttachedPlateThickness(),
                                           GetLowerBranchAttachedPlateDepth(),
                                           m_joint.LowerBranchDirectlyWeldedHeelL,
                                           m_joint.LowerBranchDirectlyWeldedToeL,
                                           m_joint.LowerDirectlyWeldedSetBack,
                                           m_joint.LowerBranchSection.Shape,
                                           0,
                                           m_joint.LowerBranchDirectlyWeldedWeldSize,
                                           m_joint.LowerBranchDirectlyWeldedWeld.Fexx,
                                           IsWeldedMember(m_joint.LowerBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.LowerBranchDirectlyWeldedHeelL,
                                                     m_joint.LowerBranchDirectlyWeldedToeL),
                m_joint.CheckLowerDirectlyWeldedBranchIsProperlyWeldedToGusset);

        }

        /// <summary>
        /// As CreateUpperBranchClawAngleDesigner, for the lower branch on the lower gusset.
        /// </summary>
        private void CreateLowerBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The claw angle design takes its own axial load from GetLowerBranchClawAngleAxial,
            // not the branch axial. The bolt info copies each bolt property one by one, fills both
            // spacing slots with ClawAnglesSpaH, and then adds the gage. The hole type, slot and
            // horizontal edge distance are repeated in the angle, gusset and brace infos, so all
            // three share one hole geometry. The optimizable info holds the angle section and the
            // row count, the two values the upper right write-back replaces.
            designer.CreateLowerBranchClawAngleDesigner(GetLowerBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.LowerBranchClawAnglesBolt.Diameter,
                                             m_joint.LowerBranchClawAnglesBolt.Area,
                                             m_joint.LowerBranchClawAnglesBolt.PitchOfThread,
                                             m_joint.LowerBranchClawAnglesBolt.IsPreStressed,
                                             m_joint.LowerBranchClawAnglesBolt.MinimumPretension,
                                             m_joint.LowerBranchClawAnglesBolt.Grade,
                                             m_joint.LowerBranchClawAnglesBolt.Threads,
                                             m_joint.LowerBranchClawAnglesBolt.SlipClass,
                                             m_joint.LowerBranchClawAnglesSpaH,
                                             m_joint.LowerBranchClawAnglesSpaH,
                                             m_joint.LowerBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.LowerBranchClawAnglesMaterial,
                                        m_joint.LowerBranchClawAnglesHT,
                                        m_joint.LowerBranchClawAnglesVertSlot,
                                        m_joint.LowerBranchClawAnglesLeH,
                                        m_joint.LowerBranchClawAnglesLeV,
                                        m_joint.LowerBranchClawAnglesSection.Shape,
                                        m_joint.LowerBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial,
                                       m_joint.LowerBranchClawAnglesHT,
                                       m_joint.LowerBranchClawAnglesVertSlot,
                                       m_joint.LowerGussetThickness,
                                       m_joint.LowerBranchClawAnglesLeH),
                new BraceClawAngleDesignInfo(m_joint.LowerBranchMaterial,
                                             m_joint.LowerBranchClawAnglesHT,
                                             m_joint.LowerBranchClawAnglesVertSlot,
                                             m_joint.LowerBranchSection.Shape,
                                             m_joint.LowerBranchSection.Depth,
                                             m_joint.LowerBranchSection.tf,
                                             m_joint.LowerBranchSection.bf,
                                             m_joint.LowerBranchSection.Area,
                                             m_joint.LowerBranchClawAnglesLeH,
                                             m_joint.LowerBranchSetBack),
                new ClawAngleOptimizableDesignInfo(m_joint.LowerBranchClawAnglesSection,
                                                   m_joint.LowerBranchClawAnglesNrow));
        }

        /// <summary>
        /// As CreateUpperBranchSplicePlateDesigner, for the lower branch on the lower gusset.
        /// </summary>
        private void CreateLowerBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The splice plate design uses GetLowerBranchSplicePlateAxial, and its bolt info takes
            // separate horizontal and vertical spacings. The brace's top k is kTop for an HSS_CIRC
            // section and k for any other shape. The bottom flange thickness and bottom k come
            // from their getters. The optimizable info is Nrow, Ncol and T. The upper right
            // write-back maps BoltsRowsTransversely to Nrow, BoltsRowsLongitudinally to Ncol and
            // PlateThickness to T.
            designer.CreateLowerBranchSplicePlateDesigner(GetLowerBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.LowerBranchSplicePlatesBolt.Diameter,
                                               m_joint.LowerBranchSplicePlatesBolt.Area,
                                               m_joint.LowerBranchSplicePlatesBolt.PitchOfThread,
                                               m_joint.LowerBranchSplicePlatesBolt.IsPreStressed,
                                               m_joint.LowerBranchSplicePlatesBolt.MinimumPretension,
                                               m_joint.LowerBranchSplicePlatesBolt.Grade,
                                               m_joint.LowerBranchSplicePlatesBolt.Threads,
                                               m_joint.LowerBranchSplicePlatesBolt.SlipClass,
                                               m_joint.LowerBranchSplicePlatesSpaH,
                                               m_joint.LowerBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.LowerBranchSplicePlatesMaterial,
                                          m_joint.LowerBranchSplicePlatesHT,
                                          m_joint.LowerBranchSplicePlatesVertSlot,
                                          m_joint.LowerBranchSplicePlatesLeH,
                                          m_joint.LowerBranchSplicePlatesLeV,
                                          m_joint.LowerBranchSplicePlatesEccentricity,
                                          m_joint.LowerBranchSplicePlatesDouble),
                new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial,
                                         m_joint.LowerBranchSplicePlatesHT,
                                         m_joint.LowerBranchSplicePlatesVertSlot,
                                         m_joint.LowerGussetThickness,
                                         m_joint.LowerBranchSplicePlatesLeH),
                new BraceSplicePlateDesignInfo(m_joint.LowerBranchMaterial,
                                               m_joint.LowerBranchSplicePlatesHT,
                                               m_joint.LowerBranchSplicePlatesVertSlot,
                                               m_joint.LowerBranchSection.Shape,
                                               m_joint.LowerBranchSection.Depth,
                                               m_joint.LowerBranchSection.tw,
                                               m_joint.LowerBranchSection.tf,
                                               GetLowerBranchBottomFlangeThickness(),
                                               m_joint.LowerBranchSection.Shape ==
                                                    SectionShapes.HSS_CIRC ?
                                                       m_joint.LowerBranchSection.kTop :
                                                       m_joint.LowerBranchSection.k,
                                               GetLowerBranchBottomK(),
                                               m_joint.LowerBranchSection.Area,
                                               m_joint.LowerBranchSplicePlatesLeH,
                                               m_joint.LowerBranchSetBack,
                                               IsWeldedMember(m_joint.LowerBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.LowerBranchSplicePlatesNrow,
                                                     m_joint.LowerBranchSplicePlatesNcol,
                                                     m_joint.LowerBranchSplicePlatesT));
        }

        /// <summary>
        /// As CreateLowerLeftBranchDesigner, for the lower right branch.
        /// </summary>
        private void CreateLowerRightBranchDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Built the same way as the lower branch, on the lower gusset. The eighth geometry
            // value is tf when the shape is HSS_CIRC or HSS_RECT and 0.0 otherwise. Because ||
            // binds tighter than ?:, both shapes are tested before the choice is made. Example: an
            // HSS_RECT section passes its tf, and any other shape passes 0.0. The weld length is
            // max(heel, toe) only when the branch is directly welded. The collision test uses
            // CheckLowerRightBranchCollisionWithChord.
            designer.CreateLowerRightBranchDesigner(GetLowerRightBranchAxial(),
                                                    new BranchGeometryInfo(m_joint.LowerRightBranchMaterial,
                                                                            LowerRightBranchVerticalData().InPlaneDepth,
                                                                            LowerRightBranchVerticalData().OutOfPlaneWidth,
                                                                            LowerRightBranchVerticalData().ConnectedThickness,
                                                                            m_joint.LowerRightBranchSection.Area, m_joint.LowerRightBranchSection.Shape,
                                                                            m_joint.LowerRightBranchRotation,
                                                                            m_joint.LowerRightBranchSection.Shape == SectionShapes.HSS_CIRC || m_joint.LowerRightBranchSection.Shape == SectionShapes.HSS_RECT ? m_joint.LowerRightBranchSection.tf : 0,
                                                                            LowerRightBranchVerticalData().ConnectedThickness,
                                                                            GetSectionK(m_joint.LowerRightBranchSection)),
                                                    new GussetGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness,
                                                                                         CreateLowerRightBranchGussetDispersionLengths()),
                                                    new AdjacentChordDesignInfo(null, m_joint.ChordMaterial, 0.0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                                                    GetLowerRightBranchGussetUnbracedLength(), m_joint.LowerRightBranchSetBack,
                                                    m_joint.LowerRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL) : 0.0,
                                                    IsLowerRightBranchDirectlyBoltedToGusset(),
                                                    GetLowerGussetConfiguration(),
                                                    m_joint.CheckLowerGussetCoordinatesGeometry,
                                                    m_joint.CheckLowerRightBranchCollisionWithChord);
            // With no braces, only the next statement, the flange info, depends on this test. The
            // leg order follows LongSideOverGusset as for the lower branch: true gives a then b.
            if (m_joint.LowerRightBranchWithAngles && m_joint.IsLowerRightBranchWithClawOrSplicePlate())
                designer.AssignClawedMemberFlangeAdditionalInfoForLowerRightBranch(
                    new ClawedMemberAdditionalFlangeInfo(2, m_joint.LowerRightBranchClawAnglesNrow,
                                                          m_joint.LowerRightBranchSection.tf, m_joint.LowerRightBranchSection.bf, m_joint.LowerRightBranchClawAnglesBolt.Diameter,
                                                          m_joint.LowerRightBranchClawAnglesSpaH, m_joint.LowerRightBranchClawAnglesHT,
                                                          m_joint.LowerRightBranchClawAnglesVertSlot, m_joint.LowerRightBranchClawAnglesSection.Shape,
                                                          m_joint.LowerRightBranchClawAnglesLeH, m_joint.LowerRightBranchClawAnglesLeV,
                                                          m_joint.LowerRightBranchClawAnglesLongSideOverGusset ? m_joint.LowerRightBranchClawAnglesSection.a : m_joint.LowerRightBranchClawAnglesSection.b,
                                                          m_joint.LowerRightBranchClawAnglesLongSideOverGusset ? m_joint.LowerRightBranchClawAnglesSection.b : m_joint.LowerRightBranchClawAnglesSection.a,
                                                          m_joint.LowerRightBranchClawAnglesGage));
            // Independent of the angles test above, so a branch with both angles and plates gets
            // both infos.
            if (m_joint.LowerRightBranchWithPlates && m_joint.IsLowerRightBranchWithClawOrSplicePlate())
                designer.AssignClawedMemberWebAdditionalInfoForLowerRightBranch(
                    new ClawedMemberAdditionalWebInfo(m_joint.LowerRightBranchSplicePlatesNrow, m_joint.LowerRightBranchSplicePlatesNcol, m_joint.LowerRightBranchSection.tw,
                                                       m_joint.LowerRightBranchSplicePlatesBolt.Diameter, m_joint.LowerRightBranchSplicePlatesSpaH,
                                                       m_joint.LowerRightBranchSplicePlatesSpaV, m_joint.LowerRightBranchSplicePlatesHT,
                                                       m_joint.LowerRightBranchSplicePlatesVertSlot, m_joint.LowerRightBranchSplicePlatesLeH,
                                                       m_joint.LowerRightBranchSplicePlatesLeV));

            // Driven by LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C, not by the
            // IsLowerRightBranchDirectlyBoltedToGusset() result that the dispatcher used.
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                designer.AssignDirectlyBoltedAdditionalInfoForLowerRightBranch(
                    new DirectlyBoltedMemberAdditionalInfo(m_joint.LowerRightBranchDirectlyBoltedNcol, m_joint.LowerRightBranchDirectlyBoltedNrow,
                                                            m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, GetLowerRightBranchAttachedPlateThickness(),
                                                            LowerRightBranchVerticalData().OutstandingLegThickness, m_joint.LowerRightBranchDirectlyBoltedSpaH,
                                                            m_joint.LowerRightBranchDirectlyBoltedLeH, m_joint.LowerRightBranchDirectlyBoltedHT,
                                                            m_joint.LowerRightBranchDirectlyBoltedVertSlot));

            // Tested on its own, so hollow bolted info is added whatever the previous flag was.
            if (m_joint.LowerRightBranchIsHollowBolted)
                designer.AssignHollowBoltedMemberAdditionalInfoForLowerRightBranch(
                    new HollowBoltedMemberAdditionalInfo(m_joint.LowerRightBranchDirectlyBoltedNrow, m_joint.LowerRightBranchDirectlyBoltedNcol,
                                                          m_joint.LowerRightBranchDirectlyBoltedEndConnectionType, m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness,
                                                          m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                          m_joint.LowerRightBranchDirectlyBoltedSpaH, m_joint.LowerRightBranchDirectlyBoltedLeH,
                                                          m_joint.LowerRightBranchDirectlyBoltedHT, m_joint.LowerRightBranchDirectlyBoltedVertSlot));

            // Welded info uses LowerRightDirectlyWeldedSetBack, while the branch geometry above
            // used LowerRightBranchSetBack.
            if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
                designer.AssignDirectlyWeldedAdditionalInfoForLowerRightBranch(
                    new DirectlyWeldedMemberAdditionalInfo(m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL,
                                                            m_joint.LowerRightDirectlyWeldedSetBack, LowerRightBranchVerticalData().OutstandingLegThickness));
        }

        /// <summary>
        /// As CreateLowerLeftBranchDirectlyBoltedDesigner, for the lower right branch.
        /// </summary>
        private void CreateLowerRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The same six-info build as the lower branch's bolted design. Every value comes from
            // the LowerRight properties and getters, plus the lower gusset's material, hole type,
            // slot direction, thickness and vertexes.
            designer.CreateLowerRightBranchDirectlyBoltedDesigner(GetLowerRightBranchAxial(),
                                                                  new DirectlyBoltedAttachedPlateInfo(GetLowerRightBranchTabPlateMaterial(),
                                                                                                       m_joint.LowerRightBranchDirectlyBoltedHT,
                                                                                                       m_joint.LowerRightBranchDirectlyBoltedVertSlot,
                                                                                                       m_joint.LowerRightBranchDirectlyBoltedLeH,
                                                                                                       m_joint.LowerRightBranchDirectlyBoltedLeV,
                                                                                                       GetLowerRightBranchHollowEndConnectionType(), GetLowerRightBranchMaxRows()),
                                                                  new DirectlyBoltedBraceInfo(m_joint.LowerRightBranchMaterial, LowerRightBranchVerticalData().InPlaneDepth,
                                                                                               LowerRightBranchVerticalData().OutOfPlaneWidth, LowerRightBranchVerticalData().ConnectedThickness,
                                                                                               GetLowerRightBranchSectionArea(), m_joint.LowerRightBranchSimpleSlopeAngle,
                                                                                               GetLowerRightBranchSetback(), m_joint.LowerRightBranchSection.Shape),
                                                                  new DirectlyBoltedGussetPlateInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType,
                                                                                                     m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness,
                                                                                                     m_joint.LowerRightBranchDirectlyBoltedLeH, m_joint.LowerRightBranchDirectlyBoltedLeV, m_joint.LowerGussetVertexes),
                                                                  new BoltGroupBraceDesignInfo(m_joint.LowerRightBranchDirectlyBoltedBolt,
                                                                                                m_joint.LowerRightBranchDirectlyBoltedSpaH, m_joint.LowerRightBranchDirectlyBoltedSpaV),
                                                                  new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerRightBranchDirectlyBoltedNcol,
                                                                                                           m_joint.LowerRightBranchDirectlyBoltedNrow,
                                                                                                           GetLowerRightBranchAttachedPlateThickness(), GetLowerRightBranchTeeCapPlateThickness()),
                                                                  new HollowBraceOptimizableWeldParameters(GetLowerRightBranchBoltedEndPlateWeldD(), GetLowerRightBranchBoltedEndTeePlateToCapWeldD(),
                                                                                                            GetLowerRightBranchBoltedEndPlateWeldLength()), m_joint.LowerRightBranchTotalSlopeAngle, GetLowerGussetConfiguration());
            // With no braces, the switch is the whole body of the if. For this branch, tee cap
            // info goes only to the TeeStub, TeeMitered and CutMitered end types; any other hollow
            // type reaches default and adds nothing. The cap width, cap thickness and connector
            // type are read through .Value.
            if (m_joint.LowerRightBranchIsHollowBolted)
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TeeStub:
                    case HollowSectionEndConnectionType.TeeMitered:
                    case HollowSectionEndConnectionType.CutMitered:
                        designer.AssignTeeCapInfoForLowerRightBranchDirectlyBolted(
                            new TeeCapPlateInfo(m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                 GetLowerRightBranchEndTeeConnectorCapPlateTransversalWidth().Value, GetLowerRightBranchTeeCapPlateThickness().Value),
                            GetLowerRightBanchEndTeeConnectorSectionDepth(), GetLowerRightBanchEndTeeConnectorSectionStemThickness(), GetLowerRightBanchEndTeeConnectorSectionK(),
                            GetLowerRightBranchBoltedPlateTeeConnectorType().Value);
                        break;
                    default: break;
                }
            // For this branch, weld info is assigned for every hollow bolted end type, with no
            // switch on the type. A branch that is tie rod bolted and not hollow bolted gets the
            // two-argument DirectlyBoltedWeldsInfo: the weld strength and the tie rod clearance.
            if (m_joint.LowerRightBranchIsHollowBolted)
                designer.AssignWeldsInfoInfoForLowerRightBranchDirectlyBolted(
                    new DirectlyBoltedWeldsInfo(GetLowerRightBranchTabPlateToBraceWeldStrength(),
                                                 m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance, m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType));
            else if (m_joint.LowerRightBranchIsTieRodBolted)
                designer.AssignWeldsInfoInfoForLowerRightBranchDirectlyBolted(new
                    DirectlyBoltedWeldsInfo(GetLowerRightBranchTabPlateToBraceWeldStrength(),
                                             m_joint.LowerRightBranchDirectlyBoltedTieRodWeldClearance));
            // Nested unbraced ifs: cover plate info is assigned only to a hollow bolted branch
            // whose end type is CutMitered or TeeStub.
            if (m_joint.LowerRightBranchIsHollowBolted)
                if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.CutMitered || m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStub)
                    designer.AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(m_joint.LowerRightBranchDirectlyBoltedCoverPlatesThickness,
                                                                                             m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                             m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                                                                                             m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                             m_joint.LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                                                                                             m_joint.LowerRightBranchDirectlyBoltedCoverPlateComponentType);
            // As for the lower branch, geometry info is assigned to every bolted lower right
            // branch. It uses LowerRightCenterLastPoint and this branch's own centroid values.
            designer.AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0.0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                                                                                   GetLowerRightBranchGussetUnbracedLength(),
                                                                                   m_joint.LowerRightCenterLastPoint,
                                                                                   m_joint.LowerRightBranchSectionMidPointToCentroidDistance,
                                                                                   m_joint.LowerRightBranchSectionCentroidPositionFactor);
            // The four Whitmore index sets, for the branch and the gusset on the column and chord
            // sides, come from this branch's getters and are assigned last.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(GetLowerRightBranchColumnSideIndexes(),
                                                                                                 GetLowerRightBranchChordSideIndexes(),
                                                                                                 GetLowerRightBranchGussetColumnSideIndexes(),
                                                                                                 GetLowerRightBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// As CreateLowerLeftBranchDirectlyWeldedDesigner, for the lower right branch.
        /// </summary>
        private void CreateLowerRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Mirrors the lower branch's welded design. Heel and toe again appear in both the
            // branch info and the optimizable info, and the 0.0 is passed as it stands.
            designer.CreateLowerRightBranchDirectlyWeldedDesigner(GetLowerRightBranchAxial(),
                                                                  new GussetDWBranchDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness),
                                                                  new WeldedBranchDesignInfo(m_joint.LowerRightBranchMaterial,
                                                                                              GetLowerRightBranchAttachedPlateThickness(),
                                                                                              GetLowerRightBranchAttachedPlateDepth(),
                                                                                              m_joint.LowerRightBranchDirectlyWeldedHeelL,
                                                                                              m_joint.LowerRightBranchDirectlyWeldedToeL, m_joint.LowerRightDirectlyWeldedSetBack,
                                                                                              m_joint.LowerRightBranchSection.Shape, 0.0, m_joint.LowerRightBranchDirectlyWeldedWeldSize,
                                                                                              m_joint.LowerRightBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.LowerRightBranchSection)),
                                                                  new WeldedBraceOptimizableDesignInfo(m_joint.LowerRightBranchDirectlyWeldedHeelL,
                                                                                                        m_joint.LowerRightBranchDirectlyWeldedToeL), m_joint.CheckLowerRightDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// As CreateLowerLeftBranchClawAngleDesigner, for the lower right branch.
        /// </summary>
        private void CreateLowerRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Mirrors the lower branch's claw angle design with LowerRight values. ClawAnglesSpaH
            // again fills both bolt spacing slots before the gage. The optimizable info is the
            // angle section and the row count.
            designer.CreateLowerRightBranchClawAngleDesigner(GetLowerRightBranchClawAngleAxial(),
                                                             new BoltsClawAngleDesignInfo(m_joint.LowerRightBranchClawAnglesBolt.Diameter,
                                                                                           m_joint.LowerRightBranchClawAnglesBolt.Area,
                                                                                           m_joint.LowerRightBranchClawAnglesBolt.PitchOfThread,
                                                                                           m_joint.LowerRightBranchClawAnglesBolt.IsPreStressed,
                                                                                           m_joint.LowerRightBranchClawAnglesBolt.MinimumPretension,
                                                                                           m_joint.LowerRightBranchClawAnglesBolt.Grade,
                                                                                           m_joint.LowerRightBranchClawAnglesBolt.Threads,
                                                                                           m_joint.LowerRightBranchClawAnglesBolt.SlipClass,
                                                                                           m_joint.LowerRightBranchClawAnglesSpaH,
                                                                                           m_joint.LowerRightBranchClawAnglesSpaH,
                                                                                           m_joint.LowerRightBranchClawAnglesGage),
                                                             new ClawAngleDesignInfo(m_joint.LowerRightBranchClawAnglesMaterial,
                                                                                      m_joint.LowerRightBranchClawAnglesHT,
                                                                                      m_joint.LowerRightBranchClawAnglesVertSlot,
                                                                                      m_joint.LowerRightBranchClawAnglesLeH,
                                                                                      m_joint.LowerRightBranchClawAnglesLeV,
                                                                                      m_joint.LowerRightBranchClawAnglesSection.Shape,
                                                                                      m_joint.LowerRightBranchClawAnglesLongSideOverGusset),
                                                             new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial,
                                                                                            m_joint.LowerRightBranchClawAnglesHT,
                                                                                            m_joint.LowerRightBranchClawAnglesVertSlot,
                                                                                            m_joint.LowerGussetThickness,
                                                                                            m_joint.LowerRightBranchClawAnglesLeH),
                                                             new BraceClawAngleDesignInfo(m_joint.LowerRightBranchMaterial,
                                                                                           m_joint.LowerRightBranchClawAnglesHT,
                                                                                           m_joint.LowerRightBranchClawAnglesVertSlot,
                                                                                           m_joint.LowerRightBranchSection.Shape,
                                                                                           m_joint.LowerRightBranchSection.Depth,
                                                                                           m_joint.LowerRightBranchSection.tf,
                                                                                           m_joint.LowerRightBranchSection.bf,
                                                                                           m_joint.LowerRightBranchSection.Area,
                                                                                           m_joint.LowerRightBranchClawAnglesLeH,
                                                                                           m_joint.LowerRightBranchSetBack),
                                                             new ClawAngleOptimizableDesignInfo(m_joint.LowerRightBranchClawAnglesSection,
                                                                                                 m_joint.LowerRightBranchClawAnglesNrow));
        }

        /// <summary>
        /// As CreateLowerLeftBranchSplicePlateDesigner, for the lower right branch.
        /// </summary>
        private void CreateLowerRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Mirrors the lower branch's splice plate design, but the brace's top k is kTop when
            // the shape is WT and k for any other shape. Example: a WT section passes kTop, and an
            // HSS_CIRC section passes k.
            designer.CreateLowerRightBranchSplicePlateDesigner(GetLowerRightBranchSplicePlateAxial(),
                                                               new BoltsSplicePlateDesignInfo(m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
                                                                                               m_joint.LowerRightBranchSplicePlatesBolt.Area,
                                                                                               m_joint.LowerRightBranchSplicePlatesBolt.PitchOfThread,
                                                                                               m_joint.LowerRightBranchSplicePlatesBolt.IsPreStressed,
                                                                                               m_joint.LowerRightBranchSplicePlatesBolt.MinimumPretension,
                                                                                               m_joint.LowerRightBranchSplicePlatesBolt.Grade,
                                                                                               m_joint.LowerRightBranchSplicePlatesBolt.Threads,
                                                                                               m_joint.LowerRightBranchSplicePlatesBolt.SlipClass,
                                                                                               m_joint.LowerRightBranchSplicePlatesSpaH,
                                                                                               m_joint.LowerRightBranchSplicePlatesSpaV),
                                                               new SplicePlateDesignInfo(m_joint.LowerRightBranchSplicePlatesMaterial,
                                                                                          m_joint.LowerRightBranchSplicePlatesHT,
                                                                                          m_joint.LowerRightBranchSplicePlatesVertSlot,
                                                                                          m_joint.LowerRightBranchSplicePlatesLeH,
                                                                                          m_joint.LowerRightBranchSplicePlatesLeV,
                                                                                          m_joint.LowerRightBranchSplicePlatesEccentricity,
                                                                                          m_joint.LowerRightBranchSplicePlatesDouble),
                                                               new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial,
                                                                                                m_joint.LowerRightBranchSplicePlatesHT,
                                                                                                m_joint.LowerRightBranchSplicePlatesVertSlot,
                                                                                                m_joint.LowerGussetThickness,
                                                                                                m_joint.LowerRightBranchSplicePlatesLeH),
                                                               new BraceSplicePlateDesignInfo(m_joint.LowerRightBranchMaterial,
                                                                                               m_joint.LowerRightBranchSplicePlatesHT,
                                                                                               m_joint.LowerRightBranchSplicePlatesVertSlot,
                                                                                               m_joint.LowerRightBranchSection.Shape,
                                                                                               m_joint.LowerRightBranchSection.Depth,
                                                                                               m_joint.LowerRightBranchSection.tw,
                                                                                               m_joint.LowerRightBranchSection.tf,
                                                                                               GetLowerRightBranchBottomFlangeThickness(),
                                                                                               m_joint.LowerRightBranchSection.Shape == SectionShapes.WT ? m_joint.LowerRightBranchSection.kTop : m_joint.LowerRightBranchSection.k,
                                                                                               GetLowerRightBranchBottomK(),
                                                                                               m_joint.LowerRightBranchSection.Area,
                                                                                               m_joint.LowerRightBranchSplicePlatesLeH,
                                                                                               m_joint.LowerRightBranchSetBack,
                                                                                               IsWeldedMember(m_joint.LowerRightBranchSection)),
                                                               new SplicePlateOptimizableDesignInfo(m_joint.LowerRightBranchSplicePlatesNrow,
                                                                                                     m_joint.LowerRightBranchSplicePlatesNcol,
                                                                                                     m_joint.LowerRightBranchSplicePlatesT));
        }

        /// <summary>
        /// As UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo, for the upper right branch.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(DirectlyBoltedDesignAISC designer)
        {
            // The design's transverse bolt rows go to Nrow and its longitudinal rows to Ncol.
            // Example: a result of 3 rows transversely and 2 longitudinally sets Nrow 3 and Ncol
            // 2. Both values are written for every directly bolted result, before the hollow and
            // tie rod cases below.
            m_joint.UpperRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            // For a hollow bolted branch, the design's tab plate thickness goes to a different
            // joint property depending on the end connection type.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                // Any hollow end type outside the six listed and None, for example TeeStub or
                // CutMitered, reaches default and throws. The exception leaves the callback before
                // the weld values below are copied.
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TeePlatesWithHole:
                    case HollowSectionEndConnectionType.TeePlatesOrStraightSlot:
                    case HollowSectionEndConnectionType.SingleTeePlateWithStraightSlot:

                        // Tee end types store the tab plate thickness as the tee plate thickness.
                        // The two nullable results below are copied only when they hold a value. A
                        // null therefore leaves the joint's previous cap thickness or stem-to-cap
                        // weld size in place.
                        m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;

                        if (designer.TeeCapPlateThickness.HasValue == true)            // teeplate thickness
                            m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;

                        // When the design gives no stem-to-cap weld size,
                        // UpperRightBranchDirectlyBoltedTeeStemFlangeWeldD keeps its earlier
                        // value.
                        if (designer.TeeStemToCapPlateWeldD.HasValue == true)
                            m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldD = designer.TeeStemToCapPlateWeldD.Value;

                        break;

                    // The plate end types store the same TabPlateThickness as the end plate
                    // thickness instead, and have no cap or stem weld to copy.
                    case HollowSectionEndConnectionType.SinglePlateWithSquareHole:
                    case HollowSectionEndConnectionType.SinglePlateWithStraightSlot:
                    case HollowSectionEndConnectionType.DoublePlateWithSquareHole:

                        m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;


                        break;

                    // Example: a hollow branch whose end type is TeeStub throws ArgumentException
                    // here with this message.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                    // None is written after default but still matches its own label, because C#
                    // matches case labels wherever default is placed. A hollow branch with no end
                    // connection therefore copies no thickness and still goes on to the weld
                    // values below.
                    case HollowSectionEndConnectionType.None:
                        break;
                }

                // Reached only when the switch did not throw. The connector-to-brace weld size and
                // the slotted fillet weld length are copied when present, for plate, tee and None
                // end types alike.
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.UpperRightBranchDirectlyBoltedEndWeldD = designer.ConnectorToBraceWeldD.Value;

                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Tested separately from the hollow case. A tie rod result stores TabPlateThickness as
            // the tie rod plate thickness. It reuses ConnectorToBraceWeldD and
            // SlottedBraceFilletWeldLength, when present, as the tie rod weld size and length.
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;

                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldD = designer.ConnectorToBraceWeldD.Value;

                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// As UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo, for the upper right branch.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(DirectlyWeldedBranchDesign designer)
        {
            // Both lengths are overwritten with no null test, so later reads of these m_joint
            // properties see the design's heel and toe weld lengths.
            m_joint.UpperRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// As UpdateOptimizedUpperLeftBranchClawAngleInfo, for the upper right branch.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchClawAngleInfo(ClawAngleDesign designer)
        {
            // The chosen angle section replaces the joint's, and the design's longitudinal bolt
            // rows become the claw angle row count Nrow.
            m_joint.UpperRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// As UpdateOptimizedUpperLeftBranchSplicePlateInfo, for the upper right branch.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchSplicePlateInfo(AISCConnectionDesign.AISC360.Design.SplicePlates.SplicePlatesDesign designer)
        {
            // Thickness, rows and columns are all overwritten. Example: a result with a 0.5 plate,
            // 2 transverse rows and 3 longitudinal rows sets T 0.5, Nrow 2 and Ncol 3.
            m_joint.UpperRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }
    }
}
