/*
 * Holds the geometry and material data of a column panel zone and designs the doubler plates that
 * can reinforce the column web. ColumnPanelZoneInfo wraps the column and beam sections as
 * SectionIInfo values and derives depths, root values and a built-up flag from them. Because it is
 * a struct, every holder keeps its own copy. DoublerPlatesInfo carries the chosen plate
 * dimensions. DoublerPlatesDesign combines both with DesignCodeIS to give the plate width used by
 * the panel zone checks, and it reports thickness, length and weld size against code minimums. The
 * length check calls the three delegates set through L1, L2 and L3, so these must be assigned
 * before ReportGeometry.
 */
using System;
using MathExtensions;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.IS800_07.Design.DirectlyBolted;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
namespace ISConnectionDesign.IS800_07.Design.ColumnPanelZone
{
    /// <summary>
    /// Immutable snapshot of the column and beam sections, materials and stiffening choices. Every
    /// derived value is recomputed from the wrapped sections on each read.
    /// </summary>
    internal struct ColumnPanelZoneInfo
    {
        private readonly SectionIInfo m_beamSectionI;
        private readonly SectionIInfo m_columnSectionI;
        private readonly Material m_columnMaterial;
        private readonly Material m_beamMaterial;
        private readonly double? m_gauge;
        private readonly double m_beamSfTopFlange;
        private readonly double m_beamSfBottomFlange;
        private readonly double m_endPlateThickness;
        private readonly TransverseStiffenerLocation m_transverseStiffenerLocation;
        private readonly WebStiffenerType m_webStiffenerType;
        private readonly BuiltUpIFlangePosition m_columnFlangePosition;
        
        public ColumnPanelZoneInfo(Section columnSection, Section beamSection, Material columnMaterial, Material beamMaterial,
                                   double? gauge, double beamSfTopFlange, double beamSfBottomFlange, double endPlateThickness, TransverseStiffenerLocation transverseStiffenerLocation,
                                   WebStiffenerType webStiffenerType, BuiltUpIFlangePosition beamFlangePosition, BuiltUpIFlangePosition columnFlangePosition)
        {
            // Each section is wrapped with its own flange position. The beam flange position is
            // used only here and is not stored.
            m_columnSectionI = new SectionIInfo(columnSection, columnFlangePosition);
            m_beamSectionI = new SectionIInfo(beamSection, beamFlangePosition);
            m_columnMaterial = columnMaterial;
            m_beamMaterial = beamMaterial;
            m_gauge = gauge;
            m_beamSfTopFlange = beamSfTopFlange;
            m_beamSfBottomFlange = beamSfBottomFlange;
            m_endPlateThickness = endPlateThickness;
            m_transverseStiffenerLocation = transverseStiffenerLocation;
            m_webStiffenerType = webStiffenerType;
            m_columnFlangePosition = columnFlangePosition;
        }
        public double dc
        {
            get
            {
                return m_columnSectionI.d;
            }
        }
        public double bfcTop
        {
            get
            {
                return m_columnSectionI.bfTop;
            }
        }
        public double bfcBottom
        {
            get
            {
                return m_columnSectionI.bfBot;
            }
        }

