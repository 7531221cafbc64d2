/*
 * Exposes a group of right-beam bolt, hole, slot and weld inputs as editor rows in a nested zone
 * view model. Each property getter reads straight from mConnection, and each setter writes back
 * and calls NotifyPropertiesChanged only when the value differs. This zone keeps no state of its
 * own beyond the connection it reads. Every editable row is paired with an IsVisible flag that
 * asks mConnection.IsActive, using the same numeric ID as the row's PropertyAttribute. Enum-valued
 * fields are shown to the editor as plain ints, and a matching PropertyValues list supplies the
 * choices.
 */
using System;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;



namespace AISCConnectionDesignVM.Connections
{
    public partial class HorizontalGussetCBB_VM : IConnectionViewModel
    {
        private partial class HorizontalGussetCBB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for ID 71. Like every IsVisible member in this zone, it stores
            /// nothing. It asks mConnection.IsActive each time it is read, so its answer always
            /// matches what the connection reports at that moment.
            /// </summary>
            [PropertyVisible(71)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBolts => mConnection.IsActive(71);
            /// <summary>
            /// Column count of the support-side bolt group. The number 72 here is the same one
            /// passed to PropertyVisible and IsActive just below, and that shared number is what
            /// pairs the row with its visibility flag. If you renumber one, renumber the other.
            /// OrderIndex 27 starts this zone's run, which climbs by one per row up to 49.
            /// </summary>
            [PropertyAttribute(72, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNcols
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltNcols;
                }
                set
                {
                    // The compare-before-assign guard turns a write-back of the unchanged value
                    // into a no-op. In that case the connection is not touched and no change
                    // notification is raised.
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltNcols != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltNcols = value;

                        // Raised only after the new value is stored, so anything that re-reads
                        // this property or an IsVisible flag in response sees the updated
                        // connection.
                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(72)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNcols => mConnection.IsActive(72);
            /// <summary>
            /// Row count for the support-side group. It shares the label key LABEL_SCR_00000081
            /// with RightBeamToGussetNrows further down, so both groups show the same caption.
            /// </summary>
            [PropertyAttribute(73, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltNrows
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltNrows;
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltNrows != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltNrows = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(73)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltNrows => mConnection.IsActive(73);
            /// <summary>
            /// A spacing held as a Bentley Quantity rather than a bare number, so the unit stays
            /// with the value. Its QuantitySpecifications string is given in inches, as are the
            /// other support-side quantities, while the RightBeamToGusset quantities later in this
            /// zone use millimetre strings.
            /// </summary>
            [PropertyAttribute(74, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsSpaH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH;
                }
                set
                {
                    // The same change guard as the integer properties, applied here to the
                    // Quantity value before it is written to the connection.
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsSpaH = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(74)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaH => mConnection.IsActive(74);
            /// <summary>
            /// Reuses label LABEL_SCR_00000083, which RightBeamToGussetSpaV also uses. In this
            /// group the horizontal spacing (ID 74) comes before the vertical one (ID 75). The
            /// later group reverses that order, with SpaV at 91 and SpaH at 92.
            /// </summary>
            [PropertyAttribute(75, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsSpaV
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV;
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsSpaV = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(75)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsSpaV => mConnection.IsActive(75);
            /// <summary>
            /// AngleLeV and AngleLeH both carry the string "1.25 in". Unlike the count and spacing
            /// rows before them, they draw their captions from the LABEL_SER series.
            /// </summary>
            [PropertyAttribute(76, "LABEL_SER_00000008", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV;
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeV = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(76)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeV => mConnection.IsActive(76);
            [PropertyAttribute(77, "LABEL_SER_00000009", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH;
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsAngleLeH = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(77)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleLeH => mConnection.IsActive(77);
            /// <summary>
            /// An enum-backed field exposed as an int. The getter converts the stored HoleTypes
            /// value with Convert.ToInt32, and the setter casts the incoming int back to HoleTypes.
            /// The editor therefore deals only in the integer keys of the PropertyValues(78) list.
            /// From here on, the Html group switches to HoleSlotAllCodes.
            /// </summary>
            [PropertyAttribute(78, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 33, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType);
                }
                set
                {
                    // The comparison is made after casting, so an int equal to the current
                    // underlying value changes nothing. A C# enum cast does not check that the int
                    // names a defined member. The keys offered in the list below are what limit
                    // the choices a user can make.
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType != (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsMemberHoleType = (SteelFrameConnectionElements.HoleTypes)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// Choices for ID 78, built as a new array each time the property is read. Keys 0 to 3
            /// are the integers the setter casts to HoleTypes, and the display text is taken from
            /// AISCStrings when the array is built.
            /// </summary>
            [PropertyValues(78)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberHoleTypeList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),

                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),

                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),

                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),

            };

            [PropertyVisible(78)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberHoleType => mConnection.IsActive(78);
            /// <summary>
            /// Slot direction for the same bolt group, using the same int-to-enum round trip as the
            /// hole type. This time the target type is SteelFrameConnectionElements.SlotDirection.
            /// </summary>
            [PropertyAttribute(79, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 34, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection);
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection != (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// Key 1 is listed first and paired with DROPDOWN_JOA_00000083, and key 0 is paired
            /// with DROPDOWN_JOA_00000082. The selected key is exactly what the setter above casts
            /// to SlotDirection.
            /// </summary>
            [PropertyValues(79)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),

                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),

            };

            [PropertyVisible(79)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsMemberSlotDirection => mConnection.IsActive(79);
            /// <summary>
            /// The angle's own hole type, stored separately from the member hole type above. It
            /// uses the same int conversion and the same four-entry key set.
            /// </summary>
            [PropertyAttribute(80, "LABEL_SCR_000000C6", typeof(AISCStrings), OrderIndex = 35, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType);
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType != (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsAngleHoleType = (SteelFrameConnectionElements.HoleTypes)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// The same keys 0 to 3 and the same labels as the ID 78 list. This array is likewise
            /// rebuilt on every read.
            /// </summary>
            [PropertyValues(80)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleHoleTypeList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),

                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),

                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),

                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),

            };

            [PropertyVisible(80)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleHoleType => mConnection.IsActive(80);
            /// <summary>
            /// The angle's slot direction, converted between int and SlotDirection in the same way
            /// as the member slot direction.
            /// </summary>
            [PropertyAttribute(81, "LABEL_SCR_000000C7", typeof(AISCStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection);
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection != (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// Same entries and key order as the ID 79 list, with key 1 first and paired with
            /// DROPDOWN_JOA_00000083.
            /// </summary>
            [PropertyValues(81)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),

                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),

            };

            [PropertyVisible(81)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideBoltsAngleSlotDirection => mConnection.IsActive(81);
            /// <summary>
            /// The weld is kept as a string and passed through unconverted. C# string inequality
            /// compares the text, so only a different string triggers the write and the
            /// notification.
            /// </summary>
            [PropertyAttribute(82, "LABEL_MAR_0000003E", typeof(AISCStrings), OrderIndex = 37, Html = "FilletWeld", IsLeading = false)]
            public string RightBeamToGussetAngleSupportSideWeld
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideWeld;
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideWeld != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideWeld = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(82)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideWeld => mConnection.IsActive(82);
            /// <summary>
            /// An int with no QuantitySpecifications, unlike the spacing and edge rows. The value
            /// is handed to the connection as a bare number, and any unit it carries is defined
            /// there.
            /// </summary>
            [PropertyAttribute(83, "LABEL_MAR_0000003F", typeof(AISCStrings), OrderIndex = 38, Html = "FilletWeld", IsLeading = false)]
            public int RightBeamToGussetAngleSupportSideWeldD
            {
                get
                {
                    return mConnection.RightBeamToGussetAngleSupportSideWeldD;
                }
                set
                {
                    if(mConnection.RightBeamToGussetAngleSupportSideWeldD != value)
                    {
                        mConnection.RightBeamToGussetAngleSupportSideWeldD = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(83)]
            public bool IsVisibleRightBeamToGussetAngleSupportSideWeldD => mConnection.IsActive(83);
            /// <summary>
            /// A bolt string for the beam-to-gusset group, at OrderIndex 39. The rows that follow
            /// mirror the support-side ones but read and write separate connection properties, so
            /// editing one group never changes the other.
            /// </summary>
            [PropertyAttribute(84, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 39, Html = "Bolt", IsLeading = false)]
            public string RightBeamToGussetBolts
            {
                get
                {
                    return mConnection.RightBeamToGussetBolts;
                }
                set
                {
                    if(mConnection.RightBeamToGussetBolts != value)
                    {
                        mConnection.RightBeamToGussetBolts = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(84)]
            public bool IsVisibleRightBeamToGussetBolts => mConnection.IsActive(84);
            /// <summary>
            /// Gusset hole type for the beam-to-gusset bolts. It is stored as HoleTypes and exposed
            /// as an int, with the same guard and notification as the support-side hole types.
            /// </summary>
            [PropertyAttribute(85, "LABEL_SER_0000000A", typeof(AISCStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetGussetHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetGussetHoleType);
                }
                set
                {
                    if(mConnection.RightBeamToGussetGussetHoleType != (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        mConnection.RightBeamToGussetGussetHoleType = (SteelFrameConnectionElements.HoleTypes)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// The same four keys and labels as the other hole-type lists, so a given int means the
            /// same HoleTypes member in every hole-type row of this zone.
            /// </summary>
            [PropertyValues(85)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetHoleTypeList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),

                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),

                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),

                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),

            };

            [PropertyVisible(85)]
            public bool IsVisibleRightBeamToGussetGussetHoleType => mConnection.IsActive(85);
            /// <summary>
            /// Gusset slot direction. The setter casts the chosen int straight to SlotDirection, so
            /// the meaning of each key depends on the pairing in the list that follows.
            /// </summary>
            [PropertyAttribute(86, "LABEL_SER_0000000B", typeof(AISCStrings), OrderIndex = 41, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetGussetSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetGussetSlotDirection);
                }
                set
                {
                    if(mConnection.RightBeamToGussetGussetSlotDirection != (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        mConnection.RightBeamToGussetGussetSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// In this list key 0 is paired with DROPDOWN_JOA_00000083 and key 1 with
            /// DROPDOWN_JOA_00000082, and the entries appear in key order. The ID 79 and ID 81
            /// lists use the opposite key-to-label pairing. Whichever key is chosen is the value
            /// cast to SlotDirection.
            /// </summary>
            [PropertyValues(86)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetGussetSlotDirectionList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),

                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),

            };

            [PropertyVisible(86)]
            public bool IsVisibleRightBeamToGussetGussetSlotDirection => mConnection.IsActive(86);
            /// <summary>
            /// A hole type that belongs to the beam-to-gusset group as a whole rather than to the
            /// gusset. It follows the same int-to-HoleTypes round trip.
            /// </summary>
            [PropertyAttribute(87, "LABEL_SER_0000000C", typeof(AISCStrings), OrderIndex = 42, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetHoleType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetHoleType);
                }
                set
                {
                    if(mConnection.RightBeamToGussetHoleType != (SteelFrameConnectionElements.HoleTypes)value)
                    {
                        mConnection.RightBeamToGussetHoleType = (SteelFrameConnectionElements.HoleTypes)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// The same keys 0 to 3 as every other hole-type list here.
            /// </summary>
            [PropertyValues(87)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetHoleTypeList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),

                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),

                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),

                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),

            };

            [PropertyVisible(87)]
            public bool IsVisibleRightBeamToGussetHoleType => mConnection.IsActive(87);
            /// <summary>
            /// Slot direction paired with the hole type above, converted between int and
            /// SlotDirection in the same way.
            /// </summary>
            [PropertyAttribute(88, "LABEL_SER_0000000D", typeof(AISCStrings), OrderIndex = 43, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightBeamToGussetSlotDirection
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightBeamToGussetSlotDirection);
                }
                set
                {
                    if(mConnection.RightBeamToGussetSlotDirection != (SteelFrameConnectionElements.SlotDirection)value)
                    {
                        mConnection.RightBeamToGussetSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// Same key-to-label pairing as the ID 86 list: key 0 with DROPDOWN_JOA_00000083 and
            /// key 1 with DROPDOWN_JOA_00000082.
            /// </summary>
            [PropertyValues(88)]
            public DisplayedKeyValuePair<int>[] RightBeamToGussetSlotDirectionList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),

                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082),

            };

            [PropertyVisible(88)]
            public bool IsVisibleRightBeamToGussetSlotDirection => mConnection.IsActive(88);
            /// <summary>
            /// Column count for the beam-to-gusset group. It reuses LABEL_SCR_00000080, the caption
            /// of the support-side column count. The Html group returns to BoltsGroup for the rest
            /// of the zone.
            /// </summary>
            [PropertyAttribute(89, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetNcols
            {
                get
                {
                    return mConnection.RightBeamToGussetNcols;
                }
                set
                {
                    if(mConnection.RightBeamToGussetNcols != value)
                    {
                        mConnection.RightBeamToGussetNcols = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(89)]
            public bool IsVisibleRightBeamToGussetNcols => mConnection.IsActive(89);
            /// <summary>
            /// Row count for the beam-to-gusset group, with the same guard and notify pattern as
            /// every other integer row in the zone.
            /// </summary>
            [PropertyAttribute(90, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            public int RightBeamToGussetNrows
            {
                get
                {
                    return mConnection.RightBeamToGussetNrows;
                }
                set
                {
                    if(mConnection.RightBeamToGussetNrows != value)
                    {
                        mConnection.RightBeamToGussetNrows = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(90)]
            public bool IsVisibleRightBeamToGussetNrows => mConnection.IsActive(90);
            /// <summary>
            /// The vertical spacing comes before the horizontal one in this group. Both carry the
            /// string "70 mm", so these quantities are written in millimetres rather than the
            /// inches used by the support-side group.
            /// </summary>
            [PropertyAttribute(91, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetSpaV
            {
                get
                {
                    return mConnection.RightBeamToGussetSpaV;
                }
                set
                {
                    if(mConnection.RightBeamToGussetSpaV != value)
                    {
                        mConnection.RightBeamToGussetSpaV = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(91)]
            public bool IsVisibleRightBeamToGussetSpaV => mConnection.IsActive(91);
            /// <summary>
            /// Horizontal spacing, with the same "70 mm" specification as SpaV. The two are still
            /// stored in separate connection properties.
            /// </summary>
            [PropertyAttribute(92, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 47, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetSpaH
            {
                get
                {
                    return mConnection.RightBeamToGussetSpaH;
                }
                set
                {
                    if(mConnection.RightBeamToGussetSpaH != value)
                    {
                        mConnection.RightBeamToGussetSpaH = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(92)]
            public bool IsVisibleRightBeamToGussetSpaH => mConnection.IsActive(92);
            /// <summary>
            /// LeV carries the string "0 mm" and takes its caption from the LABEL_MAR series. The
            /// guard still applies, so setting it to the same quantity again raises no
            /// notification.
            /// </summary>
            [PropertyAttribute(93, "LABEL_MAR_00000023", typeof(AISCStrings), OrderIndex = 48, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("0 mm")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetLeV
            {
                get
                {
                    return mConnection.RightBeamToGussetLeV;
                }
                set
                {
                    if(mConnection.RightBeamToGussetLeV != value)
                    {
                        mConnection.RightBeamToGussetLeV = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            [PropertyVisible(93)]
            public bool IsVisibleRightBeamToGussetLeV => mConnection.IsActive(93);
            /// <summary>
            /// LeH carries "40 mm". It is the last editable row of the zone, at ID 94 and
            /// OrderIndex 49.
            /// </summary>
            [PropertyAttribute(94, "LABEL_MAR_00000024", typeof(AISCStrings), OrderIndex = 49, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity RightBeamToGussetLeH
            {
                get
                {
                    return mConnection.RightBeamToGussetLeH;
                }
                set
                {
                    if(mConnection.RightBeamToGussetLeH != value)
                    {
                        mConnection.RightBeamToGussetLeH = value;

                        NotifyPropertiesChanged();
                    }
                }
            }              
            /// <summary>
            /// Visibility for the final row. Like the others, it is read live from
            /// mConnection.IsActive with the same ID, 94, used in the PropertyAttribute above.
            /// </summary>
            [PropertyVisible(94)]
            public bool IsVisibleRightBeamToGussetLeH => mConnection.IsActive(94);
        }
    }
}
