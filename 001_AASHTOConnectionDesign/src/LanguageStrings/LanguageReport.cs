/*
 * Supplies the localized labels used in connection reports, drawings and dropdowns, all drawn from
 * AASHTOStrings. Callers use four kinds of member: const strings that hold resource key names
 * without looking them up, Description extension methods that turn an enum value into its label,
 * BeamSide and SupportSide that map an integer part code to a label for each side of the joint,
 * and read-only properties that fetch one fixed label on each read. Nothing is cached, and every
 * unmapped enum value or code gives string.Empty rather than an exception.
 */
using ConnectionDesignFramework;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Database;
using AASHTOConnectionDesign.Loads;

namespace AASHTOConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Stateless static class. The const ID fields hold key names as text and must be resolved by
    /// the caller before display, whereas the methods and properties return display text directly.
    /// </summary>
    public static class LanguageReport
    {
        // When printed on the drawing.
        public const string DescriptionTitleID = "REPORT_SCR_00000323";    //  Description:
        public const string RightBeamID = "REPORT_SCR_00000325";    //  Member 1----Member 2
        public const string LeftBeamID = "REPORT_SCR_00000326";    //  Member 1==== 
                                                                   // Name of the panel
        public const string PanelID = "REPORT_SCR_0000032D";
        // When printed on the drawing.
        public const string LoadTypeTitleID = "REPORT_SCR_00000324";    //  Load Type:

        /// <summary>
        /// Four separate keys, one per combination of top/bottom and positive/negative. They differ
        /// only in their last characters, 39 through 3C.
        /// </summary>
        public const string AlphaFactorIDTopPos = "REPORT_DEI_00000039"; // stringer-top slab interface shear
        public const string AlphaFactorIDBotPos = "REPORT_DEI_0000003A"; // stringer-top slab interface shear
        public const string AlphaFactorIDTopNeg = "REPORT_DEI_0000003B"; // stringer-top slab interface shear
        public const string AlphaFactorIDBotNeg = "REPORT_DEI_0000003C"; // stringer-top slab interface shear
        /// <summary>
        /// Key name only; the composite load type values themselves are labelled by
        /// Description(CompositeLoadType) further down.
        /// </summary>
        public const string CompositeLoadTypeID = "REPORT_DEI_0000003D";


        #region Functions

        /// <summary>
        /// Chooses between two top-flange-plate labels by orientation: true gives
        /// REPORT_SER_00000001 and false gives REPORT_SER_00000002. BottomFlangePlate uses
        /// different keys, so the two methods never return the same resource.
        /// </summary>
        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return AASHTOStrings.REPORT_SER_00000001;
            return AASHTOStrings.REPORT_SER_00000002;
        }

        /// <summary>
        /// Same true/false choice as TopFlangePlate, over REPORT_SER_00000003 and
        /// REPORT_SER_00000004.
        /// </summary>
        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            if (IsVerticallyLocated)
                return AASHTOStrings.REPORT_SER_00000003;
            return AASHTOStrings.REPORT_SER_00000004;
        }

        /// <summary>
        /// Extension method, so callers write value.Description(). All the Description overloads
        /// share the name and are picked by the argument's static enum type at compile time. Only
        /// the three listed connection types have labels; every other ConnectionTypes value returns
        /// an empty string.
        /// </summary>
        public static string Description(this ConnectionTypes p)
        {
            switch (p)
            {
                // The same resource is shared with WeldTypeDraw.Default,
                // FilletArrangeType.WrapAllAround and BuiltUpIFlangePosition.CenteredOnWeb, so
                // editing it changes all four labels.
                case ConnectionTypes.Single_Angle:
                    return AASHTOStrings.DROPDOWN_JOA_00000001;

                case ConnectionTypes.Double_Angle:
                    return AASHTOStrings.DROPDOWN_JOA_0000000E;

                case ConnectionTypes.Un_Stiffened_Seated:
                    return AASHTOStrings.DROPDOWN_JOA_0000000F;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Beam shares DROPDOWN_JOA_00000010 with GirderBeamAlignment.Right and
        /// BuiltUpIFlangePosition.RightAlignedWithWebCenterline. Coped shares DROPDOWN_JOA_00000012
        /// with BuiltUpIFlangePosition.LeftAlignedWithWebCenterline. Editing either resource
        /// changes every label that uses it.
        /// </summary>
        public static string Description(this ConnectionPosition p)
        {
            switch (p)
            {
                case ConnectionPosition.Beam:
                    return AASHTOStrings.DROPDOWN_JOA_00000010;

                case ConnectionPosition.Column:
                    return AASHTOStrings.DROPDOWN_JOA_00000011;

                case ConnectionPosition.Coped:
                    return AASHTOStrings.DROPDOWN_JOA_00000012;

                default:
                    return string.Empty;
            }
        }

        public static string Description(this HoleTypes p)
        {
            switch (p)
            {
                case HoleTypes.Standard:
                    return AASHTOStrings.DROPDOWN_JOA_0000009C;

                case HoleTypes.Oversize:
                    return AASHTOStrings.DROPDOWN_JOA_0000009D;

                case HoleTypes.ShortSlot:
                    return AASHTOStrings.DROPDOWN_JOA_0000009E;

                case HoleTypes.LongSlot:
                    return AASHTOStrings.DROPDOWN_JOA_0000009F;

                // Default takes a key from the SER group rather than from the consecutive
                // JOA_0000009C–9F run used by the four hole shapes.
                case HoleTypes.Default:
                    return AASHTOStrings.DROPDOWN_SER_00000001;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Seven arrangements have labels. Custom is the only one drawn from the SER group; the
        /// rest use JOA keys.
        /// </summary>
        public static string Description(this FilletArrangeType p)
        {
            switch (p)
            {
                case FilletArrangeType.WrapAllAround:
                    return AASHTOStrings.DROPDOWN_JOA_00000001;

                case FilletArrangeType.Only_One_Line:
                    return AASHTOStrings.DROPDOWN_JOA_00000013;

                case FilletArrangeType.Flip_Plate:
                    return AASHTOStrings.DROPDOWN_JOA_00000014;

                case FilletArrangeType.Only_One_Line_and_Flip_Plate:
                    return AASHTOStrings.DROPDOWN_JOA_00000015;

                case FilletArrangeType.Custom:
                    return AASHTOStrings.DROPDOWN_SER_00000002;

                case FilletArrangeType.Fillet_D_Left:
                    return AASHTOStrings.DROPDOWN_JOA_00000017;

                case FilletArrangeType.Fillet_I_Right:
                    return AASHTOStrings.DROPDOWN_JOA_00000018;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Inline returns DROPDOWN_JOA_00000019, the same key as SpliceGirderAlignment.Inline. Left
        /// has its own key, while Right reuses the one shared with ConnectionPosition.Beam.
        /// </summary>
        public static string Description(this GirderBeamAlignment p)
        {
            switch (p)
            {
                case GirderBeamAlignment.Inline:
                    return AASHTOStrings.DROPDOWN_JOA_00000019;

                case GirderBeamAlignment.Right:
                    return AASHTOStrings.DROPDOWN_JOA_00000010;

                case GirderBeamAlignment.Left:
                    return AASHTOStrings.DROPDOWN_JOA_0000001A;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Three section kinds map to consecutive keys DROPDOWN_JOA_00000023 to 25; other values
        /// return empty.
        /// </summary>
        public static string Description(this MemberSectionType p)
        {
            switch (p)
            {
                case MemberSectionType.IRolled:
                    return AASHTOStrings.DROPDOWN_JOA_00000023;

                case MemberSectionType.BUILT_UP:
                    return AASHTOStrings.DROPDOWN_JOA_00000024;

                case MemberSectionType.Combined:
                    return AASHTOStrings.DROPDOWN_JOA_00000025;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The enum is written with its full namespace, which fixes which WeldTypeDraw this
        /// overload extends even if another type of that name is in scope. The three weld styles
        /// use consecutive keys 33 to 35.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.WeldTypeDraw p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WeldTypeDraw.Default:
                    return AASHTOStrings.DROPDOWN_JOA_00000001;
                case SteelFrameConnectionElements.WeldTypeDraw.Fillet:
                    return AASHTOStrings.DROPDOWN_JOA_00000033;
                case SteelFrameConnectionElements.WeldTypeDraw.CJP_BoxFlag:
                    return AASHTOStrings.DROPDOWN_JOA_00000034;
                case SteelFrameConnectionElements.WeldTypeDraw.PJP_BoxFlag:
                    return AASHTOStrings.DROPDOWN_JOA_00000035;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Bolt grade labels come from REPORT_ keys rather than DROPDOWN_ keys. A325 and A490 use
        /// consecutive keys 4E0 and 4E1, and Default uses a separate one.
        /// </summary>
        public static string Description(this BoltGrade p)
        {
            switch (p)
            {
                case BoltGrade.A325:
                    return AASHTOStrings.REPORT_SCR_000004E0;

                case BoltGrade.A490:
                    return AASHTOStrings.REPORT_SCR_000004E1;

                case BoltGrade.Default:
                    return AASHTOStrings.REPORT_SCR_000003C7;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Two directions map to consecutive keys 89 and 8A; any other value gives an empty string.
        /// </summary>
        public static string Description(this SlotDirection p)
        {
            switch (p)
            {
                case SlotDirection.AlongTheBeam:
                    return AASHTOStrings.DROPDOWN_JOA_00000089;

                case SlotDirection.PerpendicularToTheBeam:
                    return AASHTOStrings.DROPDOWN_JOA_0000008A;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// SlipResistanceLimitState.Ultimate.Description(), for example, returns
        /// AASHTOStrings.DROPDOWN_SER_00000004.
        /// </summary>
        public static string Description(this SlipResistanceLimitState p)
        {
            switch (p)
            {
                case SlipResistanceLimitState.Serviceability:
                    return AASHTOStrings.DROPDOWN_SER_00000003;

                case SlipResistanceLimitState.Ultimate:
                    return AASHTOStrings.DROPDOWN_SER_00000004;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Classes A, B and C map to consecutive keys DROPDOWN_SCR_0000001E to 20.
        /// </summary>
        public static string Description(this SurfaceConditionClass p)
        {
            switch (p)
            {
                case SurfaceConditionClass.Class_A:
                    return AASHTOStrings.DROPDOWN_SCR_0000001E;

                case SurfaceConditionClass.Class_B:
                    return AASHTOStrings.DROPDOWN_SCR_0000001F;

                case SurfaceConditionClass.Class_C:
                    return AASHTOStrings.DROPDOWN_SCR_00000020;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Rolled and PlateGirders continue that SCR run with keys 21 and 22.
        /// </summary>
        public static string Description(this SpliceMembersType p)
        {
            switch (p)
            {
                case SpliceMembersType.Rolled:
                    return AASHTOStrings.DROPDOWN_SCR_00000021;

                case SpliceMembersType.PlateGirders:
                    return AASHTOStrings.DROPDOWN_SCR_00000022;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Inline reuses the GirderBeamAlignment.Inline key, and Case1 to Case4 take consecutive
        /// keys 23 to 26. A further case value would need both a resource and a case here, or it
        /// falls to an empty label.
        /// </summary>
        public static string Description(this SpliceGirderAlignment p)
        {
            switch(p)
            {
                case SpliceGirderAlignment.Inline:
                    return AASHTOStrings.DROPDOWN_JOA_00000019;

                case SpliceGirderAlignment.Case1:
                    return AASHTOStrings.DROPDOWN_SCR_00000023;

                case SpliceGirderAlignment.Case2:
                    return AASHTOStrings.DROPDOWN_SCR_00000024;

                case SpliceGirderAlignment.Case3:
                    return AASHTOStrings.DROPDOWN_SCR_00000025;

                case SpliceGirderAlignment.Case4:
                    return AASHTOStrings.DROPDOWN_SCR_00000026;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Web_Alignment reuses a JOA key, while the two edge-distance options use SCR keys 27 and
        /// 28.
        /// </summary>
        public static string Description(this FlangeSpliceBoltConfiguration p)
        {
            switch(p)
            {
                case FlangeSpliceBoltConfiguration.Web_Alignment:
                    return AASHTOStrings.DROPDOWN_JOA_0000001F;

                case FlangeSpliceBoltConfiguration.IncreaseWebEdgeDistance:
                    return AASHTOStrings.DROPDOWN_SCR_00000027;

                case FlangeSpliceBoltConfiguration.DecreaseFlangeEdgeDistance:
                    return AASHTOStrings.DROPDOWN_SCR_00000028;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// All three positions reuse keys returned by other overloads, including
        /// ConnectionPosition.Beam and Coped for the right and left alignments, so none of these
        /// labels can be edited independently.
        /// </summary>
        public static string Description(this BuiltUpIFlangePosition p)
        {
            switch(p)
            {
                case BuiltUpIFlangePosition.CenteredOnWeb:
                    return AASHTOStrings.DROPDOWN_JOA_00000001;

                case BuiltUpIFlangePosition.RightAlignedWithWebCenterline:
                    return AASHTOStrings.DROPDOWN_JOA_00000010;

                case BuiltUpIFlangePosition.LeftAlignedWithWebCenterline:
                    return AASHTOStrings.DROPDOWN_JOA_00000012;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Non_Composite and Composite map to DROPDOWN_DEI_00000003 and 04.
        /// </summary>
        public static string Description(this CompositeLoadType p)
        {
            switch (p)
            {
                case CompositeLoadType.Non_Composite:
                    return AASHTOStrings.DROPDOWN_DEI_00000003;
                case CompositeLoadType.Composite:
                    return AASHTOStrings.DROPDOWN_DEI_00000004;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Each of the four load types has its own key. Service and Ultimate use the DEI group,
        /// SlipCritical the SER group, and Critical the SCR group.
        /// </summary>
        public static string Description(this DesignLoadType p)
        {
            switch (p)
            {
                case DesignLoadType.Service:
                    return AASHTOStrings.DROPDOWN_DEI_00000001;
                case DesignLoadType.SlipCritical:
                    return AASHTOStrings.DROPDOWN_SER_00000005;
                case DesignLoadType.Critical:
                    return AASHTOStrings.DROPDOWN_SCR_0000001D;
                case DesignLoadType.Ultimate:
                    return AASHTOStrings.DROPDOWN_DEI_00000002;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only these four code editions have labels; any other AASHTODesignCode value returns an
        /// empty string.
        /// </summary>
        public static string Description(this AASHTODesignCode p)
        {
            switch (p)
            {
                case AASHTODesignCode.AASHTO_10_LRFD_2015_Interims:
                    return AASHTOStrings.DROPDOWN_DEI_00000005;
                case AASHTODesignCode.AASHTO_10_LRFD_2016_Interims:
                    return AASHTOStrings.DROPDOWN_DEI_00000006;
                case AASHTODesignCode.AASHTO_10_LRFD_2017_8:
                    return AASHTOStrings.DROPDOWN_RCL_00000004;
                case AASHTODesignCode.AASHTO_10_LRFD_2017_9:
                    return AASHTOStrings.DROPDOWN_RCL_00000005;
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// Maps an integer part code, not an enum, to a beam-side label, and nothing checks that
        /// the code matches the caller's numbering. Codes 6 and 8, negatives and anything above 24
        /// return an empty string. Cases 19–22 sit before 5, but case order in a switch has no
        /// effect on which one matches.
        /// </summary>
        public static string BeamSide(Int32 p)
        {
            switch (p)
            {
                // single angle = single angle
                case 0:
                    // Codes 0, 1, 2, 19 and 20 return REPORT_JOA_00000003, the same resource as
                    // the Beam property. Codes 3 and 4 return REPORT_JOA_00000004, the Column
                    // property's resource.
                    return AASHTOStrings.REPORT_JOA_00000003;

                // double angle = double angle
                case 1:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // bearing seat = double angle
                case 2:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // single plate = single plate
                case 3:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // double plate = double plate
                case 4:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // sc endplate single angle = single angle
                case 21:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // sc endplate double angle = double angle
                case 22:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt endplate single plate = single plate
                case 19:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // pt endplate double plate = double plate
                case 20:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // pt filled flange = pt
                case 5:
                    // Codes 5, 7, 9 and 10 return REPORT_SCR_000003D3, and no case in SupportSide
                    // uses that key.
                    return AASHTOStrings.REPORT_SCR_000003D3;

                // pt web flange = pt
                case 7:
                    return AASHTOStrings.REPORT_SCR_000003D3;

                // pt left top flange plate = pt
                case 9:
                    return AASHTOStrings.REPORT_SCR_000003D3;

                // pt right top flange plate = pt
                case 10:
                    return AASHTOStrings.REPORT_SCR_000003D3;

                // pt-re top plate = re
                case 11:
                    // Codes 11 to 18, like 21 to 24, all return REPORT_SCR_000003D2, so for
                    // example BeamSide(13) and BeamSide(23) give the same text.
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt-re bottom plate = re
                case 12:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt-re left web plate = re
                case 13:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt-re right web plate = re
                case 14:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt-re left web plate = re
                case 15:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt-re right web plate = re
                case 16:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt-re top left plate = re
                case 17:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt-re top right plate = re
                case 18:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt endplate single plate = single plate
                case 23:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt endplate double plate = double plate
                case 24:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same code numbering as BeamSide, but a code can map to a different resource
        /// here. Code 0, for example, gives REPORT_JOA_00000003 from BeamSide but
        /// REPORT_SCR_000003D4, the Support property's resource, from this method. Codes 6 and 8,
        /// negatives and values above 24 return empty.
        /// </summary>
        public static string SupportSide(Int32 p)
        {
            switch (p)
            {
                // single angle = support
                case 0:
                    return AASHTOStrings.REPORT_SCR_000003D4;

                // double angle = single angle
                case 1:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // bearing seat  = double angle
                case 2:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // single plate = single plate
                case 3:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // double plate = double plate
                case 4:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // sc endplate single angle = single angle
                case 21:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // sc endplate double angle = double angle
                case 22:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // pt endplate single plate = single plate
                case 19:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // pt endplate double plate = double plate
                case 20:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // pt filled flange = re
                case 5:
                    // Codes 5, 7, 9 and 10 return REPORT_SCR_000003D2 here, where BeamSide returns
                    // REPORT_SCR_000003D3.
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt web flange = re
                case 7:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt left top plate = re
                case 9:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // pt right top plate = re
                case 10:
                    return AASHTOStrings.REPORT_SCR_000003D2;

                // left web = left
                case 11:
                    // From 11 to 18 the result alternates by parity. Odd codes return
                    // REPORT_JOA_00000003 (Beam) and even codes REPORT_JOA_00000004 (Column), so
                    // SupportSide(13) and SupportSide(14) differ, while BeamSide gives
                    // REPORT_SCR_000003D2 for both.
                    return AASHTOStrings.REPORT_JOA_00000003;

                // right web = right
                case 13:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // left flange = left
                case 15:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // right flange = right
                case 17:
                    return AASHTOStrings.REPORT_JOA_00000003;

                // right web = right
                case 12:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // left web = left
                case 14:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // right flange = right
                case 16:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // left flange = left
                case 18:
                    return AASHTOStrings.REPORT_JOA_00000004;

                // pt endplate single plate = single plate
                case 23:
                    // Codes 23 and 24 are the only ones in either method that return
                    // REPORT_SCR_000003D5.
                    return AASHTOStrings.REPORT_SCR_000003D5;

                // pt endplate double plate = double plate
                case 24:
                    return AASHTOStrings.REPORT_SCR_000003D5;

                default:
                    return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// Each property evaluates its AASHTOStrings member on every get and has no backing field,
        /// so it yields whatever that member returns at the time of the call.
        /// </summary>
        public static string Angle { get { return AASHTOStrings.REPORT_JOA_00000007; } }
        /// <summary>
        /// AngleBeamSide and AngleSupportSide use SER keys while AngleSide uses an SCR key; all
        /// three are separate resources.
        /// </summary>
        public static string AngleBeamSide { get { return AASHTOStrings.REPORT_SER_00000005 ; } }
        public static string AngleSide { get { return AASHTOStrings.REPORT_SCR_000003E8; } }
        public static string AngleSupportSide { get { return AASHTOStrings.REPORT_SER_00000006; } }
        /// <summary>
        /// Beam, Column and Support return the same resources as BeamSide and SupportSide do for
        /// codes such as 0 to 4. Editing REPORT_JOA_00000003, REPORT_JOA_00000004 or
        /// REPORT_SCR_000003D4 therefore changes both the property and those code labels.
        /// </summary>
        public static string Beam { get { return AASHTOStrings.REPORT_JOA_00000003; } }
        public static string BoltDiameter { get { return AASHTOStrings.REPORT_SCR_00000458; } }
        public static string BoltsNumber { get { return AASHTOStrings.REPORT_SER_00000007; } }
        public static string BoltsSpacing { get { return AASHTOStrings.REPORT_SER_00000008; } }
        public static string BottomCopeDepth { get { return AASHTOStrings.REPORT_SER_00000009; } }
        public static string BottomCopeLength { get { return AASHTOStrings.REPORT_SER_0000000A; } }
        public static string BottomFlangeAngle { get { return AASHTOStrings.REPORT_SER_0000000B; } }
        public static string Column { get { return AASHTOStrings.REPORT_JOA_00000004; } }
        public static string CopeDepthToBeamDepthRatio { get { return AASHTOStrings.REPORT_SER_0000000C; } }
        public static string CopeLengthToSpanLengthRatio { get { return AASHTOStrings.REPORT_SER_0000000D; } }
        public static string DesignCode { get { return AASHTOStrings.REPORT_SCR_000004F2; } }
        public static string EndPlate { get { return AASHTOStrings.REPORT_SCR_000003F8; } }
        public static string EndPlateBeamSide { get { return AASHTOStrings.REPORT_SCR_00000406; } }
        public static string EndPlateBending { get { return AASHTOStrings.REPORT_SER_0000000E; } }
        public static string EndPlateSupportSide { get { return AASHTOStrings.REPORT_SCR_00000407; } }
        public static string fcf { get { return AASHTOStrings.REPORT_DEI_0000003E; } }
        public static string fncf { get { return AASHTOStrings.REPORT_DEI_0000003F; } }
        public static string FlangeWidth { get { return AASHTOStrings.REPORT_SCR_00000143; } }
        public static string HorizontalBoltSpacing { get { return AASHTOStrings.REPORT_SCR_00000435; } }
        public static string HorizontalEdgeDistance { get { return AASHTOStrings.REPORT_SCR_00000154; } }
        public static string Length { get { return AASHTOStrings.REPORT_SCR_00000169; } }
        public static string LongitudinalBoltSpacing { get { return AASHTOStrings.REPORT_SCR_00000439; } }
        public static string LongitudinalEdgeDistance { get { return AASHTOStrings.REPORT_SCR_0000044C; } }
        public static string MinimumBeamSetback { get { return AASHTOStrings.REPORT_SER_0000000F; } }
        public static string PlateBeamSide { get { return AASHTOStrings.REPORT_SCR_00000401; } }
        public static string PlateSupportSide { get { return AASHTOStrings.REPORT_SCR_00000402; } }
        public static string ShearPlate { get { return AASHTOStrings.REPORT_SER_00000010; } }
        public static string Support { get { return AASHTOStrings.REPORT_SCR_000003D4; } }
        public static string SupportFlangeWeldSize { get { return AASHTOStrings.REPORT_SCR_00000452; } }
        public static string SupportWebWeldSize { get { return AASHTOStrings.REPORT_SCR_0000043E; } }
        public static string Thickness { get { return AASHTOStrings.REPORT_SCR_00000477; } }
        public static string TopCopeDepth { get { return AASHTOStrings.REPORT_SER_00000011; } }
        public static string TopCopeLength { get { return AASHTOStrings.REPORT_SER_00000012; } }
        public static string TransversalBoltSpacing { get { return AASHTOStrings.REPORT_SCR_00000436; } }
        public static string TransversalEdgeDistance { get { return AASHTOStrings.REPORT_SCR_0000044D; } }
        public static string VerticalBoltSpacing { get { return AASHTOStrings.REPORT_SCR_0000043F; } }
        public static string VerticalEdgeDistance { get { return AASHTOStrings.REPORT_SCR_00000287; } }
        public static string WebThickness { get { return AASHTOStrings.REPORT_SCR_0000028D; } }
        public static string WebPlate { get { return AASHTOStrings.REPORT_SER_00000013; } }
        public static string WeldSize { get { return AASHTOStrings.REPORT_SCR_00000292; } }
        public static string Width { get { return AASHTOStrings.REPORT_SCR_00000478; } }

        /// <summary>
        /// NumberOfBoltRows and NumberOfBoltCols return resolved text from consecutive DEI keys 40
        /// and 41, unlike the ID constants at the top, which hold DEI key names and need a separate
        /// lookup.
        /// </summary>
        public static string NumberOfBoltRows { get { return AASHTOStrings.REPORT_DEI_00000040; } }
        public static string NumberOfBoltCols { get { return AASHTOStrings.REPORT_DEI_00000041; } }
        public static string HorizontalEndDistance { get { return AASHTOStrings.REPORT_SCR_00000585; } }
        public static string VerticalEndDistance { get { return AASHTOStrings.REPORT_SCR_00000586; } }
        public static string PlateHeight { get { return AASHTOStrings.REPORT_SCR_00000587; } }
        public static string DistanceFromLastBoltRowToEdgeOfBeam { get { return AASHTOStrings.REPORT_DEI_00000042; } }
        public static string HalfCrossOverDistance { get { return AASHTOStrings.REPORT_SCR_00000589; } }
        public static string BoltHoleDiaOnPlate { get { return AASHTOStrings.REPORT_SCR_0000058A; } }
        public static string BoltHoleDiaOnBeamElement { get { return AASHTOStrings.REPORT_SCR_0000058B; } }
        public static string FillerPlate { get { return AASHTOStrings.REPORT_SCR_0000058C; } }
        public static string WebBolts { get { return AASHTOStrings.REPORT_SCR_00000593; } }
        public static string DesignLoads { get { return AASHTOStrings.REPORT_SCR_0000058D; } }

        /// <summary>
        /// The two splice plate widths and TransverseHalfCrossOverDistance use DEI keys 43 to 45.
        /// HalfCrossOverDistance above uses SCR key 589, so the two cross-over labels are
        /// independent resources.
        /// </summary>
        public static string OuterSplicePlateWidth { get { return AASHTOStrings.REPORT_DEI_00000043; } }
        public static string InnerSplicePlateWidth { get { return AASHTOStrings.REPORT_DEI_00000044; } }
        public static string TransverseHalfCrossOverDistance { get { return AASHTOStrings.REPORT_DEI_00000045; } }
    }
}
