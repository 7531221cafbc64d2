/*
 * Designs a bolted claw-angle connection that carries an axial load from an I- or C-shaped brace
 * into a gusset, using single or double angles, and reports its checks. Fixed geometry comes from
 * the bolt, angle, gusset and brace info objects. Two values are mutable: the longitudinal bolt
 * row count and the angle section. Nearly every calculation reads them, so reported results
 * reflect whatever the optimizer last set. The capacity getters call DesignCodeCSA, and the
 * Report* wrappers pair each getter with a demand delegate for ConnectionDesigner. Optimize
 * registers both optimizations before a single optimizer Run, then invokes AfterOptimization,
 * which must already be assigned.
 */
using System;
using System.Data;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Reports;
using LanguageReport = CSAConnectionDesign.LanguageStrings.LanguageReport;

namespace CSAConnectionDesign.CSAS16_2014.Design.ClawAngles
{
    internal class ClawAnglesDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Private data members

        /// <summary>
        /// Axial() is read as a signed value: GetAxialTension keeps the positive side and
        /// GetAxialCompression the negative side. Report returns early when this is null; the other
        /// methods dereference it directly.
        /// </summary>
        readonly AxialDesignLoadsCSA m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeCSA m_designCode;

        readonly BoltsClawAngleDesignInfo m_bolts;
        readonly ClawAngleDesignInfo m_angle;
        readonly GussetClawAngleDesignInfo m_gusset;
        readonly BraceClawAngleDesignInfo m_brace;
        /// <summary>
        /// Passed to every ReportCapacity call and to the side paragraph titles, so all output is
        /// tagged with this location.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// Replaced through the setter lambda in OptimizeBoltRowsLongitudinally; the integer check
        /// and the validity lambda both bound it to 2..10.
        /// </summary>
        int m_boltsRowsLongitudinally;
        /// <summary>
        /// Replaced through the setter lambda in OptimizeAngleSection, so every angle-dependent
        /// check uses the section the optimizer last tried.
        /// </summary>
        Section m_angleSection;

        #endregion

        #region Private methods

