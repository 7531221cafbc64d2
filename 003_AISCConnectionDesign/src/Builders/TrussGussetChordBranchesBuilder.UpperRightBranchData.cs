/*
 * Turns the joint model held in m_joint into the derived values used for the truss gusset's branch
 * connections. Six predicates decide, one per branch position, whether a branch is bolted straight
 * to the gusset. The upper-right and upper branches also get getters for their attached plate, tee
 * connector, area, bolt rows, Whitmore dispersion widths and unbraced gusset length. Each getter
 * picks its source from the branch's section shape and its hollow-bolted or tie-rod-bolted flags.
 * A null result means the value does not apply to the current configuration. None of the shown
 * methods assigns to m_joint.
 */
using AISCConnectionDesign.AISC360.Design.Branch;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Calculators;
using MathExtensions;

namespace AISCConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        private bool IsUpperRightBranchDirectlyBoltedToGusset() {
            if( m_joint.UpperRightBranchSection.Shape == SectionShapes.I ) {
                return m_joint.UpperRightBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED;
            } else {
                // For any non-I shape, one true flag out of the three (directly bolted, hollow
                // bolted, tie-rod bolted) is enough.
                if( m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C == true || m_joint.UpperRightBranchIsHollowBolted == true || m_joint.UpperRightBranchIsTieRodBolted == true ) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same rule as the upper-right predicate, applied to the upper branch's section, connector
        /// type and flags.
        /// </summary>
        private bool IsUpperBranchDirectlyBoltedToGusset() {
            if( m_joint.UpperBranchSection.Shape == SectionShapes.I ) {
                return m_joint.UpperBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED;
            } else {
                if( m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C == true || m_joint.UpperBranchIsHollowBolted == true || m_joint.UpperBranchIsTieRodBolted == true ) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same rule as the upper-right predicate, applied to the upper-left branch's fields.
        /// </summary>
        private bool IsUpperLeftBranchDirectlyBoltedToGusset() {
            if( m_joint.UpperLeftBranchSection.Shape == SectionShapes.I ) {
                return m_joint.UpperLeftBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED;
            } else {
                if( m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C == true || m_joint.UpperLeftBranchIsHollowBolted == true || m_joint.UpperLeftBranchIsTieRodBolted == true ) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same rule as the upper-right predicate, applied to the lower-left branch's fields.
        /// </summary>
        private bool IsLowerLeftBranchDirectlyBoltedToGusset() {
            if( m_joint.LowerLeftBranchSection.Shape == SectionShapes.I ) {
                return m_joint.LowerLeftBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED;
            } else {
                if( m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C == true || m_joint.LowerLeftBranchIsHollowBolted == true || m_joint.LowerLeftBranchIsTieRodBolted == true ) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same rule as the upper-right predicate, applied to the lower branch's fields.
        /// </summary>
        private bool IsLowerBranchDirectlyBoltedToGusset() {
            if( m_joint.LowerBranchSection.Shape == SectionShapes.I ) {
                return m_joint.LowerBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED;
            } else {
                if( m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C == true || m_joint.LowerBranchIsHollowBolted == true || m_joint.LowerBranchIsTieRodBolted == true ) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Same rule as the upper-right predicate, applied to the lower-right branch's fields.
        /// </summary>
        private bool IsLowerRightBranchDirectlyBoltedToGusset() {
            if( m_joint.LowerRightBranchSection.Shape == SectionShapes.I ) {
                return m_joint.LowerRightBranchConnectorType == BraceConnectorType.DIRECTLY_BOLTED;
            } else {
                if( m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C == true || m_joint.LowerRightBranchIsHollowBolted == true || m_joint.LowerRightBranchIsTieRodBolted == true ) {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Gives the in-plane depth of whatever the upper-right branch presents to the gusset. Open
        /// and rolled shapes always use the branch's vertical-data depth. Hollow and round-bar
        /// shapes use the separately entered attachment width only when bolted through that kind of
        /// connection.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateDepth() {
            switch( m_joint.UpperRightBranchSection.Shape ) {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.MC:
                case SectionShapes.L:
                case SectionShapes.M:
                case SectionShapes.S:
                    return UpperRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS:
                case SectionShapes.HSS_CIRC:
                    // A hollow section with no hollow-bolted attachment falls through to its own
                    // in-plane depth.
                    if( m_joint.UpperRightBranchIsHollowBolted == true ) {
                        return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
                    }
                    return UpperRightBranchVerticalData().InPlaneDepth;
                // Only the tie-rod-bolted flag switches a round bar to its attachment width.
                case SectionShapes.ROUND_BAR:
                    if( m_joint.UpperRightBranchIsTieRodBolted == true ) {
                        return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
                    }
                    return UpperRightBranchVerticalData().InPlaneDepth;
                // Any shape not listed here, for example one added to SectionShapes later, stops
                // the calculation with an exception.
                default:
                    throw new ArgumentException( "Brace section shape not allowed" );
            }
        }

        /// <summary>
        /// Selects the material of the plate that carries the branch load. An end plate wins when
        /// hollow bolted, then a tie-rod plate. Otherwise the branch's own material is used, since
        /// the branch itself is the attached part.
        /// </summary>
        private Material GetUpperRightBranchTabPlateMaterial() {
            if( m_joint.UpperRightBranchIsHollowBolted == true ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateMaterial;
            }
            if( m_joint.UpperRightBranchIsTieRodBolted == true ) {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateMaterial;
            }
            return m_joint.UpperRightBranchMaterial;
        }

        /// <summary>
        /// Null when the branch is not hollow bolted, so callers can tell "no end connection" apart
        /// from any enum value.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperRightBranchHollowEndConnectionType() =>
            m_joint.UpperRightBranchIsHollowBolted ? new HollowSectionEndConnectionType?( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType ) : null;

        /// <summary>
        /// Any hollow-bolted branch gets a non-null connector type. Only slotted and tee end
        /// connections report the user-selected tee connector. Every other end type is reported as
        /// Plate.
        /// </summary>
        private EndTeeConnectorType? GetUpperRightBranchBoltedPlateTeeConnectorType() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            // These three end types are the ones that carry a tee, so the stored tee connector
            // choice is meaningful only for them.
            switch( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType ) {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.TeeSlotted:
                case HollowSectionEndConnectionType.TeeUnslotted:
                    return new EndTeeConnectorType?( m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType );
                // Plate, RoundPlate, SlottedPlate and CircularHollowSection end types land here.
                default:
                    return new EndTeeConnectorType?( EndTeeConnectorType.Plate );
            }
        }

        /// <summary>
        /// Returns the rolled tee section depth only for a hollow-bolted branch with a Slotted end
        /// and a Section tee connector. Every other combination, TeeSlotted and TeeUnslotted
        /// included, yields null.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionDepth() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            // Both conditions must hold. A Plate tee connector has no rolled section whose
            // dimensions could be read.
            if( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                 m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.d;
            }
            return null;
        }

        /// <summary>
        /// Same gating as the tee depth getter: returns the tee section's tw only for a Slotted end
        /// with a Section connector, and null otherwise.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionStemThickness() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            if( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                 m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tw;
            }
            return null;
        }

        /// <summary>
        /// Same gating as the tee depth getter: returns the tee section's bf only for a Slotted end
        /// with a Section connector, and null otherwise.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionBf() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            if( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                 m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.bf;
            }
            return null;
        }

        /// <summary>
        /// Same gating as the tee depth getter: returns the tee section's k only for a Slotted end
        /// with a Section connector, and null otherwise.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionK() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            if( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.k;
            }
            return null;
        }

        /// <summary>
        /// Wall thickness of the hollow branch, taken from its vertical data's connected thickness.
        /// Null unless the branch is hollow bolted.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionThickness() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            return UpperRightBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// Yield stress of the branch material, returned only for hollow-bolted branches so
        /// hollow-section checks receive null otherwise.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionMaterialFy() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            return m_joint.UpperRightBranchMaterial.Fy;
        }

        private double GetUpperRightBranchSectionArea() {
            if( m_joint.UpperRightBranchSection.Shape == SectionShapes.C ) {
                // In the Normal and Rotated orientations the channel uses its full tabulated area.
                if( m_joint.UpperRightBranchRotation == BraceRotationAngle.Normal || m_joint.UpperRightBranchRotation == BraceRotationAngle.Rotated ) {
                    return m_joint.UpperRightBranchSection.Area;
                }
                // Any other rotation uses only b and T. For example, b = 3 and T = 0.5 give (6 -
                // 0.5) * 0.5 = 2.75, whatever the tabulated Area is.
                return ( 2.0 * m_joint.UpperRightBranchSection.b - m_joint.UpperRightBranchSection.T ) * m_joint.UpperRightBranchSection.T;
            }
            if( m_joint.UpperRightBranchSection.Shape == SectionShapes.I ) {
                return GetBraceDirectlyISectionArea( m_joint.UpperRightBranchSection );
            }
            return m_joint.UpperRightBranchSection.Area;
        }

        /// <summary>
        /// Gives the length across the attached element that is available for bolt lines, or null
        /// when a hollow or round section has no bolted attachment. Example with in-plane depth 8
        /// and outstanding leg thickness 0.5: C/MC gives 7.5, I/L/M gives 7.25, S gives 8.
        /// </summary>
        private double? GetUpperRightBranchAttachedPlateAvailableTransaversalBoltingLength() {
            switch( m_joint.UpperRightBranchSection.Shape ) {
                case SectionShapes.C:
                case SectionShapes.MC:
                    // Channels deduct one outstanding leg thickness from the depth.
                    return UpperRightBranchVerticalData().InPlaneDepth - UpperRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.HSS:
                case SectionShapes.HSS_CIRC:
                    if( m_joint.UpperRightBranchIsHollowBolted == true ) {
                        return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
                    }
                    // An unbolted hollow section has no attached plate, so no bolting length
                    // exists.
                    return null;
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.M:
                    // I, L and M deduct one and a half outstanding leg thicknesses, more than
                    // channels do.
                    return UpperRightBranchVerticalData().InPlaneDepth - 1.5 * UpperRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.S:
                    // S shapes keep their full in-plane depth with no deduction.
                    return UpperRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    if( m_joint.UpperRightBranchIsTieRodBolted == true ) {
                        return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
                    }
                    return null;
                default:
                    throw new ArgumentException( "Brace section shape not allowed" );
            }
        }

        /// <summary>
        /// Gives the strength for the weld between tab plate and brace. Hollow-bolted branches use
        /// the end weld's electrode strength Fexx, and tie-rod-bolted branches use the tie-rod
        /// weld's Fexx. Otherwise the branch material's Fy is returned in its place, because no tab
        /// weld is specified.
        /// </summary>
        private double GetUpperRightBranchTabPlateToBraceWeldStrength() {
            if( m_joint.UpperRightBranchIsHollowBolted == true ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndWeld.Fexx;
            }
            if( m_joint.UpperRightBranchIsTieRodBolted == true ) {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            return m_joint.UpperRightBranchMaterial.Fy;
        }

        /// <summary>
        /// Directly bolted and hollow-bolted branches share one setback field, tie-rod branches
        /// have their own, and any other branch gets zero setback.
        /// </summary>
        private double GetUpperRightBranchSetback() {
            if( m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                 m_joint.UpperRightBranchIsHollowBolted ) {
                return m_joint.UpperRightBranchSetBack;
            }
            if( m_joint.UpperRightBranchIsTieRodBolted ) {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodSetback;
            }
            return 0.0;
        }

        /// <summary>
        /// Gives the largest bolt row count for the branch by passing the available width to
        /// GetMaxRows. The directly-bolted flag is checked first, so it wins if both flags are set.
        /// </summary>
        private int GetUpperRightBranchMaxRows() {
            if( m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ) {
                return GetMaxRows( m_joint.UpperRightBranchSection.Shape, UpperRightBranchVerticalData().InPlaneDepth,
                    UpperRightBranchVerticalData().OutstandingLegThickness, m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                    m_joint.UpperRightBranchDirectlyBoltedLeV, m_joint.UpperRightBranchDirectlyBoltedSpaV );
            }
            // Hollow-bolted branches size rows across the attachment width, not across the section
            // depth, but keep the section's own outstanding leg thickness.
            if( m_joint.UpperRightBranchIsHollowBolted ) {
                return GetMaxRows( m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchHollowAttachedConnectionWidth, UpperRightBranchVerticalData().OutstandingLegThickness,
                    m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter, m_joint.UpperRightBranchDirectlyBoltedLeV, m_joint.UpperRightBranchDirectlyBoltedSpaV );
            }
            // Branches bolted in neither way get a fixed count of 2.
            return 2;
        }

        /// <summary>
        /// Gives the thickness of the plate bolted to the gusset. The hollow-bolted end type
        /// decides first, then a tie-rod plate, then the branch's own connected thickness by shape.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateThickness() {
            if( m_joint.UpperRightBranchIsHollowBolted == true ) {
                // Each end type stores its bolted element's thickness in a different field. An end
                // type not listed stops with an exception.
                switch( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType ) {
                    case HollowSectionEndConnectionType.Slotted:
                        // A Slotted end takes the stem thickness either from the rolled tee
                        // section's tw or from the entered tee plate.
                        switch( m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType ) {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                    case HollowSectionEndConnectionType.TeeSlotted:
                    case HollowSectionEndConnectionType.TeeUnslotted:
                        return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.Plate:
                    case HollowSectionEndConnectionType.RoundPlate:
                    case HollowSectionEndConnectionType.SlottedPlate:
                        return m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness;
                    // A circular hollow section end bolts through the tube wall itself, so the
                    // section's own connected thickness is used.
                    case HollowSectionEndConnectionType.CircularHollowSection:
                        return UpperRightBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException( "Connection type should be slotted or tee" );
                }
            }
            // The tie-rod check comes after the hollow check, so a branch flagged as both is
            // treated as hollow bolted.
            if( m_joint.UpperRightBranchIsTieRodBolted == true ) {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness;
            }
            // A ROUND_BAR that is not tie-rod bolted is not listed here, so it reaches the default
            // and throws.
            switch( m_joint.UpperRightBranchSection.Shape ) {
                case SectionShapes.I:
                case SectionShapes.HSS:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.C:
                case SectionShapes.S:
                case SectionShapes.L:
                    return UpperRightBranchVerticalData().ConnectedThickness;
                case SectionShapes.M:
                case SectionShapes.MC:
                    // M and MC report the full connected thickness, like the other rolled shapes.
                    return UpperRightBranchVerticalData().ConnectedThickness;
                default:
                    throw new ArgumentException( "Brace section shape not allowed" );
            }
        }

        /// <summary>
        /// Gives the flange (cap) thickness of the tee for hollow-bolted slotted or tee end types.
        /// Any other end type, or a branch that is not hollow bolted, gives null.
        /// </summary>
        private double? GetUpperRightBranchTeeCapPlateThickness() {
            if( m_joint.UpperRightBranchIsHollowBolted ) {
                switch( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType ) {
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.TeeSlotted:
                    case HollowSectionEndConnectionType.TeeUnslotted:
                        // A rolled tee uses its section flange tf, while a built-up tee uses the
                        // entered flange plate thickness.
                        switch( m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType ) {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                    // Plate-type and circular end connections have no tee cap.
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the weld size D for the end or tie-rod weld, with hollow bolting taking
        /// precedence. Null when neither applies.
        /// </summary>
        private int? GetUpperRightBranchBoltedEndPlateWeldD() {
            if( m_joint.UpperRightBranchIsHollowBolted ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndWeldD;
            }
            if( m_joint.UpperRightBranchIsTieRodBolted ) {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldD;
            }
            return null;
        }

        /// <summary>
        /// Gives the weld size between tee stem and cap, only for hollow-bolted slotted or tee
        /// ends. Every other case gives null.
        /// </summary>
        private int? GetUpperRightBranchBoltedEndTeePlateToCapWeldD() {
            if( m_joint.UpperRightBranchIsHollowBolted ) {
                switch( m_joint.UpperRightBranchDirectlyBoltedEndConnectionType ) {
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.TeeSlotted:
                    case HollowSectionEndConnectionType.TeeUnslotted:
                        switch( m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType ) {
                            case EndTeeConnectorType.Section:
                                // A rolled tee section has no stem-to-flange fillet weld to enter,
                                // so a constant 3 is returned instead of a user value.
                                return 3;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldD;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the end weld length from the hollow-bolted slotted weld length or from the tie-rod
        /// weld length, checked in that order. Null otherwise.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndPlateWeldLength() {
            if( m_joint.UpperRightBranchIsHollowBolted ) {
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            if( m_joint.UpperRightBranchIsTieRodBolted ) {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength;
            }
            return null;
        }

        private double? GetUpperRightBranchBottomFlangeThickness() {
            if( m_joint.UpperRightBranchSection.Shape == SectionShapes.I ) {
                return m_joint.UpperRightBranchSection.tfBot;
            }
            return null;
        }

        private double? GetUpperRightBranchBottomK() {
            if( m_joint.UpperRightBranchSection.Shape == SectionShapes.I ) {
                return m_joint.UpperRightBranchSection.kBot;
            }
            return null;
        }

        /// <summary>
        /// Builds the Whitmore section lengths for the upper-right branch on the upper gusset
        /// outline. It uses the fastened lengths on the outside and chord side, the gusset vertexes
        /// and the connection and Whitmore points, with the branch set as BracePosition.Up.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperRightBranchGussetDispersionLengths() {
            var c = new WhitmoreSectionLengths( m_joint.UpperRightBranchFastenedLengthOutside, m_joint.UpperRightBranchFastenedLengthChordSide,
                      m_joint.UpperGussetVertexes, m_joint.UpperRightBranchConnectionOutsidePoint, m_joint.UpperRightBranchConnectionChordSidePoint,
                      m_joint.UpperRightBranchConnectionWhitmoreChordSidePoint, m_joint.UpperRightBranchConnectionWhitmoreOutsidePoint, m_joint.UpperRightBranchConnectionWhitmoreNextPoint,
                      BracePosition.Up, true, false );
            // Calculate must run before the outputs are read. The vertex index pairs from the
            // helpers below tell it which gusset edges bound the spread on the column side and
            // chord side, and its three outputs become the GussetDispersionWidthInfo.
            c.Calculate( GetUpperRightBranchColumnSideIndexes(), GetUpperRightBranchChordSideIndexes(), GetUpperRightBranchGussetColumnSideIndexes(), GetUpperRightBranchGussetChordSideIndexes(),
                      out double a, out double b, out double d );
            return new GussetDispersionWidthInfo( a, b, d );
        }

        /// <summary>
        /// Delegates to the index set shared by all upper-portion branches on the chord side.
        /// </summary>
        private int[] GetUpperRightBranchChordSideIndexes() =>
            GetUpperPortionBranchesChordSideIndexes();

        /// <summary>
        /// Picks the vertex pair for the gusset edge on the column side from the outline's vertex
        /// count. For 6, 5 and 4 vertices these are the last two indices. Any other count also gets
        /// { 2, 3 }.
        /// </summary>
        private int[] GetUpperRightBranchColumnSideIndexes() {
            if( m_joint.UpperGussetVertexes.Length == 6 ) {
                return new int[] { 4, 5 };
            }
            if( m_joint.UpperGussetVertexes.Length == 5 ) {
                return new int[] { 3, 4 };
            }
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// Fixed pair { 0, 1 }, whatever the vertex count.
        /// </summary>
        private int[] GetUpperRightBranchGussetChordSideIndexes() =>
            new int[] { 0, 1 };

        /// <summary>
        /// Fixed pair { 2, 3 }, unlike the vertex-count-dependent column side pair above.
        /// </summary>
        private int[] GetUpperRightBranchGussetColumnSideIndexes() =>
            new int[] { 2, 3 };

        /// <summary>
        /// Gives the cap plate's transversal width as the branch's out-of-plane width plus a weld
        /// size on each side plus the brace clearance. For example, 6 + 2 * 0.25 + 0.5 = 7. Null
        /// unless hollow bolted.
        /// </summary>
        private double? GetUpperRightBranchEndTeeConnectorCapPlateTransversalWidth() {
            if( m_joint.UpperRightBranchIsHollowBolted == false ) {
                return null;
            }
            return UpperRightBranchVerticalData().OutOfPlaneWidth + 2.0 * m_joint.UpperRightBranchDirectlyBoltedEndWeldSize +
                m_joint.UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance;
        }

        /// <summary>
        /// Measures from the chord-side connection point's x back along the branch slope. It
        /// subtracts the rise from the working point to the chord face divided by the sine of the
        /// slope angle. Example: x = 20, chord depth 12, working point Y = 2, angle 30 gives 20 -
        /// (6 - 2) / 0.5 = 12.
        /// </summary>
        private double GetUpperRightBranchGussetUnbracedLength() {
            return m_joint.UpperRightBranchConnectionChordSidePoint.x - ( Chord().InPlaneDepth / 2.0 - m_joint.UpperGussetWorkingPointY ) / MathEx.SinDeg( m_joint.UpperRightBranchSimpleSlopeAngle );
        }

        /// <summary>
        /// Upper-branch counterpart of the upper-right plate depth: rolled shapes use their
        /// in-plane depth, and hollow or round bars use the attachment width only when bolted that
        /// way.
        /// </summary>
        private double GetUpperBranchAttachedPlateDepth() {
            switch( m_joint.UpperBranchSection.Shape ) {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.MC:
                case SectionShapes.L:
                case SectionShapes.M:
                case SectionShapes.S:
                    return UpperBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS:
                case SectionShapes.HSS_CIRC:
                    if( m_joint.UpperBranchIsHollowBolted == true ) {
                        return m_joint.UpperBranchHollowAttachedConnectionWidth;
                    }
                    return UpperBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    if( m_joint.UpperBranchIsTieRodBolted == true ) {
                        return m_joint.UpperBranchTieRodAttachedConnectionWidth;
                    }
                    return UpperBranchVerticalData().InPlaneDepth;
                default:
                    throw new ArgumentException( "Brace section shape not allowed" );
            }
        }

        /// <summary>
        /// Upper-branch counterpart of the tab plate material choice: end plate, then tie-rod
        /// plate, then branch material.
        /// </summary>
        private Material GetUpperBranchTabPlateMaterial() {
            if( m_joint.UpperBranchIsHollowBolted == true ) {
                return m_joint.UpperBranchDirectlyBoltedEndPlateMaterial;
            }
            if( m_joint.UpperBranchIsTieRodBolted == true ) {
                return m_joint.UpperBranchDirectlyBoltedTieRodPlateMaterial;
            }
            return m_joint.UpperBranchMaterial;
        }

        /// <summary>
        /// Null when the upper branch is not hollow bolted. Otherwise the stored end connection
        /// type.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperBranchHollowEndConnectionType() =>
            m_joint.UpperBranchIsHollowBolted ? new HollowSectionEndConnectionType?( m_joint.UpperBranchDirectlyBoltedEndConnectionType ) : null;

        /// <summary>
        /// Non-null for any hollow-bolted upper branch. Non-tee end types report Plate.
        /// </summary>
        private EndTeeConnectorType? GetUpperBranchBoltedPlateTeeConnectorType() {
            if( m_joint.UpperBranchIsHollowBolted == false ) {
                return null;
            }
            switch( m_joint.UpperBranchDirectlyBoltedEndConnectionType ) {
                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.TeeSlotted:
                case HollowSectionEndConnectionType.TeeUnslotted:
                    return new EndTeeConnectorType?( m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType );
                default:
                    return new EndTeeConnectorType?( EndTeeConnectorType.Plate );
            }
        }

        /// <summary>
        /// Upper-branch tee depth, given only for a Slotted end with a Section connector. Null
        /// otherwise.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionDepth() {
            if( m_joint.UpperBranchIsHollowBolted == false ) {
                return null;
            }
            if( m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.d;
            }
            return null;
        }

        /// <summary>
        /// Upper-branch tee stem thickness tw, under the same Slotted plus Section condition.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionStemThickness() {
            if( m_joint.UpperBranchIsHollowBolted == false ) {
                return null;
            }
            if( m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tw;
            }
            return null;
        }

        /// <summary>
        /// Upper-branch tee flange width bf, under the same Slotted plus Section condition.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionBf() {
            if( m_joint.UpperBranchIsHollowBolted == false ) {
                return null;
            }
            if( m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                 m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.bf;
            }
            return null;
        }

        /// <summary>
        /// Upper-branch tee k distance, under the same Slotted plus Section condition.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionK() {
            if( m_joint.UpperBranchIsHollowBolted == false ) {
                return null;
            }
            if( m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Slotted &&
                 m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section ) {
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.k;
            }
            return null;
        }

        /// <summary>
        /// Upper-branch wall thickness from vertical data, given only when hollow bolted.
        /// </summary>
        private double? GetUpperBranchHollowSectionThickness() {
            if( m_joint.UpperBranchIsHollowBolted == false ) {
                return null;
            }
            return UpperBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// Upper-branch material Fy, given only when hollow bolted.
        /// </summary>
        private double? GetUpperBranchHollowSectionMaterialFy() {
            if( m_joint.UpperBranchIsHollowBolted == false ) {
                return null;
            }
            return m_joint.UpperBranchMaterial.Fy;
        }

        private double GetUpperBranchSectionArea() {
            if( m_joint.UpperBranchSection.Shape == SectionShapes.C ) {
                if( m_joint.UpperBranchRotation == BraceRotationAngle.Normal || m_joint.UpperBranchRotation == BraceRotationAngle.Rotated ) {
                    return m_joint.UpperBranchSection.Area;
                }
                return ( 2.0 * m_joint.UpperBranchSection.b - m_joint.UpperBranchSection.T ) * m_joint.UpperBranchSection.T;
            }
            if( m_joint.UpperBranchSection.Shape == SectionShapes.I ) {
                return GetBraceDirectlyISectionArea( m_joint.UpperBranchSection );
            }
            return m_joint.UpperBranchSection.Area;
        }
    }
}
