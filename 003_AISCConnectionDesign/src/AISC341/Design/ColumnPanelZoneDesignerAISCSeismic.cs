/*
 * Seismic column panel zone designer that keeps the base panel zone checks and adds a column
 * flange thickness check on the support side. The constructor passes the loads, members and
 * connector type to the base and keeps its own copies of the member, panel zone, connector and
 * plastic hinge data for that check. Data for the beam on the opposite column face arrives later
 * through AssignOppositeData and AssignOppositePlasticHingeInfo, so those fields stay null until
 * those are called. Most other overrides run or return the base version unchanged.
 */
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using System;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using General.Core;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.AISC341.Design
{
    public class ColumnPanelZoneDesignerAISCSeismic : ColumnPanelZoneDesignerAISC
    {
        private readonly TDesignCodeAISCSeismic m_designCode;
        
        private RBeamIInfo m_beamMemberInfo;
        private RSupportInfo m_supportMemberInfo;
        private RColumnPanelZoneInfo m_columnPanelZoneInfo;
        private RBeamToColumnConnectorInfo m_connectorInfo;
        private RPlasticHingeInfo m_plasticHingeInfo;
        private RBeamIInfo m_oppositeBeamMemberInfo;
        private RBeamToColumnConnectorInfo m_oppositeConnectorInfo;
        private RPlasticHingeInfo m_oppositePlasticHingeInfo;
        private readonly DesignParametersAISC m_designParameters;
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Pairs the column's connected thickness with the minimum unstiffened flange thickness
        /// from the design code. That minimum uses the larger of the top and bottom beam flange
        /// widths and thicknesses (e.g. bftop 8 and bfbot 10 give 10), along with beam and column
        /// Fy and Ry and the framing system.
        /// </summary>
        private SmallDimensionCheckConstrains CheckColumnFlangeThickness()
        {
            return new SmallDimensionCheckConstrains(m_supportMemberInfo.ConnectedThickness,
                m_designCode.GetMinimumColumnFlangeThicknessWithoutStiffener(Math.Max(m_beamMemberInfo.bftop, m_beamMemberInfo.bfbot),
                    Math.Max(m_beamMemberInfo.tftop, m_beamMemberInfo.tfbot), m_beamMemberInfo.MaterialFy,
                    m_beamMemberInfo.MaterialRy, m_supportMemberInfo.MaterialFy, m_supportMemberInfo.MaterialRy,
                    m_designParameters.FramingSystem), null);
        }

        protected override double? GetPanelZoneWebShear()
        {
            return base.GetPanelZoneWebShear();
        }

        protected override double? GetTopRightFlangeLocalBending()
        {
            return base.GetTopRightFlangeLocalBending();
        }

        protected override double? GetBottomRightFlangeLocalBending()
        {
            return base.GetBottomRightFlangeLocalBending();
        }

        protected override double? GetTopLeftFlangeLocalBending()
        {
            return base.GetTopLeftFlangeLocalBending();
        }

        protected override double? GetBottomLeftFlangeLocalBending()
        {
            return base.GetBottomLeftFlangeLocalBending();
        }


        /// <summary>
        /// Replaces the base support-side report without calling it. The paragraph is written only
        /// when four conditions all hold: seismic provisions apply to frames, the panel zone has no
        /// transverse stiffeners, the connector is not an eight-stiffener extended end plate, and
        /// the frame is not OMF. Otherwise nothing is reported.
        /// </summary>
        protected override void ReportGeometrySupportSide()
        {
            if (m_designParameters.SeismicProvisionsActiveForFrames && !m_columnPanelZoneInfo.IsTransverseStiffenerExist 
                && m_connectorInfo.ConnectorType != MomentConnectorTypes.EightStiffenersExtendedEndPlate 
                && m_designParameters.FramingSystem != MomentFrameType.OMF)
            {
                m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(GetLocation()));
                // The finally block closes the paragraph even if the check throws, so ReportBegin
                // and ReportEnd stay paired. When the design code turns the thickness check off,
                // the paragraph is opened and closed with nothing in it.
                try
                {
                    if (m_designCode.ConsiderSupportThicknessCheckForColumnPanelZone())
                    {
                        m_designer.ReportCheck(LanguageReport.Thickness,
                            CheckColumnFlangeThickness, DataType.Thickness);
                    }
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        protected override void ReportGeometryWebDoublerStiffener()
        {
            base.ReportGeometryWebDoublerStiffener();
        }

        protected override void ReportGeometryTransverseStiffener()
        {
            base.ReportGeometryTransverseStiffener();
        }


        /// <summary>
        /// ConnectorInfo must not be null, because its ConnectorType is read to build the base
        /// before any field here is set.
        /// </summary>
        public ColumnPanelZoneDesignerAISCSeismic(IDesignLoadsMomentConnectionsOnFlangesAISC Loads,
            ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISCSeismic DesignCodeAISC,
            DesignParametersAISC DesignParameters, RBeamIInfo BeamMemberInfo, RSupportInfo SupportMemberInfo, RColumnPanelZoneInfo ColumnPanelZoneInfo,
            RBeamToColumnConnectorInfo ConnectorInfo, RPlasticHingeInfo PlasticHingeInfo) : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, BeamMemberInfo, SupportMemberInfo, ColumnPanelZoneInfo, ConnectorInfo.ConnectorType)
        {
            m_designParameters = DesignParameters;
            m_designer = Designer;
            m_designCode = DesignCodeAISC;
            m_beamMemberInfo = BeamMemberInfo;
            m_supportMemberInfo = SupportMemberInfo;
            m_columnPanelZoneInfo = ColumnPanelZoneInfo;
            m_connectorInfo = ConnectorInfo;
            m_plasticHingeInfo = PlasticHingeInfo;
        }

        public override void ReportGeometryColumnPanelZone()
        {
            base.ReportGeometryColumnPanelZone();
        }
        
        public override void ReportColumnPanelZoneCapacities()
        {
            base.ReportColumnPanelZoneCapacities();
        }

        /// <summary>
        /// Forwards the opposite beam and connector to the base and then keeps local copies. The
        /// opposite plastic hinge is supplied separately through AssignOppositePlasticHingeInfo.
        /// </summary>
        public override void AssignOppositeData(RBeamIInfo OppositeBeamMemberInfo,
            RBeamToColumnConnectorInfo OppositeConnectorInfo)
        {
            base.AssignOppositeData(OppositeBeamMemberInfo, OppositeConnectorInfo);
            m_oppositeBeamMemberInfo = OppositeBeamMemberInfo;
            m_oppositeConnectorInfo = OppositeConnectorInfo;
        }

        public void AssignOppositePlasticHingeInfo(RPlasticHingeInfo OppositePlasticHingeInfo)
        {
            m_oppositePlasticHingeInfo = OppositePlasticHingeInfo;
        }
    }
}
