namespace NZSConnectionDesign.LanguageStrings
{
    using ConnectionDesignFramework.Database;
    using ElementEdgeType = NZSConnectionDesign.ElementEdgeType;
    using System;
    using SteelFrameConnectionElements;

    /// <summary>
    /// This sub keeps all the constants used on the detailer application texts and labels
    /// </summary>
    public static class LanguageReport
    {
        #region Capacity numbers

        /// <summary>
        /// Capacity numbers of the web cover plate design, after the highest number the part's
        /// other designs report (391).
        /// </summary>
        public const int IndividualBoltCriticallyLoadedShearCapacity = 392;
        public const int SlipCapacityOfBoltGroupSplices = 393;
        public const int CapacityIndividualBoltBearingOnThePlate = 394;
        public const int CapacityIndividualBoltBearingOnTheWeb = 395;
        public const int CapacityIndividualBoltTearCapacityOnThePlateInVerticalDirection = 396;
        public const int CapacityIndividualBoltTearCapacityOnThePlateInHorizontalDirectionPositive = 397;
        public const int CapacityIndividualBoltTearCapacityOnThePlateInHorizontalDirectionNegative = 398;
        public const int CapacityIndividualBoltTearCapacityOnTheWebInVerticalDirection = 399;
        public const int CapacityIndividualBoltTearCapacityOnTheWebInHorizontalDirection = 400;
        public const int CapacityGrossShear = 401;
        public const int CapacityShearRuptureNet = 402;
        public const int CapacityInBendingGrossSection = 403;
        public const int CapacityInBendingNetSection = 404;
        public const int PlateBlockShearCapacity = 405;
        public const int WebCoverPlateGrossAreaTensionCapacity = 406;
        public const int CapacityRuptureNetArea = 407;
        public const int BlockShearTensionRupture = 408;
        public const int WebShearCapacity = 409;
        public const int MemberWebShearBlockTensionCapacity = 410;
        public const int CapacityInCompression = 411;
        public const int CapacityOfWeldGroup = 412;

        #endregion

        #region Constants

        /// <summary>
        /// Constant used to store Calculation Tool company description title language ID
        /// </summary>
        public const string DescriptionTitleID = "REPORT_CAR_00000385";

        /// <summary>
        /// Right Beam language ID
        /// </summary>
        public const string RightBeamID = "REPORT_CAR_00000386";

        /// <summary>
        /// Left Beam language ID
        /// </summary>
        public const string LeftBeamID = "REPORT_CAR_00000387";

        /// <summary>
        /// Panel Zone description title language ID
        /// </summary>
        public const string PanelID = "REPORT_CAR_00000388";

        /// <summary>
        /// Load Type description title language ID
        /// </summary>
        public const string LoadTypeTitleID = "REPORT_CAR_00000389";

        /// <summary>
        /// Column language ID
        /// </summary>
        public const string ColumnID = "REPORT_CAR_0000038A";

        /// <summary>
        /// Beam language ID
        /// </summary>
        public const string BeamID = "REPORT_CAR_0000038B";

        /// <summary>
        /// Brace 1 language ID
        /// </summary>
        public const string Brace1ID = "REPORT_CAR_0000038C";

        /// <summary>
        /// Brace 2 language ID
        /// </summary>
        public const string Brace2ID = "REPORT_CAR_0000038D";

        /// <summary>
        /// Brace 3 language ID
        /// </summary>
        public const string Brace3ID = "REPORT_CAR_0000038E";

        /// <summary>
        /// Brace 4 language ID
        /// </summary>
        public const string Brace4ID = "REPORT_CAR_0000038F";

        /// <summary>
        /// Branch 1 language ID
        /// </summary>
        public const string Branch1ID = "REPORT_SER_00000143";

        /// <summary>
        /// Branch 2 language ID
        /// </summary>
        public const string Branch2ID = "REPORT_SER_00000144";

        /// <summary>
        /// Branch 3 language ID
        /// </summary>
        public const string Branch3ID = "REPORT_SER_00000145";

        /// <summary>
        /// Branch 4 language ID
        /// </summary>
        public const string Branch4ID = "REPORT_SER_00000146";

        /// <summary>
        /// Branch 5 language ID
        /// </summary>
        public const string Branch5ID = "REPORT_SER_00000147";

        /// <summary>
        /// Branch 6 language ID
        /// </summary>
        public const string Branch6ID = "REPORT_SER_00000148";

        /// <summary>
        /// Chord language ID
        /// </summary>
        public const string ChordID = "REPORT_SER_00000149";

        /// <summary>
        /// Interface language ID
        /// </summary>
        public const string InterfaceID = "REPORT_CAR_00000390";

        /// <summary>
        /// Point language ID
        /// </summary>
        public const string PointID = "REPORT_CAR_00000519";

        /// <summary>
        /// X language ID
        /// </summary>
        public const string XID = "REPORT_CAR_0000051A";

        /// <summary>
        /// Y language ID
        /// </summary>
        public const string YID = "REPORT_CAR_0000051B";

        /// <summary>
        /// Vx language ID
        /// </summary>
        public const string VxID = "REPORT_CAR_0000051C";

        /// <summary>
        /// Vy language ID
        /// </summary>
        public const string VyID = "REPORT_CAR_0000051D";

        /// <summary>
        /// Vz language ID
        /// </summary>
        public const string VzID = "REPORT_CAR_0000051E";

        /// <summary>
        /// Vres language ID
        /// </summary>
        public const string VresID = "REPORT_CAR_0000051F";

        /// <summary>
        /// Eccentricity language ID
        /// </summary>
        public const string EccentricityID = "REPORT_CAR_0000014E";

        /// <summary>
        /// InPlane language ID
        /// </summary>
        public const string InPlaneID = "REPORT_GON_00000002";

        /// <summary>
        /// OutOfPlane language ID
        /// </summary>
        public const string OutOfPlaneID = "REPORT_GON_00000003";

        /// <summary>
        /// ShearForce language ID
        /// </summary>
        public const string ShearForceID = "REPORT_GON_00000004";

        /// <summary>
        /// VerticalShear language ID
        /// </summary>
        public const string VerticalShearID = "REPORT_GON_00000005";

        /// <summary>
        /// HorizontalShear language ID
        /// </summary>
        public const string HorizontalShearID = "REPORT_GON_00000006";

        /// <summary>
        /// Coordinates language ID
        /// </summary>
        public const string CoordinatesID = "REPORT_GON_00000007";

        /// <summary>
        /// Bolt language ID
        /// </summary>
        public const string BoltID = "REPORT_GON_00000008";

        /// <summary>
        /// Tension language ID
        /// </summary>
        public const string TensionID = "REPORT_CAR_00000447";

        /// <summary>
        /// Value language ID
        /// </summary>
        public const string ValueID = "REPORT_GON_00000009";

        /// <summary>
        /// AxialForce language ID
        /// </summary>
        public const string AxialForceID = "REPORT_GON_0000000A";

        /// <summary>
        /// Axial language ID
        /// </summary>
        public const string AxialID = "REPORT_GON_0000000B";
        /// <summary>
        /// language ID for joint load description
        /// </summary>
        public const string JointLoadID = "REPORT_SER_00000165";

        /// <summary>
        /// ID of the Branch language string
        /// </summary>
        public const string BranchID = "REPORT_SER_00000166";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Gets description based on input
        /// </summary>
        /// <param name="IsVerticallyLocated">Is element vertically located</param>
        /// <returns>Description about location</returns>
        public static string TopFlangePlate(bool IsVerticallyLocated)
        {
            // Both outcomes are fixed resource keys, so the returned text follows the current
            // resource culture and not the element itself.
            if (IsVerticallyLocated == true)
                return NZSStrings.REPORT_CAR_00000391;
            else
                return NZSStrings.REPORT_CAR_00000392;
        }

        /// <summary>
        /// Gets description based on input
        /// </summary>
        /// <param name="IsVerticallyLocated">Is element vertically located</param>
        /// <returns>Description about location</returns>
        public static string BottomFlangePlate(bool IsVerticallyLocated)
        {
            // Same pattern as TopFlangePlate with its own pair of keys; the two methods must be
            // kept in step if the labels are reworded.
            if (IsVerticallyLocated == true)
                return NZSStrings.REPORT_CAR_00000393;
            else
                return NZSStrings.REPORT_CAR_00000394;
        }

