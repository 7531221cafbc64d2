/*
 * Beam splice variant of the moment end plate design. The constructor builds one
 * MomentEndPlateDesignBS from the same loads, optimizer, code, parameters and element infos, and
 * haunch assignment and optimization pass straight through to it. Reporting writes the design code
 * heading itself, then hands the inner design, the loads' data table and an equation nomenclature
 * to a DesignTemplate for the detailed report.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using JalsaLia.BS5950_00.DesignCode;
using JalsaLia.BS5950_00.Loads;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace JalsaLia.BS5950_00.Design
{
    public class MomentEndPlateBeamSpliceDesignBS : IDesign
    {
        private readonly MomentEndPlateDesignBS m_momentEndPlate;
        private readonly ConnectionDesigner m_designer;
        private readonly SupportBeamDesignLoadsMomentConnectionsBS m_loads;
        private readonly TDesignCodeBS m_designCode;

        public MomentEndPlateBeamSpliceDesignBS(SupportBeamDesignLoadsMomentConnectionsBS Loads,
                                         ConnectionDesigner Designer,
                                         SteelFrameConnectionOptimizer Optimizer,
                                         TDesignCodeBS DesignCodeBS,
                                         DesignParametersBS DesignParameters,
                                         REndPlateInfo PlateInfo,
                                         RSupportBoltedDesignInfo SupportInfo,
                                         RBeamIInfo BeamInfo,
                                         RWeldsIInfo<RWeldInfoAlert> WeldInfo,
                                         RBoltsISectionInfo BoltsInfo)
        {
            m_designer = Designer;
            m_loads = Loads;
            // The designer and loads are also kept here because Report uses them directly; the
            // design code is kept only for its description.
            m_momentEndPlate = new MomentEndPlateDesignBS(Loads, Designer, Optimizer, DesignCodeBS, DesignParameters, PlateInfo, SupportInfo, BeamInfo, WeldInfo, BoltsInfo, true, 0);
            m_designCode = DesignCodeBS;
        }

        public void AssignHaunchInfo(RWeldsHaunchInfo<RWeldInfoAlert> HaunchWeld, RHaunchInfo HaunchInfo)
        {
            // The inner method takes the haunch info first and the weld second, the reverse of
            // this method's parameter order.
            m_momentEndPlate.AssignHaunchInfo(HaunchInfo, HaunchWeld);
        }

        public void Optimize()
        {
            m_momentEndPlate.Optimize();
        }

        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            // Without loads there is no data table for the template, so the report stops after the
            // design code line and the blank line.
            if (m_loads == null)
                return;

            DesignTemplate template = new DesignTemplate(m_designer, m_momentEndPlate, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }
    }
}
