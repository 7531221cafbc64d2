/*
 * Private helpers of the partial TrussGussetChordBranchesBuilder that read one branch's settings
 * from the shared m_joint and turn them into the plain values used to build connection elements:
 * whether a branch is bolted straight to the gusset, plate depth, thickness and material, weld
 * strength, size and length, setback, maximum bolt rows, section area, Whitmore dispersion widths
 * and gusset unbraced length. Each getter first branches on the branch section's shape or on the
 * joint's connection-mode flags (hollow bolted, tie-rod bolted, directly bolted), and returns null
 * where the value has no meaning for that mode. Where several flags are tested in turn, the first
 * true one decides, so hollow bolting is checked before tie-rod bolting. The upper-right and
 * upper-branch blocks are near copies of each other. Beyond m_joint, they rely on
 * UpperRightBranchVerticalData, UpperBranchVerticalData, Chord, GetMaxRows and
 * GetBraceDirectlyISectionArea.
 */
using ASConnectionDesign.AS4100_1998.Design.Braces;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using System;
using Database = ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Build SteelFramConnectionElements from SimpleConnectionDesignFramework
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region "Private methods"
        #region "Upper branches & Upper left branch"
        #region "" Test is branch is directly connected on Gusset ""
        /// <summary>
        /// For an I-section upper branch the answer depends only on its connector type being
        /// DIRECTLY_BOLTED; for every other shape it is true as soon as any of the three bolting
        /// flags (open-shape direct, hollow, tie-rod) is set.
        /// </summary>
        private bool IsUpperBranchDirectlyBoltedToGusset()
        {
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.I:
                    return (m_joint.UpperBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED);
                default:
                    // Non-I shapes ignore the connector type, so a hollow or round-bar branch
                    // counts as directly bolted through its hollow or tie-rod flag alone.
                    return (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted || m_joint.UpperBranchIsTieRodBolted);
            }
        }
        private bool IsUpperLeftBranchDirectlyBoltedToGusset()
        {
            switch (m_joint.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                    return (m_joint.UpperLeftBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED);
                default:
                    return (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted || m_joint.UpperLeftBranchIsTieRodBolted);
            }
        }
        #endregion
        #endregion

        #region "Lower left branch"
        #region "" Test is branch is directly connected on Gusset ""
        /// <summary>
        /// Same two-way test for the lower-left branch; the I-section connector type and the other
        /// shapes' bolting flags are never combined.
        /// </summary>
        private bool IsLowerLeftBranchDirectlyBoltedToGusset()
        {
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                    return (m_joint.LowerLeftBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED);
                default:
                    return (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted || m_joint.LowerLeftBranchIsTieRodBolted);
            }
        }
        #endregion
        #endregion

        #region "Lower branch"
        #region "" Test is branch is directly connected on Gusset ""
        private bool IsLowerBranchDirectlyBoltedToGusset()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.I:
                    return (m_joint.LowerBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED);
                default:
                    return (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted);
            }
        }
        #endregion
        #endregion

        #region "Lower right branch"
        #region "" Test is branch is directly connected on Gusset ""
        private bool IsLowerRightBranchDirectlyBoltedToGusset()
        {
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.I:
                    return (m_joint.LowerRightBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED);
                default:
                    return (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted);
            }
        }
        #endregion
        #endregion

        #region "Upper right branch"
        #region "" Braces: Upper <--> Upper Right ""
        #region "" Plate depth "" 
        /// <summary>
        /// Depth of the plate or element that lies against the gusset for the upper-right branch.
        /// Open shapes always use the in-plane depth from the vertical data. Hollow and round-bar
        /// sections use the joint's attached connection width only when hollow or tie-rod bolted,
        /// and fall back to the in-plane depth otherwise. Any shape not listed throws
        /// ArgumentException.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateDepth()
        {
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.NA_TSHAPE:
                case SectionShapes.I2C:
                case SectionShapes.C:
                case SectionShapes.NA_USHAPE:
                    return UpperRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    // The hollow flag is only consulted for HSS shapes, so a hollow-bolted flag on
                    // an open shape has no effect on the depth.
                    if (m_joint.UpperRightBranchIsHollowBolted)
                    {
                        return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
                    }
                    else
                    {
                        return UpperRightBranchVerticalData().InPlaneDepth;
                    }
                case SectionShapes.ROUND_BAR:
                    if (m_joint.UpperRightBranchIsTieRodBolted)
                    {
                        return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
                    }
                    else
                    {
                        return UpperRightBranchVerticalData().InPlaneDepth;
                    }
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        #endregion

        #region "" Tab Plate material "" 
        /// <summary>
        /// Hollow-bolted branches take the end plate material and tie-rod-bolted branches take the
        /// tie-rod plate material. Every other branch returns its own material, so the brace itself
        /// is what the callers see as the tab.
        /// </summary>
        private Material GetUpperRightBranchTabPlateMaterial()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateMaterial;
            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateMaterial;
            }
            else
            {
                return m_joint.UpperRightBranchMaterial;
            }
        }
        #endregion

        #region "" Hollow end connection type "" 
        /// <summary>
        /// Null for any branch that is not hollow bolted, so callers must handle a missing
        /// connection type even for HSS sections.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperRightBranchHollowEndConnectionType()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndConnectionType;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Hollow End connection type TEE connector type "" 
        /// <summary>
        /// The tee connector type is only returned for the three tee-bearing end connection types
        /// (Tee, EXTENSION_COMBINED, EXTENSION_TEE). Any other end type, or a branch that is not
        /// hollow bolted, gives null.
        /// </summary>
        private EndTeeConnectorType? GetUpperRightBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.EXTENSION_COMBINED:
                    case HollowSectionEndConnectionType.EXTENSION_TEE:
                        return m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType;
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" End Tee connector section depth "" 
        /// <summary>
        /// The depth d is returned only for a plain Tee end built from a rolled Section. Extension
        /// tee types give null here even when their connector is a Section, unlike the broader
        /// check in GetUpperRightBranchBoltedPlateTeeConnectorType.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.d;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" End Tee connector section width "" 
        /// <summary>
        /// Flange width bf of the rolled tee, under the same narrow condition as the depth: hollow
        /// bolted, end type exactly Tee, and connector Section. Otherwise null.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.bf;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" End Tee connector section k "" 
        /// <summary>
        /// The k dimension of the rolled tee, with the same gating as d and bf, so all three values
        /// are either present together or null together.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionK()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.k;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Hollow section thickness "" 
        /// <summary>
        /// Wall thickness comes from the vertical data's ConnectedThickness, not from the section
        /// record. It is null when the branch is not hollow bolted.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionThickness()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return UpperRightBranchVerticalData().ConnectedThickness;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Hollow section material Fy "" 
        /// <summary>
        /// Yield strength of the brace material itself, not of the end plate, and only for
        /// hollow-bolted branches. Null otherwise.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionMaterialFy()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchMaterial.Fy;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Brace section area "" 
        private double GetUpperRightBranchSectionArea()
        {
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.L:
                    // At 90° and 270° the catalogue Area of the angle is used unchanged.
                    if (m_joint.UpperRightBranchRotation == BraceRotationAngle.Angle90 || m_joint.UpperRightBranchRotation == BraceRotationAngle.Angle270)
                    {
                        return m_joint.UpperRightBranchSection.Area;
                    }
                    else
                    {
                        // At other rotations the area is rebuilt as two legs of width b and
                        // thickness T minus their shared T×T corner: (2b − T)·T. For example, b =
                        // 100 and T = 10 give (200 − 10)·10 = 1900.
                        return (2 * m_joint.UpperRightBranchSection.b - m_joint.UpperRightBranchSection.T) * m_joint.UpperRightBranchSection.T;
                    }
                case SectionShapes.I:
                    return GetBraceDirectlyISectionArea(m_joint.UpperRightBranchSection);
                default:
                    return m_joint.UpperRightBranchSection.Area;
            }
        }
        #endregion

        #region "" Tab Plate available bolting length "" 
        /// <summary>
        /// Length across the plate that is available for bolt rows. Tee and U shapes subtract one
        /// outstanding-leg thickness from the in-plane depth, while I, L and I2C subtract 1.5 times
        /// it; for example, a depth of 150 with a leg of 10 gives 140 and 135 respectively.
        /// Channels keep the full depth. Hollow and round-bar sections return their attached width
        /// only when bolted that way, and null otherwise. Unlisted shapes throw.
        /// </summary>
        private double? GetUpperRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.NA_TSHAPE:
                case SectionShapes.NA_USHAPE:
                    return UpperRightBranchVerticalData().InPlaneDepth - UpperRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_joint.UpperRightBranchIsHollowBolted)
                    {
                        return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
                    }
                    else
                    {
                        return null;
                    }
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.I2C:
                    return UpperRightBranchVerticalData().InPlaneDepth - 1.5 * UpperRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.C:
                    return UpperRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    if (m_joint.UpperRightBranchIsTieRodBolted)
                    {
                        return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
                    }
                    else
                    {
                        return null;
                    }
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        #endregion

        #region "" Tab Plate weld strength "" 
        /// <summary>
        /// Hollow and tie-rod connections return the Fexx of their own weld. Any other branch
        /// returns the brace material's Fy, so the value's meaning changes with the connection
        /// mode.
        /// </summary>
        private double GetUpperRightBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndWeld.Fexx;

            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            else
            {
                return m_joint.UpperRightBranchMaterial.Fy;
            }
        }
        #endregion

        #region "" Setback ""
        /// <summary>
        /// Direct bolting and hollow bolting share the joint's general setback, and tie-rod bolting
        /// has its own. Any other branch gets 0.0. When several flags are set, the direct or hollow
        /// test wins because it is checked first.
        /// </summary>
        private double GetUpperRightBranchSetback()
        {
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchSetBack;
            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0.0;
            }
        }
        #endregion

        #region "" Max rows ""
        /// <summary>
        /// Maximum bolt rows come from GetMaxRows. Directly bolted branches pass their in-plane
        /// depth, and hollow-bolted ones pass the attached connection width in its place, with the
        /// same leg thickness, bolt diameter, edge distance and spacing. The direct flag is tested
        /// first.
        /// </summary>
        private int GetUpperRightBranchMaxRows()
        {
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.UpperRightBranchSection.Shape,
                                      UpperRightBranchVerticalData().InPlaneDepth,
                                      UpperRightBranchVerticalData().OutstandingLegThickness,
                                      m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                                      m_joint.UpperRightBranchDirectlyBoltedLeV,
                                      m_joint.UpperRightBranchDirectlyBoltedSpaV);
            }
            else if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.UpperRightBranchSection.Shape,
                                      m_joint.UpperRightBranchHollowAttachedConnectionWidth,
                                      UpperRightBranchVerticalData().OutstandingLegThickness,
                                      m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                                      m_joint.UpperRightBranchDirectlyBoltedLeV,
                                      m_joint.UpperRightBranchDirectlyBoltedSpaV);
            }
            // Every other branch, tie-rod bolted ones included, gets a fixed limit of 2 rows with
            // no geometry check.
            return 2;
        }
        #endregion

        #region "" Tab Plate thickness ""
        /// <summary>
        /// Thickness of the plate that meets the gusset. For hollow-bolted branches it depends on
        /// the end connection type. Tie-rod branches use their plate thickness. Other branches use
        /// the brace's connected thickness by shape.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateThickness()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    // A Tee end uses the web tw of a rolled section or the given plate thickness.
                    // Any other connector value throws.
                    case HollowSectionEndConnectionType.Tee:
                        switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section: return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate: return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                   // Extension tee types always read the tee plate thickness, whatever the
                   // connector type is.
                   case HollowSectionEndConnectionType.EXTENSION_COMBINED:
                   case HollowSectionEndConnectionType.EXTENSION_TEE:
                       return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                   case HollowSectionEndConnectionType.SHS:
                   case HollowSectionEndConnectionType.EXTENSION:
                   case HollowSectionEndConnectionType.EXTENSION_UPPER:
                       return m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness;
                   // A pinned SHS end has no separate plate, so the brace wall thickness from the
                   // vertical data is returned.
                   case HollowSectionEndConnectionType.SHS_PIN:
                        return UpperRightBranchVerticalData().ConnectedThickness;
                   default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness;
            }
            else
            {
                switch (m_joint.UpperRightBranchSection.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC:
                    case SectionShapes.NA_TSHAPE:
                    case SectionShapes.C:
                    case SectionShapes.L:
                        return UpperRightBranchVerticalData().ConnectedThickness;
                    case SectionShapes.I2C:
                    case SectionShapes.NA_USHAPE:
                        // Double-channel and U shapes halve the connected thickness from the
                        // vertical data; for example, 16 gives 8. Any shape not listed, ROUND_BAR
                        // included, throws.
                        return 0.5 * UpperRightBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Brace section shape not allowed");
                }
            }
        }
        #endregion

        #region "" Tab Plate Tee cap thickness ""
        /// <summary>
        /// Cap or flange thickness of a tee-type end: tf of a rolled section, or the flange plate
        /// thickness of a built-up tee. Any end that is not a tee returns null.
        /// </summary>
        private double? GetUpperRightBranchTeeCapPlateThickness()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.EXTENSION_COMBINED:
                    case HollowSectionEndConnectionType.EXTENSION_TEE:
                        switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section: return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate: return m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Bolted end plate weld size "" 
        /// <summary>
        /// Weld size of the hollow end plate or the tie-rod plate. Null when neither bolting mode
        /// applies.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndWeldSize;
            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Bolted End Tee plate to cap weld size "" 
        /// <summary>
        /// Weld size between the tee stem and its cap. A rolled Section returns 0.0 rather than
        /// null, which keeps it apart from non-tee ends, which return null. A built-up Plate tee
        /// returns the stem-to-flange weld size.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.EXTENSION_COMBINED:
                    case HollowSectionEndConnectionType.EXTENSION_TEE:
                        switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section: return 0.0;
                            case EndTeeConnectorType.Plate: return m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Bolted End Plate Weld length "" 
        /// <summary>
        /// Hollow branches report the slotted end-plate weld length, and tie-rod branches their own
        /// weld length. Any other mode returns null.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Bottom Flange thickness "" 
        private double? GetUpperRightBranchBottomFlangeThickness()
        {
            if (m_joint.UpperRightBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperRightBranchSection.tfBot;
            }
            return null;
        }
        #endregion

        #region "" Bottom K ""
        private double? GetUpperRightBranchBottomK()
        {
            if (m_joint.UpperRightBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperRightBranchSection.kBot;
            }
            return null;
        }
        #endregion
        #endregion

        #region "" Braces: Upper Right ""
        #region "" Go into calculation assistant ""
        /// <summary>
        /// Builds the Whitmore dispersion widths for the upper-right branch. The fastened lengths
        /// on both sides, the upper gusset outline and the branch's connection and Whitmore points
        /// are handed to WhitmoreSectionLengths, which is then run against vertex index pairs. Its
        /// three results are packed into a GussetDispersionWidthInfo.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperRightBranchGussetDispersionLengths()
        {
            double fastenedLengthOutside = m_joint.UpperRightBranchFastenedLengthOutside;
            double fastenedLengthChordSide = m_joint.UpperRightBranchFastenedLengthChordSide;

            WhitmoreSectionLengths whitmoreSectionLengths = new WhitmoreSectionLengths(fastenedLengthOutside,
                                                                                         fastenedLengthChordSide,
                                                                                         m_joint.UpperGussetVertexes,
                                                                                         m_joint.UpperRightBranchConnectionOutsidePoint,
                                                                                         m_joint.UpperRightBranchConnectionChordSidePoint,
                                                                                         m_joint.UpperRightBranchConnectionWhitmoreChordSidePoint,
                                                                                         m_joint.UpperRightBranchConnectionWhitmoreOutsidePoint,
                                                                                         m_joint.UpperRightBranchConnectionWhitmoreNextPoint,
                                                                                         BracePosition.Lower,
                                                                                         true, // always chnage columnSide include a gusett edge into Whitmore
                                                                                         false); // always no columnSide only Whitmore

            // Index arrays are passed in the order column side, chord side, gusset column side,
            // gusset chord side; keep this order when editing. The out values come back as chord
            // side, outside and column side.
            whitmoreSectionLengths.Calculate(GetUpperRightBranchColumnSideIndexes(), GetUpperRightBranchChordSideIndexes(), GetUpperRightBranchGussetColumnSideIndexes(), GetUpperRightBranchGussetChordSideIndexes(), out double whitmoreLengthChordSide, out double whitmoreLengtOutside, out double whitmoreLengthColumnSide);

            // The constructor takes the widths in chord side, outside, column side order. This
            // differs from the local name order in the Calculate call, so check it when rewiring.
            return new GussetDispersionWidthInfo(whitmoreLengthChordSide, whitmoreLengtOutside, whitmoreLengthColumnSide);
        }
        #endregion

        #region "" Vertexes: CHORD: Upper Right ""
        /// <summary>
        /// Delegates to the helper shared by the upper-portion branches, so every upper branch uses
        /// the same chord-side vertex pair.
        /// </summary>
        private int[] GetUpperRightBranchChordSideIndexes()
        {
            return GetUpperPortionBranchesChordSideIndexes();
        }
        #endregion

        #region "" Vertexes: CHORD: Upper Right ""
        /// <summary>
        /// The column-side edge is picked by the size of the upper gusset outline: six vertexes
        /// give {4, 5} and five give {3, 4}, in each case the last two indices.
        /// </summary>
        private int[] GetUpperRightBranchColumnSideIndexes()
        {
            // Compants: "m_joint.UpperGussetVertexes.Length + 1" because array vertex after pushing "Bottom Chord/Column Intersecton"
            if (m_joint.UpperGussetVertexes.Length == 6) // Case: "LR3 tyoe" of Truss Gusset
            {
                return new int[] { 4, 5 };
            }
            else if (m_joint.UpperGussetVertexes.Length == 5) // Cases: "LR1 or LR2 type" of Truss Gusset
            {
                return new int[] { 3, 4 };
            }
            // Any count other than five or six falls through to {2, 3}; for a four-vertex outline
            // these are again the last two indices.
            return new int[] { 2, 3 }; // Case: "LR4 type" of Truss Gusset
        }
        #endregion

        #region "" Vertexes: GUSSET: Upper Right ""
        /// <summary>
        /// The gusset's chord-side edge is always the first two vertexes, whatever the outline's
        /// size.
        /// </summary>
        private int[] GetUpperRightBranchGussetChordSideIndexes()
        {
            return new int[] { 0, 1 };
        }
        #endregion

        #region "" Vertexes: GUSSET: Upper Right ""
        /// <summary>
        /// The gusset's column-side edge is always vertexes 2 and 3, independent of the vertex
        /// count used in GetUpperRightBranchColumnSideIndexes.
        /// </summary>
        private int[] GetUpperRightBranchGussetColumnSideIndexes()
        {
            return new int[] { 2, 3 };
        }
        #endregion

        #region "" Gusset Unbraced length: Up Right Branches ""
        /// <summary>
        /// Unbraced gusset length along the upper-right branch: the x of the chord-side connection
        /// point, less the distance from the chord face to the working point divided by the sine of
        /// the branch slope.
        /// </summary>
        private double GetUpperRightBranchGussetUnbracedLength()
        {
            // For example, a chord depth of 300 and a working point Y of 50 give 100. A 30° slope,
            // whose sine is 0.5, makes that 200, so an x of 500 yields 300. A zero sine makes the
            // double division infinite rather than throwing.
            return m_joint.UpperRightBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperRightBranchSimpleSlopeAngle);
        }
        #endregion
        #endregion
        #endregion
        
        #region "Upper branch"
        #region "" Braces: Upper <--> Upper Right ""
        #region "" Plate depth "" 
        /// <summary>
        /// Upper-branch copy of the plate depth rule: open shapes use their in-plane depth, HSS and
        /// round bar use the attached width only when hollow or tie-rod bolted, and anything else
        /// throws.
        /// </summary>
        private double GetUpperBranchAttachedPlateDepth()
        {
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.NA_TSHAPE:
                case SectionShapes.I2C:
                case SectionShapes.C:
                case SectionShapes.NA_USHAPE:
                    return UpperBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_joint.UpperBranchIsHollowBolted)
                    {
                        return m_joint.UpperBranchHollowAttachedConnectionWidth;
                    }
                    else
                    {
                        return UpperBranchVerticalData().InPlaneDepth;
                    }
                case SectionShapes.ROUND_BAR:
                    if (m_joint.UpperBranchIsTieRodBolted)
                    {
                        return m_joint.UpperBranchTieRodAttachedConnectionWidth;
                    }
                    else
                    {
                        return UpperBranchVerticalData().InPlaneDepth;
                    }
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        #endregion

        #region "" Tab Plate material "" 
        /// <summary>
        /// Chooses the end plate material, then the tie-rod plate material, and finally the upper
        /// brace's own material, in that order of precedence.
        /// </summary>
        private Material GetUpperBranchTabPlateMaterial()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndPlateMaterial;
            }
            else if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodPlateMaterial;
            }
            else
            {
                return m_joint.UpperBranchMaterial;
            }
        }
        #endregion

        #region "" Hollow end connection type "" 
        /// <summary>
        /// Null unless the upper branch is hollow bolted.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperBranchHollowEndConnectionType()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndConnectionType;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Hollow End connection type TEE connector type "" 
        /// <summary>
        /// Tee connector type of the upper branch, only for Tee, EXTENSION_COMBINED and
        /// EXTENSION_TEE end types. Null otherwise.
        /// </summary>
        private EndTeeConnectorType? GetUpperBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.EXTENSION_COMBINED:
                    case HollowSectionEndConnectionType.EXTENSION_TEE:
                        return m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" End Tee connector section depth "" 
        /// <summary>
        /// Rolled-tee depth d only when the end is exactly Tee and the connector is Section.
        /// Extension tees give null.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperBranchDirectlyBoltedEndTeeSection.d;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" End Tee connector section width "" 
        /// <summary>
        /// Rolled-tee flange width bf, gated exactly like the depth above.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperBranchDirectlyBoltedEndTeeSection.bf;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" End Tee connector section k "" 
        /// <summary>
        /// Rolled-tee k, gated like d and bf so the three are null together.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionK()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperBranchDirectlyBoltedEndTeeSection.k;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Hollow section thickness "" 
        /// <summary>
        /// Wall thickness from UpperBranchVerticalData, for hollow-bolted upper branches only.
        /// </summary>
        private double? GetUpperBranchHollowSectionThickness()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return UpperBranchVerticalData().ConnectedThickness;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Hollow section material Fy "" 
        /// <summary>
        /// Brace material Fy for hollow-bolted upper branches, and null for all others.
        /// </summary>
        private double? GetUpperBranchHollowSectionMaterialFy()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchMaterial.Fy;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region "" Brace section area "" 
        /// <summary>
        /// Upper-branch area. Angles at 90° or 270° use the catalogue Area.
        /// </summary>
        private double GetUpperBranchSectionArea()
        {
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.L:
                    if (m_joint.UpperBranchRotation == BraceRotationAngle.Angle90 || m_joint.UpperBranchRotation == BraceRotationAngle.Angle270)
                    {
                        return m_joint.UpperBranchSection.Area;
                    }
                    else
                    {
                        // At other rotations the area is (2b − T)·T, the two legs less their
                        // shared corner; b = 75 and T = 8 give 142·8 = 1136.
                        return (2 * m_joint.UpperBranchSection.b - m_joint.UpperBranchSection.T) * m_joint.UpperBranchSection.T;
                    }
                case SectionShapes.I:
                    return GetBraceDirectlyISectionArea(m_joint.UpperBranchSection);
                default:
                    return m_joint.UpperBranchSection.Area;
            }
        }
        #endregion

        #region "" Tab Plate available bolting length "" 
        /// <summary>
        /// Transverse bolting length for the upper branch: depth minus one leg thickness for T and
        /// U shapes, minus 1.5 leg thicknesses for I, L and I2C, and full depth for C. Hollow and
        /// round-bar sections give their attached width or null. Other shapes throw.
        /// </summary>
        private double? GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.NA_TSHAPE:
                case SectionShapes.NA_USHAPE:
                    return UpperBranchVerticalData().InPlaneDepth - UpperBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_joint.UpperBranchIsHollowBolted)
                    {
                        return m_joint.UpperBranchHollowAttachedConnectionWidth;
                    }
                    else
                    {
                        return null;
                    }
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.I2C:
                    return UpperBranchVerticalData().InPlaneDepth - 1.5 * UpperBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.C:
                    return UpperBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    if (m_joint.UpperBranchIsTieRodBolted)
                    {
                        return m_joint.UpperBranchTieRodAttachedConnectionWidth;
                    }
                    else
                    {
                        return null;
                    }
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        #endregion

        #region "" Tab Plate weld strength "" 
        /// <summary>
        /// Weld Fexx for hollow or tie-rod ends. Otherwise the brace material's Fy.
        /// </summary>
        private double GetUpperBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndWeld.Fexx;
            }
            else if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            else
            {
                return m_joint.UpperBranchMaterial.Fy;
            }
        }
        #endregion

        #region "" Setback ""
        /// <summary>
        /// The general setback applies to direct or hollow bolting, the tie-rod setback to tie-rod
        /// bolting, and 0.0 to anything else.
        /// </summary>
        private double GetUpperBranchSetback()
        {
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchSetBack;
            }
            else if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0.0;
            }
        }
        #endregion

        #region "" Max rows ""
        /// <summary>
        /// The row limit comes from GetMaxRows with the in-plane depth for direct bolting, or with
        /// the attached width for hollow bolting.
        /// </summary>
        private int GetUpperBranchMaxRows()
        {
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.UpperBranchSection.Shape,
                                      UpperBranchVerticalData().InPlaneDepth,
                                      UpperBranchVerticalData().OutstandingLegThickness,
                                      m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
                                      m_joint.UpperBranchDirectlyBoltedLeV,
                                      m_joint.UpperBranchDirectlyBoltedSpaV);
            }
            else if (m_joint.UpperBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.UpperBranchSection.Shape,
                                      m_joint.UpperBranchHollowAttachedConnectionWidth,
                                      UpperBranchVerticalData().OutstandingLegThickness,
                                      m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
                                      m_joint.UpperBranchDirectlyBoltedLeV,
                                      m_joint.UpperBranchDirectlyBoltedSpaV);
            }
            // All remaining upper-branch modes, tie-rod included, get the fixed limit of 2 rows.
            return 2;
        }
        #endregion
        #endregion
        #endregion
        #endregion
    }
}
