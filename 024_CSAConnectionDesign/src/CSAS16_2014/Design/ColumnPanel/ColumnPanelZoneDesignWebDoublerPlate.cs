/*
 * Checks web doubler plates on a column panel zone. ReportGeometry writes one geometry check that
 * compares the supplied doubler thickness with a minimum. That minimum comes from the column web
 * depth between the k distances, a shear buckling coefficient based on the doubler length, and the
 * doubler Fy. Other code calls WebLocalYieldingStrength for a web local yielding resistance that
 * counts one plate for a one-sided doubler and two otherwise. Plate data arrives as an immutable
 * DoublerWebPlatesInfo and column data as a ColumnPanelZoneInfo, and both are held by value.
 */
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.CSAS16_2014.Design.BasePlate;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using MathExtensions;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel
{
    internal class DoublerWebPlatesDesign
    {
        private ConnectionDesigner m_designer;
        private DesignCodeCSA m_designCode;
        private ColumnPanelZoneInfo m_panelZoneInfo;
        private DoublerWebPlatesInfo m_stiffener;

        private double GetColumnWebDepth()
        {
            // Column depth less both k distances: 400 - 30 - 30 = 340.
            return m_panelZoneInfo.ColumnDepth - m_panelZoneInfo.KcTop - m_panelZoneInfo.KcBottom;
        }

        private int GetWebDoublerQuantity()
        {
            // Any location other than OneSide counts as two plates.
            if (m_stiffener.Location == WebDoublerLocation.OneSide)
            {
                return 1;
            }
            return 2;
        }

        private double GetMinWebDoublerThickness()
        {
            // The same depth as GetColumnWebDepth, computed inline. It enters the minimum directly
            // and also through the buckling coefficient.
            double d = m_panelZoneInfo.ColumnDepth - m_panelZoneInfo.KcTop - m_panelZoneInfo.KcBottom;
            return m_designCode.WebDoublerMinimumThickness(d, m_designCode.ShearBucklingCoefficient(m_stiffener.Length, GetColumnWebDepth()), m_stiffener.Fy);
        }

        private SmallDimensionCheckConstrains CheckDoublerThickness()
        {
            // Pairs the provided thickness with the computed minimum; the third constraint
            // argument is left null.
            return new SmallDimensionCheckConstrains(m_stiffener.Thickness, GetMinWebDoublerThickness(), null);
        }

        public DoublerWebPlatesDesign(ConnectionDesigner designer, DesignCodeCSA designCode, ColumnPanelZoneInfo panelZoneInfo, DoublerWebPlatesInfo stiffener)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            m_stiffener = stiffener;
        }

        #region Reporting functionality
        // -------------------
        // Geometric Details
        // -------------------                        
        public void ReportGeometry()
        {
            // Opens a geometry-check paragraph. The check is passed as a lambda so ReportCheck
            // decides when to evaluate it, and the finally block closes the paragraph even on an
            // exception.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Doublers);
            try
            {
                
                // Display the check only.
                m_designer.ReportCheck( LanguageReport.RecommendedThicknessToAvoidShearBuckling,
                    () => CheckDoublerThickness());
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        // -------------------
        // Component Capacity
        // -------------------      
        public void ReportCapacities()
        {            
            
        }
        #endregion

        #region External methods
        public double WebLocalYieldingStrength(double bearingLength)
        {
            // Passes the doubler thickness and Fy, the bottom column flange thickness, the column
            // material E and the plate count, so a two-sided doubler enters with quantity 2.
            return m_designCode.WebDoublerLocalYieldStrength(m_panelZoneInfo.IsColumnEnd, m_stiffener.Thickness, bearingLength, m_panelZoneInfo.TfcBottom, m_stiffener.Fy, m_panelZoneInfo.ColumnSectionModulus, GetWebDoublerQuantity());
        }

        public void CollectWarnings(object owner)
        {
        }
        #endregion
    }
    
    
    /// <summary>
    /// Immutable doubler description. Location drives the plate count and Length the buckling
    /// coefficient, while Thickness and Fy feed both the minimum-thickness check and the yielding
    /// strength.
    /// </summary>
    internal struct DoublerWebPlatesInfo
    {
        private readonly WebDoublerLocation m_location;
        private readonly bool m_isFlush;        
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_weldSize;
        private readonly double m_fy;
        public DoublerWebPlatesInfo(WebDoublerLocation location, bool isFlush, double thickness, double length, double weldSize, double fy)
        {
            m_location = location;
            m_isFlush = isFlush;
            m_thickness = thickness;
            m_length = length;
            m_weldSize = weldSize;
            m_fy = fy;
        }

        public WebDoublerLocation Location { get { return m_location; } }
        public double Thickness { get { return m_thickness; } }
        public double Fy { get { return m_fy; } }
        public double WeldSize { get { return m_weldSize; } }
        public double Length { get { return m_length; } }
    }
}
