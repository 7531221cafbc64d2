/*
 * Seismic design of a directly welded beam-to-column moment connection. It reuses the base design
 * and adds seismic moment and shear capacities, prequalification reports, and seismic notes and
 * warnings. Whether the beam has a dog bone decides which prequalification set (RBS or WUF)
 * applies and whether seismic capacities are reported. The constructor builds the seismic values
 * once from the design parameters and the plastic hinge distance. The column panel zone designer
 * must be assigned through ColumnPanelZoneDesignerSeismic before CollectWarnings runs for a
 * non-OMF frame, and before the panel zone reports run for an I-shaped cruciform joint.
 */
using AISCConnectionDesign.AISC360.Design.DirectlyWelded;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Design;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.SeismicPrequalified_358;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;

namespace AISCConnectionDesign.AISC341.Design
{
    public class TDWDesignAISCSeismic : DWDesignAISC
    {
        private readonly TDesignCodeAISCSeismic m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly RSeismicParametersValues m_seismicDesignValues;
        private ColumnPanelZoneDesignerAISCSeismic m_columnPanelZoneDesigner;
        private readonly ConnectionDesigner m_designer;
        private readonly int m_location;
        private readonly BeamDWDesignInfo m_beamDesignInfo;
        private readonly SupportDesignInfo m_supportDesignInfo;
        private readonly JointType m_jointType;
        private readonly ConnectionTypes m_flangeConnectionType;
        private readonly RPlasticHingeInfo m_plasticHingeDesignInfo;
        private readonly GetBooleanDelegate m_compatibilityMethod;
        private readonly GetBooleanDelegate m_fitInBeamMethod;

        /// <summary>
        /// Gets column panel zone of designer.
        /// </summary>
        public ColumnPanelZoneDesignerAISCSeismic ColumnPanelZoneDesignerSeismic
        {
            get { return m_columnPanelZoneDesigner; }
            set { m_columnPanelZoneDesigner = value; }
        }

        /// <summary>
        /// Only full-penetration flange connections report Mpe against Mf. Any other connection
        /// type returns null and adds nothing to the report.
        /// </summary>
        protected RCapacity ReportSeismicMpe()
        {
            if (m_flangeConnectionType != ConnectionTypes.FullPenetration)
            {
                return null;
            }
            return m_designer.ReportCapacity(GetSeismicMpe, GetSeismicMf, 206, m_location);
        }

        /// <summary>
        /// The flange connection type comes from the stored value, with standard holes, no slot
        /// direction, and null and zero passed for the remaining inputs.
        /// </summary>
        private double GetSeismicMc()
        {
            return m_designCode.SeismicMc(null, m_flangeConnectionType, HoleTypes.Standard, SlotDirection.NONE,
                m_beamDesignInfo.Fy, m_beamDesignInfo.Fu, m_beamDesignInfo.Ry, m_plasticHingeDesignInfo.RBSc,
                0, m_plasticHingeDesignInfo.HasDogBone, m_beamDesignInfo.SectionInfo.d, m_beamDesignInfo.SectionInfo.bfTop,
                m_beamDesignInfo.SectionInfo.tfTop, m_beamDesignInfo.SectionInfo.Zxx, m_beamDesignInfo.SectionInfo.SymmetricFlanges,
                m_seismicDesignValues, m_designParameters.FramingSystem);
        }

        /// <summary>
        /// Unlike GetSeismicMc, the connection type here is fixed at FullPenetration rather than
        /// taken from the stored flange connection type. The hole, slot, null and zero inputs match
        /// GetSeismicMc.
        /// </summary>
        private double GetSeismicMpr()
        {
            return m_designCode.SeismicMpr(null, m_beamDesignInfo.SectionInfo.d, m_beamDesignInfo.SectionInfo.bfTop,
                m_beamDesignInfo.SectionInfo.tfTop,
                m_beamDesignInfo.SectionInfo.Zxx, m_beamDesignInfo.SectionInfo.SymmetricFlanges,
                m_beamDesignInfo.Fy, m_beamDesignInfo.Fu, m_beamDesignInfo.Ry, m_plasticHingeDesignInfo.RBSc,
                ConnectionTypes.FullPenetration, HoleTypes.Standard, 0, SlotDirection.NONE,
                m_plasticHingeDesignInfo.HasDogBone, m_designParameters.FramingSystem);
        }

