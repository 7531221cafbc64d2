/*
 * Designs a single shear plate that is welded to a supporting member and bolted to a beam web,
 * under a steel design code object. It checks plate, bolt, weld, beam and support geometry and
 * capacities against the loads. The plate thickness, bolt rows, bolt columns and weld size live in
 * mutable fields, seeded by the constructor. Each Optimize step hands the optimizer setter lambdas
 * for these fields together with the capacity and check delegates of this class. Every delegate
 * re-reads the fields on each call, and the beam and support sub-designers are rebuilt on each
 * call, so each candidate the optimizer writes is judged without stale cached values.
 */
using System;
using System.Collections;
using Bentley.Structural.Units;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using GlobalUnitSystem = Bentley.Structural.Units.GlobalUnitSystem;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using MathExtensions;
using General.Core;


namespace CSAConnectionDesign.CSAS16_2014.Design.SinglePlate
{
    /// <summary>
    /// Acts as the design, the report source and the optimization target for one plate connection.
    /// The report template receives this instance and calls its IDesignReport members; the
    /// optimizer writes candidates back through lambdas.
    /// </summary>
    internal class WebSidePlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Supplies every limit, resistance formula and tolerance; this class only supplies the
        /// plate geometry and material values.
        /// </summary>
        private readonly DesignCodeCSA m_designCode;

        /// <summary>
        /// Load source for shear, axial force, resultant magnitude and load angle. Report stops
        /// after the header when this is null.
        /// </summary>
        private readonly IDesignLoadsShearConnectionsCSA m_loads;
        /// <summary>
        /// Report sink. Every ReportBegin in this class is paired with ReportEnd in a finally
        /// block, so paragraphs stay balanced even when a check throws.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Receives the setters, candidate ranges and capacity lists from the Optimize methods;
        /// Optimize calls Run last.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Plate data: edge distances, hole type, slot direction, material Fy/Fu and position on
        /// the beam web.
        /// </summary>
        private readonly WebSidePlateDesignInfo m_webSidePlate;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        /// <summary>
        /// Chooses which support dimension and thickness apply. GetSupportingMemberWidth and
        /// GetSupportConnectedThickness throw for joint types they do not list.
        /// </summary>
        private readonly JointType m_jointType;
        /// <summary>
        /// Passed to every ReportCapacity call and sub-designer so that results attach to this
        /// connection end.
        /// </summary>
        private readonly int m_location;
        private readonly RGeometricLimits m_limits;

        /// <summary>
        /// Both delegates are only passed through to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        private readonly CopedBeamDesignInfo m_copeInfo;

        /// <summary>
        /// Built once from the weld input; the weld lengths stay fixed while the optimizer varies
        /// only m_weldSize.
        /// </summary>
        private DesignWeldInfo m_welds;

        /// <summary>
        /// Current candidate values written by the optimizer lambdas. Plate length, plate width,
        /// eccentricities and all capacities are derived from them on demand.
        /// </summary>
        private double m_plateThickness;
        private int m_boltsRows;
        private int m_boltsColumns;
        private double m_weldSize;

