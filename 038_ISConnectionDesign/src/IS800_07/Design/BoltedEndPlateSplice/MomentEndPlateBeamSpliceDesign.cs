/*
 * Adapts a bolted moment end-plate design to a beam splice. The constructor builds one
 * MomentEndPlateDesign from the loads, design code, designer, optimizer, geometry and beam, and
 * holds it for the object's lifetime. Optimize runs that inner design, and Report writes a
 * design-code header before handing the inner design and the loads' data table to a
 * DesignTemplate. Bolt counts, beam values and plate thickness are read from the inner design,
 * while the two flush extension lengths come straight from the geometry object that both share.
 */
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using ISConnectionDesign.IS800_07.Design.MomentEndPlate;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.IS800_07.Design.MomentEndPlate.Infos;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;

namespace ISConnectionDesign.IS800_07.Design.BoltedEndPlateSplice
{
    internal class MomentEndPlateBeamSpliceDesign : IDesign, IOptimizationNotification
    {
        private readonly MomentEndPlateDesign m_boltedEndPlate;
        private readonly ConnectionDesigner m_designer;
        private readonly SupportBeamDesignLoadsMomentConnectionsIS m_loads;
        private readonly DesignCodeIS m_designCode;
        private readonly MomentEndPlateInfo m_geometry;
        
        public MomentEndPlateBeamSpliceDesign(SupportBeamDesignLoadsMomentConnectionsIS loads, ConnectionDesigner designer,
                                 SteelFrameConnectionOptimizer optimizer,
                                 DesignCodeIS designCode, MomentEndPlateInfo geometry,
                                 BeamInfo beam,
                                 DesignParametersIS designParameters)
        {
            m_designer = designer;
            m_loads = loads;
            m_geometry = geometry;
            // Only the slip-resistance flag is taken from designParameters, and none of the
            // parameters are stored. The loads go to the inner design as given, even when they are
            // null.
            m_boltedEndPlate = new MomentEndPlateDesign(loads, designCode, designer, optimizer, m_geometry, beam, designParameters.ConsiderSlipResistanceAtSupport, 0);
            m_designCode = designCode;
        }
        
        public void Optimize()
        {
            m_boltedEndPlate.Optimize();
        }

        /// <summary>
        /// Writes the header through the same designer that the inner design and the template also
        /// report to.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            // The design-code header and blank line are written even without loads; with null
            // loads there is no data table, so the template report is skipped.
            if (m_loads == null)
                return;

            // The template receives the inner design object itself, so it reports whatever state
            // that design holds at this call, including any results from an earlier Optimize.
            var t = new DesignTemplate(m_designer, m_boltedEndPlate, new EquationNomenclature(), m_loads.DataTable);
            t.Report();
        }

        public int InternalBoltsTopCount => m_boltedEndPlate.InternalBoltsTopCount;

        public int InternalBoltsBottomCount => m_boltedEndPlate.InternalBoltsBottomCount;

        public double Beamsw => m_boltedEndPlate.Beamsw;

        public double BeamsfTop => m_boltedEndPlate.BeamsfTop;

        public double BeamsfBottom => m_boltedEndPlate.BeamsfBottom;

        public double EndPlateThickness => m_boltedEndPlate.EndPlateThickness;

        /// <summary>
        /// Reads the shared geometry directly rather than going through the inner design.
        /// </summary>
        public double FlushExtensionLength => m_geometry.FlushExtensionLength;

        public double BottomFlushExtensionLength => m_geometry.BottomFlushExtensionLength;

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