        public double tfcTop
        {
            get{
                return m_columnSectionI.tfTop;
            }
        }
        public double tfcBottom
        {
            get
            {
                return m_columnSectionI.tfBot;
            }
        }
        /// <summary>
        /// The clear web depth is the section depth minus both flange thicknesses. For d 300 with
        /// flanges of 10 and 12 this gives 278.
        /// </summary>
        public double ClearDepthColumn
        {
            get
            {
                return m_columnSectionI.d - m_columnSectionI.tfTop - m_columnSectionI.tfBot;
            }
        }
        public double ColumnPanelZoneDepth
        {
            get
            {
                // The beam depth minus the mean flange thickness gives the distance between flange
                // mid-thicknesses. For d 400 and flanges of 16 and 16 this gives 384.
                return m_beamSectionI.d - (m_beamSectionI.tfTop + m_beamSectionI.tfBot) / 2;
            }
        }
        public double twc
        {
            get
            {
                return m_columnSectionI.tw;
            }
        }
        public double rcTop
        {
            get
            {
                // The root value is k minus the flange thickness, clamped at 0 so that a k smaller
                // than tf yields 0 instead of a negative value.
                return Math.Max(0, m_columnSectionI.kTop - m_columnSectionI.tfTop);
            }
        }
        public double rcBottom
        {
            get
            {
                // This is the bottom counterpart of rcTop, clamped the same way.
                return Math.Max(0, m_columnSectionI.kBot - m_columnSectionI.tfBot);
            }
        }
        public double Areac
        {
            get{
                return m_columnSectionI.Area;
            }
        }
        public double fyc
        {
            get{
                return m_columnMaterial.Fy;
            }
        }
        public double fuc
        {
            get
            {
                return m_columnMaterial.Fu;
            }
        }
        public double bfbTop
        {
            get
            {
                return m_beamSectionI.bfTop;
            }
        }
        public double bfbBottom
        {
            get
            {
                return m_beamSectionI.bfBot;
            }
        }
        public double tfbTop
        {
            get{
                return m_beamSectionI.tfTop;
            }
        }
        public double tfbBottom
        {
            get
            {
                return m_beamSectionI.tfBot;
            }
        }
        public double twb
        {
            get
            {
                return m_beamSectionI.tw;
            }
        }
        public double Areab
        {
            get{
                return m_beamSectionI.Area;
            }
        }
        public double SxxbTop
        {
            get
            {
                return m_beamSectionI.SxxTop;
            }
        }
        public double SxxbBot
        {
            get
            {
                return m_beamSectionI.SxxBot;
            }
        }
        public double fyb
        {
            get
            {
                return m_beamMaterial.Fy;
            }
        }
        public double Ec
        {
            get{
                return m_columnMaterial.E;
            }
        }
        public double PoissonRatio
        {
            // The value 0.3 is returned for every column material and is not read from Material.
            get { return 0.3; }
        }
        public bool IsBuiltUpColumn
        {
            get
            {
                // A column with zero root values at both flanges counts as built-up. This selects
                // the clear-depth shear area formula in ColumnPanelZoneDesign.
                return (MathEx.IsZero(rcTop) && MathEx.IsZero(rcBottom));
            }
        }
        public double? gauge
        {
            get
            {
                return m_gauge;
            }
        }
        public double BeamSfTopFlange
        {
            get
            {
                return m_beamSfTopFlange;
            }
        }
        public double BeamSfBottomFlange
        {
            get
            {
                return m_beamSfBottomFlange;
            }
        }
        public double EndPlateThickness
        {
            get
            {
                return m_endPlateThickness;
            }
        }
        public TransverseStiffenerLocation TransverseStiffenerLocation
        {
            get
            {
                return m_transverseStiffenerLocation;
            }
        }
        public WebStiffenerType WebStiffenerType
        {
            get { 
                return m_webStiffenerType;
            }
        }
    }
    /// <summary>
    /// Immutable description of the chosen doubler plates: side arrangement, thickness, length,
    /// weld size and yield strength.
    /// </summary>
    internal struct DoublerPlatesInfo
    {
        private readonly WebDoublerLocation m_location;
        private readonly bool m_isFlush;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_weldSize;
        private readonly double m_fy;

