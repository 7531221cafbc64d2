/*
 * Checks a reduced-beam-section (dog-bone) moment connection against seismic prequalification
 * limits: beam depth, weight and flange thickness, span-to-depth ratio and column depth. When the
 * beam has a reduced section, it also checks the cut dimensions a, b and c. The constructor only
 * stores its inputs, and every field is readonly. Each Get...Check method later builds a
 * value-and-bounds pair from those inputs. The overrides hand these checks, the weld requirements
 * and the protected zone length to the base class for reporting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.SeismicPrequalified;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.Data;
using General.DataRepository;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;

using Bentley.Structural;
using Bentley.Structural.Units;
using AISCConnectionDesign.LanguageStrings;


namespace AISCConnectionDesign.SeismicPrequalified_358
{
    public class SeismicPrequalificationRBS : SeismicPrequalifications358
    {
        #region private fields

            /// <summary>
            /// Supplies the RBS cut dimensions and HasDogBone. HasDogBone gates both availability
            /// and the a, b, c checks.
            /// </summary>
            private readonly RPlasticHingeInfo m_plasticHingeDesignInfo;
            private readonly DesignParametersAISC m_designParameters;
            private readonly TDesignCodeAISCSeismic m_seismicDesignCode;
            private readonly SectionIInfo m_beamSection;
            /// <summary>
            /// It is multiplied by the section area to give a weight per length, so it is used as a
            /// weight per unit volume.
            /// </summary>
            private readonly double m_beamWeight;
            private readonly Section m_supportSection;
            private readonly WeldTypeDraw m_flangeWeldType;

        #endregion

        #region check results methods

        private SmallDimensionCheckConstrains GetBeamRBSaGeometryCheck()
        {
            // Bounds use the narrower of the two flanges. With bf = 10 in, a must lie between 5 in
            // and 7.5 in.
            return new SmallDimensionCheckConstrains(m_plasticHingeDesignInfo.RBSa, 0.5 * Math.Min(m_beamSection.bfTop, m_beamSection.bfBot), 0.75 * Math.Min(m_beamSection.bfTop, m_beamSection.bfBot));
        }

        private SmallDimensionCheckConstrains GetBeamRBSbGeometryCheck()
        {
            // Cut length b must be 0.65d to 0.85d. For d = 30 in that is 19.5 in to 25.5 in.
            return new SmallDimensionCheckConstrains(m_plasticHingeDesignInfo.RBSb, 0.65 * m_beamSection.d, 0.85 * m_beamSection.d);
        }

        private SmallDimensionCheckConstrains GetBeamRBScGeometryCheck()
        {
            // Cut depth c must be 0.1 to 0.25 of the narrower flange width. With bf = 10 in that
            // is 1 in to 2.5 in.
            return new SmallDimensionCheckConstrains(m_plasticHingeDesignInfo.RBSc, 0.1 * Math.Min(m_beamSection.bfTop, m_beamSection.bfBot), 0.25 * Math.Min(m_beamSection.bfTop, m_beamSection.bfBot));
        }

        private SmallDimensionCheckConstrains GetBeamWeightCheck()
        {
            // Weight per length has only a maximum of 302 lb/ft. For example, 490 lb/ft³ times
            // 88.3 in² (about 0.613 ft²) gives about 300 lb/ft, which passes.
            return new SmallDimensionCheckConstrains(m_beamWeight * m_beamSection.Area, null, 302 * Bentley.Structural.Units.GlobalUnitSystem.Force.lb / Bentley.Structural.Units.GlobalUnitSystem.Length.ft);
        }


        #endregion

        // LRFD 358 S3.3
        protected override double GetProtectedZone()
        {
            // The zone runs to the far end of the cut, a + b. With a = 6 in and b = 22 in it is 28
            // in.
            return m_plasticHingeDesignInfo.RBSa + m_plasticHingeDesignInfo.RBSb;
        }

        // LRFD 358 S3.2.1
        private double GetMaxBeamFlangeThickness()
        {
            // A fixed limit of 1.75 in, independent of the section or the framing system.
            return 1.75 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        private SmallDimensionCheckConstrains GetBeamSpanToDepthRatioCheck()
        {
            // Only a minimum applies. A zero beam depth makes the ratio infinite or NaN.
            return new SmallDimensionCheckConstrains(m_designParameters.LengthBetweenSupports / m_beamSection.d, GetMinSpanToDepthRatio(), null);
        }

        private double GetMinSpanToDepthRatio()
        {
            // SMF needs 7 and IMF needs 5. Any other framing system gets 0, which any positive
            // ratio meets.
            switch (m_designParameters.FramingSystem)
            {
                case MomentFrameType.SMF:
                    return 7.0;
                case MomentFrameType.IMF:
                    return 5.0;
                default:
                    return 0.0;
            }
        }

        protected override bool CheckPrequalificationAvailable()
        {
            bool checkSupportSection = m_supportSection.Shape != SectionShapes.Circular;
            bool checkFrameAvailability = new ArrayList(new[] { MomentFrameType.IMF, MomentFrameType.SMF }).Contains(m_designParameters.FramingSystem);
            // Unlike the end-plate and WUF checks, availability here also needs the beam to have a
            // reduced section.
            bool checkBeamDogBone = m_plasticHingeDesignInfo.HasDogBone;

            return checkSupportSection && checkFrameAvailability && checkBeamDogBone;
        }

        protected override void ReportNonSeismicPrecalificationMessage()
        {
            // Uses the RBS-specific note text, not the general non-prequalification note.
            ReportNote(LanguageReport.NonSeismicPrecalificationRBS);
        }

        /// <summary>
        /// This connection has no plate or bolt geometry of its own to check.
        /// </summary>
        protected override void ReportGeometryConnectorSide()
        {
        }

        protected override void CollectPermissibleConnectorSideRequirements(List<Requirement> RequirementList)
        {
            // Only the weld requirements are collected: a general welds entry, then the
            // groove-weld status of the flange weld.
            RequirementList.Add(new Requirement(LanguageReport.Welds));
            RequirementList.Add(GetGrooveWeldStatusRequirement(m_flangeWeldType));
        }

        protected override void ReportGeometryBeamSide()
        {
           ReportCheck(LanguageReport.BeamDepth, GetBeamDepthCheck, DataType.Length);
           ReportCheck(LanguageReport.BeamWeight, GetBeamWeightCheck, DataType.LineLoad);
           ReportCheck(LanguageReport.FlangeThickness, GetBeamFlangeThicknessCheck, DataType.Length);
           ReportDimensionGeometryNoUnits(LanguageReport.SpanToDepthRatio, GetBeamSpanToDepthRatioCheck);

            // Without a reduced section the a, b and c values are not reported.
            if (m_plasticHingeDesignInfo.HasDogBone)
            {
                ReportCheck(LanguageReport.RBSa, GetBeamRBSaGeometryCheck, DataType.Length);
                ReportCheck(LanguageReport.RBSb, GetBeamRBSbGeometryCheck, DataType.Length);
                ReportCheck(LanguageReport.RBSc, GetBeamRBScGeometryCheck, DataType.Length);
            }
        }

        private SmallDimensionCheckConstrains GetSupportDepthCheck()
        {
            // Both the column and the beam depth are held to the same limit, which
            // MaximumMemberDepth derives from the beam depth.
            return new SmallDimensionCheckConstrains(m_supportSection.d, null, MaximumMemberDepth());
        }

        private SmallDimensionCheckConstrains GetBeamDepthCheck()
        {
            return new SmallDimensionCheckConstrains(m_beamSection.d, null, MaximumMemberDepth());
        }

        private SmallDimensionCheckConstrains GetBeamFlangeThicknessCheck()
        {
            return new SmallDimensionCheckConstrains(m_beamSection.tfTop, null, GetMaxBeamFlangeThickness());
        }

        private double MaximumMemberDepth()
        {
            // Uses the same design code limit as the end-plate check, with the beam depth as the
            // argument.
            return m_seismicDesignCode.PrequalificationsEEPMaxColumnDepth(m_beamSection.d);
        }

        protected override void ReportGeometrySupportSide()
        {
            ReportCheck(LanguageReport.SupportDepth, GetSupportDepthCheck, DataType.Length);
        }

        #region constructor


        public SeismicPrequalificationRBS(ConnectionDesigner Designer, TDesignCodeAISCSeismic DesignCode, DesignParametersAISC DesignParameters, SectionIInfo BeamSection, double BeamWeight, Section SupportSection, WeldTypeDraw FlangeWeldType, RPlasticHingeInfo plasticHingeDesignInfo)
            : base(Designer, DesignCode, DesignParameters)
        {

            m_seismicDesignCode = DesignCode;
            m_designParameters = DesignParameters;
            m_beamSection = BeamSection;
            m_beamWeight = BeamWeight;
            m_supportSection = SupportSection;
            m_flangeWeldType = FlangeWeldType;
            m_plasticHingeDesignInfo = plasticHingeDesignInfo;
        }
        #endregion
    }
}