        /// <summary>
        /// Gets description about connection
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ConnectionTypes p)
        {
            // Any ConnectionTypes value without a case here falls through to an empty string, so a
            // new enum member shows as a blank label until a case is added.
            switch (p)
            {
                // Shear reuses the same string key as the None members of several other enums
                // below, so editing that resource text changes all of those labels together.
                case ConnectionTypes.Shear:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case ConnectionTypes.FrictionGrip:
                    return NZSStrings.DROPDOWN_CAR_00000009;
                case ConnectionTypes.Bearing:
                    return NZSStrings.DROPDOWN_CAR_0000000A;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of position
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ConnectionPosition p)
        {
            // Values outside Left, Right and BothSides return an empty string, which callers
            // receive as a blank label, not as an error.
            switch (p)
            {
                // Left shares its resource key with GirderBeamAlignment.Centered,
                // BuiltUpIFlangePosition.Top and TransverseStiffenerLocation.Top, so rewording it
                // affects those labels too.
                case ConnectionPosition.Left:
                    return NZSStrings.DROPDOWN_CAR_00000006;
                // Right shares its resource key with BasePlateLocationOnSupport.LeftFree.
                case ConnectionPosition.Right:
                    return NZSStrings.DROPDOWN_CAR_00000008;
                // BothSides shares its resource key with BuiltUpIFlangePosition.Bottom and
                // TransverseStiffenerLocation.Bottom.
                case ConnectionPosition.BothSides:
                    return NZSStrings.DROPDOWN_CAR_00000007;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of hole types
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this HoleTypes p)
        {
            // Unlisted hole types, including any added later, produce an empty string.
            switch (p)
            {
                case HoleTypes.Standard:
                    return NZSStrings.DROPDOWN_CAR_0000000B;
                case HoleTypes.Oversize:
                    return NZSStrings.DROPDOWN_CAR_0000000C;
                case HoleTypes.ShortSlot:
                    return NZSStrings.DROPDOWN_CAR_0000000D;
                case HoleTypes.LongSlot:
                    return NZSStrings.DROPDOWN_CAR_0000000E;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the girder beam alignment
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this GirderBeamAlignment p)
        {
            // The three alignments map to separate keys except the centre one, which reuses a key
            // also used by ConnectionPosition.Left.
            switch (p)
            {
                case GirderBeamAlignment.Top:
                    return NZSStrings.DROPDOWN_CAR_00000011;
                case GirderBeamAlignment.Centered:
                    return NZSStrings.DROPDOWN_CAR_00000006;
                case GirderBeamAlignment.Bottom:
                    return NZSStrings.DROPDOWN_CAR_00000012;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the member section type
        /// </summary>
        /// <param name="p">enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this MemberSectionType p)
        {
            // Only these three section shapes have labels; any other MemberSectionType value
            // yields an empty string.
            switch (p)
            {
                case MemberSectionType.IShape:
                    return NZSStrings.DROPDOWN_CAR_00000043;
                case MemberSectionType.RectangularHSS:
                    return NZSStrings.DROPDOWN_CAR_00000063;
                case MemberSectionType.CircularHSS:
                    return NZSStrings.DROPDOWN_CAR_00000044;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about welding type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this WeldTypeDraw p)
        {
            // None reuses the shared key also returned for ConnectionTypes.Shear and other None
            // members.
            switch (p)
            {
                case WeldTypeDraw.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                // Fillet, Butt and Plug keys are also returned by TrussWeldType, but for different
                // members there, so the two enums do not line up one to one.
                case WeldTypeDraw.Fillet:
                    return NZSStrings.DROPDOWN_CAR_0000002F;
                case WeldTypeDraw.Butt:
                    return NZSStrings.DROPDOWN_CAR_00000030;
                case WeldTypeDraw.Plug:
                    return NZSStrings.DROPDOWN_CAR_00000066;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the slot directions
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this SlotDirection p)
        {
            // Any slot direction other than Horizontal or Vertical gives an empty string.
            switch (p)
            {
                case SlotDirection.Horizontal:
                    return NZSStrings.DROPDOWN_CAR_0000000F;
                case SlotDirection.Vertical:
                    return NZSStrings.DROPDOWN_CAR_00000010;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about filler type that is used on input
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this PlateComponentType p)
        {
            // BackingBar shares its resource key with UFMMomentAppliedToInterface.BasePlate.
            switch (p)
            {
                case PlateComponentType.BackingBar:
                    return NZSStrings.DROPDOWN_CAR_00000045;
                case PlateComponentType.SpacingFiller:
                    return NZSStrings.DROPDOWN_CAR_00000046;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the position of the I flange
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BuiltUpIFlangePosition p)
        {
            // Top and Bottom reuse the keys of ConnectionPosition.Left and
            // ConnectionPosition.BothSides, so the label text depends on those shared entries.
            switch (p)
            {
                case BuiltUpIFlangePosition.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case BuiltUpIFlangePosition.TopFlange:
                    return NZSStrings.DROPDOWN_CAR_00000006;
                case BuiltUpIFlangePosition.BottomFlange:
                    return NZSStrings.DROPDOWN_CAR_00000007;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the position of the transverse stiffener
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this TransverseStiffenerLocation p)
        {
            // Same key reuse as BuiltUpIFlangePosition, plus BothFlanges, whose key is also
            // returned for UFMMomentAppliedToInterface.BothPlates.
            switch (p)
            {
                case TransverseStiffenerLocation.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case TransverseStiffenerLocation.Top:
                    return NZSStrings.DROPDOWN_CAR_00000006;
                case TransverseStiffenerLocation.Bottom:
                    return NZSStrings.DROPDOWN_CAR_00000007;
                case TransverseStiffenerLocation.Both:
                    return NZSStrings.DROPDOWN_CAR_00000058;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about web stiffener type that is used on input
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this WebStiffenerType p)
        {
            // None here has its own key, unlike the None members of most other enums in this
            // class.
            switch (p)
            {
                case WebStiffenerType.None:
                    return NZSStrings.DROPDOWN_CAR_00000067;
                case WebStiffenerType.Doubler:
                    return NZSStrings.DROPDOWN_CAR_00000068;
                case WebStiffenerType.Plate:
                    return NZSStrings.DROPDOWN_CAR_00000069;
                case WebStiffenerType.ByFormula:
                    return NZSStrings.DROPDOWN_CAR_0000006A;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the doubler location
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this WebDoublerLocation p)
        {
            // Left and Right map to keys that are not shared with ConnectionPosition.
            switch (p)
            {
                case WebDoublerLocation.Left:
                    return NZSStrings.DROPDOWN_CAR_0000005C;
                case WebDoublerLocation.Right:
                    return NZSStrings.DROPDOWN_CAR_0000005D;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets a string that explains element edge type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ElementEdgeType p)
        {
            // ElementEdgeType comes from the database namespace through the alias at the top of
            // the file, not from SteelFrameConnectionElements.
            switch (p)
            {
                case ElementEdgeType.Sheared:
                    return NZSStrings.DROPDOWN_CAR_00000001;
                case ElementEdgeType.MachineCut:
                    return NZSStrings.DROPDOWN_CAR_0000006B;
                case ElementEdgeType.RolledEdge:
                    return NZSStrings.DROPDOWN_CAR_0000006C;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets a string that explains the weldingcategory
        /// </summary>
        /// <param name="p">the weldingcategory</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this WeldingCategory p)
        {
            // Only SP and GP are mapped; any other category returns an empty string.
            switch (p)
            {
                case WeldingCategory.SP:
                    return NZSStrings.DROPDOWN_CAR_00000004;
                case WeldingCategory.GP:
                    return NZSStrings.DROPDOWN_CAR_00000005;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets a string that explains the SlipResistanceLimitState
        /// </summary>
        /// <param name="p">the slip resistance limit state</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this SlipResistanceLimitState p)
        {
            // Limit states other than Ultimate and Serviceability produce an empty label.
            switch (p)
            {
                case SlipResistanceLimitState.Ultimate:
                    return NZSStrings.DROPDOWN_CAR_0000006D;
                case SlipResistanceLimitState.Serviceability:
                    return NZSStrings.DROPDOWN_CAR_0000006E;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets a string that explains the MomentConnectorTypes
        /// </summary>
        /// <param name="p">the moment connector type</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this MomentConnectorTypes p)
        {
            // Moment connector types not listed here, including any added later, return an empty
            // string.
            switch (p)
            {
                case MomentConnectorTypes.Flush_End_Plate:
                    return NZSStrings.DROPDOWN_CAR_0000006F;
                case MomentConnectorTypes.Bolted_Web_Side_Plate:
                    return NZSStrings.DROPDOWN_CAR_0000005E;
                case MomentConnectorTypes.Fin_Plate:
                    return NZSStrings.DROPDOWN_CAR_00000052;
                case MomentConnectorTypes.Bolted_Top_And_Bottom_Cover_Plates:
                    return NZSStrings.DROPDOWN_CAR_00000053;
                case MomentConnectorTypes.Extended_End_Plate:
                    return NZSStrings.DROPDOWN_CAR_00000070;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the base plate design axis
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BasePlateDesignAxisOption p)
        {
            // None shares the common None key; the other four options each have their own key.
            switch (p)
            {
                case BasePlateDesignAxisOption.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case BasePlateDesignAxisOption.Major:
                    return NZSStrings.DROPDOWN_CAR_00000013;
                case BasePlateDesignAxisOption.Minor:
                    return NZSStrings.DROPDOWN_CAR_00000014;
                case BasePlateDesignAxisOption.Biaxial:
                    return NZSStrings.DROPDOWN_CAR_00000015;
                case BasePlateDesignAxisOption.LowStrength:
                    return NZSStrings.DROPDOWN_CAR_00000016;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the base plate type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BasePlateType p)
        {
            // None here uses its own key, not the shared one used by most None members.
            switch (p)
            {
                case BasePlateType.None:
                    return NZSStrings.DROPDOWN_CAR_0000001F;
                case BasePlateType.Standard:
                    return NZSStrings.DROPDOWN_CAR_00000020;
                case BasePlateType.Mushroom:
                    return NZSStrings.DROPDOWN_CAR_00000021;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the base plate location on support
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BasePlateLocationOnSupport p)
        {
            // Nine locations are mapped; LeftFree reuses the key returned for
            // ConnectionPosition.Right.
            switch (p)
            {
                case BasePlateLocationOnSupport.Centre:
                    return NZSStrings.DROPDOWN_CAR_00000022;
                case BasePlateLocationOnSupport.OneFlexuralEdge:
                    return NZSStrings.DROPDOWN_CAR_00000023;
                case BasePlateLocationOnSupport.TwoFlexuralEdges:
                    return NZSStrings.DROPDOWN_CAR_00000024;
                case BasePlateLocationOnSupport.ThreeFlexuralEdges:
                    return NZSStrings.DROPDOWN_CAR_00000025;
                case BasePlateLocationOnSupport.LeftFree:
                    return NZSStrings.DROPDOWN_CAR_00000008;
                case BasePlateLocationOnSupport.RightFree:
                    return NZSStrings.DROPDOWN_CAR_00000026;
                case BasePlateLocationOnSupport.BottomFree:
                    return NZSStrings.DROPDOWN_CAR_00000027;
                case BasePlateLocationOnSupport.TopFree:
                    return NZSStrings.DROPDOWN_CAR_00000028;
                case BasePlateLocationOnSupport.OutBoardEnd:
                    return NZSStrings.DROPDOWN_CAR_00000029;

            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the anchor bolt layout design
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BasePlateAnchorsGeometry p)
        {
            // Unlisted anchor geometries return an empty string.
            switch (p)
            {
                case BasePlateAnchorsGeometry.Square:
                    return NZSStrings.DROPDOWN_CAR_00000031;
                case BasePlateAnchorsGeometry.Circular:
                    return NZSStrings.DROPDOWN_CAR_00000032;
                case BasePlateAnchorsGeometry.LimitedValue:
                    return NZSStrings.DROPDOWN_CAR_00000033;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the anchor type design
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this AnchorTypes p)
        {
            // Unlisted anchor types return an empty string.
            switch (p)
            {
                case AnchorTypes.SingleBoltAnchors:
                    return NZSStrings.DROPDOWN_CAR_00000034;
                case AnchorTypes.BoltGroupAnchors:
                    return NZSStrings.DROPDOWN_CAR_00000035;
                case AnchorTypes.ThreadedAnchors:
                    return NZSStrings.DROPDOWN_CAR_00000036;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the anchor head type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this AnchorHeadTypes p)
        {
            // Unlisted head types return an empty string.
            switch (p)
            {
                case AnchorHeadTypes.Square:
                    return NZSStrings.DROPDOWN_CAR_00000037;
                case AnchorHeadTypes.Round:
                    return NZSStrings.DROPDOWN_CAR_00000038;
                case AnchorHeadTypes.Dog:
                    return NZSStrings.DROPDOWN_CAR_00000039;
                case AnchorHeadTypes.Hexagonal:
                    return NZSStrings.DROPDOWN_CAR_0000003A;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the reinforcement bar size
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ReinforcementBarSize p)
        {
            // Every listed bar size has its own key; a size added to the enum without a case here
            // shows as blank.
            switch (p)
            {
                case ReinforcementBarSize.M11:
                    return NZSStrings.DROPDOWN_CAR_0000003B;
                case ReinforcementBarSize.M12:
                    return NZSStrings.DROPDOWN_CAR_0000003C;
                case ReinforcementBarSize.M16:
                    return NZSStrings.DROPDOWN_CAR_0000003D;
                case ReinforcementBarSize.M20:
                    return NZSStrings.DROPDOWN_CAR_0000003E;
                case ReinforcementBarSize.M24:
                    return NZSStrings.DROPDOWN_CAR_0000003F;
                case ReinforcementBarSize.M28:
                    return NZSStrings.DROPDOWN_CAR_00000040;
                case ReinforcementBarSize.M36:
                    return NZSStrings.DROPDOWN_CAR_00000041;
                case ReinforcementBarSize.M48:
                    return NZSStrings.DROPDOWN_CAR_00000042;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the shear lug orinentation
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BasePlateShearLugOrientation p)
        {
            // Unlisted orientations return an empty string.
            switch (p)
            {
                case BasePlateShearLugOrientation.FlangesParallel:
                    return NZSStrings.DROPDOWN_CAR_0000002C;
                case BasePlateShearLugOrientation.FlangesNormal:
                    return NZSStrings.DROPDOWN_CAR_0000002D;
                case BasePlateShearLugOrientation.BothCombined:
                    return NZSStrings.DROPDOWN_CAR_0000002E;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the shear key types
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ShearKeyType p)
        {
            // Only None and Steel are labelled; any other key type yields an empty string.
            switch (p)
            {
                case ShearKeyType.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case ShearKeyType.Steel:
                    return NZSStrings.DROPDOWN_CAR_0000002B;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the column flange doubler plate location
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ColumnFlangeDoublerLocation p)
        {
            // OneIsNRequired has its own key, separate from the shared None key.
            switch (p)
            {
                case ColumnFlangeDoublerLocation.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case ColumnFlangeDoublerLocation.LeftOnly:
                    return NZSStrings.DROPDOWN_CAR_00000054;
                case ColumnFlangeDoublerLocation.RightOnly:
                    return NZSStrings.DROPDOWN_CAR_00000055;
                case ColumnFlangeDoublerLocation.BothSides:
                    return NZSStrings.DROPDOWN_CAR_00000056;
                case ColumnFlangeDoublerLocation.OneIsNRequired:
                    return NZSStrings.DROPDOWN_CAR_00000057;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about connection
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ConnectionNotes p)
        {
            // These notes use REPORT keys rather than DROPDOWN keys, since they are report text
            // and not option labels.
            switch (p)
            {
                case ConnectionNotes.WebSidePlateIsConventionalConfiguration:
                    return NZSStrings.REPORT_CAR_00000395;
                case ConnectionNotes.WebSidePlateIsExtendedConfiguration:
                    return NZSStrings.REPORT_CAR_00000396;
                case ConnectionNotes.SuggestionToChangePlateDimensionsOrEnableStrainCompatibility:
                    return NZSStrings.REPORT_CAR_00000397;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about member category
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this MemberCategory p)
        {
            // Categories beyond the four listed return an empty string.
            switch (p)
            {
                case MemberCategory.Category_1:
                    return NZSStrings.DROPDOWN_CAR_0000004E;
                case MemberCategory.Category_2:
                    return NZSStrings.DROPDOWN_CAR_0000004F;
                case MemberCategory.Category_3:
                    return NZSStrings.DROPDOWN_CAR_00000050;
                case MemberCategory.Category_4:
                    return NZSStrings.DROPDOWN_CAR_00000051;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the fillet arrgnement
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this FilletArrangeType p)
        {
            // BothSides reuses a key from the CAR dropdown range that no other mapping in this
            // class returns.
            switch (p)
            {
                case FilletArrangeType.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case FilletArrangeType.Longitudinal:
                    return NZSStrings.DROPDOWN_CAR_00000061;
                case FilletArrangeType.TransverseAxial:
                    return NZSStrings.DROPDOWN_CAR_00000071;
                case FilletArrangeType.Transverse:
                    return NZSStrings.DROPDOWN_CAR_00000062;
                case FilletArrangeType.LongitudinalTransverseAxial:
                    return NZSStrings.DROPDOWN_CAR_00000072;
                case FilletArrangeType.BothSides:
                    return NZSStrings.DROPDOWN_CAR_0000001B;
                case FilletArrangeType.TransverseLongitudinal:
                    return NZSStrings.DROPDOWN_CAR_00000073;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the gusset connector type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this GussetConnectorType p)
        {
            // The connector labels draw on keys from three different groups; each case must point
            // at the matching group when edited.
            switch (p)
            {
                case GussetConnectorType.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case GussetConnectorType.Plate:
                    return NZSStrings.DROPDOWN_SER_00000003;
                case GussetConnectorType.RHS:
                    return NZSStrings.DROPDOWN_SER_0000000D;
                case GussetConnectorType.CHS:
                    return NZSStrings.DROPDOWN_SER_00000004;
                case GussetConnectorType.WS2Angles:
                    return NZSStrings.DROPDOWN_JOA_00000007;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the gusset to brace connectors
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this GussetToBraceConnectors p)
        {
            // This mapping uses REPORT keys, and ClawAngle shares its key with the
            // ClawAngleConnection property.
            switch (p)
            {
                case GussetToBraceConnectors.None:
                    return NZSStrings.REPORT_SER_00000002;
                case GussetToBraceConnectors.Plate:
                    return NZSStrings.REPORT_SER_00000003;
                case GussetToBraceConnectors.WS2Angles:
                    return NZSStrings.REPORT_JOA_00000031;
                case GussetToBraceConnectors.ClawAngle:
                    return NZSStrings.REPORT_JOA_00000027;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the support orientation
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this SupportOrientation p)
        {
            // Unlisted orientations return an empty string.
            switch (p)
            {
                case SupportOrientation.FollowBeam:
                    return NZSStrings.DROPDOWN_CAR_0000005F;
                case SupportOrientation.Normal:
                    return NZSStrings.DROPDOWN_CAR_00000060;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of hollow section connection type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this HollowSectionEndConnectionType p)
        {
            // Standard shares its key with SeatConnectorType.Standard.
            switch (p)
            {
                case HollowSectionEndConnectionType.Standard:
                    return NZSStrings.DROPDOWN_SER_00000009;
                case HollowSectionEndConnectionType.Asymmetric:
                    return NZSStrings.DROPDOWN_SER_0000000A;
                case HollowSectionEndConnectionType.Cleat:
                    return NZSStrings.DROPDOWN_JOA_00000002;
                case HollowSectionEndConnectionType.CleatLocatedByRBracket:
                    return NZSStrings.DROPDOWN_JOA_00000004;
                case HollowSectionEndConnectionType.CleatAndRBracket:
                    return NZSStrings.DROPDOWN_JOA_00000003;
                case HollowSectionEndConnectionType.CleatAndRBracketAndGusset:
                    return NZSStrings.DROPDOWN_JOA_00000005;
                case HollowSectionEndConnectionType.CleatPlateAndGussetPlate:
                    return NZSStrings.DROPDOWN_JOA_00000006;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of end tee connector type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this EndTeeConnectorType p)
        {
            // Only Standard and Asymmetric are labelled; anything else yields an empty string.
            switch (p)
            {
                case EndTeeConnectorType.Standard:
                    return NZSStrings.DROPDOWN_SER_0000000B;
                case EndTeeConnectorType.Asymmetric:
                    return NZSStrings.DROPDOWN_SER_0000000C;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the extended plate configuration
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ExtendedPlateConfiguration p)
        {
            // Each of the four configurations has its own key; unlisted values give an empty
            // string.
            switch (p)
            {
                case ExtendedPlateConfiguration.ExtendedTop:
                    return NZSStrings.DROPDOWN_SER_00000005;
                case ExtendedPlateConfiguration.ExtendedBottom:
                    return NZSStrings.DROPDOWN_SER_0000000F;
                case ExtendedPlateConfiguration.ExtendedBoth:
                    return NZSStrings.DROPDOWN_SER_00000008;
                case ExtendedPlateConfiguration.Flush:
                    return NZSStrings.DROPDOWN_SER_00000007;
            }
            return String.Empty;
        }


        /// <summary>
        /// Gets the location of the angle
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this AngleLocation p)
        {
            // SupportOrBeamWeb shares its key with TrussReinforcingPlateType.Perpendicular.
            switch (p)
            {
                case AngleLocation.ColumnFlange:
                    return NZSStrings.DROPDOWN_MAR_00000003;
                case AngleLocation.SupportOrBeamWeb:
                    return NZSStrings.DROPDOWN_MAR_00000004;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets the seat connector type
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this SeatConnectorType p)
        {
            // Standard reuses the key from HollowSectionEndConnectionType.Standard.
            switch (p)
            {
                case SeatConnectorType.Angle:
                    return NZSStrings.DROPDOWN_MAR_00000005;
                case SeatConnectorType.Standard:
                    return NZSStrings.DROPDOWN_SER_00000009;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets the fillet weld group names
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this FilletWeldGroupType p)
        {
            // The weld group letters map to keys in a non-sequential order, so a new group must be
            // given its key explicitly, not by counting.
            switch (p)
            {
                case FilletWeldGroupType.A1:
                    return NZSStrings.DROPDOWN_CAR_00000074;
                case FilletWeldGroupType.B1:
                    return NZSStrings.DROPDOWN_CAR_0000007D;
                case FilletWeldGroupType.B2:
                    return NZSStrings.DROPDOWN_CAR_0000007E;
                case FilletWeldGroupType.C1:
                    return NZSStrings.DROPDOWN_CAR_0000007F;
                case FilletWeldGroupType.C2:
                    return NZSStrings.DROPDOWN_CAR_00000080;
                case FilletWeldGroupType.D1:
                    return NZSStrings.DROPDOWN_CAR_0000007A;
                case FilletWeldGroupType.E1:
                    return NZSStrings.DROPDOWN_CAR_0000007B;
                case FilletWeldGroupType.E2:
                    return NZSStrings.DROPDOWN_CAR_0000007C;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets the arrangement of the fillet weld
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ArrangementType p)
        {
            // Unlisted arrangements return an empty string.
            switch (p)
            {
                case ArrangementType.Individual:
                    return NZSStrings.DROPDOWN_GON_00000003;
                case ArrangementType.Torsional:
                    return NZSStrings.DROPDOWN_GON_00000004;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the continuous and staggered shear planes
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this ShearPlanes p)
        {
            // Staggered shares its key with CapPlateStiffeners.BothFlanges.
            switch (p)
            {
                case ShearPlanes.Continuous:
                    return NZSStrings.DROPDOWN_GON_00000005;
                case ShearPlanes.Staggered:
                    return NZSStrings.DROPDOWN_GON_00000006;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of bolt group analysis methods
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BoltGroupAnalysisMethod p)
        {
            // Unlisted analysis methods return an empty string.
            switch (p)
            {
                case BoltGroupAnalysisMethod.Uniform:
                    return NZSStrings.DROPDOWN_GON_00000001;
                case BoltGroupAnalysisMethod.ShearDependent:
                    return NZSStrings.DROPDOWN_GON_00000002;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the section rotation angle
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this SectionRotationAngle p)
        {
            // These four angle keys are also returned by BraceRotationAngle for the same angles.
            switch (p)
            {
                case SectionRotationAngle.Angle_0:
                    return NZSStrings.DROPDOWN_SER_00000010;
                case SectionRotationAngle.Angle_90:
                    return NZSStrings.DROPDOWN_SER_00000011;
                case SectionRotationAngle.Angle_180:
                    return NZSStrings.DROPDOWN_SER_00000012;
                case SectionRotationAngle.Angle_270:
                    return NZSStrings.DROPDOWN_SER_00000013;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of brace of the section rotation angle
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this BraceRotationAngle p)
        {
            // Angle45 is the only value with its own key; the other four reuse the
            // SectionRotationAngle keys.
            switch (p)
            {
                case BraceRotationAngle.Angle45:
                    return NZSStrings.DROPDOWN_JOA_00000001;
                case BraceRotationAngle.Angle0:
                    return NZSStrings.DROPDOWN_SER_00000010;
                case BraceRotationAngle.Angle90:
                    return NZSStrings.DROPDOWN_SER_00000011;
                case BraceRotationAngle.Angle180:
                    return NZSStrings.DROPDOWN_SER_00000012;
                case BraceRotationAngle.Angle270:
                    return NZSStrings.DROPDOWN_SER_00000013;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the bolt configurations for HSS splice joint
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Bolt configuration description</returns>
        public static String Description(this HSSSpliceMomentBoltConfiguration p)
        {
            // Only single and double vertical bolt layouts are labelled.
            switch (p)
            {
                case HSSSpliceMomentBoltConfiguration.Single_Vertical_Bolt:
                    return NZSStrings.DROPDOWN_MAR_00000007;
                case HSSSpliceMomentBoltConfiguration.Double_Vertical_Bolts:
                    return NZSStrings.DROPDOWN_MAR_00000008;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the moment applied to interface options
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this UFMMomentAppliedToInterface p)
        {
            // BasePlate and BothPlates reuse keys from PlateComponentType.BackingBar and
            // TransverseStiffenerLocation.BothFlanges; TopPlate shares its key with the
            // GeneralChecks property through the same key number in a different group, so they are
            // separate entries.
            switch (p)
            {
                case UFMMomentAppliedToInterface.BasePlate:
                    return NZSStrings.DROPDOWN_CAR_00000045;
                case UFMMomentAppliedToInterface.TopPlate:
                    return NZSStrings.DROPDOWN_SER_00000015;
                case UFMMomentAppliedToInterface.BothPlates:
                    return NZSStrings.DROPDOWN_CAR_00000058;
                case UFMMomentAppliedToInterface.None:
                    return NZSStrings.DROPDOWN_SER_00000014;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the position of the cap plate stiffeners
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String Description(this CapPlateStiffeners p)
        {
            // Only None and BothFlanges are mapped; any other stiffener option returns an empty
            // string.
            switch (p)
            {
                case CapPlateStiffeners.ZeroStiffener:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case CapPlateStiffeners.TwoStiffener:
                    return NZSStrings.DROPDOWN_GON_00000006;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description of the adjacent branch configuration alignment with the chord
        /// </summary>
        /// <param name="p">Enum</param>
        /// <returns>Description</returns>
        public static String Description(this AdjacentBranchConfiguration p)
        {
            // Unlisted configurations return an empty string.
            switch (p)
            {
                case AdjacentBranchConfiguration.Standard_Adjacent_Branches:
                    return NZSStrings.DROPDOWN_SER_00000016;
                case AdjacentBranchConfiguration.Staggered_Adjacent_Branches:
                    return NZSStrings.DROPDOWN_SER_00000017;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets the type of reinforcing plates available. Useful for drop down box on Truss Connections
        /// </summary>
        /// <param name="p">reinforcing plate type</param>
        /// <returns>Name</returns>
        public static String Description(this TrussReinforcingPlateType p)
        {
            // Perpendicular reuses the key of AngleLocation.SupportOrBeamWeb.
            switch (p)
            {
                case TrussReinforcingPlateType.None:
                    return NZSStrings.DROPDOWN_CAR_0000002A;
                case TrussReinforcingPlateType.Parallel:
                    return NZSStrings.DROPDOWN_SER_0000001A;
                case TrussReinforcingPlateType.Perpendicular:
                    return NZSStrings.DROPDOWN_MAR_00000004;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets the type of truss weld. Useful in drawings
        /// </summary>
        /// <param name="p">truss weld type</param>
        /// <returns>Name</returns>
        public static String Description(this TrussWeldType p)
        {
            // Each member returns the key that WeldTypeDraw uses for the next member in its own
            // list, so the two enums must not be assumed to share labels by name.
            switch (p)
            {
                case TrussWeldType.None:
                    return NZSStrings.DROPDOWN_CAR_0000002F;
                case TrussWeldType.Fillet:
                    return NZSStrings.DROPDOWN_CAR_00000030;
                case TrussWeldType.Butt:
                    return NZSStrings.DROPDOWN_CAR_00000066;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets the position order of the branches along the edge of the chord. 
        /// </summary>
        /// <param name="p">Position Order</param>
        /// <returns>Name</returns>
        public static String Description(this TrussBranchPlacementOrder p)
        {
            // Unlisted placement orders return an empty string.
            switch (p)
            {
                case TrussBranchPlacementOrder.In_numerical_order:
                    return NZSStrings.DROPDOWN_SER_00000018;
                case TrussBranchPlacementOrder.Optimum_Order:
                    return NZSStrings.DROPDOWN_SER_00000019;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about connection side that beams is on
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String BeamSide(Int32 p)
        {
            // The argument is a plain integer, not an enum: 0 to 2 give one label and 3 to 4
            // another; any other number, including negatives, gives an empty string.
            switch (p)
            {
                // Cases 0, 1 and 2 all return the same key as the Beam property.
                case 0:
                    return NZSStrings.REPORT_CAR_0000038B;
                case 1:
                    return NZSStrings.REPORT_CAR_0000038B;
                case 2:
                    return NZSStrings.REPORT_CAR_0000038B;
                // Cases 3 and 4 return the same key as the Column property.
                case 3:
                    return NZSStrings.REPORT_CAR_0000038A;
                case 4:
                    return NZSStrings.REPORT_CAR_0000038A;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about connection side that support is on
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String SupportSide(Int32 p)
        {
            // Same integer scheme as BeamSide except that 0 has its own label; values outside 0 to
            // 4 give an empty string.
            switch (p)
            {
                case 0:
                    return NZSStrings.REPORT_CAR_00000398;
                case 1:
                    return NZSStrings.REPORT_CAR_0000038B;
                case 2:
                    return NZSStrings.REPORT_CAR_0000038B;
                case 3:
                    return NZSStrings.REPORT_CAR_0000038A;
                case 4:
                    return NZSStrings.REPORT_CAR_0000038A;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets interface information
        /// </summary>
        /// <param name="p">Interface ID</param>
        /// <returns>Returns Description</returns>
        public static String InterfaceBetween(Int32 p)
        {
            // Interface numbers are sparse; only the listed values have labels, and every other
            // number, including 6 and 8, returns an empty string.
            switch (p)
            {
                // Odd numbers 5, 7, 9 and the pair 21, 22 form one run of keys, matching the
                // numbers also handled by InterfaceOFBranchesBetween.
                case 5:
                    return NZSStrings.REPORT_SER_00000004;
                case 7:
                    return NZSStrings.REPORT_SER_00000005;
                case 9:
                    return NZSStrings.REPORT_SER_00000006;
                case 10:
                    return NZSStrings.REPORT_SER_00000007;
                case 21:
                    return NZSStrings.REPORT_SER_00000008;
                case 22:
                    return NZSStrings.REPORT_SER_00000009;

                // 19 and 20 are also handled by GussetEndPlateInterface, which returns different
                // text for them.
                case 19:
                    return NZSStrings.REPORT_SER_0000000A;
                case 20:
                    return NZSStrings.REPORT_SER_0000000B;


                // The odd numbers 11 to 17 map to one consecutive run of keys.
                case 11:
                    return NZSStrings.REPORT_SER_0000000C;
                case 13:
                    return NZSStrings.REPORT_SER_0000000D;
                case 15:
                    return NZSStrings.REPORT_SER_0000000E;
                case 17:
                    return NZSStrings.REPORT_SER_0000000F;

                // The even numbers 12 to 18 map to the next run; they are also handled by
                // GussetEndPlateInterface.
                case 12:
                    return NZSStrings.REPORT_SER_00000010;
                case 14:
                    return NZSStrings.REPORT_SER_00000011;
                case 16:
                    return NZSStrings.REPORT_SER_00000012;
                case 18:
                    return NZSStrings.REPORT_SER_00000013;

                // 23 and 24 deliberately share one label.
                case 24:
                    return NZSStrings.REPORT_SER_00000014;
                case 23:
                    return NZSStrings.REPORT_SER_00000014;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets Gusset End Plate Interface information
        /// </summary>
        /// <param name="p">Interface ID</param>
        /// <returns>Returns Description</returns>
        public static String GussetEndPlateInterface(Int32 p)
        {
            // Only six interface numbers have a gusset end plate label; every other number returns
            // an empty string, so callers get a blank rather than the InterfaceBetween text.
            switch (p)
            {
                case 19:
                    return NZSStrings.REPORT_SER_000000F6;
                case 20:
                    return NZSStrings.REPORT_SER_000000F7;
                case 12:
                    return NZSStrings.REPORT_SER_000000F8;
                case 14:
                    return NZSStrings.REPORT_SER_000000F9;
                case 16:
                    return NZSStrings.REPORT_SER_000000FA;
                case 18:
                    return NZSStrings.REPORT_SER_000000FB;
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets description about interface that is between branches
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String InterfaceOFBranchesBetween(Int32 p)
        {
            // Unlike InterfaceBetween, this also labels 6 and 8; any other number returns an empty
            // string.
            switch (p)
            {
                case 5:
                    return NZSStrings.REPORT_SER_00000122;
                case 6:
                    return NZSStrings.REPORT_SER_00000123;
                case 7:
                    return NZSStrings.REPORT_SER_00000124;
                case 9:
                    return NZSStrings.REPORT_SER_00000125;
                // 8 is placed after 9 here, but each case stands alone, so order does not matter;
                // the key order must follow the number, not the line.
                case 8:
                    return NZSStrings.REPORT_SER_00000126;
                case 10:
                    return NZSStrings.REPORT_SER_00000127;
                case 21:
                    return NZSStrings.REPORT_SER_00000128;
                case 22:
                    return NZSStrings.REPORT_SER_00000129;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets description about branch position on the chord member
        /// </summary>
        /// <param name="p">Enum to use</param>
        /// <returns>Description of the enum</returns>
        public static String BranchPosition(Int32 p)
        {
            // Positions are sparse: 0 to 2 and 39 to 69 are labelled, and 3 to 38 or anything
            // above 69 return an empty string.
            switch (p)
            {
                // Position 0 returns the same key as the Chord property.
                case 0:
                    return NZSStrings.REPORT_SER_00000149;
                case 1:
                    return NZSStrings.REPORT_SER_0000014D;
                case 2:
                    return NZSStrings.REPORT_SER_0000014E;
                case 39:
                    return NZSStrings.REPORT_SER_0000014F;
                case 40:
                    return NZSStrings.REPORT_SER_00000150;
                case 41:
                    return NZSStrings.REPORT_SER_00000151;
                case 42:
                    return NZSStrings.REPORT_SER_00000152;
                case 43:
                    return NZSStrings.REPORT_SER_00000153;
                case 44:
                    return NZSStrings.REPORT_SER_00000154;
                // From 45 to 61 the labels repeat in threes: 53 to 55, 56 to 58 and 59 to 61 reuse
                // the three keys given to 45 to 47, so those positions print the same text.
                case 45:
                    return NZSStrings.REPORT_SER_00000155;
                case 46:
                    return NZSStrings.REPORT_SER_00000156;
                case 47:
                    return NZSStrings.REPORT_SER_00000157;
                case 48:
                    return NZSStrings.REPORT_SER_00000158;
                case 49:
                    return NZSStrings.REPORT_SER_00000159;
                case 50:
                    return NZSStrings.REPORT_SER_0000015A;
                case 51:
                    return NZSStrings.REPORT_SER_0000015B;
                case 52:
                    return NZSStrings.REPORT_SER_0000015C;
                case 53:
                    return NZSStrings.REPORT_SER_00000155;
                case 54:
                    return NZSStrings.REPORT_SER_00000156;
                case 55:
                    return NZSStrings.REPORT_SER_00000157;
                case 56:
                    return NZSStrings.REPORT_SER_00000155;
                case 57:
                    return NZSStrings.REPORT_SER_00000156;
                case 58:
                    return NZSStrings.REPORT_SER_00000157;
                case 59:
                    return NZSStrings.REPORT_SER_00000155;
                case 60:
                    return NZSStrings.REPORT_SER_00000156;
                case 61:
                    return NZSStrings.REPORT_SER_00000157;
                // From 62 onward each position again has its own key.
                case 62:
                    return NZSStrings.REPORT_SER_0000015D;
                case 63:
                    return NZSStrings.REPORT_SER_0000015E;
                case 64:
                    return NZSStrings.REPORT_SER_0000015F;
                case 65:
                    return NZSStrings.REPORT_SER_00000160;
                case 66:
                    return NZSStrings.REPORT_SER_00000161;
                case 67:
                    return NZSStrings.REPORT_SER_00000162;
                case 68:
                    return NZSStrings.REPORT_SER_00000163;
                case 69:
                    return NZSStrings.REPORT_SER_00000164;
            }
            return String.Empty;
        }

        /// <summary>
        /// Gets name of the design code
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DesignCode
        {
            // This and the following properties read the resource on every access, so the text
            // follows the current resource culture.
            get { return NZSStrings.REPORT_CAR_00000399; }
        }

        /// <summary>
        /// Gets a string that explains DC1_DetailingRequirements
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC1_DetailingRequirements
        {
            get { return NZSStrings.REPORT_CAR_0000039A; }
        }

        /// <summary>
        /// Gets a string that explains Beam Rotation
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BeamRotation
        {
            get { return NZSStrings.REPORT_CAR_0000039B; }
        }

        /// <summary>
        /// Gets a string that explains BeamDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BeamDepth
        {
            get { return NZSStrings.REPORT_CAR_0000039C; }
        }

        /// <summary>
        /// Gets a string that explains BottomCopeDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BottomCopeDepth
        {
            get { return NZSStrings.REPORT_CAR_0000039D; }
        }

        /// <summary>
        /// Gets a string that explains BottomCopeLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BottomCopeLength
        {
            get { return NZSStrings.REPORT_CAR_0000039E; }
        }

        /// <summary>
        /// Gets a string that explains TopCopeDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TopCopeDepth
        {
            get { return NZSStrings.REPORT_CAR_0000039F; }
        }

        /// <summary>
        /// Gets a string that explains TopCopeLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TopCopeLength
        {
            get { return NZSStrings.REPORT_CAR_000003A0; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleLengthdi
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleLengthdi
        {
            get { return NZSStrings.REPORT_CAR_000003A1; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleThicknessti
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleThicknessti
        {
            get { return NZSStrings.REPORT_CAR_000003A2; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleSupportLegCompactness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleSupportLegCompactness
        {
            get { return NZSStrings.REPORT_CAR_000003A3; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleBeamLegCompactness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleBeamLegCompactness
        {
            get { return NZSStrings.REPORT_CAR_000003A4; }
        }

        /// <summary>
        /// Gets a string that explains CA_BoltDiameter
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_BoltDiameter
        {
            get { return NZSStrings.REPORT_CAR_000003A5; }
        }

        /// <summary>
        /// Gets a string that explains CA_BeamHorizontalEdgeDistanceAe4
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_BeamHorizontalEdgeDistanceAe4
        {
            get { return NZSStrings.REPORT_CAR_000003A6; }
        }

        /// <summary>
        /// Gets a string that explains CA_BeamVerticalEdgeDistanceAe6
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_BeamVerticalEdgeDistanceAe6
        {
            get { return NZSStrings.REPORT_CAR_000003A7; }
        }

        /// <summary>
        /// Gets a string that explains CA_SupportHorizontalEdgeDistanceAe4
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_SupportHorizontalEdgeDistanceAe4
        {
            get { return NZSStrings.REPORT_CAR_000003A8; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleBeamHorizontalEdgeDistanceAe5
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleBeamHorizontalEdgeDistanceAe5
        {
            get { return NZSStrings.REPORT_CAR_000003A9; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleBeamVerticalEdgeDistanceAe6
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleBeamVerticalEdgeDistanceAe6
        {
            get { return NZSStrings.REPORT_CAR_000003AA; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleBeamInterBoltDistanceAe7
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleBeamInterBoltDistanceAe7
        {
            get {
                return
                    NZSStrings.REPORT_CAR_000003AB;
            }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleBeamVerticalBoltSpacingSpw
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleBeamVerticalBoltSpacingSpw
        {
            get { return NZSStrings.REPORT_CAR_000003AC; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleBeamHorizontalBoltSpacingSg3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleBeamHorizontalBoltSpacingSg3
        {
            get { return NZSStrings.REPORT_CAR_000003AD; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleSupportHorizontalEdgeDistanceAe5
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleSupportHorizontalEdgeDistanceAe5
        {
            get { return NZSStrings.REPORT_CAR_000003AE; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleSupportVerticalEdgeDistanceAe6
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleSupportVerticalEdgeDistanceAe6
        {
            get { return NZSStrings.REPORT_CAR_000003AF; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleSupportVerticalBoltSpacingSpsup
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleSupportVerticalBoltSpacingSpsup
        {
            get { return NZSStrings.REPORT_CAR_000003B0; }
        }

        /// <summary>
        /// Gets a string that explains CA_AngleSupportHorizontalBoltSpacingSg3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_AngleSupportHorizontalBoltSpacingSg3
        {
            get { return NZSStrings.REPORT_CAR_000003B1; }
        }

        /// <summary>
        /// Gets a string that explains CA_GageForDoubleAnglesSg
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_GageForDoubleAnglesSg
        {
            get { return NZSStrings.REPORT_CAR_000003B2; }
        }

        /// <summary>
        /// Gets a string that explains CA_EndGapRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_EndGapRatio
        {
            // This key lies far outside the run used by the nearby CA_ properties, so it is not in
            // sequence with them.
            get { return NZSStrings.REPORT_CAR_000001FB; }
        }

        /// <summary>
        /// Gets a string that explains CA_BeamSideWeldSizetwb
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_BeamSideWeldSizetwb
        {
            get { return NZSStrings.REPORT_CAR_000003B3; }
        }

        /// <summary>
        /// Gets a string that explains CA_SupportSideWeldSizetwc
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_SupportSideWeldSizetwc
        {
            get { return NZSStrings.REPORT_CAR_000003B4; }
        }

        /// <summary>
        /// Gets a string that explains TransverseStiffeners
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TransverseStiffeners
        {
            get { return NZSStrings.REPORT_CAR_000003B5; }
        }

        /// <summary>
        /// Gets a string that explains Doublers
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Doublers
        {
            get { return NZSStrings.REPORT_CAR_000003B6; }
        }

        /// <summary>
        /// Gets a string that explains DiagonalStiffeners
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DiagonalStiffeners
        {
            get { return NZSStrings.REPORT_CAR_000003B7; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC2_SupportBoltDesignLimit
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC2_SupportBoltDesignLimit
        {
            get { return NZSStrings.REPORT_CAR_000003B8; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC3_SupportCleatLegLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC3_SupportCleatLegLimits
        {
            get { return NZSStrings.REPORT_CAR_000003B9; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC4_SupportDesignStrengthLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC4_SupportDesignStrengthLimits
        {
            get { return NZSStrings.REPORT_CAR_000003BA; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC5_WebDesignActions
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC5_WebDesignActions
        {
            get { return NZSStrings.REPORT_CAR_000003BB; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC6_WebConnectionDesignStrenghtLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC6_WebConnectionDesignStrenghtLimits
        {
            get { return NZSStrings.REPORT_CAR_000003BC; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC7_WebBoltGroupDesignStrengthLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC7_WebBoltGroupDesignStrengthLimits
        {
            get { return NZSStrings.REPORT_CAR_000003BD; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC8_WebLegDesignStrenghtLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC8_WebLegDesignStrenghtLimits
        {
            get { return NZSStrings.REPORT_CAR_000003BE; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC9_SectionWebDesignStrengthLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC9_SectionWebDesignStrengthLimits
        {
            get { return NZSStrings.REPORT_CAR_000003BF; }
        }

        /// <summary>
        /// Gets a string that explains CA_DC10_WeldDesign
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CA_DC10_WeldDesign
        {
            get { return NZSStrings.REPORT_CAR_000003C0; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC2_DesignWelds
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC2_DesignWelds
        {
            get { return NZSStrings.REPORT_CAR_000003C1; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC3_DesignBolts
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC3_DesignBolts
        {
            get { return NZSStrings.REPORT_CAR_000003C2; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC4_DesignWebSidePlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC4_DesignWebSidePlate
        {
            get { return NZSStrings.REPORT_CAR_000003C3; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC5_DesignSupportedMemberShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC5_DesignSupportedMemberShear
        {
            get { return NZSStrings.REPORT_CAR_000003C4; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC6_DesignSupportedMemberBlockShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC6_DesignSupportedMemberBlockShear
        {
            get { return NZSStrings.REPORT_CAR_000003C5; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC7_DesignSupportedMemberBending
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC7_DesignSupportedMemberBending
        {
            get { return NZSStrings.REPORT_CAR_000003C6; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC9_DesignSupportedMemberBuckling
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC9_DesignSupportedMemberBuckling
        {
            get { return NZSStrings.REPORT_CAR_000003C7; }
        }

        /// <summary>
        /// Gets a string that explains WSP_DC10_DesignSupportingMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_DC10_DesignSupportingMember
        {
            get { return NZSStrings.REPORT_CAR_000003C8; }
        }

        /// <summary>
        /// Gets a string that explains WSP_PlateThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_PlateThickness
        {
            get { return NZSStrings.REPORT_CAR_000003C9; }
        }

        /// <summary>
        /// Gets a string that explains WSP_PlateLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_PlateLength
        {
            get { return NZSStrings.REPORT_CAR_000003CA; }
        }

        /// <summary>
        /// Gets a string that explains WSP_PlateVerticalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_PlateVerticalEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_000003CB; }
        }

        /// <summary>
        /// Gets a string that explains WSP_PlateHorizontalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_PlateHorizontalEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_000003CC; }
        }

        /// <summary>
        /// Gets a string that explains WSP_BoltPitch
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_BoltPitch
        {
            get { return NZSStrings.REPORT_CAR_000003CD; }
        }

        /// <summary>
        /// Gets a string that explains WSP_BoltGauge
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WSP_BoltGauge
        {
            get { return NZSStrings.REPORT_CAR_000003CE; }
        }

        /// <summary>
        /// Gets a string that explains WeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldSize
        {
            get { return NZSStrings.REPORT_CAR_000003CF; }
        }

        /// <summary>
        /// Gets a string that explains WBC_DC1_ConnectionDesignStrengthLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WBC_DC1_ConnectionDesignStrengthLimits
        {
            get { return NZSStrings.REPORT_CAR_000003D0; }
        }

        /// <summary>
        /// Gets a string that explains WBC_DC2_WebDesignStrengthLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WBC_DC2_WebDesignStrengthLimits
        {
            get { return NZSStrings.REPORT_CAR_000003D1; }
        }

        /// <summary>
        /// Gets a string that explains WBC_DC3_BeamFlangeWeldsCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WBC_DC3_BeamFlangeWeldsCapacities
        {
            get { return NZSStrings.REPORT_CAR_000003D2; }
        }

        /// <summary>
        /// Gets a string that explains WBC_DC4_BeamWebWeldsCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WBC_DC4_BeamWebWeldsCapacities
        {
            get { return NZSStrings.REPORT_CAR_000003D3; }
        }

        /// <summary>
        /// Gets a string that explains BasePlateDesignAxisMajor
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BasePlateDesignAxisMajor
        {
            get { return NZSStrings.REPORT_CAR_000003D4; }
        }

        /// <summary>
        /// Gets a string that explains BasePlateDesignAxisMinor
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BasePlateDesignAxisMinor
        {
            get { return NZSStrings.REPORT_CAR_000003D5; }
        }

        /// <summary>
        /// Gets a string that explains AnalisysErrors
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AnalisysErrors
        {
            get { return NZSStrings.REPORT_CAR_000003D6; }
        }

        /// <summary>
        /// Gets a string that explains Failed
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ReportFailedLoadCase
        {
            get { return NZSStrings.REPORT_CAR_000003D7; }
        }

        /// <summary>
        /// Gets a string that explains Load Case
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ReportLoadCaseWithMoments
        {
            get { return NZSStrings.REPORT_CAR_000003D8; }
        }

        /// <summary>
        /// Gets a string that explains BasePlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BasePlate
        {
            get { return NZSStrings.REPORT_CAR_000003D9; }
        }

        /// <summary>
        /// Gets a string that explains Dimensions
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Dimensions
        {
            get { return NZSStrings.REPORT_CAR_000003DA; }
        }

        /// <summary>
        /// Gets a string that explains Capacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Capacities
        {
            get { return NZSStrings.REPORT_CAR_000003DB; }
        }

        /// <summary>
        /// Gets a string that explains BoltRowsNumber
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BoltRowsNumber
        {
            get { return NZSStrings.REPORT_CAR_000003DC; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfUnstiffenedColumnLocalBendingOfColumnFlangeAtTensionFlange
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfUnstiffenedColumnLocalBendingOfColumnFlangeAtTensionFlange
        {
            get { return NZSStrings.REPORT_CAR_000003DD; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtTensionFlange
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtTensionFlange
        {
            get { return NZSStrings.REPORT_CAR_000003DE; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtCompressionFlange
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfUnstiffenedColumnLocalYieldingOfColumnWebAtCompressionFlange
        {
            get { return NZSStrings.REPORT_CAR_000003DF; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfUnstiffenedColumnWebCripplingAtBeamCompressionFlange
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfUnstiffenedColumnWebCripplingAtBeamCompressionFlange
        {
            get { return NZSStrings.REPORT_CAR_000003E0; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfUnstiffenedColumnWebCompressionBuckling
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfUnstiffenedColumnWebCompressionBuckling
        {
            get { return NZSStrings.REPORT_CAR_000003E1; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfUnstiffenedColumnWebPanelInShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfUnstiffenedColumnWebPanelInShear
        {
            get { return NZSStrings.REPORT_CAR_000003E2; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfColumnWithTransverseStiffenersAtTension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfColumnWithTransverseStiffenersAtTension
        {
            get { return NZSStrings.REPORT_CAR_000003E3; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfColumnWithTransverseStiffenersAtCompression
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfColumnWithTransverseStiffenersAtCompression
        {
            get { return NZSStrings.REPORT_CAR_000003E4; }
        }

        /// <summary>
        /// Gets a string that explains DC_DesignCapacityOfColumnWithTransverseStiffenersDiagonal
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_DesignCapacityOfColumnWithTransverseStiffenersDiagonal
        {
            get { return NZSStrings.REPORT_CAR_000003E5; }
        }

        /// <summary>
        /// Gets a string that explains DC_BeamFlangeWeldsCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_BeamFlangeWeldsCapacities
        {
            get { return NZSStrings.REPORT_CAR_000003E6; }
        }

        /// <summary>
        /// Gets a string that explains DC_BeamWebWeldsCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DC_BeamWebWeldsCapacities
        {
            get { return NZSStrings.REPORT_CAR_000003E7; }
        }

        /// <summary>
        /// Gets a string that explains Beam
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Beam
        {
            // Beam and Column return the same keys that BeamSide and SupportSide give for their
            // integer cases.
            get { return NZSStrings.REPORT_CAR_0000038B; }
        }

        /// <summary>
        /// Gets a string that explains Column
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Column
        {
            get { return NZSStrings.REPORT_CAR_0000038A; }
        }

        /// <summary>
        /// Gets a string that explains WebPlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WebPlate
        {
            get { return NZSStrings.REPORT_CAR_000003E8; }
        }

        /// <summary>
        /// Gets a string that explains WCP_DC2_DesignBolts
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_DC2_DesignBolts
        {
            get { return NZSStrings.REPORT_CAR_000003E9; }
        }

        /// <summary>
        /// Gets a string that explains WCP_DC3_DesignWebCoverPlates
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_DC3_DesignWebCoverPlates
        {
            get { return NZSStrings.REPORT_CAR_000003EA; }
        }

        /// <summary>
        /// Gets a string that explains WCP_DC4_DesignWebWelds
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_DC4_DesignWebWelds
        {
            get { return NZSStrings.REPORT_CAR_000003EB; }
        }

        /// <summary>
        /// Gets a string that explains WCP_DC5_DesignMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_DC5_DesignMember
        {
            get { return NZSStrings.REPORT_CAR_000003EC; }
        }

        /// <summary>
        /// Gets a string that explains TransverseStiffenersBottom
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TransverseStiffenersBottom
        {
            get { return NZSStrings.REPORT_CAR_000003ED; }
        }

        /// <summary>
        /// Gets a string that explains TransverseStiffenersTop
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TransverseStiffenersTop
        {
            get { return NZSStrings.REPORT_CAR_000003EE; }
        }

        /// <summary>
        /// Gets a string that explains CompressionStiffenerRequirement
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CompressionStiffenerRequirement
        {
            get { return NZSStrings.REPORT_CAR_000003EF; }
        }

        /// <summary>
        /// Gets a string that explains TensionStiffenerRequirement
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TensionStiffenerRequirement
        {
            get { return NZSStrings.REPORT_CAR_000003F0; }
        }

        /// <summary>
        /// Gets a string that explains CompressionStiffenerRequiredArea
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CompressionStiffenerRequiredArea
        {
            get { return NZSStrings.REPORT_CAR_000003F1; }
        }

        /// <summary>
        /// Gets a string that explains TensionStiffenerRequiredArea
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TensionStiffenerRequiredArea
        {
            get { return NZSStrings.REPORT_CAR_000003F2; }
        }

        /// <summary>
        /// Gets a string that explains CompressionWidthThicknessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CompressionWidthThicknessRatio
        {
            get { return NZSStrings.REPORT_CAR_000003F3; }
        }

        /// <summary>
        /// Gets a string that explains PanelZoneElements
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String PanelZoneElements
        {
            get { return NZSStrings.REPORT_CAR_000003F4; }
        }

        /// <summary>
        /// Gets a string that explains SlendernessLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SlendernessLimits
        {
            get { return NZSStrings.REPORT_CAR_000003F5; }
        }

        /// <summary>
        /// Gets a string that explains CPS_FlangeDoublerPlateWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_FlangeDoublerPlateWidth
        {
            get { return NZSStrings.REPORT_CAR_000003F6; }
        }

        /// <summary>
        /// Gets a string that explains CPS_FlangeDoublerPlateLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_FlangeDoublerPlateLength
        {
            get { return NZSStrings.REPORT_CAR_000003F7; }
        }

        /// <summary>
        /// Gets a string that explains CPS_TransverseStiffenerWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_TransverseStiffenerWidth
        {
            get { return NZSStrings.REPORT_CAR_000003F8; }
        }

        /// <summary>
        /// Gets a string that explains CPS_TransverseStiffenerLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_TransverseStiffenerLength
        {
            get { return NZSStrings.REPORT_CAR_000003F9; }
        }

        /// <summary>
        /// Gets a string that explains CPS_TransverseStiffenerThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_TransverseStiffenerThickness
        {
            get { return NZSStrings.REPORT_CAR_000003FA; }
        }

        /// <summary>
        /// Gets a string that explains CPS_WebDoublerLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_WebDoublerLength
        {
            // CPS_WebDoublerLength returns the same key as CPS_FlangeDoublerPlateLength, so both
            // print identical text.
            get { return NZSStrings.REPORT_CAR_000003F7; }
        }

        /// <summary>
        /// Gets a string that explains CPS_WebDoublerWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_WebDoublerWeldSize
        {
            get { return NZSStrings.REPORT_CAR_000003FB; }
        }

        /// <summary>
        /// Gets a string that explains CPS_WebDoublerThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CPS_WebDoublerThickness
        {
            get { return NZSStrings.REPORT_CAR_000003FC; }
        }

        /// <summary>
        /// Gets a string that explains DetailingRequirements
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DetailingRequirements
        {
            get { return NZSStrings.REPORT_CAR_000003FD; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC1_DesignCapacityForBearing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC1_DesignCapacityForBearing
        {
            get { return NZSStrings.REPORT_CAR_000003FE; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC2_DC8_DesignCapacityOfSteelPlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC2_DC8_DesignCapacityOfSteelPlate
        {
            get { return NZSStrings.REPORT_CAR_000003FF; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC3_DC9_DesignCapacityOfWeldAtColumnBase
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC3_DC9_DesignCapacityOfWeldAtColumnBase
        {
            get { return NZSStrings.REPORT_CAR_00000400; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC4_DesignCapacityForHorizontalShearFriction
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC4_DesignCapacityForHorizontalShearFriction
        {
            get { return NZSStrings.REPORT_CAR_00000401; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC6_DesignCapacityForHorizontalShearKey
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC6_DesignCapacityForHorizontalShearKey
        {
            get { return NZSStrings.REPORT_CAR_00000402; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC7_DesignCapacityForHorizontalShearThoughAnchorBolts
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC7_DesignCapacityForHorizontalShearThoughAnchorBolts
        {
            get { return NZSStrings.REPORT_CAR_00000403; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC10_DesignCapacityAnchorBoltsInTension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC10_DesignCapacityAnchorBoltsInTension
        {
            get { return NZSStrings.REPORT_CAR_00000404; }
        }

        /// <summary>
        /// Gets a string that explains BP_DC11_DesignCapacityForHorzontalShearAndTension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BP_DC11_DesignCapacityForHorzontalShearAndTension
        {
            get { return NZSStrings.REPORT_CAR_00000405; }
        }

        /// <summary>
        /// Gets a string that explains BasePlateThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BasePlateThickness
        {
            get { return NZSStrings.REPORT_CAR_00000406; }
        }

        /// <summary>
        /// Gets a string that explains BasePlateLongDim
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BasePlateLongDim
        {
            get { return NZSStrings.REPORT_CAR_00000407; }
        }

        /// <summary>
        /// Gets a string that explains BasePlateTransvDim
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BasePlateTransvDim
        {
            get { return NZSStrings.REPORT_CAR_00000408; }
        }

        /// <summary>
        /// Gets a string that explains AnchorsEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AnchorsEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_00000409; }
        }

        /// <summary>
        /// Gets a string that explains Weld Size
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ColumnWeldSize
        {
            get { return NZSStrings.REPORT_CAR_0000040A; }
        }

        /// <summary>
        /// Gets a string that explains FP_FlangePlateCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_FlangePlateCapacities
        {
            get { return NZSStrings.REPORT_CAR_0000040B; }
        }

        /// <summary>
        /// Gets a string that explains FP_LongitudinalBoltSpacingSp1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_LongitudinalBoltSpacingSp1
        {
            get { return NZSStrings.REPORT_CAR_0000040C; }
        }

        /// <summary>
        /// Gets a string that explains FP_TransversalBoltSpacingSg4
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_TransversalBoltSpacingSg4
        {
            get { return NZSStrings.REPORT_CAR_0000040D; }
        }

        /// <summary>
        /// Gets a string that explains FP_TopPlateLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_TopPlateLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_CAR_0000040E; }
        }

        /// <summary>
        /// Gets a string that explains FP_TopPlateTransversalEdgeDistanceAe
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_TopPlateTransversalEdgeDistanceAe
        {
            get { return NZSStrings.REPORT_CAR_0000040F; }
        }

        /// <summary>
        /// Gets a string that explains FP_BottomPlateLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BottomPlateLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_CAR_00000410; }
        }

        /// <summary>
        /// Gets a string that explains FP_BottomPlateTransversalEdgeDistanceAe
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BottomPlateTransversalEdgeDistanceAe
        {
            get { return NZSStrings.REPORT_CAR_00000411; }
        }

        /// <summary>
        /// Gets a string that explains FP_TopPlateBeamWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_TopPlateBeamWeldSize
        {
            get { return NZSStrings.REPORT_CAR_00000412; }
        }

        /// <summary>
        /// Gets a string that explains FP_BottomPlateBeamWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BottomPlateBeamWeldSize
        {
            get { return NZSStrings.REPORT_CAR_00000413; }
        }

        /// <summary>
        /// Gets a string that explains FP_TopPlateSupportWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_TopPlateSupportWeldSize
        {
            get { return NZSStrings.REPORT_CAR_00000414; }
        }

        /// <summary>
        /// Gets a string that explains FP_BottomPlateSupportWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BottomPlateSupportWeldSize
        {
            get { return NZSStrings.REPORT_CAR_00000415; }
        }

        /// <summary>
        /// Gets a string that explains FP_BeamLongitudinalEdgeDistanceAe3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BeamLongitudinalEdgeDistanceAe3
        {
            get { return NZSStrings.REPORT_CAR_00000416; }
        }

        /// <summary>
        /// Gets a string that explains FP_BeamTransversalEdgeDsitance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BeamTransversalEdgeDsitance
        {
            get { return NZSStrings.REPORT_CAR_00000417; }
        }

        /// <summary>
        /// Gets a string that explains FP_MemberLongitudinalBoltSpacingSp1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_MemberLongitudinalBoltSpacingSp1
        {
            get { return NZSStrings.REPORT_CAR_00000418; }
        }

        /// <summary>
        /// Gets a string that explains FP_PlateLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_PlateLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_CAR_00000419; }
        }

        /// <summary>
        /// Gets a string that explains FP_PlateTransversalEdgeDistanceAe
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_PlateTransversalEdgeDistanceAe
        {
            get { return NZSStrings.REPORT_CAR_0000041A; }
        }

        /// <summary>
        /// Gets a string that explains FP_PlateWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_PlateWeldSize
        {
            get { return NZSStrings.REPORT_CAR_0000041B; }
        }

        /// <summary>
        /// Gets a string that explains angle on support side
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AngleSupportSide
        {
            get { return NZSStrings.REPORT_SER_00000113; }
        }

        /// <summary>
        /// Gets a string that explains angle on beam side
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AngleBeamSide
        {
            get { return NZSStrings.REPORT_SER_00000114; }
        }

        /// <summary>
        /// Gets a string that explains BeamTopFlange
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BeamTopFlange
        {
            get { return NZSStrings.REPORT_CAR_0000041C; }
        }

        /// <summary>
        /// Gets a string that explains BeamBottomFlange
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BeamBottomFlange
        {
            get { return NZSStrings.REPORT_CAR_0000041D; }
        }

        /// <summary>
        /// Gets a string that explains WCP_TransversalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_TransversalBoltSpacing
        {
            get { return NZSStrings.REPORT_CAR_0000041E; }
        }

        /// <summary>
        /// Gets a string that explains WCP_LongitudinalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_LongitudinalBoltSpacing
        {
            get { return NZSStrings.REPORT_CAR_0000041F; }
        }

        /// <summary>
        /// Gets a string that explains WCP_PlateTransversalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_PlateTransversalEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_00000420; }
        }

        /// <summary>
        /// Gets a string that explains WCP_PlateLongitudinalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_PlateLongitudinalEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_00000421; }
        }

        /// <summary>
        /// Gets a string that explains WCP_MemberTransversalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_MemberTransversalEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_00000422; }
        }

        /// <summary>
        /// Gets a string that explains WCP_WebPlateCompactness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WCP_WebPlateCompactness
        {
            get { return NZSStrings.REPORT_CAR_0000023A; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC2_DesignCapacityOfWeldToSupportedMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC2_DesignCapacityOfWeldToSupportedMember
        {
            get { return NZSStrings.REPORT_CAR_00000423; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC3_DesignCapacityOfBoltGroup
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC3_DesignCapacityOfBoltGroup
        {
            get { return NZSStrings.REPORT_CAR_00000424; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC4_DesignCapacityOfEndPlateShearBlockShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC4_DesignCapacityOfEndPlateShearBlockShear
        {
            get { return NZSStrings.REPORT_CAR_00000425; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC5_DesignCapacityOfSupportedMemberWebAtEndPlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC5_DesignCapacityOfSupportedMemberWebAtEndPlate
        {
            get { return NZSStrings.REPORT_CAR_00000426; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC6_DesignCapacityOfSupportedMemberShearUncopedOrCoped
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC6_DesignCapacityOfSupportedMemberShearUncopedOrCoped
        {
            get { return NZSStrings.REPORT_CAR_00000427; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC7_DesignCapacityOfSupportedMemberBendingOfCopedSection
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC7_DesignCapacityOfSupportedMemberBendingOfCopedSection
        {
            get { return NZSStrings.REPORT_CAR_00000428; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC8_BeamRotationCheck
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC8_BeamRotationCheck
        {
            get { return NZSStrings.REPORT_CAR_00000429; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC9_DesignCapacityLocalStabilityOfCopedSupportedMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC9_DesignCapacityLocalStabilityOfCopedSupportedMember
        {
            // EP_DC9 and EP_DC10 return the keys of WSP_DC9 and WSP_DC10, so the two report
            // sections share heading text.
            get { return NZSStrings.REPORT_CAR_000003C7; }
        }

        /// <summary>
        /// Gets a string that explains EP_DC10_DesignCapacityLocalCapacityOfSupportingMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EP_DC10_DesignCapacityLocalCapacityOfSupportingMember
        {
            get { return NZSStrings.REPORT_CAR_000003C8; }
        }

        /// <summary>
        /// Gets a string that explains FEP_EndPlateLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_EndPlateLength
        {
            get { return NZSStrings.REPORT_CAR_0000042A; }
        }

        /// <summary>
        /// Gets a string that explains FEP_EndPlateWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_EndPlateWidth
        {
            get { return NZSStrings.REPORT_CAR_0000042B; }
        }

        /// <summary>
        /// Gets a string that explains FEP_EndPlateThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_EndPlateThickness
        {
            get { return NZSStrings.REPORT_CAR_0000042C; }
        }

        /// <summary>
        /// Gets a string that explains FEP_BoltRowsNumber
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_BoltRowsNumber
        {
            get { return NZSStrings.REPORT_CAR_0000042D; }
        }

        /// <summary>
        /// Gets a string that explains FEP_VerticalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_VerticalEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_0000042E; }
        }

        /// <summary>
        /// Gets a string that explains FEP_HorizontalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_HorizontalEdgeDistance
        {
            get { return NZSStrings.REPORT_CAR_0000042F; }
        }

        /// <summary>
        /// Gets a string that explains FEP_HorizontalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_HorizontalBoltSpacing
        {
            get { return NZSStrings.REPORT_CAR_00000430; }
        }

        /// <summary>
        /// Gets a string that explains FEP_VerticalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_VerticalBoltSpacing
        {
            get { return NZSStrings.REPORT_CAR_00000431; }
        }

        /// <summary>
        /// Gets a string that explains FEP_VerticalDistanceBetweenPlateEdgeAndBeamFlange
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_VerticalDistanceBetweenPlateEdgeAndBeamFlange
        {
            get { return NZSStrings.REPORT_CAR_00000432; }
        }

        /// <summary>
        /// Gets a string that explains FEP_PlateFlexibility
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FEP_PlateFlexibility
        {
            get { return NZSStrings.REPORT_CAR_00000433; }
        }

        /// <summary>
        /// Gets a string that explains FPS_DC2_BoltCapacity
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FPS_DC2_BoltCapacity
        {
            get { return NZSStrings.REPORT_CAR_00000434; }
        }

        /// <summary>
        /// Gets a string that explains FPS_DC3_FlangeCoverPlateCapacity
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FPS_DC3_FlangeCoverPlateCapacity
        {
            get { return NZSStrings.REPORT_CAR_00000435; }
        }

        /// <summary>
        /// Gets a string that explains FPS_DC5_WeldCapacity
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FPS_DC5_WeldCapacity
        {
            get { return NZSStrings.REPORT_CAR_00000436; }
        }

        /// <summary>
        /// Gets a string that explains FPS_DC4_BeamCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FPS_DC4_BeamCapacities
        {
            get { return NZSStrings.REPORT_CAR_00000437; }
        }

        /// <summary>
        /// Gets a string that explains FP_BS_LongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BS_LongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_CAR_00000438; }
        }

        /// <summary>
        /// Gets a string that explains FP_BS_TransversalEdgeDistanceAe
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BS_TransversalEdgeDistanceAe
        {
            get { return NZSStrings.REPORT_CAR_00000439; }
        }

        /// <summary>
        /// Gets a string that explains FP_BS_TransversalSpacingSg
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BS_TransversalSpacingSg
        {
            get { return NZSStrings.REPORT_CAR_0000043A; }
        }

        /// <summary>
        /// Gets a string that explains FP_BS_LongitudinalSpacingSp
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BS_LongitudinalSpacingSp
        {
            get { return NZSStrings.REPORT_CAR_0000043B; }
        }

        /// <summary>
        /// Gets a string that explains FP_BS_WeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BS_WeldSize
        {
            // FP_BS_WeldSize returns the same key as WeldSize.
            get { return NZSStrings.REPORT_CAR_000003CF; }
        }

        /// <summary>
        /// Gets a string that explains FP_BS_WeldedSidePlateWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BS_WeldedSidePlateWidth
        {
            get { return NZSStrings.REPORT_CAR_0000043C; }
        }

        /// <summary>
        /// Gets a string that explains FP_BS_PlateCompactnessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String FP_BS_PlateCompactnessRatio
        {
            get { return NZSStrings.REPORT_CAR_0000043D; }
        }

        /// <summary>
        /// Gets a string that explains Anchors
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Anchors
        {
            get { return NZSStrings.REPORT_CAR_0000043E; }
        }

        /// <summary>
        /// Gets a string that explains AnchorSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AnchorSpacing
        {
            get { return NZSStrings.REPORT_CAR_0000043F; }
        }

        /// <summary>
        /// Gets a string that explains ConcreteCover
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ConcreteCover
        {
            get { return NZSStrings.REPORT_CAR_00000010; }
        }

        /// <summary>
        /// Gets a string that explains EffectiveLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EffectiveLength
        {
            get { return NZSStrings.REPORT_CAR_00000440; }
        }

        /// <summary>
        /// Gets a string that explains TensileAnchorGroupsResults
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TensileAnchorGroupsResults
        {
            get { return NZSStrings.REPORT_CAR_00000441; }
        }

        /// <summary>
        /// Gets a string that explains ShearAnchorGroupsResults
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ShearAnchorGroupsResults
        {
            get { return NZSStrings.REPORT_CAR_00000442; }
        }

        /// <summary>
        /// Gets a string that explains TensileBreakOutBmpName
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TensileBreakOutBmpName
        {
            get { return NZSStrings.REPORT_CAR_00000443; }
        }

        /// <summary>
        /// Gets a string that explains ShearBreakOutBmpName
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ShearBreakOutBmpName
        {
            get { return NZSStrings.REPORT_CAR_00000444; }
        }

        /// <summary>
        /// Gets a string that explains Group
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Group
        {
            get { return NZSStrings.REPORT_CAR_00000445; }
        }

        /// <summary>
        /// Gets a string that explains Area
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Area
        {
            get { return NZSStrings.REPORT_CAR_00000446; }
        }

        /// <summary>
        /// Gets a string that explains Tension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Tension
        {
            get { return NZSStrings.REPORT_CAR_00000447; }
        }

        /// <summary>
        /// Gets a string that explains Shear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Shear
        {
            get { return NZSStrings.REPORT_CAR_00000448; }
        }

        /// <summary>
        /// Gets a string that explains UseFullPenetrationButtWelds
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String UseFullPenetrationButtWelds
        {
            get { return NZSStrings.REPORT_CAR_00000449; }
        }

        /// <summary>
        /// Gets a string that explains BoltEdgeEndDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BoltEdgeEndDistance
        {
            get { return NZSStrings.REPORT_CAR_0000044A; }
        }

        /// <summary>
        /// Gets a string that explains BoltEdgeSideDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BoltEdgeSideDistance
        {
            get { return NZSStrings.REPORT_CAR_00000304; }
        }

        /// <summary>
        /// Gets a string that explains InternalBoltPitch
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String InternalBoltPitch
        {
            get { return NZSStrings.REPORT_CAR_0000044B; }
        }

        /// <summary>
        /// Gets a string that explains GeneralChecks
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GeneralChecks
        {
            get { return NZSStrings.REPORT_SER_00000015; }
        }

        /// <summary>
        /// Gets a string that explains GeneralChecksForBranchesAndGusset
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GeneralChecksForBranchesAndGusset
        {
            get { return NZSStrings.REPORT_SER_0000012A; }
        }

        /// <summary>
        /// Gets a string that explains ClawAngleConnection
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ClawAngleConnection
        {
            get { return NZSStrings.REPORT_JOA_00000027; }
        }

        /// <summary>
        /// Gets a string that explains BraceInterfaceForces
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BraceInterfaceForces
        {
            get { return NZSStrings.REPORT_SER_00000137; }
        }

        /// <summary>
        /// Gets a string that explains LoadCondition
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String LoadCondition
        {
            get { return NZSStrings.REPORT_SER_00000017; }
        }

        /// <summary>
        /// Gets a string that explains DirectlyBolted
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DirectlyBolted
        {
            get { return NZSStrings.REPORT_SER_00000018; }
        }

        /// <summary>
        /// Gets a string that explains DirectlyWelded
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DirectlyWelded
        {
            get { return NZSStrings.REPORT_SER_00000019; }
        }

        /// <summary>
        /// Gets a string that explains BraceSide
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BraceSide
        {
            get { return NZSStrings.REPORT_SER_0000001A; }
        }

        /// <summary>
        /// Gets a string that explains GussetSide
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GussetSide
        {
            get { return NZSStrings.REPORT_SER_0000001B; }
        }

        /// <summary>
        /// Gets a string that explains CleatYieldStress
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CleatYieldStress
        {
            get { return NZSStrings.REPORT_SER_000000D0; }
        }

        /// <summary>
        /// Gets a string that explains BraceYieldStress
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BraceYieldStress
        {
            get { return NZSStrings.REPORT_SER_00000138; }
        }

        /// <summary>
        /// Gets a string that explains BraceToTabPlateWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BraceToTabPlateWeldSize
        {
            get { return NZSStrings.REPORT_SER_00000139; }
        }

        /// <summary>
        /// Gets a string that explains TabPlateToCapPlateWeldSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TabPlateToCapPlateWeldSize
        {
            get { return NZSStrings.REPORT_SER_000000D3; }
        }

        /// <summary>
        /// Gets a string that explains GussetEdgeSlenderness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GussetEdgeSlenderness
        {
            get { return NZSStrings.REPORT_SER_000000D4; }
        }

        /// <summary>
        /// Gets a string that explains BraceSlopeAngle
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BraceSlopeAngle
        {
            get { return NZSStrings.REPORT_SER_0000013A; }
        }

        /// <summary>
        /// Gets a string that explains GussetDepthRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GussetDepthRatio
        {
            get { return NZSStrings.REPORT_SER_0000013B; }
        }

        /// <summary>
        /// Gets a string that explains GussetYieldStress
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GussetYieldStress
        {
            get { return NZSStrings.REPORT_SER_000000D6; }
        }

        /// <summary>
        /// Gets a string that explains MemberYieldStress
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String MemberYieldStress
        {
            get { return NZSStrings.REPORT_SER_000000D7; }
        }

        /// <summary>
        /// Gets a string that explains DB_LongitudinalBoltSpacingSp
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DB_LongitudinalBoltSpacingSp
        {
            // DB_ bolt spacing properties reuse the FP_BS_ keys, so the headings read the same in
            // both reports.
            get { return NZSStrings.REPORT_CAR_0000043B; }
        }

        /// <summary>
        /// Gets a string that explains DB_TransversalBoltSpacingSg
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DB_TransversalBoltSpacingSg
        {
            get { return NZSStrings.REPORT_CAR_0000043A; }
        }

        /// <summary>
        /// Gets a string that explains DB_CleatPlateLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DB_CleatPlateLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_SER_000000B1; }
        }

        /// <summary>
        /// Gets a string that explains DB_CleatPlateTransversalEdgeDistanceAe3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DB_CleatPlateTransversalEdgeDistanceAe3
        {
            get { return NZSStrings.REPORT_SER_000000B2; }
        }

        /// <summary>
        /// Gets a string that explains DB_GussetPlateLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DB_GussetPlateLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_SER_000000B3; }
        }

        /// <summary>
        /// Gets a string that explains DB_GussetPlateTransversalEdgeDistanceAe3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DB_GussetPlateTransversalEdgeDistanceAe3
        {
            get { return NZSStrings.REPORT_SER_000000B4; }
        }

        /// <summary>
        /// Gets a string that explains DB_WidthOfPlateAttachedToBrace
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DB_WidthOfPlateAttachedToBrace
        {
            get { return NZSStrings.REPORT_SER_0000013C; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_A_DesignBoltsShearAndBearing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_A_DesignBoltsShearAndBearing
        {
            get { return NZSStrings.REPORT_SER_000000B6; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_B_DesignWeldsToHSSMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_B_DesignWeldsToHSSMember
        {
            get { return NZSStrings.REPORT_SER_000000B7; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_C_DesignWeldsCleatToCapPlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_C_DesignWeldsCleatToCapPlate
        {
            get { return NZSStrings.REPORT_SER_000000B8; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_D_DesignWeldsToMemberCompression
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_D_DesignWeldsToMemberCompression
        {
            get { return NZSStrings.REPORT_SER_000000E3; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_E_DesignTearOut
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_E_DesignTearOut
        {
            get { return NZSStrings.REPORT_SER_0000013D; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_F_DesignBlockShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_F_DesignBlockShear
        {
            get { return NZSStrings.REPORT_SER_000000BB; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_G_DesignAxialTension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_G_DesignAxialTension
        {
            get { return NZSStrings.REPORT_SER_000000BC; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_H_DesignShearLag
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_H_DesignShearLag
        {
            get { return NZSStrings.REPORT_SER_000000BD; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_I_DesignHSSMemberLocally
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_I_DesignHSSMemberLocally
        {
            get { return NZSStrings.REPORT_SER_000000BE; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_J_DesignCapPlatePunching
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_J_DesignCapPlatePunching
        {
            get { return NZSStrings.REPORT_SER_000000BF; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_K_DesignCapPlatePlasticHinge1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_K_DesignCapPlatePlasticHinge1
        {
            get { return NZSStrings.REPORT_SER_000000C0; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_L_DesignCapPlatePlasticHinge2
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_L_DesignCapPlatePlasticHinge2
        {
            get { return NZSStrings.REPORT_SER_000000C1; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_M_DesignCapPlateWelds
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_M_DesignCapPlateWelds
        {
            get { return NZSStrings.REPORT_SER_000000C2; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_N_DesignHSSLocalYielding
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_N_DesignHSSLocalYielding
        {
            get { return NZSStrings.REPORT_SER_000000C3; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_O_DesignHSSLocalcrippling
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_O_DesignHSSLocalcrippling
        {
            get { return NZSStrings.REPORT_SER_000000C4; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_P_DesignEccentricCompression
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_P_DesignEccentricCompression
        {
            get { return NZSStrings.REPORT_SER_000000C5; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_Q_DesignHSSMemberLocallyLocalShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_Q_DesignHSSMemberLocallyLocalShear
        {
            get { return NZSStrings.REPORT_SER_000000C6; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_R_DesignHSSMemberLocallyFaceYielding
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_R_DesignHSSMemberLocallyFaceYielding
        {
            get { return NZSStrings.REPORT_SER_000000C7; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_S_DesignGussetSectionYield
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_S_DesignGussetSectionYield
        {
            get { return NZSStrings.REPORT_SER_000000C8; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_T_DesignGussetWeldToSupport
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_T_DesignGussetWeldToSupport
        {
            get { return NZSStrings.REPORT_SER_000000C9; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_U_DesignHSSMemberLocallyChordFaceYielding
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_U_DesignHSSMemberLocallyChordFaceYielding
        {
            get { return NZSStrings.REPORT_SER_000000CA; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_V_DesignHSSMemberLocallyPunchingShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_V_DesignHSSMemberLocallyPunchingShear
        {
            get { return NZSStrings.REPORT_SER_000000CB; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_W_DesignHSSMemberEdgeLocallyLocalShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_W_DesignHSSMemberEdgeLocallyLocalShear
        {
            get { return NZSStrings.REPORT_SER_000000CC; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_X_DesignDirectlyWeldedBraceBlockShear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_X_DesignDirectlyWeldedBraceBlockShear
        {
            get { return NZSStrings.REPORT_SER_000000CD; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_Y_DesignDirectlyWeldedBraceWelds
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_Y_DesignDirectlyWeldedBraceWelds
        {
            get { return NZSStrings.REPORT_SER_0000013E; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_Z_DesignGussetAxialCompression
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_Z_DesignGussetAxialCompression
        {
            get { return NZSStrings.REPORT_SER_000000CF; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_AA_DesignColumnWebCapacity
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_AA_DesignColumnWebCapacity
        {
            get { return NZSStrings.REPORT_SER_000000E4; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_AB_DesignWeldsToSupportingMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_AB_DesignWeldsToSupportingMember
        {
            get { return NZSStrings.REPORT_SER_000000E2; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_DesignWeldsTieRodMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_DesignWeldsTieRodMember
        {
            get { return NZSStrings.REPORT_JOA_0000000F; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_GussetToEndPlateLocalCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_GussetToEndPlateLocalCapacities
        {
            get { return NZSStrings.REPORT_SER_000000F1; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_EndPlateCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_EndPlateCapacities
        {
            get { return NZSStrings.REPORT_SER_000000F2; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_BoltCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_BoltCapacities
        {
            get { return NZSStrings.REPORT_SER_000000F3; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_WeldCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_WeldCapacities
        {
            get { return NZSStrings.REPORT_SER_000000F4; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_ColumnFlangeCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_ColumnFlangeCapacities
        {
            get { return NZSStrings.REPORT_SER_000000F5; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_ColumnWebCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_ColumnWebCapacities
        {
            // Returns the same key as BRAC_AA_DesignColumnWebCapacity.
            get { return NZSStrings.REPORT_SER_000000E4; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_BeamWebToEndPlateLocalCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_BeamWebToEndPlateLocalCapacities
        {
            get { return NZSStrings.REPORT_SER_00000103; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_GUS_EP_ColumnZoneCapacities
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_GUS_EP_ColumnZoneCapacities
        {
            get { return NZSStrings.REPORT_SER_00000105; }
        }

        /// <summary>
        /// Gets a string that explains SeatAngleLh
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatAngleLh
        {
            get { return NZSStrings.REPORT_MAR_00000004; }
        }

        /// <summary>
        /// Gets a string that explains SeatAngleLv
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatAngleLv
        {
            get { return NZSStrings.REPORT_MAR_00000005; }
        }

        /// <summary>
        /// Gets a string that explains SeatAngleLa
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatAngleLa
        {
            get { return NZSStrings.REPORT_MAR_00000006; }
        }

        /// <summary>
        /// Gets a string that explains SeatAngleTa
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatAngleTa
        {
            get { return NZSStrings.REPORT_MAR_00000007; }
        }

        /// <summary>
        /// Gets a string that explains SeatAngleTs
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatAngleTs
        {
            get { return NZSStrings.REPORT_MAR_00000008; }
        }

        /// <summary>
        /// Gets a string that explains SeatTeeLa
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatTeeLa
        {
            get { return NZSStrings.REPORT_MAR_00000009; }
        }

        /// <summary>
        /// Gets a string that explains SeatTeeLv
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatTeeLv
        {
            get { return NZSStrings.REPORT_MAR_0000000A; }
        }

        /// <summary>
        /// Gets a string that explains SeatTeeLh
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatTeeLh
        {
            get { return NZSStrings.REPORT_MAR_0000000B; }
        }

        /// <summary>
        /// Gets a string that explains SeatTeeTa
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatTeeTa
        {
            get { return NZSStrings.REPORT_MAR_0000000C; }
        }

        /// <summary>
        /// Gets a string that explains SeatTeeTs
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatTeeTs
        {
            get { return NZSStrings.REPORT_MAR_0000000D; }
        }

        /// <summary>
        /// Gets a string that explains Seat tee
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SeatTee
        {
            get { return NZSStrings.REPORT_MAR_0000000E; }
        }

        /// <summary>
        /// Gets a string that explains Angle
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Angle
        {
            get { return NZSStrings.REPORT_MAR_0000000F; }
        }

        /// <summary>
        /// Gets a string that explains SC_SupportHorizontalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SC_SupportHorizontalEdgeDistance
        {
            get { return NZSStrings.REPORT_MAR_00000010; }
        }

        /// <summary>
        /// Gets a string that explains SC_SupportVerticalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SC_SupportVerticalBoltSpacing
        {
            get { return NZSStrings.REPORT_MAR_00000011; }
        }

        /// <summary>
        /// Gets a string that explains SC_SupportHotizontalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SC_SupportHotizontalBoltSpacing
        {
            get { return NZSStrings.REPORT_MAR_00000012; }
        }

        /// <summary>
        /// Gets a string that explains SC_AngleVerticalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SC_AngleVerticalEdgeDistance
        {
            get { return NZSStrings.REPORT_MAR_00000013; }
        }

        /// <summary>
        /// Gets a string that explains SC_AngleHorizontalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SC_AngleHorizontalEdgeDistance
        {
            get { return NZSStrings.REPORT_MAR_00000014; }
        }

        /// <summary>
        /// Gets a string that explains SC_AngleVerticalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SC_AngleVerticalBoltSpacing
        {
            get { return NZSStrings.REPORT_MAR_00000015; }
        }

        /// <summary>
        /// Gets a string that explains SC_AngleHorizontalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SC_AngleHorizontalBoltSpacing
        {
            get { return NZSStrings.REPORT_MAR_00000016; }
        }

        /// <summary>
        /// Gets a string that explains BPad_DC2_DesignShearCapacityOfBeamWeb
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BPad_DC2_DesignShearCapacityOfBeamWeb
        {
            get { return NZSStrings.REPORT_MAD_00000006; }
        }

        /// <summary>
        /// Gets a string that explains BPad_DC3_DesignBearingCapacityInterface
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BPad_DC3_DesignBearingCapacityInterface
        {
            get { return NZSStrings.REPORT_MAD_00000007; }
        }

        /// <summary>
        /// Gets a string that explains BPad_DC4_DesignCapacityEndPlates
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BPad_DC4_DesignCapacityEndPlates
        {
            get { return NZSStrings.REPORT_MAD_00000008; }
        }

        /// <summary>
        /// Gets a string that explains BPad_DC5_DesignCapacityBearingPad
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BPad_DC5_DesignCapacityBearingPad
        {
            get { return NZSStrings.REPORT_MAD_00000009; }
        }

        /// <summary>
        /// Gets a string that explains BPad_DC6_DesignCapacityWeldEndPlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BPad_DC6_DesignCapacityWeldEndPlate
        {
            get { return NZSStrings.REPORT_MAD_0000000A; }
        }

        /// <summary>
        /// Gets a string that explains BPad_DC7_DesignCapacityWeldBearingPad
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BPad_DC7_DesignCapacityWeldBearingPad
        {
            get { return NZSStrings.REPORT_MAD_0000000B; }
        }

        /// <summary>
        /// Gets a string that explains BPad_DC9_LocalCapacitySupportingMember
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BPad_DC9_LocalCapacitySupportingMember
        {
            get { return NZSStrings.REPORT_MAD_0000000C; }
        }

        /// <summary>
        /// Gets a string that explains EndPlateDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EndPlateDepth
        {
            get { return NZSStrings.REPORT_MAD_0000000D; }
        }

        /// <summary>
        /// Gets a string that explains BearingPadDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BearingPadDepth
        {
            get { return NZSStrings.REPORT_MAD_0000000E; }
        }

        /// <summary>
        /// Gets a string that explains BearingPadWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BearingPadWidth
        {
            get { return NZSStrings.REPORT_MAD_0000000F; }
        }

        /// <summary>
        /// Gets a string that explains BearingPadThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BearingPadThickness
        {
            get { return NZSStrings.REPORT_MAD_00000010; }
        }

        /// <summary>
        /// Gets a string that explains EndPlateThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EndPlateThickness
        {
            get { return NZSStrings.REPORT_MAD_00000011; }
        }

        /// <summary>
        /// Gets a string that explains Welds
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Welds
        {
            // Welds shares its key with DirectlyWelded, and Bolts below shares its key with
            // DirectlyBolted.
            get { return NZSStrings.REPORT_SER_00000019; }
        }

        /// <summary>
        /// Gets a string that explains CriticalBolt
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CriticalBolt
        {
            get { return NZSStrings.REPORT_GON_0000000C; }
        }

        /// <summary>
        /// Gets a string that explains CenterOfGravity
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CenterOfGravity
        {
            get { return NZSStrings.REPORT_GON_0000000D; }
        }

        /// <summary>
        /// Gets a string that explains InstantaneousCenter
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String InstantaneousCenter
        {
            get { return NZSStrings.REPORT_GON_0000000E; }
        }

        /// <summary>
        /// Gets a string that explains BoltGroupC
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BoltGroupC
        {
            get { return NZSStrings.REPORT_GON_0000000F; }
        }

        /// <summary>
        /// Gets a string that explains NeutralAxisDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String NeutralAxisDepth
        {
            get { return NZSStrings.REPORT_GON_00000010; }
        }

        /// <summary>
        /// Gets a string that explains EffectiveWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EffectiveWidth
        {
            get { return NZSStrings.REPORT_GON_00000011; }
        }

        /// <summary>
        /// Gets a string that explains InertiaAboutNeutralAxis
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String InertiaAboutNeutralAxis
        {
            get { return NZSStrings.REPORT_GON_00000012; }
        }

        /// <summary>
        /// Gets a string that explains BoltGroupAnalysisResults
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BoltGroupAnalysisResults
        {
            get { return NZSStrings.REPORT_GON_00000013; }
        }

        /// <summary>
        /// Gets a string that explains HorizontalSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HorizontalSpacing
        {
            get { return NZSStrings.REPORT_GON_00000014; }
        }

        /// <summary>
        /// Gets a string that explains VerticalSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String VerticalSpacing
        {
            get { return NZSStrings.REPORT_GON_00000015; }
        }

        /// <summary>
        /// Gets a string that explains HorizontalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HorizontalEdgeDistance
        {
            get { return NZSStrings.REPORT_GON_00000016; }
        }

        /// <summary>
        /// Gets a string that explains VerticalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String VerticalEdgeDistance
        {
            get { return NZSStrings.REPORT_GON_00000017; }
        }

        /// <summary>
        /// Gets a string that explains WeldGroupAnalysisResults
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldGroupAnalysisResults
        {
            get { return NZSStrings.REPORT_CAR_00000526; }
        }

        /// <summary>
        /// Gets a string that explains WeldGroupLengthX
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldGroupLengthX
        {
            get { return NZSStrings.REPORT_CAR_00000520; }
        }

        /// <summary>
        /// Gets a string that explains WeldGroupLengthY
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldGroupLengthY
        {
            get { return NZSStrings.REPORT_CAR_00000521; }
        }

        /// <summary>
        /// Gets a string that explains WeldGroupLengthZ
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldGroupLengthZ
        {
            get { return NZSStrings.REPORT_CAR_00000522; }
        }

        /// <summary>
        /// Gets a string that explains WeldGroupInertiaX
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldGroupInertiaX
        {
            get { return NZSStrings.REPORT_CAR_00000523; }
        }

        /// <summary>
        /// Gets a string that explains WeldGroupInertiaY
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldGroupInertiaY
        {
            get { return NZSStrings.REPORT_CAR_00000524; }
        }

        /// <summary>
        /// Gets a string that explains WeldGroupInertiaZ
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WeldGroupInertiaZ
        {
            get { return NZSStrings.REPORT_CAR_00000525; }
        }

        /// <summary>
        /// Gets a string that explains DiameterToThicknessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String DiameterToThicknessRatio
        {
            get { return NZSStrings.REPORT_JOA_00000009; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_BraceLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_SER_0000013F; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_BraceTransversalEdgeDistanceAe3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_BraceTransversalEdgeDistanceAe3
        {
            get { return NZSStrings.REPORT_SER_00000140; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_ClawAngleLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_ClawAngleLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_JOA_00000022; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_ClawAngleTransversalEdgeDistanceGussetSideAe3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_ClawAngleTransversalEdgeDistanceGussetSideAe3
        {
            get { return NZSStrings.REPORT_JOA_00000023; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_ClawAngleTransversalEdgeDistanceBraceSideAe3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_ClawAngleTransversalEdgeDistanceBraceSideAe3
        {
            get { return NZSStrings.REPORT_SER_00000141; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_SPL_SplicePlateLongitudinalEdgeDistanceAe1
        {
            get { return NZSStrings.REPORT_JOA_00000025; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_SPL_SplicePlateTransversalEdgeDistanceAe3
        {
            get { return NZSStrings.REPORT_JOA_00000026; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_Bolts_Shear_Bearing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_Bolts_Shear_Bearing
        {
            get { return NZSStrings.REPORT_JOA_0000002B; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_Tear_Out
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_Tear_Out
        {
            get { return NZSStrings.REPORT_SER_00000142; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_Axial_Tension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_Axial_Tension
        {
            // The claw angle tension, block shear and compression headings reuse the BRAC_G,
            // BRAC_F and BRAC_Z keys.
            get { return NZSStrings.REPORT_SER_000000BC; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_Block_Shear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_Block_Shear
        {
            get { return NZSStrings.REPORT_SER_000000BB; }
        }

        /// <summary>
        /// Gets a string that explains BRAC_CLAW_Axial_Compression
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BRAC_CLAW_Axial_Compression
        {
            get { return NZSStrings.REPORT_SER_000000CF; }
        }

        /// <summary>
        /// Gets a string that explains LongitudinalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String LongitudinalBoltSpacing
        {
            get { return NZSStrings.REPORT_JOA_0000002D; }
        }

        /// <summary>
        /// Gets a string that explains LongitudinalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String LongitudinalEdgeDistance
        {
            get { return NZSStrings.REPORT_JOA_0000002E; }
        }

        /// <summary>
        /// Gets a string that explains TransversalBoltSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TransversalBoltSpacing
        {
            get { return NZSStrings.REPORT_JOA_0000002F; }
        }

        /// <summary>
        /// Gets a string that explains TransversalEdgeDistance
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TransversalEdgeDistance
        {
            get { return NZSStrings.REPORT_JOA_00000030; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_DC2_ValidityLimits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_DC2_ValidityLimits
        {
            get { return NZSStrings.REPORT_CAR_00000561; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_DC3_CombinedMomentAxial
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_DC3_CombinedMomentAxial
        {
            get { return NZSStrings.REPORT_CAR_00000562; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_DC4_Shear
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_DC4_Shear
        {
            get { return NZSStrings.REPORT_CAR_00000563; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_DC5_weld
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_DC5_weld
        {
            get { return NZSStrings.REPORT_CAR_00000564; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_BeamWidthToColumn
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_BeamWidthToColumn
        {
            // Width properties for beam and column share one key, depth properties another, and
            // the yield stress properties a third, so beam and column rows print the same label.
            get { return NZSStrings.REPORT_JOA_00000032; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_BeamWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_BeamWidth
        {
            get { return NZSStrings.REPORT_JOA_00000032; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_BeamDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_BeamDepth
        {
            get { return NZSStrings.REPORT_JOA_00000033; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_ColumnWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_ColumnWidth
        {
            get { return NZSStrings.REPORT_JOA_00000032; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_ColumnDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_ColumnDepth
        {
            get { return NZSStrings.REPORT_JOA_00000033; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_BeamYieldStress
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_BeamYieldStress
        {
            get { return NZSStrings.REPORT_JOA_00000034; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_ColumnYieldStress
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_ColumnYieldStress
        {
            get { return NZSStrings.REPORT_JOA_00000034; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_BeamWidthToDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_BeamWidthToDepth
        {
            get { return NZSStrings.REPORT_JOA_00000035; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_BeamWidthToThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_BeamWidthToThickness
        {
            get { return NZSStrings.REPORT_JOA_00000036; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_ColumnWidthToDepth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_ColumnWidthToDepth
        {
            get { return NZSStrings.REPORT_JOA_00000035; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_ColumnWidthToThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_ColumnWidthToThickness
        {
            get { return NZSStrings.REPORT_JOA_00000036; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_PlateYieldStress
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_PlateYieldStress
        {
            get { return NZSStrings.REPORT_JOA_00000037; }
        }

        /// <summary>
        /// Gets a string that explains HSSMK_PlateThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String HSSMK_PlateThickness
        {
            get { return NZSStrings.REPORT_JOA_00000038; }
        }

        /// <summary>
        /// Gets a string that explains PlateLength
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String PlateLength
        {
            get { return NZSStrings.REPORT_CAR_00000570; }
        }

        /// <summary>
        /// Gets a string that explains PlateWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String PlateWidth
        {
            get { return NZSStrings.REPORT_CAR_00000571; }
        }

        /// <summary>
        /// Gets a string that explains BoltDiameter
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BoltDiameter
        {
            get { return NZSStrings.REPORT_CAR_00000076; }
        }

        /// <summary>
        /// Gets a string that explains BoltsSpacing
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BoltsSpacing
        {
            get { return NZSStrings.REPORT_MAR_000000A0; }
        }

        /// <summary>
        /// Gets a string that explains Bolts
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Bolts
        {
            get { return NZSStrings.REPORT_SER_00000018; }
        }

        /// <summary>
        /// Gets a string that explains EndPlate
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EndPlate
        {
            get { return NZSStrings.REPORT_MAR_000000A1; }
        }

        /// <summary>
        /// Gets a string that explains Thickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Thickness
        {
            get { return NZSStrings.REPORT_CAR_00000122; }
        }

        /// <summary>
        /// Gets a string that explains AxialTension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AxialTension
        {
            get { return NZSStrings.REPORT_MAR_000000A2; }
        }

        /// <summary>
        /// Gets a string that explains AxialCompression
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AxialCompression
        {
            get { return NZSStrings.REPORT_MAR_000000A3; }
        }


        /// <summary>
        /// Gets a string that explains AxialTensionAndBending
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String AxialTensionAndBending
        {
            get { return NZSStrings.REPORT_MAR_000000A4; }
        }

        /// <summary>
        /// Gets a string that explains BendingMomentAxialTension
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BendingMomentAxialTension
        {
            get { return NZSStrings.REPORT_MAR_000000A5; }
        }

        /// <summary>
        /// Gets a string that explains Chord
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Chord
        {
            get { return NZSStrings.REPORT_SER_00000149; }
        }

        /// <summary>
        /// Gets a string that explains Branch1Number
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch1Number
        {
            get { return NZSStrings.REPORT_SER_0000017A; }
        }

        /// <summary>
        /// Gets a string that explains Branch2Number
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch2Number
        {
            get { return NZSStrings.REPORT_SER_0000017B; }
        }

        /// <summary>
        /// Gets a string that explains Branch3Number
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch3Number
        {
            get { return NZSStrings.REPORT_SER_0000017C; }
        }

        /// <summary>
        /// Gets a string that explains Branch4Number
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch4Number
        {
            get { return NZSStrings.REPORT_SER_0000017D; }
        }

        /// <summary>
        /// Gets a string that explains Branch5Number
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch5Number
        {
            get { return NZSStrings.REPORT_SER_0000017E; }
        }

        /// <summary>
        /// Gets a string that explains Branch6Number
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch6Number
        {
            get { return NZSStrings.REPORT_SER_0000017F; }
        }

        /// <summary>
        /// Gets a string that explains EquilibriumNotes
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EquilibriumNotes
        {
            get { return NZSStrings.REPORT_SER_00000180; }
        }

        /// <summary>
        /// Gets a string that explains OtherReferences
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String OtherReferences
        {
            get { return NZSStrings.REPORT_SER_00000181; }
        }

        /// <summary>
        /// Gets a string that explains JointNotInEquilibrium
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String JointNotInEquilibrium
        {
            get { return NZSStrings.REPORT_SER_00000182; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_3
        {
            get { return NZSStrings.REPORT_SER_00000183; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_4
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_4
        {
            get { return NZSStrings.REPORT_SER_00000184; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_5
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_5
        {
            get { return NZSStrings.REPORT_SER_00000185; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_6
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_6
        {
            get { return NZSStrings.REPORT_SER_00000186; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_7
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_7
        {
            get { return NZSStrings.REPORT_SER_00000187; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_8
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_8
        {
            get { return NZSStrings.REPORT_SER_00000188; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_9
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_9
        {
            get { return NZSStrings.REPORT_SER_00000189; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_10
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_10
        {
            get { return NZSStrings.REPORT_SER_0000018A; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_11
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_11
        {
            get { return NZSStrings.REPORT_SER_0000018B; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_12
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_12
        {
            get { return NZSStrings.REPORT_SER_0000018C; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_13
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_13
        {
            get { return NZSStrings.REPORT_SER_0000018D; }
        }

        /// <summary>
        /// Gets a string that explains YTX_DESIGN_CHECK_14
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String YTX_DESIGN_CHECK_14
        {
            get { return NZSStrings.REPORT_SER_0000018E; }
        }

        /// <summary>
        /// Gets a string that explains KGAP_DESIGN_CHECK_3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KGAP_DESIGN_CHECK_3
        {
            // KGAP_DESIGN_CHECK_3 returns the same key as YTX_DESIGN_CHECK_3.
            get { return NZSStrings.REPORT_SER_00000183; }
        }

        /// <summary>
        /// Gets a string that explains KGAP_DESIGN_CHECK_4
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KGAP_DESIGN_CHECK_4
        {
            get { return NZSStrings.REPORT_SER_0000018F; }
        }

        /// <summary>
        /// Gets a string that explains KGAP_DESIGN_CHECK_5
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KGAP_DESIGN_CHECK_5
        {
            get { return NZSStrings.REPORT_SER_00000190; }
        }

        /// <summary>
        /// Gets a string that explains KGAP_DESIGN_CHECK_6
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KGAP_DESIGN_CHECK_6
        {
            get { return NZSStrings.REPORT_SER_00000191; }
        }

        /// <summary>
        /// Gets a string that explains KGAP_DESIGN_CHECK_7
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KGAP_DESIGN_CHECK_7
        {
            get { return NZSStrings.REPORT_SER_00000192; }
        }

        /// <summary>
        /// Gets a string that explains KOVERLAP_DESIGN_CHECK_3
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KOVERLAP_DESIGN_CHECK_3
        {
            get { return NZSStrings.REPORT_SER_00000193; }
        }

        /// <summary>
        /// Gets a string that explains KOVERLAP_DESIGN_CHECK_4
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KOVERLAP_DESIGN_CHECK_4
        {
            get { return NZSStrings.REPORT_SER_00000194; }
        }

        /// <summary>
        /// Gets a string that explains KOVERLAP_DESIGN_CHECK_5
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KOVERLAP_DESIGN_CHECK_5
        {
            get { return NZSStrings.REPORT_SER_00000195; }
        }

        /// <summary>
        /// Gets a string that explains KOVERLAP_DESIGN_CHECK_6
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String KOVERLAP_DESIGN_CHECK_6
        {
            get { return NZSStrings.REPORT_SER_00000196; }
        }

        /// <summary>
        /// Gets a string that explains MomentsPresentInJointAreNotSupported
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String MomentsPresentInJointAreNotSupported
        {
            get { return NZSStrings.REPORT_SER_00000197; }
        }

        /// <summary>
        /// Gets a string that explains Interaction
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Interaction
        {
            get { return NZSStrings.REPORT_SER_00000198; }
        }

        /// <summary>
        /// Gets a string that explains Warning
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Warning
        {
            get { return NZSStrings.REPORT_SER_00000199; }
        }

        /// <summary>
        /// Gets a string that explains Applicability Limits
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ApplicabilityLimitsKGapped
        {
            get { return NZSStrings.REPORT_SER_0000019A; }
        }

        /// <summary>
        /// Gets a string that explains Reinforcement
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Reinforcement
        {
            get { return NZSStrings.REPORT_SER_0000019B; }
        }

        /// <summary>
        /// Gets a string that explains CommonOverlappedKApplicability
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CommonOverlappedKApplicability
        {
            get { return NZSStrings.REPORT_SER_0000019C; }
        }

        /// <summary>
        /// Gets a string that explains GapRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GapRatio
        {
            get { return NZSStrings.REPORT_SER_0000019D; }
        }

        /// <summary>
        /// Gets a string that explains GapSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String GapSize
        {
            get { return NZSStrings.REPORT_SER_0000019E; }
        }


        /// <summary>
        /// Gets a string that explains WidthRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String WidthRatio
        {
            get { return NZSStrings.REPORT_SER_0000019F; }
        }

        /// <summary>
        /// Gets a string that explains EffectiveWidthRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String EffectiveWidthRatio
        {
            get { return NZSStrings.REPORT_SER_000001A0; }
        }

        /// <summary>
        /// Gets a string that explains JointEccentricity
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String JointEccentricity
        {
            get { return NZSStrings.REPORT_SER_000001A1; }
        }

        /// <summary>
        /// Gets a string that explains OverlapPercentage
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String OverlapPercentage
        {
            get { return NZSStrings.REPORT_SER_000001A2; }
        }

        /// <summary>
        /// Gets a string that explains BranchSize
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchSize
        {
            get { return NZSStrings.REPORT_SER_000001A3; }
        }

        /// <summary>
        /// Gets a string that explains ConnectionGeometry
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ConnectionGeometry
        {
            get { return NZSStrings.REPORT_SER_000001A4; }
        }

        /// <summary>
        /// Gets a string that explains BranchDepthChordDepthRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchDepthChordDepthRatio
        {
            get { return NZSStrings.REPORT_SER_000001A5; }
        }

        /// <summary>
        /// Gets a string that explains BranchesDepthsRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchesDepthsRatio
        {
            get { return NZSStrings.REPORT_SER_000001A6; }
        }

        /// <summary>
        /// Gets a string that explains BranchThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchThickness
        {
            get { return NZSStrings.REPORT_SER_000001A7; }
        }

        /// <summary>
        /// Gets a string that explains SecondBranchThickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String SecondBranchThickness
        {
            get { return NZSStrings.REPORT_SER_000001A8; }
        }

        /// <summary>
        /// Gets a string that explains BranchesThicknesses
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchesThicknesses
        {
            get { return NZSStrings.REPORT_SER_000001A9; }
        }

        /// <summary>
        /// Gets a string that explains Branch1DepthToChordWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch1DepthToChordWidth
        {
            get { return NZSStrings.REPORT_SER_000001AA; }
        }

        /// <summary>
        /// Gets a string that explains Branch2DepthToChordWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch2DepthToChordWidth
        {
            get { return NZSStrings.REPORT_SER_000001AB; }
        }


        /// <summary>
        /// Gets a string that explains BranchDepthToChordWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchDepthToChordWidth
        {
            get { return NZSStrings.REPORT_SER_000001AC; }
        }

        /// <summary>
        /// Gets a string that explains Branch1WidthToChordWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch1WidthToChordWidth
        {
            get { return NZSStrings.REPORT_SER_000001AD; }
        }

        /// <summary>
        /// Gets a string that explains Branch2WidthToChordWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch2WidthToChordWidth
        {
            get { return NZSStrings.REPORT_SER_000001AE; }
        }

        /// <summary>
        /// Gets a string that explains BranchDepths
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchDepths
        {
            get { return NZSStrings.REPORT_SER_000001AF; }
        }

        /// <summary>
        /// Gets a string that explains BranchWidthToChordWidth
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchWidthToChordWidth
        {
            get { return NZSStrings.REPORT_SER_000001B0; }
        }

        /// <summary>
        /// Gets a string that explains Branch1Thickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch1Thickness
        {
            get { return NZSStrings.REPORT_SER_000001B1; }
        }

        /// <summary>
        /// Gets a string that explains Branch2Thickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch2Thickness
        {
            get { return NZSStrings.REPORT_SER_000001B2; }
        }

        /// <summary>
        /// Gets a string that explains ChordDoubleWidthToThicknessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ChordDoubleWidthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_000001B3; }
        }

        /// <summary>
        /// Gets a string that explains Member Class
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String MemberClass
        {
            get { return NZSStrings.REPORT_SER_000001B4; }
        }

        /// <summary>
        /// Gets a string that explains Chord Section Class
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ChordSectionClass
        {
            get { return NZSStrings.REPORT_SER_000001B5; }
        }

        /// <summary>
        /// Gets a string that explains Branch Section Class
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchSectionClass
        {
            get { return NZSStrings.REPORT_SER_000001B6; }
        }

        /// <summary>
        /// Gets a string that explains Branch Depth/Thickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String TensionBranchDepthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_000001B7; }
        }

        /// <summary>
        /// Gets a string that explains CHSMemberGeometry
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CHSMemberGeometry
        {
            get { return NZSStrings.REPORT_SER_000001B8; }
        }

        /// <summary>
        /// Gets a string that explains RHSMemberGeometry
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String RHSMemberGeometry
        {
            get { return NZSStrings.REPORT_SER_000001B9; }
        }

        /// <summary>
        /// Gets a string that explains ChordWidthToThicknessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ChordWidthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_000001BA; }
        }

        /// <summary>
        /// Gets a string that explains ChordDepthToThicknessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ChordDepthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_000001BB; }
        }

        /// <summary>
        /// Gets a string that explains ChordDepthToWidthRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String ChordDepthToWidthRatio
        {
            get { return NZSStrings.REPORT_SER_000001BC; }
        }

        /// <summary>
        /// Gets a string that explains BranchWidthToThicknessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchWidthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_000001BD; }
        }

        /// <summary>
        /// Gets a string that explains BranchDepthToThicknessRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchDepthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_000001BE; }
        }

        /// <summary>
        /// Gets a string that explains BranchDepthToWidthRatio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchDepthToWidthRatio
        {
            get { return NZSStrings.REPORT_SER_000001BF; }
        }

        /// <summary>
        /// Gets a string that explains Length
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Length
        {
            get { return NZSStrings.REPORT_CAR_0000020B; }
        }

        /// <summary>
        /// Gets a string that explains Width
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Width
        {
            get { return NZSStrings.REPORT_CAR_00000262; }
        }

        /// <summary>
        /// Gets a string that explains branch
        /// </summary>
        /// <returns>Returns Description</returns>
        public static string Branch
        {
            // Branch returns the key stored in the BranchID constant.
            get { return NZSStrings.REPORT_SER_00000166; }
        }

        /// <summary>
        /// Gets a string that explains Branch2 Section Class
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String BranchSection2Class
        {
            get { return NZSStrings.REPORT_SER_0000028A; }
        }

        /// <summary>
        /// Gets a string that explains Branch2 Width/Thickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch2WidthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_0000028B; }
        }

        /// <summary>
        /// Gets a string that explains Branch2 Depth/Thickness
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch2DepthToThicknessRatio
        {
            get { return NZSStrings.REPORT_SER_0000028C; }
        }

        /// <summary>
        /// Gets a string that explains Branch2 Depth To Width Ratio
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String Branch2DepthToWidthRatio
        {
            get { return NZSStrings.REPORT_SER_0000028D; }
        }

        /// <summary>
        /// Gets a string that explains Cap Plate HSS With Axial Load
        /// </summary>
        /// <returns>Returns Description</returns>
        public static String CapPlateHSSOnlyAxialLoad
        {
            get { return NZSStrings.REPORT_MAR_000000B8; }
        }

        #endregion Methods

    }
}