        /// <summary>
        /// The parameter s is stored as the weld size and is exposed again as s.
        /// </summary>
        public DoublerPlatesInfo(WebDoublerLocation location, bool isFlush, double thickness, double length, double s, double fy)
        {
            m_location = location;
            m_isFlush = isFlush;
            m_thickness = thickness;
            m_length = length;
            m_weldSize = s;
            m_fy = fy;
        }
        public WebDoublerLocation Location
        {
            get { return m_location; }
        }
        public double Thickness
        {
            get { return m_thickness; }
        }
        public double fy
        {
            get { return m_fy; }
        }
        public double s
        {
            get { return m_weldSize; }
        }
        public double Length
        {
            get { return m_length; }
        }
    }  
    /// <summary>
    /// Derives the doubler plate width from the column section and reports its geometric checks.
    /// ColumnPanelZoneDesign reads DesignWidth, Thickness and PlateLocation from it.
    /// </summary>
    internal class DoublerPlatesDesign
    {
        private ConnectionDesigner m_designer;
        private DesignCodeIS m_designCode;
        private ColumnPanelZoneInfo m_panelZoneInfo;
        private DoublerPlatesInfo m_stiffener;
        /// <summary>
        /// These delegates are null until set through L1, L2 and L3, and they are invoked only by
        /// the length check.
        /// </summary>
        private SimpleFunctionDelegate m_l1;
        private SimpleFunctionDelegate m_l2;
        private SimpleFunctionDelegate m_l3;

        private double GetWidthOfSupplementaryWebPlates()
        {
            // The plate fits between the root values of both flanges. For d 300, flanges of 10 and
            // roots of 15 the width is 300 − (10+10+15+15) = 250.
            return m_panelZoneInfo.dc - (m_panelZoneInfo.tfcTop + m_panelZoneInfo.tfcBottom + m_panelZoneInfo.rcTop + m_panelZoneInfo.rcBottom);
        }
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateThickness()
        {
            // The minimum thickness depends on the column web thickness, the panel zone depth and
            // the clear column depth.
            return new SmallDimensionCheckConstrains(m_stiffener.Thickness, m_designCode.SupplementaryWebPlatesMinimumThickness(m_panelZoneInfo.twc, 
                                                    m_panelZoneInfo.ColumnPanelZoneDepth, m_panelZoneInfo.ClearDepthColumn), null);
        }
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateLength()
        {
            // The delegates are invoked at check time, so the current values are used. An unset
            // delegate throws a NullReferenceException here.
            return new SmallDimensionCheckConstrains(m_stiffener.Length, m_designCode.SupplementaryWebPlatesMinimumLength(m_l1(), m_l2(), m_l3()), null);
        }
        private SmallDimensionCheckConstrains CheckSupplementaryWebPlateWeldSize()
        {
            // The minimum weld size is taken from the plate thickness.
            return new SmallDimensionCheckConstrains(m_stiffener.s, m_designCode.MinimumWeldSize(m_stiffener.Thickness), null);
        }

        public DoublerPlatesDesign(ConnectionDesigner designer, DesignCodeIS designCode, ColumnPanelZoneInfo panelZoneInfo,
                                   DoublerPlatesInfo stiffener)
        {
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            m_stiffener = stiffener;

        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.GeometryCheck, LanguageReport.Doublers);
            // The finally block closes the report paragraph opened by ReportBegin, even when a
            // check throws.
            try
            {
                m_designer.ReportCheck(LanguageReport.Thickness, CheckSupplementaryWebPlateThickness, DataType.Length);
                m_designer.ReportCheck(LanguageReport.Length, CheckSupplementaryWebPlateLength, DataType.Length);
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupplementaryWebPlateWeldSize, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        public double DesignWidth
        {
            get
            {
                // The width is recomputed from the section data on every read and is not stored.
                return GetWidthOfSupplementaryWebPlates();
            }
        }
        public double Thickness
        {
            get { return m_stiffener.Thickness; }
        }
        public WebDoublerLocation PlateLocation
        {
            get { return m_stiffener.Location; }
        }
        public SimpleFunctionDelegate L1 { set { m_l1 = value; } }
        public SimpleFunctionDelegate L2 { set { m_l2 = value; } }
        public SimpleFunctionDelegate L3 { set { m_l3 = value; } }
    }
}
