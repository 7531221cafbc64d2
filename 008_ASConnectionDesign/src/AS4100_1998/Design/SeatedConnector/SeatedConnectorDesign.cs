/*
 * Checks a seated beam-to-support connection against design-code capacities, sizes its parts
 * through the optimizer and writes capacity, geometry and note sections to the design report. The
 * connection is either an angle seat (stiffened or not, bolted or welded to the support) or a
 * welded tee seat. After construction, callers use AssignAngleSeat or AssignTeeSeat, then
 * AssignBoltsOnAngleSupport or AssignAngleWelds, and optionally IncludeAngleStiffener; these set
 * the flags m_isTeeConnector, m_hasStiffener and m_isBolted that steer every later branch.
 * Optimize writes candidate sizes into the mutable fields, and each Get* capacity method
 * recomputes from whatever those fields hold at the time. ReportCapacities and ReportGeometry pick
 * report sequences by connector kind, and each paragraph is wrapped in ReportBegin/ReportEnd with
 * try/finally.
 */
using System;
using CE = SteelFrameConnectionElements;
using CFD = ConnectionDesignFramework;
using CD = ConnectionDesignFramework.Database;
using CDesign = ConnectionDesignFramework.Design;
using ASConnectionDesign.Loads;
using ASConnectionDesign.AS4100_1998.DesignCode;

namespace ASConnectionDesign.AS4100_1998.Design.SeatedConnector
{

    /// <summary>
    /// Implements the framework design, report and optimization-notification contracts. Report
    /// hands this instance to a DesignTemplate, and CollectWarnings hands it to
    /// SupportBeamWarnings, so both work against these interfaces.
    /// </summary>
    public class SeatedConnectorDesign : CFD.Framework.IDesign, CE.Design.IDesignReport, CFD.Framework.IOptimizationNotification
    {
        /// <summary>
        /// Injected collaborators, set once in the constructor. Every capacity formula and
        /// detailing check goes through m_designCode.
        /// </summary>
        readonly CDesign.ConnectionDesigner m_designer;
        readonly CE.Optimization.SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignCodeAS m_designCode;
        /// <summary>
        /// Supplies the shear demand, which is the second delegate in each ReportCapacity call.
        /// Report returns early when this is null.
        /// </summary>
        readonly SupportBeamDesignLoadsShearConnectionsAS m_loads;
        readonly CE.JointType m_jointType;

        readonly BeamInfo m_beamInfo;
        readonly SupportInfo m_supportInfo;
        /// <summary>
        /// Set by AssignAngleSeat and left unset for a tee seat, so angle-only helpers such as
        /// GetAngleFy must not run for tees.
        /// </summary>
        AngleDesignInfo m_angleInfo;
        /// <summary>
        /// Set only by AssignTeeSeat and read only on tee branches.
        /// </summary>
        TeeDesignInfo m_teeInfo;

        /// <summary>
        /// Whichever of AssignBoltsOnAngleSupport, AssignAngleWelds or AssignTeeSeat runs last
        /// decides this flag. The flag then selects bolt or weld checks, local-shear db1 and
        /// AngleWidth.
        /// </summary>
        bool m_isBolted;
        /// <summary>
        /// Bolt and hole data are read only when m_isBolted is true: in bolt capacity, bolted local
        /// shear, edge-distance and spacing checks, and AngleWidth.
        /// </summary>
        BoltGroupDesignInfo m_bolts;
        HoleInfo m_supportHoles;
        HoleInfo m_angleHoles;

        /// <summary>
        /// Welds that join the connector to the support. The support weld capacity and the tee
        /// stiffener weld capacity both read these together with m_supportWeldSize.
        /// </summary>
        WeldDesignInfo m_supportWelds;
        /// <summary>
        /// Welds on the stiffener plate, used with m_plateWeldSize by the angle stiffener weld
        /// capacity.
        /// </summary>
        WeldDesignInfo m_plateWelds;

        /// <summary>
        /// Set by IncludeAngleStiffener and also by AssignTeeSeat. ReportCapacities therefore tests
        /// the tee flag first.
        /// </summary>
        bool m_hasStiffener;
        CD.Material m_stiffenerMaterial;
        bool m_isTeeConnector;

        /// <summary>
        /// Forwarded unchanged to SupportBeamWarnings when warnings are collected.
        /// </summary>
        CE.Definitions.Elements.RGeometricLimits m_limits;

