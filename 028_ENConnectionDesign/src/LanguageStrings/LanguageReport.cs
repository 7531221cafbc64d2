/*
 * Turns enum values into display text through a family of Description extension methods. Each
 * method switches on its enum value and returns one ENStrings entry, mostly DROPDOWN_ keys and a
 * few REPORT_ keys. The overload is chosen from the static type of the receiver, so
 * value.Description() binds at compile time to the method for that enum. No state is shared, and a
 * value with no case falls through to string.Empty instead of throwing. Several enum values from
 * different types return the same entry, so rewording one entry relabels all of them.
 */
namespace ENConnectionDesign.LanguageStrings
{
    public static partial class LanguageReport
    {
        /// <summary>
        /// Handles three connection types. Any other ConnectionTypes value, including a member
        /// added to the enum without a matching case, returns string.Empty, because the switch has
        /// no default and the compiler does not require one.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ConnectionTypes p)
        {
            // The braces around each case body only open a scope. Each body ends in a return,
            // which satisfies C#'s rule that a case may not fall through to the next.
            switch (p)
            {
                case SteelFrameConnectionElements.ConnectionTypes.Rigid:
                    {
                        // Rigid reads DROPDOWN_SCR_0000001C, the entry also used for the None
                        // member of FilletArrangeType, WeldTypeDraw, TransverseStiffenerLocation,
                        // ShearKeyType, BasePlateDesignAxisOption, GussetConnectorType and
                        // BuiltUpIFlangePosition. Rewording it changes all eight labels.
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.ConnectionTypes.Simple:
                    {
                        return ENStrings.DROPDOWN_SCR_00000060;
                    }
                case SteelFrameConnectionElements.ConnectionTypes.Extended_Both_Ways:
                    {
                        return ENStrings.DROPDOWN_SCR_00000061;
                    }

            }

            // Reached for any ConnectionTypes value not matched above, including an integer cast
            // to the enum that names no member.
            return string.Empty;
        }

        //Input
        public static string Description(this SteelFrameConnectionElements.ConnectionPosition p)
        {
            switch (p)
            {
                // Supported_Ext_Bolt_Web reuses DROPDOWN_SCR_0000004F, which also labels
                // GirderBeamAlignment.Beam, TransverseStiffenerLocation.Both and
                // BuiltUpIFlangePosition.TopFlange. Editing that resource text affects every one of
                // these.
                case SteelFrameConnectionElements.ConnectionPosition.Supported_Ext_Bolt_Web:
                    {
                        return ENStrings.DROPDOWN_SCR_0000004F;
                    }
                // Supporting_Ext_Bolt_Out reads DROPDOWN_SCR_00000017, which
                // BasePlateLocationOnSupport.Direct_Pad_On_Top_Of_Bot_Flg also returns.
                case SteelFrameConnectionElements.ConnectionPosition.Supporting_Ext_Bolt_Out:
                    {
                        return ENStrings.DROPDOWN_SCR_00000017;
                    }
                // Supporting_Ext_Bolt_In shares DROPDOWN_SCR_00000050 with
                // TransverseStiffenerLocation.Interior_Only and BuiltUpIFlangePosition.BottomFlange.
                case SteelFrameConnectionElements.ConnectionPosition.Supporting_Ext_Bolt_In:
                    {
                        return ENStrings.DROPDOWN_SCR_00000050;
                    }


            }

            // Only the three positions above produce text; every other ConnectionPosition value
            // gives an empty string.
            return string.Empty;
        }

        //Input
        public static string Description(this SteelFrameConnectionElements.HoleTypes p)
        {
            // Standard, Oversize, LongSlot and ShortSlot take the consecutive entries
            // DROPDOWN_SCR_00000040 to 00000043. Manual reads 00000064, away from that run.
            switch (p)
            {
                case SteelFrameConnectionElements.HoleTypes.Standard:
                    {
                        return ENStrings.DROPDOWN_SCR_00000040;
                    }
                case SteelFrameConnectionElements.HoleTypes.Oversize:
                    {
                        return ENStrings.DROPDOWN_SCR_00000041;
                    }
                case SteelFrameConnectionElements.HoleTypes.LongSlot:
                    {
                        return ENStrings.DROPDOWN_SCR_00000042;
                    }
                case SteelFrameConnectionElements.HoleTypes.ShortSlot:
                    {
                        return ENStrings.DROPDOWN_SCR_00000043;
                    }
                case SteelFrameConnectionElements.HoleTypes.Manual:
                    {
                        return ENStrings.DROPDOWN_SCR_00000064;
                    }

            }

            // A hole type with no case, such as a cast integer outside the members above, returns
            // string.Empty.
            return string.Empty;
        }




        /// <summary>
        /// Seven members map to seven entries. None uses the shared DROPDOWN_SCR_0000001C, while
        /// Top through Double_Combined take the run 00000071 to 00000076 in the order written.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.FilletArrangeType p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.FilletArrangeType.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.FilletArrangeType.Top:
                    {
                        return ENStrings.DROPDOWN_SCR_00000071;
                    }
                case SteelFrameConnectionElements.FilletArrangeType.Double_Top:
                    {
                        return ENStrings.DROPDOWN_SCR_00000072;
                    }
                case SteelFrameConnectionElements.FilletArrangeType.BottomWeb:
                    {
                        return ENStrings.DROPDOWN_SCR_00000073;
                    }
                case SteelFrameConnectionElements.FilletArrangeType.Doublebottom_Doubleweb:
                    {
                        return ENStrings.DROPDOWN_SCR_00000074;
                    }
                case SteelFrameConnectionElements.FilletArrangeType.Double:
                    {
                        return ENStrings.DROPDOWN_SCR_00000075;
                    }
                // Double_Combined has its own entry, 00000076, separate from Double's 00000075, so
                // the two can be told apart in the text.
                case SteelFrameConnectionElements.FilletArrangeType.Double_Combined:
                    {
                        return ENStrings.DROPDOWN_SCR_00000076;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// Girder and Girder_And_Beam take 00000062 and 00000063. Beam reuses
        /// DROPDOWN_SCR_0000004F, the entry shared with the ConnectionPosition, stiffener and
        /// flange-position labels.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.GirderBeamAlignment p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.GirderBeamAlignment.Girder:
                    {
                        return ENStrings.DROPDOWN_SCR_00000062;
                    }
                case SteelFrameConnectionElements.GirderBeamAlignment.Beam:
                    {
                        return ENStrings.DROPDOWN_SCR_0000004F;
                    }
                case SteelFrameConnectionElements.GirderBeamAlignment.Girder_And_Beam:
                    {
                        return ENStrings.DROPDOWN_SCR_00000063;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// Only three section types are mapped; any other MemberSectionType value returns
        /// string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.MemberSectionType p)
        {
            switch (p)
            {
                // The qualified name is broken across lines, with a blank line inside. C# ignores
                // whitespace between the dots, so this is simply the HSS_Round member, and the two
                // cases below are written the same way.
                case SteelFrameConnectionElements.

                    MemberSectionType.
                    HSS_Round:
                    {
                        return ENStrings.DROPDOWN_SCR_0000003A;
                    }
                case SteelFrameConnectionElements.

                    MemberSectionType.
                    Single_Angle:
                    {
                        return ENStrings.DROPDOWN_SCR_00000077;
                    }
                case SteelFrameConnectionElements.

                    MemberSectionType.
                    HSS_Rectangular:
                    {
                        return ENStrings.DROPDOWN_SCR_0000003B;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// None again uses the shared DROPDOWN_SCR_0000001C. Fillet and Bevel take 00000021 and
        /// 00000022, and Partial_Bevel takes 0000003F.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.WeldTypeDraw p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WeldTypeDraw.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.WeldTypeDraw.Fillet:
                    {
                        return ENStrings.DROPDOWN_SCR_00000021;
                    }
                case SteelFrameConnectionElements.WeldTypeDraw.Bevel:
                    {
                        return ENStrings.DROPDOWN_SCR_00000022;
                    }
                case SteelFrameConnectionElements.WeldTypeDraw.Partial_Bevel:
                    {
                        return ENStrings.DROPDOWN_SCR_0000003F;
                    }


            }

            return string.Empty;
        }
        /// <summary>
        /// Unlike most enums here, None does not use DROPDOWN_SCR_0000001C but has its own entry,
        /// 00000078, so its wording can differ from the other None labels.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.MomentConnectorTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.MomentConnectorTypes.None:
                    {
                        return ENStrings.DROPDOWN_SCR_00000078;
                    }
                case SteelFrameConnectionElements.MomentConnectorTypes.Bolted_Web:
                    {
                        return ENStrings.DROPDOWN_SCR_00000079;
                    }
                case SteelFrameConnectionElements.MomentConnectorTypes.Bottom_Web:
                    {
                        return ENStrings.DROPDOWN_SCR_0000004D;
                    }
                // Bottom_Web_Double reads 0000004E, right after Bottom_Web's 0000004D, while
                // Bottom_Web_Double_Combined has its own later entry, 0000007A.
                case SteelFrameConnectionElements.MomentConnectorTypes.Bottom_Web_Double:
                    {
                        return ENStrings.DROPDOWN_SCR_0000004E;
                    }
                case SteelFrameConnectionElements.MomentConnectorTypes.Bottom_Web_Double_Combined:
                    {
                        return ENStrings.DROPDOWN_SCR_0000007A;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// Only TopFlange_BottomFlange_And_Interior has an entry of its own, 00000051. The other
        /// three members all read entries that are also returned for other enums.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.TransverseStiffenerLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.TransverseStiffenerLocation.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Both:
                    {
                        return ENStrings.DROPDOWN_SCR_0000004F;
                    }
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Interior_Only:
                    {
                        return ENStrings.DROPDOWN_SCR_00000050;
                    }
                case SteelFrameConnectionElements.TransverseStiffenerLocation.TopFlange_BottomFlange_And_Interior:
                    {
                        return ENStrings.DROPDOWN_SCR_00000051;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// None here reads DROPDOWN_SCR_0000007B rather than the shared 0000001C. Transverse and
        /// LDoubler follow at 0000007C and 0000007D, and RibPlate uses 00000055.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.WebStiffenerType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WebStiffenerType.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000007B;
                    }
                case SteelFrameConnectionElements.WebStiffenerType.Transverse:
                    {
                        return ENStrings.DROPDOWN_SCR_0000007C;
                    }
                case SteelFrameConnectionElements.WebStiffenerType.LDoubler:
                    {
                        return ENStrings.DROPDOWN_SCR_0000007D;
                    }
                case SteelFrameConnectionElements.WebStiffenerType.RibPlate:
                    {
                        return ENStrings.DROPDOWN_SCR_00000055;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// Only two values are mapped, Top_Bottom to 0000005C and Top_Middle_Bottom to 0000005D;
        /// any other WebDoublerLocation value returns string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.WebDoublerLocation p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.WebDoublerLocation.Top_Bottom:
                    {
                        return ENStrings.DROPDOWN_SCR_0000005C;
                    }
                case SteelFrameConnectionElements.WebDoublerLocation.Top_Middle_Bottom:
                    {
                        return ENStrings.DROPDOWN_SCR_0000005D;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// Each of the four configurations has its own entry: Flush 0000003C, ExtendedTop 0000007E,
        /// ExtendedBoth 0000003E and ExtendedBottom 0000006C. None of these entries is returned by
        /// another overload here.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ExtendedPlateConfiguration p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Flush:
                    {
                        return ENStrings.DROPDOWN_SCR_0000003C;
                    }
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedTop:
                    {
                        return ENStrings.DROPDOWN_SCR_0000007E;
                    }
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBoth:
                    {
                        return ENStrings.DROPDOWN_SCR_0000003E;
                    }
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.ExtendedBottom:
                    {
                        return ENStrings.DROPDOWN_SCR_0000006C;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// Six members map one-to-one onto the consecutive entries DROPDOWN_SCR_00000056 to
        /// 0000005B, in the order written.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.StiffenerLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.StiffenerLocation.Double_Single:
                    {
                        return ENStrings.DROPDOWN_SCR_00000056;
                    }
                case SteelFrameConnectionElements.StiffenerLocation.Single_Double:
                    {
                        return ENStrings.DROPDOWN_SCR_00000057;
                    }
                case SteelFrameConnectionElements.StiffenerLocation.Both_Single:
                    {
                        return ENStrings.DROPDOWN_SCR_00000058;
                    }
                case SteelFrameConnectionElements.StiffenerLocation.Flange_Double:
                    {
                        return ENStrings.DROPDOWN_SCR_00000059;
                    }
                case SteelFrameConnectionElements.StiffenerLocation.Web_Double:
                    {
                        return ENStrings.DROPDOWN_SCR_0000005A;
                    }
                case SteelFrameConnectionElements.StiffenerLocation.Both_Double:
                    {
                        return ENStrings.DROPDOWN_SCR_0000005B;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// Reads REPORT_ entries rather than DROPDOWN_ ones: REPORT_SCR_000003CF to 000003D3, the
        /// run that continues right after ConcreteBase's keys in the other part of this class.
        /// A325_Slip and A490_Slip have entries separate from A325 and A490.
        /// </summary>
        public static string Description(this ConnectionDesignFramework.Database.BoltGrade p)
        {
            switch (p)
            {
                case ConnectionDesignFramework.Database.BoltGrade.A325:
                    {
                        return ENStrings.REPORT_SCR_000003CF;
                    }
                case ConnectionDesignFramework.Database.BoltGrade.A307:
                    {
                        return ENStrings.REPORT_SCR_000003D0;
                    }
                case ConnectionDesignFramework.Database.BoltGrade.A325_Slip:
                    {
                        return ENStrings.REPORT_SCR_000003D1;
                    }
                case ConnectionDesignFramework.Database.BoltGrade.A490:
                    {
                        return ENStrings.REPORT_SCR_000003D2;
                    }
                case ConnectionDesignFramework.Database.BoltGrade.A490_Slip:
                    {
                        return ENStrings.REPORT_SCR_000003D3;
                    }


            }

            // Any BoltGrade value other than the five listed gives an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Horizontal and Vertical map to 00000044 and 00000045; other values return string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.SlotDirection p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.SlotDirection.Horizontal:
                    {
                        return ENStrings.DROPDOWN_SCR_00000044;
                    }
                case SteelFrameConnectionElements.SlotDirection.Vertical:
                    {
                        return ENStrings.DROPDOWN_SCR_00000045;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// Serviceability and Ultimate take 0000007F and 00000080; no other value is mapped.
        /// </summary>
        public static string Description(this SlipResistanceLimitState p)
        {
            switch (p)
            {
                case SlipResistanceLimitState.Serviceability:
                    {
                        return ENStrings.DROPDOWN_SCR_0000007F;
                    }
                case SlipResistanceLimitState.Ultimate:
                    {
                        return ENStrings.DROPDOWN_SCR_00000080;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// Mono, Quadri and Bi take 00000035, 00000036 and 00000037 in the order written.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateType p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.BasePlateType.Mono:
                    {
                        return ENStrings.DROPDOWN_SCR_00000035;
                    }
                case SteelFrameConnectionElements.BasePlateType.Quadri:
                    {
                        return ENStrings.DROPDOWN_SCR_00000036;
                    }
                case SteelFrameConnectionElements.BasePlateType.Bi:
                    {
                        return ENStrings.DROPDOWN_SCR_00000037;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// Nine locations map to the consecutive entries DROPDOWN_SCR_00000013 to 0000001B. The
        /// next entry after this run, 0000001C, is the shared None text used by other overloads.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateLocationOnSupport p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Take_off_Bot_Flange:
                    {
                        return ENStrings.DROPDOWN_SCR_00000013;
                    }
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Sidelight_Mid:
                    {
                        return ENStrings.DROPDOWN_SCR_00000014;
                    }
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Short_Grout_Pad:
                    {
                        return ENStrings.DROPDOWN_SCR_00000015;
                    }
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Direct_Pad_On_Wall:
                    {
                        return ENStrings.DROPDOWN_SCR_00000016;
                    }
                // This entry, 00000017, is also what ConnectionPosition.Supporting_Ext_Bolt_Out
                // returns, so changing its wording affects both.
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Direct_Pad_On_Top_Of_Bot_Flg:
                    {
                        return ENStrings.DROPDOWN_SCR_00000017;
                    }
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Anchor_Rod_With_Columns:
                    {
                        return ENStrings.DROPDOWN_SCR_00000018;
                    }
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Anchor_Rod_With_Beams:
                    {
                        return ENStrings.DROPDOWN_SCR_00000019;
                    }
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Curb_Angle:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001A;
                    }
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Shoulder_Angle:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001B;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// Inner, Outer and Both map to 00000023, 00000024 and 00000025. Both has its own entry
        /// here, not the ones TransverseStiffenerLocation.Both or BasePlateDesignAxisOption.Both
        /// return.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateAnchorsGeometry p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.Inner:
                    {
                        return ENStrings.DROPDOWN_SCR_00000023;
                    }
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.Outer:
                    {
                        return ENStrings.DROPDOWN_SCR_00000024;
                    }
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.Both:
                    {
                        return ENStrings.DROPDOWN_SCR_00000025;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// The three anchor types map to 00000026, 00000027 and 00000028 in the order written;
        /// other values return string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.AnchorTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorTypes.CAST_IN_PLACE:
                    {
                        return ENStrings.DROPDOWN_SCR_00000026;
                    }
                case SteelFrameConnectionElements.AnchorTypes.ADHESIVE:
                    {
                        return ENStrings.DROPDOWN_SCR_00000027;
                    }
                case SteelFrameConnectionElements.AnchorTypes.Cast_In_Screwed:
                    {
                        return ENStrings.DROPDOWN_SCR_00000028;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// The four head types take 00000029 to 0000002C in the order written.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.AnchorHeadTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorHeadTypes.Circular:
                    {
                        return ENStrings.DROPDOWN_SCR_00000029;
                    }
                case SteelFrameConnectionElements.AnchorHeadTypes.Square:
                    {
                        return ENStrings.DROPDOWN_SCR_0000002A;
                    }
                case SteelFrameConnectionElements.AnchorHeadTypes.Arch:
                    {
                        return ENStrings.DROPDOWN_SCR_0000002B;
                    }
                case SteelFrameConnectionElements.AnchorHeadTypes.Straight:
                    {
                        return ENStrings.DROPDOWN_SCR_0000002C;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// The eight sizes No_3 to No_10 map in order to 0000002D through 00000034. A size outside
        /// that set returns string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ReinforcementBarSize p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.ReinforcementBarSize.No_3:
                    {
                        return ENStrings.DROPDOWN_SCR_0000002D;
                    }
                case SteelFrameConnectionElements.ReinforcementBarSize.No_4:
                    {
                        return ENStrings.DROPDOWN_SCR_0000002E;
                    }
                case SteelFrameConnectionElements.ReinforcementBarSize.No_5:
                    {
                        return ENStrings.DROPDOWN_SCR_0000002F;
                    }
                case SteelFrameConnectionElements.ReinforcementBarSize.No_6:
                    {
                        return ENStrings.DROPDOWN_SCR_00000030;
                    }
                case SteelFrameConnectionElements.ReinforcementBarSize.No_7:
                    {
                        return ENStrings.DROPDOWN_SCR_00000031;
                    }
                case SteelFrameConnectionElements.ReinforcementBarSize.No_8:
                    {
                        return ENStrings.DROPDOWN_SCR_00000032;
                    }
                case SteelFrameConnectionElements.ReinforcementBarSize.No_9:
                    {
                        return ENStrings.DROPDOWN_SCR_00000033;
                    }
                case SteelFrameConnectionElements.ReinforcementBarSize.No_10:
                    {
                        return ENStrings.DROPDOWN_SCR_00000034;
                    }


            }

            return string.Empty;
        }

        /// <summary>
        /// X_Axis and Y_Axis take 0000001F and 00000020.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateShearLugOrientation p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.BasePlateShearLugOrientation.X_Axis:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001F;
                    }
                case SteelFrameConnectionElements.BasePlateShearLugOrientation.Y_Axis:
                    {
                        return ENStrings.DROPDOWN_SCR_00000020;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// None uses the shared 0000001C, while Square and Triangular take 0000001D and 0000001E,
        /// the entries right after it.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.ShearKeyType p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.ShearKeyType.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.ShearKeyType.Square:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001D;
                    }
                case SteelFrameConnectionElements.ShearKeyType.Triangular:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001E;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// Vertical and Horizontal read 00000067 and 00000068. These are different entries from
        /// SlotDirection's Vertical and Horizontal (00000045 and 00000044), so the same word can be
        /// worded differently in each list.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.SupportOrientation p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.SupportOrientation.Vertical:
                    {
                        return ENStrings.DROPDOWN_SCR_00000067;
                    }
                case SteelFrameConnectionElements.SupportOrientation.Horizontal:
                    {
                        return ENStrings.DROPDOWN_SCR_00000068;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// The first two members use the DROPDOWN_SCR_ entries 0000006D and 0000006E, and the other
        /// five use the DROPDOWN_SER_ entries 00000008 to 0000000C. The listed order differs from
        /// key order: HSS_Section_Extn reads 0000000A while HSS_Diaphragm_Plate reads 00000009.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.HollowSectionEndConnectionType p)
        {
            switch (p)
            {

                // The qualified name is split across lines as in MemberSectionType; it is the same
                // label as one written on a single line.
                case SteelFrameConnectionElements.
                    HollowSectionEndConnectionType.
                    HSS_End_Plate:
                    {
                        return ENStrings.DROPDOWN_SCR_0000006D;
                    }
                case SteelFrameConnectionElements.
                    HollowSectionEndConnectionType.
                    HSS_End_Tee:
                    {
                        return ENStrings.DROPDOWN_SCR_0000006E;
                    }
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.HSS_Cap_Plate:
                    {
                        return ENStrings.DROPDOWN_SER_00000008;
                    }
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.HSS_Section_Extn:
                    {
                        return ENStrings.DROPDOWN_SER_0000000A;
                    }
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.HSS_Diaphragm_Plate:
                    {
                        return ENStrings.DROPDOWN_SER_00000009;
                    }
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.HSS_Section_Splice:
                    {
                        return ENStrings.DROPDOWN_SER_0000000B;
                    }
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.HSS_Extended_Cap_Plate:
                    {
                        return ENStrings.DROPDOWN_SER_0000000C;
                    }
            }

            return string.Empty;
        }

        /// <summary>
        /// Welded and Bolted take 0000006F and 00000070; other values return string.Empty.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.EndTeeConnectorType p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.EndTeeConnectorType.Welded:
                    {
                        return ENStrings.DROPDOWN_SCR_0000006F;
                    }
                case SteelFrameConnectionElements.EndTeeConnectorType.Bolted:
                    {
                        return ENStrings.DROPDOWN_SCR_00000070;
                    }

            }

            return string.Empty;
        }

        /// <summary>
        /// None shares 0000001C. Both, Major, Minor and Major_Axis_and_Moment take the consecutive
        /// entries 00000003 to 00000006.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BasePlateDesignAxisOption p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Both:
                    {
                        return ENStrings.DROPDOWN_SCR_00000003;
                    }
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Major:
                    {
                        return ENStrings.DROPDOWN_SCR_00000004;
                    }
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Minor:
                    {
                        return ENStrings.DROPDOWN_SCR_00000005;
                    }
                case SteelFrameConnectionElements.BasePlateDesignAxisOption.Major_Axis_and_Moment:
                    {
                        return ENStrings.DROPDOWN_SCR_00000006;
                    }
            }

            return string.Empty;
        }

        /// <summary>
        /// Mixes two series. The first two values use REPORT_SCR_000003D4 and 000003D5, and the
        /// other two use REPORT_JOA_ entries. None_Welded reads REPORT_JOA_0000006F, the entry the
        /// ClawAngleConnection property returns, so both show the same text.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.GussetToBraceConnectors p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetToBraceConnectors.GussetUsesBolts:
                    {
                        return ENStrings.REPORT_SCR_000003D4;
                    }
                case SteelFrameConnectionElements.GussetToBraceConnectors.BoltedBrace_WeldedGusset:
                    {
                        return ENStrings.REPORT_SCR_000003D5;
                    }
                case SteelFrameConnectionElements.GussetToBraceConnectors.WeldedBrace_BoltedGusset:
                    {
                        return ENStrings.REPORT_JOA_0000006E;
                    }
                case SteelFrameConnectionElements.GussetToBraceConnectors.None_Welded:
                    {
                        return ENStrings.REPORT_JOA_0000006F;
                    }
            }

            return string.Empty;
        }

        /// <summary>
        /// None shares 0000001C; Bolt and Weld take 00000081 and 00000082.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.GussetConnectorType p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.GussetConnectorType.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.GussetConnectorType.Bolt:
                    {
                        return ENStrings.DROPDOWN_SCR_00000081;
                    }
                case SteelFrameConnectionElements.GussetConnectorType.Weld:
                    {
                        return ENStrings.DROPDOWN_SCR_00000082;
                    }
            }

            return string.Empty;
        }

        /// <summary>
        /// Each of the three values reads an entry shared with other enums: None with the 0000001C
        /// group, TopFlange with 0000004F and BottomFlange with 00000050. This enum has no entry of
        /// its own.
        /// </summary>
        public static string Description(this SteelFrameConnectionElements.BuiltUpIFlangePosition p)
        {
            switch (p)
            {

                case SteelFrameConnectionElements.BuiltUpIFlangePosition.None:
                    {
                        return ENStrings.DROPDOWN_SCR_0000001C;
                    }
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange:
                    {
                        return ENStrings.DROPDOWN_SCR_0000004F;
                    }
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.BottomFlange:
                    {
                        return ENStrings.DROPDOWN_SCR_00000050;
                    }
            }

            return string.Empty;
        }

        /// <summary>
        /// Maps only ConnectionNotes.None, to REPORT_SCR_000003D6; any other ConnectionNotes value
        /// returns string.Empty.
        /// </summary>
        public static string Description(this ConnectionNotes p)
        {
            switch (p)
            {
                case ConnectionNotes.None:
                    {
                        return ENStrings.REPORT_SCR_000003D6;
                    }
            }

            return string.Empty;
        }

        /// <summary>
        /// Angle_0 to Angle_270 map in order to DROPDOWN_SER_00000001 to 00000004. Any other value,
        /// such as an integer cast to the enum that names no member, returns string.Empty.
        /// </summary>
        public static string Description(this ConnectionDesignFramework.Database.SectionRotationAngle p)
        {
            switch (p)
            {
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0:
                    {
                        return ENStrings.DROPDOWN_SER_00000001;
                    }
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_90:
                    {
                        return ENStrings.DROPDOWN_SER_00000002;
                    }
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_180:
                    {
                        return ENStrings.DROPDOWN_SER_00000003;
                    }
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_270:
                    {
                        return ENStrings.DROPDOWN_SER_00000004;
                    }


            }

            // The same fallback every overload ends with: a value with no case gets no text.
            return string.Empty;
        }






    }
}
