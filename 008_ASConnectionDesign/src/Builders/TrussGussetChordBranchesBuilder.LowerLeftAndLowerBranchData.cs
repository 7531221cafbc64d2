/*
 * Private getters on a partial builder class read the joint held in m_joint and derive the
 * section, plate, weld and bolting values needed to check two braces: the lower-left branch and
 * the lower branch. Each getter branches first on how the brace is attached: hollow section bolted
 * through an end connector, tie rod bolted, directly bolted to the gusset, or none of these. It
 * then branches on the section shape, and returns null where a value does not apply to that
 * arrangement. Geometry comes from LowerLeftBranchVerticalData() and LowerBranchVerticalData(),
 * with GetMaxRows and GetBraceDirectlyISectionArea doing the shared work. The lower-left branch
 * also gets its Whitmore dispersion lengths and its unbraced gusset length here.
 */
using ASConnectionDesign.AS4100_1998.Design.Braces;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using System;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;

namespace ASConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
    {
        #region Builders

        /// <summary>
        /// Gives the depth d of the tee connector only when the brace is hollow bolted and its end
        /// connection is a tee cut from a rolled section. A plate-built tee, any other end
        /// connection type, or a brace that is not hollow bolted all give null.
        /// </summary>
        private double? GetLowerLeftBanchEndTeeConnectorSectionDepth()
        {
            // The hollow-bolted flag is tested first, so end connector fields are never read for a
            // brace attached some other way.
            if (!m_joint.LowerLeftBranchIsHollowBolted)
                return null;

            if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.d;

            return null;
        }

        /// <summary>
        /// Same gate as the depth getter, returning the tee section flange width bf.
        /// </summary>
        private double? GetLowerLeftBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.LowerLeftBranchIsHollowBolted)
                return null;

            if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
               && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.bf;

            return null;
        }

        /// <summary>
        /// Same gate again, returning the tee section k dimension.
        /// </summary>
        private double? GetLowerLeftBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.LowerLeftBranchIsHollowBolted)
                return null;

            if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
               && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.k;

            return null;
        }
        /// <summary>
        /// The hollow wall thickness is the connected thickness from the vertical data, and is
        /// reported only for hollow-bolted braces.
        /// </summary>
        private double? GetLowerLeftBranchHollowSectionThickness()
        {
            if (!m_joint.LowerLeftBranchIsHollowBolted)
                return null;

            return LowerLeftBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// The brace material yield stress is exposed here only in the hollow-bolted case, and is
        /// null otherwise.
        /// </summary>
        private double? GetLowerLeftBranchHollowSectionMaterialFy()
        {
            if (!m_joint.LowerLeftBranchIsHollowBolted)
                return null;

            return m_joint.LowerLeftBranchMaterial.Fy;
        }

        private double GetLowerLeftBranchSectionArea()
        {
            // Only an angle turned 90° or 270° uses its full area. Other rotations use (2b -
            // T)·T. With b = 100 and T = 10 that is (200 - 10)·10 = 1900.
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.L)
            {
                if (m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle90
                    || m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle270)
                    return m_joint.LowerLeftBranchSection.Area;
                else
                    return (2 * m_joint.LowerLeftBranchSection.b - m_joint.LowerLeftBranchSection.T) * m_joint.LowerLeftBranchSection.T;
            }
            else if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
            {
                return GetBraceDirectlyISectionArea(m_joint.LowerLeftBranchSection);
            }
            else
            {
                return m_joint.LowerLeftBranchSection.Area;
            }
        }

        private double? GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.I_Section:
                case SectionShapes.SingleChannel:
                    return LowerLeftBranchVerticalData().InPlaneDepth - LowerLeftBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.Circular:
                case SectionShapes.HSS_RECT:
                    if (m_joint.LowerLeftBranchIsHollowBolted)
                        return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
                    else
                        return null;
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return LowerLeftBranchVerticalData().InPlaneDepth - 1.5 * LowerLeftBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.DoubleAngles:
                    return LowerLeftBranchVerticalData().InPlaneDepth;
                case SectionShapes.TieRod:
                    if (m_joint.LowerLeftBranchIsTieRodBolted)
                        return m_joint.LowerLeftBranchTieRodAttachedConnectionWidth;
                    else
                        return null;
            }

            // A shape matched by none of the cases throws rather than getting a default length.
            throw new ArgumentException("Brace section shape not allowed");
        }

        /// <summary>
        /// Hollow bolting wins over tie rod bolting because it is tested first. Each takes the Fexx
        /// of its own weld. Any other brace falls back to the Fy of the brace material.
        /// </summary>
        private double GetLowerLeftBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedEndWeld.Fexx;


            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeld.Fexx;

            return m_joint.LowerLeftBranchMaterial.Fy;
        }

        /// <summary>
        /// Directly bolted and hollow-bolted braces share one setback field, and tie rods have
        /// their own. Any other connection gives a setback of 0.
        /// </summary>
        private double GetLowerLeftBranchSetback()
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchSetBack;
            }

            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodSetback;

            return 0;
        }

        /// <summary>
        /// Both bolted cases pass the same bolt diameter, LeV edge distance and SpaV spacing to
        /// GetMaxRows. They differ only in the width given. Directly bolted braces use the in-plane
        /// depth, and hollow-bolted braces use the attached connection width. Every other brace is
        /// fixed at 2 rows.
        /// </summary>
        private int GetLowerLeftBranchMaxRows()
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerLeftBranchSection.Shape, LowerLeftBranchVerticalData().InPlaneDepth, LowerLeftBranchVerticalData().OutstandingLegThickness,
                                  m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            }
            else if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchHollowAttachedConnectionWidth,
                                                LowerLeftBranchVerticalData().OutstandingLegThickness,
                                                  m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            }
            else return 2;
        }
        /// <summary>
        /// Thickness of the plate or leg that lies against the gusset. For hollow bolting it
        /// depends on the end connection type. A tee takes its web tw if rolled, or its stem plate
        /// thickness if built. Fin plates and angles read the tee plate thickness field. Single
        /// plates and stiffened variants read the end plate thickness. A slotted end takes the
        /// hollow wall itself. Tie rods use their own plate. Other braces use the connected
        /// thickness, halved for single channels and T shapes, so 12 becomes 6.
        /// </summary>
        private double GetLowerLeftBranchAttachedPlateThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                        }
                        // Reached only when the connector type is neither Section nor Plate.
                        throw new ArgumentException("Unknown tee connector type");
                    case HollowSectionEndConnectionType.Fin_Plate:
                    case HollowSectionEndConnectionType.Angles:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.Single_Plate:
                    case HollowSectionEndConnectionType.Fin_Plate_Stiffener:
                    case HollowSectionEndConnectionType.Angles_Stiffener:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness;
                    case HollowSectionEndConnectionType.Slotted:
                        return LowerLeftBranchVerticalData().ConnectedThickness;
                    default:
                        // End connection types outside the listed cases throw here.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness;

            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.Circular:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I_Section:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.DoubleAngles:
                    return LowerLeftBranchVerticalData().ConnectedThickness;
                case SectionShapes.SingleChannel:
                case SectionShapes.T:
                    return 0.5 * LowerLeftBranchVerticalData().ConnectedThickness;
            }

            // Only the listed shapes have a thickness rule. Any other shape throws.
            throw new ArgumentException("Brace section shape not allowed");
        }
        /// <summary>
        /// Thickness of the tee cap or flange. It applies to tee, fin plate and angles end
        /// connections, and is the rolled section tf or the flange plate thickness. Other end
        /// connection types, and braces that are not hollow bolted, give null.
        /// </summary>
        private double? GetLowerLeftBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.Fin_Plate:
                    case HollowSectionEndConnectionType.Angles:
                        switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                        }
                        throw new ArgumentException("Unknown tee connector type");
                    default:
                        return null;
                }
            }
            return null;
        }
        /// <summary>
        /// Picks the end weld size for hollow bolting, the tie rod weld size for tie rods, and null
        /// for any other brace.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize;

            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldSize;

            return null;
        }
        /// <summary>
        /// Size of the weld between the tee stem and its cap. A rolled section connector gives 0, a
        /// plate-built one gives the stem-to-flange weld size, and other end types or non-hollow
        /// braces give null.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.Fin_Plate:
                    case HollowSectionEndConnectionType.Angles:
                        switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return 0;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize;
                        }
                        throw new ArgumentException("Unknown tee connector type");
                    default:
                        return null;
                }
            }
            return null;
        }
        /// <summary>
        /// For hollow bolting, the slotted weld length field is returned whatever the end
        /// connection type is. Tie rods use their own weld length, and other braces give null.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;

            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength;
            return null;
        }
        /// <summary>
        /// Only I-sections carry a separate bottom flange value, and every other shape gives null.
        /// </summary>
        private double? GetLowerLeftBranchBottomFlangeThickness()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerLeftBranchSection.tfBot;

            return null;
        }

        /// <summary>
        /// As for the bottom flange thickness, kBot exists only for I-sections.
        /// </summary>
        private double? GetLowerLeftBranchBottomK()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerLeftBranchSection.kBot;
            return null;
        }

        /// <summary>
        /// Builds the Whitmore dispersion widths for the lower-left brace in tension. The outside
        /// and chord-side fastened lengths b1 and b2 go in together with the lower gusset vertexes
        /// and the connection and Whitmore points. Calculate then receives four pairs of vertex
        /// indexes that pick the brace and gusset edges, and writes out l1, l2 and the arc length,
        /// which are packed into GussetDispersionWidthInfo.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerLeftBranchGussetDispersionLengths()
        {
            var b1 = m_joint.LowerLeftBranchFastenedLengthOutside;
            var b2 = m_joint.LowerLeftBranchFastenedLengthChordSide;
            var arc = new WhitmoreSectionLengths(b1, b2,
                m_joint.LowerGussetVertexes,
                m_joint.LowerLeftBranchConnectionOutsidePoint,
                m_joint.LowerLeftBranchConnectionChordSidePoint,
                m_joint.LowerLeftBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerLeftBranchConnectionWhitmoreOutsidePoint,
                m_joint.LowerLeftBranchConnectionWhitmoreNextPoint,
                BracePosition.Tension, true, false);

            double brdgusset_l1, brdgusset_l2, brdgusset_arc;
            // The column-side pair depends on the vertex count. The chord-side pair comes from the
            // helper shared by the lower portion. The two gusset pairs are fixed at {0,1} and
            // {2,3}.
            arc.Calculate(GetLowerLeftBranchColumnSideIndexes(),
                GetLowerLeftBranchChordSideIndexes(),
                GetLowerLeftBranchGussetColumnSideIndexes(),
                GetLowerLeftBranchGussetChordSideIndexes(),
                out brdgusset_l1,
                out brdgusset_l2,
                out brdgusset_arc);
            return new GussetDispersionWidthInfo(brdgusset_l1, brdgusset_l2, brdgusset_arc);
        }

        private int[] GetLowerLeftBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Chooses the column-side edge from the number of gusset vertexes. Six vertexes give
        /// {4,5}, five give {3,4}, and any other count gives {2,3}.
        /// </summary>
        private int[] GetLowerLeftBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6) return new int[] { 4, 5 };
            if (m_joint.LowerGussetVertexes.Length == 5) return new int[] { 3, 4 };
            return new int[] { 2, 3 };
        }

        private int[] GetLowerLeftBranchGussetChordSideIndexes()
        {
            return new int[] { 0, 1 };
        }

        private int[] GetLowerLeftBranchGussetColumnSideIndexes()
        {
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// The unbraced length is the x of the chord-side connection point less the chord edge
        /// offset measured along the brace. That offset is half the chord depth minus the working
        /// point y, divided by the sine of the slope. With x 400, chord depth 300, working point y
        /// 50 and slope 30°: (150 - 50) / 0.5 = 200, leaving 200.
        /// </summary>
        private double GetLowerLeftBranchGussetUnbracedLength()
        {
            var unbracedLength = m_joint.LowerLeftBranchConnectionChordSidePoint.x
                - ((Chord().InPlaneDepth / 2) - m_joint.LowerGussetWorkingPointY) / MathEx.SinDeg(m_joint.LowerLeftBranchSimpleSlopeAngle);
            return unbracedLength;
        }

        /// <summary>
        /// Depth of the plate attached to the lower brace. Open shapes use the in-plane depth.
        /// Hollow and tie rod braces use their attached connection width when bolted, and fall back
        /// to the in-plane depth when not, where the transverse bolting length would give null.
        /// </summary>
        private double GetLowerBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.I_Section:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.DoubleAngles:
                case SectionShapes.SingleChannel:
                case SectionShapes.T:
                    return LowerBranchVerticalData().InPlaneDepth;
                case SectionShapes.Circular:
                case SectionShapes.HSS_RECT:
                    if (m_joint.LowerBranchIsHollowBolted)
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    else
                        return LowerBranchVerticalData().InPlaneDepth;

                case SectionShapes.TieRod:
                    if (m_joint.LowerBranchIsTieRodBolted)
                        return m_joint.LowerBranchTieRodAttachedConnectionWidth;
                    else
                        return LowerBranchVerticalData().InPlaneDepth;
            }

            // Any shape not listed throws.
            throw new ArgumentException("Brace section shape not allowed");
        }



        /// <summary>
        /// Hollow bolting takes the end plate material and tie rod bolting takes the tie rod plate
        /// material. Any other brace uses its own material as the tab.
        /// </summary>
        private Material GetLowerBranchTabPlateMaterial()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndPlateMaterial;

            if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodPlateMaterial;
            return m_joint.LowerBranchMaterial;
        }

        /// <summary>
        /// The end connection type is only meaningful for a hollow-bolted lower brace, and is null
        /// otherwise.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerBranchHollowEndConnectionType()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndConnectionType;
            return null;
        }

        /// <summary>
        /// The connector type is returned only for tee, fin plate and angles end connections.
        /// Slotted and single-plate ends give null, as do braces that are not hollow bolted.
        /// </summary>
        private EndTeeConnectorType? GetLowerBranchBoltedPlateTeeConnectorType()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;
            switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.Fin_Plate:
                case HollowSectionEndConnectionType.Angles:
                    return m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Depth d of a rolled tee connector on the lower brace. It needs hollow bolting, a tee end
        /// connection and a Section connector, and is null otherwise.
        /// </summary>
        private double? GetLowerBanchEndTeeConnectorSectionDepth()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.d;

            return null;
        }

        /// <summary>
        /// Same three conditions, returning the tee flange width bf.
        /// </summary>
        private double? GetLowerBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
               && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.bf;

            return null;
        }

        /// <summary>
        /// Same three conditions, returning the tee k dimension.
        /// </summary>
        private double? GetLowerBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
               && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.k;

            return null;
        }
        /// <summary>
        /// The lower brace wall thickness comes from its vertical data, and is null unless hollow
        /// bolted.
        /// </summary>
        private double? GetLowerBranchHollowSectionThickness()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;

            return LowerBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// The lower brace Fy is null unless the brace is hollow bolted.
        /// </summary>
        private double? GetLowerBranchHollowSectionMaterialFy()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;

            return m_joint.LowerBranchMaterial.Fy;
        }

        private double GetLowerBranchSectionArea()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.L)
            {
                if (m_joint.LowerBranchRotation == BraceRotationAngle.Angle90
                    || m_joint.LowerBranchRotation == BraceRotationAngle.Angle270)
                    return m_joint.LowerBranchSection.Area;
                else
                    return (2 * m_joint.LowerBranchSection.b - m_joint.LowerBranchSection.T) * m_joint.LowerBranchSection.T;
            }
            else if (m_joint.LowerBranchSection.Shape == SectionShapes.I)
            {
                return GetBraceDirectlyISectionArea(m_joint.LowerBranchSection);
            }
            else
            {
                return m_joint.LowerBranchSection.Area;
            }
        }



        private double? GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.I_Section:
                case SectionShapes.SingleChannel:
                    return LowerBranchVerticalData().InPlaneDepth - LowerBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.Circular:
                case SectionShapes.HSS_RECT:
                    if (m_joint.LowerBranchIsHollowBolted)
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    else
                        return null;
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return LowerBranchVerticalData().InPlaneDepth - 1.5 * LowerBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.DoubleAngles:
                    return LowerBranchVerticalData().InPlaneDepth;
                case SectionShapes.TieRod:
                    if (m_joint.LowerBranchIsTieRodBolted)
                        return m_joint.LowerBranchTieRodAttachedConnectionWidth;
                    else
                        return null;
            }

            throw new ArgumentException("Brace section shape not allowed");
        }

        /// <summary>
        /// The checks run in the same order as for the lower-left brace, so a brace flagged as both
        /// hollow and tie rod bolted takes the end weld Fexx.
        /// </summary>
        private double GetLowerBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndWeld.Fexx;


            if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodWeld.Fexx;

            return m_joint.LowerBranchMaterial.Fy;
        }

        /// <summary>
        /// The lower brace setback is 0 unless it is directly bolted, hollow bolted or tie rod
        /// bolted.
        /// </summary>
        private double GetLowerBranchSetback()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchSetBack;
            }

            if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodSetback;

            return 0;
        }

        /// <summary>
        /// Directly bolted and hollow-bolted lower braces get their row limit from GetMaxRows.
        /// Everything else is fixed at 2 rows.
        /// </summary>
        private int GetLowerBranchMaxRows()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerBranchSection.Shape, LowerBranchVerticalData().InPlaneDepth, LowerBranchVerticalData().OutstandingLegThickness,
                                  m_joint.LowerBranchDirectlyBoltedBolt.Diameter, m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);
            }
            else if (m_joint.LowerBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerBranchSection.Shape, m_joint.LowerBranchHollowAttachedConnectionWidth,
                                                LowerBranchVerticalData().OutstandingLegThickness,
                                                  m_joint.LowerBranchDirectlyBoltedBolt.Diameter, m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);
            }
            else return 2;
        }

        /// <summary>
        /// Attached plate thickness for the lower brace follows the same rules, tested in the same
        /// order, as for the lower-left brace.
        /// </summary>
        private double GetLowerBranchAttachedPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;
                        }
                        throw new ArgumentException("Unknown tee connector type");
                    case HollowSectionEndConnectionType.Fin_Plate:
                    case HollowSectionEndConnectionType.Angles:
                        return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.Single_Plate:
                    case HollowSectionEndConnectionType.Fin_Plate_Stiffener:
                    case HollowSectionEndConnectionType.Angles_Stiffener:
                        return m_joint.LowerBranchDirectlyBoltedEndPlateThickness;
                    case HollowSectionEndConnectionType.Slotted:
                        return LowerBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness;

            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.Circular:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I_Section:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.DoubleAngles:
                    return LowerBranchVerticalData().ConnectedThickness;
                case SectionShapes.SingleChannel:
                case SectionShapes.T:
                    return 0.5 * LowerBranchVerticalData().ConnectedThickness;
            }

            throw new ArgumentException("Brace section shape not allowed");
        }

        /// <summary>
        /// The tee cap thickness is null outside the tee, fin plate and angles end connections of a
        /// hollow-bolted lower brace.
        /// </summary>
        private double? GetLowerBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.Fin_Plate:
                    case HollowSectionEndConnectionType.Angles:
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness;
                        }
                        throw new ArgumentException("Unknown tee connector type");
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Picks the weld size by attachment, the same way as for the lower-left brace.
        /// </summary>
        private double? GetLowerBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndWeldSize;

            if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodWeldSize;

            return null;
        }

        /// <summary>
        /// A rolled tee gives 0 and a plate-built tee gives the stem-to-flange weld size. An
        /// unknown connector type throws.
        /// </summary>
        private double? GetLowerBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.Fin_Plate:
                    case HollowSectionEndConnectionType.Angles:
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return 0;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldSize;
                        }
                        throw new ArgumentException("Unknown tee connector type");
                    default:
                        return null;
                }
            }
            return null;
        }
        #endregion
    }
}
