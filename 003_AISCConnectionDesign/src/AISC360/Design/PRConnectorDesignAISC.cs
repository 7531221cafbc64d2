/*
 * Designs and reports a partially restrained moment connection in which an angle or tee connector
 * ties a beam flange to its support, against an AISC design-code object. The connector is bolted
 * to the support and bolted or welded to the beam. Flange forces come from the axial load and
 * in-plane moment split over the distance between the connector plates, and are then clamped into
 * tension-only and compression-only demands that feed the capacity reports. Each Report* capacity
 * method pairs a Get* capacity with a demand and hands both to the ConnectionDesigner, and the
 * same methods serve as capacity delegates for the optimizer. Optimize registers the section,
 * support-bolt and beam-bolt or weld searches and then runs the optimizer. Report writes the code
 * name and passes this object, as IDesignReport, to a DesignTemplate, while the explicit interface
 * members write the geometry, capacity and warning sections.
 */
using System;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements.Warnings;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design
{
    public partial class PRConnectorDesignAISC : IDesign, IDesignReport {
        /// <summary>
        /// The connector under design. Nearly every method reads its plates, bolt layout and weld
        /// data, and the prying check calls Transpose directly on its PRConnectorSupport plate.
        /// </summary>
        private readonly TPRConnector m_connector;

        /// <summary>
        /// Supplies the capacities, minimum edge distances, spacing limits and fillet size limits
        /// used below.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;

        /// <summary>
        /// Holds the demands. It is stored as the interface although the constructor takes
        /// SupportBeamDesignLoadsMomentConnectionsAISC. Report tests it for null before building
        /// the template.
        /// </summary>
        private readonly IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;

        /// <summary>
        /// Receives every capacity, check, paragraph and warning. ReportBegin and ReportEnd on it
        /// must pair up, which is why each ReportBegin below is followed by a try/finally.
        /// </summary>
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Collects the section, bolt and weld searches that the Optimize* methods register.
        /// Optimize calls Run on it last.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        /// <summary>
        /// Supplies the sheared-edge, corrosion-exposure and hole-deformation settings used by the
        /// edge, spacing and bearing checks.
        /// </summary>
        private readonly DesignParametersAISC m_designParameters;

        /// <summary>
        /// The constructor does not set this field. It must be assigned through
        /// ColumnPanelZoneDesigner before reporting a beam-to-column-flange joint, because the
        /// stiffener geometry and panel zone capacity reports call it for that joint type.
        /// </summary>
        private ColumnPanelZoneDesignerAISC mColumnPanelZoneDesigner;

        /// <summary>
        /// Block shear in the beam flange around the beam-side bolts, against m_loads.MaxPuf. The
        /// number and the connector location are passed to ReportCapacity as they stand. When the
        /// beam side is not bolted, null is returned and ReportCapacity is never called.
        /// </summary>
        protected RCapacity ReportBeamBlockShear() {
            if (!m_connector.IsBeamSideBolted()) {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamBlockShear, m_loads.MaxPuf, 34, m_connector.Location);
        }

        /// <summary>
        /// Uses the same gating as ReportBeamBlockShear, for bolt bearing on the beam flange
        /// against m_loads.MaxPuf.
        /// </summary>
        protected RCapacity ReportBeamBoltBearing() {
            if (!m_connector.IsBeamSideBolted()) {
                return null;
            }
            return m_designer.ReportCapacity(GetBeamBoltBearing, m_loads.MaxPuf, 31, m_connector.Location);
        }

        /// <summary>
        /// Not gated on the connection type. The beam's flexural capacity is measured against the
        /// in-plane moment rather than against a flange force.
        /// </summary>
        protected RCapacity ReportBeamFlexuralStrength() {
            return m_designer.ReportCapacity(GetBeamFlexuralStrength, m_loads.InPlaneMoment, 42, m_connector.Location);
        }

        /// <summary>
        /// Shear on the bolt group of the connector's beam leg, against m_loads.MaxPuf. It returns
        /// null for a beam side that is not bolted.
        /// </summary>
        protected RCapacity ReportTopConnectorBeamBoltCapacity() {
            if (!m_connector.IsBeamSideBolted()) {
                return null;
            }
            return m_designer.ReportCapacity(GetTopConnectorBeamBoltCapacity, m_loads.MaxPuf, 113, m_connector.Location);
        }

        /// <summary>
        /// Block shear and the tension checks below use the tension-only demand
        /// GetTensionMaxPufAtPlate. Bolt bearing and the support shear checks use GetMaxPufAtPlate,
        /// whose sign is not clamped.
        /// </summary>
        protected RCapacity ReportTopConnectorBlockShear() {
            if (!m_connector.IsBeamSideBolted()) {
                return null;
            }
            return m_designer.ReportCapacity(GetTopConnectorBlockShear, GetTensionMaxPufAtPlate, 110, m_connector.Location);
        }

        protected RCapacity ReportTopConnectorBoltBearing() {
            if (!m_connector.IsBeamSideBolted()) {
                return null;
            }
            return m_designer.ReportCapacity(GetTopConnectorBoltBearing, GetMaxPufAtPlate, 108, m_connector.Location);
        }

        /// <summary>
        /// Gated on the support side being bolted, unlike shear yielding just below, which is
        /// reported for every support side.
        /// </summary>
        protected RCapacity ReportTopConnectorSupportShearRupture() {
            if (!m_connector.IsSupportSideBolted()) {
                return null;
            }
            return m_designer.ReportCapacity(GetTopConnectorSupportShearRupture, GetMaxPufAtPlate, 151, m_connector.Location);
        }

        protected RCapacity ReportTopConnectorSupportShearYielding() {
            return m_designer.ReportCapacity(GetTopConnectorSupportShearYielding, GetMaxPufAtPlate, 154, m_connector.Location);
        }

        /// <summary>
        /// Prying capacity of the support bolts against the tension demand. Its capacity method
        /// yields null when there is no tension.
        /// </summary>
        protected RCapacity ReportTopConnectorTensionCapacityPryingAction() {
            return m_designer.ReportCapacity(GetTopConnectorTensionCapacityPryingAction, GetTensionMaxPufAtPlate, 125, m_connector.Location);
        }

        protected RCapacity ReportTopConnectorBeamTensionRupture() {
            return m_designer.ReportCapacity(GetTopConnectorBeamTensionRupture, GetTensionMaxPufAtPlate, 120, m_connector.Location);
        }

        protected RCapacity ReportTopConnectorBeamTensionYielding() {
            return m_designer.ReportCapacity(GetTopConnectorBeamTensionYielding, GetTensionMaxPufAtPlate, 121, m_connector.Location);
        }

        /// <summary>
        /// Gated on a welded beam side. It measures the fillet capacity against m_loads.MaxPuf
        /// rather than against the per-plate demands.
        /// </summary>
        protected RCapacity ReportWeldCapacity() {
            if (!m_connector.IsBeamSideWelded()) {
                return null;
            }
            return m_designer.ReportCapacity(GetWeldCapacity, m_loads.MaxPuf, 122, m_connector.Location);
        }

        /// <summary>
        /// Buckling of the connector's beam leg against the compression-only demand.
        /// </summary>
        protected RCapacity ReportTopConnectorBuckling() {
            return m_designer.ReportCapacity(GetTopConnectorBuckling, GetCompressionMaxPufAtPlate, 128, m_connector.Location);
        }

        /// <summary>
        /// Available tension per support bolt. Math.Abs removes the sign of m_loads.Rup(), so
        /// tension and compression of that load give the same value. The trailing 1 is passed as it
        /// stands.
        /// </summary>
        private double GetTensionPerBolt() {
            return m_designCode.GetAvailableTensionPerBolt(m_connector.PRConnectorSupport,
                Math.Abs(m_loads.Rup()), 1);
        }

        /// <summary>
        /// Prying distance p for a single support row: half the vertical spacing plus the vertical
        /// edge distance. For example, SpaV 3 and LeV 1.5 give 3.0.
        /// </summary>
        private double GetSimplePryingP() {
            return m_connector.PRConnectorSupportSpaV / 2.0 + m_connector.PRConnectorSupportLeV;
        }

        /// <summary>
        /// For angles the design code supplies the prying distance b. For a tee it is half of
        /// (flange width minus stem thickness) less the horizontal edge distance. For example, bf
        /// 8, tw 0.5 and LeH 1.25 give 3.75 - 1.25 = 2.5.
        /// </summary>
        private double GetPryingB() {
            if (m_connector.PRConnectorType.IsAngleConnector())
                return m_designCode.GetPryingB(m_connector.PRConnectorSupport);

            return (m_connector.PRConnectorSupport.Section.bf - m_connector.PRConnectorSupport.Section.tw) / 2.0 -
                   m_connector.PRConnectorSupportLeH;
        }

        /// <summary>
        /// Outer tributary length for the four-row prying case. For a tee it is half of SpaH2 plus
        /// LeV, so SpaH2 3 and LeV 1.5 give 3.0.
        /// </summary>
        private double GetOutterPryingP() {
            if (m_connector.PRConnectorType.IsAngleConnector())
                return m_designCode.GetOutterPryingP(m_connector.PRConnectorSupport);

            return m_connector.PRConnectorSupportSpaH2 / 2.0 + m_connector.PRConnectorSupportLeV;
        }

        /// <summary>
        /// Inner tributary length for the four-row prying case. For a tee it is half of SpaH2 plus
        /// half of SpaV, so SpaH2 3 and SpaV 3 give 3.0.
        /// </summary>
        private double GetInnerPryingP() {
            if (m_connector.PRConnectorType.IsAngleConnector())
                return m_designCode.GetInnerPryingP(m_connector.PRConnectorSupport);

            return m_connector.PRConnectorSupportSpaH2 / 2.0 + m_connector.PRConnectorSupportSpaV / 2.0;
        }

        private double GetBeamMinThicknessForWelding() {
            return m_designCode.GetMinPlateThicknessForWeldingBase(m_connector.BeamPlate);
        }

        /// <summary>
        /// Unsupported length of the beam leg, used by GetTopConnectorBuckling. A bolted angle uses
        /// leg b less LeV, and a bolted tee uses depth less LeV and flange thickness (d 6, LeV 1.5,
        /// tf 0.5 give 4.0). A welded leg with the L fillet arrangement uses the full b or d - tf.
        /// Any other arrangement uses the weld setback, less tf for a tee.
        /// </summary>
        private double GetUnsupportedLengthSection() {
            if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Bolted) {
                // bolted
                if (m_connector.PRConnectorType.IsAngleConnector())
                    return m_connector.PRConnectorBeam.b - m_connector.PRConnectorBeamLeV;

                return m_connector.PRConnectorBeam.Section.d - m_connector.PRConnectorBeamLeV -
                       m_connector.PRConnectorBeam.Section.tf;
            }

            // welded
            if (m_connector.PRConnectorType.IsAngleConnector()) {
                return m_connector.WeldsBeamArrange == FilletArrangeType.L
                    ? m_connector.PRConnectorBeam.b
                    : m_connector.WeldSetback;
            }

            // tee
            return m_connector.WeldsBeamArrange == FilletArrangeType.L
                ? m_connector.PRConnectorBeam.Section.d - m_connector.PRConnectorBeam.Section.tf
                : m_connector.WeldSetback - m_connector.PRConnectorBeam.Section.tf;
        }

        /// <summary>
        /// Total fillet length on the beam leg. The L arrangement counts only L. Any other
        /// arrangement adds two returns of (b - WeldSetback), so L 6, b 4 and setback 1 give 6 +
        /// 2*3 = 12.
        /// </summary>
        private double GetTotalWeldLength() {
            return m_connector.WeldsBeamArrange == FilletArrangeType.L
                ? m_connector.PRConnectorBeam.L
                : m_connector.PRConnectorBeam.L + 2 * (m_connector.PRConnectorBeam.b - m_connector.WeldSetback);
        }

        /// <summary>
        /// An angle counts as one connector and a tee as two. This count goes to both support shear
        /// checks and to GetBoltsNumberPerConnector, where it multiplies the support column count:
        /// a tee with 4 columns gives 8 bolts.
        /// </summary>
        private int GetConnectorNumberByType() {
            if (m_connector.PRConnectorType.IsAngleConnector())
                return 1;

            return 2;
        }

        private int GetBoltsNumberPerConnector() {
            return GetConnectorNumberByType() * m_connector.PRConnectorSupportNcol;
        }

        /// <summary>
        /// The getter and setter are passed together to the section optimizer. Both are keyed on
        /// the connector type, so the optimizer reads and writes the same section property.
        /// </summary>
        private Section GetConnectorSection() {
            if (m_connector.PRConnectorType.IsAngleConnector())
                return m_connector.PRConnectorSectionAngle;

            return m_connector.PRConnectorSectionTee;
        }

        private void SetConnectorSection(Section Value) {
            if (m_connector.PRConnectorType.IsAngleConnector())
                m_connector.PRConnectorSectionAngle = Value;
            else
                m_connector.PRConnectorSectionTee = Value;
        }

        /// <summary>
        /// Inside block-shear path, whose tension width spans the bolt columns. Ncol 2 gives SpaH,
        /// and Ncol 4 gives SpaH + 2*SpaH2. The shear areas come from the caller so that both paths
        /// use the same values.
        /// </summary>
        private double GetTopConnectorInsideBlockShear(double Agv, double Anv) {
            double Ant;

            var Spa = m_connector.PRConnectorBeamSpaH + 2 *
                      (0.5 * m_connector.PRConnectorBeamNcol - 1) * m_connector.PRConnectorBeamSpaH2;
            Ant = m_designCode.PRNetTensionAreaBlockShear(m_connector.PRConnectorBeam, Spa);

            return m_designCode.BlockShearRuptureInSide(m_connector.PRConnectorBeam, Ant, Agv, Anv, 1);
        }

        /// <summary>
        /// Outside block-shear path, whose tension width is the calculated beam-side connector
        /// width less SpaH. For example, width 10 and SpaH 4 give 6.
        /// </summary>
        private double GetTopConnectorOutsideBlockShear(double Agv, double Anv) {
            double Ant;

            var Spa = m_connector.CalculedWidthBeamSideConnector - m_connector.PRConnectorBeamSpaH;
            Ant = m_designCode.PRNetTensionAreaBlockShear(m_connector.PRConnectorBeam, Spa);

            return m_designCode.BlockShearRuptureOutSide(m_connector.PRConnectorBeam, Ant, Agv, Anv, 1);
        }

        #region Check warnings

        /// <summary>
        /// Each warning check returns a code, or null when the geometry is acceptable, and
        /// CollectWarnings hands the result to AddWarning. This check fires when the support
        /// plate's b is not larger than the bolt spread. With 4 columns that spread adds 2*SpaH2,
        /// so SpaH 4 and SpaH2 3 give 10.
        /// </summary>
        private int? CheckBoltSpaHOnSupport() {
            if (m_connector.SupportPlate.b <=
                m_connector.PRConnectorSupport.SpaH + (m_connector.PRConnectorSupportNcol == 4 ? 2 * m_connector.PRConnectorSupportSpaH2 : 0))
                return 12;

            return null;
        }

        /// <summary>
        /// Uses the same spread on the beam leg against the beam flange width. Equality also
        /// triggers the warning.
        /// </summary>
        private int? CheckBoltSpaHOnBeam() {
            if (m_connector.PRConnectorBeamSpaH + (m_connector.PRConnectorBeamNcol == 4 ? 2 * m_connector.PRConnectorBeamSpaH2 : 0) >=
                m_connector.BeamPlate.Section.bf)
                return 6;

            return null;
        }

        /// <summary>
        /// An angle compares its length with the beam flange width, and a tee compares its
        /// beam-side width.
        /// </summary>
        private int? CheckConnectorWidthOnBeam() {
            if ((m_connector.PRConnectorType.IsAngleConnector() ? m_connector.PRConnectorLength : m_connector.PRConnectorWidthBeamSide) >= m_connector.BeamPlate.Section.bf)
                return 17;
            return null;
        }

        /// <summary>
        /// The connector's support-side width must stay below the support flange width.
        /// </summary>
        private int? CheckConnectorWidthOnSupport() {
            if (m_connector.PRConnectorWidthSupportSide >= m_connector.SupportPlate.Section.bf)
                return 2;
            return null;
        }

        #endregion

        #region Checks

        /// <summary>
        /// Bearing length comes from the thickness of the connector element at the support: the
        /// plate thickness for an angle and the stem thickness for a tee.
        /// ReportColumnPanelZoneCapacities uses it for both the top and the bottom bearing length.
        /// </summary>
        private double GetBearingLength() {
            double EdgePlateTkness;
            if (m_connector.PRConnectorType.IsAngleConnector())
                EdgePlateTkness = m_connector.PRConnectorSupport.tp;
            else
                EdgePlateTkness = m_connector.PRConnectorSupport.Section.tw;

            return m_designCode.PRBearingLength(EdgePlateTkness);
        }

        /// <summary>
        /// Edge-distance checks pair the actual dimension with the design-code minimum for the
        /// current ShearedEdges setting. m_designer.ReportCheck evaluates them.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopConnectorBeamLeH() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorBeam.LeH,
                m_designCode.GetMinLeH(m_connector.PRConnectorBeam, m_designParameters.ShearedEdges)
                );
        }

        private SmallDimensionCheckConstrains CheckTopConnectorBeamLeV() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorBeam.LeV,
                m_designCode.GetMinLeV(m_connector.PRConnectorBeam, m_designParameters.ShearedEdges)
                );
        }

        /// <summary>
        /// Spacing checks also carry a maximum from GetMaximumBoltSpacing. That maximum is based on
        /// corrosion exposure and on the thinner of the two plates the bolts pass through.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopConnectorBeamSpaV() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorBeam.SpaV,
                m_designCode.GetRecommendedSpacing(m_connector.PRConnectorBeam.Bolt),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.BeamPlate.tp, m_connector.PRConnectorBeam.tp))
                );
        }

        private SmallDimensionCheckConstrains CheckTopConnectorBeamSpaH() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorBeam.SpaH,
                m_designCode.GetRecommendedSpacing(m_connector.PRConnectorBeam.Bolt),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.BeamPlate.tp, m_connector.PRConnectorBeam.tp))
                );
        }

        private SmallDimensionCheckConstrains CheckTopConnectorBeamSpaH2() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorBeamSpaH2,
                m_designCode.GetRecommendedSpacing(m_connector.PRConnectorBeam.Bolt),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.BeamPlate.tp, m_connector.PRConnectorBeam.tp))
                );
        }

        /// <summary>
        /// The weld size is checked as an integer. The size is converted by
        /// WeldTools.WeldSizeToWeldD, and the bounds are the minimum and maximum fillet sizes for
        /// the beam leg. OptimizeConnectorBeamWeldSize uses this check as well as the geometry
        /// report.
        /// </summary>
        private IntegerCheckConstrains CheckTopConnectorBeamWeldSize() {
            return new IntegerCheckConstrains(WeldTools.WeldSizeToWeldD(m_connector.PRConnectorBeamWeldSize),
                                                m_designCode.MinimumSizeOfFilletWelds(m_connector.PRConnectorBeam),
                                                m_designCode.MaximumSizeOfFilletWelds(m_connector.PRConnectorBeam));
        }

        /// <summary>
        /// Checks the same edge distances and spacings on the connector's support leg, with the
        /// maximum spacing taken from the support plate and that leg.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopConnectorSupportLeH() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorSupport.LeH,
                m_designCode.GetMinLeH(m_connector.PRConnectorSupport, m_designParameters.ShearedEdges)
                );
        }

        private SmallDimensionCheckConstrains CheckTopConnectorSupportLeV() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorSupport.LeV,
                m_designCode.GetMinLeV(m_connector.PRConnectorSupport, m_designParameters.ShearedEdges)
                );
        }

        private SmallDimensionCheckConstrains CheckTopConnectorSupportSpaH() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorSupport.SpaH,
                m_designCode.GetRecommendedSpacing(m_connector.PRConnectorSupport.Bolt),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.SupportPlate.tp, m_connector.PRConnectorSupport.tp))
                );
        }

        private SmallDimensionCheckConstrains CheckTopConnectorSupportSpaH2() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorSupportSpaH2,
                m_designCode.GetRecommendedSpacing(m_connector.PRConnectorSupport.Bolt),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(m_connector.SupportPlate.tp, m_connector.PRConnectorSupport.tp))
                );
        }

        /// <summary>
        /// Checks the edge distances on the support plate and the beam plate themselves, not on the
        /// connector.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportLeH() {
            return new SmallDimensionCheckConstrains(
                m_connector.SupportPlate.LeH,
                m_designCode.GetMinLeH(m_connector.SupportPlate, m_designParameters.ShearedEdges)
                );
        }

        private SmallDimensionCheckConstrains CheckBeamLeH() {
            return new SmallDimensionCheckConstrains(
                m_connector.BeamPlate.LeH,
                m_designCode.GetMinLeH(m_connector.BeamPlate, m_designParameters.ShearedEdges)
                );
        }

        private SmallDimensionCheckConstrains CheckBeamLeV() {
            return new SmallDimensionCheckConstrains(
                m_connector.BeamPlate.LeV,
                m_designCode.GetMinLeV(m_connector.BeamPlate, m_designParameters.ShearedEdges)
                );
        }

        /// <summary>
        /// The beam leg's thickness must reach the minimum base thickness that the design code
        /// gives for welding to the beam plate.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamThicknessForWelding() {
            return new SmallDimensionCheckConstrains(
                m_connector.PRConnectorBeam.tp,
                GetBeamMinThicknessForWelding()
                );
        }

        /// <summary>
        /// Half the beam-side leg width must reach the minimum LeV plus the leg thickness. An angle
        /// takes leg a or b according to ShortSideOnBeam, and a tee takes its flange width. For
        /// example, bf 8 gives 4, against LeV 1.25 plus tp 0.5 = 1.75.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopConnectorBoltDistanceToBeamLeg() {
            var beamLeg = m_connector.PRConnectorType.IsAngleConnector() ? (m_connector.ShortSideOnBeam ? m_connector.PRConnectorBeam.Section.a : m_connector.PRConnectorBeam.Section.b) : m_connector.PRConnectorBeam.Section.bf;

            return new SmallDimensionCheckConstrains(
                beamLeg / 2.0,
                m_designCode.GetMinLeV(m_connector.PRConnectorBeam, m_designParameters.ShearedEdges) + m_connector.PRConnectorBeam.tp
                );
        }

        #endregion

        #region Report checks

        /// <summary>
        /// SpaH2 is reported only for four columns and SpaV only for two rows, since other layouts
        /// have no such spacing.
        /// </summary>
        private void ReportGeometryConnectorBeamSideBoltedSide() {
            m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckTopConnectorBeamSpaH);
            if (m_connector.PRConnectorBeamNcol == 4)
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing2, CheckTopConnectorBeamSpaH2);

            if (m_connector.PRConnectorBeamNrow == 2)
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckTopConnectorBeamSpaV);

            m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckTopConnectorBeamLeV);
            m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckTopConnectorBeamLeH);
        }

        private void ReportGeometryConnectorBeamSideWeldedSide() {
            m_designer.ReportCheck(LanguageReport.WeldSize, CheckTopConnectorBeamWeldSize);
        }

        #endregion

        #region Optimization

        /// <summary>
        /// Upper row limit for the beam leg. A tee uses (d - k - LeV) / recommended spacing + 1,
        /// truncated, so d 6, k 1, LeV 1.5 and spacing 3 give 2.17, which becomes 2. An angle
        /// always gets 1.
        /// </summary>
        private int OptimizeConnectorBeamBoltsNumberGetMaxBoltRowsOnPRBeam() {
            if (!m_connector.PRConnectorType.IsAngleConnector())
                return
                    MathEx.Trunc(
                        (m_connector.PRConnectorBeam.Section.d - m_connector.PRConnectorBeam.Section.k -
                         m_connector.PRConnectorBeamLeV) / m_designCode.
                            GetRecommendedSpacing(m_connector.PRConnectorBeam.Bolt) + 1);

            return 1;
        }

        /// <summary>
        /// Four columns are allowed only when SpaH + 2*(SpaH2 + LeV) is strictly less than the beam
        /// flange width. For example, 4 + 2*(3 + 1.5) = 13 against bf 12 gives 2.
        /// </summary>
        private int OptimizeConnectorBeamBoltsNumberGetMaxBoltColsOnPRBeam() {
            return m_connector.PRConnectorBeamSpaH + 2 * (m_connector.PRConnectorBeamSpaH2 + m_connector.PRConnectorBeamLeV) <
                   m_connector.BeamPlate.Section.bf
                ? 4
                : 2;
        }

        // The angle or tee section against the connector's own capacities on both legs.
        private void OptimizeConnectorSection() {
            // These capacities mirror the connector paragraphs of the capacity report: bearing and
            // block shear for a bolted beam leg, or the weld for a welded one.
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportTopConnectorBeamTensionYielding);
            capacities.AddCapacity(ReportTopConnectorBeamTensionRupture);
            capacities.AddCapacity(ReportTopConnectorBuckling);
            capacities.AddCapacity(ReportTopConnectorSupportShearYielding);
            capacities.AddCapacity(ReportTopConnectorSupportShearRupture);
            capacities.AddCapacity(ReportTopConnectorTensionCapacityPryingAction);
            if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Bolted) {
                capacities.AddCapacity(ReportTopConnectorBoltBearing);
                capacities.AddCapacity(ReportTopConnectorBlockShear);
            }
            else {
                capacities.AddCapacity(ReportWeldCapacity);
            }
            m_optimizer.OptimizePlateSection(m_connector.UpdateData, GetConnectorSection, SetConnectorSection, capacities);
        }

        // The support leg keeps one bolt row; its columns are 2 or 4, against the bolt tension
        // with prying and the shear rupture of the leg.
        private void OptimizeConnectorSupportBoltsNumber() {
            var capacities = new CapacityInfo();
            var boltInfo = new BoltOptimizationData();
            boltInfo.Reset();
            boltInfo.AddValidRows(1);
            boltInfo.AddValidCols(2, 4, 2);
            capacities.Reset();
            capacities.AddCapacity(ReportTopConnectorTensionCapacityPryingAction);
            capacities.AddCapacity(ReportTopConnectorSupportShearRupture);
            m_optimizer.OptimizeBoltedPlate(m_connector.UpdateData, m_connector.PRConnectorSupport, capacities, boltInfo);
        }

        // The beam leg's rows and columns up to what fits on the leg and the beam flange, against
        // the bolt shear, bearing and block shear on connector and beam flange.
        private void OptimizeConnectorBeamBoltsNumber() {
            var capacities = new CapacityInfo();
            var boltInfo = new BoltOptimizationData();
            boltInfo.Reset();
            // Math.Max keeps at least one row even when the row estimate is zero or negative. The
            // column limit comes from the flange-width test.
            boltInfo.AddValidRows(1, Math.Max(1, OptimizeConnectorBeamBoltsNumberGetMaxBoltRowsOnPRBeam()), 1);
            boltInfo.AddValidCols(2, OptimizeConnectorBeamBoltsNumberGetMaxBoltColsOnPRBeam(), 2);
            capacities.Reset();
            capacities.AddCapacity(ReportTopConnectorBeamBoltCapacity);
            capacities.AddCapacity(ReportTopConnectorBoltBearing);
            capacities.AddCapacity(ReportTopConnectorBlockShear);
            capacities.AddCapacity(ReportTopConnectorBeamTensionRupture);
            capacities.AddCapacity(ReportBeamBoltBearing);
            capacities.AddCapacity(ReportBeamBlockShear);
            capacities.AddCapacity(ReportBeamFlexuralStrength);
            m_optimizer.OptimizeBoltedPlate(m_connector.UpdateData, m_connector.PRConnectorBeam, capacities, boltInfo);
        }

        // The connector-to-beam fillet size against the weld capacity, within the fillet size limits.
        private void OptimizeConnectorBeamWeldSize() {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportWeldCapacity);
            // The weld-size check is both added to the capacity set and passed separately to
            // OptimizeWeldedPlate.
            capacities.AddCheckInteger(CheckTopConnectorBeamWeldSize);
            m_optimizer.OptimizeWeldedPlate(m_connector.UpdateData, m_connector.PRConnectorBeam, CheckTopConnectorBeamWeldSize, capacities);
        }

        #endregion

        #region Reports

        /// <summary>
        /// Runs inside the paragraph that ReportConnectorBeamSideCapacities opens. The returned
        /// RCapacity values are discarded, because the output is written by ReportCapacity.
        /// </summary>
        private void ReportConnectorBeamSideCapacitiesReportBoltedSide() {
            ReportTopConnectorBeamBoltCapacity();
            ReportTopConnectorBoltBearing();
            ReportTopConnectorBlockShear();
        }

        private void ReportConnectorBeamSideCapacitiesReportWeldedSide() {
            ReportWeldCapacity();
        }

        /// <summary>
        /// The beam flange capacities get a paragraph of their own, titled for the beam.
        /// </summary>
        private void ReportBeamSideCapacitiesReportBoltedSide() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try {
                ReportBeamBoltBearing();
                ReportBeamFlexuralStrength();
                ReportBeamBlockShear();
            } finally {
                m_designer.ReportEnd();
            }
        }

        private void ReportBeamSideCapacitiesReportWeldedSide() {
        }
        #endregion

        #region IDesignReport
        /// <summary>
        /// Support-side geometry reports only the transversal bolt spacing. The paragraph title
        /// depends on the connector type.
        /// </summary>
        private void ReportGeometryConnectorSupportSide() {
            string str;

            if (m_connector.PRConnectorType.IsAngleConnector()) {
                str = LanguageReport.MomentAngleSupportSide;
            }
            else {
                str = LanguageReport.MomentTeeSupportSide;
            }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, str);
            try {
                m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckTopConnectorSupportSpaH);
            } finally {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The paragraph title depends on the connector type, and the checks depend on whether the
        /// beam leg is bolted or welded.
        /// </summary>
        private void ReportGeometryConnectorBeamSide() {
            string str;

            if (m_connector.PRConnectorType.IsAngleConnector()) {
                str = LanguageReport.MomentAngleBeamSide;
            }
            else {
                str = LanguageReport.MomentTeeBeamSide;
            }

            m_designer.ReportBegin(EParagraphType.GeometryCheck, str);
            try {
                if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Bolted) {
                    ReportGeometryConnectorBeamSideBoltedSide();
                }
                else {
                    ReportGeometryConnectorBeamSideWeldedSide();
                }
            } finally {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBeamSide() {
        }

        private void ReportGeometrySupportSide() {
        }

        /// <summary>
        /// Panel zone geometry needs both an I-shaped support and a beam framing into the column
        /// flange.
        /// </summary>
        private void ReportGeometryStiffeners() {
            // Report calculated column panel zone geometry if necessary
            if (m_connector.SupportPlate.Section.Shape == SectionShapes.I &&
                                m_connector.SupportPositionType == JointType.BeamToColumnFlange) {
                mColumnPanelZoneDesigner.ReportGeometryColumnPanelZone();
            }
        }

        /// <summary>
        /// Tension yielding, tension rupture and buckling are reported for both leg types, followed
        /// by the bolted-only or welded-only checks.
        /// </summary>
        private void ReportConnectorBeamSideCapacities() {
            string str;

            if (m_connector.PRConnectorType.IsAngleConnector()) {
                str = LanguageReport.MomentAngleBeamSide;
            }
            else {
                str = LanguageReport.MomentTeeBeamSide;
            }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, str);

            try {
                ReportTopConnectorBeamTensionYielding();
                ReportTopConnectorBeamTensionRupture();
                ReportTopConnectorBuckling();
                if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Bolted) {
                    ReportConnectorBeamSideCapacitiesReportBoltedSide();
                }
                else {
                    ReportConnectorBeamSideCapacitiesReportWeldedSide();
                }
            } finally {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports shear yielding, shear rupture and prying on the support leg. The first of these
        /// is not gated on bolting.
        /// </summary>
        private void ReportConnectorSupportSideCapacities() {
            string str;

            if (m_connector.PRConnectorType.IsAngleConnector()) {
                str = LanguageReport.MomentAngleSupportSide;
            }
            else {
                str = LanguageReport.MomentTeeSupportSide;
            }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, str);

            try {
                ReportTopConnectorSupportShearYielding();
                ReportTopConnectorSupportShearRupture();
                ReportTopConnectorTensionCapacityPryingAction();
            } finally {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Only the joint type is tested here, not the section shape as in
        /// ReportGeometryStiffeners. The bearing lengths are set before the panel zone report is
        /// written.
        /// </summary>
        private void ReportColumnPanelZoneCapacities() {
            if (m_connector.SupportPositionType == JointType.BeamToColumnFlange) {
                mColumnPanelZoneDesigner.BearingLengthTop = GetBearingLength();
                mColumnPanelZoneDesigner.BearingLengthBottom = GetBearingLength();
                m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Support);

                try {
                    mColumnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
                } finally {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// A welded beam side currently adds no beam capacities.
        /// </summary>
        private void ReportBeamSideCapacities() {
            if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Bolted) {
                ReportBeamSideCapacitiesReportBoltedSide();
            }
            else {
                ReportBeamSideCapacitiesReportWeldedSide();
            }
        }
        #endregion

        #region Max / Min loads

        /// <summary>
        /// Both inputs are zero or below, and Math.Abs turns the result into a magnitude. For
        /// example, axial 0, moment 200 and distance 10 give top -20 and bottom +20, so the
        /// compression demand is 20.
        /// </summary>
        protected double GetCompressionMaxPufAtPlate() {
            return Math.Abs(Math.Min(0, MathEx.MaxAbs(GetPufAtBottomFlangePlateCompression(), GetPufAtTopFlangePlateCompression())));
        }

        /// <summary>
        /// Math.Max(0, ...) keeps the tension demand at zero or above. In the example above it is
        /// 20.
        /// </summary>
        protected double GetTensionMaxPufAtPlate() {
            return Math.Max(0, MathEx.MaxAbs(GetPufAtBottomFlangePlateTension(), GetPufAtTopFlangePlateTension()));
        }

        /// <summary>
        /// Half the axial force, minus the moment over the lever arm for the top plate and plus it
        /// for the bottom plate. Axial 100, moment 300 and distance 10 give top 20 and bottom 80.
        /// DistanceBetweenPlateOnBeam must be non-zero for a finite value.
        /// </summary>
        protected double GetPufAtTopFlangePlate() {
            return m_loads.Axial() / 2.0 - m_loads.InPlaneMoment() / m_connector.DistanceBetweenPlateOnBeam;
        }

        protected double GetPufAtBottomFlangePlate() {
            return m_loads.Axial() / 2.0 + m_loads.InPlaneMoment() / m_connector.DistanceBetweenPlateOnBeam;
        }

        /// <summary>
        /// Keeps the sign of the larger force. Bolt bearing on the connector and the support shear
        /// checks use it.
        /// </summary>
        protected double GetMaxPufAtPlate() {
            return MathEx.MaxAbs(GetPufAtTopFlangePlate(), GetPufAtBottomFlangePlate());
        }

        protected double GetPufAtBottomFlangePlateCompression() {
            return Math.Min(0, GetPufAtBottomFlangePlate());
        }

        protected double GetPufAtBottomFlangePlateTension() {
            return Math.Max(0, GetPufAtBottomFlangePlate());
        }

        protected double GetPufAtTopFlangePlateCompression() {
            return Math.Min(0, GetPufAtTopFlangePlate());
        }

        protected double GetPufAtTopFlangePlateTension() {
            return Math.Max(0, GetPufAtTopFlangePlate());
        }

        #endregion

        #region Beam side

        #region Capacities

        /// <summary>
        /// Beam flange block shear uses a net tension width of BeamSectionBf - SpaH (bf 8 and SpaH
        /// 4 give 4). The shear areas come from the beam plate.
        /// </summary>
        protected double? GetBeamBlockShear() {
            double Ant;
            double Agv;
            double Anv;
            var Spa = m_connector.BeamSectionBf - m_connector.PRConnectorBeamSpaH;
            Ant = m_designCode.PRNetTensionAreaBlockShear(m_connector.BeamPlate, Spa);
            Agv = m_designCode.PRGrossShearAreaBlockShear(m_connector.BeamPlate);
            Anv = m_designCode.PRNetShearAreaBlockShear(m_connector.BeamPlate);
            return m_designCode.BlockShearRupture(m_connector.PRConnectorBeam, Ant, Agv, Anv, 1);
        }

        /// <summary>
        /// Bearing on the beam flange holes, with the HoleDeformation setting deciding the
        /// design-code case.
        /// </summary>
        protected double? GetBeamBoltBearing() {
            return m_designCode.Bearing(m_connector.BeamPlate, m_designParameters.HoleDeformation);
        }

        /// <summary>
        /// Flexural capacity of the beam, passing the transposed orientation of the beam plate's
        /// slot.
        /// </summary>
        protected double? GetBeamFlexuralStrength() {
            return m_designCode.BeamFlexuralCapacity(m_connector.BeamPlate, m_connector.BeamVertSlot.Tranposed());
        }

        /// <summary>
        /// Bolt group shear on the beam leg uses the beam plate's hole type and the load's force
        /// angle. The trailing 0 is passed as it stands.
        /// </summary>
        protected double? GetTopConnectorBeamBoltCapacity() {
            return m_designCode.BoltGroupShear(m_connector.PRConnectorBeam, m_connector.BeamPlate.HoleType, m_loads.ForceAngle(), 0);
        }

        /// <summary>
        /// Returns null when the tension demand is below MathEx.ZERO. Otherwise it computes the
        /// shear areas once and takes the governing value of the inside and outside paths through
        /// MinimumBlockShearRupture.
        /// </summary>
        protected double? GetTopConnectorBlockShear() {
            double Anv, Ant, Agv;

            // Fractura y desgarramiento del aleta (base metal fracture and tearout)
            var tensionMaxPuf = GetTensionMaxPufAtPlate();
            if (tensionMaxPuf < MathEx.ZERO) {
                return null;
            }

            Agv = m_designCode.PRGrossShearAreaBlockShear(m_connector.PRConnectorBeam);
            Anv = m_designCode.PRNetShearAreaBlockShear(m_connector.PRConnectorBeam);
            double w1, w2;
            w1 = GetTopConnectorInsideBlockShear(Agv, Anv);
            w2 = GetTopConnectorOutsideBlockShear(Agv, Anv);

            return m_designCode.MinimumBlockShearRupture(w1, w2);
        }

        /// <summary>
        /// Bearing at the beam leg's own holes, with the same HoleDeformation setting as the beam
        /// flange check.
        /// </summary>
        protected double? GetTopConnectorBoltBearing() {
            return m_designCode.Bearing(m_connector.PRConnectorBeam, m_designParameters.HoleDeformation);
        }

        /// <summary>
        /// Returns null when the compression demand is below MathEx.ZERO. Otherwise it evaluates
        /// the plate compressive strength over the unsupported length from
        /// GetUnsupportedLengthSection.
        /// </summary>
        protected double? GetTopConnectorBuckling() {
            double nLE;

            var compressionMaxPufAtPlate = GetCompressionMaxPufAtPlate();
            if (compressionMaxPufAtPlate < MathEx.ZERO) {
                return null;
            }

            // compression
            nLE = GetUnsupportedLengthSection();

            return m_designCode.PlateCompressiveStrength(m_connector.PRConnectorBeam, nLE);
        }
        #endregion

        #endregion

        #region Support Side

        #region Capacities

        /// <summary>
        /// ShearRupture is evaluated with the support leg transposed. The second Transpose reverses
        /// the first, so the orientation after the call matches the one before it.
        /// </summary>
        protected double? GetTopConnectorSupportShearRupture() {
            TGenericPlate plate = m_connector.PRConnectorSupport;
            plate.Transpose();
            double? val = m_designCode.ShearRupture(plate, GetConnectorNumberByType());
            plate.Transpose();
            return val;
        }

        /// <summary>
        /// Shear yielding of the support leg over PRConnectorLength, scaled by the connector count
        /// of one for an angle or two for a tee.
        /// </summary>
        protected double? GetTopConnectorSupportShearYielding() {
            return m_designCode.ShearYielding(m_connector.PRConnectorSupport, m_connector.PRConnectorLength,
                GetConnectorNumberByType());
        }

        /// <summary>
        /// Returns null without tension. Otherwise the support leg is transposed while beta is
        /// found: four rows use the outer and inner tributary lengths, and other layouts use the
        /// single p. The leg is then transposed back, and the final capacity calls
        /// GetTensionPerBolt again and uses the bolts per connector.
        /// </summary>
        protected double? GetTopConnectorTensionCapacityPryingAction() {
            double beta;
            double? tensionCapacityPryingAction = null;

            var tensionMaxPuf = GetTensionMaxPufAtPlate();
            if (tensionMaxPuf < MathEx.ZERO) {
                return tensionCapacityPryingAction;
            }

            // AISC 9-2006 Part 9. "Design of flange-plate moment connections", p. 9.3-13
            m_connector.PRConnectorSupport.Transpose(false);
            if (m_connector.PRConnectorSupportNrow == 4) {
                beta = m_designCode.CalculateBoltsPryingCoefficient(m_connector.PRConnectorSupport, GetTensionPerBolt(), GetPryingB(), GetOutterPryingP(), GetInnerPryingP(), false);
            }
            else {
                beta = m_designCode.BoltsPryingCoefficient(m_connector.PRConnectorSupport, GetTensionPerBolt(), GetPryingB(), GetSimplePryingP(), false);
            }
            m_connector.PRConnectorSupport.Transpose(false);
            tensionCapacityPryingAction = m_designCode.BoltsTensionCapacityPryingAction(GetTensionPerBolt(), beta, GetBoltsNumberPerConnector());

            return tensionCapacityPryingAction;
        }
        #endregion

        #endregion

        #region PR Beam side

        #region Capacities

        /// <summary>
        /// Returns null when the tension demand is below MathEx.ZERO, and otherwise the tensile
        /// yielding of the beam leg.
        /// </summary>
        protected double? GetTopConnectorBeamTensionYielding() {
            var tensionMaxPuf = GetTensionMaxPufAtPlate();
            return tensionMaxPuf < MathEx.ZERO ? null : m_designCode.TensileYielding(m_connector.PRConnectorBeam);
        }

        /// <summary>
        /// A welded leg passes its plate type, hole type, slot, Fu, thickness, length L and row
        /// count explicitly, with a 0 as it stands. A bolted leg is transposed around the call and
        /// then transposed back.
        /// </summary>
        protected double? GetTopConnectorBeamTensionRupture() {
            double? tensionRupture = null;

            var tensionMaxPuf = GetTensionMaxPufAtPlate();
            if (tensionMaxPuf < MathEx.ZERO) {
                return tensionRupture;
            }

            if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Welded) {
                tensionRupture = m_designCode.TensileRupture(m_connector.PRConnectorBeam.PlateType, m_connector.PRConnectorBeam.HoleType, m_connector.PRConnectorBeam.VertSlot,
                    m_connector.PRConnectorBeam.Material.Fu, m_connector.PRConnectorBeam.tp, 0, m_connector.PRConnectorBeam.L, m_connector.PRConnectorBeam.nrow);
            }
            else {
                TGenericPlate plate = m_connector.PRConnectorBeam;
                plate.Transpose();
                tensionRupture = m_designCode.TensileRupture(plate);
                plate.Transpose();
            }
            return tensionRupture;
        }

        /// <summary>
        /// Fillet capacity over the total weld length from GetTotalWeldLength.
        /// </summary>
        protected double? GetWeldCapacity() {
            return m_designCode.WeldCapacitySimple(m_connector.PRConnectorBeam, GetTotalWeldLength());
        }
        #endregion

        #endregion

        /// <summary>
        /// Only stores its arguments. The panel zone designer is left unset until the property is
        /// assigned.
        /// </summary>
        public PRConnectorDesignAISC(SupportBeamDesignLoadsMomentConnectionsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TPRConnector PRConnector, DesignParametersAISC DesignParameters) {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_connector = PRConnector;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
        }

        public ColumnPanelZoneDesignerAISC ColumnPanelZoneDesigner {
            get {
                return mColumnPanelZoneDesigner;
            }
            set {
                mColumnPanelZoneDesigner = value;
            }
        }

        /// <summary>
        /// The section is sized first, then the support bolts, then the beam bolts or the beam
        /// weld. Run is called only after all of them are registered.
        /// </summary>
        public void Optimize() {
            OptimizeConnectorSection();
            OptimizeConnectorSupportBoltsNumber();
            if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Bolted) {
                OptimizeConnectorBeamBoltsNumber();
            }
            else {
                OptimizeConnectorBeamWeldSize();
            }

            m_optimizer.Run();
        }

        /// <summary>
        /// Writes the design-code line and a blank line first. Without loads it stops after that
        /// header.
        /// </summary>
        public void Report() {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
                return;

            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        /// <summary>
        /// Writes the connector geometry for the beam side and then the support side, followed by
        /// the beam, support and stiffener geometry.
        /// </summary>
        void IDesignReport.ReportGeometry() {
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
            ReportGeometryStiffeners();
        }

        /// <summary>
        /// Writes the connector capacities for the beam side and then the support side, followed by
        /// the beam flange and the panel zone.
        /// </summary>
        void IDesignReport.ReportCapacities() {
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportColumnPanelZoneCapacities();
        }

        /// <summary>
        /// Slot and hole adequacy is registered for all four plates before the compatibility and
        /// adequacy warnings are added. Each geometry check then adds a code or null, and the beam
        /// bolt-spacing check runs only for a bolted leg.
        /// </summary>
        void IDesignReport.CollectWarnings() {
            var warnings = new SupportBeamWarnings(this, m_designer, m_connector, m_loads, new DelegateSlotsAdequateHoleType(m_designCode.GetSlotsAdequateHoleType));
            warnings.AddPlateForSlotsHoleAdequacy(m_connector.PRConnectorBeam, PositionType.Beam);
            warnings.AddPlateForSlotsHoleAdequacy(m_connector.BeamPlate, PositionType.Beam);
            warnings.AddPlateForSlotsHoleAdequacy(m_connector.PRConnectorSupport, PositionType.Support);
            warnings.AddPlateForSlotsHoleAdequacy(m_connector.SupportPlate, PositionType.Support);
            warnings.AddCompatibilityWarnings();
            warnings.AddHoleSlotsAdecuacyWarnings();

            m_designer.AddWarning(this, CheckConnectorWidthOnBeam(), WarningTypes.Exception);

            if (m_connector.PRConnectorBeam.PlateType == ConnectionTypes.Bolted)
                m_designer.AddWarning(this, CheckBoltSpaHOnBeam(), WarningTypes.Exception);

            m_designer.AddWarning(this, CheckBoltSpaHOnSupport(), WarningTypes.Exception);

            m_designer.AddWarning(this, CheckConnectorWidthOnSupport(), WarningTypes.Exception);
        }

        void IDesignReport.CollectNotes() {
        }

        /// <summary>
        /// Forwards the connector's location, which is the same value passed to every
        /// ReportCapacity call.
        /// </summary>
        int IDesignReport.Location {
            get {
                return m_connector.Location;
            }
        }
    }
}
