using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;

namespace NZSConnectionDesign.NZS3404_1997.Design.AngleCleat
{
    /// <summary>
    /// Simple design variant; all checks live in AngleCleatDesign, and this class only keeps the
    /// loads and designer it needs to build the report.
    /// </summary>
    class AngleCleatSimpleDesign : AngleCleatDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly SupportBeamDesignLoadsShearConnectionsNZS m_loads;

        public AngleCleatSimpleDesign(SupportBeamDesignLoadsShearConnectionsNZS loads, 
                                      ConnectionDesigner designer,
                                      SteelFrameConnectionOptimizer optimizer,
                                      DesignCodeNZS designCodeNZS,
                                      BeamDesignInfo beamInfo,
                                      SupportDesignInfo supportInfo,
                                      AngleCleatDesignInfo angleInfo,
                                      CopeInfo copedDesignInfo,
                                      AngleCleatOptimizableDesignInfo optimizableDesignInfo,  
                                      JointType jointType,
                                      RGeometricLimits limits,
                                      GetBooleanDelegate compatibilityMethod,
                                      GetBooleanDelegate fitInBeamMethod,
                                      bool isContinuous,
                                      int location) : base(loads,
                                                           designer,
                                                           optimizer,
                                                           designCodeNZS,
                                                           beamInfo,
                                                           supportInfo,
                                                           angleInfo,
                                                           optimizableDesignInfo.AngleSection,
                                                           optimizableDesignInfo.AngleWeldedLength,
                                                           copedDesignInfo,
                                                           jointType,
                                                           limits,
                                                           compatibilityMethod,
                                                           fitInBeamMethod,
                                                           isContinuous,
                                                           location)
        {
            // Kept in this class because Report needs them and the base constructor gives no
            // access to them here.
            m_designer = designer;
            m_loads = loads;
        }

        public override void Report()
        {
            // Without loads there is no data table to report against, so reporting is silently
            // skipped instead of throwing.
            if (m_loads == null) return;
            // The template reads this design object and the loads' data table, so it must run
            // after construction has completed.
            SimpleDesignTemplate reporter = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            reporter.Report();
        }
    }
}
