/*
 * Designs a column splice made with web cover plates. It pairs a top half and a bottom half of
 * WebCoverPlateSplicesDesignBS, built with locations 3 and 4 and JointType.ColumnSplice. Both
 * halves share the loads, designer, optimizer, code and parameters, and each takes its own bolt,
 * plate, member and optimizable info. Both then receive the minima of the two members' section
 * values. Optimize, the IDesignReport calls and the exposed bolt and plate properties act on the
 * top half first, then the bottom. Report prints the design-code header and, only when loads are
 * present, runs a DesignTemplate over both halves.
 */
using System;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using JalsaLia.LanguageStrings;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace JalsaLia.BS5950_00.Design.WebCoverPlate
{
    class WebCoverPlateCSDesignBS:IDesign,IDesignReport,IOptimizationNotification
    {
        readonly ConnectionDesigner m_designer;
        readonly WebCoverPlateSplicesDesignBS m_topDesign;
        readonly WebCoverPlateSplicesDesignBS m_bottomDesign;
        readonly MemberDesignLoadsShearConnectionsBS m_loads;
        readonly TDesignCodeBS m_designCode;

        public WebCoverPlateCSDesignBS(MemberDesignLoadsShearConnectionsBS Loads,
                                       ConnectionDesigner Designer,
                                       SteelFrameConnectionOptimizer Optimizer,
                                       TDesignCodeBS DesignCodeBS,
                                       BoltGroupDesignInfo boltsTop,
                                       WebPlateDesignInfo webPlateTop,
                                       MemberDesignInfo memberTop,
                                       BoltGroupDesignInfo boltsBottom,
                                       WebPlateDesignInfo webPlateBottom,
                                       MemberDesignInfo memberBottom,
                                       WebCoverPlateOptimizableDesignInfo optimizableParametersTop,
                                       WebCoverPlateOptimizableDesignInfo optimizableParametersBottom,
                                       DesignParametersBS DesignParameters)
        {
            m_designer = Designer;
            //-> Read Parameters
            m_loads = Loads;
            // Locations 3 and 4 keep these halves apart from the 1 and 2 used by the beam-splice
            // wrapper.
            m_topDesign = new WebCoverPlateSplicesDesignBS(Loads, Designer, Optimizer, DesignCodeBS, boltsTop, webPlateTop, memberTop, optimizableParametersTop, DesignParameters, 3, SteelFrameConnectionElements.JointType.ColumnSplice);
            m_bottomDesign = new WebCoverPlateSplicesDesignBS(Loads, Designer, Optimizer, DesignCodeBS, boltsBottom, webPlateBottom, memberBottom, optimizableParametersBottom, DesignParameters, 4, SteelFrameConnectionElements.JointType.ColumnSplice);
            // Area, flange area (BfTop×TfTop) and depth are each the smaller of the two members'
            // values, chosen independently. Areas 8000 and 9500 give 8000. The same minimum depth
            // is passed as both web effective length and depth.
            m_topDesign.AddBeamSectionData(Math.Min(memberTop.Area, memberBottom.Area), Math.Min(memberTop.BfTop * memberTop.TfTop, memberBottom.BfTop * memberBottom.TfTop), Math.Min(memberTop.Depth, memberBottom.Depth), Math.Min(memberTop.Depth, memberBottom.Depth));
            // Identical arguments to the top half, so both halves check against the same governing
            // section.
            m_bottomDesign.AddBeamSectionData(Math.Min(memberTop.Area, memberBottom.Area), Math.Min(memberTop.BfTop * memberTop.TfTop, memberBottom.BfTop * memberBottom.TfTop), Math.Min(memberTop.Depth, memberBottom.Depth), Math.Min(memberTop.Depth, memberBottom.Depth));
            m_designCode = DesignCodeBS;
            //-> Assign Results
            m_topDesign.PlateLength = optimizableParametersTop.PlateLength;
            // Plate length is taken from each half's own optimizable info, after the section data.
            m_bottomDesign.PlateLength = optimizableParametersBottom.PlateLength;
        }

        public void Optimize()
        {            
            //-> Optimize
            m_topDesign.Optimize(false);
            // Both halves pass false here, whereas the beam-splice wrapper passes true; top is
            // optimized before bottom.
            m_bottomDesign.Optimize(false);
        }

        public void Report()
        {            
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // The header lines are always written. Without loads the method stops before the
            // template, which reads m_loads.DataTable.
            if (m_loads == null) return;
            DesignTemplate template = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign }, new EquationNomenclature(), m_loads.DataTable);            
            template.Report();                
        }
        void IDesignReport.ReportGeometry()
        {
            m_topDesign.ReportGeometry();
            m_bottomDesign.ReportGeometry();
        }

        void IDesignReport.ReportCapacities()
        {
            m_topDesign.ReportCapacities();
            m_bottomDesign.ReportCapacities();
        }
        /// <summary>
        /// Only the top half's thickness is exposed.
        /// </summary>
        public double PlateThickness => m_topDesign.PlateThickness;
        void IDesignReport.CollectWarnings()
        {
            m_topDesign.CollectWarnings();
            m_bottomDesign.CollectWarnings();
        }

        void IDesignReport.CollectNotes()
        {
            m_topDesign.CollectNotes();
            m_bottomDesign.CollectNotes();
        }

        /// <summary>
        /// The wrapper reports location 0, while its halves use 3 and 4.
        /// </summary>
        int IDesignReport.Location => 0;

        public int TopBoltsRows => m_topDesign.BoltsRows;
        public int TopBoltsColumns => m_topDesign.BoltsColumns;
        public int BottomBoltsRows => m_bottomDesign.BoltsRows;
        public int BottomBoltsColumns => m_bottomDesign.BoltsColumns;
        /// <summary>
        /// Plate lengths are read back from the halves, so they reflect the value set in the
        /// constructor or any value set later.
        /// </summary>
        public double TopPlateLength => m_topDesign.PlateLength;
        public double BottomPlateLength => m_bottomDesign.PlateLength;
        public AfterOptimizationEvent AfterOptimization{get;set;}
    }
}
