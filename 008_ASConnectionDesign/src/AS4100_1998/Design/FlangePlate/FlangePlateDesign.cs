/*
 * Checks and sizes a bolted or welded flange-plate moment connection between a beam and its
 * support. The constructor stores the loads and geometry and seeds the plate thicknesses, weld
 * sizes and bolt rows. AssignBoltedInfo or AssignWeldedInfo then sets m_isBolted, which decides
 * which capacities, geometry checks, notes and optimizations run. Plate forces come from splitting
 * the moment over the distance between plate centroids and adding the axial force. Each capacity
 * getter returns null when its governing force is below tolerance. Optimize hands getters and
 * setters over the sizing fields to the shared optimizer before running it, and for
 * beam-to-column-flange joints the flange forces and support weld sizes are also passed to a
 * column panel zone designer.
 */
using System;
using System.Linq;

using General.Core;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

using ASConnectionDesign.Design;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlate
{
    /// <summary>
    /// Implements the design, report and optimization-notification contracts, so one object both
    /// sizes the connection and writes its report; all mutable sizing state lives in the fields
    /// below.
    /// </summary>
    internal class FlangePlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Loads are read through method calls each time rather than cached, so every getter and
        /// report sees the values current when it runs.
        /// </summary>
        private readonly MomentConnectionsLoadsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Only JointType.BeamToColumnFlange adds the panel zone and stiffener capacity reports in
        /// ReportCapacities.
        /// </summary>
        private readonly JointType m_jointType;
        private RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_fitInSupportMethod;

        /// <summary>
        /// Passed unchanged to every ReportCapacity call and exposed through the Location property.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Set by AssignBoltedInfo or AssignWeldedInfo and false until one of them runs, so an
        /// object with neither call follows the welded branches.
        /// </summary>
        private bool m_isBolted;

        /// <summary>
        /// Bolt and hole data are assigned only by AssignBoltedInfo, and the beam weld data only by
        /// AssignWeldedInfo.
        /// </summary>
        private BoltInfo m_bolts;
        private BeamFilletWeldsInfo m_beamWelds;
        private SupportWeldsInfo m_supportWelds;

        /// <summary>
        /// Top plate, bottom plate and beam flange holes are kept as separate sets because each
        /// carries its own hole type, slot direction and edge distances.
        /// </summary>
        private HoleInfo m_topPlateHoles;
        private HoleInfo m_bottomPlateHoles;
        private HoleInfo m_beamHoles;

        private PlateInfo m_topPlate;
        private PlateInfo m_bottomPlate;

        private readonly BeamInfo m_beam;
        private readonly SupportInfo m_support;

        /// <summary>
        /// Sizing values seeded from OptimizableDesignInfo in the constructor and overwritten by
        /// the optimizer through the setter lambdas in the Optimize methods; the public properties
        /// near the end expose them.
        /// </summary>
        private double m_topPlateThickness;
        private double m_bottomPlateThickness;
        private int m_boltRows;
        private double m_topWeldSizeBeam;
        private double m_bottomWeldSizeBeam;
        private double m_topWeldSizeSupport;
        private double m_bottomWeldSizeSupport;

        /// <summary>
        /// Assigned through the ColumnPanelZoneDesigner property after construction; it may be
        /// null, and several callers test for that before using it.
        /// </summary>
        private ColumnPanelZoneDesign m_columnPanelZoneDesigner;

        #region Properties
        /// <summary>
        /// Two bolts per row, so 3 rows give 6 bolts; every bolt group shear, bearing and tear-out
        /// capacity uses this count.
        /// </summary>
        private int TotalBoltNumber()
        {
            return BoltRows * 2;
        }

        /// <summary>
        /// Beam-side fillet weld length for the top plate: two longitudinal runs along the plate
        /// length beyond the setback, plus a transverse run across the plate width when the beam
        /// side is fully welded. A 300 long plate with setback 10 and width 200 gives 2 × 290 =
        /// 580, or 780 fully welded.
        /// </summary>
        private double BeamTopFlangeTotalWeldLength()
        {
            double totalWeldLengthWeldBeam = 2.0 * (m_topPlate.Length - m_beam.Setback);

            if (m_beamWelds.IsBeamSideFullyWelded)
            {
                return totalWeldLengthWeldBeam + m_topPlate.Width;
            }

            return totalWeldLengthWeldBeam;
        }

        /// <summary>
        /// Bottom-plate counterpart of the beam weld length; it never adds the transverse run, so a
        /// 300 plate with setback 10 gives 580 whatever the full-weld setting.
        /// </summary>
        private double BeamBottomFlangeTotalWeldLength()
        {
            return 2.0 * (m_bottomPlate.Length - m_beam.Setback);
        }

        /// <summary>
        /// Support-side weld length for the top plate. When the support is connected at its web the
        /// result is twice the sum of plate width and the support's inner flange depth, so width
        /// 200 and inner depth 250 give 2 × 450 = 900; otherwise it is twice the width, 400.
        /// </summary>
        private double SupportTopFlangeTotalWeldLength()
        {
            double sizeOfWeldBySection = 0.0;
            if (m_support.IsConnectedAtWeb)
            {
                return 2.0 * (m_topPlate.Width + m_support.InnerFlangeDepth - 2.0 * sizeOfWeldBySection);
            }

            return 2.0 * m_topPlate.Width;
        }

        /// <summary>
        /// Unlike the top plate, the bottom plate uses twice its width whether or not the support
        /// is connected at the web, so a 200 wide plate gives 400.
        /// </summary>
        private double SupportBottomFlangeTotalWeldLength()
        {
            return 2.0 * m_bottomPlate.Width;
        }

        /// <summary>
        /// Hole size across the force direction, taken from the design code for the bolt diameter
        /// and this hole set's type and slot direction; used for the plate net areas and for block
        /// shear in both plates and beam flanges.
        /// </summary>
        private double TransversalHoleDimension(HoleInfo holeInfo)
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, true, holeInfo.SlotDirection);
        }

        /// <summary>
        /// Gross area is width times the current, possibly optimized, thickness: 200 × 20 = 4000.
        /// </summary>
        private double TopPlateSectionGrossArea()
        {
            return m_topPlate.Width * TopPlateThickness;
        }

        private double BottomPlateSectionGrossArea()
        {
            return m_bottomPlate.Width * BottomPlateThickness;
        }

        /// <summary>
        /// On the bolted path the design code works out the net area from width, the transverse
        /// hole size and thickness, with a constant 2.0 passed alongside them; welded plates have
        /// no holes and fall back to the gross area.
        /// </summary>
        private double TopPlateTensionNetArea()
        {
            if(m_isBolted)
            {
                double dimTransversalStressedTop = TransversalHoleDimension(m_topPlateHoles);

                return m_designCode.NetAreaTension(m_topPlate.Width, 2.0, dimTransversalStressedTop, TopPlateThickness);
            }

            return TopPlateSectionGrossArea();
        }

        private double BottomPlateTensionNetArea()
        {
            if (m_isBolted)
            {
                double dimTransversalStressedBot = TransversalHoleDimension(m_bottomPlateHoles);

                return m_designCode.NetAreaTension(m_bottomPlate.Width, 2.0, dimTransversalStressedBot, BottomPlateThickness);
            }

            return BottomPlateSectionGrossArea();
        }

        /// <summary>
        /// The joint length passed to the design code spans the first to the last row: 3 rows at 70
        /// spacing give 2 × 70 = 140, and a single row gives zero.
        /// </summary>
        private double BoltShearKrFactor()
        {
            //Calculate longitudinal distance by number of bolts
            double distanceLongitudinal = (BoltRows - 1.0) * m_bolts.LongitudinalSpacing;

            return m_designCode.SingleBoltKrFactorLapSplice(distanceLongitudinal);
        }
        #endregion

        #region Capacity Section Tops

        /// <summary>
        /// Top plate checks share one report paragraph, and ReportEnd sits in finally so the
        /// paragraph is closed even if a check throws. Bolt shear, bearing, block shear and
        /// tear-out run only when bolted, with internal tear-out only for more than one row.
        /// Weld-to-support, tension and compression checks run on both paths.
        /// </summary>
        private void ReportTopFlangePlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.TopFlangePlate(false));
            try
            {
                if (m_isBolted)
                {
                    ReportTopPlateBoltShearCapacity();
                    ReportTopPlateBearingCapacity();
                    ReportTopPlateBlockShearCapacity();
                    if (BoltRows > 1)
                    {
                        ReportTopPlateInternalBoltTearingCapacity();
                    }

                    ReportTopPlateEndBoltTearingCapacity();
                }
                else
                {
                    ReportTopPlateWeldToBeamCapacity();
                }

                ReportTopPlateWeldToSupportCapacity();
                ReportTopPlateTensionYieldingCapacity();
                ReportTopPlateTensionRuptureCapacity();
                ReportTopPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Beam top flange bearing, tear-out and block shear apply only on the bolted path, so a
        /// welded connection returns before ReportBegin and writes no paragraph at all.
        /// </summary>
        private void ReportTopFlangeBeamCapacities()
        {
            if (!m_isBolted) return;

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamTopFlange);
            try
            {
                ReportTopBeamFlangeBearingCapacity();
                if (BoltRows > 1)
                {
                    ReportTopBeamFlangeInternalBoltTearingCapacity();
                }
                ReportTopBeamFlangeEndBoltTearingCapacity();
                ReportTopBeamFlangeBlockShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Mirror of the top plate paragraph, with the same bolted or welded split and the same
        /// single-row rule for internal tear-out.
        /// </summary>
        private void ReportBottomFlangePlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BottomFlangePlate(false));
            try
            {
                if (m_isBolted)
                {
                    ReportBottomPlateBoltShearCapacity();
                    ReportBottomPlateBearingCapacity();
                    ReportBottomPlateBlockShearCapacity();
                    if (BoltRows > 1)
                    {
                        ReportBottomPlateInternalBoltTearingCapacity();
                    }

                    ReportBottomPlateEndBoltTearingCapacity();
                }
                else
                {
                    ReportBottomPlateWeldToBeamCapacity();
                }

                ReportBottomPlateWeldToSupportCapacity();
                ReportBottomPlateTensionYieldingCapacity();
                ReportBottomPlateTensionRuptureCapacity();
                ReportBottomPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Mirror of the top beam flange paragraph; it also returns before opening a paragraph when
        /// the connection is welded.
        /// </summary>
        private void ReportBottomFlangeBeamCapacities()
        {
            if (!m_isBolted) return;

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamBottomFlange);
            try
            {
                ReportBottomBeamFlangeBearingCapacity();
                if (BoltRows > 1)
                {
                    ReportBottomBeamFlangeInternalBoltTearingCapacity();
                }
                ReportBottomBeamFlangeEndBoltTearingCapacity();
                ReportBottomBeamFlangeBlockShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Dereferences the panel zone designer without a null test, so ColumnPanelZoneDesigner
        /// must be set; ReportCapacities only reaches it for beam-to-column-flange joints.
        /// </summary>
        private void ReportCompressionZoneCapacities()
        {
            m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
        }

        /// <summary>
        /// Chooses which flange pair feeds the transverse stiffener checks from the moment sign at
        /// the governing station. When the top flange is compressed there, the top compression and
        /// bottom tension delegates are handed over; otherwise the bottom compression and top
        /// tension delegates are. Delegates rather than values are assigned, so the panel zone
        /// designer evaluates them itself.
        /// </summary>
        private void ReportStiffenerCapacities()
        {
            if (IsMaximumPositiveMoment())
            {
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetCompressionTopFlangeForceDueBending;
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomTensionFlangeForceDueBending;
                }
            }
            else
            {
                if (m_columnPanelZoneDesigner != null)
                {
                    m_columnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetCompressionBottomFlangeForceDueBending;
                    m_columnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopTensionFlangeForceDueBending;
                }
            }

            m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
            m_columnPanelZoneDesigner.ReportDiagonalStiffenersCapacities();
        }

        #endregion

        #region Moment and axial force three-parameter methods
        /// <summary>
        /// Lever arm between plate mid-thicknesses, taken as beam depth plus half of each plate
        /// thickness: depth 0.4 with two 0.02 plates gives 0.4 + 0.02 = 0.42.
        /// </summary>
        private double GetDistanceBetweenFlangePlates()
        {
            return m_beam.Depth + (TopPlateThickness + BottomPlateThickness) / 2.0;
        }

        /// <summary>
        /// Top plate force is the axial share minus the moment couple, and a negative result is
        /// treated as compression. With Nx_fr 100, Mx 210 and a lever arm of 0.42 the couple is
        /// 500, so the top plate gets 100 − 500 = −400.
        /// </summary>
        private double PufTopPlate()
        {
            return m_loads.Nx_fr() - m_loads.Mx() / GetDistanceBetweenFlangePlates();
        }

        /// <summary>
        /// Same couple with the opposite sign: the example above gives the bottom plate 100 + 500 =
        /// 600, all tension.
        /// </summary>
        private double PufBottomPlate()
        {
            return m_loads.Nx_fr() + m_loads.Mx() / GetDistanceBetweenFlangePlates();
        }

        /// <summary>
        /// Keeps only the tensile part, so −400 becomes 0 and 600 stays 600.
        /// </summary>
        private double GetTension(double value)
        {
            return Math.Max(value, 0.0);
        }

        /// <summary>
        /// Keeps only the compressive part as a negative value, which is why the compression gates
        /// compare against minus the force tolerance.
        /// </summary>
        private double GetCompression(double value)
        {
            return Math.Min(value, 0.0);
        }

        private double PufTopPlateCompression()
        {
            return GetCompression(PufTopPlate());
        }

        private double PufTopPlateTension()
        {
            return GetTension(PufTopPlate());
        }

        private double PufBottomPlateCompression()
        {
            return GetCompression(PufBottomPlate());
        }

        private double PufBottomPlateTension()
        {
            return GetTension(PufBottomPlate());
        }
        #endregion

        #region Capacity Report Methods and Delegates Top
        /// <summary>
        /// Each report method pairs a capacity getter with the load delegate it is compared
        /// against, an integer passed through unchanged, and the connection location. Bolt checks
        /// are measured against Nx_fTop, while weld, tension and compression checks use the plate
        /// forces derived from Mx and Nx_fr.
        /// </summary>
        private RCapacity ReportTopPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBoltShearCapacity, m_loads.Nx_fTop, 16, m_location);
        }

        private RCapacity ReportTopPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBearingCapacity, m_loads.Nx_fTop, 17, m_location);
        }

        private RCapacity ReportTopPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBlockShearCapacity, m_loads.Nx_fTop, 18, m_location);
        }

        private RCapacity ReportTopPlateInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateInternalBoltTearingCapacity, m_loads.Nx_fTop, 19, m_location);
        }

        private RCapacity ReportTopPlateEndBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateEndBoltTearingCapacity, m_loads.Nx_fTop, 20, m_location);
        }

        /// <summary>
        /// Compared with the signed top plate force rather than its tension part, whereas its
        /// getter only yields a capacity when the tension part exceeds tolerance.
        /// </summary>
        private RCapacity ReportTopPlateWeldToBeamCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateWeldToBeamCapacity, PufTopPlate, 21, m_location);
        }

        private RCapacity ReportTopPlateWeldToSupportCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateWeldToSupportCapacity, PufTopPlateTension, 22, m_location);
        }

        private RCapacity ReportTopPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionYieldingCapacity, PufTopPlateTension, 23, m_location);
        }

        private RCapacity ReportTopPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionRuptureCapacity, PufTopPlateTension, 24, m_location);
        }

        /// <summary>
        /// Compared with the compressive part of the top plate force, which is always zero or
        /// negative.
        /// </summary>
        private RCapacity ReportTopPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateCompressionCapacity, PufTopPlateCompression, 25, m_location);
        }

        private RCapacity ReportTopBeamFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeBearingCapacity, m_loads.Nx_fTop, 26, m_location);
        }

        private RCapacity ReportTopBeamFlangeInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeInternalBoltTearingCapacity, m_loads.Nx_fTop, 27, m_location);
        }

        private RCapacity ReportTopBeamFlangeEndBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeEndBoltTearingCapacity, m_loads.Nx_fTop, 28, m_location);
        }

        /// <summary>
        /// Compared with the top plate tension force, while the getter itself is gated on Nx_fTop.
        /// </summary>
        private RCapacity ReportTopBeamFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeBlockShearCapacity, PufTopPlateTension, 29, m_location);
        }

        /// <summary>
        /// Returns null, so no capacity is computed, when the top flange load is below the force
        /// tolerance, which covers every negative value as well. Otherwise the whole group, two
        /// bolts per row, is checked with the joint length factor from BoltShearKrFactor.
        /// </summary>
        protected Double? GetTopPlateBoltShearCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade,
                                                       m_bolts.Diameter,
                                                       m_bolts.Pitch,
                                                       TotalBoltNumber(),
                                                       BoltShearKrFactor());
        }

        /// <summary>
        /// Bearing on the plate uses the plate thickness and the tensile strength derived from that
        /// thickness, so a thinner plate chosen by the optimizer lowers both inputs.
        /// </summary>
        protected Double? GetTopPlateBearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, TopPlateThickness, TopPlateFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Between bolts, the edge distance is the design code's minimum for the longitudinal
        /// spacing instead of a measured distance, and the tear-out capacity is applied across the
        /// whole group.
        /// </summary>
        protected Double? GetTopPlateInternalBoltTearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_topPlateHoles.HoleType,
                                                                   true,
                                                                   m_topPlateHoles.SlotDirection,
                                                                   m_bolts.Diameter,
                                                                   m_bolts.LongitudinalSpacing);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, TopPlateThickness, TopPlateFu(), TotalBoltNumber());
        }

        /// <summary>
        /// For the end bolt, the measured longitudinal edge distance is reduced by the beam setback
        /// and a further 1 mm: an edge of 40 with setback 10 leaves 29.
        /// </summary>
        protected Double? GetTopPlateEndBoltTearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_topPlateHoles.LongitudinalEdgeDistance - m_beam.Setback - 1.0 * GlobalUnitSystem.Length.mm;

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, TopPlateThickness, TopPlateFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Net shear area is the smaller of two paths: across both transverse edges minus one hole,
        /// or across the transverse bolt spacing minus one hole. With edges of 50, spacing 100 and
        /// a 22 hole, both give 78 × t. Gross area is two lines along the plate length less the
        /// setback and the beam holes' longitudinal edge distance; length 300, setback 10 and edge
        /// 40 give 2 × 250 × t.
        /// </summary>
        protected Double? GetTopPlateBlockShearCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }
            double dimTransversalStressedTop = TransversalHoleDimension(m_topPlateHoles);

            //Block shear longitudinal case
            double areaNetBlockShearTransversal = (m_topPlateHoles.TransversalEdgeDistance * 2.0 - dimTransversalStressedTop) * TopPlateThickness;
            double areaNetBlockShearLongitudinal = (m_bolts.TransversalSpacing - dimTransversalStressedTop) * TopPlateThickness;
            double areaGrossBlockShear = 2 * (m_topPlate.Length - m_beam.Setback - m_beamHoles.LongitudinalEdgeDistance) * TopPlateThickness;

            return m_designCode.PlateBlockShearCapacity(TopPlateFu(), TopPlateFy(), Math.Min(areaNetBlockShearTransversal, areaNetBlockShearLongitudinal), areaGrossBlockShear);
        }

        /// <summary>
        /// Gated on the tension part of the top plate force, so a compressed top plate gets no
        /// weld-to-beam capacity; weld strength, size and total length go to the fillet weld
        /// formula.
        /// </summary>
        protected Double? GetTopPlateWeldToBeamCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double totalWeldLength = BeamTopFlangeTotalWeldLength();

            return m_designCode.WeldCapacityForFillets(m_beamWelds.TopPlateWeldStrength, TopWeldSizeBeam, totalWeldLength);
        }

        /// <summary>
        /// The support weld uses the support-side size and the length from
        /// SupportTopFlangeTotalWeldLength, which grows when the support is connected at its web.
        /// </summary>
        protected Double? GetTopPlateWeldToSupportCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double totalWeldLength = SupportTopFlangeTotalWeldLength();

            return m_designCode.WeldCapacityForFillets(m_supportWelds.TopPlateWeldStrength, TopWeldSizeSupport, totalWeldLength);
        }

        /// <summary>
        /// Gross yielding uses width × thickness with the plate yield stress, which the design code
        /// also derives from the current thickness.
        /// </summary>
        protected Double? GetTopPlateTensionYieldingCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double areaTension = TopPlateSectionGrossArea();

            return m_designCode.TensionYieldingGrossSection(areaTension, TopPlateFy());
        }

        /// <summary>
        /// Net section rupture with the shear lag coefficient fixed at 1.0; the net area includes
        /// hole deductions only on the bolted path.
        /// </summary>
        protected Double? GetTopPlateTensionRuptureCapacity()
        {
            if (PufTopPlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double areaTension = TopPlateTensionNetArea();
            double shearLagCoefficient = 1.0;

            return m_designCode.TensionRuptureNetSection(shearLagCoefficient, areaTension, TopPlateFu());
        }

        /// <summary>
        /// Active only when the compressive part is more negative than minus the tolerance. The
        /// length passed as slenderness input is the beam holes' longitudinal edge distance plus
        /// the setback, for example 40 + 10 = 50, with a fixed continuity factor of 0.6.
        /// </summary>
        protected Double? GetTopPlateCompressionCapacity()
        {
            if (PufTopPlateCompression() > -DesignTolerances.Force)
            {
                return null;
            }

            double slendernessRatio = m_beamHoles.LongitudinalEdgeDistance + m_beam.Setback;
            double continuityFactorPlate = 0.6;

            return m_designCode.DesignPlateCompressiveStrength(m_topPlate.Width, TopPlateThickness, TopPlateFy(),
                                                               slendernessRatio,  continuityFactorPlate, 1.0, false);
        }

        /// <summary>
        /// Beam flange bearing uses the beam's own top flange thickness and tensile strength, with
        /// the same bolt count as the plate checks.
        /// </summary>
        protected Double? GetTopBeamFlangeBearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_beam.TopFlangeThickness, BeamTopFlangeFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Internal tear-out in the beam flange takes the design code's minimum edge distance for
        /// the longitudinal spacing, using the beam holes' type and slot direction.
        /// </summary>
        protected Double? GetTopBeamFlangeInternalBoltTearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType,
                                                                   true,
                                                                   m_beamHoles.SlotDirection,
                                                                   m_bolts.Diameter,
                                                                   m_bolts.LongitudinalSpacing);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.TopFlangeThickness, BeamTopFlangeFu(), TotalBoltNumber());
        }

        /// <summary>
        /// End tear-out in the beam flange passes the measured longitudinal edge distance through
        /// BaseMinEdgeDistance, rather than subtracting setback and 1 mm as the plate end check
        /// does.
        /// </summary>
        protected Double? GetTopBeamFlangeEndBoltTearingCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType,
                                                                   true,
                                                                   m_beamHoles.SlotDirection,
                                                                   m_bolts.Diameter,
                                                                   m_beamHoles.LongitudinalEdgeDistance);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.TopFlangeThickness, BeamTopFlangeFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Beam flange block shear has a single net path: two transverse edge distances, each less
        /// half a hole, so edge 50 with a 22 hole gives 2 × 39 × tf. The gross length is the top
        /// plate length less the plate holes' longitudinal edge distance, times the beam flange
        /// thickness.
        /// </summary>
        protected Double? GetTopBeamFlangeBlockShearCapacity()
        {
            if (m_loads.Nx_fTop() < DesignTolerances.Force)
            {
                return null;
            }
            double dimTransversalStressedBeamTop = TransversalHoleDimension(m_beamHoles);

            double areaNetBlockShearBeamTop = 2 * (m_beamHoles.TransversalEdgeDistance - dimTransversalStressedBeamTop / 2.0) * m_beam.TopFlangeThickness;
            double areaGrossBlockShearPlateTop = 2 * (m_topPlate.Length - m_topPlateHoles.LongitudinalEdgeDistance) * m_beam.TopFlangeThickness;

            return m_designCode.PlateBlockShearCapacity(BeamTopFlangeFu(), BeamTopFlangeFy(), areaNetBlockShearBeamTop, areaGrossBlockShearPlateTop);
        }
        #endregion

        #region Capacity Report Methods and Delegates Bottom
        /// <summary>
        /// Bottom counterparts of the top report methods, measured against Nx_fBot or the tension
        /// and compression parts of the bottom plate force.
        /// </summary>
        private RCapacity ReportBottomPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBoltShearCapacity, m_loads.Nx_fBot, 30, m_location);
        }

        private RCapacity ReportBottomPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBearingCapacity, m_loads.Nx_fBot, 31, m_location);
        }

        private RCapacity ReportBottomPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBlockShearCapacity, m_loads.Nx_fBot, 32, m_location);
        }

        private RCapacity ReportBottomPlateInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateInternalBoltTearingCapacity, m_loads.Nx_fBot, 33, m_location);
        }

        private RCapacity ReportBottomPlateEndBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateEndBoltTearingCapacity, m_loads.Nx_fBot, 34, m_location);
        }

        /// <summary>
        /// Compared with the signed bottom plate force, as the top weld-to-beam check is.
        /// </summary>
        private RCapacity ReportBottomPlateWeldToBeamCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateWeldToBeamCapacity, PufBottomPlate, 35, m_location);
        }

        private RCapacity ReportBottomPlateWeldToSupportCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateWeldToSupportCapacity, PufBottomPlateTension, 36, m_location);
        }

        private RCapacity ReportBottomPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionYieldingCapacity, PufBottomPlateTension, 37, m_location);
        }

        private RCapacity ReportBottomPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionRuptureCapacity, PufBottomPlateTension, 38, m_location);
        }

        private RCapacity ReportBottomPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateCompressionCapacity, PufBottomPlateCompression, 39, m_location);
        }

        private RCapacity ReportBottomBeamFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeBearingCapacity, m_loads.Nx_fBot, 40, m_location);
        }

        private RCapacity ReportBottomBeamFlangeInternalBoltTearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeInternalBoltTearingCapacity, m_loads.Nx_fBot, 41, m_location);
        }

        private RCapacity ReportBottomBeamFlangeEndBoltTearingCapacity()        
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeEndBoltTearingCapacity, m_loads.Nx_fBot, 42, m_location);
        }

        private RCapacity ReportBottomBeamFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeBlockShearCapacity, PufBottomPlateTension, 43, m_location);
        }

        /// <summary>
        /// Same as the top group check but gated on Nx_fBot; the bolt count and joint length factor
        /// are shared by both plates.
        /// </summary>
        protected Double? GetBottomPlateBoltShearCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade,
                                                       m_bolts.Diameter,
                                                       m_bolts.Pitch,
                                                       TotalBoltNumber(),
                                                       BoltShearKrFactor());
        }

        /// <summary>
        /// Uses the bottom plate thickness and the tensile strength derived from it, so bottom
        /// plate optimization affects this bearing value.
        /// </summary>
        protected Double? GetBottomPlateBearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, BottomPlateThickness, BottomPlateFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Minimum edge distance for the longitudinal spacing, taken with the bottom plate holes'
        /// type and slot direction.
        /// </summary>
        protected Double? GetBottomPlateInternalBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_bottomPlateHoles.HoleType,
                                                                   true,
                                                                   m_bottomPlateHoles.SlotDirection, 
                                                                   m_bolts.Diameter,
                                                                   m_bolts.LongitudinalSpacing);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, BottomPlateThickness, BottomPlateFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Same end distance rule as the top plate: a bottom edge of 40 with setback 10 leaves 40 −
        /// 10 − 1 = 29.
        /// </summary>
        protected Double? GetBottomPlateEndBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_bottomPlateHoles.LongitudinalEdgeDistance - m_beam.Setback - 1.0 * GlobalUnitSystem.Length.mm;

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, BottomPlateThickness, BottomPlateFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Same two net paths as the top plate, using the bottom plate hole data and thickness,
        /// while the gross length still subtracts the beam holes' edge distance.
        /// </summary>
        protected Double? GetBottomPlateBlockShearCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            double dimTransversalStressedBot = TransversalHoleDimension(m_bottomPlateHoles);

            //Block shear longitudinal case
            double areaNetBlockShearBotTransversal = (m_bottomPlateHoles.TransversalEdgeDistance * 2.0 - dimTransversalStressedBot) * BottomPlateThickness;
            double areaNetBlockShearBotLongitudinal = (m_bolts.TransversalSpacing - dimTransversalStressedBot) * BottomPlateThickness;
            double areaGrossBlockShearBot = 2 * (m_bottomPlate.Length - m_beam.Setback - m_beamHoles.LongitudinalEdgeDistance) * BottomPlateThickness;

            return m_designCode.PlateBlockShearCapacity(BottomPlateFu(), BottomPlateFy(), Math.Min(areaNetBlockShearBotTransversal, areaNetBlockShearBotLongitudinal), areaGrossBlockShearBot);
        }

        /// <summary>
        /// Bottom weld-to-beam length never includes a transverse run, so a fully welded setting
        /// does not change this capacity.
        /// </summary>
        protected Double? GetBottomPlateWeldToBeamCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
            {
                return null;
            }
            
            double totalWeldLength = BeamBottomFlangeTotalWeldLength();

            return m_designCode.WeldCapacityForFillets(m_beamWelds.BottomPlateWeldStrength, BottomWeldSizeBeam, totalWeldLength);
        }

        /// <summary>
        /// Uses the bottom support weld size and twice the bottom plate width, independent of a web
        /// connection.
        /// </summary>
        protected Double? GetBottomPlateWeldToSupportCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double totalWeldLength = SupportBottomFlangeTotalWeldLength();

            return m_designCode.WeldCapacityForFillets(m_supportWelds.BottomPlateWeldStrength, BottomWeldSizeSupport, totalWeldLength);
        }

        /// <summary>
        /// Gross width × thickness of the bottom plate, with yield stress derived from the bottom
        /// thickness.
        /// </summary>
        protected Double? GetBottomPlateTensionYieldingCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double areaTension = BottomPlateSectionGrossArea();

            return m_designCode.TensionYieldingGrossSection(areaTension, BottomPlateFy());
        }

        /// <summary>
        /// Shear lag coefficient fixed at 1.0, with the hole deduction applied only when bolted.
        /// </summary>
        protected Double? GetBottomPlateTensionRuptureCapacity()
        {
            if (PufBottomPlateTension() < DesignTolerances.Force)
            {
                return null;
            }

            double areaTension = BottomPlateTensionNetArea();
            double shearLagCoefficient = 1.0;

            return m_designCode.TensionRuptureNetSection(shearLagCoefficient, areaTension, BottomPlateFu());
        }

        /// <summary>
        /// Same slenderness input and 0.6 continuity factor as the top plate, applied to the bottom
        /// plate width, thickness and yield stress.
        /// </summary>
        protected Double? GetBottomPlateCompressionCapacity()
        {
            if (PufBottomPlateCompression() > -DesignTolerances.Force)
            {
                return null;
            }

            double slendernessRatio = m_beamHoles.LongitudinalEdgeDistance + m_beam.Setback;
            double continuityFactorPlate = 0.6;
            return m_designCode.DesignPlateCompressiveStrength(m_bottomPlate.Width, BottomPlateThickness, BottomPlateFy(),
                                                                slendernessRatio, continuityFactorPlate, 1.0, false);
        }

        /// <summary>
        /// Beam bottom flange bearing with the bottom flange thickness and its tensile strength.
        /// </summary>
        protected Double? GetBottomBeamFlangeBearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            return m_designCode.BoltGroupSimpleBearingCapacity(m_bolts.Diameter, m_beam.BottomFlangeThickness, BeamBottomFlangeFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Minimum edge distance for the longitudinal spacing with the beam hole data, applied to
        /// the bottom flange.
        /// </summary>
        protected Double? GetBottomBeamFlangeInternalBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType,
                                                                   true,
                                                                   m_beamHoles.SlotDirection,
                                                                   m_bolts.Diameter,
                                                                   m_bolts.LongitudinalSpacing);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.BottomFlangeThickness, BeamBottomFlangeFu(), TotalBoltNumber());
        }

        /// <summary>
        /// The beam holes' measured longitudinal edge distance goes through BaseMinEdgeDistance
        /// before the tear-out capacity, as for the top flange.
        /// </summary>
        protected Double? GetBottomBeamFlangeEndBoltTearingCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            double edgeDistance = m_designCode.BaseMinEdgeDistance(m_beamHoles.HoleType,
                                                                   true,
                                                                   m_beamHoles.SlotDirection,
                                                                   m_bolts.Diameter,
                                                                   m_beamHoles.LongitudinalEdgeDistance);

            return m_designCode.BoltGroupTearOutCapacity(edgeDistance, m_beam.BottomFlangeThickness, BeamBottomFlangeFu(), TotalBoltNumber());
        }

        /// <summary>
        /// Net area is two transverse edges less half a hole each; the gross length uses the bottom
        /// plate length less the bottom plate holes' longitudinal edge distance.
        /// </summary>
        protected Double? GetBottomBeamFlangeBlockShearCapacity()
        {
            if (m_loads.Nx_fBot() < DesignTolerances.Force)
            {
                return null;
            }

            double dimTransversalStressedBeamBot = TransversalHoleDimension(m_beamHoles);

            double areaNetBlockShearBeamBot = 2 * (m_beamHoles.TransversalEdgeDistance - dimTransversalStressedBeamBot / 2.0) * m_beam.BottomFlangeThickness;
            double areaGrossBlockShearPlateBot = 2 * (m_bottomPlate.Length - m_bottomPlateHoles.LongitudinalEdgeDistance) * m_beam.BottomFlangeThickness;

            return m_designCode.PlateBlockShearCapacity(BeamBottomFlangeFu(), BeamBottomFlangeFy(), areaNetBlockShearBeamBot, areaGrossBlockShearPlateBot);
        }
        #endregion

        #region Geometry Report Methods and Delegates
        /// <summary>
        /// Wraps the value, minimum and maximum for the fillet weld size, with both limits taken
        /// from the bottom plate thickness; the beam weld optimizer registers it as a check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBottomFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(BottomWeldSizeBeam,
                                                      m_designCode.MinimumFilletWeldSize(BottomPlateThickness),
                                                      m_designCode.MaximumFilletWeldSize(BottomPlateThickness));
        }

        protected SmallDimensionCheckConstrains CheckBeamTopFlangePlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(TopWeldSizeBeam,
                                                      m_designCode.MinimumFilletWeldSize(TopPlateThickness),
                                                      m_designCode.MaximumFilletWeldSize(TopPlateThickness));
        }

        /// <summary>
        /// Smallest of the beam flange and both plate thicknesses: flanges of 16 with plates of 20
        /// and 25 give 16.
        /// </summary>
        private double MinBeamSideFlangePlateThickness()
        {
            double minPlateThickness = Math.Min(TopPlateThickness, BottomPlateThickness);

            return Math.Min(m_beam.MinFlangeThickness, minPlateThickness);
        }

        /// <summary>
        /// On the beam side, maximum bolt spacing is limited by the thinnest part in the stack, and
        /// the minimum by the bolt diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSpa(double spacing)
        {
            double minBoltSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            double maxBoltSpacing = m_designCode.GetMaximumBoltSpacing(MinBeamSideFlangePlateThickness());

            return new SmallDimensionCheckConstrains(spacing, minBoltSpacing, maxBoltSpacing);
        }

        /// <summary>
        /// Plate-only spacing limits use the thinner plate; it reads the fields directly, which
        /// hold the same values as the thickness properties.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateSpa(double spacing)
        {
            double minBoltSpacing = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            double maxBoltSpacing = m_designCode.GetMaximumBoltSpacing(Math.Min(m_topPlateThickness, m_bottomPlateThickness));

            return new SmallDimensionCheckConstrains(spacing, minBoltSpacing, maxBoltSpacing);
        }

        private SmallDimensionCheckConstrains CheckPlateLongitudinalSpa()
        {
            return CheckPlateSpa(m_bolts.LongitudinalSpacing);
        }

        private SmallDimensionCheckConstrains CheckPlateTransversalSpa()
        {
            return CheckPlateSpa(m_bolts.TransversalSpacing);
        }

        private SmallDimensionCheckConstrains CheckBeamLongitudinalSpa()
        {
            return CheckBeamSpa(m_bolts.LongitudinalSpacing);
        }

        /// <summary>
        /// The checked value is the design code's calculated edge distance for the hole type and
        /// stress direction, the minimum depends on bolt diameter and the code's edge type, and
        /// null leaves the upper bound open.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
                                                                SlotDirection slotDirection, double diameter,
                                                                double centerEdgeDistance)
        {
            return new SmallDimensionCheckConstrains(m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, diameter, centerEdgeDistance),
                                                           m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designCode.EdgeType),
                                                           null);
        }

        /// <summary>
        /// Transverse edge checks pass false for hasVerticalStress and longitudinal ones pass true,
        /// a pattern repeated for the bottom plate and the beam.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopPlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_topPlateHoles.HoleType, false, m_topPlateHoles.SlotDirection, m_bolts.Diameter, m_topPlateHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckTopPlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_topPlateHoles.HoleType, true, m_topPlateHoles.SlotDirection, m_bolts.Diameter, m_topPlateHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomPlateTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_bottomPlateHoles.HoleType, false, m_bottomPlateHoles.SlotDirection, m_bolts.Diameter, m_bottomPlateHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomPlateLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_bottomPlateHoles.HoleType, true, m_bottomPlateHoles.SlotDirection, m_bolts.Diameter, m_bottomPlateHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBeamTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_beamHoles.HoleType, false, m_beamHoles.SlotDirection, m_bolts.Diameter, m_beamHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBeamLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_beamHoles.HoleType, true, m_beamHoles.SlotDirection, m_bolts.Diameter, m_beamHoles.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// The minimum fillet size on the support side is governed by the thinner of the plate and
        /// the support part it is welded to.
        /// </summary>
        private double SupportMinConnectedThickness(double plateTp)
        {
            return Math.Min(plateTp, m_support.ConnectedThickness);
        }

        /// <summary>
        /// Only a lower bound applies here, unlike the beam-side weld size checks, which also carry
        /// a maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportTopFlangePlateWeldSize()
        {
            double connectedThickness = SupportMinConnectedThickness(TopPlateThickness);
            return new SmallDimensionCheckConstrains(TopWeldSizeSupport, m_designCode.MinimumFilletWeldSize(connectedThickness), null);
        }

        private SmallDimensionCheckConstrains CheckSupportBottomFlangePlateWeldSize()
        {
            double connectedThickness = SupportMinConnectedThickness(BottomPlateThickness);
            return new SmallDimensionCheckConstrains(BottomWeldSizeSupport, m_designCode.MinimumFilletWeldSize(connectedThickness), null);
        }
        #endregion

        #region Geometry Report
        /// <summary>
        /// Beam member spacing is checked only with more than one row, since a single row has no
        /// longitudinal spacing; plate spacings and all four plate edge distances are reported
        /// whenever this runs.
        /// </summary>
        private void ReportGeometryConnectorBeamSideReportBoltedSide()
        {
            if (BoltRows > 1)
            {
                m_designer.ReportCheck(LanguageReport.FP_MemberLongitudinalBoltSpacingSp1, CheckBeamLongitudinalSpa, DataType.Length);
            }
            m_designer.ReportCheck(LanguageReport.FP_TransversalBoltSpacingSg4, CheckPlateTransversalSpa, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FP_LongitudinalBoltSpacingSp1, CheckPlateLongitudinalSpa, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FP_TopPlateLongitudinalEdgeDistanceAe1, CheckTopPlateLongitudinalEdgeDistance, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FP_TopPlateTransversalEdgeDistanceAe, CheckTopPlateTransversalEdgeDistance, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FP_BottomPlateLongitudinalEdgeDistanceAe1, CheckBottomPlateLongitudinalEdgeDistance, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FP_BottomPlateTransversalEdgeDistanceAe, CheckBottomPlateTransversalEdgeDistance, DataType.Length);
        }

        /// <summary>
        /// A welded beam side reports only the two beam-side fillet weld sizes.
        /// </summary>
        private void ReportGeometryConnectorBeamSideReportWeldedSide()
        {
            m_designer.ReportCheck(LanguageReport.FP_TopPlateBeamWeldSize, CheckBeamTopFlangePlateWeldSize, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FP_BottomPlateBeamWeldSize, CheckBeamBottomFlangePlateWeldSize, DataType.Length);
        }

        private void ReportGeometryConnectorSupportSide()
        {
            //Weld size
            m_designer.ReportCheck(LanguageReport.FP_TopPlateSupportWeldSize, CheckSupportTopFlangePlateWeldSize, DataType.Length);
            m_designer.ReportCheck(LanguageReport.FP_BottomPlateSupportWeldSize, CheckSupportBottomFlangePlateWeldSize, DataType.Length);

        }

        private void ReportGeometryConnectorBeamSide()
        {
            if (m_isBolted)
            {
                ReportGeometryConnectorBeamSideReportBoltedSide();
            }
            else
            {
                ReportGeometryConnectorBeamSideReportWeldedSide();
            }
        }

        /// <summary>
        /// Beam flange edge distances only exist when bolted, so welded connections report nothing
        /// here.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (m_isBolted)
            {
                m_designer.ReportCheck(LanguageReport.FP_BeamLongitudinalEdgeDistanceAe3, CheckBeamLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.FP_BeamTransversalEdgeDsitance, CheckBeamTransversalEdgeDistance, DataType.Length);
            }
        }

        /// <summary>
        /// Stiffener and doubler plate geometry is reported only when a panel zone designer is
        /// attached.
        /// </summary>
        private void ReportGeometryStiffeners()
        {
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.ReportGeometryColumnFlangeDoublerStiffener();
                m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
                m_columnPanelZoneDesigner.ReportGeometryDoublerWebPlates();
                m_columnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
            }
        }
        #endregion

        #region Transverse stiffener Checks
        /// <summary>
        /// Half of the depth between flange centroids: depth 0.4 with 0.016 flanges gives (0.4 −
        /// 0.008 − 0.008) / 2 = 0.192.
        /// </summary>
        private double GetTopDistanceOfAxialForceFromCentreOfCompression()
        {
            return (m_beam.Depth - m_beam.TopFlangeThickness / 2.0 - m_beam.BottomFlangeThickness / 2.0) / 2.0;
        }

        /// <summary>
        /// Example: Mx 100 and Nx_fr 200 with a half-distance of 0.192 give 100 − 38.4 = 61.6,
        /// while an axial term larger than Mx gives 0.
        /// </summary>
        private double GetInPlanePositiveMoment()
        {
            // This is the moment minus the axial force times half the flange-centroid distance,
            // clamped at zero. Any non-positive result therefore means no positive moment.
            return Math.Abs(Math.Max(0.0, m_loads.Mx() - m_loads.Nx_fr() * GetTopDistanceOfAxialForceFromCentreOfCompression()));
        }

        /// <summary>
        /// With a significant moment, the top flange counts as compressed only when the moment left
        /// after the axial correction exceeds the moment tolerance. With a negligible moment the
        /// axial force decides: tension above the force tolerance means false, and anything else,
        /// including zero, means true.
        /// </summary>
        private bool IsMomentCompressingTheTopFlange()
        {
            if (Math.Abs(m_loads.Mx()) > DesignCodeAS.ToleranceForMoments())
            {
                return GetInPlanePositiveMoment() > DesignCodeAS.ToleranceForMoments();
            }
            else
            {
                if (m_loads.Nx_fr() > DesignCodeAS.ToleranceForForces())
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Finds the station with the largest absolute moment, then evaluates the compression test
        /// at that station; positiveMoment starts true and is overwritten by the lambda.
        /// </summary>
        private bool IsMaximumPositiveMoment()
        {
            bool positiveMoment = true;
            int iStationMoment;

            m_designer.MaximumValue(() => { return Math.Abs(m_loads.Mx()); }, out iStationMoment);

            m_designer.ExecuteMethodAt(() => { positiveMoment = IsMomentCompressingTheTopFlange(); }, iStationMoment);

            return positiveMoment;
        }

        /// <summary>
        /// Top flange tension is computed only when the moment is below the moment tolerance, that
        /// is negative or near zero; otherwise 0.0 is returned, not null.
        /// </summary>
        private Double? GetTopTensionFlangeForceDueBending()
        {
            if (m_loads.Mx() < DesignCodeAS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesTensionFlange(m_loads.Mx(), m_beam.Depth, m_beam.TopFlangeThickness, m_loads.Nx_fr());
            }

            return 0.0;
        }

        /// <summary>
        /// Bottom flange tension applies when the moment is above minus the tolerance, so for
        /// near-zero moments both this and the top tension case apply.
        /// </summary>
        private Double? GetBottomTensionFlangeForceDueBending()
        {
            if (m_loads.Mx() > -DesignCodeAS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesTensionFlange(m_loads.Mx(), m_beam.Depth, m_beam.BottomFlangeThickness, m_loads.Nx_fr());
            }

            return 0.0;
        }

        /// <summary>
        /// Top compression uses the same condition as bottom tension, and bottom compression the
        /// same as top tension, so each stiffener pair handed over in ReportStiffenerCapacities
        /// sees matching signs.
        /// </summary>
        private Double? GetCompressionTopFlangeForceDueBending()
        {
            if (m_loads.Mx() > -DesignCodeAS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesCompressionFlange(m_loads.Mx(), m_beam.Depth, m_beam.TopFlangeThickness, m_loads.Nx_fr());
            }

            return 0.0;
        }

        private Double? GetCompressionBottomFlangeForceDueBending()
        {
            if (m_loads.Mx() < DesignCodeAS.ToleranceForMoments())
            {
                return m_designCode.DesignForcesCompressionFlange(m_loads.Mx(), m_beam.Depth, m_beam.BottomFlangeThickness, m_loads.Nx_fr());
            }

            return 0.0;
        }
        #endregion

        /// <summary>
        /// Beam flange strengths come from the design code's member rules, which take the flange
        /// thickness, MaterialFy and whether the section is built up.
        /// </summary>
        private double BeamTopFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beam.TopFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        private double BeamTopFlangeFu()
        {
            return m_designCode.TensileStrengthMembers(m_beam.TopFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        private double BeamBottomFlangeFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beam.BottomFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        private double BeamBottomFlangeFu()
        {
            return m_designCode.TensileStrengthMembers(m_beam.BottomFlangeThickness, m_beam.MaterialFy, m_beam.IsBuiltUp);
        }

        /// <summary>
        /// Plate strengths use the connector rules with the current thickness, so they are
        /// recomputed each time the optimizer changes the thickness.
        /// </summary>
        private double TopPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(TopPlateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        private double TopPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(TopPlateThickness, m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        private double BottomPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(BottomPlateThickness, m_bottomPlate.MaterialFy, m_bottomPlate.PlateType);
        }

        private double BottomPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(BottomPlateThickness, m_bottomPlate.MaterialFy, m_bottomPlate.PlateType);
        }

        /// <summary>
        /// Stores the collaborators and seeds the sizing fields from optimizableInfo; the bolted or
        /// welded detail must still be supplied through AssignBoltedInfo or AssignWeldedInfo.
        /// </summary>
        public FlangePlateDesign(MomentConnectionsLoadsAS loads,
                                   ConnectionDesigner designer,
                                   SteelFrameConnectionOptimizer optimizer,
                                   DesignCodeAS designCodeAS,
                                   JointType jointType,
                                   PlateInfo topPlateInfo,
                                   PlateInfo bottomPlateInfo,
                                   BeamInfo beamInfo,
                                   SupportInfo supportInfo,
                                   SupportWeldsInfo supportWeldsInfo,
                                   OptimizableDesignInfo optimizableInfo,
                                   RGeometricLimits limits,
                                   GetBooleanDelegate fitInSupportMethod,
                                   int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeAS;
            m_jointType = jointType;
            m_location = location;

            m_beam = beamInfo;
            m_support = supportInfo;
            m_topPlate = topPlateInfo;
            m_bottomPlate = bottomPlateInfo;
            m_supportWelds = supportWeldsInfo;

            m_topPlateThickness = optimizableInfo.TopPlateThickness;
            m_bottomPlateThickness = optimizableInfo.BottomPlateThickness;
            m_topWeldSizeBeam = optimizableInfo.TopWeldSizeBeam;
            m_bottomWeldSizeBeam = optimizableInfo.BottomWeldSizeBeam;
            m_topWeldSizeSupport = optimizableInfo.TopWeldSizeSupport;
            m_bottomWeldSizeSupport = optimizableInfo.BottomWeldSizeSupport;
            m_boltRows = optimizableInfo.BoltRows;

            m_limits = limits;
            m_fitInSupportMethod = fitInSupportMethod;
        }

        /// <summary>
        /// Switches to the bolted path; one bolt set serves both plates, while each plate and the
        /// beam flange keep their own hole data.
        /// </summary>
        public void AssignBoltedInfo(BoltInfo boltInfo,
                                     HoleInfo topPlateHoleInfo,
                                     HoleInfo bottomPlateHoleInfo,
                                     HoleInfo beamHoleInfo)
        {
            m_isBolted = true;

            m_bolts = boltInfo;

            m_topPlateHoles = topPlateHoleInfo;
            m_bottomPlateHoles = bottomPlateHoleInfo;
            m_beamHoles = beamHoleInfo;
        }

        /// <summary>
        /// Switches to the welded path; it does not clear bolt or hole data assigned earlier.
        /// </summary>
        public void AssignWeldedInfo(BeamFilletWeldsInfo weldsInfo)
        {
            m_isBolted = false;

            m_beamWelds = weldsInfo;
        }

        #region warnings and notes
        /// <summary>
        /// Each recommended-detailing check returns a nullable int that CollectNotes hands straight
        /// to AddWarningAsNote.
        /// </summary>
        private int? CheckBoltsGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
        }

        private int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
        }

        private int? CheckTopPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_topPlate.MaterialFy, m_topPlate.PlateType);
        }

        private int? CheckBottomPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_bottomPlate.MaterialFy, m_bottomPlate.PlateType);
        }

        private int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beam.MaterialFy);
        }
        #endregion

        #region IOptimizationNotification Members

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #region IDesign Members

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// Plate and beam grade notes are always collected, while bolt diameter and grade notes are
        /// collected only when bolted, since m_bolts is set only by AssignBoltedInfo.
        /// </summary>
        public void CollectNotes()
        {
            m_designer.AddWarningAsNote(CheckTopPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBottomPlateGradeForRecommendedDetailing());
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());

            if (m_isBolted)
            {
                m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckBoltsGradeForRecommendedDetailing());
            }
        }

        /// <summary>
        /// The weld category warning is added for every connection; the panel zone designer adds
        /// its own warnings, with this object passed as their source.
        /// </summary>
        public void CollectWarnings()
        {
            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Warning);
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.CollectWarnings(this);
            }
        }

        /// <summary>
        /// Proceses all the design equations.
        /// </summary>
        public void Optimize()
        {
            OptimizeTopPlateThickness();
            OptimizeBottomPlateThickness();
            // The support weld optimizations receive synchronizer callbacks that copy each new
            // weld size into the panel zone designer; the beam-side weld optimizations pass none.
            OptimizeTopSupportWeldSize(OptimizationSynchronizerTopFlangeWeldSizeSupport);
            OptimizeBottomSupportWeldSize(OptimizationSynchronizerBottomFlangeWeldSizeSupport);
            // Bolted connections optimize the row count, and welded ones the two beam-side weld
            // sizes instead.
            if (m_isBolted)
            {
                OptimizeBoltRows();
            }
            else
            {
                OptimizeTopBeamWeldSize();
                OptimizeBottomBeamWeldSize();
            }
            
            // Run is called only after every parameter has been handed to the optimizer.
            m_optimizer.Run();
        }

        /// <summary>
        /// Writes all the capacity calculation report equations.
        /// </summary>
        public void Report()
        {
            // The design code line and a blank line are written even when there are no loads;
            // without loads the template report is skipped.
            m_designer.ReportText(String.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(String.Empty);

            if(m_loads == null)
            {
                return;
            }

            // The template is given the designer, this object, a fresh nomenclature and the loads'
            // data table.
            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Order follows the report: top plate, top beam flange, bottom plate, bottom beam flange.
        /// Panel zone and stiffener capacities follow only for beam-to-column-flange joints and
        /// need ColumnPanelZoneDesigner set.
        /// </summary>
        public void ReportCapacities()
        {
            ReportTopFlangePlateCapacities();
            ReportTopFlangeBeamCapacities();
            ReportBottomFlangePlateCapacities();
            ReportBottomFlangeBeamCapacities();

            if (m_jointType == JointType.BeamToColumnFlange)
            {
                ReportCompressionZoneCapacities();
                ReportStiffenerCapacities();
            }
        }

        /// <summary>
        /// Writes all the geometry calculation report equations.
        /// </summary>
        public void ReportGeometry()
        {
            // One geometry paragraph, closed in finally, holds the connector, support, beam and
            // stiffener detailing checks.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryConnectorBeamSide();
                ReportGeometryConnectorSupportSide();
                ReportGeometryBeamSide();

                ReportGeometryStiffeners();
            }
            finally
            {
                m_designer.ReportEnd();
            }
            
        }
        #endregion

        #region Optimizations
        #region Plate Thickness
        /// <summary>
        /// Top plate thickness is sized against rupture, yielding and compression only. The
        /// optimizer reads and writes m_topPlateThickness through the lambdas, so every capacity
        /// that depends on thickness, including the strengths from TopPlateFy and TopPlateFu,
        /// follows the new value.
        /// </summary>
        private void OptimizeTopPlateThickness()
        {
            CapacityInfo optimizingValues = new CapacityInfo();
            optimizingValues.Reset();

            optimizingValues.AddCapacity(ReportTopPlateTensionRuptureCapacity);
            optimizingValues.AddCapacity(ReportTopPlateTensionYieldingCapacity);
            optimizingValues.AddCapacity(ReportTopPlateCompressionCapacity);

            m_optimizer.OptimizePlateThickness(null, () => m_topPlateThickness, (value) => { m_topPlateThickness = value; }, optimizingValues);
        }

        /// <summary>
        /// Same three capacities for the bottom plate, written back to m_bottomPlateThickness.
        /// </summary>
        private void OptimizeBottomPlateThickness()
        {
            CapacityInfo optimizingValues = new CapacityInfo();
            optimizingValues.Reset();

            optimizingValues.AddCapacity(ReportBottomPlateTensionRuptureCapacity);
            optimizingValues.AddCapacity(ReportBottomPlateTensionYieldingCapacity);
            optimizingValues.AddCapacity(ReportBottomPlateCompressionCapacity);

            m_optimizer.OptimizePlateThickness(null, () => m_bottomPlateThickness, (value) => { m_bottomPlateThickness = value; }, optimizingValues);
        }
        #endregion

        #region Bolt numbers and configurations
        /// <summary>
        /// Bolt rows are driven by shear and bearing on both plates together, since one row count
        /// serves both; tear-out and block shear are not part of this optimization, and the
        /// feasibility delegate always returns true.
        /// </summary>
        private void OptimizeBoltRows()
        {
            CapacityInfo optimizingValues = new CapacityInfo();
            optimizingValues.Reset();

            optimizingValues.AddCapacity(ReportTopPlateBoltShearCapacity);
            optimizingValues.AddCapacity(ReportTopPlateBearingCapacity);
            optimizingValues.AddCapacity(ReportBottomPlateBoltShearCapacity);
            optimizingValues.AddCapacity(ReportBottomPlateBearingCapacity);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, (value) => { m_boltRows = value; }, () => true, optimizingValues);
        }
        #endregion

        #region Weld size
        /// <summary>
        /// The update delegate goes to the optimizer with the getter and setter; the size must
        /// satisfy the minimum-size check and the weld-to-support capacity, choosing from the
        /// design code's allowed weld sizes.
        /// </summary>
        private void OptimizeTopSupportWeldSize(UpdateDataDelegate update)
        {
            CapacityInfo optimizingValues = new CapacityInfo();
            optimizingValues.Reset();

            optimizingValues.AddCheck(CheckSupportTopFlangePlateWeldSize);
            optimizingValues.AddCapacity(ReportTopPlateWeldToSupportCapacity);

            m_optimizer.OptimizeWeldSize(update, () => m_topWeldSizeSupport, (value) => { m_topWeldSizeSupport = value; }, () => true, optimizingValues, m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBottomSupportWeldSize(UpdateDataDelegate update)
        {
            CapacityInfo optimizingValues = new CapacityInfo();
            optimizingValues.Reset();

            optimizingValues.AddCheck(CheckSupportBottomFlangePlateWeldSize);
            optimizingValues.AddCapacity(ReportBottomPlateWeldToSupportCapacity);

            m_optimizer.OptimizeWeldSize(update, () => m_bottomWeldSizeSupport, (value) => { m_bottomWeldSizeSupport = value; }, () => true, optimizingValues, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// The beam-side weld size is bounded below and above by limits from the plate thickness,
        /// and no update delegate is passed.
        /// </summary>
        private void OptimizeTopBeamWeldSize()
        {
            CapacityInfo optimizingValues = new CapacityInfo();
            optimizingValues.Reset();

            optimizingValues.AddCheck(CheckBeamTopFlangePlateWeldSize);
            optimizingValues.AddCapacity(ReportTopPlateWeldToBeamCapacity);

            m_optimizer.OptimizeWeldSize(null, () => m_topWeldSizeBeam, (value) => { m_topWeldSizeBeam = value; }, () => true, optimizingValues, m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBottomBeamWeldSize()
        {
            CapacityInfo optimizingValues = new CapacityInfo();
            optimizingValues.Reset();

            optimizingValues.AddCheck(CheckBeamBottomFlangePlateWeldSize);
            optimizingValues.AddCapacity(ReportBottomPlateWeldToBeamCapacity);

            m_optimizer.OptimizeWeldSize(null, () => m_bottomWeldSizeBeam, (value) => { m_bottomWeldSizeBeam = value; }, () => true, optimizingValues, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Keeps the panel zone designer's top flange weld size in step with the support weld being
        /// optimized, and does nothing when no designer is attached.
        /// </summary>
        private void OptimizationSynchronizerTopFlangeWeldSizeSupport()
        {
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.TopFlangeWeldSize = TopWeldSizeSupport;
            }
        }

        private void OptimizationSynchronizerBottomFlangeWeldSizeSupport()
        {
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.BottomFlangeWeldSize = BottomWeldSizeSupport;
            }
        }

        #endregion
        #endregion

        #region IFlangePlateDesign Members

        /// <summary>
        /// Read by every thickness-dependent capacity; written only through the optimizer's setter
        /// lambda.
        /// </summary>
        public double TopPlateThickness
        {
            get { return m_topPlateThickness; }
        }

        public double BottomPlateThickness
        {
            get { return m_bottomPlateThickness; }
        }

        /// <summary>
        /// Bolt row count as optimized; TotalBoltNumber doubles it.
        /// </summary>
        public int BoltRows
        {
            get { return m_boltRows; }
        }

        public double TopWeldSizeBeam
        {
            get { return m_topWeldSizeBeam; }
        }

        public double BottomWeldSizeBeam
        {
            get { return m_bottomWeldSizeBeam; }
        }

        public double TopWeldSizeSupport
        {
            get { return m_topWeldSizeSupport; }
        }

        public double BottomWeldSizeSupport
        {
            get { return m_bottomWeldSizeSupport; }
        }

        /// <summary>
        /// Copies the support weld sizes into the panel zone designer; unlike the synchronizers it
        /// does not test for a null designer, so the designer must be set first.
        /// </summary>
        public void AssignWeldOptimizableParametersToColumnPanelDesigner(OptimizableDesignInfo optimizableValues)
        {
            m_columnPanelZoneDesigner.TopFlangeWeldSize = optimizableValues.TopWeldSizeSupport;
            m_columnPanelZoneDesigner.BottomFlangeWeldSize = optimizableValues.BottomWeldSizeSupport;
        }

        /// <summary>
        /// Set after construction; panel zone reports, stiffener checks and weld synchronization
        /// all go through this instance.
        /// </summary>
        public ColumnPanelZoneDesign ColumnPanelZoneDesigner
        {
            get { return m_columnPanelZoneDesigner; }
            set { m_columnPanelZoneDesigner = value;}
        }

        #endregion
    }
}
