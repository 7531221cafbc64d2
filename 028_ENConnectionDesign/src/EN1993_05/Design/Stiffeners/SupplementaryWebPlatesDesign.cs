/*
 * Checks the geometry of supplementary web plates in a column panel zone and writes each result
 * into the designer's report. The constructor stores the designer, the design code, the panel-zone
 * data and the plate data. The L1, L2 and L3 delegates must be assigned before ReportGeometry
 * runs, because the length check invokes all three. ReportGeometry opens one geometry paragraph
 * and runs five checks. Each check pairs an actual value with limits from DesignCodeEN inside a
 * SmallDimensionCheckConstrains. The plate yield strength is capped at the column's, and that
 * capped value feeds epsilon for the width limit.
 */
using MathExtensions;
using ENConnectionDesign.EN1993_05.DesignCode;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Reports;
using General.Core;
using ConnectionDesignFramework;
using ENConnectionDesign.LanguageStrings;
namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal class SupplementaryWebPlatesDesign
    {
        private ConnectionDesigner m_designer=null;
        private DesignCodeEN m_designCode = null;
        private ColumnPanelZoneInfo m_panelZoneInfo;
        private SupplementaryWebPlatesInfo m_stiffener;
        /// <summary>
        /// The length check invokes these three functions only when it runs, so they report the
        /// values current at reporting time rather than at construction.
        /// </summary>
        private SimpleFunctionDelegate m_l1=null;
        private SimpleFunctionDelegate m_l2 = null;
        private SimpleFunctionDelegate m_l3 = null;
        /// <summary>
        /// Passes the largest of the top flange, bottom flange and web thicknesses to the code's
        /// MinimumYieldStrength with the nominal column fyc; for example tfcTop 15, tfcBottom 12
        /// and twc 9 send 15.
        /// </summary>
        private double GetColumnFy()
        {
            double thickness = MathEx.Max(m_panelZoneInfo.tfcTop, MathEx.Max(m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc));
            return m_designCode.MinimumYieldStrength(thickness, m_panelZoneInfo.fyc);
        }
        /// <summary>
        /// Takes the smaller of the column value and the plate's own thickness-adjusted strength,
        /// so a plate stronger than the column is still checked at the column's strength.
        /// </summary>
        private double GetStiffenerFy()
        {
            return MathEx.Min(GetColumnFy(), m_designCode.MinimumYieldStrength(m_stiffener.Thickness, m_stiffener.fy));
        }
        /// <summary>
        /// Epsilon is derived from the capped strength of GetStiffenerFy, and in this class it
        /// feeds only the maximum-width limit.
        /// </summary>
        private double GetEpsilonConstant()
        {
            double fy = GetStiffenerFy();
            return m_designCode.EpsilonConstant(fy);
        }
        /// <summary>
        /// Width is computed from the column rather than taken from the plate data: dc minus both
        /// flange thicknesses and both root radii. For example dc 300, flanges 15 each and radii 27
        /// each give 300 - 84 = 216.
        /// </summary>
        private double GetWidthOfSupplementaryWebPlates()
        {
            return m_panelZoneInfo.dc - (m_panelZoneInfo.tfcTop + m_panelZoneInfo.tfcBottom +
                m_panelZoneInfo.rcTop + m_panelZoneInfo.rcBottom);
        }
        /// <summary>
        /// Two-argument form: actual plate thickness against a minimum that the code derives from
        /// the column web thickness twc.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Thickness, 
                m_designCode.SupplementaryWebPlatesMinimumThickness(m_panelZoneInfo.twc));
        }
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateWidth()
        {
            // A null lower bound means only the upper limit applies. That maximum comes from
            // epsilon and the plate thickness.
            return new SmallDimensionCheckConstrains(GetWidthOfSupplementaryWebPlates(),
                null,
                m_designCode.SupplementaryWebPlatesMaximumWidth(GetEpsilonConstant(), m_stiffener.Thickness));
        }
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateLength()
        {
            // The required minimum length is built from the current results of L1, L2 and L3, so
            // all three delegates must be set by now.
            return new SmallDimensionCheckConstrains(m_stiffener.Length, 
                m_designCode.SupplementaryWebPlatesMinimumLength(m_l1(), m_l2(), m_l3()));
        }
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.s, 
                m_designCode.SupplementaryWebPlatesMinimumWeldSize(m_stiffener.Thickness));
        }
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateEffectiveWeldThroatThickness()
        {
            // Converts the weld size s into an effective throat and compares it with the code's
            // required throat thickness.
            return new SmallDimensionCheckConstrains(m_designCode.FilletWeldEffectiveThroatThickness(m_stiffener.s), 
                m_designCode.EffectiveWeldThroatThickness());
        }

        public SupplementaryWebPlatesDesign(ConnectionDesigner designer, 
            DesignCodeEN designCode, 
            ColumnPanelZoneInfo panelZoneInfo, 
            SupplementaryWebPlatesInfo stiffener)
        {
            m_designer = designer; 
            m_designCode = designCode; 
            m_panelZoneInfo = panelZoneInfo;
            m_stiffener = stiffener;
        }
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Doublers);
            // The finally block keeps ReportBegin and ReportEnd paired even when a check throws,
            // so the report's paragraph nesting is not left open.
            try
            {
                m_designer.ReportCheck(LanguageReport.Thickness, CheckSupplementaryWebPlateThickness, DataType.eDouble);
                m_designer.ReportCheck(LanguageReport.Width, CheckSupplementaryWebPlateWidth, DataType.eDouble);
                m_designer.ReportCheck(LanguageReport.Length, CheckSupplementaryWebPlateLength, DataType.eDouble);
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupplementaryWebPlateWeldSize, DataType.eDouble);
                m_designer.ReportCheck(LanguageReport.EffectiveWeldThroatThickness, CheckSupplementaryWebPlateEffectiveWeldThroatThickness, DataType.eDouble);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Returns the computed clear web depth, not a value supplied with the plate data.
        /// </summary>
        public double DesignWidth { get { return GetWidthOfSupplementaryWebPlates(); } }
        public WebDoublerLocation PlateLocation { get { return m_stiffener.Location; } }
        public WeldTypeDraw WebWeldType { get { return m_stiffener.WebWeldType; } }
        /// <summary>
        /// Returns the nominal plate fy, not the thickness-adjusted value capped at the column's
        /// that the checks use.
        /// </summary>
        public double SupplementaryWebPlateFy { get { return m_stiffener.fy; } }
        public SimpleFunctionDelegate L1 { set { m_l1 = value; } }
        public SimpleFunctionDelegate L2 { set { m_l2 = value; } }
        public SimpleFunctionDelegate L3 { set { m_l3 = value; } }

    }
}
