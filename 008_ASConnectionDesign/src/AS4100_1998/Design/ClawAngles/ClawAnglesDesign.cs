/*
 * Checks a bolted claw-angle brace connection under axial load against an AS 4100-1998 design-code
 * object and writes the results into a design report. Each Get* method computes one capacity, load
 * or dimension. It reads fixed bolt, angle, gusset and brace data, plus two mutable values: the
 * angle section and the number of longitudinal bolt rows. The Report* and Check* wrappers pass
 * those methods as delegates to the designer, which evaluates them later. Optimize registers each
 * mutable value with the optimizer, together with the checks and capacities that depend on it, and
 * then runs the optimizer. Every delegate therefore reads whatever candidate the optimizer has
 * just written back.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ASConnectionDesign.AS4100_1998;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using SteelConnectionElements.Optimization;


namespace ASConnectionDesign.AS4100_1998.Design.ClawAngles
{
    /// <summary>
    /// Works for one connection location. All inputs are readonly after construction except the
    /// angle section and the bolt-row count.
    /// </summary>
    class ClawAnglesDesign: IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Axial() is called again on every evaluation. Positive values are treated as tension and
        /// negative values as compression by the load selectors further down.
        /// </summary>
        private readonly AxialDesignLoadsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;

        private readonly BoltsClawAngleDesignInfo m_bolts;
        private readonly ClawAngleDesignInfo m_angle;
        private readonly GussetClawAngleDesignInfo m_gusset;
        private readonly BraceClawAngleDesignInfo m_brace;

        /// <summary>
        /// Identifier forwarded to every ReportCapacity call and exposed through Location.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Written by the optimizer through the setter lambda in OptimizeBoltRowsLongitudinally.
        /// Bolt counts, the kr factor and the block shear areas are all derived from it, so they
        /// change with each candidate.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        /// <summary>
        /// Supplies T, a, b, Area and rz to the angle checks. The optimizer replaces it through the
        /// setter lambda in OptimizeAngleSection.
        /// </summary>
        private Section m_angleSection;

        /// <summary>
        /// Each Report* wrapper hands the designer a capacity delegate, a load delegate, a numeric
        /// identifier and the location. The bolt shear, slip, bearing and tear-out wrappers compare
        /// against the raw axial load, so both tension and compression reach the designer.
        /// </summary>
        private RCapacity ReportBoltShearCapacity()
        {
            return m_designer.ReportCapacity(
                GetBoltsShearCapacity, m_loads.Axial,
                261,
                m_location);
        }

        private RCapacity ReportBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(
                GetBoltsSlipCapacity, m_loads.Axial,
                262,
                m_location);
        }

        private RCapacity ReportBoltBearingAtClawAngle()
        {
            return m_designer.ReportCapacity(
                GetBoltBearingAtClawAngle,
                m_loads.Axial,
                263,
                m_location);
        }

        private RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(
                GetBoltBearingAtBrace,
                m_loads.Axial,
                264,
                m_location);
        }

        private RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(
                GetBoltBearingAtGusset, m_loads.Axial,
                265,
                m_location);
        }

        private RCapacity ReportBoltTearingAtClawAngle()
        {
            return m_designer.ReportCapacity(
                GetBoltTearingAtClawAngle, m_loads.Axial,
                266,
                m_location);
        }

        private RCapacity ReportBoltTearingAtBrace()
        {
            return m_designer.ReportCapacity(
                GetBoltTearingAtBrace, m_loads.Axial,
                267,
                m_location);
        }

        private RCapacity ReportBoltTearingAtGusset()
        {
            return m_designer.ReportCapacity(
                GetBoltTearingAtGusset, m_loads.Axial,
                268,
                m_location);
        }

        /// <summary>
        /// Tension-only checks compare against GetAxialTension, which never drops below the force
        /// tolerance, rather than against the raw axial value.
        /// </summary>
        private RCapacity ReportClawAngleTensionYielding()
        {
            return m_designer.ReportCapacity(
                GetClawAngleTensionYielding,
                GetAxialTension,
                269,
                m_location);
        }

        private RCapacity ReportClawAngleTensionRupture()
        {
            return m_designer.ReportCapacity(
                GetClawAngleTensionRupture,
                GetAxialTension,
                270,
                m_location);
        }

        private RCapacity ReportBlockShearRuptureAtClawAngle()
        {
            return m_designer.ReportCapacity(
                GetBlockShearRuptureAtClawAngle,
                GetAxialTension,
                271,
                m_location);
        }

        private RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(
                GetBlockShearRuptureAtBrace,
                GetAxialTension,
                272,
                m_location);
        }

        /// <summary>
        /// Gusset block shear is compared against the total tension. In the double-claw-angle case
        /// this is scaled up from the flange share to the whole brace.
        /// </summary>
        private RCapacity ReportTotalBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(
                GetTotalBlockShearRuptureAtGusset,
                GetTotalAxialTension,
                273,
                m_location);
        }

        /// <summary>
        /// Buckling is compared against GetAxialCompression, which is zero for tension and negative
        /// for compression.
        /// </summary>
        private RCapacity ReportClawAngleBuckling()
        {
            return m_designer.ReportCapacity(
                GetClawAngleBuckling,
                GetAxialCompression,
                274,
                m_location);
        }

        /// <summary>
        /// Fixed at one transverse row. Every expression with a (rows - 1) transverse spacing term
        /// therefore evaluates to zero.
        /// </summary>
        private int GetBoltsRowsTransversely()
        {
            return 1;
        }

        /// <summary>
        /// Counts bolts per connector line, for example 1 × 4 longitudinal rows gives 4 bolts.
        /// Callers pass the connector count separately or multiply it in themselves.
        /// </summary>
        private int GetTotalBoltNumber()
        {
            return GetBoltsRowsTransversely() * m_boltsRowsLongitudinally;
        }

        /// <summary>
        /// LL means a single claw angle and LLInBraceFlanges means a double claw angle. Any other
        /// shape throws, and the exception propagates out of every check that reaches this method.
        /// </summary>
        private bool HasDoubleClawAngle()
        {
            switch (m_angle.Shape)
            {
                case SectionShapes.LL:
                    return false;
                case SectionShapes.LLInBraceFlanges:
                    return true;
                default:
                    throw new ArgumentException("Angle section shape not allowed");
            }
        }

        /// <summary>
        /// An unstiffened brace has claw angles on one side only and a stiffened brace has them on
        /// both sides. Any other brace shape throws. Only the gusset total block shear uses this.
        /// </summary>
        private bool JustOneSideOfClawAngles()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HHIStiffened:
                    return false;
                case SectionShapes.HHIUnstiffened:
                    return true;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Returns 1 for a single claw angle and 2 for a double one. Most capacities are scaled by
        /// this count.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (!HasDoubleClawAngle())
            {
                return 1;
            }
            return 2;
        }

        /// <summary>
        /// The angle is never treated as built up, and its strength is looked up by the section
        /// thickness T.
        /// </summary>
        private double GetAngleFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_angleSection.T, m_angle.MaterialFyn, false);
        }

        private double GetAngleFu()
        {
            return m_designCode.TensileStrengthMembers(m_angleSection.T, m_angle.MaterialFyn, false);
        }

        /// <summary>
        /// Brace strengths are looked up by flange thickness and honour the brace's built-up flag.
        /// </summary>
        private double GetBraceFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_brace.FlangeThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
        }

        private double GetBraceFu()
        {
            return m_designCode.TensileStrengthMembers(m_brace.FlangeThickness, m_brace.MaterialFyn, m_brace.IsBuiltUp);
        }

        /// <summary>
        /// The gusset uses the connector material lookup, keyed by its plate component type rather
        /// than a built-up flag.
        /// </summary>
        private double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
        }

        private double GetGussetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.MaterialFyn, m_gusset.PlateComponentType);
        }

        /// <summary>
        /// The boolean argument selects the hole dimension along the force (true) or across it
        /// (false). The same pattern repeats below for the brace and the gusset holes.
        /// </summary>
        private double GetBoltAngleTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_angle.HoleType, false, m_angle.SlotDirection);
        }

        private double GetBoltAngleLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_angle.HoleType, true, m_angle.SlotDirection);
        }

        private double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }

        private double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
        }

        private double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }

        private double GetBoltGussetLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }

        /// <summary>
        /// Double case: half of the flange width left after the transverse bolt spread, floored at
        /// the length tolerance so it never reaches zero or goes negative, for example 0.5 × (200 −
        /// 0 − 140) = 30. Single case: half the flange width minus half the gusset, minus the part
        /// of the out-of-plane leg beyond the bolt line, for example 100 − 5 − (75 − 40) = 60.
        /// </summary>
        private double GetCalculatedBraceTransversalEdgeDistance()
        {
            if (HasDoubleClawAngle())
            {
                return Math.Max(0.5 * (m_brace.FlangeWidth - 2 * (GetBoltsRowsTransversely() - 1) * m_bolts.TransverseSpacing - m_bolts.GroupTransverseSpacing), DesignCodeAS.ToleranceForLengths());
            }
            return m_brace.FlangeWidth / 2 - m_gusset.Thickness / 2 - (GetAngleOutOfPlaneWidth() - m_angle.TransversalEdgeDistance);
        }

        /// <summary>
        /// Double case: centres the bolt group across both legs and the gusset, for example (2 × 75
        /// + 10 − 110) / 2 = 25. Single case: returns the input edge distance unchanged.
        /// </summary>
        private double GetCalculatedAngleTransversalEdgeDistance()
        {
            if (HasDoubleClawAngle())
            {
                return (2 * GetAngleOutOfPlaneWidth() + m_gusset.Thickness - m_bolts.GroupTransverseSpacing) / 2;
            }
            return m_angle.TransversalEdgeDistance;
        }

        /// <summary>
        /// Out-of-plane leg width left beyond the brace-side bolt line. It must exceed the minimum
        /// complementary distance.
        /// </summary>
        private double GetAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            return GetAngleOutOfPlaneWidth() - GetCalculatedAngleTransversalEdgeDistance();
        }

        /// <summary>
        /// In-plane leg depth left beyond the gusset-side bolt line, measured from the input
        /// transverse edge distance.
        /// </summary>
        private double GetAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            return GetAngleInPlaneDepth() - m_angle.TransversalEdgeDistance;
        }

        /// <summary>
        /// For example, T = 8 and d = 20 gives 8 + 25 = 33. Used both as the check minimum and as
        /// the warning threshold.
        /// </summary>
        private double GetMinimumComplementaryTransversalAngleEdgeDistance()
        {
            return m_angleSection.T + 1.25 * m_bolts.Diameter;
        }

        /// <summary>
        /// LongLegOverGusset decides the in-plane leg: a when true, b otherwise.
        /// GetAngleOutOfPlaneWidth always returns the other leg.
        /// </summary>
        private double GetAngleInPlaneDepth()
        {
            if (!m_angle.LongLegOverGusset)
            {
                return m_angleSection.b;
            }
            return m_angleSection.a;
        }

        private double GetAngleOutOfPlaneWidth()
        {
            if (!m_angle.LongLegOverGusset)
            {
                return m_angleSection.a;
            }
            return m_angleSection.b;
        }

        /// <summary>
        /// Uses an approximate comparison so that legs differing only by floating rounding still
        /// count as equal.
        /// </summary>
        private bool IsUnequalLegClawAngle()
        {
            return !MathEx.IsApproximatelyEqual(m_angleSection.a, m_angleSection.b);
        }

        /// <summary>
        /// deltaT is the length of the bolt line, for example (4 − 1) × 70 = 210. It uses the
        /// public property, which returns the same field.
        /// </summary>
        private double GetKrFactorLapSplice()
        {
            double deltaT = (BoltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
            return m_designCode.SingleBoltKrFactorLapSplice(deltaT);
        }

        private bool IsSlipResistanceApplicable()
        {
            return m_designCode.ConsiderSlipResistance;
        }

        /// <summary>
        /// Has no load-sign guard, so it yields a capacity for both tension and compression.
        /// </summary>
        private double? GetBoltsShearCapacity()
        {
            int numberOfBolts = GetTotalBoltNumber();
            int nConnectors = GetConnectorNumber();
            double krFactorLapSplice = GetKrFactorLapSplice();
            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch, numberOfBolts, nConnectors, krFactorLapSplice);
        }

        /// <summary>
        /// Returns null when the design code does not consider slip resistance.
        /// </summary>
        private double? GetBoltsSlipCapacity()
        {
            if (!IsSlipResistanceApplicable())
            {
                return null;
            }
            m_designCode.ShearSlipFrictionKh(m_angle.HoleType, m_angle.SlotDirection == SlotDirection.Longitudinal);
            bool braceSlotLongitudinal = m_brace.SlotDirection == SlotDirection.Longitudinal;
            double braceKh = m_designCode.ShearSlipFrictionKh(m_brace.HoleType, braceSlotLongitudinal);
            bool gussetSlotLongitudinal = m_gusset.SlotDirection == SlotDirection.Longitudinal;
            double gussetKh = m_designCode.ShearSlipFrictionKh(m_gusset.HoleType, gussetSlotLongitudinal);
            double pretension = m_bolts.MinimumPretension;
            // The governing hole factor is the smaller of the brace and gusset values.
            double kh = Math.Min(braceKh, gussetKh);
            int nConnectors = GetConnectorNumber();
            int numberOfBolts = GetTotalBoltNumber();
            // The bolt count passed is connectors × bolts, for example 2 × 4 = 8. The first
            // argument is fixed at 1.
            return m_designCode.BoltGroupFrictionShearCapacity(1, pretension, kh, m_bolts.Diameter, m_bolts.Pitch, nConnectors * numberOfBolts, m_bolts.Grade);
        }

        /// <summary>
        /// Single-bolt bearing in the angle, then scaled by kr, the bolt count and the connector
        /// count.
        /// </summary>
        private double? GetBoltBearingAtClawAngle()
        {
            double phiVb = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_angleSection.T, GetAngleFu(), 1);
            double krFactorLapSplice = GetKrFactorLapSplice();
            int numberOfBolts = GetTotalBoltNumber();
            int nConnectors = GetConnectorNumber();
            return m_designCode.BracingBoltBearingStrength(phiVb, krFactorLapSplice, numberOfBolts, nConnectors);
        }

        private double? GetBoltBearingAtBrace()
        {
            double phiVb = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_brace.FlangeThickness, GetBraceFu(), 1);
            double krFactorLapSplice = GetKrFactorLapSplice();
            int numberOfBolts = GetTotalBoltNumber();
            int nConnectors = GetConnectorNumber();
            return m_designCode.BracingBoltBearingStrength(phiVb, krFactorLapSplice, numberOfBolts, nConnectors);
        }

        private double? GetBoltBearingAtGusset()
        {
            double phiVb = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_gusset.Thickness, GetGussetPlateFu(), 1);
            double krFactorLapSplice = GetKrFactorLapSplice();
            int numberOfBolts = GetTotalBoltNumber();
            // The gusset is counted as a single connector whatever the number of claw angles.
            int nConnectors = 1;
            return m_designCode.BracingBoltBearingStrength(phiVb, krFactorLapSplice, numberOfBolts, nConnectors);
        }

        private double? GetBoltTearingAtClawAngle()
        {
            // Tear-out is checked only when the axial load exceeds the force tolerance.
            // Compression or near-zero load returns null.
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            // The effective tear-out edge distance is derived from the end edge distance, the bolt
            // spacing and the longitudinal hole size.
            double edgeDistanceTearOut = m_designCode.BraceEdgeDistanceTearout(m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltAngleLongitudinalHoleSize());
            double phiVbt = m_designCode.BoltTearOutCapacity(edgeDistanceTearOut, m_angleSection.T, GetAngleFu(), 1);
            double krFactorLapSplice = GetKrFactorLapSplice();
            int numberOfBolts = GetTotalBoltNumber();
            int nConnectors = GetConnectorNumber();
            return m_designCode.BracingBoltTearOutStrength(phiVbt, krFactorLapSplice, numberOfBolts, nConnectors);
        }

        private double? GetBoltTearingAtBrace()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            double edgeDistanceTearOut = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize());
            double phiVbt = m_designCode.BoltTearOutCapacity(edgeDistanceTearOut, m_brace.FlangeThickness, GetBraceFu(), 1);
            double krFactorLapSplice = GetKrFactorLapSplice();
            int numberOfBolts = GetTotalBoltNumber();
            int nConnectors = GetConnectorNumber();
            return m_designCode.BracingBoltTearOutStrength(phiVbt, krFactorLapSplice, numberOfBolts, nConnectors);
        }

        private double? GetBoltTearingAtGusset()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            double edgeDistanceTearOut = m_designCode.BraceEdgeDistanceTearout(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltGussetLongitudinalHoleSize());
            double phiVbt = m_designCode.BoltTearOutCapacity(edgeDistanceTearOut, m_gusset.Thickness, GetGussetPlateFu());
            double krFactorLapSplice = GetKrFactorLapSplice();
            int numberOfBolts = GetTotalBoltNumber();
            int nConnectors = 1;
            return m_designCode.BracingBoltTearOutStrength(phiVbt, krFactorLapSplice, numberOfBolts, nConnectors);
        }

        /// <summary>
        /// Gross-section yielding uses the full angle area, and the connector count is not passed
        /// here.
        /// </summary>
        private double? GetClawAngleTensionYielding()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            return m_designCode.TensionYieldingGrossSection(m_angleSection.Area, GetAngleFy());
        }

        private double? GetClawAngleTensionRupture()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            double kt;
            // Uses the lower factor only for an unequal-leg angle whose short leg sits over the
            // gusset. For example, legs 100 and 75 with LongLegOverGusset false give kt = 0.75,
            // and equal legs always give 0.85.
            if (IsUnequalLegClawAngle() && !m_angle.LongLegOverGusset)
            {
                kt = 0.75;
            }
            else
            {
                kt = 0.85;
            }
            // Net area deducts one transverse hole row of the angle's transverse hole size through
            // T. The hole count argument is connectors × transverse rows, for example 2 × 1 = 2.
            double nt = m_designCode.NetAreaTensionMember(m_angleSection.Area, GetBoltsRowsTransversely(), GetBoltAngleTransversalHoleSize(), m_angleSection.T, GetConnectorNumber() * GetBoltsRowsTransversely());
            return m_designCode.TensionRuptureNetSection(kt, nt, GetAngleFu());
        }

        private double? GetBlockShearRuptureAtClawAngle()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            // Takes the smaller of the input and calculated transverse edge distances. In the
            // single case the two are equal.
            double atv = Math.Min(m_angle.TransversalEdgeDistance, GetCalculatedAngleTransversalEdgeDistance());
            // Case B areas come from the bolt spacing, T, the end edge distance and the
            // longitudinal row count, and are re-evaluated for each optimizer candidate.
            double agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_angleSection.T, m_angle.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double anv = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_angleSection.T, GetBoltAngleLongitudinalHoleSize(), m_angle.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
            double ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_angleSection.T, GetBoltAngleTransversalHoleSize(), atv, GetBoltsRowsTransversely());
            // No kr reduction for block shear. The connector count multiplies the result instead.
            double krFactor = 1.0;
            int nConnectors = GetConnectorNumber();
            return m_designCode.GeneralBlockShear(GetAngleFu(), GetAngleFy(), agv, anv, ant, krFactor, nConnectors);
        }

        private double? GetBlockShearRuptureAtBrace()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            // Case C folds the connector count into the areas themselves, so the final
            // GeneralBlockShear call below passes a count of 1.
            double agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_brace.FlangeThickness, m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally, GetConnectorNumber());
            double anv = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, m_brace.FlangeThickness, GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally, GetConnectorNumber());
            // The tension area uses the derived brace transverse edge distance, so it inherits the
            // double/single switch and the tolerance floor.
            double antv = m_designCode.BlockShearAntTensionCaseC(m_brace.FlangeThickness, GetBoltBraceTransversalHoleSize(), GetCalculatedBraceTransversalEdgeDistance(), GetConnectorNumber());
            return m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(), agv, anv, antv, 1.0, 1);
        }

        private double? GetTotalBlockShearRuptureAtGusset()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces()))
            {
                return null;
            }
            int nAngles;
            // One angle line loads the gusset for an unstiffened brace and two for a stiffened
            // one. This count enters all three block shear areas.
            if (JustOneSideOfClawAngles())
            {
                nAngles = 1;
            }
            else
            {
                nAngles = 2;
            }
            double agv = m_designCode.GussetClawAngleTotalBlockShearAgv(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_boltsRowsLongitudinally, nAngles);
            double anv = m_designCode.GussetClawAngleTotalBlockShearAnv(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_boltsRowsLongitudinally, nAngles);
            // The tension area depends on the brace depth, the angle's in-plane leg and the
            // angle's input transverse edge distance.
            double ant = m_designCode.GussetClawAngleTotalBlockShearAnt(m_brace.Depth, GetAngleInPlaneDepth(), m_angle.TransversalEdgeDistance, GetBoltGussetTransversalHoleSize(), m_gusset.Thickness, nAngles);
            double krFactor = 1.0;
            return m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), agv, anv, ant, krFactor, 1);
        }

        private double? GetClawAngleBuckling()
        {
            // Has no load-sign guard, so it is computed even under tension. Its load delegate then
            // supplies zero compression.
            double a = 0.65; 
            // Effective length is the larger of twice the end edge distance plus the setback and
            // the bolt spacing, for example max(2 × 35 + 15, 70) = 85.
            double l = Math.Max(2 * m_angle.LongitudinalEdgeDistance + m_brace.Setback, m_bolts.LongitudinalSpacing);
            double kf = 1.0;
            int nConnectors = GetConnectorNumber();
            return m_designCode.DesignAngleCompressiveStrength(m_angleSection.Area, m_angleSection.rz, GetAngleFy(), l, a, kf, nConnectors);
        }

        /// <summary>
        /// The constraint holds the code-calculated edge distance, a minimum from the bolt diameter
        /// and the code's edge type, and no maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            return new SmallDimensionCheckConstrains(m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance), m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designCode.EdgeType), null);
        }

        private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            // The minimum spacing depends on the bolt diameter. The maximum is the smaller of the
            // limits for the two ply thicknesses.
            return new SmallDimensionCheckConstrains(spacing, m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter), Math.Min(m_designCode.GetMaximumBoltSpacing(thickness1), m_designCode.GetMaximumBoltSpacing(thickness2)));
        }

        private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            // The plies are the angle thickness T and the brace flange thickness.
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, m_angleSection.T, m_brace.FlangeThickness);
        }

        private SmallDimensionCheckConstrains CheckAngleLongitudinalEdgeDistance()
        {
            // The longitudinal checks pass true for the vertical-stress flag, while the transverse
            // checks pass false.
            return CheckEdgeDistance(m_angle.HoleType, true, m_angle.SlotDirection, m_bolts.Diameter, m_angle.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceGussetSide()
        {
            return CheckEdgeDistance(m_angle.HoleType, false, m_angle.SlotDirection, m_bolts.Diameter, m_angle.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceBraceSide()
        {
            // The brace-side check uses the derived angle edge distance, while the gusset-side
            // check uses the input value.
            return CheckEdgeDistance(m_angle.HoleType, false, m_angle.SlotDirection, m_bolts.Diameter, GetCalculatedAngleTransversalEdgeDistance());
        }

        private SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType, true, m_brace.SlotDirection, m_bolts.Diameter, m_brace.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType, false, m_brace.SlotDirection, m_bolts.Diameter, GetCalculatedBraceTransversalEdgeDistance());
        }

        private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType, true, m_gusset.SlotDirection, m_bolts.Diameter, m_gusset.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// Each ReportCheck pairs a report label with a constraint delegate evaluated as a double.
        /// </summary>
        private void ReportGeometryClawAngles()
        {
            m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.Double);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_ClawAngleLongitudinalEdgeDistanceAe1,
                CheckAngleLongitudinalEdgeDistance, 
                DataType.Double);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_ClawAngleTransversalEdgeDistanceGussetSideAe3, 
                CheckAngleTransversalEdgeDistanceGussetSide, 
                DataType.Double);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_ClawAngleTransversalEdgeDistanceBraceSideAe3, 
                CheckAngleTransversalEdgeDistanceBraceSide, 
                DataType.Double);
        }

        private void ReportGeometryBrace()
        {
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1, 
                CheckBraceLongitudinalEdgeDistance, 
                DataType.Double);
            m_designer.ReportCheck(LanguageReport.BRAC_CLAW_BraceTransversalEdgeDistanceAe3, 
                CheckBraceTransversalEdgeDistance, 
                DataType.Double);
        }

        private void ReportGeometryGusset()
        {
            m_designer.ReportCheck(LanguageReport.DB_GussetPlateLongitudinalEdgeDistanceAe1, 
                CheckGussetLongitudinalEdgeDistance, 
                DataType.Double);
        }

        /// <summary>
        /// The try/finally keeps ReportEnd paired with ReportBegin even when a check throws, for
        /// example on an unsupported section shape.
        /// </summary>
        private void DesignCheckBoltsShearAndBearingAndTearOut()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Bolts_Shear_Bearing);
            try
            {
                ReportBoltShearCapacity();
                ReportBoltsSlipCapacity();
                ReportBoltBearingAtClawAngle();
                ReportBoltBearingAtBrace();
                ReportBoltBearingAtGusset();
                ReportBoltTearingAtClawAngle();
                ReportBoltTearingAtBrace();
                ReportBoltTearingAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Axial_Tension);
            try
            {
                ReportClawAngleTensionYielding();
                ReportClawAngleTensionRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckBlockShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Block_Shear);
            try
            {
                ReportBlockShearRuptureAtClawAngle();
                ReportBlockShearRuptureAtBrace();
                ReportTotalBlockShearRuptureAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheckAxialCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_CLAW_Axial_Compression);
            try
            {
                ReportClawAngleBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// For example, axial 120 gives 120, while axial −50 gives the force tolerance instead of a
        /// negative tension.
        /// </summary>
        private double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), DesignCodeAS.ToleranceForForces());
        }

        /// <summary>
        /// The double case multiplies by the brace area over one flange area, for example 100 ×
        /// 5000 / (10 × 200) = 250.
        /// </summary>
        private double GetTotalAxialTension()
        {
            if (HasDoubleClawAngle())
            {
                return GetAxialTension() * m_brace.Area / (m_brace.FlangeThickness * m_brace.FlangeWidth);
            }
            return GetAxialTension();
        }

        /// <summary>
        /// For example, axial 120 gives 0 and axial −80 gives −80.
        /// </summary>
        private double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0.0);
        }

        /// <summary>
        /// Together with the maximum below, this gives the inclusive range 2 to 10. Both the
        /// integer check and the optimizer's validity lambda use it.
        /// </summary>
        private int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            return 2;
        }

        private int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 10;
        }

        private IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
        }

        /// <summary>
        /// The complementary distances have a minimum only. A null maximum leaves them unbounded
        /// above.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceBraceSide(), GetMinimumComplementaryTransversalAngleEdgeDistance(), null);
        }

        private SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceGussetSide(), GetMinimumComplementaryTransversalAngleEdgeDistance(), null);
        }


        /// <summary>
        /// Registers the angle section as an optimizable value, with the geometry checks and
        /// capacities that depend on it. The getter and setter lambdas let the optimizer read and
        /// replace m_angleSection directly.
        /// </summary>
        private void OptimizeAngleSection()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckAngleTransversalEdgeDistanceBraceSide);
            capacityInfo.AddCheck(CheckAngleTransversalEdgeDistanceGussetSide);
            capacityInfo.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceBraceSide);
            capacityInfo.AddCheck(CheckAngleComplementaryTransversalEdgeDistanceGussetSide);
            capacityInfo.AddCapacity(ReportBoltBearingAtClawAngle);
            capacityInfo.AddCapacity(ReportBoltTearingAtClawAngle);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtClawAngle);
            capacityInfo.AddCapacity(ReportClawAngleTensionYielding);
            capacityInfo.AddCapacity(ReportClawAngleTensionRupture);
            capacityInfo.AddCapacity(ReportClawAngleBuckling);
            m_optimizer.OptimizePlateSection(
                null,
                () => { return m_angleSection; },
                (Section value) =>
                    { m_angleSection = value; },
                capacityInfo);
        }

        /// <summary>
        /// Registers the longitudinal row count with its range check and the bolt and block shear
        /// capacities. The validity lambda accepts only 2 to 10 rows inclusive.
        /// </summary>
        private void OptimizeBoltRowsLongitudinally()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            capacityInfo.AddCapacity(ReportBoltShearCapacity);
            capacityInfo.AddCapacity(ReportBoltsSlipCapacity);
            capacityInfo.AddCapacity(ReportBoltBearingAtGusset);
            capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtClawAngle);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacityInfo.AddCapacity(ReportTotalBlockShearRuptureAtGusset);
            m_optimizer.OptimizeNRowBolts(null, 
                new GetIntegerDelegate(() => { return m_boltsRowsLongitudinally; }),
                (value) => { m_boltsRowsLongitudinally = value; },
                () => { return (
                            (m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally())
                            && (m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally())
                        ); },
                capacityInfo);
        }

        /// <summary>
        /// Returns null when no predicate is assigned or when the predicate returns true, and 30
        /// when it returns false.
        /// </summary>
        private int? CheckBoltsAreInsideGusset()
        {
            if (CheckBoltsInsideGusset != null)
            {
                if (!CheckBoltsInsideGusset())
                {
                    return 30;
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Raises the code 13 when either complementary distance is at or below the minimum.
        /// Equality also counts, unlike a plain minimum constraint.
        /// </summary>
        private int? CheckBoltsAngleValidPositions()
        {
            if ((GetAngleComplementaryTransversalEdgeDistanceBraceSide() <= GetMinimumComplementaryTransversalAngleEdgeDistance()) || (GetAngleComplementaryTransversalEdgeDistanceGussetSide() <= GetMinimumComplementaryTransversalAngleEdgeDistance()))
            {
                return 13;
            }
            return null;
        }

        /// <summary>
        /// Only the bolt-row count and the angle section are copied out of the optimizable
        /// parameters. They become the optimizer's starting values.
        /// </summary>
        public ClawAnglesDesign(AxialDesignLoadsAS loads, 
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCode,
            BoltsClawAngleDesignInfo bolts,
            ClawAngleDesignInfo angle,
            GussetClawAngleDesignInfo gusset,
            BraceClawAngleDesignInfo brace,
            ClawAngleOptimizableDesignInfo optimizableParameters,
            int location)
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

        /// <summary>
        /// Both registrations must precede Run. AfterOptimization is invoked directly, so it must
        /// be assigned before calling this.
        /// </summary>
        public void Optimize()
        {
            OptimizeAngleSection();
            OptimizeBoltRowsLongitudinally();
            m_optimizer.Run();
            AfterOptimization();
        }

        /// <summary>
        /// Returns without producing output when no loads are set.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
            {
                return;
            }
            var designer = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            designer.Report();
        }

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// Adds no notes.
        /// </summary>
        public void CollectNotes()
        {
        }

        /// <summary>
        /// Each check returns null or a code, and both results are passed to AddWarning unchanged.
        /// </summary>
        public void CollectWarnings()
        {
            m_designer.AddWarning(this, CheckBoltsAreInsideGusset(), WarningTypes.Checking);
            m_designer.AddWarning(this, CheckBoltsAngleValidPositions(), WarningTypes.Checking);
        }

        /// <summary>
        /// Emits four capacity paragraphs in a fixed order: bolts, tension, block shear, then
        /// compression.
        /// </summary>
        public void ReportCapacities()
        {
            DesignCheckBoltsShearAndBearingAndTearOut();
            DesignCheckAxialTension();
            DesignCheckBlockShear();
            DesignCheckAxialCompression();
        }

        /// <summary>
        /// Groups the claw angle, brace and gusset detailing checks in one paragraph, closed in
        /// finally.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryClawAngles();
                ReportGeometryBrace();
                ReportGeometryGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Returns the current row count, which is the optimized value after Optimize.
        /// GetKrFactorLapSplice also reads it.
        /// </summary>
        public int BoltsRowsLongitudinally
        {
            get
            {
                return m_boltsRowsLongitudinally;
            }
        }

        public Section AngleSection
        {
            get
            {
                return m_angleSection;
            }
        }

        /// <summary>
        /// Callback invoked at the end of Optimize.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Optional predicate. When it is null, the bolts-inside-gusset warning is skipped.
        /// </summary>
        public GetBooleanDelegate CheckBoltsInsideGusset { get; set; }
    }
}