        /// <summary>
        /// Recomputes Mpr on every call and combines it with the span between supports, the hinge
        /// distance and the gravity shear at the hinge, all held in the seismic values.
        /// </summary>
        private double GetSeismicVpr()
        {
            return m_designCode.SeismicVp(GetSeismicMpr(), m_seismicDesignValues.LengthBetweenSupports,
                m_seismicDesignValues.HingeLocationDistance,
                m_seismicDesignValues.GravityPlasticHingeShear);
        }

        /// <summary>
        /// With a dog bone, the hinge sits at half the support depth plus RBSa plus half of RBSb,
        /// e.g. D 14, a 5, b 10 give 7 + 5 + 5 = 17. Without one, the distance from the design
        /// parameters is used.
        /// </summary>
        private double GetPlasticHingeLocationDistance()
        {
            if (m_plasticHingeDesignInfo.HasDogBone)
            {
                return m_supportDesignInfo.D / 2 + m_plasticHingeDesignInfo.RBSa + m_plasticHingeDesignInfo.RBSb / 2;
            }

            return m_designParameters.HingeLocationDistance;
        }

        /// <summary>
        /// Adds the CJP web weld note only for SMF frames and does not call the base version.
        /// </summary>
        protected override void CollectNotes()
        {
            if (m_designParameters.FramingSystem == MomentFrameType.SMF)
            {
                m_designer.AddNote(LanguageReport.Description(ConnectionNotes.CJPWeldRequiredForBeamWebToColumnConnectionForSMFSystem));
            }
        }

        /// <summary>
        /// Warning 61 is added for any frame other than OMF when a transverse stiffener designer
        /// exists and its weld is not full penetration. Once the frame is not OMF, the panel zone
        /// designer itself is read without a null check.
        /// </summary>
        protected override void CollectWarnings()
        {
            if (m_designParameters.FramingSystem != MomentFrameType.OMF &&
                (m_columnPanelZoneDesigner.TransverseStiffenerDesignerAISC != null &&
                 m_columnPanelZoneDesigner.TransverseStiffenerDesignerAISC.TransverseStiffenerWeldType !=
                 WeldTypeDraw.FullPenetration)
            )
            {
                m_designer.AddWarning(this, 61);
            }
        }

        private double? GetSeismicMpe()
        {
            return m_designCode.SeismicMpe(m_beamDesignInfo.Zxx, m_beamDesignInfo.Ry, m_beamDesignInfo.Fy);
        }

        /// <summary>
        /// Mpr is computed twice per call, once directly and once inside GetSeismicVpr. The support
        /// depth, the hinge distance and a fixed SixBoltsHSS connector type complete the inputs.
        /// </summary>
        private double GetSeismicMf()
        {
            return m_designCode.SeismicMf(GetSeismicMpr(), GetSeismicVpr(), m_supportDesignInfo.D,
                m_seismicDesignValues.HingeLocationDistance, MomentConnectorTypes.SixBoltsHSS);
        }

        protected override double? GetFullPenetrationWeldStrength()
        {
            return base.GetFullPenetrationWeldStrength();
        }

        /// <summary>
        /// Both factories build a new prequalification object on each call from the same inputs:
        /// beam section, W, column section, flange weld type and plastic hinge data. They differ
        /// only in the class created.
        /// </summary>
        private SeismicPrequalificationRBS CreateRequirementsRBS(ConnectionDesigner Designer)
        {
            return new SeismicPrequalificationRBS(Designer, m_designCode, m_designParameters, m_beamDesignInfo.SectionInfo,
                m_beamDesignInfo.W,
                m_supportDesignInfo.Section, m_beamDesignInfo.FlangeWeldType, m_plasticHingeDesignInfo);
        }

        private SeismicPrequalificationWUF CreateRequirementsWUF(ConnectionDesigner Designer)
        {
            return new SeismicPrequalificationWUF(Designer, m_designCode, m_designParameters, m_beamDesignInfo.SectionInfo, m_beamDesignInfo.W,
                m_supportDesignInfo.Section, m_beamDesignInfo.FlangeWeldType, m_plasticHingeDesignInfo);
        }