        /// <summary>
        /// The bolt shear and bearing wrappers use the raw signed m_loads.Axial as their demand.
        /// The tension wrappers below use GetAxialTension, which is floored at the force tolerance.
        /// </summary>
        RCapacity ReportBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsShearCapacity, m_loads.Axial, 262, m_location);
        }
        RCapacity ReportBoltBearingAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtClawAngle, m_loads.Axial, 264, m_location);
        }
        RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial, 265, m_location);
        }
        RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial, 266, m_location);
        }

        /// <summary>
        /// The angle tension checks take GetAxialTension as demand, while their capacity getters
        /// return an empty value when the load is not tensile.
        /// </summary>
        RCapacity ReportClawAngleTensionYielding()
        {
            return m_designer.ReportCapacity(GetClawAngleTensionYielding, GetAxialTension, 270, m_location);
        }
        RCapacity ReportClawAngleTensionRupture()
        {
            return m_designer.ReportCapacity(GetClawAngleTensionRupture, GetAxialTension, 271, m_location);
        }
        RCapacity ReportBlockShearRuptureAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtClawAngle, GetAxialTension, 272, m_location);
        }
        RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension, 273, m_location);
        }
        /// <summary>
        /// Gusset block shear is the only check whose demand is GetTotalAxialTension, which is
        /// scaled up for double angles.
        /// </summary>
        RCapacity ReportTotalBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(GetTotalBlockShearRuptureAtGusset, GetTotalAxialTension, 274, m_location);
        }
        /// <summary>
        /// Buckling demand comes from GetAxialCompression, which is zero or negative.
        /// </summary>
        RCapacity ReportClawAngleBuckling()
        {
            return m_designer.ReportCapacity(GetClawAngleBuckling, GetAxialCompression, 275, m_location);
        }

        /// <summary>
        /// Fixed at one transverse row, so formulas that use (rows - 1) drop that term and hole
        /// counts depend only on single versus double angles.
        /// </summary>
        int GetBoltsRowsTransversely()
        {
            return 1;
        }
        /// <summary>
        /// With one transverse row, the total equals the longitudinal row count, for example 3 rows
        /// give 3 bolts.
        /// </summary>
        int GetTotalBoltNumber()
        {
            return GetBoltsRowsTransversely() * m_boltsRowsLongitudinally;
        }
        /// <summary>
        /// The single/double choice sets the connector count (1 or 2), the number of holes in the
        /// net area, the brace-side edge distance formulas and the scaling of gusset demand.
        /// </summary>
        bool HasDoubleClawAngle()
        {
            switch (m_angle.Shape)
            {
                case SectionShapes.L:
                    return false;
                case SectionShapes.LDouble:
                    return true;
                default:
                    // Only single (L) and double (LDouble) angles are handled; any other shape throws.
                    throw new ArgumentException();
            }
        }
        bool JustOneSideOfClawAngles()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.I:
                    return false;
                case SectionShapes.C:
                    return true;
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Passed as the count argument to bolt shear, to bearing at the angle and the brace, and
        /// to angle block shear; gusset bearing and brace block shear pass 1 instead.
        /// </summary>
        int GetConnectorNumber()
        {
            return HasDoubleClawAngle() ? 2 : 1;
        }

        /// <summary>
        /// Example: 4 rows at 75 spacing give 3 × 75 = 225. The row range starts at 2, so this is
        /// normally one spacing or more.
        /// </summary>
        private double GetLengthBetweenFirstAndLastBolt()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }
        /// <summary>
        /// Takes the standard hole dimension (the false flag is passed to BoltHoleDimension) and
        /// converts it to a rupture width for the gusset net tension area.
        /// </summary>
        double GetBoltGussetTransversalHoleWidthRupture()
        {
            return m_designCode.BoltHoleWidthForRupture(m_designCode.BoltHoleDimension(m_bolts.Diameter,
                                                                                       m_gusset.HoleType, false,
                                                                                       m_gusset.SlotDirection));
        }
        /// <summary>
        /// Out-of-plane depth minus the computed transverse edge distance. For example, a single
        /// angle with depth 102 and edge distance 40 leaves 62.
        /// </summary>
        double GetAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            return GetClawOutOfPlateDepth() - GetCalculatedAngleTransversalEdgeDistance();
        }
        /// <summary>
        /// Uses the input edge distance as given, unlike the brace side, which uses the computed
        /// value.
        /// </summary>
        double GetAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            return GetClawInPlaneDepth() - m_angle.TransversalEdgeDistance;
        }
        /// <summary>
        /// The section's T plus 1.25 bolt diameters. For example, T 9.5 with a 19.05 bolt gives 9.5
        /// + 23.8125 = 33.3125.
        /// </summary>
        double GetMinimumComplementaryTransversalAngleEdgeDistance()
        {
            return m_angleSection.T + 1.25 * m_bolts.Diameter;
        }
        /// <summary>
        /// Combines total bolt count, connector count, bolt area and grade-based tensile strength.
        /// The first-to-last bolt length is also passed, so adding rows changes the result through
        /// both count and joint length.
        /// </summary>
        double? GetBoltsShearCapacity()
        {
            double tensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            int connectorsNumber = GetConnectorNumber();

            return m_designCode.BoltGroupShearReducedCapacity(GetTotalBoltNumber(), connectorsNumber, m_bolts.Area,
                                                              tensileStrength, GetLengthBetweenFirstAndLastBolt(),
                                                              m_bolts.Diameter);
        }
        /// <summary>
        /// The bearing variants differ only in the plate thickness, the material, the hole data and
        /// the count passed: angle T, brace flange thickness, or gusset thickness.
        /// </summary>
        double? GetBoltBearingAtClawAngle()
        {
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_angleSection.T, m_bolts.Diameter,
                                            m_angle.MaterialFun,
                                            m_angle.HoleType, m_angle.SlotDirection, GetConnectorNumber());
        }
        double? GetBoltBearingAtBrace()
        {
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_brace.FlangeThickness, m_bolts.Diameter,
                                            m_brace.MaterialFun,
                                            m_brace.HoleType, m_brace.SlotDirection, GetConnectorNumber());
        }
        double? GetBoltBearingAtGusset()
        {
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_gusset.Thickness, m_bolts.Diameter,
                                            m_gusset.MaterialFun, m_gusset.HoleType, m_gusset.SlotDirection, 1);
        }

        /// <summary>
        /// Returns an empty value unless the axial load exceeds the force tolerance, so compression
        /// or near-zero loads produce no yielding capacity. Otherwise it uses gross section area
        /// and Fy.
        /// </summary>
        double? GetClawAngleTensionYielding()
        {
            return MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeCSA.ToleranceForForces()) == false
                       ? new double?()
                       : m_designCode.TensionYielding(m_angleSection.Area, m_angle.MaterialFyn);
        }
        /// <summary>
        /// Same tension guard as yielding. Rupture uses the effective net area, built from the
        /// shear lag factor and the net area, together with Fu.
        /// </summary>
        double? GetClawAngleTensionRupture()
        {
            if (MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeCSA.ToleranceForForces()) == false)
                return new double?();

            double effectiveNetArea = m_designCode.EffectiveNetArea(GetShearLagFactor(), GetAn());

            return m_designCode.TensionRupture(effectiveNetArea, m_angle.MaterialFun);
        }
        /// <summary>
        /// Passes the gross area, T, bolt diameter and hole count, plus a literal 1 and the angle
        /// hole type and slot direction.
        /// </summary>
        double GetAn()
        {
            return m_designCode.DirectlyBoltedBraceNetArea(m_angleSection.Area, m_angleSection.T, m_bolts.Diameter,
                                                           GetNumberOfHoles(),
                                                           1, m_angle.HoleType, m_angle.SlotDirection);
        }
        /// <summary>
        /// With one transverse row this is 1 hole for a single angle and 2 for a double angle.
        /// </summary>
        int GetNumberOfHoles()
        {
            return HasDoubleClawAngle() ? GetBoltsRowsTransversely()*2 : GetBoltsRowsTransversely();
        }
        /// <summary>
        /// The eccentricity comes from the in-plane depth, the out-of-plane depth and T. It then
        /// feeds a shear lag factor that also depends on row count and spacing, so bolt row
        /// optimization changes rupture capacity.
        /// </summary>
        double GetShearLagFactor()
        {
            double revisedEccentricity = m_designCode.CGforTandT2LSections(GetClawInPlaneDepth(),
                                                                           GetClawOutOfPlateDepth(), m_angleSection.T);
            return m_designCode.ShearLagFactorBoltedLandT2L(m_boltsRowsLongitudinally, m_bolts.LongitudinalSpacing,
                                                            revisedEccentricity);
        }
        /// <summary>
        /// Picks one of the section's two dimensions from LongLegOverGusset, and
        /// GetClawInPlaneDepth picks the other, so the two always swap together.
        /// </summary>
        double GetClawOutOfPlateDepth()
        {
            return m_angle.LongLegOverGusset ? m_angleSection.b : m_angleSection.a;
        }
        double GetClawInPlaneDepth()
        {
            return m_angle.LongLegOverGusset ? m_angleSection.a : m_angleSection.b;
        }

        /// <summary>
        /// Angle block shear uses case B, with 1.0 as the first BlockShear argument and the
        /// connector count as its last.
        /// </summary>
        double? GetBlockShearRuptureAtClawAngle()
        {
            if (MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeCSA.ToleranceForForces()) == false)
                return new double?();

            // tensile capacities
            double transversalEdgeDistance = Math.Min(m_angle.TransversalEdgeDistance, GetCalculatedAngleTransversalEdgeDistance());
            double agvTension = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_angleSection.T, m_angle.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double antTension = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_angleSection.T, GetBoltAngleTransversalHoleWidthRupture(), transversalEdgeDistance, GetBoltsRowsTransversely());
            double blockTensionCapacity = m_designCode.BlockShear(1.0, antTension, m_angle.MaterialFun, agvTension, m_angle.MaterialFyn, GetConnectorNumber());

            return blockTensionCapacity;
        }
        private double GetBoltAngleTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_angle.HoleType, false, m_angle.SlotDirection);
        }
        private double GetBoltAngleTransversalHoleWidthRupture()
        {
            return
                m_designCode.BoltHoleWidthForRupture(m_designCode.BoltHoleDimension(m_bolts.Diameter, m_angle.HoleType,
                                                                                    false, m_angle.SlotDirection));
        }
        /// <summary>
        /// Double angle: (2 × out-of-plane depth + gusset thickness - group transverse spacing) /
        /// 2. For example, (2 × 102 + 12 - 150) / 2 = 33. A single angle returns the input distance
        /// unchanged.
        /// </summary>
        private double GetCalculatedAngleTransversalEdgeDistance()
        {
            return HasDoubleClawAngle()
                       ? (2 * GetClawOutOfPlateDepth() + m_gusset.Thickness - m_bolts.GroupTransverseSpacing) / 2.0
                       : m_angle.TransversalEdgeDistance;
        }
        /// <summary>
        /// Brace block shear uses case C on the flange thickness with a count of 1, and returns
        /// empty for non-tensile loads like the other tension checks.
        /// </summary>
        double? GetBlockShearRuptureAtBrace()
        {
            if (MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeCSA.ToleranceForForces()) == false)
                return new double?();

            //Block shear tension
            double agvTension = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_brace.FlangeThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double antTension = m_designCode.BlockShearAntTensionCaseC(m_brace.FlangeThickness, GetBoltBraceTransversalHoleWidthRupture(), GetCalculatedBraceTransversalEdgeDistance());
            double blockTensionCapacity = m_designCode.BlockShear(1.0, antTension, m_brace.MaterialFun, agvTension, m_brace.MaterialFyn, 1);

            return blockTensionCapacity;
        }

        private double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }
        private double GetBoltBraceTransversalHoleWidthRupture()
        {
            return
                m_designCode.BoltHoleWidthForRupture(m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType,
                                                                                    false, m_brace.SlotDirection));
        }

        /// <summary>
        /// Double angle: half of the flange width minus the group transverse spacing, with the rows
        /// term zero. For example, (200 - 150) / 2 = 25. It is floored at the length tolerance so
        /// it stays positive.
        /// </summary>
        double GetCalculatedBraceTransversalEdgeDistance()
        {
            if (HasDoubleClawAngle())
            {
                return Math.Max(0.5 * (m_brace.FlangeWidth -
                                       2.0 * (GetBoltsRowsTransversely() - 1) * m_bolts.TransverseSpacing -
                                       m_bolts.GroupTransverseSpacing),
                                DesignCodeCSA.ToleranceForLengths());
            }
            // Single angle: half the flange width minus half the gusset thickness minus the
            // angle's remaining out-of-plane leg. For example, 100 - 6 - (102 - 40) = 32.
            return (0.5 * m_brace.FlangeWidth - 0.5 * m_gusset.Thickness - (GetClawOutOfPlateDepth() - m_angle.TransversalEdgeDistance));
        }


        double? GetTotalBlockShearRuptureAtGusset()
        {
            if (MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeCSA.ToleranceForForces()) == false)
                return new double?();

            double antTension = 0.0;
            double agvTension = 0.0;

            if (JustOneSideOfClawAngles())
            {
                // block shear tension
                agvTension = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_gusset.Thickness,
                                                                    m_gusset.LongitudinalEdgeDistance,
                                                                    m_boltsRowsLongitudinally);
                antTension = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_gusset.Thickness,
                                                                    GetBoltGussetTransversalHoleWidthRupture(),
                                                                    m_angle.TransversalEdgeDistance,
                                                                    GetBoltsRowsTransversely());
            }
            else
            {
                // block shear tension
                agvTension = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness,
                                                                    m_gusset.LongitudinalEdgeDistance,
                                                                    m_boltsRowsLongitudinally);
                antTension = m_designCode.ClawAngleGussetTotalBlockShearAnt(m_brace.Depth, GetClawInPlaneDepth(),
                                                                            m_angle.TransversalEdgeDistance,
                                                                            GetBoltGussetTransversalHoleWidthRupture(),
                                                                            m_gusset.Thickness, 2.0);
            }

            // Both branches feed BlockShear with 1.0 and a count of 1; the double-angle demand
            // scaling is applied on the load side instead.
            double blockTensionCapacity = m_designCode.BlockShear(1.0, antTension, m_gusset.MaterialFun, agvTension,
                                                                  m_gusset.MaterialFyn, 1);

            return blockTensionCapacity;
        }

        /// <summary>
        /// Unlike the tension checks there is no load guard, so a value is always returned. The
        /// factor 0.65 is passed as the effective length argument.
        /// </summary>
        double? GetClawAngleBuckling()
        {
            double effectiveLength = 0.65;
            // Example: edge distance 38 and setback 12 give 2 × 38 + 12 = 88. That exceeds a 75
            // spacing, so 88 is used.
            double unsupportedLength = Math.Max(2*m_angle.LongitudinalEdgeDistance + m_brace.Setback,
                                                m_bolts.LongitudinalSpacing);

            // Euler stress, then slenderness from Fy, then compressive resistance from area, Fy
            // and the code's n factor, with each step feeding the next.
            double eulerBucklingStress = m_designCode.PlateEulerBucklingStress(m_angle.MaterialE, effectiveLength,
                                                                               unsupportedLength, m_angleSection.rz);
            double sectionSlenderness = m_designCode.PlateSlenderness(m_angle.MaterialFyn, eulerBucklingStress);
            return m_designCode.PlateCompressiveResitance(m_angleSection.Area, m_angle.MaterialFyn, sectionSlenderness,
                                                          m_designCode.CompressionNFactor());
        }

        /// <summary>
        /// Compares the code-calculated edge distance for the given hole, stress flag and slot with
        /// a minimum derived from m_bolts.Diameter.
        /// </summary>
        SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
                                                        SlotDirection slotDirection, double diameter,
                                                        double centerEdgeDistance)
        {
            return new SmallDimensionCheckConstrains(m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress,
                                                                                         slotDirection, diameter,
                                                                                         centerEdgeDistance),
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
        }
        /// <summary>
        /// Compares only the spacing with the code's minimum for the bolt diameter.
        /// </summary>
        SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            return new SmallDimensionCheckConstrains(spacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, m_angleSection.T, m_brace.FlangeThickness);
        }
        SmallDimensionCheckConstrains CheckAngleLongitudinalEdgeDistance()
        {
            // Longitudinal edge checks pass true for hasVerticalStress; transverse ones pass
            // false.
            return CheckEdgeDistance(m_angle.HoleType, true, m_angle.SlotDirection, m_bolts.Diameter,
                                     m_angle.LongitudinalEdgeDistance);
        }
        SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceGussetSide()
        {
            return CheckEdgeDistance(m_angle.HoleType, false, m_angle.SlotDirection, m_bolts.Diameter,
                                     m_angle.TransversalEdgeDistance);
        }
        SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceBraceSide()
        {
            return CheckEdgeDistance(m_angle.HoleType, false, m_angle.SlotDirection, m_bolts.Diameter,
                                     GetCalculatedAngleTransversalEdgeDistance());
        }
        SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType, true, m_brace.SlotDirection, m_bolts.Diameter, m_brace.LongitudinalEdgeDistance);
        }
        SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType, false, m_brace.SlotDirection, m_bolts.Diameter, GetCalculatedBraceTransversalEdgeDistance());
        }
        SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType, true, m_gusset.SlotDirection, m_bolts.Diameter, m_gusset.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// Each geometry paragraph closes in finally, so ReportEnd runs even if a check throws, for
        /// example on an unsupported angle or brace shape.
        /// </summary>
        void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckAngleLongitudinalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.BraceSide));
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckAngleTransversalEdgeDistanceBraceSide);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.GussetSide));
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckAngleTransversalEdgeDistanceGussetSide);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.Brace));
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBraceLongitudinalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBraceTransversalEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.AngleTitle, LanguageReport.Gusset));
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckGussetLongitudinalEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Angle paragraph: bolt shear and angle bearing, then angle tension, block shear and
        /// buckling.
        /// </summary>
        void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.AngleTitle, LanguageReport.Angle));
            try
            {
                ReportBoltShearCapacity();
                ReportBoltBearingAtClawAngle();

                ReportClawAngleTensionYielding();
                ReportClawAngleTensionRupture();
                ReportBlockShearRuptureAtClawAngle();
                ReportClawAngleBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
            try
            {
                ReportBoltBearingAtBrace();
                ReportBlockShearRuptureAtBrace();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try
            {
                ReportBoltBearingAtGusset();
                ReportTotalBlockShearRuptureAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Floors the demand at the force tolerance. For example, an axial load of -50 becomes the
        /// tolerance value.
        /// </summary>
        double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), DesignCodeCSA.ToleranceForForces());
        }
        private double GetTotalAxialTension()
        {
            // Double angle scales by brace area over flange area. For example, 5000 / (10 × 200) =
            // 2.5 times the tension.
            return HasDoubleClawAngle()
                       ? GetAxialTension() * m_brace.Area / (m_brace.FlangeThickness * m_brace.FlangeWidth)
                       : GetAxialTension();
        }
        double GetAxialCompression()
        {
            // A tensile axial load gives 0 here, so buckling demand is nonzero only under
            // compression.
            return Math.Min(m_loads.Axial(), 0.0);
        }

        int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            return 2;
        }
        int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 10;
        }
        IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(),
                                              GetMaximumNumberOfBoltRowsLongitudinally());
        }
        /// <summary>
        /// The complementary checks compare each side's leftover leg against T + 1.25 diameters,
        /// the same rule CheckBoltsAngleValidPositions uses for its warning.
        /// </summary>
        SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceBraceSide(), GetMinimumComplementaryTransversalAngleEdgeDistance());
        }
        SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceGussetSide(), GetMinimumComplementaryTransversalAngleEdgeDistance());
        }

        /// <summary>
        /// Registers the checks and capacities that depend on the angle section, then hands the
        /// optimizer getter and setter lambdas over m_angleSection. Nothing runs until
        /// m_optimizer.Run in Optimize.
        /// </summary>
        void OptimizeAngleSection()
        {
            var info = new CapacityInfo();
            info.Reset();
            info.AddCheck(CheckAngleTransversalEdgeDistanceBraceSide);
            info.AddCheck(CheckAngleTransversalEdgeDistanceGussetSide);
            info.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceBraceSide);
            info.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceGussetSide);
            info.AddCapacity(ReportBoltBearingAtClawAngle);
            info.AddCapacity(ReportBlockShearRuptureAtClawAngle);
            info.AddCapacity(ReportClawAngleTensionYielding);
            info.AddCapacity(ReportClawAngleTensionRupture);
            info.AddCapacity(ReportClawAngleBuckling);
            m_optimizer.OptimizePlateSection(null, () => m_angleSection, (value) => m_angleSection = value, info);
        }
        /// <summary>
        /// Registers the integer range check and the bolt-count-dependent capacities. The validity
        /// lambda repeats the 2..10 bound on the current row count.
        /// </summary>
        void OptimizeBoltRowsLongitudinally()
        {
            var info = new CapacityInfo();
            info.Reset();
            info.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            info.AddCapacity(ReportBoltShearCapacity);
            info.AddCapacity(ReportBoltBearingAtGusset);
            info.AddCapacity(ReportBoltBearingAtBrace);
            info.AddCapacity(ReportBlockShearRuptureAtClawAngle);
            info.AddCapacity(ReportBlockShearRuptureAtBrace);
            info.AddCapacity(ReportTotalBlockShearRuptureAtGusset);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsLongitudinally, value => m_boltsRowsLongitudinally = value,
                                               () => (m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() &&
                                                      m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally()),
                                               info);
        }
        
        /// <summary>
        /// Returns null (no warning) when no CheckBoltsInsideGusset delegate is assigned or when it
        /// returns true; otherwise returns 21.
        /// </summary>
        int? CheckBoltsAreInsideGusset()
        {
            if (CheckBoltsInsideGusset == null) return null;

            return CheckBoltsInsideGusset() ? new int?() : 21;
        }
        /// <summary>
        /// Returns 6 unless both complementary distances strictly exceed the minimum. A distance
        /// exactly equal to the minimum still produces the code.
        /// </summary>
        int? CheckBoltsAngleValidPositions()
        {
            return (GetAngleComplementaryTransversalEdgeDistanceBraceSide() > GetMinimumComplementaryTransversalAngleEdgeDistance())
                    && (GetAngleComplementaryTransversalEdgeDistanceGussetSide() > GetMinimumComplementaryTransversalAngleEdgeDistance())
                       ? new int?()
                       : 6;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Stores references without null checks. The initial row count and angle section are
        /// copied from optimizableParameters and may later be replaced by the optimizer.
        /// </summary>
        public ClawAnglesDesign(AxialDesignLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode,
                                 BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo angle, GussetClawAngleDesignInfo gusset, BraceClawAngleDesignInfo brace,
                                 ClawAngleOptimizableDesignInfo optimizableParameters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            m_bolts = bolts;
            m_angle = angle;
            m_gusset = gusset;
            m_brace = brace;
            m_location = location;

            m_boltsRowsLongitudinally = optimizableParameters.BoltRows;
            m_angleSection = optimizableParameters.AngleSection;
        }

        #endregion

        #region IDesign Members

        /// <summary>
        /// Both optimizations must be registered before the single Run. AfterOptimization is then
        /// invoked directly, so it must be set or a NullReferenceException results.
        /// </summary>
        public void Optimize()
        {
            OptimizeAngleSection();
            OptimizeBoltRowsLongitudinally();

            m_optimizer.Run();
            AfterOptimization();
        }
        public void Report()
        {
            // A null load set skips the whole report without error.
            if (m_loads == null) return;

            // Passes this object and the loads' DataTable to the template, which produces the
            // report.
            var template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }

        public int Location { get { return m_location; } }

        public void CollectNotes() { }
        /// <summary>
        /// Both geometry warnings are always passed to AddWarning, including when their code is
        /// null.
        /// </summary>
        public void CollectWarnings() {
            m_designer.AddWarning(this, CheckBoltsAreInsideGusset(), WarningTypes.Geometry);
            m_designer.AddWarning(this, CheckBoltsAngleValidPositions(), WarningTypes.Geometry);
        }

        /// <summary>
        /// Order fixes the report sequence: angle paragraph first, then the brace side, then the
        /// gusset side.
        /// </summary>
        public void ReportCapacities()
        {           
            ReportConnectorBeamSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }
        /// <summary>
        /// Geometry paragraphs appear as angle, angle brace side, angle gusset side, brace, then
        /// gusset.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        #endregion

        #region IOptimized and IOptimizationNotification Members

        /// <summary>
        /// Expose the current optimizable values, which after Optimize are whatever the optimizer
        /// last set.
        /// </summary>
        public int BoltsRowsLongitudinally { get { return m_boltsRowsLongitudinally; } }
        public Section AngleSection { get { return m_angleSection; } }

        public AfterOptimizationEvent AfterOptimization { get; set; }
        /// <summary>
        /// Optional callback read by CheckBoltsAreInsideGusset; leaving it null suppresses that
        /// warning.
        /// </summary>
        public GetBooleanDelegate CheckBoltsInsideGusset { get; set; }

        #endregion
    }
}
