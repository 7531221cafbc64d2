/*
 * Lets an angle-cleat shear connection design on top of AngleCleatDesign report itself through a
 * simple template. The constructor hands most inputs to the base class, taking only the welded
 * length from the optimizable info. It then assigns the beam-side and support-side bolt groups,
 * with row and column counts from that same optimizable info. Report passes the stored designer,
 * this design and the loads' DataTable to a SimpleDesignTemplate, and does nothing when no loads
 * were given.
 */
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;

namespace CSAConnectionDesign.CSAS16_2014.Design.AngleCleat
{
    class AngleCleatSimpleDesign : AngleCleatDesign
    {
        /// <summary>
        /// The designer is also passed to the base, but it is kept here because Report must hand it
        /// to the template.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        readonly SupportBeamDesignLoadsShearConnectionsCSA m_loads;

        /// <summary>
        /// The base receives the separate angleSection argument, not
        /// optimizableDesignInfo.AngleSection.
        /// </summary>
        public AngleCleatSimpleDesign(
            SupportBeamDesignLoadsShearConnectionsCSA loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCodeAISC,
            BeamDesignInfo beamInfo,
            SupportDesignInfo supportInfo,
            AngleCleatDesignInfo angleInfo,
            Section angleSection,
            BoltGroupDesignInfo beamBoltInfo,
            BoltGroupDesignInfo supportBoltInfo,
            CopedBeamDesignInfo copedDesignInfo,
            AngleCleatOptimizableDesignInfo optimizableDesignInfo,
            JointType jointType,
            RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod,
            bool isContinuous,
            int location)
            : base (loads, designer, optimizer, designCodeAISC, beamInfo,
                supportInfo, angleInfo, angleSection, optimizableDesignInfo.AngleWeldedLength,
                copedDesignInfo, jointType, limits, compatibilityMethod, fitInBeamMethod,
                isContinuous, location)
        {
            // C# runs the base constructor first, so bolt groups are assigned to an already built
            // base design; beam and support sides each take their own row and column counts.
            AssignBoltBeam(beamBoltInfo, optimizableDesignInfo.BeamBoltRows,
                optimizableDesignInfo.BeamBoltColumns);

            AssignBoltSupport(supportBoltInfo, optimizableDesignInfo.SupporBoltRows,
                optimizableDesignInfo.SupporBoltColumns);

            m_designer = designer;
            m_loads = loads;
        }

        public override void Report()
        {
            // A null loads object yields no report and no exception.
            if (m_loads == null)
                return;

           new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }
    }
}
