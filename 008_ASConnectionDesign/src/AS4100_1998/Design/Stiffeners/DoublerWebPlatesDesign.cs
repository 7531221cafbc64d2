/*
 * Checks the geometry of column web doubler plates for the report and supplies their design width,
 * thickness and yield stress for other calculations. Inputs come from the panel zone copy and
 * DoublerWebPlatesInfo. DesignCodeAS provides the minimum thickness and length limits, the yield
 * stress lookups and the grade notes. ReportGeometry writes one paragraph of five minimum-size
 * checks, and the two weld checks return null for non-fillet welds.
 */
using System;

using ASConnectionDesign.AS4100_1998.DesignCode;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;
using MathExtensions;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Design.Stiffeners
{
    internal class DoublerWebPlatesDesign
    {
        readonly ConnectionDesigner m_designer;
        readonly DesignCodeAS m_designCode;

        readonly ColumnPanelZoneInfo m_panelZoneInfo;
        readonly DoublerWebPlatesInfo m_stiffener;

        private bool IsBoltedEndPlateConnectorType() { return m_panelZoneInfo.BeamMomentConnectionType == MomentConnectorTypes.MomentEndPlate; }

        /// <summary>
        /// Uses the thickest of the two column flanges and the web for the thickness-based yield
        /// lookup; flanges 16 and 12 with a web of 10 use 16.
        /// </summary>
        private double GetColumnFy()
        {
            var tf = MathEx.Max(m_panelZoneInfo.tfcTop, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc);
            return m_designCode.MinimumYieldStressMembers(tf, m_panelZoneInfo.fyc, m_panelZoneInfo.IsBuiltUpColumn);
        }

        /// <summary>
        /// Caps the plate yield stress at the column's, so a 350 plate on a column whose lookup
        /// gives 300 is taken as 300.
        /// </summary>
        private double GetStiffenerFy()
        {
            return MathEx.Min(GetColumnFy(), m_designCode.MinimumYieldStressConnectors(m_stiffener.Thickness, m_stiffener.Fy, m_stiffener.PlateType));
        }

        /// <summary>
        /// Clear web depth between the root radii: dc 310 with both flanges 15 and both radii 12
        /// gives 310 - 54 = 256. A built-up column has zero radii, so only the flanges are removed.
        /// </summary>
        private double GetWidthOfSupplementaryWebPlates()
        {
            return m_panelZoneInfo.dc - (m_panelZoneInfo.tfcTop + m_panelZoneInfo.tfcBottom + m_panelZoneInfo.rcTop + m_panelZoneInfo.rcBottom);
        }

        /// <summary>
        /// Any other connection type throws ArgumentException from ReportGeometry before its
        /// paragraph opens.
        /// </summary>
        private string GetProperDesignCheckNumberToReport()
        {
            switch (m_panelZoneInfo.BeamMomentConnectionType)
            {
                case MomentConnectorTypes.MomentEndPlate:
                    return "21";
                case MomentConnectorTypes.BFP:
                    return "14";
                case MomentConnectorTypes.FlangePlate:
                case MomentConnectorTypes.Flush_End_Plate:
                    return "14";
                default:
                    throw new ArgumentException("");
            }
        }

        /// <summary>
        /// Each check pairs the actual value with a design-code minimum: thickness is limited from
        /// the column web thickness and length from the column and beam depths.
        /// </summary>
        private SmallDimensionCheckConstrains CheckDoublerWebPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Thickness, MinValue: m_designCode.ColumnWebDoublerMinimumThickness(m_panelZoneInfo.twc));
        }

        private SmallDimensionCheckConstrains CheckDoublerWebPlateLength()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Length, MinValue: m_designCode.ColumnWebDoublerMinimumLength(m_panelZoneInfo.dc, m_panelZoneInfo.db));
        }

        /// <summary>
        /// The same plate length is checked a second time, against a tension-flange minimum derived
        /// from the connector type test and the beam's KTop.
        /// </summary>
        private SmallDimensionCheckConstrains CheckDoublerWebPlateTensionFlangeLength()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Length, MinValue: m_designCode.ColumnWebDoublerTensionFlangeMinimumLength(IsBoltedEndPlateConnectorType(), m_panelZoneInfo.KTop));
        }

        private SmallDimensionCheckConstrains CheckDoublerWebPlateTopBotWeldSize()
        {
            // The weld size must be at least the plate thickness, but only for fillet welds; other
            // weld types return null and skip the check.
            if (m_stiffener.TopBotWeldType == WeldTypeDraw.Fillet) return new SmallDimensionCheckConstrains(m_stiffener.TopBotWeldSize, MinValue: m_stiffener.Thickness);
            return null;
        }

        private SmallDimensionCheckConstrains CheckDoublerWebPlateFlangesWeldSize()
        {
            if (m_stiffener.FlangesWeldType == WeldTypeDraw.Fillet) return new SmallDimensionCheckConstrains(m_stiffener.FlangesWeldSize, MinValue: m_stiffener.Thickness);
            return null;
        }

        /// <summary>
        /// The note depends on the column grade found from fyc. The 300 grade uses the 250/300 rule
        /// and the 350 grade uses the 350 rule; any other grade gives null, so no note.
        /// </summary>
        private int? CheckPlateGradeForRecommendedDetailing()
        {
            var grade = m_designCode.MaterialSteelGradeForSections(m_panelZoneInfo.fyc);

            if (grade == SteelGradeSections.ASNZS3679_1_300) return m_designCode.CheckPlateGradeForRecommendedDetailing_250_300(m_stiffener.Fy, m_stiffener.PlateType);
            else if (grade == SteelGradeSections.ASNZS3679_1_350) return m_designCode.CheckPlateGradeForRecommendedDetailing_350(m_stiffener.Fy, m_stiffener.PlateType);
            return null;

        }

        public DoublerWebPlatesDesign(ConnectionDesigner designer, DesignCodeAS designCode, ColumnPanelZoneInfo panelZoneInfo, DoublerWebPlatesInfo stiffener)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            m_stiffener = stiffener;
        }

        //Public interface
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.Doublers, GetProperDesignCheckNumberToReport()));
            // The finally block closes the paragraph even if a check throws.
            try
            {
                m_designer.ReportCheck(LanguageReport.CPS_WebDoublerThickness, CheckDoublerWebPlateThickness, DataType.Thickness);
                m_designer.ReportCheck(LanguageReport.CPS_WebDoublerLength, CheckDoublerWebPlateLength, DataType.Thickness);
                m_designer.ReportCheck(LanguageReport.CPS_WebDoublerLength, CheckDoublerWebPlateTensionFlangeLength, DataType.Thickness);
                
                m_designer.ReportCheck(LanguageReport.CPS_WebDoublerWeldSize, CheckDoublerWebPlateTopBotWeldSize, DataType.Thickness);
                m_designer.ReportCheck(LanguageReport.CPS_WebDoublerWeldSize, CheckDoublerWebPlateFlangesWeldSize, DataType.Thickness);
            }
            finally { m_designer.ReportEnd(); }
        }

        public void CollectWarnings() { }
        public void CollectNotes() { m_designer.AddWarningAsNote(CheckPlateGradeForRecommendedDetailing()); }

        /// <summary>
        /// Recomputed on every read, and PlateYieldStress likewise reruns both yield lookups each
        /// time.
        /// </summary>
        public double DesignWidth { get { return GetWidthOfSupplementaryWebPlates(); } }
        public double Thickness { get { return m_stiffener.Thickness; } }
        public double PlateYieldStress { get { return GetStiffenerFy(); } }
        public WebDoublerLocation PlateLocation { get { return m_stiffener.Location; } }
    }
}
