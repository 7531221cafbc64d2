/*
 * Turns connection-design values into the text that reports and drop-down lists show, by reading
 * members of AISCStrings. Each Description extension method switches on one enum and returns one
 * AISCStrings entry for each member it lists, or string.Empty for any other value. BeamSide,
 * SupportSide and the three interface methods do the same for integer codes, and ConcreteBase does
 * it for a bool. The string constants ending in ID hold AISCStrings member names rather than text,
 * the int constants number capacity names and one warning, and the read-only properties each hand
 * back a single AISCStrings entry. Nothing here keeps state, so calls need no set order.
 */
using SteelFrameConnectionElements;
using System;
using System.Threading.Tasks;

namespace AISCConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Because the class is static and non-generic, every Description overload can act as an
    /// extension method. Callers write value.Description(), and the compiler picks the overload
    /// from the value's enum type. Two overloads can share the name because each takes a different
    /// enum. Many parameter types are written with their full SteelFrameConnectionElements
    /// namespace; whichever way a type is named, the overload is still chosen by type.
    /// </summary>
    public static class LanguageReport
    {
        /// <summary>
        /// The ID constants hold the names of AISCStrings members, not the text behind them.
        /// ShearID, for example, spells the very member that the Shear property reads. Code that
        /// receives one of these must resolve it against AISCStrings itself. Because they are
        /// const, each value is compiled into every caller, so a caller in another assembly only
        /// sees a changed name after it is rebuilt.
        /// </summary>
        public const string DescriptionTitleID = "REPORT_SCR_00000323";
        public const string LoadTypeTitleID = "REPORT_SCR_00000324";
        /// <summary>
        /// RightBeamID names REPORT_SCR_00000325, while the RightBeam property further down reads
        /// REPORT_MAR_00000004. The id and the property therefore point at two separate entries,
        /// and editing one leaves the other as it was.
        /// </summary>
        public const string RightBeamID = "REPORT_SCR_00000325";
        public const string LeftBeamID = "REPORT_SCR_00000326";
        /// <summary>
        /// Brace1ID to Brace4ID continue the same REPORT_SCR run as the two title ids. The suffixes
        /// count in hexadecimal digits, so Brace4ID ends in A rather than 330. A lookup must use
        /// the name exactly as written, letter included.
        /// </summary>
        public const string Brace1ID = "REPORT_SCR_00000327";
        public const string Brace2ID = "REPORT_SCR_00000328";
        public const string Brace3ID = "REPORT_SCR_00000329";
        public const string Brace4ID = "REPORT_SCR_0000032A";
        /// <summary>
        /// The six branch ids sit on the REPORT_SER prefix and run from 5B to 60 in hexadecimal
        /// order, so Branch6ID directly follows Branch5ID's 5F. The Branch property reads
        /// REPORT_SER_00000052, which is a different entry from all six of these.
        /// </summary>
        public const string Branch1ID = "REPORT_SER_0000005B";
        public const string Branch2ID = "REPORT_SER_0000005C";
        public const string Branch3ID = "REPORT_SER_0000005D";
        public const string Branch4ID = "REPORT_SER_0000005E";
        public const string Branch5ID = "REPORT_SER_0000005F";
        public const string Branch6ID = "REPORT_SER_00000060";
        /// <summary>
        /// ChordID spells the same member that the Chord property reads, so the id and the text
        /// returned by Chord are one entry in AISCStrings.
        /// </summary>
        public const string ChordID = "REPORT_SER_00000053";
        /// <summary>
        /// BeamID and ColumnID spell REPORT_JOA_00000003 and REPORT_JOA_00000004. These are the
        /// entries the Beam and Column properties read. BeamSide and SupportSide also return them
        /// for several codes: BeamSide(0) reads the entry BeamID names, and BeamSide(3) reads the
        /// one ColumnID names.
        /// </summary>
        public const string BeamID = "REPORT_JOA_00000003";
        public const string ColumnID = "REPORT_JOA_00000004";
        public const string PanelID = "REPORT_SCR_0000032D";
        public const string CoordinatesID = "REPORT_GON_00000001";
        public const string BoltID = "REPORT_GON_00000002";
        public const string ForceID = "REPORT_GON_00000003";
        /// <summary>
        /// AngleID spells REPORT_JOA_00000007, the member the Angle property reads.
        /// </summary>
        public const string AngleID = "REPORT_JOA_00000007";
        /// <summary>
        /// XID names the same member that BoltThreads.Excluded maps to in its Description, so the column
        /// heading and the thread label share one text.
        /// </summary>
        public const string XID = "REPORT_SCR_000004E3";
        /// <summary>
        /// YID sits in the REPORT_GON run beside the coordinate and bolt ids, whereas XID is a
        /// REPORT_SCR key. The two are not neighbours by number, so each has to be kept in step
        /// with AISCStrings on its own.
        /// </summary>
        public const string YID = "REPORT_GON_00000004";
        /// <summary>
        /// EccentricityID spells the member that the Eccentricity property reads.
        /// </summary>
        public const string EccentricityID = "REPORT_SCR_00000487";
        public const string InPlaneID = "REPORT_GON_0000000A";
        public const string OutOfPlaneID = "REPORT_GON_0000000B";
        /// <summary>
        /// ShearID and TensionID spell REPORT_SCR_00000481 and REPORT_SCR_00000480, the same
        /// members that the Shear and Tension properties read.
        /// </summary>
        public const string ShearID = "REPORT_SCR_00000481";
        public const string TensionID = "REPORT_SCR_00000480";
        /// <summary>
        /// The REPORT_CAR ids are not in suffix order here. PointID and the four Ru ids take 08 to
        /// 0C in that order, and SegmentID comes after them at 0F.
        /// </summary>
        public const string SegmentID = "REPORT_CAR_0000000F";
        public const string PointID = "REPORT_CAR_00000008";
        public const string RuxID = "REPORT_CAR_00000009";
        public const string RuyID = "REPORT_CAR_0000000A";
        public const string RuzID = "REPORT_CAR_0000000B";
        public const string RuID = "REPORT_CAR_0000000C";
        /// <summary>
        /// VID, PID, AxialID and AxID are four consecutive REPORT_GON keys, 15 to 18.
        /// </summary>
        public const string VID = "REPORT_GON_00000015";
        public const string PID = "REPORT_GON_00000016";
        public const string AxialID = "REPORT_GON_00000017";
        public const string AxID = "REPORT_GON_00000018";

        /// <summary>
        /// Capacity names the designs report (the Name of ReportCapacity), numbered on from the
        /// highest number the part's designs give ReportCapacity directly (336).
        /// </summary>
        public const int BeamFlexuralRupture = 337;
        /// <summary>
        /// The capacity numbers follow the alphabetical order of the names, each one more than the
        /// one before. Inserting a new name in its alphabetical place would shift every number
        /// after it, and since these are consts, every caller would then need rebuilding. Adding
        /// the new name after WeldStrength, at 391, leaves all existing numbers as they are.
        /// </summary>
        public const int BeamFlexuralYielding = 338;
        public const int BeamLocalWebBuckling = 339;
        public const int BeamRuptureStrengthAtWelds = 340;
        public const int BeamShearYielding = 341;
        /// <summary>
        /// BlockShear and BlockShearAtGusset are separate numbers, 342 and 343. Nothing in this
        /// class ties them together beyond alphabetical order.
        /// </summary>
        public const int BlockShear = 342;
        public const int BlockShearAtGusset = 343;
        public const int BottomFlangeWeldStrengthLabel = 344;
        public const int EndPlateBeamWeldCapacity = 345;
        public const int EndPlateSupportBearingCapacity = 346;
        public const int EndPlateSupportBlockShearRupture = 347;
        public const int EndPlateSupportBoltCapacity = 348;
        public const int EndPlateSupportShearRupture = 349;
        public const int EndPlateSupportShearYielding = 350;
        public const int EndPlateSupportWeldCapacity = 351;
        public const int EndPlateTensionCapacityPryingAction = 352;
        public const int ExecutionRupture = 353;
        public const int GussetEdgeShearYielding = 354;
        public const int GussetEdgeTensionYielding = 355;
        public const int GussetMemberInterfaceShearYielding = 356;
        public const int GussetMemberInterfaceTensileYielding = 357;
        public const int GussetWeldCapacity = 358;
        public const int HaunchFlangeCompressionBucklingLabel = 359;
        public const int HaunchFlangeTensionYieldingLabel = 360;
        public const int HaunchFlangeWeldStrengthLabel = 361;
        public const int HaunchWebWeldStrengthLabel = 362;
        public const int LoggerSupportWebStrengthDueToOutOfPlaneToTransverseLoad = 363;
        public const int LoggerWeldCapacityDueOutOfPlaneBraceBuckling = 364;
        public const int MemberCapacityFullPenetrationWeld = 365;
        public const int MemberWebYielding = 366;
        public const int MemberWeldBlockShear = 367;
        public const int ShearFlexuralYielding = 368;
        public const int ShearRupture = 369;
        public const int ShearYielding = 370;
        public const int ShearYieldingAtWeldFace = 371;
        public const int ShearYieldingOfPlate = 372;
        public const int SupportBearingCapacity = 373;
        public const int SupportExecutionRupture = 374;
        public const int SupportFlangeTensionCapacityPryingAction = 375;
        public const int SupportRuptureStrengthAtWelds = 376;
        public const int SupportShearYieldingOfPlate = 377;
        public const int SupportWebCrippling = 378;
        public const int SupportWeldStrength = 379;
        public const int TensileYielding = 380;
        public const int TopFlangeWeldStrengthLabel = 381;
        public const int TotalDesignStrength = 382;
        public const int WallTransversalLoadCapacity = 383;
        public const int WebTransversalLoadCapacity = 384;
        public const int WebTransverseShearLabel = 385;
        public const int WebWeldShearCapacityLabel = 386;
        public const int WebWeldTensionYieldCapacityLabel = 387;
        public const int WeldSideShearForceDevelopedByBrace = 388;
        public const int WeldSideShearForceDevelopedByGusset = 389;
        /// <summary>
        /// WeldStrength closes the run at 390. Counting from 337, the 54 names cover 337 to 390
        /// with no gaps and no repeats, so no two capacities can share a number.
        /// </summary>
        public const int WeldStrength = 390;
        /// <summary>
        /// Warning id of the end plate's bolt gauge on the support, next after the part's highest warning id (91).
        /// </summary>
        public const int BoltSpacingWarning = 92;

        /// <summary>
        /// A pedestal selects REPORT_SCR_0000032E and its absence selects REPORT_SCR_0000032F. A
        /// bool has only those two values, so unlike the switch-based methods below, this one can
        /// never return string.Empty.
        /// </summary>
        public static string ConcreteBase(bool WithPedestal)
        {
            if (WithPedestal)
                return AISCStrings.REPORT_SCR_0000032E;
            else
                return AISCStrings.REPORT_SCR_0000032F;
        }

        /// <summary>
        /// Like every Description overload below, this switch returns a fixed AISCStrings entry for
        /// each listed member and string.Empty for anything else. That includes values cast from
        /// integers the enum does not name, such as (GussetToBraceConnectors)99, so such a value
        /// gives blank text instead of throwing. FYWDouble reads REPORT_SCR_00000331, the same
        /// entry as the ClawAngleConnection property.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.GussetToBraceConnectors p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetToBraceConnectors.FYWSingle:
                    return AISCStrings.REPORT_SCR_00000330;
                case SteelFrameConnectionElements.GussetToBraceConnectors.FYWDouble:
                    return AISCStrings.REPORT_SCR_00000331;
                case SteelFrameConnectionElements.GussetToBraceConnectors.StiffenedWTTadded:
                    return AISCStrings.REPORT_SCR_00000332;
                case SteelFrameConnectionElements.GussetToBraceConnectors.HSSToGusset:
                    return AISCStrings.REPORT_SCR_00000333;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// WTStem reads DROPDOWN_JOA_00000001. Many None-style members in the overloads below read
        /// that same entry, including BasePlateDesignAxisOption.None, ConnectionTypes.Unconnected
        /// and WeldTypeDraw.None, so changing that one entry changes all of those labels together.
        /// HSS_Web_Attachment is the only member here that reads the DROPDOWN_SER run.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.GussetConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetConnectorType.WTStem:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.GussetConnectorType.Double_Angle:
                    return AISCStrings.DROPDOWN_JOA_00000002;
                case SteelFrameConnectionElements.GussetConnectorType.HSS:
                    return AISCStrings.DROPDOWN_JOA_00000003;
                case SteelFrameConnectionElements.GussetConnectorType.HSSMiterFlange:
                    return AISCStrings.DROPDOWN_JOA_00000004;
                case SteelFrameConnectionElements.GussetConnectorType.HSS_Web_Attachment:
                    return AISCStrings.DROPDOWN_SER_0000000B;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// TopFlange and BottomFlange read REPORT_JOA keys 05 and 06. Web, HaunchFlange and
        /// HaunchToBeam read three consecutive REPORT_SCR keys, 33A to 33C. All five are REPORT
        /// entries, not DROPDOWN ones.
        /// </summary>
        public static string Description(this AISCWeldLocations p)
        {
            switch (p)
            {
                case AISCWeldLocations.TopFlange:
                    return AISCStrings.REPORT_JOA_00000005;
                case AISCWeldLocations.BottomFlange:
                    return AISCStrings.REPORT_JOA_00000006;
                case AISCWeldLocations.Web:
                    return AISCStrings.REPORT_SCR_0000033A;
                case AISCWeldLocations.HaunchFlange:
                    return AISCStrings.REPORT_SCR_0000033B;
                case AISCWeldLocations.HaunchToBeam:
                    return AISCStrings.REPORT_SCR_0000033C;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each of the three behaviours has its own REPORT_SCR key, consecutive from 33D to 33F.
        /// Any other MEPBehavior value yields string.Empty.
        /// </summary>
        public static string Description(this MEPBehavior p)
        {
            switch (p)
            {
                case MEPBehavior.ThickControledByNoPryingBoltRupture:
                    return AISCStrings.REPORT_SCR_0000033D;
                case MEPBehavior.ThinControledByBoltRuptureWithPrying:
                    return AISCStrings.REPORT_SCR_0000033E;
                case MEPBehavior.ThinControledByPlateYielding:
                    return AISCStrings.REPORT_SCR_0000033F;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The five hole types map to five consecutive DROPDOWN_JOA keys, 05 to 09, in the order
        /// the cases are listed. None of these keys is reused by another overload in this class.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.HoleTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.HoleTypes.Standard:
                    return AISCStrings.DROPDOWN_JOA_00000005;
                case SteelFrameConnectionElements.HoleTypes.Oversize:
                    return AISCStrings.DROPDOWN_JOA_00000006;
                case SteelFrameConnectionElements.HoleTypes.ShortSlot:
                    return AISCStrings.DROPDOWN_JOA_00000007;
                case SteelFrameConnectionElements.HoleTypes.LongSlot:
                    return AISCStrings.DROPDOWN_JOA_00000008;
                case SteelFrameConnectionElements.HoleTypes.StandAndSlot:
                    return AISCStrings.DROPDOWN_JOA_00000009;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None reads the shared DROPDOWN_JOA_00000001 entry. Both, Major, Minor and Independent
        /// take 0A to 0D in that order. The BasePlateDesignAxisMajor and BasePlateDesignAxisMinor
        /// properties read REPORT entries instead, so their text is separate from these list
        /// labels.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateDesignAxisOption p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Both:
                    return AISCStrings.DROPDOWN_JOA_0000000A;
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Major:
                    return AISCStrings.DROPDOWN_JOA_0000000B;
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Minor:
                    return AISCStrings.DROPDOWN_JOA_0000000C;
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Independent:
                    return AISCStrings.DROPDOWN_JOA_0000000D;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Unconnected also reads the shared DROPDOWN_JOA_00000001 entry. Two_Angle and
        /// TeeConnection each get their own key, 0E and 0F.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ConnectionTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ConnectionTypes.Unconnected:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.ConnectionTypes.Two_Angle:
                    return AISCStrings.DROPDOWN_JOA_0000000E;
                case SteelFrameConnectionElements.ConnectionTypes.TeeConnection:
                    return AISCStrings.DROPDOWN_JOA_0000000F;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// On_the_side reads DROPDOWN_JOA_00000010, the same entry as
        /// GirderBeamAlignment.On_the_side and TransverseStiffenerLocation.Both_Sides.
        /// On_the_flange shares 11 with BasePlateLocationOnSupport.Left, and On_the_top shares 12
        /// with TransverseStiffenerLocation.One_Side. Editing any of these three entries therefore
        /// changes every list that reads it.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ConnectionPosition p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ConnectionPosition.On_the_side:
                    return AISCStrings.DROPDOWN_JOA_00000010;
                case SteelFrameConnectionElements.ConnectionPosition.On_the_flange:
                    return AISCStrings.DROPDOWN_JOA_00000011;
                case SteelFrameConnectionElements.ConnectionPosition.On_the_top:
                    return AISCStrings.DROPDOWN_JOA_00000012;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None uses the shared DROPDOWN_JOA_00000001 entry. Plate reads 17, which
        /// SeismicDesignCategory.C also returns. The other five shapes take 13 to 16 and 18.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.FilletArrangeType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.FilletArrangeType.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.FilletArrangeType.T_Connection:
                    return AISCStrings.DROPDOWN_JOA_00000013;
                case SteelFrameConnectionElements.FilletArrangeType.Two_Angles:
                    return AISCStrings.DROPDOWN_JOA_00000014;
                case SteelFrameConnectionElements.FilletArrangeType.Two_Plates:
                    return AISCStrings.DROPDOWN_JOA_00000015;
                case SteelFrameConnectionElements.FilletArrangeType.Plate_Angle:
                    return AISCStrings.DROPDOWN_JOA_00000016;
                case SteelFrameConnectionElements.FilletArrangeType.Plate:
                    return AISCStrings.DROPDOWN_JOA_00000017;
                case SteelFrameConnectionElements.FilletArrangeType.Angle:
                    return AISCStrings.DROPDOWN_JOA_00000018;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Top and Bottom have their own keys, 19 and 1A. On_the_side reuses 10 from
        /// ConnectionPosition.On_the_side, so the two enums' side labels always match.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.GirderBeamAlignment p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                    return AISCStrings.DROPDOWN_JOA_00000019;
                case SteelFrameConnectionElements.GirderBeamAlignment.On_the_side:
                    return AISCStrings.DROPDOWN_JOA_00000010;
                case SteelFrameConnectionElements.GirderBeamAlignment.Bottom:
                    return AISCStrings.DROPDOWN_JOA_0000001A;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// CoupledWithDesignCriterion reads DROPDOWN_JOA_0000001C, which
        /// GussetDimensionCalculationMethod.Vertical also returns, so those two members always show
        /// identical text. UserDefined reads 1B, an entry of its own.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.SinglePlateEccentricityCalcMethod p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SinglePlateEccentricityCalcMethod.UserDefined:
                    return AISCStrings.DROPDOWN_JOA_0000001B;
                case SteelFrameConnectionElements.SinglePlateEccentricityCalcMethod.CoupledWithDesignCriterion:
                    return AISCStrings.DROPDOWN_JOA_0000001C;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each of the two methods has its own key, 1D and 1E, and no other overload in this class
        /// reads either of them.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BearingStressCalcMethod p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BearingStressCalcMethod.FixedAt075TimesFpcOrFypsi:
                    return AISCStrings.DROPDOWN_JOA_0000001D;
                case SteelFrameConnectionElements.BearingStressCalcMethod.UserEnteredValue:
                    return AISCStrings.DROPDOWN_JOA_0000001E;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Parabolic takes 1F and the linear in-plane distribution takes 20. Any other distribution
        /// value yields string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlatePressureDistributionTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlatePressureDistributionTypes.Parabolic:
                    return AISCStrings.DROPDOWN_JOA_0000001F;
                case SteelFrameConnectionElements.BasePlatePressureDistributionTypes.InPlaneOfTheBendingAssumingALinearPressureDistribution:
                    return AISCStrings.DROPDOWN_JOA_00000020;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Automatic and UserDefined take 21 and 22. SinglePlateEccentricityCalcMethod.UserDefined
        /// is a member of a different enum and reads 1B, so the two UserDefined labels come from
        /// separate entries and can differ.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateAnchorsOptimization p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateAnchorsOptimization.Automatic:
                    return AISCStrings.DROPDOWN_JOA_00000021;
                case SteelFrameConnectionElements.BasePlateAnchorsOptimization.UserDefined:
                    return AISCStrings.DROPDOWN_JOA_00000022;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// I_Section, H_Section and HSS_Section map to three consecutive keys, 23 to 25. A section
        /// type not listed here returns string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.MemberSectionType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.MemberSectionType.I_Section:
                    return AISCStrings.DROPDOWN_JOA_00000023;
                case SteelFrameConnectionElements.MemberSectionType.H_Section:
                    return AISCStrings.DROPDOWN_JOA_00000024;
                case SteelFrameConnectionElements.MemberSectionType.HSS_Section:
                    return AISCStrings.DROPDOWN_JOA_00000025;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Rectangular reads DROPDOWN_CAR_00000010. Rounded reads DROPDOWN_CAR_0000000B, the same
        /// entry that FilletWeldGroupType.GenericShape returns, so editing that entry changes both
        /// labels.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateShape p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateShape.Rectangular:
                    return AISCStrings.DROPDOWN_CAR_00000010;
                case SteelFrameConnectionElements.BasePlateShape.Rounded:
                    return AISCStrings.DROPDOWN_CAR_0000000B;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The three plate types take consecutive keys 26 to 28 in the order listed.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateType.Type_I:
                    return AISCStrings.DROPDOWN_JOA_00000026;
                case SteelFrameConnectionElements.BasePlateType.Type_II:
                    return AISCStrings.DROPDOWN_JOA_00000027;
                case SteelFrameConnectionElements.BasePlateType.Type_III:
                    return AISCStrings.DROPDOWN_JOA_00000028;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Eight of the nine locations read DROPDOWN_JOA keys 29 to 30, in hexadecimal order as
        /// listed. Left instead reads 11, the entry shared with ConnectionPosition.On_the_flange.
        /// The run therefore goes straight from Right at 2C to FrontRight at 2D, with no Left key
        /// of its own.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateLocationOnSupport p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Centered:
                    return AISCStrings.DROPDOWN_JOA_00000029;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Front:
                    return AISCStrings.DROPDOWN_JOA_0000002A;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Back:
                    return AISCStrings.DROPDOWN_JOA_0000002B;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Right:
                    return AISCStrings.DROPDOWN_JOA_0000002C;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Left:
                    return AISCStrings.DROPDOWN_JOA_00000011;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.FrontRight:
                    return AISCStrings.DROPDOWN_JOA_0000002D;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.FrontLeft:
                    return AISCStrings.DROPDOWN_JOA_0000002E;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.BackRight:
                    return AISCStrings.DROPDOWN_JOA_0000002F;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.BackLeft:
                    return AISCStrings.DROPDOWN_JOA_00000030;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Parallel and Perpendicular read 31 and 32. SupportOrientation's members of the same
        /// names read 82 and 83, so the shear-lug labels and the support labels are separate
        /// entries.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateShearLugOrientation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateShearLugOrientation.Parallel:
                    return AISCStrings.DROPDOWN_JOA_00000031;
                case SteelFrameConnectionElements.BasePlateShearLugOrientation.Perpendicular:
                    return AISCStrings.DROPDOWN_JOA_00000032;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None reads the shared DROPDOWN_JOA_00000001 entry. FullPenetration, Flux_Cored and SMAW
        /// take 33 to 35.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.WeldTypeDraw p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WeldTypeDraw.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.WeldTypeDraw.FullPenetration:
                    return AISCStrings.DROPDOWN_JOA_00000033;
                case SteelFrameConnectionElements.WeldTypeDraw.Flux_Cored:
                    return AISCStrings.DROPDOWN_JOA_00000034;
                case SteelFrameConnectionElements.WeldTypeDraw.SMAW:
                    return AISCStrings.DROPDOWN_JOA_00000035;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// DirectlyEmbedded reads the shared DROPDOWN_JOA_00000001 entry, and Pedestal reads the
        /// only DROPDOWN_CAR key in this overload. Anchors, FilledDuct and ASIFilledDuct take 36,
        /// 37 and 38.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateAnchorsGeometry p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.DirectlyEmbedded:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.Anchors:
                    return AISCStrings.DROPDOWN_JOA_00000036;
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.FilledDuct:
                    return AISCStrings.DROPDOWN_JOA_00000037;
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.Pedestal:
                    return AISCStrings.DROPDOWN_CAR_00000011;
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.ASIFilledDuct:
                    return AISCStrings.DROPDOWN_JOA_00000038;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Bolt, HeadedStud and Headed3in1Hole take consecutive keys 39 to 3B.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.AnchorTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorTypes.Bolt:
                    return AISCStrings.DROPDOWN_JOA_00000039;
                case SteelFrameConnectionElements.AnchorTypes.HeadedStud:
                    return AISCStrings.DROPDOWN_JOA_0000003A;
                case SteelFrameConnectionElements.AnchorTypes.Headed3in1Hole:
                    return AISCStrings.DROPDOWN_JOA_0000003B;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The four head types take consecutive keys 3C to 3F in the order listed.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.AnchorHeadTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorHeadTypes.Standard:
                    return AISCStrings.DROPDOWN_JOA_0000003C;
                case SteelFrameConnectionElements.AnchorHeadTypes.Extra:
                    return AISCStrings.DROPDOWN_JOA_0000003D;
                case SteelFrameConnectionElements.AnchorHeadTypes.Smaller:
                    return AISCStrings.DROPDOWN_JOA_0000003E;
                case SteelFrameConnectionElements.AnchorHeadTypes.Thinner:
                    return AISCStrings.DROPDOWN_JOA_0000003F;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// There are twelve sizes plus None. Eleven of the sizes read DROPDOWN_JOA keys A6 to B0 in
        /// size order, while D_1 alone reads 46. None has its own key, B1, rather than the shared
        /// 01 entry that most None members use, so it can change independently of them.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.AnchorDiameterSize p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorDiameterSize.D_1_4:
                    return AISCStrings.DROPDOWN_JOA_000000A6;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_3_8:
                    return AISCStrings.DROPDOWN_JOA_000000A7;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_1_2:
                    return AISCStrings.DROPDOWN_JOA_000000A8;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_5_8:
                    return AISCStrings.DROPDOWN_JOA_000000A9;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_3_4:
                    return AISCStrings.DROPDOWN_JOA_000000AA;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_7_8:
                    return AISCStrings.DROPDOWN_JOA_000000AB;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_1:
                    return AISCStrings.DROPDOWN_JOA_00000046;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_1_1_8:
                    return AISCStrings.DROPDOWN_JOA_000000AC;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_1_1_4:
                    return AISCStrings.DROPDOWN_JOA_000000AD;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_1_1_2:
                    return AISCStrings.DROPDOWN_JOA_000000AE;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_1_3_4:
                    return AISCStrings.DROPDOWN_JOA_000000AF;
                case SteelFrameConnectionElements.AnchorDiameterSize.D_2:
                    return AISCStrings.DROPDOWN_JOA_000000B0;
                case SteelFrameConnectionElements.AnchorDiameterSize.None:
                    return AISCStrings.DROPDOWN_JOA_000000B1;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A, B, D, E and F read 4D to 51 in order. C instead reads DROPDOWN_JOA_00000017, the
        /// entry FilletArrangeType.Plate also returns, so editing that entry also changes the label
        /// for category C.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.SeismicDesignCategory p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SeismicDesignCategory.A:
                    return AISCStrings.DROPDOWN_JOA_0000004D;
                case SteelFrameConnectionElements.SeismicDesignCategory.B:
                    return AISCStrings.DROPDOWN_JOA_0000004E;
                case SteelFrameConnectionElements.SeismicDesignCategory.C:
                    return AISCStrings.DROPDOWN_JOA_00000017;
                case SteelFrameConnectionElements.SeismicDesignCategory.D:
                    return AISCStrings.DROPDOWN_JOA_0000004F;
                case SteelFrameConnectionElements.SeismicDesignCategory.E:
                    return AISCStrings.DROPDOWN_JOA_00000050;
                case SteelFrameConnectionElements.SeismicDesignCategory.F:
                    return AISCStrings.DROPDOWN_JOA_00000051;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None reads the shared DROPDOWN_JOA_00000001 entry. OMF, IMF and SMF take 52 to 54.
        /// </summary>
        public static string Description(this MomentFrameType p)
        {
            switch (p)
            {
                case MomentFrameType.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case MomentFrameType.OMF:
                    return AISCStrings.DROPDOWN_JOA_00000052;
                case MomentFrameType.IMF:
                    return AISCStrings.DROPDOWN_JOA_00000053;
                case MomentFrameType.SMF:
                    return AISCStrings.DROPDOWN_JOA_00000054;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None here reads DROPDOWN_JOA_00000055, not the shared 01 entry, so it does not follow
        /// the other None labels. FYP, RBS, BFP and WUF_Single follow at 56 to 59.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.MomentConnectorTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.MomentConnectorTypes.None:
                    return AISCStrings.DROPDOWN_JOA_00000055;
                case SteelFrameConnectionElements.MomentConnectorTypes.FYP:
                    return AISCStrings.DROPDOWN_JOA_00000056;
                case SteelFrameConnectionElements.MomentConnectorTypes.RBS:
                    return AISCStrings.DROPDOWN_JOA_00000057;
                case SteelFrameConnectionElements.MomentConnectorTypes.BFP:
                    return AISCStrings.DROPDOWN_JOA_00000058;
                case SteelFrameConnectionElements.MomentConnectorTypes.WUF_Single:
                    return AISCStrings.DROPDOWN_JOA_00000059;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Every label in this overload is borrowed from elsewhere. None reads the shared 01.
        /// Both_Sides reads 10, like ConnectionPosition.On_the_side. One_Side reads 12, like
        /// ConnectionPosition.On_the_top. Alternated reads 5A, which
        /// UFMMomentAppliedToInterface.OnlyGirder and CVRBracesAvailable.Alternated also return.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.TransverseStiffenerLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.TransverseStiffenerLocation.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Both_Sides:
                    return AISCStrings.DROPDOWN_JOA_00000010;
                case SteelFrameConnectionElements.TransverseStiffenerLocation.One_Side:
                    return AISCStrings.DROPDOWN_JOA_00000012;
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Alternated:
                    return AISCStrings.DROPDOWN_JOA_0000005A;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each of the four members, None included, has its own key from 5B to 5E, so none of them
        /// moves with labels in other lists.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.WebStiffenerType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WebStiffenerType.None:
                    return AISCStrings.DROPDOWN_JOA_0000005B;
                case SteelFrameConnectionElements.WebStiffenerType.Transverse:
                    return AISCStrings.DROPDOWN_JOA_0000005C;
                case SteelFrameConnectionElements.WebStiffenerType.Diagonal:
                    return AISCStrings.DROPDOWN_JOA_0000005D;
                case SteelFrameConnectionElements.WebStiffenerType.Double_diagonal:
                    return AISCStrings.DROPDOWN_JOA_0000005E;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Top and Bottom read 5F and 60. These are separate from the Top and Bottom entries of
        /// GirderBeamAlignment, MEPBeamWebGussetPosition and AngleLocation.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.WebDoublerLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WebDoublerLocation.Top:
                    return AISCStrings.DROPDOWN_JOA_0000005F;
                case SteelFrameConnectionElements.WebDoublerLocation.Bottom:
                    return AISCStrings.DROPDOWN_JOA_00000060;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// The two four-bolt layouts read 61 and 62, and Eight_Bolt_Unstiffened reads 64.
        /// Eight_Bolt_Stiffened reads A0. No member here maps to 63.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ExtendedPlateConfiguration p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Four_Bolt_Unstiffened:
                    return AISCStrings.DROPDOWN_JOA_00000061;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Four_Bolt_Stiffened:
                    return AISCStrings.DROPDOWN_JOA_00000062;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Eight_Bolt_Stiffened:
                    return AISCStrings.DROPDOWN_JOA_000000A0;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Eight_Bolt_Unstiffened:
                    return AISCStrings.DROPDOWN_JOA_00000064;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Full, Top and Bottom take consecutive keys 65 to 67.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.MEPBeamWebGussetPosition p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.MEPBeamWebGussetPosition.Full:
                    return AISCStrings.DROPDOWN_JOA_00000065;
                case SteelFrameConnectionElements.MEPBeamWebGussetPosition.Top:
                    return AISCStrings.DROPDOWN_JOA_00000066;
                case SteelFrameConnectionElements.MEPBeamWebGussetPosition.Bottom:
                    return AISCStrings.DROPDOWN_JOA_00000067;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// The three design types take consecutive keys 68 to 6A.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.MEPConnectionDesignType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.MEPConnectionDesignType.Unstiffened_MEP:
                    return AISCStrings.DROPDOWN_JOA_00000068;
                case SteelFrameConnectionElements.MEPConnectionDesignType.Stiffened_MEP:
                    return AISCStrings.DROPDOWN_JOA_00000069;
                case SteelFrameConnectionElements.MEPConnectionDesignType.Web_Gusset_MEP:
                    return AISCStrings.DROPDOWN_JOA_0000006A;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None reads the shared DROPDOWN_JOA_00000001 entry. OCBF, SCBF and EBF take 6B to 6D.
        /// </summary>
        public static string Description(this BracedFrameType p)
        {
            switch (p)
            {
                case BracedFrameType.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case BracedFrameType.OCBF:
                    return AISCStrings.DROPDOWN_JOA_0000006B;
                case BracedFrameType.SCBF:
                    return AISCStrings.DROPDOWN_JOA_0000006C;
                case BracedFrameType.EBF:
                    return AISCStrings.DROPDOWN_JOA_0000006D;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None has its own key, 6E. The remaining four members take 6F to 72 in the order listed.
        /// The 135-degree member is named _135 rather than with an Angle prefix, and the switch
        /// uses that name as declared.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BraceRotationAngle p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.BraceRotationAngle.None:
                    return AISCStrings.DROPDOWN_JOA_0000006E;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle45:
                    return AISCStrings.DROPDOWN_JOA_0000006F;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle90:
                    return AISCStrings.DROPDOWN_JOA_00000070;
                case SteelFrameConnectionElements.BraceRotationAngle._135:
                    return AISCStrings.DROPDOWN_JOA_00000071;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle180:
                    return AISCStrings.DROPDOWN_JOA_00000072;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Brace_and_GussetsWithoutEndPlate reads DROPDOWN_SCR_00000003, which
        /// StiffenerTypes.Partial also returns. OnlyGirder reads 5A, shared with
        /// TransverseStiffenerLocation.Alternated. Only GussetAndEndPlate and LocatedAtColum have
        /// keys, 74 and 75, that no other overload here reads.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.UFMMomentAppliedToInterface p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.Brace_and_GussetsWithoutEndPlate:
                    return AISCStrings.DROPDOWN_SCR_00000003;
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.GussetAndEndPlate:
                    return AISCStrings.DROPDOWN_JOA_00000074;
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.OnlyGirder:
                    return AISCStrings.DROPDOWN_JOA_0000005A;
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.LocatedAtColum:
                    return AISCStrings.DROPDOWN_JOA_00000075;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// None reads the shared DROPDOWN_JOA_00000001 entry. TopFlange and BottomFlange take 76
        /// and 77.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BuiltUpIFlangePosition p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange:
                    return AISCStrings.DROPDOWN_JOA_00000076;
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.BottomFlange:
                    return AISCStrings.DROPDOWN_JOA_00000077;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// TopFlange and BottomFlange read 78 and 79, separate from BuiltUpIFlangePosition's 76 and
        /// 77. The two enums' flange labels can therefore differ even though their members have the
        /// same names. Right and Left take 7A and 7B.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.PlateDirection p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.PlateDirection.TopFlange:
                    return AISCStrings.DROPDOWN_JOA_00000078;
                case SteelFrameConnectionElements.PlateDirection.BottomFlange:
                    return AISCStrings.DROPDOWN_JOA_00000079;
                case SteelFrameConnectionElements.PlateDirection.Right:
                    return AISCStrings.DROPDOWN_JOA_0000007A;
                case SteelFrameConnectionElements.PlateDirection.Left:
                    return AISCStrings.DROPDOWN_JOA_0000007B;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// LongitudinalPlate and ShortTransversalPlate take 7C and 7D. Any other plate type returns
        /// string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.SinglePlateTypes p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.SinglePlateTypes.LongitudinalPlate:
                    return AISCStrings.DROPDOWN_JOA_0000007C;
                case SteelFrameConnectionElements.SinglePlateTypes.ShortTransversalPlate:
                    return AISCStrings.DROPDOWN_JOA_0000007D;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Top and Bottom read 7E and 7F, their own entries, separate from the Top and Bottom keys
        /// in GirderBeamAlignment and WebDoublerLocation.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.AngleLocation p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.AngleLocation.Top:
                    return AISCStrings.DROPDOWN_JOA_0000007E;
                case SteelFrameConnectionElements.AngleLocation.Bottom:
                    return AISCStrings.DROPDOWN_JOA_0000007F;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// StiffenerTypes.None returns DROPDOWN_JOA_00000001, the shared "none" key.
        /// Continuous returns DROPDOWN_JOA_00000080, also used by PRConnectorType.Stiffened and
        /// HollowSectionEndConnectionType.Plate. Any change to those keys' text shows up in all of
        /// these lists.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.StiffenerTypes p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.StiffenerTypes.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.StiffenerTypes.Continuous:
                    return AISCStrings.DROPDOWN_JOA_00000080;
                // Partial reads DROPDOWN_SCR_00000003, the same entry as
                // UFMMomentAppliedToInterface.Brace_and_GussetsWithoutEndPlate.
                case SteelFrameConnectionElements.StiffenerTypes.Partial:
                    return AISCStrings.DROPDOWN_SCR_00000003;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Parallel and Perpendicular read 82 and 83. These are different entries from the Parallel
        /// and Perpendicular labels of BasePlateShearLugOrientation.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.SupportOrientation p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.SupportOrientation.Parallel:
                    return AISCStrings.DROPDOWN_JOA_00000082;
                case SteelFrameConnectionElements.SupportOrientation.Perpendicular:
                    return AISCStrings.DROPDOWN_JOA_00000083;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only None and TopSingle have text. TopSingle shares DROPDOWN_JOA_00000084 with
        /// ShearPlanes.Two.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.CapPlateStiffeners p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.CapPlateStiffeners.ZeroStiffener:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.CapPlateStiffeners.TopSingle:
                    return AISCStrings.DROPDOWN_JOA_00000084;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Notes map to REPORT keys rather than DROPDOWN ones. The first five read REPORT_SCR 3BC
        /// to 3C0, and the four seismic anchorage notes read 51F to 522. The two single-plate notes
        /// read REPORT_SER 19 and 1A, and the last two read one REPORT_CAR key and one REPORT_SER
        /// key. A note value this switch does not list yields string.Empty.
        /// </summary>
        public static string Description(this ConnectionNotes p)
        {
            switch (p)
            {
                case ConnectionNotes.SupportedBeamRestrainedAgainstLateralTorcionalBuckling:
                    return AISCStrings.REPORT_SCR_000003BC;
                case ConnectionNotes.MaximumRecommendedFilletWeldSizeForBeamTensionFlange:
                    return AISCStrings.REPORT_SCR_000003BD;
                case ConnectionNotes.SuggestionToChangePlateDimensionsOrEnableStrainCompatibility:
                    return AISCStrings.REPORT_SCR_000003BE;
                case ConnectionNotes.AnchorsOnlyDesignedWithLRFD:
                    return AISCStrings.REPORT_SCR_000003BF;
                case ConnectionNotes.CJPWeldRequiredForBeamWebToColumnConnectionForSMFSystem:
                    return AISCStrings.REPORT_SCR_000003C0;
                case ConnectionNotes.DuctileYieldingToControlTheAnchorageTensileSeismicDesign:
                    return AISCStrings.REPORT_SCR_0000051F;
                case ConnectionNotes.BasePlateIsAssumedToFailInANonDuctileMannerTensile:
                    return AISCStrings.REPORT_SCR_00000520;
                case ConnectionNotes.DuctileYieldingToControlTheAnchorageShearSeismicDesign:
                    return AISCStrings.REPORT_SCR_00000521;
                case ConnectionNotes.BasePlateIsAssumedToFailInANonDuctileMannerShear:
                    return AISCStrings.REPORT_SCR_00000522;
                case ConnectionNotes.SinglePlateDesignedWithExtendedConfigurationCriteria:
                    return AISCStrings.REPORT_SER_00000019;
                case ConnectionNotes.SinglePlateDesignedWithConventionalConfigurationCriteria:
                    return AISCStrings.REPORT_SER_0000001A;
                case ConnectionNotes.SuggestionToChangeAnalysisToElastic:
                    return AISCStrings.REPORT_CAR_0000000D;
                case ConnectionNotes.HollowSectionSupportWallThicknessExceedsSlendernessLimit:
                    return AISCStrings.REPORT_SER_00000044;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A307 and A490 read consecutive keys 4E0 and 4E1, but A325 reads 3C7, so the three grades
        /// do not form one run. A grade the switch does not list returns string.Empty.
        /// </summary>
        public static string Description(this ConnectionDesignFramework.Database.BoltGrade p)
        {
            switch (p)
            {
                case ConnectionDesignFramework.Database.BoltGrade.A307:
                    return AISCStrings.REPORT_SCR_000004E0;
                case ConnectionDesignFramework.Database.BoltGrade.A490:
                    return AISCStrings.REPORT_SCR_000004E1;
                case ConnectionDesignFramework.Database.BoltGrade.A325:
                    return AISCStrings.REPORT_SCR_000003C7;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// NotExcluded and Excluded read 4E2 and 4E3, directly after the keys that BoltGrade uses
        /// for A307 and A490.
        /// </summary>
        public static string Description(this ConnectionDesignFramework.Database.BoltThreads p)
        {

            switch (p)
            {
                case ConnectionDesignFramework.Database.BoltThreads.NotExcluded:
                    return AISCStrings.REPORT_SCR_000004E2;
                case ConnectionDesignFramework.Database.BoltThreads.Excluded:
                    return AISCStrings.REPORT_SCR_000004E3;
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// The four code editions map to 85 to 88 in the order listed. Any other edition value
        /// returns string.Empty. The DesignCode property reads a separate, fixed entry that does
        /// not vary with this value.
        /// </summary>
        public static string Description(this AISCDesignCode p)
        {
            switch (p)
            {
                case AISCDesignCode.AISC_05_ASD:
                    return AISCStrings.DROPDOWN_JOA_00000085;
                case AISCDesignCode.AISC_05_LRFD:
                    return AISCStrings.DROPDOWN_JOA_00000086;
                case AISCDesignCode.AISC_10_ASD:
                    return AISCStrings.DROPDOWN_JOA_00000087;
                case AISCDesignCode.AISC_10_LRFD:
                    return AISCStrings.DROPDOWN_JOA_00000088;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Longitudinal and Transverse take 89 and 8A.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.SlotDirection p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.SlotDirection.Longitudinal:
                    return AISCStrings.DROPDOWN_JOA_00000089;
                case SteelFrameConnectionElements.SlotDirection.Transverse:
                    return AISCStrings.DROPDOWN_JOA_0000008A;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// OneBoltPerRow and TwoBoltsPerRow take consecutive keys 8B and 8C.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.MEPBoltConfiguration p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.MEPBoltConfiguration.OneBoltPerRow:
                    return AISCStrings.DROPDOWN_JOA_0000008B;
                case SteelFrameConnectionElements.MEPBoltConfiguration.TwoBoltsPerRow:
                    return AISCStrings.DROPDOWN_JOA_0000008C;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// None reads its own key, 8D, rather than the shared DROPDOWN_JOA_00000001, so it does not
        /// change when the other None labels do.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.PRConnectorType p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.PRConnectorType.None:
                    return AISCStrings.DROPDOWN_JOA_0000008D;
                case SteelFrameConnectionElements.PRConnectorType.Stiffened:
                    return AISCStrings.DROPDOWN_JOA_00000080;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Vertical reads 1C, the same entry as
        /// SinglePlateEccentricityCalcMethod.CoupledWithDesignCriterion.
        /// HorizontalAndVerticalDistances reads 8E.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.GussetDimensionCalculationMethod p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetDimensionCalculationMethod.Vertical:
                    return AISCStrings.DROPDOWN_JOA_0000001C;
                case SteelFrameConnectionElements.GussetDimensionCalculationMethod.HorizontalAndVerticalDistances:
                    return AISCStrings.DROPDOWN_JOA_0000008E;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The eleven bar sizes map to DROPDOWN_SCR keys 05 to 0F in order. No_3 to No_11 take 05
        /// to 0D, one step per size, and No_14 and No_18 take 0E and 0F.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ReinforcementBarSize p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ReinforcementBarSize.No_3:
                    return AISCStrings.DROPDOWN_SCR_00000005;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_4:
                    return AISCStrings.DROPDOWN_SCR_00000006;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_5:
                    return AISCStrings.DROPDOWN_SCR_00000007;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_6:
                    return AISCStrings.DROPDOWN_SCR_00000008;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_7:
                    return AISCStrings.DROPDOWN_SCR_00000009;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_8:
                    return AISCStrings.DROPDOWN_SCR_0000000A;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_9:
                    return AISCStrings.DROPDOWN_SCR_0000000B;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_10:
                    return AISCStrings.DROPDOWN_SCR_0000000C;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_11:
                    return AISCStrings.DROPDOWN_SCR_0000000D;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_14:
                    return AISCStrings.DROPDOWN_SCR_0000000E;
                case SteelFrameConnectionElements.ReinforcementBarSize.No_18:
                    return AISCStrings.DROPDOWN_SCR_0000000F;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// ACI318_08 and ACI318_11 read DROPDOWN_SCR 19 and 1A. Any other ACIDesignCode value
        /// returns string.Empty.
        /// </summary>
        public static string Description(this ACIDesignCode p)
        {
            switch (p)
            {
                case ACIDesignCode.ACI318_08:
                    return AISCStrings.DROPDOWN_SCR_00000019;
                case ACIDesignCode.ACI318_11:
                    return AISCStrings.DROPDOWN_SCR_0000001A;
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// None reads the shared DROPDOWN_JOA_00000001 entry. Options a to d map to DROPDOWN_SCR 12
        /// to 15 in letter order.
        /// </summary>
        public static string Description(this ACI318_11_AnchorTensionSeismicRequirements p)
        {
            switch (p)
            {
                case ACI318_11_AnchorTensionSeismicRequirements.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case ACI318_11_AnchorTensionSeismicRequirements.D_3_3_4_3_a:
                    return AISCStrings.DROPDOWN_SCR_00000012;
                case ACI318_11_AnchorTensionSeismicRequirements.D_3_3_4_3_b:
                    return AISCStrings.DROPDOWN_SCR_00000013;
                case ACI318_11_AnchorTensionSeismicRequirements.D_3_3_4_3_c:
                    return AISCStrings.DROPDOWN_SCR_00000014;
                case ACI318_11_AnchorTensionSeismicRequirements.D_3_3_4_3_d:
                    return AISCStrings.DROPDOWN_SCR_00000015;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None again reads the shared entry. Options a to c take DROPDOWN_SCR 16 to 18, carrying
        /// straight on from the tension run above.
        /// </summary>
        public static string Description(this ACI318_11_AnchorShearSeismicRequirements p)
        {
            switch (p)
            {
                case ACI318_11_AnchorShearSeismicRequirements.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case ACI318_11_AnchorShearSeismicRequirements.D_3_3_5_3_a:
                    return AISCStrings.DROPDOWN_SCR_00000016;
                case ACI318_11_AnchorShearSeismicRequirements.D_3_3_5_3_b:
                    return AISCStrings.DROPDOWN_SCR_00000017;
                case ACI318_11_AnchorShearSeismicRequirements.D_3_3_5_3_c:
                    return AISCStrings.DROPDOWN_SCR_00000018;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The two reinforcement types read DROPDOWN_SCR 1B and 1C, right after the ACI code keys.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.AnchorReinforcementType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorReinforcementType.BarsAndReinf:
                    return AISCStrings.DROPDOWN_SCR_0000001B;
                case SteelFrameConnectionElements.AnchorReinforcementType.SuppliedAnchorReinf:
                    return AISCStrings.DROPDOWN_SCR_0000001C;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// None reads the shared DROPDOWN_JOA_00000001 entry. Rigid and Flexible take B3 and B4,
        /// just past the B1 entry that AnchorDiameterSize.None reads.
        /// </summary>
        public static string Description(this EndPlateLimitingCase p)
        {
            switch (p)
            {
                case EndPlateLimitingCase.None:
                    return AISCStrings.DROPDOWN_JOA_00000001;
                case EndPlateLimitingCase.Rigid:
                    return AISCStrings.DROPDOWN_JOA_000000B3;
                case EndPlateLimitingCase.Flexible:
                    return AISCStrings.DROPDOWN_JOA_000000B4;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// TeeSection reads DROPDOWN_JOA_000000B5. The four hollow kinds read DROPDOWN_SER 03, 05,
        /// 04 and 06 as listed, so SquareHollowSection and RectangularHollowSection take their keys
        /// in the opposite order to their listing. HBeamSection reads 07.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.HollowSectionEndConnectionType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Plate:
                    return AISCStrings.DROPDOWN_JOA_00000080;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeSection:
                    return AISCStrings.DROPDOWN_JOA_000000B5;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.CircularHollowSection:
                    return AISCStrings.DROPDOWN_SER_00000003;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SquareHollowSection:
                    return AISCStrings.DROPDOWN_SER_00000005;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.RectangularHollowSection:
                    return AISCStrings.DROPDOWN_SER_00000004;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.AlternateHollowSection:
                    return AISCStrings.DROPDOWN_SER_00000006;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.HBeamSection:
                    return AISCStrings.DROPDOWN_SER_00000007;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The two tee connector types take B6 and B7.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.EndTeeConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.EndTeeConnectorType.With_Pair_of_Holes:
                    return AISCStrings.DROPDOWN_JOA_000000B6;
                case SteelFrameConnectionElements.EndTeeConnectorType.With_a_Centered_Hole:
                    return AISCStrings.DROPDOWN_JOA_000000B7;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Rectangular reads DROPDOWN_GON_00000004 and General reads DROPDOWN_GON_00000002.
        /// ShearPlanes and BoltGroupAnalysisMethod take 03, 05 and 06 from the same DROPDOWN_GON
        /// run.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ArrangementType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ArrangementType.Rectangular:
                    return AISCStrings.DROPDOWN_GON_00000004;
                case SteelFrameConnectionElements.ArrangementType.General:
                    return AISCStrings.DROPDOWN_GON_00000002;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// One reads the DROPDOWN_GON run, while Two reads a DROPDOWN_JOA key.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ShearPlanes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ShearPlanes.One:
                    return AISCStrings.DROPDOWN_GON_00000003;
                case SteelFrameConnectionElements.ShearPlanes.Two:
                    return AISCStrings.DROPDOWN_JOA_00000084;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Elastic and InstantaneousCenter read DROPDOWN_GON 05 and 06. The InstantaneousCenter
        /// property reads REPORT_GON_0000000E, so the list label and the report text are two
        /// entries.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BoltGroupAnalysisMethod p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BoltGroupAnalysisMethod.Elastic:
                    return AISCStrings.DROPDOWN_GON_00000005;
                case SteelFrameConnectionElements.BoltGroupAnalysisMethod.InstantaneousCenter:
                    return AISCStrings.DROPDOWN_GON_00000006;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// The eight shapes read DROPDOWN_CAR keys 03 and 09 to 0F, in no key order. GenericShape's
        /// 0B is also the label of BasePlateShape.Rounded. Any shape not listed returns
        /// string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.FilletWeldGroupType p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.FilletWeldGroupType.TopAndBottom_LongLegs:
                    return AISCStrings.DROPDOWN_CAR_00000003;

                case SteelFrameConnectionElements.FilletWeldGroupType.Three_Sided_FourSided:
                    return AISCStrings.DROPDOWN_CAR_0000000C;


                case SteelFrameConnectionElements.FilletWeldGroupType.C_Shaped_Two_Vertical_One_Horizontal:
                    return AISCStrings.DROPDOWN_CAR_0000000D;

                case SteelFrameConnectionElements.FilletWeldGroupType.TopAndBottom_ShortLegs:
                    return AISCStrings.DROPDOWN_CAR_0000000E;

                case SteelFrameConnectionElements.FilletWeldGroupType.Welding_BothSides:
                    return AISCStrings.DROPDOWN_CAR_0000000F;
                case SteelFrameConnectionElements.FilletWeldGroupType.FourSides:
                    return AISCStrings.DROPDOWN_CAR_00000009;

                case SteelFrameConnectionElements.FilletWeldGroupType.TwoSides_LongLegs:
                    return AISCStrings.DROPDOWN_CAR_0000000A;

                case SteelFrameConnectionElements.FilletWeldGroupType.GenericShape:
                    return AISCStrings.DROPDOWN_CAR_0000000B;
                default:
                    return string.Empty;
            }

        }

        /// <summary>
        /// The labels here are shifted against BraceRotationAngle: None takes the key that
        /// BraceRotationAngle.Angle45 uses, and _90, _180 and _270 take the keys of _90, _135 and _180
        /// there. Both methods draw on the same strings, so editing one of these keys changes both
        /// lists.
        /// </summary>
        public static string Description(this ConnectionDesignFramework.Database.SectionRotationAngle p)
        {
            switch (p)
            {
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0:
                    return AISCStrings.DROPDOWN_JOA_0000006F;
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_90:
                    return AISCStrings.DROPDOWN_JOA_00000070;
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_180:
                    return AISCStrings.DROPDOWN_JOA_00000071;
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_270:
                    return AISCStrings.DROPDOWN_JOA_00000072;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Alternated reads 5A, shared with TransverseStiffenerLocation.Alternated and
        /// UFMMomentAppliedToInterface.OnlyGirder. Diagonal and Horizontal start the DROPDOWN_MAR
        /// run at 01 and 02.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.CVRBracesAvailable p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.CVRBracesAvailable.Alternated:
                    return AISCStrings.DROPDOWN_JOA_0000005A;
                case SteelFrameConnectionElements.CVRBracesAvailable.Diagonal:
                    return AISCStrings.DROPDOWN_MAR_00000001;
                case SteelFrameConnectionElements.CVRBracesAvailable.Horizontal:
                    return AISCStrings.DROPDOWN_MAR_00000002;

                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// The two bolt configurations take DROPDOWN_MAR 03 and 04, continuing the run begun in
        /// CVRBracesAvailable.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.Variable_45:
                    return AISCStrings.DROPDOWN_MAR_00000003;
                case SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.Variable_90:
                    return AISCStrings.DROPDOWN_MAR_00000004;
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Square and Sloped take DROPDOWN_MAR 05 and 06. Together with the two overloads above,
        /// they use MAR 01 to 06 with no gaps.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BraceConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BraceConnectorType.Square:
                    return AISCStrings.DROPDOWN_MAR_00000005;
                case SteelFrameConnectionElements.BraceConnectorType.Sloped:
                    return AISCStrings.DROPDOWN_MAR_00000006;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps an integer code to a text entry and does not range-check it. Codes 0 to 2, 19, 20,
        /// 27 and 28 give the entry that BeamID names, and 3 and 4 give the one ColumnID names.
        /// Codes 5 to 10 give REPORT_SCR_000003D3, while 11 to 18 and 21 to 24 give the entry the
        /// Gusset property reads. For example, BeamSide(12) returns the Gusset text, whereas
        /// SupportSide(12) returns the Column text.
        /// </summary>
        public static string BeamSide(int p)
        {


            switch (p)
            {
                case 0:
                    return AISCStrings.REPORT_JOA_00000003;
                case 1:
                    return AISCStrings.REPORT_JOA_00000003;
                case 2:
                    return AISCStrings.REPORT_JOA_00000003;

                // Codes 3 and 4 read the column entry here and in SupportSide, so for those codes
                // both sides show the same text.
                case 3:
                    return AISCStrings.REPORT_JOA_00000004;
                case 4:
                    return AISCStrings.REPORT_JOA_00000004;

                // Codes 21 and 22 read the gusset entry here, while SupportSide gives them the
                // beam entry. InterfaceBetween gives them 3DA and 3DB, and
                // InterfaceOFBranchesBetween gives them REPORT_SER 4F and 50.
                case 21:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 22:
                    return AISCStrings.REPORT_SCR_000003D2;

                // Codes 19 and 20 read the beam entry here and the column entry in SupportSide.
                // They are also two of the six codes for which GussetEndPlateInterface has text.
                case 19:
                    return AISCStrings.REPORT_JOA_00000003;
                case 20:
                    return AISCStrings.REPORT_JOA_00000003;

                // Codes 5 to 10 are the only ones this method sends to REPORT_SCR_000003D3. Code 9
                // is listed before code 8, but both return the same entry, so the order makes no
                // difference here.
                case 5:
                    return AISCStrings.REPORT_SCR_000003D3;
                case 6:
                    return AISCStrings.REPORT_SCR_000003D3;
                case 7:
                    return AISCStrings.REPORT_SCR_000003D3;
                case 9:
                    return AISCStrings.REPORT_SCR_000003D3;
                case 8:
                    return AISCStrings.REPORT_SCR_000003D3;
                case 10:
                    return AISCStrings.REPORT_SCR_000003D3;
                // Codes 11 to 18 all read the gusset entry here. SupportSide splits them: odd
                // codes give the beam entry and even codes give the column entry.
                case 11:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 12:
                    return AISCStrings.REPORT_SCR_000003D2;

                case 13:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 14:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 15:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 16:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 17:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 18:
                    return AISCStrings.REPORT_SCR_000003D2;

                // Codes 27 and 28 read the beam entry here and in SupportSide. InterfaceBetween
                // has no case for them, so it returns string.Empty.
                case 27:
                    return AISCStrings.REPORT_JOA_00000003;
                case 28:
                    return AISCStrings.REPORT_JOA_00000003;

                // Codes 23 and 24 read the gusset entry here. In SupportSide they read the entry
                // the BasePlate property uses, and InterfaceBetween gives both of them the same
                // entry, 3E6.
                case 23:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 24:
                    return AISCStrings.REPORT_SCR_000003D2;
                // Codes 25 and 26, any code from 29 up, and any negative code fall through to
                // string.Empty. Codes 34 to 38, which InterfaceBetween does know, also return an
                // empty string here.
                default:
                    return string.Empty;
            }


        }

        /// <summary>
        /// Gives the support-side counterpart to BeamSide for the same integer code. Code 0 yields
        /// the Support property's entry, and 1 to 4 match BeamSide. Codes 5 to 10 give the gusset
        /// entry, 11 to 18 alternate between beam and column entries, 19 and 20 give the column
        /// entry, 21, 22, 27 and 28 give the beam entry, and 23 and 24 give the BasePlate
        /// property's entry.
        /// </summary>
        public static string SupportSide(int p)
        {


            switch (p)
            {
                // Code 0 reads REPORT_SCR_000003D4, the Support property's entry, while
                // BeamSide(0) reads the beam entry. None of the three interface methods has a case
                // for 0.
                case 0:
                    return AISCStrings.REPORT_SCR_000003D4;
                case 1:
                    return AISCStrings.REPORT_JOA_00000003;
                case 2:
                    return AISCStrings.REPORT_JOA_00000003;

                case 3:
                    return AISCStrings.REPORT_JOA_00000004;
                case 4:
                    return AISCStrings.REPORT_JOA_00000004;

                case 21:
                    return AISCStrings.REPORT_JOA_00000003;
                case 22:
                    return AISCStrings.REPORT_JOA_00000003;
                case 19:
                    return AISCStrings.REPORT_JOA_00000004;
                case 20:
                    return AISCStrings.REPORT_JOA_00000004;

                // For codes 5 to 10 this returns the gusset entry, the same one BeamSide gives
                // codes 11 to 18.
                case 5:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 6:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 7:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 9:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 8:
                    return AISCStrings.REPORT_SCR_000003D2;
                case 10:
                    return AISCStrings.REPORT_SCR_000003D2;
                // The odd codes 11, 13, 15 and 17 give the beam entry, and the even codes 12 to 18
                // that follow give the column entry. For example, code 15 gives beam text and code
                // 16 gives column text.
                case 11:
                    return AISCStrings.REPORT_JOA_00000003;

                case 13:
                    return AISCStrings.REPORT_JOA_00000003;
                case 15:
                    return AISCStrings.REPORT_JOA_00000003;
                case 17:
                    return AISCStrings.REPORT_JOA_00000003;

                // These even codes, together with 19 and 20, are exactly the six codes that
                // GussetEndPlateInterface maps to text.
                case 12:
                    return AISCStrings.REPORT_JOA_00000004;
                case 14:
                    return AISCStrings.REPORT_JOA_00000004;
                case 16:
                    return AISCStrings.REPORT_JOA_00000004;
                case 18:
                    return AISCStrings.REPORT_JOA_00000004;

                // Codes 23 and 24 read REPORT_SCR_000003D5, the same entry the BasePlate property
                // returns. Codes 27 and 28, listed between them, read the beam entry.
                case 23:
                    return AISCStrings.REPORT_SCR_000003D5;
                case 27:
                    return AISCStrings.REPORT_JOA_00000003;
                case 28:
                    return AISCStrings.REPORT_JOA_00000003;
                case 24:
                    return AISCStrings.REPORT_SCR_000003D5;
                // Codes 25 and 26, codes from 29 up including 34 to 38, and negative codes return
                // string.Empty.
                default:
                    return string.Empty;
            }


        }

        /// <summary>
        /// Gives one entry per code for a subset of the codes that BeamSide and SupportSide know,
        /// plus codes 34 to 38 that only this method maps. Codes 0 to 4, 6, 8 and 25 to 33 are not
        /// listed here and return string.Empty. For example, InterfaceBetween(5) reads 3D6, while
        /// InterfaceBetween(6) is empty even though BeamSide(6) has text.
        /// </summary>
        public static string InterfaceBetween(int p)
        {


            switch (p)
            {
                // Codes 5, 7, 9 and 10 take 3D6 to 3D9 in that order. Codes 6 and 8 have no entry
                // here, but InterfaceOFBranchesBetween does map them.
                case 5:
                    return AISCStrings.REPORT_SCR_000003D6;
                case 7:
                    return AISCStrings.REPORT_SCR_000003D7;
                case 9:
                    return AISCStrings.REPORT_SCR_000003D8;
                case 10:
                    return AISCStrings.REPORT_SCR_000003D9;
                case 21:
                    return AISCStrings.REPORT_SCR_000003DA;
                case 22:
                    return AISCStrings.REPORT_SCR_000003DB;
                case 19:
                    return AISCStrings.REPORT_SCR_000003DC;
                case 20:
                    return AISCStrings.REPORT_SCR_000003DD;

                // Codes 11 to 18 take 3DE to 3E5, with the odd codes first (11→3DE … 17→3E1) and
                // then the even codes (12→3E2 … 18→3E5). The keys therefore follow the listing,
                // not the numeric order of the codes.
                case 11:
                    return AISCStrings.REPORT_SCR_000003DE;
                case 13:
                    return AISCStrings.REPORT_SCR_000003DF;
                case 15:
                    return AISCStrings.REPORT_SCR_000003E0;
                case 17:
                    return AISCStrings.REPORT_SCR_000003E1;
                case 12:
                    return AISCStrings.REPORT_SCR_000003E2;
                case 14:
                    return AISCStrings.REPORT_SCR_000003E3;
                case 16:
                    return AISCStrings.REPORT_SCR_000003E4;
                case 18:
                    return AISCStrings.REPORT_SCR_000003E5;
                // Codes 23 and 24 share 3E6, so the two codes cannot be told apart by this text.
                case 24:
                    return AISCStrings.REPORT_SCR_000003E6;
                case 23:
                    return AISCStrings.REPORT_SCR_000003E6;

                // Codes 34 to 37 take REPORT_SER 0A to 0D, and 38 takes a REPORT_MAR key. No other
                // code method in this class maps these five codes.
                case 34:
                    return AISCStrings.REPORT_SER_0000000A;
                case 35:
                    return AISCStrings.REPORT_SER_0000000B;
                case 36:
                    return AISCStrings.REPORT_SER_0000000C;
                case 37:
                    return AISCStrings.REPORT_SER_0000000D;
                case 38:
                    return AISCStrings.REPORT_MAR_00000006;


                default:
                    return string.Empty;
            }


        }


        /// <summary>
        /// Maps only codes 12, 14, 16, 18, 19 and 20, the codes for which SupportSide returns the
        /// column entry, apart from 3 and 4. They take REPORT_SER 2F to 34 in the order listed, so
        /// code 19 reads 2F and code 12 reads 31. Every other code returns string.Empty.
        /// </summary>
        public static string GussetEndPlateInterface(int p)
        {


            switch (p)
            {
                case 19:
                    return AISCStrings.REPORT_SER_0000002F;
                case 20:
                    return AISCStrings.REPORT_SER_00000030;
                case 12:
                    return AISCStrings.REPORT_SER_00000031;
                case 14:
                    return AISCStrings.REPORT_SER_00000032;
                case 16:
                    return AISCStrings.REPORT_SER_00000033;
                case 18:
                    return AISCStrings.REPORT_SER_00000034;

                default:
                    return string.Empty;
            }


        }

        /// <summary>
        /// Maps codes 5 to 10, 21 and 22 to REPORT_SER 49 to 50, and returns string.Empty for all
        /// other codes. The keys follow the listing, in which 9 comes before 8, so code 9 reads 4C
        /// and code 8 reads 4D.
        /// </summary>
        public static string InterfaceOFBranchesBetween(int p)
        {


            switch (p)
            {
                case 5:
                    return AISCStrings.REPORT_SER_00000049;
                case 6:
                    return AISCStrings.REPORT_SER_0000004A;
                case 7:
                    return AISCStrings.REPORT_SER_0000004B;
                case 9:
                    return AISCStrings.REPORT_SER_0000004C;
                case 8:
                    return AISCStrings.REPORT_SER_0000004D;
                case 10:
                    return AISCStrings.REPORT_SER_0000004E;
                case 21:
                    return AISCStrings.REPORT_SER_0000004F;
                case 22:
                    return AISCStrings.REPORT_SER_00000050;


                default:
                    return string.Empty;
            }


        }


        /// <summary>
        /// From here on, each member is a getter-only property with no backing field, so every read
        /// goes back to AISCStrings and returns whatever that entry holds at that moment. Unlike
        /// the ID constants above, these return text rather than key names.
        /// </summary>
        public static string AngleSide { get { return AISCStrings.REPORT_SCR_000003E7; } }
        public static string AngleTitle { get { return AISCStrings.REPORT_SCR_000003E8; } }
        /// <summary>
        /// ClawAngleConnection reads REPORT_SCR_00000331, the same entry that
        /// GussetToBraceConnectors.FYWDouble returns in its Description overload.
        /// </summary>
        public static string ClawAngleConnection { get { return AISCStrings.REPORT_SCR_00000331; } }
        public static string GeneralChecks { get { return AISCStrings.REPORT_SCR_000003E9; } }
        public static string Doublers { get { return AISCStrings.REPORT_SCR_000003EA; } }
        public static string Dimensions { get { return AISCStrings.REPORT_SCR_000003EB; } }
        public static string Capacities { get { return AISCStrings.REPORT_SCR_000003EC; } }
        public static string CapPlate { get { return AISCStrings.REPORT_SCR_000003ED; } }

        /// <summary>
        /// Brace reads REPORT_MAR_00000002, the same entry as Member. Braces, further down, reads a
        /// separate REPORT_SER entry.
        /// </summary>
        public static string Brace { get { return AISCStrings.REPORT_MAR_00000002; } }
        /// <summary>
        /// Gusset reads REPORT_SCR_000003D2, the entry BeamSide returns for codes 11 to 18 and 21
        /// to 24, and SupportSide returns for codes 5 to 10.
        /// </summary>
        public static string Gusset { get { return AISCStrings.REPORT_SCR_000003D2; } }
        public static string Welds { get { return AISCStrings.REPORT_SER_0000001B; } }
        public static string TeeFlangeConnection { get { return AISCStrings.REPORT_SER_0000001C; } }
        public static string GussetColumnFlangeSide { get { return AISCStrings.REPORT_MAR_0000000B; } }
        public static string GussetColumnWebSide { get { return AISCStrings.REPORT_MAR_0000000C; } }
        public static string GussetRightBeam { get { return AISCStrings.REPORT_MAR_0000001F; } }
        public static string GussetFrontBeam { get { return AISCStrings.REPORT_MAR_00000020; } }



        public static string Girder { get { return AISCStrings.REPORT_MAR_00000005; } }
        public static string FrontBeam { get { return AISCStrings.REPORT_MAR_00000003; } }
        /// <summary>
        /// RightBeam reads REPORT_MAR_00000004, not the REPORT_SCR_00000325 that RightBeamID names,
        /// so the two right-beam texts are kept in different entries.
        /// </summary>
        public static string RightBeam { get { return AISCStrings.REPORT_MAR_00000004; } }
        public static string BeamToColumnFlange { get { return AISCStrings.REPORT_MAR_00000008; } }
        public static string BeamToColumnWeb { get { return AISCStrings.REPORT_MAR_00000009; } }

        public static string SplicePlates { get { return AISCStrings.REPORT_SCR_000003EE; } }
        /// <summary>
        /// BasePlate reads REPORT_SCR_000003D5, the entry SupportSide returns for codes 23 and 24.
        /// </summary>
        public static string BasePlate { get { return AISCStrings.REPORT_SCR_000003D5; } }
        public static string BasePlateDesignAxisMajor { get { return AISCStrings.REPORT_SCR_000003EF; } }
        public static string BasePlateDesignAxisMinor { get { return AISCStrings.REPORT_SCR_000003F0; } }
        public static string BraceInterfaceForces { get { return AISCStrings.REPORT_SER_00000059; } }
        public static string MomentAngleBeamSide { get { return AISCStrings.REPORT_SCR_000003F2; } }
        public static string MomentAngleSupportSide { get { return AISCStrings.REPORT_SCR_000003F3; } }
        public static string MomentTeeBeamSide { get { return AISCStrings.REPORT_SCR_000003F4; } }
        public static string MomentTeeSupportSide { get { return AISCStrings.REPORT_SCR_000003F5; } }
        /// <summary>
        /// DirectlyBoltedPlate and DirectlyBolted both read REPORT_SCR_000003F6, so they always
        /// show the same text.
        /// </summary>
        public static string DirectlyBoltedPlate { get { return AISCStrings.REPORT_SCR_000003F6; } }



        /// <summary>
        /// Angle, Beam and Column read the entries that AngleID, BeamID and ColumnID name. The
        /// properties give the text, while the ids give the member names.
        /// </summary>
        public static string Angle { get { return AISCStrings.REPORT_JOA_00000007; } }
        public static string Beam { get { return AISCStrings.REPORT_JOA_00000003; } }
        /// <summary>
        /// Member shares REPORT_MAR_00000002 with Brace.
        /// </summary>
        public static string Member { get { return AISCStrings.REPORT_MAR_00000002; } }
        public static string BeamHaunch { get { return AISCStrings.REPORT_SCR_000003F7; } }
        /// <summary>
        /// Support reads the entry that SupportSide(0) returns.
        /// </summary>
        public static string Support { get { return AISCStrings.REPORT_SCR_000003D4; } }
        public static string Column { get { return AISCStrings.REPORT_JOA_00000004; } }
        public static string EndPlate { get { return AISCStrings.REPORT_SCR_000003F8; } }
        public static string SupportLeftSide { get { return AISCStrings.REPORT_SCR_000003F9; } }
        public static string SupportRightSide { get { return AISCStrings.REPORT_SCR_000003FA; } }
        public static string ShearLug { get { return AISCStrings.REPORT_SCR_000003FB; } }

        /// <summary>
        /// Stiffener and the four transverse and diagonal stiffener headings read consecutive keys,
        /// 3FC to 400.
        /// </summary>
        public static string Stiffener { get { return AISCStrings.REPORT_SCR_000003FC; } }
        public static string TransverseStiffeners { get { return AISCStrings.REPORT_SCR_000003FD; } }
        public static string TransverseStiffenersTop { get { return AISCStrings.REPORT_SCR_000003FE; } }
        public static string TransverseStiffenersBottom { get { return AISCStrings.REPORT_SCR_000003FF; } }
        public static string DiagonalStiffeners { get { return AISCStrings.REPORT_SCR_00000400; } }
        public static string Tee { get { return AISCStrings.REPORT_JOA_00000008; } }

        public static string PlateBeamSide { get { return AISCStrings.REPORT_SCR_00000401; } }
        public static string PlateSupportSide { get { return AISCStrings.REPORT_SCR_00000402; } }
        public static string SupportPlateBar { get { return AISCStrings.REPORT_SCR_00000403; } }
        public static string BentPlateBeamSide { get { return AISCStrings.REPORT_SCR_00000404; } }
        public static string BentPlateSupportSide { get { return AISCStrings.REPORT_SCR_00000405; } }

        public static string EndPlateBeamSide { get { return AISCStrings.REPORT_SCR_00000406; } }
        public static string EndPlateSupportSide { get { return AISCStrings.REPORT_SCR_00000407; } }
        public static string ExtendedEndPlate { get { return AISCStrings.REPORT_SCR_00000408; } }
        /// <summary>
        /// ExtentionPlate and ExtensionPlate, further down, both read REPORT_SCR_00000409, so the
        /// two spellings give one text.
        /// </summary>
        public static string ExtentionPlate { get { return AISCStrings.REPORT_SCR_00000409; } }
        public static string TeeSupportSide { get { return AISCStrings.REPORT_SCR_0000040A; } }
        public static string TeeBeamSide { get { return AISCStrings.REPORT_SCR_0000040B; } }
        public static string BentPlate { get { return AISCStrings.REPORT_SCR_0000040C; } }

        public static string SeatAngleBeamSide { get { return AISCStrings.REPORT_SCR_0000040D; } }
        public static string SeatAngleSupportSide { get { return AISCStrings.REPORT_SCR_0000040E; } }

        public static string SeismicForces { get { return AISCStrings.REPORT_SCR_0000040F; } }
        /// <summary>
        /// SeismicPrequalification reads REPORT_SCR_000004F1, outside the 40F to 412 run that its
        /// three neighbours use.
        /// </summary>
        public static string SeismicPrequalification { get { return AISCStrings.REPORT_SCR_000004F1; } }
        public static string SeismicPrequalificationFEMA { get { return AISCStrings.REPORT_SCR_00000411; } }
        public static string SeismicProvisions { get { return AISCStrings.REPORT_SCR_00000412; } }

        public static string ShearPlate { get { return AISCStrings.REPORT_SCR_00000413; } }
        public static string StiffenerSupportSide { get { return AISCStrings.REPORT_SCR_00000414; } }
        public static string BasePlateGussetInterface { get { return AISCStrings.REPORT_SCR_00000415; } }
        public static string BottomFlangePlateData { get { return AISCStrings.REPORT_SCR_00000416; } }
        public static string FlangePlateData { get { return AISCStrings.REPORT_SCR_00000417; } }
        public static string BraceDirectlyWeldedConnection { get { return AISCStrings.REPORT_SCR_00000418; } }
        public static string BracketPlate { get { return AISCStrings.REPORT_SCR_00000419; } }
        public static string BracketTee { get { return AISCStrings.REPORT_SCR_0000041A; } }
        public static string TopAngleSupportSide { get { return AISCStrings.REPORT_SCR_0000041B; } }
        public static string TopFlangePlateData { get { return AISCStrings.REPORT_SCR_0000041C; } }
        public static string FlangePlate { get { return AISCStrings.REPORT_SCR_0000041D; } }
        public static string PlateColumnBehavior { get { return AISCStrings.REPORT_SCR_0000041E; } }
        public static string TopPlateSupportSide { get { return AISCStrings.REPORT_SCR_0000041F; } }
        public static string BottomPlateSupportSide { get { return AISCStrings.REPORT_SCR_00000420; } }
        public static string TopPlateBeamSide { get { return AISCStrings.REPORT_SCR_00000421; } }
        public static string BottomPlateBeamSide { get { return AISCStrings.REPORT_SCR_00000422; } }
        public static string ExtensionPlate { get { return AISCStrings.REPORT_SCR_00000409; } }
        public static string MomentEndPlateOuterFlange { get { return AISCStrings.REPORT_SCR_00000423; } }
        public static string MomentEndPlateHaunchedBottomFlange { get { return AISCStrings.REPORT_SCR_00000424; } }
        public static string MomentEndPlateInnerFlange { get { return AISCStrings.REPORT_SCR_00000425; } }
        public static string GussetSideLeftBase { get { return AISCStrings.REPORT_SCR_00000426; } }
        public static string GussetSideRightBase { get { return AISCStrings.REPORT_SCR_00000427; } }

        public static string BoltASTMDesignation { get { return AISCStrings.REPORT_SCR_00000428; } }
        public static string RequiredStrength { get { return AISCStrings.REPORT_SCR_00000429; } }
        public static string RequirementHeading { get { return AISCStrings.REPORT_SCR_0000042A; } }
        public static string ValueHeading { get { return AISCStrings.REPORT_SCR_0000042B; } }
        public static string AnalisysErrors { get { return AISCStrings.REPORT_SCR_0000042C; } }

        public static string MaximumYieldStress { get { return AISCStrings.REPORT_SCR_0000050F; } }
        public static string YieldStressToTensileStressRatio { get { return AISCStrings.REPORT_SCR_00000511; } }

        public static string HorizontalGussetChecks { get { return AISCStrings.REPORT_SER_0000000E; } }
        public static string HorizontalBraceChecks { get { return AISCStrings.REPORT_SER_0000000F; } }
        public static string ColumnFlangeZone { get { return AISCStrings.REPORT_SER_00000042; } }
        public static string BlockShearOnBraceFlange { get { return AISCStrings.REPORT_SCR_000002BE; } }
        public static string BlockShearOnBrace { get { return AISCStrings.REPORT_SCR_0000042D; } }
        public static string PlasticMomentConnectionPlate { get { return AISCStrings.REPORT_SCR_0000042E; } }
        public static string PlasticMomentResistingOnBeamTip { get { return AISCStrings.REPORT_SCR_0000042F; } }
        public static string TeeStemLocalBucklingRatioWidthLength { get { return AISCStrings.REPORT_SCR_00000430; } }
        public static string PlateLocalBucklingRatioWidthLength { get { return AISCStrings.REPORT_SCR_00000431; } }
        public static string TeeStemLocalBucklingRatioWidthThickness { get { return AISCStrings.REPORT_SCR_00000432; } }
        public static string PlateLocalBucklingRatioWidthThickness { get { return AISCStrings.REPORT_SCR_00000433; } }
        public static string BoltDistanceToTensionMemberFlange { get { return AISCStrings.REPORT_SCR_00000434; } }
        /// <summary>
        /// HorizontalBoltSpacing, TransversalBoltSpacing and TransversalBoltSpacing2 read 435, 436
        /// and 43A. The last two have similar names but read different entries.
        /// </summary>
        public static string HorizontalBoltSpacing { get { return AISCStrings.REPORT_SCR_00000435; } }
        public static string TransversalBoltSpacing { get { return AISCStrings.REPORT_SCR_00000436; } }
        public static string LocalBuckling { get { return AISCStrings.REPORT_SCR_00000437; } }
        public static string FlangeLocalBuckling { get { return AISCStrings.REPORT_SCR_00000438; } }
        public static string WebLocalBuckling { get { return AISCStrings.REPORT_SCR_00000307; } }
        public static string LongitudinalBoltSpacing { get { return AISCStrings.REPORT_SCR_00000439; } }
        public static string TransversalBoltSpacing2 { get { return AISCStrings.REPORT_SCR_0000043A; } }

        public static string UseCJPWeldForStiffener { get { return AISCStrings.REPORT_SCR_0000043B; } }
        public static string UseFilletWeldForStiffener { get { return AISCStrings.REPORT_SCR_0000043C; } }
        public static string HorizontalEdgeDistance { get { return AISCStrings.REPORT_SCR_00000154; } }
        public static string TeeSteemThickness { get { return AISCStrings.REPORT_SCR_0000043D; } }
        /// <summary>
        /// SupportTopWebWeldSize and SupportBottomWebWeldSize read 53C and 53D. The matching flange
        /// sizes further down read 53E and 53F, so the four support weld sizes form one run.
        /// </summary>
        public static string SupportTopWebWeldSize { get { return AISCStrings.REPORT_SCR_0000053C; } }
        public static string SupportBottomWebWeldSize { get { return AISCStrings.REPORT_SCR_0000053D; } }
        /// <summary>
        /// VerticalBoltSpacing reads REPORT_SCR_0000043F, while VerticalSpacing reads
        /// REPORT_SCR_00000286. HorizontalSpacing likewise differs from HorizontalBoltSpacing, so
        /// each pair of similar names is really two entries.
        /// </summary>
        public static string VerticalBoltSpacing { get { return AISCStrings.REPORT_SCR_0000043F; } }
        public static string VerticalBoltSpacingAtHaunch { get { return AISCStrings.REPORT_SCR_00000440; } }
        public static string VerticalEdgeDistance { get { return AISCStrings.REPORT_SCR_00000287; } }
        public static string Vp { get { return AISCStrings.REPORT_SCR_00000441; } }
        public static string WeldSize { get { return AISCStrings.REPORT_SCR_00000292; } }
        public static string WeldType { get { return AISCStrings.REPORT_SCR_00000442; } }
        public static string Mc { get { return AISCStrings.REPORT_SCR_00000443; } }
        public static string Mf { get { return AISCStrings.REPORT_SCR_00000444; } }
        public static string Mpe { get { return AISCStrings.REPORT_SCR_00000445; } }
        public static string Mpr { get { return AISCStrings.REPORT_SCR_00000446; } }
        public static string ThicknessToPrecludePunchingHSSWall { get { return AISCStrings.REPORT_SCR_00000447; } }
        public static string BottomFlangePlateWeldSize { get { return AISCStrings.REPORT_SCR_00000448; } }
        public static string TopAngleThickness { get { return AISCStrings.REPORT_SCR_00000449; } }
        public static string TopAngleVerticalLeg { get { return AISCStrings.REPORT_SCR_0000044A; } }
        public static string TopAngleWeldSizeBeamSide { get { return AISCStrings.REPORT_SCR_0000044B; } }
        public static string LongitudinalEdgeDistance { get { return AISCStrings.REPORT_SCR_0000044C; } }
        public static string TransversalEdgeDistance { get { return AISCStrings.REPORT_SCR_0000044D; } }
        public static string AnchorsEdgeDistance { get { return AISCStrings.REPORT_SCR_0000044E; } }
        public static string ConcreteCover { get { return AISCStrings.REPORT_SCR_0000000E; } }
        public static string TopFlangePlateWeldSize { get { return AISCStrings.REPORT_SCR_0000044F; } }
        public static string WeldFilletsArrangment { get { return AISCStrings.REPORT_SCR_00000450; } }


        public static string BeamDepth { get { return AISCStrings.REPORT_SCR_00000081; } }
        public static string SupportDepth { get { return AISCStrings.REPORT_SCR_00000451; } }
        public static string SupportTopFlangeWeldSize { get { return AISCStrings.REPORT_SCR_0000053E; } }
        public static string SupportBottomFlangeWeldSize { get { return AISCStrings.REPORT_SCR_0000053F; } }
        public static string FlangeThickness { get { return AISCStrings.REPORT_SCR_00000453; } }
        public static string WebThickness { get { return AISCStrings.REPORT_SCR_0000028D; } }
        public static string FlangeWidth { get { return AISCStrings.REPORT_SCR_00000143; } }
        public static string HoleType { get { return AISCStrings.REPORT_SCR_00000454; } }
        public static string MaximumDepth { get { return AISCStrings.REPORT_SCR_00000455; } }

        public static string BeamSideBottomFlangePlateWeldSize { get { return AISCStrings.REPORT_SCR_00000456; } }
        public static string BeamSideTopFlangePlateWeldSize { get { return AISCStrings.REPORT_SCR_00000457; } }


        public static string BoltDiameter { get { return AISCStrings.REPORT_SCR_00000458; } }
        public static string AnchorSpacing { get { return AISCStrings.REPORT_SCR_00000459; } }
        public static string EEPlateStiffenerThickness { get { return AISCStrings.REPORT_SCR_0000045A; } }
        public static string ElectrodeTensileStrengthToBeam { get { return AISCStrings.REPORT_SCR_0000045B; } }
        public static string ElectrodeTensileStrengthToSupport { get { return AISCStrings.REPORT_SCR_0000045C; } }
        public static string SeatPlateThickness { get { return AISCStrings.REPORT_SCR_0000045D; } }
        public static string RequiredTensileStrength { get { return AISCStrings.REPORT_SCR_0000045E; } }
        public static string RecommendedThicknessForBevelingAndOrWelding { get { return AISCStrings.REPORT_SCR_0000045F; } }
        public static string RequiredCompressiveStrength { get { return AISCStrings.REPORT_SCR_0000021E; } }


        public static string Slenderness { get { return AISCStrings.REPORT_SCR_00000242; } }
        public static string SpanToDepthRatio { get { return AISCStrings.REPORT_SCR_00000460; } }
        public static string FlangePlateThickness { get { return AISCStrings.REPORT_SCR_00000461; } }
        public static string FoldLineWidth { get { return AISCStrings.REPORT_SCR_00000462; } }
        public static string FreeEdgeBuckling { get { return AISCStrings.REPORT_SCR_00000463; } }

        /// <summary>
        /// The six bolt-distance headings read 464 to 469. They are followed by two vertical
        /// spacings at 46A and 46B and two weld sizes at 46C and 46D.
        /// </summary>
        public static string BoltOuterDistanceToBeamOuterFlange { get { return AISCStrings.REPORT_SCR_00000464; } }
        public static string BoltOuterDistanceToBeamInnerFlange { get { return AISCStrings.REPORT_SCR_00000465; } }
        public static string BoltOuterDistanceToBeamHaunchFlange { get { return AISCStrings.REPORT_SCR_00000466; } }
        public static string BoltInnerDistanceToBeamOuterFlange { get { return AISCStrings.REPORT_SCR_00000467; } }
        public static string BoltInnerDistanceToBeamInnerFlange { get { return AISCStrings.REPORT_SCR_00000468; } }
        public static string BoltInnerDistanceToBeamHaunchFlange { get { return AISCStrings.REPORT_SCR_00000469; } }
        public static string VerticalBoltSpacingOuterFlange { get { return AISCStrings.REPORT_SCR_0000046A; } }
        public static string VerticalBoltSpacingInnerFlange { get { return AISCStrings.REPORT_SCR_0000046B; } }
        public static string WeldSizeOuterFlange { get { return AISCStrings.REPORT_SCR_0000046C; } }
        public static string WeldSizeInnerFlange { get { return AISCStrings.REPORT_SCR_0000046D; } }
        public static string LongitudinalOuterEdgeDistance { get { return AISCStrings.REPORT_SER_00000012; } }
        public static string LongitudinalInnerEdgeDistance { get { return AISCStrings.REPORT_SER_00000013; } }
        public static string ConnectorToBraceWeldSize { get { return AISCStrings.REPORT_SER_0000005A; } }
        public static string TabPlateToCapPlateWeldSize { get { return AISCStrings.REPORT_SER_00000020; } }


        public static string NonSeismicPrecalification { get { return AISCStrings.REPORT_SCR_0000046E; } }
        public static string NonSeismicPrecalificationRBS { get { return AISCStrings.REPORT_MAR_0000000E; } }
        public static string WUFSinglePlateShouldBeProvided { get { return AISCStrings.REPORT_MAR_00000016; } }
        public static string PermissibleBeamMaterialsFEMA { get { return AISCStrings.REPORT_SCR_00000470; } }
        /// <summary>
        /// PermissibleSupportMaterialsFEMA reads REPORT_SCR_00000470, the same entry as
        /// PermissibleBeamMaterialsFEMA.
        /// </summary>
        public static string PermissibleSupportMaterialsFEMA { get { return AISCStrings.REPORT_SCR_00000470; } }
        public static string PermissiblePlateBoltedMaterialsFEMA { get { return AISCStrings.REPORT_SCR_00000471; } }
        public static string PermissibleFlangePlateWeldedMaterialsFEMA { get { return AISCStrings.REPORT_SCR_00000472; } }
        /// <summary>
        /// PermissibleExtendedEndPlateMaterialsFEMA reads REPORT_SCR_00000473, which Steel_A36 also
        /// returns.
        /// </summary>
        public static string PermissibleExtendedEndPlateMaterialsFEMA { get { return AISCStrings.REPORT_SCR_00000473; } }

        public static string IsFullPenetrationWeld { get { return AISCStrings.REPORT_JOA_00000009; } }
        public static string IsFilletWeld { get { return AISCStrings.REPORT_JOA_0000000A; } }
        public static string RequieresFullPenetrationWeld { get { return AISCStrings.REPORT_SCR_00000474; } }
        public static string WeldsArrangeFull { get { return AISCStrings.REPORT_SCR_00000475; } }
        public static string WeldsArrangeLateral { get { return AISCStrings.REPORT_SCR_00000476; } }
        public static string Length { get { return AISCStrings.REPORT_SCR_00000169; } }
        public static string EffectiveLength { get { return AISCStrings.REPORT_SCR_00000124; } }
        public static string Thickness { get { return AISCStrings.REPORT_SCR_00000477; } }
        public static string Width { get { return AISCStrings.REPORT_SCR_00000478; } }

        public static string BottomCopeDepth { get { return AISCStrings.REPORT_SCR_0000009E; } }
        public static string BottomCopeLength { get { return AISCStrings.REPORT_SCR_0000009F; } }
        public static string BeamWeight { get { return AISCStrings.REPORT_SCR_00000479; } }
        public static string Material { get { return AISCStrings.REPORT_SCR_0000047A; } }

        public static string TopCopeDepth { get { return AISCStrings.REPORT_SCR_00000270; } }
        public static string TopCopeLength { get { return AISCStrings.REPORT_SCR_00000271; } }

        public static string BasePlateLongDim { get { return AISCStrings.REPORT_SCR_0000047B; } }
        public static string BasePlateTransvDim { get { return AISCStrings.REPORT_SCR_0000047C; } }
        public static string Group { get { return AISCStrings.REPORT_SCR_0000047D; } }
        public static string Anchors { get { return AISCStrings.REPORT_SCR_0000047E; } }
        public static string Area { get { return AISCStrings.REPORT_SCR_0000047F; } }

        /// <summary>
        /// Tension and Shear read the entries that TensionID and ShearID name.
        /// </summary>
        public static string Tension { get { return AISCStrings.REPORT_SCR_00000480; } }
        public static string Shear { get { return AISCStrings.REPORT_SCR_00000481; } }
        public static string RBSa { get { return AISCStrings.REPORT_SCR_00000482; } }
        public static string RBSb { get { return AISCStrings.REPORT_SCR_00000483; } }
        public static string RBSc { get { return AISCStrings.REPORT_DEP_00000001; } }

        public static string ReducedBeamSection { get { return AISCStrings.REPORT_SCR_00000484; } }
        public static string ProtectedZone { get { return AISCStrings.REPORT_SCR_00000485; } }

        public static string DistanceEEPBeamToBolts { get { return AISCStrings.REPORT_SCR_00000486; } }
        /// <summary>
        /// Eccentricity reads the entry that EccentricityID names.
        /// </summary>
        public static string Eccentricity { get { return AISCStrings.REPORT_SCR_00000487; } }

        public static string LoadCondition { get { return AISCStrings.REPORT_SCR_00000488; } }
        public static string TensionAnchorsOfMaximumMoment { get { return AISCStrings.REPORT_SCR_00000489; } }
        public static string TensileAnchorGroupsResults { get { return AISCStrings.REPORT_SCR_0000048A; } }
        public static string ShearAnchorGroupsResults { get { return AISCStrings.REPORT_SCR_0000048B; } }

        public static string TensileBreakOutBmpName { get { return AISCStrings.REPORT_JOA_00000001; } }
        public static string ShearBreakOutBmpName { get { return AISCStrings.REPORT_JOA_00000002; } }
        /// <summary>
        /// Steel_A36 reads REPORT_SCR_00000473, shared with
        /// PermissibleExtendedEndPlateMaterialsFEMA, while Steel_A992 and the three grade
        /// properties read 48E to 491.
        /// </summary>
        public static string Steel_A36 { get { return AISCStrings.REPORT_SCR_00000473; } }
        public static string Steel_A992 { get { return AISCStrings.REPORT_SCR_0000048E; } }
        public static string Material_Grade_Gr42 { get { return AISCStrings.REPORT_SCR_0000048F; } }
        public static string Material_Grade_Gr50 { get { return AISCStrings.REPORT_SCR_00000490; } }
        public static string Material_Grade_Gr65 { get { return AISCStrings.REPORT_SCR_00000491; } }

        /// <summary>
        /// The six outer and inner behaviour headings read consecutive keys, 492 to 497,
        /// alternating outer and inner for column flange, connection plate and end plate.
        /// </summary>
        public static string OutterColumnFlangeBehavior { get { return AISCStrings.REPORT_SCR_00000492; } }
        public static string InnerColumnFlangeBehavior { get { return AISCStrings.REPORT_SCR_00000493; } }
        public static string OutterConnectionPlateBehavior { get { return AISCStrings.REPORT_SCR_00000494; } }
        public static string InnerConnectionPlateBehavior { get { return AISCStrings.REPORT_SCR_00000495; } }
        public static string OutterEndPlateBehavior { get { return AISCStrings.REPORT_SCR_00000496; } }
        public static string InnerEndPlateBehavior { get { return AISCStrings.REPORT_SCR_00000497; } }
        public static string ReportFailedLoadCase { get { return AISCStrings.REPORT_SCR_00000498; } }
        public static string WeldLength { get { return AISCStrings.REPORT_SCR_00000499; } }

        public static string NumberOfBolts { get { return AISCStrings.REPORT_SCR_000001DD; } }
        public static string DistanceFromBoltLineToWeldLine { get { return AISCStrings.REPORT_SCR_000004DB; } }
        public static string MinimumPlateOrBeamWebThickness { get { return AISCStrings.REPORT_VOY_00000001; } }
        public static string ReportInvalidOutOfPlaneLoadCondition { get { return AISCStrings.REPORT_CAR_0000000E; } }

        /// <summary>
        /// DesignCode reads one fixed entry. The text for a specific edition comes from the
        /// AISCDesignCode Description overload, not from here.
        /// </summary>
        public static string DesignCode { get { return AISCStrings.REPORT_SCR_000004F2; } }
        /// <summary>
        /// GeneralCase and the three special cases read consecutive keys, 535 to 538.
        /// </summary>
        public static string GeneralCase { get { return AISCStrings.REPORT_SCR_00000535; } }
        public static string SpecialCaseI { get { return AISCStrings.REPORT_SCR_00000536; } }
        public static string SpecialCaseII { get { return AISCStrings.REPORT_SCR_00000537; } }
        public static string SpecialCaseIII { get { return AISCStrings.REPORT_SCR_00000538; } }
        public static string MinimumDistanceToHSSWallFace { get { return AISCStrings.REPORT_SER_00000005; } }
        public static string DirectlyBolted { get { return AISCStrings.REPORT_SCR_000003F6; } }
        public static string TabSide { get { return AISCStrings.REPORT_JOA_0000003B; } }
        public static string ClipAngleConnectionDescription { get { return AISCStrings.REPORT_MAR_0000000A; } }

        /// <summary>
        /// The four HSS ratio and stress headings read REPORT_JOA 49, 4A, 4C and 4B in that order,
        /// so WidthRatio comes before YieldStress by key.
        /// </summary>
        public static string TransverseSlenderness { get { return AISCStrings.REPORT_JOA_00000049; } }
        public static string LongitudinalSlenderness { get { return AISCStrings.REPORT_JOA_0000004A; } }
        public static string WidthRatio { get { return AISCStrings.REPORT_JOA_0000004C; } }
        public static string YieldStress { get { return AISCStrings.REPORT_JOA_0000004B; } }

        public static string CriticalBolt { get { return AISCStrings.REPORT_GON_0000000C; } }
        public static string CenterOfGravity { get { return AISCStrings.REPORT_GON_0000000D; } }
        /// <summary>
        /// InstantaneousCenter reads REPORT_GON_0000000E, which is separate from the DROPDOWN_GON
        /// entry returned by BoltGroupAnalysisMethod.InstantaneousCenter.
        /// </summary>
        public static string InstantaneousCenter { get { return AISCStrings.REPORT_GON_0000000E; } }
        public static string BoltGroupC { get { return AISCStrings.REPORT_GON_0000000F; } }
        public static string NeutralAxisDepth { get { return AISCStrings.REPORT_GON_00000010; } }
        public static string EffectiveWidth { get { return AISCStrings.REPORT_GON_00000011; } }
        public static string InertiaAboutNeutralAxis { get { return AISCStrings.REPORT_GON_00000012; } }
        public static string BoltGroupAnalysisResults { get { return AISCStrings.REPORT_GON_00000013; } }

        public static string HorizontalSpacing { get { return AISCStrings.REPORT_GON_00000014; } }
        public static string VerticalSpacing { get { return AISCStrings.REPORT_SCR_00000286; } }

        /// <summary>
        /// The weld-group headings read REPORT_CAR 10 to 17 in order: the group, the results, three
        /// lengths and three inertias.
        /// </summary>
        public static string WeldGroupC { get { return AISCStrings.REPORT_CAR_00000010; } }
        public static string WeldGroupAnalysisResults { get { return AISCStrings.REPORT_CAR_00000011; } }
        public static string WeldGroupLengthX { get { return AISCStrings.REPORT_CAR_00000012; } }
        public static string WeldGroupLengthY { get { return AISCStrings.REPORT_CAR_00000013; } }
        public static string WeldGroupLengthZ { get { return AISCStrings.REPORT_CAR_00000014; } }
        public static string WeldGroupInertiaX { get { return AISCStrings.REPORT_CAR_00000015; } }
        public static string WeldGroupInertiaY { get { return AISCStrings.REPORT_CAR_00000016; } }
        public static string WeldGroupInertiaZ { get { return AISCStrings.REPORT_CAR_00000017; } }

        /// <summary>
        /// BoltThreadsOnShearPlane reads a REPORT_MAR entry, separate from the two thread labels
        /// that the BoltThreads Description overload returns.
        /// </summary>
        public static string BoltThreadsOnShearPlane { get { return AISCStrings.REPORT_MAR_0000000F; } }
        public static string IdenticalPlates { get { return AISCStrings.REPORT_MAR_00000010; } }

        public static string Identical { get { return AISCStrings.REPORT_MAR_00000011; } }
        public static string Different { get { return AISCStrings.REPORT_MAR_00000012; } }

        public static string PermissibleFlangePlateMaterial { get { return AISCStrings.REPORT_MAR_00000013; } }
        public static string PermissibleValues { get { return AISCStrings.REPORT_MAR_00000014; } }
        public static string BoltGroupLength { get { return AISCStrings.REPORT_MAR_00000015; } }


        public static string FlangeWeldSize { get { return AISCStrings.REPORT_SER_00000035; } }
        public static string WebWeldSize { get { return AISCStrings.REPORT_SER_00000036; } }


        public static string Braces { get { return AISCStrings.REPORT_SER_00000045; } }

        public static string DiameterToThicknessRatioShearLoad { get { return AISCStrings.REPORT_SER_00000046; } }
        public static string DiameterToThicknessRatioAxialLoad { get { return AISCStrings.REPORT_SER_00000047; } }
        public static string EndDistanceForHSSWithLongitudinalPlate { get { return AISCStrings.REPORT_SER_00000048; } }
        /// <summary>
        /// The beam and column width-to-depth properties both read REPORT_CAR_0000001F, and the two
        /// width-to-thickness properties both read REPORT_CAR_00000020, so each pair always shows
        /// one text.
        /// </summary>
        public static string HSSMK_BeamWidthToColumn { get { return AISCStrings.REPORT_CAR_0000001E; } }
        public static string HSSMK_BeamWidthToDepth { get { return AISCStrings.REPORT_CAR_0000001F; } }
        public static string HSSMK_BeamWidthToThickness { get { return AISCStrings.REPORT_CAR_00000020; } }
        public static string HSSMK_ColumnWidthToDepth { get { return AISCStrings.REPORT_CAR_0000001F; } }
        public static string HSSMK_ColumnWidthToThickness { get { return AISCStrings.REPORT_CAR_00000020; } }
        public static string HSSMK_PlateThickness { get { return AISCStrings.REPORT_CAR_00000021; } }
        public static string PlateLength { get { return AISCStrings.REPORT_CAR_00000022; } }
        public static string PlateWidth { get { return AISCStrings.REPORT_CAR_00000023; } }
        public static string HSSMK_BeamAngle { get { return AISCStrings.REPORT_CAR_00000024; } }

        public static string GeneralChecksForBranchesAndGusset { get { return AISCStrings.REPORT_SER_00000051; } }
        /// <summary>
        /// Branch reads REPORT_SER_00000052, which is separate from the six numbered branch ids
        /// that name REPORT_SER 5B to 60. Chord reads the entry that ChordID names.
        /// </summary>
        public static string Branch { get { return AISCStrings.REPORT_SER_00000052; } }
        public static string Chord { get { return AISCStrings.REPORT_SER_00000053; } }

        public static string BendingMomentAxialTension { get { return AISCStrings.REPORT_MAR_0000001D; } }
        public static string Fpr { get { return AISCStrings.REPORT_MAR_00000021; } }
        public static string Sh { get { return AISCStrings.REPORT_MAR_00000022; } }
        public static string Vh { get { return AISCStrings.REPORT_MAR_00000023; } }

    }
}
