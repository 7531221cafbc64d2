/*
 * Assembles the design objects for three truss branches meeting at a gusset: claw-angle and
 * splice-plate designers for the upper-left branch, and brace, directly bolted and directly welded
 * designers for the lower-left and lower branches, plus claw-angle and splice-plate designers for
 * the lower-left branch. Each method takes a TrussGussetChordBranchesDesign and reads sections,
 * materials, bolts, spacings and edge distances from m_joint and from helper getters on the
 * builder. It packs those values into design-info objects and passes them to the matching Create
 * method on the designer. The last argument of most Create calls is a check flag read from the
 * joint. The directly bolted methods then make up to three more Assign calls on the same designer,
 * in a fixed order. Upper-left connections use the upper gusset plate; lower-left and lower
 * connections use the lower gusset plate and the chord's thickness where it is connected to the
 * gusset.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.NZS3404_1997.Design.ClawAngles;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedBrace;
using NZSConnectionDesign.NZS3404_1997.Design.SplicePlates;
using NZSConnectionDesign.NZS3404_1997.Design.TrussGussetChordBranches;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Registers the claw-angle designer for the upper-left branch. Bolt, angle, gusset and
        /// brace data are each packed into their own info object. ClawAngleOptimizableDesignInfo
        /// carries the angle section and row count, which are kept apart from the fixed inputs.
        /// </summary>
        private void CreateUpperLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The axial force comes from GetUpperLeftBranchClawAngleAxial rather than from a
            // general branch axial getter. The gusset info takes the upper gusset material,
            // thickness and component type, while the hole type, slot flag and horizontal edge
            // distance come from the claw-angle settings. Those settings are shared by the angle,
            // gusset and brace info objects, so all three are checked with the same hole
            // description. The final flag, CheckUpperLeftBranchClawAngleBoltsInsideGusset, is
            // passed through unchanged.
            designer.CreateUpperLeftBranchClawAngleDesigner(GetUpperLeftBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesBolt.Diameter, m_joint.UpperLeftBranchClawAnglesBolt.Area, m_joint.UpperLeftBranchClawAnglesBolt.PitchOfThread, m_joint.UpperLeftBranchClawAnglesBolt.MinimumPretension, m_joint.UpperLeftBranchClawAnglesBolt.Grade, m_joint.UpperLeftBranchClawAnglesSpaH, m_joint.UpperLeftBranchClawAnglesSpaH, m_joint.UpperLeftBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesMaterial, m_joint.UpperLeftBranchClawAnglesHT, m_joint.UpperLeftBranchClawAnglesVertSlot, m_joint.UpperLeftBranchClawAnglesLeH, m_joint.UpperLeftBranchClawAnglesLeV, m_joint.UpperLeftBranchClawAnglesSection.Shape, m_joint.UpperLeftBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperLeftBranchClawAnglesHT, m_joint.UpperLeftBranchClawAnglesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperLeftBranchClawAnglesLeH, m_joint.UpperGussetPlateComponentType),
                new BraceClawAngleDesignInfo(m_joint.UpperLeftBranchMaterial, m_joint.UpperLeftBranchClawAnglesHT, m_joint.UpperLeftBranchClawAnglesVertSlot, m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchSection.Depth, m_joint.UpperLeftBranchSection.tf, m_joint.UpperLeftBranchSection.bf, m_joint.UpperLeftBranchSection.Area, m_joint.UpperLeftBranchClawAnglesLeH, m_joint.UpperLeftBranchSetBack, IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.UpperLeftBranchClawAnglesSection, m_joint.UpperLeftBranchClawAnglesNrow),
                m_joint.CheckUpperLeftBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Registers the splice-plate designer for the upper-left branch. It follows the same
        /// pattern as the claw-angle method. The optimizable part is the splice plate's row count,
        /// column count and thickness (Nrow, Ncol, T), in that order.
        /// </summary>
        private void CreateUpperLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // BraceSplicePlateDesignInfo takes separate top and bottom flange values. The top
            // flange uses tf from the section. The bottom flange thickness and bottom k come from
            // helper getters. The top k depends on the shape: for a Welded_H section kTop is used,
            // and for any other shape the plain k is used. For example, a Welded_H branch passes
            // kTop here together with GetUpperLeftBranchBottomK(), so both flanges are described
            // separately.
            designer.CreateUpperLeftBranchSplicePlateDesigner(GetUpperLeftBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesBolt.Diameter, m_joint.UpperLeftBranchSplicePlatesBolt.Area, m_joint.UpperLeftBranchSplicePlatesBolt.PitchOfThread, m_joint.UpperLeftBranchSplicePlatesBolt.MinimumPretension, m_joint.UpperLeftBranchSplicePlatesBolt.Grade, m_joint.UpperLeftBranchSplicePlatesSpaH, m_joint.UpperLeftBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesMaterial, m_joint.UpperLeftBranchSplicePlatesHT, m_joint.UpperLeftBranchSplicePlatesVertSlot, m_joint.UpperLeftBranchSplicePlatesLeH, m_joint.UpperLeftBranchSplicePlatesLeV, m_joint.UpperLeftBranchSplicePlatesEccentricity, m_joint.UpperLeftBranchSplicePlatesDouble, m_joint.UpperLeftBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperLeftBranchSplicePlatesHT, m_joint.UpperLeftBranchSplicePlatesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperLeftBranchSplicePlatesLeH, m_joint.UpperGussetPlateComponentType),
                new BraceSplicePlateDesignInfo(m_joint.UpperLeftBranchMaterial, m_joint.UpperLeftBranchSplicePlatesHT, m_joint.UpperLeftBranchSplicePlatesVertSlot, m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchSection.Depth, m_joint.UpperLeftBranchSection.tw, m_joint.UpperLeftBranchSection.tf, GetUpperLeftBranchBottomFlangeThickness(), m_joint.UpperLeftBranchSection.Shape == SectionShapes.Welded_H ? m_joint.UpperLeftBranchSection.kTop : m_joint.UpperLeftBranchSection.k, GetUpperLeftBranchBottomK(), m_joint.UpperLeftBranchSection.Area, m_joint.UpperLeftBranchSplicePlatesLeH, m_joint.UpperLeftBranchSetBack, IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.UpperLeftBranchSplicePlatesNrow, m_joint.UpperLeftBranchSplicePlatesNcol, m_joint.UpperLeftBranchSplicePlatesT),
                m_joint.CheckUpperLeftBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Registers the general brace designer for the lower-left branch. It handles the
        /// gusset-side geometry, not a particular connection type. Which connection the branch uses
        /// is passed only as summary values: the hollow end connection type, the weld length and
        /// the bolted flag.
        /// </summary>
        private void CreateLowerLeftBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // BraceSpecialGeometryInfo combines the lower gusset's material, thickness and free
            // edge length with the attached plate thickness and the gusset dispersion lengths.
            // AdjacentMembersDesignInfo describes the chord. Only the chord material, the chord
            // thickness connected to the gusset and the chord's welded-member flag vary here; the
            // first, third and fifth arguments are fixed at null, 0 and false. The weld-length
            // argument is the longer of heel and toe when the branch is directly welded to the
            // gusset, and 0 otherwise. For example, heel 150 and toe 200 give 200. The bolted flag
            // is true if any one of three cases holds: directly bolted T/L/2L/C/I, hollow bolted,
            // or tie-rod bolted. Two joint checks close the call: lower gusset coordinate geometry
            // and collision with the chord.
            designer.CreateLowerLeftBranchDesigner(GetLowerLeftBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness, m_joint.LowerGussetFreeEdgeLength, GetLowerLeftBranchAttachedPlateThickness(), CreateLowerLeftBranchGussetDispersionLengths(), m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchDirectlyBoltedEndPlateComponentType, m_joint.LowerGussetPlateComponentType),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerLeftBranchHollowEndConnectionType(),
                m_joint.LowerLeftBranchSimpleSlopeAngle,
                GetLowerLeftBranchGussetUnbracedLength(),
                m_joint.LowerLeftBranchSetBack,
                m_joint.LowerLeftBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL) : 0,
                m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted || m_joint.LowerLeftBranchIsTieRodBolted,
                GetLowerGussetConfiguration(),
                m_joint.CheckLowerGussetCoordinatesGeometry,
                m_joint.CheckLowerLeftBranchCollisionWithChord);
        }

        /// <summary>
        /// Builds the directly bolted designer for the lower-left branch in up to four steps. First
        /// the Create call, then cover-plate info only when it applies, then adjacent-member and
        /// centroid geometry, and last the Whitmore index sets. Each Assign call adds data to the
        /// designer that was set up by the Create call before it.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // BoltedBraceDesignInfo draws most of its values from helper getters, so hollow
            // sections, tee connectors and tab plates are resolved before they reach the designer.
            // The weld clearance between end plate and brace is passed only for hollow-bolted
            // branches and is 0 otherwise. One argument in the middle of the list is fixed at 0.
            // The optimizable values, including the bolt column and row counts, attached plate
            // thickness and tee cap thickness, are kept in DirectlyBoltedOptimizableDesignInfo.
            // Weld size and length are kept in HollowBraceOptimizableWeldParameters. The total
            // slope angle is passed here, while BoltedBraceDesignInfo receives the simple slope
            // angle.
            designer.CreateLowerLeftBranchDirectlyBoltedDesigner(GetLowerLeftBranchAxial(),
                new BoltedBraceDesignInfo(GetLowerLeftBranchAttachedPlateDepth(), GetLowerLeftBranchTabPlateMaterial(), m_joint.LowerLeftBranchDirectlyBoltedHT, m_joint.LowerLeftBranchDirectlyBoltedVertSlot, m_joint.LowerLeftBranchDirectlyBoltedLeH, m_joint.LowerLeftBranchDirectlyBoltedLeV, GetLowerLeftBranchHollowEndConnectionType(), GetLowerLeftBranchBoltedPlateTeeConnectorType(), GetLowerLeftBanchEndTeeConnectorSectionDepth(), GetLowerLeftBanchEndTeeConnectorSectionBf(), GetLowerLeftBanchEndTeeConnectorSectionK(), GetLowerLeftBranchHollowSectionThickness(), GetLowerLeftBranchHollowSectionMaterialFy(), LowerLeftBranchVerticalData().InPlaneDepth, LowerLeftBranchVerticalData().OutOfPlaneWidth, GetLowerLeftBranchSectionArea(), GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength(), 0, GetLowerLeftBranchTabPlateToBraceWeldStrength(), m_joint.LowerLeftBranchIsHollowBolted ? m_joint.LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance : 0, GetLowerLeftBranchSetback(), GetLowerLeftBranchMaxRows(), m_joint.LowerLeftBranchSimpleSlopeAngle, m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchDirectlyBoltedEndPlateComponentType, IsWeldedMember(m_joint.LowerLeftBranchSection), m_joint.LowerLeftBranchDirectlyBoltedWeldReturn, m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType, m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType, m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness, m_joint.LowerLeftBranchDirectlyBoltedLeH, m_joint.LowerGussetVertexes, m_joint.LowerGussetPlateComponentType),
                new BoltGroupDesignInfo(m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, m_joint.LowerLeftBranchDirectlyBoltedBolt.Area, m_joint.LowerLeftBranchDirectlyBoltedSpaH, m_joint.LowerLeftBranchDirectlyBoltedSpaV, m_joint.LowerLeftBranchDirectlyBoltedBolt.PitchOfThread, m_joint.LowerLeftBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerLeftBranchDirectlyBoltedNcol, m_joint.LowerLeftBranchDirectlyBoltedNrow, GetLowerLeftBranchAttachedPlateThickness(), GetLowerLeftBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerLeftBranchBoltedEndPlateWeldSize(), GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize(), GetLowerLeftBranchBoltedEndPlateWeldLength()),
                m_joint.LowerLeftBranchTotalSlopeAngle,
                GetLowerGussetConfiguration());

            // Cover plates exist only on hollow-bolted branches. When the branch is not hollow
            // bolted, the end connection type is not consulted at all.
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                // Only two of the end connection types have cover plates: EndPlateWithCoverPlates
                // and TeeConnectorWithCoverPlates. With any other type, for example a plain end
                // plate, the designer gets no cover-plate data.
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.EndPlateWithCoverPlates || m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeConnectorWithCoverPlates)
                {
                    // Passes the cover plate thickness, the yield strength of the cover plate
                    // material, the splice gap and the component type. Only Fy is taken from the
                    // material object.
                    designer.AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesThickness, m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy, m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap, m_joint.LowerLeftBranchDirectlyBoltedCoverPlateComponentType);
                }
            }

            // Gives the designer the same chord description that the brace designer receives, with
            // null, 0 and false in the fixed positions. It also passes the unbraced gusset length,
            // the lower-left centre last point, and the section's mid-point-to-centroid distance
            // and centroid position factor. This call runs whether or not cover plates were
            // assigned.
            designer.AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerLeftBranchGussetUnbracedLength(),
                m_joint.LowerLeftCenterLastPoint,
                m_joint.LowerLeftBranchSectionMidPointToCentroidDistance,
                m_joint.LowerLeftBranchSectionCentroidPositionFactor);

            // Passes four index sets for the Whitmore check: column-side and chord-side indexes
            // for the branch, then the same pair for the gusset. Their order must match the
            // parameter order of the Assign method.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(GetLowerLeftBranchColumnSideIndexes(), GetLowerLeftBranchChordSideIndexes(), GetLowerLeftBranchGussetColumnSideIndexes(), GetLowerLeftBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Registers the directly welded designer for the lower-left branch. The gusset info is
        /// limited to material, thickness and component type, because no bolt holes are involved.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // WeldedBraceDesignInfo takes the heel and toe weld lengths, the directly welded
            // setback, the weld size and the electrode strength Fexx. One argument is fixed at 0.
            // The same heel and toe lengths are passed a second time in
            // WeldedBraceOptimizableDesignInfo, which marks them as the values that can be
            // optimized. The last flag is the joint's check that the branch is properly welded to
            // the gusset.
            designer.CreateLowerLeftBranchDirectlyWeldedDesigner(GetLowerLeftBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness, m_joint.LowerGussetPlateComponentType),
                new WeldedBraceDesignInfo(m_joint.LowerLeftBranchMaterial, GetLowerLeftBranchAttachedPlateThickness(), GetLowerLeftBranchAttachedPlateDepth(), m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL, m_joint.LowerLeftDirectlyWeldedSetBack, m_joint.LowerLeftBranchSection.Shape, 0, m_joint.LowerLeftBranchDirectlyWeldedWeldSize, m_joint.LowerLeftBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.LowerLeftBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL),
                m_joint.CheckLowerLeftDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Lower-left counterpart of the upper-left claw-angle method. It uses the lower gusset's
        /// material, thickness and component type and the lower-left claw-angle settings, and
        /// follows the same argument layout.
        /// </summary>
        private void CreateLowerLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Axial force, bolts, angle section, row count and the bolts-inside-gusset check all
            // come from LowerLeftBranch members. The brace info uses depth, tf, bf and area of the
            // lower-left branch section.
            designer.CreateLowerLeftBranchClawAngleDesigner(GetLowerLeftBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesBolt.Diameter, m_joint.LowerLeftBranchClawAnglesBolt.Area, m_joint.LowerLeftBranchClawAnglesBolt.PitchOfThread, m_joint.LowerLeftBranchClawAnglesBolt.MinimumPretension, m_joint.LowerLeftBranchClawAnglesBolt.Grade, m_joint.LowerLeftBranchClawAnglesSpaH, m_joint.LowerLeftBranchClawAnglesSpaH, m_joint.LowerLeftBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesMaterial, m_joint.LowerLeftBranchClawAnglesHT, m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerLeftBranchClawAnglesLeH, m_joint.LowerLeftBranchClawAnglesLeV, m_joint.LowerLeftBranchClawAnglesSection.Shape, m_joint.LowerLeftBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerLeftBranchClawAnglesHT, m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerGussetThickness, m_joint.LowerLeftBranchClawAnglesLeH, m_joint.LowerGussetPlateComponentType),
                new BraceClawAngleDesignInfo(m_joint.LowerLeftBranchMaterial, m_joint.LowerLeftBranchClawAnglesHT, m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchSection.Depth, m_joint.LowerLeftBranchSection.tf, m_joint.LowerLeftBranchSection.bf, m_joint.LowerLeftBranchSection.Area, m_joint.LowerLeftBranchClawAnglesLeH, m_joint.LowerLeftBranchSetBack, IsWeldedMember(m_joint.LowerLeftBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.LowerLeftBranchClawAnglesSection, m_joint.LowerLeftBranchClawAnglesNrow),
                m_joint.CheckLowerLeftBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Lower-left counterpart of the upper-left splice-plate method. The optimizable part is
        /// again rows, columns and plate thickness.
        /// </summary>
        private void CreateLowerLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // As for the upper-left branch, the top k is kTop when the lower-left section is
            // Welded_H and k otherwise. Bottom flange thickness and bottom k come from the
            // LowerLeft helper getters.
            designer.CreateLowerLeftBranchSplicePlateDesigner(GetLowerLeftBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesBolt.Diameter, m_joint.LowerLeftBranchSplicePlatesBolt.Area, m_joint.LowerLeftBranchSplicePlatesBolt.PitchOfThread, m_joint.LowerLeftBranchSplicePlatesBolt.MinimumPretension, m_joint.LowerLeftBranchSplicePlatesBolt.Grade, m_joint.LowerLeftBranchSplicePlatesSpaH, m_joint.LowerLeftBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesMaterial, m_joint.LowerLeftBranchSplicePlatesHT, m_joint.LowerLeftBranchSplicePlatesVertSlot, m_joint.LowerLeftBranchSplicePlatesLeH, m_joint.LowerLeftBranchSplicePlatesLeV, m_joint.LowerLeftBranchSplicePlatesEccentricity, m_joint.LowerLeftBranchSplicePlatesDouble, m_joint.LowerLeftBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerLeftBranchSplicePlatesHT, m_joint.LowerLeftBranchSplicePlatesVertSlot, m_joint.LowerGussetThickness, m_joint.LowerLeftBranchSplicePlatesLeH, m_joint.LowerGussetPlateComponentType),
                new BraceSplicePlateDesignInfo(m_joint.LowerLeftBranchMaterial, m_joint.LowerLeftBranchSplicePlatesHT, m_joint.LowerLeftBranchSplicePlatesVertSlot, m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchSection.Depth, m_joint.LowerLeftBranchSection.tw, m_joint.LowerLeftBranchSection.tf, GetLowerLeftBranchBottomFlangeThickness(), m_joint.LowerLeftBranchSection.Shape == SectionShapes.Welded_H ? m_joint.LowerLeftBranchSection.kTop : m_joint.LowerLeftBranchSection.k, GetLowerLeftBranchBottomK(), m_joint.LowerLeftBranchSection.Area, m_joint.LowerLeftBranchSplicePlatesLeH, m_joint.LowerLeftBranchSetBack, IsWeldedMember(m_joint.LowerLeftBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.LowerLeftBranchSplicePlatesNrow, m_joint.LowerLeftBranchSplicePlatesNcol, m_joint.LowerLeftBranchSplicePlatesT),
                m_joint.CheckLowerLeftBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Registers the general brace designer for the lower branch. It matches the lower-left
        /// method and also uses the lower gusset and the chord. The only joint check that differs
        /// is collision with the chord.
        /// </summary>
        private void CreateLowerBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The weld-length argument is max(heel, toe) when the lower branch is directly welded
            // and 0 otherwise. The bolted flag is true when any one of three cases holds: directly
            // bolted, hollow bolted or tie-rod bolted. GetLowerGussetConfiguration and
            // CheckLowerGussetCoordinatesGeometry are shared with the lower-left branch, because
            // both branches sit on the same lower gusset.
            designer.CreateLowerBranchDesigner(GetLowerBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness, m_joint.LowerGussetFreeEdgeLength, GetLowerBranchAttachedPlateThickness(), CreateLowerBranchGussetDispersionLengths(), m_joint.LowerBranchSection.Shape, m_joint.LowerBranchDirectlyBoltedEndPlateComponentType, m_joint.LowerGussetPlateComponentType),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerBranchHollowEndConnectionType(),
                m_joint.LowerBranchSimpleSlopeAngle,
                GetLowerBranchGussetUnbracedLength(),
                m_joint.LowerBranchSetBack,
                m_joint.LowerBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL) : 0,
                m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted,
                GetLowerGussetConfiguration(),
                m_joint.CheckLowerGussetCoordinatesGeometry,
                m_joint.CheckLowerBranchCollisionWithChord);
        }

        /// <summary>
        /// Builds the directly bolted designer for the lower branch, in the same four steps as the
        /// lower-left version: create, optional cover plates, extra geometry, Whitmore indexes.
        /// </summary>
        private void CreateLowerBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Same argument layout as for the lower-left branch, with every value taken from the
            // LowerBranch members and getters. The end-plate weld clearance is passed only when
            // the branch is hollow bolted and is 0 otherwise. The gusset info reads its hole type
            // and slot direction from the lower gusset settings, so both branches on that gusset
            // get the same values.
            designer.CreateLowerBranchDirectlyBoltedDesigner(GetLowerBranchAxial(),
                new BoltedBraceDesignInfo(GetLowerBranchAttachedPlateDepth(), GetLowerBranchTabPlateMaterial(), m_joint.LowerBranchDirectlyBoltedHT, m_joint.LowerBranchDirectlyBoltedVertSlot, m_joint.LowerBranchDirectlyBoltedLeH, m_joint.LowerBranchDirectlyBoltedLeV, GetLowerBranchHollowEndConnectionType(), GetLowerBranchBoltedPlateTeeConnectorType(), GetLowerBanchEndTeeConnectorSectionDepth(), GetLowerBanchEndTeeConnectorSectionBf(), GetLowerBanchEndTeeConnectorSectionK(), GetLowerBranchHollowSectionThickness(), GetLowerBranchHollowSectionMaterialFy(), LowerBranchVerticalData().InPlaneDepth, LowerBranchVerticalData().OutOfPlaneWidth, GetLowerBranchSectionArea(), GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength(), 0, GetLowerBranchTabPlateToBraceWeldStrength(), m_joint.LowerBranchIsHollowBolted ? m_joint.LowerBranchDirectlyBoltedEndPlateBraceWeldClearance : 0, GetLowerBranchSetback(), GetLowerBranchMaxRows(), m_joint.LowerBranchSimpleSlopeAngle, m_joint.LowerBranchSection.Shape, m_joint.LowerBranchDirectlyBoltedEndPlateComponentType, IsWeldedMember(m_joint.LowerBranchSection), m_joint.LowerBranchDirectlyBoltedWeldReturn, m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldType, m_joint.LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType, m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness, m_joint.LowerBranchDirectlyBoltedLeH, m_joint.LowerGussetVertexes, m_joint.LowerGussetPlateComponentType),
                new BoltGroupDesignInfo(m_joint.LowerBranchDirectlyBoltedBolt.Diameter, m_joint.LowerBranchDirectlyBoltedBolt.Area, m_joint.LowerBranchDirectlyBoltedSpaH, m_joint.LowerBranchDirectlyBoltedSpaV, m_joint.LowerBranchDirectlyBoltedBolt.PitchOfThread, m_joint.LowerBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerBranchDirectlyBoltedNcol, m_joint.LowerBranchDirectlyBoltedNrow, GetLowerBranchAttachedPlateThickness(), GetLowerBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerBranchBoltedEndPlateWeldSize(), GetLowerBranchBoltedEndTeePlateToCapWeldSize(), GetLowerBranchBoltedEndPlateWeldLength()),
                m_joint.LowerBranchTotalSlopeAngle,
                GetLowerGussetConfiguration());

            // Skips cover plates for any lower branch that is not hollow bolted.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                // Cover-plate data is assigned only for the two cover-plate end connection types.
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.EndPlateWithCoverPlates || m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeConnectorWithCoverPlates)
                {
                    // Passes the cover plate thickness, the Fy of the cover plate material, the
                    // splice gap and the component type for the lower branch.
                    designer.AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(m_joint.LowerBranchDirectlyBoltedCoverPlatesThickness, m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.Fy, m_joint.LowerBranchDirectlyBoltedCoverPlatesSpliceGap, m_joint.LowerBranchDirectlyBoltedCoverPlateComponentType);
                }
            }

            // Extra geometry for the lower branch: the chord as adjacent member, the unbraced
            // gusset length, LowerCenterLastPoint, and the section's centroid distance and
            // position factor.
            designer.AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerBranchGussetUnbracedLength(),
                m_joint.LowerCenterLastPoint,
                m_joint.LowerBranchSectionMidPointToCentroidDistance,
                m_joint.LowerBranchSectionCentroidPositionFactor);

            // The four Whitmore index sets are passed in the same order as for the lower-left
            // branch: branch column side, branch chord side, gusset column side, gusset chord
            // side.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(GetLowerBranchColumnSideIndexes(), GetLowerBranchChordSideIndexes(), GetLowerBranchGussetColumnSideIndexes(), GetLowerBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Registers the directly welded designer for the lower branch. It mirrors the lower-left
        /// version, using the lower gusset and the LowerBranch weld lengths.
        /// </summary>
        private void CreateLowerBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The heel and toe lengths appear both as fixed inputs and as the optimizable pair.
            // LowerDirectlyWeldedSetBack supplies the setback, and one argument is fixed at 0. The
            // final flag checks that the lower branch is properly welded to the gusset.
            designer.CreateLowerBranchDirectlyWeldedDesigner(GetLowerBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness, m_joint.LowerGussetPlateComponentType),
                new WeldedBraceDesignInfo(m_joint.LowerBranchMaterial, GetLowerBranchAttachedPlateThickness(), GetLowerBranchAttachedPlateDepth(), m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL, m_joint.LowerDirectlyWeldedSetBack, m_joint.LowerBranchSection.Shape, 0, m_joint.LowerBranchDirectlyWeldedWeldSize, m_joint.LowerBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.LowerBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL),
                m_joint.CheckLowerDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }
    }
}
