/*
 * Checks a WUF moment connection against seismic prequalification limits, and also defines
 * FlangePlatePrerequisitesInfo, an immutable bundle of flange-plate inputs. The WUF class stores
 * its inputs in the constructor. Its Get...Check methods each pair a measured value with bounds.
 * The overrides pass these checks, the flange weld requirement, the one-depth protected zone and a
 * note to the base class for reporting. It has no connector-side geometry checks. The struct
 * returns what its constructor received, except BoltGroupSh, which it derives from two of the
 * stored lengths.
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

    public class SeismicPrequalificationWUF: SeismicPrequalifications358
    {

        #region private fields

        private readonly RPlasticHingeInfo m_plasticHingeDesignInfo;
        private readonly DesignParametersAISC m_designParameters;
        private readonly TDesignCodeAISCSeismic m_seismicDesignCode;
        private readonly SectionIInfo m_beamSection;
        /// <summary>
        /// Multiplied by the section area to give weight per length, so it is used as a weight per
        /// unit volume.
        /// </summary>
        private readonly double m_beamWeight;
        private readonly Section m_supportSection;
        private readonly WeldTypeDraw m_flangeWeldType;

        #endregion

        #region check results methods


        private SmallDimensionCheckConstrains GetBeamWeightCheck()
        {
            // The maximum is 150 lb/ft, about half the RBS limit. For example, 490 lb/ft³ times 44
            // in² (about 0.306 ft²) gives about 150 lb/ft, just at the limit.
            return new SmallDimensionCheckConstrains(m_beamWeight * m_beamSection.Area, null, 150.0 * Bentley.Structural.Units.GlobalUnitSystem.Force.lb / Bentley.Structural.Units.GlobalUnitSystem.Length.ft);
        }


        #endregion

        // LRFD 358 S3.3
        protected override double GetProtectedZone()
        {
            // The protected zone extends one beam depth from the support face.
            return m_beamSection.d;
        }

        // LRFD 358 S3.2.1
        private double GetMaxBeamFlangeThickness()
        {
            // A fixed 1 in maximum flange thickness, stricter than the 1.75 in used for RBS.
            return 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        private SmallDimensionCheckConstrains GetBeamSpanToDepthRatioCheck()
        {
            // The ratio is compared without rounding. A ratio of 6.6 fails the SMF minimum of 7. A
            // beam depth of zero gives infinity or NaN here.
            return new SmallDimensionCheckConstrains(m_designParameters.LengthBetweenSupports / m_beamSection.d, GetMinSpanToDepthRatio(), null);
        }

        /// <summary>
        /// SMF needs 7 and IMF needs 5. Other framing systems get 0, which any positive ratio
        /// meets.
        /// </summary>
        private double GetMinSpanToDepthRatio()
        {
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
            // Unlike RBS, no reduced section is required. Only a non-circular support and an IMF
            // or SMF frame are needed.
            return checkSupportSection && checkFrameAvailability;
        }

        protected override void ReportNonSeismicPrecalificationMessage()
        {
            ReportNote(LanguageReport.NonSeismicPrecalification);
        }

        /// <summary>
        /// There is no plate or bolt geometry to check for this connection.
        /// </summary>
        protected override void ReportGeometryConnectorSide()
        {
        }
        

        protected override void CollectPermissibleConnectorSideRequirements(List<Requirement> RequirementList)
        {
            // Weld
            RequirementList.Add(new Requirement(LanguageReport.Welds));
            // Adds the groove-weld status of the flange weld after the general welds entry.
            RequirementList.Add(GetGrooveWeldStatusRequirement(m_flangeWeldType));
        }

        protected override void ReportGeometryBeamSide()
        {
            // Beam
            ReportCheck(LanguageReport.BeamDepth, GetBeamDepthCheck, DataType.Length);
            ReportCheck(LanguageReport.BeamWeight, GetBeamWeightCheck, DataType.LineLoad);
            ReportCheck(LanguageReport.FlangeThickness, GetBeamFlangeThicknessCheck, DataType.Length);
            ReportDimensionGeometryNoUnits(LanguageReport.SpanToDepthRatio, GetBeamSpanToDepthRatioCheck);
            // The note is always added after the four beam checks, whatever their outcome.
            ReportNote(LanguageReport.WUFSinglePlateShouldBeProvided);
        }

        private SmallDimensionCheckConstrains GetSupportDepthCheck()
        {
            return new SmallDimensionCheckConstrains(m_supportSection.d, null, MaximumMemberDepth());
        }

        private SmallDimensionCheckConstrains GetBeamDepthCheck()
        {
            // Beam and column depth share one limit, which MaximumMemberDepth derives from the
            // beam depth.
            return new SmallDimensionCheckConstrains(m_beamSection.d, null, MaximumMemberDepth());
        }

        private SmallDimensionCheckConstrains GetBeamFlangeThicknessCheck()
        {
            return new SmallDimensionCheckConstrains(m_beamSection.tfTop, null, GetMaxBeamFlangeThickness());
        }

        private double MaximumMemberDepth()
        {
            // The limit comes from the design code object, with the beam depth as its argument.
            return m_seismicDesignCode.PrequalificationsEEPMaxColumnDepth(m_beamSection.d);
        }

        protected override void ReportGeometrySupportSide()
        {
            // The support depth is checked against a limit computed from the beam depth, not from
            // the support itself.
            ReportCheck(LanguageReport.SupportDepth, GetSupportDepthCheck, DataType.Length);
        }


        public SeismicPrequalificationWUF(ConnectionDesigner Designer, TDesignCodeAISCSeismic DesignCode, DesignParametersAISC DesignParameters, SectionIInfo BeamSection, double BeamWeight, Section SupportSection, WeldTypeDraw FlangeWeldType, RPlasticHingeInfo plasticHingeDesignInfo)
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
    }

    /// <summary>
    /// Immutable value type: every field is readonly and is set only in the constructor, and the
    /// properties only read them.
    /// </summary>
    public struct FlangePlatePrerequisitesInfo
    {
        #region Fields

        readonly Material m_material;
        readonly Bolt m_boltInfo;
        readonly bool m_identicalPlates;
        /// <summary>
        /// Stored as given. It is separate from BoltGroupSh, which is computed from the plate
        /// length and edge distance.
        /// </summary>
        readonly double m_boltGroupLength;
        readonly double m_plateLeV;
        readonly double m_plateLength;
        readonly WeldTypeDraw m_weldType;
        readonly HoleTypes m_plateHoleType;
        readonly HoleTypes m_beamHoleType;


        #endregion

        #region Constructors

        /// <summary>
        /// The parameter order differs from the field order: PlateLength comes before PlateLeV, and
        /// BoltInfo after both.
        /// </summary>
        public FlangePlatePrerequisitesInfo(Material Material, bool IdenticalPlates, double PlateLength, double PlateLeV, Bolt BoltInfo, double BoltGroupLength, WeldTypeDraw WeldType, HoleTypes PlateHoleType, HoleTypes BeamHoleType)
        {
            m_material = Material;
            m_boltInfo = BoltInfo;
            m_identicalPlates = IdenticalPlates;
            m_boltGroupLength = BoltGroupLength;
            m_plateLeV = PlateLeV;
            m_plateLength = PlateLength;
            m_weldType = WeldType;
            m_plateHoleType = PlateHoleType;
            m_beamHoleType = BeamHoleType;
        }

        #endregion

        #region Public Properties
        public Material Material
        {
            get { return m_material; }
        }

        public double BoltDiameter
        {
            // Read through the stored bolt each time, so it reflects that object's Diameter when
            // read.
            get { return m_boltInfo.Diameter; }
        }

        public double BoltGroupLength
        {
            get { return m_boltGroupLength; }
        }

        public Bolt Bolts
        {
            get { return m_boltInfo; }
        }

        public double BoltGroupSh
        {
            // Plate length minus the vertical edge distance. A 20 in plate with a 1.5 in edge
            // distance gives 18.5 in.
            get { return m_plateLength - m_plateLeV; }
        }

        public bool HasIdenticalPlates
        {
            get { return m_identicalPlates; }
        }

        public WeldTypeDraw WeldType
        {
            get { return m_weldType; }
        }

        public HoleTypes BeamHoleType
        {
            get { return m_beamHoleType; }
        }

        public HoleTypes PlateHoleType
        {
            get { return m_plateHoleType; }
        }

        public BoltThreads BoltThreads
        {
            get
            {
                // Reads the threads setting from the stored bolt, like BoltDiameter.
                return m_boltInfo.Threads;
            }
        }
        #endregion


    }

}
