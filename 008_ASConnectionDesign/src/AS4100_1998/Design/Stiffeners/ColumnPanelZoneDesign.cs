/*
 * Checks the column of a moment connection where beams frame in. It covers web panel shear and, at
 * each beam flange, flange bending and web yielding under tension, and web yielding, crippling and
 * buckling under compression. The flange forces come in as delegates set after construction, and
 * weld sizes and end plate thickness are settable, so each check reads the values current when a
 * report runs. Where a transverse stiffener pair stands at a flange, its designer reports that
 * flange using capacities computed here. Diagonal stiffeners receive the panel shear capacity and
 * the bottom forces, and web doubler plates add shear capacity. Every check uses one column yield
 * stress, reduced for the thickest column plate.
 */
using System;
using ASConnectionDesign.AS4100_1998.Design.BoltedEndPlate;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
    /// <summary>
    /// AS 4100 checks of the column panel zone of a moment connection: web panel shear, the column
    /// flange and web at the beam tension and compression flanges, and the stiffener designers
    /// attached to it (each optional).
    /// </summary>
    internal class ColumnPanelZoneDesign
    {
        /// <summary>
        /// Capacity names of the unstiffened column checks.
        /// </summary>
        internal const int PanelShearCapacityName = 114;
        /// <summary>
        /// Each name marks one unstiffened check in the report. All are reported at m_location.
        /// </summary>
        internal const int FlangeBendingAtTensionCapacityName = 115;
        internal const int WebYieldingAtTensionCapacityName = 116;
        internal const int WebYieldingAtCompressionCapacityName = 117;
        internal const int WebCripplingCapacityName = 118;
        internal const int WebBucklingCapacityName = 119;

        private readonly MomentConnectionsLoadsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeAS m_designCode;
        private readonly ColumnPanelZoneInfo m_panelZoneInfo;
        /// <summary>
        /// None of the constructors assign this field, so every capacity here is reported at
        /// location 0.
        /// </summary>
        private readonly int m_location;

        private double m_topFlangeWeldSize;
        private double m_bottomFlangeWeldSize;
        /// <summary>
        /// Stays 0 unless an end plate is given or EndPlateThickness is set. For other connections
        /// GetBearingLength therefore adds nothing for a plate.
        /// </summary>
        private double m_endPlateThickness;

        /// <summary>
        /// A null delegate means there is no force of that kind at that flange, and
        /// ReportFlangeZone then skips those checks.
        /// </summary>
        private CapacityValueDelegate m_topCompressionForce;
        private CapacityValueDelegate m_topTensionForce;
        private CapacityValueDelegate m_bottomCompressionForce;
        private CapacityValueDelegate m_bottomTensionForce;

        public ColumnPanelZoneDesign(MomentConnectionsLoadsAS loads, ConnectionDesigner designer, DesignCodeAS designCode, ColumnPanelZoneInfo panelZoneInfo)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            // The starting weld sizes come from the panel zone info. The optimizer's values
            // replace them later through the setters.
            m_topFlangeWeldSize = panelZoneInfo.TopFlangeWeldSizeTw;
            m_bottomFlangeWeldSize = panelZoneInfo.BottomFlangeWeldSizeTw;
        }

        /// <summary>
        /// Panel zone of a flange plate connection at the given column face.
        /// </summary>
        public ColumnPanelZoneDesign(MomentConnectionsLoadsAS loads, ConnectionDesigner designer, DesignCodeAS designCode, ColumnPanelZoneInfo panelZoneInfo, JointFace jointFace)
            : this(loads, designer, designCode, panelZoneInfo)
        {
        }

        /// <summary>
        /// Panel zone of a bolted end plate beam: the plate spreads the flange force on the column.
        /// </summary>
        public ColumnPanelZoneDesign(MomentConnectionsLoadsAS loads, ConnectionDesigner designer, DesignCodeAS designCode, ColumnPanelZoneInfo panelZoneInfo, BoltedEndPlateInfo beamEndPlateInfo)
            : this(loads, designer, designCode, panelZoneInfo)
        {
            // A null end plate info leaves the plate thickness at 0, which gives the same bearing
            // length as a welded flange.
            if (beamEndPlateInfo != null)
                m_endPlateThickness = beamEndPlateInfo.EndPlateThickness;
        }

        public ColumnPanelZoneInfo PanelZoneInfo => m_panelZoneInfo;

        public TransverseStiffenersDesign TransverseStiffenersDesigner { get; set; }

        public DoublerWebPlatesDesign SupplementaryWebPlatesDesigner { get; set; }

        public DiagonalStiffenersDesign DiagonalStiffenersDesigner { get; set; }

        /// <summary>
        /// Write-only, because only ReportFlangeZone and ReportDiagonalStiffenersCapacities read
        /// these forces.
        /// </summary>
        public CapacityValueDelegate TransverseStiffenerTopCompressionForce { set { m_topCompressionForce = value; } }

        public CapacityValueDelegate TransverseStiffenerTopTensionForce { set { m_topTensionForce = value; } }

        public CapacityValueDelegate TransverseStiffenerBottomCompressionForce { set { m_bottomCompressionForce = value; } }

        public CapacityValueDelegate TransverseStiffenerBottomTensionForce { set { m_bottomTensionForce = value; } }

        /// <summary>
        /// Tension capacity of the end plate bolts at each beam flange, set by a bolted end plate.
        /// </summary>
        public CapacityValueDelegate DesignCapacityOfBoltsAtTopTensionFlange { get; set; }

        public CapacityValueDelegate DesignCapacityOfBoltsAtBottomTensionFlange { get; set; }

        /// <summary>
        /// Beam top flange weld size (optimized by the connection designer)
        /// </summary>
        public double TopFlangeWeldSize { set { m_topFlangeWeldSize = value; } }

        /// <summary>
        /// Beam bottom flange weld size (optimized by the connection designer)
        /// </summary>
        public double BottomFlangeWeldSize { set { m_bottomFlangeWeldSize = value; } }

        /// <summary>
        /// End plate thickness of a bolted end plate beam (optimized by the connection designer)
        /// </summary>
        public double EndPlateThickness { set { m_endPlateThickness = value; } }

        /// <summary>
        /// With no stiffener designer both flanges count as unstiffened. IsAt(true) is asked for
        /// the top flange and IsAt(false) for the bottom.
        /// </summary>
        public bool HasTopTransverseStiffener() => TransverseStiffenersDesigner != null && TransverseStiffenersDesigner.IsAt(true);

        public bool HasBottomTransverseStiffener() => TransverseStiffenersDesigner != null && TransverseStiffenersDesigner.IsAt(false);

        /// <summary>
        /// Reports the web panel shear capacity.
        /// </summary>
        public void ReportColumnPanelZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC_DesignCapacityOfUnstiffenedColumnWebPanelInShear);
            try
            {
                // The column shear Vx_c is taken in absolute value. GetPanelShearCapacity runs
                // only when the designer evaluates it.
                m_designer.ReportCapacity(GetPanelShearCapacity, () => Math.Abs(m_loads.Vx_c()), PanelShearCapacityName, m_location);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the column at each beam flange whose force is set: stiffened where a stiffener
        /// pair stands at that flange, else the unstiffened flange and web checks.
        /// </summary>
        public void ReportTransverseStiffenerCapacities()
        {
            // The top flange is reported before the bottom. A flange with both force delegates
            // null reports nothing.
            ReportFlangeZone(true, m_topTensionForce, m_topCompressionForce);
            ReportFlangeZone(false, m_bottomTensionForce, m_bottomCompressionForce);
        }

        public void ReportDiagonalStiffenersCapacities()
        {
            if (DiagonalStiffenersDesigner == null)
                return;
            // These delegates must be set before ReportCapacities, since the diagonal stiffener
            // designer reads them there. Only the bottom flange forces are passed.
            DiagonalStiffenersDesigner.UnstiffenedColumnWebPanelResistance = GetPanelShearCapacity;
            DiagonalStiffenersDesigner.BottomTensionForce = m_bottomTensionForce;
            DiagonalStiffenersDesigner.BottomCompressionForce = m_bottomCompressionForce;
            DiagonalStiffenersDesigner.ReportCapacities();
        }

        /// <summary>
        /// Width of the column flange doubler plates (B4.5.3, B4.5.12), where the column has them.
        /// </summary>
        public void ReportGeometryColumnFlangeDoublerStiffener()
        {
            // The check is reported only when the column has flange doubler plates at some
            // location.
            if (m_panelZoneInfo.FlangeDoublerStiffener == ColumnFlangeDoublerLocation.None)
                return;
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.CPS_FlangeDoublerPlateWidth);
            try
            {
                m_designer.ReportCheck(LanguageReport.CPS_FlangeDoublerPlateWidth, CheckFlangeDoublerWidth, General.Core.DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportGeometryTransverseStiffener()
        {
            TransverseStiffenersDesigner?.ReportGeometry();
        }

        public void ReportGeometryDoublerWebPlates()
        {
            SupplementaryWebPlatesDesigner?.ReportGeometry();
        }

        public void ReportGeometryDiagonalStiffener()
        {
            DiagonalStiffenersDesigner?.ReportGeometry();
        }

        public void CollectWarnings(object owner)
        {
            SupplementaryWebPlatesDesigner?.CollectWarnings();
            DiagonalStiffenersDesigner?.CollectWarnings();
        }

        private SmallDimensionCheckConstrains CheckFlangeDoublerWidth()
        {
            // Both limits take the worse of the top and bottom values: the narrower beam and
            // column flanges and the larger root radius.
            double bfb = MathEx.Min(m_panelZoneInfo.bfbTop, m_panelZoneInfo.bfbBottom);
            double bfc = MathEx.Min(m_panelZoneInfo.bfcTop, m_panelZoneInfo.bfcBottom);
            double rc = MathEx.Max(m_panelZoneInfo.rcTop, m_panelZoneInfo.rcBottom);
            return new SmallDimensionCheckConstrains(m_panelZoneInfo.FlangeStiffenerWidth,
                m_designCode.MinimumFlangeDoublerWidth(bfb, m_panelZoneInfo.twc, rc),
                m_designCode.MaximumFlangeDoublerWidth(m_panelZoneInfo.FlangeStiffenerLateralTw > 0, bfc, m_panelZoneInfo.twc, rc, m_panelZoneInfo.FlangeStiffenerLateralTw));
        }

        private void ReportFlangeZone(bool top, CapacityValueDelegate tensionForce, CapacityValueDelegate compressionForce)
        {
            // One stiffened flag serves both the tension and compression checks at this flange.
            bool stiffened = top ? HasTopTransverseStiffener() : HasBottomTransverseStiffener();
            if (tensionForce != null)
            {
                if (stiffened)
                {
                    // The stiffener designer gets the lesser of flange bending and web yielding as
                    // the unstiffened tension capacity. For example, bending 400 and yielding 350
                    // pass on 350.
                    TransverseStiffenersDesigner.ReportTensionCapacity(tensionForce,
                        () => Math.Min(GetFlangeBendingAtTension(top), GetWebYieldingAtTension(top)), m_location);
                }
                else
                {
                    // Unstiffened, each check gets a paragraph of its own against the same tension
                    // force.
                    ReportUnstiffened(LanguageReport.DC_DesignCapacityOfUnstiffenedColumnLocalBendingOfColumnFlangeAtTensionFlange,
                        () => GetFlangeBendingAtTension(top), tensionForce, FlangeBendingAtTensionCapacityName);
                    ReportUnstiffened(LanguageReport.DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtTensionFlange,
                        () => GetWebYieldingAtTension(top), tensionForce, WebYieldingAtTensionCapacityName);
                }
            }
            if (compressionForce != null)
            {
                if (stiffened)
                {
                    // Only web yielding is passed as the unstiffened compression capacity.
                    // Crippling and buckling are reported only for an unstiffened flange.
                    TransverseStiffenersDesigner.ReportCompressionCapacity(compressionForce, () => GetWebYieldingAtCompression(top), m_location);
                }
                else
                {
                    ReportUnstiffened(LanguageReport.DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtCompressionFlange,
                        () => GetWebYieldingAtCompression(top), compressionForce, WebYieldingAtCompressionCapacityName);
                    ReportUnstiffened(LanguageReport.DC_DesignCapacityOfUnstiffenedColumnWebCripplingAtBeamCompressionFlange,
                        () => GetWebCripplingAtCompression(top), compressionForce, WebCripplingCapacityName);
                    ReportUnstiffened(LanguageReport.DC_DesignCapacityOfUnstiffenedColumnWebCompressionBuckling,
                        () => GetWebBucklingAtCompression(top), compressionForce, WebBucklingCapacityName);
                }
            }
        }

        private void ReportUnstiffened(string title, Func<double> capacity, CapacityValueDelegate force, int name)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, title);
            try
            {
                // A delegate that returns null counts as zero force. The sign is dropped, so
                // tension and compression are compared by size.
                m_designer.ReportCapacity(() => capacity(), () => Math.Abs(force() ?? 0), name, m_location);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Column Fy, reduced for the thickest of its flanges and web.
        /// </summary>
        private double GetColumnFy()
        {
            // The thickest of the two flanges and the web sets the reduction. With flanges of 20
            // and 16 and a web of 12, the yield stress is the code's value at 20.
            double thickness = MathEx.Max(m_panelZoneInfo.tfcTop, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc);
            return m_designCode.MinimumYieldStressMembers(thickness, m_panelZoneInfo.fyc, m_panelZoneInfo.IsBuiltUpColumn);
        }

        private double GetColumnFlangeThickness(bool top) => top ? m_panelZoneInfo.tfcTop : m_panelZoneInfo.tfcBottom;

        /// <summary>
        /// Stiff bearing length of the beam flange on the column: the flange plus both fillet welds,
        /// and for a bolted end plate the plate thickness on each side.
        /// </summary>
        private double GetBearingLength(bool top)
        {
            double tfb = top ? m_panelZoneInfo.tfbTop : m_panelZoneInfo.tfbBottom;
            double weldSize = top ? m_topFlangeWeldSize : m_bottomFlangeWeldSize;
            WeldTypeDraw weldType = top ? m_panelZoneInfo.TopFlangeWeldType : m_panelZoneInfo.BottomFlangeWeldType;
            // Only the Fillet and FilletDouble weld types count as fillet. Every other type is
            // passed as not fillet.
            bool isFillet = weldType == WeldTypeDraw.Fillet || weldType == WeldTypeDraw.FilletDouble;
            // Twice the end plate thickness is added, so a 20 thick plate adds 40 to the bearing
            // length. With no end plate the thickness is 0 and nothing is added.
            return m_designCode.DWStiffBearingDimension(isFillet, tfb, weldSize) + 2.0 * m_endPlateThickness;
        }

        private double GetCtYielding()
        {
            // Depends only on whether the flange is near the column end, its distance from it and
            // the column depth, so one value serves top and bottom.
            return m_designCode.ApplicationOfCtTermForYieldingAtTensionFlange(m_panelZoneInfo.IsColumnEnd, m_panelZoneInfo.ColumnEndDistance, m_panelZoneInfo.dc);
        }

        private double GetFlangeBendingAtTension(bool top)
        {
            double tfc = GetColumnFlangeThickness(top);
            bool stiffened = top ? HasTopTransverseStiffener() : HasBottomTransverseStiffener();
            // Unlike the yielding Ct, the bending Ct also depends on the flange thickness and on
            // whether that flange is stiffened. It therefore changes when ReportFlangeZone reaches
            // this method through the stiffened path.
            double ct = m_designCode.ApplicationOfCtTermForBendingAtTensionFlange(m_panelZoneInfo.IsColumnEnd, m_panelZoneInfo.ColumnEndDistance, tfc, stiffened);
            return m_designCode.DWUnstiffenedLocalBendingOfColumnFlangeAtBeamTensionFlange(tfc, GetColumnFy(), ct);
        }

        private double GetWebYieldingAtTension(bool top)
        {
            // Each flange uses its own kc, top or bottom.
            double kc = top ? m_panelZoneInfo.KcTop : m_panelZoneInfo.KcBottom;
            return m_designCode.DWUnstiffenedLocalYieldingOfColumnWebAtBeamTensionFlange(GetBearingLength(top), kc, GetCtYielding(), m_panelZoneInfo.twc, GetColumnFy());
        }

        private double GetWebYieldingAtCompression(bool top)
        {
            return m_designCode.DWUnstiffenedLocalYieldingOfColumnWebAtBeamCompressionFlange(GetBearingLength(top), GetColumnFlangeThickness(top),
                GetCtYielding(), m_panelZoneInfo.twc, GetColumnFy());
        }

        private double GetWebCripplingAtCompression(bool top)
        {
            return m_designCode.UnstiffenedColumnWebCripplingAtBeamCompressionFlange(m_panelZoneInfo.IsColumnEnd, m_panelZoneInfo.ColumnEndDistance,
                m_panelZoneInfo.dc, GetBearingLength(top), m_panelZoneInfo.twc, GetColumnFlangeThickness(top), GetColumnFy());
        }

        /// <summary>
        /// Web buckling under the flange force: the web strip below the dispersed bearing length as
        /// a column of the clear web depth (form factor 1).
        /// </summary>
        private double GetWebBucklingAtCompression(bool top)
        {
            double fy = GetColumnFy();
            // The form factor is fixed at 1, so the full web strip is counted effective.
            double kf = 1.0;
            // The clear web depth is the column depth less both k distances. For example, 310 − 30
            // − 30 = 250.
            double clearDepth = m_panelZoneInfo.dc - m_panelZoneInfo.KcTop - m_panelZoneInfo.KcBottom;
            // The slenderness chain runs lambdaN, alphaA, lambda (with alphaB), epsilon (with the
            // eta term), then the reduction factor alphaC. Each step feeds the next.
            double lambdaN = m_designCode.UnstiffenedColumnPanelBucklingLambdaN(m_panelZoneInfo.dc, m_panelZoneInfo.KcTop, m_panelZoneInfo.KcBottom, m_panelZoneInfo.twc, kf, fy);
            double alphaA = m_designCode.TransverseStiffenerAlphaA(lambdaN);
            double lambda = m_designCode.TransverseStiffenerLambda(lambdaN, alphaA, m_designCode.TransverseStiffenerAlphaB());
            double epsilon = m_designCode.TransverseStiffenerEpsilon(lambda, m_designCode.TransverseStiffenerNano(lambda));
            double alphaC = m_designCode.MemberSlendernessReductionFactor(epsilon, lambda);
            // bbc is the bearing length spread through the flange and the clear depth. The
            // buckling area comes from it and the web thickness.
            double bbc = m_designCode.DWUnstiffenedColumnDispersionLine(GetBearingLength(top), GetColumnFlangeThickness(top), clearDepth);
            return m_designCode.UnstiffenedColumnWebCompressionBuckling(alphaC, kf, m_designCode.UnstiffenedColumnBucklingArea(bbc, m_panelZoneInfo.twc), fy);
        }

        /// <summary>
        /// Web panel shear capacity; kn drops below 1 when the column axial force passes 0.4 phiNs.
        /// Supplementary web plates add their own shear area.
        /// </summary>
        private double? GetPanelShearCapacity()
        {
            double fy = GetColumnFy();
            // The section capacity is taken with a factor of 1.0, the value against which the 0.4
            // limit is judged.
            double phiNs = m_designCode.NominalSectionCapacity(fy, m_panelZoneInfo.Areac, 1.0);
            double axial = Math.Abs(m_loads.Nx_s());
            // The flag is true only when the absolute axial force exceeds 0.4·phiNs. For example,
            // with phiNs 2000 an axial force of 900 passes 800 and kn is reduced, while 700 leaves
            // it unreduced.
            double kn = m_designCode.UnstiffenedColumnPanelKn(axial > 0.4 * phiNs, axial, phiNs);
            double awc = m_designCode.AreaOfWebResistingShear(m_panelZoneInfo.IsBuiltUpColumn, m_panelZoneInfo.dc,
                m_panelZoneInfo.tfcTop, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc);
            double capacity = m_designCode.ColumnPanelInShear(fy, awc, kn);
            // Web plates add shear over their own area, DesignWidth × Thickness (200 × 10 gives
            // 2000), with their own yield stress and the same kn.
            if (SupplementaryWebPlatesDesigner != null)
            {
                capacity += m_designCode.ColumnPanelInShear(SupplementaryWebPlatesDesigner.PlateYieldStress,
                    SupplementaryWebPlatesDesigner.DesignWidth * SupplementaryWebPlatesDesigner.Thickness, kn);
            }
            // Always returns a value. The nullable return only matches the delegate type the
            // designer expects.
            return capacity;
        }
    }
}
