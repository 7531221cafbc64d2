/*
 * Defines the angle-cleat shear connection design. It passes every constructor argument unchanged
 * to the shared double-angle-cleats base design. It also keeps its own references to the designer
 * and the load set, so that Report can build a simple-design template from them.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ISConnectionDesign.Loads;
using DesignCodeIS = ISConnectionDesign.IS800_07.DesignCode.DesignCodeIS;
using DoubleAnglesCleatsDesign = ISConnectionDesign.IS800_07.Design.DoubleAngleCleats.DoubleAngleCleatsDesign;
using BoltGroupDesignInfo = ISConnectionDesign.IS800_07.Design.DoubleAngleCleats.BoltGroupDesignInfo;
using CleatsDesignInfo = ISConnectionDesign.IS800_07.Design.DoubleAngleCleats.CleatsDesignInfo;
using SupportDesignInfo = ISConnectionDesign.IS800_07.Design.DoubleAngleCleats.SupportDesignInfo;
using DoubleAnglesCleatsOptimizableDesignInfo = ISConnectionDesign.IS800_07.Design.DoubleAngleCleats.DoubleAngleCleatsOptimizableDesignInfo;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Design.AngleCleat
{
    /// <summary>
    /// Implementation of a shear connection composed of top and bottom angle cleats
    ///     Shear &amp; Bearing on bolts
    ///     Flexure &amp; Shear on angle
    ///     Design Detailing Checks
    /// </summary>
    class AngleCleatSimpleDesign : DoubleAnglesCleatsDesign
    {
        /// <summary>
        /// Held here because Report hands this same designer to the report template.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Its DataTable feeds the report. When it is null, Report returns without output.
        /// </summary>
        private readonly SupportBeamDesignLoadsShearConnectionsIS m_loads;

        /// <summary>
        /// Takes nothing beyond what the base constructor needs. The limits, the two boolean
        /// delegates and the location integer go straight to the base and are not read in this
        /// class.
        /// </summary>
        public AngleCleatSimpleDesign(SupportBeamDesignLoadsShearConnectionsIS loads, ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, CleatsDesignInfo cleatAngles, BeamDesignInfo beamInfo, 
            SupportDesignInfo supportInfo, BoltGroupDesignInfo beamBolts, BoltGroupDesignInfo supportBolts,NotchDesignInfo notchInfo,
            JointType jointType, DoubleAnglesCleatsOptimizableDesignInfo optimizableDesignInfo, SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits, 
            ConnectionDesignFramework.GetBooleanDelegate compatibilityCheck, ConnectionDesignFramework.GetBooleanDelegate connectorFitInBeamCheck, int location)
            :base(loads, designer, optimizer, designCode, cleatAngles, beamInfo, supportInfo, beamBolts, supportBolts, notchInfo, 
            jointType, optimizableDesignInfo, limits, compatibilityCheck, connectorFitInBeamCheck, location)
        {
            m_designer = designer;
            m_loads = loads;
        }

        /// <summary>
        /// Builds a SimpleDesignTemplate from the designer, this design instance and the load
        /// table, then lets the template write the report.
        /// </summary>
        public override void Report()
        {
            // With no loads there is no DataTable to read, so no template is created and nothing
            // is reported.
            if (m_loads == null) return;
            SimpleDesignTemplate template = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            template.Report();
        }
    }
}
