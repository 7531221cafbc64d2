using General.Core;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    /// <summary>
    /// NZS Code checks for web plates on shear panel zone
    /// </summary>
    internal class DoublerWebPlatesDesign
    {
        public DoublerWebPlatesDesign(ConnectionDesigner designer, DesignCodeNZS designCode, 
            ColumnPanelZoneInfo panelZoneInfo, DoublerWebPlatesInfo stiffener)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            m_stiffener = stiffener;
        }

        /// <summary>
        /// Reports required design capacity.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Doublers);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.CPS_WebDoublerThickness, CheckDoublerWebPlateThickness, DataType.Dimension);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.CPS_WebDoublerLength, CheckDoublerWebPlateLength, DataType.Dimension);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.CPS_WebDoublerWeldSize, CheckDoublerWebPlateTopBotWeldSize, DataType.Dimension);
                // The same label is reported twice, once for the top/bottom weld and once for the
                // flange weld.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.CPS_WebDoublerWeldSize, CheckDoublerWebPlateFlangesWeldSize, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Collect warnings 
        /// </summary>
        public void CollectWarnings(object owner)
        {
            //Min grade
            int? minGrade = CheckPlateGradeForRecommendedDetailing();
            m_designer.AddWarning(owner, minGrade, WarningTypes.Detailing);
        }

        /// <summary>
        /// Get column Fy
        /// </summary>
        private double GetColumnFy()
        {
            // The largest of both flange thicknesses and the web thickness governs the
            // thickness-based Fy reduction, so a thick flange can lower the column Fy.
            double maxFlangeThickness = MathEx.Max(m_panelZoneInfo.tfcTop, m_panelZoneInfo.tfcBottom, m_panelZoneInfo.twc);
            return m_designCode.MinimumYieldStressMembers(maxFlangeThickness, m_panelZoneInfo.fyc, m_panelZoneInfo.IsBuiltUpColumn);
        }

        /// <summary>
        /// Fy value of the stiffener
        /// </summary>
        private double GetStiffenerFy()
        {
            // Plate Fy is capped at the reduced column Fy, so a stronger plate never counts above
            // the column.
            return MathEx.Min(GetColumnFy(), m_designCode.MinimumYieldStressConnectors(
                m_stiffener.Thickness, m_stiffener.Fy, m_stiffener.PlateType));
        }

        /// <summary>
        /// Calculates the width of supplementary web plates.
        /// </summary>
        /// <returns>Width.</returns>
        private double GetWidthOfSupplementaryWebPlates()
        {
            // Clear web depth between fillet toes. Example: dc = 400, tf = 20 + 20, r = 12 + 12
            // gives 336.
            return m_panelZoneInfo.dc - (m_panelZoneInfo.tfcTop + m_panelZoneInfo.tfcBottom + 
                m_panelZoneInfo.rcTop + m_panelZoneInfo.rcBottom);
        }

        /// <summary>
        /// Returns the proper design check number for reporting.
        /// </summary>
        /// <returns>Number to report design checks for.</returns>
        private string GetProperDesignCheckNumberToReport()
        {
            switch (m_panelZoneInfo.BeamMomentConnectionType)
            {
                case MomentConnectorTypes.BoltedEndPlate:
                    return "21";
                case MomentConnectorTypes.FlangePlate:
                    return "14";
                case MomentConnectorTypes.FishPlateConnection:
                case MomentConnectorTypes.None:
                    return "14";
                default:
                    throw new ArgumentException("");
            }
        }


        /// <summary>
        /// Checks Plate thickness
        /// </summary>
        /// <returns>Minimum thickness.</returns>
        private SmallDimensionCheckConstrains CheckDoublerWebPlateThickness()
        {
            // The thickness check's minimum is derived from the column web thickness. The null
            // third argument leaves it without an upper limit.
            return new SmallDimensionCheckConstrains(m_stiffener.Thickness, m_designCode.ColumnWebDoublerMinimumThickness(m_panelZoneInfo.twc), null);
        }

        /// <summary>
        /// Checks Plate length
        /// </summary>
        /// <returns>Minimum length.</returns>
        private SmallDimensionCheckConstrains CheckDoublerWebPlateLength()
        {
            return new SmallDimensionCheckConstrains(m_stiffener.Length, m_designCode.ColumnWebDoublerMinimumLength(
                m_panelZoneInfo.dc, m_panelZoneInfo.db), null);
        }

        /// <summary>
        /// Checks top and bottom weld size against the plate thickness
        /// </summary>
        /// <returns>Minimum weld size.</returns>
        private SmallDimensionCheckConstrains CheckDoublerWebPlateTopBotWeldSize()
        {
            // The weld-size check applies only to doubly sided welds; other weld types return null
            // so no check is produced.
            if (m_stiffener.TopBotWeldType == WeldTypeDraw.FilletDouble)
                return new SmallDimensionCheckConstrains(m_stiffener.TopBotWeldSize, m_stiffener.Thickness, null);
            else
                return null;
        }

        /// <summary>
        /// Checks flanges weld size against the plate thickness
        /// </summary>
        /// <returns>Minimum weld size.</returns>
        private SmallDimensionCheckConstrains CheckDoublerWebPlateFlangesWeldSize()
        {
            if (m_stiffener.FlangesWeldType == WeldTypeDraw.FilletDouble)
                return new SmallDimensionCheckConstrains(m_stiffener.FlangesWeldSize, m_stiffener.Thickness, null);
            else
                return null;
        }

        /// <summary>
        /// Check the stiffener material grade
        /// </summary>
        /// <returns>Detailing warning enumration. Returns null if no warning.</returns>
        private int? CheckPlateGradeForRecommendedDetailing()
        {
            SteelGradeSections sectionGrade = m_designCode.MaterialSteelGradeForSections(m_panelZoneInfo.fyc);
            // Only grade 300 and 350 column sections are handled; any other grade throws, which
            // aborts warning collection.
            switch (sectionGrade)
            {
                case SteelGradeSections.ASNZS3679_1_350:
                    return m_designCode.CheckPlateGradeForRecommendedDetailing_350(m_stiffener.Fy, m_stiffener.PlateType);
                case SteelGradeSections.ASNZS3679_1_300:
                    return m_designCode.CheckPlateGradeForRecommendedDetailing_250(m_stiffener.Fy, m_stiffener.PlateType);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Width of plate
        /// </summary>
        public double DesignWidth
        {
            get { return GetWidthOfSupplementaryWebPlates(); }
        }

        /// <summary>
        /// Thickness of plate
        /// </summary>
        public double Thickness
        {
            get { return m_stiffener.Thickness; }
        }

        /// <summary>
        /// Yield Stress of plate
        /// </summary>
        public double PlateYieldStress
        {
            get { return GetStiffenerFy(); }
        }

        /// <summary>
        /// Location of plate
        /// </summary>
        public WebDoublerLocation PlateLocation
        {
            get { return m_stiffener.Location; }
        }


        private ConnectionDesigner m_designer;
        private DesignCodeNZS m_designCode;
        private ColumnPanelZoneInfo m_panelZoneInfo;
        private DoublerWebPlatesInfo m_stiffener;
    }
}
