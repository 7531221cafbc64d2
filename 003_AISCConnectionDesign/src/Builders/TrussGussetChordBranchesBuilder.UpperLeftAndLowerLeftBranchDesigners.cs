/*
 * These methods turn the stored joint description in m_joint into the grouped parameter objects
 * that a TrussGussetChordBranchesDesign needs, then pass them to that designer's create and assign
 * methods. They cover the upper-left and lower-left branches of the truss gusset joint. For the
 * upper-left branch, only the claw angle and splice plate designers are built here. For the
 * lower-left branch, the general branch designer, the directly bolted designer, the directly
 * welded designer, the claw angle designer and the splice plate designer are all built. Each
 * method reads m_joint and the builder's helper getters and writes nothing back to the builder, so
 * every result ends up in the designer passed in. In the lower-left branch and directly bolted
 * methods, the create call comes first and the assign calls after it add extra data to the branch
 * designer it made.
 */
using AISCConnectionDesign.AISC360.Design.Branch;
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
using AISCConnectionDesign.AISC360.Design.SplicePlates;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using General.DataRepository;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// This class can be used to build a Truss Gusset Chord Branches Joint Designer.
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Builds the upper-left claw angle designer by splitting the joint's claw angle settings
        /// into five groups: the bolts, the angles themselves, the upper gusset ply, the brace ply,
        /// and the values left open to optimization. The same joint hole type and vertical slot
        /// flag go into the angle, gusset and brace groups, so all three plies are described with
        /// one hole type. The method mirrors the lower-left claw angle method further down, with
        /// upper gusset and upper-left branch values in place of the lower ones.
        /// </summary>
        private void CreateUpperLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The axial force comes from GetUpperLeftBranchClawAngleAxial, not from a general
            // branch axial getter, so the claw angle check uses whatever force that getter
            // selects. The brace group reads depth, flange thickness, flange width and gross area
            // straight from the branch section, then adds the claw angle horizontal edge distance
            // and the branch setback. The angle section and the bolt row count go in last as the
            // optimizable set. A value moved out of that final object would no longer be a
            // candidate for change by the designer.
            designer.CreateUpperLeftBranchClawAngleDesigner(GetUpperLeftBranchClawAngleAxial(),
                                                             new BoltsClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesBolt.Diameter,
                                                                                           m_joint.UpperLeftBranchClawAnglesBolt.Area,
                                                                                           m_joint.UpperLeftBranchClawAnglesBolt.PitchOfThread,
                                                                                           m_joint.UpperLeftBranchClawAnglesBolt.IsPreStressed,
                                                                                           m_joint.UpperLeftBranchClawAnglesBolt.MinimumPretension,
                                                                                           m_joint.UpperLeftBranchClawAnglesBolt.Grade,
                                                                                           m_joint.UpperLeftBranchClawAnglesBolt.Threads,
                                                                                           m_joint.UpperLeftBranchClawAnglesBolt.SlipClass,
                                                                                           m_joint.UpperLeftBranchClawAnglesSpaH,
                                                                                           m_joint.UpperLeftBranchClawAnglesSpaH,
                                                                                           m_joint.UpperLeftBranchClawAnglesGage),
                                                             new ClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesMaterial,
                                                                                      m_joint.UpperLeftBranchClawAnglesHT,
                                                                                      m_joint.UpperLeftBranchClawAnglesVertSlot,
                                                                                      m_joint.UpperLeftBranchClawAnglesLeH,
                                                                                      m_joint.UpperLeftBranchClawAnglesLeV,
                                                                                      m_joint.UpperLeftBranchClawAnglesSection.Shape,
                                                                                      m_joint.UpperLeftBranchClawAnglesLongSideOverGusset),
                                                             new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial,
                                                                                            m_joint.UpperLeftBranchClawAnglesHT,
                                                                                            m_joint.UpperLeftBranchClawAnglesVertSlot,
                                                                                            m_joint.UpperGussetThickness,
                                                                                            m_joint.UpperLeftBranchClawAnglesLeH),
                                                             new BraceClawAngleDesignInfo(m_joint.UpperLeftBranchMaterial,
                                                                                           m_joint.UpperLeftBranchClawAnglesHT,
                                                                                           m_joint.UpperLeftBranchClawAnglesVertSlot,
                                                                                           m_joint.UpperLeftBranchSection.Shape,
                                                                                           m_joint.UpperLeftBranchSection.Depth,
                                                                                           m_joint.UpperLeftBranchSection.tf,
                                                                                           m_joint.UpperLeftBranchSection.bf,
                                                                                           m_joint.UpperLeftBranchSection.Area,
                                                                                           m_joint.UpperLeftBranchClawAnglesLeH,
                                                                                           m_joint.UpperLeftBranchSetBack),
                                                             new ClawAngleOptimizableDesignInfo(m_joint.UpperLeftBranchClawAnglesSection,
                                                                                                 m_joint.UpperLeftBranchClawAnglesNrow));
        }
        /// <summary>
        /// Builds the upper-left splice plate designer in the same grouped way as the claw angle
        /// method. The groups are: bolts with horizontal and vertical spacing, the plates, the
        /// upper gusset ply, the brace ply, and the optimizable plate values. Unlike the claw angle
        /// brace group, the splice plate brace group carries the web thickness, top and bottom
        /// flange thicknesses, top and bottom k distances, and whether the section is a welded
        /// member.
        /// </summary>
        private void CreateUpperLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // For the brace's top k distance, a WT section supplies kTop and every other shape
            // supplies k. For example, a WT branch sends its kTop while a W branch sends its k.
            // The bottom flange thickness and bottom k come from helper getters instead of the
            // section, so any shape-dependent choice for the lower side is made in those getters.
            // IsWeldedMember is evaluated on the branch section and passed as the last brace
            // value. The plate row count, column count and thickness are the optimizable values.
            // Material, hole type, slot flag, edge distances, eccentricity and the double-plate
            // flag are passed as fixed values.
            designer.CreateUpperLeftBranchSplicePlateDesigner(GetUpperLeftBranchSplicePlateAxial(),
                                                               new BoltsSplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesBolt.Diameter,
                                                                                               m_joint.UpperLeftBranchSplicePlatesBolt.Area,
                                                                                               m_joint.UpperLeftBranchSplicePlatesBolt.PitchOfThread,
                                                                                               m_joint.UpperLeftBranchSplicePlatesBolt.IsPreStressed,
                                                                                               m_joint.UpperLeftBranchSplicePlatesBolt.MinimumPretension,
                                                                                               m_joint.UpperLeftBranchSplicePlatesBolt.Grade,
                                                                                               m_joint.UpperLeftBranchSplicePlatesBolt.Threads,
                                                                                               m_joint.UpperLeftBranchSplicePlatesBolt.SlipClass,
                                                                                               m_joint.UpperLeftBranchSplicePlatesSpaH,
                                                                                               m_joint.UpperLeftBranchSplicePlatesSpaV),
                                                               new SplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesMaterial,
                                                                                          m_joint.UpperLeftBranchSplicePlatesHT,
                                                                                          m_joint.UpperLeftBranchSplicePlatesVertSlot,
                                                                                          m_joint.UpperLeftBranchSplicePlatesLeH,
                                                                                          m_joint.UpperLeftBranchSplicePlatesLeV,
                                                                                          m_joint.UpperLeftBranchSplicePlatesEccentricity,
                                                                                          m_joint.UpperLeftBranchSplicePlatesDouble),
                                                               new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial,
                                                                                                m_joint.UpperLeftBranchSplicePlatesHT,
                                                                                                m_joint.UpperLeftBranchSplicePlatesVertSlot,
                                                                                                m_joint.UpperGussetThickness,
                                                                                                m_joint.UpperLeftBranchSplicePlatesLeH),
                                                               new BraceSplicePlateDesignInfo(m_joint.UpperLeftBranchMaterial,
                                                                                               m_joint.UpperLeftBranchSplicePlatesHT,
                                                                                               m_joint.UpperLeftBranchSplicePlatesVertSlot,
                                                                                               m_joint.UpperLeftBranchSection.Shape,
                                                                                               m_joint.UpperLeftBranchSection.Depth,
                                                                                               m_joint.UpperLeftBranchSection.tw,
                                                                                               m_joint.UpperLeftBranchSection.tf,
                                                                                               GetUpperLeftBranchBottomFlangeThickness(),
                                                                                               m_joint.UpperLeftBranchSection.Shape == SectionShapes.WT ? m_joint.UpperLeftBranchSection.kTop : m_joint.UpperLeftBranchSection.k,
                                                                                               GetUpperLeftBranchBottomK(),
                                                                                               m_joint.UpperLeftBranchSection.Area,
                                                                                               m_joint.UpperLeftBranchSplicePlatesLeH,
                                                                                               m_joint.UpperLeftBranchSetBack,
                                                                                               IsWeldedMember(m_joint.UpperLeftBranchSection)),
                                                               new SplicePlateOptimizableDesignInfo(m_joint.UpperLeftBranchSplicePlatesNrow,
                                                                                                     m_joint.UpperLeftBranchSplicePlatesNcol,
                                                                                                     m_joint.UpperLeftBranchSplicePlatesT));
        }
        /// <summary>
        /// Creates the general lower-left branch designer, then attaches optional extra data for
        /// each connection style the joint flags. The conditional assignments are separate if
        /// statements, not an else chain. A joint with more than one of these flags set therefore
        /// gets more than one assignment, and a joint with none gets only the base designer. In the
        /// flange data, the two angle leg values are passed as a then b when the long side lies
        /// over the gusset, and as b then a otherwise. This keeps the leg over the gusset in the
        /// same argument position whichever way the angle is turned.
        /// </summary>
        private void CreateLowerLeftBranchDesigner(TrussGussetChordBranchesDesign designer)
        {
            // LowerLeftBranchVerticalData is called once for each value it supplies rather than
            // being stored in a local. The flange thickness slot of the branch geometry gets the
            // section's tf only for circular or rectangular HSS, and zero for every other shape.
            // The adjacent chord record takes null, 0.0 and false in fixed positions; only the
            // chord material, the chord's connected thickness and its welded flag come from the
            // joint. For a directly welded branch, the weld length passed is the larger of the
            // heel and toe lengths, so heel 10 and toe 7 give 10. For any other branch it is 0.0.
            designer.CreateLowerLeftBranchDesigner(GetLowerLeftBranchAxial(),
                                                    new BranchGeometryInfo(m_joint.LowerLeftBranchMaterial,
                                                                            LowerLeftBranchVerticalData().InPlaneDepth,
                                                                            LowerLeftBranchVerticalData().OutOfPlaneWidth,
                                                                            LowerLeftBranchVerticalData().ConnectedThickness,
                                                                            m_joint.LowerLeftBranchSection.Area, m_joint.LowerLeftBranchSection.Shape,
                                                                            m_joint.LowerLeftBranchRotation,
                                                                            m_joint.LowerLeftBranchSection.Shape == SectionShapes.HSS_CIRC || m_joint.LowerLeftBranchSection.Shape == SectionShapes.HSS_RECT ? m_joint.LowerLeftBranchSection.tf : 0,
                                                                            LowerLeftBranchVerticalData().ConnectedThickness,
                                                                            GetSectionK(m_joint.LowerLeftBranchSection)),
                                                    new GussetGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness,
                                                                                         CreateLowerLeftBranchGussetDispersionLengths()),
                                                    new AdjacentChordDesignInfo(null, m_joint.ChordMaterial, 0.0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                                                    GetLowerLeftBranchGussetUnbracedLength(), m_joint.LowerLeftBranchSetBack,
                                                    m_joint.LowerLeftBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL) : 0.0,
                                                    IsLowerLeftBranchDirectlyBoltedToGusset(),
                                                    GetLowerGussetConfiguration(),
                                                    m_joint.CheckLowerGussetCoordinatesGeometry,
                                                    m_joint.CheckLowerLeftBranchCollisionWithChord);
            // The flange data is added only when the branch uses angles and also has a claw or
            // splice plate.
            if (m_joint.LowerLeftBranchWithAngles && m_joint.IsLowerLeftBranchWithClawOrSplicePlate())
                designer.AssignClawedMemberFlangeAdditionalInfoForLowerLeftBranch(
                    new ClawedMemberAdditionalFlangeInfo(2, m_joint.LowerLeftBranchClawAnglesNrow,
                                                          m_joint.LowerLeftBranchSection.tf, m_joint.LowerLeftBranchSection.bf, m_joint.LowerLeftBranchClawAnglesBolt.Diameter,
                                                          m_joint.LowerLeftBranchClawAnglesSpaH, m_joint.LowerLeftBranchClawAnglesHT,
                                                          m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerLeftBranchClawAnglesSection.Shape,
                                                          m_joint.LowerLeftBranchClawAnglesLeH, m_joint.LowerLeftBranchClawAnglesLeV,
                                                          m_joint.LowerLeftBranchClawAnglesLongSideOverGusset ? m_joint.LowerLeftBranchClawAnglesSection.a : m_joint.LowerLeftBranchClawAnglesSection.b,
                                                          m_joint.LowerLeftBranchClawAnglesLongSideOverGusset ? m_joint.LowerLeftBranchClawAnglesSection.b : m_joint.LowerLeftBranchClawAnglesSection.a,
                                                          m_joint.LowerLeftBranchClawAnglesGage));
            // Web data is added only when LowerLeftBranchWithPlates is set and the joint reports a
            // claw or splice plate. It gives the branch designer the splice plate bolt rows and
            // columns, the branch web thickness, the bolt diameter, both spacings, the hole type,
            // the slot flag and both edge distances. This test is independent of the flange test
            // above, so a branch flagged with both angles and plates receives both the flange and
            // the web data.
            if (m_joint.LowerLeftBranchWithPlates && m_joint.IsLowerLeftBranchWithClawOrSplicePlate())
                designer.AssignClawedMemberWebAdditionalInfoForLowerLeftBranch(
                    new ClawedMemberAdditionalWebInfo(m_joint.LowerLeftBranchSplicePlatesNrow, m_joint.LowerLeftBranchSplicePlatesNcol, m_joint.LowerLeftBranchSection.tw,
                                                       m_joint.LowerLeftBranchSplicePlatesBolt.Diameter, m_joint.LowerLeftBranchSplicePlatesSpaH,
                                                       m_joint.LowerLeftBranchSplicePlatesSpaV, m_joint.LowerLeftBranchSplicePlatesHT,
                                                       m_joint.LowerLeftBranchSplicePlatesVertSlot, m_joint.LowerLeftBranchSplicePlatesLeH,
                                                       m_joint.LowerLeftBranchSplicePlatesLeV));

            // Directly bolted data is added when
            // LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C is set. This constructor takes
            // the column count before the row count, while the hollow-bolted constructor below
            // takes rows before columns, so keep each order as written when editing. The attached
            // plate thickness comes from a helper getter, and the outstanding leg thickness comes
            // from LowerLeftBranchVerticalData.
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                designer.AssignDirectlyBoltedAdditionalInfoForLowerLeftBranch(
                    new DirectlyBoltedMemberAdditionalInfo(m_joint.LowerLeftBranchDirectlyBoltedNcol, m_joint.LowerLeftBranchDirectlyBoltedNrow,
                                                            m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, GetLowerLeftBranchAttachedPlateThickness(),
                                                            LowerLeftBranchVerticalData().OutstandingLegThickness, m_joint.LowerLeftBranchDirectlyBoltedSpaH,
                                                            m_joint.LowerLeftBranchDirectlyBoltedLeH, m_joint.LowerLeftBranchDirectlyBoltedHT,
                                                            m_joint.LowerLeftBranchDirectlyBoltedVertSlot));

            // Hollow-bolted data reuses the directly bolted bolt, spacing, edge distance, hole
            // type and slot values. It adds the end connection type, the end plate thickness and
            // the end plate slotted weld length. It has its own flag test, so whether it can be
            // assigned together with the directly bolted block depends only on how those two flags
            // are set on the joint.
            if (m_joint.LowerLeftBranchIsHollowBolted)
                designer.AssignHollowBoltedMemberAdditionalInfoForLowerLeftBranch(
                    new HollowBoltedMemberAdditionalInfo(m_joint.LowerLeftBranchDirectlyBoltedNrow, m_joint.LowerLeftBranchDirectlyBoltedNcol,
                                                          m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType, m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness,
                                                          m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                          m_joint.LowerLeftBranchDirectlyBoltedSpaH, m_joint.LowerLeftBranchDirectlyBoltedLeH,
                                                          m_joint.LowerLeftBranchDirectlyBoltedHT, m_joint.LowerLeftBranchDirectlyBoltedVertSlot));

            // Directly welded data gives the heel and toe weld lengths,
            // LowerLeftDirectlyWeldedSetBack and the outstanding leg thickness. This setback is a
            // different joint property from LowerLeftBranchSetBack, which the base designer
            // received above. The same heel and toe lengths were also reduced to their maximum for
            // the base designer's weld length.
            if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
                designer.AssignDirectlyWeldedAdditionalInfoForLowerLeftBranch(
                    new DirectlyWeldedMemberAdditionalInfo(m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL,
                                                            m_joint.LowerLeftDirectlyWeldedSetBack, LowerLeftBranchVerticalData().OutstandingLegThickness));
        }

        /// <summary>
        /// Creates the directly bolted designer for the lower-left branch. It then adds optional
        /// tee cap, weld and cover plate data, followed by two assignments made every time:
        /// adjacent member geometry and the special Whitmore gusset indexes. Most brace values
        /// here, such as area and setback, come from helper getters like
        /// GetLowerLeftBranchSectionArea and GetLowerLeftBranchSetback rather than straight from
        /// the branch section.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The attached plate group takes the tab plate material from a getter, plus the hole
            // type, slot flag, edge distances, the hollow end connection type and a maximum row
            // count. The gusset group takes its own hole type and slot direction, which are
            // separate from the bolt hole settings of the attached plate, and the lower gusset
            // vertex list. Column count, row count, attached plate thickness and tee cap thickness
            // form one optimizable set. The hollow-brace plate weld sizes and end plate weld
            // length form a second. The total slope angle is passed on its own, apart from the
            // simple slope angle carried inside the brace group.
            designer.CreateLowerLeftBranchDirectlyBoltedDesigner(GetLowerLeftBranchAxial(),
                                                                  new DirectlyBoltedAttachedPlateInfo(GetLowerLeftBranchTabPlateMaterial(),
                                                                                                       m_joint.LowerLeftBranchDirectlyBoltedHT,
                                                                                                       m_joint.LowerLeftBranchDirectlyBoltedVertSlot,
                                                                                                       m_joint.LowerLeftBranchDirectlyBoltedLeH,
                                                                                                       m_joint.LowerLeftBranchDirectlyBoltedLeV,
                                                                                                       GetLowerLeftBranchHollowEndConnectionType(), GetLowerLeftBranchMaxRows()),
                                                                  new DirectlyBoltedBraceInfo(m_joint.LowerLeftBranchMaterial, LowerLeftBranchVerticalData().InPlaneDepth,
                                                                                               LowerLeftBranchVerticalData().OutOfPlaneWidth, LowerLeftBranchVerticalData().ConnectedThickness,
                                                                                               GetLowerLeftBranchSectionArea(), m_joint.LowerLeftBranchSimpleSlopeAngle,
                                                                                               GetLowerLeftBranchSetback(), m_joint.LowerLeftBranchSection.Shape),
                                                                  new DirectlyBoltedGussetPlateInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType,
                                                                                                     m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness,
                                                                                                     m_joint.LowerLeftBranchDirectlyBoltedLeH, m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerGussetVertexes),
                                                                  new BoltGroupBraceDesignInfo(m_joint.LowerLeftBranchDirectlyBoltedBolt,
                                                                                                m_joint.LowerLeftBranchDirectlyBoltedSpaH, m_joint.LowerLeftBranchDirectlyBoltedSpaV),
                                                                  new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerLeftBranchDirectlyBoltedNcol,
                                                                                                           m_joint.LowerLeftBranchDirectlyBoltedNrow,
                                                                                                           GetLowerLeftBranchAttachedPlateThickness(), GetLowerLeftBranchTeeCapPlateThickness()),
                                                                  new HollowBraceOptimizableWeldParameters(GetLowerLeftBranchBoltedEndPlateWeldD(), GetLowerLeftBranchBoltedEndTeePlateToCapWeldD(),
                                                                                                            GetLowerLeftBranchBoltedEndPlateWeldLength()), m_joint.LowerLeftBranchTotalSlopeAngle, GetLowerGussetConfiguration());
            // Tee cap data is sent only when the branch is hollow-bolted and its end connection
            // type is one of the three cases listed. Every other end type reaches the default and
            // adds nothing.
            if (m_joint.LowerLeftBranchIsHollowBolted)
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TeeStub:
                    case HollowSectionEndConnectionType.TeeMitered:
                    case HollowSectionEndConnectionType.CutMitered:
                        // The cap plate transversal width, the cap plate thickness and the tee
                        // connector type are read through Value. For these three end types, this
                        // code therefore relies on those getters returning a value. The connector
                        // section's depth, stem thickness and k are passed on exactly as their
                        // getters return them.
                        designer.AssignTeeCapInfoForLowerLeftBranchDirectlyBolted(
                            new TeeCapPlateInfo(m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                 GetLowerLeftBranchEndTeeConnectorCapPlateTransversalWidth().Value, GetLowerLeftBranchTeeCapPlateThickness().Value),
                            GetLowerLeftBanchEndTeeConnectorSectionDepth(), GetLowerLeftBanchEndTeeConnectorSectionStemThickness(), GetLowerLeftBanchEndTeeConnectorSectionK(),
                            GetLowerLeftBranchBoltedPlateTeeConnectorType().Value);
                        break;
                    default: break;
                }
            // Weld data depends on the brace form. A hollow-bolted branch gets the end plate to
            // brace weld clearance and the tee stem to flange weld type. A tie-rod bolted branch
            // gets only its tie-rod weld clearance. A branch that is neither gets no weld data.
            // Both paths use the same tab plate to brace weld strength getter. The hollow test
            // runs first, so if both flags were set only the hollow data would be sent.
            if (m_joint.LowerLeftBranchIsHollowBolted)
                designer.AssignWeldsInfoInfoForLowerLeftBranchDirectlyBolted(
                    new DirectlyBoltedWeldsInfo(GetLowerLeftBranchTabPlateToBraceWeldStrength(),
                                                 m_joint.LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance, m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType));
            else if (m_joint.LowerLeftBranchIsTieRodBolted)
                designer.AssignWeldsInfoInfoForLowerLeftBranchDirectlyBolted(new
                    DirectlyBoltedWeldsInfo(GetLowerLeftBranchTabPlateToBraceWeldStrength(),
                                             m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldClearance));
            // Cover plate data goes only to hollow-bolted branches whose end type is CutMitered or
            // TeeStub. A TeeMitered end receives tee cap data above but no cover plate data here.
            // The cover plate material is passed as separate Fy, Fu and E numbers, together with
            // the plate thickness, the splice gap and the component type.
            if (m_joint.LowerLeftBranchIsHollowBolted)
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.CutMitered || m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeStub)
                    designer.AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesThickness,
                                                                                             m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                             m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                                                                                             m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                             m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                                                                                             m_joint.LowerLeftBranchDirectlyBoltedCoverPlateComponentType);
            // This assignment and the one after it run for every directly bolted lower-left
            // branch, whatever its form. The adjacent member record repeats the pattern of the
            // chord record given to the general branch designer: null, 0.0 and false in the same
            // positions, and chord material, connected thickness and the welded flag from the
            // joint. After it come the gusset unbraced length, the last center point, the
            // section's midpoint-to-centroid distance and its centroid position factor.
            designer.AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0.0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                                                                                   GetLowerLeftBranchGussetUnbracedLength(),
                                                                                   m_joint.LowerLeftCenterLastPoint,
                                                                                   m_joint.LowerLeftBranchSectionMidPointToCentroidDistance,
                                                                                   m_joint.LowerLeftBranchSectionCentroidPositionFactor);
            // Four index sets are passed, each from its own getter, in this order: branch column
            // side, branch chord side, gusset column side, gusset chord side. Keep that order,
            // because swapping two of them would mix the branch sides with the gusset sides.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(GetLowerLeftBranchColumnSideIndexes(),
                                                                                                 GetLowerLeftBranchChordSideIndexes(),
                                                                                                 GetLowerLeftBranchGussetColumnSideIndexes(),
                                                                                                 GetLowerLeftBranchGussetChordSideIndexes());
        }
        /// <summary>
        /// Creates the directly welded designer from the lower gusset's material and thickness, the
        /// branch weld data and an optimizable set. The heel and toe lengths appear twice: once
        /// among the fixed brace values and once as the optimizable values, both read from the same
        /// joint properties. The final flag, taken directly from the joint, controls whether the
        /// designer checks that the branch is properly welded to the gusset.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The attached plate thickness and depth come from helper getters rather than from the
            // section. A literal 0.0 sits between the section shape and the weld size. The weld
            // strength is the Fexx of the joint's directly welded weld record, and IsWeldedMember
            // is evaluated on the branch section. The setback is LowerLeftDirectlyWeldedSetBack,
            // the same value used for the directly welded data attached to the general branch
            // designer.
            designer.CreateLowerLeftBranchDirectlyWeldedDesigner(GetLowerLeftBranchAxial(),
                                                                  new GussetDWBranchDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness),
                                                                  new WeldedBranchDesignInfo(m_joint.LowerLeftBranchMaterial,
                                                                                              GetLowerLeftBranchAttachedPlateThickness(),
                                                                                              GetLowerLeftBranchAttachedPlateDepth(),
                                                                                              m_joint.LowerLeftBranchDirectlyWeldedHeelL,
                                                                                              m_joint.LowerLeftBranchDirectlyWeldedToeL, m_joint.LowerLeftDirectlyWeldedSetBack,
                                                                                              m_joint.LowerLeftBranchSection.Shape, 0.0, m_joint.LowerLeftBranchDirectlyWeldedWeldSize,
                                                                                              m_joint.LowerLeftBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.LowerLeftBranchSection)),
                                                                  new WeldedBraceOptimizableDesignInfo(m_joint.LowerLeftBranchDirectlyWeldedHeelL,
                                                                                                        m_joint.LowerLeftBranchDirectlyWeldedToeL), m_joint.CheckLowerLeftDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }
        /// <summary>
        /// Builds the lower-left claw angle designer. It follows the upper-left claw angle method
        /// value for value, but reads lower gusset material and thickness and lower-left branch
        /// values. Keeping the two mappings in step keeps the upper and lower branches described
        /// the same way.
        /// </summary>
        private void CreateLowerLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The axial force comes from GetLowerLeftBranchClawAngleAxial. This is a separate
            // getter from GetLowerLeftBranchAxial, which the general, directly bolted and directly
            // welded lower-left designers use. The brace ply takes the lower-left section's depth,
            // flange thickness, flange width and area, along with the claw angle horizontal edge
            // distance and LowerLeftBranchSetBack. The angle section and row count are the only
            // optimizable values.
            designer.CreateLowerLeftBranchClawAngleDesigner(GetLowerLeftBranchClawAngleAxial(),
                                                             new BoltsClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesBolt.Diameter,
                                                                                           m_joint.LowerLeftBranchClawAnglesBolt.Area,
                                                                                           m_joint.LowerLeftBranchClawAnglesBolt.PitchOfThread,
                                                                                           m_joint.LowerLeftBranchClawAnglesBolt.IsPreStressed,
                                                                                           m_joint.LowerLeftBranchClawAnglesBolt.MinimumPretension,
                                                                                           m_joint.LowerLeftBranchClawAnglesBolt.Grade,
                                                                                           m_joint.LowerLeftBranchClawAnglesBolt.Threads,
                                                                                           m_joint.LowerLeftBranchClawAnglesBolt.SlipClass,
                                                                                           m_joint.LowerLeftBranchClawAnglesSpaH,
                                                                                           m_joint.LowerLeftBranchClawAnglesSpaH,
                                                                                           m_joint.LowerLeftBranchClawAnglesGage),
                                                             new ClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesMaterial,
                                                                                      m_joint.LowerLeftBranchClawAnglesHT,
                                                                                      m_joint.LowerLeftBranchClawAnglesVertSlot,
                                                                                      m_joint.LowerLeftBranchClawAnglesLeH,
                                                                                      m_joint.LowerLeftBranchClawAnglesLeV,
                                                                                      m_joint.LowerLeftBranchClawAnglesSection.Shape,
                                                                                      m_joint.LowerLeftBranchClawAnglesLongSideOverGusset),
                                                             new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial,
                                                                                            m_joint.LowerLeftBranchClawAnglesHT,
                                                                                            m_joint.LowerLeftBranchClawAnglesVertSlot,
                                                                                            m_joint.LowerGussetThickness,
                                                                                            m_joint.LowerLeftBranchClawAnglesLeH),
                                                             new BraceClawAngleDesignInfo(m_joint.LowerLeftBranchMaterial,
                                                                                           m_joint.LowerLeftBranchClawAnglesHT,
                                                                                           m_joint.LowerLeftBranchClawAnglesVertSlot,
                                                                                           m_joint.LowerLeftBranchSection.Shape,
                                                                                           m_joint.LowerLeftBranchSection.Depth,
                                                                                           m_joint.LowerLeftBranchSection.tf,
                                                                                           m_joint.LowerLeftBranchSection.bf,
                                                                                           m_joint.LowerLeftBranchSection.Area,
                                                                                           m_joint.LowerLeftBranchClawAnglesLeH,
                                                                                           m_joint.LowerLeftBranchSetBack),
                                                             new ClawAngleOptimizableDesignInfo(m_joint.LowerLeftBranchClawAnglesSection,
                                                                                                 m_joint.LowerLeftBranchClawAnglesNrow));
        }
        /// <summary>
        /// Builds the lower-left splice plate designer. It matches the upper-left splice plate
        /// method, with lower gusset and lower-left branch values in every group. Its brace group
        /// carries the same web, top and bottom flange and k values as the upper version.
        /// </summary>
        private void CreateLowerLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The axial force comes from GetLowerLeftBranchSplicePlateAxial. For the top k
            // distance, a WT section sends kTop and any other shape sends k. The bottom flange
            // thickness and bottom k come from their own getters. Row count, column count and
            // plate thickness form the optimizable set. The plate material, hole type, slot flag,
            // edge distances, eccentricity and double-plate flag are passed as fixed values.
            designer.CreateLowerLeftBranchSplicePlateDesigner(GetLowerLeftBranchSplicePlateAxial(),
                                                               new BoltsSplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesBolt.Diameter,
                                                                                               m_joint.LowerLeftBranchSplicePlatesBolt.Area,
                                                                                               m_joint.LowerLeftBranchSplicePlatesBolt.PitchOfThread,
                                                                                               m_joint.LowerLeftBranchSplicePlatesBolt.IsPreStressed,
                                                                                               m_joint.LowerLeftBranchSplicePlatesBolt.MinimumPretension,
                                                                                               m_joint.LowerLeftBranchSplicePlatesBolt.Grade,
                                                                                               m_joint.LowerLeftBranchSplicePlatesBolt.Threads,
                                                                                               m_joint.LowerLeftBranchSplicePlatesBolt.SlipClass,
                                                                                               m_joint.LowerLeftBranchSplicePlatesSpaH,
                                                                                               m_joint.LowerLeftBranchSplicePlatesSpaV),
                                                               new SplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesMaterial,
                                                                                          m_joint.LowerLeftBranchSplicePlatesHT,
                                                                                          m_joint.LowerLeftBranchSplicePlatesVertSlot,
                                                                                          m_joint.LowerLeftBranchSplicePlatesLeH,
                                                                                          m_joint.LowerLeftBranchSplicePlatesLeV,
                                                                                          m_joint.LowerLeftBranchSplicePlatesEccentricity,
                                                                                          m_joint.LowerLeftBranchSplicePlatesDouble),
                                                               new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial,
                                                                                                m_joint.LowerLeftBranchSplicePlatesHT,
                                                                                                m_joint.LowerLeftBranchSplicePlatesVertSlot,
                                                                                                m_joint.LowerGussetThickness,
                                                                                                m_joint.LowerLeftBranchSplicePlatesLeH),
                                                               new BraceSplicePlateDesignInfo(m_joint.LowerLeftBranchMaterial,
                                                                                               m_joint.LowerLeftBranchSplicePlatesHT,
                                                                                               m_joint.LowerLeftBranchSplicePlatesVertSlot,
                                                                                               m_joint.LowerLeftBranchSection.Shape,
                                                                                               m_joint.LowerLeftBranchSection.Depth,
                                                                                               m_joint.LowerLeftBranchSection.tw,
                                                                                               m_joint.LowerLeftBranchSection.tf,
                                                                                               GetLowerLeftBranchBottomFlangeThickness(),
                                                                                               m_joint.LowerLeftBranchSection.Shape == SectionShapes.WT ? m_joint.LowerLeftBranchSection.kTop : m_joint.LowerLeftBranchSection.k,
                                                                                               GetLowerLeftBranchBottomK(),
                                                                                               m_joint.LowerLeftBranchSection.Area,
                                                                                               m_joint.LowerLeftBranchSplicePlatesLeH,
                                                                                               m_joint.LowerLeftBranchSetBack,
                                                                                               IsWeldedMember(m_joint.LowerLeftBranchSection)),
                                                               new SplicePlateOptimizableDesignInfo(m_joint.LowerLeftBranchSplicePlatesNrow,
                                                                                                     m_joint.LowerLeftBranchSplicePlatesNcol,
                                                                                                     m_joint.LowerLeftBranchSplicePlatesT));
        }
    }
}
