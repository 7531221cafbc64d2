/*
 * Checks a bolted claw-angle connection between a brace and a gusset plate under axial load,
 * reports its geometry checks and capacities, and tunes the angle section and the number of
 * longitudinal bolt rows. The constructor captures the loads, the designer, the optimizer, the
 * design code and the bolt, angle, gusset and brace data, plus starting values for the two
 * optimizable parameters. Optimize hands m_optimizer two passes, each built from check and
 * capacity lambdas with a getter and setter for one field, then runs it and raises
 * AfterOptimization. Every later calculation reads those fields, so values the optimizer writes
 * back flow straight into reports and warnings.
 */
using System;
using System.Linq;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using General.Core;
using MathExtensions;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using ENConnectionDesign.EN1993_05.DesignCode;

namespace ENConnectionDesign.EN1993_05.Design.ClawAngles
{
    /// <summary>
    /// Keeps one connection's element data and its two optimizable values. It serves as the design,
    /// the report source and the optimization notification target for the designer.
    /// </summary>
    class ClawAnglesDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private AxialDesignLoadsEN m_loads;
        private ConnectionDesigner m_designer;
        private SteelFrameConnectionOptimizer m_optimizer;
        private DesignCodeEN m_designCode;

        private BoltsClawAngleDesignInfo m_bolts;
        private ClawAngleDesignInfo m_angle;
        private GussetClawAngleDesignInfo m_gusset;
        private BraceClawAngleDesignInfo m_brace;

        /// <summary>
        /// Passed to every ReportCapacity call and to the BeamSide/SupportSide labels, and exposed
        /// through Location.
        /// </summary>
        private int m_location;

        /// <summary>
        /// Number of bolt rows along the member. With the single transverse row it is also the
        /// total bolt count; the row optimizer overwrites it through its setter.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        /// <summary>
        /// Angle section currently being checked; the section optimizer replaces it, which changes
        /// thickness, area, leg widths and thickness-dependent strengths everywhere below.
        /// </summary>
        private Section m_angleSection;

        public ClawAnglesDesign(AxialDesignLoadsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, 
            DesignCodeEN designCode, BoltsClawAngleDesignInfo bolts, ClawAngleDesignInfo angle, GussetClawAngleDesignInfo gusset,
            BraceClawAngleDesignInfo brace, ClawAngleOptimizableDesignInfo optimizableParameters, int location)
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

