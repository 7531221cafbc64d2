/*
 * Extends the shared gusset design base class with a report routine that writes one gusset
 * design's results through the connection designer. The constructor passes every argument to the
 * base class and keeps its own references to the loads, designer and design code, which the report
 * uses. Report writes its sections in a fixed order: the design code name, the loads table, the
 * base class's gusset section, a ratio heading, notes, equations and references.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.LanguageStrings;
using System;
using General.Data;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Design;

namespace AISCConnectionDesign.AISC360.Design
{
    public class VXBGussetDesignAISC : GussetDesignAISC , IDesign
    {
        /// <summary>
        /// Our design engine object
        /// </summary>
        readonly ConnectionDesigner mDesigner;

        /// <summary>
        /// Our load object
        /// </summary>
        readonly IGussetDesignLoadsAISC mLoads;

        /// <summary>
        /// Our design code object
        /// </summary>
        readonly TDesignCodeAISC mDesignCode;

        /// <summary>
        /// Loads, Designer and DesignCodeAISC are both forwarded to the base class and stored here,
        /// since Report reads them directly.
        /// </summary>
        public VXBGussetDesignAISC(IGussetDesignLoadsAISC Loads, TGussetUFMLoadsAISC UFMLoads, ConnectionDesigner Designer, 
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, 
            EnumDictionary<BracePosition,TBraceDXF> Braces, GussetBracesDesignAISC Reporter,
            DesignParametersAISC DesignParameters) :
            base(Loads, UFMLoads, Designer, Optimizer, DesignCodeAISC, Braces, Reporter, DesignParameters)
        {
            mLoads = Loads;
            mDesigner = Designer;
            mDesignCode = DesignCodeAISC;
        }

        /// <summary>
        /// Main reporting routine. Reports the loads, the notes, and all checks.
        /// </summary>
        public void Report()
        {
            //Design code
            mDesigner.ReportText(String.Format("\t{0}: {1}", AISCConnectionDesign.LanguageStrings.LanguageReport.DesignCode, mDesignCode.Description));
            // Writes an empty line to separate the design code line from the loads table.
            mDesigner.ReportText(String.Empty);

            //Main Loads and Summary
            mDesigner.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, mLoads.DataTable);

            //Gusset
            base.ReportGusset();

            // The ratio heading comes after the gusset section, so in the report it follows those
            // checks.
            mDesigner.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.MaxGlobalRatioHeading);

            //Notes
            mDesigner.ReportNotes(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Notes);

            // The same instance goes to both the equation list and the references call.
            EquationNomenclature mEq = new EquationNomenclature();

            //List of equations
            mDesigner.ReportEquationNomenclature(mEq);

            //List of other References
            mDesigner.ReportOtherReferences(SteelFrameConnectionElements.LanguageStrings.LanguageReport.OtherReferences, mEq);
        }
    }
}
