/*
 * Checks a beam welded directly to a supporting column: the capacities of the flange and web
 * welds, beam web shear, and weld sizes, with panel-zone and stiffener work handed to an optional
 * ColumnPanelZoneDesign. Results are written through the ConnectionDesigner report calls, and
 * SteelFrameConnectionOptimizer picks weld sizes from the code's allowed list. Fillet-weld checks
 * run only after AssignFlangeWeldStrength or AssignWebWeldStrength sets its flag; otherwise the
 * report says to use full-penetration butt welds. Which flange is in tension or compression is
 * decided from the load case with the largest absolute in-plane moment. With flange fillet welds,
 * ColumnPanelZoneDesigner must be assigned before Optimize, because the flange synchronizer uses
 * it without a null check.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using MathEx = MathExtensions.MathEx;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesign.CSAS16_2014.Design.WeldedBeamToColumn
{
    /// <summary>
    /// One instance covers one beam end, identified by m_location, which is passed to every
    /// ReportCapacity call and to the report headings.
    /// </summary>
    internal class WeldedBeamToColumnDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;

        private readonly IDesignLoadsMomentConnectionsCSA m_loads;

        private readonly BeamDesignInfo m_beam;
        private readonly SupportingMemberDesignInfo m_support;

        private readonly JointType m_positionType;
        /// <summary>
        /// These flags start false and are set to true only by AssignFlangeWeldStrength and
        /// AssignWebWeldStrength. Nothing clears them, so once a fillet weld is enabled it stays
        /// enabled for this instance.
        /// </summary>
        private bool m_flangeHasFilletWeld;
        private bool m_webHasFilletWeld;
        private double m_flangeWeldStrength;
        private double m_webWeldStrength;

        private readonly int m_location;
        private ColumnPanelZoneDesign m_columnPanelZoneDesigner;

        /// <summary>
        /// Returns null, and so adds no row, when the governing load case puts the top flange in
        /// compression. Exactly one of this method and its compression counterpart produces a row.
        /// </summary>
        private RCapacity ReportFlangeWeldCapacityAtBeamTensionTopFlange()
        {
            if (IsTopFlangeInCompression())
            {
                return null;
            }

            return m_designer.ReportCapacity(
                GetBeamFlangeWeldCapacityTopFlange,
                m_loads.PufTopTension,
                (int)ReportRows.BeamFlangeWeldCapacityTensionTopFlange,
                m_location);
        }

        private RCapacity ReportFlangeWeldCapacityAtBeamTensionBottomFlange()
        {
            if (IsBottomFlangeInCompression())
            {
                return null;
            }

            return m_designer.ReportCapacity(
                GetBeamFlangeWeldCapacityBottomFlange,
                m_loads.PufBottomTension,
                (int)ReportRows.BeamFlangeWeldCapacityTensionBottomFlange,
                m_location);
        }

        private RCapacity ReportFlangeWeldCapacityAtBeamCompressionTopFlange()
        {
            if (IsTopFlangeInTension())
            {
                return null;
            }

            return m_designer.ReportCapacity(
                GetBeamFlangeWeldCapacityTopFlange,
                m_loads.PufTopCompression,
                (int)ReportRows.BeamFlangeWeldCapacityCompressionTopFlange,
                m_location);
        }

        private RCapacity ReportFlangeWeldCapacityAtBeamCompressionBottomFlange()
        {
            if (IsBottomFlangeInTension())
            {
                return null;
            }

            return m_designer.ReportCapacity(
                GetBeamFlangeWeldCapacityBottomFlange,
                m_loads.PufBottomCompression,
                (int)ReportRows.BeamFlangeWeldCapacityCompressionBottomFlange,
                m_location);
        }

        /// <summary>
        /// The demand is the positive part of the beam shear. When the web has no fillet weld, the
        /// capacity delegate returns null.
        /// </summary>
        private RCapacity ReportBeamWebWeldShearCapacity()
        {
            return m_designer.ReportCapacity(
                GetBeamWebWeldShearCapacity,
                GetBeamShearForcePositive,
                (int)ReportRows.BeamWebWeldShearCapacity,
                m_location);
        }

        private RCapacity ReportBeamWebWeldUnitaryResistance()
        {
            return m_designer.ReportCapacity(
                GetBeamWebWeldUnitaryResistance,
                GetBeamWebTensileYieldingPerUnitLength,
                (int)ReportRows.BeamWebWeldUnitaryResistance,
                m_location);
        }

        private RCapacity ReportBeamWebFilletWeldElasticMethodResistance()
        {
            return m_designer.ReportCapacity(
                GetBeamWebFilletWeldElasticMethodResistance,
                GetBeamWebFilletWeldElasticMethod,
                (int)ReportRows.BeamWebFilletWeldElasticMethodResistance,
                m_location);
        }

        private RCapacity ReportBeamWebShear()
        {
            return m_designer.ReportCapacity(
                GetBeamWebShear,
                GetBeamShearForcePositive,
                (int)ReportRows.BeamWebShear,
                m_location);
        }

        private RCapacity ReportBeamShearYielding()
        {
            return m_designer.ReportCapacity(
                GetBeamWebShearYielding,
                GetBeamShearForcePositive,
                (int)ReportRows.BeamShearYielding,
                m_location);
        }

        /// <summary>
        /// Turns the web weld size into a throat using the design code, then takes the weld-metal
        /// resistance using the web electrode strength. The result feeds the minimum taken in
        /// GetBeamWebFilletWeldElasticMethodResistance.
        /// </summary>
        private double GetSupportWeldMetalStrength()
        {
            double weldThroat = m_designCode.WeldThroat(WebWeldSize);
            return m_designCode.CompleteAndPartialJPGWShearResistanceWeldMetal(weldThroat, m_webWeldStrength);
        }

        /// <summary>
        /// Base-metal resistance uses the web weld size with the support's fu, not the beam's.
        /// </summary>
        private double GetSupportBaseMetalStrength()
        {
            return m_designCode.CompleteAndPartialJPGWShearResistanceBaseMetal(WebWeldSize, m_support.fu);
        }

        /// <summary>
        /// Passes the beam web thickness and half the beam depth to the code. Only the first
        /// output, x, is used as the weld inertia; y is discarded.
        /// </summary>
        private double GetSupportWeldsInertia()
        {
            double x;
            double y;
            m_designCode.GetSupportWeldInertia( m_beam.tw, GetSupportExtremeDistanceWeldLength(), 
                out x, out y);
            return x;
        }

        /// <summary>
        /// Weld length is the full flange width on one face plus the width less the web thickness
        /// on the other face. For example, bf = 200 and tw = 10 give 200 + 190 = 390.
        /// </summary>
        private double GetFlangeWeldLength(bool topFlange)
        {
            double topWidth;
            if (topFlange)
            {
                topWidth = m_beam.bfTop;
            }
            else
            {
                topWidth = m_beam.bfBot;
            }

            double bottomWidth = topFlange? m_beam.bfTop - m_beam.tw: m_beam.bfBot - m_beam.tw;

            return topWidth + bottomWidth;
        }

        /// <summary>
        /// The clear web length is the depth less both k distances, stretched by the slope. For
        /// example, depth 400 with KTop = KBot = 30 gives 340 at 0° and 680 at 60°.
        /// </summary>
        private double GetWebWeldLength()
        {
            return (m_beam.Depth - m_beam.KTop - m_beam.KBot) / MathEx.CosDeg(m_beam.SlopeAngle);
        }

        /// <summary>
        /// Half the beam depth serves as the extreme-fibre distance in the elastic weld bending
        /// stress.
        /// </summary>
        private double GetSupportExtremeDistanceWeldLength()
        {
            return m_beam.Depth / 2.0;
        }

        private double GetDistanceBetweenBeamFlanges()
        {
            return m_beam.Depth - m_beam.tfTop/2.0 - m_beam.tfBot/2.0;
        }

        private double PufAtTopBeamFlange()
        {
            return m_loads.P()/2.0 - m_loads.InPlaneMoment()/GetDistanceBetweenBeamFlanges();
        }
        private double PufAtBottomBeamFlange()
        {
            return m_loads.P() / 2.0 + m_loads.InPlaneMoment() / GetDistanceBetweenBeamFlanges();
        }

        private double PufAtTopBeamFlangeTension()
        {
            return Math.Max(0.0, PufAtTopBeamFlange());
        }

        private double PufAtBottomBeamFlangeTension()
        {
            return Math.Max(0.0, PufAtBottomBeamFlange());
        }

        /// <summary>
        /// Half the distance between flange centroids, divided by the cosine of the slope. It is
        /// the lever arm used to turn P into an added moment.
        /// </summary>
        private double GetTopDistanceOfAxialForceFromCentreOfCompression()
        {
            return (m_beam.Depth - m_beam.tfTop / 2.0 - m_beam.tfBot / 2.0) / 2.0 / MathEx.CosDeg(m_beam.SlopeAngle);
        }

        /// <summary>
        /// Adds the moment from P acting at that lever arm and clips the sum at zero. For example,
        /// M = -50, P = 100 and e = 0.192 give -30.8, which becomes 0, so the top flange is not
        /// treated as compressed.
        /// </summary>
        private double GetInPlanePositiveMoment()
        {
            return Math.Abs(Math.Max(0.0, m_loads.InPlaneMoment() + m_loads.P() * GetTopDistanceOfAxialForceFromCentreOfCompression()));
        }

        /// <summary>
        /// Values at or below ToleranceForMoments count as not compressing the top flange, so a
        /// near-zero moment selects the tension branch for the top flange.
        /// </summary>
        private bool IsMomentCompressingTheTopFlange()
        {
            if (GetInPlanePositiveMoment() > DesignCodeCSA.ToleranceForMoments())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Finds the index of the load case with the largest |InPlaneMoment|, then evaluates the
        /// compression test inside that case through ExecuteMethodAt. returnValue starts as true
        /// and is overwritten by the action.
        /// </summary>
        private bool IsMaximumPositiveMoment()
        {
            bool returnValue = true;
            int indexToMaximumAxial;
            m_designer.MaximumValue(() => Math.Abs(m_loads.InPlaneMoment()), out indexToMaximumAxial);
            m_designer.ExecuteMethodAt(() =>
            {
                returnValue = IsMomentCompressingTheTopFlange();
            }, indexToMaximumAxial);
            return returnValue;
        }

        /// <summary>
        /// All four flange predicates derive from the single result of IsMaximumPositiveMoment.
        /// Top-in-compression therefore always coincides with bottom-in-tension, and the reverse.
        /// </summary>
        private bool IsTopFlangeInCompression()
        {
            return IsMaximumPositiveMoment();
        }

        private bool IsTopFlangeInTension()
        {
            return !IsMaximumPositiveMoment();
        }

        private bool IsBottomFlangeInCompression()
        {
            return !IsMaximumPositiveMoment();
        }

        private bool IsBottomFlangeInTension()
        {
            return IsMaximumPositiveMoment();
        }

        /// <summary>
        /// A factor of 1.0 is applied to the flange (transverse) welds, which WeldToSupportCapacity
        /// evaluates at 90°.
        /// </summary>
        private double WeldTransversalReductionFactor()
        {
            return 1.0;
        }

        private double WeldLongitudinalReductionFactor()
        {
            return m_designCode.WeldStrengthReductionFactor(0.0, 90.0);
        }

        /// <summary>
        /// The transversal path uses the flange weld length for the chosen flange at 90°. The
        /// longitudinal path uses the web weld length at 0° and ignores topFlange. The report-row
        /// id tells the code which row to write against.
        /// </summary>
        private double WeldToSupportCapacity(double weldSize, double weldXu, bool transversalWeldStrength, bool topFlange)
        {
            if (transversalWeldStrength)
            {
                return m_designCode.WeldCapacityForFillets(
                    weldSize, GetFlangeWeldLength(topFlange), weldXu, 90.0, WeldTransversalReductionFactor(), (int)ReportRows.FlangeWelds);
            }

            return m_designCode.WeldCapacityForFillets(
                weldSize, GetWebWeldLength(), weldXu, 0.0, WeldLongitudinalReductionFactor(), (int)ReportRows.WebWeld);
        }

        private double? GetBeamFlangeWeldCapacityTopFlange()
        {
            return WeldToSupportCapacity(FlangeWeldSize, m_flangeWeldStrength, true, true);
        }

        private double? GetBeamFlangeWeldCapacityBottomFlange()
        {
            return WeldToSupportCapacity(FlangeWeldSize, m_flangeWeldStrength, true, false);
        }

        /// <summary>
        /// Returning null removes this capacity from the report and from the web weld optimization
        /// when the web is butt welded.
        /// </summary>
        private double? GetBeamWebWeldShearCapacity()
        {
            if (!m_webHasFilletWeld)
            {
                return null; 
            }
            return WeldToSupportCapacity(WebWeldSize, m_webWeldStrength, false, false);
        }

        /// <summary>
        /// The strength reduction factor depends on 90 minus the slope angle, so at a slope of 0 it
        /// uses the same arguments as WeldLongitudinalReductionFactor.
        /// </summary>
        private double? GetBeamWebWeldUnitaryResistance()
        {
            return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(WebWeldSize, m_webWeldStrength, 
                0.0, m_designCode.WeldStrengthReductionFactor(0.0, 90.0 - m_beam.SlopeAngle), 
                (int) ReportRows.WebWeld);
        }

        /// <summary>
        /// The resistance is the smaller of weld-metal and base-metal resistance. It is compared
        /// against the combined elastic stress from GetBeamWebFilletWeldElasticMethod.
        /// </summary>
        private double? GetBeamWebFilletWeldElasticMethodResistance()
        {
            double supportWeldMetalStrength = GetSupportWeldMetalStrength();
            double supportBaseMetalStrength = GetSupportBaseMetalStrength();
            return Math.Min(supportWeldMetalStrength, supportBaseMetalStrength);
        }

        private double? GetBeamWebShearYielding()
        {
             return m_designCode.ShearYielding(m_beam.fyn, m_beam.tw, GetWebWeldLength(), 2.0);
        }

        private double? GetBeamWebShear()
        {
            return m_designCode.BeamWebShear(m_beam.fyn, m_beam.tw, GetWebWeldLength());
        }

        /// <summary>
        /// Minimum and maximum sizes come from the part that ThickerPartJoined selects among the
        /// support top flange, the thicker beam flange and the beam web. The flag is true here and
        /// false in CheckWebWeldSize.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFlangeWeldSize()
        {
            return new SmallDimensionCheckConstrains(FlangeWeldSize, m_designCode.JoinedPartsMinimumWeldSize(
                m_designCode.ThickerPartJoined(true, m_support.tfTop, Math.Max(m_beam.tfTop, m_beam.tfBot), m_beam.tw)), 
                m_designCode.JoinedPartsMaximumWeldSize(
                m_designCode.ThickerPartJoined(true, m_support.tfTop, Math.Max(m_beam.tfTop, m_beam.tfBot), m_beam.tw)));
        }

        private SmallDimensionCheckConstrains CheckWebWeldSize()
        {
            return new SmallDimensionCheckConstrains(WebWeldSize, m_designCode.JoinedPartsMinimumWeldSize(
                m_designCode.ThickerPartJoined(false, m_support.tfTop, Math.Max(m_beam.tfTop, m_beam.tfBot), m_beam.tw)),
                m_designCode.JoinedPartsMaximumWeldSize(
                m_designCode.ThickerPartJoined(false, m_support.tfTop, Math.Max(m_beam.tfTop, m_beam.tfBot), m_beam.tw)));
        }

        /// <summary>
        /// Both methods are called, but only one produces a row, because the tension and
        /// compression guards are mutually exclusive.
        /// </summary>
        private void ReportBeamTopFlangeWelds()
        {
            ReportFlangeWeldCapacityAtBeamCompressionTopFlange();
            ReportFlangeWeldCapacityAtBeamTensionTopFlange();
        }

        private void ReportBeamBottomFlangeWelds()
        {
            ReportFlangeWeldCapacityAtBeamTensionBottomFlange();
            ReportFlangeWeldCapacityAtBeamCompressionBottomFlange();
        }

        /// <summary>
        /// ReportEnd runs in finally so that the paragraph opened by ReportBegin is closed even if
        /// a capacity call throws.
        /// </summary>
        private void ReportBeamFlangeWeldsCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamFlangeWelds);
            try
            {
                if (m_flangeHasFilletWeld)
                {
                    ReportBeamTopFlangeWelds();
                    ReportBeamBottomFlangeWelds();
                }
                else
                {
                    m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamWebWeldsCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamWebWelds);
            try
            {
                if (m_webHasFilletWeld)
                {
                    ReportBeamWebWeldShearCapacity();
                    ReportBeamWebWeldUnitaryResistance();
                    ReportBeamWebFilletWeldElasticMethodResistance();
                }
                else
                {
                    m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Beam web shear and shear yielding are reported whatever the weld type, both against the
        /// positive part of V.
        /// </summary>
        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));

            try
            {
                ReportBeamWebShear();
                ReportBeamShearYielding();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportColumnPanelZoneCapacities()
        {
            if (m_columnPanelZoneDesigner == null) return;
            m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
        }

        private void ReportStiffenerCapacities()
        {
            if (m_columnPanelZoneDesigner == null) return;
            m_columnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
            m_columnPanelZoneDesigner.ReportDiagonalStiffenersCapacities();
            m_columnPanelZoneDesigner.ReportDoublerWebPlatesCapacities();
        }

        private double GetElasticTensionFlangeForce()
        {
            double mw = -m_loads.InPlaneMoment() / m_support.Depth;
            double sinTheta = MathEx.SinDeg(m_beam.SlopeAngle);
            double cosTheta = MathEx.CosDeg(m_beam.SlopeAngle);
            return mw * cosTheta + 0.50 * m_loads.P() * cosTheta + 0.50 * m_loads.V() * sinTheta;
        }

        private double GetElasticCompressionFlangeForce()
        {
            double mw = m_loads.InPlaneMoment() / m_support.Depth;
            double sinTheta = MathEx.SinDeg(m_beam.SlopeAngle);
            double cosTheta = MathEx.CosDeg(m_beam.SlopeAngle);
            return mw * cosTheta + 0.50 * m_loads.P() * cosTheta + 0.50 * m_loads.V() * sinTheta;
        }

        /// <summary>
        /// Splits the loads between the web and flanges by stiffness ratio. The web share of area
        /// gives vuw and the axial split; the inertia ratio gives the web moment mw. Here it is the
        /// shear force V that feeds vuw.
        /// </summary>
        private void GetElasticMethodForces(out double nft, out double nfc, out double mw, out double vuw)
        {
            // hsf is the distance between flange centroids; hw is the clear web height between the
            // flanges.
            double hsf = m_beam.Depth - (m_beam.tfTop + m_beam.tfBot) / 2.0;
            double hw = m_beam.Depth - m_beam.tfTop - m_beam.tfBot;
            // ib is the inertia of the web alone. aw is the web's share of the gross section area.
            double ib = m_beam.tw * Math.Pow(hw, 3) / 12.0;
            double aw = m_beam.tw * hw / m_beam.SectionArea;
            // The total inertia adds the flange strips as a rectangle of width bfBot minus the web
            // core. For example, tw = 10, hw = 368, D = 400, bf = 200 give ib ≈ 41.5e6 and it ≈
            // 277.6e6, so sigma_r ≈ 0.15.
            double it = m_beam.tw * Math.Pow(hw, 3) / 12.0 + m_beam.bfBot / 12.0 * (Math.Pow(m_beam.Depth, 3) - Math.Pow(hw, 3));
            double sigma_r = ib / it;
            // The remaining (1 - aw) share of P is split half to each flange in nft and nfc.
            // Likewise, the moment left after the web's share, mb, becomes a couple over hsf.
            double naxialWeb = (1.0 - aw) * m_loads.P();
            double mb = (1.0 - sigma_r) * m_loads.InPlaneMoment();
            vuw = m_loads.V() * aw;
            mw = sigma_r * m_loads.InPlaneMoment();
            nft = mb / hsf + 0.50 * naxialWeb;
            nfc = -mb / hsf + 0.50 * naxialWeb;
        }

        /// <summary>
        /// A negative shear becomes zero, so a reversed shear gives no demand. For example, V = -20
        /// gives 0.
        /// </summary>
        private double GetBeamShearForcePositive()
        {
            return Math.Abs(Math.Max(0.0, m_loads.V()));
        }

        /// <summary>
        /// The web's tensile resistance per unit length is the demand checked against the weld's
        /// per-unit-length resistance.
        /// </summary>
        private double GetBeamWebTensileYieldingPerUnitLength()
        {
            return m_designCode.PJGWTensileResistancePerUnitLength(m_beam.tw, m_beam.fyn);
        }

        /// <summary>
        /// Combines the axial stress from the full P over the web weld length, the bending stress
        /// from the web moment mw, and the shear stress from vuw. The flange forces nft and nfc are
        /// computed but not used here.
        /// </summary>
        private double GetBeamWebFilletWeldElasticMethod()
        {
            double nft;
            double nfc;
            double mw;
            double vuw;
            GetElasticMethodForces(out nft, out nfc, out mw, out vuw);
            double sigmaMax = m_designCode.GetElasticWeldAxialUnitaryStress(
                m_loads.P(), GetWebWeldLength());
            double sigmaAm = m_designCode.GetElasticWeldBendingUnitaryStress(
                mw, GetSupportExtremeDistanceWeldLength(), GetSupportWeldsInertia());
            double sigmaV = m_designCode.GetElasticWeldShearUnitaryStress(vuw, GetWebWeldLength());
            return m_designCode.GetElasticUnitaryCombinedStress(sigmaMax, sigmaAm, sigmaV);
        }

        /// <summary>
        /// Weld size checks appear only for the welds that are fillet welds.
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(Location));
            try
            {
                if (m_flangeHasFilletWeld)
                {
                    m_designer.ReportCheck(
                        LanguageReport.FlangeWeldSize, CheckFlangeWeldSize);
                }

                if (m_webHasFilletWeld)
                {
                    m_designer.ReportCheck(
                        LanguageReport.WebWeldSize, CheckWebWeldSize);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryStiffeners()
        {
            if (m_columnPanelZoneDesigner == null) return;
            m_columnPanelZoneDesigner.ReportGeometryColumnPanel();
            m_columnPanelZoneDesigner.ReportGeometryTransverseStiffener();
            m_columnPanelZoneDesigner.ReportGeometryDoublerWebPlates();
            m_columnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
        }

        /// <summary>
        /// Both beam flange widths, projected by the skew angle and widened by |eccentricity|, must
        /// be narrower than the support bfBot. For example, 200 + 20 = 220 &lt; 250 passes. A null
        /// result means no warning.
        /// </summary>
        private int? CheckBeamFlangeInSupport()
        {
            bool minWidth1 = (m_beam.bfTop/MathEx.CosDeg(m_beam.SkewAngle) + 
                Math.Abs(m_beam.HorizontalEccentricity) < m_support.bfBot);
            bool minWidth2 = (m_beam.bfBot / MathEx.CosDeg(m_beam.SkewAngle) +
                Math.Abs(m_beam.HorizontalEccentricity) < m_support.bfBot);
            
            if (minWidth1 & minWidth2)
            {
                return null;
            }
            return (int) WarningRows.BeamFlangeWidthGreaterThanConnectorFlangeWidth;
        }

        /// <summary>
        /// A trial flange weld size is valid only when it is below twice each flange thickness. For
        /// example, with tf = 10 the size must be less than 20.
        /// </summary>
        private bool GetValidBeamFlangeWeldSize()
        {
            return FlangeWeldSize < 2.0*m_beam.tfTop && 
                   FlangeWeldSize < 2.0*m_beam.tfBot;
        }

        /// <summary>
        /// Passed as the update callback so the panel designer's TopFlangeWeldSize follows each
        /// trial flange weld size.
        /// </summary>
        private void OptimizationSynchronizerFlangeWeld()
        {
            m_columnPanelZoneDesigner.TopFlangeWeldSize = FlangeWeldSize;
        }

        /// <summary>
        /// The candidate sizes come from AllowedWeldSizes. Each trial is judged against both size
        /// checks and all four flange capacity rows, with GetValidBeamFlangeWeldSize as the extra
        /// validity test.
        /// </summary>
        private void OptimizeBeamFlangeWeldSize(UpdateDataDelegate update)
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckFlangeWeldSize);
            capacityInfo.AddCheck(CheckWebWeldSize);
            capacityInfo.AddCapacity(ReportFlangeWeldCapacityAtBeamTensionTopFlange);
            capacityInfo.AddCapacity(ReportFlangeWeldCapacityAtBeamCompressionTopFlange);
            capacityInfo.AddCapacity(ReportFlangeWeldCapacityAtBeamTensionBottomFlange);
            capacityInfo.AddCapacity(ReportFlangeWeldCapacityAtBeamCompressionBottomFlange);
            m_optimizer.OptimizeWeldSize(update,
                () => FlangeWeldSize, value => FlangeWeldSize = value,
                GetValidBeamFlangeWeldSize, capacityInfo, m_designCode.AllowedWeldSizes());
        }
 
        /// <summary>
        /// Web sizing has no update callback and no extra validity limit, and it checks only shear
        /// and unitary resistance. The elastic-method row is not part of it.
        /// </summary>
        private void OptimizeBeamWebWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBeamWebWeldShearCapacity);
            capacityInfo.AddCapacity(ReportBeamWebWeldUnitaryResistance);
            m_optimizer.OptimizeWeldSize(null,
                () => WebWeldSize, value => WebWeldSize = value,
                () => true, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// The flange weld is sized before the web weld; each is skipped when that weld is not a
        /// fillet.
        /// </summary>
        private void OptimizeWelds()
        {
            if (m_flangeHasFilletWeld)
            {
                OptimizeBeamFlangeWeldSize(OptimizationSynchronizerFlangeWeld);
            }
            if (m_webHasFilletWeld)
            {
                OptimizeBeamWebWeldSize();
            }
        }

        /// <summary>
        /// Weld sizes start from optimizableValues, both fillet flags start false, and the panel
        /// designer stays null until its property is set.
        /// </summary>
        public WeldedBeamToColumnDesign(ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode,
            IDesignLoadsMomentConnectionsCSA loads,
            WeldedBeamToColumnOptimizableDesignInfo optimizableValues,
            BeamDesignInfo beamDesignInfo,
            SupportingMemberDesignInfo supportingmemberDesignInfo,
            JointType positionType,
            int location)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_beam = beamDesignInfo;
            m_support = supportingmemberDesignInfo;
            m_positionType = positionType;
            m_location = location;
            FlangeWeldSize = optimizableValues.FlangeWeldSize;
            WebWeldSize = optimizableValues.WebWeldSize;
        }

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Needs ColumnPanelZoneDesigner to be assigned first, because the call dereferences it
        /// without a check.
        /// </summary>
        public void AssignWeldOptimizableParametersToColumnPanelDesigner(
            WeldedBeamToColumnOptimizableDesignInfo optimizableValues)
        {
            m_columnPanelZoneDesigner.TopFlangeWeldSize = optimizableValues.FlangeWeldSize;
        }

        public ColumnPanelZoneDesign ColumnPanelZoneDesigner
        {
            get { return m_columnPanelZoneDesigner; }
            set { m_columnPanelZoneDesigner = value; }
        }

        /// <summary>
        /// The weld optimizations are issued first, and only then is m_optimizer.Run() called.
        /// </summary>
        public void Optimize()
        {
            OptimizeWelds();
            m_optimizer.Run();
        }

        #region IDesignReport implementation

        /// <summary>
        /// The type test only rules out null, because m_loads is already declared as
        /// IDesignLoadsMomentConnectionsCSA.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}",
                LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads is IDesignLoadsMomentConnectionsCSA)
            {
                DesignTemplate reporter = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
                reporter.Report();
            }
        }

        public void ReportGeometry()
        {
            ReportGeometryConnectorSupportSide();
            ReportGeometryStiffeners();
        }

        /// <summary>
        /// Welds are reported first, then beam side, then panel zone and stiffeners. The last two
        /// are skipped when there is no panel designer.
        /// </summary>
        public void ReportCapacities()
        {
            ReportBeamFlangeWeldsCapacities();
            ReportBeamWebWeldsCapacities();
            ReportBeamSideCapacities();
            ReportColumnPanelZoneCapacities();
            ReportStiffenerCapacities();
        }

        /// <summary>
        /// The flange-width warning is requested only for corner joints, and
        /// CheckBeamFlangeInSupport returns null when the widths fit.
        /// </summary>
        public void CollectWarnings()
        {
            if (m_support.JointType == JointType.CornerJoint)
            {
                m_designer.AddWarning(this, CheckBeamFlangeInSupport(), ConnectionDesignFramework.Design.WarningTypes.Major);
            }
            if (m_columnPanelZoneDesigner != null)
            {
                m_columnPanelZoneDesigner.CollectWarnings(this);
            }
        }

        /// <summary>
        /// Adds no notes.
        /// </summary>
        public void CollectNotes()
        {
        }

        #endregion
        #region IOptimizationNotification implementation

        /// <summary>
        /// Stored for the optimization framework and not read by this class.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
        /// <summary>
        /// The weld sizes are set by the constructor and by the optimizer's setter lambdas, and
        /// they are read by every capacity and size check.
        /// </summary>
        public double FlangeWeldSize { get; set; }
        public double WebWeldSize { get; set; }

        /// <summary>
        /// Enables fillet-weld checks for the flanges and records the electrode strength used in
        /// flange weld capacity.
        /// </summary>
        public void AssignFlangeWeldStrength(double strength)
        {
            m_flangeHasFilletWeld = true;
            m_flangeWeldStrength = strength;
        }

        public void AssignWebWeldStrength(double strength)
        {
            m_webHasFilletWeld = true;
            m_webWeldStrength = strength;
        }
    }
}
