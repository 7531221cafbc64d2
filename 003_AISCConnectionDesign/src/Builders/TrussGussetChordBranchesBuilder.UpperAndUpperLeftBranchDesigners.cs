/*
 * Turns the joint data in m_joint into design objects for the truss gusset's upper branch and
 * upper-left branch, and hands each one to a TrussGussetChordBranchesDesign supplied by the
 * caller. Every method starts with one Create call on that designer. The call is built from
 * grouped info objects whose values come straight from m_joint or from getter helpers elsewhere in
 * the partial class. The directly bolted methods and the general upper-left method then add more
 * data through Assign calls, chosen by m_joint flags: hollow bolted, tie-rod bolted, angles or
 * plates, and the hollow end connection type. The upper and upper-left directly bolted and
 * directly welded methods follow the same sequence and read parallel members, so a change to one
 * usually needs the same change in its twin, and both branches read the upper gusset's members.
 */
using AISCConnectionDesign.AISC360.Design.Branch;
using AISCConnectionDesign.AISC360.Design.ClawAngles;
using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
using AISCConnectionDesign.AISC360.Design.SplicePlates;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace AISCConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Builds the upper branch's directly bolted designer, then attaches tee cap, weld, cover
        /// plate, adjacent geometry and Whitmore index data in that order. The first three depend
        /// on the hollow bolted or tie-rod bolted flags and the end connection type; the geometry
        /// and Whitmore index assignments run every time.
        /// </summary>
        void CreateUpperBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // LeH and LeV go into both the attached plate info and the gusset plate info, so both
            // plies get the same edge distances. The simple slope angle goes into the brace info,
            // and the total slope angle is a separate argument near the end. The tee cap thickness
            // getter feeds the optimizable info here and is read again for the tee cap assignment
            // below. UpperBranchVerticalData() is called once for each of its three properties.
            designer.CreateUpperBranchDirectlyBoltedDesigner(GetUpperBranchAxial(),
                new DirectlyBoltedAttachedPlateInfo(GetUpperBranchTabPlateMaterial(),
                                                    m_joint.UpperBranchDirectlyBoltedHT,
                                                    m_joint.UpperBranchDirectlyBoltedVertSlot,
                                                    m_joint.UpperBranchDirectlyBoltedLeH,
                                                    m_joint.UpperBranchDirectlyBoltedLeV,
                                                    GetUpperBranchHollowEndConnectionType(),
                                                    GetUpperBranchMaxRows()),
                new DirectlyBoltedBraceInfo(m_joint.UpperBranchMaterial,
                                            UpperBranchVerticalData().InPlaneDepth,
                                            UpperBranchVerticalData().OutOfPlaneWidth,
                                            UpperBranchVerticalData().ConnectedThickness,
                                            GetUpperBranchSectionArea(),
                                            m_joint.UpperBranchSimpleSlopeAngle,
                                            GetUpperBranchSetback(),
                                            m_joint.UpperBranchSection.Shape),
                new DirectlyBoltedGussetPlateInfo(m_joint.UpperGussetMaterial,
                                                     m_joint.UpperGussetDirectlyBoltedHoleType,
                                                     m_joint.UpperGussetDirectlyBoltedSlotDirection,
                                                     m_joint.UpperGussetThickness,
                                                     m_joint.UpperBranchDirectlyBoltedLeH,
                                                     m_joint.UpperBranchDirectlyBoltedLeV,
                                                     m_joint.UpperGussetVertexes),
                new BoltGroupBraceDesignInfo(m_joint.UpperBranchDirectlyBoltedBolt,
                                             m_joint.UpperBranchDirectlyBoltedSpaH,
                                             m_joint.UpperBranchDirectlyBoltedSpaV),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.UpperBranchDirectlyBoltedNcol,
                                                        m_joint.UpperBranchDirectlyBoltedNrow,
                                                        GetUpperBranchAttachedPlateThickness(),
                                                        GetUpperBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetUpperBranchBoltedEndPlateWeldD(),
                                                         GetUpperBranchBoltedEndTeePlateToCapWeldD(),
                                                         GetUpperBranchBoltedEndPlateWeldLength()),
                m_joint.UpperBranchTotalSlopeAngle,
                GetUpperGussetConfiguration());

            // Tee cap data apply only to the three tee-based end types listed. For them, the
            // .Value reads assume that the cap plate width, cap plate thickness and tee connector
            // type getters all return a value whenever one of these end types is selected.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndAlign:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndSetback:
                    case HollowSectionEndConnectionType.CoreWeldedTackWeldedTee:
                        // The cap plate info uses the end tee connector's material. The tee
                        // section's depth, stem thickness and k come from their own getters and
                        // are passed beside the cap plate info, followed by the connector type.
                        designer.AssignTeeCapInfoForUpperBranchDirectlyBolted(new TeeCapPlateInfo(m_joint.UpperBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                                                                  GetUpperBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                                                                                  GetUpperBranchTeeCapPlateThickness().Value),
                                                                              GetUpperBanchEndTeeConnectorSectionDepth(),
                                                                              GetUpperBanchEndTeeConnectorSectionStemThickness(),
                                                                              GetUpperBanchEndTeeConnectorSectionK(),
                                                                              GetUpperBranchBoltedPlateTeeConnectorType().Value);
                        break;
                    // Any other end type, including the transversal plate and cover plate types,
                    // leaves the tee cap data unassigned.
                    default:
                        break;
                }
            }
            // Weld data are assigned for the six end types listed, and a hollow bolted branch with
            // any other end type gets none. The else branch pairs with this hollow check, so the
            // tie-rod path below runs only when the branch is not hollow bolted.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch(m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TransversalPlateWeldedBoxEffectiveWidth:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndAlign:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndSetback:
                    case HollowSectionEndConnectionType.CoreWeldedTackWeldedTee:
                    case HollowSectionEndConnectionType.FictiousMemberEndWith2CoverPlates:
                    case HollowSectionEndConnectionType.FictiousMemberEndWith4CoverPlates:
                        // On the hollow path, the end plate to brace weld clearance and the
                        // joint's tee stem to flange weld type are passed for all six end types,
                        // tee-based or not, together with the tab plate to brace weld strength.
                        designer.AssignWeldsInfoInfoForUpperBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetUpperBranchTabPlateToBraceWeldStrength(),
                                                                                                          m_joint.UpperBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                                                                                          m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldType));
                        break;
                    default:
                        break;
                }
            }
            else if (m_joint.UpperBranchIsTieRodBolted)
            {
                // A tie-rod branch uses the tie-rod weld clearance. It passes
                // default(WeldTypeDraw) in the slot where the hollow path passes the tee stem weld
                // type.
                designer.AssignWeldsInfoInfoForUpperBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetUpperBranchTabPlateToBraceWeldStrength(),
                                                                                                     m_joint.UpperBranchDirectlyBoltedTieRodWeldClearance,
                                                                                                     default(WeldTypeDraw)));
            }

            // Cover plate data are assigned only for the two fictitious member end types, the ones
            // with 2 or 4 cover plates. The cover plate material is passed as its Fy, Fu and E
            // values rather than as the material object, alongside thickness, splice gap and
            // component type.
            if(m_joint.UpperBranchIsHollowBolted)
            {
                // Both fictitious member variants reach the same call with the same arguments, so
                // this call itself makes no difference between 2 and 4 cover plates.
                if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.FictiousMemberEndWith4CoverPlates ||
                    m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.FictiousMemberEndWith2CoverPlates)
                {
                    designer.AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(m_joint.UpperBranchDirectlyBoltedCoverPlatesThickness,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlatesSpliceGap,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlateComponentType);
                }
            }
            // Assigned whatever the connection type. The chord is described as the adjacent member
            // by its material, the thickness it presents to the gusset and whether its section is
            // welded. The other three arguments are fixed at null, 0 and false, the same values
            // the upper-left paths use. These are followed by the gusset unbraced length, the
            // upper center last point and the section's midpoint-to-centroid distance and centroid
            // position factor.
            designer.AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                                                                                            m_joint.ChordMaterial,
                                                                                                            0,
                                                                                                            Chord().ThicknessConnectedToGusset,
                                                                                                            false,
                                                                                                            IsWeldedMember(m_joint.ChordSection)),
                                                                              GetUpperBranchGussetUnbracedLength(),
                                                                              m_joint.UpperCenterLastPoint,
                                                                              m_joint.UpperBranchSectionMidPointToCentroidDistance,
                                                                              m_joint.UpperBranchSectionCentroidPositionFactor);

            // Passes four index sets for the Whitmore geometry, each from its own getter: column
            // side and chord side for the branch, then column side and chord side for the gusset.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(GetUpperBranchColumnSideIndexes(),
                                                                                            GetUpperBranchChordSideIndexes(),
                                                                                            GetUpperBranchGussetColumnSideIndexes(),
                                                                                            GetUpperBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Builds the upper branch's directly welded designer in a single call, with no assignments
        /// afterwards. The heel and toe weld lengths are passed twice: once in the fixed welded
        /// branch info and once as the optimizable starting values. The last argument is the
        /// m_joint flag that asks for the check that the branch is properly welded to the gusset.
        /// </summary>
        void CreateUpperBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Weld strength enters only as the weld's Fexx, next to the joint's weld size. A
            // literal 0 fills one WeldedBranchDesignInfo slot here, just as it does in the
            // upper-left twin. The attached plate thickness and depth come from getters, not from
            // the section.
            designer.CreateUpperBranchDirectlyWeldedDesigner(GetUpperBranchAxial(),
                new GussetDWBranchDesignInfo(m_joint.UpperGussetMaterial,
                                             m_joint.UpperGussetThickness),
                new WeldedBranchDesignInfo(m_joint.UpperBranchMaterial,
                                           GetUpperBranchAttachedPlateThickness(),
                                           GetUpperBranchAttachedPlateDepth(),
                                           m_joint.UpperBranchDirectlyWeldedHeelL,
                                           m_joint.UpperBranchDirectlyWeldedToeL,
                                           m_joint.UpperDirectlyWeldedSetBack,
                                           m_joint.UpperBranchSection.Shape,
                                           0,
                                           m_joint.UpperBranchDirectlyWeldedWeldSize,
                                           m_joint.UpperBranchDirectlyWeldedWeld.Fexx,
                                           IsWeldedMember(m_joint.UpperBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.UpperBranchDirectlyWeldedHeelL,
                                                     m_joint.UpperBranchDirectlyWeldedToeL),
                m_joint.CheckUpperDirectlyWeldedBranchIsProperlyWeldedToGusset);

        }

        /// <summary>
        /// Builds the upper branch's claw angle designer from the claw angle axial force, which has
        /// its own getter instead of the branch axial used by the bolted and welded designers. Bolt
        /// properties are copied field by field from the joint's claw angle bolt. The hole type and
        /// vertical slot are given to the claw angle, gusset and brace infos alike.
        /// </summary>
        void CreateUpperBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The brace is described by its section's depth, flange thickness, flange width and
            // area plus the branch setback. The only optimizable values handed over are the claw
            // angle section and its row count. The long-side-over-gusset flag travels in the claw
            // angle info.
            designer.CreateUpperBranchClawAngleDesigner(GetUpperBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.UpperBranchClawAnglesBolt.Diameter,
                                             m_joint.UpperBranchClawAnglesBolt.Area,
                                             m_joint.UpperBranchClawAnglesBolt.PitchOfThread,
                                             m_joint.UpperBranchClawAnglesBolt.IsPreStressed,
                                             m_joint.UpperBranchClawAnglesBolt.MinimumPretension,
                                             m_joint.UpperBranchClawAnglesBolt.Grade,
                                             m_joint.UpperBranchClawAnglesBolt.Threads,
                                             m_joint.UpperBranchClawAnglesBolt.SlipClass,
                                             m_joint.UpperBranchClawAnglesSpaH,
                                             m_joint.UpperBranchClawAnglesSpaH,
                                             m_joint.UpperBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.UpperBranchClawAnglesMaterial,
                                        m_joint.UpperBranchClawAnglesHT,
                                        m_joint.UpperBranchClawAnglesVertSlot,
                                        m_joint.UpperBranchClawAnglesLeH,
                                        m_joint.UpperBranchClawAnglesLeV,
                                        m_joint.UpperBranchClawAnglesSection.Shape,
                                        m_joint.UpperBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial,
                                       m_joint.UpperBranchClawAnglesHT,
                                       m_joint.UpperBranchClawAnglesVertSlot,
                                       m_joint.UpperGussetThickness,
                                       m_joint.UpperBranchClawAnglesLeH),
                new BraceClawAngleDesignInfo(m_joint.UpperBranchMaterial,
                                             m_joint.UpperBranchClawAnglesHT,
                                             m_joint.UpperBranchClawAnglesVertSlot,
                                             m_joint.UpperBranchSection.Shape,
                                             m_joint.UpperBranchSection.Depth,
                                             m_joint.UpperBranchSection.tf,
                                             m_joint.UpperBranchSection.bf,
                                             m_joint.UpperBranchSection.Area,
                                             m_joint.UpperBranchClawAnglesLeH,
                                             m_joint.UpperBranchSetBack),
                new ClawAngleOptimizableDesignInfo(m_joint.UpperBranchClawAnglesSection,
                                                   m_joint.UpperBranchClawAnglesNrow));
        }

        /// <summary>
        /// Builds the upper branch's splice plate designer. Bolt data are copied field by field and
        /// end with the horizontal and vertical spacings. The hole type and vertical slot are
        /// shared by the splice plate, gusset and brace infos. Row count, column count and plate
        /// thickness are the optimizable values, and a second splice plate is signalled by
        /// UpperBranchSplicePlatesDouble.
        /// </summary>
        void CreateUpperBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // For the brace's k value, an HSS_CIRC section supplies kTop and any other shape
            // supplies k. The bottom flange thickness and bottom k come from getters instead of
            // the section. The flag saying whether the branch section is welded is passed last.
            designer.CreateUpperBranchSplicePlateDesigner(GetUpperBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesBolt.Diameter,
                                               m_joint.UpperBranchSplicePlatesBolt.Area,
                                               m_joint.UpperBranchSplicePlatesBolt.PitchOfThread,
                                               m_joint.UpperBranchSplicePlatesBolt.IsPreStressed,
                                               m_joint.UpperBranchSplicePlatesBolt.MinimumPretension,
                                               m_joint.UpperBranchSplicePlatesBolt.Grade,
                                               m_joint.UpperBranchSplicePlatesBolt.Threads,
                                               m_joint.UpperBranchSplicePlatesBolt.SlipClass,
                                               m_joint.UpperBranchSplicePlatesSpaH,
                                               m_joint.UpperBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesMaterial,
                                          m_joint.UpperBranchSplicePlatesHT,
                                          m_joint.UpperBranchSplicePlatesVertSlot,
                                          m_joint.UpperBranchSplicePlatesLeH,
                                          m_joint.UpperBranchSplicePlatesLeV,
                                          m_joint.UpperBranchSplicePlatesEccentricity,
                                          m_joint.UpperBranchSplicePlatesDouble),
                new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial,
                                         m_joint.UpperBranchSplicePlatesHT,
                                         m_joint.UpperBranchSplicePlatesVertSlot,
                                         m_joint.UpperGussetThickness,
                                         m_joint.UpperBranchSplicePlatesLeH),
                new BraceSplicePlateDesignInfo(m_joint.UpperBranchMaterial,
                                               m_joint.UpperBranchSplicePlatesHT,
                                               m_joint.UpperBranchSplicePlatesVertSlot,
                                               m_joint.UpperBranchSection.Shape,
                                               m_joint.UpperBranchSection.Depth,
                                               m_joint.UpperBranchSection.tw,
                                               m_joint.UpperBranchSection.tf,
                                               GetUpperBranchBottomFlangeThickness(),
                                               m_joint.UpperBranchSection.Shape ==
                                                    SectionShapes.HSS_CIRC ?
                                                       m_joint.UpperBranchSection.kTop :
                                                       m_joint.UpperBranchSection.k,
                                               GetUpperBranchBottomK(),
                                               m_joint.UpperBranchSection.Area,
                                               m_joint.UpperBranchSplicePlatesLeH,
                                               m_joint.UpperBranchSetBack,
                                               IsWeldedMember(m_joint.UpperBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.UpperBranchSplicePlatesNrow,
                                                     m_joint.UpperBranchSplicePlatesNcol,
                                                     m_joint.UpperBranchSplicePlatesT));
        }

        /// <summary>
        /// Builds the general designer for the upper-left branch, then attaches whichever of five
        /// optional info blocks apply. The five if statements are independent of one another, so
        /// more than one can run for the same branch, and each Assign follows the Create call.
        /// </summary>
        void CreateUpperLeftBranchDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The flange thickness argument is the section's tf when the shape is SectionShapes.C
            // and 0 for every other shape. The connected thickness from the vertical data is
            // passed twice. The weld length argument is the longer of the heel and toe weld
            // lengths for a directly welded branch and 0 otherwise, so a heel of 10 and a toe of 7
            // give 10. The gusset info carries the dispersion lengths, the chord uses the same
            // fixed null, 0 and false as the bolted paths, and the two trailing flags ask for the
            // gusset coordinate check and the branch-chord collision check.
            designer.CreateUpperLeftBranchDesigner(GetUpperLeftBranchAxial(),
                new BranchGeometryInfo(m_joint.UpperLeftBranchMaterial,
                                       UpperLeftBranchVerticalData().InPlaneDepth,
                                       UpperLeftBranchVerticalData().OutOfPlaneWidth,
                                       UpperLeftBranchVerticalData().ConnectedThickness,
                                       m_joint.UpperLeftBranchSection.Area,
                                       m_joint.UpperLeftBranchSection.Shape,
                                       m_joint.UpperLeftBranchRotation,
                                       m_joint.UpperLeftBranchSection.Shape == SectionShapes.C ||
                                       m_joint.UpperLeftBranchSection.Shape == SectionShapes.C? m_joint.UpperLeftBranchSection.tf : 0,
                                       UpperLeftBranchVerticalData().ConnectedThickness,
                                       GetSectionK(m_joint.UpperLeftBranchSection)),
                new GussetGeometryInfo(m_joint.UpperGussetMaterial,
                                       m_joint.UpperGussetThickness,
                                       CreateUpperLeftBranchGussetDispersionLengths()),
                new AdjacentChordDesignInfo(null,
                                            m_joint.ChordMaterial,
                                            0,
                                            Chord().ThicknessConnectedToGusset,
                                            false,
                                            IsWeldedMember(m_joint.ChordSection)),
                GetUpperLeftBranchGussetUnbracedLength(),
                m_joint.UpperLeftBranchSetBack,
                m_joint.UpperLeftBranchIsDirectlyWeldedToGusset ?
                    Math.Max(m_joint.UpperLeftBranchDirectlyWeldedHeelL, m_joint.UpperLeftBranchDirectlyWeldedToeL) : 0,
                IsUpperLeftBranchDirectlyBoltedToGusset(),
                GetUpperGussetConfiguration(),
                m_joint.CheckUpperGussetCoordinatesGeometry,
                m_joint.CheckUpperLeftBranchCollisionWithChord);

            // Flange data are assigned only when the branch uses angles and the joint reports a
            // claw or splice plate connection. The two leg values are ordered by
            // LongSideOverGusset: true passes leg a then b, and false passes b then a. For legs a
            // = 6 and b = 4, the first leg value is 6 when the flag is set and 4 when it is not.
            // The leading literal 2 is passed unchanged.
            if (m_joint.UpperLeftBranchWithAngles && m_joint.IsUpperLeftBranchWithClawOrSplicePlate())
            {
                designer.AssignClawedMemberFlangeAdditionalInfoForUpperLeftBranch(
                    new ClawedMemberAdditionalFlangeInfo(2,
                                                         m_joint.UpperLeftBranchClawAnglesNrow,
                                                         m_joint.UpperLeftBranchSection.tf,
                                                         m_joint.UpperLeftBranchSection.bf,
                                                         m_joint.UpperLeftBranchClawAnglesBolt.Diameter,
                                                         m_joint.UpperLeftBranchClawAnglesSpaH,
                                                         m_joint.UpperLeftBranchClawAnglesHT,
                                                         m_joint.UpperLeftBranchClawAnglesVertSlot,
                                                         m_joint.UpperLeftBranchClawAnglesSection.Shape,
                                                         m_joint.UpperLeftBranchClawAnglesLeH,
                                                         m_joint.UpperLeftBranchClawAnglesLeV,
                                                         m_joint.UpperLeftBranchClawAnglesLongSideOverGusset ?
                                                            m_joint.UpperLeftBranchClawAnglesSection.a :
                                                            m_joint.UpperLeftBranchClawAnglesSection.b,
                                                         m_joint.UpperLeftBranchClawAnglesLongSideOverGusset ?
                                                            m_joint.UpperLeftBranchClawAnglesSection.b :
                                                            m_joint.UpperLeftBranchClawAnglesSection.a,
                                                         m_joint.UpperLeftBranchClawAnglesGage)
                    );
            }
            // Web data form the plate counterpart of the flange block. They are guarded by
            // UpperLeftBranchWithPlates and the same claw-or-splice check, and use the section's
            // web thickness tw with the splice plate bolt diameter, spacings, hole type, slot and
            // edge distances.
            if (m_joint.UpperLeftBranchWithPlates && m_joint.IsUpperLeftBranchWithClawOrSplicePlate())
            {
                designer.AssignClawedMemberWebAdditionalInfoForUpperLeftBranch(
                    new ClawedMemberAdditionalWebInfo(m_joint.UpperLeftBranchSplicePlatesNrow,
                                                      m_joint.UpperLeftBranchSplicePlatesNcol,
                                                      m_joint.UpperLeftBranchSection.tw,
                                                      m_joint.UpperLeftBranchSplicePlatesBolt.Diameter,
                                                      m_joint.UpperLeftBranchSplicePlatesSpaH,
                                                      m_joint.UpperLeftBranchSplicePlatesSpaV,
                                                      m_joint.UpperLeftBranchSplicePlatesHT,
                                                      m_joint.UpperLeftBranchSplicePlatesVertSlot,
                                                      m_joint.UpperLeftBranchSplicePlatesLeH,
                                                      m_joint.UpperLeftBranchSplicePlatesLeV)
                    );
            }

            // Runs when the m_joint flag UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C is
            // set. This constructor takes the column count before the row count, the reverse of
            // the hollow bolted info below, so each call must keep its own constructor's argument
            // order.
            if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                designer.AssignDirectlyBoltedAdditionalInfoForUpperLeftBranch(
                    new DirectlyBoltedMemberAdditionalInfo(m_joint.UpperLeftBranchDirectlyBoltedNcol,
                                                           m_joint.UpperLeftBranchDirectlyBoltedNrow,
                                                           m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                                                           GetUpperLeftBranchAttachedPlateThickness(),
                                                           UpperLeftBranchVerticalData().OutstandingLegThickness,
                                                           m_joint.UpperLeftBranchDirectlyBoltedSpaH,
                                                           m_joint.UpperLeftBranchDirectlyBoltedLeH,
                                                           m_joint.UpperLeftBranchDirectlyBoltedHT,
                                                           m_joint.UpperLeftBranchDirectlyBoltedVertSlot)
                    );
            }

            // Hollow bolted branches add the end connection type, end plate thickness and end
            // plate slotted weld length. These come together with rows, columns, bolt diameter,
            // horizontal spacing, horizontal edge distance, hole type and slot, all read from the
            // same directly bolted members as the block above.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                designer.AssignHollowBoltedMemberAdditionalInfoForUpperLeftBranch(
                    new HollowBoltedMemberAdditionalInfo(m_joint.UpperLeftBranchDirectlyBoltedNrow,
                                                         m_joint.UpperLeftBranchDirectlyBoltedNcol,
                                                         m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType,
                                                         m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness,
                                                         m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                                                         m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                         m_joint.UpperLeftBranchDirectlyBoltedSpaH,
                                                         m_joint.UpperLeftBranchDirectlyBoltedLeH,
                                                         m_joint.UpperLeftBranchDirectlyBoltedHT,
                                                         m_joint.UpperLeftBranchDirectlyBoltedVertSlot)
                    );
            }

            // Directly welded branches add the heel and toe weld lengths, the setback and the
            // outstanding leg thickness from the vertical data. This is separate from the single
            // larger heel or toe length already given in the Create call.
            if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
            {
                designer.AssignDirectlyWeldedAdditionalInfoForUpperLeftBranch(
                    new DirectlyWeldedMemberAdditionalInfo(m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                                                           m_joint.UpperLeftBranchDirectlyWeldedToeL,
                                                           m_joint.UpperLeftDirectlyWeldedSetBack,
                                                           UpperLeftBranchVerticalData().OutstandingLegThickness)
                    );
            }
        }
        /// <summary>
        /// Mirrors the upper branch's directly bolted method for the upper-left branch. It has the
        /// same Create call shape, the same conditional tee cap, weld and cover plate assignments
        /// and the same unconditional geometry and Whitmore assignments. It reads upper-left
        /// members but still uses the upper gusset's material, hole type, slot direction,
        /// thickness, vertexes and configuration.
        /// </summary>
        void CreateUpperLeftBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // As for the upper branch, LeH and LeV are given to both the attached plate info and
            // the gusset plate info. The simple slope angle goes into the brace info, the total
            // slope angle is a separate argument, and the tee cap thickness getter feeds the
            // optimizable info here and again below.
            designer.CreateUpperLeftBranchDirectlyBoltedDesigner(GetUpperLeftBranchAxial(),
                new DirectlyBoltedAttachedPlateInfo(GetUpperLeftBranchTabPlateMaterial(),
                                                    m_joint.UpperLeftBranchDirectlyBoltedHT,
                                                    m_joint.UpperLeftBranchDirectlyBoltedVertSlot,
                                                    m_joint.UpperLeftBranchDirectlyBoltedLeH,
                                                    m_joint.UpperLeftBranchDirectlyBoltedLeV,
                                                    GetUpperLeftBranchHollowEndConnectionType(),
                                                    GetUpperLeftBranchMaxRows()),
                new DirectlyBoltedBraceInfo(m_joint.UpperLeftBranchMaterial,
                                            UpperLeftBranchVerticalData().InPlaneDepth,
                                            UpperLeftBranchVerticalData().OutOfPlaneWidth,
                                            UpperLeftBranchVerticalData().ConnectedThickness,
                                            GetUpperLeftBranchSectionArea(),
                                            m_joint.UpperLeftBranchSimpleSlopeAngle,
                                            GetUpperLeftBranchSetback(),
                                            m_joint.UpperLeftBranchSection.Shape),
                new DirectlyBoltedGussetPlateInfo(m_joint.UpperGussetMaterial,
                                                     m_joint.UpperGussetDirectlyBoltedHoleType,
                                                     m_joint.UpperGussetDirectlyBoltedSlotDirection,
                                                     m_joint.UpperGussetThickness,
                                                     m_joint.UpperLeftBranchDirectlyBoltedLeH,
                                                     m_joint.UpperLeftBranchDirectlyBoltedLeV,
                                                     m_joint.UpperGussetVertexes),
                new BoltGroupBraceDesignInfo(m_joint.UpperLeftBranchDirectlyBoltedBolt,
                                             m_joint.UpperLeftBranchDirectlyBoltedSpaH,
                                             m_joint.UpperLeftBranchDirectlyBoltedSpaV),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.UpperLeftBranchDirectlyBoltedNcol,
                                                        m_joint.UpperLeftBranchDirectlyBoltedNrow,
                                                        GetUpperLeftBranchAttachedPlateThickness(),
                                                        GetUpperLeftBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetUpperLeftBranchBoltedEndPlateWeldD(),
                                                         GetUpperLeftBranchBoltedEndTeePlateToCapWeldD(),
                                                         GetUpperLeftBranchBoltedEndPlateWeldLength()),
                m_joint.UpperLeftBranchTotalSlopeAngle,
                GetUpperGussetConfiguration());

            // Same rule as the upper branch: only the three tee-based end types get cap data. The
            // .Value reads assume that the width, thickness and connector type getters return a
            // value for these types.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndAlign:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndSetback:
                    case HollowSectionEndConnectionType.CoreWeldedTackWeldedTee:
                        designer.AssignTeeCapInfoForUpperLeftBranchDirectlyBolted(new TeeCapPlateInfo(m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                                                                      GetUpperLeftBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                                                                                      GetUpperLeftBranchTeeCapPlateThickness().Value),
                                                                                  GetUpperLeftBanchEndTeeConnectorSectionDepth(),
                                                                                  GetUpperLeftBanchEndTeeConnectorSectionStemThickness(),
                                                                                  GetUpperLeftBanchEndTeeConnectorSectionK(),
                                                                                  GetUpperLeftBranchBoltedPlateTeeConnectorType().Value);
                        break;
                    // Other end types, the transversal plate and cover plate types among them,
                    // skip the tee cap assignment.
                    default:
                        break;
                }
            }

            // Weld data cover the same six end types as the upper branch, and a hollow bolted
            // branch with any other end type gets none. The else branch belongs to this hollow
            // check, so tie-rod handling runs only for a branch that is not hollow bolted.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TransversalPlateWeldedBoxEffectiveWidth:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndAlign:
                    case HollowSectionEndConnectionType.TeeConnectionWeldedToEndSetback:
                    case HollowSectionEndConnectionType.CoreWeldedTackWeldedTee:
                    case HollowSectionEndConnectionType.FictiousMemberEndWith2CoverPlates:
                    case HollowSectionEndConnectionType.FictiousMemberEndWith4CoverPlates:
                        designer.AssignWeldsInfoInfoForUpperLeftBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetUpperLeftBranchTabPlateToBraceWeldStrength(),
                                                                                                                 m_joint.UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                                                                                                 m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType));
                        break;
                    default:
                        break;
                }
            }
            else if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                // The tie-rod path uses the tie-rod weld clearance and default(WeldTypeDraw) in
                // the slot where the hollow path passes the tee stem weld type.
                designer.AssignWeldsInfoInfoForUpperLeftBranchDirectlyBolted(new DirectlyBoltedWeldsInfo(GetUpperLeftBranchTabPlateToBraceWeldStrength(),
                                                                                                        m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldClearance,
                                                                                                        default(WeldTypeDraw)));
            }

            // Only the two fictitious member end types, the ones with 2 or 4 cover plates, get
            // cover plate data. Both receive identical arguments, with the material split into Fy,
            // Fu and E.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.FictiousMemberEndWith4CoverPlates ||
                    m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.FictiousMemberEndWith2CoverPlates)
                {
                    designer.AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesThickness, 
                                                                                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                                                                                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap, 
                                                                                            m_joint.UpperLeftBranchDirectlyBoltedCoverPlateComponentType);
                }
            }
            // Assigned every time. It uses the chord description shared with the other paths, the
            // upper-left unbraced length, the upper-left center last point and the upper-left
            // section's midpoint-to-centroid distance and centroid position factor.
            designer.AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                                                                                                m_joint.ChordMaterial,
                                                                                                                0,
                                                                                                                Chord().ThicknessConnectedToGusset,
                                                                                                                false,
                                                                                                                IsWeldedMember(m_joint.ChordSection)),
                                                                                  GetUpperLeftBranchGussetUnbracedLength(),
                                                                                  m_joint.UpperLeftCenterLastPoint,
                                                                                  m_joint.UpperLeftBranchSectionMidPointToCentroidDistance,
                                                                                  m_joint.UpperLeftBranchSectionCentroidPositionFactor);

            // The four Whitmore index sets come from the upper-left getters, in the same
            // column-side, chord-side order as for the upper branch.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(GetUpperLeftBranchColumnSideIndexes(),
                                                                                                GetUpperLeftBranchChordSideIndexes(),
                                                                                                GetUpperLeftBranchGussetColumnSideIndexes(),
                                                                                                GetUpperLeftBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Builds the upper-left branch's directly welded designer in one call, with no assignments
        /// afterwards. Heel and toe lengths appear both as fixed values and as optimizable starting
        /// values. The final flag asks for the check that the branch is properly welded to the
        /// gusset.
        /// </summary>
        void CreateUpperLeftBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Reads the upper-left setback, weld size, weld Fexx and section shape. It shares the
            // upper gusset's material and thickness with the upper branch, and keeps the same
            // literal 0 slot as the upper directly welded call.
            designer.CreateUpperLeftBranchDirectlyWeldedDesigner(GetUpperLeftBranchAxial(),
                new GussetDWBranchDesignInfo(m_joint.UpperGussetMaterial,
                                             m_joint.UpperGussetThickness),
                new WeldedBranchDesignInfo(m_joint.UpperLeftBranchMaterial,
                                           GetUpperLeftBranchAttachedPlateThickness(),
                                           GetUpperLeftBranchAttachedPlateDepth(),
                                           m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                                           m_joint.UpperLeftBranchDirectlyWeldedToeL,
                                           m_joint.UpperLeftDirectlyWeldedSetBack,
                                           m_joint.UpperLeftBranchSection.Shape,
                                           0,
                                           m_joint.UpperLeftBranchDirectlyWeldedWeldSize,
                                           m_joint.UpperLeftBranchDirectlyWeldedWeld.Fexx,
                                           IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                                                     m_joint.UpperLeftBranchDirectlyWeldedToeL),
                m_joint.CheckUpperLeftDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }
    }
}
