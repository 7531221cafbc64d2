using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;

namespace CSAConnectionDesign.CSAS16_2014.Design.ColumnPanel
{
    /// <summary>
    /// Column web panel zone of a moment connection: the panel's horizontal shear resistance
    /// (CSA S16-14 27.6) against the panel-zone shear of each load case, and the stiffening the
    /// joint carries (transverse stiffeners, web doubler plates, diagonal stiffeners), each
    /// reported through its own designer when the builder attaches one.
    /// </summary>
    internal class ColumnPanelZoneDesign
    {
        /// <summary>
        /// Capacity ID of the panel-zone shear check: the next free number of the part's capacities.
        /// </summary>
        private const int PanelZoneShearCapacity = 276;

        private readonly IDesignLoadsMomentConnectionsCSA m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly DesignCodeCSA m_designCode;
        private readonly ColumnPanelZoneInfo m_panelZoneInfo;
        private readonly int m_location;

        public ColumnPanelZoneDesign(IDesignLoadsMomentConnectionsCSA loads, ConnectionDesigner designer, DesignCodeCSA designCode, ColumnPanelZoneInfo panelZoneInfo, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_panelZoneInfo = panelZoneInfo;
            m_location = location;
        }

        public TransverseStiffenersDesign TransverseStiffenersDesigner { get; set; }
        public DoublerWebPlatesDesign DoublerWebPlatesDesigner { get; set; }
        public DiagonalStiffenersDesign DiagonalStiffenersDesigner { get; set; }
        /// <summary>
        /// Size of the beam's top flange weld, set by the designs that optimize it.
        /// </summary>
        public double TopFlangeWeldSize { get; set; }

        /// <summary>
        /// Web thickness that carries the panel shear: the column web plus any doubler plate.
        /// </summary>
        private double PanelThickness()
        {
            return m_panelZoneInfo.Twc + (m_panelZoneInfo.ColumnWebHasDoublerPlate ? m_panelZoneInfo.WebDoublerThickness : 0.0);
        }

        /// <summary>
        /// Vr of the panel, from the column depth, panel thickness, column yield strength, column
        /// flange width and thickness and the beam depth.
        /// </summary>
        public double? GetPanelZoneShearResistance()
        {
            return m_designCode.GetPanelShearForce(m_panelZoneInfo.ColumnDepth, PanelThickness(), m_panelZoneInfo.Fyc,
                m_panelZoneInfo.BfcTop, m_panelZoneInfo.TfcTop, m_panelZoneInfo.BeamDepth);
        }

        private double GetPanelZoneShear()
        {
            return Math.Abs(m_loads.PanelZoneShear());
        }

        public RCapacity ReportPanelZoneShearCapacity()
        {
            return m_designer.ReportCapacity(GetPanelZoneShearResistance, GetPanelZoneShear, PanelZoneShearCapacity, m_location);
        }

        public void ReportColumnPanelZoneCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PanelZoneElements);
            try
            {
                ReportPanelZoneShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportTransverseStiffenerCapacities()
        {
            if (TransverseStiffenersDesigner != null)
                TransverseStiffenersDesigner.ReportCapacities();
        }

        public void ReportDoublerWebPlatesCapacities()
        {
            if (DoublerWebPlatesDesigner != null)
                DoublerWebPlatesDesigner.ReportCapacities();
        }

        public void ReportDiagonalStiffenersCapacities()
        {
            if (DiagonalStiffenersDesigner != null)
                DiagonalStiffenersDesigner.ReportCapacities();
        }

        /// <summary>
        /// The panel itself has no geometry check of its own; its stiffeners do.
        /// </summary>
        public void ReportGeometryColumnPanel()
        {
        }

        public void ReportGeometryTransverseStiffener()
        {
            if (TransverseStiffenersDesigner != null)
                TransverseStiffenersDesigner.ReportGeometry();
        }

        public void ReportGeometryDoublerWebPlates()
        {
            if (DoublerWebPlatesDesigner != null)
                DoublerWebPlatesDesigner.ReportGeometry();
        }

        public void ReportGeometryDiagonalStiffener()
        {
            if (DiagonalStiffenersDesigner != null)
                DiagonalStiffenersDesigner.ReportGeometry();
        }

        public void CollectWarnings(object owner)
        {
            if (TransverseStiffenersDesigner != null)
                TransverseStiffenersDesigner.CollectWarnings(owner);
            if (DoublerWebPlatesDesigner != null)
                DoublerWebPlatesDesigner.CollectWarnings(owner);
            if (DiagonalStiffenersDesigner != null)
                DiagonalStiffenersDesigner.CollectWarnings(owner);
        }
    }
}
