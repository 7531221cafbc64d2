/*
 * Checks a beam welded straight to a column. The top and bottom flange welds are checked against
 * the flange forces, and the web weld against the web shear, through ReportCapacity, which pairs a
 * capacity delegate with a demand delegate. A capacity delegate returns a number only after
 * AssignFlangeWeldStrength or AssignWebWeldStrength has set its fillet flag; otherwise it returns
 * null and a butt-weld note is reported. Optimize enumerates fixed weld sizes for the fillet welds
 * only, and each flange trial is copied to the optional column panel zone designer. Every panel
 * zone step is skipped when that designer is null.
 */
using System;
using ASConnectionDesign.AS4100_1998.Design.Stiffeners;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.AS4100_1998.Design.WeldedBeamToColumn
{
    /// <summary>
    /// AS 4100 design of a beam welded directly to a column: the beam flange welds against the
    /// flange forces, the web welds against the shear, and the column panel zone. A weld is a
    /// fillet only once its strength is assigned (a field weld of user strength); otherwise it is
    /// a full penetration butt weld, which matches the beam and is not checked.
    /// </summary>
    internal class WeldedBeamToColumnDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Capacity names of the weld checks.
        /// </summary>
        internal const int TopFlangeWeldCapacityName = 380;
        internal const int BottomFlangeWeldCapacityName = 381;
        internal const int WebWeldCapacityName = 382;

        /// <summary>
        /// The sizes are in millimetres and are scaled by GlobalUnitSystem.Length.mm in the
        /// optimiser delegates; they are listed in ascending order.
        /// </summary>
        private static readonly double[] s_weldSizes = { 3, 4, 5, 6, 8, 10, 12 };

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly MomentConnectionsLoadsAS m_loads;
        private readonly BeamDesignInfo m_beam;
        private readonly SupportingMemberDesignInfo m_support;
        private readonly JointType m_positionType;
        private readonly int m_location;
        /// <summary>
        /// These flags start false and are only ever set to true, by the Assign methods; nothing
        /// here clears them.
        /// </summary>
        private bool m_flangeHasFilletWeld;
        private bool m_webHasFilletWeld;
        private double m_flangeWeldStrength;
        private double m_webWeldStrength;

        public WeldedBeamToColumnDesign(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, MomentConnectionsLoadsAS loads,
            WeldedBeamToColumnOptimizableDesignInfo optimizableValues, BeamDesignInfo beamDesignInfo, SupportingMemberDesignInfo supportingMemberDesignInfo, JointType positionType)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_loads = loads;
            m_beam = beamDesignInfo;
            m_support = supportingMemberDesignInfo;
            m_positionType = positionType;
            // The starting weld sizes come from the optimisable values; the optimiser later
            // overwrites them through the setters.
            FlangeWeldSize = optimizableValues.FlangeWeldSize;
            WebWeldSize = optimizableValues.WebWeldSize;
        }

        /// <summary>
        /// This designer is optional; every member that uses it checks for null first.
        /// </summary>
        public ColumnPanelZoneDesign ColumnPanelZoneDesigner { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        public double FlangeWeldSize { get; set; }

        public double WebWeldSize { get; set; }

        /// <summary>
        /// Calling this switches the flange welds to fillets, which turns on the flange weld
        /// capacity checks and flange weld optimisation.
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

        /// <summary>
        /// Both the top and bottom panel zone flange weld sizes get the single flange size; the web
        /// size is not passed on.
        /// </summary>
        public void AssignWeldOptimizableParametersToColumnPanelDesigner(WeldedBeamToColumnOptimizableDesignInfo optimizableValues)
        {
            if (ColumnPanelZoneDesigner == null)
                return;
            ColumnPanelZoneDesigner.TopFlangeWeldSize = optimizableValues.FlangeWeldSize;
            ColumnPanelZoneDesigner.BottomFlangeWeldSize = optimizableValues.FlangeWeldSize;
        }

        #region Capacities

        /// <summary>
        /// Fillet welds both sides of a flange: twice the flange width less the web thickness.
        /// </summary>
        private double GetFlangeWeldLength(double bf) => 2 * bf - m_beam.tw;

        /// <summary>
        /// Fillet welds both sides of the web over its clear depth between the flanges.
        /// </summary>
        private double GetWebWeldLength() => (m_beam.Depth - m_beam.tfTop - m_beam.tfBottom) / MathEx.CosDeg(m_beam.SlopeAngle);

        /// <summary>
        /// Returns null instead of a capacity when the flange weld is not a fillet, so no fillet
        /// capacity is computed for a butt weld.
        /// </summary>
        private double? GetTopFlangeWeldCapacity()
        {
            if (!m_flangeHasFilletWeld)
                return null;
            // With bfTop of 200 mm and tw of 10 mm, the weld length is 2 × 200 − 10 = 390 mm.
            return m_designCode.WeldCapacityForFillets(m_flangeWeldStrength, FlangeWeldSize, GetFlangeWeldLength(m_beam.bfTop));
        }

        private double? GetBottomFlangeWeldCapacity()
        {
            if (!m_flangeHasFilletWeld)
                return null;
            return m_designCode.WeldCapacityForFillets(m_flangeWeldStrength, FlangeWeldSize, GetFlangeWeldLength(m_beam.bfBottom));
        }

        private double? GetWebWeldCapacity()
        {
            if (!m_webHasFilletWeld)
                return null;
            // Only the web call passes the extra argument 2. As an example of the length, a 400 mm
            // deep beam with 12 mm flanges and no slope gives 376 mm, and the same beam at a 10°
            // slope gives 376 / cos 10° ≈ 381.8 mm.
            return m_designCode.WeldCapacityForFillets(m_webWeldStrength, WebWeldSize, GetWebWeldLength(), 2);
        }

        /// <summary>
        /// Magnitudes are used, so tension and compression in a flange load its weld the same way.
        /// </summary>
        private double GetTopFlangeForce() => Math.Abs(m_loads.Nx_fTop());

        private double GetBottomFlangeForce() => Math.Abs(m_loads.Nx_fBot());

        private double GetWebShear() => Math.Abs(m_loads.Vx_v_welds());

        /// <summary>
        /// The same report helpers are used both for reporting and as capacity delegates in the
        /// optimiser.
        /// </summary>
        private RCapacity ReportTopFlangeWeldCapacity() => m_designer.ReportCapacity(GetTopFlangeWeldCapacity, GetTopFlangeForce, TopFlangeWeldCapacityName, m_location);

        private RCapacity ReportBottomFlangeWeldCapacity() => m_designer.ReportCapacity(GetBottomFlangeWeldCapacity, GetBottomFlangeForce, BottomFlangeWeldCapacityName, m_location);

        private RCapacity ReportWebWeldCapacity() => m_designer.ReportCapacity(GetWebWeldCapacity, GetWebShear, WebWeldCapacityName, m_location);

        /// <summary>
        /// These signed, nullable forces are handed to the panel zone designer as delegates rather
        /// than evaluated here.
        /// </summary>
        private double? GetTopFlangeTensionForce() => m_loads.Nx_ftTop();

        private double? GetTopFlangeCompressionForce() => m_loads.Nx_fcTop();

        private double? GetBottomFlangeTensionForce() => m_loads.Nx_ftBot();

        private double? GetBottomFlangeCompressionForce() => m_loads.Nx_fcBot();

        /// <summary>
        /// The flange the largest moment compresses: the top one unless that moment (with the
        /// axial force's share) is negative.
        /// </summary>
        private bool IsMaximumMomentCompressingTheTopFlange()
        {
            // The result stays true unless the row evaluation changes it.
            bool topCompressed = true;
            int row;
            // Finds the load row with the largest absolute Mx.
            m_designer.MaximumValue(() => Math.Abs(m_loads.Mx()), out row);
            // The top flange force is evaluated at that row; a value of zero or less counts as
            // compression, so zero also selects the top flange.
            m_designer.ExecuteMethodAt(() => { topCompressed = m_loads.Nx_fTop() <= 0; }, row);
            return topCompressed;
        }

        #endregion

        #region Reports

        /// <summary>
        /// Both flange capacities are reported even for butt welds, where their capacity delegates
        /// return null, and the butt-weld note is then added.
        /// </summary>
        private void ReportFlangeWelds()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC2_DesignCapacityOfFlangeWeldsToBeam);
            try
            {
                ReportTopFlangeWeldCapacity();
                ReportBottomFlangeWeldCapacity();
                if (!m_flangeHasFilletWeld)
                    m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportWebWelds()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC3_DesignCapacityOfWebWeldsToBeam);
            try
            {
                ReportWebWeldCapacity();
                if (!m_webHasFilletWeld)
                    m_designer.ReportText(LanguageReport.UseFullPenetrationButtWelds);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Panel zone capacities come first. The stiffener force delegates must be assigned before
        /// ReportTransverseStiffenerCapacities runs. Each branch sets only one compression and one
        /// tension delegate, so the other pair keeps whatever value it already had.
        /// </summary>
        private void ReportPanelZone()
        {
            if (ColumnPanelZoneDesigner == null)
                return;
            ColumnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
            if (IsMaximumMomentCompressingTheTopFlange())
            {
                ColumnPanelZoneDesigner.TransverseStiffenerTopCompressionForce = GetTopFlangeCompressionForce;
                ColumnPanelZoneDesigner.TransverseStiffenerBottomTensionForce = GetBottomFlangeTensionForce;
            }
            else
            {
                ColumnPanelZoneDesigner.TransverseStiffenerBottomCompressionForce = GetBottomFlangeCompressionForce;
                ColumnPanelZoneDesigner.TransverseStiffenerTopTensionForce = GetTopFlangeTensionForce;
            }
            ColumnPanelZoneDesigner.ReportTransverseStiffenerCapacities();
            ColumnPanelZoneDesigner.ReportDiagonalStiffenersCapacities();
        }

        #endregion

        #region Optimization

        /// <summary>
        /// SynchronizeFlangeWeldSize is passed as the update step, so each trial flange size is
        /// copied to the panel zone designer.
        /// </summary>
        private void OptimizeFlangeWeldSize()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportTopFlangeWeldCapacity);
            info.AddCapacity(ReportBottomFlangeWeldCapacity);
            // The enumerator yields the sizes from the static array in ascending order; the
            // delegate converts each one to length units before storing it.
            m_optimizer.OptimizeEnumerator(SynchronizeFlangeWeldSize, delegate (double size) { FlangeWeldSize = size * GlobalUnitSystem.Length.mm; }, s_weldSizes.GetEnumerator(), info);
        }

        private void OptimizeWebWeldSize()
        {
            CapacityInfo info = new CapacityInfo();
            info.Reset();
            info.AddCapacity(ReportWebWeldCapacity);
            // No update delegate is passed, because the panel zone receives only flange weld
            // sizes.
            m_optimizer.OptimizeEnumerator(null, delegate (double size) { WebWeldSize = size * GlobalUnitSystem.Length.mm; }, s_weldSizes.GetEnumerator(), info);
        }

        /// <summary>
        /// The panel zone's bearing length follows each trial flange weld size.
        /// </summary>
        private void SynchronizeFlangeWeldSize()
        {
            AssignWeldOptimizableParametersToColumnPanelDesigner(new WeldedBeamToColumnOptimizableDesignInfo(FlangeWeldSize, WebWeldSize));
        }

        #endregion

        #region IDesign

        /// <summary>
        /// Only fillet welds are registered for optimisation, but Run is called even when neither
        /// weld is a fillet.
        /// </summary>
        public void Optimize()
        {
            if (m_flangeHasFilletWeld)
                OptimizeFlangeWeldSize();
            if (m_webHasFilletWeld)
                OptimizeWebWeldSize();
            m_optimizer.Run();
        }

        public void Report()
        {
            // The design code line and a blank line are written first, whether or not loads are
            // present.
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);
            // Without loads, only the code description is reported.
            if (m_loads == null)
                return;
            new DesignTemplate(m_designer, this, new global::ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();
        }

        #endregion

        #region IDesignReport

        public int Location => m_location;

        /// <summary>
        /// All geometry comes from the panel zone designer; the welds themselves have no detailing
        /// checks here.
        /// </summary>
        public void ReportGeometry()
        {
            if (ColumnPanelZoneDesigner == null)
                return;
            ColumnPanelZoneDesigner.ReportGeometryColumnFlangeDoublerStiffener();
            ColumnPanelZoneDesigner.ReportGeometryTransverseStiffener();
            ColumnPanelZoneDesigner.ReportGeometryDoublerWebPlates();
            ColumnPanelZoneDesigner.ReportGeometryDiagonalStiffener();
        }

        /// <summary>
        /// Flange welds, then web welds, then the panel zone, each in its own report section.
        /// </summary>
        public void ReportCapacities()
        {
            ReportFlangeWelds();
            ReportWebWelds();
            ReportPanelZone();
        }

        public void CollectWarnings()
        {
            // The weld category warning from the design code is always added; the panel zone
            // warnings are added only when that designer exists.
            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Detailing);
            ColumnPanelZoneDesigner?.CollectWarnings(this);
        }

        /// <summary>
        /// The body is empty, so this design adds no notes.
        /// </summary>
        public void CollectNotes()
        {
        }

        #endregion
    }
}