            // The optimizable values start from the supplied parameters and are afterwards read
            // and written only through this object's fields.
            m_boltsRowsLongitudinally = optimizableParameters.BoltRows;
            m_angleSection = optimizableParameters.AngleSection;
        }

        /// <summary>
        /// The angle-section pass and the bolt-row pass are given to m_optimizer before Run is
        /// called.
        /// </summary>
        public void Optimize()
        {
            OptimizeAngleSection();
            OptimizeBoltRowsLongitudinally();
            m_optimizer.Run();

            // Invoked without a null check, so AfterOptimization must be assigned before Optimize
            // or a NullReferenceException is thrown.
            AfterOptimization.Invoke();
        }

        #region IDesignReport Members
        /// <summary>
        /// Without loads nothing is reported; otherwise the designer, this object and the load data
        /// table are handed to a SimpleDesignTemplate.
        /// </summary>
        public void Report()
        {
            if (m_loads == null) 
                return;

            SimpleDesignTemplate designTemplate = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            designTemplate.Report();
        }

        /// <summary>
        /// Writes three capacity paragraphs in order: angle, brace side, gusset side.
        /// </summary>
        public void ReportCapacities()
        {
            ReportClawAngleSideCapacities();
            ReportBraceSideCapacities();
            ReportGussetSideCapacities();
        }

        /// <summary>
        /// Writes five geometry paragraphs: angle, angle on the brace side, angle on the gusset
        /// side, brace, gusset.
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

        #region IOptimizationNotification Members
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
        /// Each check returns a warning number or null, and the number is passed to AddWarning with
        /// the stability-effects type.
        /// </summary>
        public void CollectWarnings()
        {
            // Warning about if all bolts are inside the gusset.
            m_designer.AddWarning(this, CheckBoltsAreInsideGusset(), WarningTypes.StabilityEffects);

            // Warning about angles bolts too close to each other
            m_designer.AddWarning(this, CheckBoltsAngleValidPositions(), WarningTypes.StabilityEffects);
        }
        #endregion

        #region Reports
        /// <summary>
        /// Each report method pairs a capacity delegate with a load delegate and a numeric
        /// identifier. Shear and bearing use the signed axial load directly, while the tension
        /// checks use the load clamped to zero or above.
        /// </summary>
        private RCapacity ReportBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsShearCapacity, m_loads.Axial, 246, m_location);
        }

        private RCapacity ReportBoltBearingAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtClawAngle, m_loads.Axial, 247, m_location);
        }

        private RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial, 248, m_location);
        }

        private RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial, 249, m_location);
        }

        private RCapacity ReportClawAngleTensionYielding()
        {
            // Tension checks use GetAxialTension, so a compressive load gives a demand of 0.
            return m_designer.ReportCapacity(GetClawAngleTensionYielding, GetAxialTension, 253, m_location);
        }

        private RCapacity ReportClawAngleTensionRupture()
        {
            return m_designer.ReportCapacity(GetClawAngleTensionRupture, GetAxialTension, 254, m_location);
        }

        private RCapacity ReportBlockShearRuptureAtClawAngle()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtClawAngle, GetAxialTension, 255, m_location);
        }

        private RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension, 256, m_location);
        }

        private RCapacity ReportTotalBlockShearRuptureAtGusset()
        {
            // The gusset demand comes from GetTotalAxialTension, which scales the brace tension
            // for web connection or two-sided angles.
            return m_designer.ReportCapacity(GetTotalBlockShearRuptureAtGusset, GetTotalAxialTension, 257, m_location);
        }

        private RCapacity ReportClawAngleBuckling()
        {
            // Buckling uses GetAxialCompression, which is zero or negative.
            return m_designer.ReportCapacity(GetClawAngleBuckling, GetAxialCompression, 258, m_location);
        }
        #endregion

        #region Calculation methods
        /// <summary>
        /// Fixed at one transverse row. Terms with (rows - 1) therefore vanish, and hole deductions
        /// count one hole per connector.
        /// </summary>
        private int GetBoltsRowsTransversely()
        {
            return 1;
        }

        private int GetTotalBoltNumber()
        {
            // For example, 1 transverse row times 4 longitudinal rows gives 4 bolts.
            return GetBoltsRowsTransversely() * m_boltsRowsLongitudinally;
        }

        private bool HasDoubleClawAngle()
        {
            // Shape C means a single claw angle and WT means a double one. Any other shape throws
            // ArgumentException, which propagates out of every calculation and check that asks
            // this.
            switch (m_angle.Shape)
            {
                case SectionShapes.C:
                    return false;
                case SectionShapes.WT:
                    return true;
                default:
                    throw new ArgumentException("Angle section shape not allowed");
            }
        }

        private bool JustOneSideOfClawAngles()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.I:
                    return false;
                case SectionShapes.C:
                    return true;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gives 1 or 2, passed to the design-code methods wherever the count of angles is an
        /// argument.
        /// </summary>
        private int GetConnectorNumber()
        {
            if (!HasDoubleClawAngle()) return 1;

            return 2;
        }

        private double GetBoltFub()
        {
            return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
        }

        private double GetAngleFy()
        {
            // Strength is looked up with the element thickness as well as the nominal material, so
            // changing m_angleSection also changes angle fy and fu.
            return m_designCode.MinimumYieldStrength(m_angleSection.T, m_angle.MaterialFyn);
        }

        private double GetAngleFu()
        {
            return m_designCode.TensileStrength(m_angleSection.T, m_angle.MaterialFyn);
        }

        private double GetBraceFy()
        {
            return m_designCode.MinimumYieldStrength(m_brace.FlangeThickness, m_brace.MaterialFyn);
        }

        private double GetBraceFu()
        {
            return m_designCode.TensileStrength(m_brace.FlangeThickness, m_brace.MaterialFyn);
        }

        private double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_gusset.Thickness, m_gusset.MaterialFyn);
        }

        private double GetGussetPlateFu()
        {
            return m_designCode.TensileStrength(m_gusset.Thickness, m_gusset.MaterialFyn);
        }

        private double GetBoltAngleTransversalHoleSize()
        {
            // The boolean selects the transversal (false) or longitudinal (true) dimension, and
            // hole type and slot direction come from the element the hole is in.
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

        private double GetCalculatedBraceTransversalEdgeDistance()
        {
            // Double angle: half of the flange width left over beyond the bolt group. With one
            // transverse row the spacing term is 0, so a flange width of 200 and a group spacing
            // of 120 give 0.5*(200-120)=40. The result is floored at the length tolerance.
            if (HasDoubleClawAngle())
                return Math.Max(
                    0.5*(m_brace.FlangeWidth - 2d*(GetBoltsRowsTransversely() - 1)*m_bolts.TransverseSpacing - m_bolts.GroupTransverseSpacing),
                    DesignCodeEN.ToleranceForLengths());

            // Single angle: measured from the gusset centreline. For example, flange 200, gusset
            // 10, out-of-plane leg 80 and angle edge 35 give 100 - 5 - (80 - 35) = 50. This branch
            // has no floor.
            return (m_brace.FlangeWidth / 2d) - (m_gusset.Thickness / 2d) - (GetAngleOutOfPlaneWidth() - m_angle.TransversalEdgeDistance);
        }

        private double GetCalculatedAngleTransversalEdgeDistance()
        {
            // Double angle: the bolt lines sit GroupTransverseSpacing apart across both legs plus
            // the gusset. For example, leg 80, gusset 10 and group spacing 120 give (160 + 10 -
            // 120)/2 = 25.
            if (HasDoubleClawAngle())
                return (2d * GetAngleOutOfPlaneWidth() + m_gusset.Thickness - m_bolts.GroupTransverseSpacing) / 2d;

            return m_angle.TransversalEdgeDistance;
        }

        private double GetAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            // Remaining leg width beyond the bolt on the brace side; for example, 80 - 25 = 55. It
            // is compared against GetMinimumComplementaryTransversalAngleEdgeDistance.
            return GetAngleOutOfPlaneWidth() - GetCalculatedAngleTransversalEdgeDistance();
        }

        private double GetAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            // Same idea for the in-plane leg, using the stored edge distance rather than the
            // calculated one.
            return GetAngleInPlaneDepth() - m_angle.TransversalEdgeDistance;
        }

        /// <summary>
        /// Minimum distance between the origin of the angle radius and the side bolt center
        /// </summary>
        private double GetMinimumComplementaryTransversalAngleEdgeDistance()
        {
            // For example, T = 8 and a bolt diameter of 20 give 8 + 1.25*20 = 33.
            return m_angleSection.T + 1.25 * m_bolts.Diameter;
        }

        private double GetAngleInPlaneDepth()
        {
            // LongLegOverGusset picks which of a and b lies in the gusset plane;
            // GetAngleOutOfPlaneWidth always returns the other one.
            return m_angle.LongLegOverGusset ? m_angleSection.a : m_angleSection.b;
        }

        private double GetAngleOutOfPlaneWidth()
        {
            return m_angle.LongLegOverGusset ? m_angleSection.b : m_angleSection.a;
        }

        private double GetSpliceLength()
        {
            // Distance between the first and last bolt rows; for example, 4 rows at 70 give 210,
            // and a single row gives 0.
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        private double GetAngleSectionProductOfInertia(double h, double b, double t, double x_g, double y_g)
        {
            // The double-angle case returns 0, which makes the minimum radius of gyration
            // sqrt(min(Ixx, Iyy)/Area).
            if (HasDoubleClawAngle()) return 0d;

            // For a single angle, the section is split into an h-by-t leg and a (b-t)-by-t leg,
            // and each area is multiplied by its centroid offsets from (x_g, y_g).
            return (t * h * (x_g - t / 2) * (h / 2 - y_g)) +
                (b - t) * t * (t + (b - t) / 2 - x_g) * (y_g - t / 2);
        }

        private double GetAngleSectionMinimumRadiusOfGyration()
        {
            double Ixy = GetAngleSectionProductOfInertia(m_angleSection.a, m_angleSection.b, m_angleSection.T, m_angleSection.cgx, m_angleSection.cgy);
            // Minor principal moment (Ixx+Iyy)/2 - sqrt(((Ixx-Iyy)/2)^2 + Ixy^2), divided by area,
            // under a square root. For example, Ixx = Iyy = 100, Ixy = 40 and A = 10 give
            // sqrt(60/10) ≈ 2.45.
            return Math.Sqrt(((m_angleSection.Ixx + m_angleSection.Iyy) / 2 - Math.Sqrt(Math.Pow((m_angleSection.Ixx - m_angleSection.Iyy) / 2, 2) + Math.Pow(Ixy, 2))) / m_angleSection.Area);
        }

        private double? GetBoltsShearCapacity()
        {
            // Single-bolt resistance for the connector count, then passed with the total bolt
            // number to the concentric group method.
            var resistance = m_designCode.BoltShearResistance(GetConnectorNumber(), m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
            return m_designCode.BoltGroupConcentricShearResistance(resistance, GetTotalBoltNumber());
        }

        private double? GetBoltBearingAtClawAngle()
        {
            // Single-bolt bearing in the angle thickness is turned into a group value, then passed
            // with the splice length through the cover-splice method.
            var resistance = m_designCode.SingleBoltHorizontalBearingResistance(m_angle.LongitudinalEdgeDistance, m_angle.TransversalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetAngleFu(), m_bolts.Diameter, GetBoltAngleLongitudinalHoleSize(),
                m_angleSection.T, GetBoltsRowsTransversely(), GetConnectorNumber(), m_angle.HoleType,
                m_angle.SlotDirection == SlotDirection.Along);

            var ConBearing = m_designCode.BoltGroupConcentricBearingResistance(resistance, GetTotalBoltNumber());

            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, 0, GetSpliceLength(), ConBearing);
        }

        private double? GetBoltBearingAtBrace()
        {
            // The brace uses its flange thickness and the calculated brace transversal edge
            // distance, because the stored angle value does not describe the brace.
            var resistance = m_designCode.SingleBoltHorizontalBearingResistance(m_brace.LongitudinalEdgeDistance, GetCalculatedBraceTransversalEdgeDistance(),
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetBraceFu(), m_bolts.Diameter, GetBoltAngleLongitudinalHoleSize(),
                m_brace.FlangeThickness, GetBoltsRowsTransversely(), GetConnectorNumber(), m_brace.HoleType, 
                m_brace.SlotDirection == SlotDirection.Along);

            var ConBearing = m_designCode.BoltGroupConcentricBearingResistance(resistance, GetTotalBoltNumber());

            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, 0, GetSpliceLength(), ConBearing);
        }

        private double? GetBoltBearingAtGusset()
        {
            // The gusset is a single plate, so 1 is passed in the connector-count position.
            var resistance = m_designCode.SingleBoltHorizontalBearingResistance(m_angle.LongitudinalEdgeDistance, m_angle.TransversalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetBoltFub(), GetGussetPlateFu(), m_bolts.Diameter, GetBoltAngleLongitudinalHoleSize(),
                m_gusset.Thickness, GetBoltsRowsTransversely(), 1, m_gusset.HoleType, m_gusset.SlotDirection == SlotDirection.Along);

            var ConBearing = m_designCode.BoltGroupConcentricBearingResistance(resistance, GetTotalBoltNumber());

            return m_designCode.DesignBoltBearingResistanceInCoverSplice(m_bolts.Diameter, 0, GetSpliceLength(), ConBearing);
        }

        private double GetSimpleBlockTearingTensionCapacity(double fy, double fu, double Ant, double Anv)
        {
            return m_designCode.DesignConcentricBlockTearingResistanceStructuralIntegrity(2, fy, fu, Ant, Anv);
        }

        private double? GetClawAngleTensionYielding()
        {
            // Returns null unless the axial load is tensile beyond the force tolerance, so no
            // tension yielding value is produced for compression or a near-zero load.
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeEN.ToleranceForForces()))
                return null;

            // Gross angle area times angle fy.
            return m_designCode.DesignPlasticGrossSectionTensionResistance(m_angleSection.Area, GetAngleFy());
        }

        private double? GetClawAngleTensionRupture()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeEN.ToleranceForForces()))
                return null;

            // One hole is deducted per connector per transverse row; for a double angle that is 2
            // × 1 = 2 holes of the transversal hole size.
            double Ant = m_designCode.BoltedSupportingMemberNetShearArea(m_angleSection.Area, GetConnectorNumber() * GetBoltsRowsTransversely(), 
                GetBoltAngleTransversalHoleSize(), m_angleSection.T);

            return m_designCode.DesignUltimateNetSectionTensionResistance(Ant, GetAngleFu());
        }

        private double? GetBlockShearRuptureAtClawAngle()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeEN.ToleranceForForces()))
                return null;

            // The smaller of the stored and calculated edge distances governs; for example, a
            // double angle with 35 stored and 25 calculated uses 25.
            double FLC = Math.Min(m_angle.TransversalEdgeDistance, GetCalculatedAngleTransversalEdgeDistance());
            double Anv = m_designCode.PlateBlockShearAnvCaseI(m_angleSection.T, m_angle.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing,
                GetBoltAngleLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            // The tension area uses one transverse row, matching GetBoltsRowsTransversely.
            double Ant = m_designCode.PlateBlockShearAntCaseI(m_angleSection.T, FLC, m_bolts.TransverseSpacing, GetBoltAngleTransversalHoleSize(), 1);

            return m_designCode.DesignConcentricBlockTearingResistance( GetAngleFy(), GetAngleFu(), Ant, Anv, GetConnectorNumber());
        }

        private double? GetBlockShearRuptureAtBrace()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeEN.ToleranceForForces()))
                return null;

            // The shear area runs along all longitudinal rows of the brace flange, starting from
            // the brace's own longitudinal edge distance.
            double Anv = m_designCode.PlateBlockShearAnvCaseI(m_brace.FlangeThickness, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing,
                GetBoltAngleLongitudinalHoleSize(), m_boltsRowsLongitudinally);

            double Ant = m_designCode.PlateBlockShearAntCaseI(m_brace.FlangeThickness, GetCalculatedBraceTransversalEdgeDistance(), 
                m_bolts.TransverseSpacing, GetBoltAngleTransversalHoleSize(), 1);

            return m_designCode.DesignConcentricBlockTearingResistance(GetBraceFy(), GetBraceFu(), Ant, Anv, GetConnectorNumber());
        }

        private double? GetTotalBlockShearRuptureAtGusset()
        {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeEN.ToleranceForForces()))
                return null;

            int divideThickness = JustOneSideOfClawAngles() ? 1 : 2;

            double Anv = m_designCode.PlateBlockShearAnvCaseI(m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, 
                m_bolts.LongitudinalSpacing, GetBoltAngleLongitudinalHoleSize(), m_boltsRowsLongitudinally, divideThickness);

            double Ant = m_designCode.GussetClawAngleTotalBlockShearAnt(m_brace.Depth, GetAngleInPlaneDepth(), m_angle.TransversalEdgeDistance, 
                GetBoltAngleTransversalHoleSize(), m_gusset.Thickness, divideThickness);

            // The gusset is checked as one plate, so the connector count argument is 1.
            return m_designCode.DesignConcentricBlockTearingResistance(GetGussetPlateFy(), GetGussetPlateFu(), Ant, Anv, 1);
        }

        private double? GetClawAngleBuckling()
        {
            // This capacity is computed whatever the load sign; the compression demand paired with
            // it comes from GetAxialCompression.
            double Npla_Rd_E = m_designCode.DesignSectionCompressionResistanceClass1_2_3(GetAngleFy(), m_angleSection.Area);
            // The buckling length is the larger of two edge distances plus the setback and the
            // bolt spacing; for example, edge 35 and setback 15 give 85, which beats a spacing of
            // 70.
            double Lcr = Math.Max(2 * m_angle.LongitudinalEdgeDistance + m_brace.Setback, m_bolts.LongitudinalSpacing);
            double iz = GetAngleSectionMinimumRadiusOfGyration();
            double N_b_Rd = m_designCode.DesignBucklingResistanceMemberClass1_2_3(m_angle.E, GetAngleFy(),
                Lcr, m_angleSection.Area, iz, 1);
            // The squash and buckling resistances are combined with the bolt spacing given for
            // both length arguments.
            return m_designCode.FlangePlateCompressionResistance(Npla_Rd_E, N_b_Rd, GetAngleFy(), m_bolts.LongitudinalSpacing, m_bolts.LongitudinalSpacing, 
                m_angleSection.T);
        }
        #endregion

        #region Check clauses
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double diameter, double centerEdgeDistance)
        {
            // The minimum comes from the code for hole type, stress direction and slot, always
            // using m_bolts.Diameter. No maximum is set.
            double? minimum = m_designCode.MinimumEdgeDistance(holeType, m_bolts.Diameter, hasVerticalStress, slotDirection);

            return new SmallDimensionCheckConstrains(centerEdgeDistance, minimum, null);
        }

        private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing, double thickness1, double thickness2)
        {
            var minimum = m_designCode.MinimumLongitudinalBoltSpacing(m_bolts.Diameter);
            // The maximum is the smaller of the code maxima for the two plies the bolts pass
            // through.
            var maximum = Math.Min(m_designCode.MaximumBoltSpacing(thickness1), m_designCode.MaximumBoltSpacing(thickness2));

            return new SmallDimensionCheckConstrains(spacing, minimum, maximum);
        }

        private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            // The angle and the brace flange are the two plies checked here.
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing, m_angleSection.T, m_brace.FlangeThickness);
        }

        private SmallDimensionCheckConstrains CheckAngleLongitudinalEdgeDistance()
        {
            // Longitudinal edges pass true for hasVerticalStress and transversal edges pass false.
            return CheckEdgeDistance(m_angle.HoleType, true, m_angle.SlotDirection, m_bolts.Diameter, m_angle.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceGussetSide()
        {
            return CheckEdgeDistance(m_angle.HoleType, false, m_angle.SlotDirection, m_bolts.Diameter, m_angle.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckAngleTransversalEdgeDistanceBraceSide()
        {
            // Checks the calculated value, which differs from the stored one for double angles.
            return CheckEdgeDistance(m_angle.HoleType, false, m_angle.SlotDirection, m_bolts.Diameter, GetCalculatedAngleTransversalEdgeDistance());
        }

        private SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_brace.HoleType, true, m_brace.SlotDirection, m_bolts.Diameter, m_brace.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
        {
            // Uses the calculated brace edge, which depends on angle count, flange width and
            // gusset thickness.
            return CheckEdgeDistance(m_brace.HoleType, false, m_brace.SlotDirection, m_bolts.Diameter, GetCalculatedBraceTransversalEdgeDistance());
        }

        private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType, true, m_gusset.SlotDirection, m_bolts.Diameter, m_gusset.LongitudinalEdgeDistance);
        }
        #endregion

        #region ReportGeometry methods
        private void ReportGeometryConnector()
        {
            // Each ReportBegin is closed by ReportEnd in a finally block, so the paragraph closes
            // even when a check throws, for example the shape ArgumentException.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckAngleLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle + " (" + LanguageReport.Brace + ") ");
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckAngleTransversalEdgeDistanceBraceSide, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle + " (" + LanguageReport.Gusset + ") ");
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckAngleTransversalEdgeDistanceGussetSide, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Brace);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBraceLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBraceTransversalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Gusset);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckGussetLongitudinalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region ReportCapacities methods
        private void ReportClawAngleSideCapacities()
        {
            // Angle-side checks cover the bolt group shear plus tension, bearing, block shear and
            // buckling of the angle.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Angle);
            try
            {
                ReportBoltShearCapacity();
                ReportClawAngleTensionYielding();
                ReportClawAngleTensionRupture();
                ReportBoltBearingAtClawAngle();
                ReportBlockShearRuptureAtClawAngle();
                ReportClawAngleBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBraceSideCapacities()
        {
            // The paragraph title comes from the location, as it does for the gusset side.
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

        private void ReportGussetSideCapacities()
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
        #endregion

        #region Load methods
        private double GetAxialTension()
        {
            // A positive load is tension. For example, -50 gives 0 here and -50 from
            // GetAxialCompression, while 120 gives 120 here and 0 there.
            return Math.Max(m_loads.Axial(), 0);
        }

        private double GetTotalAxialTension()
        {
            // With the web connected, tension is scaled by total brace area over flange area; for
            // example, area 5000 and a 10 × 200 flange give 2.5 times the tension. This branch is
            // taken before the brace shape is tested.
            if (BraceWithConnectedWeb)
            {
                return GetAxialTension() * m_brace.Area / (m_brace.FlangeThickness * m_brace.FlangeWidth);
            }

            if (!JustOneSideOfClawAngles())
                return 2 * GetAxialTension();
            
            return GetAxialTension();
        }

        private double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0);
        }
        #endregion

        #region Optimization clauses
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
            // Allowed range is 2 to 10 longitudinal rows inclusive.
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
        }

        private SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceBraceSide()
        {
            // Only a minimum is set, for the brace side and the gusset side alike.
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceBraceSide(), GetMinimumComplementaryTransversalAngleEdgeDistance(), null);
        }

        private SmallDimensionCheckConstrains CheckAngleComplementaryTransversalEdgeDistanceGussetSide()
        {
            return new SmallDimensionCheckConstrains(GetAngleComplementaryTransversalEdgeDistanceGussetSide(), GetMinimumComplementaryTransversalAngleEdgeDistance(), null);
        }
        #endregion

        #region Optimization methods
        private void OptimizeAngleSection()
        {
            // Reset runs before any check is added, so this pass starts from an empty list.
            var Info = new CapacityInfo();

            Info.Reset();

            // These geometry checks and capacities all depend on the angle legs, thickness or
            // area.
            Info.AddCheck(() => CheckAngleTransversalEdgeDistanceBraceSide());
            Info.AddCheck(() => CheckAngleTransversalEdgeDistanceGussetSide());
            Info.AddCheck(() => CheckAngleComplementaryTransversalEdgeDistanceBraceSide());
            Info.AddCheck(() => CheckAngleComplementaryTransversalEdgeDistanceGussetSide());

            Info.AddCapacity(() => ReportBoltBearingAtClawAngle());
            Info.AddCapacity(() => ReportBlockShearRuptureAtClawAngle());
            Info.AddCapacity(() => ReportClawAngleTensionYielding());
            Info.AddCapacity(() => ReportClawAngleTensionRupture());
            Info.AddCapacity(() => ReportClawAngleBuckling());

            // The optimizer gets a getter and setter over m_angleSection, so each section it tries
            // is seen by every registered lambda.
            m_optimizer.OptimizePlateSection(null,
                () => m_angleSection,
                (Section value) => m_angleSection = value, Info);
        }

        private void OptimizeBoltRowsLongitudinally()
        {
            var Info = new CapacityInfo();

            Info.Reset();

            // Every capacity in this pass depends on the bolt count or splice length.
            Info.AddCheckInteger(() => CheckBoltRowsNumberLongitudinally());

            Info.AddCapacity(() => ReportBoltShearCapacity());
            Info.AddCapacity(() => ReportBoltBearingAtGusset());
            Info.AddCapacity(() => ReportBoltBearingAtBrace());
            Info.AddCapacity(() => ReportBlockShearRuptureAtClawAngle());
            Info.AddCapacity(() => ReportBlockShearRuptureAtBrace());
            Info.AddCapacity(() => ReportTotalBlockShearRuptureAtGusset());

            // The extra predicate keeps the tried row counts within the same 2 to 10 range as the
            // integer check.
            m_optimizer.OptimizeNRowBolts(null, 
                () => m_boltsRowsLongitudinally, (int value) => m_boltsRowsLongitudinally = value,
                () => m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally(), 
                Info);
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised at the end of Optimize.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion

        #region Warnings methods
        private int? CheckBoltsAreInsideGusset()
        {
            // Warns only when the delegate is assigned and returns false; an unassigned delegate
            // gives no warning.
            if (CheckBoltsInsideGusset != null && !CheckBoltsInsideGusset())
            {
                return 44;
            }

            return null;
        }

        private int? CheckBoltsAngleValidPositions()
        {
            // Both remaining leg widths must strictly exceed the minimum; equality returns warning
            // number 19.
            if (GetAngleComplementaryTransversalEdgeDistanceBraceSide() > GetMinimumComplementaryTransversalAngleEdgeDistance() &&
                GetAngleComplementaryTransversalEdgeDistanceGussetSide() > GetMinimumComplementaryTransversalAngleEdgeDistance())
                return null;

            return 19;
        }
        #endregion

        #region Parameters methods
        /// <summary>
        /// Holds the optimized row count after Optimize.
        /// </summary>
        public int BoltsRowsLongitudinally
        {
            get
            {
                return m_boltsRowsLongitudinally;
            }
        }

        /// <summary>
        /// Holds the optimized angle section after Optimize.
        /// </summary>
        public Section AngleSection
        {
            get
            {
                return m_angleSection;
            }
        }

        /// <summary>
        /// When true, GetTotalAxialTension scales by brace area instead of using the brace shape.
        /// </summary>
        public bool BraceWithConnectedWeb { get; set; }

        /// <summary>
        /// Optional callback used by CheckBoltsAreInsideGusset.
        /// </summary>
        public GetBooleanDelegate CheckBoltsInsideGusset { get; set; }
        #endregion
    }
}
