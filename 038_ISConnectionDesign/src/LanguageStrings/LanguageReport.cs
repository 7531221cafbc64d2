/*
 * Supplies report wording for connection designs by returning members of ISStrings, so report code
 * holds no literal text of its own. Callers reach that text in three ways: key names kept as plain
 * const strings, selectors that pick an ISStrings member from a bool, an enum value or an int
 * code, and parameterless properties that each forward to one fixed member. The Description
 * overloads are extension methods, so a caller writes value.Description(), and each falls back to
 * string.Empty for a value it has no case for. The four int-code selectors take the same code, and
 * each gives its own entry for it. For example, 19 yields text from all four, while 0 yields text
 * only from BeamSide and SupportSide. Nothing is stored between calls, so the members can be
 * called in any order and each call reads ISStrings afresh.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using System;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Static holder with no fields except compile-time constants. Every member either returns a
    /// const or evaluates an ISStrings member when called, so any change in what ISStrings returns
    /// shows up on the next call without resetting anything here.
    /// </summary>
    public static class LanguageReport
    {
        /// <summary>
        /// These constants hold ISStrings member names as plain text, not the wording those members
        /// return. A caller needing the displayed text must go through ISStrings or the matching
        /// property below. Because they are const, C# copies the value into each compiled caller,
        /// so a changed value only reaches another assembly after that assembly is rebuilt.
        /// </summary>
        public const string DescriptionTitleID = "REPORT_SER_000002EE";
        public const string RightBeamID = "REPORT_SER_000002EF";
        public const string LeftBeamID = "REPORT_SER_000002F0";
        public const string PanelID = "REPORT_SER_000002F1";
        public const string LoadTypeTitleID = "REPORT_SER_000002F2";
        /// <summary>
        /// Same key as the member read by the Beam property and by BeamSide for codes such as 0, 1
        /// and 2, so the name and the text stay paired.
        /// </summary>
        public const string BeamID = "REPORT_SER_000002F3";
        /// <summary>
        /// Same key as the member read by the Column property and by BeamSide and SupportSide for
        /// codes 3 and 4.
        /// </summary>
        public const string ColumnID = "REPORT_SER_000002F4";

        /// <summary>
        /// The four numbered brace keys and BracesID form one consecutive run of key names. Adding
        /// a fifth entry means picking a key outside this run, because the next name is already
        /// taken by InterfaceID.
        /// </summary>
        public const string Brace1ID = "REPORT_SER_000003BB";
        public const string Brace2ID = "REPORT_SER_000003BC";
        public const string Brace3ID = "REPORT_SER_000003BD";
        public const string Brace4ID = "REPORT_SER_000003BE";
        public const string BracesID = "REPORT_SER_000003BF";

        /// <summary>
        /// This key name differs from every key returned by InterfaceBetween and
        /// GussetEndPlateInterface, so it cannot be used in place of their results.
        /// </summary>
        public const string InterfaceID = "REPORT_SER_000003C0";
        #region SFCE extensions for localization purpose

        /// <summary>
        /// Chooses between two adjacent ISStrings members by the flag. TopFlangePlate(true) returns
        /// REPORT_SER_000002F5 and TopFlangePlate(false) returns REPORT_SER_000002F6. The seven
        /// methods that follow use the same pattern, each with the next pair of keys.
        /// </summary>
        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
           return IsVerticallyLocated ? ISStrings.REPORT_SER_000002F5 : ISStrings.REPORT_SER_000002F6;            
        }

        /// <summary>
        /// True selects the first member of the pair and false the second, the same as
        /// TopFlangePlate. There is no third outcome, so the result is never empty.
        /// </summary>
        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? ISStrings.REPORT_SER_000002F7 : ISStrings.REPORT_SER_000002F8;
        }

        /// <summary>
        /// Same two-way choice as the plain flange-plate methods, using the next adjacent key pair.
        /// </summary>
        public static string TopInteriorFlangePlate(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? ISStrings.REPORT_SER_000002F9 : ISStrings.REPORT_SER_000002FA;
        }

        /// <summary>
        /// Same two-way choice, using the key pair after TopInteriorFlangePlate.
        /// </summary>
        public static string BottomInteriorFlangePlate(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? ISStrings.REPORT_SER_000002FB : ISStrings.REPORT_SER_000002FC;
        }

        /// <summary>
        /// The structural-integrity group repeats the four flange-plate positions with its own key
        /// pairs. Changing one group's text leaves the other group unchanged.
        /// </summary>
        public static string StructuralIntegrityPlateTop(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? ISStrings.REPORT_SER_000002FD : ISStrings.REPORT_SER_000002FE;
        }

        /// <summary>
        /// True returns the first key of its pair and false the second, as in
        /// StructuralIntegrityPlateTop.
        /// </summary>
        public static string StructuralIntegrityPlateBottom(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? ISStrings.REPORT_SER_000002FF : ISStrings.REPORT_SER_00000300;
        }

        /// <summary>
        /// Same selection pattern as the other structural-integrity methods.
        /// </summary>
        public static string StructuralIntegrityPlateTopInterior(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? ISStrings.REPORT_SER_00000301 : ISStrings.REPORT_SER_00000302;
        }

        /// <summary>
        /// Last of the paired selectors. Its two keys sit directly before the ConcreteBase pair.
        /// </summary>
        public static string StructuralIntegrityPlateBottomInterior(bool IsVerticallyLocated)
        {
            return IsVerticallyLocated ? ISStrings.REPORT_SER_00000303 : ISStrings.REPORT_SER_00000304;
        }


        /// <summary>
        /// Bool selector outside the flange-plate pattern. It sits in the extension region but is
        /// an ordinary static method, so it is called as LanguageReport.ConcreteBase(flag) rather
        /// than on a value.
        /// </summary>
        public static string ConcreteBase(bool IsPedestal)
        {
            return IsPedestal ? ISStrings.REPORT_SER_00000305 : ISStrings.REPORT_SER_00000306;
        }

        /// <summary>
        /// Maps only three connection types to text. Any other value, including an integer cast to
        /// ConnectionTypes that names no member, reaches the default branch and yields string.Empty
        /// rather than throwing. Report code that prints the result therefore shows a blank instead
        /// of failing.
        /// </summary>
        public static string Description(this ConnectionTypes p)
        {
            switch (p)
            {
                // DROPDOWN_SER_00000019 is also returned for several None-like members of other
                // enums further down, so editing that entry changes all of those labels together.
                case ConnectionTypes.WELDED_UNSTIFFENED_EXTENDED_ONE_WAY: return ISStrings.DROPDOWN_SER_00000019;
                case ConnectionTypes.WELDED_STIFFENED_EXTENDED_ONE_WAY: return ISStrings.DROPDOWN_SER_00000052;
                case ConnectionTypes.WELDED_STIFFENED_EXTENDED_TWO_WAY: return ISStrings.DROPDOWN_SER_00000053;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Three positions have text and any other position returns string.Empty.
        /// </summary>
        public static string Description(this ConnectionPosition p)
        {
            switch (p)
            {
                // DROPDOWN_SER_00000049 is shared with GirderBeamAlignment.Top,
                // TransverseStiffenerLocation.BeamSide and
                // BuiltUpIFlangePosition.ChannelsToeToToe.
                case ConnectionPosition.ISOLATED_ROOF_CONNECTION: return ISStrings.DROPDOWN_SER_00000049;
                // DROPDOWN_SER_00000014 is also the result for
                // BasePlateLocationOnSupport.CenterLeft.
                case ConnectionPosition.ISOLATED_SPLICE_CONNECTION: return ISStrings.DROPDOWN_SER_00000014;
                // DROPDOWN_SER_0000004A is shared with TransverseStiffenerLocation.SupportSide and
                // BuiltUpIFlangePosition.PlatesWelded.
                case ConnectionPosition.ISOLATED_FLOOR_CONNECTION: return ISStrings.DROPDOWN_SER_0000004A;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// The first four hole types read the consecutive keys 3C to 3F. NON_STANDARD_HOLES reads a
        /// key from a separate range, so renumbering the run does not move it.
        /// </summary>
        public static string Description(this HoleTypes p)
        {
            switch (p)
            {
                case HoleTypes.Standard: return ISStrings.DROPDOWN_SER_0000003C;
                case HoleTypes.Oversize: return ISStrings.DROPDOWN_SER_0000003D;
                case HoleTypes.ShortSlot: return ISStrings.DROPDOWN_SER_0000003E;
                case HoleTypes.LongSlot: return ISStrings.DROPDOWN_SER_0000003F;
                case HoleTypes.NON_STANDARD_HOLES: return ISStrings.DROPDOWN_SER_00000059;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Seven arrangements are covered. None reuses the shared DROPDOWN_SER_00000019 entry,
        /// while the other six read the consecutive keys 5A to 5F.
        /// </summary>
        public static string Description(this FilletArrangeType p)
        {
            switch (p)
            {
                case FilletArrangeType.None: return ISStrings.DROPDOWN_SER_00000019;
                case FilletArrangeType.FILLETS_TO_COVERPLATE: return ISStrings.DROPDOWN_SER_0000005A;
                case FilletArrangeType.FILLETS_TO_FLANGE: return ISStrings.DROPDOWN_SER_0000005B;
                case FilletArrangeType.FILLETS_TO_FLANGE_WITH_SHEARSTUDS: return ISStrings.DROPDOWN_SER_0000005C;
                case FilletArrangeType.SHEAR_UP_SHEAR_DOWN_PLATES: return ISStrings.DROPDOWN_SER_0000005D;
                case FilletArrangeType.FLANGE_WELD_CUT_STAR: return ISStrings.DROPDOWN_SER_0000005E;
                case FilletArrangeType.FILLETS_TO_WEB: return ISStrings.DROPDOWN_SER_0000005F;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Centered and Bottom have their own keys. Top reuses DROPDOWN_SER_00000049, the same
        /// entry as the roof connection position.
        /// </summary>
        public static string Description(this GirderBeamAlignment p)
        {
            switch (p)
            {
                case GirderBeamAlignment.Centered: return ISStrings.DROPDOWN_SER_00000054;
                case GirderBeamAlignment.Top: return ISStrings.DROPDOWN_SER_00000049;
                case GirderBeamAlignment.Bottom: return ISStrings.DROPDOWN_SER_00000055;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// I_SHAPE and BUILT_UP read adjacent keys 36 and 37, while HSS reads 60 from later in the
        /// list.
        /// </summary>
        public static string Description(this MemberSectionType p)
        {
            switch (p)
            {
                case MemberSectionType.I_SHAPE: return ISStrings.DROPDOWN_SER_00000036;
                case MemberSectionType.HSS: return ISStrings.DROPDOWN_SER_00000060;
                case MemberSectionType.BUILT_UP: return ISStrings.DROPDOWN_SER_00000037;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// None reuses DROPDOWN_SER_00000019. Fillet, FinPlate and Groove each have their own
        /// entry, and any other value gives string.Empty.
        /// </summary>
        public static string Description(this WeldTypeDraw p)
        {
            switch (p)
            {
                case WeldTypeDraw.None: return ISStrings.DROPDOWN_SER_00000019;
                case WeldTypeDraw.Fillet: return ISStrings.DROPDOWN_SER_0000001E;
                case WeldTypeDraw.FinPlate: return ISStrings.DROPDOWN_SER_0000001F;
                case WeldTypeDraw.Groove: return ISStrings.DROPDOWN_SER_0000003B;
                default: return string.Empty;
            }            
        }
        /// <summary>
        /// Five connector types map to text. The two web-shear-plate variants read 4B and 4C, which
        /// sit between the keys used by the other three.
        /// </summary>
        public static string Description(this MomentConnectorTypes p)
        {
            switch (p)
            {
                case MomentConnectorTypes.DirectlyWelded:return ISStrings.DROPDOWN_SER_00000061;
                case MomentConnectorTypes.DirectBolts:return ISStrings.DROPDOWN_SER_00000062;
                case MomentConnectorTypes.WebShearPlateDirectWelds:return ISStrings.DROPDOWN_SER_0000004B;
                case MomentConnectorTypes.WebShearPlateTensionBolts:return ISStrings.DROPDOWN_SER_0000004C;
                case MomentConnectorTypes.FlangePlate:return ISStrings.DROPDOWN_SER_00000063;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Every case reuses a key that some other enum here also returns. For example, Both shares
        /// DROPDOWN_SER_0000004D with UFMMomentAppliedToInterface.BothFlanges.
        /// </summary>
        public static string Description(this TransverseStiffenerLocation p)
        {
            switch (p)
            {
                case TransverseStiffenerLocation.None:return ISStrings.DROPDOWN_SER_00000019;
                case TransverseStiffenerLocation.BeamSide:return ISStrings.DROPDOWN_SER_00000049;
                case TransverseStiffenerLocation.SupportSide:return ISStrings.DROPDOWN_SER_0000004A;
                case TransverseStiffenerLocation.Both:return ISStrings.DROPDOWN_SER_0000004D;
                default:return string.Empty;
            }
        }
        /// <summary>
        /// Four stiffener types read the consecutive keys 64 to 67, in the order the cases are
        /// written.
        /// </summary>
        public static string Description(this WebStiffenerType p)
        {
            switch (p)
            {
                case WebStiffenerType.Single:return ISStrings.DROPDOWN_SER_00000064;
                case WebStiffenerType.Double: return ISStrings.DROPDOWN_SER_00000065;
                case WebStiffenerType.PairedRibbed:return ISStrings.DROPDOWN_SER_00000066;
                case WebStiffenerType.Ribbed:return ISStrings.DROPDOWN_SER_00000067;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Only SupportSide and BothSide have cases, so any other doubler location yields
        /// string.Empty.
        /// </summary>
        public static string Description(this WebDoublerLocation p)
        {
            switch (p)
            {
                case WebDoublerLocation.SupportSide:return ISStrings.DROPDOWN_SER_00000050;
                case WebDoublerLocation.BothSide:return ISStrings.DROPDOWN_SER_00000051;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// NonePresent, Left and Both read keys 38, 3A and 69, and None_ButFlnageExtension reads
        /// 68. Any value without a case gives string.Empty.
        /// </summary>
        public static string Description(this ExtendedPlateConfiguration p)
        {
            switch (p)
            {
                case ExtendedPlateConfiguration.NonePresent: return ISStrings.DROPDOWN_SER_00000038;
                case ExtendedPlateConfiguration.None_ButFlnageExtension: return ISStrings.DROPDOWN_SER_00000068;
                case ExtendedPlateConfiguration.Left: return ISStrings.DROPDOWN_SER_0000003A;
                case ExtendedPlateConfiguration.Both: return ISStrings.DROPDOWN_SER_00000069;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// The six locations read the consecutive keys 6A to 6F. These keys differ from the ones
        /// used by TransverseStiffenerLocation, even though some member names match.
        /// </summary>
        public static string Description(this StiffenerLocation p)
        {
            switch (p)
            {
                case StiffenerLocation.NonePresent:  return ISStrings.DROPDOWN_SER_0000006A;
                case StiffenerLocation.BeamSide:  return ISStrings.DROPDOWN_SER_0000006B;
                case StiffenerLocation.BeamSideInterior:  return ISStrings.DROPDOWN_SER_0000006C;
                case StiffenerLocation.SupportSide:  return ISStrings.DROPDOWN_SER_0000006D;
                case StiffenerLocation.SupportSideInterior: return ISStrings.DROPDOWN_SER_0000006E;
                case StiffenerLocation.BothSides: return ISStrings.DROPDOWN_SER_0000006F;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Reads REPORT_ keys rather than DROPDOWN_ keys, so grade wording is edited in the report
        /// entries. Five grades are covered, and any other grade returns string.Empty.
        /// </summary>
        public static string Description(this BoltGrade p)
        {
            switch (p)
            {
                case BoltGrade.Grade2: return ISStrings.REPORT_SER_00000307;
                case BoltGrade.Grade5: return ISStrings.REPORT_SER_00000308;
                case BoltGrade.Grade8: return ISStrings.REPORT_SER_00000309;
                case BoltGrade.Grade8_3: return ISStrings.REPORT_SER_0000030A;
                case BoltGrade.Grade9: return ISStrings.REPORT_SER_0000030B;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Two directions are covered, reading adjacent keys 40 and 41.
        /// </summary>
        public static string Description(this SlotDirection p)
        {
            switch (p)
            {
                case SlotDirection.AlongTheBeam: return ISStrings.DROPDOWN_SER_00000040;
                case SlotDirection.PerpendicularToTheBeam: return ISStrings.DROPDOWN_SER_00000041;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Three plate shapes read keys 0D to 0F in order.
        /// </summary>
        public static string Description(this BasePlateType p)
        {
            switch (p)
            {
                case BasePlateType.Rectangular: return ISStrings.DROPDOWN_SER_0000000D;
                case BasePlateType.LShape: return ISStrings.DROPDOWN_SER_0000000E;
                case BasePlateType.TShape: return ISStrings.DROPDOWN_SER_0000000F;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Nine positions read the consecutive keys 10 to 18 in case order. CenterLeft therefore
        /// lands on DROPDOWN_SER_00000014, the same entry as
        /// ConnectionPosition.ISOLATED_SPLICE_CONNECTION.
        /// </summary>
        public static string Description(this BasePlateLocationOnSupport p)
        {
            switch (p)
            {
                case BasePlateLocationOnSupport.Center: return ISStrings.DROPDOWN_SER_00000010;
                case BasePlateLocationOnSupport.TopCenter: return ISStrings.DROPDOWN_SER_00000011;
                case BasePlateLocationOnSupport.TopLeft: return ISStrings.DROPDOWN_SER_00000012;
                case BasePlateLocationOnSupport.TopRight: return ISStrings.DROPDOWN_SER_00000013;
                case BasePlateLocationOnSupport.CenterLeft: return ISStrings.DROPDOWN_SER_00000014;
                case BasePlateLocationOnSupport.BottomCenter: return ISStrings.DROPDOWN_SER_00000015;
                case BasePlateLocationOnSupport.BottomLeft: return ISStrings.DROPDOWN_SER_00000016;
                case BasePlateLocationOnSupport.BottomRight: return ISStrings.DROPDOWN_SER_00000017;
                case BasePlateLocationOnSupport.CenterRight: return ISStrings.DROPDOWN_SER_00000018;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Three anchor layouts read keys 20 to 22. Any other layout returns string.Empty.
        /// </summary>
        public static string Description(this BasePlateAnchorsGeometry p)
        {
            switch (p)
            {
                case BasePlateAnchorsGeometry.TwoByTwo: return ISStrings.DROPDOWN_SER_00000020;
                case BasePlateAnchorsGeometry.ThreeByThree: return ISStrings.DROPDOWN_SER_00000021;
                case BasePlateAnchorsGeometry.FourByFour: return ISStrings.DROPDOWN_SER_00000022;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Three anchor types read keys 23 to 25, continuing the run used by the anchor geometry
        /// overload above.
        /// </summary>
        public static string Description(this AnchorTypes p)
        {
            switch (p)
            {
                case AnchorTypes.Headed: return ISStrings.DROPDOWN_SER_00000023;
                case AnchorTypes.Nut: return ISStrings.DROPDOWN_SER_00000024;
                case AnchorTypes.Hooked: return ISStrings.DROPDOWN_SER_00000025;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Four head types read keys 26 to 29, carrying the same run on from AnchorTypes.
        /// </summary>
        public static string Description(this AnchorHeadTypes p)
        {
            switch (p)
            {
                case AnchorHeadTypes.Circular: return ISStrings.DROPDOWN_SER_00000026;
                case AnchorHeadTypes.RectangularAlongWebMajor: return ISStrings.DROPDOWN_SER_00000027;
                case AnchorHeadTypes.RectangularPerpendicularToWebMajor: return ISStrings.DROPDOWN_SER_00000028;
                case AnchorHeadTypes.Square: return ISStrings.DROPDOWN_SER_00000029;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Eight bar sizes read the consecutive keys 2A to 31 in ascending size order. A size
        /// without a case, such as one added to the enum later, falls through to string.Empty.
        /// </summary>
        public static string Description(this ReinforcementBarSize p)
        {
            switch (p)
            {
                case ReinforcementBarSize.SIZE10: return ISStrings.DROPDOWN_SER_0000002A;
                case ReinforcementBarSize.SIZE13: return ISStrings.DROPDOWN_SER_0000002B;
                case ReinforcementBarSize.SIZE16: return ISStrings.DROPDOWN_SER_0000002C;
                case ReinforcementBarSize.SIZE19: return ISStrings.DROPDOWN_SER_0000002D;
                case ReinforcementBarSize.SIZE22: return ISStrings.DROPDOWN_SER_0000002E;
                case ReinforcementBarSize.SIZE25: return ISStrings.DROPDOWN_SER_0000002F;
                case ReinforcementBarSize.SIZE29: return ISStrings.DROPDOWN_SER_00000030;
                case ReinforcementBarSize.SIZE32: return ISStrings.DROPDOWN_SER_00000031;
                default: return string.Empty; ;
            }
        }
        /// <summary>
        /// Two lug orientations read keys 1C and 1D.
        /// </summary>
        public static string Description(this BasePlateShearLugOrientation p)
        {
            switch (p)
            {
                case BasePlateShearLugOrientation.ParallelToColumnWeb: return ISStrings.DROPDOWN_SER_0000001C;
                case BasePlateShearLugOrientation.PerpendicularToColumnWeb: return ISStrings.DROPDOWN_SER_0000001D;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// None reuses DROPDOWN_SER_00000019. The two placements behind the column flange read keys
        /// 1A and 1B.
        /// </summary>
        public static string Description(this ShearKeyType p)
        {
            switch (p)
            {
                case ShearKeyType.None: return ISStrings.DROPDOWN_SER_00000019;
                case ShearKeyType.PerpendicularToBeamWebBehindColumnFlange: return ISStrings.DROPDOWN_SER_0000001A;
                case ShearKeyType.ParallelToBeamWebBehindColumnFlange: return ISStrings.DROPDOWN_SER_0000001B;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Vertical and Horizontal read adjacent keys 56 and 57.
        /// </summary>
        public static string Description(this SupportOrientation p)
        {
            switch (p)
            {
                case SupportOrientation.Vertical: return ISStrings.DROPDOWN_SER_00000056;
                case SupportOrientation.Horizontal: return ISStrings.DROPDOWN_SER_00000057;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Seven end-connection types are covered. The keys do not follow case order:
        /// GussetPlateWelded reads 83 and GussetPlateU_Shaped reads 82. Check the key, not the
        /// position, when editing.
        /// </summary>
        public static string Description(this HollowSectionEndConnectionType p)
        {
            switch (p)
            {
                case HollowSectionEndConnectionType.ExtendedEndPlate:return ISStrings.DROPDOWN_SER_00000070;
                case HollowSectionEndConnectionType.MoementConnection: return ISStrings.DROPDOWN_SER_00000071;
                case HollowSectionEndConnectionType.TeeSlotted: return ISStrings.DROPDOWN_SER_00000081;
                case HollowSectionEndConnectionType.GussetPlateWelded: return ISStrings.DROPDOWN_SER_00000083;
                case HollowSectionEndConnectionType.GussetPlateU_Shaped: return ISStrings.DROPDOWN_SER_00000082;
                case HollowSectionEndConnectionType.WeldedBeamCheckMyersonJunction: return ISStrings.DROPDOWN_SER_00000084;
                case HollowSectionEndConnectionType.CapPlate: return ISStrings.DROPDOWN_SER_00000085;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Two connector types read adjacent keys 72 and 73.
        /// </summary>
        public static string Description(this EndTeeConnectorType p)
        {
            switch (p)
            {
                case EndTeeConnectorType.Congested: return ISStrings.DROPDOWN_SER_00000072;
                case EndTeeConnectorType.Uncongested: return ISStrings.DROPDOWN_SER_00000073;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// AutoSelect reuses DROPDOWN_SER_00000019. The four explicit axis choices read keys 03 to
        /// 06 in case order.
        /// </summary>
        public static string Description(this BasePlateDesignAxisOption p)
        {
            switch (p)
            {
                case BasePlateDesignAxisOption.AutoSelect: return ISStrings.DROPDOWN_SER_00000019;
                case BasePlateDesignAxisOption.StrongAxis: return ISStrings.DROPDOWN_SER_00000003;
                case BasePlateDesignAxisOption.WeakAxis: return ISStrings.DROPDOWN_SER_00000004;
                case BasePlateDesignAxisOption.Major: return ISStrings.DROPDOWN_SER_00000005;
                case BasePlateDesignAxisOption.Minor: return ISStrings.DROPDOWN_SER_00000006;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Uses REPORT_ keys. The first two cases read 30C and 30D, and WeldedHSS and EndTee read
        /// 3C1 and 3C2, directly after the InterfaceID key name.
        /// </summary>
        public static string Description(this GussetToBraceConnectors p)
        {
            switch (p)
            {
                case GussetToBraceConnectors.DirectlyFilletWelded:return ISStrings.REPORT_SER_0000030C;
                case GussetToBraceConnectors.DirectlyBolted:return ISStrings.REPORT_SER_0000030D;
                case GussetToBraceConnectors.WeldedHSS: return ISStrings.REPORT_SER_000003C1;
                case GussetToBraceConnectors.EndTee: return ISStrings.REPORT_SER_000003C2;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// None reuses DROPDOWN_SER_00000019. The three double-clevis variants read keys 86, 75 and
        /// 74, not in case order.
        /// </summary>
        public static string Description(this GussetConnectorType p)

        {
            switch (p)
            {
                case GussetConnectorType.None: return ISStrings.DROPDOWN_SER_00000019;
                case GussetConnectorType.ConcentricDoubleClevis: return ISStrings.DROPDOWN_SER_00000086;
                case GussetConnectorType.ConcentricDoubleClevisSlotted:return ISStrings.DROPDOWN_SER_00000075;
                case GussetConnectorType.ConcentricDoubleClevisWithDoblers:return ISStrings.DROPDOWN_SER_00000074;
                case GussetConnectorType.Direct: return ISStrings.DROPDOWN_SER_0000007E;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// All three cases reuse entries shared with other enums: 19, 49 and 4A. Rewording one of
        /// those entries changes these labels as well.
        /// </summary>
        public static string Description(this BuiltUpIFlangePosition p)
        {
            switch (p)
            {
                case BuiltUpIFlangePosition.ChannelsBackToBack:return ISStrings.DROPDOWN_SER_00000019;
                case BuiltUpIFlangePosition.ChannelsToeToToe:return ISStrings.DROPDOWN_SER_00000049;
                case BuiltUpIFlangePosition.PlatesWelded:return ISStrings.DROPDOWN_SER_0000004A;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Inner and Outer read keys 76 and 58, which are not adjacent.
        /// </summary>
        public static string Description(this AngleLocation p)
        {
            switch (p)
            {
                case AngleLocation.Inner: return ISStrings.DROPDOWN_SER_00000076;
                case AngleLocation.Outer: return ISStrings.DROPDOWN_SER_00000058;
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Each note maps to a REPORT_ key. A note value without a case produces string.Empty, so
        /// the caller gets a blank line rather than an exception.
        /// </summary>
        public static string Description(this ConnectionNotes p)
        {
            switch (p)
            {
                case ConnectionNotes.SuggestionToChangePlateDimensionsOrEnableStrainCompatibility: return ISStrings.REPORT_SER_0000030E;
                case ConnectionNotes.EuropeanCodeChecksUsed: return ISStrings.REPORT_SER_000003B8;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// The four rotations read keys 77 to 7A, which are the same keys BraceRotationAngle uses
        /// for its four angles.
        /// </summary>
        public static string Description(this SectionRotationAngle p)
        {
            switch (p)
            {
                case SectionRotationAngle.Angle_0: return ISStrings.DROPDOWN_SER_00000077;
                case SectionRotationAngle.Angle_90: return ISStrings.DROPDOWN_SER_00000078;
                case SectionRotationAngle.Angle_180: return ISStrings.DROPDOWN_SER_00000079;
                case SectionRotationAngle.Angle_270: return ISStrings.DROPDOWN_SER_0000007A;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// None reads 7D. The four angles share keys 77 to 7A with SectionRotationAngle, so the two
        /// enums always show identical angle text.
        /// </summary>
        public static string Description(this BraceRotationAngle p)
        {
            switch (p)
            {
                case BraceRotationAngle.None: return ISStrings.DROPDOWN_SER_0000007D;
                case BraceRotationAngle.Angle0: return ISStrings.DROPDOWN_SER_00000077;
                case BraceRotationAngle.Angle90: return ISStrings.DROPDOWN_SER_00000078;
                case BraceRotationAngle.Angle180: return ISStrings.DROPDOWN_SER_00000079;
                case BraceRotationAngle.Angle270: return ISStrings.DROPDOWN_SER_0000007A;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// TopFlanges reads 89 and BottomFlanges reads 88. BothFlanges reuses 4D, the same key as
        /// TransverseStiffenerLocation.Both, and None reads 87.
        /// </summary>
        public static string Description(this UFMMomentAppliedToInterface p)
        {
            switch (p)
            {
                case  UFMMomentAppliedToInterface.TopFlanges: return ISStrings.DROPDOWN_SER_00000089;
                case  UFMMomentAppliedToInterface.BottomFlanges: return ISStrings.DROPDOWN_SER_00000088;
                case  UFMMomentAppliedToInterface.BothFlanges: return ISStrings.DROPDOWN_SER_0000004D;
                case  UFMMomentAppliedToInterface.None: return ISStrings.DROPDOWN_SER_00000087;
                default: return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Maps an int code to the label for one side of the connection. The same code is passed to
        /// SupportSide, InterfaceBetween and GussetEndPlateInterface, and each returns its own
        /// entry. Codes with text are 0 to 5, 7, 9 to 24, 27 and 28. Any other value, such as 6, 8,
        /// 25, 26 or a negative number, gives string.Empty.
        /// </summary>
        public static string BeamSide(int p)
        {
            switch (p)
            {
                // Codes 0, 1, 2, 19, 20, 27 and 28 all return REPORT_SER_000002F3, the key also
                // read by the Beam property.
                case 0:
                    return ISStrings.REPORT_SER_000002F3;
                case 1:
                    return ISStrings.REPORT_SER_000002F3;
                case 2:
                    return ISStrings.REPORT_SER_000002F3;
                // Codes 3 and 4 return REPORT_SER_000002F4, the key read by the Column property.
                // SupportSide gives the same key for these codes.
                case 3:
                    return ISStrings.REPORT_SER_000002F4;
                case 4:
                    return ISStrings.REPORT_SER_000002F4;
                // Codes 11 to 18 and 21 to 24 all return REPORT_SER_0000047A.
                case 21:
                    return ISStrings.REPORT_SER_0000047A;
                case 22:
                    return ISStrings.REPORT_SER_0000047A;
                case 19:
                    return ISStrings.REPORT_SER_000002F3;
                case 20:
                    return ISStrings.REPORT_SER_000002F3;
                // Codes 5, 7, 9 and 10 are the only ones returning REPORT_SER_0000047B. For these
                // same codes SupportSide returns REPORT_SER_0000047A.
                case 5:
                    return ISStrings.REPORT_SER_0000047B;
                case 7:
                    return ISStrings.REPORT_SER_0000047B;
                case 9:
                    return ISStrings.REPORT_SER_0000047B;
                case 10:
                    return ISStrings.REPORT_SER_0000047B;
                case 11:
                    return ISStrings.REPORT_SER_0000047A;
                case 12:
                    return ISStrings.REPORT_SER_0000047A;
                case 13:
                    return ISStrings.REPORT_SER_0000047A;
                case 14:
                    return ISStrings.REPORT_SER_0000047A;
                case 15:
                    return ISStrings.REPORT_SER_0000047A;
                case 16:
                    return ISStrings.REPORT_SER_0000047A;
                case 17:
                    return ISStrings.REPORT_SER_0000047A;
                case 18:
                    return ISStrings.REPORT_SER_0000047A;
                // C# matches a switch on the value, not on case position, so the scattered order
                // of 27, 28, 23 and 24 has no effect on the result.
                case 27:
                    return ISStrings.REPORT_SER_000002F3;
                case 28:
                    return ISStrings.REPORT_SER_000002F3;
                case 23:
                    return ISStrings.REPORT_SER_0000047A;
                case 24:
                    return ISStrings.REPORT_SER_0000047A;
                // Reached for any code without a case. The caller receives an empty string rather
                // than an exception.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Gives the label for the other side, for the same codes as BeamSide. For example, code 0
        /// returns REPORT_SER_0000030F, the Support property's key, while BeamSide(0) gives the
        /// Beam key. Code 5 returns 47A, while BeamSide(5) gives 47B. The set of codes with text is
        /// the same as in BeamSide.
        /// </summary>
        public static string SupportSide(int p)
        {
            switch (p)
            {
                // Code 0 is the only code returning the Support key. Codes 1 and 2 return the Beam
                // key, the same as BeamSide for those codes.
                case 0:
                    return ISStrings.REPORT_SER_0000030F;
                case 1:
                    return ISStrings.REPORT_SER_000002F3;
                case 2:
                    return ISStrings.REPORT_SER_000002F3;
                case 3:
                    return ISStrings.REPORT_SER_000002F4;
                case 4:
                    return ISStrings.REPORT_SER_000002F4;
                // Codes 21 and 22 return the Beam key here, while BeamSide gives 47A for them.
                case 21:
                    return ISStrings.REPORT_SER_000002F3;
                case 22:
                    return ISStrings.REPORT_SER_000002F3;
                // Codes 19 and 20 return the Column key here, while BeamSide gives the Beam key.
                // These are also codes for which GussetEndPlateInterface has text.
                case 19:
                    return ISStrings.REPORT_SER_000002F4;
                case 20:
                    return ISStrings.REPORT_SER_000002F4;
                case 5:
                    return ISStrings.REPORT_SER_0000047A;
                case 7:
                    return ISStrings.REPORT_SER_0000047A;
                case 9:
                    return ISStrings.REPORT_SER_0000047A;
                case 10:
                    return ISStrings.REPORT_SER_0000047A;
                // Odd codes 11, 13, 15 and 17 return the Beam key, and the even codes 12 to 18
                // below return the Column key. BeamSide gives 47A for all eight.
                case 11:
                    return ISStrings.REPORT_SER_000002F3;
                case 13:
                    return ISStrings.REPORT_SER_000002F3;
                case 15:
                    return ISStrings.REPORT_SER_000002F3;
                case 17:
                    return ISStrings.REPORT_SER_000002F3;
                case 12:
                    return ISStrings.REPORT_SER_000002F4;
                case 14:
                    return ISStrings.REPORT_SER_000002F4;
                case 16:
                    return ISStrings.REPORT_SER_000002F4;
                case 18:
                    return ISStrings.REPORT_SER_000002F4;
                // Codes 23 and 24 return REPORT_SER_00000380, the key read by the BasePlate
                // property. InterfaceBetween also gives one shared key for both.
                case 23:
                    return ISStrings.REPORT_SER_00000380;
                case 27:
                    return ISStrings.REPORT_SER_000002F3;
                case 28:
                    return ISStrings.REPORT_SER_000002F3;
                case 24:
                    return ISStrings.REPORT_SER_00000380;
                // Covers codes 6, 8, 25, 26 and anything outside 0 to 28, returning string.Empty.
                default:
                    return string.Empty;
            }
        }
        /// <summary>
        /// Returns a label for the interface itself. It has text only for codes 5, 7, 9 to 24, and
        /// none for 0 to 4, 27 or 28. For example, InterfaceBetween(3) is empty even though
        /// BeamSide(3) and SupportSide(3) are not.
        /// </summary>
        public static string InterfaceBetween(int p)
        {
            switch (p)
            {
                // Each code from 5 to 22 gets its own key, from 3C3 to 3D2. The order of keys
                // follows the case order written here rather than numeric order: 21 and 22 come
                // before 19 and 20.
                case 5:
                    return ISStrings.REPORT_SER_000003C3;
                case 7:
                    return ISStrings.REPORT_SER_000003C4;
                case 9:
                    return ISStrings.REPORT_SER_000003C5;
                case 10:
                    return ISStrings.REPORT_SER_000003C6;
                case 21:
                    return ISStrings.REPORT_SER_000003C7;
                case 22:
                    return ISStrings.REPORT_SER_000003C8;
                case 19:
                    return ISStrings.REPORT_SER_000003C9;
                case 20:
                    return ISStrings.REPORT_SER_000003CA;
                case 11:
                    return ISStrings.REPORT_SER_000003CB;
                case 13:
                    return ISStrings.REPORT_SER_000003CC;
                case 15:
                    return ISStrings.REPORT_SER_000003CD;
                case 17:
                    return ISStrings.REPORT_SER_000003CE;
                case 12:
                    return ISStrings.REPORT_SER_000003CF;
                case 14:
                    return ISStrings.REPORT_SER_000003D0;
                case 16:
                    return ISStrings.REPORT_SER_000003D1;
                case 18:
                    return ISStrings.REPORT_SER_000003D2;
                // Codes 24 and 23 share REPORT_SER_000003D3. These are the same two codes for
                // which SupportSide returns the BasePlate key.
                case 24:
                    return ISStrings.REPORT_SER_000003D3;
                case 23:
                    return ISStrings.REPORT_SER_000003D3;
                // Any code without an interface key, including 0 to 4, 27 and 28, gives
                // string.Empty.
                default:   return string.Empty;
            }
        }

        /// <summary>
        /// Has text only for 19, 20, 12, 14, 16 and 18. Those are exactly the codes above 4 for
        /// which SupportSide returns the Column key. Every other code returns string.Empty, so
        /// callers need to handle a blank result.
        /// </summary>
        public static string GussetEndPlateInterface(int p)
        {
            switch (p)
            {
                // Keys 3D4 to 3D9 follow directly after the last InterfaceBetween key, 3D3, in the
                // case order written here.
                case 19:
                    return ISStrings.REPORT_SER_000003D4;
                case 20:
                    return ISStrings.REPORT_SER_000003D5;
                case 12:
                    return ISStrings.REPORT_SER_000003D6;
                case 14:
                    return ISStrings.REPORT_SER_000003D7;
                case 16:
                    return ISStrings.REPORT_SER_000003D8;
                case 18:
                    return ISStrings.REPORT_SER_000003D9;
                // Odd codes 11 to 17, code 5 and the base-plate codes 23 and 24 all end up here
                // with an empty string.
                default: return string.Empty;
            }
        }
        #region language strings

        /// <summary>
        /// Each property in this region forwards to one fixed ISStrings member. There is no setter,
        /// and no value is cached, so the text is read again on every access.
        /// </summary>
        public static string Angle
        {
            get { return ISStrings.REPORT_SER_00000310; }
        }

        public static string AngleBeamSide
        {
            get { return ISStrings.REPORT_SER_00000311; }
        }

        public static string AngleSide
        {
            get { return ISStrings.REPORT_SER_00000312; }
        }

        public static string AngleSupportSide
        {
            get { return ISStrings.REPORT_SER_00000313; }
        }

        public static string AuxiliarAngle
        {
            get { return ISStrings.REPORT_SER_00000314; }
        }

        public static string BasePlateDesignAxisMajor
        {
            get { return ISStrings.REPORT_SER_00000315; }
        }

        public static string BasePlateDesignAxisMinor
        {
            get { return ISStrings.REPORT_SER_00000316; }
        }

        public static string BearingPlate
        {
            get { return ISStrings.REPORT_SER_00000317; }
        }

        /// <summary>
        /// Same key as BeamID and as BeamSide for codes 0 to 2.
        /// </summary>
        public static string Beam
        {
            get { return ISStrings.REPORT_SER_000002F3; }
        }

        public static string BeamFlangeAndWebCompression
        {
            get { return ISStrings.REPORT_SER_00000318; }
        }

        public static string BeamTopFlangeAndWebCompression
        {
            get { return ISStrings.REPORT_SER_00000319; }
        }

        public static string BeamSpanToDepthRatio
        {
            get { return ISStrings.REPORT_SER_0000031A; }
        }

        public static string BeamWebTension
        {
            get { return ISStrings.REPORT_SER_0000031B; }
        }

        public static string BoltDiameter
        {
            get { return ISStrings.REPORT_SER_0000031C; }
        }

        public static string BoltsNumber
        {
            get { return ISStrings.REPORT_SER_0000031D; }
        }

        public static string BoltsSpacing
        {
            get { return ISStrings.REPORT_SER_0000031E; }
        }

        public static string BottomCopeDepth
        {
            get { return ISStrings.REPORT_SER_0000031F; }
        }

        public static string BottomCopeLength
        {
            get { return ISStrings.REPORT_SER_00000320; }
        }

        public static string BottomFlangeAngle
        {
            get { return ISStrings.REPORT_SER_00000321; }
        }

        /// <summary>
        /// Same key as ColumnID and as BeamSide and SupportSide for codes 3 and 4.
        /// </summary>
        public static string Column
        {
            get { return ISStrings.REPORT_SER_000002F4; }
        }

        public static string ColumnFlangeBending
        {
            get { return ISStrings.REPORT_SER_00000322; }
        }

        public static string ColumnWebDepthToThicknessRatio
        {
            get { return ISStrings.REPORT_SER_00000323; }
        }

        /// <summary>
        /// Reads REPORT_SER_000002D3, which lies outside the 31x–38x run its neighbours use. Keys
        /// here cannot be assumed to follow the alphabetical order of the properties.
        /// </summary>
        public static string ColumnWebPanelShear
        {
            get { return ISStrings.REPORT_SER_000002D3; }
        }

        public static string ColumnWebTension
        {
            get { return ISStrings.REPORT_SER_00000324; }
        }

        public static string ColumnWebTransverseCompression
        {
            get { return ISStrings.REPORT_SER_00000325; }
        }

        public static string ColumnWebTransverseTension
        {
            get { return ISStrings.REPORT_SER_00000326; }
        }

        public static string CompressionZone
        {
            get { return ISStrings.REPORT_SER_00000327; }
        }

        /// <summary>
        /// Reads a different key from CompressionZone, so the two versions of the wording are
        /// edited separately.
        /// </summary>
        public static string CompressionZoneUpperCase
        {
            get { return ISStrings.REPORT_SER_00000328; }
        }

        public static string CopeDepthToBeamDepthRatio
        {
            get { return ISStrings.REPORT_SER_00000329; }
        }


        public static string CopeLengthToSpanLengthRatio
        {
            get { return ISStrings.REPORT_SER_0000032A; }
        }

        /// <summary>
        /// The properties from here through ExtendedEndPlate read consecutive keys 32B to 334,
        /// following declaration order.
        /// </summary>
        public static string CoverPlateLength
        {
            get { return ISStrings.REPORT_SER_0000032B; }
        }

        public static string DesignCode
        {
            get { return ISStrings.REPORT_SER_0000032C; }
        }

        public static string DiagonalStiffeners
        {
            get { return ISStrings.REPORT_SER_0000032D; }
        }

        public static string Doublers
        {
            get { return ISStrings.REPORT_SER_0000032E; }
        }

        public static string EffectiveResistance
        {
            get { return ISStrings.REPORT_SER_0000032F; }
        }

        public static string EndPlate
        {
            get { return ISStrings.REPORT_SER_00000330; }
        }

        public static string EndPlateBeamSide
        {
            get { return ISStrings.REPORT_SER_00000331; }
        }


        public static string EndPlateBending
        {
            get { return ISStrings.REPORT_SER_00000332; }
        }

        public static string EndPlateSupportSide
        {
            get { return ISStrings.REPORT_SER_00000333; }
        }

        public static string ExtendedEndPlate
        {
            get { return ISStrings.REPORT_SER_00000334; }
        }

        /// <summary>
        /// Properties grouped under several key ranges follow. Each returns only its own key, so
        /// renaming a property does not change its text.
        /// </summary>
        public static string FinalForceInBoltRow
        {
            get { return ISStrings.REPORT_SER_00000335; }
        }



        public static string FlangeCoverPlate
        {
            get { return ISStrings.REPORT_SER_00000336; }
        }

        public static string FlangeWidth
        {
            get { return ISStrings.REPORT_SER_00000337; }
        }

        /// <summary>
        /// FlushExtensionLength and BottomFlushExtensionLength read adjacent keys 338 and 339 and
        /// do not depend on each other.
        /// </summary>
        public static string FlushExtensionLength
        {
            get { return ISStrings.REPORT_SER_00000338; }
        }

        public static string BottomFlushExtensionLength
        {
            get { return ISStrings.REPORT_SER_00000339; }
        }

        public static string HalfCoverSpliceLength
        {
            get { return ISStrings.REPORT_SER_0000033A; }
        }

        public static string HorizontalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_0000033B; }
        }

        public static string HorizontalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_0000033C; }
        }

        public static string HorizontalShearZone
        {
            get { return ISStrings.REPORT_SER_0000033D; }
        }



        /// <summary>
        /// Length and LengthOnSupport read adjacent keys 33E and 33F.
        /// </summary>
        public static string Length
        {
            get { return ISStrings.REPORT_SER_0000033E; }
        }

        public static string LengthOnSupport
        {
            get { return ISStrings.REPORT_SER_0000033F; }
        }

        /// <summary>
        /// The longitudinal bolt-spacing properties read consecutive keys 340 to 348. Each of the
        /// top, bottom, tension and compression variants has its own entry rather than being built
        /// from a shared prefix.
        /// </summary>
        public static string LongitudinalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_00000340; }
        }

        public static string TopFlangeLongitudinalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_00000341; }
        }

        public static string BottomFlangeLongitudinalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_00000342; }
        }

        public static string LongitudinalBoltSpacingOnTension
        {
            get { return ISStrings.REPORT_SER_00000343; }
        }

        public static string LongitudinalBoltSpacingOnCompression
        {
            get { return ISStrings.REPORT_SER_00000344; }
        }

        public static string TopFlangeLongitudinalBoltSpacingOnTension
        {
            get { return ISStrings.REPORT_SER_00000345; }
        }

        public static string BottomFlangeLongitudinalBoltSpacingOnTension
        {
            get { return ISStrings.REPORT_SER_00000346; }
        }

        public static string TopFlangeLongitudinalBoltSpacingOnCompression
        {
            get { return ISStrings.REPORT_SER_00000347; }
        }

        public static string BottomFlangeLongitudinalBoltSpacingOnCompression
        {
            get { return ISStrings.REPORT_SER_00000348; }
        }

        /// <summary>
        /// Reads REPORT_SER_00000269, far from the 349 and 34A keys used by its top and bottom
        /// flange variants below.
        /// </summary>
        public static string LongitudinalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_00000269; }
        }

        public static string TopFlangeLongitudinalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_00000349; }
        }

        public static string BottomFlangeLongitudinalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_0000034A; }
        }

        public static string MinimumBeamSetback
        {
            get { return ISStrings.REPORT_SER_0000034B; }
        }

        public static string MultipleRowsTitle
        {
            get { return ISStrings.REPORT_SER_0000034C; }
        }

        public static string MomentAngle
        {
            get { return ISStrings.REPORT_SER_0000034D; }
        }

        public static string MomentAngleBeamSide
        {
            get { return ISStrings.REPORT_SER_0000034E; }
        }

        public static string MomentAngleSupportSide
        {
            get { return ISStrings.REPORT_SER_0000034F; }
        }

        /// <summary>
        /// The properties from here through RowTitle read keys 350 to 356 in declaration order.
        /// </summary>
        public static string PlasticDistributionLimit
        {
            get { return ISStrings.REPORT_SER_00000350; }
        } 


        public static string PlateBeamSide
        {
            get { return ISStrings.REPORT_SER_00000351; }
        }

        public static string PlateSupportSide
        {
            get { return ISStrings.REPORT_SER_00000352; }
        }

        public static string ReducedResistance
        {
            get { return ISStrings.REPORT_SER_00000353; }
        }

        public static string RibStiffeners
        {
            get { return ISStrings.REPORT_SER_00000354; }
        }

        public static string RowAloneTitle
        {
            get { return ISStrings.REPORT_SER_00000355; }
        }

        public static string RowTitle
        {
            get { return ISStrings.REPORT_SER_00000356; }
        }

        /// <summary>
        /// The three seating-angle properties read 357 to 359, but the support-side key comes
        /// before the beam-side key, unlike declaration order elsewhere.
        /// </summary>
        public static string SeatingAngle
        {
            get { return ISStrings.REPORT_SER_00000357; }
        }

        public static string SeatingAngleSupportSide
        {
            get { return ISStrings.REPORT_SER_00000358; }
        }

        public static string SeatingAngleBeamSide
        {
            get { return ISStrings.REPORT_SER_00000359; }
        }

        public static string ShearPlate
        {
            get { return ISStrings.REPORT_SER_0000035A; }
        }

        public static string ShearPlateTitle
        {
            get { return ISStrings.REPORT_SER_0000035B; }
        }

        /// <summary>
        /// The structural-integrity side labels read consecutive keys 35C to 361. These are
        /// separate from the StructuralIntegrityPlate selector methods.
        /// </summary>
        public static string StructuralIntegrityAngleSide
        {
            get { return ISStrings.REPORT_SER_0000035C; }
        } 

        public static string StructuralIntegrityApplies
        {
            get { return ISStrings.REPORT_SER_0000035D; }
        }

        public static string StructuralIntegrityBeamSide
        {
            get { return ISStrings.REPORT_SER_0000035E; }
        } 

        public static string StructuralIntegrityPlateSide
        {
            get { return ISStrings.REPORT_SER_0000035F; }
        }

        public static string StructuralIntegrityColumnSide
        {
            get { return ISStrings.REPORT_SER_00000360; }
        }

        public static string StructuralIntegritySupportSide
        {
            get { return ISStrings.REPORT_SER_00000361; }
        }

        /// <summary>
        /// Same key SupportSide returns for code 0.
        /// </summary>
        public static string Support
        {
            get { return ISStrings.REPORT_SER_0000030F; }
        }

        public static string SupportFlangeWeldSize
        {
            get { return ISStrings.REPORT_SER_00000362; }
        }

        public static string SupportWebWeldSize
        {
            get { return ISStrings.REPORT_SER_00000363; }
        }

        public static string TensionZone
        {
            get { return ISStrings.REPORT_SER_00000364; }
        }

        public static string TensionZoneTStubs
        {
            get { return ISStrings.REPORT_SER_00000365; }
        }



        /// <summary>
        /// Thickness through VerticalShearZone read keys 366 to 378 in declaration order.
        /// </summary>
        public static string Thickness
        {
            get { return ISStrings.REPORT_SER_00000366; }
        }

        public static string ThicknessToPreventPunchingShearFailure
        {
            get { return ISStrings.REPORT_SER_00000367; }
        } 

        public static string TopCopeDepth
        {
            get { return ISStrings.REPORT_SER_00000368; }
        }

        public static string TopCopeLength
        {
            get { return ISStrings.REPORT_SER_00000369; }
        }

        public static string TransversalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_0000036A; }
        }

        public static string TopFlangeTransversalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_0000036B; }
        }

        public static string BottomFlangeTransversalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_0000036C; }
        }

        public static string TransversalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_0000036D; }
        }

        public static string TopFlangeTransversalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_0000036E; }
        }

        public static string BottomFlangeTransversalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_0000036F; }
        }

        public static string TransverseStiffeners
        {
            get { return ISStrings.REPORT_SER_00000370; }
        }

        public static string TransverseStiffenersBottom
        {
            get { return ISStrings.REPORT_SER_00000371; }
        }

        public static string TransverseStiffenersTop
        {
            get { return ISStrings.REPORT_SER_00000372; }
        }

        public static string TriangularLimitOfBoltForces
        {
            get { return ISStrings.REPORT_SER_00000373; }
        }

        public static string TwoRowsTitle
        {
            get { return ISStrings.REPORT_SER_00000374; }
        }

        public static string VerticalBoltSpacing
        {
            get { return ISStrings.REPORT_SER_00000375; }
        }

        public static string VerticalDistanceBetweenExtremeBolts
        {
            get { return ISStrings.REPORT_SER_00000376; }
        }

        public static string VerticalEdgeDistance
        {
            get { return ISStrings.REPORT_SER_00000377; }
        }

        public static string VerticalShearZone
        {
            get { return ISStrings.REPORT_SER_00000378; }
        }

        public static string WebThickness
        {
            get { return ISStrings.REPORT_SER_00000379; }
        }

        public static string WebPlate
        {
            get { return ISStrings.REPORT_SER_0000037A; }
        }

        /// <summary>
        /// WeldSize and Width read keys 162 and 163 from an earlier range, not from the 37x run
        /// around them.
        /// </summary>
        public static string WeldSize
        {
            get { return ISStrings.REPORT_SER_00000162; }
        }

        /// <summary>
        /// TopFlangeWeldSize, BottomFlangeWeldSize and WebWeldSize read REPORT_MAR_ keys, a
        /// separate key family from the REPORT_SER_ entries used by most of this class.
        /// </summary>
        public static string TopFlangeWeldSize
        {
            get { return ISStrings.REPORT_MAR_00000002; }
        }

        public static string BottomFlangeWeldSize
        {
            get { return ISStrings.REPORT_MAR_00000003; }
        }

        public static string WebWeldSize
        {
            get { return ISStrings.REPORT_MAR_00000004; }
        }

        public static string Width
        {
            get { return ISStrings.REPORT_SER_00000163; }
        }

        public static string HaunchFlangeAndWebCompression
        {
            get { return ISStrings.REPORT_SER_0000037B; }
        }

        /// <summary>
        /// Also reads a REPORT_MAR_ key, the first of that family used here.
        /// </summary>
        public static string BoltDistanceToAngleFillet
        {
            get { return ISStrings.REPORT_MAR_00000001; }
        }

        public static string Group
        {
            get { return ISStrings.REPORT_SER_0000037C; }
        }

        public static string Anchors
        {
            get { return ISStrings.REPORT_SER_0000037D; }
        }

        /// <summary>
        /// Area and Tension read keys 238 and 2A0, which lie outside the 37x–38x run of their
        /// neighbours.
        /// </summary>
        public static string Area
        {
            get { return ISStrings.REPORT_SER_00000238; }
        }

        public static string Tension
        {
            get { return ISStrings.REPORT_SER_000002A0; }
        }

        public static string Shear
        {
            get { return ISStrings.REPORT_SER_0000037E; }
        }

        public static string ShearKey
        {
            get { return ISStrings.REPORT_SER_0000037F; }
        }

        /// <summary>
        /// Same key SupportSide returns for codes 23 and 24.
        /// </summary>
        public static string BasePlate
        {
            get { return ISStrings.REPORT_SER_00000380; }
        }

        /// <summary>
        /// Despite the name, this returns whatever text ISStrings holds for REPORT_SER_00000381,
        /// just like the other properties. The same holds for ShearBreakOutBmpName.
        /// </summary>
        public static string TensileBreakOutBmpName
        {
            get { return ISStrings.REPORT_SER_00000381; }
        }

        public static string ShearBreakOutBmpName
        {
            get { return ISStrings.REPORT_SER_00000382; }
        }

        public static string TensileAnchorGroupsResults
        {
            get { return ISStrings.REPORT_SER_00000383; }
        }

        public static string ShearAnchorGroupsResults
        {
            get { return ISStrings.REPORT_SER_00000384; }
        }

        /// <summary>
        /// The six minimum-capacity properties read 385 to 38A in declaration order, pairing each
        /// major form with its minor form.
        /// </summary>
        public static string MinimumWebPlateCapacitiesMajor
        {
            get { return ISStrings.REPORT_SER_00000385; }
        }

        public static string MinimumWebPlateCapacitiesMinor
        {
            get { return ISStrings.REPORT_SER_00000386; }
        }

        public static string MinimumFlangePlateCapacitiesMajor
        {
            get { return ISStrings.REPORT_SER_00000387; }
        }

        public static string MinimumFlangePlateCapacitiesMinor
        {
            get { return ISStrings.REPORT_SER_00000388; }
        }

        public static string MinimumInteriorFlangePlateCapacitiesMajor
        {
            get { return ISStrings.REPORT_SER_00000389; }
        }

        public static string MinimumInteriorFlangePlateCapacitiesMinor
        {
            get { return ISStrings.REPORT_SER_0000038A; }
        }

        public static string EffectiveWidthBeamFlange
        {
            get { return ISStrings.REPORT_SER_0000038B; }
        }

        public static string EffectiveWidthBeamFlangeBottom
        {
            get { return ISStrings.REPORT_SER_0000038C; }
        }

        public static string WeldDesign
        {
            get { return ISStrings.REPORT_SER_0000038D; }
        }

        public static string TensionTransverseStiffeners
        {
            get { return ISStrings.REPORT_SER_0000038E; }
        }

        public static string CompressionTransverseStiffeners
        {
            get { return ISStrings.REPORT_SER_0000038F; }
        }

        public static string Welds
        {
            get { return ISStrings.REPORT_SER_00000390; }
        }

        public static string FlangeWeldSizeRequiredThroat
        {
            get { return ISStrings.REPORT_SER_00000391; }
        }

        public static string WebWeldSizeRequiredThroat
        {
            get { return ISStrings.REPORT_SER_00000392; }
        }

        /// <summary>
        /// DirectlyBolted and DirectlyWelded read REPORT_ keys 393 and 394. These differ from the
        /// keys GussetToBraceConnectors.Description returns for its directly bolted and directly
        /// welded members.
        /// </summary>
        public static string DirectlyBolted
        {
            get { return ISStrings.REPORT_SER_00000393; }
        }

        public static string DirectlyWelded
        {
            get { return ISStrings.REPORT_SER_00000394; }
        }

        public static string BraceSide
        {
            get { return ISStrings.REPORT_SER_00000395; }
        }

        public static string GussetSide
        {
            get { return ISStrings.REPORT_SER_00000396; }
        }

        public static string MaxThicknessOfTabPlates
        {
            get { return ISStrings.REPORT_SER_00000397; }
        }

        public static string MaxThicknessOfGussetPlates
        {
            get { return ISStrings.REPORT_SER_00000398; }
        }

        public static string BraceIntersectionAngle
        {
            get { return ISStrings.REPORT_SER_00000399; }
        }

        public static string MaxGussetYieldLineSupportedTwoEdges
        {
            get { return ISStrings.REPORT_SER_0000039A; }
        }

        public static string GeneralChecks
        {
            get { return ISStrings.REPORT_SER_0000039B; }
        }

        public static string BraceInterfaceForces
        {
            get { return ISStrings.REPORT_SER_0000039C; }
        }

        public static string LoadCondition
        {
            get { return ISStrings.REPORT_SER_0000039D; }
        }

        public static string Capacities
        {
            get { return ISStrings.REPORT_SER_0000039E; }
        }

        public static string Dimensions
        {
            get { return ISStrings.REPORT_SER_0000039F; }
        }

        /// <summary>
        /// The base-plate dimension and anchor-spacing properties read consecutive keys 3A0 to 3A3.
        /// </summary>
        public static string BasePlateLongDim
        {
            get { return ISStrings.REPORT_SER_000003A0; }
        }

        public static string BasePlateTransvDim
        {
            get { return ISStrings.REPORT_SER_000003A1; }
        }

        public static string AnchorsEdgeDistance
        {
            get { return ISStrings.REPORT_SER_000003A2; }
        }

        public static string AnchorSpacing
        {
            get { return ISStrings.REPORT_SER_000003A3; }
        }

        /// <summary>
        /// Reads REPORT_SER_000001DB, outside the 3Ax run of its neighbours.
        /// </summary>
        public static string ConcreteCover
        {
            get { return ISStrings.REPORT_SER_000001DB; }
        }

        public static string EffectiveLength
        {
            get { return ISStrings.REPORT_SER_000003A4; }
        }

        /// <summary>
        /// The property name is spelled this way in the code, so callers must use it as written.
        /// </summary>
        public static string AnalisysErrors
        {
            get { return ISStrings.REPORT_SER_000003A5; }
        }

        public static string ReportFailedLoadCase
        {
            get { return ISStrings.REPORT_SER_000003A6; }
        }

        public static string VerticalDistanceBetweenPlateEdgeAndBeamFlange
        {
            get { return ISStrings.REPORT_SER_000003A7; }
        }

        public static string CompressionZoneCapacities
        {
            get { return ISStrings.REPORT_SER_000003A8; }
        }
        #endregion language strings

        /// <summary>
        /// These properties sit after the region's end marker but work the same way. They read the
        /// consecutive keys 461 to 469 in declaration order.
        /// </summary>
        public static string BraceBoltedSide
        {
            get { return ISStrings.REPORT_SER_00000461;}
        }
        public static string GussetBoltedSide
        {
            get { return ISStrings.REPORT_SER_00000462; }
        }
        public static string BraceWeldedSide
        {
            get { return ISStrings.REPORT_SER_00000463; }
        }
        public static string EndTeeConnection
        {
            get { return ISStrings.REPORT_SER_00000464; }
        }
        public static string CoverPlates
        {
            get { return ISStrings.REPORT_SER_00000465; }
        }

        public static string PlateWidthAttachedToBrace
        {
            get { return ISStrings.REPORT_SER_00000466; }
        }

        public static string BraceEndTeeWeldSize
        {
            get { return ISStrings.REPORT_SER_00000467; }
        }

        public static string EndTeeTabToCapPlateWeldSize
        {
            get { return ISStrings.REPORT_SER_00000468; }
        }

        public static string SlottedBraceWeldSize
        {
            get { return ISStrings.REPORT_SER_00000469; }
        }

        /// <summary>
        /// Reads key 474, which does not follow on from 469, the last key used before it.
        /// </summary>
        public static string WeldedBrace
        {
            get { return ISStrings.REPORT_SER_00000474; }
        }
    }
}
