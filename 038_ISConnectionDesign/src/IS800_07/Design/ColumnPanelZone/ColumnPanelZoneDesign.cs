/*
 * Evaluates the column web panel zone of a beam-to-column moment connection: its shear resistance
 * and its resistance to transverse compression under the beam top and bottom flanges.
 * ColumnPanelZoneDesign reads geometry from a ColumnPanelZoneInfo value, forces from the loads
 * object and formulas from DesignCodeIS. It hands each result, paired with a demand delegate, to
 * ConnectionDesigner.ReportCapacity. Doubler plate and transverse stiffener designers are attached
 * afterwards through properties. The Doubler and Both web stiffener paths read the doubler
 * designer without a null check, so it must be assigned before those checks run.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using ISConnectionDesign.IS800_07.DesignCode;

namespace ISConnectionDesign.IS800_07.Design.ColumnPanelZone
{
    /// <summary>
    /// Each capacity getter returns null when its check does not apply, and the report methods pass
    /// those getters as delegates.
    /// </summary>
    internal class ColumnPanelZoneDesign
    {
        private readonly ISConnectionDesign.Loads.SupportBeamDesignLoadsMomentConnectionsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeIS m_designCode;
        private readonly ColumnPanelZoneInfo m_panelZoneInfo;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call as the report location.
        /// </summary>
        private readonly int m_location;
        
        /// <summary>
        /// Both designers stay null until assigned through the properties in the Rises region.
        /// </summary>
        private TransverseStiffenerDesign m_transverseStiffenerDesigner;
        private DoublerPlatesDesign m_supplementaryWebPlatesDesigner;

        public RCapacity ReportDesignColumnPanelZoneShearResistance()
        {
            // The demand is the absolute panel zone shear, so a negative shear is checked the same
            // way as a positive one.
            return m_designer.ReportCapacity(GetColumnWebPanelShearResistance,() => Math.Abs(m_loads.PanelZoneShear()),119,m_location);
        }
        public RCapacity ReportColumnWebInTransverseCompressionResistanceAtTopFlange()
        {
            return m_designer.ReportCapacity(GetColumnWebInTransverseCompressionResistanceAtTopFlange, m_loads.PufTopCompression, 120, m_location);
        }
        public RCapacity ReportColumnWebInTransverseCompressionResistanceAtBottomFlange()
        {
            return m_designer.ReportCapacity(GetColumnWebInTransverseCompressionResistanceAtBottomFlange, m_loads.PufBottomCompression, 121, m_location);
        }

        private double GetColumnFy()
        {
            // The thickest of the two column flanges and the web selects the yield strength. For
            // flanges of 20 and 20 and a web of 12, 20 is passed.
            double thickness = MathExtensions.MathEx.Max(new double[] { m_panelZoneInfo.tfcTop, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc });
            return m_designCode.MinimumYieldStrength(thickness, m_panelZoneInfo.fyc);
        }
        private double GetColumnFyw()
        {

            // Only the web thickness is used here, because the panel shear formulas act on the web
            // alone.
            return m_designCode.MinimumYieldStrength(m_panelZoneInfo.twc, m_panelZoneInfo.fyc);
        }
        private double GetShearArea()
        {
            // Built-up columns use the clear web depth between flanges, and hot-rolled columns use
            // the full section depth dc.
            if (m_panelZoneInfo.IsBuiltUpColumn)
            {
                return m_designCode.ShearAreaBuiltUpI(m_panelZoneInfo.ClearDepthColumn, m_panelZoneInfo.twc);
            }
            return m_designCode.ShearAreaHotRolledI(m_panelZoneInfo.dc, m_panelZoneInfo.twc);
        }
        private double GetTransverseStiffenerSpacing()
        {
            // A stiffener spacing exists only when stiffeners sit at both flanges, and it equals
            // the panel zone depth. Otherwise 0 is passed, together with a false flag in the shear
            // call.
            if (m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Both)
            {
                return m_panelZoneInfo.ColumnPanelZoneDepth;
            }
            return 0.0;
        }
        private double UnstiffenedColumnWebPanelShearRersistance()
        {
            double PanelShearNominalStregth = m_designCode.UnstiffenedNominalPanelZoneShearResistance(m_panelZoneInfo.ClearDepthColumn, m_panelZoneInfo.twc, GetColumnFyw(),
                                                        m_panelZoneInfo.Ec, m_panelZoneInfo.PoissonRatio, GetShearArea(), GetTransverseStiffenerSpacing(),
                                                       m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Both);
            return m_designCode.CrossSectionDesignShearStregth(PanelShearNominalStregth);

        }
        private double StiffenedColumnWebPanelShearRersistance()
        {
            // With plates on both sides the added thickness is doubled: 10 mm plates on both sides
            // give 20.
            double tePlate = (m_supplementaryWebPlatesDesigner.PlateLocation == WebDoublerLocation.BothSide ? 2 : 1) * m_supplementaryWebPlatesDesigner.Thickness;
            double PanelShearNominalStregth = m_designCode.StiffenedNominalPanelZoneShearResistance(GetShearArea(), m_supplementaryWebPlatesDesigner.DesignWidth, tePlate, GetColumnFyw());
            return m_designCode.CrossSectionDesignShearStregth(PanelShearNominalStregth);
        }
        private double GetBeta()
        {
            // Beta is derived from the right and left in-plane moments.
            return m_designCode.TransformationParameterRight(m_loads.InPlaneMoment(), m_loads.InPlaneMomentLeft());
        }
        private double GetEffectiveTwc()
        {
            // Only Doubler and Both change the web thickness. Opposed and Bilateral keep twc, and
            // an unlisted value yields 0.
            switch (m_panelZoneInfo.WebStiffenerType)
            {
                case WebStiffenerType.None:
                    return m_panelZoneInfo.twc;
                case WebStiffenerType.Doubler:
                case WebStiffenerType.Both:
                    return m_designCode.ColumnWebEffectiveThicknessDueSupplementaryWebPlates((m_supplementaryWebPlatesDesigner.PlateLocation == WebDoublerLocation.OneSide),
                                                                                            m_panelZoneInfo.twc);
                case WebStiffenerType.Opposed:
                    return m_panelZoneInfo.twc;
                case WebStiffenerType.Bilateral:
                    return m_panelZoneInfo.twc;
                default:
                    return 0.0;
            }
        }

        public ColumnPanelZoneDesign(ISConnectionDesign.Loads.SupportBeamDesignLoadsMomentConnectionsIS loads, ConnectionDesigner designer, DesignCodeIS designCode,
                                     ColumnPanelZoneInfo panelZoneInfo, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            m_location = location;
        }

        #region Public
        public bool HasTopStiffener()
        {
            return (m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Top) ||
                   (m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Both);
        }
        public bool HasBottomStiffener()
        {
            return (m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Bottom) ||
                   (m_panelZoneInfo.TransverseStiffenerLocation == TransverseStiffenerLocation.Both);
        }
        public double? GetColumnWebPanelShearResistance()
        {
            // A panel shear below the force tolerance gives null, so no capacity is computed or
            // reported.
            if(Math.Abs(m_loads.PanelZoneShear()) < DesignCodeIS.ToleranceForForces())
			{
                return null;
			}
            // Opposed and Bilateral return null, and an unlisted stiffener type returns 0.0.
            switch (m_panelZoneInfo.WebStiffenerType)
            {
                case WebStiffenerType.None:
                   return UnstiffenedColumnWebPanelShearRersistance();
                case WebStiffenerType.Doubler:
                case WebStiffenerType.Both:
                   return StiffenedColumnWebPanelShearRersistance();
                case WebStiffenerType.Opposed:
                    return null;
                case WebStiffenerType.Bilateral:
                    return null;
                default:
                    return 0.0;
            }
        }
        private double? GetColumnWebInTransverseCompressionResistance(double flangeThickness, double flangeWeldThickness, double AreaBeam, double SxxBeam)
        {
            // For Doubler or Both, the doubler cross-section DesignWidth × Thickness is added
            // once. A 250 wide, 10 thick plate adds 2500 to the shear area.
            double shearArea = GetShearArea() + ((m_panelZoneInfo.WebStiffenerType == WebStiffenerType.Doubler || m_panelZoneInfo.WebStiffenerType == WebStiffenerType.Both) ? (m_supplementaryWebPlatesDesigner.DesignWidth * m_supplementaryWebPlatesDesigner.Thickness) : 0.0);
            double Fy = GetColumnFy();
            // Twice the end plate thickness is passed with the beam flange and weld sizes into the
            // effective width calculation.
            double ZP = 2.0 * m_panelZoneInfo.EndPlateThickness;
            double EffectiveWidthColumnWebCompression = m_designCode.EffectiveWidthColumnWebCompression(flangeThickness, flangeWeldThickness,
                                                                                                         m_panelZoneInfo.tfcBottom, m_panelZoneInfo.rcBottom, ZP);
            // The omega reduction combines beta, the effective width, the effective web thickness
            // and the enlarged shear area.
            double OmegaPlate = m_designCode.ReductionFactorOmega(GetBeta(),EffectiveWidthColumnWebCompression, GetEffectiveTwc(), shearArea);
            double djc = m_panelZoneInfo.ClearDepthColumn;
            // Plate slenderness uses the clear column depth together with the effective web
            // thickness and Fy.
            double PlateSlendernessLap = m_designCode.PlateSlenderness(EffectiveWidthColumnWebCompression, djc, Fy, m_panelZoneInfo.Ec, GetEffectiveTwc());
            double OmegaLateralBuckling = m_designCode.ReductionFactorPlateBuckling(PlateSlendernessLap);
            // The moment enters as a magnitude, and the axial force has its sign flipped before
            // the web compression stress is computed.
            double compressioncStress = m_designCode.CompressionStressInColumnWeb(Math.Abs(m_loads.InPlaneMoment()), - m_loads.Axial(), AreaBeam, SxxBeam, Fy);
            double kwc = m_designCode.ReductionFactorkwc(Fy, compressioncStress);
            // The final resistance multiplies together omega, kwc, the effective width, the
            // effective web thickness, Fy and the plate buckling reduction.
            double DesignCapacity = m_designCode.DesignCompressionResistanceUnstiffenedColumnWeb(OmegaPlate, kwc, EffectiveWidthColumnWebCompression,
                                                                                                        GetEffectiveTwc(), GetColumnFy(), OmegaLateralBuckling);
            return DesignCapacity;
        }
        public double? GetColumnWebInTransverseCompressionResistanceAtTopFlange()
        {
            // A stiffener at the top flange, or a top compression below tolerance, gives null and
            // skips this check.
            if ((HasTopStiffener()) || (Math.Abs(m_loads.PufTopCompression()) < DesignCodeIS.ToleranceForForces()))
            {
                return null;
            }
            return GetColumnWebInTransverseCompressionResistance(m_panelZoneInfo.tfbTop, m_panelZoneInfo.BeamSfTopFlange , m_panelZoneInfo.Areab, m_panelZoneInfo.SxxbTop);
        }
        public double? GetColumnWebInTransverseCompressionResistanceAtBottomFlange()
        {
            // This mirrors the top check, using the bottom stiffener and the bottom compression.
            if ((HasBottomStiffener()) || (Math.Abs(m_loads.PufBottomCompression()) < DesignCodeIS.ToleranceForForces()))
            {
                return null;
            }
            return GetColumnWebInTransverseCompressionResistance(m_panelZoneInfo.tfbBottom, m_panelZoneInfo.BeamSfBottomFlange, m_panelZoneInfo.Areab, m_panelZoneInfo.SxxbBot);
        }
        #endregion
        #region Report
        public void ReportGeometryTransverseStiffener()
        {
            // Stiffener geometry is reported only when a transverse stiffener designer has been
            // attached.
            if (m_transverseStiffenerDesigner != null)
            {
                m_transverseStiffenerDesigner.ReportGeometry();
            }
        }
        public void ReportColumnPanelZoneCapacities()
        {
            // The checks are reported in a fixed order: shear, then top compression, then bottom
            // compression.
            ReportDesignColumnPanelZoneShearResistance();
            ReportColumnWebInTransverseCompressionResistanceAtTopFlange();
            ReportColumnWebInTransverseCompressionResistanceAtBottomFlange();
        }
        public void ReportTransverseStiffenerCapacities()
        {
            if (m_transverseStiffenerDesigner != null)
            {
                // Capacities are reported only when a stiffener designer exists.
                m_transverseStiffenerDesigner.ReportCapacities();
            }
        }
        #endregion
        #region Rises
        /// <summary>
        /// Setting this to null later turns off the stiffener reports and makes the force setters
        /// below ignore their values.
        /// </summary>
        public TransverseStiffenerDesign TransverseStiffenersDesigner { get => m_transverseStiffenerDesigner; set => m_transverseStiffenerDesigner = value; }
        public DoublerPlatesDesign SupplementaryWebPlatesDesigner { get => m_supplementaryWebPlatesDesigner; set => m_supplementaryWebPlatesDesigner = value; }

        public CapacityValueDelegate TransverseStiffenerTopCompressionForce
        {
            set
            {
                // Without an attached stiffener designer the delegate is dropped silently. Assign
                // TransverseStiffenersDesigner before setting any of these force properties.
                if (m_transverseStiffenerDesigner != null)
                {
                    m_transverseStiffenerDesigner.TopCompressionForce = value;
                }
            }
        }
        public CapacityValueDelegate TransverseStiffenerBottomCompressionForce
        {
            set
            {
                if (m_transverseStiffenerDesigner != null)
                {
                    m_transverseStiffenerDesigner.BottomCompressionForce = value;
                }
            }
        }
        public CapacityValueDelegate TransverseStiffenerTopTensionForce
        {
            set
            {
                if (m_transverseStiffenerDesigner != null)
                {
                    m_transverseStiffenerDesigner.TopTensionForce = value;
                }
            }
        }
        public CapacityValueDelegate TransverseStiffenerBottomTensionForce
        {
            set
            {
                if (m_transverseStiffenerDesigner != null)
                {
                    m_transverseStiffenerDesigner.BottomTensionForce = value;
                }
            }
        }
        public double SupplementaryWebPlateWidth
        {
            // This reads the doubler designer directly, so it fails if
            // SupplementaryWebPlatesDesigner was never assigned.
            get { return m_supplementaryWebPlatesDesigner.DesignWidth; }
        }
        public double? TopTransverseStiffenerCompressionResistance
        {
            get
            {
                // This reads the transverse stiffener designer without a null check, so that
                // designer must be attached first.
                return m_transverseStiffenerDesigner.TopStiffenerCompressionResistance;

            }
        }
        public double? BottomTransverseStiffenerCompressionResistance
        {
            get{

                return m_transverseStiffenerDesigner.BottomStiffenerCompressionResistance;
            }

        }
        #endregion
    }
}
