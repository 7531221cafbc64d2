using System;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.Design;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Report of a gusset plate on its supports (the column-beam-braces gusset, the chevron gussets on a
    /// beam): the braces and their connections to the gusset, then the gusset's connectors to the column
    /// and beams under the interface forces (GussetSupportDesignAISC); the report sections in the order
    /// of the X-braces gusset's report.
    /// </summary>
    public class GussetBeamBracesDesignAISC : GussetSupportDesignAISC, IDesign
    {
        readonly ConnectionDesigner mDesigner;
        readonly IGussetDesignLoadsAISC mLoads;
        readonly TDesignCodeAISC mDesignCode;

        public GussetBeamBracesDesignAISC(IGussetDesignLoadsAISC Loads, TGussetUFMLoadsAISC UFMLoads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, EnumDictionary<BracePosition, TBraceDXF> Braces,
            GussetBracesDesignAISC ReporterBraces, GussetConnectorsDesignAISC ReporterConnectors, DesignParametersAISC DesignParameters)
            : base(Loads, UFMLoads, Designer, Optimizer, DesignCodeAISC, Braces, ReporterBraces, ReporterConnectors, DesignParameters)
        {
            mLoads = Loads;
            mDesigner = Designer;
            mDesignCode = DesignCodeAISC;
        }

        public void Report()
        {
            mDesigner.ReportText(String.Format("\t{0}: {1}", AISCConnectionDesign.LanguageStrings.LanguageReport.DesignCode, mDesignCode.Description));
            mDesigner.ReportText(String.Empty);
            mDesigner.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, mLoads.DataTable);

            base.ReportGusset();

            mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);
            mDesigner.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);
            EquationNomenclature equations = new EquationNomenclature();
            mDesigner.ReportEquationNomenclature(equations);
            mDesigner.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, equations);
        }
    }
}
