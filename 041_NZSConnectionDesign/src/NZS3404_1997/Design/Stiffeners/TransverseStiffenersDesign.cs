using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using MathExtensions;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Design.Stiffeners
{
    /// <summary>
    /// NZS checks of the transverse stiffeners of a column panel zone at the beam flanges: their
    /// geometry and the capacity of the stiffened column at a tension or compression flange.
    /// </summary>
    internal partial class TransverseStiffenersDesign
    {
        /// <summary>
        /// Capacity names of the stiffened column checks.
        /// </summary>
        internal const int StiffenedTensionCapacityName = 120;
        internal const int StiffenedCompressionCapacityName = 121;

        private readonly MemberDesignMomentConnectionLoadsNZS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeNZS m_designCode;
        private readonly TransverseStiffenersInfo m_stiffener;
        private readonly ColumnPanelZoneInfo m_panelZoneInfo;
        private readonly MomentConnectorTypes m_beamConnectorType;

        public TransverseStiffenersDesign(MemberDesignMomentConnectionLoadsNZS loads, ConnectionDesigner designer, DesignCodeNZS materialFactor,
            TransverseStiffenersInfo transverseStiffenersInfo, ColumnPanelZoneInfo panelZoneInfo, MomentConnectorTypes beamConnectorType)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = materialFactor;
            m_stiffener = transverseStiffenersInfo;
            m_panelZoneInfo = panelZoneInfo;
            m_beamConnectorType = beamConnectorType;
        }

        /// <summary>
        /// Stiffener thickness
        /// </summary>
        public double Thickness => m_stiffener.Thickness;

        /// <summary>
        /// Stiffener weld size
        /// </summary>
        public double WeldSize => m_stiffener.WeldSize;

        /// <summary>
        /// Stiffener location on the column
        /// </summary>
        public TransverseStiffenerLocation Location => m_stiffener.Location;

        /// <summary>
        /// True when a stiffener pair stands at the top (or bottom) beam flange.
        /// </summary>
        public bool IsAt(bool top)
        {
            return m_stiffener.Location == TransverseStiffenerLocation.Both ||
                m_stiffener.Location == (top ? TransverseStiffenerLocation.Top : TransverseStiffenerLocation.Bottom);
        }

        /// <summary>
        /// Reports the geometry checks of the stiffeners.
        /// </summary>
        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.TransverseStiffeners);
            try
            {
                m_designer.ReportCheck(LanguageReport.CPS_TransverseStiffenerWidth, CheckWidth, General.Core.DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.CPS_TransverseStiffenerThickness, CheckThickness, General.Core.DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.CPS_TransverseStiffenerLength, CheckLength, General.Core.DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the capacity of the column stiffened at a tension flange against the flange force.
        /// </summary>
        /// <param name="tensionForce">Flange tension force</param>
        /// <param name="unstiffenedCapacity">Least capacity of the unstiffened column at the flange</param>
        /// <param name="location">Reported location</param>
        public RCapacity ReportTensionCapacity(CapacityValueDelegate tensionForce, Func<double> unstiffenedCapacity, int location)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC_DesignCapacityOfColumnWithTransverseStiffenersAtTension);
            try
            {
                return m_designer.ReportCapacity(() => unstiffenedCapacity() + m_designCode.StiffenerAtTensionFlangeCapacity(GetStiffenerFy(), GetStiffenersArea()),
                    () => Math.Abs(tensionForce() ?? 0), StiffenedTensionCapacityName, location);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the capacity of the column stiffened at a compression flange against the flange force.
        /// </summary>
        /// <param name="compressionForce">Flange compression force</param>
        /// <param name="webYieldingCapacity">Yield capacity of the unstiffened column web at the flange</param>
        /// <param name="location">Reported location</param>
        public RCapacity ReportCompressionCapacity(CapacityValueDelegate compressionForce, Func<double> webYieldingCapacity, int location)
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.DC_DesignCapacityOfColumnWithTransverseStiffenersAtCompression);
            try
            {
                return m_designer.ReportCapacity(() => m_designCode.TransverseStiffenerCompressionCapacity(webYieldingCapacity(), GetStiffenersArea(), GetStiffenerFy()),
                    () => Math.Abs(compressionForce() ?? 0), StiffenedCompressionCapacityName, location);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Net area of the stiffener pair: the width clear of the corner snipe times the thickness.
        /// </summary>
        private double GetStiffenersArea()
        {
            return m_designCode.PairTransverseStiffenerNetArea(m_stiffener.Width - m_stiffener.CornerSnipe, m_stiffener.Thickness);
        }

        /// <summary>
        /// Stiffener Fy reduced for its thickness.
        /// </summary>
        private double GetStiffenerFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_stiffener.Thickness, m_stiffener.fy, m_stiffener.PlateType);
        }

        /// <summary>
        /// Width: at least bfb/3 - twc/2, at most (bfc - twc)/2.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWidth()
        {
            double bfb = MathEx.Min(m_panelZoneInfo.bfbTop, m_panelZoneInfo.bfbBottom);
            double bfc = MathEx.Min(m_panelZoneInfo.bfcTop, m_panelZoneInfo.bfcBottom);
            return new SmallDimensionCheckConstrains(m_stiffener.Width,
                m_designCode.MinimumTransverseStiffenerWidthAtColumnSide(bfb, m_panelZoneInfo.twc),
                m_designCode.MaximumTransverseStiffenerWidth(bfc, m_panelZoneInfo.twc));
        }

        /// <summary>
        /// Thickness: at least half the thicker beam flange.
        /// </summary>
        private SmallDimensionCheckConstrains CheckThickness()
        {
            double tfb = MathEx.Max(m_panelZoneInfo.tfbTop, m_panelZoneInfo.tfbBottom);
            return new SmallDimensionCheckConstrains(m_stiffener.Thickness, m_designCode.MinimumTransverseStiffenerThickness(tfb), null);
        }

        /// <summary>
        /// Length: a partial-depth stiffener reaches at least half the column depth; none is
        /// longer than the clear depth between the column flanges.
        /// </summary>
        private SmallDimensionCheckConstrains CheckLength()
        {
            double clearDepth = m_panelZoneInfo.dc - m_panelZoneInfo.tfcTop - m_panelZoneInfo.tfcBottom;
            double? minimum = m_stiffener.IsFullDepth ? null : m_designCode.MinimumTransverseStiffenerLengthColumnSide(m_panelZoneInfo.dc);
            return new SmallDimensionCheckConstrains(m_stiffener.Length, minimum, clearDepth);
        }
    }
}
