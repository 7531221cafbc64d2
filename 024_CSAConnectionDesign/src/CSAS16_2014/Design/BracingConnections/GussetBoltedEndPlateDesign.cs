/*
 * Checks a bolted end plate that joins a gusset plate, or a beam web and flanges, to a supporting
 * column, using resistances from the CSA design-code object. Each Get method computes one
 * resistance from the geometry, the sizing properties and the design code. Each matching Report
 * wrapper hands that function and a demand function to the connection designer, tagged with this
 * interface's location. The report groups open a designer paragraph, emit their items and close it
 * in a finally block. Report, ReportCapacities, ReportGeometry, CollectWarnings and the Fill
 * methods are the entry points other code calls. Sizing values are copied from the geometry once
 * at construction and later read only through the properties, so setting them changes every later
 * capacity and check.
 */
using System;
using General.DataRepository;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Optimization;
using General.Core;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    class GussetBoltedEndPlateDesign : IDesign, IDesignReport
    {
        /// <summary>
        /// Demand source. Shear, Axial, ForceMagnitude and InPlaneMoment are passed to the designer
        /// as delegates or called when a capacity is computed, so load values are read at that time
        /// and not at construction.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsCSA m_loads;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly DesignCodeCSA m_designCode;
        private readonly GussetEndPlateDesignInfo m_geometry;

        /// <summary>
        /// Passed with every reported capacity and to the report title.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Chooses the support plate. BeamWebToColumnFlange uses the column flange thickness and
        /// width; other joint types use the support web and depth. BeamWebToColumnWeb alone enables
        /// the column web transverse-load check.
        /// </summary>
        private readonly JointType m_jointType;

        public int Location { get { return m_location; } }

        /// <summary>
        /// Bolt row count. Each row holds two bolts, one on each side of the gage, so the
        /// connection total is twice this value.
        /// </summary>
        public int BoltsRows { get; set; }
        public double EndPlateThickness { get; set; }
        public double GussetToEndPlateWeldSize { get; set; }
        public double WebWeldSize { get; set; }
        public double FlangeWeldSize { get; set; }

        /// <summary>
        /// Holds a delegate that other code can assign; nothing shown here invokes it.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }


        #region capacities
        /// <summary>
        /// Each wrapper pairs a capacity function with a demand function and a numeric code under
        /// this location. A capacity function returns null when its check does not apply. The
        /// prying rows use GetAxialTension as demand, and the beam weld rows use the member yield
        /// or load-share values instead of raw loads.
        /// </summary>
        private RCapacity ReportGussetToEndPlateLocalShearCapacity() { return m_designer.ReportCapacity(GetGussetToEndPlateLocalShearCapacity, m_loads.Shear, 226, Location); }
        private RCapacity ReportGussetToEndPlateLocalTensionCapacity() { return m_designer.ReportCapacity(GetGussetToEndPlateLocalTensionCapacity, m_loads.Axial, 225, Location); }
        private RCapacity ReportBoltsShearStrength() { return m_designer.ReportCapacity(GetBoltsShearStrength, m_loads.Shear, 121, Location); }
        private RCapacity ReportEndPlateBoltsBearingCapacity() { return m_designer.ReportCapacity(GetEndPlateBoltsBearingCapacity, m_loads.Shear, 63, Location); }
        private RCapacity ReportSupportBoltsBearingCapacity() { return m_designer.ReportCapacity(GetSupportBoltsBearingCapacity, m_loads.Shear, 123, Location); }
        private RCapacity ReportEndPlateTensionCapacityPryingAction() { return m_designer.ReportCapacity(GetEndPlateTensionCapacityPryingAction, GetAxialTension, 70, Location); }
        private RCapacity ReportSupportTensionCapacityPryingAction() { return m_designer.ReportCapacity(GetSupportTensionCapacityPryingAction, GetAxialTension, 224, Location); }
        private RCapacity ReportEndPlateShearYielding() { return m_designer.ReportCapacity(GetEndPlateShearYielding, m_loads.Shear, 50, Location); }
        private RCapacity ReportEndPlateShearRupture() { return m_designer.ReportCapacity(GetEndPlateSupportShearRupture, m_loads.Shear, 67, Location); }
        private RCapacity ReportEndPlateBlockShearRupture() { return m_designer.ReportCapacity(GetEndPlateSupportBlockShearRupture, m_loads.Shear, 64, Location); }
        private RCapacity ReportGussetToEndPlateWeldCapacity() { return m_designer.ReportCapacity(GetGussetToEndPlateWeldCapacity, m_loads.ForceMagnitude, 222, Location); }
        private RCapacity ReportBeamWebToEndPlateWeldCapacity() { return m_designer.ReportCapacity(GetBeamWebToEndPlateWeldCapacity, GetWebTensionYieldCapacity, 127, Location); }
        private RCapacity ReportBeamFlangeToEndPlateWeldCapacity() { return m_designer.ReportCapacity(GetBeamFlangeToEndPlateWeldCapacity, GetFlangeYieldCapacity, 223, Location); }
        private RCapacity ReportBeamWebToEndPlateLocalShearCapacity() { return m_designer.ReportCapacity(GetBeamWebToEndPlateLocalShearCapacity, m_loads.Shear, 228, Location); }
        private RCapacity ReportBeamWebToEndPlateLocalTensionCapacity() { return m_designer.ReportCapacity(GetBeamWebToEndPlateLocalTensionCapacity, m_loads.Axial, 227, Location); }
        private RCapacity ReportColumnWebStrengthDueToTransversalLoad() { return m_designer.ReportCapacity(GetColumnWebStrengthDueToTransversalLoad, m_loads.Axial, 177, Location); }

        #endregion

       #region Calculation methods
        /// <summary>
        /// Height from the first to the last bolt row. For example, 4 rows at 75 spacing give 3 ×
        /// 75 = 225, and a single row gives 0.
        /// </summary>
        private double GetEndPlateLength()
        {
            return (BoltsRows-1) * m_geometry.Bolts.Spacing;
        }

        /// <summary>
        /// Edge distance from the bolt line to the support edge on each side. A column flange with
        /// width 250 and gage 140 gives (250 − 140) / 2 = 55. Other joints use the support depth
        /// instead.
        /// </summary>
        private double GetSupportHorizontalEdgeDistance()
        {
            if (m_jointType == JointType.BeamWebToColumnFlange)
                return (m_geometry.SupportBf - m_geometry.Bolts.Gage) / 2;
            return (m_geometry.SupportDepth - m_geometry.Bolts.Gage) / 2;
        }

        /// <summary>
        /// Two bolts per row, so 4 rows give 8 bolts for the prying group checks.
        /// </summary>
        private int GetConnectionTotalBoltsNumber()
        {
            return BoltsRows * 2;
        }

        private double GetBoltPlateVerticalHoleSize()
        {
            // The true flag asks for the hole dimension in the vertical direction. The horizontal
            // variant below passes false, and both follow the end plate's hole type and slot
            // direction.
            return m_designCode.BoltHoleDimension(
                m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, true, m_geometry.EndPlateSlotDirection);

        }

        private double GetBoltPlateHorizontalHoleSize()
        {
            return m_designCode.BoltHoleDimension(
                m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, false, m_geometry.EndPlateSlotDirection);

        }

        private double GetBoltSupportVerticalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_geometry.Bolt.Diameter,
                m_geometry.SupportFlangeHoleType, true, m_geometry.SupportFlangeSlotDirection);

        }

        private bool OverStrengthApplies()
        {
            // When seismic provisions apply, the beam weld demands switch from load shares to the
            // member's yield capacities.
            return m_designCode.SeismicProvisions;
        }

        private double GetColumnFlangeAvailableHorizontalDistanceToEdge()
        {
            // Same formula as the flange branch of GetSupportHorizontalEdgeDistance, but it uses
            // the flange width whatever the joint type; the column flange edge check reads it.
            return 0.5 * (m_geometry.SupportBf - m_geometry.Bolts.Gage);
        }

        private double GetExtendedPortionLength()
        {
            // Plate length from the edge down past the last row: 40 to row 1, plus 3 × 75 for 4
            // rows, plus a 35 end distance gives 300. The gusset weld length is compared with this
            // value.
            return m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing + m_geometry.EndDistanceVertical;
        }

        private bool GetAllowedBeamWebAndFlangeVerticalBoltDistances()
        {
            var firstRowToEdge = m_geometry.Bolts.DistanceRow1;
            var lastRowToEdge = m_geometry.Bolts.DistanceRow1 + (BoltsRows - 1) * m_geometry.Bolts.Spacing;

            // True when the bolt group enters a fillet zone: the last row lies further from the
            // edge than depth − (Kbot + db/2), or the first row lies closer than Ktop + db/2. With
            // depth 400, Kbot 30 and db 20, the last row must stay within 360.
            return lastRowToEdge > m_geometry.BeamDepth - (m_geometry.BeamKbot + 0.5 * m_geometry.Bolt.Diameter) ||
                firstRowToEdge < m_geometry.BeamKtop + 0.5 * m_geometry.Bolt.Diameter;
        }
        
        private bool GetAllowedAttachedToGussetVerticalBoltDistances()
        {
            // True when the first row lies closer to the edge than 1.25 bolt diameters; a 20 bolt
            // sets the limit at 25.
            return m_geometry.Bolts.DistanceRow1 < 1.25 * m_geometry.Bolt.Diameter;                
        }

        private bool BoltsCanCollideBeamWebOrFlange()
        {
            // Clear distance from the bolt head's inner corner to the gage centreline. A gage of
            // 140 with 32 across corners gives (140 − 32) / 2 = 54. It returns true when half the
            // web thickness or half the flange width exceeds this distance.
            var minDistanceToCollide = (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners) / 2;

            return minDistanceToCollide < m_geometry.BeamTw / 2 || minDistanceToCollide < m_geometry.BeamBf/2;
        }

        private bool BoltsCanCollideAttachedToGussetPlate()
        {
            // Same corner clearance, compared with half the gusset thickness.
            var minDistanceToCollide = (m_geometry.Bolts.Gage - m_geometry.Bolt.WidthAcrossCorners) / 2;

            return minDistanceToCollide < m_geometry.GussetThickness / 2;
        }

        private double? GetGussetToEndPlateLocalTensionCapacity()
        {
            // Null unless the plate is attached to a gusset. Otherwise the design code derives an
            // effective transfer length from the gage, spacing and row count and combines it with
            // the gusset's Fy and thickness.
            if (!m_geometry.EndPlateAttachedToGusset)
                return null;

            var lTransfer = m_designCode.GussetEffectiveTransferLength(
                m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);

            return m_designCode.GussetLocalTensionCapacity(m_geometry.GussetMaterial.Fy, lTransfer, m_geometry.GussetThickness);
        }

        private double? GetGussetToEndPlateLocalShearCapacity()
        {
            if (!m_geometry.EndPlateAttachedToGusset)
                return null;

            // Same transfer length as the tension check, fed to the shear formula.
            var lTransfer = m_designCode.GussetEffectiveTransferLength(
                m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);

            return m_designCode.GussetLocalShearCapacity(m_geometry.GussetMaterial.Fy, lTransfer, m_geometry.GussetThickness);
        }

        private double GetBoltTensionCapacity()
        {
            // Tensile resistance of a single bolt, from its area and the minimum tensile strength
            // for its grade and diameter. Both prying checks start from this value.
            return m_designCode.BoltTension(
                    m_geometry.Bolt.Area,
                    m_designCode.BoltMinimumTensileStrength(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter));
        }

        private double GetPryingCoefficientEndPlate()
        {
            // Horizontal distance from the bolt line to the face of the attached gusset or beam web,
            // measured on each side of the gage.
            var attachedThickness = m_geometry.EndPlateAttachedToGusset ? m_geometry.GussetThickness : m_geometry.BeamTw;
            var edgeDistanceHor = (m_geometry.Bolts.Gage - attachedThickness) / 2;

            // Uses the end plate's own hole type, Fu, current thickness and horizontal edge
            // distance, and recomputes the bolt tension. A change to EndPlateThickness or
            // BoltsRows therefore changes the coefficient.
            return m_designCode.BoltsPryingCoefficient(
                m_geometry.EndPlateHoleType, m_geometry.EndPlateSlotDirection, m_geometry.EndPlateMaterial.Fu,
                    EndPlateThickness, m_geometry.Bolt.Diameter,
                    m_geometry.EdgeDistanceHorizontal,
                    BoltsRows, m_geometry.Bolts.Spacing, m_geometry.EndDistanceVertical,
                    GetBoltTensionCapacity(),
                    edgeDistanceHor);
        }

        private double GetPryingCoefficientSupport()
        {
            // Unlike the end plate version, the inner distance always subtracts the support web
            // thickness. The plate thickness passed is the flange for BeamWebToColumnFlange and
            // the web otherwise.
            var edgeDistanceHor = (m_geometry.Bolts.Gage - m_geometry.SupportTw) / 2;
            return m_designCode.BoltsPryingCoefficient(
                    m_geometry.SupportFlangeHoleType, m_geometry.SupportFlangeSlotDirection,
                    m_geometry.SupportMaterialFu,
                    m_jointType == JointType.BeamWebToColumnFlange ? m_geometry.SupportTf : m_geometry.SupportTw,
                    m_geometry.Bolt.Diameter,
                    GetSupportHorizontalEdgeDistance(),
                    BoltsRows, m_geometry.Bolts.Spacing, m_geometry.EndDistanceVertical,
                    GetBoltTensionCapacity(),
                    edgeDistanceHor);
        }

        private double? GetEndPlateTensionCapacityPryingAction()
        {
            // GetAxialTension never drops below the force tolerance. Zero or compressive axial
            // load therefore gives exactly the tolerance, which does not exceed it, so the check
            // returns null; for example, axial −50 yields null.
            if (!GetAxialTension().IsGreaterThan(DesignTolerances.Force))
                return null;

            // The reduced bolt resistance is applied over every bolt, two per row.
            return m_designCode.BoltsTensionCapacityPryingAction(
                    GetBoltTensionCapacity(),
                    GetPryingCoefficientEndPlate(),
                    GetConnectionTotalBoltsNumber());

        }

        private double? GetEndPlateShearYielding()
        {
            // Two shear planes. The length is the gusset transfer length used by the local checks,
            // derived from gage, spacing and rows.
            var shearPlanes = 2;
            var lTransfer = m_designCode.GussetEffectiveTransferLength(
                    m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);

            return m_designCode.ShearYielding(
                            m_geometry.EndPlateMaterial.Fy,
                            EndPlateThickness,
                            lTransfer,
                            shearPlanes);
        }

        private double? GetEndPlateSupportShearRupture()
        {
            var shearPlanes = 2;
            var holeVertical = GetBoltPlateVerticalHoleSize();
            var ruptureHoleWidth = m_designCode.BoltHoleWidthForRupture(holeVertical);
            // The gross length is the bolt group height plus both end distances. For example, 225
            // + 2 × 35 = 295, and the design code then deducts holes for each row using the
            // rupture hole width.
            var shearNetLength = m_designCode.ShearNetLength(
                GetEndPlateLength() + 2 * m_geometry.EndDistanceVertical, BoltsRows, ruptureHoleWidth);

            return m_designCode.ShearRupture(
                    m_geometry.EndPlateMaterial.Fu,
                    EndPlateThickness,
                    shearNetLength,
                    shearPlanes);
        }

        private double? GetEndPlateSupportBlockShearRupture()
        {
            var tensileFactor = 0.6;
            var holeHorizontal = GetBoltPlateHorizontalHoleSize();
            var ruptureHoleWidth = m_designCode.BoltHoleWidthForRupture(holeHorizontal);
            // Net tension width on each side is the smaller of the edge distance and half the
            // gage, less half a rupture hole, taken twice. With thickness 10, edge 40, gage 140
            // and hole width 24, this gives (40 − 12) × 2 × 10 = 560.
            var netTensileHorizontal = EndPlateThickness *
                                        (Math.Min(m_geometry.EdgeDistanceHorizontal, m_geometry.Bolts.Gage / 2) - 0.5 *
                                        ruptureHoleWidth) * 2;
            // Vertical shear area over the end distance plus the bolt group height on two paths.
            // With thickness 10 and 4 rows at 75, it gives (35 + 225) × 2 × 10 = 5200.
            var netShearVertical = EndPlateThickness *
                                    (m_geometry.EndDistanceVertical + (BoltsRows - 1) * m_geometry.Bolts.Spacing) * 2;
            return m_designCode.BlockShear(
                    tensileFactor, netTensileHorizontal,
                    m_geometry.EndPlateMaterial.Fu,
                    netShearVertical, m_geometry.EndPlateMaterial.Fy);
        }

        private double? GetBoltsShearStrength()
        {
            // Passes the row count, not the bolt count, together with two planes. How these
            // combine is left to the design code.
            var minTensileStrength = m_designCode.BoltMinimumTensileStrength(m_geometry.Bolt.Grade, m_geometry.Bolt.Diameter);
            var planesCount = 2;
            return m_designCode.BoltGroupShearCapacity(
                        BoltsRows,
                        planesCount,
                        m_geometry.Bolt.Area,
                        minTensileStrength);

        }

        private double? GetEndPlateBoltsBearingCapacity()
        {
            // Bearing on the end plate for every row with two bolts each, using the end distance,
            // spacing, current plate thickness and plate Fu.
            return m_designCode.BearingVerticalForce(
                        m_geometry.Bolt.Diameter, m_geometry.EndPlateHoleType, m_geometry.EndPlateSlotDirection,
                        BoltsRows, 2,
                        m_geometry.EndDistanceVertical,
                        m_geometry.Bolts.Spacing,
                        EndPlateThickness, m_geometry.EndPlateMaterial.Fu, 1);
        }

        private double? GetSupportBoltsBearingCapacity()
        {

            // Bearing on the support uses the flange thickness for BeamWebToColumnFlange and the
            // web otherwise, with the support hole type and Fu.
            return m_designCode.BearingVerticalForce(
                       m_geometry.Bolt.Diameter, m_geometry.SupportFlangeHoleType, m_geometry.SupportFlangeSlotDirection,
                       BoltsRows, 2,
                       m_geometry.EndDistanceVertical, m_geometry.Bolts.Spacing,
                       m_jointType == JointType.BeamWebToColumnFlange ? m_geometry.SupportTf : m_geometry.SupportTw,
                       m_geometry.SupportMaterialFu, 1);
        }

        private double? GetGussetToEndPlateWeldCapacity()
        {
            if (!m_geometry.EndPlateAttachedToGusset)
                return null;

            // A weld marked None is treated as giving no capacity check at all, not as zero
            // capacity.
            if (m_geometry.WeldsGussetToEndPlate.WeldType == WeldTypeDraw.None)
                return null;

            var weld = m_geometry.WeldsGussetToEndPlate.Weld;
            var fexx = weld.Fexx;
            var weldSize = GussetToEndPlateWeldSize;

            // Direct shear on the gusset weld over GussetWeldLength at the current size. It is
            // reported against the resultant ForceMagnitude, not shear or axial load alone.
            return m_designCode.EndPlateWeldDirectShear(fexx, weldSize, m_geometry.GussetWeldLength);
        }

        private double? GetBeamWebToEndPlateWeldCapacity()
        {
            // Null unless the beam web and flanges are welded to the plate. The web weld capacity
            // uses the beam depth and flange thickness with the current WebWeldSize.
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return null;

            if (m_geometry.WeldsBeamWebToEndPlate.WeldType == WeldTypeDraw.None)
                return null;

            var weld = m_geometry.WeldsBeamWebToEndPlate.Weld;
            var fexx = weld.Fexx;
            var weldSize = WebWeldSize;
            var depth = m_geometry.BeamDepth;
            var flangeThickness = m_geometry.BeamTf;

            return m_designCode.WebFilletWeldTensionDesignCapacity(fexx, weldSize, depth, flangeThickness);
        }

        private double? GetBeamFlangeToEndPlateWeldCapacity()
        {
            // Same gating as the web weld; the flange weld capacity depends only on the flange
            // width and the current FlangeWeldSize.
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return null;

            if (m_geometry.WeldsBeamFlangeToEndPlate.WeldType == WeldTypeDraw.None)
                return null;

            var weld = m_geometry.WeldsBeamFlangeToEndPlate.Weld;
            var fexx = weld.Fexx;
            var weldSize = FlangeWeldSize;
            var bf = m_geometry.BeamBf;

            return m_designCode.FlangeWeldDesignTension(fexx, weldSize, bf);
        }

        private double? GetBeamWebToEndPlateLocalTensionCapacity()
        {
            // Reuses the gusset local formulas with beam Fy and web thickness in place of gusset
            // values, over the same transfer length.
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return null;

            var lTransfer = m_designCode.GussetEffectiveTransferLength(
                   m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);

            return m_designCode.GussetLocalTensionCapacity
                (m_geometry.BeamFy, lTransfer, m_geometry.BeamTw);
        }

        private double? GetBeamWebToEndPlateLocalShearCapacity()
        {
            if (!m_geometry.EndPlateAttachedToBeamWebAndFlange)
                return null;

            var lTransfer = m_designCode.GussetEffectiveTransferLength(
                   m_geometry.Bolts.Gage, m_geometry.Bolts.Spacing, BoltsRows);

            return m_designCode.GussetLocalShearCapacity
                (m_geometry.BeamFy, lTransfer, m_geometry.BeamTw);
        }

        private double? GetSupportTensionCapacityPryingAction()
        {
            // Same tolerance gate as the end plate prying check, but uses the support plate's
            // prying coefficient.
            if (!GetAxialTension().IsGreaterThan(DesignTolerances.Force))
                return null;

            return m_designCode.BoltsTensionCapacityPryingAction(
                    GetBoltTensionCapacity(),
                    GetPryingCoefficientSupport(),
                    GetConnectionTotalBoltsNumber());
        }

        private double? GetColumnWebStrengthDueToTransversalLoad()
        {
            // Skipped for axial load of either sign within the tolerance, and for any joint other
            // than a beam web bolted to a column web.
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
                return null;

            if (m_jointType != JointType.BeamWebToColumnWeb)
                return null;

            var lh = m_geometry.Bolts.Gage;
            // Equal web widths on both sides of the bolt lines. SupportT 300 and gage 140 give
            // (300 − 140) / 2 = 80 each, and pf is the bolt group height.
            var bl = (m_geometry.SupportT - lh) / 2;
            var br = bl;
            var pf = (BoltsRows - 1) * m_geometry.Bolts.Spacing;
            
            return m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(
                    m_geometry.SupportTw, m_geometry.SupportMaterialFy,
                    bl, br, m_geometry.SupportT, pf);
        }

        private double GetFlangeYieldCapacity()
        {
            var bf = m_geometry.BeamBf;
            var tf = m_geometry.BeamTf;

            double fy;
            // Under seismic provisions the flange weld demand is the flange yield capacity from
            // bf, tf and Fy. It is independent of the loads.
            if (OverStrengthApplies())
            {
                fy = m_geometry.BeamFy;
                return m_designCode.FlangeYieldCapacity(bf, tf, fy);
            }
            var jDistance = m_geometry.BeamDepth - m_geometry.BeamTf;
            // Otherwise the moment couple over j = depth − tf is added to the flange's area share
            // of axial load. For example, M 100000 with depth 400 and tf 15 gives 100000 / 385 ≈
            // 259.7. Axial 500 with bf 200, tf 15 and area 10000 adds 150, for about 409.7.
            return m_loads.InPlaneMoment() / jDistance + m_loads.Axial() * bf * tf / m_geometry.BeamArea; 
        }

        private double GetWebTensionYieldCapacity()
        {
            var area = m_geometry.BeamArea;
            var width = m_geometry.BeamDepth - 2 * m_geometry.BeamTf;
            var tw = m_geometry.BeamTw;

            // Seismic case: the web yield capacity from the beam section and Fy replaces the load
            // share.
            if (OverStrengthApplies())
                return m_designCode.WebTensionsYieldCapacity(m_geometry.BeamDepth, m_geometry.BeamTf, m_geometry.BeamTw, m_geometry.BeamFy);

            // Web share of axial load, by clear web area over beam area. Depth 400, tf 15, tw 8,
            // area 10000 and axial 500 give 370 × 8 / 10000 × 500 = 148.
            return m_loads.Axial() * tw * width / area;
        }

        private double GetAxialTension()
        {
            // Clamps compression and near-zero values up to the tolerance, so the prying demand
            // never goes below it.
            return Math.Max(m_loads.Axial(), ConnectionDesignFramework.Design.DesignTolerances.Force);
        }

        private double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0);
        }
        #endregion

        #region Report Methods

        /// <summary>
        /// The paragraph is closed in finally, so an exception in a check cannot leave the designer
        /// with an open paragraph; the other report groups follow the same pattern.
        /// </summary>
        private void ReportGussetToEndPlateLocalCapacities()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.GussetSide);
            try
            {
                ReportGussetToEndPlateLocalShearCapacity();
                ReportGussetToEndPlateLocalTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The same four end plate checks that FillCapacitiesForThickness registers.
        /// </summary>
        private void ReportEndPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                ReportEndPlateShearYielding();
                ReportEndPlateShearRupture();
                ReportEndPlateBlockShearRupture();
                ReportEndPlateTensionCapacityPryingAction();
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }
        /// <summary>
        /// Bearing is reported for both plies: the end plate, then the support.
        /// </summary>
        private void ReportBoltCapacities()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Bolts);
            try
            {
                ReportBoltsShearStrength();
                ReportEndPlateBoltsBearingCapacity();
                ReportSupportBoltsBearingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }
        /// <summary>
        /// Gusset, flange and web weld capacities in that order. Each returns null when its
        /// attachment or weld is absent.
        /// </summary>
        private void ReportGussetToEndPlateWeldCapacities()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Welds);
            try
            {
                ReportGussetToEndPlateWeldCapacity();
                ReportBeamFlangeToEndPlateWeldCapacity();
                ReportBeamWebToEndPlateWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamWebToEndPlateLocalCapacities()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, "Beam");
            try
            {
                ReportBeamWebToEndPlateLocalShearCapacity();
                ReportBeamWebToEndPlateLocalTensionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Support-side prying, then the column web check, which yields null except for beam web to
        /// column web joints.
        /// </summary>
        private void ReportColumnSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ColumnSide);
            try
            {
                ReportSupportTensionCapacityPryingAction();
                ReportColumnWebStrengthDueToTransversalLoad();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion

        #region check methods
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
            SlotDirection slotDirection, double diameter, double edgeDistance)
        {
            // The minimum comes from the bolt diameter in the geometry and is compared with the
            // edgeDistance argument.
            var strength = m_designCode.MinimumEdgeDistance(m_geometry.Bolt.Diameter);

            return new SmallDimensionCheckConstrains(edgeDistance, strength);

        }

        private SmallDimensionCheckConstrains CheckEndPlateVerticalEdgeDistance()
        {
            return CheckEdgeDistance(m_geometry.EndPlateHoleType, true, m_geometry.EndPlateSlotDirection,
                                        m_geometry.Bolt.Diameter, m_geometry.EndDistanceVertical);
        }

        private SmallDimensionCheckConstrains CheckEndPlateHorizontalEdgeDistance()
        {
            return CheckEdgeDistance(m_geometry.EndPlateHoleType, false, m_geometry.EndPlateSlotDirection,
                                        m_geometry.Bolt.Diameter, m_geometry.EdgeDistanceHorizontal);
        }

        private SmallDimensionCheckConstrains CheckColumnFlangeHorizontalEdgeDistance()
        {
            // Horizontal edge distance on the column flange, from the flange width and the gage.
            return CheckEdgeDistance(m_geometry.SupportFlangeHoleType, false, m_geometry.SupportFlangeSlotDirection,
                                        m_geometry.Bolt.Diameter, GetColumnFlangeAvailableHorizontalDistanceToEdge());
        }

        private SmallDimensionCheckConstrains CheckEndPlateHorizontalBoltSpacing()
        {
            // The gage between the two bolts of a row, against the minimum spacing for the bolt
            // diameter.
            return new SmallDimensionCheckConstrains(
                        m_geometry.Bolts.Gage,
                        m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter));
        }

        private SmallDimensionCheckConstrains CheckEndPlateVerticalBoltSpacing()
        {
            // Row-to-row spacing, against the same minimum.
            return new SmallDimensionCheckConstrains(
                        m_geometry.Bolts.Spacing,
                        m_designCode.MinimumBoltSpacing(m_geometry.Bolt.Diameter));
        }

        private SmallDimensionCheckConstrains CheckBeamFlangeWeldSize()
        {
            // Weld size limits follow the thinner of the plate and the flange. For example, a 12
            // plate on a 10 flange sets both the minimum and the maximum from 10.
            return new SmallDimensionCheckConstrains(
                    FlangeWeldSize,
                    m_designCode.MinimumWeldSize(Math.Min(
                                    EndPlateThickness, m_geometry.BeamTf)),
                    m_designCode.MaximumWeldSize(Math.Min
                                    (EndPlateThickness, m_geometry.BeamTf)));
        }

        private SmallDimensionCheckConstrains CheckBeamWebWeldSize()
        {
            // Same limits, governed by the thinner of the plate and the beam web.
            return new SmallDimensionCheckConstrains(
                    WebWeldSize,
                    m_designCode.MinimumWeldSize(Math.Min(
                                    EndPlateThickness, m_geometry.BeamTw)),
                    m_designCode.MaximumWeldSize(Math.Min
                                    (EndPlateThickness, m_geometry.BeamTw)));
        }

        private SmallDimensionCheckConstrains CheckGussetToEndPlateWeldSize()
        {
            // Same limits, governed by the thinner of the plate and the gusset.
            return new SmallDimensionCheckConstrains(
                        GussetToEndPlateWeldSize,
                        m_designCode.MinimumWeldSize(Math.Min(
                                        EndPlateThickness, m_geometry.GussetThickness)),
                        m_designCode.MaximumWeldSize(Math.Min(EndPlateThickness, m_geometry.GussetThickness)));            
        }

        #endregion

        #region Report drawings
        private void ReportGeometryBoltsAndPlate()
        {
            // All four end plate geometry checks read the current bolt layout from the geometry.
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckEndPlateVerticalEdgeDistance, DataType.INTEGER);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckEndPlateHorizontalEdgeDistance, DataType.INTEGER);
            m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckEndPlateHorizontalBoltSpacing, DataType.INTEGER);
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckEndPlateVerticalBoltSpacing, DataType.INTEGER);

        }

        private void ReportGeometryFlangeSide()
        {
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckColumnFlangeHorizontalEdgeDistance, DataType.INTEGER);
        }

        /// <summary>
        /// Beam flange and web weld checks appear only for beam attachment, and the gusset weld
        /// check only for gusset attachment. Both sets appear if both flags are set.
        /// </summary>
        private void ReporGeometryWelds()
        {
            //flange weld
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
            {
                m_designer.ReportCheck(LanguageReport.FlangeWeldSize, CheckBeamFlangeWeldSize, DataType.INTEGER);
                m_designer.ReportCheck(LanguageReport.WebWeldSize, CheckBeamWebWeldSize, DataType.INTEGER);
            }

            if (m_geometry.EndPlateAttachedToGusset)
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckGussetToEndPlateWeldSize, DataType.INTEGER);        
            }
        }
        #endregion

        #region warnings
        private int? WarningCheckPlateWidthForBeamWidth()
        {
            
            // Returns 47 only for beam attachment when the beam flange is wider than the end
            // plate.
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange &&
                m_geometry.BeamBf.IsGreaterThan(m_geometry.EndPlateWidth))
            {
                return 47;
            }


            return null;
        }

        private int? WarningCheckSupportFlangeForPlateWidth()
        {
            // Returns 48 when the end plate is wider than the support flange width, whatever the
            // joint type.
            if (m_geometry.EndPlateWidth.IsGreaterThan(m_geometry.SupportBf))
            {
                return 48;
            }


            return null;
        }

        private int? CheckPlatePortionAdequateToGussetDimensions()
        {
            //gusset-endplate weld is beyond bolt end at vertical edge of plate
            if (m_geometry.EndPlateAttachedToGusset &&
                m_geometry.GussetWeldLength.IsGreaterThan(GetExtendedPortionLength()))
            {
                return 49;
            }
            return null;
        }

        private int? CheckBeamToColumnBoltsInValidPositions()
        {
            
            //beam to column, when BoltsCanCollideBeamWebOrFlange
            //Bolts Distance1 should be Smaller Kbot+0.5db 
            //or Larger Ktop+0.5db
           if (m_geometry.EndPlateAttachedToBeamWebAndFlange && 
                BoltsCanCollideBeamWebOrFlange())
            {
                if (GetAllowedBeamWebAndFlangeVerticalBoltDistances())
                    return 6;
            }
            //beam to brace, when
            //Bolts located above flange-gusset weld 
            //less than 1.25 x db to prevent interference
            else if (m_geometry.EndPlateAttachedToGusset && 
                BoltsCanCollideAttachedToGussetPlate() && 
                    GetAllowedAttachedToGussetVerticalBoltDistances())         
            {
                return 6;
            }

            return null;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Stores the collaborators and copies the bolt count, plate thickness and three weld sizes
        /// into the settable properties. All capacity and check methods read these properties, not
        /// the geometry, for these values.
        /// </summary>
        public GussetBoltedEndPlateDesign(MemberDesignLoadsShearConnectionsCSA loads, ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeCSA designCode, GussetEndPlateDesignInfo geometry, int location, JointType jointType)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_geometry = geometry;

            m_location = location;
            m_jointType = jointType;
            

            BoltsRows = geometry.Bolts.Count;
            EndPlateThickness = geometry.EndPlateThickness;
            GussetToEndPlateWeldSize = geometry.WeldsGussetToEndPlate.WeldSize;
            FlangeWeldSize = geometry.WeldsBeamFlangeToEndPlate.WeldSize;
            WebWeldSize = geometry.WeldsBeamWebToEndPlate.WeldSize;
        }

        
        #endregion

        #region IDesignReport
        public void ReportCapacities()
        {
            // Covers the end plate, bolt, weld and column side groups.
            ReportEndPlateCapacities();
            ReportBoltCapacities();
            ReportGussetToEndPlateWeldCapacities();
            ReportColumnSideCapacities();
        }
        public void Report()
        {

            // Without loads nothing is written, not even the title.
            if (m_loads == null)
                return;

            m_designer.ReportTitle(LanguageReport.GussetEndPlateInterface(Location), ETitleType.Title);

            // The template receives this object and the loads' data table and drives the report
            // from there.
            var simpleDesignReport = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            simpleDesignReport.Report();
        }

        public void Optimize()
        {
        }

        public void ReportGeometry()
        {
            // All geometry checks go under one end plate paragraph, which is closed in finally.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                ReportGeometryBoltsAndPlate();
                ReportGeometryFlangeSide();
                ReporGeometryWelds();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void CollectWarnings()
        {
            // Each check returns a code or null, and the result is passed straight to AddWarning
            // as a warning.
            m_designer.AddWarning(this, WarningCheckPlateWidthForBeamWidth(), WarningTypes.Warning);
            m_designer.AddWarning(this, WarningCheckSupportFlangeForPlateWidth(), WarningTypes.Warning);
            m_designer.AddWarning(this, CheckPlatePortionAdequateToGussetDimensions(), WarningTypes.Warning);
            m_designer.AddWarning(this, CheckBeamToColumnBoltsInValidPositions(), WarningTypes.Warning);
        }

        public void CollectNotes()
        {
            
        }
#endregion

        #region Optimization capacities
        public void FillCapacitiesForThickness(CapacityInfo capacities)
        {
            // Registers the four end plate checks whose results depend on EndPlateThickness.
            capacities.AddCapacity(ReportEndPlateShearYielding);
            capacities.AddCapacity(ReportEndPlateShearRupture);
            capacities.AddCapacity(ReportEndPlateBlockShearRupture);
            capacities.AddCapacity(ReportEndPlateTensionCapacityPryingAction);
        }

        public void FillCapacitiesForBolts(CapacityInfo capacities)
        {
            // Registers every check that depends on BoltsRows, including both prying checks, which
            // also appear in the thickness group.
            capacities.AddCapacity(ReportBoltsShearStrength);
            capacities.AddCapacity(ReportEndPlateBoltsBearingCapacity);
            capacities.AddCapacity(ReportSupportBoltsBearingCapacity);
            capacities.AddCapacity(ReportEndPlateTensionCapacityPryingAction);
            capacities.AddCapacity(ReportSupportTensionCapacityPryingAction);
        }

        public void FillCapacitiesForGussetToEndPlateWelds(CapacityInfo capacities)
        {
            // The capacity is registered even without a gusset, where it yields null. The size
            // check is added only for gusset attachment.
            capacities.AddCapacity(ReportGussetToEndPlateWeldCapacity);
            if (m_geometry.EndPlateAttachedToGusset)
                capacities.AddCheck(CheckGussetToEndPlateWeldSize);
        }

        public void FillCapacitiesForBeamFlangeWelds(CapacityInfo capacities)
        {
            // Same pattern for the flange weld, with the size check added only for beam
            // attachment.
            capacities.AddCapacity(ReportBeamFlangeToEndPlateWeldCapacity);
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
                capacities.AddCheck(CheckBeamFlangeWeldSize);
        }

        public void FillCapacitiesForBeamWebWelds(CapacityInfo capacities)
        {
            // Same pattern for the web weld, keyed to beam attachment.
            capacities.AddCapacity(ReportBeamWebToEndPlateWeldCapacity);
            if (m_geometry.EndPlateAttachedToBeamWebAndFlange)
                capacities.AddCheck(CheckBeamWebWeldSize);
        }
        #endregion
    }
}
