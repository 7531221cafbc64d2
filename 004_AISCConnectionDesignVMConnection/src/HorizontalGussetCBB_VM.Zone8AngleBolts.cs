/*
 * Exposes one zone of a connection's input form as bindable properties, each a thin pass-through
 * to a field on mConnection. The zone covers the beam-side angle bolt spacing, edge distances,
 * hole and slot settings and fillet weld, then the support-side connection type, bolts, bolt
 * layout, spacing, edge distances and hole and slot settings. Each editable property carries a
 * PropertyAttribute index. A PropertyVisible property with the same index asks
 * mConnection.IsActive(index) whether to show it. For enum-backed fields, a PropertyValues
 * property with the same index supplies the dropdown choices. Setters write straight to
 * mConnection and then call NotifyPropertiesChanged, so this class holds no state of its own and
 * the connection stays the single source of every value.
 */
namespace AISCConnectionDesignVM.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using LanguageStrings = AISCConnectionDesign.LanguageStrings;
    public partial class HorizontalGussetCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class HorizontalGussetCBB_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for index 110, read through mConnection.IsActive(110). Nothing is
            /// cached here, so every read asks the connection again and reflects whatever other
            /// inputs have changed since.
            /// </summary>
            [PropertyVisible(index: 110)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaH
            {
                get
                {
                    return this.mConnection.IsActive(110);
                }
            }

            /// <summary>
            /// Vertical bolt spacing on the beam side, form index 111. Across this class OrderIndex
            /// equals the form index minus 95: 111 gives 16 here, and 131 gives 36 at the end. Keep
            /// that offset if entries are inserted, or the display order will drift. The
            /// QuantitySpecifications attribute carries the string "3 in".
            /// </summary>
            [PropertyAttribute(
                111,
                "LABEL_SCR_00000083",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 16,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsSpaV
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV;
                }

                set
                {
                    // Returning early when the value is unchanged means assigning the same spacing
                    // again neither rewrites the connection nor raises a change notification.
                    if (this.mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV == value)
                    {
                        return;
                    }

                    // The connection is updated before NotifyPropertiesChanged runs, so any
                    // listener that reads back through the getter already sees the new value.
                    this.mConnection.FrontBeamToGussetAngleBeamSideBoltsSpaV = value;
                    // NotifyPropertiesChanged is called without naming this property. The refresh
                    // is therefore not limited to FrontBeamToGussetAngleBeamSideBoltsSpaV, which
                    // lets visibility flags that depend on it be re-read as well.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares index 111 with the spacing property above. The framework pairs the two by
            /// that number, so changing one index without the other unlinks the field from its
            /// visibility rule.
            /// </summary>
            [PropertyVisible(index: 111)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsSpaV
            {
                get
                {
                    return this.mConnection.IsActive(111);
                }
            }

            /// <summary>
            /// Vertical edge distance of the beam-side angle bolts, index 112, OrderIndex 17. Its
            /// label key LABEL_SER_00000008 is the same one used by the support-side vertical edge
            /// distance at index 126, so both fields show the same caption.
            /// </summary>
            [PropertyAttribute(
                112,
                "LABEL_SER_00000008",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 17,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV;
                }

                set
                {
                    // As with the other Quantity setters, equality is tested with the Quantity
                    // type's own == before anything is written.
                    if (this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Index 112 ties this flag to the vertical edge distance; IsActive(112) decides
            /// whether that field is shown.
            /// </summary>
            [PropertyVisible(index: 112)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeV
            {
                get
                {
                    return this.mConnection.IsActive(112);
                }
            }

            /// <summary>
            /// Horizontal edge distance of the beam-side angle bolts, index 113, OrderIndex 18. It
            /// reuses label key LABEL_SER_00000009 with the support-side counterpart at index 127.
            /// </summary>
            [PropertyAttribute(
                113,
                "LABEL_SER_00000009",
                 typeof(LanguageStrings.AISCStrings),
                OrderIndex = 18,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH;
                }

                set
                {
                    // An unchanged value stops here, so re-entering the same distance raises no
                    // notification.
                    if (this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleLeH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for index 113, passed through from the connection with no extra logic.
            /// </summary>
            [PropertyVisible(index: 113)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleLeH
            {
                get
                {
                    return this.mConnection.IsActive(113);
                }
            }

            /// <summary>
            /// Hole type of the member under the beam-side bolts, exposed as int rather than as the
            /// enum. The dropdown keys are ints, so the selected key maps straight onto this
            /// property.
            /// </summary>
            [PropertyAttribute(
                114,
                "LABEL_SCR_00000088",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 19,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    // Convert.ToInt32 on an enum value returns its underlying integer. For
                    // example, whatever number HoleTypes.Oversize has is the key the list below
                    // also uses for Oversize, so the current value matches one dropdown entry.
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType);
                }

                set
                {
                    // Casting int to HoleTypes does not check that the number names a defined
                    // member. Any int passes the comparison and is stored on the connection as is.
                    if ((SteelFrameConnectionElements.HoleTypes)value == this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType)
                    {
                        return;
                    }

                    // The cast is repeated for the assignment, so the stored value is the enum
                    // form of exactly the int that was compared.
                    this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Dropdown source for index 114, matched to the property above by that shared index.
            /// Each read builds a new array, so callers receive a fresh copy every time.
            /// </summary>
            [PropertyValues(index: 114)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsMemberHoleTypeList
            {
                get
                {
                    // Four entries, keyed by the int of Standard, Oversize, ShortSlot and LongSlot
                    // in that order. The same four pairs also serve indexes 116, 128 and 130, so
                    // adding a hole type here means adding it in all four lists.
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Index 114 links this flag to both the hole type property and its choice list.
            /// </summary>
            [PropertyVisible(index: 114)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberHoleType
            {
                get
                {
                    return this.mConnection.IsActive(114);
                }
            }

            /// <summary>
            /// Slot direction of the member holes on the beam side, index 115, OrderIndex 20. It
            /// uses the same int-over-enum pattern as the hole type, here with SlotDirection.
            /// </summary>
            [PropertyAttribute(
                115,
                "LABEL_SCR_00000089",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 20,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    // The integer from Convert.ToInt32 is the same number the list below uses as
                    // the key for Horizontal or Vertical.
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection);
                }

                set
                {
                    // As with the hole types, an int outside the SlotDirection members is not
                    // rejected. It is cast, compared and stored.
                    if ((SteelFrameConnectionElements.SlotDirection)value == this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, Horizontal listed before Vertical. Each key is the enum value cast to
            /// int, so selecting an entry feeds that int straight back into the setter.
            /// </summary>
            [PropertyValues(index: 115)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsMemberSlotDirectionList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            /// <summary>
            /// Visibility of the member slot direction, decided by the connection for index 115.
            /// </summary>
            [PropertyVisible(index: 115)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsMemberSlotDirection
            {
                get
                {
                    return this.mConnection.IsActive(115);
                }
            }

            /// <summary>
            /// Hole type in the angle itself on the beam side, index 116, OrderIndex 21. Label key
            /// LABEL_SCR_000000C6 is shared with the support-side angle hole type at index 130.
            /// </summary>
            [PropertyAttribute(
                116,
                "LABEL_SCR_000000C6",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 21,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType);
                }

                set
                {
                    // The comparison is done on enum values after casting, so two ints equal to
                    // the same member count as unchanged.
                    if ((SteelFrameConnectionElements.HoleTypes)value == this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choice list for index 116, built fresh on each read with the same four hole types as
            /// index 114.
            /// </summary>
            [PropertyValues(index: 116)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsAngleHoleTypeList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Index 116 visibility, read from the connection each time.
            /// </summary>
            [PropertyVisible(index: 116)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleHoleType
            {
                get
                {
                    return this.mConnection.IsActive(116);
                }
            }

            /// <summary>
            /// Slot direction of the beam-side angle holes, index 117, OrderIndex 22. Label key
            /// LABEL_SCR_000000C7 is shared with index 131 on the support side.
            /// </summary>
            [PropertyAttribute(
                117,
                "LABEL_SCR_000000C7",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 22,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection);
                }

                set
                {
                    // Skips the write and the notification when the cast value already matches the
                    // stored direction.
                    if ((SteelFrameConnectionElements.SlotDirection)value == this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Horizontal and Vertical for index 117. The keys match what the int getter above
            /// returns for each direction.
            /// </summary>
            [PropertyValues(index: 117)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleBeamSideBoltsAngleSlotDirectionList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            /// <summary>
            /// Visibility for index 117, supplied by the connection.
            /// </summary>
            [PropertyVisible(index: 117)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideBoltsAngleSlotDirection
            {
                get
                {
                    return this.mConnection.IsActive(117);
                }
            }

            /// <summary>
            /// Fillet weld on the beam side of the angle, held as a string in the "FilletWeld"
            /// group. The value is passed through unparsed, so any text reaches the connection.
            /// </summary>
            [PropertyAttribute(
                118,
                "LABEL_SCR_0000008D",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 23,
                Html = "FilletWeld",
                IsLeading = false)]
            public string FrontBeamToGussetAngleBeamSideWeld
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleBeamSideWeld;
                }

                set
                {
                    // String == compares by content, so typing the same text again is a no-op. A
                    // null compared with a stored null also counts as unchanged.
                    if (this.mConnection.FrontBeamToGussetAngleBeamSideWeld == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleBeamSideWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Index 118 visibility.
            /// </summary>
            [PropertyVisible(index: 118)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeld
            {
                get
                {
                    return this.mConnection.IsActive(118);
                }
            }

            /// <summary>
            /// An int companion to the weld string, index 119, in the same "FilletWeld" group. It
            /// has no choice list or quantity attribute, and no range check is made here, so a zero
            /// or negative number is stored as given.
            /// </summary>
            [PropertyAttribute(
                119,
                "LABEL_SCR_0000008E",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 24,
                Html = "FilletWeld",
                IsLeading = false)]
            public int FrontBeamToGussetAngleBeamSideWeldD
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleBeamSideWeldD;
                }

                set
                {
                    // Plain int comparison; a repeated value causes no write and no notification.
                    if (this.mConnection.FrontBeamToGussetAngleBeamSideWeldD == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleBeamSideWeldD = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for index 119, read from the connection.
            /// </summary>
            [PropertyVisible(index: 119)]
            public bool IsVisibleFrontBeamToGussetAngleBeamSideWeldD
            {
                get
                {
                    return this.mConnection.IsActive(119);
                }
            }

            /// <summary>
            /// Chooses how the angle attaches on the support side, index 120, OrderIndex 25, under
            /// Html group "boltedWelded". Fields at higher indexes, such as the support-side bolts,
            /// may be hidden or shown by IsActive depending on this choice. Because of that
            /// dependency, notifying after the change matters.
            /// </summary>
            [PropertyAttribute(
                120,
                "LABEL_SCR_00000030",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 25,
                Html = "boltedWelded",
                IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideConnectionType
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleSupportSideConnectionType);
                }

                set
                {
                    // Same unchecked int-to-enum cast as the hole settings. A number that is
                    // neither Bolted nor Welded is still stored.
                    if ((SteelFrameConnectionElements.ConnectionTypes)value == this.mConnection.FrontBeamToGussetAngleSupportSideConnectionType)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideConnectionType = (SteelFrameConnectionElements.ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, Bolted and then Welded, each keyed by its ConnectionTypes value as an
            /// int.
            /// </summary>
            [PropertyValues(index: 120)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideConnectionTypeList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            /// <summary>
            /// Visibility of the connection type choice, index 120.
            /// </summary>
            [PropertyVisible(index: 120)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideConnectionType
            {
                get
                {
                    return this.mConnection.IsActive(120);
                }
            }

            /// <summary>
            /// Bolt text for the support side, index 121, OrderIndex 26, in Html group "Bolt". It
            /// is passed through to the connection unchanged.
            /// </summary>
            [PropertyAttribute(
                121,
                "LABEL_SCR_0000007F",
                 typeof(LanguageStrings.AISCStrings),
                OrderIndex = 26,
                Html = "Bolt",
                IsLeading = false)]
            public string FrontBeamToGussetAngleSupportSideBolts
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleSupportSideBolts;
                }

                set
                {
                    // A content-equal string stops here, so the connection is not rewritten.
                    if (this.mConnection.FrontBeamToGussetAngleSupportSideBolts == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBolts = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Index 121 visibility.
            /// </summary>
            [PropertyVisible(index: 121)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBolts
            {
                get
                {
                    return this.mConnection.IsActive(121);
                }
            }

            /// <summary>
            /// Number of bolt columns on the support side, index 122. No bounds are applied in this
            /// view model: 0 or a negative count is written to the connection just like 2 would be.
            /// </summary>
            [PropertyAttribute(
                122,
                "LABEL_SCR_00000080",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 27,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltNcols
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleSupportSideBoltNcols;
                }

                set
                {
                    // Only a different count updates the connection and raises the notification.
                    if (this.mConnection.FrontBeamToGussetAngleSupportSideBoltNcols == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltNcols = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility of the column count, index 122.
            /// </summary>
            [PropertyVisible(index: 122)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNcols
            {
                get
                {
                    return this.mConnection.IsActive(122);
                }
            }

            /// <summary>
            /// Row count for the support-side bolts, index 123, OrderIndex 28. Like the column
            /// count, it is stored without any range check here.
            /// </summary>
            [PropertyAttribute(
                123,
                "LABEL_SCR_00000081",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 28,
                Html = "BoltsGroup",
                IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltNrows
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleSupportSideBoltNrows;
                }

                set
                {
                    // An equal row count returns before anything is written.
                    if (this.mConnection.FrontBeamToGussetAngleSupportSideBoltNrows == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltNrows = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Index 123 visibility, from the connection.
            /// </summary>
            [PropertyVisible(index: 123)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltNrows
            {
                get
                {
                    return this.mConnection.IsActive(123);
                }
            }

            /// <summary>
            /// Horizontal spacing of the support-side bolts, index 124, OrderIndex 29. Its
            /// QuantitySpecifications string is "5.5 in", while the vertical spacings carry "3 in".
            /// </summary>
            [PropertyAttribute(
               124,
               "LABEL_SCR_00000082",
               typeof(LanguageStrings.AISCStrings),
               OrderIndex = 29,
               Html = "BoltsGroup",
               IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaH
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH;
                }

                set
                {
                    // The Quantity comparison guards against redundant writes and notifications.
                    if (this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for index 124.
            /// </summary>
            [PropertyVisible(index: 124)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaH
            {
                get
                {
                    return this.mConnection.IsActive(124);
                }
            }

            /// <summary>
            /// Vertical spacing of the support-side bolts, index 125, OrderIndex 30. It uses the
            /// same label key and the same "3 in" attribute string as the beam-side vertical
            /// spacing at index 111.
            /// </summary>
            [PropertyAttribute(
                125,
                "LABEL_SCR_00000083",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 30,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsSpaV
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV;
                }

                set
                {
                    // Unchanged spacing leaves the connection untouched.
                    if (this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for index 125.
            /// </summary>
            [PropertyVisible(index: 125)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsSpaV
            {
                get
                {
                    return this.mConnection.IsActive(125);
                }
            }

            /// <summary>
            /// Support-side vertical edge distance, index 126, OrderIndex 31. It carries the same
            /// "1.25 in" string as the beam-side edge distances.
            /// </summary>
            [PropertyAttribute(
               126,
               "LABEL_SER_00000008",
               typeof(LanguageStrings.AISCStrings),
               OrderIndex = 31,
               Html = "BoltsGroup",
               IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV;
                }

                set
                {
                    // The value is written only when it differs from what the connection already
                    // holds.
                    if (this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Index 126 visibility flag.
            /// </summary>
            [PropertyVisible(index: 126)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeV
            {
                get
                {
                    return this.mConnection.IsActive(126);
                }
            }

            /// <summary>
            /// Support-side horizontal edge distance, index 127, OrderIndex 32. It pairs with index
            /// 113 on the beam side through the shared label key.
            /// </summary>
            [PropertyAttribute(
                127,
                "LABEL_SER_00000009",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 32,
                Html = "BoltsGroup",
                IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity FrontBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get
                {
                    return this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH;
                }

                set
                {
                    // An equal value exits before the write and the notification.
                    if (this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH == value)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleLeH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for index 127, read fresh each time.
            /// </summary>
            [PropertyVisible(index: 127)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleLeH
            {
                get
                {
                    return this.mConnection.IsActive(127);
                }
            }

            /// <summary>
            /// Hole type in the supporting member, index 128, OrderIndex 33. Unlike the beam-side
            /// member hole type at 114, it uses label key LABEL_MAR_0000003C, so the two captions
            /// can differ.
            /// </summary>
            [PropertyAttribute(
                128,
                "LABEL_MAR_0000003C",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 33,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType);
                }

                set
                {
                    // The int is cast to HoleTypes without validation before it is compared and
                    // stored.
                    if ((SteelFrameConnectionElements.HoleTypes)value == this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same four hole-type entries as index 114, rebuilt on every read.
            /// </summary>
            [PropertyValues(index: 128)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsMemberHoleTypeList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Index 128 visibility.
            /// </summary>
            [PropertyVisible(index: 128)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberHoleType
            {
                get
                {
                    return this.mConnection.IsActive(128);
                }
            }

            /// <summary>
            /// Slot direction of the supporting member's holes, index 129, labelled with
            /// LABEL_MAR_0000003D rather than the beam-side key.
            /// </summary>
            [PropertyAttribute(
                129,
                "LABEL_MAR_0000003D",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 34,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection);
                }

                set
                {
                    // An unchanged direction returns early; anything else is cast and written.
                    if ((SteelFrameConnectionElements.SlotDirection)value == this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Horizontal then Vertical, keyed by their SlotDirection values as ints.
            /// </summary>
            [PropertyValues(index: 129)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsMemberSlotDirectionList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            /// <summary>
            /// Index 129 visibility.
            /// </summary>
            [PropertyVisible(index: 129)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsMemberSlotDirection
            {
                get
                {
                    return this.mConnection.IsActive(129);
                }
            }

            /// <summary>
            /// Hole type in the angle on the support side, index 130, OrderIndex 35. It shares its
            /// label key with index 116.
            /// </summary>
            [PropertyAttribute(
                130,
                "LABEL_SCR_000000C6",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 35,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType);
                }

                set
                {
                    // Cast and compare in enum form; an undefined int is still passed through.
                    if ((SteelFrameConnectionElements.HoleTypes)value == this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleHoleType = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Fourth copy of the hole-type list, here serving index 130.
            /// </summary>
            [PropertyValues(index: 130)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsAngleHoleTypeList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// Visibility for index 130.
            /// </summary>
            [PropertyVisible(index: 130)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleHoleType
            {
                get
                {
                    return this.mConnection.IsActive(130);
                }
            }

            /// <summary>
            /// Slot direction of the support-side angle holes, the last field of this zone. Index
            /// 131 with OrderIndex 36 ends the 95 offset that runs from index 111.
            /// </summary>
            [PropertyAttribute(
                131,
                "LABEL_SCR_000000C7",
                typeof(LanguageStrings.AISCStrings),
                OrderIndex = 36,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get
                {
                    return System.Convert.ToInt32(this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection);
                }

                set
                {
                    // Returning early on an equal direction means re-selecting the current entry
                    // raises no change.
                    if ((SteelFrameConnectionElements.SlotDirection)value == this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection)
                    {
                        return;
                    }

                    this.mConnection.FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two-entry direction list again, matched to index 131.
            /// </summary>
            [PropertyValues(index: 131)]
            public DisplayedKeyValuePair<int>[] FrontBeamToGussetAngleSupportSideBoltsAngleSlotDirectionList
            {
                get
                {
                    return new[]
                    {
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
                                new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            /// <summary>
            /// Last visibility flag in this zone, answered by mConnection.IsActive(131).
            /// </summary>
            [PropertyVisible(index: 131)]
            public bool IsVisibleFrontBeamToGussetAngleSupportSideBoltsAngleSlotDirection
            {
                get
                {
                    return this.mConnection.IsActive(131);
                }
            }
        }
    }
}