        /// <summary>
        /// Asks the design code for the support hole dimension for the current bolt diameter, hole
        /// type and slot direction. The flag picks the vertical rather than the horizontal
        /// dimension.
        /// </summary>
        private double GetBoltSupportHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                m_supportHoles.HoleType, verticalHoleSize, m_supportHoles.SlotDirection);
        }

        /// <summary>
        /// Same lookup as GetBoltSupportHoleSize, but uses the hole type and slot direction of the
        /// angle holes.
        /// </summary>
        private double GetBoltAngleSupportHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter,
                m_angleHoles.HoleType, verticalHoleSize, m_angleHoles.SlotDirection);
        }

        /// <summary>
        /// Bs feeds web crippling, web buckling, angle bending and every weld eccentricity. The
        /// stiffened branch needs only the clearance and the horizontal connector length. The
        /// unstiffened branch uses the seat design capacity, and that capacity does not depend on
        /// Bs, so the two do not recurse. Because of .Value, an InvalidOperationException is thrown
        /// if the seat capacity comes back null.
        /// </summary>
        private double StiffBearingLengthBs()
        {
            if (m_hasStiffener)
                return m_designCode.SeatAngleStiffenedBearingLengthBs(
                    BeamC(), ConnectorHorizontalLength());
            else
                return m_designCode.SeatAngleUnstiffenedBearingLengthBs(
                    GetSeatDesignCapacity().Value, DesignK1(), DesignK4(), BeamC(),
                    ConnectorHorizontalLength(), AngleThickness(), AngleRa());
        }

        /// <summary>
        /// k1 depends on the beam web's yield stress and the web thickness. It is shared by Bs, the
        /// seat capacity and k5/k6.
        /// </summary>
        private double DesignK1()
        {
            return m_designCode.SeatAngleCapacityk1(GetBeamFyw(), m_beamInfo.WebThickness);
        }

        /// <summary>
        /// k4 depends only on the beam's bottom flange thickness.
        /// </summary>
        private double DesignK4()
        {
            return m_designCode.SeatAngleCapacityk4(m_beamInfo.BottomFlangeThickness);
        }

        /// <summary>
        /// Clear web depth between flanges. Example: depth 310, flanges 10 and 10 give 290. D1 goes
        /// into the slenderness lambdan.
        /// </summary>
        private double BeamD1()
        {
            return m_beamInfo.Depth - m_beamInfo.BottomFlangeThickness - m_beamInfo.TopFlangeThickness;
        }

        /// <summary>
        /// Uses the same depth-minus-flanges formula as BeamD1. Its result feeds Bbw in the web
        /// buckling check.
        /// </summary>
        private double BeamD2()
        {
            return m_beamInfo.Depth - m_beamInfo.BottomFlangeThickness - m_beamInfo.TopFlangeThickness;
        }

        /// <summary>
        /// Vertical bolt spacing, which exists only with two or more rows. Callers guard with
        /// m_boltRows &gt; 1, because a single row throws here.
        /// </summary>
        private double AngleSg2()
        {
            if (m_boltRows > 1)
                return m_bolts.VerticalSpacing;
            else
                throw new Exception("only available when boltrows is more than 1");
        }

        /// <summary>
        /// Each Report* wrapper passes the capacity delegate, the shear-demand delegate, a numeric
        /// identifier and m_location to the designer. The optimizer reuses these wrappers as
        /// capacity criteria.
        /// </summary>
        CFD.Design.RCapacity ReportBeamWebCrippling()
        {
            return m_designer.ReportCapacity(GetBeamWebCrippling, () => m_loads.Shear(), 219, m_location);
        }

        /// <summary>
        /// Web crippling capacity. Bbf is derived from the stiff bearing length Bs and the bottom
        /// flange thickness, and is then resisted by the web yield stress times the web thickness.
        /// </summary>
        double? GetBeamWebCrippling()
        {
            var Bbf = m_designCode.WebCripplingBbf(StiffBearingLengthBs(), m_beamInfo.BottomFlangeThickness);
            return m_designCode.WebCripplingCapacity(GetBeamFyw(), m_beamInfo.WebThickness, Bbf); ;
        }

        CFD.Design.RCapacity ReportAngleBendingCapacity()
        {
            return m_designer.ReportCapacity(GetAngleBendingCapacity, () => m_loads.Shear(), 220, m_location);
        }

        /// <summary>
        /// Angle bending capacity. Ev comes from the clearance, Bs, the angle thickness and the
        /// root radius. Capacity then scales with the angle steel yield, the seat width and the
        /// thickness.
        /// </summary>
        double? GetAngleBendingCapacity()
        {
            var Be = m_designCode.SeatAngleBendingCapacityEv(
                BeamC(), StiffBearingLengthBs(), AngleThickness(), AngleRa());

            return m_designCode.SeatAngleBendingCapacity(
                   GetAngleFy(), AngleWidth(), AngleThickness(), Be);
        }
    
        CFD.Design.RCapacity ReportSeatDesignCapacity()
        {
            return m_designer.ReportCapacity(GetSeatDesignCapacity, () => m_loads.Shear(), 221, m_location);
        }

        /// <summary>
        /// Builds the seat capacity from coefficients: k2 from angle steel and width, k3 from
        /// thickness, radius and clearance, k5 from k1, k4 and k3, and k6 from k1 and k2. The last
        /// two are combined by the code.
        /// </summary>
        double? GetSeatDesignCapacity()
        {
            var k2 = m_designCode.SeatAngleCapacityk2(GetAngleFy(), AngleWidth(), AngleThickness());

            var k3 = m_designCode.SeatAngleCapacityk3(AngleThickness(), AngleRa(), BeamC());

            var k5 = m_designCode.SeatAngleCapacityk5(DesignK1(), DesignK4(), k3);

            var k6 = m_designCode.SeatAngleCapacityk6(DesignK1(), k2);
  
            return m_designCode.SeatAngleCapacity(k5, k6);
        }

        CFD.Design.RCapacity ReportBeamWebBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBucklingCapaciyy, () => m_loads.Shear(), 222, m_location);
        }

        /// <summary>
        /// Web buckling chain: Bbf becomes Bbw using D2. Slenderness lambdan from D1, web thickness
        /// and yield gives alphac. Capacity comes from Bbw, thickness, yield and alphac.
        /// </summary>
        double? GetBeamWebBucklingCapaciyy()
        {
            var Bbf = m_designCode.WebCripplingBbf(StiffBearingLengthBs(), m_beamInfo.BottomFlangeThickness);

            var Bbw = m_designCode.SeatAngleWebBucklingBbw(Bbf, BeamD2());

            var lambdan = m_designCode.SeatAngleWebBucklingLambdan(BeamD1(), m_beamInfo.WebThickness, GetBeamFyw());

            var alphac = m_designCode.SeatAngleWebBuclkingAlphac(lambdan);

            return m_designCode.SeatAngleWebBucklingCapacity(
                Bbw, m_beamInfo.WebThickness, GetBeamFyw(), alphac);
        }

        /// <summary>
        /// Only the welded angle seat reports this check, on the branches where m_isBolted is
        /// false.
        /// </summary>
        CFD.Design.RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetWeldCapacity, () => m_loads.Shear(), 5, m_location);
        }

        /// <summary>
        /// Weld length is the vertical leg AngleLv. The load acts at eccentricity Ew from the
        /// support face.
        /// </summary>
        double? GetWeldCapacity()
        {
            var capacityPerUnit = m_designCode.FilletWeldCapacityPerUnitLength(
                m_supportWelds.Fexx, m_supportWeldSize);

            // Example: setback 10 mm gives c = 14 mm, and with Bs = 40 mm, Ew = 14 + 20 = 34 mm.
            var Ew = BeamC() + 0.5 * StiffBearingLengthBs();

            return m_designCode.SeatAngleWeldCapacity(AngleLv(), capacityPerUnit, Ew);
        }

        CFD.Design.RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltCapacity, () => m_loads.Shear(), 4, m_location);
        }

        /// <summary>
        /// Starts from the shear capacity of one bolt. The group always has two bolts per row, so 1
        /// row gives 2 bolts and 2 rows give 4.
        /// </summary>
        double? GetBoltCapacity()
        {
            var capacity = m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter,
               m_bolts.PitchOfThread);

            // With more than one row, bearing on the angle (phiVba) and on the support (phiVbc)
            // also enters. Both use aevi from the vertical spacing and the vertical support hole
            // size. A single row uses the shear-only overload because AngleSg2 would throw.
            if (m_boltRows > 1)
            {
                var aevi = m_designCode.SeatAngleBoltCapacityAevi(AngleSg2(), GetBoltSupportHoleSize(true));

                var phiVba = m_designCode.SeatAngleBoltCapacityPhiVba(
                    m_bolts.Diameter, AngleThickness(), GetAngleFu(), aevi);

                var phiVbc = m_designCode.SeatAngleBoltCapacityPhiVbc(m_bolts.Diameter,
                    m_supportInfo.ConnectedThickness, GetSupportFu(), aevi);

                return m_designCode.SeatAngleBoltCapacityVg(capacity, phiVba, phiVbc, 2 * m_boltRows);
            }
            else
                return m_designCode.SeatAngleBoltCapacityVg(capacity, 2 * m_boltRows);
        }

        CFD.Design.RCapacity ReportLocalShearSupportWebCapacity()
        {
            return m_designer.ReportCapacity(GetLocalShearSupportWebCapacity, ShearDemandForLocalShear, 13, m_location);
        }

        /// <summary>
        /// If the design code reports a connection on the opposite side of the web, both shears
        /// load the same support web, so LeftShear is added. Example: 120 + 80 gives a demand of
        /// 200.
        /// </summary>
        double ShearDemandForLocalShear()
        {
            if (m_designCode.HasOppositeConnectionOnWeb)
                return m_loads.Shear() + m_loads.LeftShear();
            else
                return m_loads.Shear();
        }

        /// <summary>
        /// db1 is the sheared length of the support web. Bolted seats derive it from the horizontal
        /// spacing and bolt diameter, plus the vertical spacing when there are several rows. Welded
        /// seats use the connector's vertical length.
        /// </summary>
        double? GetLocalShearSupportWebCapacity()
        {
            double db1;

            if (m_isBolted)
            {
                var stepDistance = m_bolts.HorizontalSpacing;

                if (m_boltRows > 1)
                    db1 = m_designCode.SeatAngleSupportLocalShearBoltedDb1(AngleSg2(), stepDistance, m_bolts.Diameter);
                else
                    db1 = m_designCode.SeatAngleSupportLocalShearBoltedDb1(stepDistance, m_bolts.Diameter);
            }
            else
                db1 = m_designCode.SeatAngleSupportLocalShearWeldedDb1(ConnectorVerticalLength());

            return m_designCode.SeatAngleSupportLocalShear(GetSupportFy(),
                m_supportInfo.ConnectedThickness, db1);
        }

        /// <summary>
        /// For a tee, the vertical plate depth is added to the tee plate thickness, so 150 and 12
        /// give 162. For an angle, this is just the vertical leg AngleLv.
        /// </summary>
        double ConnectorVerticalLength()
        {
            if (m_isTeeConnector)
                return m_plateVerticalDepth + m_teeInfo.PlateThickness;
            else
                return AngleLv();
        }

        CFD.Design.RCapacity ReportLocalShearOneSideTeeSupportWebCapacity()
        {
            return m_designer.ReportCapacity(GetLocalShearOneSideTeeSupportWebCapacity, () => m_loads.Shear(), 225, m_location);
        }

        /// <summary>
        /// Extra local-shear check used on the tee path only when no connection sits on the
        /// opposite side of the support web. ls is the support's clear depth.
        /// </summary>
        double? GetLocalShearOneSideTeeSupportWebCapacity()
        {
          var ls = m_supportInfo.ClearDepth;

          return m_designCode.SeatTeeOneSideSupportWebLocalShear(
             GetSupportFy(), GetSupportFu(), m_teeInfo.PlateLength, ConnectorVerticalLength(), ls,
             m_supportInfo.ConnectedThickness);
        }

        CFD.Design.RCapacity ReportLocalHSSWallCapacity()
        {
            return m_designer.ReportCapacity(GetLocalHSSWallCapacity, () => m_loads.Shear(), 226, m_location);
        }

        /// <summary>
        /// HSS wall check for tee seats on hollow sections, using the support yield, the connector
        /// vertical length and the wall thickness.
        /// </summary>
        double? GetLocalHSSWallCapacity()
        {
            return m_designCode.SeatTeeHSSLocalShear(GetSupportFy(), ConnectorVerticalLength(),
                m_supportInfo.ConnectedThickness);
        }

        CFD.Design.RCapacity ReportStiffenerCapacity()
        {
            return m_designer.ReportCapacity(GetStiffenerCapacity, () => m_loads.Shear(), 223, m_location);
        }

        /// <summary>
        /// Free length of the stiffener under the seat: horizontal leg minus angle thickness, so
        /// 100 − 10 gives 90. It depends on m_angleSection, so it applies only to angle seats.
        /// </summary>
        private double AngleStiffenerLength()
        {
            return ConnectorHorizontalLength() - AngleThickness();
        }

        /// <summary>
        /// Stiffener capacity from the constant k of 1.0, the stiffener thickness, its free length
        /// and the stiffener plate yield.
        /// </summary>
        double? GetStiffenerCapacity()
        {
            var k = 1.0;
            return m_designCode.SeatAngleStiffenerCapacity(k, 
                m_stiffenerThickness, AngleStiffenerLength(), StiffenerFy());
        }

        CFD.Design.RCapacity ReportStiffenerWeldCapacity()
        {
            return m_designer.ReportCapacity(GetStiffenerWeldCapacity, () => m_loads.Shear(), 224, m_location);
        }

        double? GetStiffenerWeldCapacity()
        {
            // Ew is the larger of the bearing-based eccentricity and 80% of the horizontal length.
            // Example: c = 14, Bs = 40, t = 10 gives 24 against 0.8 × 100 = 80, so Ew = 80.
            var Ew = Math.Max(
                BeamC() + 0.5 * StiffBearingLengthBs() - AngleThickness(), 0.8 * ConnectorHorizontalLength());

            // Weld length stops short of the thickness and root radius, so Lv 150, t 10 and r 12
            // give lw = 128.
            var lw = AngleLv() - AngleThickness() - AngleRa();

            var capacityPerUnit = m_designCode.FilletWeldCapacityPerUnitLength(
                m_plateWelds.Fexx, m_plateWeldSize);

            return m_designCode.SeatAngleWeldCapacity(lw, capacityPerUnit, Ew);
        }

        CFD.Design.RCapacity ReportTeeVerticalLegCapacity()
        {
            // Uses the same identifiers and demand as the angle stiffener checks. The tee path
            // reports it in place of ReportStiffenerCapacity.
            return m_designer.ReportCapacity(GetTeeVerticalLegCapacity, () => m_loads.Shear(), 223, m_location);
        }

        /// <summary>
        /// Reuses the angle stiffener formula, with the tee plate length standing in for the
        /// stiffener length.
        /// </summary>
        double? GetTeeVerticalLegCapacity()
        {
            var k = 1.0;
            return m_designCode.SeatAngleStiffenerCapacity(k,
               m_stiffenerThickness, m_teeInfo.PlateLength, StiffenerFy());
        }

        CFD.Design.RCapacity ReportTeeStiffenerWeldCapacity()
        {
            return m_designer.ReportCapacity(GetTeeStiffenerWeldCapacity, () => m_loads.Shear(), 224, m_location);
        }

        /// <summary>
        /// The tee's vertical plate is welded to the support, so this check uses the support weld
        /// data and m_supportWeldSize over the plate's vertical depth. OptimizeTeeStiffenerWelds
        /// sizes the same field.
        /// </summary>
        double? GetTeeStiffenerWeldCapacity()
        {
            var lw = m_plateVerticalDepth;

            var capacityPerUnit = m_designCode.FilletWeldCapacityPerUnitLength(
                m_supportWelds.Fexx, m_supportWeldSize);

            return m_designCode.SeatAngleWeldCapacity(lw, capacityPerUnit, TeeStiffenerWeldCapacityEw());
        }

        /// <summary>
        /// Picks the tee weld eccentricity. For an HSS support not connected at a web, it is the
        /// larger of 0.8·L and c + Bs/2. Otherwise a floor wj is chosen by whether an opposite
        /// connection exists.
        /// </summary>
        double TeeStiffenerWeldCapacityEw()
        {
            if (m_supportInfo.IsConnectedAtWeb == false && m_supportInfo.IsHss == true)
            {
                return Math.Max(0.8 * m_teeInfo.PlateLength, BeamC() + 0.5 * StiffBearingLengthBs());
            }
            else
            {
                double wj;
                // Example without an opposite connection: L = 120 gives wj = 30 + 6 = 36 mm.
                // Against c + Bs/2 = 34, Ew = 36.
                if (m_designCode.HasOppositeConnectionOnWeb)
                    wj = 0.8 * m_teeInfo.PlateLength;
                else
                    wj = 0.25 * m_teeInfo.PlateLength + 6 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;

                return Math.Max(wj, BeamC() + 0.5 * StiffBearingLengthBs());
            }
        }

        /// <summary>
        /// Unstiffened angle sequence: crippling, bending, seat capacity and web buckling, then
        /// bolts or welds. Local shear follows only for a non-HSS support connected at its web. The
        /// "5" and "4" strings fill placeholders in the localized headings.
        /// </summary>
        private void ReportUnstiffenedAngleCapacities()
        {
            m_designer.ReportBegin(
                ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                LanguageStrings.LanguageReport.SC_DC2_WebCrippling);
            try
            {
                ReportBeamWebCrippling();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
                ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                LanguageStrings.LanguageReport.SC_DC3_BendingCapacity);
            try
            {
                ReportAngleBendingCapacity();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
                ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                LanguageStrings.LanguageReport.SC_DC4_SeatDesignCapacity);
            try
            {
                ReportSeatDesignCapacity();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
                ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                    string.Format(LanguageStrings.LanguageReport.SC_DC5_WebBuckling, "5"));
            try
            {
                ReportBeamWebBucklingCapacity();
            }
            finally { m_designer.ReportEnd(); }

            if (m_isBolted)
            {
                m_designer.ReportBegin(
                    ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                    string.Format(LanguageStrings.LanguageReport.SC_DC6_BoltsCapacity, "4"));
                try
                {
                    ReportBoltCapacity();
                }
                finally { m_designer.ReportEnd(); }
            }
            else
            {
                m_designer.ReportBegin(
                   ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                   LanguageStrings.LanguageReport.SC_DC6_WeldsCapacity);
                try
                {
                    ReportWeldCapacity();
                }
                finally { m_designer.ReportEnd(); }
            }

            if (m_supportInfo.IsConnectedAtWeb)
            {
                if (m_supportInfo.IsHss == false)
                {
                    m_designer.ReportBegin(
                        ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                        LanguageStrings.LanguageReport.SC_DC7_LocalShearCapacity);
                    try
                    {
                        ReportLocalShearSupportWebCapacity();
                    }
                    finally { m_designer.ReportEnd(); }
                }
            }
        }

        /// <summary>
        /// Stiffened angles skip the bending and seat-capacity checks. After crippling, buckling
        /// and bolts or welds, they add stiffener plate and stiffener weld checks.
        /// </summary>
        private void ReportStiffenedAngleCapacities()
        {
            m_designer.ReportBegin(
                 ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                 LanguageStrings.LanguageReport.SC_DC2_WebCrippling);
            try
            {
                ReportBeamWebCrippling();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
               ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                   string.Format(LanguageStrings.LanguageReport.SC_DC5_WebBuckling, "3"));
            try
            {
                ReportBeamWebBucklingCapacity();
            }
            finally { m_designer.ReportEnd(); }

            if (m_isBolted)
            {
                m_designer.ReportBegin(
                    ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                    string.Format(LanguageStrings.LanguageReport.SC_DC6_BoltsCapacity, "4"));
                try
                {
                    ReportBoltCapacity();
                }
                finally { m_designer.ReportEnd(); }
            }
            else
            {
                m_designer.ReportBegin(
                   ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                   LanguageStrings.LanguageReport.SC_DC6_WeldsCapacity);
                try
                {
                    ReportWeldCapacity();
                }
                finally { m_designer.ReportEnd(); }
            }

            m_designer.ReportBegin(
                 ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                 string.Format(LanguageStrings.LanguageReport.SC_DC5_StiffenerCapacity, "5"));
            try
            {
                ReportStiffenerCapacity();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
                 ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                     string.Format(LanguageStrings.LanguageReport.SC_DC6_StiffenerWeldCapacity, "5"));
            try
            {
                ReportStiffenerWeldCapacity();
            }
            finally { m_designer.ReportEnd(); }

            if (m_supportInfo.IsConnectedAtWeb)
            {
                if (m_supportInfo.IsHss == false)
                {
                    m_designer.ReportBegin(
                        ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                        LanguageStrings.LanguageReport.SC_DC7_LocalShearCapacity);
                    try
                    {
                        ReportLocalShearSupportWebCapacity();
                    }
                    finally { m_designer.ReportEnd(); }
                }
            }
        }

        /// <summary>
        /// Tee sequence. The local-shear paragraph is always opened, but its body can report
        /// nothing when the support is neither web-connected non-HSS nor HSS.
        /// </summary>
        private void ReportTeeCapacities()
        {
            m_designer.ReportBegin(
                ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                LanguageStrings.LanguageReport.SC_DC2_WebCrippling);
            try
            {
                ReportBeamWebCrippling();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
               ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                   string.Format(LanguageStrings.LanguageReport.SC_DC5_WebBuckling, "3"));
            try
            {
                ReportBeamWebBucklingCapacity();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
                  ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                  string.Format(LanguageStrings.LanguageReport.SC_DC5_StiffenerCapacity, "4"));
            try
            {
                ReportTeeVerticalLegCapacity();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
                 ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                     string.Format(LanguageStrings.LanguageReport.SC_DC6_StiffenerWeldCapacity, "5"));
            try
            {
                ReportTeeStiffenerWeldCapacity();
            }
            finally { m_designer.ReportEnd(); }

            m_designer.ReportBegin(
                    ConnectionDesignFramework.Reports.EParagraphType.DesignCapacity,
                         string.Format(LanguageStrings.LanguageReport.SC_DC7_LocalShearCapacity, "6"));
            try
            {
                if (m_supportInfo.IsConnectedAtWeb)
                {
                    if (m_supportInfo.IsHss == false)
                    {
                        ReportLocalShearSupportWebCapacity();
                        // The one-sided tee web check applies only when no opposite connection
                        // shares the web.
                        if (!m_designCode.HasOppositeConnectionOnWeb)
                            ReportLocalShearOneSideTeeSupportWebCapacity();
                    }
                }

                if (m_supportInfo.IsHss)
                    ReportLocalHSSWallCapacity();
            }
            finally { m_designer.ReportEnd(); }
        }

        /// <summary>
        /// The tee is tested first because AssignTeeSeat also sets m_hasStiffener, and otherwise a
        /// tee would take the stiffened angle path.
        /// </summary>
        public void ReportCapacities()
        {
            if (m_isTeeConnector)
                ReportTeeCapacities();
            else if (!m_hasStiffener)
                ReportUnstiffenedAngleCapacities();
            else
                ReportStiffenedAngleCapacities();
        }

        /// <summary>
        /// Reads the section currently held in m_angleSection, which the optimizer replaces while
        /// searching.
        /// </summary>
        private double AngleThickness()
        {
            return m_angleSection.T;
        }

        /// <summary>
        /// Beam flange steel properties are looked up from the bottom flange thickness, the nominal
        /// Fy and the built-up flag. GetBeamFu passes the same inputs to the tensile-strength
        /// lookup.
        /// </summary>
        private double GetBeamFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beamInfo.BottomFlangeThickness,
                m_beamInfo.Fy, m_beamInfo.IsBuiltUp);
        }

        private double GetBeamFu()
        {
            return m_designCode.TensileStrengthMembers(m_beamInfo.BottomFlangeThickness,
                m_beamInfo.Fy, m_beamInfo.IsBuiltUp);
        }

        /// <summary>
        /// Web-specific yield, looked up by web thickness instead of flange thickness. All web
        /// checks use this value.
        /// </summary>
        double GetBeamFyw()
        {
            return m_designCode.MinimumYieldStressMembers(m_beamInfo.WebThickness,
                m_beamInfo.Fy, m_beamInfo.IsBuiltUp);
        }

        /// <summary>
        /// Support properties are looked up by the thickness of the connected plate, which is the
        /// web or wall carrying the seat.
        /// </summary>
        private double GetSupportFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_supportInfo.ConnectedThickness,
                m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }

        private double GetSupportFu()
        {
            return m_designCode.TensileStrengthMembers(
                m_supportInfo.ConnectedThickness, m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }

        /// <summary>
        /// Angle properties are looked up with the angle thickness and Fy, always with the built-up
        /// flag set to false.
        /// </summary>
        private double GetAngleFu()
        {
            return m_designCode.TensileStrengthMembers(
                AngleThickness(), m_angleInfo.Fy, false);
        }

        private double GetAngleFy()
        {
            return m_designCode.MinimumYieldStressMembers(
                AngleThickness(), m_angleInfo.Fy, false);
        }

        /// <summary>
        /// Uses the connector yield rule for a plate component rather than the member rule, keyed
        /// on the current stiffener thickness.
        /// </summary>
        private double StiffenerFy()
        {
            return m_designCode.MinimumYieldStressConnectors(
                m_stiffenerThickness, m_stiffenerMaterial.Fy, CE.PlateComponentType.Plate);
        }

        /// <summary>
        /// The seat's bearing length along the beam: the tee plate length or the horizontal angle
        /// leg.
        /// </summary>
        private double ConnectorHorizontalLength()
        {
            if (m_isTeeConnector)
                return m_teeInfo.PlateLength;
            else
                return AngleLh();
        }

        private double AngleLh()
        {
            double length;
            // When IsShorSideConnectedToBeam is true, dimension b is horizontal and AngleLv
            // returns a. Otherwise the roles swap, so the two legs always come from different
            // dimensions.
            if (m_angleInfo.IsShorSideConnectedToBeam)
                length = m_angleSection.b;
            else
                length = m_angleSection.a;
            // The full horizontal leg is used, because the gap between the support and the beam
            // end is already counted in the clearance term.
            return length;
        }

        private double AngleLv()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam)
                return m_angleSection.a;
            else
                return m_angleSection.b;
        }

        /// <summary>
        /// A bolted seat has a width of one bolt spacing plus two edge distances, so spacing 70 and
        /// edge 35 give 140. A welded seat uses m_angleWeldedLength.
        /// </summary>
        private double AngleWidth()
        {
            if (m_isBolted)
            {
                var columns = 1;
                return columns * m_bolts.HorizontalSpacing + 2 * m_angleHoles.HorizontalEdgeDistance;
            }
            else
                return m_angleWeldedLength;
        }

        private double AngleRa()
        {
            return m_angleSection.r;
        }

        /// <summary>
        /// Clearance c is the beam setback plus 4 mm, so a 10 mm setback gives c = 14 mm. Bs, Ev,
        /// k3 and every weld eccentricity depend on it.
        /// </summary>
        private double BeamC()
        {
            return m_beamInfo.Setback + 4 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// The public size properties expose the values chosen by the assign methods or the
        /// optimizer, for use after Optimize.
        /// </summary>
        public double StiffenerThickness
        {
            get { return m_stiffenerThickness; }
        }

        public double StiffenerWeldSize
        {
            get { return m_plateWeldSize; }
        }

        public double WeldSize
        {
            get
            {
                return m_supportWeldSize;
            }
        }

        public int BoltRows
        {
            get { return m_boltRows; }
        }

        /// <summary>
        /// Total support bolts, given as two columns times rows.
        /// </summary>
        private int GetSupportTotalBoltNumber()
        {
            return SUPPORT_BOLT_COLUMNS * m_boltRows;
        }

        const int SUPPORT_BOLT_COLUMNS = 2;

        /// <summary>
        /// Identifies which side of the support this seat is on. It is passed to ReportCapacity and
        /// used to build the support-side heading.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// The optimizer swaps this section through the setter in OptimizeAngleSection, and all
        /// angle geometry is read from it.
        /// </summary>
        CD.Section m_angleSection;

        /// <summary>
        /// These size fields are written by the assign methods and then overwritten by the
        /// optimizer setters. As doubles they default to 0 until something assigns them.
        /// </summary>
        int m_boltRows;
        double m_stiffenerThickness;
        double m_supportWeldSize;
        double m_plateWeldSize;
        double m_angleWeldedLength;

        double m_plateVerticalDepth;
        double m_plateSeatWidth;

        /// <summary>
        /// The compatibility and fit-in-beam callbacks are stored here only to be handed to
        /// SupportBeamWarnings.
        /// </summary>
        readonly CFD.GetBooleanDelegate m_compatibilityCheck;
        readonly CFD.GetBooleanDelegate m_connectorFitInBeamCheck;
      
        /// <summary>
        /// The constructor only stores its arguments. No seat or flags are set, so an Assign*
        /// method must run before any capacity, optimization or report call.
        /// </summary>
        public SeatedConnectorDesign(SupportBeamDesignLoadsShearConnectionsAS loads,
            CDesign.ConnectionDesigner designer, CE.Optimization.SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCodeAISC, BeamInfo beamInfo, SupportInfo supportInfo,
            CE.JointType jointType, CE.Definitions.Elements.RGeometricLimits limits,
            CFD.GetBooleanDelegate compatibilityMethod, CFD.GetBooleanDelegate fitInBeamMethod,
            int location)
        {
           m_loads = loads;
           m_designer = designer;
           m_optimizer = optimizer;
           m_jointType = jointType;

           m_designCode = designCodeAISC;
           m_location = location;

           m_beamInfo = beamInfo;
           m_supportInfo = supportInfo;

           m_limits = limits;
           m_compatibilityCheck = compatibilityMethod;
           m_connectorFitInBeamCheck = fitInBeamMethod;
        }

        /// <summary>
        /// Leaves the flags untouched. The bolt/weld choice and any stiffener must come from the
        /// other assign methods.
        /// </summary>
        public void AssignAngleSeat(AngleDesignInfo angleInfo, CD.Section angleSection)
        {
            m_angleInfo = angleInfo;
            m_angleSection = angleSection;
        }

        /// <summary>
        /// Forces the tee configuration: stiffened and welded, with the stiffener material taken
        /// from the tee's own material. Calling AssignBoltsOnAngleSupport afterwards would flip
        /// m_isBolted back to true.
        /// </summary>
        public void AssignTeeSeat(TeeDesignInfo teeInfo, WeldDesignInfo supportWeldInfo, double supportWeldSize,
           double stiffenerThickness, WeldDesignInfo plateWeldInfo, double plateWeldSize,
           double plateVerticalDepth, double plateSeatWidth)
        {
          m_isTeeConnector = true;
          m_hasStiffener = true;
          m_isBolted = false;

          m_teeInfo = teeInfo;
          m_stiffenerThickness = stiffenerThickness;
          m_stiffenerMaterial = teeInfo.Material;

          m_supportWelds = supportWeldInfo;
          m_supportWeldSize = supportWeldSize;

          m_plateWelds = plateWeldInfo;
          m_plateWeldSize = plateWeldSize;

          m_plateVerticalDepth = plateVerticalDepth;
          m_plateSeatWidth = plateSeatWidth;
        }

        /// <summary>
        /// boltRows is only a starting value, because OptimizeAngleSupportBoltsNumber replaces it
        /// with 1 or 2.
        /// </summary>
        public void AssignBoltsOnAngleSupport(BoltGroupDesignInfo boltInfo,
            HoleInfo angleHoles, HoleInfo supportHoles, int boltRows)
        {
            m_isBolted = true;
            m_bolts = boltInfo;
            m_angleHoles = angleHoles;
            m_supportHoles = supportHoles;
            m_boltRows = boltRows;
        }

        /// <summary>
        /// angleLength seeds m_angleWeldedLength, and OptimizeAngleLength later overwrites it with
        /// the code minimum width.
        /// </summary>
        public void AssignAngleWelds(WeldDesignInfo weldInfo, double angleLength, double weldSize)
        {
            m_isBolted = false;
            m_supportWelds = weldInfo;
            m_supportWeldSize = weldSize;
            m_angleWeldedLength = angleLength;
        }

        /// <summary>
        /// Sets the stiffener flag and its plate and weld data. The plate thickness and weld size
        /// are later chosen by the optimizer.
        /// </summary>
        public void IncludeAngleStiffener(double thickness,
            CD.Material stiffenerMaterial, WeldDesignInfo plateWeldInfo, double plateWeldSize)
        {
            m_hasStiffener = true;
            m_stiffenerMaterial = stiffenerMaterial;
            m_stiffenerThickness = thickness;

            m_plateWelds = plateWeldInfo;
            m_plateWeldSize = plateWeldSize;
        }

        /// <summary>
        /// Each detailing check returns a nullable identifier from the design code. The result is
        /// passed straight to AddWarningAsNote.
        /// </summary>
        int? CheckBoltsGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
        }

        int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
        }

        int? CheckAngleGradeForRecommendedDetailing()
        {
            return m_designCode.CheckAngleGradeForRecommendedDetailing_300(m_angleInfo.Fy);
        }

        int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beamInfo.Fy);
        }

        int? CheckTopPlateGradeForRecommendedDetailing()
        {
            return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_stiffenerMaterial.Fy, CE.PlateComponentType.Plate);
        }

        public CFD.Framework.AfterOptimizationEvent AfterOptimization { get; set; }

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Beam grade is always checked. Angle grade is checked only for angle seats, bolt grade
        /// and diameter only when bolted, and plate grade whenever a stiffener exists, which
        /// includes every tee.
        /// </summary>
        public void CollectNotes()
        {
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
            if (!m_isTeeConnector)
                m_designer.AddWarningAsNote(CheckAngleGradeForRecommendedDetailing());
            if (m_isBolted)
            {
                m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckBoltsGradeForRecommendedDetailing());
            }
            if (m_hasStiffener)
                m_designer.AddWarningAsNote(CheckTopPlateGradeForRecommendedDetailing());
        }

        /// <summary>
        /// Compatibility warnings come from a helper built around this design. A weld-category
        /// detailing check is then added as a check-type warning.
        /// </summary>
        public void CollectWarnings()
        {
            var supportConnectedWarnings = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck,
                m_connectorFitInBeamCheck, m_limits, m_jointType, m_supportInfo.ConnectedWidth);
            supportConnectedWarnings.AddCompatibilityWarnings();
            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), CDesign.WarningTypes.Check);
        }

        /// <summary>
        /// OptimizeAngleLength, OptimizeTeeStiffenerDepth and OptimizeTeeSeatWidth assign code
        /// minimums immediately. The others give the optimizer candidate lists, setters and
        /// capacity/check criteria, and m_optimizer.Run then performs the search.
        /// </summary>
        public void Optimize()
        {
            if (!m_isTeeConnector)
            {
                OptimizeAngleLength();

                OptimizeSupportWelds();

                OptimizeAngleSection();

                OptimizeAngleSupportBoltsNumber();

                OptimizeAngleStiffenerThickness();

                OptimizeAngleStiffenerWelds();
            }
            else
            {
                OptimizeTeeStiffenerDepth();
                OptimizeTeeStiffenerThickness();

                OptimizeTeeStiffenerWelds();
                OptimizeTeeSeatWidth();
            }

            m_optimizer.Run();
        }

        /// <summary>
        /// Writes a summary line with the design code description and a blank line. Calculations
        /// are reported only when loads exist, through a DesignTemplate fed with the loads' data
        /// table.
        /// </summary>
        public virtual void Report()
        {
            // Report Summary
            m_designer.ReportText(string.Format("\t{0}: {1}",
                LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            //Report Calcultaion
            if (m_loads == null) { return; }
            var designEquationNomenclature = new ASConnectionDesign.Design.EquationNomenclature();
            var template = new CE.Design.DesignTemplate(m_designer, this, designEquationNomenclature, m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// For unstiffened angles, the bending and seat capacities limit the section choice.
        /// Stiffened angles are limited only by the leg-length and thickness checks, because the
        /// stiffener carries the seat.
        /// </summary>
        void OptimizeAngleSection()
        {
            var capacityInfo = new CDesign.CapacityInfo();
            capacityInfo.Reset();

            if (!m_hasStiffener)
            {
                capacityInfo.AddCapacity(ReportAngleBendingCapacity);
                capacityInfo.AddCapacity(ReportSeatDesignCapacity);
            }

            capacityInfo.AddCheck(CheckAngleLegToBeam);
            capacityInfo.AddCheck(CheckAngleLegToSupport);
            capacityInfo.AddCheck(CheckAngleThickness);

            m_optimizer.OptimizePlateSection(null, () =>
            {
                return m_angleSection;
            }, value =>
            {
                m_angleSection = value;
            }, capacityInfo);
        }

        /// <summary>
        /// Applies to welded angles only. The width becomes the minimum seat width derived from the
        /// beam's bottom flange width.
        /// </summary>
        void OptimizeAngleLength()
        {
            if (m_isBolted)
                return;
            m_angleWeldedLength = m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth);
        }

        void OptimizeSupportWelds()
        {
            if (m_isBolted)
                return;
            // Candidate sizes are plain millimetre numbers and are scaled by the global mm unit
            // inside the setter. Only the support weld capacity judges each candidate.
            var weldSizeList = new double[] { 3, 4, 5, 6, 8, 10, 12 };
            var capacityInfo = new CDesign.CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null, weldSize => { m_supportWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; },
                weldSizeList.GetEnumerator(), capacityInfo);
        }

        void OptimizeAngleSupportBoltsNumber()
        {
            if (!m_isBolted)
                return;

            // The candidates are written to m_boltRows, so 1 or 2 rows give 2 or 4 bolts in
            // GetBoltCapacity.
            var boltColumsEnums = new int[] { 1, 2 };
            var capacityInfo = new CDesign.CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltCapacity);
            m_optimizer.OptimizeEnumerator<int>(null, (boltRows) =>
            {
                m_boltRows = boltRows;
            }, boltColumsEnums.GetEnumerator(), capacityInfo);
        }

        /// <summary>
        /// Tries stiffener plate thicknesses in millimetres against the stiffener capacity and the
        /// minimum-thickness check.
        /// </summary>
        void OptimizeAngleStiffenerThickness()
        {
            if (!m_hasStiffener)
                return;

            var capacityInfo = new CDesign.CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportStiffenerCapacity);
            capacityInfo.AddCheck(CheckAngleStiffenerThickness);
            var thicknesses = new double[] { 5d, 6, 8, 10, 12, 16, 20, 25, 28 };
            m_optimizer.OptimizeEnumerator<double>(null, thickness => { m_stiffenerThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; },
               thicknesses.GetEnumerator(), capacityInfo);
        }

        void OptimizeAngleStiffenerWelds()
        {
            if (!m_hasStiffener)
                return;
            // Candidate stiffener weld sizes in millimetres, judged by the stiffener weld
            // capacity.
            var weldSizeList = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };
            var capacityInfo = new CDesign.CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportStiffenerWeldCapacity);
            m_optimizer.OptimizeEnumerator<double>(null, weldSize =>
            {
                m_plateWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            }, weldSizeList.GetEnumerator(), capacityInfo);
        }

        /// <summary>
        /// Tee seats always set m_hasStiffener, so this guard passes on the tee path. Candidates
        /// are judged by the vertical-leg capacity and the vertical plate thickness check.
        /// </summary>
        void OptimizeTeeStiffenerThickness()
        {
            if (!m_hasStiffener)
                return;

            var capacityInfo = new CDesign.CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTeeVerticalLegCapacity);
            capacityInfo.AddCheck(CheckTeeThicknessOfVerticalPlate);
            var thicknesses = new double[] { 5d, 6, 8, 10, 12, 16, 20, 25, 28 };
            m_optimizer.OptimizeEnumerator<double>(null, thickness =>
            {
                m_stiffenerThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            }, thicknesses.GetEnumerator(), capacityInfo);
        }

        void OptimizeTeeStiffenerWelds()
        {
            if (!m_hasStiffener)
                return;

            var weldSizeList = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };

            var capacityInfo = new CDesign.CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTeeStiffenerWeldCapacity);
            // Writes m_supportWeldSize, the field GetTeeStiffenerWeldCapacity reads, not
            // m_plateWeldSize.
            m_optimizer.OptimizeEnumerator<double>(null, weldSize =>
            {
                m_supportWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            }, weldSizeList.GetEnumerator(), capacityInfo);
        }

        /// <summary>
        /// The tee seat width is set to the code's minimum width for the beam flange width.
        /// </summary>
        void OptimizeTeeSeatWidth()
        {
            m_plateSeatWidth = m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth);
        }

        /// <summary>
        /// The tee vertical plate depth is set to the code's minimum vertical length.
        /// </summary>
        void OptimizeTeeStiffenerDepth()
        {
            m_plateVerticalDepth = m_designCode.SeatingConnectorMinLV();
        }

        public CD.Section AngleSection
        {
            get { return m_angleSection; }
        }

        public double AngleWeldedLength
        {
            get { return m_angleWeldedLength; }
        }

        public double PlateVerticalDepth
        {
            get { return m_plateVerticalDepth; }
        }

        public double PlateSeatWidth
        {
            get { return m_plateSeatWidth; }
        }

        void ReportGeometryConnector()
        {
            if (m_isTeeConnector)
                ReportGeometryTee();
            else
                ReportGeometryAngle();
        }

        /// <summary>
        /// The angle thickness check applies only without a stiffener. With one, the stiffener
        /// thickness check is reported in its place.
        /// </summary>
        void ReportGeometryAngle()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatAngleLh, CheckAngleLegToBeam, General.Core.DataType.Design);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatAngleLv, CheckAngleLegToSupport, General.Core.DataType.Design);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatAngleLa, CheckAngleWidth, General.Core.DataType.Design);

            if (!m_hasStiffener)
                m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatAngleTa, CheckAngleThickness, General.Core.DataType.Design);
            if (m_hasStiffener)
                m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatAngleTs, CheckAngleStiffenerThickness, General.Core.DataType.Design);
        }

        /// <summary>
        /// Each SmallDimensionCheckConstrains takes the measured value, a lower limit and an upper
        /// limit, with null where the code sets no limit on that side.
        /// </summary>
        CDesign.SmallDimensionCheckConstrains CheckAngleLegToBeam()
        {
            return new CDesign.SmallDimensionCheckConstrains(ConnectorHorizontalLength(),
                m_designCode.SeatingAngleMinLegOnBeam(), null);
        }

        CDesign.SmallDimensionCheckConstrains CheckAngleLegToSupport()
        {
            return new CDesign.SmallDimensionCheckConstrains(AngleLv(),
                m_designCode.SeatingConnectorMinLV(),
                null);
        }

        /// <summary>
        /// The upper limit keeps the seat inside the support's connected width minus two weld
        /// sizes, so 200 − 2 × 6 gives 188.
        /// </summary>
        CDesign.SmallDimensionCheckConstrains CheckAngleWidth()
        {
            return new CDesign.SmallDimensionCheckConstrains(
                AngleWidth(),
                m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth),
                m_supportInfo.ConnectedWidth - 2 * m_supportWeldSize);
        }

        CDesign.SmallDimensionCheckConstrains CheckAngleThickness()
        {
            return new CDesign.SmallDimensionCheckConstrains(
                AngleThickness(), m_designCode.SeatingAngleMinThickness(), m_designCode.SeatingAngleMaxThickness());
        }

        /// <summary>
        /// The minimum stiffener thickness depends on the free stiffener length, the beam web
        /// thickness and the grade factor from BeamFactorForStiffenerThickness.
        /// </summary>
        CDesign.SmallDimensionCheckConstrains CheckAngleStiffenerThickness()
        {
            return new CDesign.SmallDimensionCheckConstrains(
                m_stiffenerThickness, m_designCode.SeatingAngleVerticalStiffenerMinThickness(
                AngleStiffenerLength(), m_beamInfo.WebThickness, BeamFactorForStiffenerThickness()), null);
        }

        void ReportGeometryTee()
        {
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatTeeLa, CheckTeeWidth, General.Core.DataType.Design);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatTeeLv, CheckTeeDepthOfVerticalPlate, General.Core.DataType.Design);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatTeeLh, CheckTeeLengthOfSeatPlate, General.Core.DataType.Design);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatTeeTa, CheckTeeThicknessOfSeatPlate, General.Core.DataType.Design);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SeatTeeTs, CheckTeeThicknessOfVerticalPlate, General.Core.DataType.Design);
        }

        CDesign.SmallDimensionCheckConstrains CheckTeeWidth()
        {
            return new CDesign.SmallDimensionCheckConstrains(m_plateSeatWidth,
                m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth), m_supportInfo.ConnectedWidth);
        }

        CDesign.SmallDimensionCheckConstrains CheckTeeDepthOfVerticalPlate()
        {
            return new CDesign.SmallDimensionCheckConstrains(
                m_plateVerticalDepth, m_designCode.SeatingConnectorMinLV(), null);
        }

        CDesign.SmallDimensionCheckConstrains CheckTeeLengthOfSeatPlate()
        {
            return new CDesign.SmallDimensionCheckConstrains(
                m_teeInfo.PlateLength, m_designCode.SeatingTeeSeatPlateLength(), null);
        }

        CDesign.SmallDimensionCheckConstrains CheckTeeThicknessOfSeatPlate()
        {
            return new CDesign.SmallDimensionCheckConstrains(
                m_teeInfo.PlateThickness, m_designCode.SeatingTeeSeatPlateThickness(), null);
        }

        CDesign.SmallDimensionCheckConstrains CheckTeeThicknessOfVerticalPlate()
        {
            // The minimum vertical plate thickness depends on the beam web thickness, the plate
            // weld size and the same grade factor.
            return new CDesign.SmallDimensionCheckConstrains(
                m_stiffenerThickness, m_designCode.SeatingTeeVerticalPlateThickness(
                    m_beamInfo.WebThickness, m_plateWeldSize, BeamFactorForStiffenerThickness()), null);
        }

        /// <summary>
        /// Returns 1.2 when the beam's Fy maps to the 300 grade for sections, and 1.4 for any other
        /// grade.
        /// </summary>
        double BeamFactorForStiffenerThickness()
        {
            if (m_designCode.MaterialSteelGradeForSections(m_beamInfo.Fy) == SteelGradeSections.ASNZS3679_1_300)
                return 1.2;
            else
                return 1.4;
        }

        void ReportGeometryBeamSide()
        {
            // Opens and closes a Beam subsection. The try block contains no checks.
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.SubSection, LanguageStrings.LanguageReport.Beam);
            try
            {
            }
            finally
            {
                // ReSharper disable once RedundantEmptyFinallyBlock
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The setback has only an upper limit from the design code.
        /// </summary>
        CDesign.SmallDimensionCheckConstrains CheckBeamSetback()
        {
            return new CDesign.SmallDimensionCheckConstrains(m_beamInfo.Setback, null, m_designCode.SeatingAngleMaxSetback());
        }

        /// <summary>
        /// Compares the edge distance, adjusted by the code for hole type, slot direction and
        /// stress, with the minimum for the bolt diameter along the given edge direction.
        /// </summary>
        CDesign.SmallDimensionCheckConstrains CheckMinEdgeDistance(CE.HoleTypes holeType,
            CE.SlotDirection slotDirection, double boltDiameter, double centerEdgeDistance,
            bool hasVerticalStress, bool isVerticalEdgeDistance)
        {
            var elementEdgeType = isVerticalEdgeDistance ? ElementEdgeType.Vertical : ElementEdgeType.Horizontal;
            return new CDesign.SmallDimensionCheckConstrains(
                m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, boltDiameter, centerEdgeDistance),
                m_designCode.GetMinimumEdgeDistance(boltDiameter, elementEdgeType), null);
        }

        CDesign.SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return CheckMinEdgeDistance(m_supportHoles.HoleType, m_supportHoles.SlotDirection,
                m_bolts.Diameter, m_supportHoles.HorizontalEdgeDistance, true, false);
        }

        /// <summary>
        /// Support-side checks apply only to bolted seats. Vertical spacing is checked only when
        /// there are several rows, matching the guard around AngleSg2.
        /// </summary>
        void ReportGeometrySupportSide()
        {
            if (!m_isBolted)
                return;
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SC_SupportHorizontalEdgeDistance,
                CheckSupportHorizontalEdgeDistance, General.Core.DataType.Design);
            if (m_boltRows > 1)
                m_designer.ReportCheck(LanguageStrings.LanguageReport.SC_SupportVerticalBoltSpacing,
                    CheckSupportSpaV, General.Core.DataType.Design);
            m_designer.ReportCheck(LanguageStrings.LanguageReport.SC_SupportHotizontalBoltSpacing,
                CheckSupportSpaH, General.Core.DataType.Design);
        }

        /// <summary>
        /// Spacing must lie between a minimum set by bolt diameter and a maximum set by the
        /// thickness of the connected ply.
        /// </summary>
        CDesign.SmallDimensionCheckConstrains CheckBoltSpacing(double diameter, double spacing, double thickness)
        {
            return new CDesign.SmallDimensionCheckConstrains(spacing,
                m_designCode.GetMinimumBoltSpacing(diameter),
                m_designCode.GetMaximumBoltSpacing(thickness));
        }

        CDesign.SmallDimensionCheckConstrains CheckSupportSpaV()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.VerticalSpacing, m_supportInfo.ConnectedThickness);
        }

        CDesign.SmallDimensionCheckConstrains CheckSupportSpaH()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.HorizontalSpacing,
                m_supportInfo.ConnectedThickness);
        }

        /// <summary>
        /// Bolted angles get a geometry paragraph headed with the support side from m_location. It
        /// holds edge-distance and spacing checks on the angle holes.
        /// </summary>
        void ReportGeometryConnectorSupportSide()
        {
            if (!m_isBolted)
                return;
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck,
                string.Format(LanguageStrings.LanguageReport.Angle,
                LanguageStrings.LanguageReport.SupportSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.SC_AngleVerticalEdgeDistance,
                       CheckAngleSupportLeV, General.Core.DataType.Design);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.SC_AngleHorizontalEdgeDistance,
                       CheckAngleSupportLeH, General.Core.DataType.Design);
                if (m_boltRows > 1)
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.SC_AngleVerticalBoltSpacing,
                        CheckAngleSupportSpaV, General.Core.DataType.Design);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.SC_AngleHorizontalBoltSpacing,
                   CheckAngleSupportSpaH, General.Core.DataType.Design);
            }
            finally
            {
                // ReSharper disable once RedundantEmptyFinallyBlock
                m_designer.ReportEnd();
            }
        }

        CDesign.SmallDimensionCheckConstrains CheckAngleSupportLeV()
        {
            return CheckMinEdgeDistance(m_angleHoles.HoleType, m_angleHoles.SlotDirection, m_bolts.Diameter, m_angleHoles.VerticalEdgeDistance, true, true);
        }

        CDesign.SmallDimensionCheckConstrains CheckAngleSupportLeH()
        {
            return CheckMinEdgeDistance(m_angleHoles.HoleType, m_angleHoles.SlotDirection, m_bolts.Diameter, m_angleHoles.HorizontalEdgeDistance, true, false);
        }

        CDesign.SmallDimensionCheckConstrains CheckAngleSupportSpaV()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.VerticalSpacing, AngleThickness());
        }

        CDesign.SmallDimensionCheckConstrains CheckAngleSupportSpaH()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.HorizontalSpacing, AngleThickness());
        }

        /// <summary>
        /// Writes the detailing section in a fixed order: beam side, support side, connector and
        /// connector support side.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryBeamSide();
                ReportGeometrySupportSide();
                ReportGeometryConnector();
                ReportGeometryConnectorSupportSide();
            }
            finally
            {
                // ReSharper disable once RedundantEmptyFinallyBlock
                m_designer.ReportEnd();
            }
        }
    }
}
