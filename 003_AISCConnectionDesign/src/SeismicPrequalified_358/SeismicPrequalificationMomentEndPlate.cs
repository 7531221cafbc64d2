/*
 * Checks whether an extended end-plate moment connection meets the geometric and bolt limits for
 * seismic prequalification, and feeds the results to the inherited reporting calls. The
 * constructor stores the beam, support, plate, bolt and weld data and builds the plate and bolt
 * limit table for the chosen bolt configuration. Each Get...Check method pairs one measured value
 * with its lower and upper bound. The overrides hand these checks, the bolt grade test, the
 * connector requirements and the protected zone to the base class. AssignBeamStiffenerInfo has to
 * run before the protected zone is read for a stiffened configuration, because the stiffener
 * length stays zero until then.
 */
using Bentley.Structural;
using System;
using System.Collections;
using System.Collections.Generic;
using AISCConnectionDesign.AISC341.DesignCode;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Design;
using AISCConnectionDesign.SeismicPrequalified;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements;
using General.Data;
using General.Core;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesign.SeismicPrequalified_358
{
    public class SeismicPrequalificationMomentEndPlate : SeismicPrequalifications358
    {
        #region private fields

        private readonly DesignParametersAISC m_designParameters;
        private readonly TDesignCodeAISCSeismic m_seismicDesignCode;
        private readonly SectionIInfo m_beamSection;
        private readonly Section m_supportSection;
        private REndPlateInfo m_endPlateInfo;
        private RBoltsISectionInfo m_boltsInfo;
        /// <summary>
        /// Set only by AssignBeamStiffenerInfo. It stays 0 until that call, which shortens the
        /// protected zone of the 4ES and 8ES configurations.
        /// </summary>
        private double m_stiffenerLength;
        private readonly WeldTypeDraw m_beamFlangeWeldType;
        private readonly EPSeismicBoltConfiguration m_extendedEndPlateConfiguration;
        /// <summary>
        /// Built once in the constructor from the bolt configuration. It supplies the bounds for
        /// beam depth, flange size, plate thickness, gage and bolt pitch.
        /// </summary>
        private readonly MomentEndPlateParametricLimitations m_parametricLimitations;

        #endregion

        #region check results methods

        /// <summary>
        /// Each check below pairs the measured value with a minimum and a maximum. Null is passed
        /// for a side that has no limit.
        /// </summary>
        private SmallDimensionCheckConstrains GetBeamDepthCheck()
        {            
            return new SmallDimensionCheckConstrains(m_beamSection.d, m_parametricLimitations.dmin, m_parametricLimitations.dmax);
        }
        private SmallDimensionCheckConstrains GetBeamFlangeWidthCheck()
        {
            return new SmallDimensionCheckConstrains(m_beamSection.bfTop, m_parametricLimitations.bbfmin, m_parametricLimitations.bbfmax);
        }
        private SmallDimensionCheckConstrains GetBeamFlangeThicknessCheck()
        {
            return new SmallDimensionCheckConstrains(m_beamSection.tfTop, m_parametricLimitations.tbfmin, m_parametricLimitations.tbfmax);
        }
        private SmallDimensionCheckConstrains GetBeamSpanToDepthRatioCheck()
        {
            // Length between supports divided by beam depth, checked against a minimum only. For
            // example, 240 in / 24 in = 10 passes the SMF minimum of 7.
            return new SmallDimensionCheckConstrains(m_designParameters.LengthBetweenSupports / m_beamSection.d, GetMinSpanToDepthRatio(), null);
        }

        private double GetMinSpanToDepthRatio()
        {
            // SMF needs 7 and IMF needs 5. Any other framing system gets 0, so any positive ratio
            // meets it.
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


        private double MaximumColumnDepth()
        {
            // The limit comes from the design code object as a function of the beam depth, not of
            // the column's own depth.
            return m_seismicDesignCode.PrequalificationsEEPMaxColumnDepth(m_beamSection.d);
        }

        private SmallDimensionCheckConstrains GetSupportDepthCheck()
        {
            return new SmallDimensionCheckConstrains(m_supportSection.d, null, MaximumColumnDepth());
        }
        private double GetMinBoltSpacingPf()
        {
            // The minimum flange-to-bolt distance is the bolt diameter plus 1/2 in below 1 in, and
            // plus 3/4 in otherwise. With the ZERO tolerance a bolt of exactly 1 in still takes
            // the smaller addition. A 7/8 in bolt gives 1.375 in, a 1 in bolt gives 1.5 in, and a
            // 1 1/8 in bolt gives 1.875 in.
            if (m_boltsInfo.Bolt.Diameter < 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In + MathExtensions.MathEx.ZERO)
                return m_boltsInfo.Bolt.Diameter + 0.5 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
            return m_boltsInfo.Bolt.Diameter + 0.75 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }


        private SmallDimensionCheckConstrains GetPlateThicknessCheck()
        {
            return new SmallDimensionCheckConstrains(m_endPlateInfo.Thickness, m_parametricLimitations.tpmin, m_parametricLimitations.tpmax);
        }

        private SmallDimensionCheckConstrains GetPlateWidthCheck()
        {
            // The plate must be at least as wide as the top flange and at most 1 in wider. A 9 in
            // flange allows a plate from 9 in to 10 in.
            return new SmallDimensionCheckConstrains(m_endPlateInfo.Width, m_beamSection.bfTop, m_beamSection.bfTop + 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
        }

        private SmallDimensionCheckConstrains GetPlateBoltGageCheck()
        {
            // The gage is the horizontal spacing between the bolt columns.
            return new SmallDimensionCheckConstrains(m_boltsInfo.HorizontalSpacing, m_parametricLimitations.gmin, m_parametricLimitations.gmax);
        }


        private SmallDimensionCheckConstrains GetPlateBoltPfCheck()
        {
            // Uses the distance from the beam flange to the outer top bolt row. The minimum grows
            // with bolt size, through GetMinBoltSpacingPf, and the maximum comes from the limit
            // table.
            return new SmallDimensionCheckConstrains(m_boltsInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, GetMinBoltSpacingPf(), m_parametricLimitations.pfmax);
        }

        /// <summary>
        /// Reported only for the 8ES configuration. For a 1 in bolt the minimum is about 2.67 in.
        /// </summary>
        private SmallDimensionCheckConstrains GetPlateBoltSpaVCheck()
        {
            // The minimum vertical spacing is the diameter times 8/3.
            return new SmallDimensionCheckConstrains(m_boltsInfo.OuterTopBoltGroupInfo.VerticalSpacing, m_boltsInfo.Bolt.Diameter * 8.0 / 3.0, m_parametricLimitations.pbmax);
        }


        #endregion

        protected override void GetBoltGradeChecked(Bolt Bolt, out string Permissible, out bool IsChecked)
        {
            // The permissible text is fixed and does not depend on the bolt passed in.
            Permissible = string.Format("{0}, {1}, {2}, {3}",
                "A490 SC",
                "A325 SC",
                "F1852 SC",
                "F2280 SC");

            // A bolt passes only when it is pretensioned and its grade is one of these six enum
            // values. A non-pretensioned bolt fails whatever its grade.
            IsChecked = Bolt.IsPreStressed && (Bolt.Grade == BoltGrade.A325_Slip ||
                Bolt.Grade == BoltGrade.A490_Slip ||
                Bolt.Grade == BoltGrade.A325 ||
                Bolt.Grade == BoltGrade.A490 ||
                Bolt.Grade == BoltGrade.Bolts150 ||
                Bolt.Grade == BoltGrade.Bolts173);
        }


        protected override void CollectPermissibleConnectorSideRequirements(List<Requirement> RequirementList)
        {
            RequirementList.Add(new Requirement(LanguageReport.ExtendedEndPlate));
            RequirementList.Add(GetGrooveWeldStatusRequirement(m_beamFlangeWeldType));
            // Reads m_boltsInfo.Bolt, so the bolt info has to be set when this runs.
            RequirementList.Add(GetBoltASTMDesignationStatusRequirement(m_boltsInfo.Bolt));
        }

        protected override double GetProtectedZone()
        {
            // For 4E the zone is min(d, 3bf): d = 24 in and bf = 9 in give min(24, 27) = 24 in.
            // For 4ES and 8ES it is min(Lst + d/2, 3bf): a 10 in stiffener gives min(22, 27) = 22
            // in.
            switch(m_extendedEndPlateConfiguration)
            {
                case EPSeismicBoltConfiguration.Bolts4E:
                    return Math.Min(m_beamSection.d, 3 * m_beamSection.bfTop);                    
                case EPSeismicBoltConfiguration.Bolts4ES:
                case EPSeismicBoltConfiguration.Bolts8ES:
                    return Math.Min(m_stiffenerLength + 0.5 * m_beamSection.d, 3 * m_beamSection.bfTop);
                default:
                    // Any configuration other than the three listed gets a zero-length protected
                    // zone.
                    return 0;
            }
        }

        protected override bool CheckPrequalificationAvailable()
        {
            bool checkSupportSection = m_supportSection.Shape != SectionShapes.Circular;
            // ArrayList.Contains compares the boxed enum values with Equals, so this is true only
            // for IMF or SMF.
            bool checkFrameAvailability = new ArrayList(new[] { MomentFrameType.IMF, MomentFrameType.SMF }).Contains(m_designParameters.FramingSystem);

            return checkSupportSection && checkFrameAvailability;
        }

        protected override void ReportGeometrySupportSide()
        {
            ReportCheck(LanguageReport.SupportDepth, GetSupportDepthCheck, DataType.Length);
        }

        protected override void ReportGeometryBeamSide()
        {
            ReportCheck(LanguageReport.BeamDepth, GetBeamDepthCheck, DataType.Length);
            ReportCheck(LanguageReport.FlangeThickness, GetBeamFlangeThicknessCheck, DataType.Length);
            ReportCheck(LanguageReport.FlangeWidth, GetBeamFlangeWidthCheck, DataType.Length);
            ReportDimensionGeometryNoUnits(LanguageReport.SpanToDepthRatio, GetBeamSpanToDepthRatioCheck);
        }

        protected override void ReportGeometryConnectorSide()
        {
            // The try/finally makes sure ReportEnd closes the plate paragraph even if one of the
            // checks throws.
            ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ExtendedEndPlate);
            try
            {
                ReportCheck(LanguageReport.Thickness, GetPlateThicknessCheck, DataType.Length);
                ReportCheck(LanguageReport.Width, GetPlateWidthCheck, DataType.Length);
                ReportCheck(LanguageReport.HorizontalBoltSpacing, GetPlateBoltGageCheck, DataType.Length);
                ReportCheck(LanguageReport.DistanceEEPBeamToBolts, GetPlateBoltPfCheck, DataType.Length);
                // The vertical bolt pitch exists as a check only for the eight-bolt stiffened
                // layout.
                if (m_extendedEndPlateConfiguration == EPSeismicBoltConfiguration.Bolts8ES)
                    ReportCheck(LanguageReport.VerticalBoltSpacing, GetPlateBoltSpaVCheck, DataType.Length);
            }
            finally
            {
                ReportEnd();
            }
        }

        #region constructor


        public SeismicPrequalificationMomentEndPlate(ConnectionDesigner Designer, TDesignCodeAISCSeismic DesignCode, DesignParametersAISC DesignParameters, SectionIInfo BeamSection, Section SupportSection, Material BeamMaterial, Material SupportMaterial, EPSeismicBoltConfiguration ExtendedEndPlateConfiguration, REndPlateInfo ExtendedEndPlateInfo, RBoltsISectionInfo BoltsInfo, WeldTypeDraw BeamFlangeWeldType, HoleTypes SupportHoleType)
            : base(Designer, DesignCode, DesignParameters)
        {
            m_seismicDesignCode = DesignCode;
            m_designParameters = DesignParameters;

            // The parametric limits depend only on the configuration and the code, so they are
            // fixed for the object's lifetime.
            m_parametricLimitations = new MomentEndPlateParametricLimitations(ExtendedEndPlateConfiguration, DesignCode);

            m_extendedEndPlateConfiguration = ExtendedEndPlateConfiguration;
            m_beamSection = BeamSection;
            m_supportSection = SupportSection;
            m_endPlateInfo = ExtendedEndPlateInfo;
            m_boltsInfo = BoltsInfo;
            m_beamFlangeWeldType = BeamFlangeWeldType;
        }

        #endregion
        public void AssignBeamStiffenerInfo(double BeamStiffenerLength)
        {
            // Call this before the protected zone is requested. Otherwise 4ES and 8ES use a
            // stiffener length of 0.
            m_stiffenerLength = BeamStiffenerLength;
        }
    }
}
