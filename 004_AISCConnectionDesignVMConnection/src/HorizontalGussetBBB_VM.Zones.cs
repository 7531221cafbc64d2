 /*
  * Exposes one zone's worth of connection inputs to a property editor by reading and writing
  * straight through to the mConnection object, with no local state. Each value is tied to its
  * other members by a shared integer id: a Property-tagged accessor, a PropertyVisible flag that
  * asks mConnection.IsActive with that id, and for enum-backed values a PropertyValues array of
  * key/label pairs. Setters return early when the incoming value equals the current one; otherwise
  * they write to mConnection and then call NotifyPropertiesChanged. Enum values (HoleTypes,
  * SlotDirection) cross the editor boundary as plain ints and are cast back on write.
  */
 using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;

using Bentley.Structural.Units;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using General.Core;
using General.DesktopControls.PropertyEditor;

using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetBBB_VM
    {
        partial class HorizontalGussetBBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown entries for the property whose id is
            /// ePropertyType.FrontBeamToGussetAngleSupportSideConnectionType; unlike the later
            /// entries, this id comes from the enum rather than a literal number.
            /// </summary>
            [PropertyValues((int)ePropertyType.FrontBeamToGussetAngleSupportSideConnectionType)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideConnectionTypeList
            {
                get
                {
                    // A new array is built on every get, and the keys start at 1 rather than 0, so
                    // the selectable stored values here are 1 and 2.
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
    };
                }
            }
            /// <summary>
            /// Visibility is re-evaluated on each read by asking mConnection whether this id is
            /// active, so it follows whatever state the connection holds at that moment.
            /// </summary>
            [PropertyVisible((int)ePropertyType.FrontBeamToGussetAngleSupportSideConnectionType)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideConnectionType
            {
                get { return mConnection.IsActive((int)ePropertyType.FrontBeamToGussetAngleSupportSideConnectionType); }
            }



            /// <summary>
            /// Id 113 starts a numbered run: each later Property in this class uses the next id
            /// (114, 115, … 135), and OrderIndex rises from 26 to 48 in the same steps. Any new
            /// entry must fit both sequences.
            /// </summary>
            [Property(113, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 26, IsLeading = false, Html = "Bolt")]
            public string FrontBeamToGussetAngleSupportSideBolts
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBolts; }
                set
                {
                    // The early return skips NotifyPropertiesChanged when nothing changed. Writing
                    // the same bolt string twice therefore raises no second change notification.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBolts == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBolts = value;
                    // This runs only after mConnection already holds the new value, so anything
                    // reacting to the notification reads the updated value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The 113 here must match the id in the Property attribute above; that shared id is
            /// what pairs this flag with FrontBeamToGussetAngleSupportSideBolts.
            /// </summary>
            [PropertyVisible(113)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBolts
            {
                get { return mConnection.IsActive(113); }
            }



            /// <summary>
            /// Column count of the bolt group on this side. The Html grouping "BoltsGroup" is
            /// shared with the row count, spacings and edge distances that follow.
            /// </summary>
            [Property(114, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 27, IsLeading = false, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleSupportSideBoltNcols
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltNcols; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltNcols == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(114)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNcols
            {
                get { return mConnection.IsActive(114); }
            }



            /// <summary>
            /// Row count is a plain int passed through unchanged; the setter itself enforces no
            /// range and accepts zero or negative values.
            /// </summary>
            [Property(115, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 28, IsLeading = false, Html = "BoltsGroup")]
            public int FrontBeamToGussetAngleSupportSideBoltNrows
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltNrows; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltNrows == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(115)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNrows
            {
                get { return mConnection.IsActive(115); }
            }



            /// <summary>
            /// The QuantitySpecifications text here is in inches ("5.5 in"), while the
            /// FrontBeamToGusset spacing entries further down use millimetres ("70 mm"), so these
            /// attribute strings do not share one unit.
            /// </summary>
            [Property(116, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 29, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaH
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH; }
                set
                {
                    // The comparison uses Quantity's equality. If it matches, the setter stops
                    // before writing or notifying.
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(116)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaH
            {
                get { return mConnection.IsActive(116); }
            }



            /// <summary>
            /// Vertical counterpart of the horizontal spacing above. It has its own id (117) and
            /// its own QuantitySpecifications string ("3 in").
            /// </summary>
            [Property(117, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 30, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("3 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaV
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(117)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaV
            {
                get { return mConnection.IsActive(117); }
            }


  
            /// <summary>
            /// Edge distances 118 and 119 carry the same "1.25 in" quantity text but are stored and
            /// shown independently through separate ids.
            /// </summary>
            [Property(118, "LABEL_SER_00000008", typeof(AISCStrings), OrderIndex = 31, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(118)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get { return mConnection.IsActive(118); }
            }



            /// <summary>
            /// Same pattern as the vertical edge distance, for the horizontal direction. Changing
            /// one does not touch the other.
            /// </summary>
            [Property(119, "LABEL_SER_00000009", typeof(AISCStrings), OrderIndex = 32, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(119)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get { return mConnection.IsActive(119); }
            }

            /// <summary>
            /// Keys 0 to 3 are the values the matching int property casts to HoleTypes. The same
            /// four key/label pairs are repeated for ids 122, 127 and 129, so all of them must
            /// change together to stay aligned.
            /// </summary>
            [PropertyValues(120)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsMemberHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
    };
                }
            }
            /// <summary>
            /// Hole type is stored on mConnection as a HoleTypes enum but is exposed as int, so the
            /// dropdown keys above can bind to it directly.
            /// </summary>
            [Property(120, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 33, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                // Convert.ToInt32 on an enum returns its underlying integer, so a stored HoleTypes
                // member comes back as the same number the dropdown key uses.
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType); }
                set
                {
                    // The comparison is done on the int form of the enum. Selecting the entry that
                    // is already current therefore ends here, without a cast or a notification.
                    if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType == value) return;
                    // A C# cast to an enum does not check that the int names a defined member, so
                    // the value stored is exactly the key the editor passes in.
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(120)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get { return mConnection.IsActive(120); }
            }

            /// <summary>
            /// Slot direction lists key 1 before key 0. The setter receives the key, not the
            /// position in the array, so the array order does not change the stored value.
            /// </summary>
            [PropertyValues(121)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList
            {
                get
                {
                    // In this list, and in the one for id 123, key 1 goes with label …83 and key 0
                    // with label …82. The lists for ids 128 and 130 pair those labels with the
                    // opposite keys, so a key's meaning must be checked per list.
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082)
    };
                }
            }
            /// <summary>
            /// The editable int is cast back to SlotDirection on write, the same way the hole-type
            /// setter casts to HoleTypes.
            /// </summary>
            [Property(121, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 34, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(121)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get { return mConnection.IsActive(121); }
            }




            /// <summary>
            /// For id 122 the Property accessor comes before its PropertyValues list, which shows
            /// the pairing depends on the shared id and not on where members sit in the class.
            /// </summary>
            [Property(122, "LABEL_SCR_000000C6", typeof(AISCStrings), OrderIndex = 35, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same four hole-type keys and labels as id 120, applied to the angle side rather than
            /// the member side.
            /// </summary>
            [PropertyValues(122)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsAngleHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
    };
                }
            }
            [PropertyVisible(122)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get { return mConnection.IsActive(122); }
            }


            /// <summary>
            /// Angle-side slot direction; it follows the member-side slot direction at id 121 in
            /// pattern and key order.
            /// </summary>
            [Property(123, "LABEL_SCR_000000C7", typeof(AISCStrings), OrderIndex = 36, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The key-to-label pairing here matches id 121 (1 → …83, 0 → …82).
            /// </summary>
            [PropertyValues(123)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082)
    };
                }
            }
            [PropertyVisible(123)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get { return mConnection.IsActive(123); }
            }

            /// <summary>
            /// Weld designation as free text. The setter compares with string equality and writes
            /// through with no validation or trimming.
            /// </summary>
            [Property(124, "LABEL_MAR_0000003E", typeof(AISCStrings), OrderIndex = 37, IsLeading = false, Html = "FilletWeld")]
            public string FrontBeamToGussetAngleSupportSideWeld
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideWeld; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideWeld == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(124)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideWeld
            {
                get { return mConnection.IsActive(124); }
            }



            /// <summary>
            /// Weld size is an int rather than a Quantity, so it carries no QuantitySpecifications
            /// text and any conversion to a length happens outside this class.
            /// </summary>
            [Property(125, "LABEL_MAR_0000003F", typeof(AISCStrings), OrderIndex = 38, IsLeading = false, Html = "FilletWeld")]
            public int FrontBeamToGussetAngleSupportSideWeldD
            {
                get { return mConnection.FrontBeamToGussetAngleSupportSideWeldD; }
                set
                {
                    if (mConnection.FrontBeamToGussetAngleSupportSideWeldD == value) return;
                    mConnection.FrontBeamToGussetAngleSupportSideWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(125)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideWeldD
            {
                get { return mConnection.IsActive(125); }
            }



            /// <summary>
            /// Bolt text for the beam-to-gusset group. It reuses the label key from id 113 but is
            /// stored in a separate mConnection member with its own visibility id (126).
            /// </summary>
            [Property(126, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 39, IsLeading = false, Html = "Bolt")]
            public string FrontBeamToGussetBolts
            {
                get { return mConnection.FrontBeamToGussetBolts; }
                set
                {
                    if (mConnection.FrontBeamToGussetBolts == value) return;
                    mConnection.FrontBeamToGussetBolts = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(126)]
            public bool IsVisibleFrontBeamToGussetBolts
            {
                get { return mConnection.IsActive(126); }
            }

            /// <summary>
            /// Gusset-side hole type list; the keys 0 to 3 and labels match the other hole-type
            /// lists in this class.
            /// </summary>
            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
    };
                }
            }
            [Property(127, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 40, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetGussetHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetGussetHoleType); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetGussetHoleType == value) return;
                    mConnection.FrontBeamToGussetGussetHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(127)]
            public bool IsVisibleFrontBeamToGussetGussetHoleType
            {
                get { return mConnection.IsActive(127); }
            }

            /// <summary>
            /// The gusset slot-direction list maps 0 → …83 and 1 → …82, the reverse of the lists
            /// for ids 121 and 123.
            /// </summary>
            [PropertyValues(128)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetGussetSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
    };
                }
            }
            /// <summary>
            /// Because the mapping differs from the angle-side lists, the same stored SlotDirection
            /// number can appear next to a different label here than it does for ids 121 and 123.
            /// </summary>
            [Property(128, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 41, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetGussetSlotDirection
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetGussetSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetGussetSlotDirection == value) return;
                    mConnection.FrontBeamToGussetGussetSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(128)]
            public bool IsVisibleFrontBeamToGussetGussetSlotDirection
            {
                get { return mConnection.IsActive(128); }
            }

            /// <summary>
            /// Beam-side hole type for the front beam-to-gusset group; the array matches id 127
            /// entry for entry.
            /// </summary>
            [PropertyValues(129)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetHoleTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
    };
                }
            }
            /// <summary>
            /// Each setter differs only in the mConnection member it targets; for example,
            /// selecting key 2 here sets FrontBeamToGussetHoleType to (HoleTypes)2 and leaves the
            /// gusset hole type unchanged.
            /// </summary>
            [Property(129, "LABEL_SER_0000000C", typeof(AISCStrings), OrderIndex = 42, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetHoleType
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetHoleType); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetHoleType == value) return;
                    mConnection.FrontBeamToGussetHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(129)]
            public bool IsVisibleFrontBeamToGussetHoleType
            {
                get { return mConnection.IsActive(129); }
            }



            /// <summary>
            /// This list uses the same key order as id 128: 0 → …83, 1 → …82.
            /// </summary>
            [PropertyValues(130)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetSlotDirectionList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
    };
                }
            }
            /// <summary>
            /// The stored value goes to FrontBeamToGussetSlotDirection; the gusset-side direction
            /// at id 128 is a separate member and is not updated by this setter.
            /// </summary>
            [Property(130, "LABEL_SER_0000000D", typeof(AISCStrings), OrderIndex = 43, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int FrontBeamToGussetSlotDirection
            {
                get { return Convert.ToInt32(mConnection.FrontBeamToGussetSlotDirection); }
                set
                {
                    if ((int)mConnection.FrontBeamToGussetSlotDirection == value) return;
                    mConnection.FrontBeamToGussetSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(130)]
            public bool IsVisibleFrontBeamToGussetSlotDirection
            {
                get { return mConnection.IsActive(130); }
            }



            /// <summary>
            /// Column and row counts for this bolt group use ids 131 and 132 and are independent of
            /// the angle-support-side counts at 114 and 115.
            /// </summary>
            [Property(131, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 44, IsLeading = false, Html = "BoltsGroup")]
            public int FrontBeamToGussetNcols
            {
                get { return mConnection.FrontBeamToGussetNcols; }
                set
                {
                    if (mConnection.FrontBeamToGussetNcols == value) return;
                    mConnection.FrontBeamToGussetNcols = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(131)]
            public bool IsVisibleFrontBeamToGussetNcols
            {
                get { return mConnection.IsActive(131); }
            }



            /// <summary>
            /// As with the other counts, the value is passed straight through and the setter adds
            /// no range limit.
            /// </summary>
            [Property(132, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 45, IsLeading = false, Html = "BoltsGroup")]
            public int FrontBeamToGussetNrows
            {
                get { return mConnection.FrontBeamToGussetNrows; }
                set
                {
                    if (mConnection.FrontBeamToGussetNrows == value) return;
                    mConnection.FrontBeamToGussetNrows = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(132)]
            public bool IsVisibleFrontBeamToGussetNrows
            {
                get { return mConnection.IsActive(132); }
            }



            /// <summary>
            /// Vertical spacing (id 133) comes before horizontal spacing (id 134) here, the reverse
            /// of the angle-support-side pair, so OrderIndex 46 and 47 place them in that order.
            /// </summary>
            [Property(133, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 46, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("70 mm")]
            public Quantity FrontBeamToGussetSpaV
            {
                get { return mConnection.FrontBeamToGussetSpaV; }
                set
                {
                    if (mConnection.FrontBeamToGussetSpaV == value) return;
                    mConnection.FrontBeamToGussetSpaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(133)]
            public bool IsVisibleFrontBeamToGussetSpaV
            {
                get { return mConnection.IsActive(133); }
            }



            /// <summary>
            /// The horizontal spacing carries the same "70 mm" quantity text as the vertical
            /// spacing, but the two are stored separately on mConnection.
            /// </summary>
            [Property(134, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 47, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("70 mm")]
            public Quantity FrontBeamToGussetSpaH
            {
                get { return mConnection.FrontBeamToGussetSpaH; }
                set
                {
                    if (mConnection.FrontBeamToGussetSpaH == value) return;
                    mConnection.FrontBeamToGussetSpaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(134)]
            public bool IsVisibleFrontBeamToGussetSpaH
            {
                get { return mConnection.IsActive(134); }
            }



            /// <summary>
            /// This edge distance carries "0 mm" as its quantity text. Zero is still written and
            /// notified normally if it differs from the current value.
            /// </summary>
            [Property(135, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 48, IsLeading = false, Html = "BoltsGroup")]
            [QuantitySpecifications("0 mm")]
            public Quantity FrontBeamToGussetLeV
            {
                get { return mConnection.FrontBeamToGussetLeV; }
                set
                {
                    if (mConnection.FrontBeamToGussetLeV == value) return;
                    mConnection.FrontBeamToGussetLeV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Last visibility flag in this zone; like every other flag here, it only returns
            /// mConnection.IsActive for its id and has no setter.
            /// </summary>
            [PropertyVisible(135)]
            public bool IsVisibleFrontBeamToGussetLeV
            {
                get { return mConnection.IsActive(135); }
            }

        }
    }
}
