using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design.FlangePlate;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Definitions.Elements;

namespace AISCConnectionDesign.AISC360.Design.FlangePlateBS
{
    /// <summary>
    /// The design class for AISC [2010] code.
    /// </summary>
    /// <remarks>This class defines a Flange Plate connection for possible
    /// uneven seized beams.</remarks>
    public class FlangePlateBSDesignAISC : IDesign, IOptimizationNotification
    {
        private FlangePlateDesignBaseAISC m_symmetricDesign;
        private ConnectionDesigner m_designer;
        private IDesignLoadsMomentConnectionsOnFlangesAISC m_loads;
        private TDesignCodeAISC m_designCode;

        /// <summary>
        /// Initialize a new instance of <see cref="FlangePlateBSDesignAISC"/>.
        /// </summary>
        /// <param name="Loads">Loads on Flange Plate connection.</param>
        /// <param name="Designer">Connection designer.</param>
        /// <param name="Optimizer">Fast optimizer for Flange Plate connection.</param>
        /// <param name="DesignCodeAISC">AISC design code parameters.</param>
        /// <param name="DesignParameters">Design parameters for connections joints.</param>
        /// <param name="flangePlateInfo">Design info for flange plate.</param>
        /// <param name="beamInfo">Design info for beam end.</param>
        /// <param name="supportInfo">Design info for support.</param>
        /// <param name="beamWeldInfo">Design info for weld between beam end and flange plate.</param>
        /// <param name="supportTopWeldInfo">Design info for weld between support and flange plate.</param>
        /// <param name="supportBottomWeldInfo">Design info for weld between support and flange plate.</param>
        /// <param name="boltInfo">Design info for the bolt group that connects beam to flange plate.</param>
        /// <param name="optimizableInfo">Design info for the optimization process.</param>
        /// <param name="limits">Geometric limits for connection elements.</param>
        /// <param name="compatibilityMethod">Method to evaluate compatibility of
        /// design parameters and geometric limits.</param>
        /// <param name="fitInBeamMethod">Method to evaluate fitting of connection
        /// elements on beam end.</param>
        /// <param name="location">Location index.</param>
        public FlangePlateBSDesignAISC(IDesignLoadsMomentConnectionsOnFlangesAISC Loads,
            ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC,
            DesignParametersAISC DesignParameters, FlangePlateDesignInfo flangePlateInfo,
            BeamFPDesignInfo beamInfo, SupportDesignInfo supportInfo, BeamWeldDesignInfo beamWeldInfo,
            SupportWeldDesignInfo supportTopWeldInfo, SupportWeldDesignInfo supportBottomWeldInfo,
            BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo,
            RGeometricLimits limits, GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod, int location)
        {
            m_designer = Designer;
            // The splice delegates all sizing to the shared flange-plate design, fixing the joint
            // type as BeamSplice so the base design treats both sides as beams rather than a beam
            // against a support.
            m_symmetricDesign = new FlangePlateDesignBaseAISC(Loads, Designer, Optimizer,
                DesignCodeAISC, DesignParameters, JointType.BeamSplice, flangePlateInfo, beamInfo,
                supportInfo, beamWeldInfo, supportTopWeldInfo, supportBottomWeldInfo, boltInfo,
                optimizableInfo, limits, compatibilityMethod, fitInBeamMethod, location);

            // Loads are kept separately because the report reads their data table directly and
            // skips the equation section when they are null.
            m_loads = Loads;
            m_designCode = DesignCodeAISC;
        }

        /// <summary>
        /// Optimize Top Plate connection.
        /// </summary>
        public void Optimize()
        {
            // Optimization runs entirely in the shared design; results reach callers only through
            // the pass-through properties below.
            m_symmetricDesign.Optimize();
        }

        /// <summary>
        /// Show the design report.
        /// </summary>
        public void Report()
        {
            // The design code line and a blank line are written before the null-load check, so a
            // report with no loads still names the code.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null) { return; }
            // The equation template reports against the shared design object, so the equations
            // shown always reflect its current optimized state.
            DesignTemplate equations = new DesignTemplate(m_designer, m_symmetricDesign, new AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            equations.Report();
        }

        /// <summary>
        /// Notification method to be overridden in optimization
        /// processes when a convergence is received.
        /// </summary>
        /// <remarks>The return method is <see cref="ConnectionDesignFramework.Framework.AfterOptimizationEvent"/>.</remarks>
        public AfterOptimizationEvent AfterOptimization
        {
            // The event is forwarded to the shared design so handlers are raised by the object
            // that actually converges.
            get { return m_symmetricDesign.AfterOptimization; }
            set { m_symmetricDesign.AfterOptimization = value; }
        }

        /// <summary>
        /// Gets the flange plate thickness.
        /// </summary>
        public double TopPlateThickness { get { return m_symmetricDesign.TopPlateThickness; } }

        /// <summary>
        /// Gets the flange plate thickness.
        /// </summary>
        public double BottomPlateThickness { get { return m_symmetricDesign.BottomPlateThickness; } }

        /// <summary>
        /// Gets the number bolt rows.
        /// </summary>
        public int BoltRows { get { return m_symmetricDesign.BoltRows; } }

        /// <summary>
        /// Gets the flange plate weld.
        /// </summary>
        public int TopPlateWeldD { get { return m_symmetricDesign.BeamTopWeldD; } }

        /// <summary>
        /// Gets the bottom plate weld.
        /// </summary>
        public int BottomPlateWeldD { get { return m_symmetricDesign.BeamBottomWeldD; } }
    }
}
