/*
 * Designs a moment connection in which separate top and bottom flange plates carry the beam flange
 * forces into the support, using the CSA S16 checks supplied by DesignCodeCSA. After construction,
 * the caller chooses the beam-side detail with AssignBoltedInfo or AssignWeldedInfo and may attach
 * a ColumnPanelZoneDesign. These steps must come before reporting or optimizing, because most
 * checks read the bolt, hole or weld fields they set. Flange forces are half the axial load plus
 * or minus moment over beam depth. Each Get...Capacity method turns geometry and material into a
 * resistance, which a Report...Capacity wrapper passes to ConnectionDesigner with a demand
 * delegate. Optimize registers searches whose setter lambdas overwrite the optimizable fields, so
 * later capacity calls see the chosen values. Under seismic provisions, a separate set of checks
 * uses the probable flange force Pcf as the demand.
 */
using CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using Bentley.Structural.Units;
using System;
using System.Data;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangePlate
{
    /// <summary>
    /// Holds the inputs shared by every check. The optimizable fields are rewritten in place by the
    /// lambdas handed to the optimizer, so the same capacity method gives different results before
    /// and after Optimize.
    /// </summary>
    internal class FlangePlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        // Input
        private readonly DesignCodeCSA m_designCode;
        /// <summary>
        /// Source of the axial load P and the in-plane moment. Every Puf method reads it directly,
        /// while Report stops after the design code header when it is null.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsCSA m_loads;
        /// <summary>
        /// Receives every report paragraph, check, capacity and warning. Each ReportBegin below is
        /// paired with a ReportEnd in a finally block, so a paragraph is still closed when a check
        /// inside it throws.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Collects the searches set up by the Optimize... methods and executes them when Optimize
        /// calls Run.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Only JointType.BeamToColumnFlange makes ReportCapacities add the column panel zone and
        /// stiffener capacities.
        /// </summary>
        private readonly JointType m_jointType;
        private RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_fitInSupportMethod;

        /// <summary>
        /// Passed unchanged to every ReportCapacity call alongside the numeric capacity id, and
        /// exposed through the Location property.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// False until AssignBoltedInfo sets it. It selects the bolted or welded branch for
        /// capacities, geometry checks, plate net area, compression length and optimization.
        /// </summary>
        private bool m_isBolted;

        // Joint configuration
        private BoltInfo m_bolts;
        /// <summary>
        /// Set only by AssignWeldedInfo; read by the plate-to-beam weld capacities for weld
        /// strength and the fully-welded option.
        /// </summary>
        private BeamFilletWeldsInfo m_beamWelds;
        private SupportWeldsInfo m_supportWelds;
        /// <summary>
        /// Hole data for each plate and for the beam flanges, set only by AssignBoltedInfo. The
        /// beam hole longitudinal edge distance is also used in the plate block shear lengths, the
        /// compression length and the seismic hinge distance.
        /// </summary>
        private HoleInfo m_topPlateHoles;
        private HoleInfo m_bottomPlateHoles;
        private HoleInfo m_beamHoles;

        // Components
        private PlateInfo m_topPlate;
        private PlateInfo m_bottomPlate;
        private readonly BeamInfo m_beam;
        private readonly SupportInfo m_support;

        // Optimizable parameters
        private double m_topPlateThickness;
        /// <summary>
        /// Start from OptimizableDesignInfo in the constructor and are then overwritten by
        /// optimizer setters. The seismic Pcf uses the average of the two thicknesses.
        /// </summary>
        private double m_bottomPlateThickness;
        /// <summary>
        /// Rows per plate. Each row holds BoltColumns() bolts, so TotalBoltNumber is twice this
        /// value, and the bolt group length is (rows − 1) times the longitudinal spacing.
        /// </summary>
        private int m_boltRows;

        // The weld sizes that are OPTIMIZABLE don't have the information required to pick a weld type and end up in this class
        private double m_topWeldSizeBeam;
        private double m_bottomWeldSizeBeam;
        /// <summary>
        /// Support-side weld sizes are optimized, checked and given a capacity only when the
        /// matching SupportWeldsInfo weld type is WeldTypeDraw.None.
        /// </summary>
        private double m_topWeldSizeSupport;
        private double m_bottomWeldSizeSupport;

        /// <summary>
        /// Must be assigned through the ColumnPanelZoneDesigner property before ReportCapacities
        /// runs for a column-flange joint, since that path calls it without a null test;
        /// ReportGeometryColumnPanel does test for null.
        /// </summary>
        private ColumnPanelZoneDesign m_columnPanelZoneDesigner;

        /// <summary>
        /// Seismic validity limit: beam depth between zero and 915 mm. The constraint takes the
        /// value, a lower bound and an upper bound; elsewhere null stands for an absent bound.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeismicBeamDepth()
        {
            return new SmallDimensionCheckConstrains(m_beam.Depth, 0.0, 915.0 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// Seismic limit on the thinner beam flange: at most 25 mm.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeismicBeamFlangeThickness()
        {
            return new SmallDimensionCheckConstrains(m_beam.MinFlangeThickness, 0.0, 25.0 * GlobalUnitSystem.Length.mm);
        }

        /// <summary>
        /// The clear span to depth ratio must reach the code minimum; there is no upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeismicClearSpanToDepthRatio()
        {
            return new SmallDimensionCheckConstrains(m_designCode.SpanToDepthRatio(m_beam.Depth), m_designCode.MinSpanToDepthRatio(), null);
        }

        /// <summary>
        /// The allowed bolt diameter is derived from the beam flange width and the beam Ry, Fy and
        /// Fu. A different beam section or grade therefore changes the limit even when the bolts
        /// stay the same.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeismicBoltDiameter()
        {
            double maximumDiameter = m_designCode.SeismicMaxBoltDiameter(m_beam.MinFlangeWidth, m_beam.MaterialRy, m_beam.MaterialFy, m_beam.MaterialFu);
            return new SmallDimensionCheckConstrains(m_bolts.Diameter, null, maximumDiameter);
        }

        /// <summary>
        /// The bolt group length must not exceed the beam depth. For example, 4 rows at 75 mm
        /// spacing give 3 × 75 = 225 mm, which passes for any beam deeper than that.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeismicBoltGroupLength()
        {
            return new SmallDimensionCheckConstrains((m_boltRows - 1) * m_bolts.LongitudinalSpacing, null, m_beam.Depth);
        }

        /// <summary>
        /// Only the top plate yield stress is compared with the 350 MPa limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSeismicPlateMaterialFy()
        {
            return new SmallDimensionCheckConstrains(TopPlateFy(), null, 350.0 * GlobalUnitSystem.Stress.MPa);
        }

        /// <summary>
        /// Adds one bolt diameter to the plastic hinge distance. That distance uses the same
        /// face-to-first-row distance, spacing and bolt count as SeismicPcf; for example, a 300 mm
        /// hinge distance with 22 mm bolts gives 322 mm.
        /// </summary>
        private double ProtectedZoneLength() // lHinge (Sec. 27.4.4.3)
        {
            return m_designCode.SeismicPlasticHingeDistance(DistanceFaceColumnToNearestBoltRows(),
                m_bolts.LongitudinalSpacing, TotalBoltNumber()) + m_bolts.Diameter;
        }

        /// <summary>
        /// Writes the protected zone length as a report title, converting the internal length value
        /// to display text with its unit.
        /// </summary>
        private void ReportProtectedZone()
        {
            m_designer.ReportTitle($@"{LanguageReport.ProtectedZone} = {ProtectedZoneLength().FromDataType(DataType.Length).ToString(true)}");
        }

        /// <summary>
        /// Runs the six seismic validity checks inside one geometry paragraph. Each check is passed
        /// as a delegate, so it reads the current bolt rows and plate data at report time.
        /// </summary>
        private void ReportGeometrySeismic()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck,
                LanguageReport.SeismicValidityLimits);
            try
            {
                m_designer.ReportCheck(LanguageReport.BeamDepth, CheckSeismicBeamDepth, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BeamFlangeThickness, CheckSeismicBeamFlangeThickness, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BeamClearSpanToDepthRatio, CheckSeismicClearSpanToDepthRatio,DataType.Empty);
                m_designer.ReportCheck(LanguageReport.BoltDiameter, CheckSeismicBoltDiameter, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BoltGroupLength, CheckSeismicBoltGroupLength, DataType.Length);
                m_designer.ReportCheck(LanguageReport.PlateMaterialFy, CheckSeismicPlateMaterialFy, DataType.Stress);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Distance from the support face to the first bolt row on the beam flange: the beam hole
        /// longitudinal edge distance plus the setback. For example, 40 mm + 12 mm = 52 mm.
        /// </summary>
        private double DistanceFaceColumnToNearestBoltRows()
        {
            return m_beamHoles.LongitudinalEdgeDistance + m_beam.Setback;
        }

        /// <summary>
        /// Probable seismic flange force, used as the demand for every seismic capacity. It is
        /// recomputed on each call, so it follows bolt row and plate thickness changes.
        /// </summary>
        public double SeismicPcf()
        {
            // Seismic design force (controlling case)
            double seismicCpr = m_designCode.SeismicCprFlangePlate(m_designCode.MomentFrameType); // Cpr (Table 27.10-1)
            // Averages the top and bottom flange thickness so Ze receives one value. For example,
            // 16 mm and 20 mm flanges give 18 mm.
            double tfThickness = (m_beam.TopFlangeThickness + m_beam.BottomFlangeThickness)/2; // tf 
            // The effective modulus is built from the beam hole transverse dimension, two bolt
            // columns, beam depth, the averaged flange thickness and Zxx.
            double zePlastic = m_designCode.BeamFlexuralZeBoltedFlanges(TransversalHoleDimension(m_beamHoles), m_beam.Depth, tfThickness, m_beam.Zxx, BoltColumns()); // Ze (Eq. 27.10-6)
            double mprBeam = m_designCode.SeismicMpr(seismicCpr, m_beam.MaterialRy, m_beam.MaterialFy, zePlastic); // Mpr (Eq. 27.10-5)
            double lHinge = m_designCode.SeismicPlasticHingeDistance(DistanceFaceColumnToNearestBoltRows(), 
                m_bolts.LongitudinalSpacing, TotalBoltNumber()); // lHinge (Sec. 27.4.4.3)
            // Vh and Mcf both depend on lHinge. Moving the first bolt row, changing the spacing or
            // changing the row count therefore shifts the face moment and the resulting Pcf.
            double vh = m_designCode.SeismicVh(mprBeam, lHinge); // Vh (Eq. 27.10-7)
            double mcf = m_designCode.SeismicMcf(mprBeam, vh, lHinge); // Mcf (Eq. 27.10-2)
            // The plates are averaged the same way as the flanges, using the current optimized
            // thicknesses.
            double plateThickness = (m_topPlateThickness + m_bottomPlateThickness) / 2; // tp 
            // Converts the face moment into a flange force using the beam depth and the averaged
            // plate thickness.
            double seismicPcf = m_designCode.SeismicPcf(mcf, m_beam.Depth, plateThickness); // Pcf (Eq 27.10-1)

            return seismicPcf;
        }

        /// <summary>
        /// Seismic beam-side plate checks: bolt shear and block shear for each plate, all against
        /// SeismicPcf.
        /// </summary>
        private void ReportSeismicPlateBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageReport.PlateBeamSide);
            try
            {
                if (m_isBolted)
                {
                    ReportSeismicTopPlateBoltShearCapacity();
                    ReportSeismicTopPlateBlockShearCapacity();
                    ReportSeismicBottomPlateBoltShearCapacity();
                    ReportSeismicBottomPlateBlockShearCapacity();
                }
                else
                    throw new Exception();
                
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Uses the same capacity id 20 as the non-seismic top plate bolt shear. The demand here is
        /// SeismicPcf, and no tolerance gate returns null.
        /// </summary>
        private RCapacity ReportSeismicTopPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicTopPlateBoltShearCapacity, SeismicPcf, 20,
                m_location);
        }

        /// <summary>
        /// Bolt group shear from the ultimate bolt strength, reduced over the first-to-last bolt
        /// length. The top and bottom seismic versions give the same value, because both plates
        /// share the bolts and the row count.
        /// </summary>
        private double? GetSeismicTopPlateBoltShearCapacity()
        {
            double boltUltimateStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltGroupShearReducedCapacity(TotalBoltNumber(), PlanesInShear(), m_bolts.Area, boltUltimateStrength,
                LengthBetweenFirstAndLastBolt(), m_bolts.Diameter);
        }

        private RCapacity ReportSeismicTopPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicTopPlateBlockShearCapacity, SeismicPcf, 28,
                m_location);
        }

        /// <summary>
        /// The governing top plate block shear is the lower of the inner/outer and lateral tear-out
        /// patterns, each computed with the top plate holes, thickness, length and material.
        /// </summary>
        protected double? GetSeismicTopPlateBlockShearCapacity()
        {
            double blockShearInnerAndOuter = InnerAndOuterBlockShear(m_topPlateHoles, TopPlateThickness,
                m_topPlate.Length, TopPlateFu(), TopPlateFy());
            double blockShearLateral = LateralBlockShear(m_topPlateHoles, TopPlateThickness, m_topPlate.Length,
                 TopPlateFu(), TopPlateFy());
            return Math.Min(blockShearInnerAndOuter, blockShearLateral);
        }

        private RCapacity ReportSeismicBottomPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicBottomPlateBoltShearCapacity, SeismicPcf, 21,
                m_location);
        }

        /// <summary>
        /// Same calculation as the top plate bolt shear; only the report id differs.
        /// </summary>
        protected double? GetSeismicBottomPlateBoltShearCapacity()
        {
            double boltUltimateStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltGroupShearReducedCapacity(TotalBoltNumber(), PlanesInShear(), m_bolts.Area, boltUltimateStrength,
                LengthBetweenFirstAndLastBolt(), m_bolts.Diameter);
        }

        private RCapacity ReportSeismicBottomPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicBottomPlateBlockShearCapacity, SeismicPcf, 29,
                m_location);
        }

        /// <summary>
        /// Bottom plate counterpart of the top plate block shear, using the bottom plate holes,
        /// thickness, length and material.
        /// </summary>
        protected double? GetSeismicBottomPlateBlockShearCapacity()
        {
            double blockShearInnerAndOuter = InnerAndOuterBlockShear(m_bottomPlateHoles, BottomPlateThickness,
                m_bottomPlate.Length, BottomPlateFu(), BottomPlateFy());
            double blockShearLateral = LateralBlockShear(m_bottomPlateHoles, BottomPlateThickness, m_bottomPlate.Length,
                 BottomPlateFu(), BottomPlateFy());
            return Math.Min(blockShearInnerAndOuter, blockShearLateral);
        }

        /// <summary>
        /// Seismic plate paragraph: tension yielding and rupture for both plates against
        /// SeismicPcf. Plate compression is not checked on this path.
        /// </summary>
        private void ReportSeismicPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageReport.Plate);
            try
            {
                ReportSeismicTopPlateTensionYieldingCapacity();
                ReportSeismicTopPlateTensionRuptureCapacity();
                ReportSeismicBottomPlateTensionYieldingCapacity();
                ReportSeismicBottomPlateTensionRuptureCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportSeismicTopPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicTopPlateTensionYieldingCapacity, SeismicPcf,
                14, m_location);
        }

        /// <summary>
        /// Passes plate width and the current top plate thickness separately to the seismic
        /// yielding formula, instead of a precomputed gross area.
        /// </summary>
        private double? GetSeismicTopPlateTensionYieldingCapacity()
        {
            return m_designCode.SeismicPlateTensionYielding(m_topPlate.Width, m_topPlateThickness, TopPlateFy());
        }

        private RCapacity ReportSeismicTopPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicTopPlateTensionRuptureCapacity, SeismicPcf,
                16, m_location);
        }

        /// <summary>
        /// The net area is reduced for two hole columns when bolted and equals the gross area when
        /// welded, because TopPlateTensionNetArea branches on m_isBolted.
        /// </summary>
        private double? GetSeismicTopPlateTensionRuptureCapacity()
        {
            double netArea = TopPlateTensionNetArea();
            return m_designCode.SeismicPlateTensionRupture(netArea, TopPlateFu());
        }

        private RCapacity ReportSeismicBottomPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicBottomPlateTensionYieldingCapacity, SeismicPcf,
                15, m_location);
        }

        private double? GetSeismicBottomPlateTensionYieldingCapacity()
        {
            double sectionArea = BottomPlateSectionGrossArea();
            // Uses the bottom plate width, current thickness and Fy, mirroring the top plate
            // version.
            return m_designCode.SeismicPlateTensionYielding(m_bottomPlate.Width, m_bottomPlateThickness, BottomPlateFy());
        }

        private RCapacity ReportSeismicBottomPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicBottomPlateTensionRuptureCapacity, SeismicPcf, 17,
                m_location);
        }

        private double? GetSeismicBottomPlateTensionRuptureCapacity()
        {
            double netArea = BottomPlateTensionNetArea();
            return m_designCode.SeismicPlateTensionRupture(netArea, BottomPlateFu());
        }

        /// <summary>
        /// Beam flange block shear is reported only for bolted plates; a welded connection leaves
        /// this paragraph empty.
        /// </summary>
        private void ReportSeismicBeamCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                                    LanguageReport.Beam);
            try
            {
                if (m_isBolted)
                {
                    ReportSeismicTopBeamFlangeBlockShearCapacity();
                    ReportSeismicBottomBeamFlangeBlockShearCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportSeismicBottomBeamFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicBottomBeamFlangeBlockShearCapacity, SeismicPcf, 31,
                m_location);
        }

        /// <summary>
        /// Pairs the bottom flange thickness with the bottom plate length and the bottom plate hole
        /// longitudinal edge distance.
        /// </summary>
        protected double? GetSeismicBottomBeamFlangeBlockShearCapacity()
        {
            return SeismicBeamFlangeBlockShear(m_beam.BottomFlangeThickness, m_bottomPlate.Length, m_bottomPlateHoles.LongitudinalEdgeDistance);
        }

        private RCapacity ReportSeismicTopBeamFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetSeismicTopBeamFlangeBlockShearCapacity, SeismicPcf, 30,
                m_location);
        }

        protected double? GetSeismicTopBeamFlangeBlockShearCapacity()
        {
            // Pairs the top flange thickness with the top plate length and the top plate hole
            // longitudinal edge distance.
            return SeismicBeamFlangeBlockShear(m_beam.TopFlangeThickness, m_topPlate.Length, m_topPlateHoles.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// Two tear-out strips, one on each side of the flange. The net area is 2·(edge −
        /// hole/2)·tf and the gross area is 2·(plate length − plate edge distance)·tf. With an edge
        /// of 40 mm, a hole of 24 mm and tf of 16 mm, the net area is 2·28·16 = 896 mm². This
        /// version takes the transverse hole dimension directly and calls SeismicBlockShear.
        /// </summary>
        private double SeismicBeamFlangeBlockShear(double flangeThickness, double plateLength, double longitundinalEdgeDistance)
        {
            double transversalHoleDimension = TransversalHoleDimension(m_beamHoles);
            double netArea = 2.0 * (m_beamHoles.TransversalEdgeDistance - transversalHoleDimension / 2.0) * flangeThickness;
            double gross = 2 * (plateLength - longitundinalEdgeDistance) * flangeThickness;
            return m_designCode.SeismicBlockShear(1.0, netArea, BeamFu(), gross,BeamFy());
        }

        /// <summary>
        /// Always return the BeamDepth at the connection section, even if for tapered elements
        /// the depth at the connection section should be used as a working line.
        /// </summary>
        /// <returns></returns>
        private double GetBeamDepthAtConnection()
        {
            return m_beam.Depth;
        }

        /// <summary>
        /// Flange force is half the axial load minus or plus moment over depth; the Tension helpers
        /// keep positive values and the Compression helpers negative ones. With P = 100 kN, M = 200
        /// kN·m and d = 0.5 m, the top gets 50 − 400 = −350 kN and the bottom 50 + 400 = 450 kN.
        /// </summary>
        private double PufAtTopBeamFlange()
        {
            return m_loads.P() / 2 - m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }

        private double PufAtBottomBeamFlange()
        {
            return m_loads.P() / 2 + m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }

        /// <summary>
        /// Same expression as the beam flange force. Plate demand and beam flange demand are kept
        /// as separate methods for the checks that use them.
        /// </summary>
        private double PufAtTopFlangePlate()
        {
            return m_loads.P() / 2 - m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }

        private double PufAtBottomFlangePlate()
        {
            return m_loads.P() / 2 + m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }

        /// <summary>
        /// Combines the top and bottom plate forces through MathEx.MaxAbs. The compression and
        /// tension variants below keep only the negative or the positive part of that result.
        /// </summary>
        private double MaxPufAtFlangePlates()
        {
            return MathEx.MaxAbs(PufAtTopFlangePlate(), PufAtBottomFlangePlate());
        }
        
        private double MaxPufAtFlangePlateCompression()
        {
            // Magnitude of the negative part, and zero when the value is tensile: −350 gives 350,
            // and 450 gives 0.
            return Math.Abs(Math.Min(0, MaxPufAtFlangePlates()));
        }

        private double MaxPufAtFlangePlateTension()
        {
            return Math.Max(0, MaxPufAtFlangePlates());
        }

        private double PufAtBottomFlangePlateTension()
        {
            // Clipped at zero, so a compressed bottom plate gets zero tension demand, and its
            // tension checks return null through the tolerance test.
            return Math.Max(0, PufAtBottomFlangePlate());
        }

        private double PufAtBottomFlangePlateCompression()
        {
            return Math.Abs(Math.Min(0, PufAtBottomFlangePlate()));
        }

        private double PufAtTopFlangePlateCompression()
        {
            // For the top plate under gravity-type moment, as in the −350 kN example, this returns
            // 350 and drives the compression check.
            return Math.Abs(Math.Min(0, PufAtTopFlangePlate()));
        }

        private double PufAtTopFlangePlateTension()
        {
            return Math.Max(0, PufAtTopFlangePlate());
        }

        private double PufAtTopBeamFlangeTension()
        {
            return Math.Max(0, PufAtTopBeamFlange());
        }

        private double PufAtBottomBeamFlangeTension()
        {
            return Math.Max(0, PufAtBottomBeamFlange());
        }

        /// <summary>
        /// Signed force for bolt shear. A compressive value falls below the tolerance, so the bolt
        /// shear check returns null for that plate.
        /// </summary>
        private double PufTopForBoltDesign()
        {
            return m_loads.P() / 2 - m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }

        private double PufBottomForBoltDesign()
        {
            return m_loads.P() / 2 + m_loads.InPlaneMoment() / GetBeamDepthAtConnection();
        }
        
        private int BoltColumns()
        {
            // Bolts are laid out in two columns per plate in every calculation that calls this.
            return 2;
        }

        /// <summary>
        /// Hole size across the force, for this hole set's type and slot direction at the current
        /// bolt diameter.
        /// </summary>
        private double TransversalHoleDimension(HoleInfo holeInfo)
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, holeInfo.HoleType, true, holeInfo.SlotDirection);
        }

        private int PlanesInShear()
        {
            // Bolts are taken to shear on a single plane.
            return 1;
        }

        private int TotalBoltNumber()
        {
            // For example, 3 rows give 6 bolts, which feed bolt shear, bearing and the seismic
            // hinge distance.
            return m_boltRows * BoltColumns();
        }

        private double LengthBetweenFirstAndLastBolt()
        {
            // For example, 3 rows at 80 mm give 160 mm; a single row gives zero.
            return (m_boltRows - 1) * m_bolts.LongitudinalSpacing;
        }

        private double FlangePlateE()
        {
            // Both plates take their elastic modulus from the top plate.
            return m_topPlate.MaterialE;
        }

        private double TopPlateFy()
        {
            return m_topPlate.MaterialFy;
        }

        private double TopPlateFu()
        {
            return m_topPlate.MaterialFu;
        }

        private double BottomPlateFy()
        {
            return m_bottomPlate.MaterialFy;
        }

        private double BottomPlateFu()
        {
            return m_bottomPlate.MaterialFu;
        }

        private double BeamFy()
        {
            return m_beam.MaterialFy;
        }

        private double BeamFu()
        {
            return m_beam.MaterialFu;
        }

        private double TopPlateSectionGrossArea()
        {
            // Gross area uses the current thickness through the property, so a trial thickness
            // from the optimizer is applied.
            return m_topPlate.Width* TopPlateThickness;
        }

        private double BottomPlateSectionGrossArea()
        {
            return m_bottomPlate.Width * BottomPlateThickness;
        }

        /// <summary>
        /// Radius of gyration for plate buckling, derived from the plate width alone and passed to
        /// PlateSlendernessFactor.
        /// </summary>
        private double FlangePlateGyrationRadius(double plateWidth)
        {
            return plateWidth / MathEx.Sqr(12.0);
        }

        /// <summary>
        /// Bolted: the code's TensionNetArea with the plate width, two hole columns, the rupture
        /// hole width and the thickness. Welded: the full gross area.
        /// </summary>
        private double TopPlateTensionNetArea()
        {
            if (m_isBolted)
            {
                var holeDimension = TransversalHoleDimension(m_topPlateHoles);
                double boltHoleWidthRupture = m_designCode.BoltHoleWidthForRupture(holeDimension);
                return m_designCode.TensionNetArea(m_topPlate.Width, BoltColumns(), boltHoleWidthRupture, TopPlateThickness);
            }
            return TopPlateSectionGrossArea();
        }

        private double BottomPlateTensionNetArea()
        {
            if (m_isBolted)
            {
                var holeDimension = TransversalHoleDimension(m_bottomPlateHoles);
                double boltHoleWidthRupture = m_designCode.BoltHoleWidthForRupture(holeDimension);
                return m_designCode.TensionNetArea(m_bottomPlate.Width, BoltColumns(), boltHoleWidthRupture, BottomPlateThickness);
            }
            return BottomPlateSectionGrossArea();
        }

        private double BeamWeldSetback()
        {
            // Welded plates add no length beyond the setback to the compression length.
            return 0;
        }

        /// <summary>
        /// Compression Kfactor (Clause 13.3.2 and 13.3.1f)
        /// </summary>
        /// <returns></returns>
        private double CompressionKFactor()
        {
            return 0.65;
        }

        /// <summary>
        /// Compression Nfactor (Clause 13.3.2 and 13.3.1f)
        /// </summary>
        /// <returns></returns>
        private double CompressionNFactor()
        {
            return 2.24;
        }

        /// <summary>
        /// Unbraced length for plate buckling. Bolted plates use the beam hole longitudinal edge
        /// distance plus the setback; welded plates use only the setback, because BeamWeldSetback
        /// returns zero.
        /// </summary>
        private double FlangePlateCompressionLength()
        {
            if (m_isBolted)
            {
                return m_beamHoles.LongitudinalEdgeDistance + m_beam.Setback;
            }
            return BeamWeldSetback() + m_beam.Setback;
        }

        /// <summary>
        /// Non-seismic top plate yielding against its tension-only demand. Id 14 is shared with the
        /// seismic yielding report.
        /// </summary>
        private RCapacity ReportTopPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionYieldingCapacity, PufAtTopFlangePlateTension,
                14, m_location);
        }

        private double? GetTopPlateTensionYieldingCapacity()
        {
            // Returns null when the top plate carries less tension than DesignTolerances.Force, so
            // yielding is computed only for tensile demand.
            if (PufAtTopFlangePlateTension() < DesignTolerances.Force)
                return null;

            double sectionArea = TopPlateSectionGrossArea();
            return m_designCode.TensionYielding(sectionArea, TopPlateFy());
        }

        private RCapacity ReportTopPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateTensionRuptureCapacity, PufAtTopFlangePlateTension,
                16, m_location);
        }

        /// <summary>
        /// Rupture on the net area, with the same tension gate as yielding.
        /// </summary>
        private double? GetTopPlateTensionRuptureCapacity()
        {
            if (PufAtTopFlangePlateTension() < DesignTolerances.Force)
                return null;

            double netArea = TopPlateTensionNetArea();
            return m_designCode.TensionRupture(netArea, TopPlateFu());
        }

        private RCapacity ReportTopPlateWeldToSupportCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateWeldToSupportCapacity, PufAtTopFlangePlateTension,
                18, m_location);
        }

        /// <summary>
        /// Capacity of the welds from the plate to the support. For web-connected supports, it sums
        /// two transverse welds along the free web depth and two longitudinal welds of 2·(inner
        /// flange depth − fillet radius). Otherwise it uses two transverse welds across the plate
        /// width.
        /// </summary>
        private double WeldToSupportCapacity(double weldSize, double weldXu, double plateWidth)
        {
            if (m_support.IsConnectedAtWeb)
            {
                double webLength = m_support.FreeWebDepth;
                double webWeldDesign = m_designCode.WeldCapacityForFillets(weldSize, webLength, // Two welds: bothe sides of the web
                    weldXu, 90.0, WeldTransversalReductionFactor(), 2);
                // For example, an inner flange depth of 120 mm and a fillet radius of 15 mm give
                // 2·(120 − 15) = 210 mm.
                double flangeLength = 2 * (m_support.InnerFlangeDepth - m_support.SectionFilletRadius);
                double flangeWeldDesign = m_designCode.WeldCapacityForFillets(weldSize, flangeLength, // Two welds: both ends of the web plate
                    weldXu, 0.0, WeldLongitudinalReductionFactor(), 2);
                return flangeWeldDesign + webWeldDesign;
            }
            double length = plateWidth;
            return m_designCode.WeldCapacityForFillets(weldSize, length,
                weldXu, 90.0, WeldTransversalReductionFactor(), 2);
        }

        private double? GetTopPlateWeldToSupportCapacity()
        {
            if (PufAtTopFlangePlateTension() < DesignTolerances.Force)
                return null;
            // Only WeldTypeDraw.None support welds get a fillet capacity here; any other type
            // returns null. The same condition guards the support weld search in Optimize and the
            // check in ReportGeometryConnectorSupportSide.
            if (m_supportWelds.TopPlateWeldType != WeldTypeDraw.None)
                return null;
            return WeldToSupportCapacity(m_topWeldSizeSupport, m_supportWelds.TopPlateWeldStrength, m_topPlate.Width);
        }

        /// <summary>
        /// The transverse strength factor comes from the code only for web-connected supports;
        /// flange-connected supports use 1.
        /// </summary>
        private double WeldTransversalReductionFactor()
        {
            if (m_support.IsConnectedAtWeb)
            {
                return m_designCode.WeldStrengthReductionFactor(90.0, 90.0);
            }
            return 1;
        }

        private double WeldLongitudinalReductionFactor()
        {
            // Longitudinal factor, for welds loaded at 0°.
            return m_designCode.WeldStrengthReductionFactor(0.0, 90.0);
        }

        private RCapacity ReportTopPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBoltShearCapacity, PufTopForBoltDesign,
                20, m_location);
        }

        /// <summary>
        /// Gated on the signed bolt design force; bolt strength comes from the grade and diameter,
        /// and the group reduction uses the first-to-last bolt length.
        /// </summary>
        private double? GetTopPlateBoltShearCapacity()
        {
            if (PufTopForBoltDesign() < DesignTolerances.Force)
                return null;

            double boltUltimateStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltGroupShearReducedCapacity(TotalBoltNumber(), PlanesInShear(), m_bolts.Area, boltUltimateStrength, 
                                                              LengthBetweenFirstAndLastBolt(), m_bolts.Diameter);
        }

        private RCapacity ReportTopPlateWeldToBeamCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateWeldToBeamCapacity, PufAtTopFlangePlateTension,
                22, m_location);
        }

        protected double? GetTopPlateWeldToBeamCapacity()
        {
            // Gated on the signed plate force, while its report pairs it with the tension-only
            // demand.
            if (PufAtTopFlangePlate() < DesignTolerances.Force)
                return null;

            double length = m_topPlate.Width;
            // Front weld across the plate width, loaded transversely.
            double weldFrontCapacity = m_designCode.WeldCapacityForFillets(m_topWeldSizeBeam,
                length, m_beamWelds.TopPlateWeldStrength, 90.0, WeldTransversalReductionFactor(),1);

            if (m_beamWelds.IsBeamSideFullyWelded)
            {
                // Side welds run along both plate edges past the setback. For example, a 300 mm
                // plate with a 12 mm setback gives 2·288 = 576 mm.
                double weldSideLength = 2 * (m_topPlate.Length - m_beam.Setback);
                double weldSideCapacity = m_designCode.WeldCapacityForFillets(m_topWeldSizeBeam, 
                    weldSideLength, m_beamWelds.TopPlateWeldStrength, 0.0, WeldLongitudinalReductionFactor(), 1); // One weld: either side of the flange plate
                return weldSideCapacity + weldFrontCapacity;
            }
            return weldFrontCapacity;
        }

        private RCapacity ReportTopPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBearingCapacity, PufAtTopFlangePlate,
                24, m_location);
        }

        /// <summary>
        /// Bearing of all bolts on the top plate, using its current thickness, Fu and hole type.
        /// </summary>
        protected double? GetTopPlateBearingCapacity()
        {
            if (PufAtTopFlangePlate() < DesignTolerances.Force)
                return null;

            return m_designCode.BoltBearing(TotalBoltNumber(), m_topPlateThickness, m_bolts.Diameter, TopPlateFu(),m_topPlateHoles.HoleType,m_topPlateHoles.SlotDirection);
        }

        private RCapacity ReportTopBeamFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeBearingCapacity, PufAtTopBeamFlange,
                26, m_location);
        }

        /// <summary>
        /// Bearing on the beam top flange, using the flange thickness, beam Fu and beam hole data
        /// instead of the plate data.
        /// </summary>
        protected double? GetTopBeamFlangeBearingCapacity()
        {
            if (PufAtTopBeamFlange() < DesignTolerances.Force)
                return null;

            return m_designCode.BoltBearing(TotalBoltNumber(), m_beam.TopFlangeThickness, m_bolts.Diameter, BeamFu(), 
                m_beamHoles.HoleType, m_beamHoles.SlotDirection);
        }

        private RCapacity ReportTopPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateBlockShearCapacity, PufAtTopFlangePlateTension,
                28, m_location);
        }

        /// <summary>
        /// Same block shear pattern as the seismic version, but skipped when the top plate tension
        /// is below tolerance.
        /// </summary>
        protected double? GetTopPlateBlockShearCapacity()
        {
            if (PufAtTopFlangePlateTension() < DesignTolerances.Force)
                return null;

            double blockShearInnerAndOuter = InnerAndOuterBlockShear(m_topPlateHoles, TopPlateThickness,
                m_topPlate.Length, TopPlateFu(), TopPlateFy());
            double blockShearLateral = LateralBlockShear(m_topPlateHoles, TopPlateThickness, m_topPlate.Length,
                TopPlateFu(), TopPlateFy());
            return Math.Min(blockShearInnerAndOuter, blockShearLateral);
        }

        /// <summary>
        /// Inner/outer pattern. The net shear area is the smaller of (2·edge − hole) and (spacing −
        /// hole) times thickness. The gross length is 2·(plate length − setback − beam hole
        /// longitudinal edge distance). With an edge of 40, a hole width of 24 and a spacing of
        /// 100, the two net widths are 56 and 76, so 56·t governs.
        /// </summary>
        private double InnerAndOuterBlockShear(HoleInfo holes,double plateThickness, double plateLength, double fu, double fy)
        {
            var holeDimension = TransversalHoleDimension(holes);
            double boltHoleWidthRupture = m_designCode.BoltHoleWidthForRupture(holeDimension);
            double p1 = (holes.TransversalEdgeDistance * 2 - boltHoleWidthRupture) * plateThickness;
            double p2 = (m_bolts.TransversalSpacing - boltHoleWidthRupture) * plateThickness;
            double pc = 2.0 * (plateLength - m_beam.Setback - m_beamHoles.LongitudinalEdgeDistance) * plateThickness;
            double ps = Math.Min(p1, p2);
            return m_designCode.BlockShear(1.0, ps, fu, pc, fy);
        }

        /// <summary>
        /// Lateral pattern: net (spacing − hole/2 + edge)·t, for example (100 − 12 + 40) = 128 mm
        /// times t. The gross length counts a single strip of plate length less the setback and the
        /// beam hole edge distance.
        /// </summary>
        private double LateralBlockShear(HoleInfo holes, double plateThickness, double plateLength, double fu, double fy)
        {
            var holeDimension = TransversalHoleDimension(holes);
            double boltHoleWidthRupture = m_designCode.BoltHoleWidthForRupture(holeDimension);
            double net = (m_bolts.TransversalSpacing - 0.5 * boltHoleWidthRupture + holes.TransversalEdgeDistance) * plateThickness;
            double gross = (plateLength - m_beam.Setback - m_beamHoles.LongitudinalEdgeDistance) * plateThickness;
            return m_designCode.BlockShear(1.0, net, fu, gross, fy);
        }

        private RCapacity ReportTopBeamFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetTopBeamFlangeBlockShearCapacity, PufAtTopBeamFlangeTension,
                30, m_location);
        }

        protected double? GetTopBeamFlangeBlockShearCapacity()
        {
            if (PufAtTopBeamFlangeTension() < DesignTolerances.Force)
                return null;

            return BeamFlangeBlockShear(m_beam.TopFlangeThickness,m_topPlate.Length,m_topPlateHoles.LongitudinalEdgeDistance);
        }

        /// <summary>
        /// Non-seismic beam flange block shear. It uses the rupture hole width from
        /// BoltHoleWidthForRupture and the BlockShear formula, over the same two-strip geometry as
        /// the seismic version.
        /// </summary>
        private double BeamFlangeBlockShear(double flangeThickness, double plateLength, double longitundinalEdgeDistance)
        {
            var holeDimension = TransversalHoleDimension(m_beamHoles);
            double boltHoleWidthRupture = m_designCode.BoltHoleWidthForRupture(holeDimension);
            double netArea = 2.0 * (m_beamHoles.TransversalEdgeDistance - boltHoleWidthRupture / 2.0) * flangeThickness;
            double gross = 2 * (plateLength - longitundinalEdgeDistance) * flangeThickness;
            return m_designCode.BlockShear(1.0, netArea, BeamFu(), gross,BeamFy());
        }

        private RCapacity ReportTopPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetTopPlateCompressionCapacity, PufAtTopFlangePlateCompression,
                32, m_location);
        }

        /// <summary>
        /// Compression resistance of the gross plate area, with slenderness from
        /// PlateSlendernessFactor and n = 2.24; null when the plate is not in compression.
        /// </summary>
        protected double? GetTopPlateCompressionCapacity()
        {
            if (PufAtTopFlangePlateCompression() < DesignTolerances.Force)
                return null;

            double slendernessFactor = PlateSlendernessFactor(TopPlateFy(), FlangePlateGyrationRadius(m_topPlate.Width));
            return m_designCode.PlateCompressiveResitance(TopPlateSectionGrossArea(), TopPlateFy(), slendernessFactor, CompressionNFactor());
        }

        /// <summary>
        /// Section 18.2.2.3 
        /// </summary>
        /// <param name="plateFy"></param>
        /// <param name="plateR"></param>
        /// <returns></returns>
        private double PlateSlendernessFactor(double plateFy, double plateR)
        {
            // Euler stress from the top plate modulus, K = 0.65, the compression length and the
            // supplied radius. The slenderness then relates the plate Fy to that stress.
            double eulerBucklingStress = m_designCode.PlateEulerBucklingStress(FlangePlateE(), CompressionKFactor(), FlangePlateCompressionLength(), plateR);
            return m_designCode.PlateSlenderness(plateFy, eulerBucklingStress);
        }

        private RCapacity ReportBottomPlateTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionYieldingCapacity, PufAtBottomFlangePlateTension,
                15, m_location);
        }

        private double? GetBottomPlateTensionYieldingCapacity()
        {
            // Returns null when the bottom plate tension is below tolerance, which is the usual
            // case when the moment compresses the bottom plate.
            if (PufAtBottomFlangePlateTension() < DesignTolerances.Force)
                return null;

            double sectionArea = BottomPlateSectionGrossArea();
            return m_designCode.TensionYielding(sectionArea, BottomPlateFy());
        }

        private RCapacity ReportBottomPlateTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateTensionRuptureCapacity, PufAtBottomFlangePlateTension,
                17, m_location);
        }

        private double? GetBottomPlateTensionRuptureCapacity()
        {
            // Rupture on the bottom plate net area, with the same tension gate.
            if (PufAtBottomFlangePlateTension() < DesignTolerances.Force)
                return null;

            double netArea = BottomPlateTensionNetArea();
            return m_designCode.TensionRupture(netArea, BottomPlateFu());
        }

        private RCapacity ReportBottomPlateWeldToSupportCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateWeldToSupportCapacity, PufAtBottomFlangePlateTension,
                19, m_location);
        }

        protected double? GetBottomPlateWeldToSupportCapacity()
        {
            // Same weld-type rule as the top plate: only a None-type support weld gets a capacity.
            if (PufAtBottomFlangePlateTension() < DesignTolerances.Force)
                return null;
            if (m_supportWelds.BottomPlateWeldType != WeldTypeDraw.None)
                return null;
            return WeldToSupportCapacity(m_bottomWeldSizeSupport, m_supportWelds.BottomPlateWeldStrength, m_bottomPlate.Width);
        }

        private RCapacity ReportBottomPlateBoltShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBoltShearCapacity, PufBottomForBoltDesign,
                21, m_location);
        }

        protected double? GetBottomPlateBoltShearCapacity()
        {
            // Gated on the signed bottom bolt force; computes the same value as the top plate bolt
            // shear for the same bolts and rows.
            if (PufBottomForBoltDesign() < DesignTolerances.Force)
                return null;

            double boltUltimateStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            return m_designCode.BoltGroupShearReducedCapacity(TotalBoltNumber(), PlanesInShear(), m_bolts.Area, boltUltimateStrength,
                                                              LengthBetweenFirstAndLastBolt(), m_bolts.Diameter);
        }

        private RCapacity ReportBottomPlateWeldToBeamCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateWeldToBeamCapacity, PufAtBottomFlangePlate,
                23, m_location);
        }

        protected double? GetBottomPlateWeldToBeamCapacity()
        {
            // Gated on the signed bottom plate force.
            if (PufAtBottomFlangePlate() < DesignTolerances.Force)
                return null;

            double weldXu = m_beamWelds.BottomPlateWeldStrength;
            // Counts only the two longitudinal side welds, each plate length less the setback;
            // this method has no front weld term.
            double length = 2 * (m_bottomPlate.Length - m_beam.Setback);
            return m_designCode.WeldCapacityForFillets(m_bottomWeldSizeBeam, length, // One weld: either side of the flange plate
                weldXu, 0.0, WeldLongitudinalReductionFactor(), 1);
        }

        private RCapacity ReportBottomPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBearingCapacity, PufAtBottomFlangePlate,
                25, m_location);
        }

        protected double? GetBottomPlateBearingCapacity()
        {
            // Bearing of all bolts on the bottom plate, using its current thickness, Fu and hole
            // type.
            if (PufAtBottomFlangePlate() < DesignTolerances.Force)
                return null;

            return m_designCode.BoltBearing(TotalBoltNumber(), m_bottomPlateThickness, m_bolts.Diameter, BottomPlateFu(),
                m_bottomPlateHoles.HoleType, m_bottomPlateHoles.SlotDirection);
        }

        private RCapacity ReportBottomBeamFlangeBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeBearingCapacity, PufAtBottomBeamFlange,
                27, m_location);
        }

        protected double? GetBottomBeamFlangeBearingCapacity()
        {
            // Bearing on the beam bottom flange, using the flange thickness, beam Fu and beam hole
            // data.
            if (PufAtBottomBeamFlange() < DesignTolerances.Force)
                return null;

            return m_designCode.BoltBearing(TotalBoltNumber(), m_beam.BottomFlangeThickness, m_bolts.Diameter, BeamFu(), 
                m_beamHoles.HoleType, m_beamHoles.SlotDirection);
        }

        private RCapacity ReportBottomPlateBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateBlockShearCapacity, PufAtBottomFlangePlateTension,
                29, m_location);
        }

        protected double? GetBottomPlateBlockShearCapacity()
        {
            // Lower of the two tear-out patterns for the bottom plate, skipped below the tension
            // tolerance.
            if (PufAtBottomFlangePlateTension() < DesignTolerances.Force)
                return null;

            double blockShearInnerAndOuter = InnerAndOuterBlockShear(m_bottomPlateHoles, BottomPlateThickness,
                m_bottomPlate.Length, BottomPlateFu(), BottomPlateFy());
            double blockShearLateral = LateralBlockShear(m_bottomPlateHoles, BottomPlateThickness, m_bottomPlate.Length,
                 BottomPlateFu(), BottomPlateFy());
            return Math.Min(blockShearInnerAndOuter, blockShearLateral);
        }

        private RCapacity ReportBottomBeamFlangeBlockShearCapacity()
        {
            return m_designer.ReportCapacity(GetBottomBeamFlangeBlockShearCapacity, PufAtBottomBeamFlangeTension,
                31, m_location);
        }

        protected double? GetBottomBeamFlangeBlockShearCapacity()
        {
            // Skipped when the bottom beam flange is not in tension.
            if (PufAtBottomBeamFlangeTension() < DesignTolerances.Force)
                return null;

            return BeamFlangeBlockShear(m_beam.BottomFlangeThickness,m_bottomPlate.Length,m_bottomPlateHoles.LongitudinalEdgeDistance);
        }

        private RCapacity ReportBottomPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBottomPlateCompressionCapacity, PufAtBottomFlangePlateCompression,
                33, m_location);
        }

        protected double? GetBottomPlateCompressionCapacity()
        {
            // Skipped when the bottom plate is not in compression; otherwise uses the bottom plate
            // Fy and width with the shared buckling helper.
            if (PufAtBottomFlangePlateCompression() < DesignTolerances.Force)
                return null;

            double slendernessFactor = PlateSlendernessFactor(BottomPlateFy(), FlangePlateGyrationRadius(m_bottomPlate.Width));
            return m_designCode.PlateCompressiveResitance(BottomPlateSectionGrossArea(), BottomPlateFy(), slendernessFactor,
                CompressionNFactor());
        }

        /// <summary>
        /// Bolted plates report bolt shear, bearing and block shear for both plates. Welded plates
        /// report only the plate-to-beam weld capacities.
        /// </summary>
        private void ReportPlateBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                                    LanguageReport.PlateBeamSide);
            try
            {
                if (m_isBolted)
                {
                    ReportTopPlateBoltShearCapacity();
                    ReportTopPlateBearingCapacity();
                    ReportTopPlateBlockShearCapacity();
                    ReportBottomPlateBoltShearCapacity();
                    ReportBottomPlateBearingCapacity();
                    ReportBottomPlateBlockShearCapacity();
                }
                else
                {
                    ReportTopPlateWeldToBeamCapacity();
                    ReportBottomPlateWeldToBeamCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Both support welds are always listed; each returns null unless its weld type is None.
        /// </summary>
        private void ReportPlateSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                                    LanguageReport.PlateSupportSide);
            try
            {
                ReportTopPlateWeldToSupportCapacity();
                ReportBottomPlateWeldToSupportCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Tension yielding, rupture and compression for each plate. The sign of each plate force
        /// decides which of these return a value rather than null.
        /// </summary>
        private void ReportPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                                    LanguageReport.Plate);
            try
            {
                ReportTopPlateTensionYieldingCapacity();
                ReportTopPlateTensionRuptureCapacity();
                ReportTopPlateCompressionCapacity();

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
        /// Bearing and block shear of the beam flanges, reported only for bolted plates.
        /// </summary>
        private void ReportBeamCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                                    LanguageReport.Beam);
            try
            {
                if (m_isBolted)
                {
                    ReportTopBeamFlangeBearingCapacity();
                    ReportTopBeamFlangeBlockShearCapacity();

                    ReportBottomBeamFlangeBearingCapacity();
                    ReportBottomBeamFlangeBlockShearCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        //Column panel zone
        private void ReportColumnPanelZoneCapacities()
        {
            // Delegates to the panel zone designer, which must already be assigned.
            m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
        }

        //Transverse stiffeners capacities
        private void ReportTransverseStiffenerCapacities()
        {
            // Reports transverse stiffeners, then diagonal stiffeners, then doubler web plates
            // through the panel zone designer.
            m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
            m_columnPanelZoneDesigner.ReportDiagonalStiffenersCapacities();
            m_columnPanelZoneDesigner.ReportDoublerWebPlatesCapacities();
        }

        /// <summary>
        /// Copies the inputs and the starting optimizable values. Bolt, hole and beam weld data are
        /// not set here and must follow through AssignBoltedInfo or AssignWeldedInfo.
        /// </summary>
        public FlangePlateDesign(IDesignLoadsMomentConnectionsCSA loads, 
            ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode,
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
            m_designCode = designCode;
            m_jointType = jointType;

            m_location = location;

            m_beam = beamInfo;
            m_support = supportInfo;

            m_topPlate = topPlateInfo;
            m_bottomPlate = bottomPlateInfo;

            m_supportWelds = supportWeldsInfo;

            // Optimizable parameters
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

        public void AssignBoltedInfo(BoltInfo boltInfo, HoleInfo topPlateHoleInfo, HoleInfo bottomPlateHoleInfo, HoleInfo beamHoleInfo)
        {
            // Switches to bolted design and stores the bolt and hole data. A later
            // AssignWeldedInfo flips the flag back to welded but leaves these fields as they were.
            m_isBolted = true;
            
            m_bolts = boltInfo;
            
            m_topPlateHoles = topPlateHoleInfo;
            m_bottomPlateHoles = bottomPlateHoleInfo;
            m_beamHoles = beamHoleInfo;
        }

        public void AssignWeldedInfo(BeamFilletWeldsInfo weldsInfo)
        {
            // Switches to welded design and stores the plate-to-beam weld data read by the
            // weld-to-beam capacities.
            m_isBolted = false;
            
            m_beamWelds = weldsInfo;
        }
        
        private int? CheckSeismicBoltsGrade()
        {
            // Each seismic check returns a nullable message code from the design code, which
            // CollectWarnings hands to AddWarning.
            return m_designCode.CheckSeismicBoltGrade(m_bolts.Grade);
        }

        private int? CheckSeismicBoltHoles()
        {
            // Checks the bottom plate holes first and the top plate only when the bottom returns
            // null, so at most one hole message results.
            int? message = m_designCode.CheckSeismicBoltHoles(m_bottomPlateHoles.HoleType);
            if (message == null)
            {
                message = m_designCode.CheckSeismicBoltHoles(m_topPlateHoles.HoleType);
            }
            return message;
        }

        private int? CheckSeismicBoltThreads()
        {
            return m_designCode.CheckSeismicBoltThreads();
        }

        private int? CheckSeismicBeamSymmetricalFlanges()
        {
            return m_designCode.CheckSeismicBeamSymmetricalFlanges(m_beam.HasSymmetricalFlanges);
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        public int Location
        {
            get { return m_location; }
        }

        public void CollectNotes()
        {
        }

        public void CollectWarnings()
        {
            // Adds four potential-problem warnings only under seismic provisions; outside them, no
            // warnings are collected.
            if (m_designCode.SeismicProvisions)
            {
                m_designer.AddWarning(this, CheckSeismicBeamSymmetricalFlanges(), WarningTypes.PotentialProblem);
                m_designer.AddWarning(this, CheckSeismicBoltsGrade(), WarningTypes.PotentialProblem);
                m_designer.AddWarning(this, CheckSeismicBoltHoles(), WarningTypes.PotentialProblem);
                m_designer.AddWarning(this, CheckSeismicBoltThreads(), WarningTypes.PotentialProblem);
            }
        }

        /// <summary>
        /// Sets up the plate thickness searches and any None-type support weld searches. It then
        /// adds bolt rows when bolted, or beam weld sizes when welded, and only then calls
        /// m_optimizer.Run.
        /// </summary>
        public void Optimize()
        {
            OptimizeTopPlateThickness();
            OptimizeBottomPlateThickness();
            if (m_supportWelds.TopPlateWeldType == WeldTypeDraw.None)
                OptimizeTopSupportWeldSize(OptimizationSynchronizerTopFlangeWeldSizeSupport);
            if (m_supportWelds.BottomPlateWeldType == WeldTypeDraw.None)
                OptimizeBottomSupportWeldSize(OptimizationSynchronizerBottomFlangeWeldSizeSupport);

            if (m_isBolted)
            {
                OptimizeBoltRows();
            }
            else
            {
                OptimizeTopBeamWeldSize();
                OptimizeBottomBeamWeldSize();
            }
            m_optimizer.Run();
        }

        public void Report()
        {
            // The design code line and a blank line are written even without loads; the template
            // report needs m_loads for its data table.
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            if (m_loads == null) return;

            DesignTemplate designTemplate = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            designTemplate.Report();
        }

        public void ReportCapacities()
        {
            // The seismic and non-seismic capacity sets are exclusive. The panel zone capacities
            // follow for column-flange joints in either case.
            if (m_designCode.SeismicProvisions)
            {
                ReportSeismicPlateCapacities();
                ReportSeismicPlateBeamSideCapacities();
                ReportSeismicBeamCapacities();
            }
            else
            {
                ReportPlateBeamSideCapacities();
                ReportPlateSupportSideCapacities();
                ReportPlateCapacities();
                ReportBeamCapacities();
            }

            // Column panel zone and stiffener checks are reported only for column-flange joints.
            if (m_jointType == JointType.BeamToColumnFlange) // Column flange: report column panel zone calcs.
            {
                ReportColumnPanelZoneCapacities();
                ReportTransverseStiffenerCapacities();
            }
        }

        /// <summary>
        /// Connector, beam and panel geometry come first; the seismic limits and the protected zone
        /// follow only under seismic provisions.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();

            ReportGeometryBeamSide();
            ReportGeometryColumnPanel();

            if (m_designCode.SeismicProvisions)
            {
                ReportGeometrySeismic();
                ReportProtectedZone();
            }
        }

        private void OptimizeTopPlateThickness()
        {
            // Top plate thickness is searched against rupture, yielding and compression. The
            // setter writes m_topPlateThickness, so each re-evaluation of these capacities uses
            // the trial thickness.
            var specific = new CapacityInfo();
            specific.Reset();
            specific.AddCapacity(ReportTopPlateTensionRuptureCapacity);
            specific.AddCapacity(ReportTopPlateTensionYieldingCapacity);
            specific.AddCapacity(ReportTopPlateCompressionCapacity);

            m_optimizer.OptimizePlateThickness(null,
                () => m_topPlateThickness,
                value => m_topPlateThickness = value,
                specific);
        }

        private void OptimizeBottomPlateThickness()
        {
            // Same search for the bottom plate, with setter and capacities bound to the bottom
            // plate fields.
            var specific = new CapacityInfo();
            specific.Reset();
            specific.AddCapacity(ReportBottomPlateTensionRuptureCapacity);
            specific.AddCapacity(ReportBottomPlateTensionYieldingCapacity);
            specific.AddCapacity(ReportBottomPlateCompressionCapacity);

            m_optimizer.OptimizePlateThickness(null,
                () => m_bottomPlateThickness,
                value => m_bottomPlateThickness = value,
                specific);
        }

        private void OptimizeBoltRows()
        {
            // Bolt rows are sized on bolt shear and plate bearing for both plates. The extra
            // condition lambda always returns true, and block shear and beam flange checks are not
            // in this set.
            var specific = new CapacityInfo();
            specific.Reset();
            specific.AddCapacity(ReportTopPlateBoltShearCapacity);
            specific.AddCapacity(ReportTopPlateBearingCapacity);

            specific.AddCapacity(ReportBottomPlateBoltShearCapacity);
            specific.AddCapacity(ReportBottomPlateBearingCapacity);

            m_optimizer.OptimizeNRowBolts(null,
                () => m_boltRows,
                value => m_boltRows = value,
                () => true,
                specific);
        }

        private void OptimizeTopSupportWeldSize(UpdateDataDelegate update)
        {
            // Support weld size is limited by the code minimum and maximum size check and by the
            // weld-to-support capacity, chosen from the code's allowed sizes. The update delegate
            // is passed through to the optimizer.
            var specific = new CapacityInfo();
            specific.Reset();
            specific.AddCheck(CheckTopPlateSupportWeldSize);
            specific.AddCapacity(ReportTopPlateWeldToSupportCapacity);

            m_optimizer.OptimizeWeldSize(update,
                () => m_topWeldSizeSupport,
                value => m_topWeldSizeSupport = value,
                () => true,
                specific,
                m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBottomSupportWeldSize(UpdateDataDelegate update)
        {
            var specific = new CapacityInfo();
            specific.Reset();
            specific.AddCheck(CheckBottomPlateSupportWeldSize);
            specific.AddCapacity(ReportBottomPlateWeldToSupportCapacity);

            m_optimizer.OptimizeWeldSize(update,
                () => m_bottomWeldSizeSupport,
                value => m_bottomWeldSizeSupport = value,
                () => true,
                specific,
                m_designCode.AllowedWeldSizes());
        }

        private void OptimizeTopBeamWeldSize()
        {
            // Beam-side weld size search for the top plate, with no update delegate; used only for
            // welded connections.
            var specific = new CapacityInfo();
            specific.Reset();
            specific.AddCheck(CheckTopPlateBeamWeldSize);
            specific.AddCapacity(ReportTopPlateWeldToBeamCapacity);

            m_optimizer.OptimizeWeldSize(null,
                () => m_topWeldSizeBeam,
                value => m_topWeldSizeBeam = value,
                () => true,
                specific,
                m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBottomBeamWeldSize()
        {
            // Beam-side weld size search for the bottom plate, with the size check and the
            // side-weld capacity.
            var specific = new CapacityInfo();
            specific.Reset();
            specific.AddCheck(CheckBottomPlateBeamWeldSize);
            specific.AddCapacity(ReportBottomPlateWeldToBeamCapacity);

            m_optimizer.OptimizeWeldSize(null,
                () => m_bottomWeldSizeBeam,
                value => m_bottomWeldSizeBeam = value,
                () => true,
                specific,
                m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Passed as the update delegate for the top support weld search; its body is empty.
        /// </summary>
        private void OptimizationSynchronizerTopFlangeWeldSizeSupport()
        {
        }

        private void OptimizationSynchronizerBottomFlangeWeldSizeSupport()
        {
        }
        
        /// <summary>
        /// Read-only views of the optimizable fields, reflecting the last values written by the
        /// optimizer setters.
        /// </summary>
        public double TopPlateThickness
        {
            get
            {
                return m_topPlateThickness;
            }
        }
        
        public double BottomPlateThickness
        {
            get
            {
                return m_bottomPlateThickness;
            }
        }
        
        public int BoltRows
        {
            get
            {
                return m_boltRows;
            }
        }
        
        public double TopWeldSizeBeam
        {
            get
            {
                return m_topWeldSizeBeam;
            }
        }
        
        public double BottomWeldSizeBeam
        {
            get
            {
                return m_bottomWeldSizeBeam;
            }
        }
        
        public double TopWeldSizeSupport
        {
            get
            {
                return m_topWeldSizeSupport;
            }
        }
        
        public double BottomWeldSizeSupport
        {
            get
            {
                return m_bottomWeldSizeSupport;
            }
        }

        public void AssignWeldOptimizableParametersToColumnPanelDesigner(OptimizableDesignInfo optimizableValues)
        {
        }

        public ColumnPanelZoneDesign ColumnPanelZoneDesigner
        {
            get
            {
                return m_columnPanelZoneDesigner;
            }
            set
            {
                m_columnPanelZoneDesigner = value;
            }
        }

        private SmallDimensionCheckConstrains CheckWeldSize(double weldSize, double connectedThickness)
        {
            // The weld size must lie between the code minimum and maximum for the connected
            // thickness.
            return new SmallDimensionCheckConstrains(weldSize, m_designCode.MinimumWeldSize(connectedThickness), m_designCode.MaximumWeldSize(connectedThickness));
        }

        private SmallDimensionCheckConstrains CheckLongitudinalEdgeDistance(double plateThickness, double edgeDistance)
        {
            // The minimum end distance depends on the bolt diameter and the current row count, so
            // changing the row count can change this result.
            double minimum = m_designCode.MinimumEndDistanceParallelToForce(m_bolts.Diameter, m_boltRows);
            return new SmallDimensionCheckConstrains(edgeDistance, minimum, null);
        }

        private SmallDimensionCheckConstrains CheckTransversalEdgeDistance(double plateThickness, double edgeDistance)
        {
            // The minimum transverse edge distance depends only on the bolt diameter.
            double minimum = m_designCode.MinimumEdgeDistance(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(edgeDistance, minimum, null);
        }

        private SmallDimensionCheckConstrains CheckBoltSpacing(double spacing)
        {
            // Transverse and longitudinal spacing share the same diameter-based minimum.
            double minimumSpacing = m_designCode.MinimumBoltSpacing(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(spacing, minimumSpacing, null);
        }

        private SmallDimensionCheckConstrains CheckBoltTransversalSpacing()
        {
            return CheckBoltSpacing(m_bolts.TransversalSpacing);
        }

        private SmallDimensionCheckConstrains CheckBoltLongitudinalSpacing()
        {
            return CheckBoltSpacing(m_bolts.LongitudinalSpacing);
        }

        private SmallDimensionCheckConstrains CheckTopPlateLongitudinalEdgeDistance()
        {
            return CheckLongitudinalEdgeDistance(m_topPlateThickness, m_topPlateHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckTopPlateTransversalEdgeDistance()
        {
            return CheckTransversalEdgeDistance(m_topPlateThickness, m_topPlateHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomPlateLongitudinalEdgeDistance()
        {
            return CheckLongitudinalEdgeDistance(m_bottomPlateThickness, m_bottomPlateHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomPlateTransversalEdgeDistance()
        {
            return CheckTransversalEdgeDistance(m_bottomPlateThickness, m_bottomPlateHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckTopFlangeLongitudinalEdgeDistance()
        {
            return CheckLongitudinalEdgeDistance(m_beam.TopFlangeThickness, m_beamHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckTopFlangeTransversalEdgeDistance()
        {
            return CheckTransversalEdgeDistance(m_beam.TopFlangeThickness, m_beamHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomFlangeLongitudinalEdgeDistance()
        {
            return CheckLongitudinalEdgeDistance(m_beam.BottomFlangeThickness, m_beamHoles.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckBottomFlangeTransversalEdgeDistance()
        {
            return CheckTransversalEdgeDistance(m_beam.BottomFlangeThickness, m_beamHoles.TransversalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckTopPlateBeamWeldSize()
        {
            // The thinner of plate and flange governs; for example, a 12 mm plate on a 16 mm
            // flange checks against 12 mm.
            double connectedThickness = MathEx.Min(m_topPlateThickness, m_beam.TopFlangeThickness);
            return CheckWeldSize(m_topWeldSizeBeam, connectedThickness);
        }

        private SmallDimensionCheckConstrains CheckBottomPlateBeamWeldSize()
        {
            double connectedThickness = MathEx.Min(m_bottomPlateThickness, m_beam.BottomFlangeThickness);
            return CheckWeldSize(m_bottomWeldSizeBeam, connectedThickness);
        }

        private SmallDimensionCheckConstrains CheckTopPlateSupportWeldSize()
        {
            // The thinner of plate and support connected thickness governs the support-side weld
            // size.
            double connectedThickness = MathEx.Min(m_topPlateThickness, m_support.ConnectedThickness);
            return CheckWeldSize(m_topWeldSizeSupport, connectedThickness);
        }

        private SmallDimensionCheckConstrains CheckBottomPlateSupportWeldSize()
        {
            double connectedThickness = MathEx.Min(m_bottomPlateThickness, m_support.ConnectedThickness);
            return CheckWeldSize(m_bottomWeldSizeSupport, connectedThickness);
        }

        /// <summary>
        /// Bolt spacing and plate edge distance checks for both plates, reported in one beam-side
        /// paragraph.
        /// </summary>
        private void ReportGeometryConnectorBeamSideReportBoltedSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangePlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltTransversalSpacing,DataType.Length);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltLongitudinalSpacing, DataType.Length);
                m_designer.ReportCheck(LanguageReport.TopLongitudinalEdgeDistance, CheckTopPlateLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.TopTransversalEdgeDistance, CheckTopPlateTransversalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BottomLongitudinalEdgeDistance, CheckBottomPlateLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.BottomTransversalEdgeDistance, CheckBottomPlateTransversalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSideReportWeldedSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangePlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.TopPlateWeldSize, CheckTopPlateBeamWeldSize,DataType.Length);
                m_designer.ReportCheck(LanguageReport.BottomPlateWeldSize, CheckBottomPlateBeamWeldSize,DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            // Weld size checks are added only for None-type support welds, but the paragraph is
            // opened even when both are skipped.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.FlangePlateSupportSide);

            try
            {
                if (m_supportWelds.TopPlateWeldType == WeldTypeDraw.None)
                    m_designer.ReportCheck(LanguageReport.TopPlateWeldSize, CheckTopPlateSupportWeldSize,DataType.Length);
                if (m_supportWelds.BottomPlateWeldType == WeldTypeDraw.None)
                    m_designer.ReportCheck(LanguageReport.BottomPlateWeldSize, CheckBottomPlateSupportWeldSize,DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            // Beam-side connector geometry follows the bolted or welded detail chosen by the
            // Assign methods.
            if (m_isBolted)
                ReportGeometryConnectorBeamSideReportBoltedSide();
            else
                ReportGeometryConnectorBeamSideReportWeldedSide();
        }

        private void ReportGeometryBeamSide()
        {
            // Beam flange edge distances matter only when the flanges are drilled, so welded
            // connections report nothing here.
            if (m_isBolted)
            {
                m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
                try
                {
                    m_designer.ReportCheck(LanguageReport.TopLongitudinalEdgeDistance, CheckTopFlangeLongitudinalEdgeDistance,DataType.Length);
                    m_designer.ReportCheck(LanguageReport.TopTransversalEdgeDistance, CheckTopFlangeTransversalEdgeDistance,DataType.Length);
                    m_designer.ReportCheck(LanguageReport.BottomLongitudinalEdgeDistance, CheckBottomFlangeLongitudinalEdgeDistance,DataType.Length);
                    m_designer.ReportCheck(LanguageReport.BottomTransversalEdgeDistance, CheckBottomFlangeTransversalEdgeDistance,DataType.Length);
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        private void ReportGeometryColumnPanel()
        {
            // Panel, transverse stiffener, doubler plate and diagonal stiffener geometry are
            // reported only when a panel zone designer has been assigned.
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.ReportGeometryColumnPanel();
                m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
                m_columnPanelZoneDesigner.ReportGeometryDoublerWebPlates();
                m_columnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
            }
        }
    }
}