        private void ReportGeometryConnector()
        {
            // Paragraph for the plate itself: length within limits and thickness within limits.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckShearPlateLength, DataType.DistValue);
                m_designer.ReportCheck(LanguageReport.Thickness, CheckShearPlateThickness, DataType.DistValue);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The plate length must lie between the code minimum, which depends on the beam depth at
        /// the connection, and the beam web height available at the plate position.
        /// </summary>
        private SmallDimensionCheckConstrains CheckShearPlateLength()
        {
            return new SmallDimensionCheckConstrains(GetPlateLength(), GetMinPlateLength(),
                GetAvailableBeamWebHeight());
        }

        private double GetMinPlateLength()
        {
            return m_designCode.MinWebConnectorLength((BeamDesigner().BeamDepthAtConnection));
        }

        /// <summary>
        /// The maximum thickness depends on the bolt diameter. It is used only when it exceeds the
        /// minimum; otherwise only the minimum is checked. Example: a minimum of 6 and a maximum of
        /// 5 gives a check of ≥ 6 with no upper bound.
        /// </summary>
        private SmallDimensionCheckConstrains CheckShearPlateThickness()
        {
            var lower = m_designCode.MinSinglePlateThickness();
            var upper = m_designCode.MaxSinglePlateThickness(m_bolts.Diameter);
            return upper > lower ? new SmallDimensionCheckConstrains(m_plateThickness, lower, upper) : new SmallDimensionCheckConstrains(m_plateThickness, lower);
        }

        /// <summary>
        /// Beam-side bolt layout. Horizontal spacing is reported only when there are at least two
        /// columns, because a single column has no horizontal pitch.
        /// </summary>
        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckShearPlateBeamLeV, DataType.DistValue);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckShearPlateBeamLeH, DataType.DistValue);
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckShearPlateBeamSpaV, DataType.DistValue);
                if (m_boltsColumns > 1)
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckShearPlateBeamSpaH, DataType.DistValue);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Both edge distances are compared with the same single-plate minimum for the bolt
        /// diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckShearPlateBeamLeV()
        {
            return new SmallDimensionCheckConstrains(m_webSidePlate.VerticalEdgeDistance, m_designCode.SinglePlateMinEdgeDistance(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckShearPlateBeamLeH()
        {
            return new SmallDimensionCheckConstrains(m_webSidePlate.HorizontalEdgeDistance, m_designCode.SinglePlateMinEdgeDistance(m_bolts.Diameter));
        }

        /// <summary>
        /// Vertical pitch between bolt rows; with a single row it is still reported, against the
        /// same minimum spacing.
        /// </summary>
        private SmallDimensionCheckConstrains CheckShearPlateBeamSpaV()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckShearPlateBeamSpaH()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlateSupportSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupportWeldSize, DataType.DistValue);
                // The weld length row appears only when the code returns a minimum length for the
                // current weld size. The check is evaluated here once and again inside
                // ReportCheck.
                if (CheckShearPlateFilletWeldLengthAtSupport().MinValue != null)
                    m_designer.ReportCheck(LanguageReport.WeldLength, CheckShearPlateFilletWeldLengthAtSupport, DataType.DistValue);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The fillet weld runs along the full plate length, so the plate length is the value
        /// compared with the code minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckShearPlateFilletWeldLengthAtSupport()
        {
            return new SmallDimensionCheckConstrains(GetPlateLength(), m_designCode.MinimumLengthForFilletWelds(m_weldSize));
        }

        /// <summary>
        /// Both weld size limits come from the plate thickness. OptimizeWeldSize also registers
        /// this check, so candidate weld sizes outside these bounds are rejected.
        /// </summary>
        protected SmallDimensionCheckConstrains CheckSupportWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.MinimumWeldSize(m_plateThickness),
                m_designCode.MaximumWeldSize(m_plateThickness));
        }

        private void ReportGeometrySupportSide()
        {
            // The paragraph is always begun and ended, but it holds checks only for rectangular or
            // circular hollow sections.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
            try
            {
                if (IsHollowSectionSupport())
                {
                    // The maximum yield stress check applies only to circular hollow sections.
                    if (m_supportInfo.Shape == SectionShapes.HSS_CIRC)
                    {
                        m_designer.ReportCheck(LanguageReport.MaximumYieldStress, CheckSupportMaterialFy, DataType.StressValue);
                    }
                    if (GetSupportDuctilityRatioApplies())
                    { 
                        m_designer.ReportCheck(LanguageReport.YieldStressToTensileStressRatio, CheckSupportMaterialFyFuRatio, DataType.CheckValueTypeRatio);
                    }

                    m_designer.ReportCheck(LanguageReport.Thickness, CheckSupportMinThickness, DataType.DistValue);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Upper-bound-only check: a null minimum and the code's maximum HSS yield stress.
        /// </summary>
        protected SmallDimensionCheckConstrains CheckSupportMaterialFy()
        {
            return new SmallDimensionCheckConstrains(m_supportInfo.Fy, null, m_designCode.GetMaximumHSSYieldStressForDuctility());
        }

        protected SmallDimensionCheckConstrains CheckSupportMaterialFyFuRatio()
        {
            // The ratio is computed by the code from Fy and Fu and has only an upper limit.
            return new SmallDimensionCheckConstrains(m_designCode.GetHSSYieldStressToTensileStressRatio(m_supportInfo.Fy, m_supportInfo.Fu)
                                                    , null                                                        
                                                    , m_designCode.GetHSSYieldStressToTensileStressLimitingRatio());
        }


        /// <summary>
        /// Returns false, which skips the Fy/Fu ratio check, only when the support material matches
        /// Fy 50 ksi with Fu 62 ksi or Fy 46 ksi with Fu 62 ksi. Both comparisons are approximate,
        /// in the global stress unit.
        /// </summary>
        private bool GetSupportDuctilityRatioApplies()
        {
            return !(MathEx.IsApproximatelyEqual(m_supportInfo.Fy, 50.0 * GlobalUnitSystem.Stress.ksi) && MathEx.IsApproximatelyEqual(m_supportInfo.Fu, 62.0 * GlobalUnitSystem.Stress.ksi))
                && !(MathEx.IsApproximatelyEqual(m_supportInfo.Fy, 46.0 * GlobalUnitSystem.Stress.ksi) && MathEx.IsApproximatelyEqual(m_supportInfo.Fu, 62.0 * GlobalUnitSystem.Stress.ksi));
        }

        private SmallDimensionCheckConstrains CheckSupportMinThickness()
        {
            // For hollow sections this is the wall thickness T; see GetSupportConnectedThickness.
            double c = GetSupportConnectedThickness();
            double? upper = null;
            // Rectangular sections pass width, thickness, Fy and E to the code. Circular sections
            // pass the width without the thickness. Any other shape leaves the limit null.
            switch (m_supportInfo.Shape)
            {
                case SectionShapes.HSS_RECT:
                    upper = m_designCode.SupportHSSRectangularLimitThickness(m_supportInfo.Width, c, m_supportInfo.Fy,
                        m_supportInfo.E);
                    break;
                case SectionShapes.HSS_CIRC:
                    upper = m_designCode.SupportHSSCircularLimitThickness(m_supportInfo.Width, m_supportInfo.Fy,
                        m_supportInfo.E);
                    break;
            }
            return new SmallDimensionCheckConstrains(c, upper);
        }

        protected void ReportGeometryBeamSide()
        {
            // Beam checks such as cope and web limits live in the beam designer, which is rebuilt
            // from the current bolt and plate values.
            BeamDesigner().ReportGeometricChecks();
        }

        void IDesignReport.ReportGeometry()
        {
            // Geometry report order: plate, beam-side bolt layout, support weld, beam, then
            // support.
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }


        /// <summary>
        /// Example: 4 rows × 2 columns gives 8 bolts, the count used for axial bearing.
        /// </summary>
        private int TotalBoltNumber()
        {
            return m_boltsRows * m_boltsColumns;
        }

        /// <summary>
        /// A single plate is one connector; this count is passed to every shear and bearing
        /// formula.
        /// </summary>
        private int ConnectorNumber()
        {
            return 1;
        }

        /// <summary>
        /// The bolts pass through one plate into the beam web, so they work in single shear.
        /// </summary>
        private int ShearPlanes()
        {
            return 1;
        }

        private void ReportBeamSideCapacities()
        {
            // Beam-side capacities come from the freshly built coped beam designer.
            BeamDesigner().ReportBeamCapacities();
        }

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ShearPlateBeamSide);
            try
            {
                // Bolt shear first; slip resistance only when the design code enables it.
                ReportShearPlateBoltCapacity();
                if (m_designCode.CheckBoltSlipResistance)
                {
                    ReportShearPlateBoltSlipCapacity();
                }

                ReportShearPlateBearingCapacity();
                ReportShearPlateShearYielding();
                ReportShearPlateShearRupture();
                ReportShearPlateBlockShearRupture();

                // Shear-flexural rupture, flexure interaction and local buckling are reported only
                // for the extended configuration. Local buckling additionally requires plate
                // slenderness above 0.7.
                if (IsExtendedConfiguration())
                {
                    ReportShearPlateShearFlexuralRupture();
                    ReportShearPlateFlexure();

                    if (PlateLocalBucklingApplies())
                    {
                        ReportShearPlateShearLocalBuckling();
                    }
                }

                // The axial checks are always listed, but their getters return null when the axial
                // tension is below MathEx.ZERO.
                ReportShearPlateAxialBearingCapacity();
                ReportShearPlateTensileYielding();
                ReportShearPlateTensileRupture();
                ReportShearPlateTearOutCaseA();
                ReportShearPlateTearOutCaseB();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportShearPlateBoltCapacity()
        {
            // Compared against the resultant force magnitude, because the eccentric bolt group
            // carries shear and axial force together.
            return m_designer.ReportCapacity(GetShearPlateBoltCapacity, m_loads.ForceMagnitude,
                48, m_location);
        }

        private double? GetShearPlateBoltCapacity()
        {
            // The basic single-shear capacity of one connector's bolt area, from the grade's
            // minimum tensile strength, is then scaled by the eccentricity C factor.
            double bMinTensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            double basicShearCapacity = m_designCode.BoltGroupShearCapacity(ShearPlanes(), ConnectorNumber(),
                m_bolts.Area, bMinTensileStrength);
            return m_designCode.BoltGroupShearCapacityConsideringEccentriccity(basicShearCapacity, BoltGroupCFactor(), ShearPlanes());
        }

        private double BoltGroupCFactor()
        {
            // The C factor depends on rows, columns, both spacings, the load angle and the bolt
            // eccentricity. That eccentricity differs between extended and conventional
            // configurations, so changing IsExtendedConfiguration changes this factor too.
            return
                m_designCode.GetBoltGroupCFactor(m_boltsRows, m_boltsColumns, m_bolts.TransverseSpacing,
                    m_bolts.LongitudinalSpacing, m_loads.ForceAngle(), GetBoltEccentricity());
        }

        private RCapacity ReportShearPlateBoltSlipCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBoltSlipCapacity, m_loads.ForceMagnitude,
                72, m_location);
        }

        private double? GetShearPlateBoltSlipCapacity()
        {
             // Same path as GetShearPlateBoltCapacity, except that the slip-critical formula
             // supplies the basic capacity with a factor of 1.0.
             double bMinTensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            double basicShearCapacity = m_designCode.BoltShearSlipCritical(ShearPlanes(), 1.0, m_bolts.Grade, m_bolts.Area,
                bMinTensileStrength);
            return m_designCode.BoltGroupShearCapacityConsideringEccentriccity(basicShearCapacity, BoltGroupCFactor(), ShearPlanes());
        }

        private RCapacity ReportShearPlateBearingCapacity()
        {
            // Bearing is compared with the shear load alone.
            return m_designer.ReportCapacity(GetShearPlateBearingCapacity,
                m_loads.Shear, 57, m_location);
        }

        private double? GetShearPlateBearingCapacity()
        {
            // When axial force is below MathEx.ZERO, the vertical-force bearing formula is used;
            // otherwise the general eccentric bearing formula is used. The two calls take rows,
            // columns and edge distance in different argument positions, so keep each list in its
            // own order.
            if (Math.Abs(m_loads.Axial()) < MathEx.ZERO)
            {
                return m_designCode.EccentricBearingVerticalForce(m_bolts.Diameter, m_webSidePlate.HoleType,
                        m_webSidePlate.SlotDirection, m_boltsRows, m_boltsColumns, m_webSidePlate.VerticalEdgeDistance,
                        m_bolts.LongitudinalSpacing, m_plateThickness, m_webSidePlate.Fu, ConnectorNumber(), BoltGroupCFactor());
            }
            return m_designCode.EccentricBearing(m_bolts.Diameter, m_webSidePlate.HoleType,
                m_webSidePlate.SlotDirection, m_webSidePlate.VerticalEdgeDistance, m_bolts.LongitudinalSpacing,
                m_plateThickness, m_webSidePlate.Fu, m_boltsRows, m_boltsColumns, ConnectorNumber(), BoltGroupCFactor());
        }

        private RCapacity ReportShearPlateAxialBearingCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateAxialBearingCapacity, m_loads.AxialTension,
                58, m_location);
        }

        /// <summary>
        /// Returning null when there is no axial tension means no axial bearing capacity is
        /// produced for pure shear.
        /// </summary>
        private double? GetShearPlateAxialBearingCapacity()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;
            // All bolts bear on the plate at the same time under axial tension, so the total bolt
            // count is used.
            return m_designCode.BoltBearing(TotalBoltNumber(), m_plateThickness, m_bolts.Diameter, m_webSidePlate.Fu,
                m_webSidePlate.HoleType, m_webSidePlate.SlotDirection);
        }

        private RCapacity ReportShearPlateShearYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearYielding,
                m_loads.Shear, 50, m_location);
        }

        private double? GetShearPlateShearYielding()
        {
            // Gross shear area is the full plate length times the thickness.
            return m_designCode.ShearYielding(m_webSidePlate.Fy, m_plateThickness, GetPlateLength(), ConnectorNumber());
        }

        private RCapacity ReportShearPlateShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearRupture,
                m_loads.Shear, 49, m_location);
        }

        private double? GetShearPlateShearRupture()
        {
            // The vertical hole dimension is used because the shear rupture path runs vertically
            // through each row of holes.
            var holeSpacingVertical = GetBoltPlateVerticalHoleSize();
            var effectiveVerticalHolesWidth = m_designCode.BoltHoleWidthForRupture(holeSpacingVertical);
            var netVerticalLength = m_designCode.ShearNetLength(GetPlateLength(), m_boltsRows, effectiveVerticalHolesWidth);
            return m_designCode.ShearRupture(m_webSidePlate.Fu, m_plateThickness, netVerticalLength, ConnectorNumber());
        }

        private RCapacity ReportShearPlateBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateBlockShearRupture,
                m_loads.Shear, 51, m_location);
        }

        /// <summary>
        /// Block shear. Tension area = t × ((cols−1)·sT + LeH − (cols−0.5)·dh), using the
        /// horizontal hole size. Shear area = t × ((rows−1)·sL + LeV). Example: t 10, 1 column, LeH
        /// 40, dh 22 gives 10 × (40 − 11) = 290; 3 rows, sL 75, LeV 35 gives 10 × (150 + 35) =
        /// 1850.
        /// </summary>
        private double? GetShearPlateBlockShearRupture()
        {
            // The 0.6 is passed as the first BlockShear argument.
            var u = 0.6;
            var holeSpacingHorizontal = GetBoltPlateHorizontalHoleSize();
            var effectiveHorizontalHolesWidth = m_designCode.BoltHoleWidthForRupture(holeSpacingHorizontal);
            var ant = m_plateThickness * ((m_boltsColumns - 1) * m_bolts.TransverseSpacing +
                               m_webSidePlate.HorizontalEdgeDistance 
                               - (m_boltsColumns - 0.5) * effectiveHorizontalHolesWidth);
            var agv = m_plateThickness * ((m_boltsRows - 1) * m_bolts.LongitudinalSpacing
                               + m_webSidePlate.VerticalEdgeDistance);
            return m_designCode.BlockShear(u, ant, m_webSidePlate.Fu, agv, m_webSidePlate.Fy);
        }


        private RCapacity ReportShearPlateTearOutCaseA()
        {
            return m_designer.ReportCapacity(GetShearPlateTearOutCaseA, m_loads.AxialTension,
                52, m_location);
        }

        /// <summary>
        /// Axial tear-out case A. The net strips between rows are t·(rows−1)·(sL − dh). The two
        /// horizontal strips are 2·t·(LeH + (cols−1)·sT). Example: t 10, 3 rows, sL 75, dh 22 gives
        /// 1060; 1 column, LeH 40 gives 800.
        /// </summary>
        private double? GetShearPlateTearOutCaseA()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;
            var u = 0.6;
            var holeSpacingVertical = GetBoltPlateVerticalHoleSize();
            var effectiveVerticalHolesWidth = m_designCode.BoltHoleWidthForRupture(holeSpacingVertical);
            // This value goes in the BlockShear net-area position and the next one in the
            // gross-area position, because here the tension acts along the plate width.
            var shearLength = m_plateThickness * ((m_boltsRows - 1) * (m_bolts.LongitudinalSpacing - effectiveVerticalHolesWidth));
            var netVerticalLength = 2 * m_plateThickness * (m_webSidePlate.HorizontalEdgeDistance
                                    + (m_boltsColumns - 1) * m_bolts.TransverseSpacing);
            return m_designCode.BlockShear(u, shearLength, m_webSidePlate.Fu, netVerticalLength, m_webSidePlate.Fy);
        }

        private RCapacity ReportShearPlateTearOutCaseB()
        {
            return m_designer.ReportCapacity(GetShearPlateTearOutCaseB, m_loads.AxialTension,
                53, m_location);
        }

        /// <summary>
        /// Case B adds the end strip LeV − dh/2 to the row strips and uses a single horizontal
        /// strip. Example: t 10, 3 rows, sL 75, dh 22, LeV 35 gives 10 × (106 + 35 − 11) = 1300;
        /// LeH 40 gives 400.
        /// </summary>
        private double? GetShearPlateTearOutCaseB()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;
            var u = 0.6;
            var holeSpacingVertical = GetBoltPlateVerticalHoleSize();
            var effectiveVerticalHolesWidth = m_designCode.BoltHoleWidthForRupture(holeSpacingVertical);
            var shearLength = m_plateThickness * ((m_boltsRows - 1) * (m_bolts.LongitudinalSpacing - effectiveVerticalHolesWidth)
                                                + m_webSidePlate.VerticalEdgeDistance - 0.5 * effectiveVerticalHolesWidth);
            var netVerticalLength = m_plateThickness * (m_webSidePlate.HorizontalEdgeDistance
                   + (m_boltsColumns - 1) * m_bolts.TransverseSpacing);
            return m_designCode.BlockShear(u, shearLength, m_webSidePlate.Fu, netVerticalLength, m_webSidePlate.Fy);
        }

        private RCapacity ReportShearPlateTensileYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateTensileYielding, m_loads.AxialTension,
                167, m_location);
        }

        private double? GetShearPlateTensileYielding()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;
            // Gross tension area equals the gross shear area: plate length × thickness.
            double ag = GetPlateLength() * m_plateThickness;
            return m_designCode.TensionYielding(m_webSidePlate.Fy, ag);
        }

        private RCapacity ReportShearPlateTensileRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateTensileRupture, m_loads.AxialTension,
                166, m_location);
        }

        private double? GetShearPlateTensileRupture()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;
            var holeSpacingVertical = GetBoltPlateVerticalHoleSize();
            var holeWidthForRupture = m_designCode.BoltHoleWidthForRupture(holeSpacingVertical);
            // Example: 3 rows at sL 75 with LeV 35 gives a length of 220; with an effective hole
            // width of 22, the net length is 220 − 66 = 154, and at t 10 the net area is 1540.
            var netTension = (GetPlateLength() - m_boltsRows * holeWidthForRupture) * m_plateThickness;
            return m_designCode.TensionRupture(netTension, m_webSidePlate.Fu);
        }

        private bool PlateLocalBucklingApplies()
        {
            // The code computes the slenderness from length, Fy, thickness and eccentricity. Only
            // values strictly above 0.7 enable the local buckling capacity.
            return m_designCode.GetPlateBucklingSlenderness(GetPlateLength(), m_webSidePlate.Fy, m_plateThickness,
                           Eccentricity()) > 0.7;
        }

        /// <summary>
        /// Distance from the support face to the bolt group centroid. Example: 75 to the first line
        /// and 2 columns at 80 give 75 + 40 = 115.
        /// </summary>
        public double Eccentricity()
        {
            return m_bolts.DistanceFromSupportFaceToFirstLineOfBolts + (m_boltsColumns - 1) * m_bolts.TransverseSpacing / 2.0;
        }

        private RCapacity ReportShearPlateShearFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralRupture, m_loads.Shear,
                131, m_location);
        }

        private double? GetShearPlateShearFlexuralRupture()
        {
            // ReportShearPlateShearFlexuralRupture is registered in OptimizePlateThickness and
            // OptimizeBoltColumns without a configuration test. This guard makes it yield null for
            // conventional plates.
            if (!IsExtendedConfiguration())
                return null;
            var boltWidth = GetBoltPlateVerticalHoleSize();
            var effectiveHolesWidth = m_designCode.BoltHoleWidthForRupture(boltWidth);
            return m_designCode.ShearFlexuralRuptureAtPlate(m_webSidePlate.Fu, m_bolts.Diameter,
                effectiveHolesWidth, m_plateThickness, GetPlateLength(), m_bolts.LongitudinalSpacing, m_boltsRows,
                GetBoltEccentricity(), ConnectorNumber());
        }

        private double GetBoltEccentricity()
        {
            // Extended plates use the geometric centroid distance, the same formula as
            // Eccentricity(). Conventional plates take the eccentricity from the code's
            // conventional single-plate table.
            return IsExtendedConfiguration()
                ? m_bolts.DistanceFromSupportFaceToFirstLineOfBolts + (m_boltsColumns - 1) * m_bolts.TransverseSpacing / 2.0
                : GetConventionalBoltEccentricity();
        }

        /// <summary>
        /// Applies only to conventional or normal configuration.
        /// </summary>
        private double GetConventionalBoltEccentricity()
        {
            // The code returns four values; only the eccentricity is used here. The
            // load-modification flag, the C-factor flag and the load increment are discarded.
            bool uloadWasModified, considerCFactor;
            double eccentricity;
            double? loadIncrement;
            m_designCode.DesignValuesForConventinalSinglePlateShear(m_boltsRows, m_webSidePlate.HoleType,
                m_bolts.DistanceFromSupportFaceToFirstLineOfBolts, m_bolts.Diameter,
                out uloadWasModified, out considerCFactor, out eccentricity, out loadIncrement);
            return eccentricity;
        }

        private bool BoltLineWeldLineDistanceExceedsLimit()
        {
            // Strictly greater than 3.5 in, with the MathEx.ZERO tolerance added in inches. A
            // distance of exactly 3.5 in therefore stays conventional.
            return m_bolts.DistanceFromSupportFaceToFirstLineOfBolts > 3.5 * GlobalUnitSystem.Length.In + MathEx.ZERO * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Extended if any one holds: 2 or more columns, more than 12 rows, a bolt line more than
        /// 3.5 in from the weld, or a plate or beam horizontal edge below twice the bolt diameter.
        /// Example: 1 column, 5 rows, 3 in to the bolt line, edges of 1.5 in with d = 0.75 in (2d =
        /// 1.5, not smaller) is conventional.
        /// </summary>
        private bool IsExtendedConfiguration()
        {
            var moreThan1Columns = m_boltsColumns >= 2;
            var moreThanMaxRows = m_boltsRows > 12;
            var beamBoltsDistanceExceedLimit = BoltLineWeldLineDistanceExceedsLimit();
            var boltEdgeSmallerThanMin = m_webSidePlate.HorizontalEdgeDistance < 2 * m_bolts.Diameter;
            var beamBoltEdgeSmallerThanMin = BeamHorizontalEdgeDistance() < 2 * m_bolts.Diameter;
            return moreThan1Columns || moreThanMaxRows || beamBoltsDistanceExceedLimit
                   || boltEdgeSmallerThanMin || beamBoltEdgeSmallerThanMin;
        }

        private double BeamHorizontalEdgeDistance()
        {
            // The beam's horizontal edge distance is the bolt-line distance minus the gap between
            // the beam end and the support face.
            return m_bolts.DistanceFromSupportFaceToFirstLineOfBolts - m_beamInfo.Gap;
        }

        private RCapacity ReportShearPlateShearLocalBuckling()
        {
            return m_designer.ReportCapacity(GetShearPlateShearLocalBuckling, m_loads.Shear,
                132, m_location);
        }

        protected double? GetShearPlateShearLocalBuckling()
        {
            // Re-checks both conditions because the optimizers call the report method directly,
            // outside the extended-only branch in ReportConnectorBeamSideCapacities.
            if (!IsExtendedConfiguration() || !PlateLocalBucklingApplies())
                return null;
            return m_designCode.PlateFlexuralLocalBuckling(m_bolts.Diameter, GetBoltPlateVerticalHoleSize(),
                m_boltsRows, m_bolts.LongitudinalSpacing, m_plateThickness, GetPlateLength(), m_webSidePlate.Fy, Eccentricity());
        }

        private RCapacity ReportShearPlateFlexure()
        {
            // This overload receives a limit delegate and a value delegate, so the reported demand
            // is the interaction ratio, not a force.
            return m_designer.ReportCapacity(GetInteractionLimit, GetInteractionValue,
                133, m_location);
        }

        /// <summary>
        /// Ag = L·t. Sp = t·L²/4 is the plastic modulus of the rectangular plate. The moment is the
        /// shear times the bolt eccentricity, and the code combines V/Vp with M/Mp. Example: t 10,
        /// L 300 gives Sp = 10 × 90000 / 4 = 225000.
        /// </summary>
        private double GetInteractionValue()
        {
            double ag = GetPlateLength() * m_plateThickness;
            double sp = m_plateThickness * GetPlateLength().Sqr() / 4.0;
            double v = m_loads.Shear();
            double vp = m_designCode.AvailableShearPlateShear(m_webSidePlate.Fy, ag);

            double eb = m_designCode.RequiredMomentStrength(v, GetBoltEccentricity());
            double mp = m_designCode.AvailableShearPlateMoment(m_webSidePlate.Fy, sp);

            return m_designCode.BoltGroupInteraction(v, vp, eb, mp);
        }

        private double? GetInteractionLimit()
        {
            // The limit 1.0 exists only for extended plates; for conventional plates it is null,
            // so the interaction has no limit.
            return IsExtendedConfiguration() ? 1.0 : null;
        }

        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateSupportSide);
            try
            {
                // The support side of the plate has only the weld group check.
                ReportShearPlateSupportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportShearPlateSupportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateSupportWeldCapacity,
                m_loads.ForceMagnitude, 69, m_location);
        }

        private double? GetShearPlateSupportWeldCapacity()
        {
            // Uses the fixed weld lengths, the current weld size and the load angle, with zero
            // eccentricity and one shear plane.
            return m_designCode.WeldGroupShear(m_welds.FilletType, m_weldSize, m_welds.Weld,
                m_welds.SideWeldLength, m_welds.TopWeldLength, m_welds.BottomWeldLength, m_loads.ForceAngle(),
                GetSupportWeldEccentricity(), ShearPlanes());
        }

        private double GetSupportWeldEccentricity()
        {
            // The weld line is taken to lie on the load line at the support face.
            return 0.0;
        }

        private void ReportSupportSideCapacities()
        {
            // The support designer is rebuilt with the current plate thickness, plate length and
            // weld data.
            SupportDesigner().ReportSupportCapacities();
        }

        private void ReportSupportTransverselyLoadedCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportTransverselyLoaded);
            try
            {
                // The designer factory is called up to three times here, and each call builds a
                // new object. It returns null for circular hollow sections, which then get an
                // empty paragraph.
                if (SupportPlateTransverselyLoadedDesigner() != null)
                {
                    // Rectangular HSS report wall strength; all other non-circular supports report
                    // web strength.
                    if (m_supportInfo.Shape == SectionShapes.HSS_RECT)
                        SupportPlateTransverselyLoadedDesigner().ReportSupportWallStrengthDueToOutOfPlaneToTransverseLoad();
                    else
                        SupportPlateTransverselyLoadedDesigner().ReportSupportWebStrengthDueToOutOfPlaneToTransverseLoad();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }


        void IDesignReport.ReportCapacities()
        {
            // Capacity report order: plate beam side, plate support side, beam, support, then
            // out-of-plane support loading.
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
            ReportSupportTransverselyLoadedCapacities();
        }


        private double GetCalculatedPlateLength(int rows)
        {
            // Plate length is 2·LeV + (rows−1)·sL. Example: LeV 35, 3 rows at 75 gives 70 + 150 =
            // 220. GetMaximumNumberOfBoltRows calls this with trial row counts.
            return 2 * m_webSidePlate.VerticalEdgeDistance + (rows - 1) * m_bolts.LongitudinalSpacing;
        }

        private double GetPlateLength()
        {
            return GetCalculatedPlateLength(BoltsRows);
        }

        /// <summary>
        /// Plate width is the distance from the support face to the first bolt line, plus the
        /// column spread, plus the far edge distance.
        /// </summary>
        private double GetPlateWidth()
        {
            return m_bolts.DistanceFromSupportFaceToFirstLineOfBolts +
                   (m_boltsColumns - 1) * m_bolts.TransverseSpacing +
                   m_webSidePlate.HorizontalEdgeDistance;
        }

        private double GetBoltPlateVerticalHoleSize()
        {
            // The boolean selects the vertical (true) or horizontal (false) hole dimension, which
            // differ only for slotted holes.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                m_webSidePlate.HoleType, true, m_webSidePlate.SlotDirection);
        }

        private double GetBoltPlateHorizontalHoleSize()
        {
              return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                  m_webSidePlate.HoleType, false, m_webSidePlate.SlotDirection);
        }

        private bool IsAxiallyLoaded()
        {
            // Axial force is compared with the code's force tolerance: the absolute value here,
            // and positive tension only below.
            return Math.Abs(GetDesignAxialForce()) > DesignCodeCSA.ToleranceForForces();
        }
        private bool IsLoadedWithAxialTension()
        {
            return GetDesignAxialForce() > DesignCodeCSA.ToleranceForForces();
        }

        private bool IndividualBoltCapacityApply()
        {
            return BoltsColumns > 2 || IsAxiallyLoaded();
        }

        private bool IsHollowSectionSupport()
        {
            // Only rectangular and circular HSS count as hollow sections.
            return new ArrayList { SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC }.Contains(m_supportInfo.Shape);
        }

        private double? GetHollowSectionWidth()
        {
            if (!IsHollowSectionSupport())
                return null;
            // A column web joint uses the section depth and a column flange joint uses its width;
            // other joint types yield null.
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.Depth;
                case JointType.BeamToColumnFlange:
                    return m_supportInfo.Width;
            }
            return null;
        }

        private double GetSupportPlateWidth()
        {
            // Hollow sections use the face width minus 3·T; for example, 200 − 3 × 10 = 170. Value
            // throws InvalidOperationException when the joint type gives no width. Other supports
            // return their thickness T.
            if (IsHollowSectionSupport())
                return GetHollowSectionWidth().Value - 3 * m_supportInfo.T;
            return m_supportInfo.T;
        }

        private double GetAvailableBeamWebHeight()
        {
            // The usable web height depends on where the plate sits and its distance from the beam
            // top edge.
            return BeamDesigner().GetAvailableBeamWebHeight(m_webSidePlate.ConnectionPosition,
                m_webSidePlate.DistanceBeamTopEdge);
        }

        private int GetMaximumNumberOfBoltRows()
        {
            // Truncated fit: ((H − 2·LeV) / sL) + 1. Example: H 400, LeV 35, sL 75 gives (330 / 75
            // = 4.4 → 4) + 1 = 5 rows, a length of 370. The decrement catches a length that still
            // exceeds H, and the result is never below 2.
            var obtainedMaxWithBeamDepth = ((int)((GetAvailableBeamWebHeight() -
                                                 2.0 * m_webSidePlate.VerticalEdgeDistance) /
                                                m_bolts.LongitudinalSpacing)) + 1;
            var maximumForBeamDepth = obtainedMaxWithBeamDepth;
            if (GetCalculatedPlateLength(maximumForBeamDepth).IsGreaterThan(GetAvailableBeamWebHeight()))
            {
                maximumForBeamDepth--;
            }

            return Math.Max(2, maximumForBeamDepth);
        }

        private double GetSupportingMemberWidth()
        {
            switch (m_jointType)
            {
                case JointType.BeamCantileveredWeb:
                    // A cantilever has no bounding member width.
                    return MathEx.INFINITE; // Infinite width for cantilever.
                case JointType.BeamToColumnWeb:
                case JointType.BeamToGirder:
                    // Web and girder joints are bounded by the free depth between flanges; flange
                    // joints by the flange width.
                    return m_supportInfo.FreeDepth;
                case JointType.BeamToColumnFlange:
                    return m_supportInfo.Width;
                default:
                    // Only cantilevered web, column web, girder and column flange joints are
                    // supported here. Any other joint type throws.
                    throw new ArgumentException("Only BCF BCW BG joints considered");
            }
        }

        private double GetSupportChordAngle()
        {
            var phi = m_beamInfo.SlopeAngle;
            // sin(90° + φ) equals cos φ; a level beam (φ = 0) gives 1.
            return MathEx.SinDeg(90.0 + phi);
        }

        private double GetSupportConnectedThickness()
        {
            var info = m_supportInfo;
            // Hollow sections use the wall thickness T for every joint type, so this test runs
            // before the joint switch.
            if (info.Shape == SectionShapes.HSS_RECT || info.Shape == SectionShapes.HSS_CIRC)
                return info.T;

            switch (m_jointType)
            {
                // Web joints use the web thickness. Flange and girder joints use the top flange
                // thickness. Other types throw.
                case JointType.BeamToColumnWeb:
                case JointType.BeamCantileveredWeb:
                    info = m_supportInfo;
                    return info.tw;
                case JointType.BeamToColumnFlange:
                case JointType.BeamToGirder:
                    info = m_supportInfo;
                    return info.tfTop;
            }

            throw new ArgumentException("Wrong joint type for this connection");
        }

        private bool IsMemberEnd()
        {
            // Asks the code whether the connection sits at the member end, using a point at
            // mid-depth of the support on a column element.
            var x = 0.0;
            var y = m_supportInfo.Depth / 2.0;
            return m_designCode.IsMemberEnd(ConnectedElementType.Column, m_location, x, y);
        }

        private double GetDesignAxialForce()
        {
            return m_loads.Axial();
        }


        private ShearSupportDesign SupportDesigner()
        {
            // A new support designer is built on every call from the current thickness, length and
            // connected thickness, so optimizer candidates are reflected.
            var supportDesigner = new ShearSupportDesign(m_loads, m_designer, m_designCode, m_jointType, m_supportInfo.DesignInfo(GetSupportConnectedThickness()),
                m_plateThickness, GetPlateLength(), ConnectorNumber(), IsMemberEnd(), m_location);

            // The weld eccentricity passed to the support is zero, matching
            // GetSupportWeldEccentricity.
            var eccentricity = 0.0;

            supportDesigner.AddWeldInfo(m_welds, eccentricity, WeldSize);

            // Hollow sections also get the chord angle factor and the distance from the support
            // face to the bolt group centroid.
            if (m_supportInfo.Shape == SectionShapes.HSS_CIRC || m_supportInfo.Shape == SectionShapes.HSS_RECT)
                supportDesigner.AddHssInfo(GetSupportChordAngle(), m_plateThickness,
                    GetBeamCenterOfGravityBoltEccentricity());
            return supportDesigner;
        }

        private CopedBeamDesign BeamDesigner()
        {
            // A new beam designer is built on every call from the current plate width and length.
            var beamDesigner = new CopedBeamDesign(m_loads, m_designer, m_designCode, m_copeInfo,
                m_webSidePlate.DistanceBeamTopEdge, GetPlateWidth(), GetPlateLength(), ConnectorNumber(), m_location);

            var isExtended = IsExtendedConfiguration();

            // When the plate connects to a gusset, the gusset thickness replaces the beam web
            // thickness in the skew correction.
            var memberThickness = m_webSidePlate.IsConnectedToGusset
                                      ? m_beamInfo.SupportingMemberThickness
                                      : m_beamInfo.tw;
            // The beam's horizontal edge distance is reduced by (member thickness +
            // t/2)·sin(skew). With zero skew it equals the beam's LeH unchanged.
            var horizontalEccentricity =
                m_bolts.BeamLeH -
                (memberThickness + m_plateThickness / 2.0) *
                Math.Sin(MathEx.DegToRad(m_beamInfo.SkewAngle));
            var boltsInfo = new CopedBeamBoltsInfo(m_bolts.Bolt, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamInfo.VerticalEdgeDistance,
                horizontalEccentricity);
            beamDesigner.AddBoltInfo(boltsInfo, m_boltsRows, m_boltsColumns, m_webSidePlate.HoleType,
                m_webSidePlate.SlotDirection, isExtended, GetBoltEccentricity());

            // Gusset connections pass the gusset material, thickness and depth along with the
            // support weld.
            if (m_webSidePlate.IsConnectedToGusset)
                beamDesigner.AddGussetInfo(new GussetDWPlateDesignInfo(m_beamInfo.SupportingMemberMaterialFy,
                    m_beamInfo.SupportingMemberThickness, m_beamInfo.SupportingMemberDepth, m_welds.Weld));

            return beamDesigner;
        }

        private SupportPlateTransverselyLoadedDesign SupportPlateTransverselyLoadedDesigner()
        {
            // Circular hollow sections return null; callers must test for null before use.
            if (IsHollowSectionSupport())
            {
                if (m_supportInfo.Shape == SectionShapes.HSS_CIRC)
                    return null;
            }
            var transverselyLoadedDesigner = new SupportPlateTransverselyLoadedDesign(m_designer, m_designCode, m_loads, GetSupportConnectedThickness(), m_supportInfo.Fy, GetSupportPlateWidth(),
                GetPlateLength(), PlateThickness, m_beamInfo.HorizontalEccentricity, m_jointType, m_location);
     
            // Rectangular HSS add area and section moduli for the wall check.
            if (m_supportInfo.Shape == SectionShapes.HSS_RECT)
            {
                transverselyLoadedDesigner.AssignHollowSectionSupportAdditionalInfo(m_supportInfo.Area,
                    m_supportInfo.Sxx, m_supportInfo.Syy);
            }
            
            return transverselyLoadedDesigner;
        }

        private void OptimizePlateThickness()
        {
            // Candidate thicknesses are listed in millimetres and converted in the setter, so
            // m_plateThickness always holds a value in the global length unit.
            CapacityInfo optimizationInfo = new CapacityInfo();
            optimizationInfo.Reset();
            var rangeMm = new[]
                              {
                                  5.0, 6.0, 8.0, 10.0, 12.0, 16.0, 20.0, 25.0
                              };

            // Capacities whose values depend on thickness, plus the code thickness limits, decide
            // each candidate.
            optimizationInfo.AddCapacity(ReportShearPlateShearFlexuralRupture);
            optimizationInfo.AddCapacity(ReportShearPlateShearLocalBuckling);
            optimizationInfo.AddCapacity(ReportShearPlateTensileYielding);
            optimizationInfo.AddCapacity(ReportShearPlateShearYielding);
            optimizationInfo.AddCapacity(ReportShearPlateShearRupture);
            optimizationInfo.AddCapacity(ReportShearPlateBlockShearRupture);
            optimizationInfo.AddCheck(CheckShearPlateThickness);
            
            // Reset is called before any capacities are added, so each Optimize method starts from
            // an empty list.
            m_optimizer.OptimizeEnumerator<double>(null,
                 (thickness) => m_plateThickness = thickness * GlobalUnitSystem.Length.mm, rangeMm.GetEnumerator(),
                 optimizationInfo);
        }

        private void OptimizeBoltColumns()
        {
            // Column count candidates are judged by bolt shear, flexure, buckling, block shear and
            // axial tear-out, all of which change with the column spread.
            CapacityInfo optimizationInfo = new CapacityInfo();
            optimizationInfo.Reset();
            optimizationInfo.AddCapacity(ReportShearPlateShearLocalBuckling);
            optimizationInfo.AddCapacity(ReportShearPlateShearFlexuralRupture);
            optimizationInfo.AddCapacity(ReportShearPlateFlexure);
            optimizationInfo.AddCapacity(ReportShearPlateBoltCapacity);
            optimizationInfo.AddCapacity(ReportShearPlateBlockShearRupture);
            optimizationInfo.AddCapacity(ReportShearPlateAxialBearingCapacity);
            optimizationInfo.AddCapacity(ReportShearPlateTearOutCaseA);
            optimizationInfo.AddCapacity(ReportShearPlateTearOutCaseB);
            optimizationInfo.AddCheckInteger(CheckBeamBoltColumns);
            // The validity lambda accepts counts between 1 and 4, calling CheckBeamBoltColumns
            // twice for the two bounds.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsColumns, (value) => m_boltsColumns = value,
                () => CheckBeamBoltColumns().MinValue <= m_boltsColumns && m_boltsColumns <= CheckBeamBoltColumns().MaxValue,
                optimizationInfo);
        }

        /// <summary>
        /// Rows are bounded below by 2 and above by what fits in the available web height.
        /// </summary>
        protected IntegerCheckConstrains CheckBeamBoltRows()
        {
            return new IntegerCheckConstrains(m_boltsRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        protected IntegerCheckConstrains CheckBeamBoltColumns()
        {
            return new IntegerCheckConstrains(m_boltsColumns, GetMinimumNumberOfBoltCols(), GetMaximumNumberOfBoltCols());

        }

        private int GetMinimumNumberOfBoltCols()
        {
            return 1;
        }

        private int GetMaximumNumberOfBoltCols()
        {
            return 4;
        }

        private int GetMinimumNumberOfBoltRows()
        { 
            return 2;
        }

        private void OptimizeBoltRows()
        {
            CapacityInfo optimizationInfo = new CapacityInfo();
            optimizationInfo.Reset();

            // Row count candidates are judged by bolt and bearing capacities, flexure, axial
            // checks and the plate length limits.
            optimizationInfo.AddCapacity(ReportShearPlateBoltCapacity);
            optimizationInfo.AddCapacity(ReportShearPlateBearingCapacity);
            // only for extended configuration -CSA
            optimizationInfo.AddCapacity(ReportShearPlateFlexure);
            optimizationInfo.AddCapacity(ReportShearPlateTearOutCaseA);
            optimizationInfo.AddCapacity(ReportShearPlateTearOutCaseB);
            optimizationInfo.AddCapacity(ReportShearPlateAxialBearingCapacity);
            optimizationInfo.AddCapacity(ReportShearPlateTensileRupture);
            optimizationInfo.AddCheck(CheckShearPlateLength);
            optimizationInfo.AddCheckInteger(CheckBeamBoltRows);
            // The lambda tests only the upper bound; the minimum of 2 comes from CheckBeamBoltRows
            // in the integer checks.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRows, (value) => m_boltsRows = value,
                 () => BoltsRows <= GetMaximumNumberOfBoltRows(), optimizationInfo);
        }

        private void OptimizeWeldSize()
        {
            CapacityInfo optimizationInfo = new CapacityInfo();
            optimizationInfo.Reset();
            optimizationInfo.AddCapacity(ReportShearPlateSupportWeldCapacity);
            optimizationInfo.AddCheck(CheckSupportWeldSize);
            // The code supplies the candidate sizes allowed for web side plates. The validity
            // lambda accepts every value, leaving the limits to CheckSupportWeldSize.
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, 
                 (value) => m_weldSize = value, () => true, optimizationInfo, m_designCode.AllowedWeldSizesAccordingToWebSidePlateThickness());
        }

        /// <summary>
        /// Same distance as Eccentricity(): face to first bolt line plus half the column spread.
        /// </summary>
        protected double GetBeamCenterOfGravityBoltEccentricity()
        {
            return (m_boltsColumns - 1) * m_bolts.TransverseSpacing / 2.0 +
                m_bolts.DistanceFromSupportFaceToFirstLineOfBolts;
        }

        public WebSidePlateDesign(IDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, WebSidePlateDesignInfo webSidePlateInfo,
            BoltGroupDesignInfo boltsInfo, WebSidePlateWeldDesignInfo weldsInfo, CopedBeamDesignInfo copeInfo, BeamDesignInfo beamInfo,
            SupportDesignInfo supportInfo, WebSidePlateOptimizableDesignInfo optimizableParamters,
            RGeometricLimits Limits, JointType supportPositionType, GetBooleanDelegate compatibilityCheck, GetBooleanDelegate connectorFitInBeamCheck,
            int location)
        {
            // Shared objects are stored by reference. The weld data is copied into a new
            // DesignWeldInfo, and the four optimizable values become the mutable state.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            m_webSidePlate = webSidePlateInfo;
            m_bolts = boltsInfo;
         
            m_supportInfo = supportInfo;
            m_jointType = supportPositionType;
            m_location = location;
            m_limits = Limits;
            m_compatibilityCheck = compatibilityCheck;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
            m_beamInfo = beamInfo;

            m_welds = new DesignWeldInfo(weldsInfo.Weld, weldsInfo.FilletType, weldsInfo.SideWeldLength, weldsInfo.TopWeldLength, weldsInfo.BottomWeldLength);

            m_plateThickness = optimizableParamters.PlateThickness;
            m_boltsColumns = optimizableParamters.BoltsColumns;
            m_boltsRows = optimizableParamters.BoltsRows;
            m_weldSize = optimizableParamters.WeldSize;

            m_copeInfo = copeInfo;
        }

        public virtual void Report()
        {
            // The design code description and a blank line are written even when there are no
            // loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            if (m_loads == null) return;
            // The template receives this object as the report source together with the load data
            // table.
            var template = new DesignTemplate(
                m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        public void Optimize()
        {
            // Registration order is columns, rows, thickness, then weld size, matching the
            // dependencies: rows and columns set the plate length and width that the thickness and
            // weld checks use.
            OptimizeBoltColumns();
            OptimizeBoltRows();
            OptimizePlateThickness();
            OptimizeWeldSize();
            // Run is called only after all four stages are registered.
            m_optimizer.Run();
        }

        public void CollectWarnings()
        {
            // In plane warnings
            var warnings = new SupportBeamWarnings(this, m_designer,
                m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, GetSupportingMemberWidth());
            // The girder fit check is optional and is attached only when a delegate was set.
            if (FitInGirderCheck != null) warnings.FitInGirderMethod = FitInGirderCheck;
            // Contextual warnings
            warnings.AddCompatibilityWarnings();

            // Local warnings
            m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.Design);
        }

        /// <summary>
        /// Returns 3 when the loads carry a moment and null otherwise; the value is handed to
        /// AddWarning as a design warning.
        /// </summary>
        private int? CheckConnectionMoment()
        {
            if (!m_loads.HasMoment)
                return null;
            return 3;
        }

        /// <summary>
        /// This connection adds no notes.
        /// </summary>
        public void CollectNotes()
        {
        }

        /// <summary>
        /// The read-only properties expose the current candidate values, which the optimizer and
        /// callers read after a run.
        /// </summary>
        public int Location
        {
            get { return m_location; }
        }

        public double PlateThickness
        {
            get { return m_plateThickness; }
        }

        public int BoltsRows
        {
            get { return m_boltsRows; }
        }

        public int BoltsColumns
        {
            get { return m_boltsColumns; }
        }

        public double WeldSize
        {
            get { return m_weldSize; }
        }

        /// <summary>
        /// Settable hook required by IOptimizationNotification.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// When set, CollectWarnings forwards it to the warnings collector.
        /// </summary>
        public GetBooleanDelegate FitInGirderCheck { get; set; }
    }
}
