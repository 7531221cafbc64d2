/*
 * Derives, from the joint model m_joint, the values that the truss gusset design needs for the
 * lower-right branch connection: plate depths and thicknesses, materials, weld data, setback, bolt
 * row limit, Whitmore dispersion coordinates and the gusset unbraced length. Most getters first
 * check whether the branch is hollow-bolted or tie-rod-bolted, then switch on the section shape or
 * the end connection type, and return null where a value does not apply to that configuration.
 * Section shapes or connection types outside the handled cases raise ArgumentException. The
 * upper-right Create methods gather the matching upper-right getters' results into info objects
 * and pass them to TrussGussetChordBranchesDesign. In the directly bolted case, cover-plate, extra
 * geometry and Whitmore index data are assigned on the designer only after its Create call.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Builders;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted;
using NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedBrace;
using NZSConnectionDesign.NZS3404_1997.Design.TrussGussetChordBranches;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;

namespace NZSConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Measures along the lower branch, starting from the x coordinate of its chord-side
        /// connection point. It subtracts the distance from the chord face (half the chord depth
        /// less the gusset working point Y) divided by the sine of the slope. For example, x = 300,
        /// depth = 200, working point Y = 40 and slope 30° give (100 − 40) / 0.5 = 120, so the
        /// result is 180. A zero slope angle divides by zero, which yields an infinite or NaN
        /// double rather than an exception.
        /// </summary>
        private double GetLowerBranchGussetUnbracedLength()
        {
            return m_joint.LowerBranchConnectionChordSidePoint.x -
                (Chord().InPlaneDepth / 2.0 - m_joint.LowerGussetWorkingPointY) /
                MathExtensions.MathEx.SinDeg(m_joint.LowerBranchSimpleSlopeAngle);
        }

        #region Designer

        #region Private

        #region Lower Right Branch Methods
        /// <summary>
        /// For open and rectangular sections, the plate depth is the in-plane depth of the branch's
        /// vertical data. For circular hollow sections and steel rods, it is the configured
        /// attached connection width, but only when the branch is bolted through an end connector
        /// (hollow or tie-rod). Otherwise those shapes also fall back to the in-plane depth.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.BeamI:
                case SectionShapes.BeamWPSpecialI:
                case SectionShapes.TimberTrapezoidal:
                case SectionShapes.I:
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.TimberCircular:
                    if (m_joint.LowerRightBranchIsHollowBolted) return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.SteelRod:
                    if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    return LowerRightBranchVerticalData().InPlaneDepth;
                default:
                    // Any shape not listed above, for example an angle, is rejected here instead
                    // of being given a default depth.
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Checks in order, so the first match wins: hollow-bolted returns the end plate material,
        /// tie-rod-bolted returns the tie-rod plate material, and anything else returns the
        /// branch's own material. If both flags were set, the hollow-bolted material would be
        /// returned.
        /// </summary>
        private Material GetLowerRightBranchTabPlateMaterial()
        {
            if (m_joint.LowerRightBranchIsHollowBolted) return m_joint.LowerRightBranchDirectlyBoltedEndPlateMaterial;
            if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateMaterial;
            return m_joint.LowerRightBranchMaterial;
        }

        /// <summary>
        /// Null means the branch has no hollow end connection, so the value is only meaningful for
        /// hollow-bolted branches.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerRightBranchHollowEndConnectionType()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted) return null;
            return m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
        }

        /// <summary>
        /// Returns a tee connector type only for the three tee-style end connections. Hollow-bolted
        /// branches with Slotted, TeeSteelWebSlotted, Fin or FlangeCruciform ends also get null.
        /// </summary>
        private EndTeeConnectorType? GetLowerRightBranchBoltedPlateTeeConnectorType()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted) return null;
            HollowSectionEndConnectionType t = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
            switch (t)
            {
                case HollowSectionEndConnectionType.TeeSlotted:
                case HollowSectionEndConnectionType.TeeSteelSlotted:
                case HollowSectionEndConnectionType.PlateWithTeeRestraintSlotted:
                    return m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only a TeeSlotted end built from a RolledBeam tee has a rolled section to read, so every
        /// other combination returns null. This includes TeeSlotted with a WeldedPlate tee, and
        /// TeeSteelSlotted.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionDepth()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted) return null;
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType ==
                HollowSectionEndConnectionType.TeeSlotted &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.RolledBeam)
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.d;
            return null;
        }

        /// <summary>
        /// Same gate as the section depth getter, returning the rolled tee section's flange width
        /// bf instead.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted) return null;
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType ==
                HollowSectionEndConnectionType.TeeSlotted &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.RolledBeam)
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.bf;
            return null;
        }

        /// <summary>
        /// Same gate as the section depth getter, returning the rolled tee section's k value.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted) return null;
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType ==
                HollowSectionEndConnectionType.TeeSlotted &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.RolledBeam)
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.k;
            return null;
        }

        /// <summary>
        /// Wall thickness comes from the branch's vertical data rather than from the section
        /// directly, and is only reported for hollow-bolted branches.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionThickness()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted) return null;
            return LowerRightBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// Reads the yield stress of the branch material, not the end plate material, and only for
        /// hollow-bolted branches.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionMaterialFy()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted) return null;
            return m_joint.LowerRightBranchMaterial.Fy;
        }

        /// <summary>
        /// Non-channel shapes use the full tabulated area. Channels keep the full area only in the
        /// OO and IO rotations.
        /// </summary>
        private double GetLowerRightBranchSectionArea()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.C)
            {
                if (m_joint.LowerRightBranchRotation == BraceRotationAngle.OO || m_joint.LowerRightBranchRotation == BraceRotationAngle.IO)
                {
                    return m_joint.LowerRightBranchSection.Area;
                }

                // For the other channel rotations, the area becomes 2·b·T − T². This is two b × T
                // strips that share one T × T corner square. For example, b = 75 and T = 10 give
                // (150 − 10) × 10 = 1400.
                double bf = m_joint.LowerRightBranchSection.b;
                double tf = m_joint.LowerRightBranchSection.T;
                return (2 * bf - tf) * tf; //consider the part to be connected under compression which has the weaker section
            }

            return m_joint.LowerRightBranchSection.Area;
        }

        private double? GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        { 
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes.I:
                    return LowerRightBranchVerticalData().InPlaneDepth - LowerRightBranchVerticalData().OutstandingLegThickness;
                // Circular sections and rods only have a bolting length when they are bolted
                // through an end connector. Otherwise null tells the caller that no transverse
                // bolting length exists.
                case SectionShapes.HSS_CIRC:
                case SectionShapes.TimberCircular:
                    if (m_joint.LowerRightBranchIsHollowBolted) return m_joint.LowerRightBranchHollowAttachedConnectionWidth; //Added end connector bolted length
                    return null;
                case SectionShapes.HSS_RECT:
                case SectionShapes.BeamI:
                case SectionShapes.BeamWPSpecialI:
                    return LowerRightBranchVerticalData().InPlaneDepth - 1.5 * LowerRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.TimberTrapezoidal:
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.SteelRod:
                    if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    return null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Bolted end plates report the Fexx of their own weld, hollow before tie-rod. For any
        /// other branch, the material's Fy is returned in this same slot.
        /// </summary>
        private double GetLowerRightBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted) return m_joint.LowerRightBranchDirectlyBoltedEndWeld.Fexx;
            if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchDirectlyBoltedTieRodWeld.Fexx;
            return m_joint.LowerRightBranchMaterial.Fy;
        }

        /// <summary>
        /// Directly bolted and hollow-bolted branches share the branch setback, and tie-rod-bolted
        /// branches use their own. A directly welded or otherwise unbolted branch reports zero.
        /// </summary>
        private double GetLowerRightBranchSetback()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted) return m_joint.LowerRightBranchSetBack;
            if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchDirectlyBoltedTieRodSetback;
            return 0.0;
        }

        /// <summary>
        /// The direct-bolting check comes first, so it wins if several bolting flags are set.
        /// Direct bolting sizes the row count from the in-plane depth. Hollow bolting instead uses
        /// the attached connection width, with the same bolt diameter, vertical edge distance and
        /// vertical spacing passed to GetMaxRows.
        /// </summary>
        private int GetLowerRightBranchMaxRows()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerRightBranchSection.Shape,
                        LowerRightBranchVerticalData().InPlaneDepth,
                        LowerRightBranchVerticalData().OutstandingLegThickness,
                        m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, m_joint.LowerRightBranchDirectlyBoltedLeV,
                        m_joint.LowerRightBranchDirectlyBoltedSpaV);
            }

            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerRightBranchSection.Shape,
                        m_joint.LowerRightBranchHollowAttachedConnectionWidth,
                        LowerRightBranchVerticalData().OutstandingLegThickness,
                        m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, m_joint.LowerRightBranchDirectlyBoltedLeV,
                        m_joint.LowerRightBranchDirectlyBoltedSpaV);
            }

            // Every other case, including tie-rod-bolted branches, is capped at two rows without
            // calling GetMaxRows.
            return 2;
        }

        /// <summary>
        /// Hollow-bolted branches take the thickness of whatever plate the end connection type puts
        /// against the gusset. Tie-rod-bolted branches take the tie-rod plate. All other branches
        /// derive it from their section shape.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                HollowSectionEndConnectionType t = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
                switch (t)
                {
                    // For TeeSlotted, the plate against the gusset is the tee stem. That is the
                    // web tw of a rolled tee, or the plate thickness of a welded tee.
                    case HollowSectionEndConnectionType.TeeSlotted:
                    {
                        EndTeeConnectorType et = m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;
                        switch (et)
                        {
                            case EndTeeConnectorType.RolledBeam:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.WeldedPlate:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                        }
                        // Reached when the tee connector type is neither RolledBeam nor
                        // WeldedPlate.
                        throw new ArgumentException("Unknown tee connector type");
                    }
                    // These two tee variants always use the tee plate thickness, without
                    // consulting the connector type.
                    case HollowSectionEndConnectionType.TeeSteelSlotted:
                    case HollowSectionEndConnectionType.PlateWithTeeRestraintSlotted:
                        return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.Slotted:
                    case HollowSectionEndConnectionType.TeeSteelWebSlotted:
                    case HollowSectionEndConnectionType.Fin:
                        return m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness;
                    // A cruciform flange connection bolts through the section itself, so the
                    // section's connected thickness is used.
                    case HollowSectionEndConnectionType.FlangeCruciform:
                        return LowerRightBranchVerticalData().ConnectedThickness;
                }

                // Any other hollow end connection type is rejected, because no plate thickness is
                // defined for it.
                throw new ArgumentException("Connection type should be slotted or tee");
            }

            if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness;

            SectionShapes s = m_joint.LowerRightBranchSection.Shape;
            switch (s)
            {
                case SectionShapes.C:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.TimberCircular:
                case SectionShapes.HSS_RECT:
                case SectionShapes.BeamI:
                case SectionShapes.TimberTrapezoidal:
                    return LowerRightBranchVerticalData().ConnectedThickness;
                case SectionShapes.BeamWPSpecialI:
                case SectionShapes.I:
                    return 0.5 * LowerRightBranchVerticalData().ConnectedThickness;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gives the tee cap (flange) thickness: tf of a rolled tee, or the flange plate thickness
        /// of a welded tee. Non-tee hollow ends and non-hollow branches return null.
        /// </summary>
        private double? GetLowerRightBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                HollowSectionEndConnectionType t = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
                switch (t)
                {
                    case HollowSectionEndConnectionType.TeeSlotted:
                    case HollowSectionEndConnectionType.TeeSteelSlotted:
                    case HollowSectionEndConnectionType.PlateWithTeeRestraintSlotted:
                    {
                        EndTeeConnectorType et = m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;
                        switch (et)
                        {
                            case EndTeeConnectorType.RolledBeam:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.WeldedPlate:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                        }

                        throw new ArgumentException("Unknown tee connector type");
                    }
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Gives the end weld size, with hollow-bolted checked before tie-rod-bolted. Null means no
        /// bolted end plate weld exists.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted) return m_joint.LowerRightBranchDirectlyBoltedEndWeldSize;
            if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchDirectlyBoltedTieRodWeldSize;
            return null;
        }

        /// <summary>
        /// Gives the stem-to-cap weld size for the three tee-style hollow ends only. A rolled tee
        /// returns 0.0 rather than null, so a value is still reported even though no stem weld size
        /// is read from the joint.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                HollowSectionEndConnectionType t = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
                switch (t)
                {
                    case HollowSectionEndConnectionType.TeeSlotted:
                    case HollowSectionEndConnectionType.TeeSteelSlotted:
                    case HollowSectionEndConnectionType.PlateWithTeeRestraintSlotted:
                    {
                        EndTeeConnectorType et = m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;
                        switch (et)
                        {
                            case EndTeeConnectorType.RolledBeam:
                                return 0.0;
                            case EndTeeConnectorType.WeldedPlate:
                                return m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize;
                        }

                        throw new ArgumentException("Unknown tee connector type");
                    }
                }

                return null;
            }

            return null;
        }

        /// <summary>
        /// Gives the end plate weld length: the slotted end plate weld length for hollow-bolted
        /// branches, the tie-rod weld length for tie-rods, otherwise null.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted) return m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
            if (m_joint.LowerRightBranchIsTieRodBolted) return m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength;
            return null;
        }

        /// <summary>
        /// Only BeamI sections carry separate bottom flange values (tfBot). Every other shape
        /// returns null.
        /// </summary>
        private double? GetLowerRightBranchBottomFlangeThickness()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.BeamI)
                return m_joint.LowerRightBranchSection.tfBot;
            return null;
        }

        /// <summary>
        /// Same rule as the bottom flange thickness, returning kBot for BeamI sections only.
        /// </summary>
        private double? GetLowerRightBranchBottomK()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.BeamI)
                return m_joint.LowerRightBranchSection.kBot;
            return null;
        }

        /// <summary>
        /// Builds a WhitmoreSectionLengths from the fastened lengths on the outside and chord side,
        /// the lower gusset vertexes and the branch's connection and Whitmore points, tagged as a
        /// lower brace. Calculate then uses the four index pairs below to write three Y coordinates
        /// through out parameters. These are returned as a GussetDispersionWidthInfo.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerRightBranchGussetDispersionLengths()
        {
            double outsidePointsDist = m_joint.LowerRightBranchFastenedLengthOutside,
                chordSidePointsDist = m_joint.LowerRightBranchFastenedLengthChordSide;
            double columnSideYCoord, chordSideYCoord, nextToChordY;

            WhitmoreSectionLengths l = new WhitmoreSectionLengths(outsidePointsDist, chordSidePointsDist,
                m_joint.LowerGussetVertexes, m_joint.LowerRightBranchConnectionOutsidePoint,
                m_joint.LowerRightBranchConnectionChordSidePoint, m_joint.LowerRightBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerRightBranchConnectionWhitmoreOutsidePoint, m_joint.LowerRightBranchConnectionWhitmoreNextPoint,
                BracePosition.Lower, true, false);
            l.Calculate(GetLowerRightBranchColumnSideIndexes(), GetLowerRightBranchChordSideIndexes(), GetLowerRightBranchGussetColumnSideIndexes(), 
                GetLowerRightBranchGussetChordSideIndexes(), out columnSideYCoord, out chordSideYCoord, out nextToChordY);

            return new GussetDispersionWidthInfo(columnSideYCoord, chordSideYCoord, nextToChordY);
        }

        /// <summary>
        /// Reuses the index helper for the lower portion branches instead of keeping a table of its
        /// own.
        /// </summary>
        private int[] GetLowerRightBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Fixed at {0, 1} whatever the number of gusset vertexes, unlike the two gusset index
        /// getters below.
        /// </summary>
        private int[] GetLowerRightBranchColumnSideIndexes()
        {
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// For 6, 5 and 4 vertexes this selects the last two vertexes: {4,5}, {3,4} and {2,3}. Any
        /// other count also gets {2,3}.
        /// </summary>
        private int[] GetLowerRightBranchGussetChordSideIndexes()
        {
            switch (m_joint.LowerGussetVertexes.Length)
            {
                case 6:
                    return new int[]{ 4, 5 };
                case 5:
                    return new int[]{ 3, 4 };
                default:
                    return new int[]{ 2, 3 };
            }
        }

        /// <summary>
        /// With six vertexes the pair is {2,3}, and any count other than five or six gets {0,1}.
        /// With five vertexes the pair is {2,1}, listed in descending order.
        /// </summary>
        private int[] GetLowerRightBranchGussetColumnSideIndexes()
        {
            switch (m_joint.LowerGussetVertexes.Length)
            {
                case 6:
                    return new int[]{ 2, 3 };
                case 5:
                    return new int[]{ 2, 1 };
                default:
                    return new int[]{ 0, 1 };
            }
        }

        /// <summary>
        /// Uses the same formula as the lower branch unbraced length, but with the lower-right
        /// branch's slope angle. The same zero-angle division applies.
        /// </summary>
        private double GetLowerRightBranchGussetUnbracedLength()
        {
            return m_joint.LowerRightBranchConnectionChordSidePoint.x -
                (Chord().InPlaneDepth / 2.0 - m_joint.LowerGussetWorkingPointY) /
                MathExtensions.MathEx.SinDeg(m_joint.LowerRightBranchSimpleSlopeAngle);
        }

        #endregion

        #region Generic Methods
        /// <summary>
        /// Passes true when at least two of the three upper branches exist, in any pair. Because
        /// &amp;&amp; binds tighter than ||, the unparenthesised first pair is grouped as intended.
        /// For example, right and centre branches give true, while a left branch alone gives false.
        /// </summary>
        private NZSGussetConfiguration GetUpperGussetConfiguration()
        {
            return GetGussetConfiguration(m_joint.HasUpperRightBranch && m_joint.HasUpperLeftBranch ||
                (m_joint.HasUpperRightBranch && m_joint.HasUpperBranch) ||
                (m_joint.HasUpperBranch && m_joint.HasUpperLeftBranch));
        }

        /// <summary>
        /// Same any-two-of-three test as the upper gusset, applied to the lower branches.
        /// </summary>
        private NZSGussetConfiguration GetLowerGussetConfiguration()
        {
            return GetGussetConfiguration(m_joint.HasLowerRightBranch && m_joint.HasLowerLeftBranch ||
                (m_joint.HasLowerRightBranch && m_joint.HasLowerBranch) ||
                (m_joint.HasLowerBranch && m_joint.HasLowerLeftBranch));
        }
        #endregion

        #region Upper Right Branch creation Methods
        /// <summary>
        /// The chord is described with a null first argument and zero as the third. The directly
        /// welded length is the longer of heel and toe, or 0 when the branch is not directly
        /// welded. The flag after it is true for any of the three bolted modes.
        /// </summary>
        private void CreateUpperRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchDesigner(GetUpperRightBranchAxial(), new BraceSpecialGeometryInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetFreeEdgeLength,
                    GetUpperRightBranchAttachedPlateThickness(), CreateUpperRightBranchGussetDispersionLengths(), m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchDirectlyBoltedEndPlateComponentType, m_joint.UpperGussetPlateComponentType),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)), GetUpperRightBranchHollowEndConnectionType(), m_joint.UpperRightBranchSimpleSlopeAngle, GetUpperRightBranchGussetUnbracedLength(), m_joint.UpperRightBranchSetBack,
                m_joint.UpperRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL) : 0,
                m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted || m_joint.UpperRightBranchIsTieRodBolted,
                GetUpperGussetConfiguration(),
                m_joint.CheckUpperGussetCoordinatesGeometry, m_joint.CheckUpperRightBranchCollisionWithChord);
        }

        /// <summary>
        /// Creates the designer first, then attaches cover-plate, geometry and Whitmore index data
        /// to it through the Assign calls below. The attached plate thickness is passed twice:
        /// fixed in BoltedBraceDesignInfo and as a starting value in
        /// DirectlyBoltedOptimizableDesignInfo.
        /// </summary>
        private void CreateUpperRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchDirectlyBoltedDesigner(GetUpperRightBranchAxial(), new BoltedBraceDesignInfo(GetUpperRightBranchAttachedPlateDepth(), GetUpperRightBranchTabPlateMaterial(), m_joint.UpperRightBranchDirectlyBoltedHT,
                    m_joint.UpperRightBranchDirectlyBoltedVertSlot, m_joint.UpperRightBranchDirectlyBoltedLeH, m_joint.UpperRightBranchDirectlyBoltedLeV,
                    GetUpperRightBranchHollowEndConnectionType(),
                    GetUpperRightBranchBoltedPlateTeeConnectorType(),
                    GetUpperRightBanchEndTeeConnectorSectionDepth(),
                    GetUpperRightBanchEndTeeConnectorSectionBf(),
                    GetUpperRightBanchEndTeeConnectorSectionK(),
                    GetUpperRightBranchHollowSectionThickness(),
                    GetUpperRightBranchHollowSectionMaterialFy(),
                    UpperRightBranchVerticalData().InPlaneDepth, UpperRightBranchVerticalData().OutOfPlaneWidth, GetUpperRightBranchSectionArea(),
                    GetUpperRightBranchAttachedPlateAvailableTransaversalBoltingLength(),
                    0, //bracing member will never have gap
                    GetUpperRightBranchTabPlateToBraceWeldStrength(), m_joint.UpperRightBranchIsHollowBolted ? m_joint.UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                    GetUpperRightBranchSetback(), GetUpperRightBranchMaxRows(), m_joint.UpperRightBranchSimpleSlopeAngle, m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchDirectlyBoltedEndPlateComponentType,
                    IsWeldedMember(m_joint.UpperRightBranchSection), m_joint.UpperRightBranchDirectlyBoltedWeldReturn, m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType, m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetDirectlyBoltedHoleType, m_joint.UpperGussetDirectlyBoltedSlotDirection, m_joint.UpperGussetThickness, m_joint.UpperRightBranchDirectlyBoltedLeH,
                    m_joint.UpperGussetVertexes, m_joint.UpperGussetPlateComponentType),
                new BoltGroupDesignInfo(m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter, m_joint.UpperRightBranchDirectlyBoltedBolt.Area, m_joint.UpperRightBranchDirectlyBoltedSpaH, m_joint.UpperRightBranchDirectlyBoltedSpaV,
                    m_joint.UpperRightBranchDirectlyBoltedBolt.PitchOfThread, m_joint.UpperRightBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.UpperRightBranchDirectlyBoltedNcol, m_joint.UpperRightBranchDirectlyBoltedNrow, GetUpperRightBranchAttachedPlateThickness(), GetUpperRightBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetUpperRightBranchBoltedEndPlateWeldSize(), GetUpperRightBranchBoltedEndTeePlateToCapWeldSize(), GetUpperRightBranchBoltedEndPlateWeldLength()),
                m_joint.UpperRightBranchTotalSlopeAngle, GetUpperGussetConfiguration());

            // Cover plates are only assigned for hollow-bolted branches with a TeeSteelWebSlotted
            // or PlateWithTeeRestraintSlotted end. Other end types never receive this data.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.TeeSteelWebSlotted ||
                    m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.PlateWithTeeRestraintSlotted)
                {
                    designer.AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(m_joint.UpperRightBranchDirectlyBoltedCoverPlatesThickness,
                            m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Fy, m_joint.UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                            m_joint.UpperRightBranchDirectlyBoltedCoverPlateComponentType);
                }
            }

            // Gives the designer the chord description, unbraced length, last centre point and
            // centroid offset data. These values are not part of the Create call above.
            designer.AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperRightBranchGussetUnbracedLength(), m_joint.UpperRightCenterLastPoint, m_joint.UpperRightBranchSectionMidPointToCentroidDistance, m_joint.UpperRightBranchSectionCentroidPositionFactor);
            // Passes the upper-right versions of the four Whitmore index getters, matching the
            // index sets the dispersion length calculation is given.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(GetUpperRightBranchColumnSideIndexes(), GetUpperRightBranchChordSideIndexes(),
                GetUpperRightBranchGussetColumnSideIndexes(), GetUpperRightBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// The heel and toe weld lengths go in twice: fixed in WeldedBraceDesignInfo, and as
        /// starting values in WeldedBraceOptimizableDesignInfo. The last argument passes the
        /// joint's welded-to-gusset check flag.
        /// </summary>
        private void CreateUpperRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchDirectlyWeldedDesigner(GetUpperRightBranchAxial(), new GussetDWBraceDesignInfo(m_joint.UpperGussetMaterial, 
                    m_joint.UpperGussetThickness, m_joint.UpperGussetPlateComponentType),
                new WeldedBraceDesignInfo(m_joint.UpperRightBranchMaterial, GetUpperRightBranchAttachedPlateThickness(),
                    GetUpperRightBranchAttachedPlateDepth(), m_joint.UpperRightBranchDirectlyWeldedHeelL,
                    m_joint.UpperRightBranchDirectlyWeldedToeL, m_joint.UpperRightDirectlyWeldedSetBack,
                    m_joint.UpperRightBranchSection.Shape, 0, m_joint.UpperRightBranchDirectlyWeldedWeldSize,
                    m_joint.UpperRightBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.UpperRightBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.UpperRightBranchDirectlyWeldedHeelL,
                    m_joint.UpperRightBranchDirectlyWeldedToeL), m_joint.CheckUpperRightDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }
        #endregion
        #endregion

        #endregion
    }
}
