/*
 * Wraps a single BoltedEndPlateDesign for a beam splice and forwards work to it. The constructor
 * builds the inner design with location 0 from the loads, designer, optimizer, design code,
 * geometry and beam. It also keeps the geometry, which supplies the two extension lengths.
 * Optimize only runs the inner optimization. Report writes the design code heading and then hands
 * the inner design and the loads table to a DesignTemplate. The other properties read the inner
 * design, so they show whatever its optimization left.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using System.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.EN1993_05.Design.BoltedEndPlate;
using ENConnectionDesign.Loads;
using LanguageReport = ENConnectionDesign.LanguageStrings.LanguageReport;
using BeamInfo = ENConnectionDesign.EN1993_05.Design.BoltedEndPlate.BeamInfo;

namespace ENConnectionDesign.EN1993_05.Design.BoltedEndPlateSplice
{
    class BoltedEndPlateBeamSpliceDesign : IDesign, IOptimizationNotification
    {
        private readonly BoltedEndPlateDesign m_boltedEndPlate;
        private readonly ConnectionDesigner m_designer;
        private readonly SupportBeamDesignLoadsMomentConnectionsEN m_loads;
        private readonly DesignCodeEN m_designCode;
        private readonly BoltedEndPlateDesignInfo m_geometry;

        public BoltedEndPlateBeamSpliceDesign(SupportBeamDesignLoadsMomentConnectionsEN loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, BoltedEndPlateDesignInfo geometry, BeamInfo beam)
        {
            m_designer = designer;
            m_loads = loads;
            // The geometry is stored in m_geometry inside the argument list, so the field and the
            // inner design are given the same geometry reference.
            m_boltedEndPlate = new BoltedEndPlateDesign(loads, designer, optimizer, designCode, 0, m_geometry = geometry, beam);
            m_designCode = designCode;
        }

        public void Optimize()
        {
            m_boltedEndPlate.Optimize();
        }

        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // Without loads, only the design code heading and a blank line are written.
            if (m_loads == null)
                return;

            DesignTemplate report = new DesignTemplate(m_designer, m_boltedEndPlate, new EquationNomenclature(), m_loads.DataTable);
            report.Report();
        }

        public int InternalBoltsTopCount => m_boltedEndPlate.InternalBoltsTopCount;
        public int InternalBoltsBottomCount => m_boltedEndPlate.InternalBoltsBottomCount;

        public double Beamsw => m_boltedEndPlate.Beamsw;     
        public double BeamsfTop => m_boltedEndPlate.BeamsfTop;
        public double BeamsfBottom => m_boltedEndPlate.BeamsfBottom;
        public double EndPlateThickness => m_boltedEndPlate.EndPlateThickness;
        public double FlushExtensionLength => m_geometry.FlushExtensionLength;

        public double BottomFlushExtensionLength => m_geometry.BottomFlushExtensionLength;
        /// <summary>
        /// Optimize here never invokes this event; it only stores whatever a caller assigns.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