        public TDWDesignAISCSeismic(IDesignLoadsMomentConnectionsOnFlangesAISC Loads, ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISCSeismic DesignCodeAISC,
            DesignParametersAISC designParameters, JointType jointType, BeamDWDesignInfo beamDesignInfo,
            SupportDesignInfo supportDesignInfo,
            OptimizableDesignInfo optimizableParametersInfo, ConnectionTypes flangeConnectionType,
            ExtentionPlateDesignInfo extentionPlateDesignInfo, ExtentionPlateWeldDesignInfo extentionPlateWeldDesignInfo,
             RPlasticHingeInfo plasticHingeDesignInfo, RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, int location) : base(Loads, Designer, Optimizer, DesignCodeAISC,
            designParameters, jointType, beamDesignInfo, supportDesignInfo, optimizableParametersInfo, flangeConnectionType,
            extentionPlateDesignInfo, extentionPlateWeldDesignInfo, plasticHingeDesignInfo, limits, compatibilityMethod, fitInBeamMethod, location)
        {
            m_designCode = DesignCodeAISC;
            m_designer = Designer;
            m_designParameters = designParameters;
            m_jointType = jointType;
            m_beamDesignInfo = beamDesignInfo;
            m_supportDesignInfo = supportDesignInfo;
            m_flangeConnectionType = flangeConnectionType;
            m_compatibilityMethod = compatibilityMethod;
            m_fitInBeamMethod = fitInBeamMethod;
            m_location = location;
            m_plasticHingeDesignInfo = plasticHingeDesignInfo;
            // Built last because GetPlasticHingeLocationDistance reads m_supportDesignInfo,
            // m_plasticHingeDesignInfo and m_designParameters, which must already be assigned.
            m_seismicDesignValues = new RSeismicParametersValues(designParameters, GetPlasticHingeLocationDistance());
        }

        /// <summary>
        /// A beam with a dog bone is reported with the RBS requirements and any other with the WUF
        /// requirements. ReportPermisibleValues below makes the same choice.
        /// </summary>
        protected override void ReportSeismicPrequalificationRequirements()
        {
            if (m_plasticHingeDesignInfo.HasDogBone)
            {
                CreateRequirementsRBS(m_designer).Report();
                return;
            }

            CreateRequirementsWUF(m_designer).Report();
        }

        protected override void ReportPermisibleValues()
        {
            if (m_plasticHingeDesignInfo.HasDogBone)
            {
                CreateRequirementsRBS(m_designer).ReportPermisibleValues();
                return;
            }

            CreateRequirementsWUF(m_designer).ReportPermisibleValues();
        }

        /// <summary>
        /// Without braces, the if governs only the next statement, so panel zone geometry is
        /// reported only for an I-shaped support in a cruciform joint.
        /// </summary>
        protected override void ReportGeometryStiffeners()
        {
            if(m_supportDesignInfo.Shape == SectionShapes.I &&
               m_jointType == JointType.Cruciform)
            m_columnPanelZoneDesigner.ReportGeometryColumnPanelZone();
        }

        protected override void ReportColumnPanelZoneCapacities()
        {
            // Uses the same I-shape and cruciform condition as the geometry report. The bearing
            // lengths are set to the beam top and bottom flange thicknesses before the panel zone
            // capacities are reported.
            if (m_supportDesignInfo.Shape == SectionShapes.I && m_jointType == JointType.Cruciform)
            {
                m_columnPanelZoneDesigner.BearingLengthTop = m_beamDesignInfo.tfTop;
                m_columnPanelZoneDesigner.BearingLengthBottom = m_beamDesignInfo.tfBot;
                m_columnPanelZoneDesigner.ReportColumnPanelZoneCapacities();
            }
        }

        /// <summary>
        /// The paragraph is always opened and closed, with the finally block keeping ReportBegin
        /// and ReportEnd paired. It gets content only for non-OMF frames whose beam has a dog bone,
        /// in the order Mpe, Mpr, Mc, Vp, Mf. Each value is passed to the designer as a method
        /// rather than computed here.
        /// </summary>
        protected override void ReportSeismicCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeismicForces);
            try
            {
                if (m_designParameters.FramingSystem != MomentFrameType.OMF)
                {
                    if (m_plasticHingeDesignInfo.HasDogBone)
                    {
                        ReportSeismicMpe();
                        m_designer.ReportIntermediateResult(LanguageReport.Mpr, GetSeismicMpr, DataType.Moment);
                        m_designer.ReportIntermediateResult(LanguageReport.Mc, GetSeismicMc, DataType.Moment);
                        m_designer.ReportIntermediateResult(LanguageReport.Vp, GetSeismicVpr, DataType.FORCE);
                        m_designer.ReportIntermediateResult(LanguageReport.Mf, GetSeismicMf, DataType.Moment);
                    }
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
    }
}
