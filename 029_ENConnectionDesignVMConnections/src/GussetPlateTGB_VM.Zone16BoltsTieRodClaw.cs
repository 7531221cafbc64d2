/*
 * Presents one block of a gusset plate connection's inputs as properties of a nested zone view
 * model that a property editor binds to. The block covers bolt, hole and slot choices, bolt-group
 * counts and spacings, tie-rod plate and weld values, fillet weld lengths and claw angle settings.
 * Each editable property passes straight through to the member of mConnection with the same name.
 * Its getter reads that member, and its setter returns early when nothing changed; otherwise it
 * writes the value and then calls NotifyPropertiesChanged. A shared numeric id links each property
 * to a PropertyVisible getter that asks mConnection.IsActive about that id, and enum-backed
 * choices also get a PropertyValues list of dropdown keys. The class declares no fields here, so
 * mConnection is where all these values live.
 */
namespace ENConnectionDesignVM.Connections
{
    using System;
    using General.Core;
    using Bentley.Structural.Units;
    using General.DesktopControls.PropertyEditor;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using SteelFrameConnectionElements;
    using ENConnectionDesign.Connections;
    using ENConnectionDesign.LanguageStrings;

    partial class GussetPlateTGB_VM
    {
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            //-------------------------------------------------------------------------------
            [PropertyVisible(418)]
            public bool IsVisibleLBranch_DC_EndTeeStemFlangeWeldSize
            {
                // The number passed to IsActive must match the number in the PropertyVisible
                // attribute; the attribute links this flag to the editor row that has the same id,
                // not to the property written next to it. The flag is worked out afresh on every
                // read and never cached, so it follows the connection's current state.
                get { return mConnection.IsActive(418); }
            }

