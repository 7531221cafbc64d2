using ASConnectionDesign;

namespace ASConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Language selector for reports.
    /// </summary>
    public static class LanguageReport
    {
        /// <summary>
        /// Language case identifier for "Description".
        /// </summary>
        public const string DescriptionTitleID = "REPORT_SER_0000037D";
        /// <summary>
        /// Language case identifier for "Right Beam".
        /// </summary>
        public const string RightBeamID = "REPORT_SER_0000037E";
        /// <summary>
        /// Language case identifier for "Left Beam".
        /// </summary>
        public const string LeftBeamID = "REPORT_SER_0000037F";
        /// <summary>
        /// Language case identifier for "Panel".
        /// </summary>
        public const string PanelID = "REPORT_SER_00000380";
        /// <summary>
        /// Language case identifier for "Load the connection".
        /// </summary>
        public const string LoadTypeTitleID = "REPORT_SER_00000381";
        /// <summary>
        /// Language case identifier for "Column".
        /// </summary>
        public const string ColumnID = "REPORT_SER_00000382";
        /// <summary>
        /// Language case identifier for "Beam".
        /// </summary>
        public const string BeamID = "REPORT_SER_00000383";
        /// <summary>
        /// Language case identifier for "Brace 1".
        /// </summary>
        public const string Brace1ID = "REPORT_SER_00000384";
        /// <summary>
        /// Language case identifier for "Brace 2".
        /// </summary>
        public const string Brace2ID = "REPORT_SER_00000385";
        /// <summary>
        /// Language case identifier for "Brace 3".
        /// </summary>
        public const string Brace3ID = "REPORT_SER_00000386";
        /// <summary>
        /// Language case identifier for "Brace 4".
        /// </summary>
        public const string Brace4ID = "REPORT_SER_00000387";
        /// <summary>
        /// Language case identifier for "Braces".
        /// </summary>
        public const string BracesID = "REPORT_SER_00000518";
        /// <summary>
        /// Language case identifier for "Branch 1".
        /// </summary>
        public const string Branch1ID = "REPORT_SER_0000054B";
        /// <summary>
        /// Language case identifier for "Branch 2".
        /// </summary>
        public const string Branch2ID = "REPORT_SER_0000054C";
        /// <summary>
        /// Language case identifier for "Branch 3".
        /// </summary>
        public const string Branch3ID = "REPORT_SER_0000054D";
        /// <summary>
        /// Language case identifier for "Branch 4".
        /// </summary>
        public const string Branch4ID = "REPORT_SER_0000054E";
        /// <summary>
        /// Language case identifier for "Branch 5".
        /// </summary>
        public const string Branch5ID = "REPORT_SER_0000054F";
        /// <summary>
        /// Language case identifier for "Branch 6".
        /// </summary>
        public const string Branch6ID = "REPORT_SER_00000550";
        /// <summary>
        /// Language case identifier for "Chord".
        /// </summary>
        public const string ChordID = "REPORT_SER_00000551";
        /// <summary>
        /// Language case identifier for "Interface".
        /// </summary>
        public const string InterfaceID = "REPORT_SER_00000388";
        /// <summary>
        /// Language case identifier for "Point".
        /// </summary>
        public const string PointID = "REPORT_CAR_00000022";
        /// <summary>
        /// Language case identifier for "X".
        /// </summary>
        public const string XID = "REPORT_CAR_00000023";
        /// <summary>
        /// Language case identifier for "Y".
        /// </summary>
        public const string YID = "REPORT_CAR_00000024";
        /// <summary>
        /// Language case identifier for "Vx".
        /// </summary>
        public const string VxID = "REPORT_CAR_00000025";
        /// <summary>
        /// Language case identifier for "Vy".
        /// </summary>
        public const string VyID = "REPORT_CAR_00000026";
        /// <summary>
        /// Language case identifier for "Vz".
        /// </summary>
        public const string VzID = "REPORT_CAR_00000027";
        /// <summary>
        /// Language case identifier for "Vres".
        /// </summary>
        public const string VresID = "REPORT_CAR_00000028";
        /// <summary>
        /// Language case identifier for "Eccentricity".
        /// </summary>
        public const string EccentricityID = "REPORT_GON_00000002";
        /// <summary>
        /// Language case identifier for "In-Plane".
        /// </summary>
        public const string InPlaneID = "REPORT_GON_00000003";
        /// <summary>
        /// Language case identifier for "Out of Plane".
        /// </summary>
        public const string OutOfPlaneID = "REPORT_GON_00000004";
        /// <summary>
        /// Language case identifier for "Vu".
        /// </summary>
        public const string ShearForceID = "REPORT_GON_00000005";
        /// <summary>
        /// Language case identifier for "Vu,v".
        /// </summary>
        public const string VerticalShearID = "REPORT_GON_00000006";
        /// <summary>
        /// Language case identifier for "Vu,h".
        /// </summary>
        public const string HorizontalShearID = "REPORT_GON_00000007";
        /// <summary>
        /// Language case identifier for "Coordinates (x,y)".
        /// </summary>
        public const string CoordinatesID = "REPORT_GON_00000008";
        /// <summary>
        /// Language case identifier for "Bolt".
        /// </summary>
        public const string BoltID = "REPORT_GON_00000009";
        /// <summary>
        /// Language case identifier for "Tension".
        /// </summary>
        public const string TensionID = "REPORT_SER_00000430";
        /// <summary>
        /// Language case identifier for "Value".
        /// </summary>
        public const string ValueID = "REPORT_GON_0000000A";
        /// <summary>
        /// Language case identifier for "Pu".
        /// </summary>
        public const string AxialForceID = "REPORT_GON_00000019";
        /// <summary>
        /// Language case identifier for "Axial".
        /// </summary>
        public const string AxialID = "REPORT_GON_0000001A";
        /// <summary>
        /// Language case identifier for "Joint Load".
        /// </summary>
        public const string JointLoadID = "REPORT_SER_000005AF";
        /// <summary>
        /// Language case identifier for "Branch".
        /// </summary>
        public const string BranchID = "REPORT_SER_00000526";

        /// <summary>
        /// Gets the Top Flange Plate name.
        /// </summary>
        /// <param name="IsVerticallyLocated">Is the plate vertically located?</param>
        /// <returns>Top Flange Plate name.</returns>
        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
            // A horizontal plate gets the 38A text and a vertical plate the 389 text.
            // BottomFlangePlate follows the same pattern with 38C and 38B.
            if (!IsVerticallyLocated)
            {
                return ASStrings.REPORT_SER_0000038A;
            }
            else
            {
                return ASStrings.REPORT_SER_00000389;
            }
        }

        /// <summary>
        /// Gets the Bottom Flange Plate name.
        /// </summary>
        /// <param name="IsVerticallyLocated">Is the plate vertically located?</param>
        /// <returns>Bottom Flange Plate name.</returns>
        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            // A horizontal plate gets 38C and a vertical plate 38B.
            if (!IsVerticallyLocated)
            {
                return ASStrings.REPORT_SER_0000038C;
            }
            else
            {
                return ASStrings.REPORT_SER_0000038B;
            }
        }

        /// <summary>
        /// Gets the Concrete Base name.
        /// </summary>
        /// <param name="IsPedestal">Is the base a pedestal?</param>
        /// <returns>Concrete Base name.</returns>
        public static string ConcreteBase(bool IsPedestal)
        {
            // A non-pedestal base gets 38E and a pedestal 38D.
            if (!IsPedestal)
            {
                return ASStrings.REPORT_SER_0000038E;
            }
            else
            {
                return ASStrings.REPORT_SER_0000038D;
            }
        }

        /// <summary>
        /// Gets the description of the connection type.
        /// </summary>
        /// <param name="p">The connection type.</param>
        /// <returns>The description of the type.</returns>
        public static string Description(this SteelFrameConnectionElements.ConnectionTypes p)
        {
            // Every Description overload follows the same rule: listed values map to a translated
            // resource string, and anything else, including an undefined cast value, returns
            // string.Empty instead of throwing. Callers should treat an empty string as "no
            // label".
            switch (p)
            {
                case SteelFrameConnectionElements.ConnectionTypes.Automatic:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.ConnectionTypes.Manual:
                    return ASStrings.DROPDOWN_SER_0000000B;
                case SteelFrameConnectionElements.ConnectionTypes.LimitState:
                    return ASStrings.DROPDOWN_SER_0000000C;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the connection position.
        /// </summary>
        /// <param name="p">The connection position.</param>
        /// <returns>The description of the connection.</returns>
        public static string Description(this SteelFrameConnectionElements.ConnectionPosition p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ConnectionPosition.Left:
                    return ASStrings.DROPDOWN_SER_00000008;
                case SteelFrameConnectionElements.ConnectionPosition.CenterLocated:
                    return ASStrings.DROPDOWN_SER_0000000A;
                case SteelFrameConnectionElements.ConnectionPosition.Right:
                    return ASStrings.DROPDOWN_SER_00000009;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the hole type.
        /// </summary>
        /// <param name="p">The hole type.</param>
        /// <returns>The description of the hole type.</returns>
        public static string Description(this SteelFrameConnectionElements.HoleTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.HoleTypes.ShortSlot:
                    return ASStrings.DROPDOWN_SER_0000000D;
                case SteelFrameConnectionElements.HoleTypes.LongSlot:
                    return ASStrings.DROPDOWN_SER_0000000E;
                case SteelFrameConnectionElements.HoleTypes.NSL:
                    return ASStrings.DROPDOWN_SER_0000000F;
                case SteelFrameConnectionElements.HoleTypes.Oversize:
                    return ASStrings.DROPDOWN_SER_00000010;
                case SteelFrameConnectionElements.HoleTypes.Standard:
                    return ASStrings.DROPDOWN_SER_00000072;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the fillet arrangement type.
        /// </summary>
        /// <param name="p">the fillet arrangement type.</param>
        /// <returns>The description of the fillet arrangement type.</returns>
        public static string Description(this SteelFrameConnectionElements.FilletArrangeType p)
        {
            switch (p)
            {
                // None here uses the shared Automatic/None key, so its wording always matches the
                // other options that use that key.
                case SteelFrameConnectionElements.FilletArrangeType.None:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.FilletArrangeType.Pass:
                    return ASStrings.DROPDOWN_SER_0000005D;
                case SteelFrameConnectionElements.FilletArrangeType.Skip:
                    return ASStrings.DROPDOWN_SER_00000073;
                case SteelFrameConnectionElements.FilletArrangeType.SkipLeft:
                    return ASStrings.DROPDOWN_SER_0000005E;
                case SteelFrameConnectionElements.FilletArrangeType.SkipLeftPass:
                    return ASStrings.DROPDOWN_SER_00000074;
                case SteelFrameConnectionElements.FilletArrangeType.SkipRight:
                    return ASStrings.DROPDOWN_SER_00000075;
                case SteelFrameConnectionElements.FilletArrangeType.SkipRightPass:
                    return ASStrings.DROPDOWN_SER_00000076;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the girder beam alignment.
        /// </summary>
        /// <param name="p">The alignment.</param>
        /// <returns>The description of the girder beam alignment.</returns>
        public static string Description(this SteelFrameConnectionElements.GirderBeamAlignment p)
        {
            switch (p)
            {
                // Middle uses the same key as ConnectionPosition.Left and
                // BuiltUpIFlangePosition.Middle. The three lists share one translated string.
                case SteelFrameConnectionElements.GirderBeamAlignment.Top:
                    return ASStrings.DROPDOWN_SER_00000013;
                case SteelFrameConnectionElements.GirderBeamAlignment.Centered:
                    return ASStrings.DROPDOWN_SER_00000008;
                case SteelFrameConnectionElements.GirderBeamAlignment.Bottom:
                    return ASStrings.DROPDOWN_SER_00000014;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the Member Section type.
        /// </summary>
        /// <param name="p">The member section type.</param>
        /// <returns>The description of the member section type.</returns>
        public static string Description(this SteelFrameConnectionElements.MemberSectionType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.MemberSectionType.Roll:
                    return ASStrings.DROPDOWN_SER_00000045;
                case SteelFrameConnectionElements.MemberSectionType.Corrugated:
                    return ASStrings.DROPDOWN_SER_0000006A;
                case SteelFrameConnectionElements.MemberSectionType.Symm:
                    return ASStrings.DROPDOWN_SER_00000046;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the weld type.
        /// </summary>
        /// <param name="p">The weld type.</param>
        /// <returns>The description of the weld type.</returns>
        public static string Description(this SteelFrameConnectionElements.WeldTypeDraw p)
        {
            // Switches on the underlying integer, so -1, 0, 1 and 2 are matched by number rather
            // than by member name. Renumbering the enum changes which text each option shows, even
            // if its member names stay the same.
            switch ((int)p)
            {
                // The -1 value shares its text key with the "Automatic"/"None" options of several
                // other enums. Editing that translation changes all of them together.
                case -1:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case 0:
                    return ASStrings.DROPDOWN_SER_0000002F;
                case 1:
                    return ASStrings.DROPDOWN_SER_00000030;
                case 2:
                    return ASStrings.DROPDOWN_SER_00000077;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the bolt grade.
        /// </summary>
        /// <param name="p">The bolt grade.</param>
        /// <returns>The description of the bolt grade.</returns>      
        public static string Description(this ConnectionDesignFramework.Database.BoltGrade p)
        {
            switch (p)
            {
                case ConnectionDesignFramework.Database.BoltGrade.Grade1:
                    return ASStrings.REPORT_SER_0000038F;
                case ConnectionDesignFramework.Database.BoltGrade.Grade2h:
                    return ASStrings.REPORT_SER_00000390;
                case ConnectionDesignFramework.Database.BoltGrade.Grade3b:
                    return ASStrings.REPORT_SER_00000391;
                case ConnectionDesignFramework.Database.BoltGrade.Grade4:
                    return ASStrings.REPORT_SER_00000392;
                case ConnectionDesignFramework.Database.BoltGrade.Grade5:
                    return ASStrings.REPORT_SER_00000393;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the slot direction.
        /// </summary>
        /// <param name="p">The slot direction.</param>
        /// <returns>The description of the slot direction.</returns>     
        public static string Description(this SteelFrameConnectionElements.SlotDirection p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SlotDirection.Longitudinal:
                    return ASStrings.DROPDOWN_SER_00000011;
                case SteelFrameConnectionElements.SlotDirection.Transversal:
                    return ASStrings.DROPDOWN_SER_00000012;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the moment connector types.
        /// </summary>
        /// <param name="p">The moment connector types.</param>
        /// <returns>The description of the moment connector types.</returns>
        public static string Description(this SteelFrameConnectionElements.MomentConnectorTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.MomentConnectorTypes.FlangeAndWeb:
                    return ASStrings.DROPDOWN_SER_00000078;
                case SteelFrameConnectionElements.MomentConnectorTypes.Flanges:
                    return ASStrings.DROPDOWN_SER_0000005A;
                case SteelFrameConnectionElements.MomentConnectorTypes.FlangesNoPenetration:
                    return ASStrings.DROPDOWN_SER_0000004E;
                case SteelFrameConnectionElements.MomentConnectorTypes.FlangesWithPenetration:
                    return ASStrings.DROPDOWN_SER_0000004F;
                case SteelFrameConnectionElements.MomentConnectorTypes.Web:
                    return ASStrings.DROPDOWN_SER_00000079;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the Plate Component Type.
        /// </summary>
        /// <param name="p">The plate component type.</param>
        /// <returns>The description of the plate component type.</returns>    
        public static string Description(this SteelFrameConnectionElements.PlateComponentType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.PlateComponentType.TopFlange:
                    return ASStrings.DROPDOWN_SER_00000043;
                case SteelFrameConnectionElements.PlateComponentType.BottomFlange:
                    return ASStrings.DROPDOWN_SER_00000044;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the built-up I flange position.
        /// </summary>
        /// <param name="p">The built-up I flange position.</param>
        /// <returns>The description of the built-up I flange position.</returns>
        public static string Description(this SteelFrameConnectionElements.BuiltUpIFlangePosition p)
        {
            switch (p)
            {
                // Auto, Middle and Inside reuse keys from other lists: the shared Automatic/None
                // key, the key used for ConnectionPosition.Left, and the key used for
                // ConnectionPosition.Right.
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.Auto:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.Middle:
                    return ASStrings.DROPDOWN_SER_00000008;
                case SteelFrameConnectionElements.BuiltUpIFlangePosition.Inside:
                    return ASStrings.DROPDOWN_SER_00000009;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the extended end plate form.
        /// </summary>
        /// <param name="p">The extended end plate form.</param>
        /// <returns>The description of the extended end plate form.</returns>
        public static string Description(this SteelFrameConnectionElements.ExtendedEndPlateForms p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ExtendedEndPlateForms.First4Rows:
                    return ASStrings.DROPDOWN_SER_00000047;
                case SteelFrameConnectionElements.ExtendedEndPlateForms.First3Rows:
                    return ASStrings.DROPDOWN_SER_00000048;
                case SteelFrameConnectionElements.ExtendedEndPlateForms.First2Rows:
                    return ASStrings.DROPDOWN_SER_00000049;
                case SteelFrameConnectionElements.ExtendedEndPlateForms.First1Row:
                    return ASStrings.DROPDOWN_SER_0000004A;
                case SteelFrameConnectionElements.ExtendedEndPlateForms.Last4Rows:
                    return ASStrings.DROPDOWN_SER_0000004B;
                case SteelFrameConnectionElements.ExtendedEndPlateForms.Last3Rows:
                    return ASStrings.DROPDOWN_SER_0000004C;
                case SteelFrameConnectionElements.ExtendedEndPlateForms.Last2Rows:
                    return ASStrings.DROPDOWN_SER_0000004D;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the transverse stiffener location.
        /// </summary>
        /// <param name="p">the transverse stiffener location.</param>
        /// <returns>The description of the transverse stiffener location.</returns>
        public static string Description(this SteelFrameConnectionElements.TransverseStiffenerLocation p)
        {
            switch (p)
            {
                // Both and Tension reuse the keys of ConnectionPosition.Left and Right.
                // Compression reuses the key of UFMMomentAppliedToInterface.InsideFlange.
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Automatic:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Both:
                    return ASStrings.DROPDOWN_SER_00000008;
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Tension:
                    return ASStrings.DROPDOWN_SER_00000009;
                case SteelFrameConnectionElements.TransverseStiffenerLocation.Compression:
                    return ASStrings.DROPDOWN_SER_00000054;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the web stiffener type.
        /// </summary>
        /// <param name="p">The web stiffener type.</param>
        /// <returns>The description of the web stiffener type.</returns>
        public static string Description(this SteelFrameConnectionElements.WebStiffenerType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WebStiffenerType.SingleSided:
                    return ASStrings.DROPDOWN_SER_0000007A;
                case SteelFrameConnectionElements.WebStiffenerType.DoubleSided:
                    return ASStrings.DROPDOWN_SER_0000007B;
                case SteelFrameConnectionElements.WebStiffenerType.PairSingleSided:
                    return ASStrings.DROPDOWN_SER_0000007C;
                case SteelFrameConnectionElements.WebStiffenerType.PairDoubleSided:
                    return ASStrings.DROPDOWN_SER_0000007D;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the stiffener location.
        /// </summary>
        /// <param name="p">The stiffener location.</param>
        /// <returns>The description of the stiffener location.</returns>
        public static string Description(this SteelFrameConnectionElements.StiffenerLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.StiffenerLocation.TopTension:
                    return ASStrings.DROPDOWN_SER_0000007E;
                case SteelFrameConnectionElements.StiffenerLocation.TopCompression:
                    return ASStrings.DROPDOWN_SER_0000007F;
                case SteelFrameConnectionElements.StiffenerLocation.BottomTension:
                    return ASStrings.DROPDOWN_SER_00000080;
                case SteelFrameConnectionElements.StiffenerLocation.BottomCompression:
                    return ASStrings.DROPDOWN_SER_00000081;
                case SteelFrameConnectionElements.StiffenerLocation.BothTension:
                    return ASStrings.DROPDOWN_SER_00000082;
                case SteelFrameConnectionElements.StiffenerLocation.BothCompression:
                    return ASStrings.DROPDOWN_SER_00000083;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description od the web doubler location.
        /// </summary>
        /// <param name="p">The web doubler location.</param>
        /// <returns>The description of the web doubler location.</returns>
        public static string Description(this SteelFrameConnectionElements.WebDoublerLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.WebDoublerLocation.Left:
                    return ASStrings.DROPDOWN_SER_00000058;
                case SteelFrameConnectionElements.WebDoublerLocation.Right:
                    return ASStrings.DROPDOWN_SER_00000059;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the element edge type.
        /// </summary>
        /// <param name="p">The element edge type.</param>
        /// <returns>The description of the element edge type.</returns>
        public static string Description(this ElementEdgeType p)
        {
            switch (p)
            {
                case ElementEdgeType.Sheared:
                    return ASStrings.DROPDOWN_SER_00000003;
                case ElementEdgeType.MachineCut:
                    return ASStrings.DROPDOWN_SER_00000084;
                case ElementEdgeType.RolledEdge:
                    return ASStrings.DROPDOWN_SER_00000085;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the welding category.
        /// </summary>
        /// <param name="p">The welding category.</param>
        /// <returns>The description of the welding category.</returns>
        public static string Description(this WeldingCategory p)
        {
            switch (p)
            {
                case WeldingCategory.SP:
                    return ASStrings.DROPDOWN_SER_00000006;
                case WeldingCategory.GP:
                    return ASStrings.DROPDOWN_SER_00000007;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the slip resistance limit state.
        /// </summary>
        /// <param name="p">The type of limit state of slip resistance.</param>
        /// <returns>The description of the slip resistance limit state.</returns>
        public static string Description(this SlipResistanceLimitState p)
        {
            switch (p)
            {
                case SlipResistanceLimitState.Ultimate:
                    return ASStrings.DROPDOWN_SER_00000070;
                case SlipResistanceLimitState.Serviceability:
                    return ASStrings.DROPDOWN_SER_00000071;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the connection notes.
        /// </summary>
        /// <param name="p">The connection note.</param>
        /// <returns>The description of the connection note.</returns>
        public static string Description(this ConnectionNotes p)
        {
            switch (p)
            {
                case ConnectionNotes.WebSidePlateIsConventionalConfiguration:
                    return ASStrings.REPORT_SER_00000394;
                case ConnectionNotes.WebSidePlateIsExtendedConfiguration:
                    return ASStrings.REPORT_SER_00000395;
                case ConnectionNotes.SuggestionToChangePlateDimensionsOrEnableStrainCompatibility:
                    return ASStrings.REPORT_CAR_00000019;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the base plate design axis option.
        /// </summary>
        /// <param name="p">The base plate design axis option.</param>
        /// <returns>The description of the base plate design axis option.</returns>
        public static string Description(this SteelFrameConnectionElements.BasePlateDesignAxisOption p)
        {
            // Matches by integer value, as the weld type description does. The -1 entry reuses the
            // shared Automatic/None key, and 0 to 3 map in order to four distinct axis texts.
            switch ((int)p)
            {
                case -1:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case 0:
                    return ASStrings.DROPDOWN_SER_00000015;
                case 1:
                    return ASStrings.DROPDOWN_SER_00000016;
                case 2:
                    return ASStrings.DROPDOWN_SER_00000017;
                case 3:
                    return ASStrings.DROPDOWN_SER_00000018;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the base plate type.
        /// </summary>
        /// <param name="p">The base plate type.</param>
        /// <returns>The description of the base plate type.</returns>
        public static string Description(this SteelFrameConnectionElements.BasePlateType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateType.Rectangular:
                    return ASStrings.DROPDOWN_SER_0000001F;
                case SteelFrameConnectionElements.BasePlateType.Trapezoidal:
                    return ASStrings.DROPDOWN_SER_00000020;
                case SteelFrameConnectionElements.BasePlateType.Triangular:
                    return ASStrings.DROPDOWN_SER_00000021;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the base plate location on support.
        /// </summary>
        /// <param name="p">The base plate location on support.</param>
        /// <returns>The description of the base plate location on support.</returns>
        public static string Description(this SteelFrameConnectionElements.BasePlateLocationOnSupport p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Center:
                    return ASStrings.DROPDOWN_SER_00000022;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Exterior:
                    return ASStrings.DROPDOWN_SER_00000023;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Interior:
                    return ASStrings.DROPDOWN_SER_00000024;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.End:
                    return ASStrings.DROPDOWN_SER_00000025;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.Middle:
                    // Middle reuses the key shown for ConnectionPosition.Center.
                    return ASStrings.DROPDOWN_SER_0000000A;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.ExteriorCorner:
                    return ASStrings.DROPDOWN_SER_00000026;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.InteriorCorner:
                    return ASStrings.DROPDOWN_SER_00000027;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.EndCorner:
                    return ASStrings.DROPDOWN_SER_00000028;
                case SteelFrameConnectionElements.BasePlateLocationOnSupport.MiddleCorner:
                    return ASStrings.DROPDOWN_SER_00000029;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the base plate anchors geometry.
        /// </summary>
        /// <param name="p">The base plate anchors geometry.</param>
        /// <returns>The description of the base plate anchors geometry.</returns>
        public static string Description(this SteelFrameConnectionElements.BasePlateAnchorsGeometry p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.P4Rc:
                    return ASStrings.DROPDOWN_SER_00000031;
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.P4Pr:
                    return ASStrings.DROPDOWN_SER_00000032;
                case SteelFrameConnectionElements.BasePlateAnchorsGeometry.P6:
                    return ASStrings.DROPDOWN_SER_00000033;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the anchors types.
        /// </summary>
        /// <param name="p">The anchors types.</param>
        /// <returns>The description of the anchors types.</returns>
        public static string Description(this SteelFrameConnectionElements.AnchorTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorTypes.Rebar:
                    return ASStrings.DROPDOWN_SER_00000034;
                case SteelFrameConnectionElements.AnchorTypes.Headed:
                    return ASStrings.DROPDOWN_SER_00000035;
                case SteelFrameConnectionElements.AnchorTypes.Hooked:
                    return ASStrings.DROPDOWN_SER_00000036;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the anchor head types.
        /// </summary>
        /// <param name="p">the anchor head types.</param>
        /// <returns>The description of the anchor head types.</returns>
        public static string Description(this SteelFrameConnectionElements.AnchorHeadTypes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AnchorHeadTypes.RoundStem:
                    return ASStrings.DROPDOWN_SER_00000037;
                case SteelFrameConnectionElements.AnchorHeadTypes.NutBolt:
                    return ASStrings.DROPDOWN_SER_00000038;
                case SteelFrameConnectionElements.AnchorHeadTypes.THREADED_ROD:
                    return ASStrings.DROPDOWN_SER_00000039;
                case SteelFrameConnectionElements.AnchorHeadTypes.Square:
                    return ASStrings.DROPDOWN_SER_0000003A;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the reinforcement bar sizes.
        /// </summary>
        /// <param name="p">The reinforcement bar sizes.</param>
        /// <returns>The description of the reinforcement bar sizes.</returns>
        public static string Description(this SteelFrameConnectionElements.ReinforcementBarSize p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ReinforcementBarSize.M10:
                    return ASStrings.DROPDOWN_SER_0000003B;
                case SteelFrameConnectionElements.ReinforcementBarSize.M12:
                    return ASStrings.DROPDOWN_SER_0000003C;
                case SteelFrameConnectionElements.ReinforcementBarSize.M16:
                    return ASStrings.DROPDOWN_SER_0000003D;
                case SteelFrameConnectionElements.ReinforcementBarSize.M20:
                    return ASStrings.DROPDOWN_SER_0000003E;
                case SteelFrameConnectionElements.ReinforcementBarSize.M24:
                    return ASStrings.DROPDOWN_SER_0000003F;
                case SteelFrameConnectionElements.ReinforcementBarSize.M28:
                    return ASStrings.DROPDOWN_SER_00000040;
                case SteelFrameConnectionElements.ReinforcementBarSize.M32:
                    return ASStrings.DROPDOWN_SER_00000041;
                case SteelFrameConnectionElements.ReinforcementBarSize.M36:
                    return ASStrings.DROPDOWN_SER_00000042;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the base plate shear lug orientation.
        /// </summary>
        /// <param name="p">the base plate shear lug orientation.</param>
        /// <returns>The description of the base plate shear lug orientation.</returns>
        public static string Description(this SteelFrameConnectionElements.BasePlateShearLugOrientation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BasePlateShearLugOrientation.ParallelBeamFlange:
                    return ASStrings.DROPDOWN_SER_0000002C;
                case SteelFrameConnectionElements.BasePlateShearLugOrientation.ParallelBeamWeb:
                    return ASStrings.DROPDOWN_SER_0000002D;
                case SteelFrameConnectionElements.BasePlateShearLugOrientation.UsingWebTransverseStiffeners:
                    return ASStrings.DROPDOWN_SER_0000002E;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the shear key type.
        /// </summary>
        /// <param name="p">The shear key type.</param>
        /// <returns>The description of the shear key type.</returns>
        public static string Description(this SteelFrameConnectionElements.ShearKeyType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ShearKeyType.None:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.ShearKeyType.Automatic:
                    return ASStrings.DROPDOWN_SER_0000002B;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the gusset to brace connector.
        /// </summary>
        /// <param name="p">the gusset to brace connector.</param>
        /// <returns>The description of the gusset to brace connector.</returns>
        public static string Description(this SteelFrameConnectionElements.GussetToBraceConnectors p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetToBraceConnectors.None:
                    return ASStrings.REPORT_SER_00000396;
                case SteelFrameConnectionElements.GussetToBraceConnectors.DirectlyFilletWelded:
                    return ASStrings.REPORT_SER_00000397;
                case SteelFrameConnectionElements.GussetToBraceConnectors.TOP_BOT:
                    return ASStrings.REPORT_SER_0000050D;
                case SteelFrameConnectionElements.GussetToBraceConnectors.LEFT_RIGHT:
                    return ASStrings.REPORT_SER_0000050E;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the gusset connector type.
        /// </summary>
        /// <param name="p">The gusset connector type.</param>
        /// <returns>The description of the gusset connector type.</returns>
        public static string Description(this SteelFrameConnectionElements.GussetConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.GussetConnectorType.None:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.GussetConnectorType.TOP_BOT:
                    return ASStrings.DROPDOWN_SER_00000086;
                case SteelFrameConnectionElements.GussetConnectorType.LEFT_RIGHT:
                    return ASStrings.DROPDOWN_SER_00000069;
                case SteelFrameConnectionElements.GussetConnectorType.ANGLE_SEAT_TYPE:
                    return ASStrings.DROPDOWN_MAD_00000007;
                case SteelFrameConnectionElements.GussetConnectorType.ANGLE_CLAW_TYPE:
                    return ASStrings.DROPDOWN_MAD_00000008;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the support orientation.
        /// </summary>
        /// <param name="p">The support orientation.</param>
        /// <returns>The description of the support orientation.</returns>
        public static string Description(this SteelFrameConnectionElements.SupportOrientation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SupportOrientation.Vertical:
                    return ASStrings.DROPDOWN_SER_0000005B;
                case SteelFrameConnectionElements.SupportOrientation.Horizontal:
                    return ASStrings.DROPDOWN_SER_0000005C;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the hollow section end connection type.
        /// </summary>
        /// <param name="p">the hollow section end connection type.</param>
        /// <returns>The description of the hollow section end connection type.</returns>
        public static string Description(this SteelFrameConnectionElements.HollowSectionEndConnectionType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.None:
                    return ASStrings.DROPDOWN_SER_00000064;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.NonCircularFlange:
                    return ASStrings.DROPDOWN_SER_00000065;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Center:
                    return ASStrings.DROPDOWN_SER_0000008C;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.OverlapTop:
                    return ASStrings.DROPDOWN_SER_0000008E;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.OverlapBottom:
                    return ASStrings.DROPDOWN_SER_0000008D;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.OverlapBoth:
                    return ASStrings.DROPDOWN_SER_0000008F;
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.AngleSingleSided:
                    return ASStrings.DROPDOWN_SER_00000090;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the end tee connector type.
        /// </summary>
        /// <param name="p">the end tee connector type.</param>
        /// <returns>The description of the end tee connector type.</returns>
        public static string Description(this SteelFrameConnectionElements.EndTeeConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.EndTeeConnectorType.MODIFIED_END_TEE:
                    return ASStrings.DROPDOWN_SER_00000066;
                case SteelFrameConnectionElements.EndTeeConnectorType.END_TEE:
                    return ASStrings.DROPDOWN_SER_00000067;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the column doubler location.
        /// </summary>
        /// <param name="p">the column doubler location.</param>
        /// <returns>The description of the column doubler location.</returns>
        public static string Description(this SteelFrameConnectionElements.ColumnFlangeDoublerLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.None:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.Both:
                    return ASStrings.DROPDOWN_SER_00000050;
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.Tension:
                    return ASStrings.DROPDOWN_SER_00000051;
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.Compression:
                    return ASStrings.DROPDOWN_SER_00000052;
                case SteelFrameConnectionElements.ColumnFlangeDoublerLocation.PanelZone:
                    return ASStrings.DROPDOWN_SER_00000053;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the Angle Location.
        /// </summary>
        /// <param name="p">the Angle Location.</param>
        /// <returns>The description of the Angle Location.</returns>
        public static string Description(this SteelFrameConnectionElements.AngleLocation p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AngleLocation.Both:
                    return ASStrings.DROPDOWN_SER_0000006E;
                case SteelFrameConnectionElements.AngleLocation.Web:
                    return ASStrings.DROPDOWN_SER_0000006F;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the seat connector type.
        /// </summary>
        /// <param name="p">the seat connector type.</param>
        /// <returns>The description of the seat connector type.</returns>
        public static string Description(this SteelFrameConnectionElements.SeatConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.SeatConnectorType.SeatingAngle:
                    return ASStrings.DROPDOWN_SER_00000087;
                case SteelFrameConnectionElements.SeatConnectorType.SeatingTee:
                    // TEE reuses the key shown for HollowSectionEndConnectionType.None.
                    return ASStrings.DROPDOWN_SER_00000064;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the fillet weld group type on CAD.
        /// </summary>
        /// <param name="p">the fillet weld group type.</param>
        /// <returns>The description of the fillet weld group type.</returns>
        public static string Description(this SteelFrameConnectionElements.FilletWeldGroupType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.FilletWeldGroupType.NoneNone:
                    return ASStrings.DROPDOWN_CAR_00000001;
                case SteelFrameConnectionElements.FilletWeldGroupType.XNone:
                    return ASStrings.DROPDOWN_CAR_00000002;
                case SteelFrameConnectionElements.FilletWeldGroupType.XX:
                    return ASStrings.DROPDOWN_CAR_00000003;
                case SteelFrameConnectionElements.FilletWeldGroupType.YNone:
                    return ASStrings.DROPDOWN_CAR_00000004;
                case SteelFrameConnectionElements.FilletWeldGroupType.YY:
                    return ASStrings.DROPDOWN_CAR_00000005;
                case SteelFrameConnectionElements.FilletWeldGroupType.XY:
                    return ASStrings.DROPDOWN_CAR_00000006;
                case SteelFrameConnectionElements.FilletWeldGroupType.YX:
                    return ASStrings.DROPDOWN_CAR_00000007;
                case SteelFrameConnectionElements.FilletWeldGroupType.ZZ:
                    return ASStrings.DROPDOWN_CAR_00000008;
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        ///     Get the description of the choosen weld group arrangement
        /// </summary>
        /// <param name="p">Choosen weld group arrangement</param>
        /// <returns>Description of the weld group arrangement</returns>
        public static string Description(this SteelFrameConnectionElements.ArrangementType p)
        {

            switch (p)
            {
                case SteelFrameConnectionElements.ArrangementType.VerticalHorizontal:
                    return ASStrings.DROPDOWN_GON_00000003;
                case SteelFrameConnectionElements.ArrangementType.HorizontalVertical:
                    return ASStrings.DROPDOWN_GON_00000004;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        ///     Get the description of the weld group shear plane
        /// </summary>
        /// <param name="p">Weld group shear plane</param>
        /// <returns>Description of the weld group shear planes</returns>
        public static string Description(this SteelFrameConnectionElements.ShearPlanes p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ShearPlanes.One:
                    return ASStrings.DROPDOWN_GON_00000005;
                case SteelFrameConnectionElements.ShearPlanes.Two:
                    return ASStrings.DROPDOWN_GON_00000006;
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// Get the description of the bolt analysis method
        /// </summary>
        /// <param name="p">Bolt analysis method</param>
        /// <returns>description of the bolt analysis method</returns>
        public static string Description(this SteelFrameConnectionElements.BoltGroupAnalysisMethod p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BoltGroupAnalysisMethod.InstantaneousCenter:
                    return ASStrings.DROPDOWN_GON_00000001;
                case SteelFrameConnectionElements.BoltGroupAnalysisMethod.Elastic:
                    return ASStrings.DROPDOWN_GON_00000002;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the rotation angle.
        /// </summary>
        /// <param name="p">The type of angle rotation.</param>
        /// <returns>The description of the rotation angle.</returns>
        public static string Description(this ConnectionDesignFramework.Database.SectionRotationAngle p)
        {
            switch (p)
            {
                // _90 maps to 8A and _180 to 89, so the key order is not the angle order. The
                // brace rotation overload uses the same mapping.
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_0:
                    return ASStrings.DROPDOWN_SER_00000088;
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_90:
                    return ASStrings.DROPDOWN_SER_0000008A;
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_180:
                    return ASStrings.DROPDOWN_SER_00000089;
                case ConnectionDesignFramework.Database.SectionRotationAngle.Angle_270:
                    return ASStrings.DROPDOWN_SER_0000008B;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the rotation angle.
        /// </summary>
        /// <param name="p">The type of rotation angle.</param>
        /// <returns>The description of the rotation angle.</returns>
        public static string Description(this SteelFrameConnectionElements.BraceRotationAngle p)
        {
            switch (p)
            {
                // Auto has its own key. The four angles share their keys with
                // SectionRotationAngle, so both lists always show the same angle text.
                case SteelFrameConnectionElements.BraceRotationAngle.Auto:
                    return ASStrings.DROPDOWN_SER_00000091;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle0:
                    return ASStrings.DROPDOWN_SER_00000088;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle90:
                    return ASStrings.DROPDOWN_SER_0000008A;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle180:
                    return ASStrings.DROPDOWN_SER_00000089;
                case SteelFrameConnectionElements.BraceRotationAngle.Angle270:
                    return ASStrings.DROPDOWN_SER_0000008B;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the extended plate configuration.
        /// </summary>
        /// <param name="p">The extended plate configuration.</param>
        /// <returns>The description of the extended plate configuration.</returns>
        public static string Description(this SteelFrameConnectionElements.ExtendedPlateConfiguration p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.First2Rows:
                    return ASStrings.DROPDOWN_MAD_00000001;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Last2Rows:
                    return ASStrings.DROPDOWN_MAD_00000002;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Middle2Rows:
                    return ASStrings.DROPDOWN_MAD_00000003;
                case SteelFrameConnectionElements.ExtendedPlateConfiguration.Middle4Rows:
                    return ASStrings.DROPDOWN_MAD_00000004;
            }

            // Values not matched above, including any enum member added later, reach here and
            // produce an empty label rather than an exception.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description of the HSS Splice Moment Bolt Configuration type.
        /// </summary>
        /// <param name="p">The HSS Splice Moment Bolt Configuration type.</param>
        /// <returns>The description of the HSS Splice Moment Bolt Configuration type.</returns>
        public static string Description(this SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.TwoColumns:
                    return ASStrings.DROPDOWN_MAR_00000002;
                case SteelFrameConnectionElements.HSSSpliceMomentBoltConfiguration.OneColumn:
                    return ASStrings.DROPDOWN_MAR_00000003;
            }

            // Values other than the two listed configurations produce an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description of the UFM Moment Applied to Interface type.
        /// </summary>
        /// <param name="p">The UFM Moment Applied to Interface type.</param>
        /// <returns>The description of the UFM Moment Applied to Interface type.</returns>
        public static string Description(this SteelFrameConnectionElements.UFMMomentAppliedToInterface p)
        {
            switch (p)
            {
                // Center reuses the key of PlateComponentType.TopFlange.
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.Center:
                    return ASStrings.DROPDOWN_SER_00000043;
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.OutsideFlange:
                    return ASStrings.DROPDOWN_SER_00000093;
                case SteelFrameConnectionElements.UFMMomentAppliedToInterface.InsideFlange:
                    return ASStrings.DROPDOWN_SER_00000054;
                // Matches the zero value of the enum. The compiler rejects duplicate case labels,
                // so none of Center, OutsideFlange or InsideFlange can be zero, and this case gets
                // its own text rather than falling to string.Empty.
                case default(SteelFrameConnectionElements.UFMMomentAppliedToInterface):
                    return ASStrings.DROPDOWN_SER_00000092;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the description of the AdjacentBranchConfiguration
        /// </summary>
        /// <param name="p">The AdjacentBranchConfiguration</param>
        /// <returns></returns>
        public static string Description(this SteelFrameConnectionElements.AdjacentBranchConfiguration p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.AdjacentBranchConfiguration.BearBear:
                    return ASStrings.DROPDOWN_SER_00000094;
                case SteelFrameConnectionElements.AdjacentBranchConfiguration.Bear:
                    return ASStrings.DROPDOWN_SER_00000095;
            }

            // Only BearBear and Bear have text; any other value gives an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description of the TrussReinforcingPlateType
        /// </summary>
        /// <param name="p">The TrussReinforcingPlateType</param>
        /// <returns></returns>
        public static string Description(this SteelFrameConnectionElements.TrussReinforcingPlateType p)
        {
            // Matches by integer value. -1 reuses the shared Automatic/None key, 0 has its own
            // text, and 1 reuses the key shown for AngleLocation.Web. Any other number falls
            // through to the empty string after the switch.
            switch ((int)p)
            {
                case -1:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case 0:
                    return ASStrings.DROPDOWN_SER_00000098;
                case 1:
                    return ASStrings.DROPDOWN_SER_0000006F;
            }

            // Any value other than -1, 0 or 1 ends here with an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description of the TrussWeldType
        /// </summary>
        /// <param name="p">The TrussWeldType</param>
        /// <returns></returns>
        public static string Description(this SteelFrameConnectionElements.TrussWeldType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.TrussWeldType.Fillet:
                    return ASStrings.DROPDOWN_SER_0000002F;
                case SteelFrameConnectionElements.TrussWeldType.FullPenetration:
                    return ASStrings.DROPDOWN_SER_00000030;
                case SteelFrameConnectionElements.TrussWeldType.PartialPenetration:
                    return ASStrings.DROPDOWN_SER_00000077;
            }

            // Only the three listed weld types have text. These are the same keys used for weld
            // type values 0, 1 and 2, so both lists show identical wording.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description of the TrussBranchPlacementOrder
        /// </summary>
        /// <param name="p">The TrussBranchPlacementOrder</param>
        /// <returns></returns>
        public static string Description(this SteelFrameConnectionElements.TrussBranchPlacementOrder p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.TrussBranchPlacementOrder.Collinear:
                    return ASStrings.DROPDOWN_SER_00000096;
                case SteelFrameConnectionElements.TrussBranchPlacementOrder.SameDirection:
                    return ASStrings.DROPDOWN_SER_00000097;
            }

            // Values other than Collinear and SameDirection give an empty label.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description of the CapPlateStiffeners
        /// </summary>
        /// <param name="p">The CapPlateStiffeners</param>
        /// <returns></returns>
        public static string Description(this SteelFrameConnectionElements.CapPlateStiffeners p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.CapPlateStiffeners.ZeroStiffener:
                    return ASStrings.DROPDOWN_SER_0000002A;
                case SteelFrameConnectionElements.CapPlateStiffeners.TransverseZ:
                    return ASStrings.DROPDOWN_GON_00000006;
            }

            // TransverseZ reuses the text key of ShearPlanes.Double. Changing that translation
            // affects both option lists.
            return string.Empty;
        }

        /// <summary>
        /// Gets the description of the Brace Connector Type
        /// </summary>
        /// <param name="p">The Brace Connector Type</param>
        /// <returns></returns>
        public static string Description(this SteelFrameConnectionElements.BraceConnectorType p)
        {
            switch (p)
            {
                case SteelFrameConnectionElements.BraceConnectorType.HSSMember:
                    return ASStrings.DROPDOWN_SER_00000099;
                case SteelFrameConnectionElements.BraceConnectorType.ClawAngle:
                    return ASStrings.DROPDOWN_SER_0000009A;
            }

            // Only the two listed connector types have text; anything else is empty.
            return string.Empty;
        }


        /// <summary>
        /// Gets a message that says if the beam is on the left or the right.
        /// </summary>
        public static string BeamSide(int p)
        {
            // Maps an integer connection code to the label of the supported member. Codes 0 to 5,
            // 7, 9 to 24 have text, and any other code, including 6 and 8, returns an empty
            // string. The cases are not in numeric order, so look up a code by its value, not by
            // its position.
            switch (p)
            {
                // Codes 0, 1, 2, 19 and 20 label the member as a plain beam, and 3 and 4 as a
                // column.
                case 0:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 1:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 2:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 3:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 4:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 21:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 22:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 19:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 20:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                // Codes 5, 7, 9 and 10 name the supported member as the left beam. SupportSide
                // gives the right beam as the other side for the same codes.
                case 5:
                    return ASStrings.REPORT_SER_00000399;//"Left beam";
                case 7:
                    return ASStrings.REPORT_SER_00000399;//"Left beam";
                case 9:
                    return ASStrings.REPORT_SER_00000399;//"Left beam";
                case 10:
                    return ASStrings.REPORT_SER_00000399;//"Left beam";
                // Codes 11 to 18, 21 to 24 name the supported member as the right beam.
                case 11:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 12:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 13:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 14:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 15:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 16:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 17:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 18:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 23:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 24:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets a message that says if the supporting member is on the left or the right.
        /// </summary>
        public static string SupportSide(int p)
        {
            // This is the counterpart of BeamSide for the same codes. The two methods must stay in
            // step, because a report pairs the two labels for one connection.
            switch (p)
            {
                // Only code 0 uses the generic support label, while code 0 in BeamSide is a plain
                // beam.
                case 0:
                    return ASStrings.REPORT_SER_0000039A;//"Support";
                case 1:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 2:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 3:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 4:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 21:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 22:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 19:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 20:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                // For codes 5, 7, 9 and 10 the supporting side is the right beam, pairing with the
                // left beam returned by BeamSide.
                case 5:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 7:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 9:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                case 10:
                    return ASStrings.REPORT_SER_00000398;//"Right beam";
                // Odd codes 11 to 17 are supported by a beam and even codes 12 to 18 by a column.
                case 11:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 13:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 15:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 17:
                    return ASStrings.REPORT_SER_00000383;//"Beam";
                case 12:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 14:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 16:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                case 18:
                    return ASStrings.REPORT_SER_00000382;//"Column";
                // Codes 23 and 24 are supported by the base plate. The base plate key is the same
                // one used by the BasePlate property.
                case 23:
                    return ASStrings.REPORT_SER_0000039B;//"Base Plate";
                case 24:
                    return ASStrings.REPORT_SER_0000039B;//"Base Plate";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets text inteface between beam and column.
        /// </summary>
        public static string InterfaceBetween(int p)
        {
            // Only codes 5, 7, 9 to 24 have an interface text. Codes 0 to 4, 6 and 8 return empty,
            // so callers get no interface heading for them.
            switch (p)
            {
                case 5:
                    return ASStrings.REPORT_SER_0000039C;
                case 7:
                    return ASStrings.REPORT_SER_0000039D;
                case 9:
                    return ASStrings.REPORT_SER_0000039E;
                case 10:
                    return ASStrings.REPORT_SER_0000039F;
                case 21:
                    return ASStrings.REPORT_SER_000003A0;
                case 22:
                    return ASStrings.REPORT_SER_000003A1;
                case 19:
                    return ASStrings.REPORT_SER_000003A2;
                case 20:
                    return ASStrings.REPORT_SER_000003A3;
                case 11:
                    return ASStrings.REPORT_SER_000003A4;
                case 13:
                    return ASStrings.REPORT_SER_000003A5;
                case 15:
                    return ASStrings.REPORT_SER_000003A6;
                case 17:
                    return ASStrings.REPORT_SER_000003A7;
                case 12:
                    return ASStrings.REPORT_SER_000003A8;
                case 14:
                    return ASStrings.REPORT_SER_000003A9;
                case 16:
                    return ASStrings.REPORT_SER_000003AA;
                case 18:
                    return ASStrings.REPORT_SER_000003AB;
                // Codes 23 and 24 share one interface text.
                case 24:
                    return ASStrings.REPORT_SER_000003AC;
                case 23:
                    return ASStrings.REPORT_SER_000003AC;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// The capacity names of the gusset bolted end plate's checks, passed to ReportCapacity as
        /// numbers; they follow the directly bolted brace's (EStringsDirectlyBoltedDesign, up to 428).
        /// </summary>
        public const int BracingGussetEndPlateMinLocalCapLco = 429;
        public const int BracingGussetEndPlateMinLocalCapTen = 430;
        public const int BracingGussetEndPlateMinLocalCapCom = 431;
        public const int BracingGussetEndPlateMinBLoc = 432;
        public const int BracingGussetEndPlateBoltShearStr = 433;
        public const int BracingGussetEndPlateBoltTensionPrying = 434;
        public const int BracingGussetEndPlateGussetEpTransLoad = 435;
        public const int BracingGussetEndPlateBeamWebToEpYieldCap = 436;
        public const int BracingGussetEndPlateBeamFlangeToEpYieldCap = 437;
        public const int BracingGussetEndPlateLocalCapCle = 438;
        public const int BracingGussetEndPlateLocalCapTen = 439;
        public const int BracingGussetEndPlateLocalCapCom = 440;
        public const int BracingGussetEndPlateColWebAxCap = 441;

        /// <summary>
        /// Gets text GussetEndPlateInterface
        /// </summary>
        public static string GussetEndPlateInterface(int p)
        {
            // Only codes 12, 14, 16, 18, 19 and 20 have gusset end plate texts; all other codes
            // give an empty string.
            switch (p)
            {
                case 19:
                    return ASStrings.REPORT_MAD_00000004;//"Yielding on column flange face";
                case 20:
                    return ASStrings.REPORT_MAD_00000005;//"Yielding on tab plate";
                case 12:
                    return ASStrings.REPORT_MAD_00000006;//"Bolt group shear (Gusset Doubler Plate)";
                case 14:
                    return ASStrings.REPORT_MAD_00000007;//"Bolt group shear (End Plate)";
                case 16:
                    return ASStrings.REPORT_MAD_00000008;//"Gusset plate shear (Gusset Doubler Plate)";
                case 18:
                    return ASStrings.REPORT_MAD_00000009;//"Gusset plate shear (End Plate)";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets description of the branches where forces are applied. Within the report
        /// </summary>
        public static string InterfaceOFBranchesBetween(int p)
        {
            // Codes 5 to 10 and 21 to 22 name branch pairs, each with its own key. For example,
            // code 7 and code 10 name the same pair of branches in opposite order.
            switch (p)
            {
                case 5:
                    return ASStrings.REPORT_SER_0000051E;//2 - 5 and 6
                case 6:
                    return ASStrings.REPORT_SER_0000051F;//3 - 5 and 6
                case 7:
                    return ASStrings.REPORT_SER_00000520;//2 - 3
                case 9:
                    return ASStrings.REPORT_SER_00000521;//6 - 5
                case 8:
                    return ASStrings.REPORT_SER_00000522;//5 - 6
                case 10:
                    return ASStrings.REPORT_SER_00000523;//3 - 2
                case 21:
                    return ASStrings.REPORT_SER_00000524;//1 - 4
                case 22:
                    return ASStrings.REPORT_SER_00000525;//4 - 1
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the position of a branch
        /// </summary>
        /// <param name="p">The INT of the ENUM</param>
        /// <returns>The position of a branch</returns>
        public static string BranchPosition(int p)
        {
            // The integer is the enum value of the branch position. Gaps such as 3 to 38 are not
            // handled and return an empty string.
            switch (p)
            {
                case 0:
                    return ASStrings.REPORT_SER_00000551;//Chord
                case 1:
                    return ASStrings.REPORT_SER_000005B0;//Top left
                case 2:
                    return ASStrings.REPORT_SER_000005B1;//Top right
                case 39:
                    return ASStrings.REPORT_SER_000005B2;//Bottom left
                case 40:
                    return ASStrings.REPORT_SER_000005B3;//Bottom right
                case 41:
                    return ASStrings.REPORT_SER_000005B4;//Right top
                case 42:
                    return ASStrings.REPORT_SER_000005B5;//Right bottom
                case 43:
                    return ASStrings.REPORT_SER_000005B6;//Left top
                case 44:
                    return ASStrings.REPORT_SER_000005B7;//Left bottom
                case 45:
                    return ASStrings.REPORT_SER_000005B8;//Top -> Left overlap
                case 46:
                    return ASStrings.REPORT_SER_000005B9;//Top -> Left center
                case 47:
                    return ASStrings.REPORT_SER_000005BA;//Top -> Left gap
                case 48:
                    return ASStrings.REPORT_SER_000005BB;//Top -> Right overlap
                case 49:
                    return ASStrings.REPORT_SER_000005BC;//Top -> Right center
                case 50:
                    return ASStrings.REPORT_SER_000005BD;//Top -> Right gap
                case 51:
                    return ASStrings.REPORT_SER_000005BE;//Bottom -> Left overlap
                case 52:
                    return ASStrings.REPORT_SER_000005BF;//Bottom -> Left center
                // Codes 53 to 61 repeat the three texts of codes 45 to 47 in a cycle. Each group
                // of three reuses keys B8, B9 and BA.
                case 53:
                    return ASStrings.REPORT_SER_000005B8;//Top -> Left overlap
                case 54:
                    return ASStrings.REPORT_SER_000005B9;//Top -> Left center
                case 55:
                    return ASStrings.REPORT_SER_000005BA;//Top -> Left gap
                case 56:
                    return ASStrings.REPORT_SER_000005B8;//Top -> Left overlap
                case 57:
                    return ASStrings.REPORT_SER_000005B9;//Top -> Left center
                case 58:
                    return ASStrings.REPORT_SER_000005BA;//Top -> Left gap
                case 59:
                    return ASStrings.REPORT_SER_000005B8;//Top -> Left overlap
                case 60:
                    return ASStrings.REPORT_SER_000005B9;//Top -> Left center
                case 61:
                    return ASStrings.REPORT_SER_000005BA;//Top -> Left gap
                // Codes 62 to 69 each have their own branch-to-branch key, in the order listed.
                case 62:
                    return ASStrings.REPORT_SER_000005C0;//Branch 1 -> Branch 2
                case 63:
                    return ASStrings.REPORT_SER_000005C1;//Branch 1 -> Branch 3
                case 64:
                    return ASStrings.REPORT_SER_000005C2;//Branch 1 -> Branch 4
                case 65:
                    return ASStrings.REPORT_SER_000005C3;//Branch 2 -> Branch 1
                case 66:
                    return ASStrings.REPORT_SER_000005C4;//Branch 2 -> Branch 3
                case 67:
                    return ASStrings.REPORT_SER_000005C5;//Branch 2 -> Branch 4
                case 68:
                    return ASStrings.REPORT_SER_000005C6;//Branch 3 -> Branch 1
                case 69:
                    return ASStrings.REPORT_SER_000005C7;//Branch 3 -> Branch 2
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the value "Angle"
        /// </summary>
        public static string Angle => ASStrings.REPORT_SER_000003AD;//"Angle";

        /// <summary>
        /// Gets the value "Angle on beam side".
        /// </summary>
        public static string AngleBeamSide => ASStrings.REPORT_SER_000003AE;// "Angle on beam side";

        /// <summary>
        /// Gets the value "side".
        /// </summary>
        public static string AngleSide => ASStrings.REPORT_SER_000003AF;// "side";

        /// <summary>
        /// Gets the value "Angle on support side".
        /// </summary>
        public static string AngleSupportSide => ASStrings.REPORT_SER_000003B0;// "Angle on support side";

        /// <summary>
        /// Gets the value "Major".
        /// </summary>
        public static string BasePlateDesignAxisMajor => ASStrings.REPORT_SER_000003B1;// "Major";

        /// <summary>
        /// Gets the value "Minor".
        /// </summary>
        public static string BasePlateDesignAxisMinor => ASStrings.REPORT_SER_000003B2;// "Minor";

        /// <summary>
        /// Gets the value "Beam".
        /// </summary>
        public static string Beam => ASStrings.REPORT_SER_00000383;// "Beam";

        /// <summary>
        /// Gets the value "Beam Top Flange".
        /// </summary>
        public static string BeamTopFlange => ASStrings.REPORT_SER_000003B3;// "Beam Top Flange";

        /// <summary>
        /// Gets the value "Beam Bottom Flange".
        /// </summary>
        public static string BeamBottomFlange => ASStrings.REPORT_SER_000003B4;// "Beam Bottom Flange";

        /// <summary>
        /// Gets the value "Bolt Diameter".
        /// </summary>
        public static string BoltDiameter => ASStrings.REPORT_SER_0000002B;//"Bolt Diameter";

        /// <summary>
        /// Gets the value "Bolts Number".
        /// </summary>
        public static string BoltsNumber => ASStrings.REPORT_SER_000003B5;// "Bolts Number";

        /// <summary>
        /// Gets the value "Bolts Spacing".
        /// </summary>
        public static string BoltsSpacing => ASStrings.REPORT_SER_000003B6;// "Bolts Spacing";

        /// <summary>
        /// Gets the value "BottomCopeDepth".
        /// </summary>
        public static string BottomCopeDepth => ASStrings.REPORT_MAR_000000B1;//"Bottom cope depth";

        /// <summary>
        /// Gets the value "BottomCopeLength".
        /// </summary>
        public static string BottomCopeLength => ASStrings.REPORT_MAR_000000B2;//"Bottom cope length";

        /// <summary>
        /// Gets the value "Bottom Flange Angle".
        /// </summary>
        public static string BottomFlangeAngle => ASStrings.REPORT_SER_000003B9;// "Bottom Flange Angle";

        /// <summary>
        /// Gets the value "Bottom Flange Plate weld size".
        /// </summary>
        public static string BottomFlangePlateWeldSize => ASStrings.REPORT_SER_000003BA;// "Bottom Flange Plate weld size";

        /// <summary>
        /// Gets the value "Branch".
        /// </summary>
        public static string Branch => ASStrings.REPORT_SER_00000526;//"Branch";

        /// <summary>
        /// Gets the value "Column".
        /// </summary>
        public static string Column => ASStrings.REPORT_SER_00000382;// "Column";

        /// <summary>
        /// Gets the value "CapPlate".
        /// </summary>
        public static string CapPlate => ASStrings.REPORT_MAR_0000015A;//"Cap plate";

        /// <summary>
        /// Gets the value "Cope Depth to Beam Depth Ratio".
        /// </summary>
        public static string CopeDepthToBeamDepthRatio => ASStrings.REPORT_SER_000003BB;// "Cope Depth to Beam Depth Ratio";

        /// <summary>
        /// Gets the value "Cope Length to Span Length Ratio".
        /// </summary>
        public static string CopeLengthToSpanLengthRatio => ASStrings.REPORT_SER_000003BC;// "Cope Length to Span Length Ratio";

        /// <summary>
        /// Gets the value "Design Code".
        /// </summary>
        public static string DesignCode => ASStrings.REPORT_SER_000003BD;// "Design Code";

        /// <summary>
        /// Gets the value "Flange Width".
        /// </summary>
        public static string FlangeWidth => ASStrings.REPORT_SER_000003BE;// "Flange Width";

        /// <summary>
        /// Gets the value "Flange Plate".
        /// </summary>
        public static string FlangePlate => ASStrings.REPORT_SER_000003BF;// "Flange Plate";

        /// <summary>
        /// Gets the value "Inner Plate".
        /// </summary>
        public static string InnerPlate => ASStrings.REPORT_SER_000003C0;// "Inner Plate";

        /// <summary>
        /// Gets the value "Horizontal Bolt Spacing".
        /// </summary>
        public static string HorizontalBoltSpacing => ASStrings.REPORT_SER_000003C1;// "Horizontal Bolt Spacing";

        /// <summary>
        /// Gets the value "Horizontal Edge Distance".
        /// </summary>
        public static string HorizontalEdgeDistance => ASStrings.REPORT_SER_000003C3;// "Horizontal Edge Distance";

        /// <summary>
        /// Gets the value "Left Beam Length".
        /// </summary>
        public static string Length => ASStrings.REPORT_SER_0000012C;// "Length";

        /// <summary>
        /// Gets the value "Longitudinal Bolt Spacing".
        /// </summary>
        public static string LongitudinalBoltSpacing => ASStrings.REPORT_SER_000003C4;// "Longitudinal Bolt Spacing";

        /// <summary>
        /// Gets the value "Longitudinal Edge Distance".
        /// </summary>
        public static string LongitudinalEdgeDistance => ASStrings.REPORT_SER_000003C5;// "Longitudinal Edge Distance";

        /// <summary>
        /// Gets the value "Minimum Beam Setback".
        /// </summary>
        public static string MinimumBeamSetback => ASStrings.REPORT_SER_000003C6;// "Minimum Beam Setback";

        /// <summary>
        /// Gets the value "plate on beam side".
        /// </summary>
        public static string PlateBeamSide => ASStrings.REPORT_SER_000003C7;// "plate on beam side";

        /// <summary>
        /// Gets the value "plate on support side".
        /// </summary>
        public static string PlateSupportSide => ASStrings.REPORT_SER_000003C8;// "plate on support side";

        /// <summary>
        /// Gets the value "Support".
        /// </summary>
        public static string Support => ASStrings.REPORT_SER_0000039A;// "Support";

        /// <summary>
        /// Gets the value "Support Flange Weld Size".
        /// </summary>
        public static string SupportFlangeWeldSize => ASStrings.REPORT_SER_000003C9;// "Support Flange Weld Size";

        /// <summary>
        /// Gets the value "Support Web Weld Size".
        /// </summary>
        public static string SupportWebWeldSize => ASStrings.REPORT_SER_000003CA;// "Support Web Weld Size";

        /// <summary>
        /// Gets the value "Thickness".
        /// </summary>
        public static string Thickness => ASStrings.REPORT_SER_000001E7;// "Thickness";

        /// <summary>
        /// Gets the value "Top Cope Depth".
        /// </summary>
        public static string TopCopeDepth => ASStrings.REPORT_MAR_000000B3;//"Top cope depth";

        /// <summary>
        /// Gets the value "Top Cope Length".
        /// </summary>
        public static string TopCopeLength => ASStrings.REPORT_MAR_000000B4;//"Top cope length";

        /// <summary>
        /// Gets the value "Top Flange Plate weld size".
        /// </summary>
        public static string TopFlangePlateWeldSize => ASStrings.REPORT_SER_000003CD;// "Top Flange Plate weld size";

        /// <summary>
        /// Gets the value "Transversal Bolt Spacing".
        /// </summary>
        public static string TransversalBoltSpacing => ASStrings.REPORT_SER_000003CE;// "Transversal Bolt Spacing";

        /// <summary>
        /// Gets the value "Transversal Edge Distance".
        /// </summary>
        public static string TransversalEdgeDistance => ASStrings.REPORT_SER_000003CF;// "Transversal Edge Distance";

        /// <summary>
        /// Gets the value "Vertical Bolt Spacing".
        /// </summary>
        public static string VerticalBoltSpacing => ASStrings.REPORT_SER_000003D0;// "Vertical Bolt Spacing";

        /// <summary>
        /// Gets the value "Vertical Edge Distance".
        /// </summary>
        public static string VerticalEdgeDistance => ASStrings.REPORT_SER_000003D1;// "Vertical Edge Distance";

        /// <summary>
        /// Gets the value "Web Thickness".
        /// </summary>
        public static string WebThickness => ASStrings.REPORT_SER_000002AC;// "Web Thickness";

        /// <summary>
        /// Gets the value "Web Plate".
        /// </summary>
        public static string WebPlate => ASStrings.REPORT_SER_000003D2;// "Web Plate";

        /// <summary>
        /// Gets the value "Weld Size".
        /// </summary>
        public static string WeldSize => ASStrings.REPORT_SER_000004B4;// "Weld Size";

        /// <summary>
        /// Gets the value "Width".
        /// </summary>
        public static string Width => ASStrings.REPORT_SER_0000020C;// "Width";

        /// <summary>
        /// Gets the value "Welds".
        /// </summary>
        public static string Welds => ASStrings.REPORT_SER_000003D4;// "Welds";

        /// <summary>
        /// Gets the value "Beam Capacities".
        /// </summary>
        public static string BeamCapacities => ASStrings.REPORT_SER_00000383;// "Beam Capacities";

        /// <summary>
        /// Gets the value "Bolts".
        /// </summary>
        public static string Bolts => ASStrings.REPORT_SER_000003D5;//"Bolts";

        /// <summary>
        /// Gets the value "Support Capacities".
        /// </summary>
        public static string SupportCapacities => ASStrings.REPORT_SER_000003D6;// "Support Capacities";

        /// <summary>
        /// Gets the value "Beam Rotation".
        /// </summary>
        public static string BeamRotation => ASStrings.REPORT_JOA_00000011;// "Beam Rotation"

        /// <summary>
        /// Gets the value "End Plate".
        /// </summary>
        public static string EndPlate => ASStrings.REPORT_SER_000003D8;// "End Plate";

        /// <summary>
        /// Gets the value "End Plate on support side".
        /// </summary>
        public static string EndPlateSupportSide => ASStrings.REPORT_SER_000003D9;// "End Plate on support side";

        /// <summary>
        /// Gets the value "Vertical distance between plate edge and beam flange".
        /// </summary>
        public static string VerticalDistanceBetweenPlateEdgeAndBeamFlange => ASStrings.REPORT_SER_000003DA;// "Vertical distance between plate edge and beam flange";

        /// <summary>
        /// Gets the value "Analysis Errors".
        /// </summary>
        public static string AnalisysErrors => ASStrings.REPORT_SER_000003DB;// "Analysis Errors";

        /// <summary>
        /// Gets the value "" (without interruption)".
        /// </summary>
        public static string ReportFailedLoadCase => ASStrings.REPORT_SER_000003DC;// "" (without interruption)";

        /// <summary>
        /// Gets the value "Load case with Mx Bending Moment on the Beam: {0}".
        /// </summary>
        public static string ReportLoadCaseWithMoments => ASStrings.REPORT_CAR_00000018;

        /// <summary>
        /// Gets the value "Base plate".
        /// </summary>
        public static string BasePlate => ASStrings.REPORT_SER_0000039B;// "Base plate";

        /// <summary>
        /// Gets the value "Dimensions".
        /// </summary>
        public static string Dimensions => ASStrings.REPORT_SER_000003DD;// "Dimensions";

        /// <summary>
        /// Gets the value "Capacities".
        /// </summary>
        public static string Capacities => ASStrings.REPORT_SER_000003DE;// "Capacities";

        /// <summary>
        /// Gets the value "Transverse Stiffeners".
        /// </summary>
        public static string TransverseStiffeners => ASStrings.REPORT_SER_000003DF;// "Transverse Stiffeners";

        /// <summary>
        /// Gets the value "Transverse Stiffeners Column bottom side".
        /// </summary>
        public static string TransverseStiffenersBottom => ASStrings.REPORT_SER_000003E0;// "Transverse Stiffeners Column bottom side";

        /// <summary>
        /// Gets the value "Transverse Stiffeners Column top side".
        /// </summary>
        public static string TransverseStiffenersTop => ASStrings.REPORT_SER_000003E1;// "Transverse Stiffeners Column top side";

        /// <summary>
        /// Gets the value "Doublers".
        /// </summary>
        public static string Doublers => ASStrings.REPORT_SER_000003E2;// "Doublers";

        /// <summary>
        /// Gets the value "Diagonal Stiffeners".
        /// </summary>
        public static string DiagonalStiffeners => ASStrings.REPORT_SER_000003E3;// "Diagonal Stiffeners";

        /// <summary>
        /// Gets the value "Column Side Capacities".
        /// </summary>
        public static string ColumnSideCapacities => ASStrings.REPORT_SER_000003E4;// "Column Side Capacities";

        /// <summary>
        /// Gets the value "Column flange stiffener".
        /// </summary>
        public static string ColumnFlangeStiffener => ASStrings.REPORT_SER_000003E5;// "Column flange stiffener";

        /// <summary>
        /// Gets the value "Shear key".
        /// </summary>
        public static string ShearKey => ASStrings.REPORT_SER_000003E6;// "Shear key";

        /// <summary>
        /// Gets the value "Base Plate Thickness tp".
        /// </summary>
        public static string BasePlateThickness => ASStrings.REPORT_CAR_0000000D;// "Base Plate Thickness tp";

        /// <summary>
        /// Gets the value "Base Plate Longitudinal dimension A".
        /// </summary>
        public static string BasePlateLongDim => ASStrings.REPORT_CAR_00000009;// "Base Plate Longitudinal dimension A";

        /// <summary>
        /// Gets the value "Base Plate Transversal dimension B".
        /// </summary>
        public static string BasePlateTransvDim => ASStrings.REPORT_CAR_0000000A;// "Base Plate Transversal dimension B";

        /// <summary>
        /// Gets the value "Anchors Edge Distance".
        /// </summary>
        public static string AnchorsEdgeDistance => ASStrings.REPORT_SER_000003E9;// "Anchors Edge Distance";

        /// <summary>
        /// Gets the value "Column weld dim tw".
        /// </summary>
        public static string ColumnWeldSize => ASStrings.REPORT_CAR_0000000B;// "Column weld dim tw";

        /// <summary>
        /// Gets the value "General Checks".
        /// </summary>
        public static string GeneralChecks => ASStrings.REPORT_SER_000003EA;// "General Checks";

        /// <summary>
        /// Gets the value of the result when adding the General Checks for Brace Connections
        /// </summary>
        public static string GeneralChecksForBranchesAndGusset => ASStrings.REPORT_SER_00000527;// "General Checks"

        /// <summary>
        /// Gets the value of the result when adding the General Checks for Brace Connections(CLAW_ANGLE_CONNECTION)
        /// </summary>
        public static string ClawAngleConnection => ASStrings.REPORT_SER_0000050E;// "Claw Angle Connection"

        /// <summary>
        /// Gets the value of the result when adding the axial forces of the braces
        /// </summary>
        public static string BraceInterfaceForces => ASStrings.REPORT_SER_0000053F;// "Brace Interface (Forces)"

        /// <summary>
        /// Gets the value "Load Condition".
        /// </summary>
        public static string LoadCondition => ASStrings.REPORT_SER_000003EC;// "Load Condition";

        /// <summary>
        /// Gets the value of the result when adding the General Checks for Brace Connections (HSS Brace Member)
        /// </summary>
        public static string DirectlyBolted => ASStrings.REPORT_SER_000003D5;// "Directly Bolted"

        /// <summary>
        /// Gets the value of the result when adding the General Checks for Brace Connections (HSS Brace Member)
        /// </summary>
        public static string DirectlyWelded => ASStrings.REPORT_SER_000003D4;// "Directly Welded"

        /// <summary>
        /// Gets the value "Brace side".
        /// </summary>
        public static string BraceSide => ASStrings.REPORT_SER_000003ED;// "Brace side";

        /// <summary>
        /// Gets the value "Gusset side".
        /// </summary>
        public static string GussetSide => ASStrings.REPORT_SER_000003EE;// "Gusset side";

        /// <summary>
        /// Gets the value "Gusset Plate Design Yield Stress - F Y".
        /// </summary>
        public static string CleatYieldStress => ASStrings.REPORT_SER_000003EF;// "Gusset Plate Design Yield Stress - F Y";

        /// <summary>
        /// Gets the value "Brace design yield stress".
        /// </summary>
        public static string BraceYieldStress => ASStrings.REPORT_SER_00000540;// "Brace design yield stress";

        /// <summary>
        /// Gets the value "Gusset Plate Design Yield Stress - F Y".
        /// </summary>
        public static string GussetYieldStress => ASStrings.REPORT_SER_000003F1;// "Gusset Plate Design Yield Stress - F Y";

        /// <summary>
        /// Gets the value "Member Design Yield Stress - F Y".
        /// </summary>
        public static string MemberYieldStress => ASStrings.REPORT_SER_000003F2;// "Member Design Yield Stress - F Y";

        /// <summary>
        /// Gets the value "Brace slope angle - B".
        /// </summary>
        public static string BraceSlopeAngle => ASStrings.REPORT_SER_00000541;//"Brace slope angle - B"

        /// <summary>
        /// Gets the value "Gusset Plate Depth / Thickness Ratio - DT".
        /// </summary>
        public static string GussetDepthRatio => ASStrings.REPORT_SER_00000542;//"Gusset Plate Depth / Thickness Ratio - DT"

        /// <summary>
        /// Gets the value "Gusset Plate Unsupported Free Edge Slenderness - HsT".
        /// </summary>
        public static string GussetEdgeSlenderness => ASStrings.REPORT_SER_000004B7;//"Gusset Plate Unsupported Free Edge Slenderness - HsT"

        /// <summary>
        /// Gets the value "Gusset Plate To Brace Member Weld Size".
        /// </summary>
        public static string BraceToTabPlateWeldSize => ASStrings.REPORT_SER_00000543;//"Gusset Plate To Brace Member Weld Size"

        /// <summary>
        /// Gets the value "Tab Plate to Cap Plate Weld Size".
        /// </summary>
        public static string TabPlateToCapPlateWeldSize => ASStrings.REPORT_SER_000004AD;

        /// <summary>
        /// Gets the value "Diameter to Thickness Ratio - D/T".
        /// </summary>
        public static string DiameterToThicknessRatio => ASStrings.REPORT_SER_000004E6;//"Diameter to Thickness Ratio - D/T"

        /// <summary>
        /// Gets the value "Use Full Penetration Butt Welds".
        /// </summary>
        public static string UseFullPenetrationButtWelds => ASStrings.REPORT_SER_000003F8;// "Use Full Penetration Butt Welds";

        /// <summary>
        /// Gets the value "DC2 - Ext. Plate - Design capacity of the Weld to Supported Member".
        /// </summary>
        public static string EP_DC2_DesignCapacityOfWeldToSupportedMember => ASStrings.REPORT_SER_000003F9;// "DC2 - Ext. Plate - Design capacity of the Weld to Supported Member";

        /// <summary>
        /// Gets the value "DC3 - Ext. Plate - Design capacity of the Bolt Group".
        /// </summary>
        public static string EP_DC3_DesignCapacityOfBoltGroup => ASStrings.REPORT_SER_000003FA;// "DC3 - Ext. Plate - Design capacity of the Bolt Group";

        /// <summary>
        /// Gets the value "DC4 - Ext. Plate - Design capacity of the Extended End Plate (Shear Block Shear)".
        /// </summary>
        public static string EP_DC4_DesignCapacityOfEndPlateShearBlockShear => ASStrings.REPORT_SER_000003FB;// "DC4 - Ext. Plate - Design capacity of the Extended End Plate (Shear Block Shear)";

        /// <summary>
        /// Gets the value "DC5 - Ext. Plate - Design capacity of the Supported Member's Web at Extended End Plate".
        /// </summary>
        public static string EP_DC5_DesignCapacityOfSupportedMemberWebAtEndPlate => ASStrings.REPORT_SER_000003FC;// "DC5 - Ext. Plate - Design capacity of the Supported Member's Web at Extended End Plate";

        /// <summary>
        /// Gets the value "DC6 - Ext. Plate - Design capacity of the Supported Member (Shear, Coped or Uncoped)".
        /// </summary>
        public static string EP_DC6_DesignCapacityOfSupportedMemberShearUncopedOrCoped => ASStrings.REPORT_SER_000003FD;// "DC6 - Ext. Plate - Design capacity of the Supported Member (Shear, Coped or Uncoped)";

        /// <summary>
        /// Gets the value "DC7 - Ext. Plate - Design capacity of the Supported Member (Bending of Coped Section)".
        /// </summary>
        public static string EP_DC7_DesignCapacityOfSupportedMemberBendingOfCopedSection => ASStrings.REPORT_SER_000003FE;// "DC7 - Ext. Plate - Design capacity of the Supported Member (Bending of Coped Section)";

        /// <summary>
        /// Gets the value "DC8 - Ext. Plate - Beam Rotation Check".
        /// </summary>
        public static string EP_DC8_BeamRotationCheck => ASStrings.REPORT_SER_000003FF;// "DC8 - Ext. Plate - Beam Rotation Check";

        /// <summary>
        /// Gets the value "DC9 - Ext. Plate - Design capacity in local stability of coped supported member".
        /// </summary>
        public static string EP_DC9_DesignCapacityLocalStabilityOfCopedSupportedMember => ASStrings.REPORT_SER_00000400;// "DC9 - Ext. Plate - Design capacity in local stability of coped supported member";

        /// <summary>
        /// Gets the value "DC10 - Ext. Plate - Design capacity in the local capacity of the supporting member".
        /// </summary>
        public static string EP_DC10_DesignCapacityLocalCapacityOfSupportingMember => ASStrings.REPORT_SER_00000401;// "DC10 - Ext. Plate - Design capacity in the local capacity of the supporting member";

        /// <summary>
        /// Gets the value "DC1 - Detailing Requirements".
        /// </summary>
        public static string DC1_DetailingRequirements => ASStrings.REPORT_SER_00000402;// "DC1 - Detailing Requirements";

        /// <summary>
        /// Gets the value "DC2 - Design capacity of the Flange Welds to Beam".
        /// </summary>
        public static string DC2_DesignCapacityOfFlangeWeldsToBeam => ASStrings.REPORT_SER_00000403;// "DC2 - Design capacity of the Flange Welds to Beam";

        /// <summary>
        /// Gets the value "DC3 - Design capacity of the Web Welds to Beam".
        /// </summary>
        public static string DC3_DesignCapacityOfWebWeldsToBeam => ASStrings.REPORT_SER_00000404;// "DC3 - Design capacity of the Web Welds to Beam";

        /// <summary>
        /// Gets the value "DC4 - Design capacity of the Bolts in Tension plus Shear at the Top Flange".
        /// </summary>
        public static string DC4_DesignCapacityOfBoltsAtTensionFlange => ASStrings.REPORT_SER_00000405;// "DC4 - Design capacity of the Bolts in Tension plus Shear at the Top Flange";

        /// <summary>
        /// Gets the value "DC5 - Design capacity of the Bolts in Shear".
        /// </summary>
        public static string DC5_DesignCapacityOfBoltsInShear => ASStrings.REPORT_SER_00000406;// "DC5 - Design capacity of the Bolts in Shear";

        /// <summary>
        /// Gets the value "DC6 - Design capacity of the End Plate at the Top Flange".
        /// </summary>
        public static string DC6_DesignCapacityOfEndPlateAtTensionFlange => ASStrings.REPORT_SER_00000407;// "DC6 - Design capacity of the End Plate at the Top Flange";

        /// <summary>
        /// Gets the value "DC7 - Design capacity of the End Plate in Shear".
        /// </summary>
        public static string DC7_DesignCapacityOfEndPlateInShear => ASStrings.REPORT_SER_00000408;// "DC7 - Design capacity of the End Plate in Shear";

        /// <summary>
        /// Gets the value "DC8 - Design requirements for the Stiffener to End Plate".
        /// </summary>
        public static string DC8_DesignRequirementsForStiffenerToEndPlate => ASStrings.REPORT_SER_00000409;// "DC8 - Design requirements for the Stiffener to End Plate";

        /// <summary>
        /// Gets the value "DC9 - Design capacity of the Stiffener Welds to End Plate".
        /// </summary>
        public static string DC9_DesignCapacityOfStiffenerWeldsToEndPlate => ASStrings.REPORT_SER_0000040A;// "DC9 - Design capacity of the Stiffener Welds to End Plate";

        /// <summary>
        /// Gets the value "DC10 - Design capacity of the Unstiffened Column (Local Bending of Column Flange at Top Flange)".
        /// </summary>
        public static string DC_DesignCapacityOfUnstiffenedColumnLocalBendingOfColumnFlangeAtTensionFlange => ASStrings.REPORT_SER_0000040B;// "DC10 - Design capacity of the Unstiffened Column (Local Bending of Column Flange at Top Flange)";

        /// <summary>
        /// Gets the value "DC11 - Design capacity of the Unstiffened Column (Local Yielding of Web at Top Flange)".
        /// </summary>
        public static string DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtTensionFlange => ASStrings.REPORT_SER_0000040C;// "DC11 - Design capacity of the Unstiffened Column (Local Yielding of Web at Top Flange)";

        /// <summary>
        /// Gets the value "DC12 - Design capacity of the Unstiffened Column (Local Yielding of Web at Compression Flange)".
        /// </summary>
        public static string DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtCompressionFlange => ASStrings.REPORT_SER_0000040D;// "DC12 - Design capacity of the Unstiffened Column (Local Yielding of Web at Compression Flange)";

        /// <summary>
        /// Gets the value "DC13 - Design capacity of the Unstiffened Column (Web Crippling at Beam Compression Flange)".
        /// </summary>
        public static string DC_DesignCapacityOfUnstiffenedColumnWebCripplingAtBeamCompressionFlange => ASStrings.REPORT_SER_0000040E;// "DC13 - Design capacity of the Unstiffened Column (Web Crippling at Beam Compression Flange)";

        /// <summary>
        /// Gets the value "DC14 - Design capacity of the Unstiffened Column (Web Compression Buckling)".
        /// </summary>
        public static string DC_DesignCapacityOfUnstiffenedColumnWebCompressionBuckling => ASStrings.REPORT_SER_0000040F;// "DC14 - Design capacity of the Unstiffened Column (Web Compression Buckling)";

        /// <summary>
        /// Gets the value "DC15 - Design capacity of the Unstiffened Column (Web Panel in Shear)".
        /// </summary>
        public static string DC_DesignCapacityOfUnstiffenedColumnWebPanelInShear => ASStrings.REPORT_SER_00000410;// "DC15 - Design capacity of the Unstiffened Column (Web Panel in Shear)";

        /// <summary>
        /// Gets the value "DC16 - Design capacity of the Column with Transverse Stiffeners (Tension plus Shear)".
        /// </summary>
        public static string DC_DesignCapacityOfColumnWithTransverseStiffenersAtTension => ASStrings.REPORT_SER_00000411;// "DC16 - Design capacity of the Column with Transverse Stiffeners (Tension plus Shear)";

        /// <summary>
        /// Gets the value "DC17 - Design capacity of the Column with Transverse Stiffeners (Compression plus Shear)".
        /// </summary>
        public static string DC_DesignCapacityOfColumnWithTransverseStiffenersAtCompression => ASStrings.REPORT_SER_00000412;// "DC17 - Design capacity of the Column with Transverse Stiffeners (Compression plus Shear)";

        /// <summary>
        /// Gets the value "DC18 - Design capacity of the Column with Transverse Stiffeners (Compression plus Shear)".
        /// </summary>
        public static string DC_DesignCapacityOfColumnWithTransverseStiffenersDiagonal => ASStrings.REPORT_SER_00000413;// "DC17 - Design capacity of the Column with Transverse Stiffeners (Force in the Diagonal Stiffener)";

        /// <summary>
        /// Gets the value "FPS - Beam Flange Weld Capacities".
        /// </summary>
        public static string DC_BeamFlangeWeldsCapacities => ASStrings.REPORT_SER_00000414;// "FPS - Beam Flange Weld Capacities";

        /// <summary>
        /// Gets the value "FPS - Beam Web Weld Capacities".
        /// </summary>
        public static string DC_BeamWebWeldsCapacities => ASStrings.REPORT_SER_00000415;// "FPS - Beam Web Weld Capacities";

        #region Seated Connection

        /// <summary>
        /// Gets the value "SC_DC2 - Design capacity for web crippling".
        /// </summary>
        public static string SC_DC2_WebCrippling => ASStrings.REPORT_SER_00000416;// "SC_DC2 - Design capacity for web crippling";

        /// <summary>
        /// Gets the value "SC_DC3 - Design capacity for bending".
        /// </summary>
        public static string SC_DC3_BendingCapacity => ASStrings.REPORT_SER_00000417;// "SC_DC3 - Design capacity for bending";

        /// <summary>
        /// Gets the value "SC_DC4 - Design capacity for the seat design".
        /// </summary>
        public static string SC_DC4_SeatDesignCapacity => ASStrings.REPORT_SER_00000418;// "SC_DC4 - Design capacity for the seat design";

        /// <summary>
        /// Gets the value  "SC_DC5 - Design capacity for the Web Buckling".
        /// </summary>
        public static string SC_DC5_WebBuckling => ASStrings.REPORT_SER_00000419;// "SC_DC5 - Design capacity for the Web Buckling";

        /// <summary>
        /// Gets the value "SC_DC6 - Design capacity for the seat bolts".
        /// </summary>
        public static string SC_DC6_BoltsCapacity => ASStrings.REPORT_SER_0000041A;// "SC_DC6 - Design capacity for the seat bolts";

        /// <summary>
        /// Gets the value "SC_DC6 - Design capacity for the seat end welds".
        /// </summary>
        public static string SC_DC6_WeldsCapacity => ASStrings.REPORT_SER_0000041B;// "SC_DC6 - Design capacity for the seat end welds";

        /// <summary>
        /// Gets the value "SC_DC7 - Design capacity for the local shear".
        /// </summary>
        public static string SC_DC7_LocalShearCapacity => ASStrings.REPORT_SER_0000041C;// "SC_DC7 - Design capacity for the local shear";

        /// <summary>
        /// Gets the value "SC_DC5 - Design capacity for the seat stiffeners".
        /// </summary>
        public static string SC_DC5_StiffenerCapacity => ASStrings.REPORT_SER_0000041D;// "SC_DC5 - Design capacity for the seat stiffeners";

        /// <summary>
        /// Gets the value "SC_DC6 - Design capacity for the seat stiffener welds".
        /// </summary>
        public static string SC_DC6_StiffenerWeldCapacity => ASStrings.REPORT_SER_0000041E;// "SC_DC6 - Design capacity for the seat stiffener welds";

        /// <summary>
        /// Gets the value "Provision not applicable to stiffened plates.".
        /// </summary>
        public static string ProvisionNotApplicableToStiffenedPlates => ASStrings.REPORT_SER_0000041F;//"Provision not applicable to stiffened plates."

        /// <summary>
        /// Gets the value "No bolt outside tension flange width of end plate.".
        /// </summary>
        public static string NoBoltsOutsideTensionFlange => ASStrings.REPORT_SER_00000420;//"No bolt outside tension flange width of end plate."

        #endregion

        #region Flush End Plate

        /// <summary>
        /// Gets the value "Width of end plate".
        /// </summary>
        public static string EndPlateWidth => ASStrings.REPORT_MAR_00000097;//"Width of end plate"

        /// <summary>
        /// Gets the value "Bolt gauge ".
        /// </summary>
        public static string BoltGauge => ASStrings.REPORT_MAR_00000098;//"Bolt gauge "

        /// <summary>
        /// Gets the value  "Bolt pitches".
        /// </summary>
        public static string BoltPitches => ASStrings.REPORT_SER_00000423;//"Bolt pitches"

        /// <summary>
        /// Gets the value "Edge distance".
        /// </summary>
        public static string EdgeDistance => ASStrings.REPORT_MAR_00000099;//"Edge distance"

        /// <summary>
        /// Gets the value  "Clearance, af".
        /// </summary>
        public static string Clearance_af => ASStrings.REPORT_MAR_0000009A;//"Clearance, af"

        /// <summary>
        /// Gets the value  "End plate thickness".
        /// </summary>
        public static string EndPlateThickness => ASStrings.REPORT_MAR_0000009B;//"End plate thickness"

        /// <summary>
        /// Gets the value "Bolt diameter, df".
        /// </summary>
        public static string BoltDiameter_df => ASStrings.REPORT_MAR_0000009C;//"Bolt diameter, df"

        /// <summary>
        /// Gets the value  "Beam".
        /// </summary>
        public static string BeamSize => ASStrings.REPORT_SER_00000428;//"Beam"

        /// <summary>
        /// Gets the value  "Clearence top, spo".
        /// </summary>
        public static string ClearenceTop_spo => ASStrings.REPORT_MAR_0000009D;//"Top beam clearance"

        /// <summary>
        /// Gets the value "Clearence bottom, spu".
        /// </summary>
        public static string ClearenceBottom_spo => ASStrings.REPORT_MAR_0000009E;//"Bottom beam clearance"

        /// <summary>
        /// Gets the value "Stiffener thickness"
        /// </summary>
        public static string StiffenerThickness => ASStrings.REPORT_MAR_0000009F;//"Stiffener thickness"

        #endregion



        #region Isolated Footing
        /// <summary>
        /// Gets the value "Anchors".
        /// </summary>
        public static string Anchors => ASStrings.REPORT_SER_0000042C;//"Anchors"

        /// <summary>
        /// Gets the value "Concrete cover".
        /// </summary>
        public static string ConcreteCover => ASStrings.REPORT_SER_0000022A;

        public static string AnchorSpacing => "AnchorSpacing";

        /// <summary>
        /// Gets the value "Effective length of the embedments".
        /// </summary>
        public static string EffectiveLength => ASStrings.REPORT_SER_0000042D;

        /// <summary>
        /// Gets the value "Group".
        /// </summary>
        public static string Group => ASStrings.REPORT_SER_0000042E;

        /// <summary>
        /// Gets the value "A(alpha)".
        /// </summary>
        public static string Area => ASStrings.REPORT_SER_0000042F;

        /// <summary>
        /// Gets the value "Tension".
        /// </summary>
        public static string Tension => ASStrings.REPORT_SER_00000430;

        /// <summary>
        /// Gets the value "Shear".
        /// </summary>
        public static string Shear => ASStrings.REPORT_SER_00000431;

        /// <summary>
        /// Gets the value "Tensile anchor groups results".
        /// </summary>
        public static string TensileAnchorGroupsResults => ASStrings.REPORT_SER_00000432;

        /// <summary>
        /// Gets the value "Shear anchor groups results".
        /// </summary>
        public static string ShearAnchorGroupsResults => ASStrings.REPORT_SER_00000433;

        /// <summary>
        /// Gets the value "TensileBreakOut.bmp".
        /// </summary>
        public static string TensileBreakOutBmpName => ASStrings.REPORT_SER_00000434;

        /// <summary>
        /// Gets the value "ShearBreakOut.bmp".
        /// </summary>
        public static string ShearBreakOutBmpName => ASStrings.REPORT_SER_00000435;

        /// <summary>
        /// Gets the value "CA_DC2 - Design capacity of the anchors (tension)".
        /// </summary>
        public static string CA_DC2_DesignCapacitiyOfBolts => ASStrings.REPORT_SER_00000436;

        /// <summary>
        /// Gets the value "CA_DC3 - Design capacity of the anchors (shear)".
        /// </summary>
        public static string CA_DC3_DesignCapacitiyOfBolts => ASStrings.REPORT_SER_00000437;

        /// <summary>
        /// Gets the value "CA_DC4 - Design capacity angles".
        /// </summary>
        public static string CA_DC4_DesignCapacityOfAngles => ASStrings.REPORT_SER_00000438;

        /// <summary>
        /// Gets the value "CA_DC5 - Design capacity of the supported member (shear)".
        /// </summary>
        public static string CA_DC5_DesignCapacityOfSupportedMemberShear => ASStrings.REPORT_SER_00000439;

        /// <summary>
        /// Gets the value "CA_DC6 - Design capacity of the supported member (block shear)".
        /// </summary>
        public static string CA_DC6_DesignCapacityOfSupportedMemberBlockShear => ASStrings.REPORT_SER_0000043A;

        /// <summary>
        /// Gets the value "CA_DC7 - Design capacity of the supported member (bending).".
        /// </summary>
        public static string CA_DC7_DesignCapacityOfSupportedMemberBending => ASStrings.REPORT_SER_0000043B;

        /// <summary>
        /// Gets the value "CA_DC9 - Design capacity in local stability of coped supported member".
        /// </summary>
        public static string CA_DC9_LocalStabilityOfCopedSupportedMember => ASStrings.REPORT_SER_00000400;// "DC9 - Ext. Plate - Design capacity in local stability of coped supported member";

        /// <summary>
        /// Gets the value "CA_DC10 - Design capacity in the local capacity of the supporting member".
        /// </summary>
        public static string CA_DC10_LocalCapacityOfSupportingMember => ASStrings.REPORT_SER_00000401;// "DC10 - Ext. Plate - Design capacity in the local capacity of the supporting member";

        #endregion Isolated footing


        /// <summary>
        /// Gets the value "Lh"
        /// </summary>
        public static string SeatAngleLh => ASStrings.REPORT_MAR_000000A0;// "Lh";

        /// <summary>
        /// Gets the value "Lv"
        /// </summary>
        public static string SeatAngleLv => ASStrings.REPORT_MAR_000000A1;// "Lv";

        /// <summary>
        /// Gets the value "La"
        /// </summary>
        public static string SeatAngleLa => ASStrings.REPORT_MAR_000000A2;// "La";

        /// <summary>
        /// Gets the value "Ta"
        /// </summary>
        public static string SeatAngleTa => ASStrings.REPORT_MAR_000000A3;// "Ta";

        /// <summary>
        /// Gets the value "Ts"
        /// </summary>
        public static string SeatAngleTs => ASStrings.REPORT_MAR_000000A4;// "Ts";

        /// <summary>
        /// Gets the value "LaTee"
        /// </summary>
        public static string SeatTeeLa => ASStrings.REPORT_MAR_000000A5;// "LaTee";

        /// <summary>
        /// Gets the value "LvTee"
        /// </summary>
        public static string SeatTeeLv => ASStrings.REPORT_MAR_000000A6;// "LvTee";

        /// <summary>
        /// Gets the value "LhTee"
        /// </summary>
        public static string SeatTeeLh => ASStrings.REPORT_MAR_000000A7;// "LhTee";

        /// <summary>
        /// Gets the value "TaTee"
        /// </summary>
        public static string SeatTeeTa => ASStrings.REPORT_MAR_000000A8;// "TaTee";

        /// <summary>
        /// Gets the value "TsTee"
        /// </summary>
        public static string SeatTeeTs => ASStrings.REPORT_MAR_000000A9;// "TsTee";

        /// <summary>
        /// Gets the value "Seat Tee"
        /// </summary>
        public static string SeatTee => ASStrings.REPORT_SER_00000446;// "Seat Tee";

        /// <summary>
        /// Gets the value "Beam clearance".
        /// </summary>
        public static string BeamClearance => ASStrings.REPORT_SER_00000447;// "Beam clearance";

        /// <summary>
        /// Gets the value "CA_C1 - Detailing requirements".
        /// </summary>
        public static string DetailingRequirements => ASStrings.REPORT_CAR_0000000C;// "CA_C1 - Detailing requirements";

        /// <summary>
        /// Gets the value "BP_DC1".
        /// </summary>
        public static string BP_DC1_DesignCapacityForBearing => ASStrings.REPORT_SER_00000448;//"BP_DC1"

        /// <summary>
        /// Gets the value "BP_DC2".
        /// </summary>
        public static string BP_DC2_DC8_DesignCapacityOfSteelPlate => ASStrings.REPORT_SER_00000449;//"BP_DC2"

        /// <summary>
        /// Gets the value "BP_DC3|BP_DC9".
        /// </summary>
        public static string BP_DC3_DC9_DesignCapacityOfWeldAtColumnBase => ASStrings.REPORT_SER_0000044A;//"BP_DC3|BP_DC9"

        /// <summary>
        /// Gets the value "BP_DC4".
        /// </summary>
        public static string BP_DC4_DesignCapacityForHorizontalShearFriction => ASStrings.REPORT_SER_0000044B;//"BP_DC4"

        /// <summary>
        /// Gets the value "BP_DC6".
        /// </summary>
        public static string BP_DC6_DesignCapacityForHorizontalShearKey => ASStrings.REPORT_SER_0000044C;//"BP_DC6"

        /// <summary>
        /// Gets the value "BP_DC7".
        /// </summary>
        public static string BP_DC7_DesignCapacityForHorizontalShearThoughAnchorBolts => ASStrings.REPORT_SER_0000044D;//"BP_DC7"

        /// <summary>
        /// Gets the value "BP_DC10".
        /// </summary>
        public static string BP_DC10_DesignCapacityAnchorBoltsInTension => ASStrings.REPORT_SER_0000044E;//"BP_DC10"

        /// <summary>
        /// Gets the value "BP_DC11".
        /// </summary>
        public static string BP_DC11_DesignCapacityForHorzontalShearAndTension => ASStrings.REPORT_SER_0000044F;//"BP_DC11"

        /// <summary>
        /// Gets the value "Thickness for punching shear = ".
        /// </summary>
        public static string ThicknessPunchingShear => ASStrings.REPORT_SER_00000450;//"Thickness for punching shear = "

        /// <summary>
        /// Gets the value "WSP_DC2 - Design Welds".
        /// </summary>
        public static string WSP_DC2_DesignWelds => ASStrings.REPORT_SER_00000451;//"WSP_DC2"

        /// <summary>
        /// Gets the value "WSP_DC3 - Design Bolts".
        /// </summary>
        public static string WSP_DC3_DesignBolts => ASStrings.REPORT_SER_00000452;//"WSP_DC3"

        /// <summary>
        /// Gets the value "WSP_DC4 - Design Web Side Plate".
        /// </summary>
        public static string WSP_DC4_DesignWebSidePlate => ASStrings.REPORT_SER_00000453;//"WSP_DC4"

        /// <summary>
        /// Gets the value "WSP_DC5 - Design Supported Member Shear".
        /// </summary>
        public static string WSP_DC5_DesignSupportedMemberShear => ASStrings.REPORT_SER_00000439;//"WSP_DC5"

        /// <summary>
        /// Gets the value "WSP_DC6 - Design Supported Member Block Shear".
        /// </summary>
        public static string WSP_DC6_DesignSupportedMemberBlockShear => ASStrings.REPORT_SER_0000043A;//"WSP_DC6"

        /// <summary>
        /// Gets the value "WSP_DC7 - Design Supported Member Bending".
        /// </summary>
        public static string WSP_DC7_DesignSupportedMemberBending => ASStrings.REPORT_SER_00000454;//"WSP_DC7"

        /// <summary>
        /// Gets the value "WSP_DC9 - Design Supported Member Buckling".
        /// </summary>
        public static string WSP_DC9_DesignSupportedMemberBuckling => ASStrings.REPORT_SER_00000400;//"WSP_DC9"

        /// <summary>
        /// Gets the value "WSP_DC10 - Design Supporting Member".
        /// </summary>
        public static string WSP_DC10_DesignSupportingMember => ASStrings.REPORT_SER_00000401;//"WSP_DC10"

        /// <summary>
        /// Gets the value "WCP_DC2 - Design Bolts".
        /// </summary>
        public static string WCP_DC2_DesignBolts => ASStrings.REPORT_SER_00000455;//"WCP_DC2"

        /// <summary>
        /// Gets the value "WCP_DC3 - Design Web Cover Plates".
        /// </summary>
        public static string WCP_DC3_DesignWebCoverPlates => ASStrings.REPORT_SER_00000456;//"WCP_DC3"

        /// <summary>
        /// Gets the value "WCP_DC4 - Design Web Welds".
        /// </summary>
        public static string WCP_DC4_DesignWebWelds => ASStrings.REPORT_SER_00000457;//"WCP_DC4"

        /// <summary>
        /// Gets the value "WCP_DC5 - Design Member".
        /// </summary>
        public static string WCP_DC5_DesignMember => ASStrings.REPORT_SER_00000458;//"WCP_DC5"

        /// <summary>
        /// Gets the value "BPad_DC2 - Design Shear Capacity of Beam Web".
        /// </summary>
        public static string BPad_DC2_DesignShearCapacityOfBeamWeb => ASStrings.REPORT_SER_00000459;//"BPad_DC2"

        /// <summary>
        /// Gets the value "BPad_DC3 - Design Bearing Capacity On Interface".
        /// </summary>
        public static string BPad_DC3_DesignBearingCapacityInterface => ASStrings.REPORT_SER_0000045A;//"BPad_DC3"

        /// <summary>
        /// Gets the value "BPad_DC4 - Design Capacity of End Plates".
        /// </summary>
        public static string BPad_DC4_DesignCapacityEndPlates => ASStrings.REPORT_SER_0000045B;//"BPad_DC4"

        /// <summary>
        /// Gets the value "BPad_DC5 - Design Capacity of Bearing Pad".
        /// </summary>
        public static string BPad_DC5_DesignCapacityBearingPad => ASStrings.REPORT_SER_0000045C;//"BPad_DC5"

        /// <summary>
        /// Gets the value "BPad_DC6 - Design Capacity of the Weld to the End Plate".
        /// </summary>
        public static string BPad_DC6_DesignCapacityWeldEndPlate => ASStrings.REPORT_SER_0000045D;//"BPad_DC6"

        /// <summary>
        /// Gets the value "BPad_DC7 - Design Capacity of the Weld to the Pad".
        /// </summary>
        public static string BPad_DC7_DesignCapacityWeldBearingPad => ASStrings.REPORT_SER_0000045E;//"BPad_DC7"

        /// <summary>
        /// Label for the BPad_DC9 local capacity check of the supporting member.
        /// </summary>
        public static string BPad_DC9_LocalCapacitySupportingMember => ASStrings.REPORT_SER_0000045F;//"BPad_DC9"


        #region Brace Connections

        /// <summary>
        /// Gets the value "BRAC_A_Design_bolts_(Shear_and_Bearing)".
        /// </summary>
        public static string BRAC_A_DesignBoltsShearAndBearing => ASStrings.REPORT_SER_00000460;//"BRAC_A"

        /// <summary>
        /// Gets the value "BRAC_B_Design_welds_on_HSS_Member".
        /// </summary>
        public static string BRAC_B_DesignWeldsHSSMember => ASStrings.REPORT_SER_00000461;//"BRAC_B"

        /// <summary>
        /// Gets the value "BRAC_C_Design_welds_between_cleat_and_cap_plate".
        /// </summary>
        public static string BRAC_C_DesignWeldsCleatToCapPlate => ASStrings.REPORT_SER_00000462;//"BRAC_C"

        /// <summary>
        /// Gets the value "BRAC_D_Design_Welds_to_Member".
        /// </summary>
        public static string BRAC_D_DesignWeldsToMemberCompression => ASStrings.REPORT_SER_000004DE;//"BRAC_D"

        /// <summary>
        /// Gets the value "BRAC_E_Design_Tear_out_(Gusset_Plate)".
        /// </summary>
        public static string BRAC_E_DesignTearOut => ASStrings.REPORT_SER_00000544;//"BRAC_E"

        /// <summary>
        /// Gets the value "BRAC_F_Design_Block_Shear_(Gusset_Plate)".
        /// </summary>
        public static string BRAC_F_DesignBlockShear => ASStrings.REPORT_SER_00000465;//"BRAC_F"

        /// <summary>
        /// Gets the value "BRAC_G_Design_Axial_Tension_(Gusset_Plate)".
        /// </summary>
        public static string BRAC_G_DesignAxialTension => ASStrings.REPORT_SER_00000466;//"BRAC_G"

        /// <summary>
        /// Gets the value "BRAC_H_Design_Shear_Lag_(Brace_Member)".
        /// </summary>
        public static string BRAC_H_DesignShearLag => ASStrings.REPORT_SER_00000467;//"BRAC_H"

        /// <summary>
        /// Gets the value "BRAC_I_Design_HSS_Member_Locally_Cap_Plate".
        /// </summary>
        public static string BRAC_I_DesignHSSMemberLocally => ASStrings.REPORT_SER_00000468;//"BRAC_I"

        /// <summary>
        /// Gets the value "BRAC_J_Design_Cap_Plate(Punching_shear)".
        /// </summary>
        public static string BRAC_J_DesignCapPlatePunching => ASStrings.REPORT_SER_00000469;//"BRAC_J"

        /// <summary>
        /// Gets the value "BRAC_K_Design_Cap_Plate(Plastic_Hinge_1)".
        /// </summary>
        public static string BRAC_K_DesignCapPlatePlasticHinge1 => ASStrings.REPORT_SER_0000046A;//"BRAC_K"

        /// <summary>
        /// Gets the value "BRAC_L_Design_Cap_Plate(Plastic_Hinge_2)".
        /// </summary>
        public static string BRAC_L_DesignCapPlatePlasticHinge2 => ASStrings.REPORT_SER_0000046B;//"BRAC_L"

        /// <summary>
        /// Gets the value "BRAC_M_Design_Cap_Plate_Welds".
        /// </summary>
        public static string BRAC_M_DesignCapPlateWelds => ASStrings.REPORT_SER_0000046C;//"BRAC_M"

        /// <summary>
        /// Gets the value "BRAC_N_Design_HSS_Member_Locally(Yielding)".
        /// </summary>
        public static string BRAC_N_DesignHSSLocalYielding => ASStrings.REPORT_SER_0000046D;//"BRAC_N"

        /// <summary>
        /// Gets the value "BRAC_O_Design_HSS_Member_Locally(Crippling)".
        /// </summary>
        public static string BRAC_O_DesignHSSLocalcrippling => ASStrings.REPORT_SER_0000046E;//"BRAC_O"

        /// <summary>
        /// Gets the value "BRAC_P_Design_Eccentric_Compression_(Brace Member)".
        /// </summary>
        public static string BRAC_P_DesignEccentricCompression => ASStrings.REPORT_SER_0000046F;//"BRAC_P"

        /// <summary>
        /// Gets the value "BRAC_Q_Design_HSS_Member_Locally(Local_shear)".
        /// </summary>
        public static string BRAC_Q_DesignHSSMemberLocallyLocalShear => ASStrings.REPORT_SER_00000470;//"BRAC_Q"

        /// <summary>
        /// Gets the value "BRAC_R_Design_HSS_Member_Locally(Face_Yielding)".
        /// </summary>
        public static string BRAC_R_DesignHSSMemberLocallyFaceYielding => ASStrings.REPORT_SER_00000471;//"BRAC_R"

        /// <summary>
        /// Gets the value "BRAC_S_Design_Gusset_Section(Yield)".
        /// </summary>
        public static string BRAC_S_DesignGussetSectionYield => ASStrings.REPORT_SER_00000472;//"BRAC_S"

        /// <summary>
        /// Gets the value "BRAC_T_Design_Gusset_Weld_to_Support".
        /// </summary>
        public static string BRAC_T_DesignGussetWeldToSupport => ASStrings.REPORT_SER_00000473;//"BRAC_T"

        /// <summary>
        /// Gets the value "BRAC_U_Design_HSS_Member_Locally(Chord_Face_Yielding)".
        /// </summary>
        public static string BRAC_U_DesignHSSMemberLocallyChordFaceYielding => ASStrings.REPORT_SER_00000474;//"BRAC_U"

        /// <summary>
        /// Gets the value "BRAC_V_Design_HSS_Member_Locally(Punching_shear)".
        /// </summary>
        public static string BRAC_V_DesignHSSMemberLocallyPunchingShear => ASStrings.REPORT_SER_00000475;//"BRAC_V"

        /// <summary>
        /// Gets the value "BRAC_W_Design_HSS_Member_Edge_Locally(Local_shear)".
        /// </summary>
        public static string BRAC_W_DesignHSSMemberEdgeLocallyLocalShear => ASStrings.REPORT_SER_00000476;//"BRAC_W"

        /// <summary>
        /// Gets the value "BRAC_X_Design_Directly_Welded_Brace_(Block_Shear)".
        /// </summary>
        public static string BRAC_X_DesignDirectlyWeldedBraceBlockShear => ASStrings.REPORT_SER_00000477;//"BRAC_X"

        /// <summary>
        /// Gets the value "BRAC_Y_Design_Directly_Welded_Brace_(Welds)".
        /// </summary>
        public static string BRAC_Y_DesignDirectlyWeldedBraceWelds => ASStrings.REPORT_SER_00000545;//"BRAC_Y"

        /// <summary>
        /// Gets the value "BRAC_Z_Design_Gusset Axial Compression_(Gusset Plate)".
        /// </summary>
        public static string BRAC_Z_DesignGussetAxialCompression => ASStrings.REPORT_SER_000004CE;//"BRAC_Z"

        /// <summary>
        /// Gets the value "BRAC_AA_Design_Column_Web_(HSS_Branch_and_Gusset_Plate)".
        /// </summary>
        public static string BRAC_AA_DesignColumnWebCapacity => ASStrings.REPORT_SER_000004DA;//"BRAC_AA"

        /// <summary>
        /// Gets the value "BRAC_AB_Design_Welds_to_supporting_member(Axial Compression_and_base_shear)".
        /// </summary>
        public static string BRAC_AB_DesignWeldsToSupportingMember => ASStrings.REPORT_SER_000004DB;//"BRAC_AB"

        /// <summary>
        /// Gets the value "BRAC_Design_weld_on_Tie_rod_member".
        /// </summary>
        public static string BRAC_DesignWeldsTieRodMember => ASStrings.REPORT_SER_000004F0;//"BRAC_SE_Design_Weld_Tie_Rod_Member"

        /// <summary>
        /// Gets the value of the flange plate splice bolt capacity check.
        /// </summary>
        public static string FPS_DC2_BoltCapacity => ASStrings.REPORT_MAR_00000065;

        /// <summary>
        /// Gets the value of the flange plate splice cover plate capacity check.
        /// </summary>
        public static string FPS_DC3_FlangeCoverPlateCapacity => ASStrings.REPORT_MAR_00000066;

        /// <summary>
        /// Gets the value of the flange plate splice weld capacity check.
        /// </summary>
        public static string FPS_DC4_WeldCapacity => ASStrings.REPORT_MAR_00000067;

        /// <summary>
        /// Gets the value of the flange plate splice beam capacities check.
        /// </summary>
        public static string FPS_DC5_BeamCapacities => ASStrings.REPORT_MAR_00000068;

        /// <summary>
        /// Gets the value "BRAC_Bolts_(Shear_and_Bearing)".
        /// </summary>
        public static string BRAC_CLAW_Bolts_Shear_Bearing => ASStrings.REPORT_SER_000004F8;//"BRAC_CLAW_A_Bolts_Shear_Bearing".

        /// <summary>
        /// Gets the value "BRAC_Tear_Out_(Gusset_Plate)".
        /// </summary>
        public static string BRAC_CLAW_Tear_Out => ASStrings.REPORT_SER_00000546;// "BRAC_CLAW_E_Tear_out_(Gusset_Plate)";

        /// <summary>
        /// Gets the value "BRAC_Axial_Tension_(Gusset_Plate)".
        /// </summary>
        public static string BRAC_CLAW_Axial_Tension => ASStrings.REPORT_SER_00000466;// "BRAC_CLAW_G_Design_Axial_Tension_(Gusset_Plate)";

        /// <summary>
        /// Gets the value "BRAC_Block_Shear_(Gusset_Plate)".
        /// </summary>
        public static string BRAC_CLAW_Block_Shear => ASStrings.REPORT_SER_00000465;//  "BRAC_CLAW_F_Design_Block_Shear_(Gusset_Plate)"

        /// <summary>
        /// Gets the value "BRAC_Axial_Compression_(Gusset_Plate)".
        /// </summary>
        public static string BRAC_CLAW_Axial_Compression => ASStrings.REPORT_SER_000004CE;//  "BRAC_CLAW_Z_Design_Gusset_Axial_Compression_(Gusset_Plate)"

        #endregion Brace Connections


        /// <summary>
        /// Gets the value "EndPlateDepth"
        /// </summary>
        public static string EndPlateDepth => ASStrings.REPORT_CAR_00000005;//"EndPlateDepth"

        /// <summary>
        /// Gets the value"BearingPadDepth"
        /// </summary>
        public static string BearingPadDepth => ASStrings.REPORT_CAR_00000006;//"BearingPadDepth"

        /// <summary>
        /// Gets the value"BearingPadWidth"
        /// </summary>
        public static string BearingPadWidth => ASStrings.REPORT_CAR_00000007;//"BearingPadWidth"

        /// <summary>
        /// Gets the value"BearingPadThickness"
        /// </summary>
        public static string BearingPadThickness => ASStrings.REPORT_CAR_00000008;//"BearingPadThickness"

        /// <summary>
        /// Gets the value of "LongitudinalEdgeDistanceFlangePlate"
        /// </summary>
        public static string LongitudinalEdgeDistanceFlangePlate => ASStrings.REPORT_MAR_000000AA;//"Longitudinal edge distance flange plate"

        /// <summary>
        /// Gets the value of "TransversalEdgeDistanceFlangePlate"
        /// </summary>
        public static string TransversalEdgeDistanceFlangePlate => ASStrings.REPORT_MAR_000000AB;//"Transversal edge distance flange plate"

        /// <summary>
        /// Gets the value of "TransversalBoltSpacingFlangePlate"
        /// </summary>
        public static string TransversalBoltSpacingFlangePlate => ASStrings.REPORT_MAR_000000AC;//"Transversal bolt spacing flange plate"

        /// <summary>
        /// Gets the value of "LongitudinalBoltSpacingFlangePlate"
        /// </summary>
        public static string LongitudinalBoltSpacingFlangePlate => ASStrings.REPORT_MAR_000000AD;//"Longitudinal bolt spacing flange plate"

        /// <summary>
        /// Gets the value of "LongitudinalEdgeDistanceBeamSide"
        /// </summary>
        public static string LongitudinalEdgeDistanceBeamSide => ASStrings.REPORT_MAR_000000AE;//"Longitudinal edge distance beam side"

        /// <summary>
        /// Gets the value of "TransversalBoltSpacingBeamSide"
        /// </summary>
        public static string TransversalBoltSpacingBeamSide => ASStrings.REPORT_MAR_000000AF;//"Transversal bolt spacing beam side"

        /// <summary>
        /// Gets the value of "LongitudinalBoltSpacingBeamSide"
        /// </summary>
        public static string LongitudinalBoltSpacingBeamSide => ASStrings.REPORT_MAR_000000B0;//"Longitudinal bolt spacing beam side"
        #region Shear Connection

        /// <summary>
        /// Gets the value of "CA_AngleLengthdi"
        /// </summary>
        public static string CA_AngleLengthdi => ASStrings.REPORT_MAR_000000B5;//"Angle length di"

        /// <summary>
        /// Gets the value of "CA_AngleThicknessti"
        /// </summary>
        public static string CA_AngleThicknessti => ASStrings.REPORT_MAR_000000B6;//"Angle thickness ti"

        /// <summary>
        /// Gets the value of "CA_BeamHorizontalEdgeDistanceAe1"
        /// </summary>
        public static string CA_BeamHorizontalEdgeDistanceAe1 => ASStrings.REPORT_MAR_000000B7;//"Beam horizontal edge distance Ae1"

        /// <summary>
        /// Gets the value of "CA_BeamVerticalEdgeDistanceAe4"
        /// </summary>
        public static string CA_BeamVerticalEdgeDistanceAe4 => ASStrings.REPORT_MAR_000000B8;//"Beam vertical edge distance Ae4"

        /// <summary>
        /// Gets the value of "CA_SupportHorizontalEdgeDistance"
        /// </summary>
        public static string CA_SupportHorizontalEdgeDistance => ASStrings.REPORT_MAR_000000B9;//"Support horizontal edge distance"

        /// <summary>
        /// Gets the value of "CA_AngleBeamVerticalEdgeDistanceAe6"
        /// </summary>
        public static string CA_AngleBeamVerticalEdgeDistanceAe6 => ASStrings.REPORT_MAR_000000BA;//"Angle beam vertical edge distance Ae6'

        /// <summary>
        /// Gets the value of "CA_AngleBeamHorizontalEdgeDistanceAe7"
        /// </summary>
        public static string CA_AngleBeamHorizontalEdgeDistanceAe7 => ASStrings.REPORT_MAR_000000BB;//"Angle beam horizontal edge distance Ae7"

        /// <summary>
        /// Gets the value of "CA_AngleBeamVerticalBoltSpacingSp"
        /// </summary>
        public static string CA_AngleBeamVerticalBoltSpacingSp => ASStrings.REPORT_MAR_000000BC;//"Angle beam vertical bolt spacing Sp"

        /// <summary>
        /// Gets the value of "CA_AngleBeamHorizontalBoltSpacingSg2"
        /// </summary>
        public static string CA_AngleBeamHorizontalBoltSpacingSg2 => ASStrings.REPORT_MAR_000000BD;//"Angle beam horizontal bolt spacing Sg2"

        /// <summary>
        /// Gets the value of "CA_AngleSupportVerticalEdgeDistanceAe6"
        /// </summary>
        public static string CA_AngleSupportVerticalEdgeDistanceAe6 => ASStrings.REPORT_MAR_000000BE;//"Angle support vertical edge distance Ae6"

        /// <summary>
        /// Gets the value of "CA_AngleSupportHorizontalEdgeDistanceAe7"
        /// </summary>
        public static string CA_AngleSupportHorizontalEdgeDistanceAe7 => ASStrings.REPORT_MAR_000000BF;//"Angle support horizontal edge distance Ae7"

        /// <summary>
        /// Gets the value of "CA_AngleSupportVerticalBoltSpacingSp"
        /// </summary>
        public static string CA_AngleSupportVerticalBoltSpacingSp => ASStrings.REPORT_MAR_000000C0;//"Angle support vertical bolt spacing Sp"

        /// <summary>
        /// Gets the value of "CA_AngleSupportHorizontalBoltSpacingSg2"
        /// </summary>
        public static string CA_AngleSupportHorizontalBoltSpacingSg => ASStrings.REPORT_MAR_000000C1;//"Angle support horizontal bolt spacing Sg2"

        /// <summary>
        /// Gets the value of "CA_AngleSupportHorizontalBoltSpacingSg2" or "CA_AngleSupportHorizontalBoltSpacingSg"
        /// </summary>
        public static string CA_AngleSupportHorizontalBoltSpacingSg2 => ASStrings.REPORT_MAR_000000C1;//"Angle support horizontal bolt spacing Sg2"

        /// <summary>
        /// Gets the value of "CA_GageForDoubleAnglesSg"
        /// </summary>
        public static string CA_GageForDoubleAnglesSg => ASStrings.REPORT_MAR_000000C2;//"Gage for double angles Sg"

        /// <summary>
        /// Gets the value of "CA_BeamSideWeldSizetwb"
        /// </summary>
        public static string CA_BeamSideWeldSizetwb => ASStrings.REPORT_MAR_000000EE;//"Beam side weld size twb"

        /// <summary>
        /// Gets the value of "CA_SupportSideWeldSizetwc"
        /// </summary>
        public static string CA_SupportSideWeldSizetwc => ASStrings.REPORT_MAR_000000EF;//"Support side weld size twc"
        #endregion Shear Connection
        #region Flush End Plate

        /// <summary>
        /// Gets the value of "FEP_EndPlateLength"
        /// </summary>
        public static string FEP_EndPlateLength => ASStrings.REPORT_JOA_00000012;//"End Plate Length"

        /// <summary>
        /// Gets the value of "FEP_EndPlateWidth"
        /// </summary>
        public static string FEP_EndPlateWidth => ASStrings.REPORT_MAR_00000097;//"Width of end plate"

        /// <summary>
        /// Gets the value of "FEP_EndPlateThickness"
        /// </summary>
        public static string FEP_EndPlateThickness => ASStrings.REPORT_MAR_0000009B;//"End plate thickness"

        /// <summary>
        /// Gets the value of "FEP_BoltRowsNumber"
        /// </summary>
        public static string FEP_BoltRowsNumber => ASStrings.REPORT_JOA_00000013;//"Bolt Rows Number"

        /// <summary>
        /// Gets the value of "FEP_VerticalEdgeDistance"
        /// </summary>
        public static string FEP_VerticalEdgeDistance => ASStrings.REPORT_JOA_00000014;//"Vertical Edge Distance"

        /// <summary>
        /// Gets the value of "FEP_HorizontalEdgeDistance"
        /// </summary>
        public static string FEP_HorizontalEdgeDistance => ASStrings.REPORT_JOA_00000015;//"Horizontal Edge Distance"

        /// <summary>
        /// Gets the value of "FEP_HorizontalBoltSpacing"
        /// </summary>
        public static string FEP_HorizontalBoltSpacing => ASStrings.REPORT_JOA_00000016;//"Horizontal Bolt Spacing"

        /// <summary>
        /// Gets the value of "FEP_VerticalBoltSpacing"
        /// </summary>
        public static string FEP_VerticalBoltSpacing => ASStrings.REPORT_JOA_00000017;//"Vertical Bolt Spacing"

        /// <summary>
        /// Gets the value of "FEP_VerticalDistanceBetweenPlateEdgeAndBeamFlange"
        /// </summary>
        public static string FEP_VerticalDistanceBetweenPlateEdgeAndBeamFlange => ASStrings.REPORT_JOA_00000018;//"Vertical Distance Between Plate Edge and Beam Flange"

        #endregion Flush End Plate
        #region Continuity Plate
        /// <summary>
        /// Gets the value of  "CPS_FlangeDoublerPlateWidth"
        /// </summary>
        public static string CPS_FlangeDoublerPlateWidth => ASStrings.REPORT_JOA_00000019;//"Flange Doubler Plate Width"

        /// <summary>
        /// Gets the value of  "CPS_FlangeDoublerPlateLength"
        /// </summary>
        public static string CPS_FlangeDoublerPlateLength => ASStrings.REPORT_JOA_0000001A;//"Flange Doubler Plate Length"

        /// <summary>
        /// Gets the value of  "CPS_TransverseStiffenerWidth"
        /// </summary>
        public static string CPS_TransverseStiffenerWidth => ASStrings.REPORT_JOA_0000001B;//"Transverse Stiffener Width"

        /// <summary>
        /// Gets the value of "CPS_TransverseStiffenerLength"
        /// </summary>
        public static string CPS_TransverseStiffenerLength => ASStrings.REPORT_JOA_0000001C;//"Transverse Stiffener Length"

        /// <summary>
        /// Gets the value of  "CPS_TransverseStiffenerThickness"
        /// </summary>
        public static string CPS_TransverseStiffenerThickness => ASStrings.REPORT_JOA_0000001D;//"Transverse Stiffener Thickness"

        /// <summary>
        /// Gets the value of  "CPS_WebDoublerLength"
        /// </summary>
        public static string CPS_WebDoublerLength => ASStrings.REPORT_JOA_0000001A;//"Doublers Length"

        /// <summary>
        /// Gets the value of  "CPS_WebDoublerWeldSize"
        /// </summary>
        public static string CPS_WebDoublerWeldSize => ASStrings.REPORT_JOA_0000001E;//"Doublers Weld Size"

        /// <summary>
        /// Gets the value of  "CPS_WebDoublerThickness"
        /// </summary>
        public static string CPS_WebDoublerThickness => ASStrings.REPORT_JOA_0000001F;//"Doubler Thickness"

        #endregion Continuity Plate

        #region Flange Plate

        /// <summary>
        /// Gets the value of  "FP_LongitudinalBoltSpacingSp1"
        /// </summary>
        public static string FP_LongitudinalBoltSpacingSp1 => ASStrings.REPORT_MAR_000000CF;//"Longitudinal bolt spacing Sp1"

        /// <summary>
        /// Gets the value of  "FP_TransversalBoltSpacingSg4"
        /// </summary>
        public static string FP_TransversalBoltSpacingSg4 => ASStrings.REPORT_MAR_000000D0;//"Transversal bolt spacing Sg4"

        /// <summary>
        /// Gets the value of  "FP_TopPlateLongitudinalEdgeDistanceAe1"
        /// </summary>
        public static string FP_TopPlateLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_MAR_000000C5;//"Top plate longitudinal edge distance Ae1"

        /// <summary>
        /// Gets the value of  "FP_TopPlateTransversalEdgeDistanceAe"
        /// </summary>
        public static string FP_TopPlateTransversalEdgeDistanceAe => ASStrings.REPORT_MAR_000000C6;//"Top plate transversal edge distance Ae"

        /// <summary>
        /// Gets the value of  "FP_BottomPlateLongitudinalEdgeDistanceAe1"
        /// </summary>
        public static string FP_BottomPlateLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_MAR_000000C7;//"Bottom plate longitudinal edge distance Ae1"

        /// <summary>
        /// Gets the value of  "FP_BottomPlateTransversalEdgeDistanceAe"
        /// </summary>
        public static string FP_BottomPlateTransversalEdgeDistanceAe => ASStrings.REPORT_MAR_000000C8;//"Bottom plate transversal edge distance Ae"

        /// <summary>
        /// Gets the value of  "FP_TopPlateBeamWeldSize"
        /// </summary>
        public static string FP_TopPlateBeamWeldSize => ASStrings.REPORT_MAR_000000C9;//"Top plate beam weld size"

        /// <summary>
        /// Gets the value of  "FP_BottomPlateBeamWeldSize"
        /// </summary>
        public static string FP_BottomPlateBeamWeldSize => ASStrings.REPORT_MAR_000000CA;//"Bottom plate beam weld size"

        /// <summary>
        /// Gets the value of  "FP_TopPlateSupportWeldSize"
        /// </summary>
        public static string FP_TopPlateSupportWeldSize => ASStrings.REPORT_MAR_000000CB;//"Top plate support weld size"

        /// <summary>
        /// Gets the value of  "FP_BottomPlateSupportWeldSize"
        /// </summary>
        public static string FP_BottomPlateSupportWeldSize => ASStrings.REPORT_MAR_000000CC;//"Bottom plate support weld size"

        /// <summary>
        /// Gets the value of  "FP_BeamLongitudinalEdgeDistanceAe3"
        /// </summary>
        public static string FP_BeamLongitudinalEdgeDistanceAe3 => ASStrings.REPORT_MAR_000000CD;//"Beam longitudinal edge distance Ae3"

        /// <summary>
        /// Gets the value of  "FP_BeamTransversalEdgeDsitance"
        /// </summary>
        public static string FP_BeamTransversalEdgeDsitance => ASStrings.REPORT_MAR_000000CE;//"Beam transversal edge distance "

        /// <summary>
        /// Gets the value of "FP_MemberLongitudinalBoltSpacingSp1"
        /// </summary>
        public static string FP_MemberLongitudinalBoltSpacingSp1 => ASStrings.REPORT_MAR_000000D5;//"Member longitudinal bolt spacing Sp1"

        /// <summary>
        /// Gets the value of "FP_PlateLongitudinalEdgeDistanceAe1"
        /// </summary>
        public static string FP_PlateLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_MAR_000000D2;//"Plate longitudinal edge distance Ae1"

        /// <summary>
        /// Gets the value of  "FP_PlateTransversalEdgeDistanceAe"
        /// </summary>
        public static string FP_PlateTransversalEdgeDistanceAe => ASStrings.REPORT_MAR_000000D3;//"Plate transversal edge distance Ae"

        /// <summary>
        /// Gets the value of  "FP_PlateWeldSize"
        /// </summary>
        public static string FP_PlateWeldSize => ASStrings.REPORT_MAR_000000D4;//"Plate weld size"

        public static string FP_BS_WeldedSidePlateWidth => "FP_BS_WeldedSidePlateWidth";

        public static string FP_BS_PlateCompactnessRatio => "FP_BS_PlateCompactnessRatio";

        #endregion Flange Plate
        #region Shear Plate Connection
        /// <summary>
        /// Gets the value of  "SC_SupportHorizontalEdgeDistance"
        /// </summary>
        public static string SC_SupportHorizontalEdgeDistance => ASStrings.REPORT_MAR_000000B9;//"Support horizontal edge distance"

        /// <summary>
        /// Gets the value of "SC_SupportVerticalBoltSpacing"
        /// </summary>
        public static string SC_SupportVerticalBoltSpacing => ASStrings.REPORT_MAR_000000D6;//"Support vertical bolt spacing"

        /// <summary>
        /// Gets the value of  "SC_SupportHotizontalBoltSpacing"
        /// </summary>
        public static string SC_SupportHotizontalBoltSpacing => ASStrings.REPORT_MAR_000000D7;//"Support hotizontal bolt spacing"

        /// <summary>
        /// Gets the value of  "SC_AngleVerticalEdgeDistance"
        /// </summary>
        public static string SC_AngleVerticalEdgeDistance => ASStrings.REPORT_MAR_000000D8;//"Angle vertical edge distance"

        /// <summary>
        /// Gets the value of  "SC_AngleHorizontalEdgeDistance"
        /// </summary>
        public static string SC_AngleHorizontalEdgeDistance => ASStrings.REPORT_MAR_000000D9;//"Angle horizontal edge distance"

        /// <summary>
        /// Gets the value of  "SC_AngleVerticalBoltSpacing"
        /// </summary>
        public static string SC_AngleVerticalBoltSpacing => ASStrings.REPORT_MAR_000000DA;//"Angle vertical bolt spacing"

        /// <summary>
        /// Gets the value of  "SC_AngleHorizontalBoltSpacing"
        /// </summary>
        public static string SC_AngleHorizontalBoltSpacing => ASStrings.REPORT_MAR_000000DB;//"Angle horizontal bolt spacing"
        #endregion

        #region Web Side Plate Connection
        /// <summary>
        /// Gets the value of  "WSP_PlateThickness"
        /// </summary>
        public static string WSP_PlateThickness => ASStrings.REPORT_SER_000004A0;//"Plate thickness "

        /// <summary>
        /// Gets the value of  "WSP_PlateLength"
        /// </summary>
        public static string WSP_PlateLength => ASStrings.REPORT_SER_000004A1;//"Plate length "

        /// <summary>
        /// Gets the value of  "WSP_PlateVerticalEdgeDistance"
        /// </summary>
        public static string WSP_PlateVerticalEdgeDistance => ASStrings.REPORT_SER_000004A3;//"Plate vertical edge distance "

        /// <summary>
        /// Gets the value of  "WSP_PlateHorizontalEdgeDistance"
        /// </summary>
        public static string WSP_PlateHorizontalEdgeDistance => ASStrings.REPORT_SER_000004A4;//"Plate horizontal edge distance "

        /// <summary>
        /// Gets the value of  "WSP_BoltPitch"
        /// </summary>
        public static string WSP_BoltPitch => ASStrings.REPORT_SER_000004A5;//"Bolt pitch "

        /// <summary>
        /// Gets the value of  "WSP_BoltGauge"
        /// </summary>
        public static string WSP_BoltGauge => ASStrings.REPORT_SER_000004A6;//"Bolt gauge "
        #endregion Web Side Plate Connection

        #region Web Cover Plate Connection
        /// <summary>
        /// Gets the value of  "WCP_TransversalBoltSpacing"
        /// </summary>
        public static string WCP_TransversalBoltSpacing => ASStrings.REPORT_SER_000004A7;//"Transversal Bolt Spacing [mm]: "

        /// <summary>
        /// Gets the value of  "WCP_LongitudinalBoltSpacing"
        /// </summary>
        public static string WCP_LongitudinalBoltSpacing => ASStrings.REPORT_SER_000004A8;//"Longitudinal Bolt Spacing [mm]: "

        /// <summary>
        /// Gets the value of  "WCP_PlateTransversalEdgeDistance"
        /// </summary>
        public static string WCP_PlateTransversalEdgeDistance => ASStrings.REPORT_SER_000004A9;//"Plate Transversal Edge Distance [mm]: "

        /// <summary>
        /// Gets the value of  "WCP_PlateLongitudinalEdgeDistance"
        /// </summary>
        public static string WCP_PlateLongitudinalEdgeDistance => ASStrings.REPORT_SER_000004AA;//"Plate Longitudinal Edge Distance [mm]: "

        /// <summary>
        /// Gets the value of  "WCP_MemberTransversalEdgeDistance"
        /// </summary>
        public static string WCP_MemberTransversalEdgeDistance => ASStrings.REPORT_SER_000004AB;//"Beam Transversal Edge Distance [mm]: "

        #endregion Web Cover Plate Connection

        #region Double Bracing

        /// <summary>
        /// Gets the value of "DB_LongitudinalBoltSpacingSp"
        /// </summary>
        public static string DB_LongitudinalBoltSpacingSp => ASStrings.REPORT_SER_000004AE;//"DB_LongitudinalBoltSpacingSp"

        /// <summary>
        /// Gets the value of "DB_TransversalBoltSpacingSg"
        /// </summary>
        public static string DB_TransversalBoltSpacingSg => ASStrings.REPORT_SER_000004AF;//"DB_TransversalBoltSpacingSg"

        /// <summary>
        /// Gets the value of "DB_CleatPlateLongitudinalEdgeDistanceAe1"
        /// </summary>
        public static string DB_CleatPlateLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_SER_000004B0;//"DB_CleatPlateLongitudinalEdgeDistanceAe1"

        /// <summary>
        /// Gets the value of "DB_CleatPlateTransversalEdgeDistanceAe3"
        /// </summary>
        public static string DB_CleatPlateTransversalEdgeDistanceAe3 => ASStrings.REPORT_SER_000004B1;//"DB_CleatPlateTransversalEdgeDistanceAe3"

        /// <summary>
        /// Gets the value of "DB_GussetPlateLongitudinalEdgeDistanceAe1"
        /// </summary>
        public static string DB_GussetPlateLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_SER_000004B2;//"DB_GussetPlateLongitudinalEdgeDistanceAe1"

        /// <summary>
        /// Gets the value of "DB_GussetPlateTransversalEdgeDistanceAe3"
        /// </summary>
        public static string DB_GussetPlateTransversalEdgeDistanceAe3 => ASStrings.REPORT_SER_000004B3;//"DB_GussetPlateTransversalEdgeDistanceAe3"

        /// <summary>
        /// Gets the value "BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1".
        /// </summary>
        public static string BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_SER_00000547;//"BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1".

        /// <summary>
        /// Gets the value "BRAC_CLAW_BraceTransversalEdgeDistanceAe3".
        /// </summary>
        public static string BRAC_CLAW_BraceTransversalEdgeDistanceAe3 => ASStrings.REPORT_SER_00000548;//"BRAC_CLAW_BraceTransversalEdgeDistanceAe3".

        /// <summary>
        /// Gets the value "BRAC_CLAW_ClawAngleLongitudinalEdgeDistanceAe1".
        /// </summary>
        public static string BRAC_CLAW_ClawAngleLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_SER_00000501;//"BRAC_CLAW_ClawAngleLongitudinalEdgeDistanceAe1".

        /// <summary>
        /// Gets the value "BRAC_CLAW_ClawAngleTransversalEdgeDistanceGussetSideAe3".
        /// </summary>
        public static string BRAC_CLAW_ClawAngleTransversalEdgeDistanceGussetSideAe3 => ASStrings.REPORT_SER_00000502;//"BRAC_CLAW_ClawAngleTransversalEdgeDistanceGussetSideAe3".

        /// <summary>
        /// Gets the value "BRAC_CLAW_ClawAngleTransversalEdgeDistanceBraceSideAe3".
        /// </summary>
        public static string BRAC_CLAW_ClawAngleTransversalEdgeDistanceBraceSideAe3 => ASStrings.REPORT_SER_00000549;//"BRAC_CLAW_ClawAngleTransversalEdgeDistanceBraceSideAe3".

        /// <summary>
        /// Gets the value "BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1".
        /// </summary>
        public static string BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1 => ASStrings.REPORT_SER_00000515;//"BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1".

        /// <summary>
        /// Gets the value "BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3".
        /// </summary>
        public static string BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3 => ASStrings.REPORT_SER_00000516;//"BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3".

        /// <summary>
        /// Gets the value "DB_WidthOfPlateAttachedToBrace"
        /// </summary>
        public static string DB_WidthOfPlateAttachedToBrace => ASStrings.REPORT_SER_0000054A;//"DB_WidthOfPlateAttachedToBrace"

        #endregion

        #region FPS Calculations
        /// <summary>
        /// Gets the value of the Critical Bolt -FPS
        /// </summary>
        public static string CriticalBolt => ASStrings.REPORT_GON_0000000F;//"Critical Bolt"

        /// <summary>
        /// Gets the value of the Center of Gravity of Bolt Goup -FPS
        /// </summary>
        public static string CenterOfGravity => ASStrings.REPORT_GON_00000010;//"Center of gravity"

        /// <summary>
        /// Gets the value of the Instantaneous Center of Bolt Goup -FPS
        /// </summary>
        public static string InstantaneousCenter => ASStrings.REPORT_GON_00000011;//"Instantaneous center"

        /// <summary>
        /// Gets the value of the Bolt Group Critical Bolt distance -FPS
        /// </summary>
        public static string BoltGroupC => ASStrings.REPORT_GON_00000012;//"Distance from the Instantaneous Center of Rotation of the Bolt Group to the Critical Bolt (C)"

        /// <summary>
        /// Gets the value of the neutral axis depth -FPS
        /// </summary>
        public static string NeutralAxisDepth => ASStrings.REPORT_GON_00000013;//"Neutral axis depth"

        /// <summary>
        /// Gets the value of the effective width -FPS
        /// </summary>
        public static string EffectiveWidth => ASStrings.REPORT_GON_00000014;//"Effective width"

        /// <summary>
        /// Gets the value of the inertia about the neutral axis -FPS
        /// </summary>
        public static string InertiaAboutNeutralAxis => ASStrings.REPORT_GON_00000015;//"Inertia about the neutral axis"

        /// <summary>
        /// Gets the value of the Bolt group Analysis Results  -FPS
        /// </summary>
        public static string BoltGroupAnalysisResults => ASStrings.REPORT_GON_00000016;//"Bolt group analysis results"

        /// <summary>
        /// Gets the Horizontal Spacing for the second row of the end plate -FPS
        /// </summary>
        public static string HorizontalSpacing => ASStrings.REPORT_GON_00000017;//"Horizontal spacing of the second row of bolts (PedCtoC)"

        /// <summary>
        /// Gets the Vertical Spacing for the second pair of rows of the end plate -FPS
        /// </summary>
        public static string VerticalSpacing => ASStrings.REPORT_GON_00000018;//"Vertical spacing of the second pair of rows of bolts (VertCtoC)'

        #endregion
        /// <summary>
        /// Declaration of the value weld group analysis results
        /// </summary>
        public static string WeldGroupAnalysisResults => ASStrings.REPORT_CAR_0000002D;//"Weld group analysis results"

        /// <summary>
        /// Declaration of the value weld group length in the x-direction
        /// </summary>
        public static string WeldGroupLengthX => ASStrings.REPORT_CAR_0000002E;//"Weld group length in the x-direction (mm)(Lwx)"

        /// <summary>
        /// Declaration of the value weld group length in the y-direction
        /// </summary>
        public static string WeldGroupLengthY => ASStrings.REPORT_CAR_0000002F;//"Weld group length in the y-direction (mm)(Lwy)"

        /// <summary>
        /// Declaration of the value weld group length in the z-direction
        /// </summary>
        public static string WeldGroupLengthZ => ASStrings.REPORT_CAR_00000030;//"Weld group length in the z-direction (mm)(Lwz)"

        /// <summary>
        /// Declaration of the value weld group moment of inertia about the x-axis
        /// </summary>
        public static string WeldGroupInertiaX => ASStrings.REPORT_CAR_00000031;//"Weld group moment of inertia about the x-axis (mm4)(Sx)"

        /// <summary>
        /// Declaration of the value weld group moment of inertia about the y-axis
        /// </summary>
        public static string WeldGroupInertiaY => ASStrings.REPORT_CAR_00000032;//"Weld group moment of inertia about the y-axis (mm4)(Sy)"

        /// <summary>
        /// Declaration of the value weld group moment of inertia about the z-axis
        /// </summary>
        public static string WeldGroupInertiaZ => ASStrings.REPORT_CAR_00000033;//"Weld group moment of inertia about the z-axis (mm4)(Sz)"

        #region Moment End Plate
        /// <summary>
        /// Gets the value "BRAC_GUS_EP_GussetToEndPlateLocalCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_GussetToEndPlateLocalCapacities => ASStrings.REPORT_MAD_0000000A;//"Gusset To End Plate Local Capacities"

        /// <summary>
        /// Gets the value "BRAC_GUS_EP_EndPlateCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_EndPlateCapacities => ASStrings.REPORT_MAD_0000000B;//"BRAC_GUS_EP_EndPlateCapacities"

        /// <summary>
        /// Gets the value "BRAC_GUS_EP_BoltCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_BoltCapacities => ASStrings.REPORT_MAD_0000000C;//"BRAC_GUS_EP_BoltCapacities"

        /// <summary>
        /// Gets the value "BRAC_GUS_EP_WeldCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_WeldCapacities => ASStrings.REPORT_MAD_0000000D;//"BRAC_GUS_EP_WeldCapacities"

        /// <summary>
        /// Gets the value "BRAC_GUS_EP_ColumnFlangeCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_ColumnFlangeCapacities => ASStrings.REPORT_MAD_0000000E;//"BRAC_GUS_EP_ColumnFlangeCapacities"

        /// <summary>
        /// Gets the value "BRAC_GUS_EP_ColumnWebCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_ColumnWebCapacities => ASStrings.REPORT_SER_000004DA;//"BRAC_GUS_EP_ColumnWebCapacities"

        /// <summary>
        /// Gets the value "BRAC_GUS_EP_BeamWebToEndPlateLocalCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_BeamWebToEndPlateLocalCapacities => ASStrings.REPORT_MAD_0000000F;//"BRAC_GUS_EP_BeamWebToEndPlateLocalCapacities"

        /// <summary>
        /// Gets the value "BRAC_GUS_EP_ColumnZoneCapacities".
        /// </summary>
        public static string BRAC_GUS_EP_ColumnZoneCapacities => ASStrings.REPORT_MAD_00000010;//"BRAC_GUS_EP_ColumnZoneCapacities"
        #endregion Moment End Plate

        #region HSS Moment Konnection

        /// <summary>
        /// Gets the value of "Braces"
        /// </summary>
        public static string Braces => ASStrings.REPORT_SER_00000518;//"Braces"

        /// <summary>
        /// Gets the value of "HSSMK_DC2_ValidityLimits"
        /// </summary>
        public static string HSSMK_DC2_ValidityLimits => ASStrings.REPORT_CAR_0000006C;//"HSSMK_DC2_ValidityLimits"

        /// <summary>
        /// Gets the value of "HSSMK_DC3_CombinedMomentAxial"
        /// </summary>
        public static string HSSMK_DC3_CombinedMomentAxial => ASStrings.REPORT_CAR_0000006D;//"HSSMK_DC3_CombinedMomentAxial"

        /// <summary>
        /// Gets the value of "HSSMK_DC4_Shear"
        /// </summary>
        public static string HSSMK_DC4_Shear => ASStrings.REPORT_CAR_0000006E;//"HSSMK_DC4_Shear"

        /// <summary>
        /// Gets the value of "HSSMK_DC5_weld"
        /// </summary>
        public static string HSSMK_DC5_weld => ASStrings.REPORT_CAR_0000006F;//"HSSMK_DC5_weld"

        /// <summary>
        /// Gets the value of "HSSMK_BeamWidthToColumn"
        /// </summary>
        public static string HSSMK_BeamWidthToColumn => ASStrings.REPORT_JOA_00000038;//"Beam width to the column"

        /// <summary>
        /// Gets the value of "HSSMK_BeamWidth"
        /// </summary>
        public static string HSSMK_BeamWidth => ASStrings.REPORT_JOA_00000038;//"Beam width"

        /// <summary>
        /// Gets the value of "HSSMK_BeamDepth"
        /// </summary>
        public static string HSSMK_BeamDepth => ASStrings.REPORT_JOA_00000039;//"Beam depth"

        /// <summary>
        /// Gets the value of "HSSMK_ColumnWidth"
        /// </summary>
        public static string HSSMK_ColumnWidth => ASStrings.REPORT_JOA_00000038;//"Column width"

        /// <summary>
        /// Gets the value of "HSSMK_ColumnDepth"
        /// </summary>
        public static string HSSMK_ColumnDepth => ASStrings.REPORT_JOA_00000039;//"Column depth"

        /// <summary>
        /// Gets the value of "HSSMK_BeamYieldStress"
        /// </summary>
        public static string HSSMK_BeamYieldStress => ASStrings.REPORT_JOA_0000003A;//"Beam yield stress"

        /// <summary>
        /// Gets the value of "HSSMK_ColumnYieldStress"
        /// </summary>
        public static string HSSMK_ColumnYieldStress => ASStrings.REPORT_JOA_0000003A;//"Column yield stress"

        /// <summary>
        /// Gets the value of "HSSMK_BeamWidthToDepth"
        /// </summary>
        public static string HSSMK_BeamWidthToDepth => ASStrings.REPORT_JOA_0000003B;//"Beam width to depth"

        /// <summary>
        /// Gets the value of "HSSMK_BeamWidthToThickness"
        /// </summary>
        public static string HSSMK_BeamWidthToThickness => ASStrings.REPORT_JOA_0000003C;//"Beam width to thickness"

        /// <summary>
        /// Gets the value of "HSSMK_ColumnWidthToDepth"
        /// </summary>
        public static string HSSMK_ColumnWidthToDepth => ASStrings.REPORT_JOA_0000003B;//"Column width to depth"

        /// <summary>
        /// Gets the value of "HSSMK_ColumnWidthToThickness"
        /// </summary>
        public static string HSSMK_ColumnWidthToThickness => ASStrings.REPORT_JOA_0000003C;//"Column width to thickness"

        /// <summary>
        /// Gets the value of "HSSMK_PlateYieldStress"
        /// </summary>
        public static string HSSMK_PlateYieldStress => ASStrings.REPORT_JOA_0000003D;//"Plate yield stress"

        /// <summary>
        /// Gets the value of "HSSMK_PlateThickness"
        /// </summary>
        public static string HSSMK_PlateThickness => ASStrings.REPORT_JOA_0000003E;//"Plate thickness"
        #endregion HSS Moment Konnection

        #region Direct Weld Plate(DWP)
        /// <summary>
        /// Gets the value of "PlateLength"
        /// </summary>
        public static string PlateLength => ASStrings.REPORT_CAR_00000087;//"Plate length"

        /// <summary>
        /// Gets the value of "PlateWidth"
        /// </summary>
        public static string PlateWidth => ASStrings.REPORT_CAR_00000088;//"Plate width"

        /// <summary>
        /// Directly Welded Plate Tension
        /// </summary>
        public static string AxialTension => ASStrings.REPORT_MAR_00000146;//"Axial Tension"

        /// <summary>
        /// Directly Welded Plate Compression
        /// </summary>
        public static string AxialCompression => ASStrings.REPORT_MAR_00000147;//"Axial Compression"

        /// <summary>
        /// Directly Welded Plate Axial and Bending Moment
        /// </summary>
        public static string AxialTensionAndBending => ASStrings.REPORT_MAR_00000148;//"Combined Axial and Bending Moment Interaction Check Tension"

        /// <summary>
        /// Directly Welded Plate Bendig Moment Axial Tension
        /// </summary>
        public static string BendingMomentAxialTension => ASStrings.REPORT_MAR_00000149;//"Bending Moment About Major Axis Axial Tension"  
        #endregion Direct Weld Plate(DWP)

        #region Multi Planar KT Branch and Chord Members Forces (MIP)

        /// <summary>
        /// Branch and Chord Common Forces for JointLoad and Report
        /// </summary>
        public static string Chord => ASStrings.REPORT_SER_00000551;// chord;

        /// <summary>
        /// Branch 1 Number in a KGap or KOverlap Joint.
        /// </summary>
        public static string Branch1Number => ASStrings.REPORT_SER_000005A1;//"Branch1"

        /// <summary>
        /// Branch 2 Number in a KGap or KOverlap Joint.
        /// </summary>
        public static string Branch2Number => ASStrings.REPORT_SER_000005A2;//"Branch2"

        /// <summary>
        /// Branch 3 Number in a KGap or KOverlap Joint.
        /// </summary>
        public static string Branch3Number => ASStrings.REPORT_SER_000005A3;//"Branch3"

        /// <summary>
        /// Branch 4 Number in a KGap or KOverlap Joint.
        /// </summary>
        public static string Branch4Number => ASStrings.REPORT_SER_000005A4;//"Branch4"

        /// <summary>
        /// Branch 5 Number in a KGap or KOverlap Joint.
        /// </summary>
        public static string Branch5Number => ASStrings.REPORT_SER_000005A5;//"Branch5"

        /// <summary>
        /// Branch 6 Number in a KGap or KOverlap Joint.
        /// </summary>
        public static string Branch6Number => ASStrings.REPORT_SER_000005A6;//"Branch6"

        /// <summary>
        /// Capacity Check when the Joint is Not in Equilibrium.
        /// </summary>
        public static string EquilibriumNotes => ASStrings.REPORT_SER_000005A7;//"These capacity checks do not consider the overall joint equilibrium check"

        /// <summary>
        /// Notes for other references.
        /// </summary>
        public static string OtherReferences => ASStrings.REPORT_SER_000005A8;//"AISC, CSA-S16 and CIDECT 8th Edition are out of scope at this time."

        /// <summary>
        /// Report note shown when the joint forces do not balance.
        /// </summary>
        public static string JointNotInEquilibrium => ASStrings.REPORT_SER_000005A9;//"The Joint is not in equilibrium, which is against the CSA-S16-19 requirement."

        /// <summary>
        /// YT_DESIGN_CHECK_3.
        /// </summary>
        public static string YTX_DESIGN_CHECK_3 => ASStrings.REPORT_SER_00000603;//YTX_DESIGN_CHECK_3	Axial Capacity-Chord Face Failure

        /// <summary>
        /// YT_DESIGN_CHECK_4.
        /// </summary>
        public static string YTX_DESIGN_CHECK_4 => ASStrings.REPORT_SER_00000604;//YTX_DESIGN_CHECK_4	Axial Capacity-Punching Shear, Branch Yield and Chord Shear Failure
        
        /// <summary>
        /// YT_DESIGN_CHECK_5.
        /// </summary>
        public static string YTX_DESIGN_CHECK_5 => ASStrings.REPORT_SER_00000605;//YTX_DESIGN_CHECK_5	Axial Capacity-Chord Yield Failure

        /// <summary>
        /// YT_DESIGN_CHECK_6.
        /// </summary>
        public static string YTX_DESIGN_CHECK_6 => ASStrings.REPORT_SER_00000606;//YTX_DESIGN_CHECK_6	In-Plane Moment Capacity-Chord Face Failure

        /// <summary>
        /// YT_DESIGN_CHECK_7.
        /// </summary>
        public static string YTX_DESIGN_CHECK_7 => ASStrings.REPORT_SER_00000607;//YTX_DESIGN_CHECK_7	In-Plane Moment Capacity-Branch Shear Failure

        /// <summary>
        /// YT_DESIGN_CHECK_8.
        /// </summary>
        public static string YTX_DESIGN_CHECK_8 => ASStrings.REPORT_SER_00000608;//YTX_DESIGN_CHECK_8	Axial-Moment Interaction

        /// <summary>
        /// YT_DESIGN_CHECK_9.
        /// </summary>
        public static string YTX_DESIGN_CHECK_9 => ASStrings.REPORT_SER_00000609;//YTX_DESIGN_CHECK_9	Out-of-Plane Moment Capacity-Chord Face Failure

        /// <summary>
        /// YT_DESIGN_CHECK_10.
        /// </summary>
        public static string YTX_DESIGN_CHECK_10 => ASStrings.REPORT_SER_0000060A;//YTX_DESIGN_CHECK_10	Out-of-Plane Moment Capacity-Branch Yield Failure

        /// <summary>
        /// YT_DESIGN_CHECK_11.
        /// </summary>
        public static string YTX_DESIGN_CHECK_11 => ASStrings.REPORT_SER_0000060B;//YTX_DESIGN_CHECK_11	Out-of-Plane Moment Capacity-Plastic Hinge Failure

        /// <summary>
        /// YT_DESIGN_CHECK_12.
        /// </summary>
        public static string YTX_DESIGN_CHECK_12 => ASStrings.REPORT_SER_0000060C;//YTX_DESIGN_CHECK_12	Out-of-Plane Moment Capacity-Branch Shear Failure

        /// <summary>
        /// YT_DESIGN_CHECK_13.
        /// </summary>
        public static string YTX_DESIGN_CHECK_13 => ASStrings.REPORT_SER_0000060D;//YTX_DESIGN_CHECK_13	Welds-Branch to Chord

        /// <summary>
        /// YT_DESIGN_CHECK_14.
        /// </summary>
        public static string YTX_DESIGN_CHECK_14 => ASStrings.REPORT_SER_0000060E;//YTX_DESIGN_CHECK_14	Pad Checks

        /// <summary>
        /// KGAP_DESIGN_CHECK_3.
        /// </summary>
        public static string KGAP_DESIGN_CHECK_3 => ASStrings.REPORT_SER_00000603;//KGAP_DESIGN_CHECK_3	Axial Capacity-Chord Face Failure

        /// <summary>
        /// KGAP_DESIGN_CHECK_4.
        /// </summary>
        public static string KGAP_DESIGN_CHECK_4 => ASStrings.REPORT_SER_0000061E;//KGAP_DESIGN_CHECK_4	Axial Capacity-Interaction of Branch and Brace Load

        /// <summary>
        /// KGAP_DESIGN_CHECK_5.
        /// </summary>
        public static string KGAP_DESIGN_CHECK_5 => ASStrings.REPORT_SER_0000061F;//KGAP_DESIGN_CHECK_5	Axial Capacity-Shear, Shear Block and Branch Yielding Failure

        /// <summary>
        /// KGAP_DESIGN_CHECK_6.
        /// </summary>
        public static string KGAP_DESIGN_CHECK_6 => ASStrings.REPORT_SER_00000620;//KGAP_DESIGN_CHECK_6	Gap Check

        /// <summary>
        /// KGAP_DESIGN_CHECK_7.
        /// </summary>
        public static string KGAP_DESIGN_CHECK_7 => ASStrings.REPORT_SER_00000621;//KGAP_DESIGN_CHECK_7	Welds-Branch to Chord

        /// <summary>
        /// KOVERLAP_DESIGN_CHECK_3.
        /// </summary>
        public static string KOVERLAP_DESIGN_CHECK_3 => ASStrings.REPORT_SER_00000646;//KOVERLAP_DESIGN_CHECK_3	Axial Capacity-Chord Face Failure

        /// <summary>
        /// KOVERLAP_DESIGN_CHECK_4.
        /// </summary>
        public static string KOVERLAP_DESIGN_CHECK_4 => ASStrings.REPORT_SER_00000647;//KOVERLAP_DESIGN_CHECK_4	Axial Capacity-Interaction of Branch and Brace Load

        /// <summary>
        /// KOVERLAP_DESIGN_CHECK_5.
        /// </summary>
        public static string KOVERLAP_DESIGN_CHECK_5 => ASStrings.REPORT_SER_00000648;//KOVERLAP_DESIGN_CHECK_5	Axial Capacity-Shear, Shear Block and Branch Yielding Failure

        /// <summary>
        /// KOVERLAP_DESIGN_CHECK_6.
        /// </summary>
        public static string KOVERLAP_DESIGN_CHECK_6 => ASStrings.REPORT_SER_00000649;//KOVERLAP_DESIGN_CHECK_6	Welds-Branch to Branch

        /// <summary>
        /// Moment Capacity Note.
        /// </summary>
        public static string MomentsPresentInJointAreNotSupported => ASStrings.REPORT_SER_0000064A;//"Not Supported"

        /// <summary>
        ///  Interaction Text
        /// </summary>
        public static string Interaction => ASStrings.REPORT_SER_0000064B;//"Interaction";

        /// <summary>
        /// Warning Text
        /// </summary>
        public static string Warning => ASStrings.REPORT_SER_0000064C;//"Warning";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string ApplicabilityLimitsKGapped => ASStrings.REPORT_SER_00000663; //"Applicability Limits - K-Gapped:";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string Reinforcement => ASStrings.REPORT_SER_00000664; //"Reinforcement";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string CommonOverlappedKApplicability => ASStrings.REPORT_SER_00000665; //"Applicability Limits - Common/Overlapped K:";

        /// <summary>
        /// Applicability Limits K-Overlapped report text
        /// </summary>
        public static string GapRatio => ASStrings.REPORT_SER_00000666; //"Gap Ratio";

        public static string FEP_PlateFlexibility => ASStrings.REPORT_CAR_00000433;

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string GapSize => ASStrings.REPORT_SER_00000667; //"Gap Size";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string WidthRatio => ASStrings.REPORT_SER_00000668; //"Width Ratio";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string EffectiveWidthRatio => ASStrings.REPORT_SER_00000669; //"Effective Width Ratio";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string JointEccentricity => ASStrings.REPORT_SER_0000066A; //"Joint Eccentricity";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string OverlapPercentage => ASStrings.REPORT_SER_0000061A; //"Overlap %";

        /// <summary>
        /// Applicability Limits K-Gapped report text
        /// </summary>
        public static string BranchSize => ASStrings.REPORT_SER_0000066B; //"Branch Size";

        /// <summary>
        /// Connection Geometry
        /// </summary>
        public static string ConnectionGeometry => ASStrings.REPORT_SER_00000679;//"Connection Geometry"

        /// <summary>
        /// Branch Depth/ Chord Depth Ratio
        /// </summary>
        public static string BranchDepthChordDepthRatio => ASStrings.REPORT_SER_0000067A;//"Branch Depth/ Chord Depth Ratio"

        /// <summary>
        /// Branches Depth Ratio
        /// </summary>
        public static string BranchesDepthsRatio => ASStrings.REPORT_SER_00000610;//"Branches Depth Ratio"

        /// <summary>
        /// Branch Thickness
        /// </summary>
        public static string BranchThickness => ASStrings.REPORT_SER_0000067B;//"Branch Thickness"

        /// <summary>
        /// Branch (SECOND) Thickness
        /// </summary>
        public static string SecondBranchThickness => ASStrings.REPORT_SER_0000067C;//"Branch (SECOND) Thickness"

        /// <summary>
        /// Branch (SECOND) Thickness
        /// </summary>
        public static string BranchesThicknesses => ASStrings.REPORT_SER_0000067D;//"Branches Thicknesses"

        /// <summary>
        /// Branch 1 Depth / Chord Width Ratio
        /// </summary>
        public static string Branch1DepthToChordWidth => ASStrings.REPORT_SER_0000067E;//"Branch 1 Depth / Chord Width Ratio"

        /// <summary>
        /// Branch 2 Depth / Chord Width Ratio
        /// </summary>
        public static string Branch2DepthToChordWidth => ASStrings.REPORT_SER_0000067F;//"Branch 2 Depth / Chord Width Ratio"

        /// <summary>
        /// Branch Depth / Chord Width Ratio
        /// </summary>
        public static string BranchDepthToChordWidth => ASStrings.REPORT_SER_00000680;//"Branch Depth / Chord Width Ratio"

        /// <summary>
        /// Branch 1 Width / Chord Width Ratio
        /// </summary>
        public static string Branch1WidthToChordWidth => ASStrings.REPORT_SER_00000681;//"Branch 1 Width / Chord Width Ratio"

        /// <summary>
        /// Branch 2 Width / Chord Width Ratio
        /// </summary>
        public static string Branch2WidthToChordWidth => ASStrings.REPORT_SER_00000682;//"Branch 2 Width / Chord Width Ratio"

        /// <summary>
        /// Branches Depths Ratio
        /// </summary>
        public static string BranchDepths => ASStrings.REPORT_SER_00000683;//"Branches Depth Ratio"

        /// <summary>
        /// Branch Width / Chord Width Ratio
        /// </summary>
        public static string BranchWidthToChordWidth => ASStrings.REPORT_SER_00000684;//"Branch Width / Chord Width Ratio"

        /// <summary>
        /// Branch 1 Thickness
        /// </summary>
        public static string Branch1Thickness => ASStrings.REPORT_SER_00000685;//"Branch 1 Thickness"

        /// <summary>
        /// Branch 2 Thickness
        /// </summary>
        public static string Branch2Thickness => ASStrings.REPORT_SER_00000686;//"Branch 2 Thickness"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string ChordDoubleWidthToThicknessRatio => ASStrings.REPORT_SER_00000687;//"Branches Depths Ratio"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string MemberClass => ASStrings.REPORT_SER_00000688;//"Connection Parameters"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string ChordSectionClass => ASStrings.REPORT_SER_00000689;//"Chord Section Class: "

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string BranchSectionClass => ASStrings.REPORT_SER_0000068A;//"Branch Section Class: "

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string TensionBranchDepthToThicknessRatio => ASStrings.REPORT_SER_0000068B;//"l. Tension Branch Depth / Thickness Ratio"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string CHSMemberGeometry => ASStrings.REPORT_SER_0000068C;//"CHS Member Parameters"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string RHSMemberGeometry => ASStrings.REPORT_SER_0000068D;//"RHS Member Parameters"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string ChordWidthToThicknessRatio => ASStrings.REPORT_SER_0000068E;//"Chord Width / Thickness Ratio"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string ChordDepthToThicknessRatio => ASStrings.REPORT_SER_0000068F;//"Chord Depth / Thickness Ratio"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string ChordDepthToWidthRatio => ASStrings.REPORT_SER_00000690;//"Chord Depth / Width Ratio"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string BranchWidthToThicknessRatio => ASStrings.REPORT_SER_00000691;//"Branch Width / Thickness Ratio"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string BranchDepthToThicknessRatio => ASStrings.REPORT_SER_00000692;//"Branch Depth / Thickness Ratio"

        /// <summary>
        /// Chord Width / Thickness Ratio
        /// </summary>
        public static string BranchDepthToWidthRatio => ASStrings.REPORT_SER_00000693;//"Branch Depth / Width Ratio"

        /// <summary>
        /// Chord Section Class
        /// </summary>
        /// <remarks>Used when analyzing Common and Overlapped K-Joints</remarks>
        public static string BranchSection2Class => ASStrings.REPORT_SER_00000696;//"Branch 2 Section Class: "

        /// <summary>
        /// Branch 2 Width / Thickness Ratio
        /// </summary>
        /// <remarks>Used when analyzing Common and Overlapped K-Joints</remarks>
        public static string Branch2WidthToThicknessRatio => ASStrings.REPORT_SER_00000697;//"Branch 2 Width / Thickness Ratio"

        /// <summary>
        /// Branch 2 Depth / Thickness Ratio
        /// </summary>
        /// <remarks>Used when analyzing Common and Overlapped K-Joints</remarks>
        public static string Branch2DepthToThicknessRatio => ASStrings.REPORT_SER_00000698;//"Branch 2 Depth / Thickness Ratio"

        /// <summary>
        /// Branch 2 Depth / Width Ratio
        /// </summary>
        /// <remarks>Used when analyzing Common and Overlapped K-Joints</remarks>
        public static string Branch2DepthToWidthRatio => ASStrings.REPORT_SER_00000699;//"Branch 2 Depth / Width Ratio"


        #endregion Multi Planar KT Branch and Chord Members Forces (MIP)

        #region Base Plate

        /// <summary>
        /// M - CapPlate HSS Only AxialLoad
        /// </summary>
        public static string CapPlateHSSOnlyAxialLoad => ASStrings.REPORT_MAR_00000160;//"Cap plate HSS only axial, bending, and shear design check"

        #endregion Base Plate
    }
}
