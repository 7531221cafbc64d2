/*
 * Designs a beam splice made with web cover plates by pairing two WebCoverPlateSplicesDesignBS
 * halves, one for each joined member, built with locations 1 and 2 and JointType.BeamSplice. The
 * constructor builds both halves from shared loads, designer, optimizer, design code and
 * parameters. Each half also gets its own bolt, plate, member and optimizable info, and then both
 * receive the same governing section data. Optimize, the IDesignReport members and the bolt-layout
 * properties pass each call to the left half and then to the right. Report writes a design-code
 * header and, when loads exist, hands both halves to a DesignTemplate for the detailed output.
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
    class WebCoverPlateBSDesignBS:IDesign,IDesignReport,IOptimizationNotification
    {
        readonly ConnectionDesigner m_designer;
        readonly WebCoverPlateSplicesDesignBS m_leftDesign;
        readonly WebCoverPlateSplicesDesignBS m_rightDesign;
        readonly MemberDesignLoadsShearConnectionsBS m_loads;
        readonly TDesignCodeBS m_designCode;

        public WebCoverPlateBSDesignBS(MemberDesignLoadsShearConnectionsBS Loads,
                                       ConnectionDesigner Designer,
                                       SteelFrameConnectionOptimizer Optimizer,
                                       TDesignCodeBS DesignCodeBS,
                                       BoltGroupDesignInfo boltsLeft,
                                       WebPlateDesignInfo webPlateLeft,
                                       MemberDesignInfo memberLeft,
                                       BoltGroupDesignInfo boltsRight,
                                       WebPlateDesignInfo webPlateRight,
                                       MemberDesignInfo memberRight,
                                       WebCoverPlateOptimizableDesignInfo optimizableParametersLeft,
                                       WebCoverPlateOptimizableDesignInfo optimizableParametersRight,
                                       DesignParametersBS DesignParameters)
        {
            m_designer = Designer;
            //-> Read Parameters
            m_loads = Loads;
            // Location 1 marks the left half and the right half uses 2. The column-splice wrapper
            // uses 3 and 4, so each of the four halves carries its own location number.
            m_leftDesign = new WebCoverPlateSplicesDesignBS(Loads, Designer, Optimizer, DesignCodeBS, boltsLeft, webPlateLeft, memberLeft, optimizableParametersLeft, DesignParameters, 1, SteelFrameConnectionElements.JointType.BeamSplice);
            m_rightDesign = new WebCoverPlateSplicesDesignBS(Loads, Designer, Optimizer, DesignCodeBS, boltsRight, webPlateRight, memberRight, optimizableParametersRight, DesignParameters, 2, SteelFrameConnectionElements.JointType.BeamSplice);
            // Each value is the smaller of the two members' figures, taken one quantity at a time.
            // With areas 6000 and 5000 and flange products 200×12=2400 and 180×14=2520, the half
            // gets area 5000 and flange area 2400, which can come from different members. The
            // minimum depth is passed as both the web effective length and the depth.
            m_leftDesign.AddBeamSectionData(Math.Min(memberLeft.Area, memberRight.Area), Math.Min(memberLeft.BfTop * memberLeft.TfTop, memberRight.BfTop * memberRight.TfTop), Math.Min(memberLeft.Depth, memberRight.Depth) , Math.Min(memberLeft.Depth, memberRight.Depth));
            // Same arguments as the left half, so both halves are checked against identical
            // governing section data.
            m_rightDesign.AddBeamSectionData(Math.Min(memberLeft.Area, memberRight.Area), Math.Min(memberLeft.BfTop * memberLeft.TfTop, memberRight.BfTop * memberRight.TfTop), Math.Min(memberLeft.Depth, memberRight.Depth), Math.Min(memberLeft.Depth, memberRight.Depth));
            m_designCode = DesignCodeBS;
            
            //-> Assign Results
            m_leftDesign.PlateLength = optimizableParametersLeft.PlateLength;
            // Each half's plate length is copied from its own optimizable info, after the section
            // data has been set.
            m_rightDesign.PlateLength = optimizableParametersRight.PlateLength;
        }

        public void Optimize()
        {            
            //-> Optimize
            m_leftDesign.Optimize(true);
            // The left half is optimized before the right, and both pass true; the column-splice
            // wrapper passes false.
            m_rightDesign.Optimize(true);
        }

        public void Report()
        {            
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // The design-code header and blank line are written even when there are no loads. Only
            // the template report is skipped, because it needs m_loads.DataTable.
            if (m_loads == null) return;
            DesignTemplate template = new DesignTemplate(m_designer, new IDesignReport[] { m_leftDesign, m_rightDesign }, new EquationNomenclature(), m_loads.DataTable);            
            template.Report();                
        }
        void IDesignReport.ReportGeometry()
        {
            m_leftDesign.ReportGeometry();
            m_rightDesign.ReportGeometry();
        }

        void IDesignReport.ReportCapacities()
        {
            m_leftDesign.ReportCapacities();
            m_rightDesign.ReportCapacities();
        }
        /// <summary>
        /// Thickness is read from the left half only.
        /// </summary>
        public double PlateThickness => m_leftDesign.PlateThickness;
        void IDesignReport.CollectWarnings()
        {
            m_leftDesign.CollectWarnings();
            m_rightDesign.CollectWarnings();
        }

        void IDesignReport.CollectNotes()
        {
            m_leftDesign.CollectNotes();
            m_rightDesign.CollectNotes();
        }

        /// <summary>
        /// The wrapper itself reports location 0, apart from the 1 and 2 given to its halves.
        /// </summary>
        int IDesignReport.Location => 0;

        public double LeftBoltLongitudinalSpacing => m_leftDesign.LongitudinalSpacing;
        public int LeftBoltsRows => m_leftDesign.BoltsRows;
        public int LeftBoltsColumns => m_leftDesign.BoltsColumns;
        public double RightBoltLongitudinalSpacing => m_rightDesign.LongitudinalSpacing;
        public int RightBoltsRows => m_rightDesign.BoltsRows;
        public int RightBoltsColumns => m_rightDesign.BoltsColumns;
        public AfterOptimizationEvent AfterOptimization {get;set;}
    }
}