            /// <summary>
            /// The attribute id 419 and OrderIndex 19 differ by 400, and every entry in this block
            /// keeps that offset (420 → 20, and so on up to 447 → 47). A new row should follow the
            /// same rule so its order and id stay in line.
            /// </summary>
            [PropertyAttribute(419, "LABEL_SER_0000001B", typeof(ENStrings), OrderIndex = 19, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                // The getter adds nothing and returns the connection's stored Quantity as it is,
                // so the editor always shows the model's value rather than a copy held by the view
                // model.
                get { return mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // This comparison uses whatever == means for Quantity. An equal value exits
                    // here before the write and before any change notification, so entering the
                    // value already stored causes no refresh.
                    if (mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                    {
                        return;
                    }
                    // The write comes before the notification. Anything NotifyPropertiesChanged
                    // sets off, such as re-reading the IsVisible flags, therefore already sees the
                    // new value; if the two steps were swapped, listeners could read the old one.
                    mConnection.LBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    // It is called with no property name, so it does not name the one setting that
                    // changed. A change here may turn other rows in this zone on or off through
                    // IsActive.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Like every visibility getter in this block, it passes its own attribute id to
            /// mConnection.IsActive. The connection decides whether the row applies; the view model
            /// keeps no visibility state.
            /// </summary>
            [PropertyVisible(419)]
            public bool IsVisibleLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Because this is a getter with no backing field, the answer can change after any
                // setter in the zone writes to mConnection.
                get { return mConnection.IsActive(419); }
            }
            //-------------------------------------------------------------------------------
            [PropertyAttribute(420, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 20, Html = "BoltsAS", IsLeading = false)]
            public string LBranch_DC_Bolts_bolt
            {
                // The bolt is a plain string taken from the connection. The editor does not limit
                // it to a list, because this id has no PropertyValues list.
                get { return mConnection.LBranch_DC_Bolts_bolt; }
                set
                {
                    // String == compares contents in C#, and two nulls count as equal. Setting
                    // null when null is already stored, or the same text again, therefore returns
                    // here without writing anything.
                    if (mConnection.LBranch_DC_Bolts_bolt == value)
                    {
                        return;
                    }
                    // The string is stored without any check in this setter; whether the value is
                    // acceptable is left to the connection member.
                    mConnection.LBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(420)]
            public bool IsVisibleLBranch_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(420); }
            }
            //...............................................................................
            [PropertyAttribute(421, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_HT
            {
                // The connection stores a HoleTypes enum, but the editor works with int keys.
                // Convert.ToInt32 turns the enum into its numeric value so that it matches a key
                // in LBranch_DC_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LBranch_DC_Bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int before the comparison, so picking the
                    // dropdown entry that is already selected, for example key 2 when the stored
                    // value is 2, returns early with no write.
                    if ((int)mConnection.LBranch_DC_Bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The cast from int to HoleTypes does not check that the number names a member
                    // of the enum. Only keys that come from the dropdown list, 0 to 3, keep the
                    // stored value to members the list offers.
                    mConnection.LBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(421) ties this list to the hole-type row through the shared id, not
            /// through the property name.
            /// </summary>
            [PropertyValues(421)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so callers never share one instance. The
                    // keys 0–3 are what the setter casts straight to HoleTypes, so the key order
                    // must match the enum's numbering.
                    return new[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
								   new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
								   new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
								   new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043) };
                }
            }
            [PropertyVisible(421)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(421); }
            }
            //...............................................................................
            [PropertyAttribute(422, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_DC_Bolts_bolt_VertSlot
            {
                // The same int/enum bridge is used here for SlotDirection. The getter's number
                // must be one of the keys in LBranch_DC_Bolts_bolt_VertSlotList (0 or 1) for the
                // dropdown to show a selection.
                get { return Convert.ToInt32(mConnection.LBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LBranch_DC_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // As with the hole type, the cast is not checked. Values outside 0 and 1 could
                    // only arrive from something other than the two-entry list.
                    mConnection.LBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list has two entries, compared with four for hole types, so the slot-direction
            /// choice accepts only keys 0 and 1.
            /// </summary>
            [PropertyValues(422)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 comes first and key 1 second. The string IDs are listed in the reverse
                    // of their numeric order, so the text shown does not follow string-id order.
                    return new[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
								   new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)};
                }
            }
            /// <summary>
            /// Id 422 is used three times, in PropertyAttribute, PropertyValues and
            /// PropertyVisible, and all three must agree for the slot row to have both its choices
            /// and its visibility.
            /// </summary>
            [PropertyVisible(422)]
            public bool IsVisibleLBranch_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(422); }
            }
            //...............................................................................
            [PropertyAttribute(423, "LABEL_SER_00000014", typeof(ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_HT
            {
                // This mirrors the branch hole-type property for the gusset side, with its own
                // stored member and its own id, 423, so the two can be set separately.
                get { return Convert.ToInt32(mConnection.LGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LGusset_DC_Bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The same unchecked int-to-HoleTypes cast is used; the keys come from
                    // LGusset_DC_Bolts_bolt_HTList.
                    mConnection.LGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(423)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The text keys here are the same as in the branch hole-type list, so both
                    // dropdowns show the same choices. They are separate arrays, so changing one
                    // does not change the other.
                    return new[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
								   new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
								   new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
								   new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043) };
                }
            }
            [PropertyVisible(423)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(423); }
            }
            //...............................................................................
            [PropertyAttribute(424, "LABEL_SER_00000015", typeof(ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LGusset_DC_Bolts_bolt_VertSlot
            {
                // This is the gusset-side slot direction, read as an int from the SlotDirection
                // enum so that it matches key 0 or 1 in the list below.
                get { return Convert.ToInt32(mConnection.LGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LGusset_DC_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    mConnection.LGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(424)]
            public DisplayedKeyValuePair<int>[] LGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The keys and text keys are in the same order as the branch slot list, so a
                    // given key means the same slot direction on both sides.
                    return new[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
								   new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067) };
                }
            }
            [PropertyVisible(424)]
            public bool IsVisibleLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(424); }
            }
            //-------------------------------------------------------------------------------
            [PropertyAttribute(425, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 25, Html = "BoltsGroupEN", IsLeading = false)]
            public int LBranch_DC_Bolts_ncol
            {
                // The column count is a plain int passed straight through. Zero or negative counts
                // are not rejected here; any limit is set by the connection member.
                get { return mConnection.LBranch_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_ncol == value)
                    {
                        return;
                    }
                    // The new count is stored and NotifyPropertiesChanged is then called. Changing
                    // the bolt count may switch the spacing and edge rows that follow on or off
                    // through IsActive.
                    mConnection.LBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(425)]
            public bool IsVisibleLBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(425); }
            }
            //...............................................................................
            [PropertyAttribute(426, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 26, Html = "BoltsGroupEN", IsLeading = false)]
            public int LBranch_DC_Bolts_nrow
            {
                get { return mConnection.LBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(426)]
            public bool IsVisibleLBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(426); }
            }
            //...............................................................................
            [PropertyAttribute(427, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 27, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LBranch_DC_Bolts_spaH
            {
                // Spacing values are Quantity objects, so the editor deals with values that carry
                // units. The "70 mm" text in QuantitySpecifications is a unit-bearing
                // specification attached to the attribute, not a value this code uses.
                get { return mConnection.LBranch_DC_Bolts_spaH; }
                set
                {
                    // An equal Quantity ends the setter here, so typing the same spacing again
                    // does not notify.
                    if (mConnection.LBranch_DC_Bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(427)]
            public bool IsVisibleLBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(427); }
            }
            //...............................................................................
            [PropertyAttribute(428, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 28, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LBranch_DC_Bolts_spaV
            {
                // The vertical spacing follows the same pattern as the horizontal one, with a
                // separate member and id 428, so the two spacings are set separately.
                get { return mConnection.LBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LBranch_DC_Bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(428)]
            public bool IsVisibleLBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(428); }
            }
            //...............................................................................
            [PropertyAttribute(429, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 29, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_DC_Leh
            {
                // This edge-distance row uses the same read-through getter; its attribute carries
                // a "40 mm" specification, the same as the row with id 430.
                get { return mConnection.LBranch_DC_Leh; }
                set
                {
                    if (mConnection.LBranch_DC_Leh == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(429)]
            public bool IsVisibleLBranch_DC_Leh
            {
                get { return mConnection.IsActive(429); }
            }
            //...............................................................................
            [PropertyAttribute(430, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 30, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_DC_Lev
            {
                // The last entry of the bolt-group block; its OrderIndex of 30 places it straight
                // after the row with OrderIndex 29.
                get { return mConnection.LBranch_DC_Lev; }
                set
                {
                    if (mConnection.LBranch_DC_Lev == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(430)]
            public bool IsVisibleLBranch_DC_Lev
            {
                get { return mConnection.IsActive(430); }
            }
            //-------------------------------------------------------------------------------
            [PropertyAttribute(431, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 31, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_PlateMaterial
            {
                // The plate material is stored as free text. The same label key,
                // LABEL_SCR_00000049, is used again for the claw material row, so both rows show
                // the same label text.
                get { return mConnection.LBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    // String comparison by contents means retyping the same material name skips
                    // the write and the notification.
                    if (mConnection.LBranch_DC_TieRod_PlateMaterial == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(431)]
            public bool IsVisibleLBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(431); }
            }
            //...............................................................................
            [PropertyAttribute(432, "LABEL_SER_00000016", typeof(ENStrings), OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_TieRod_PlateThickness
            {
                // The tie-rod plate thickness is a Quantity with a "10 mm" specification on its
                // attribute. As with every Quantity row here, the value goes to the connection
                // without any check in this class.
                get { return mConnection.LBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_PlateThickness == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(432)]
            public bool IsVisibleLBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(432); }
            }
            //...............................................................................
            [PropertyAttribute(433, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_DC_TieRod_Setback
            {
                // The setback row sits in the same tie-rod group, as its shared Html value shows,
                // and follows the same early-return-then-notify setter.
                get { return mConnection.LBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_Setback == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(433)]
            public bool IsVisibleLBranch_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(433); }
            }
            //...............................................................................
            [PropertyAttribute(434, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_Weld
            {
                // The weld is a plain string. Its row uses the same Html group as the other
                // tie-rod rows and offers no value list.
                get { return mConnection.LBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_Weld == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(434)]
            public bool IsVisibleLBranch_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(434); }
            }
            //...............................................................................
            [PropertyAttribute(435, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_TieRod_WeldSize
            {
                // This weld-size row uses label key LABEL_SCR_0000005E, which the fillet weld size
                // row with id 441 also uses, so both rows have the same label text.
                get { return mConnection.LBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldSize == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(435)]
            public bool IsVisibleLBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.IsActive(435); }
            }
            //...............................................................................
            [PropertyAttribute(436, "LABEL_SER_00000017", typeof(ENStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_TieRod_WeldLength
            {
                // The weld length is read straight from the connection; the "200 mm" specification
                // appears on this row and on both fillet weld length rows.
                get { return mConnection.LBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldLength == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(436)]
            public bool IsVisibleLBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(436); }
            }
            //...............................................................................
            [PropertyAttribute(437, "LABEL_SER_00000018", typeof(ENStrings), OrderIndex = 37, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_FlattenedEndClearance
            {
                // Unlike its neighbours, this row's attribute sets no Html value; in every other
                // way its getter, setter and visibility flag follow the block's pattern.
                get { return mConnection.LBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LBranch_FlattenedEndClearance == value)
                    {
                        return;
                    }
                    mConnection.LBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(437)]
            public bool IsVisibleLBranch_FlattenedEndClearance
            {
                get { return mConnection.IsActive(437); }
            }
            //-------------------------------------------------------------------------------
            [PropertyAttribute(438, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 38, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_Toe_L
            {
                // The toe and heel weld lengths are two separate Quantity members. Changing one
                // does not change the other unless the connection links them.
                get { return mConnection.LBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.LBranch_DC_Toe_L == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(438)]
            public bool IsVisibleLBranch_DC_Toe_L
            {
                get { return mConnection.IsActive(438); }
            }
            //...............................................................................
            [PropertyAttribute(439, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 39, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_Heel_L
            {
                // The heel length follows the same compare, write and notify order as the toe
                // length above it.
                get { return mConnection.LBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.LBranch_DC_Heel_L == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(439)]
            public bool IsVisibleLBranch_DC_Heel_L
            {
                get { return mConnection.IsActive(439); }
            }
            //...............................................................................
            [PropertyAttribute(440, "LABEL_SER_0000001E", typeof(ENStrings), OrderIndex = 40, Html = "FilletWeldsEN", IsLeading = false)]
            public string LBranch_DC_Weld
            {
                // The fillet weld choice is a string with no value list, kept apart from the
                // tie-rod weld string under id 434.
                get { return mConnection.LBranch_DC_Weld; }
                set
                {
                    if (mConnection.LBranch_DC_Weld == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(440)]
            public bool IsVisibleLBranch_DC_Weld
            {
                get { return mConnection.IsActive(440); }
            }
            //...............................................................................
            [PropertyAttribute(441, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 41, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_Weld_Size
            {
                // The fillet weld size is a Quantity, with the same label key as the tie-rod weld
                // size but its own member and id 441.
                get { return mConnection.LBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.LBranch_DC_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(441)]
            public bool IsVisibleLBranch_DC_Weld_Size
            {
                get { return mConnection.IsActive(441); }
            }
            //...............................................................................
            [PropertyAttribute(442, "LABEL_SER_00000019", typeof(ENStrings), OrderIndex = 42, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LBranch_DC_s
            {
                // This distance row closes the fillet weld group; its Html value is different from
                // the group's other rows, while its OrderIndex, 42, keeps the id-minus-400 rule.
                get { return mConnection.LBranch_DC_s; }
                set
                {
                    if (mConnection.LBranch_DC_s == value)
                    {
                        return;
                    }
                    mConnection.LBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(442)]
            public bool IsVisibleLBranch_DC_s
            {
                get { return mConnection.IsActive(442); }
            }
            //-------------------------------------------------------------------------------
            [PropertyAttribute(443, "LABEL_JOA_0000002B", typeof(ENStrings), OrderIndex = 43, Html = "ClawAngles", IsLeading = false)]
            public string LBranch_Claw_Angle
            {
                // The claw angle is a free-text string read and written on the connection,
                // beginning the claw group at id 443.
                get { return mConnection.LBranch_Claw_Angle; }
                set
                {
                    if (mConnection.LBranch_Claw_Angle == value)
                    {
                        return;
                    }
                    mConnection.LBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(443)]
            public bool IsVisibleLBranch_Claw_Angle
            {
                get { return mConnection.IsActive(443); }
            }
            //...............................................................................
            [PropertyAttribute(444, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 44, Html = "MaterialEN", IsLeading = false)]
            public string LBranch_Claw_Material
            {
                // The claw material is a separate string from the tie-rod plate material, even
                // though the two rows use the same label key.
                get { return mConnection.LBranch_Claw_Material; }
                set
                {
                    if (mConnection.LBranch_Claw_Material == value)
                    {
                        return;
                    }
                    mConnection.LBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(444)]
            public bool IsVisibleLBranch_Claw_Material
            {
                get { return mConnection.IsActive(444); }
            }
            //...............................................................................
            [PropertyAttribute(445, "LABEL_JOA_0000002C", typeof(ENStrings), OrderIndex = 45, Html = "ClawAngles", IsLeading = false)]
            public bool LBranch_Claw_LSOGus
            {
                // This is a bool row: the editor shows an on/off value, and the comparison below
                // is a plain value check.
                get { return mConnection.LBranch_Claw_LSOGus; }
                set
                {
                    // Setting the flag to its current value returns here, so only a real toggle
                    // writes and notifies.
                    if (mConnection.LBranch_Claw_LSOGus == value)
                    {
                        return;
                    }
                    mConnection.LBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(445)]
            public bool IsVisibleLBranch_Claw_LSOGus
            {
                get { return mConnection.IsActive(445); }
            }
            //-------------------------------------------------------------------------------
            [PropertyAttribute(446, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 46, Html = "BoltsGroupEN", IsLeading = false)]
            public string LBranch_Claw_Bolts_bolt
            {
                // This claw bolt string is separate from LBranch_DC_Bolts_bolt under id 420, so
                // the bolted and claw arrangements can each have their own bolt.
                get { return mConnection.LBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LBranch_Claw_Bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(446)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(446); }
            }
            //...............................................................................
            [PropertyAttribute(447, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 47, Html = "BoltsGroupEN", IsLeading = false)]
            public int LBranch_Claw_Bolts_nrow
            {
                // The claw bolt row count is an int passed straight through, with no lower bound
                // set in this setter.
                get { return mConnection.LBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LBranch_Claw_Bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(447)]
            public bool IsVisibleLBranch_Claw_Bolts_nrow
            {
                // Id 447 is the last id in this zone, so a new row added after it would take id
                // 448 and OrderIndex 48 to keep the same scheme.
                get { return mConnection.IsActive(447); }
            }
        }
        //-------------------------------------------------------------------------------
    }
}
