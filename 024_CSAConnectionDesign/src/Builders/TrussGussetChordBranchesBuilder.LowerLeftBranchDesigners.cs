/*
 * Builds the design objects for a truss gusset joint's left branches: the upper-left claw-angle
 * and splice-plate connections, and the lower-left branch as a brace, directly bolted, directly
 * welded, claw-angle and splice-plate connection. Each method reads the shared m_joint model and
 * the builder's getter helpers, packs the values into info objects, and hands them to the
 * TrussGussetChordBranchesDesign passed in. Each method first makes one Create call on the
 * designer. Some then make Assign calls that add data for the connection type the joint has. None
 * of these methods keeps its own state: every input comes from m_joint or a helper, so a wrong
 * value traces back to the joint model or to a Get method, not to this file.
 */
using System;
using SteelFrameConnectionElements;
using FrmDb = ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using CSAConnectionDesign.CSAS16_2014.Design.ClawAngles;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
using CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches;

namespace CSAConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
            /// <summary>
            /// Packs the upper-left branch's claw-angle data into five info objects for the
            /// designer: bolts, the angles, the gusset, the brace, and the optimizable values. The
            /// upper gusset's material and thickness describe the plate the angles land on. The
            /// angles' hole type, slot flag and horizontal edge distance go into the angle, gusset
            /// and brace infos alike, so all three parts are checked with the same holes.
            /// </summary>
            private void CreateUpperLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
            {
                // The axial force comes from GetUpperLeftBranchClawAngleAxial rather than the
                // branch's general axial. The angle section and row count go last, in
                // ClawAngleOptimizableDesignInfo, kept apart from the fixed geometry in the other
                // infos.
                designer.CreateUpperLeftBranchClawAngleDesigner(GetUpperLeftBranchClawAngleAxial(),
                    new BoltsClawAngleDesignInfo(
                        m_joint.UpperLeftBranchClawAnglesBolt.Diameter,
                        m_joint.UpperLeftBranchClawAnglesBolt.Area,
                        m_joint.UpperLeftBranchClawAnglesBolt.PitchOfThread,
                        m_joint.UpperLeftBranchClawAnglesBolt.MinimumPretension,
                        m_joint.UpperLeftBranchClawAnglesBolt.Grade,
                        m_joint.UpperLeftBranchClawAnglesSpaH,
                        m_joint.UpperLeftBranchClawAnglesSpaH,
                        m_joint.UpperLeftBranchClawAnglesGage),
                    new ClawAngleDesignInfo(
                        m_joint.UpperLeftBranchClawAnglesMaterial,
                        m_joint.UpperLeftBranchClawAnglesHT,
                        m_joint.UpperLeftBranchClawAnglesVertSlot,
                        m_joint.UpperLeftBranchClawAnglesLeH,
                        m_joint.UpperLeftBranchClawAnglesLeV,
                        m_joint.UpperLeftBranchClawAnglesSection.Shape,
                        m_joint.UpperLeftBranchClawAnglesLongSideOverGusset),
                    new GussetClawAngleDesignInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperLeftBranchClawAnglesHT,
                        m_joint.UpperLeftBranchClawAnglesVertSlot,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperLeftBranchClawAnglesLeH,
                        m_joint.UpperGussetPlateComponentType),
                    new BraceClawAngleDesignInfo(
                        m_joint.UpperLeftBranchMaterial,
                        m_joint.UpperLeftBranchClawAnglesHT,
                        m_joint.UpperLeftBranchClawAnglesVertSlot,
                        m_joint.UpperLeftBranchSection.Shape,
                        m_joint.UpperLeftBranchSection.Depth,
                        m_joint.UpperLeftBranchSection.tf,
                        m_joint.UpperLeftBranchSection.bf,
                        m_joint.UpperLeftBranchSection.Area,
                        m_joint.UpperLeftBranchClawAnglesLeH,
                        m_joint.UpperLeftBranchSetBack,
                        IsWeldedMember(m_joint.UpperLeftBranchSection)),
                    new ClawAngleOptimizableDesignInfo(
                        m_joint.UpperLeftBranchClawAnglesSection,
                        m_joint.UpperLeftBranchClawAnglesNrow));
            }

            /// <summary>
            /// Same pattern as the claw-angle method, for splice plates on the upper-left branch.
            /// The splice plate info also carries eccentricity, a double-plate flag and a component
            /// type. The optimizable info holds rows, columns and plate thickness.
            /// </summary>
            private void CreateUpperLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
            {
                // The brace info needs top and bottom flange data. The top flange thickness and k
                // come from the section, while the bottom values come from
                // GetUpperLeftBranchBottomFlangeThickness and GetUpperLeftBranchBottomK. For a C
                // (channel) section the top k is read from kTop; every other shape uses k.
                designer.CreateUpperLeftBranchSplicePlateDesigner(GetUpperLeftBranchSplicePlateAxial(),
                    new BoltsSplicePlateDesignInfo(
                        m_joint.UpperLeftBranchSplicePlatesBolt.Diameter,
                        m_joint.UpperLeftBranchSplicePlatesBolt.Area,
                        m_joint.UpperLeftBranchSplicePlatesBolt.PitchOfThread,
                        m_joint.UpperLeftBranchSplicePlatesBolt.MinimumPretension,
                        m_joint.UpperLeftBranchSplicePlatesBolt.Grade,
                        m_joint.UpperLeftBranchSplicePlatesSpaH,
                        m_joint.UpperLeftBranchSplicePlatesSpaV),
                    new SplicePlateDesignInfo(
                        m_joint.UpperLeftBranchSplicePlatesMaterial,
                        m_joint.UpperLeftBranchSplicePlatesHT,
                        m_joint.UpperLeftBranchSplicePlatesVertSlot,
                        m_joint.UpperLeftBranchSplicePlatesLeH,
                        m_joint.UpperLeftBranchSplicePlatesLeV,
                        m_joint.UpperLeftBranchSplicePlatesEccentricity,
                        m_joint.UpperLeftBranchSplicePlatesDouble,
                        m_joint.UpperLeftBranchSplicePlatesComponentType),
                    new GussetSplicePlateDesignInfo(
                        m_joint.UpperGussetMaterial,
                        m_joint.UpperLeftBranchSplicePlatesHT,
                        m_joint.UpperLeftBranchSplicePlatesVertSlot,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperLeftBranchSplicePlatesLeH,
                        m_joint.UpperGussetPlateComponentType),
                    new BraceSplicePlateDesignInfo(
                        m_joint.UpperLeftBranchMaterial,
                        m_joint.UpperLeftBranchSplicePlatesHT,
                        m_joint.UpperLeftBranchSplicePlatesVertSlot,
                        m_joint.UpperLeftBranchSection.Shape,
                        m_joint.UpperLeftBranchSection.Depth,
                        m_joint.UpperLeftBranchSection.tw,
                        m_joint.UpperLeftBranchSection.tf,
                        GetUpperLeftBranchBottomFlangeThickness(),
                        m_joint.UpperLeftBranchSection.Shape == FrmDb.SectionShapes.C
                            ? m_joint.UpperLeftBranchSection.kTop
                            : m_joint.UpperLeftBranchSection.k,
                        GetUpperLeftBranchBottomK(),
                        m_joint.UpperLeftBranchSection.Area,
                        m_joint.UpperLeftBranchSplicePlatesLeH,
                        m_joint.UpperLeftBranchSetBack,
                        IsWeldedMember(m_joint.UpperLeftBranchSection)),
                    new SplicePlateOptimizableDesignInfo(
                        m_joint.UpperLeftBranchSplicePlatesNrow,
                        m_joint.UpperLeftBranchSplicePlatesNcol,
                        m_joint.UpperLeftBranchSplicePlatesT));
            }

            /// <summary>
            /// Sets up the general brace designer for the lower-left branch, then attaches extra
            /// data for each connection style the joint reports. The five if-blocks below are
            /// separate tests, not an else-chain, so more than one block can run when the joint's
            /// flags overlap. With no flag set, only the Create call runs.
            /// </summary>
            private void CreateLowerLeftBraceDesigner(TrussGussetChordBranchesDesign designer)
            {
                // The chord is passed as the adjacent member, with its material, the thickness
                // from Chord().ThicknessConnectedToGusset, and whether its section is welded; the
                // null, 0 and false arguments are passed as literals. The lower gusset supplies
                // material, thickness, free-edge length and dispersion lengths for the special
                // geometry info.
                designer.CreateLowerLeftBranchDesigner(
                    GetLowerLeftBranchAxial(),
                    new BraceSpecialGeometryInfo(
                        m_joint.LowerLeftBranchSection,
                        GetRotation(m_joint.LowerLeftBranchRotation),
                        m_joint.LowerLeftBranchMaterial.Fy,
                        m_joint.LowerLeftBranchMaterial.Fu,
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerGussetFreeEdgeLength,
                        CreateLowerLeftBranchGussetDispersionLengths(),
                        false),
                    new AdjacentMembersDesignInfo(null,
                        m_joint.ChordMaterial,
                        0,
                        Chord().ThicknessConnectedToGusset,
                        false,
                        IsWeldedMember(m_joint.ChordSection)),
                    GetLowerLeftBranchHollowEndConnectionType(),
                    m_joint.LowerLeftBranchSimpleSlopeAngle,
                    GetLowerLeftBranchGussetUnbracedLength(),
                    m_joint.LowerLeftBranchSetBack,
                    m_joint.LowerLeftBranchIsDirectlyWeldedToGusset
                        ? Math.Max(m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL)
                        : 0,
                    m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                    m_joint.LowerLeftBranchIsHollowBolted || m_joint.LowerLeftBranchIsTieRodBolted,
                    GetLowerGussetConfiguration(),
                    m_joint.CheckLowerGussetCoordinatesGeometry,
                    m_joint.CheckLowerLeftBranchCollisionWithChord);

                // Flange data is added only when the branch uses angles and the joint reports a
                // claw or splice-plate connection. Angles alone are not enough. Bolt diameter,
                // spacing, hole type and slot flag come from the claw-angle settings; flange
                // thickness and width come from the branch section.
                if (m_joint.LowerLeftBranchWithAngles && m_joint.IsLowerLeftBranchWithClawOrSplicePlate())
                {
                    designer.AssignClawedMemberFlangeAdditionalInfoForLowerLeftBranch(
                        new ClawedMemberAdditionalFlangeInfo(
                        2,
                        m_joint.LowerLeftBranchClawAnglesNrow,
                        m_joint.LowerLeftBranchSection.tf,
                        m_joint.LowerLeftBranchSection.bf,
                        m_joint.LowerLeftBranchClawAnglesBolt.Diameter,
                        m_joint.LowerLeftBranchClawAnglesSpaH,
                        m_joint.LowerLeftBranchClawAnglesHT,
                        m_joint.LowerLeftBranchClawAnglesVertSlot,
                        m_joint.LowerLeftBranchClawAnglesSection.Shape));
                }

                // Web data follows the same double test, with plates in place of angles. Its bolt
                // diameter, spacing, hole type and slot flag come from the splice-plate settings,
                // and its web thickness from the branch section.
                if (m_joint.LowerLeftBranchWithPlates && m_joint.IsLowerLeftBranchWithClawOrSplicePlate())
                {
                    designer.AssignClawedMemberWebAdditionalInfoForLowerLeftBranch(
                        new ClawedMemberAdditionalWebInfo(
                        m_joint.LowerLeftBranchSplicePlatesNrow,
                        m_joint.LowerLeftBranchSection.tw,
                        m_joint.LowerLeftBranchSplicePlatesBolt.Diameter,
                        m_joint.LowerLeftBranchSplicePlatesSpaH,
                        m_joint.LowerLeftBranchSplicePlatesHT,
                        m_joint.LowerLeftBranchSplicePlatesVertSlot
                    ));
                }

                // Gives the brace designer the bolt layout of a directly bolted connection: bolt
                // diameter, rows, columns, spacing, hole type and slot flag.
                if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                {
                    designer.AssignDirectlyBoltedAdditionalInfoForLowerLeftBranch(
                        new BoltedBraceInfo(
                        m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                        m_joint.LowerLeftBranchDirectlyBoltedNrow,
                        m_joint.LowerLeftBranchDirectlyBoltedNcol,
                        m_joint.LowerLeftBranchDirectlyBoltedSpaH,
                        m_joint.LowerLeftBranchDirectlyBoltedHT,
                        m_joint.LowerLeftBranchDirectlyBoltedVertSlot));
                }
                // Hollow-bolted branches reuse the same DirectlyBolted row, column, spacing, hole
                // and bolt values. They add the end connection type and the end plate thickness
                // and slotted weld length.
                if (m_joint.LowerLeftBranchIsHollowBolted)
                {
                    designer.AssignHollowBoltedMemberAdditionalInfoForLowerLeftBranch(
                        new HollowBoltedMemberAdditionalInfo(
                        m_joint.LowerLeftBranchDirectlyBoltedNrow,
                        m_joint.LowerLeftBranchDirectlyBoltedNcol,
                        m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType,
                        m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness,
                        m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                        m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength,
                        m_joint.LowerLeftBranchDirectlyBoltedSpaH,
                        m_joint.LowerLeftBranchDirectlyBoltedHT,
                        m_joint.LowerLeftBranchDirectlyBoltedVertSlot));
                }
                // For a directly welded branch, the weld size and both toe and heel lengths are
                // passed. These are the same lengths whose maximum was used as the welded length
                // in the Create call above.
                if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
                {
                    designer.AssignDirectlyWeldedAdditionalInfoForLowerLeftBranch(
                        new WeldedBraceInfo(
                        m_joint.LowerLeftBranchDirectlyWeldedWeldSize,
                        m_joint.LowerLeftBranchDirectlyWeldedToeL,
                        m_joint.LowerLeftBranchDirectlyWeldedHeelL));
                }
            }

            /// <summary>
            /// Builds the directly bolted designer for the lower-left branch. The Create call
            /// supplies the plate, brace, gusset, bolt group, optimizable and weld data. After it,
            /// four optional Assign steps depend on the hollow end connection type or tie-rod flag,
            /// and two Assign steps always run: adjacent geometry and the Whitmore gusset index
            /// sets. Brace dimensions come from LowerLeftBranchVerticalData(), which is called once
            /// for each of the three values.
            /// </summary>
            private void CreateLowerLeftBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
            {
                // The gusset info carries the lower gusset's hole type, slot direction, thickness
                // and vertexes. Its edge distances are the branch's own directly bolted LeH and
                // LeV, the same ones given to the attached plate. The optimizable info holds
                // columns, rows, attached plate thickness and tee cap plate thickness. The weld
                // parameters hold the end plate weld size, the tee-plate-to-cap weld size and the
                // end plate weld length. This call uses the total slope angle, while the brace
                // designer above uses the simple slope angle.
                designer.CreateLowerLeftBranchDirectlyBoltedDesigner(GetLowerLeftBranchAxial(),
                    new DirectlyBoltedAttachedPlateInfo(
                        GetLowerLeftBranchTabPlateMaterial(),
                        m_joint.LowerLeftBranchDirectlyBoltedHT,
                        m_joint.LowerLeftBranchDirectlyBoltedVertSlot,
                        m_joint.LowerLeftBranchDirectlyBoltedLeH,
                        m_joint.LowerLeftBranchDirectlyBoltedLeV,
                        GetLowerLeftBranchHollowEndConnectionType(),
                        GetLowerLeftBranchMaxRows()),
                    new DirectlyBoltedBraceInfo(
                        m_joint.LowerLeftBranchMaterial,
                        LowerLeftBranchVerticalData().InPlaneDepth,
                        LowerLeftBranchVerticalData().OutOfPlaneWidth,
                        LowerLeftBranchVerticalData().ConnectedThickness,
                        GetLowerLeftBranchSectionArea(),
                        GetLowerLeftBranchSetback(),
                        m_joint.LowerLeftBranchSection.Shape),
                    new DirectlyBoltedGussetPlateInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerGussetDirectlyBoltedHoleType,
                        m_joint.LowerGussetDirectlyBoltedSlotDirection,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerLeftBranchDirectlyBoltedLeH,
                        m_joint.LowerLeftBranchDirectlyBoltedLeV,
                        m_joint.LowerGussetVertexes),
                    new BoltGroupDesignInfo(
                        m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                        m_joint.LowerLeftBranchDirectlyBoltedBolt.Area,
                        m_joint.LowerLeftBranchDirectlyBoltedSpaH,
                        m_joint.LowerLeftBranchDirectlyBoltedSpaV,
                        m_joint.LowerLeftBranchDirectlyBoltedBolt.PitchOfThread,
                        m_joint.LowerLeftBranchDirectlyBoltedBolt.Grade),
                    new DirectlyBoltedOptimizableDesignInfo(
                        m_joint.LowerLeftBranchDirectlyBoltedNcol,
                        m_joint.LowerLeftBranchDirectlyBoltedNrow,
                        GetLowerLeftBranchAttachedPlateThickness(),
                        GetLowerLeftBranchTeeCapPlateThickness()),
                    new HollowBraceOptimizableWeldParameters(
                        GetLowerLeftBranchBoltedEndPlateWeldSize(),
                        GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize(),
                        GetLowerLeftBranchBoltedEndPlateWeldLength()),
                    m_joint.LowerLeftBranchTotalSlopeAngle,
                    GetLowerGussetConfiguration());

                // Tee cap data is added only for hollow-bolted branches whose end type has a tee
                // connector at either end: the three tee cases listed. Every other end type falls
                // through to default and adds nothing here.
                if (m_joint.LowerLeftBranchIsHollowBolted)
                {
                    switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                    {
                        case HollowSectionEndConnectionType.MechanicalConnectorTeeEndPlateAndTee:

                        case HollowSectionEndConnectionType.EndPlateAndMechanicalTeeConnector:

                        case HollowSectionEndConnectionType.MechanicalConnectorTeeEndPlateAndMechanicalTeeConnector:
                            {
                                // The cap plate width, the cap plate thickness and the connector
                                // type are read through .Value. That relies on these getters
                                // giving a value for the three tee end types. The tee section's
                                // depth, stem thickness and k come from their own getters.
                                designer.AssignTeeCapInfoForLowerLeftBranchDirectlyBolted(
                                    new TeeCapPlateInfo(
                                    m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial,
                                    GetLowerLeftBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                    GetLowerLeftBranchTeeCapPlateThickness().Value),
                                    GetLowerLeftBanchEndTeeConnectorSectionDepth(),
                                    GetLowerLeftBanchEndTeeConnectorSectionStemThickness(),
                                    GetLowerLeftBanchEndTeeConnectorSectionK(),
                                    GetLowerLeftBranchBoltedPlateTeeConnectorType().Value);

                                break;
                            }
                        default:
                            break;
                    }
                }

                // Weld data goes through one of two paths. A hollow-bolted branch gets it only for
                // the six end types listed, using the end plate's weld clearance and the tee
                // stem-to-flange weld type. If the branch is not hollow bolted but is tie-rod
                // bolted, the else-if sends the tie-rod weld clearance with WeldTypeDraw.None. A
                // hollow-bolted branch with an unlisted end type gets no weld data, and the
                // tie-rod path is not tried.
                if (m_joint.LowerLeftBranchIsHollowBolted)
                {
                    switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                    {
                        case HollowSectionEndConnectionType.MechanicalConnectorTeeEndPlateAndTee:

                        case HollowSectionEndConnectionType.EndPlateAndMechanicalTeeConnector:

                        case HollowSectionEndConnectionType.MechanicalConnectorTeeEndPlateAndMechanicalTeeConnector:

                        case HollowSectionEndConnectionType.MechanicalConnectorEndPlate:

                        case HollowSectionEndConnectionType.EndPlateAndMechanicalConnector:

                        case HollowSectionEndConnectionType.MechanicalConnectorEndPlateAndMechanicalConnector:
                            {
                                // Example: an end type of MechanicalConnectorEndPlate reaches this
                                // call but is not among the tee cases above, so it gets weld data
                                // without tee cap data.
                                designer.AssignWeldsInfoInfoForLowerLeftBranchDirectlyBolted(
                                    new DirectlyBoltedWeldsInfo(
                                    GetLowerLeftBranchTabPlateToBraceWeldStrength(),
                                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                    m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType));
                                break;
                            }
                    }
                }
                //////Tie Rod 
                else if (m_joint.LowerLeftBranchIsTieRodBolted)
                {
                    // The weld strength comes from the same helper as in the hollow-bolted path;
                    // only the clearance and weld type differ.
                    designer.AssignWeldsInfoInfoForLowerLeftBranchDirectlyBolted(
                        new DirectlyBoltedWeldsInfo(
                        GetLowerLeftBranchTabPlateToBraceWeldStrength(),
                        m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldClearance,
                        WeldTypeDraw.None));
                }

                // Cover plates apply only to the two end types with a mechanical connector at both
                // ends. Example: MechanicalConnectorTeeEndPlateAndMechanicalTeeConnector gets tee
                // cap, weld and cover plate data. EndPlateAndMechanicalTeeConnector gets only the
                // first two.
                if (m_joint.LowerLeftBranchIsHollowBolted)
                {
                    if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType ==
                        HollowSectionEndConnectionType.MechanicalConnectorTeeEndPlateAndMechanicalTeeConnector
                        ||
                        m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType ==
                        HollowSectionEndConnectionType.MechanicalConnectorEndPlateAndMechanicalConnector)
                    {
                        // The cover plate's Fy, Fu and E are passed as separate numbers taken from
                        // its material, with thickness, splice gap and component type. The hole
                        // type and slot flag are the branch's directly bolted ones, so the cover
                        // plates use the same holes as the rest of the bolt group.
                        designer.AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(
                            m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesThickness,
                            m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                            m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                            m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.E,
                            m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                            m_joint.LowerLeftBranchDirectlyBoltedCoverPlateComponentType,
                            m_joint.LowerLeftBranchDirectlyBoltedHT,
                            m_joint.LowerLeftBranchDirectlyBoltedVertSlot);
                    }
                }

                // This runs for every directly bolted branch. It repeats the chord adjacency data
                // built for the brace designer, and adds the gusset unbraced length, the last
                // centre point and two values placing the section centroid.
                designer.AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                        m_joint.ChordMaterial,
                                        0,
                                        Chord().ThicknessConnectedToGusset,
                                        false,
                                        IsWeldedMember(m_joint.ChordSection)),
                                        GetLowerLeftBranchGussetUnbracedLength(),
                                        m_joint.LowerLeftCenterLastPoint,
                                        m_joint.LowerLeftBranchSectionMidPointToCentroidDistance,
                                        m_joint.LowerLeftBranchSectionCentroidPositionFactor);

                // The four index sets split the branch's own Whitmore points and the gusset's
                // points into column-side and chord-side groups. All four come from helper getters
                // and are passed as they are.
                designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(
                    GetLowerLeftBranchColumnSideIndexes(),
                    GetLowerLeftBranchChordSideIndexes(),
                    GetLowerLeftBranchGussetColumnSideIndexes(),
                    GetLowerLeftBranchGussetChordSideIndexes());
            }

            /// <summary>
            /// Builds the directly welded designer for the lower-left branch from three infos: the
            /// lower gusset, the welded brace, and the optimizable weld lengths. The attached plate
            /// thickness and depth come from helpers, not from the section. The setback is
            /// LowerLeftDirectlyWeldedSetBack, not the branch's general setback.
            /// </summary>
            private void CreateLowerLeftBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
            {
                // Heel and toe lengths appear twice: once in WeldedBraceDesignInfo as given
                // geometry, and again in WeldedBraceOptimizableDesignInfo as the values the
                // optimizable info carries. Weld size and the electrode's Fexx both come from the
                // directly welded weld settings.
                designer.CreateLowerLeftBranchDirectlyWeldedDesigner(GetLowerLeftBranchAxial(),
                    new GussetDWBraceDesignInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerGussetPlateComponentType),
                    new WeldedBraceDesignInfo(
                        m_joint.LowerLeftBranchMaterial,
                        GetLowerLeftBranchAttachedPlateThickness(),
                        GetLowerLeftBranchAttachedPlateDepth(),
                        m_joint.LowerLeftBranchDirectlyWeldedHeelL,
                        m_joint.LowerLeftBranchDirectlyWeldedToeL,
                        m_joint.LowerLeftDirectlyWeldedSetBack,
                        m_joint.LowerLeftBranchSection.Shape,
                        0,
                        m_joint.LowerLeftBranchDirectlyWeldedWeldSize,
                        m_joint.LowerLeftBranchDirectlyWeldedWeld.Fexx,
                        IsWeldedMember(m_joint.LowerLeftBranchSection)),
                    new WeldedBraceOptimizableDesignInfo(
                        m_joint.LowerLeftBranchDirectlyWeldedHeelL,
                        m_joint.LowerLeftBranchDirectlyWeldedToeL));
            }

            /// <summary>
            /// Lower-left copy of the upper-left claw-angle method. The lower gusset replaces the
            /// upper one, and the axial force comes from GetLowerLeftBranchClawAngleAxial. A change
            /// to either method's argument list usually needs the same change in the other.
            /// </summary>
            private void CreateLowerLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
            {
                // As in the upper version, hole type, slot flag and LeH are shared by the angle,
                // gusset and brace infos. The angle section and row count go only into the
                // optimizable info.
                designer.CreateLowerLeftBranchClawAngleDesigner(GetLowerLeftBranchClawAngleAxial(),
                    new BoltsClawAngleDesignInfo(
                        m_joint.LowerLeftBranchClawAnglesBolt.Diameter,
                        m_joint.LowerLeftBranchClawAnglesBolt.Area,
                        m_joint.LowerLeftBranchClawAnglesBolt.PitchOfThread,
                        m_joint.LowerLeftBranchClawAnglesBolt.MinimumPretension,
                        m_joint.LowerLeftBranchClawAnglesBolt.Grade,
                        m_joint.LowerLeftBranchClawAnglesSpaH,
                        m_joint.LowerLeftBranchClawAnglesSpaH,
                        m_joint.LowerLeftBranchClawAnglesGage),
                    new ClawAngleDesignInfo(
                        m_joint.LowerLeftBranchClawAnglesMaterial,
                        m_joint.LowerLeftBranchClawAnglesHT,
                        m_joint.LowerLeftBranchClawAnglesVertSlot,
                        m_joint.LowerLeftBranchClawAnglesLeH,
                        m_joint.LowerLeftBranchClawAnglesLeV,
                        m_joint.LowerLeftBranchClawAnglesSection.Shape,
                        m_joint.LowerLeftBranchClawAnglesLongSideOverGusset),
                    new GussetClawAngleDesignInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerLeftBranchClawAnglesHT,
                        m_joint.LowerLeftBranchClawAnglesVertSlot,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerLeftBranchClawAnglesLeH,
                        m_joint.LowerGussetPlateComponentType),
                    new BraceClawAngleDesignInfo(
                        m_joint.LowerLeftBranchMaterial,
                        m_joint.LowerLeftBranchClawAnglesHT,
                        m_joint.LowerLeftBranchClawAnglesVertSlot,
                        m_joint.LowerLeftBranchSection.Shape,
                        m_joint.LowerLeftBranchSection.Depth,
                        m_joint.LowerLeftBranchSection.tf,
                        m_joint.LowerLeftBranchSection.bf,
                        m_joint.LowerLeftBranchSection.Area,
                        m_joint.LowerLeftBranchClawAnglesLeH,
                        m_joint.LowerLeftBranchSetBack,
                        IsWeldedMember(m_joint.LowerLeftBranchSection)),
                    new ClawAngleOptimizableDesignInfo(
                        m_joint.LowerLeftBranchClawAnglesSection,
                        m_joint.LowerLeftBranchClawAnglesNrow));
            }

            /// <summary>
            /// Lower-left copy of the upper-left splice-plate method, with the lower gusset and
            /// GetLowerLeftBranchSplicePlateAxial. Rows, columns and plate thickness again go into
            /// the optimizable info.
            /// </summary>
            private void CreateLowerLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
            {
                // Top k uses kTop only for C sections and k otherwise. Bottom flange thickness and
                // bottom k come from the lower-left helper getters, so the two flanges can differ.
                designer.CreateLowerLeftBranchSplicePlateDesigner(GetLowerLeftBranchSplicePlateAxial(),
                    new BoltsSplicePlateDesignInfo(
                        m_joint.LowerLeftBranchSplicePlatesBolt.Diameter,
                        m_joint.LowerLeftBranchSplicePlatesBolt.Area,
                        m_joint.LowerLeftBranchSplicePlatesBolt.PitchOfThread,
                        m_joint.LowerLeftBranchSplicePlatesBolt.MinimumPretension,
                        m_joint.LowerLeftBranchSplicePlatesBolt.Grade,
                        m_joint.LowerLeftBranchSplicePlatesSpaH,
                        m_joint.LowerLeftBranchSplicePlatesSpaV),
                    new SplicePlateDesignInfo(
                        m_joint.LowerLeftBranchSplicePlatesMaterial,
                        m_joint.LowerLeftBranchSplicePlatesHT,
                        m_joint.LowerLeftBranchSplicePlatesVertSlot,
                        m_joint.LowerLeftBranchSplicePlatesLeH,
                        m_joint.LowerLeftBranchSplicePlatesLeV,
                        m_joint.LowerLeftBranchSplicePlatesEccentricity,
                        m_joint.LowerLeftBranchSplicePlatesDouble,
                        m_joint.LowerLeftBranchSplicePlatesComponentType),
                    new GussetSplicePlateDesignInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerLeftBranchSplicePlatesHT,
                        m_joint.LowerLeftBranchSplicePlatesVertSlot,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerLeftBranchSplicePlatesLeH,
                        m_joint.LowerGussetPlateComponentType),
                    new BraceSplicePlateDesignInfo(
                        m_joint.LowerLeftBranchMaterial,
                        m_joint.LowerLeftBranchSplicePlatesHT,
                        m_joint.LowerLeftBranchSplicePlatesVertSlot,
                        m_joint.LowerLeftBranchSection.Shape,
                        m_joint.LowerLeftBranchSection.Depth,
                        m_joint.LowerLeftBranchSection.tw,
                        m_joint.LowerLeftBranchSection.tf,
                        GetLowerLeftBranchBottomFlangeThickness(),
                        m_joint.LowerLeftBranchSection.Shape == FrmDb.SectionShapes.C
                            ? m_joint.LowerLeftBranchSection.kTop
                            : m_joint.LowerLeftBranchSection.k,
                        GetLowerLeftBranchBottomK(),
                        m_joint.LowerLeftBranchSection.Area,
                        m_joint.LowerLeftBranchSplicePlatesLeH,
                        m_joint.LowerLeftBranchSetBack,
                        IsWeldedMember(m_joint.LowerLeftBranchSection)),
                    new SplicePlateOptimizableDesignInfo(
                        m_joint.LowerLeftBranchSplicePlatesNrow,
                        m_joint.LowerLeftBranchSplicePlatesNcol,
                        m_joint.LowerLeftBranchSplicePlatesT));
            }
        }
}
