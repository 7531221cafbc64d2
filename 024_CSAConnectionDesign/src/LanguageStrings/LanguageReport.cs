/*
 * Turns program values into display text by returning members of CSAStrings, and computes nothing
 * beyond choosing which member to return. String constants hold key names, boolean helpers pick
 * one of two keys, and one Description extension overload per enum maps each listed value to a
 * key. Int-keyed tables map numeric codes to side and interface captions, and get-only properties
 * each return one fixed key. The methods and properties hold no state, need no call order, and
 * read CSAStrings only when called. Unlisted enum values and unlisted codes return string.Empty
 * rather than throwing, and the closing int constants are capacity IDs running from 277 to 289.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.LanguageStrings
{
  /// <summary>
  /// The class is static and top-level, which C# requires for the Description extension methods
  /// below, so it is only ever used through its type name or through those extension calls.
  /// </summary>
  public static class LanguageReport
  {
    #region Settings

    #region Constants for connection sections descriptions

    /// <summary>
    /// The ID constants hold key names as text in the same form as CSAStrings member names, not the
    /// displayed text itself. Because they are const, their values are copied into any calling
    /// assembly when that assembly is compiled, so changing one also means rebuilding those
    /// callers.
    /// </summary>
    public const string DescriptionTitleID = "REPORT_DEP_00000074";
    public const string RightBeamID = "REPORT_DEP_00000075";
    public const string LeftBeamID = "REPORT_DEP_00000076";
    public const string PanelID = "REPORT_DEP_00000077";
    public const string LoadTypeTitleID = "REPORT_DEP_00000078";
    /// <summary>
    /// ColumnID spells the name of the member that the Column property and Member(true) return.
    /// </summary>
    public const string ColumnID = "REPORT_DEP_00000079";
    /// <summary>
    /// BeamID spells the name of the member that the Beam property, Member(false) and BeamSide(0)
    /// return, so all of them refer to one key.
    /// </summary>
    public const string BeamID = "REPORT_DEP_0000007A";
    public const string Brace1ID = "REPORT_DEP_0000007B";
    public const string Brace2ID = "REPORT_DEP_0000007C";
    public const string Brace3ID = "REPORT_DEP_0000007D";
    public const string Brace4ID = "REPORT_DEP_0000007E";
    /// <summary>
    /// Branch1ID to Branch6ID and ChordID take seven consecutive REPORT_CAR_ suffixes, 36 through
    /// 3C, with ChordID last, while the brace IDs above use REPORT_DEP_ suffixes 7B to 7E.
    /// </summary>
    public const string Branch1ID = "REPORT_CAR_00000036";
    public const string Branch2ID = "REPORT_CAR_00000037";
    public const string Branch3ID = "REPORT_CAR_00000038";
    public const string Branch4ID = "REPORT_CAR_00000039";
    public const string Branch5ID = "REPORT_CAR_0000003A";
    public const string Branch6ID = "REPORT_CAR_0000003B";
    public const string ChordID = "REPORT_CAR_0000003C";
    public const string InterfaceID = "REPORT_DEP_0000007F";
    public const string CoordinatesID = "REPORT_GON_00000007";
    public const string BoltID = "REPORT_GON_00000008";
    public const string ForceID = "REPORT_GON_00000009";
    /// <summary>
    /// AngleID spells the name of the member that the Angle property returns, so the name here and
    /// that property point at one key.
    /// </summary>
    public const string AngleID = "REPORT_DEP_000000D7";
    public const string XID = "REPORT_GON_0000000A";
    public const string YID = "REPORT_GON_0000000B";
    public const string EccentricityID = "REPORT_SER_00000070";

    #endregion

    #region Constants for table culumns descriptions

    /// <summary>
    /// These table-column IDs work like the section IDs above: each holds a key name, and the GON
    /// ones run 0C to 0E before jumping to 17 and 18.
    /// </summary>
    public const string InPlaneID = "REPORT_GON_0000000C";
    public const string OutOfPlaneID = "REPORT_GON_0000000D";
    /// <summary>
    /// ShearID and TensionID spell the names of the members that the Shear and Tension properties
    /// return.
    /// </summary>
    public const string ShearID = "REPORT_DEP_000000B6";
    public const string TensionID = "REPORT_DEP_000000B5";
    public const string ValueID = "REPORT_GON_0000000E";
    public const string VID = "REPORT_GON_00000017";
    public const string PID = "REPORT_GON_00000018";
    public const string SegmentID = "REPORT_CAR_00000001";
    public const string PointID = "REPORT_CAR_00000002";
    public const string RuxID = "REPORT_CAR_00000003";
    public const string RuyID = "REPORT_CAR_00000004";
    public const string RuzID = "REPORT_CAR_00000005";
    public const string RuID = "REPORT_CAR_00000006";

    #endregion

    #endregion

    #region Member functions

    #region Plates

    /// <summary>
    /// The flag picks one of two keys: true returns the text of REPORT_DEP_00000080 and false that
    /// of REPORT_DEP_00000081. The other plate methods in this region follow the same rule with
    /// their own key pairs, so callers pass the orientation and never pick keys themselves.
    /// </summary>
    public static string TopFlangePlate(bool IsVerticallyLocated)
    {
      return IsVerticallyLocated ?
        CSAStrings.REPORT_DEP_00000080 : CSAStrings.REPORT_DEP_00000081;
    }

    /// <summary>
    /// This uses the same flag rule as TopFlangePlate with the next key pair: 82 when true and 83
    /// when false.
    /// </summary>
    public static string BottomFlangePlate(bool IsVerticallyLocated)
    {
      return IsVerticallyLocated ?
        CSAStrings.REPORT_DEP_00000082 : CSAStrings.REPORT_DEP_00000083;
    }

    /// <summary>
    /// Here the flag is WithPedestal rather than an orientation; true selects key 84 and false
    /// selects key 85.
    /// </summary>
    public static string ConcreteBase(bool WithPedestal)
    {
      return WithPedestal ? CSAStrings.REPORT_DEP_00000084 : CSAStrings.REPORT_DEP_00000085;
    }

    /// <summary>
    /// This is the interior-plate counterpart of TopFlangePlate: true gives key 86 and false gives
    /// key 87.
    /// </summary>
    public static string TopInteriorFlangePlate(bool IsVerticallyLocated)
    {
      return IsVerticallyLocated ?
        CSAStrings.REPORT_DEP_00000086 : CSAStrings.REPORT_DEP_00000087;
    }

    /// <summary>
    /// True gives key 88 and false gives key 89, which closes the run of plate keys that begins at
    /// 80 in TopFlangePlate.
    /// </summary>
    public static string BottomInteriorFlangePlate(bool IsVerticallyLocated)
    {
      return IsVerticallyLocated ?
        CSAStrings.REPORT_DEP_00000088 : CSAStrings.REPORT_DEP_00000089;
    }

    /// <summary>
    /// When the flag is true this returns the same member as the Column property, and when it is
    /// false the same member as the Beam property. The names of those two members are spelled out
    /// by ColumnID and BeamID.
    /// </summary>
    public static string Member(bool IsVerticallyLocated)
    {
      return IsVerticallyLocated ? CSAStrings.REPORT_DEP_00000079 : CSAStrings.REPORT_DEP_0000007A;
    }

    #endregion

    #region Enums

    /// <summary>
    /// Each Description overload is an extension method, so value.Description() binds by the
    /// value's static enum type, and a value typed as object or System.Enum does not reach these
    /// overloads. This one gives a dropdown caption for the three listed connection types.
    /// </summary>
    public static string Description(this ConnectionTypes p)
    {
      switch (p)
      {
        case ConnectionTypes.Unconnected:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case ConnectionTypes.FlangePlate:
          return CSAStrings.DROPDOWN_DEP_0000000A;
        case ConnectionTypes.EndPlate:
          return CSAStrings.DROPDOWN_DEP_0000000B;
        default:
          // A value with no case, such as an integer cast to the enum that matches none of the
          // labels, returns an empty string instead of throwing. Every overload in this region
          // ends with this same default.
          return string.Empty;
      }
    }

    /// <summary>
    /// The three positions read keys 09, 07 and 08. The note inside the GirderBeamAlignment
    /// overload explains why key 07 also appears in other lists.
    /// </summary>
    public static string Description(this ConnectionPosition p)
    {
      switch (p)
      {
        case ConnectionPosition.TopLocated:
          return CSAStrings.DROPDOWN_DEP_00000009;
        case ConnectionPosition.BottomLocated:
          return CSAStrings.DROPDOWN_DEP_00000007;
        case ConnectionPosition.Both:
          return CSAStrings.DROPDOWN_DEP_00000008;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The four hole types map to the consecutive keys 0C to 0F, and the SlotDirection overload
    /// continues the run at 10 and 11.
    /// </summary>
    public static string Description(this HoleTypes p)
    {
      switch (p)
      {
        case HoleTypes.Standard: return CSAStrings.DROPDOWN_DEP_0000000C;
        case HoleTypes.Oversize: return CSAStrings.DROPDOWN_DEP_0000000D;
        case HoleTypes.ShortSlot: return CSAStrings.DROPDOWN_DEP_0000000E;
        case HoleTypes.LongSlot: return CSAStrings.DROPDOWN_DEP_0000000F;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Centered reads key 12 and Bottom reads key 13, while Top borrows key 07 as the note inside
    /// explains.
    /// </summary>
    public static string Description(this GirderBeamAlignment p)
    {
      switch (p)
      {
        // Top reuses the key that ConnectionPosition.BottomLocated, BuiltUpIFlangePosition.TopFlange and
        // TransverseStiffenerLocation.Top also read. The captions therefore stay identical across
        // those lists.
        case GirderBeamAlignment.Centered:
          return CSAStrings.DROPDOWN_DEP_00000012;
        case GirderBeamAlignment.Top:
          return CSAStrings.DROPDOWN_DEP_00000007;
        case GirderBeamAlignment.Bottom:
          return CSAStrings.DROPDOWN_DEP_00000013;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Only three section kinds have a case, so any other MemberSectionType value prints as an
    /// empty caption.
    /// </summary>
    public static string Description(this MemberSectionType p)
    {
      switch (p)
      {
        case MemberSectionType.W_H:
          return CSAStrings.DROPDOWN_DEP_0000001E;
        case MemberSectionType.HSS:
          return CSAStrings.DROPDOWN_DEP_0000001F;
        case MemberSectionType.HSS_EL:
          return CSAStrings.DROPDOWN_DEP_00000050;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// None reads DROPDOWN_DEP_0000002B, the key that many None-style values in this region also
    /// read, including ConnectionTypes.Unconnected, ShearKeyType.None and MomentFrameType.None. All
    /// of them therefore show the same text, and changing that one member changes every one of
    /// those captions.
    /// </summary>
    public static string Description(this WeldTypeDraw p)
    {
      switch (p)
      {
        case WeldTypeDraw.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case WeldTypeDraw.Fillet:
          return CSAStrings.DROPDOWN_DEP_00000030;
        case WeldTypeDraw.PartialPenetration:
          return CSAStrings.DROPDOWN_DEP_00000031;
        case WeldTypeDraw.FullPenetration:
          return CSAStrings.DROPDOWN_DEP_0000006D;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Horizontal and Vertical map to keys 10 and 11, right after the hole-type keys; any other
    /// value gives an empty string.
    /// </summary>
    public static string Description(this SlotDirection p)
    {
      switch (p)
      {
        case SlotDirection.Horizontal: return CSAStrings.DROPDOWN_DEP_00000010;
        case SlotDirection.Vertical: return CSAStrings.DROPDOWN_DEP_00000011;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// None, TopFlange and BottomFlange read keys 2B, 07 and 08. These are the same keys
    /// TransverseStiffenerLocation reads for None, Top and Bottom, so the two lists show identical
    /// captions for those three choices.
    /// </summary>
    public static string Description(this BuiltUpIFlangePosition p)
    {
      switch (p)
      {
        case BuiltUpIFlangePosition.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case BuiltUpIFlangePosition.TopFlange:
          return CSAStrings.DROPDOWN_DEP_00000007;
        case BuiltUpIFlangePosition.BottomFlange:
          return CSAStrings.DROPDOWN_DEP_00000008;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// This list adds Both, read from key 5E, to the three values it shares with
    /// BuiltUpIFlangePosition.
    /// </summary>
    public static string Description(this TransverseStiffenerLocation p)
    {
      switch (p)
      {
        case TransverseStiffenerLocation.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case TransverseStiffenerLocation.Top:
          return CSAStrings.DROPDOWN_DEP_00000007;
        case TransverseStiffenerLocation.Bottom:
          return CSAStrings.DROPDOWN_DEP_00000008;
        case TransverseStiffenerLocation.Both:
          return CSAStrings.DROPDOWN_DEP_0000005E;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Unlike most None-style values in this region, WebStiffenerType.None reads its own key, 6E.
    /// Editing the shared 2B text therefore leaves this caption unchanged.
    /// </summary>
    public static string Description(this WebStiffenerType p)
    {
      switch (p)
      {
        case WebStiffenerType.None:
          return CSAStrings.DROPDOWN_DEP_0000006E;
        case WebStiffenerType.Diagonal:
          return CSAStrings.DROPDOWN_DEP_0000006F;
        case WebStiffenerType.Horizontal:
          return CSAStrings.DROPDOWN_DEP_00000070;
        case WebStiffenerType.Auto:
          return CSAStrings.DROPDOWN_DEP_00000071;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Full and Strip map to keys 62 and 63.
    /// </summary>
    public static string Description(this WebDoublerLocation p)
    {
      switch (p)
      {
        case WebDoublerLocation.Full:
          return CSAStrings.DROPDOWN_DEP_00000062;
        case WebDoublerLocation.Strip:
          return CSAStrings.DROPDOWN_DEP_00000063;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Serviceability reads key 73 and Ultimate reads key 72, so the key numbers run opposite to
    /// the order of the cases.
    /// </summary>
    public static string Description(this SlipResistanceLimitState p)
    {
      switch (p)
      {
        case SlipResistanceLimitState.Serviceability:
          return CSAStrings.DROPDOWN_DEP_00000073;
        case SlipResistanceLimitState.Ultimate:
          return CSAStrings.DROPDOWN_DEP_00000072;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The five connector choices read keys that are not contiguous: 74 for MaxForce, 6B and 6C for
    /// Weak and Bottom, and 58 and 59 for Strong and MidHeight.
    /// </summary>
    public static string Description(this MomentConnectorTypes p)
    {
      switch (p)
      {
        case MomentConnectorTypes.MaxForce:
          return CSAStrings.DROPDOWN_DEP_00000074;
        case MomentConnectorTypes.Weak:
          return CSAStrings.DROPDOWN_DEP_0000006B;
        case MomentConnectorTypes.Strong:
          return CSAStrings.DROPDOWN_DEP_00000058;
        case MomentConnectorTypes.MidHeight:
          return CSAStrings.DROPDOWN_DEP_00000059;
        case MomentConnectorTypes.Bottom:
          return CSAStrings.DROPDOWN_DEP_0000006C;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Besides None, the four options read keys 14 to 17. MajorDesignDiagonalCheck has its own
    /// caption at 17 and is not built from the Major and Diagonal captions.
    /// </summary>
    public static string Description(this BasePlateDesignAxisOption p)
    {
      switch (p)
      {
        case BasePlateDesignAxisOption.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case BasePlateDesignAxisOption.Major:
          return CSAStrings.DROPDOWN_DEP_00000014;
        case BasePlateDesignAxisOption.Minor:
          return CSAStrings.DROPDOWN_DEP_00000015;
        case BasePlateDesignAxisOption.Diagonal:
          return CSAStrings.DROPDOWN_DEP_00000016;
        case BasePlateDesignAxisOption.MajorDesignDiagonalCheck:
          return CSAStrings.DROPDOWN_DEP_00000017;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The three base plate layouts map to keys 20, 21 and 22 in case order.
    /// </summary>
    public static string Description(this BasePlateType p)
    {
      switch (p)
      {
        case BasePlateType.FourAnchorsRectangle:
          return CSAStrings.DROPDOWN_DEP_00000020;
        case BasePlateType.EightAnchorsRectangle:
          return CSAStrings.DROPDOWN_DEP_00000021;
        case BasePlateType.FourAnchorsTrapezoidal:
          return CSAStrings.DROPDOWN_DEP_00000022;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Nine support locations each read one key. The combined codes ES, EM, SM and ESM have their
    /// own keys, 27 to 2A, and are not assembled from the single-letter captions. T reads key 09,
    /// which ConnectionPosition.TopLocated also reads.
    /// </summary>
    public static string Description(this BasePlateLocationOnSupport p)
    {
      switch (p)
      {
        case BasePlateLocationOnSupport.C:
          return CSAStrings.DROPDOWN_DEP_00000023;
        case BasePlateLocationOnSupport.E:
          return CSAStrings.DROPDOWN_DEP_00000024;
        case BasePlateLocationOnSupport.S:
          return CSAStrings.DROPDOWN_DEP_00000025;
        case BasePlateLocationOnSupport.M:
          return CSAStrings.DROPDOWN_DEP_00000026;
        case BasePlateLocationOnSupport.T:
          return CSAStrings.DROPDOWN_DEP_00000009;
        case BasePlateLocationOnSupport.ES:
          return CSAStrings.DROPDOWN_DEP_00000027;
        case BasePlateLocationOnSupport.EM:
          return CSAStrings.DROPDOWN_DEP_00000028;
        case BasePlateLocationOnSupport.SM:
          return CSAStrings.DROPDOWN_DEP_00000029;
        case BasePlateLocationOnSupport.ESM:
          return CSAStrings.DROPDOWN_DEP_0000002A;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Corner, Side and Pair map to keys 32 to 34.
    /// </summary>
    public static string Description(this BasePlateAnchorsGeometry p)
    {
      switch (p)
      {
        case BasePlateAnchorsGeometry.Corner:
          return CSAStrings.DROPDOWN_DEP_00000032;
        case BasePlateAnchorsGeometry.Side:
          return CSAStrings.DROPDOWN_DEP_00000033;
        case BasePlateAnchorsGeometry.Pair:
          return CSAStrings.DROPDOWN_DEP_00000034;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The three anchor kinds map to keys 35 to 37, and the AnchorHeadTypes overload continues the
    /// run at 38.
    /// </summary>
    public static string Description(this AnchorTypes p)
    {
      switch (p)
      {
        case AnchorTypes.CAST_IN_PLACE:
          return CSAStrings.DROPDOWN_DEP_00000035;
        case AnchorTypes.ADHESIVE:
          return CSAStrings.DROPDOWN_DEP_00000036;
        case AnchorTypes.WITHOUT_ADHESIVE:
          return CSAStrings.DROPDOWN_DEP_00000037;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The four head types read keys 38 to 3B in case order.
    /// </summary>
    public static string Description(this AnchorHeadTypes p)
    {
      switch (p)
      {
        case AnchorHeadTypes.HEADED:
          return CSAStrings.DROPDOWN_DEP_00000038;
        case AnchorHeadTypes.HEADED_AND_BENT:
          return CSAStrings.DROPDOWN_DEP_00000039;
        case AnchorHeadTypes.HOOKED:
          return CSAStrings.DROPDOWN_DEP_0000003A;
        case AnchorHeadTypes.THREADED_ROD:
          return CSAStrings.DROPDOWN_DEP_0000003B;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The eight bar sizes H11 through H35 take keys 45 through 4C in ascending order, and any size
    /// without a case prints as an empty string.
    /// </summary>
    public static string Description(this ReinforcementBarSize p)
    {
      switch (p)
      {
        case ReinforcementBarSize.H11:
          return CSAStrings.DROPDOWN_DEP_00000045;
        case ReinforcementBarSize.H15:
          return CSAStrings.DROPDOWN_DEP_00000046;
        case ReinforcementBarSize.H16:
          return CSAStrings.DROPDOWN_DEP_00000047;
        case ReinforcementBarSize.H19:
          return CSAStrings.DROPDOWN_DEP_00000048;
        case ReinforcementBarSize.H20:
          return CSAStrings.DROPDOWN_DEP_00000049;
        case ReinforcementBarSize.H25:
          return CSAStrings.DROPDOWN_DEP_0000004A;
        case ReinforcementBarSize.H30:
          return CSAStrings.DROPDOWN_DEP_0000004B;
        case ReinforcementBarSize.H35:
          return CSAStrings.DROPDOWN_DEP_0000004C;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Longitudinal, Transversal and DoubleFlange map to keys 2D, 2E and 2F, just after the 2C that
    /// ShearKeyType.Stub reads.
    /// </summary>
    public static string Description(this BasePlateShearLugOrientation p)
    {
      switch (p)
      {
        case BasePlateShearLugOrientation.Longitudinal:
          return CSAStrings.DROPDOWN_DEP_0000002D;
        case BasePlateShearLugOrientation.Transversal:
          return CSAStrings.DROPDOWN_DEP_0000002E;
        case BasePlateShearLugOrientation.DoubleFlange:
          return CSAStrings.DROPDOWN_DEP_0000002F;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Only None, which reads the shared 2B key, and Stub, which reads 2C, have captions.
    /// </summary>
    public static string Description(this ShearKeyType p)
    {
      switch (p)
      {
        case ShearKeyType.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case ShearKeyType.Stub:
          return CSAStrings.DROPDOWN_DEP_0000002C;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// None reads the shared 2B key, and the four doubler placements read keys 5A to 5D.
    /// </summary>
    public static string Description(this ColumnFlangeDoublerLocation p)
    {
      switch (p)
      {
        case ColumnFlangeDoublerLocation.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case ColumnFlangeDoublerLocation.OuterFlange:
          return CSAStrings.DROPDOWN_DEP_0000005A;
        case ColumnFlangeDoublerLocation.InnerFlange:
          return CSAStrings.DROPDOWN_DEP_0000005B;
        case ColumnFlangeDoublerLocation.BothFlangesFull:
          return CSAStrings.DROPDOWN_DEP_0000005C;
        case ColumnFlangeDoublerLocation.BothFlangesPartial:
          return CSAStrings.DROPDOWN_DEP_0000005D;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The HS and S variants of the dual-weld and cap-plate splices read keys that are not
    /// adjacent, 69 with 75 and 6A with 76. The two compact splices read 77 and 78.
    /// </summary>
    public static string Description(this FilletArrangeType p)
    {
      switch (p)
      {
        case FilletArrangeType.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case FilletArrangeType.DualWeldsHSSplice:
          return CSAStrings.DROPDOWN_DEP_00000069;
        case FilletArrangeType.DualWeldsSSplice:
          return CSAStrings.DROPDOWN_DEP_00000075;
        case FilletArrangeType.CapPlateHSSplice:
          return CSAStrings.DROPDOWN_DEP_0000006A;
        case FilletArrangeType.CapPlateSSplice:
          return CSAStrings.DROPDOWN_DEP_00000076;
        case FilletArrangeType.CompactSplice_HSS:
          return CSAStrings.DROPDOWN_DEP_00000077;
        case FilletArrangeType.CompactSplice_H:
          return CSAStrings.DROPDOWN_DEP_00000078;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Unlike the dropdown overloads, this one reads report-text keys, REPORT_DEP_0000008A and
    /// REPORT_CAR_00000022, for its two listed notes.
    /// </summary>
    public static string Description(this ConnectionNotes p)
    {
      switch (p)
      {
        case ConnectionNotes.SuggestionToChangePlateDimensionsOrEnableStrainCompatibility:
          return CSAStrings.REPORT_DEP_0000008A;
        case ConnectionNotes.SuggestionToChangeAnalysisToElastic:
          return CSAStrings.REPORT_CAR_00000022;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// None reads the shared key, and the frame types D, MD and LD map to keys 4D, 4E and 4F.
    /// </summary>
    public static string Description(this MomentFrameType p)
    {
      switch (p)
      {
        case MomentFrameType.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case MomentFrameType.D:
          return CSAStrings.DROPDOWN_DEP_0000004D;
        case MomentFrameType.MD:
          return CSAStrings.DROPDOWN_DEP_0000004E;
        case MomentFrameType.LD:
          return CSAStrings.DROPDOWN_DEP_0000004F;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The three surface classes read keys 04, 05 and 06, the lowest numbers used in this region.
    /// </summary>
    public static string Description(this SurfaceClass p)
    {
      switch (p)
      {
        case SurfaceClass.ClassA:
          return CSAStrings.DROPDOWN_DEP_00000004;
        case SurfaceClass.ClassB:
          return CSAStrings.DROPDOWN_DEP_00000005;
        case SurfaceClass.ClassC:
          return CSAStrings.DROPDOWN_DEP_00000006;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The three through-bolt counts read keys 51 to 53, and the outer/inner mixes read 55 to 57.
    /// </summary>
    public static string Description(this BEPBoltConfiguration p)
    {
      switch (p)
      {
        case BEPBoltConfiguration.OneThroughBolt:
          return CSAStrings.DROPDOWN_DEP_00000051;
        case BEPBoltConfiguration.TwoThroughBolts:
          return CSAStrings.DROPDOWN_DEP_00000052;
        case BEPBoltConfiguration.ThreeThroughBolts:
          return CSAStrings.DROPDOWN_DEP_00000053;
        case BEPBoltConfiguration.TwoOuterTwoInner:
          return CSAStrings.DROPDOWN_DEP_00000055;
        case BEPBoltConfiguration.TwoOuterOneInner:
          return CSAStrings.DROPDOWN_DEP_00000056;
        case BEPBoltConfiguration.OneOuterOneInner:
          return CSAStrings.DROPDOWN_DEP_00000057;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Beam and BeamBetweenAnchors read keys 43 and 44.
    /// </summary>
    public static string Description(this AnchorReinforcementType p)
    {
      switch (p)
      {
        case AnchorReinforcementType.Beam:
          return CSAStrings.DROPDOWN_DEP_00000043;
        case AnchorReinforcementType.BeamBetweenAnchors:
          return CSAStrings.DROPDOWN_DEP_00000044;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// After None, the tension options a to d take keys 79 to 7C, and the shear overload below
    /// continues the run at 7D.
    /// </summary>
    public static string Description(this AnchorTensionSeismicRequirements p)
    {
      switch (p)
      {
        case AnchorTensionSeismicRequirements.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case AnchorTensionSeismicRequirements.a:
          return CSAStrings.DROPDOWN_DEP_00000079;
        case AnchorTensionSeismicRequirements.b:
          return CSAStrings.DROPDOWN_DEP_0000007A;
        case AnchorTensionSeismicRequirements.c:
          return CSAStrings.DROPDOWN_DEP_0000007B;
        case AnchorTensionSeismicRequirements.d:
          return CSAStrings.DROPDOWN_DEP_0000007C;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// After None, the shear options a to c read keys 7D to 7F, right after the tension list.
    /// </summary>
    public static string Description(this AnchorShearSeismicRequirements p)
    {
      switch (p)
      {
        case AnchorShearSeismicRequirements.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case AnchorShearSeismicRequirements.a:
          return CSAStrings.DROPDOWN_DEP_0000007D;
        case AnchorShearSeismicRequirements.b:
          return CSAStrings.DROPDOWN_DEP_0000007E;
        case AnchorShearSeismicRequirements.c:
          return CSAStrings.DROPDOWN_DEP_0000007F;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Both locations read DROPDOWN_MAR_ keys, 04 and 05, rather than the DEP family most overloads
    /// use.
    /// </summary>
    public static string Description(this AngleLocation p)
    {
      switch (p) 
      {
        case AngleLocation.DagLengthFlanges:
          return CSAStrings.DROPDOWN_MAR_00000004;
        case AngleLocation.DagLengthNoFlanges:
          return CSAStrings.DROPDOWN_MAR_00000005;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// None and Bolted read MAR keys 06 and 07; this None does not use the shared 2B key.
    /// </summary>
    public static string Description(this SeatConnectorType p)
    {
      switch (p)
      {
        case SeatConnectorType.None:
          return CSAStrings.DROPDOWN_MAR_00000006;
        case SeatConnectorType.Bolted:
          return CSAStrings.DROPDOWN_MAR_00000007;
        default:
          return string.Empty;
      }
    }
    
    /// <summary>
    /// This overload mixes key families. None reads the shared DEP 2B key, and the four connector
    /// kinds read DROPDOWN_SER_ keys, with ClipAngles at 0F out of sequence with the 01 to 03 that
    /// Tee, BoltedEndPlate and SBP read.
    /// </summary>
    public static string Description(this GussetConnectorType p)
    {
      switch (p)
      {
        case GussetConnectorType.None:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        case GussetConnectorType.Tee:
          return CSAStrings.DROPDOWN_SER_00000001;
        case GussetConnectorType.ClipAngles:
          return CSAStrings.DROPDOWN_SER_0000000F;
        case GussetConnectorType.BoltedEndPlate:
          return CSAStrings.DROPDOWN_SER_00000002;
        case GussetConnectorType.SBP:
          return CSAStrings.DROPDOWN_SER_00000003;
        default:
          return string.Empty;
      }
    }


    /// <summary>
    /// This overload returns report-text keys rather than dropdown keys: REPORT_SER_ for the first
    /// two connector kinds and REPORT_CAR_ for the last two.
    /// </summary>
    public static string Description(this GussetToBraceConnectors p)
    {
      switch (p)
      {
        case GussetToBraceConnectors.DirectlyBolted:
          return CSAStrings.REPORT_SER_00000005;
        case GussetToBraceConnectors.ExtendedPlate:
          return CSAStrings.REPORT_SER_00000006;
        case GussetToBraceConnectors.EndTee:
          return CSAStrings.REPORT_CAR_00000058;
        case GussetToBraceConnectors.DirectlyFilletWelded:
          return CSAStrings.REPORT_CAR_00000059;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Vertical and Horizontal map to keys 67 and 68.
    /// </summary>
    public static string Description(this SupportOrientation p)
    {
      switch (p)
      {
        case SupportOrientation.Vertical:
          return CSAStrings.DROPDOWN_DEP_00000067;
        case SupportOrientation.Horizontal:
          return CSAStrings.DROPDOWN_DEP_00000068;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The seven end connection types draw on MAR and SER keys. The weld variants interleave by
    /// direction: vertical fillet reads 16, vertical partial penetration 17, horizontal fillet 18
    /// and horizontal partial penetration 19.
    /// </summary>
    public static string Description(this HollowSectionEndConnectionType p)
    {
      switch (p)
      {
        case HollowSectionEndConnectionType.AngleClip:
          return CSAStrings.DROPDOWN_MAR_00000007;
        case HollowSectionEndConnectionType.AngleClipAndGravityAngle:
          return CSAStrings.DROPDOWN_SER_00000005;
        case HollowSectionEndConnectionType.VerticalFilletWeld:
          return CSAStrings.DROPDOWN_SER_00000016;
        case HollowSectionEndConnectionType.HorizontalFilletWeld:
          return CSAStrings.DROPDOWN_SER_00000018;
        case HollowSectionEndConnectionType.VerticalPartialPenetrationWeld:
          return CSAStrings.DROPDOWN_SER_00000017;
        case HollowSectionEndConnectionType.HorizontalPartialPenetrationWeld:
          return CSAStrings.DROPDOWN_SER_00000019;
        case HollowSectionEndConnectionType.TeeSingleSupportSingle:
          return CSAStrings.DROPDOWN_SER_0000001A;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Bolted and Welded read SER keys 06 and 07, and ExtendedPlateConfiguration continues the run
    /// at 08.
    /// </summary>
    public static string Description(this EndTeeConnectorType p)
    {
      switch (p)
      {
        case EndTeeConnectorType.Bolted:
          return CSAStrings.DROPDOWN_SER_00000006;
        case EndTeeConnectorType.Welded:
          return CSAStrings.DROPDOWN_SER_00000007;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The four lapped and butt configurations read SER keys 08 to 0B in case order.
    /// </summary>
    public static string Description(this ExtendedPlateConfiguration p)
    {
      switch (p)
      {
        case ExtendedPlateConfiguration.LAPPED_HSS_LAPPED_INSIDE:
          return CSAStrings.DROPDOWN_SER_00000008;
        case ExtendedPlateConfiguration.LAPPED_HSS_LAPPED_OUTSIDE:
          return CSAStrings.DROPDOWN_SER_00000009;
        case ExtendedPlateConfiguration.BUTT_HSS_BUTT_INSIDE:
          return CSAStrings.DROPDOWN_SER_0000000A;
        case ExtendedPlateConfiguration.BUTT_HSS_BUTT_OUTSIDE:
          return CSAStrings.DROPDOWN_SER_0000000B;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// RAdial and Matrix read GON keys 03 and 04. BoltGroupAnalysisMethod and ShearPlanes use 01,
    /// 02, 05 and 06 from the same family.
    /// </summary>
    public static string Description(this ArrangementType p)
    {
      switch (p)
      {
        case ArrangementType.RAdial:
          return CSAStrings.DROPDOWN_GON_00000003;
        case ArrangementType.Matrix:
          return CSAStrings.DROPDOWN_GON_00000004;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// One and Two read GON keys 05 and 06, and CapPlateStiffeners.Welds shares the second of
    /// these.
    /// </summary>
    public static string Description(this ShearPlanes p)
    {
      switch (p)
      {
        case ShearPlanes.One:
          return CSAStrings.DROPDOWN_GON_00000005;
        case ShearPlanes.Two:
          return CSAStrings.DROPDOWN_GON_00000006;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Elastic and InstantaneousCenter read GON keys 01 and 02.
    /// </summary>
    public static string Description(this BoltGroupAnalysisMethod p)
    {
      switch (p)
      {
        case BoltGroupAnalysisMethod.Elastic:
          return CSAStrings.DROPDOWN_GON_00000001;
        case BoltGroupAnalysisMethod.InstantaneousCenter:
          return CSAStrings.DROPDOWN_GON_00000002;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The eight weld group shapes read consecutive DROPDOWN_CAR_ keys 01 to 08 in case order.
    /// </summary>
    public static string Description(this FilletWeldGroupType p)
    {
      switch (p)
      {
        case FilletWeldGroupType.SingleLongitudinal:
          return CSAStrings.DROPDOWN_CAR_00000001;
        case FilletWeldGroupType.SingleTransverse:
          return CSAStrings.DROPDOWN_CAR_00000002;
        case FilletWeldGroupType.DoubleLongitudinal:
          return CSAStrings.DROPDOWN_CAR_00000003;
        case FilletWeldGroupType.DoubleTransverse:
          return CSAStrings.DROPDOWN_CAR_00000004;
        case FilletWeldGroupType.C_Composite:
          return CSAStrings.DROPDOWN_CAR_00000005;
        case FilletWeldGroupType.C_Transverse:
          return CSAStrings.DROPDOWN_CAR_00000006;
        case FilletWeldGroupType.C_Longitudinal:
          return CSAStrings.DROPDOWN_CAR_00000007;
        case FilletWeldGroupType.C_Circular:
          return CSAStrings.DROPDOWN_CAR_00000008;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The four quarter-turn angles read SER keys 11 to 14. BraceRotationAngle reads the same four
    /// keys for Angle0 to Angle270, so both lists show identical angle captions.
    /// </summary>
    public static string Description(this SectionRotationAngle p)
    {
      switch (p)
      {
        case SectionRotationAngle.Angle_0:
          return CSAStrings.DROPDOWN_SER_00000011;
        case SectionRotationAngle.Angle_90:
          return CSAStrings.DROPDOWN_SER_00000012;
        case SectionRotationAngle.Angle_180:
          return CSAStrings.DROPDOWN_SER_00000013;
        case SectionRotationAngle.Angle_270:
          return CSAStrings.DROPDOWN_SER_00000014;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// This list differs from SectionRotationAngle only by None, which reads its own key, SER 15.
    /// </summary>
    public static string Description(this BraceRotationAngle p)
    {
      switch (p)
      {
        case BraceRotationAngle.None:
          return CSAStrings.DROPDOWN_SER_00000015;
        case BraceRotationAngle.Angle0:
          return CSAStrings.DROPDOWN_SER_00000011;
        case BraceRotationAngle.Angle90:
          return CSAStrings.DROPDOWN_SER_00000012;
        case BraceRotationAngle.Angle180:
          return CSAStrings.DROPDOWN_SER_00000013;
        case BraceRotationAngle.Angle270:
          return CSAStrings.DROPDOWN_SER_00000014;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// The four choices draw on three key families: MAD for MajorAxis, SER for Vector and
    /// NormalOutOfPlane, and DEP for MinorAxis.
    /// </summary>
    public static string Description(this UFMMomentAppliedToInterface p)
    {
      switch (p)
      {
        case UFMMomentAppliedToInterface.MajorAxis:
          return CSAStrings.DROPDOWN_MAD_00000001;
        case UFMMomentAppliedToInterface.Vector:
          return CSAStrings.DROPDOWN_SER_0000001C;
        case UFMMomentAppliedToInterface.MinorAxis:
          return CSAStrings.DROPDOWN_DEP_0000005E;
        case UFMMomentAppliedToInterface.NormalOutOfPlane:
          return CSAStrings.DROPDOWN_SER_0000001B;
        default:
          return string.Empty;
      }
    }
    
    /// <summary>
    /// Null is an enum member here, not a null reference; it reads MAR key 08 and DoubleRow reads
    /// 09.
    /// </summary>
    public static string Description(this HSSSpliceMomentBoltConfiguration p)
    {
      switch (p)
      {
        case HSSSpliceMomentBoltConfiguration.Null:
          return CSAStrings.DROPDOWN_MAR_00000008;
        case HSSSpliceMomentBoltConfiguration.DoubleRow:
          return CSAStrings.DROPDOWN_MAR_00000009;
        default:
          return string.Empty;
      }
    }
    
    /// <summary>
    /// ZeroStiffener reads the shared 2B key that most None-style values read.
    /// </summary>
    public static string Description(this CapPlateStiffeners p)
    {
      switch (p)
      {
        case CapPlateStiffeners.ZeroStiffener:
          return CSAStrings.DROPDOWN_DEP_0000002B;
        // Welds reads the same key as ShearPlanes.Two.
        case CapPlateStiffeners.Welds:
          return CSAStrings.DROPDOWN_GON_00000006;
        default:
          return string.Empty;
      }
    }

    #endregion

    #region Message tables

    /// <summary>
    /// This table picks a caption for an integer code. Codes 0 through 24, 27 and 28 each have a
    /// case, while 25, 26, negatives and codes above 28 return string.Empty. The cases are grouped
    /// by the key they return rather than by number, and a repeated case label will not compile, so
    /// check a new code against the whole list first.
    /// </summary>
    public static string BeamSide(int p)
    {
      switch (p)
      {
        // Codes 0, 1 and 2 return the Beam property's key, 7A, and 3 and 4 return the Column
        // property's key, 79. SupportSide gives codes 1 to 4 the same keys but gives code 0 the
        // Support key, so BeamSide(0) reads 7A while SupportSide(0) reads 8B.
        case 0:
          return CSAStrings.REPORT_DEP_0000007A;
        case 1:
          return CSAStrings.REPORT_DEP_0000007A;
        case 2:
          return CSAStrings.REPORT_DEP_0000007A;
        case 3:
          return CSAStrings.REPORT_DEP_00000079;
        case 4:
          return CSAStrings.REPORT_DEP_00000079;
        // Codes 21 and 22 read SER 94, the key this table also returns for codes 11 to 18, 23 and
        // 24.
        case 21:
          return CSAStrings.REPORT_SER_00000094;
        case 22:
          return CSAStrings.REPORT_SER_00000094;
        case 19:
          return CSAStrings.REPORT_DEP_0000007A;
        case 20:
          return CSAStrings.REPORT_DEP_0000007A;
        // Codes 5 to 10 are the only codes that read SER 95. SupportSide answers the same codes
        // with SER 94, so for these codes the two tables return different keys.
        case 5:
          return CSAStrings.REPORT_SER_00000095;
        case 7:
          return CSAStrings.REPORT_SER_00000095;
        case 9:
          return CSAStrings.REPORT_SER_00000095;
        case 10:
          return CSAStrings.REPORT_SER_00000095;
        case 6:
          return CSAStrings.REPORT_SER_00000095;
        case 8:
          return CSAStrings.REPORT_SER_00000095;
        // Codes 11 to 18 all read SER 94 here whether odd or even, whereas SupportSide splits the
        // same range by parity.
        case 11:
          return CSAStrings.REPORT_SER_00000094;
        case 12:
          return CSAStrings.REPORT_SER_00000094;
        case 13:
          return CSAStrings.REPORT_SER_00000094;
        case 14:
          return CSAStrings.REPORT_SER_00000094;
        case 15:
          return CSAStrings.REPORT_SER_00000094;
        case 16:
          return CSAStrings.REPORT_SER_00000094;
        case 17:
          return CSAStrings.REPORT_SER_00000094;
        case 18:
          return CSAStrings.REPORT_SER_00000094;
        // Codes 27 and 28 read the Beam key both here and in SupportSide. None of the interface
        // tables in this class has a case for them.
        case 27:
          return CSAStrings.REPORT_DEP_0000007A;
        case 28:
          return CSAStrings.REPORT_DEP_0000007A;
        case 23:
          return CSAStrings.REPORT_SER_00000094;
        case 24:
          return CSAStrings.REPORT_SER_00000094;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// This is the companion to BeamSide over the same set of codes, 0 to 24, 27 and 28, and it
    /// returns string.Empty for every other code.
    /// </summary>
    public static string SupportSide(int p)
    {
      switch (p)
      {
        // Code 0 alone reads REPORT_DEP_0000008B, the key the Support property returns.
        case 0:
          return CSAStrings.REPORT_DEP_0000008B;
        case 1:
          return CSAStrings.REPORT_DEP_0000007A;
        case 2:
          return CSAStrings.REPORT_DEP_0000007A;
        case 3:
          return CSAStrings.REPORT_DEP_00000079;
        case 4:
          return CSAStrings.REPORT_DEP_00000079;
        // Codes 21 and 22 read the Beam key, while BeamSide answers them with SER 94.
        case 21:
          return CSAStrings.REPORT_DEP_0000007A;
        case 22:
          return CSAStrings.REPORT_DEP_0000007A;
        case 19:
          return CSAStrings.REPORT_DEP_00000079;
        case 20:
          return CSAStrings.REPORT_DEP_00000079;
        // Codes 5 to 10 read SER 94 here, against SER 95 in BeamSide.
        case 5:
          return CSAStrings.REPORT_SER_00000094;
        case 7:
          return CSAStrings.REPORT_SER_00000094;
        case 9:
          return CSAStrings.REPORT_SER_00000094;
        case 10:
          return CSAStrings.REPORT_SER_00000094;
        case 6:
          return CSAStrings.REPORT_SER_00000094;
        case 8:
          return CSAStrings.REPORT_SER_00000094;
        // Odd codes 11, 13, 15 and 17 read the Beam key, and even codes 12, 14, 16 and 18 read the
        // Column key. For example, SupportSide(13) returns the Beam text and SupportSide(14) the
        // Column text, while BeamSide gives SER 94 for both.
        case 11:
          return CSAStrings.REPORT_DEP_0000007A;
        case 13:
          return CSAStrings.REPORT_DEP_0000007A;
        case 15:
          return CSAStrings.REPORT_DEP_0000007A;
        case 17:
          return CSAStrings.REPORT_DEP_0000007A;
        case 12:
          return CSAStrings.REPORT_DEP_00000079;
        case 14:
          return CSAStrings.REPORT_DEP_00000079;
        case 16:
          return CSAStrings.REPORT_DEP_00000079;
        case 18:
          return CSAStrings.REPORT_DEP_00000079;
        // Codes 23 and 24 read REPORT_DEP_0000009E, the key the BasePlate property returns. The
        // cases for 23, 27, 28 and 24 are not in numeric order.
        case 23:
          return CSAStrings.REPORT_DEP_0000009E;
        case 27:
          return CSAStrings.REPORT_DEP_0000007A;
        case 28:
          return CSAStrings.REPORT_DEP_0000007A;
        case 24:
          return CSAStrings.REPORT_DEP_0000009E;
        // Codes 25 and 26, and any code outside 0 to 28, come back empty here just as in BeamSide.
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// Only codes 5, 7 and 9 through 24 have cases. Codes 6 and 8, which BeamSide and SupportSide
    /// both answer, return string.Empty here, as do 0 to 4, 27 and 28. The keys run from SER 07 to
    /// SER 17 in case order.
    /// </summary>
    public static string InterfaceBetween(int p)
    {
      switch (p)
      {
        case 5:
          return CSAStrings.REPORT_SER_00000007;
        case 7:
          return CSAStrings.REPORT_SER_00000008;
        case 9:
          return CSAStrings.REPORT_SER_00000009;
        case 10:
          return CSAStrings.REPORT_SER_0000000A;
        case 21:
          return CSAStrings.REPORT_SER_0000000B;
        case 22:
          return CSAStrings.REPORT_SER_0000000C;
        case 19:
          return CSAStrings.REPORT_SER_0000000D;
        case 20:
          return CSAStrings.REPORT_SER_0000000E;
        case 11:
          return CSAStrings.REPORT_SER_0000000F;
        case 13:
          return CSAStrings.REPORT_SER_00000010;
        case 15:
          return CSAStrings.REPORT_SER_00000011;
        case 17:
          return CSAStrings.REPORT_SER_00000012;
        case 12:
          return CSAStrings.REPORT_SER_00000013;
        case 14:
          return CSAStrings.REPORT_SER_00000014;
        case 16:
          return CSAStrings.REPORT_SER_00000015;
        case 18:
          return CSAStrings.REPORT_SER_00000016;
        // Codes 24 and 23 share SER 17, the only key in this table used twice, so their interface
        // captions are identical.
        case 24:
          return CSAStrings.REPORT_SER_00000017;
        case 23:
          return CSAStrings.REPORT_SER_00000017;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// This table answers only codes 19, 20, 12, 14, 16 and 18, and for each of them SupportSide
    /// returns the Column key. Codes 3 and 4 also get the Column key there but return string.Empty
    /// here. The keys run from SER 18 to 1D in case order.
    /// </summary>
    public static string GussetEndPlateInterface(int p)
    {
      switch (p)
      {
        case 19:
          return CSAStrings.REPORT_SER_00000018;
        case 20:
          return CSAStrings.REPORT_SER_00000019;
        case 12:
          return CSAStrings.REPORT_SER_0000001A;
        case 14:
          return CSAStrings.REPORT_SER_0000001B;
        case 16:
          return CSAStrings.REPORT_SER_0000001C;
        case 18:
          return CSAStrings.REPORT_SER_0000001D;
        default:
          return string.Empty;
      }
    }

    /// <summary>
    /// This table answers codes 5 to 10, 21 and 22 with CAR keys 2D to 34. Code 9 is listed before
    /// code 8, so code 8 reads 31 and code 9 reads 30.
    /// </summary>
    public static string InterfaceOFBranchesBetween(int p)
    {
      switch (p)
      {
        case 5:
          return CSAStrings.REPORT_CAR_0000002D;
        case 6:
          return CSAStrings.REPORT_CAR_0000002E;
        case 7:
          return CSAStrings.REPORT_CAR_0000002F;
        case 9:
          return CSAStrings.REPORT_CAR_00000030;
        case 8:
          return CSAStrings.REPORT_CAR_00000031;
        case 10:
          return CSAStrings.REPORT_CAR_00000032;
        case 21:
          return CSAStrings.REPORT_CAR_00000033;
        case 22:
          return CSAStrings.REPORT_CAR_00000034;
        default:
          return string.Empty;
      }
    }

    #endregion

    #region Analysis

    /// <summary>
    /// Each property in this region reads one CSAStrings member on every access and stores nothing.
    /// The text returned is whatever that member holds at the moment of the call.
    /// </summary>
    public static string DesignCode
    {
      get { return CSAStrings.REPORT_DEP_0000008C; }
    }

    /// <summary>
    /// PlateBeamSide and PlateSupportSide read keys 8D and 8E. The flange, shear and end plate
    /// pairs further down follow the same beam-side and support-side pairing with their own keys.
    /// </summary>
    public static string PlateBeamSide
    {
      get { return CSAStrings.REPORT_DEP_0000008D; }
    }

    public static string PlateSupportSide
    {
      get { return CSAStrings.REPORT_DEP_0000008E; }
    }

    public static string Plate
    {
      get { return CSAStrings.REPORT_DEP_0000008F; }
    }
    
    /// <summary>
    /// The four seat labels read REPORT_MAR_ keys 07 to 0A, a separate family from the surrounding
    /// DEP keys.
    /// </summary>
    public static string SeatTee
    {
      get { return CSAStrings.REPORT_MAR_00000007; }
    }
    public static string SeatAngleLegToBeam
    {
      get { return CSAStrings.REPORT_MAR_00000008; }
    }
    public static string SeatAngleWidth
    {
      get { return CSAStrings.REPORT_MAR_00000009; }
    }

    public static string SeatTeeWidth
    {
      get { return CSAStrings.REPORT_MAR_0000000A; }
    }

    public static string BeamRotation
    {
      get { return CSAStrings.REPORT_DEP_00000090; }
    }

    public static string BeamDepth
    {
      get { return CSAStrings.REPORT_DEP_00000091; }
    }

    /// <summary>
    /// The four cope properties take keys 92 to 95 in this order: bottom depth, bottom length, top
    /// depth, top length.
    /// </summary>
    public static string BottomCopeDepth
    {
      get { return CSAStrings.REPORT_DEP_00000092; }
    }

    public static string BottomCopeLength
    {
      get { return CSAStrings.REPORT_DEP_00000093; }
    }

    public static string TopCopeDepth
    {
      get { return CSAStrings.REPORT_DEP_00000094; }
    }

    public static string TopCopeLength
    {
      get { return CSAStrings.REPORT_DEP_00000095; }
    }

    public static string TransverseStiffeners
    {
      get { return CSAStrings.REPORT_DEP_00000096; }
    }

    public static string Doublers
    {
      get { return CSAStrings.REPORT_DEP_00000097; }
    }

    public static string DiagonalStiffeners
    {
      get { return CSAStrings.REPORT_DEP_00000098; }
    }

    public static string BasePlateDesignAxisMajor
    {
      get { return CSAStrings.REPORT_DEP_00000099; }
    }

    public static string BasePlateDesignAxisMinor
    {
      get { return CSAStrings.REPORT_DEP_0000009A; }
    }

    /// <summary>
    /// AnalisysErrors, ReportFailedLoadCase and ReportLoadCaseWithMoments read the consecutive keys
    /// 9B to 9D.
    /// </summary>
    public static string AnalisysErrors
    {
       get { return CSAStrings.REPORT_DEP_0000009B; }
    }

    public static string ReportFailedLoadCase
    {
       get { return CSAStrings.REPORT_DEP_0000009C; }
    }

    public static string ReportLoadCaseWithMoments
    {
       get { return CSAStrings.REPORT_DEP_0000009D; }
    }

    /// <summary>
    /// BasePlate returns the same key that SupportSide gives for codes 23 and 24.
    /// </summary>
    public static string BasePlate
    {
       get { return CSAStrings.REPORT_DEP_0000009E; }
    }

    /// <summary>
    /// This property reads a REPORT_CAR_ key, unlike its DEP neighbours.
    /// </summary>
    public static string ReportInvalidOutOfPlaneLoadCondition
    {
       get { return CSAStrings.REPORT_CAR_00000023; }
    }

    /// <summary>
    /// Beam and Column read keys 7A and 79. These are the members that Member, BeamSide and
    /// SupportSide return and whose names BeamID and ColumnID hold.
    /// </summary>
    public static string Beam
    {
      get { return CSAStrings.REPORT_DEP_0000007A; }
    }

    public static string Column
    {
      get { return CSAStrings.REPORT_DEP_00000079; }
    }

    public static string WebPlate
    {
      get { return CSAStrings.REPORT_DEP_0000009F; }
    }

    public static string TransverseStiffenersBottom
    {
      get { return CSAStrings.REPORT_DEP_000000A0; }
    }

    public static string TransverseStiffenersTop
    {
      get { return CSAStrings.REPORT_DEP_000000A1; }
    }

    public static string PanelZoneElements
    {
      get { return CSAStrings.REPORT_DEP_000000A2; }
    }

    public static string SlendernessLimits
    {
      get { return CSAStrings.REPORT_DEP_000000A3; }
    }

    /// <summary>
    /// The base plate thickness, long dimension and transverse dimension labels read keys A4 to A6,
    /// and AnchorsEdgeDistance follows at A7.
    /// </summary>
    public static string BasePlateThickness
    {
      get { return CSAStrings.REPORT_DEP_000000A4; }
    }

    public static string BasePlateLongDim
    {
      get { return CSAStrings.REPORT_DEP_000000A5; }
    }

    public static string BasePlateTransvDim
    {
      get { return CSAStrings.REPORT_DEP_000000A6; }
    }

    public static string AnchorsEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000A7; }
    }

    /// <summary>
    /// ColumnWeldSize reads key A8. WeldSize further down returns the same member, so both labels
    /// show one text.
    /// </summary>
    public static string ColumnWeldSize
    {
      get { return CSAStrings.REPORT_DEP_000000A8; }
    }

    public static string BeamTopFlange
    { 
      get { return CSAStrings.REPORT_DEP_000000A9; }
    }

    public static string BeamBottomFlange
    {
      get { return CSAStrings.REPORT_DEP_000000AA; }
    }

    public static string Anchors
    {
      get { return CSAStrings.REPORT_DEP_000000AB; }
    }

    public static string AnchorSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000AC; }
    }

    public static string ConcreteCover
    {
      get { return CSAStrings.REPORT_DEP_000000AD; }
    }

    public static string EffectiveLength
    {
      get { return CSAStrings.REPORT_DEP_000000AE; }
    }

    public static string TensileAnchorGroupsResults
    {
      get { return CSAStrings.REPORT_DEP_000000AF; }
    }

    public static string ShearAnchorGroupsResults
    {
      get { return CSAStrings.REPORT_DEP_000000B0; }
    }
    
    public static string TensileBreakOutBmpName
    {
      get { return CSAStrings.REPORT_DEP_000000B1; }
    }

    public static string ShearBreakOutBmpName
    {
      get { return CSAStrings.REPORT_DEP_000000B2; }
    }

    public static string Group
    {
      get { return CSAStrings.REPORT_DEP_000000B3; }
    }

    public static string Area
    {
      get { return CSAStrings.REPORT_DEP_000000B4; }
    }

    /// <summary>
    /// Tension and Shear read keys B5 and B6, the members whose names TensionID and ShearID hold.
    /// </summary>
    public static string Tension
    {
      get { return CSAStrings.REPORT_DEP_000000B5; }
    }

    public static string Shear
    {
      get { return CSAStrings.REPORT_DEP_000000B6; }
    }

    public static string UseFullPenetrationButtWelds
    {
      get { return CSAStrings.REPORT_DEP_000000B7; }
    }

    /// <summary>
    /// The end distance, side distance and internal pitch labels for bolts read the consecutive
    /// keys B8 to BA.
    /// </summary>
    public static string BoltEdgeEndDistance
    {
      get { return CSAStrings.REPORT_DEP_000000B8; }
    }

    public static string BoltEdgeSideDistance
    {
      get { return CSAStrings.REPORT_DEP_000000B9; }
    }

    public static string InternalBoltPitch
    {
      get { return CSAStrings.REPORT_DEP_000000BA; }
    }

    /// <summary>
    /// FlangePlateBeamSide and FlangePlateSupportSide read keys BB and BC, a beam-side and
    /// support-side pair like PlateBeamSide and PlateSupportSide.
    /// </summary>
    public static string FlangePlateBeamSide
    {
      get { return CSAStrings.REPORT_DEP_000000BB; }
    }

    public static string FlangePlateSupportSide
    {
      get { return CSAStrings.REPORT_DEP_000000BC; }
    }

    public static string TransversalBoltSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000BD; }
    }

    public static string LongitudinalBoltSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000BE; }
    }

    /// <summary>
    /// The four edge-distance labels, top before bottom and longitudinal before transversal, read
    /// keys BF to C2 in that order.
    /// </summary>
    public static string TopLongitudinalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000BF; }
    }

    public static string TopTransversalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000C0; }
    }

    public static string BottomLongitudinalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000C1; }
    }

    public static string BottomTransversalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000C2; }
    }

    public static string TopPlateWeldSize
    {
      get { return CSAStrings.REPORT_DEP_000000C3; }
    }

    public static string BottomPlateWeldSize
    {
      get { return CSAStrings.REPORT_DEP_000000C4; }
    }

    public static string Capacities
    {
      get { return CSAStrings.REPORT_DEP_000000C5; }
    }

    public static string BoltDiameter
    {
      get { return CSAStrings.REPORT_DEP_000000C6; }
    }

    public static string PanelZoneWithToThicknessRatio
    {
      get { return CSAStrings.REPORT_DEP_000000C7; }
    }

    public static string PanelZoneSizeRatio
    {
      get { return CSAStrings.REPORT_DEP_000000C8; }
    }

    public static string BeamMass
    {
      get { return CSAStrings.REPORT_DEP_000000C9; }
    }

    public static string ProtectedZone
    {
      get { return CSAStrings.REPORT_DEP_000000CA; }
    }

    public static string SeismicValidityLimits
    {
      get { return CSAStrings.REPORT_DEP_000000CB; }
    }

    public static string BeamFlangeThickness
    {
      get { return CSAStrings.REPORT_DEP_000000CC; }
    }

    public static string BeamClearSpanToDepthRatio
    {
      get { return CSAStrings.REPORT_DEP_000000CD; }
    }

    public static string BoltGroupLength
    {
      get { return CSAStrings.REPORT_DEP_000000CE; }
    }

    public static string PlateMaterialFy
    {
      get { return CSAStrings.REPORT_DEP_000000CF; }
    }

    public static string TensionAnchorsOfMaximumMoment
    {
      get { return CSAStrings.REPORT_DEP_000000D0; }
    }

    public static string ColumnEndEdgeMinimumDistance
    {
      get { return CSAStrings.REPORT_DEP_000000D1; }
    }

    public static string ColumnFlangeWidth
    {
      get { return CSAStrings.REPORT_DEP_000000D2; }
    }

    public static string TensionFlangeBoltSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000D3; }
    }

    public static string RecommendedThicknessToAvoidShearBuckling
    {
      get { return CSAStrings.REPORT_DEP_000000D4; }
    }

    public static string VerticalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000D5; }
    }

    public static string HorizontalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000D6; }
    }

    /// <summary>
    /// Angle reads key D7, whose name AngleID holds. AngleTitle below reads a different key, DC.
    /// </summary>
    public static string Angle
    {
      get { return CSAStrings.REPORT_DEP_000000D7; }
    }

    public static string Length
    {
      get { return CSAStrings.REPORT_DEP_000000D8; }
    }

    /// <summary>
    /// VerticalBoltSpacing and HorizontalBoltSpacing read keys D9 and DA. VerticalSpacing and
    /// HorizontalSpacing near the end of the region return the same two members.
    /// </summary>
    public static string VerticalBoltSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000D9; }
    }

    public static string HorizontalBoltSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000DA; }
    }

    /// <summary>
    /// This returns the same member as ColumnWeldSize, key A8.
    /// </summary>
    public static string WeldSize
    {
      get { return CSAStrings.REPORT_DEP_000000A8; }
    }

    public static string WeldLength
    {
      get { return CSAStrings.REPORT_DEP_000000DB; }
    }

    public static string AngleTitle
    {
      get { return CSAStrings.REPORT_DEP_000000DC; }
    }

    public static string MaxStiffenerLength
    {
      get { return CSAStrings.REPORT_DEP_000000DD; }
    }

    public static string ShearLug
    {
      get { return CSAStrings.REPORT_DEP_000000DE; }
    }

    public static string BeamFlangeWelds
    {
      get { return CSAStrings.REPORT_DEP_000000DF; }
    }

    public static string BeamWebWelds
    {
      get { return CSAStrings.REPORT_DEP_000000E0; }
    }

    public static string Dimensions
    {
      get { return CSAStrings.REPORT_DEP_000000E1; }
    }
    
    public static string FlangeWeldSize
    {
      get { return CSAStrings.REPORT_DEP_000000E2; }
    }

    public static string WebWeldSize
    {
      get { return CSAStrings.REPORT_DEP_000000E3; }
    }

    public static string ShearPlate
    {
      get { return CSAStrings.REPORT_DEP_000000E4; }
    }

    public static string Thickness
    {
      get { return CSAStrings.REPORT_DEP_000000E5; }
    }

    /// <summary>
    /// ShearPlateBeamSide and ShearPlateSupportSide read keys E6 and E7.
    /// </summary>
    public static string ShearPlateBeamSide
    {
      get { return CSAStrings.REPORT_DEP_000000E6; }
    }

    public static string ShearPlateSupportSide
    {
      get { return CSAStrings.REPORT_DEP_000000E7; }
    }

    /// <summary>
    /// Support reads key 8B, which SupportSide returns for code 0 only.
    /// </summary>
    public static string Support
    {
      get { return CSAStrings.REPORT_DEP_0000008B; }
    }

    public static string MaximumYieldStress
    {
      get { return CSAStrings.REPORT_DEP_000000E8; }
    }

    public static string YieldStressToTensileStressRatio
    {
      get { return CSAStrings.REPORT_DEP_000000E9; }
    }

    public static string FlangePlate
    {
      get { return CSAStrings.REPORT_DEP_000000EA; }
    }

    public static string InteriorPlate
    {
      get { return CSAStrings.REPORT_DEP_000000EB; }
    }

    public static string InteriorPlateTransversalDistanceInside
    {
      get { return CSAStrings.REPORT_DEP_000000EC; }
    }

    public static string InteriorPlateTransversalDistanceOutside
    {
      get { return CSAStrings.REPORT_DEP_000000ED; }
    }

    public static string LongitudinalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000EE; }
    }

    public static string TransversalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000EF; }
    }

    public static string TopFlangeLongitudinalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000F0; }
    }

    public static string TopFlangeTransversalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000F1; }
    }

    public static string BottomFlangeLongitudinalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000F2; }
    }

    public static string BottomFlangeTransversalEdgeDistance
    {
      get { return CSAStrings.REPORT_DEP_000000F1; }
    }

    /// <summary>
    /// The end plate labels from here run from key F3 to key 105 in declaration order, ending with
    /// EndPlateBeamSide and EndPlateSupportSide at 104 and 105.
    /// </summary>
    public static string EndPlate 
    {
      get { return CSAStrings.REPORT_DEP_000000F3; }
    }

    public static string ThicknessOfEndPlate
    {
      get { return CSAStrings.REPORT_DEP_000000F4; }
    }

    public static string WidthOfEndPlate
    {
      get { return CSAStrings.REPORT_DEP_000000F5; }    
    }

    public static string HorizontalSpacingOfBolts
    {
      get { return CSAStrings.REPORT_DEP_000000F6; }
    }

    public static string TopBeamFlange
    {
      get { return CSAStrings.REPORT_DEP_000000F7; }
    }

    public static string ThicknessOfBeamFlange
    {
      get { return CSAStrings.REPORT_DEP_000000F8; }
    }

    public static string WidthOfBeamFlange
    {
      get { return CSAStrings.REPORT_DEP_000000F9; }
    }

    public static string DistanceFromInsideFlangeToBoltRow
    {
      get { return CSAStrings.REPORT_DEP_000000FA; }
    }

    public static string DistanceFromOutsideFlangeToBoltRow
    {
      get { return CSAStrings.REPORT_DEP_000000FB; }
    }

    public static string BoltsRowSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000FC; }    
    }

    public static string BottomBeamFlange
    {
      get { return CSAStrings.REPORT_DEP_000000FD; }
    }

    public static string Stiffeners
    {
      get { return CSAStrings.REPORT_DEP_000000FE; }
    }

    public static string EndPlateStiffenerThickness
    {
      get { return CSAStrings.REPORT_DEP_000000FF; }
    }

    public static string EndPlateAndBoltDesign
    {
      get { return CSAStrings.REPORT_DEP_00000100; }
    }

    public static string TransversalBoltGroupSpacing
    {
      get { return CSAStrings.REPORT_DEP_00000101; }
    }

    public static string TopFlangeWidthToFitWelds
    {
      get { return CSAStrings.REPORT_DEP_00000102;}
    }

    public static string BottomFlangeWidthToFitWelds
    {
      get { return CSAStrings.REPORT_DEP_00000103; }
    }

    public static string EndPlateBeamSide
    {
      get { return CSAStrings.REPORT_DEP_00000104; }
    }

    public static string EndPlateSupportSide
    {
      get { return CSAStrings.REPORT_DEP_00000105; }
    }
    /// <summary>
    /// From here on, the labels draw on the SER, CAR, MAD, GON and JOA families as well as DEP, so
    /// a key's family prefix does not follow the region it sits in.
    /// </summary>
    public static string SupportTransverselyLoaded
    {
      get { return CSAStrings.REPORT_SER_00000003; }
    }
    public static string GeneralChecks
    {
      get { return CSAStrings.REPORT_SER_0000001E; }
    }
    public static string GeneralChecksForBranchesAndGusset
    {
      get { return CSAStrings.REPORT_CAR_00000035; }
    }
    public static string ClawAngleConnection
    {
      get { return CSAStrings.REPORT_CAR_00000059; }
    }
    public static string BraceInterfaceForces
    {
      get { return CSAStrings.REPORT_SER_0000001F; }
    }
    public static string LoadCondition
    {
      get { return CSAStrings.REPORT_SER_00000020; }
    }
    public static string BraceBoltedSide
    {
      get { return CSAStrings.REPORT_SER_00000077; }
    }
    public static string GussetBoltedSide
    {
      get { return CSAStrings.REPORT_SER_00000078; }
    }
    public static string BraceWeldedSide
    { 
      get { return CSAStrings.REPORT_SER_00000079;}
    }
    public static string PlateWidthAttachedToBrace
    {
      get { return CSAStrings.REPORT_SER_0000007A; }
    }
    public static string BraceEndTeeWeldSize
    {
      get { return CSAStrings.REPORT_SER_0000007B; }
    }
    public static string EndTeeTabToCapPlateWeldSize
    { 
      get { return CSAStrings.REPORT_SER_0000007C; }
    }
    public static string SlottedBraceWeldSize
    {
      get { return CSAStrings.REPORT_SER_0000007D; }
    }
    public static string BoltedSide
    {
      get { return CSAStrings.REPORT_SER_0000007E; }
    }
    public static string SlottedBrace
    {
      get { return CSAStrings.REPORT_SER_0000007F; }
    }
    public static string EndTeeConnection
    {
      get { return CSAStrings.REPORT_SER_00000080; }
    }
    public static string CoverPlates
    {
      get { return CSAStrings.REPORT_SER_000000BC; }
    }
    /// <summary>
    /// EndPlateDepth and EndPlateThickness read MAD keys 08 and 0C. These are separate keys from
    /// the DEP key F4 that ThicknessOfEndPlate reads.
    /// </summary>
    public static string EndPlateDepth
    {
      get { return CSAStrings.REPORT_MAD_00000008; }
    }
    /// <summary>
    /// The bearing pad depth, width and thickness read MAD keys 09 to 0B, and BearingPad itself
    /// reads MAD 26.
    /// </summary>
    public static string BearingPadDepth
    {
      get { return CSAStrings.REPORT_MAD_00000009; }
    }
    public static string BearingPadWidth
    {
      get { return CSAStrings.REPORT_MAD_0000000A; }
    }
    public static string BearingPadThickness
    {
      get { return CSAStrings.REPORT_MAD_0000000B; }
    }
    public static string EndPlateThickness
    {
      get { return CSAStrings.REPORT_MAD_0000000C; }
    }
    public static string BearingPad
    {
      get { return CSAStrings.REPORT_MAD_00000026; }
    }
    public static string BraceSlopeAngle
    {
      get { return CSAStrings.REPORT_SER_000000A7; }
    }
    /// <summary>
    /// BraceSide and Brace return the same member, SER A8, and GussetSide and Gusset both return
    /// SER A9.
    /// </summary>
    public static string BraceSide
    {
      get { return CSAStrings.REPORT_SER_000000A8; }
    }
    public static string GussetSide
    {
      get { return CSAStrings.REPORT_SER_000000A9; }
    }
    public static string Brace
    {
      get { return CSAStrings.REPORT_SER_000000A8; }
    }
    public static string Gusset
    {
      get { return CSAStrings.REPORT_SER_000000A9; }
    }
    public static string ColumnFlangeWebZone
    {
      get { return CSAStrings.REPORT_SER_000000AA; }
    }
    public static string Bolts
    {
      get { return CSAStrings.REPORT_SER_000000AB; }
    }
    public static string Welds
    {
      get { return CSAStrings.REPORT_SER_000000AC; }
    }
    public static string ColumnSide
    {
      get { return CSAStrings.REPORT_SER_000000AD; }
    }
    public static string WeldedBrace
    {
      get { return CSAStrings.REPORT_SER_000000AE; }
    }
    /// <summary>
    /// The bolt group labels read GON keys 0F to 16 in declaration order. They continue the GON run
    /// that the table column IDs use up to 0E, and VID and PID pick up at 17 and 18.
    /// </summary>
    public static string CriticalBolt
    {
      get { return CSAStrings.REPORT_GON_0000000F; }
    }
    public static string CenterOfGravity
    {
      get { return CSAStrings.REPORT_GON_00000010; }
    }
    public static string InstantaneousCenter
    {
      get { return CSAStrings.REPORT_GON_00000011; }
    }
    public static string BoltGroupC
    {
      get { return CSAStrings.REPORT_GON_00000012; }
    }
    public static string NeutralAxisDepth
    {
      get { return CSAStrings.REPORT_GON_00000013; }
    }
    public static string EffectiveWidth
    {
      get { return CSAStrings.REPORT_GON_00000014; }
    }
    public static string InertiaAboutNeutralAxis
    {
      get { return CSAStrings.REPORT_GON_00000015; }
    }
    public static string BoltGroupAnalysisResults
    {
      get { return CSAStrings.REPORT_GON_00000016; }
    }
    /// <summary>
    /// HorizontalSpacing and VerticalSpacing return the same members as HorizontalBoltSpacing and
    /// VerticalBoltSpacing.
    /// </summary>
    public static string HorizontalSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000DA; }
    }
    public static string VerticalSpacing
    {
      get { return CSAStrings.REPORT_DEP_000000D9; }
    }
    /// <summary>
    /// The weld group labels read CAR keys 24 to 2C in declaration order, directly before the 2D to
    /// 34 that InterfaceOFBranchesBetween returns.
    /// </summary>
    public static string WeldGroupC
    {
      get { return CSAStrings.REPORT_CAR_00000024; }
    }
    public static string WeldGroupAnalysisResults
    {
      get { return CSAStrings.REPORT_CAR_00000025; }
    }
    public static string WeldGroupLengthX
    {
      get { return CSAStrings.REPORT_CAR_00000026; }
    }
    public static string WeldGroupLengthY
    {
      get { return CSAStrings.REPORT_CAR_00000027; }
    }
    public static string WeldGroupLengthZ
    {
      get { return CSAStrings.REPORT_CAR_00000028; }
    }
    public static string WeldGroupInertiaX
    {
      get { return CSAStrings.REPORT_CAR_00000029; }
    }
    public static string WeldGroupInertiaY
    {
      get { return CSAStrings.REPORT_CAR_0000002A; }
    }
    public static string WeldGroupInertiaZ
    {
      get { return CSAStrings.REPORT_CAR_0000002B; }
    }
    public static string WeldGroupFactoredC
    {
      get { return CSAStrings.REPORT_CAR_0000002C; }
    }
    public static string MinimumDistanceToHSSWallFace
    {
      get { return CSAStrings.REPORT_MAR_00000025; }
    }
    /// <summary>
    /// NumberOfBolts reads DEP key 22C, well past the DEP run that ends at 105 above.
    /// </summary>
    public static string NumberOfBolts
    {
      get { return CSAStrings.REPORT_DEP_0000022C; }
    }
    public static string BendingMomentAxialTension
    {
      get { return CSAStrings.REPORT_MAR_00000183; }
    }
    /// <summary>
    /// The HSSMK_ labels read JOA keys in the 39 to 3F range, and PlateLength and PlateWidth take
    /// 3D and 3E within that range.
    /// </summary>
    public static string HSSMK_BeamWidthToColumn
    {
      get { return CSAStrings.REPORT_JOA_00000039; }
    }
    public static string HSSMK_BeamWidthToDepth
    {
      get { return CSAStrings.REPORT_JOA_0000003A; }
    }
    public static string HSSMK_BeamWidthToThickness
    {
      get { return CSAStrings.REPORT_JOA_0000003B; }
    }
    public static string HSSMK_ColumnWidthToDepth
    {
      get { return CSAStrings.REPORT_JOA_0000003A; }
    }
    public static string HSSMK_ColumnWidthToThickness
    {
      get { return CSAStrings.REPORT_JOA_0000003B; }
    }
    public static string HSSMK_PlateThickness
    {
      get { return CSAStrings.REPORT_JOA_0000003C; }
    }
    public static string PlateLength
    {
      get { return CSAStrings.REPORT_JOA_0000003D; }
    }
    public static string PlateWidth
    {
      get { return CSAStrings.REPORT_JOA_0000003E; }
    }
    public static string HSSMK_BeamAngle
    {
      get { return CSAStrings.REPORT_JOA_0000003F; }
    }
    /// <summary>
    /// SplicePlates reads CAR key 57, next to the 58 and 59 that GussetToBraceConnectors returns
    /// for EndTee and DirectlyFilletWelded.
    /// </summary>
    public static string SplicePlates
    {
      get { return CSAStrings.REPORT_CAR_00000057; }
    }

    /// <summary>
    /// CapPlateHSSOnlyAxialLoad reads a MAR key, like BendingMomentAxialTension above it.
    /// </summary>
    public static string CapPlateHSSOnlyAxialLoad
    {
      get { return CSAStrings.REPORT_MAR_0000018D; }
    }

    #endregion

    #endregion

    #region Capacity IDs

    /// <summary>
    /// Capacity IDs that the directly welded gusset plate design reports its checks under,
    /// numbered on from the part's highest capacity number.
    /// </summary>
    public const int GussetYieldingNormalStress = 281;
    /// <summary>
    /// These int constants sit on the class itself, while the four brace IDs sit in the nested ID
    /// class. Together they cover 277 to 289 with no gaps, so the next number after this run is
    /// 290. Like the string IDs, they are copied into callers at compile time, so renumbering one
    /// means rebuilding those callers.
    /// </summary>
    public const int GussetShearYielding = 282;
    public const int ConnectedWebYielding = 283;
    public const int GussetWeldCapacity = 284;
    public const int ConnectedWebCrippling = 285;
    public const int ConnectedWebChordPlastification = 286;
    public const int GussetEdgeTensionYielding = 287;
    public const int GussetEdgeShearYielding = 288;
    /// <summary>
    /// At 289 this is the highest capacity ID in the class.
    /// </summary>
    public const int SupportWebPlateStrengthDueToOutOfPlaneToTransverseLoad = 289;

    /// <summary>
    /// Capacity IDs of the directly welded brace design's checks.
    /// </summary>
    public static class ID
    {
      /// <summary>
      /// These are reached as LanguageReport.ID plus the constant name. Their values, 277 to 280,
      /// sit directly below the gusset IDs on the outer class, which continue at 281.
      /// </summary>
      public const int BraceFilletWeldLoads = 277;
      public const int GussetPlateBlockShearRuptureDueToBraceAxial = 278;
      public const int MaximumWeldForceGussetCanDevelop = 279;
      public const int MaximumWeldForceBraceCanDevelop = 280;
    }

    #endregion
  }
}
