/*
 * Combines a top and a bottom flange plate column splice design into one design object. Most calls
 * are passed to both halves in turn, top then bottom, so welds, inner plate sizes, notes,
 * warnings, capacities and geometry stay in step. Optimize runs the bottom half before the top.
 * The size properties report the larger of the two halves' values, so one figure covers both.
 * Report writes the design code heading and, when loads are present, hands both halves to a
 * DesignTemplate with the loads' data table.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ASConnectionDesign.AS4100_1998.DesignCode;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.Loads;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.FlangePlateColumnSplice
{
    class FlangePlateCSFullDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly FlangePlateCSSingleDesign m_topDesign;
        private readonly FlangePlateCSSingleDesign m_bottomDesign;
        private readonly ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS m_loads;

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;

        public FlangePlateCSFullDesign(ColumnSpliceDesignLoadsMomentConnectionsOnFlangeAS loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode,
            DesignInfo top, DesignInfo bot, OptimizableDesignInfo optimizable)
        {
            m_loads = loads;

            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            // Both halves share the loads, designer, optimizer, design code and optimizable info.
            // They differ only in their DesignInfo and the trailing integer, 3 for top and 4 for
            // bottom, whose use is set inside FlangePlateCSSingleDesign.
            m_topDesign = new FlangePlateCSSingleDesign(loads, designer, optimizer, designCode, top, optimizable, 3);
            m_bottomDesign = new FlangePlateCSSingleDesign(loads, designer, optimizer, designCode, bot, optimizable, 4);
        }

        public void AssignWelds(FilletWeldsInfo welds)
        {
            // The same weld info object goes to both halves, so top and bottom get identical weld
            // settings.
            m_topDesign.AssignWelds(welds);
            m_bottomDesign.AssignWelds(welds);
        }

        public void AssignInnerPlate(double thickness, double width)
        {
            m_topDesign.AssignInnerPlate(thickness, width);
            m_bottomDesign.AssignInnerPlate(thickness, width);
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        public int Location
        {
            // Always reports location 0, whatever the halves hold.
            get { return 0; }
        }

        public void CollectNotes()
        {
            m_topDesign.CollectNotes();
            m_bottomDesign.CollectNotes();
        }

        public void CollectWarnings()
        {
            m_topDesign.CollectWarnings();
            m_bottomDesign.CollectWarnings();
        }

        public void Optimize()
        {
            // The bottom half is optimized first, then the top; each half runs its own
            // optimization.
            m_bottomDesign.Optimize();
            m_topDesign.Optimize();
        }

        /// <summary>
        /// The governing value is the larger of the two, e.g. a 12 mm top plate and a 16 mm bottom
        /// plate report 16.
        /// </summary>
        public double PlateThickness { get { return Math.Max(m_topDesign.PlateThickness, m_bottomDesign.PlateThickness); } }

        public double WeldSize { get { return Math.Max(m_topDesign.WeldSize, m_bottomDesign.WeldSize); } }

        public int BoltRows
        {
            get { return Math.Max(m_topDesign.BoltRows, m_bottomDesign.BoltRows); }
        }

        public int BoltCols
        {
            get { return Math.Max(m_topDesign.BoltCols, m_bottomDesign.BoltCols); }
        }
        public void Report()
        {
            m_designer.ReportText("\t" + string.Format("{0}: {1}", global::ASConnectionDesign.LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // Without loads, the report ends after the design code line and a blank line.
            if (m_loads == null) return;
            // Top and bottom reports are laid out in that order under one template, with the
            // loads' data table.
            new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign }, new global::ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report(); 

        }

        public void ReportCapacities()
        {
            m_topDesign.ReportCapacities();
            m_bottomDesign.ReportCapacities();
        }

        public void ReportGeometry()
        {
            m_topDesign.ReportGeometry();
            m_bottomDesign.ReportGeometry();
        }
    }
}
