/*
 * Classifies the top and bottom flange sides of a bolted moment end plate into
 * DesignGuide16Configurations values, using the end plate type, the inner bolt row count, the web
 * gusset position and the beam stiffener flags, and then evaluates the connection checks from that
 * classification. The configuration drives the bolt row Y coordinates, the end plate and column
 * flange yield-line parameters, and bolt rupture with and without prying, with each formula
 * delegated to m_designCode. Bottom checks reuse the top helpers with the flange thicknesses
 * swapped, and use the haunch bolt groups on haunched beams. The gusset, haunch and row count
 * setters change fields that every later calculation reads.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections;
using System.Linq;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Overrides the abstract hooks of MomentEndPlateAISCDesignGuide. Each override recomputes its
    /// configuration and geometry on every call instead of caching them, so results follow the
    /// current row counts, gusset data and haunch data. The one exception is the beam slope cosine,
    /// which is fixed at construction.
    /// </summary>
    public class MomentEndPlateAISCDesignGuide16 : MomentEndPlateAISCDesignGuide
    {
#region Attributes

        /// <summary>
        /// Formula provider: every strength, yield-line parameter and prying expression in this
        /// class is evaluated by a call on this object, so this class only chooses which inputs and
        /// which configuration to pass.
        /// </summary>
        readonly TDesignCodeAISC m_designCode;
        DesignParametersAISC m_designParameters;
        REndPlateInfo m_momentEndPlate;
        /// <summary>
        /// Bolt group data for the top, bottom and haunch regions. The SetNrowNumber overrides
        /// write row counts into it, and every later configuration and geometry lookup reads those
        /// counts back.
        /// </summary>
        RBoltsISectionInfo m_boltsDesignInfo;
        RBeamIInfo m_beamDesignInfo;
        RSupportBoltedDesignInfo m_supportDesignInfo;
        /// <summary>
        /// Set only by AssignBeamHaunchInfo. It is read when the beam type is Haunched, for the
        /// total depth and the bottom flange thickness at the plate, so it must be assigned before
        /// any calculation on a haunched beam.
        /// </summary>
        RHaunchInfo m_haunchInfo;

        /// <summary>
        /// Stored by the gusset Assign overrides; each thickness is used only once, at assignment,
        /// to derive the distance to the nearer bolt row.
        /// </summary>
        double m_topWebGussetThickness;
        double m_bottomWebGussetThickness;
        /// <summary>
        /// Passed as the gusset spacing argument to the end plate yield-line parameter, and zero
        /// when there is no gusset. They are computed at assignment from the inner row vertical
        /// spacing current at that moment, so a later spacing change does not update them.
        /// </summary>
        double m_topWebGussetDistanceToNearerBoltRow;
        double m_bottomWebGussetDistanceToNearerBoltRow;
        /// <summary>
        /// Both start as WithoutGusset in the constructor. Only the two-inner-row flush case reads
        /// them, to choose among the unstiffened and the two stiffened four-bolt flush
        /// configurations.
        /// </summary>
        MEPBeamWebGussetPosition m_topWebGussetPosition;
        MEPBeamWebGussetPosition m_bottomWebGussetPosition;

        /// <summary>
        /// Cosine of the beam slope, computed once from SlopeAngle in degrees. Dividing a section
        /// dimension by it stretches the dimension to its length on the plate face, e.g. a flange
        /// 20 thick on a 60 degree slope becomes 20 / 0.5 = 40.
        /// </summary>
        readonly double m_cosSlopeBeamAngle;

#endregion

#region Private Methods

        /// <summary>
        /// Maps the inner bolt row count of a flush side to a configuration. Counts 1, 3 and 4 each
        /// have a single unstiffened variant, while 2 rows split three ways on the gusset position;
        /// 0, negative or more than 4 rows give Unknown.
        /// </summary>
        private DesignGuide16Configurations GetFlushConfiguration(int InnerBoltRows, MEPBeamWebGussetPosition WebGussetPosition)
        {
            if (InnerBoltRows == 1) return DesignGuide16Configurations.Flush_2B_Unstiffened;

            if (InnerBoltRows == 2)
            {
                // With two inner rows the gusset decides: none gives Flush_4B_Unstiffened,
                // InnerColumnCentroid gives Flush_4B_Stiffened_Between and EndPlateCentroid gives
                // Flush_4B_Stiffened_Inside. Any other position value falls to Unknown.
                switch (WebGussetPosition)
                {
                    case MEPBeamWebGussetPosition.WithoutGusset:
                        return DesignGuide16Configurations.Flush_4B_Unstiffened;
                    case MEPBeamWebGussetPosition.WebGussetInnerColumnCentroid:
                        return DesignGuide16Configurations.Flush_4B_Stiffened_Between;
                    case MEPBeamWebGussetPosition.WebGussetEndPlateCentroid:
                        return DesignGuide16Configurations.Flush_4B_Stiffened_Inside;
                    default:
                        return DesignGuide16Configurations.Unknown;
                }
            }

            if (InnerBoltRows == 3) return DesignGuide16Configurations.Flush_6B_Unstiffened;
            if (InnerBoltRows == 4) return DesignGuide16Configurations.Flush_8B_Unstiffened;

            return DesignGuide16Configurations.Unknown;
        }

        /// <summary>
        /// Same mapping for an extended side, keyed on the inner rows only. Stiffened variants
        /// exist only for 1 and 3 inner rows, so the stiffener flag is ignored for 2 and 4 rows,
        /// and counts outside 1 to 4 return the initial Unknown.
        /// </summary>
        private DesignGuide16Configurations GetExtendedConfiguration(int InnerBoltRows, bool IsStiffenedFlange)
        {
            DesignGuide16Configurations configuration = DesignGuide16Configurations.Unknown;

            if (InnerBoltRows == 1)
            {
                if (IsStiffenedFlange) return DesignGuide16Configurations.Extended_4B_Stiffened;
                else return DesignGuide16Configurations.Extended_4B_Unstiffened;
            }

            // Two inner rows have only the unstiffened multiple-row variant, whatever the
            // stiffener flag.
            if (InnerBoltRows == 2) return DesignGuide16Configurations.Extended_Mult_1_2_Unstiffened;

            if (InnerBoltRows == 3)
            {
                if (IsStiffenedFlange) return DesignGuide16Configurations.Extended_Mult_1_3_Stiffened;
                else return DesignGuide16Configurations.Extended_Mult_1_3_Unstiffened;
            }

            if (InnerBoltRows == 4) return DesignGuide16Configurations.Extended_Mult_1_4_Unstiffened;

            return configuration;
        }

        /// <summary>
        /// The top-side wrappers pair the inner top row count with the top gusset position (flush)
        /// or the top stiffener flag (extended).
        /// </summary>
        private DesignGuide16Configurations GetTopFlangeFlushConfiguration()
        {
            return GetFlushConfiguration(m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount, m_topWebGussetPosition);
        }

        private DesignGuide16Configurations GetTopFlangeExtendedConfiguration()
        {
            return GetExtendedConfiguration(m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount, GetIncludeBeamTopStiffener());
        }

        /// <summary>
        /// The bottom-side wrappers take the row count from GetBottomInsideBoltGroupInfo, so a
        /// haunched beam is classified by its inner haunch bolt group instead of the inner bottom
        /// group.
        /// </summary>
        private DesignGuide16Configurations GetBottomFlangeFlushConfiguration()
        {
            return GetFlushConfiguration(GetBottomInsideBoltGroupInfo().RowCount, m_bottomWebGussetPosition);
        }

        private DesignGuide16Configurations GetBottomFlangeExtendedConfiguration()
        {
            return GetExtendedConfiguration(GetBottomInsideBoltGroupInfo().RowCount, GetIncludeBeamBottomStiffener());
        }

        /// <summary>
        /// Flush and ExtendedBottom make the top flange flush. ExtendedTop and ExtendedBoth make it
        /// extended.
        /// </summary>
        private DesignGuide16Configurations GetTopFlangeConfiguration()
        {
            switch (GetEndPlateType())
            {
                case ExtendedPlateConfiguration.Flush:
                case ExtendedPlateConfiguration.ExtendedBottom:
                    return GetTopFlangeFlushConfiguration();
                case ExtendedPlateConfiguration.ExtendedTop:
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return GetTopFlangeExtendedConfiguration();
                // End plate types other than the four listed give Unknown, which the
                // Has…Configuration checks count as neither flush nor extended.
                default:
                    return DesignGuide16Configurations.Unknown;
            }
        }

        /// <summary>
        /// Flush and ExtendedTop make the bottom flange flush. ExtendedBottom and ExtendedBoth make it
        /// extended.
        /// </summary>
        private DesignGuide16Configurations GetBottomFlangeConfiguration()
        {
            ExtendedPlateConfiguration endPlateType = GetEndPlateType();

            if (endPlateType == ExtendedPlateConfiguration.Flush || endPlateType == ExtendedPlateConfiguration.ExtendedTop)
                return GetBottomFlangeFlushConfiguration();

            if (endPlateType == ExtendedPlateConfiguration.ExtendedBottom || endPlateType == ExtendedPlateConfiguration.ExtendedBoth)
                return GetBottomFlangeExtendedConfiguration();

            // Any other end plate type leaves the bottom side Unknown.
            return DesignGuide16Configurations.Unknown;
        }

        /// <summary>
        /// True only when the top side resolves to one of the six flush configurations. Unknown
        /// returns false here and also from TopFlangeHasExtendedConfiguration, so callers that
        /// branch on this flag send Unknown down their extended path.
        /// </summary>
        protected override bool TopFlangeHasFlushConfiguration()
        {
            ArrayList flush = new ArrayList
            {
                DesignGuide16Configurations.Flush_2B_Unstiffened,
                DesignGuide16Configurations.Flush_4B_Unstiffened,
                DesignGuide16Configurations.Flush_4B_Stiffened_Between,
                DesignGuide16Configurations.Flush_4B_Stiffened_Inside,
                DesignGuide16Configurations.Flush_6B_Unstiffened,
                DesignGuide16Configurations.Flush_8B_Unstiffened
            };

            DesignGuide16Configurations configuration = GetTopFlangeConfiguration();

            // ArrayList.Contains compares the boxed enum values with Equals, so membership is
            // decided by value.
            return flush.Contains(configuration);
        }

        protected override bool BottomFlangeHasFlushConfiguration()
        {
            ArrayList flush = new ArrayList
            {
                DesignGuide16Configurations.Flush_2B_Unstiffened,
                DesignGuide16Configurations.Flush_4B_Unstiffened,
                DesignGuide16Configurations.Flush_4B_Stiffened_Between,
                DesignGuide16Configurations.Flush_4B_Stiffened_Inside,
                DesignGuide16Configurations.Flush_6B_Unstiffened,
                DesignGuide16Configurations.Flush_8B_Unstiffened
            };

            DesignGuide16Configurations configuration = GetBottomFlangeConfiguration();

            return flush.Contains(configuration);
        }

        /// <summary>
        /// Called only by SetNrowNumberOuterTop, to decide whether the outer top rows are kept.
        /// </summary>
        private bool TopFlangeHasExtendedConfiguration()
        {
            ArrayList extendedConfigs = new ArrayList
            {
                DesignGuide16Configurations.Extended_4B_Unstiffened,
                DesignGuide16Configurations.Extended_4B_Stiffened,
                DesignGuide16Configurations.Extended_Mult_1_2_Unstiffened,
                DesignGuide16Configurations.Extended_Mult_1_3_Unstiffened,
                DesignGuide16Configurations.Extended_Mult_1_3_Stiffened,
                DesignGuide16Configurations.Extended_Mult_1_4_Unstiffened
            };

            DesignGuide16Configurations configuration = GetTopFlangeConfiguration();

            return extendedConfigs.Contains(configuration);
        }

        /// <summary>
        /// Bottom counterpart, called only by SetNrowNumberOuterBottom.
        /// </summary>
        private bool BottomFlangeHasExtendedConfiguration()
        {
            ArrayList ExtendedConfigs = new ArrayList
            {
                DesignGuide16Configurations.Extended_4B_Unstiffened,
                DesignGuide16Configurations.Extended_4B_Stiffened,
                DesignGuide16Configurations.Extended_Mult_1_2_Unstiffened,
                DesignGuide16Configurations.Extended_Mult_1_3_Unstiffened,
                DesignGuide16Configurations.Extended_Mult_1_3_Stiffened,
                DesignGuide16Configurations.Extended_Mult_1_4_Unstiffened
            };

            DesignGuide16Configurations configuration = GetBottomFlangeConfiguration();

            return ExtendedConfigs.Contains(configuration);
        }

        /// <summary>
        /// Decided by the beam type alone. A haunched beam switches the bottom bolt groups to the
        /// haunch groups and adds the haunch depth in GetTotalBeamDepthAtPlate.
        /// </summary>
        private bool IsBeamHaunched()
        {
            return m_beamDesignInfo.BeamType == MemberSectionType.Haunched;
        }

        /// <summary>
        /// Depth of the beam along the end plate face. It is the reference height for the row
        /// coordinates and for the bolt height and lever arm objects built below.
        /// </summary>
        private double GetTotalBeamDepthAtPlate()
        {
            switch (m_beamDesignInfo.BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.I_Section:
                    // Prismatic sections are stretched by the slope: d = 500 stays 500 at 0
                    // degrees and becomes 500 / 0.5 = 1000 at 60 degrees.
                    return m_beamDesignInfo.d / m_cosSlopeBeamAngle;
                case MemberSectionType.Tapered:
                case MemberSectionType.ISectionChildElement:
                    // Tapered and child sections use d as given, with no slope correction.
                    return m_beamDesignInfo.d;
                case MemberSectionType.Haunched:
                    // Haunched sections take the sloped beam depth plus the haunch InitialDepth,
                    // e.g. 1000 + 300 = 1300 for the sloped beam above with a haunch of 300.
                    return (m_beamDesignInfo.d / m_cosSlopeBeamAngle) + m_haunchInfo.InitialDepth;
                default:
                    // Any other section type gives a depth of 0.
                    return 0;
            }
        }

        /// <summary>
        /// The top flange thickness is divided by the beam slope cosine for every section type.
        /// </summary>
        private double GetBeamTfTopAtPlate()
        {
            return m_beamDesignInfo.tftop / m_cosSlopeBeamAngle;
        }

        /// <summary>
        /// Bottom flange thickness measured on the plate. Unlike the top flange it depends on the
        /// section type, because tapered and haunched sections carry their own bottom flange angle.
        /// </summary>
        private double GetBeamTfBottomAtPlate()
        {
            switch (m_beamDesignInfo.BeamType)
            {
                case MemberSectionType.Prismatic:
                case MemberSectionType.I_Section:
                    return m_beamDesignInfo.tfbot / m_cosSlopeBeamAngle;
                case MemberSectionType.Tapered:
                case MemberSectionType.ISectionChildElement:
                    // Tapered sections divide by the cosine of the bottom flange slope angle, not
                    // the beam slope.
                    return m_beamDesignInfo.tfbot / MathEx.CosDeg(m_beamDesignInfo.SlopeAngleBottomFlange);
                case MemberSectionType.Haunched:
                    // Haunched sections use the haunch section flange thickness over the cosine of
                    // the haunch bottom flange angle.
                    return m_haunchInfo.SectionTf / MathEx.CosDeg(m_haunchInfo.BottomFlangeAngle);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inner bolt group of the bottom side: the inner haunch group for haunched beams,
        /// otherwise the inner bottom group.
        /// </summary>
        private RBoltGroupInfoAlert GetBottomInsideBoltGroupInfo()
        {
            if (IsBeamHaunched())
                return m_boltsDesignInfo.InnerHaunchBoltGroupInfo;

            return m_boltsDesignInfo.InnerBottomBoltGroupInfo;
        }

        /// <summary>
        /// Outer bolt group of the bottom side, chosen the same way.
        /// </summary>
        private RBoltGroupInfoAlert GetBottomOutsideBoltGroupInfo()
        {
            if (IsBeamHaunched())
                return m_boltsDesignInfo.OuterHaunchBoltGroupInfo;

            return m_boltsDesignInfo.OuterBottomBoltGroupInfo;
        }

        /// <summary>
        /// End plate yield-line parameter for one flange side. The caller supplies that side's bolt
        /// groups, configuration and tension flange thickness first, so the same body serves the
        /// top side and the bottom side with the flanges swapped.
        /// </summary>
        private double GetPlateYieldLineMechanismParameter(RBoltGroupInfoAlert InsideBoltGroupInfo, RBoltGroupInfoAlert OutsideBoltGroupInfo, DesignGuide16Configurations Configuration,double TensionTf, double CompressionTf, double Pfi, double Pfo, double SpaV, double FlushGussetPs, bool HasFlushConfiguration)
        {
            // Bolt heights are built from the inside and outside groups, the plate-face depth,
            // both flange thicknesses and the flush flag; all five heights, BoltHeight0 to
            // BoltHeight4, are passed on.
            RMEPBoltsHeightsInfo boltsHeightsInfo = new RMEPBoltsHeightsInfo(InsideBoltGroupInfo, OutsideBoltGroupInfo, GetTotalBeamDepthAtPlate(), TensionTf, CompressionTf, HasFlushConfiguration);

            // The width comes from GetModifiedPlateWidth and the edge distance from the end plate
            // hole info. FlushGussetPs fills all three gusset-distance arguments.
            return m_designCode.MomentEndPlateYieldLineMechanismParameter(GetModifiedPlateWidth(), m_boltsDesignInfo.HorizontalSpacing, SpaV, Pfo, Pfi, m_momentEndPlate.BoltHoleInfo.Lev,
                boltsHeightsInfo.BoltHeight0, boltsHeightsInfo.BoltHeight1, boltsHeightsInfo.BoltHeight2, boltsHeightsInfo.BoltHeight3, boltsHeightsInfo.BoltHeight4,
                FlushGussetPs, FlushGussetPs, FlushGussetPs, Configuration);
        }

        /// <summary>
        /// Column flange yield-line parameter without transverse stiffeners. It uses the column's
        /// connected width and the support bolt edge distance Lev instead of the plate values, and
        /// passes only four bolt heights, BoltHeight0 to BoltHeight3.
        /// </summary>
        private double GetColumnFlangeUnstiffenedYieldLineMechanismParameter(RBoltGroupInfoAlert InsideBoltGroupInfo, RBoltGroupInfoAlert OutsideBoltGroupInfo, DesignGuide16Configurations Configuration, double TensionTf, double CompressionTf, double SpaV,double Lev, bool HasFlushConfiguration, bool IsColumnEnd)
        {
            RMEPBoltsHeightsInfo boltsHeightsInfo = new RMEPBoltsHeightsInfo(InsideBoltGroupInfo, OutsideBoltGroupInfo, GetTotalBeamDepthAtPlate(), TensionTf, CompressionTf, HasFlushConfiguration);

            // Ccol comes from the inner and outer flange distances and the tension flange
            // thickness.
            double Ccol = m_designCode.MEPCDistance(InsideBoltGroupInfo.DistanceToBeamFlange, OutsideBoltGroupInfo.DistanceToBeamFlange, TensionTf);

            return m_designCode.MEPUnstiffenedColumnFlangeYieldLineMechanismParameter(m_supportDesignInfo.BasicInfo.ConnectedWidth, m_boltsDesignInfo.HorizontalSpacing, SpaV, Lev,
                boltsHeightsInfo.BoltHeight0, boltsHeightsInfo.BoltHeight1, boltsHeightsInfo.BoltHeight2, boltsHeightsInfo.BoltHeight3, Ccol, Configuration, IsColumnEnd);
        }

        /// <summary>
        /// Stiffened column flange version: it adds the distances Psi and Pso and also passes the
        /// transverse stiffener thickness.
        /// </summary>
        private double GetColumnFlangeStiffenedYieldLineMechanismParameter(RBoltGroupInfoAlert InsideBoltGroupInfo, RBoltGroupInfoAlert OutsideBoltGroupInfo, DesignGuide16Configurations Configuration, double TensionTf, double CompressionTf, double SpaV,double Lev, bool HasFlushConfiguration, bool IsColumnEnd)
        {
            RMEPBoltsHeightsInfo boltsHeightsInfo = new RMEPBoltsHeightsInfo(InsideBoltGroupInfo, OutsideBoltGroupInfo, GetTotalBeamDepthAtPlate(), TensionTf, CompressionTf, HasFlushConfiguration);

            // Psi and Pso are derived from the inner and outer groups' flange distances, the
            // tension flange thickness and the transverse stiffener thickness.
            double Psi = m_designCode.MEPPsiDistance(InsideBoltGroupInfo.DistanceToBeamFlange, TensionTf, GetTransverseStiffenerThickness());
            double Pso = m_designCode.MEPPsoDistance(OutsideBoltGroupInfo.DistanceToBeamFlange, TensionTf, GetTransverseStiffenerThickness());
            double Ccol = m_designCode.MEPCDistance(InsideBoltGroupInfo.DistanceToBeamFlange, OutsideBoltGroupInfo.DistanceToBeamFlange, TensionTf);

            return m_designCode.MEPStiffenedColumnFlangeYieldLineMechanismParameter(m_supportDesignInfo.BasicInfo.ConnectedWidth, m_boltsDesignInfo.HorizontalSpacing, SpaV,
                Pso, Psi, Lev, boltsHeightsInfo.BoltHeight0, boltsHeightsInfo.BoltHeight1, boltsHeightsInfo.BoltHeight2, boltsHeightsInfo.BoltHeight3, Ccol, Configuration, IsColumnEnd, GetTransverseStiffenerThickness());
        }

        /// <summary>
        /// Top side: top groups, top configuration, the top flange as the tension flange, and the
        /// top gusset distance.
        /// </summary>
        private double GetPlateYieldLineMechanismParameterAtTopFlange()
        {
            return GetPlateYieldLineMechanismParameter(m_boltsDesignInfo.InnerTopBoltGroupInfo, m_boltsDesignInfo.OuterTopBoltGroupInfo, GetTopFlangeConfiguration(),
                GetBeamTfTopAtPlate(), GetBeamTfBottomAtPlate(),
                m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing, m_topWebGussetDistanceToNearerBoltRow,
                TopFlangeHasFlushConfiguration());
        }

        /// <summary>
        /// Bottom side: bottom or haunch groups, bottom configuration, the flange thicknesses
        /// swapped so the bottom flange is the tension flange, and the bottom gusset distance.
        /// </summary>
        private double GetPlateYieldLineMechanismParameterAtBottomFlange()
        {
            return GetPlateYieldLineMechanismParameter(GetBottomInsideBoltGroupInfo(), GetBottomOutsideBoltGroupInfo(), GetBottomFlangeConfiguration(),
                GetBeamTfBottomAtPlate(), GetBeamTfTopAtPlate(),
                GetBottomInsideBoltGroupInfo().DistanceToBeamFlange, GetBottomOutsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().VerticalSpacing, m_bottomWebGussetDistanceToNearerBoltRow,
                BottomFlangeHasFlushConfiguration());
        }

        /// <summary>
        /// Top column flange parameter. Only the top-side wrappers pass IsColumnEnd(); the
        /// bottom-side wrappers pass false.
        /// </summary>
        private double GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtTopFlange()
        {
            return GetColumnFlangeUnstiffenedYieldLineMechanismParameter(m_boltsDesignInfo.InnerTopBoltGroupInfo, m_boltsDesignInfo.OuterTopBoltGroupInfo, GetTopFlangeConfiguration(),
                GetBeamTfTopAtPlate(), GetBeamTfBottomAtPlate(),
                m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing, m_supportDesignInfo.BoltInfo.Lev,
                TopFlangeHasFlushConfiguration(), IsColumnEnd());
        }

        /// <summary>
        /// Bottom column flange parameter, with the column-end flag fixed at false, as in the
        /// stiffened bottom version.
        /// </summary>
        private double GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtBottomFlange()
        {
            return GetColumnFlangeUnstiffenedYieldLineMechanismParameter(GetBottomInsideBoltGroupInfo(), GetBottomOutsideBoltGroupInfo(), GetBottomFlangeConfiguration(),
                GetBeamTfBottomAtPlate(), GetBeamTfTopAtPlate(), GetBottomInsideBoltGroupInfo().VerticalSpacing, m_supportDesignInfo.BoltInfo.Lev,
                BottomFlangeHasFlushConfiguration(), false);
        }

        private double GetColumnFlangeStiffenedYieldLineMechanismParameterAtTopFlange()
        {
            return GetColumnFlangeStiffenedYieldLineMechanismParameter(m_boltsDesignInfo.InnerTopBoltGroupInfo, m_boltsDesignInfo.OuterTopBoltGroupInfo, GetTopFlangeConfiguration(),
                GetBeamTfTopAtPlate(), GetBeamTfBottomAtPlate(),
                m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing, m_supportDesignInfo.BoltInfo.Lev,
                TopFlangeHasFlushConfiguration(), IsColumnEnd());
        }

        private double GetColumnFlangeStiffenedYieldLineMechanismParameterAtBottomFlange()
        {
            return GetColumnFlangeStiffenedYieldLineMechanismParameter(GetBottomInsideBoltGroupInfo(), GetBottomOutsideBoltGroupInfo(), GetBottomFlangeConfiguration(),
                GetBeamTfBottomAtPlate(), GetBeamTfTopAtPlate(), GetBottomInsideBoltGroupInfo().VerticalSpacing, m_supportDesignInfo.BoltInfo.Lev,
                BottomFlangeHasFlushConfiguration(), false);
        }

        /// <summary>
        /// Tensile strength Pt of one bolt, from the bolt area and the Ft the design code gives for
        /// this bolt. Both the no-prying and the prying checks use it.
        /// </summary>
        private double GetBoltTensileStrength()
        {
            return m_designCode.MomentEndPlateBoltTensileStrength(m_boltsDesignInfo.Bolt.Area, m_designCode.GetBoltFt(m_boltsDesignInfo.Bolt));
        }

        /// <summary>
        /// Sum of the five lever arms, e.g. arms 520, 430, 0, 0 and 0 give 950, which is passed
        /// with Pt to the no-prying moment formula.
        /// </summary>
        private double GetSumDn(RMEPBoltsLeverArmsInfo BoltsLeverArms)
        {
            return BoltsLeverArms.BoltArm0 + BoltsLeverArms.BoltArm1 + BoltsLeverArms.BoltArm2 + BoltsLeverArms.BoltArm3 + BoltsLeverArms.BoltArm4;
        }

        /// <summary>
        /// Outer extension length used for qmaxo: flange distance plus the span of the group's rows
        /// plus the edge distance. Example: distance 50, 2 rows at 75 and Lev 40 give 50 + 75 + 40
        /// = 165; with one row the spacing term drops out and the result is 90.
        /// </summary>
        private double GetPlatePext(RBoltGroupInfoAlert BoltGroupInfo)
        {
            return BoltGroupInfo.DistanceToBeamFlange + ((BoltGroupInfo.RowCount - 1) * BoltGroupInfo.VerticalSpacing) + m_momentEndPlate.BoltHoleInfo.Lev;
        }

        /// <summary>
        /// Gusset spacing fed to the plate yield line. Between placement centres the gusset in the
        /// gap between two rows, so spacing 100 and thickness 10 give (100 - 10) / 2 = 45. Inside
        /// placement uses the distance entered with the gusset, and no gusset gives 0.
        /// </summary>
        private double GetWebGussetPlateDistanceToNearerBoltRow(MEPBeamWebGussetPosition Position, double Distance, double BoltSpacing, double GussetThickness)
        {
            if (Position == MEPBeamWebGussetPosition.WithoutGusset) return 0;
            if (Position == MEPBeamWebGussetPosition.WebGussetInnerColumnCentroid) return (BoltSpacing - GussetThickness) / 2;
            if (Position == MEPBeamWebGussetPosition.WebGussetEndPlateCentroid) return Distance;

            return 0;
        }

        /// <summary>
        /// Pretension reduction for snug-tight bolts by diameter band. Each bound is padded by
        /// MathEx.ZERO, so a diameter equal to a bound falls in the smaller band: 5/8 in gives
        /// 0.75, 3/4 in gives 0.5, 7/8 in gives 0.375, and 1 in or larger gives 0.25.
        /// </summary>
        private double GetPretensionReductionFactorForSnugTightenedBolts()
        {
            double d = m_boltsDesignInfo.Bolt.Diameter;

            if (d < (0.625 * GlobalUnitSystem.Length.In) + MathEx.ZERO) return 0.75;
            if (d < (0.750 * GlobalUnitSystem.Length.In) + MathEx.ZERO) return 0.5;
            if (d < (0.875 * GlobalUnitSystem.Length.In) + MathEx.ZERO) return 0.375;

            return 0.25;
        }

        /// <summary>
        /// Pretension used in the prying formulas. Only snug-tight A325 or A325M bolts with
        /// NotExcluded or Excluded threads are reduced, e.g. 100 at 3/4 in becomes 50. All other
        /// bolts, and all designs without snug-tight bolts, keep the full MinimumPretension.
        /// </summary>
        private double GetSpecifiedBoltPretensionForPryingAction()
        {
            double pretension = m_boltsDesignInfo.Bolt.MinimumPretension;

            if (GetUseSnugTightBolts())
            {
                if ((m_boltsDesignInfo.Bolt.Grade == BoltGrade.A325 || m_boltsDesignInfo.Bolt.Grade == BoltGrade.A325M) &&
                    (m_boltsDesignInfo.Bolt.Threads == BoltThreads.NotExcluded || m_boltsDesignInfo.Bolt.Threads == BoltThreads.Excluded))
                    return pretension * GetPretensionReductionFactorForSnugTightenedBolts();
            }

            return pretension;
        }

        /// <summary>
        /// The row coordinate helpers measure Y from the bottom edge of the plate-face depth, with
        /// the top at BeamDepth, and fill each array from the highest row to the lowest. Both the
        /// top and bottom argument sets are passed, but IsTopFlange picks which one is used. One
        /// flush row sits at depth - tf - pf on top and at tf + pf at the bottom.
        /// </summary>
        private void CalculateOneRowCoordinateFlush(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPf, double BottomPf, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[1];

            if (IsTopFlange) RowsY[0] = BeamDepth - BeamTfTop - TopPf;
            else RowsY[0] = BeamTfBot + BottomPf;
        }

        /// <summary>
        /// Two flush rows step down by the vertical spacing on top. Example: depth 600, tf 20, pf
        /// 50 and spacing 80 give 530 and 450.
        /// </summary>
        private void CalculateTwoRowsCoordinateFlush(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPf, double TopSpaV, double BottomPf, double BottomSpaV, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[2];

            if (IsTopFlange)
            {
                RowsY[0] = BeamDepth - BeamTfTop - TopPf;
                RowsY[1] = BeamDepth - BeamTfTop - TopPf - TopSpaV;
            }
            else
            {
                // Bottom rows are stored highest first, so the row nearest the bottom flange is
                // last: tf 20, pf 50 and spacing 80 give 150 and 70.
                RowsY[0] = BeamTfBot + BottomPf + BottomSpaV;
                RowsY[1] = BeamTfBot + BottomPf;
            }
        }

        /// <summary>
        /// Three flush rows extend the same pattern by one more spacing.
        /// </summary>
        private void CalculateThreeRowsCoordinateFlush(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPf, double TopSpaV, double BottomPf, double BottomSpaV, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[3];

            if (IsTopFlange)
            {
                RowsY[0] = BeamDepth - BeamTfTop - TopPf;
                RowsY[1] = BeamDepth - BeamTfTop - TopPf - TopSpaV;
                RowsY[2] = BeamDepth - BeamTfTop - TopPf - (2 * TopSpaV);
            }
            else
            {
                RowsY[0] = BeamTfBot + BottomPf + (2 * BottomSpaV);
                RowsY[1] = BeamTfBot + BottomPf + BottomSpaV;
                RowsY[2] = BeamTfBot + BottomPf;
            }
        }

        /// <summary>
        /// Four flush rows add a further spacing, up to three spacings from the first row.
        /// </summary>
        private void CalculateFourRowsCoordinateFlush(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPf, double TopSpaV, double BottomPf, double BottomSpaV, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[4];

            if (IsTopFlange)
            {
                RowsY[0] = BeamDepth - BeamTfTop - TopPf;
                RowsY[1] = BeamDepth - BeamTfTop - TopPf - TopSpaV;
                RowsY[2] = BeamDepth - BeamTfTop - TopPf - (2 * TopSpaV);
                RowsY[3] = BeamDepth - BeamTfTop - TopPf - (3 * TopSpaV);
            }
            else
            {
                RowsY[0] = BeamTfBot + BottomPf + (3 * BottomSpaV);
                RowsY[1] = BeamTfBot + BottomPf + (2 * BottomSpaV);
                RowsY[2] = BeamTfBot + BottomPf + BottomSpaV;
                RowsY[3] = BeamTfBot + BottomPf;
            }
        }

        /// <summary>
        /// Extended layouts place one outer row beyond the flange, above the depth on top and below
        /// zero at the bottom, plus the inner rows.
        /// </summary>
        private void CalculateTwoRowsCoordinateExtended(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPfo, double TopPfi, double BottomPfo, double BottomPfi, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[2];

            if (IsTopFlange)
            {
                // The outer top row sits pfo above the full depth, with no flange thickness term,
                // e.g. depth 600 and pfo 50 give 650. The inner row is placed as in the flush
                // case.
                RowsY[0] = BeamDepth + TopPfo;
                RowsY[1] = BeamDepth - BeamTfTop - TopPfi;
            }
            else
            {
                RowsY[0] = BeamTfBot + BottomPfi;
                // The outer bottom row is negative, e.g. pfo 50 gives -50, and it is stored last.
                RowsY[1] = -BottomPfo;
            }
        }

        /// <summary>
        /// Three rows: the outer row plus two inner rows.
        /// </summary>
        private void CalculateThreeRowsCoordinateExtended(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPfo, double TopPfi, double TopSpaV, double BottomPfo, double BottomPfi, double BottomSpaV, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[3];

            if (IsTopFlange)
            {
                RowsY[0] = BeamDepth + TopPfo;
                RowsY[1] = BeamDepth - BeamTfTop - TopPfi;
                RowsY[2] = BeamDepth - BeamTfTop - TopPfi - TopSpaV;
            }
            else
            {
                RowsY[0] = BeamTfBot + BottomPfi + BottomSpaV;
                RowsY[1] = BeamTfBot + BottomPfi;
                RowsY[2] = -BottomPfo;
            }
        }

        /// <summary>
        /// Four rows: the outer row plus three inner rows.
        /// </summary>
        private void CalculateFourRowsCoordinateExtended(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPfo, double TopPfi, double TopSpaV, double BottomPfo, double BottomPfi, double BottomSpaV, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[4];

            if (IsTopFlange)
            {
                RowsY[0] = BeamDepth + TopPfo;
                RowsY[1] = BeamDepth - BeamTfTop - TopPfi;
                RowsY[2] = BeamDepth - BeamTfTop - TopPfi - TopSpaV;
                RowsY[3] = BeamDepth - BeamTfTop - TopPfi - (2 * TopSpaV);
            }
            else
            {
                RowsY[0] = BeamTfBot + BottomPfi + (2 * BottomSpaV);
                RowsY[1] = BeamTfBot + BottomPfi + BottomSpaV;
                RowsY[2] = BeamTfBot + BottomPfi;
                RowsY[3] = -BottomPfo;
            }
        }

        /// <summary>
        /// Five rows: the outer row plus four inner rows.
        /// </summary>
        private void CalculateFiveRowsCoordinateExtended(double BeamDepth, double BeamTfTop, double BeamTfBot,
            double TopPfo, double TopPfi, double TopSpaV, double BottomPfo, double BottomPfi, double BottomSpaV, bool IsTopFlange, out double[] RowsY)
        {
            RowsY = new double[5];

            if (IsTopFlange)
            {
                RowsY[0] = BeamDepth + TopPfo;
                RowsY[1] = BeamDepth - BeamTfTop - TopPfi;
                RowsY[2] = BeamDepth - BeamTfTop - TopPfi - TopSpaV;
                RowsY[3] = BeamDepth - BeamTfTop - TopPfi - (2 * TopSpaV);
                RowsY[4] = BeamDepth - BeamTfTop - TopPfi - (3 * TopSpaV);
            }
            else
            {
                RowsY[0] = BeamTfBot + BottomPfi + (3 * BottomSpaV);
                RowsY[1] = BeamTfBot + BottomPfi + (2 * BottomSpaV);
                RowsY[2] = BeamTfBot + BottomPfi + BottomSpaV;
                RowsY[3] = BeamTfBot + BottomPfi;
                RowsY[4] = -BottomPfo;
            }
        }
#endregion

#region AbstractMethodsImplementation

        /// <summary>
        /// Picks the helper whose array length matches the configuration: one to four rows for
        /// flush, equal to the inner row count, and two to five for extended, the inner rows plus
        /// one outer row. The configuration, not the group's RowCount, fixes the array length.
        /// </summary>
        private void CalculateBoltRowCoordinateY(DesignGuide16Configurations Configuration, bool IsTopFlange, out double[] RowsY)
        {
            // Depth and flange thicknesses are the plate-face values, so sloped, tapered and
            // haunched beams get stretched coordinates.
            double BeamDepthTotalAtPlate = GetTotalBeamDepthAtPlate();
            double BeamTfTopAtPlate = GetBeamTfTopAtPlate();
            double BeamTfBottomAtPlate = GetBeamTfBottomAtPlate();

            switch (Configuration)
            {
                // Flush_2B needs no vertical spacing, only the inner flange distances of each
                // side.
                case DesignGuide16Configurations.Flush_2B_Unstiffened:
                    CalculateOneRowCoordinateFlush(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().DistanceToBeamFlange,
                        IsTopFlange,
                        out RowsY);
                    break;
                case DesignGuide16Configurations.Flush_4B_Unstiffened:
                case DesignGuide16Configurations.Flush_4B_Stiffened_Between:
                case DesignGuide16Configurations.Flush_4B_Stiffened_Inside:
                    CalculateTwoRowsCoordinateFlush(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing,
                        GetBottomInsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().VerticalSpacing, IsTopFlange,
                        out RowsY);
                    break;
                case DesignGuide16Configurations.Flush_6B_Unstiffened:
                    CalculateThreeRowsCoordinateFlush(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing,
                        GetBottomInsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().VerticalSpacing, IsTopFlange,
                        out RowsY);
                    break;
                case DesignGuide16Configurations.Flush_8B_Unstiffened:
                    CalculateFourRowsCoordinateFlush(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing,
                        GetBottomInsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().VerticalSpacing, IsTopFlange,
                        out RowsY);
                    break;
                // Extended cases pass the outer distances as pfo and the inner ones as pfi. On
                // haunched beams the bottom side draws both from the haunch groups.
                case DesignGuide16Configurations.Extended_4B_Unstiffened:
                case DesignGuide16Configurations.Extended_4B_Stiffened:
                    CalculateTwoRowsCoordinateExtended(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange,
                        GetBottomOutsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().DistanceToBeamFlange,
                        IsTopFlange,
                        out RowsY);
                    break;
                case DesignGuide16Configurations.Extended_Mult_1_2_Unstiffened:
                    CalculateThreeRowsCoordinateExtended(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing,
                        GetBottomOutsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().VerticalSpacing,
                        IsTopFlange,
                        out RowsY);
                    break;
                case DesignGuide16Configurations.Extended_Mult_1_3_Unstiffened:
                case DesignGuide16Configurations.Extended_Mult_1_3_Stiffened:
                    CalculateFourRowsCoordinateExtended(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing,
                        GetBottomOutsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().VerticalSpacing,
                        IsTopFlange,
                        out RowsY);
                    break;
                case DesignGuide16Configurations.Extended_Mult_1_4_Unstiffened:
                    CalculateFiveRowsCoordinateExtended(BeamDepthTotalAtPlate, BeamTfTopAtPlate, BeamTfBottomAtPlate,
                        m_boltsDesignInfo.OuterTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing,
                        GetBottomOutsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().DistanceToBeamFlange, GetBottomInsideBoltGroupInfo().VerticalSpacing,
                        IsTopFlange,
                        out RowsY);
                    break;
                // Unknown configurations produce a single row at Y = 0, so callers still receive a
                // non-empty array.
                default:
                    RowsY = new double[1];
                    RowsY[0] = 0.0;
                    break;
            }
        }

        /// <summary>
        /// Inner plus outer bottom rows, counted on the haunch groups for haunched beams.
        /// </summary>
        protected override int GetNumberOfBoltsRowsBottomFlange()
        {
            return GetBottomInsideBoltGroupInfo().RowCount + GetBottomOutsideBoltGroupInfo().RowCount;
        }

        /// <summary>
        /// Top side row coordinates, highest first.
        /// </summary>
        protected override void CalculateTopFlangeBoltRowCoordinateY(out double[] TopFlangeRowsY)
        {
            CalculateBoltRowCoordinateY(GetTopFlangeConfiguration(), true, out TopFlangeRowsY);
        }

        /// <summary>
        /// Bottom side row coordinates. The false flag selects the bottom branch in every helper.
        /// </summary>
        protected override void CalculateBottomFlangeBoltRowCoordinateY(out double[] BottomFlangeRowsY)
        {
            CalculateBoltRowCoordinateY(GetBottomFlangeConfiguration(), false, out BottomFlangeRowsY);
        }
#endregion

#region AbstractMethodsCalculation

        /// <summary>
        /// Outer-row prying inputs, evaluated by MqForExtendedConfiguration in this order: w' from
        /// the modified plate width and the bolt diameter, then f' from it, and finally the
        /// discriminant from f' and w'.
        /// </summary>
        private double QmaxowPrima()
        {
            return m_designCode.MomentEndPlateQmaxowPrima(GetModifiedPlateWidth(), m_boltsDesignInfo.Bolt.Diameter);
        }

        /// <summary>
        /// f' combines plate thickness, plate Fy, modified width, w', bolt diameter, bolt Ft and
        /// the outer group's flange distance.
        /// </summary>
        private double QmaxofPrima(double distanceToBeamFlange, double wprima)
        {
            return m_designCode.MomendEndPlateQmaxoFprimao(m_momentEndPlate.Thickness, m_momentEndPlate.MaterialFy,
                GetModifiedPlateWidth(), wprima, m_boltsDesignInfo.Bolt.Diameter,
                m_designCode.GetBoltFt(m_boltsDesignInfo.Bolt), distanceToBeamFlange);
        }

        /// <summary>
        /// Discriminant from plate Fy, f', w' and plate thickness; its sign decides whether qmaxo
        /// is evaluated at all.
        /// </summary>
        private double QMaxoDiscriminant(double fprima, double wprima)
        { 
            return m_designCode.MomentEndPlateQmaxoDiscriminant(m_momentEndPlate.MaterialFy, fprima, wprima, m_momentEndPlate.Thickness);
        }

        /// <summary>
        /// Gamma factor from the design code, depending only on whether the side is flush.
        /// </summary>
        protected override double GetGammaR(bool HasFlushConfiguration)
        {
            return m_designCode.MomentEndPlateGammaR(HasFlushConfiguration);
        }

        /// <summary>
        /// This class always reports Recommendation1 as its design behaviour.
        /// </summary>
        protected override MEPConnectionDesignType GetConnectionDesignBehavior()
        {
            return MEPConnectionDesignType.Recommendation1;
        }

        /// <summary>
        /// A Flush_2B side has a single inner row, so there is no vertical spacing to check.
        /// </summary>
        protected override bool IsTopBoltVerticalSpacingValidToCheck()
        {
            if (GetTopFlangeConfiguration() == DesignGuide16Configurations.Flush_2B_Unstiffened)
                return false;

            return true;
        }

        protected override bool IsBottomBoltVerticalSpacingValidToCheck()
        {
            if (GetBottomFlangeConfiguration() == DesignGuide16Configurations.Flush_2B_Unstiffened)
                return false;

            return true;
        }

        /// <summary>
        /// Design no-prying bolt rupture strength, from the nominal value below.
        /// </summary>
        protected override double GetNoPryngBoltTensionRuptureStrengthTopFlange()
        {
            return m_designCode.MomentEndPlateNoPryingBoltRuptureDesignStrength(GetNominalNoPryngBoltTensionRuptureStrengthTopFlange());
        }

        /// <summary>
        /// Nominal no-prying strength: lever arms from the top groups with the top flange in
        /// tension, summed by GetSumDn and combined with Pt.
        /// </summary>
        protected override double GetNominalNoPryngBoltTensionRuptureStrengthTopFlange()
        {
            RMEPBoltsLeverArmsInfo boltsLeverArms = new RMEPBoltsLeverArmsInfo(m_boltsDesignInfo.InnerTopBoltGroupInfo,
                m_boltsDesignInfo.OuterTopBoltGroupInfo, GetTotalBeamDepthAtPlate(), GetBeamTfTopAtPlate(), GetBeamTfBottomAtPlate(),
                TopFlangeHasFlushConfiguration());

            return m_designCode.MomentEndPlateNominalBoltNoPryingMomentStrength(GetBoltTensileStrength(), GetSumDn(boltsLeverArms));
        }

        /// <summary>
        /// Bottom version, using bottom or haunch groups and the flange thicknesses swapped.
        /// </summary>
        protected override double GetNominalNoPryngBoltTensionRuptureStrengthBottomFlange()
        {
            RMEPBoltsLeverArmsInfo boltsLeverArms = new RMEPBoltsLeverArmsInfo(GetBottomInsideBoltGroupInfo(),
                GetBottomOutsideBoltGroupInfo(), GetTotalBeamDepthAtPlate(), GetBeamTfBottomAtPlate(), GetBeamTfTopAtPlate(),
                BottomFlangeHasFlushConfiguration());

            return m_designCode.MomentEndPlateNominalBoltNoPryingMomentStrength(GetBoltTensileStrength(), GetSumDn(boltsLeverArms));
        }

        protected override double GetNoPryngBoltTensionRuptureStrengthBottomFlange()
        {
            return m_designCode.MomentEndPlateNoPryingBoltRuptureDesignStrength(GetNominalNoPryngBoltTensionRuptureStrengthBottomFlange());
        }

        /// <summary>
        /// Plate yielding design strength, combining the nominal value with the gamma factor for
        /// the top side's flush state.
        /// </summary>
        protected override double GetEndPlateYieldingStrengthTopFlange()
        {
            return m_designCode.MomentEndPlateFlexuralYieldingDesignStrength(GetNominalEndPlateYieldingStrengthTopFlange(), GetGammaR(TopFlangeHasFlushConfiguration()));
        }

        /// <summary>
        /// Nominal plate yielding from plate Fy, plate thickness and the top yield-line parameter.
        /// </summary>
        protected override double GetNominalEndPlateYieldingStrengthTopFlange()
        {
            double yieldLineMechanismParameter = GetPlateYieldLineMechanismParameterAtTopFlange();

            return m_designCode.MomentEndPlateNominalFlexuralYieldingStrength(m_momentEndPlate.MaterialFy, m_momentEndPlate.Thickness, yieldLineMechanismParameter);
        }

        protected override double GetEndPlateYieldingStrengthBottomFlange()
        {
            return m_designCode.MomentEndPlateFlexuralYieldingDesignStrength(GetNominalEndPlateYieldingStrengthBottomFlange(), GetGammaR(BottomFlangeHasFlushConfiguration()));
        }

        protected override double GetNominalEndPlateYieldingStrengthBottomFlange()
        {
            double yieldLineMechanismParameter = GetPlateYieldLineMechanismParameterAtBottomFlange();

            return m_designCode.MomentEndPlateNominalFlexuralYieldingStrength(m_momentEndPlate.MaterialFy, m_momentEndPlate.Thickness, yieldLineMechanismParameter);
        }

        /// <summary>
        /// Column flange yielding design strength for the top side, built on the stiffener-aware
        /// nominal value.
        /// </summary>
        protected override double GetColumnFlangeYieldingStrengthTopFlange()
        {
            return m_designCode.MEPColumnFlexuralYieldingDesignStrength(GetNominalColumnFlangeYieldingStrengthTopFlange());
        }

        /// <summary>
        /// The bottom side uses the stiffened column flange mechanism only when the column is
        /// stiffened at LeftColumnFlange or Both, and the unstiffened one otherwise. Both use the
        /// column's Fy and connected thickness.
        /// </summary>
        protected override double GetNominalColumnFlangeYieldingStrengthBottomFlange()
        {
            double yieldLineMechanismParameter;

            if (IsColumnStiffened() && (GetTransverseStiffenerLocation() == TransverseStiffenerLocation.LeftColumnFlange ||
                            GetTransverseStiffenerLocation() == TransverseStiffenerLocation.Both))
            {
                yieldLineMechanismParameter = GetColumnFlangeStiffenedYieldLineMechanismParameterAtBottomFlange();
                return m_designCode.MEPColumnFlexuralYieldingNominalStrength(m_supportDesignInfo.BasicInfo.MaterialFy, yieldLineMechanismParameter, m_supportDesignInfo.BasicInfo.ConnectedThickness);
            }

            yieldLineMechanismParameter = GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtBottomFlange();
            return m_designCode.MEPColumnFlexuralYieldingNominalStrength(m_supportDesignInfo.BasicInfo.MaterialFy, yieldLineMechanismParameter, m_supportDesignInfo.BasicInfo.ConnectedThickness);
        }

        /// <summary>
        /// The top side pairs with RightColumnFlange or Both, so a stiffener only at
        /// LeftColumnFlange leaves the top side unstiffened.
        /// </summary>
        protected override double GetNominalColumnFlangeYieldingStrengthTopFlange()
        {
            double yieldLineMechanismParameter;
                      
            if (IsColumnStiffened() && (GetTransverseStiffenerLocation() == TransverseStiffenerLocation.RightColumnFlange ||
                            GetTransverseStiffenerLocation() == TransverseStiffenerLocation.Both))
            {
                yieldLineMechanismParameter = GetColumnFlangeStiffenedYieldLineMechanismParameterAtTopFlange();
                return m_designCode.MEPColumnFlexuralYieldingNominalStrength(m_supportDesignInfo.BasicInfo.MaterialFy, yieldLineMechanismParameter, m_supportDesignInfo.BasicInfo.ConnectedThickness);
            }

            yieldLineMechanismParameter = GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtTopFlange();
            return m_designCode.MEPColumnFlexuralYieldingNominalStrength(m_supportDesignInfo.BasicInfo.MaterialFy, yieldLineMechanismParameter, m_supportDesignInfo.BasicInfo.ConnectedThickness);
        }

        protected override double GetColumnFlangeYieldingStrengthBottomFlange()
        {
            return m_designCode.MEPColumnFlexuralYieldingDesignStrength(GetNominalColumnFlangeYieldingStrengthBottomFlange());
        }

        private double MqForFlushConfiguration(int RowCount, double Pt, double Qmaxi, RMEPBoltsLeverArmsInfo BoltsLeverArmsInfo)
        {
            if (RowCount == 3)
            {
                return m_designCode.MomentEndPlateFlush3RowsMq(Pt, Qmaxi, BoltsLeverArmsInfo.BoltArm1, BoltsLeverArmsInfo.BoltArm2,
                    BoltsLeverArmsInfo.BoltArm3, GetSpecifiedBoltPretensionForPryingAction());
            }

            if (RowCount == 4)
            {
                double pryingActionOption1 = m_designCode.MomentEndPlateFlush4RowsMqOptI(Pt, Qmaxi,
                    BoltsLeverArmsInfo.BoltArm1, BoltsLeverArmsInfo.BoltArm2, BoltsLeverArmsInfo.BoltArm3, BoltsLeverArmsInfo.BoltArm4,
                    GetSpecifiedBoltPretensionForPryingAction());

                double pryingActionOption2 = m_designCode.MomentEndPlateFlush4RowsMqOptII(Pt, Qmaxi,
                    BoltsLeverArmsInfo.BoltArm1, BoltsLeverArmsInfo.BoltArm2, BoltsLeverArmsInfo.BoltArm3, BoltsLeverArmsInfo.BoltArm4,
                    GetSpecifiedBoltPretensionForPryingAction());

                // The lower of the two prying options governs.
                return Math.Min(pryingActionOption1, pryingActionOption2);
            }

            return m_designCode.MomentEndPlateFlushMq(Pt, Qmaxi, BoltsLeverArmsInfo.BoltArm1, BoltsLeverArmsInfo.BoltArm2, GetSpecifiedBoltPretensionForPryingAction());
        }

        /// <summary>
        /// Extended prying moment. The outer prying force qmaxo is found first, and the extended
        /// formulas then use qmaxi, qmaxo and the lever arms. RowCount is the inner row count.
        /// </summary>
        private double MqForExtendedConfiguration(int RowCount, double Pt, double Qmaxi, RMEPBoltsLeverArmsInfo BoltsLeverArmsInfo, RBoltGroupInfoAlert BoltGroup)
        {
            double wprima = QmaxowPrima();
            double fprima = QmaxofPrima(BoltGroup.DistanceToBeamFlange, wprima);
            double discriminant = QMaxoDiscriminant(fprima, wprima);

            // A discriminant at or below MathEx.ZERO returns 0 before qmaxo is evaluated.
            if (discriminant <= MathEx.ZERO) return 0.0;

            // qmaxo uses the outer group's flange distance and its extension from GetPlatePext.
            double qmaxo = m_designCode.MomentEndPlateQmaxo(m_boltsDesignInfo.Bolt.Diameter, m_momentEndPlate.Thickness,
                m_momentEndPlate.MaterialFy, BoltGroup.DistanceToBeamFlange, GetPlatePext(BoltGroup), fprima, wprima);

            if (RowCount == 4)
            {
                double pryingActionOption1 = m_designCode.MomentEndPlateExtended4RowsMqOptionI(Pt, Qmaxi, qmaxo,
                    BoltsLeverArmsInfo.BoltArm0, BoltsLeverArmsInfo.BoltArm1, BoltsLeverArmsInfo.BoltArm2, BoltsLeverArmsInfo.BoltArm3, BoltsLeverArmsInfo.BoltArm4,
                    GetSpecifiedBoltPretensionForPryingAction());

                double pryingActionOption2 = m_designCode.MomentEndPlateExtended4RowsMqOptionII(Pt, Qmaxi, qmaxo,
                    BoltsLeverArmsInfo.BoltArm0, BoltsLeverArmsInfo.BoltArm1, BoltsLeverArmsInfo.BoltArm2, BoltsLeverArmsInfo.BoltArm3, BoltsLeverArmsInfo.BoltArm4,
                    GetSpecifiedBoltPretensionForPryingAction());

                return Math.Min(pryingActionOption1, pryingActionOption2);
            }

            return m_designCode.MomentEndPlateExtendedMq(Pt, Qmaxi, qmaxo, BoltsLeverArmsInfo.BoltArm0,
                BoltsLeverArmsInfo.BoltArm1, BoltsLeverArmsInfo.BoltArm2, BoltsLeverArmsInfo.BoltArm3,
                GetSpecifiedBoltPretensionForPryingAction());
        }

        /// <summary>
        /// Nominal prying bolt fracture at the top side of the plate. qmaxi uses the plate's
        /// modified width, thickness and Fy with the inner top flange distance.
        /// </summary>
        protected override double GetNominalPryingBoltFractureMomentStrengthTopFlange()
        {
            double Pt = GetBoltTensileStrength();
            double qmaxi = m_designCode.MomentEndPlateQmaxi(GetModifiedPlateWidth(), m_boltsDesignInfo.Bolt.Diameter,
                m_momentEndPlate.Thickness, m_momentEndPlate.MaterialFy, m_designCode.GetBoltFt(m_boltsDesignInfo.Bolt),
                m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange);

            // A qmaxi below MathEx.ZERO returns 0 without building the lever arms.
            if (qmaxi < MathEx.ZERO) return 0.0;

            RMEPBoltsLeverArmsInfo boltsLeverArms = new RMEPBoltsLeverArmsInfo(m_boltsDesignInfo.InnerTopBoltGroupInfo,
                m_boltsDesignInfo.OuterTopBoltGroupInfo, GetTotalBeamDepthAtPlate(), GetBeamTfTopAtPlate(), GetBeamTfBottomAtPlate(),
                TopFlangeHasFlushConfiguration());

            // Flush sides take the flush formulas. Every other state, Unknown included, goes to
            // the extended path with the outer top group.
            if (TopFlangeHasFlushConfiguration())
                return MqForFlushConfiguration(m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount, Pt, qmaxi, boltsLeverArms);

            return MqForExtendedConfiguration(m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount, Pt, qmaxi, boltsLeverArms,
                m_boltsDesignInfo.OuterTopBoltGroupInfo);
        }

        /// <summary>
        /// Bottom counterpart, using the bottom or haunch groups and the swapped flange
        /// thicknesses.
        /// </summary>
        protected override double GetNominalPryingBoltFractureMomentStrengthBottomFlange()
        {
            double Pt = GetBoltTensileStrength();
            double qmaxi = m_designCode.MomentEndPlateQmaxi(GetModifiedPlateWidth(), m_boltsDesignInfo.Bolt.Diameter,
                m_momentEndPlate.Thickness, m_momentEndPlate.MaterialFy, m_designCode.GetBoltFt(m_boltsDesignInfo.Bolt),
                GetBottomInsideBoltGroupInfo().DistanceToBeamFlange);

            if (qmaxi < MathEx.ZERO) return 0.0;

            RMEPBoltsLeverArmsInfo boltsLeverArms = new RMEPBoltsLeverArmsInfo(GetBottomInsideBoltGroupInfo(), GetBottomOutsideBoltGroupInfo(), GetTotalBeamDepthAtPlate(),
                GetBeamTfBottomAtPlate(), GetBeamTfTopAtPlate(), BottomFlangeHasFlushConfiguration());

            if (BottomFlangeHasFlushConfiguration())
                return MqForFlushConfiguration(GetBottomInsideBoltGroupInfo().RowCount, Pt, qmaxi, boltsLeverArms);

            return MqForExtendedConfiguration(GetBottomInsideBoltGroupInfo().RowCount, Pt, qmaxi, boltsLeverArms, GetBottomOutsideBoltGroupInfo());

        }

        /// <summary>
        /// Column flange version: qmaxico replaces the plate width, thickness and Fy with the
        /// support's connected width, connected thickness and Fy. The lever arms, Pt and the
        /// helpers used afterwards are the same as in the plate check.
        /// </summary>
        protected override double GetNominalPryingBoltFractureMomentStrengthColumnTopFlange()
        {
            double Pt = GetBoltTensileStrength();

            double qmaxico = m_designCode.MomentEndPlateQmaxi(m_supportDesignInfo.ConnectedWidth, m_boltsDesignInfo.Bolt.Diameter,
                m_supportDesignInfo.BasicInfo.ConnectedThickness, m_supportDesignInfo.BasicInfo.MaterialFy,
                m_designCode.GetBoltFt(m_boltsDesignInfo.Bolt), m_boltsDesignInfo.InnerTopBoltGroupInfo.DistanceToBeamFlange);

            if (qmaxico < MathEx.ZERO) return 0.0;

            RMEPBoltsLeverArmsInfo boltsLeverArms = new RMEPBoltsLeverArmsInfo(m_boltsDesignInfo.InnerTopBoltGroupInfo,
                m_boltsDesignInfo.OuterTopBoltGroupInfo, GetTotalBeamDepthAtPlate(), GetBeamTfTopAtPlate(), GetBeamTfBottomAtPlate(),
                TopFlangeHasFlushConfiguration());

            if (TopFlangeHasFlushConfiguration())
                return MqForFlushConfiguration(m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount, Pt, qmaxico, boltsLeverArms);

            return MqForExtendedConfiguration(m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount, Pt, qmaxico, boltsLeverArms, m_boltsDesignInfo.OuterTopBoltGroupInfo);
        }

        /// <summary>
        /// Bottom column flange counterpart, with the same substitutions.
        /// </summary>
        protected override double GetNominalPryingBoltFractureMomentStrengthColumnBottomFlange()
        {
            double Pt = GetBoltTensileStrength();

            double qmaxico = m_designCode.MomentEndPlateQmaxi(m_supportDesignInfo.ConnectedWidth, m_boltsDesignInfo.Bolt.Diameter,
                m_supportDesignInfo.BasicInfo.ConnectedThickness, m_supportDesignInfo.BasicInfo.MaterialFy,
                m_designCode.GetBoltFt(m_boltsDesignInfo.Bolt), GetBottomInsideBoltGroupInfo().DistanceToBeamFlange);

            if (qmaxico < MathEx.ZERO) return 0.0;

            RMEPBoltsLeverArmsInfo boltsLeverArms = new RMEPBoltsLeverArmsInfo(GetBottomInsideBoltGroupInfo(), GetBottomOutsideBoltGroupInfo(), GetTotalBeamDepthAtPlate(),
                GetBeamTfBottomAtPlate(), GetBeamTfTopAtPlate(), BottomFlangeHasFlushConfiguration());

            if (BottomFlangeHasFlushConfiguration())
                return MqForFlushConfiguration(GetBottomInsideBoltGroupInfo().RowCount, Pt, qmaxico, boltsLeverArms);

            return MqForExtendedConfiguration(GetBottomInsideBoltGroupInfo().RowCount, Pt, qmaxico, boltsLeverArms, GetBottomOutsideBoltGroupInfo());
        }

        /// <summary>
        /// Design strengths with prying, each from the matching nominal method.
        /// </summary>
        protected override double GetPryingBoltFractureMomentStrengthTopFlange()
        {
            return m_designCode.MomentEndPlateBoltRuptureWithPryingActionDesignStrength(GetNominalPryingBoltFractureMomentStrengthTopFlange());
        }

        protected override double GetPryingBoltFractureMomentStrengthColumnTopFlange()
        {
            return m_designCode.MomentEndPlateBoltRuptureWithPryingActionDesignStrength(GetNominalPryingBoltFractureMomentStrengthColumnTopFlange());
        }

        protected override double GetPryingBoltFractureMomentStrengthBottomFlange()
        {
            return m_designCode.MomentEndPlateBoltRuptureWithPryingActionDesignStrength(GetNominalPryingBoltFractureMomentStrengthBottomFlange());
        }

        protected override double GetPryingBoltFractureMomentStrengthColumnBottomFlange()
        {
            return m_designCode.MomentEndPlateBoltRuptureWithPryingActionDesignStrength(GetNominalPryingBoltFractureMomentStrengthColumnBottomFlange());
        }

        /// <summary>
        /// Column flexural yielding with the unstiffened mechanism whatever transverse stiffener is
        /// present, unlike GetColumnFlangeYieldingStrengthTopFlange.
        /// </summary>
        protected override double GetRightUnreinforcedColumnFlexuralYieldingTopFlange()
        {
            return m_designCode.MEPColumnFlexuralYieldingDesignStrength(GetNominalRightUnreinforcedColumnFlexuralYieldingTopFlange());
        }

        protected override double GetNominalRightUnreinforcedColumnFlexuralYieldingTopFlange()
        {
            double columnFlangeYieldLineMechanismParameter =
                GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtTopFlange();

            return m_designCode.MEPColumnFlexuralYieldingNominalStrength(m_supportDesignInfo.BasicInfo.MaterialFy,
                columnFlangeYieldLineMechanismParameter, m_supportDesignInfo.BasicInfo.ConnectedThickness);
        }

        /// <summary>
        /// Bottom unstiffened counterpart.
        /// </summary>
        protected override double GetNominalRightUnreinforcedColumnFlexuralYieldingBottomFlange()
        {
            double columnFlangeYieldLineMechanismParameter =
                GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtBottomFlange();

            return m_designCode.MEPColumnFlexuralYieldingNominalStrength(m_supportDesignInfo.BasicInfo.MaterialFy,
                columnFlangeYieldLineMechanismParameter, m_supportDesignInfo.BasicInfo.ConnectedThickness);
        }

        protected override double GetRightUnreinforcedColumnFlexuralYieldingBottomFlange()
        {
            return m_designCode.MEPColumnFlexuralYieldingDesignStrength(
                GetNominalRightUnreinforcedColumnFlexuralYieldingBottomFlange());
        }

        /// <summary>
        /// Required thickness for the moment's sign. A value above -MathEx.ZERO (zero or positive)
        /// uses the bottom side's gamma, no-prying strength, stiffener choice and behaviour, and a
        /// negative value uses the top side. The magnitude is taken in both cases, so +150 and -150
        /// ask for the same moment on different sides.
        /// </summary>
        protected override double GetColumnFlangeMinimumRequiredThickness(double RequiredMoment)
        {
            if (RequiredMoment > -MathEx.ZERO)
            {
                double yieldLineMpBottomFlange;

                if (IsColumnStiffened() && (GetTransverseStiffenerLocation() == TransverseStiffenerLocation.LeftColumnFlange ||
                                GetTransverseStiffenerLocation() == TransverseStiffenerLocation.Both))
                    yieldLineMpBottomFlange = GetColumnFlangeStiffenedYieldLineMechanismParameterAtBottomFlange();
                else
                    yieldLineMpBottomFlange = GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtBottomFlange();

                return m_designCode.MomentEndPlateRequiredThickness(GetGammaR(BottomFlangeHasFlushConfiguration()), Math.Abs(RequiredMoment),
                    GetNominalNoPryngBoltTensionRuptureStrengthBottomFlange(), m_momentEndPlate.MaterialFy, yieldLineMpBottomFlange,
                    EndPlateBehaviorAtBottomFlange);
            }

            double yieldLineMpTopFlange;

            if (IsColumnStiffened() && (GetTransverseStiffenerLocation() == TransverseStiffenerLocation.RightColumnFlange ||
                            GetTransverseStiffenerLocation() == TransverseStiffenerLocation.Both))
                yieldLineMpTopFlange = GetColumnFlangeStiffenedYieldLineMechanismParameterAtTopFlange();
            else
                yieldLineMpTopFlange = GetColumnFlangeUnstiffenedYieldLineMechanismParameterAtTopFlange();

            return m_designCode.MomentEndPlateRequiredThickness(GetGammaR(TopFlangeHasFlushConfiguration()), Math.Abs(RequiredMoment),
                GetNominalNoPryngBoltTensionRuptureStrengthTopFlange(), m_momentEndPlate.MaterialFy, yieldLineMpTopFlange, EndPlateBehaviorAtTopFlange);
        }

        /// <summary>
        /// Behaviour classification. The thick-plate test runs first and wins whenever it applies;
        /// the thin yielding test is reached only when it does not.
        /// </summary>
        protected override MEPBehavior GetPlateElementBehavior(double Mnp, double Mpl, double Mq, double GammaR)
        {
            //Get Behavior for Design Guide 16
            if (m_designCode.ThickPlateSmallerBoltsBehaviorApply(Mnp, Mpl))
                return MEPBehavior.ThickControledByNoPryingBoltRupture;

            if (m_designCode.ThinMomentEndPlateYieldingApply(Mpl, Mq, GammaR))
                return MEPBehavior.ThinControledByPlateYielding;

            // Neither test applied, so the thin plate is governed by bolt rupture with prying.
            return MEPBehavior.ThinControledByBoltRuptureWithPrying;
        }

        /// <summary>
        /// True while fewer than two outer top rows are set, that is 0 or 1.
        /// </summary>
        protected override bool GetValidStepForOuterTopBolts()
        {
            return m_boltsDesignInfo.OuterTopBoltGroupInfo.RowCount < 2;
        }

        /// <summary>
        /// Inner top limit: flush or Unknown sides return true below 3 rows, extended sides below
        /// 4.
        /// </summary>
        protected override bool GetValidStepForInnerTopBolts()
        {
            if (TopFlangeHasFlushConfiguration() || GetTopFlangeConfiguration() == DesignGuide16Configurations.Unknown)
                return m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount < 3;

            return m_boltsDesignInfo.InnerTopBoltGroupInfo.RowCount < 4;
        }

        /// <summary>
        /// Outer bottom limit, counted on the outer haunch group for haunched beams.
        /// </summary>
        protected override bool GetValidStepForOuterBottomBolts()
        {
            return GetBottomOutsideBoltGroupInfo().RowCount < 2;
        }

        /// <summary>
        /// Same limits for the inner bottom group, counted on the inner haunch group for haunched
        /// beams.
        /// </summary>
        protected override bool GetValidStepForInnerBottomBolts()
        {
            if (BottomFlangeHasFlushConfiguration() || GetBottomFlangeConfiguration() == DesignGuide16Configurations.Unknown)
                return GetBottomInsideBoltGroupInfo().RowCount < 3;

            return GetBottomInsideBoltGroupInfo().RowCount < 4;
        }

#endregion

#region Constructors

        /// <summary>
        /// Passes most arguments to the base class and keeps its own references. Haunch and gusset
        /// data are not constructor arguments; they arrive later through the Assign overrides.
        /// </summary>
        public MomentEndPlateAISCDesignGuide16(TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters,
                                                RSupportBoltedDesignInfo SupportDesignInfo, RBeamIInfo BeamDesignInfo,
                                                REndPlateInfo MomentEndPlate, ExtendedPlateConfiguration EndPlateType,
                                                RBoltsISectionInfo BoltsDesignInfo, bool ConsiderEffectivePlateWidth)
            : base(DesignCodeAISC, DesignParameters, BeamDesignInfo, MomentEndPlate, EndPlateType, BoltsDesignInfo, ConsiderEffectivePlateWidth)
        {
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_momentEndPlate = MomentEndPlate;
            m_boltsDesignInfo = BoltsDesignInfo;
            m_beamDesignInfo = BeamDesignInfo;
            m_supportDesignInfo = SupportDesignInfo;

            // Both gusset positions default to none, so two-row flush sides classify as
            // Flush_4B_Unstiffened until a gusset is assigned.
            m_topWebGussetPosition = MEPBeamWebGussetPosition.WithoutGusset;
            m_bottomWebGussetPosition = MEPBeamWebGussetPosition.WithoutGusset;

            // The slope is read once here, so later changes to the beam's SlopeAngle do not reach
            // m_cosSlopeBeamAngle.
            m_cosSlopeBeamAngle = MathEx.CosDeg(m_beamDesignInfo.SlopeAngle);
        }

        #region Overriden 

        /// <summary>
        /// Stores the top gusset and derives its distance to the nearer bolt row from the inner top
        /// spacing current at this call. The inner top rows and spacing therefore need to be in
        /// place before this call for the derived distance to match them.
        /// </summary>
        public override void AssignBeamWebTopGussetPlate(RWebGussetPlateData GussetPlate)
        {
            m_topWebGussetThickness = GussetPlate.Thickness;
            m_topWebGussetPosition = GussetPlate.Position;
            m_topWebGussetDistanceToNearerBoltRow = GetWebGussetPlateDistanceToNearerBoltRow(m_topWebGussetPosition,
                GussetPlate.Distance, m_boltsDesignInfo.InnerTopBoltGroupInfo.VerticalSpacing, m_topWebGussetThickness);
        }

        /// <summary>
        /// The bottom gusset uses the spacing of the bottom inside group, which is the inner haunch
        /// group on haunched beams.
        /// </summary>
        public override void AssignBeamWebBottomGussetPlate(RWebGussetPlateData GussetPlate)
        {
            m_bottomWebGussetThickness = GussetPlate.Thickness;
            m_bottomWebGussetPosition = GussetPlate.Position;
            m_bottomWebGussetDistanceToNearerBoltRow = GetWebGussetPlateDistanceToNearerBoltRow(m_bottomWebGussetPosition,
                GussetPlate.Distance, GetBottomInsideBoltGroupInfo().VerticalSpacing, m_bottomWebGussetThickness);
        }

        /// <summary>
        /// Must run before any depth, flange thickness or prying calculation on a haunched beam.
        /// </summary>
        public override void AssignBeamHaunchInfo(RHaunchInfo HaunchInfo)
        {
            m_haunchInfo = HaunchInfo;
        }

        /// <summary>
        /// The outer top count is cleared and set to Value only when the top side classifies as
        /// extended. The classification reads the current inner top row count, so a count outside 1
        /// to 4 or a flush plate type leaves zero.
        /// </summary>
        public override void SetNrowNumberOuterTop(int Value)
        {
            m_boltsDesignInfo.OuterTopBoltGroupInfoRowCount = 0;

            if (TopFlangeHasExtendedConfiguration())
                m_boltsDesignInfo.OuterTopBoltGroupInfoRowCount = Value;
        }

        /// <summary>
        /// Inner counts are stored as given; the classification they drive is recomputed on the
        /// next call.
        /// </summary>
        public override void SetNrowNumberInnerTop(int Value)
        {
            m_boltsDesignInfo.InnerTopBoltGroupInfoRowCount = Value;
        }

        /// <summary>
        /// The outer bottom count follows the same rule, using the bottom side classification.
        /// </summary>
        public override void SetNrowNumberOuterBottom(int Value)
        {
            m_boltsDesignInfo.OuterBottomBoltGroupInfoRowCount = 0;

            if (BottomFlangeHasExtendedConfiguration())
                m_boltsDesignInfo.OuterBottomBoltGroupInfoRowCount = Value;
        }

        public override void SetNrowNumberInnerBottom(int Value)
        {
            m_boltsDesignInfo.InnerBottomBoltGroupInfoRowCount = Value;
        }

        /// <summary>
        /// On haunched beams the bottom side reads this inner haunch count.
        /// </summary>
        public override void SetNrowNumberInnerHaunch(int Value)
        {
            m_boltsDesignInfo.InnerHaunchBoltGroupInfoRowCount = Value;
        }

        /// <summary>
        /// This design path always reports no seismic bolt configuration.
        /// </summary>
        public override EPSeismicBoltConfiguration ExtendedPlateBoltConfiguration()
        {
            return EPSeismicBoltConfiguration.None;
        }

        #endregion

#endregion
    }
}
