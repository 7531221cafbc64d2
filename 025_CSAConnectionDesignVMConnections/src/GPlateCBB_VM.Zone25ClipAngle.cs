/*
 * Gives a property editor a run of connection settings, each read from and written straight to the
 * IGPlateCBB held in mConnection and tagged with a numeric id from 873 to 894. Every setter works
 * the same way: it compares the incoming value with the stored one and returns without writing if
 * they match. Otherwise it stores the value and calls NotifyPropertiesChanged. Each id also has a
 * PropertyVisible companion that passes the same number to mConnection.IsActive, and enum settings
 * get a PropertyValues companion listing int keys with CSAStrings captions. The second nested
 * class holds readonly connection and database references and a set of article collection
 * factories.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM: IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 873 links this property to its PropertyValues list, its PropertyVisible flag and
            /// the IsActive(873) call below, so changing it in one place without the others breaks
            /// the link. OrderIndex goes up by one for each edited property in this class, from 27
            /// here to 48 on LRColCnx_CA_SP_L.
            /// </summary>
            [Property(873, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // Exposes the SlotDirection enum as an int, so the value can be matched
                    // against the int keys of LRColCnx_CA_SP_bolts_bolt_VertSlotList.
                    // Convert.ToInt32 returns the enum's underlying number.
                    return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The incoming int is cast to SlotDirection before the comparison, so equality
                    // is decided on the underlying number. Re-selecting the current entry leaves
                    // the connection untouched and sends no notification.
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    // The cast does not check value against the listed keys. Any int is stored as
                    // the SlotDirection with that underlying number.
                    mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // No property name is passed, so the notification is not tied to this one
                    // property.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(873)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Builds a new two-entry array on every read: Horizontal first, then Vertical,
                    // each keyed by its enum number cast to int and paired with a CSAStrings
                    // caption. These keys are the ints the getter and setter above convert to and
                    // from.
                    return new DisplayedKeyValuePair<int>[] {
                         new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                         new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }
            [PropertyVisible(873)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // Visibility for id 873 comes entirely from the connection. This class keeps
                    // no visibility state of its own, so the flag can change whenever the
                    // connection's answer changes.
                    return this.mConnection.IsActive(873);
                }
            }

            /// <summary>
            /// Plain int passthrough with no range check here. Zero or negative row counts reach
            /// the connection as given.
            /// </summary>
            [Property(874, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    // Int equality: entering the same count again skips both the write and the
                    // notification.
                    if (mConnection.LRColCnx_CA_SP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(874)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(874);
                }
            }


            /// <summary>
            /// Shares the label key LABEL_DEP_00000113 with LRColCnx_CA_BP_bolts_ncol at id 887.
            /// The two differ only in id, OrderIndex and the connection member they write.
            /// </summary>
            [Property(875, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    // Same early return as the row count: an equal column count does not reach the
                    // connection.
                    if (mConnection.LRColCnx_CA_SP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(875)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return this.mConnection.IsActive(875);
                }
            }

            /// <summary>
            /// Quantity-typed setting. Its QuantitySpecificationsAttribute carries the string "70.0
            /// mm", and the value itself is always read from and written to the connection.
            /// </summary>
            [Property(876, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    // Whether two Quantity values compare equal is decided by the Quantity type's
                    // own == operator. So whether the same length given in other units counts as
                    // unchanged depends on that type.
                    if (mConnection.LRColCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(876)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return this.mConnection.IsActive(876);
                }
            }
            /// <summary>
            /// Follows the horizontal spacing exactly: same Html string, same "70.0 mm"
            /// specification, next id (877) and next OrderIndex (31).
            /// </summary>
            [Property(877, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    // An unequal Quantity replaces the stored one before the notification, so
                    // anything reacting to the notification reads the new spacing.
                    if (mConnection.LRColCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(877)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return this.mConnection.IsActive(877);
                }
            }
            /// <summary>
            /// Carries "35.0 mm", half the "70.0 mm" on the two spacing properties above.
            /// </summary>
            [Property(878, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_Leh;
                }
                set
                {
                    // Equal values return before the write, matching every other setter in this
                    // class.
                    if (mConnection.LRColCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(878)]
            public bool IsVisibleLRColCnx_CA_SP_Leh
            {
                get
                {
                    return this.mConnection.IsActive(878);
                }
            }
            /// <summary>
            /// Pairs with LRColCnx_CA_SP_Leh: same "35.0 mm" specification, next id and OrderIndex.
            /// </summary>
            [Property(879, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_Lev;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(879)]
            public bool IsVisibleLRColCnx_CA_SP_Lev
            {
                get
                {
                    return this.mConnection.IsActive(879);
                }
            }



            /// <summary>
            /// String setting with no list companion: any text, including null or empty, is passed
            /// to the connection unchanged.
            /// </summary>
            [Property(880, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_welds_Weld;
                }
                set
                {
                    // C# == on strings compares text, not references, and two nulls compare equal.
                    // So assigning null over null, or the same text again, skips the write.
                    if (mConnection.LRColCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(880)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.IsActive(880);
                }
            }
            /// <summary>
            /// The only specification string of "3.0 mm" on the SP side. It shares the Html value
            /// "FilletWeldsCSA" with the weld string just above.
            /// </summary>
            [Property(881, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    // The Quantity comparison decides whether the notification fires, as with the
                    // other lengths.
                    if (mConnection.LRColCnx_CA_SP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(881)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return this.mConnection.IsActive(881);
                }
            }
            /// <summary>
            /// Same int-over-enum pattern as the slot direction, here over ConnectionTypes. It sits
            /// at id 882, between the SP settings (873–881) and the BP settings (883–893).
            /// </summary>
            [Property(882, "LABEL_SER_00000063", typeof(CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRColCnx_CA_WeldedToBeam
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToBeam);
                }
                set
                {
                    // The int is cast to ConnectionTypes before comparing, so a number equal to
                    // the stored one's underlying value returns early.
                    if (mConnection.LRColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                    {
                        return;
                    }
                    // As with the other enum setters, the cast stores any int, whether or not it
                    // appears in LRColCnx_CA_WeldedToBeamList.
                    mConnection.LRColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(882)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // Two entries in fixed order, Bolted then Welded, keyed by their
                    // ConnectionTypes numbers. A new array is returned on each read.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B),
                };
                }
            }
            [PropertyVisible(882)]
            public bool IsVisibleLRColCnx_CA_WeldedToBeam
            {
                get
                {
                    return this.mConnection.IsActive(882);
                }
            }


            /// <summary>
            /// Text setting for the BP bolt, handled like the weld strings: null and empty pass
            /// through, and identical text returns early.
            /// </summary>
            [Property(883, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
            public string LRColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(883)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return this.mConnection.IsActive(883);
                }
            }
            /// <summary>
            /// Third enum-backed setting, over HoleTypes. Its list has four entries rather than
            /// two.
            /// </summary>
            [Property(884, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    // The value is compared after the cast, so equality again rests on the enum's
                    // underlying number.
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(884)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries in fixed order: Standard, Oversize, ShortSlot, LongSlot. Each
                    // key is the HoleTypes number as int, and the editor gets a fresh array on
                    // every get.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F),
                };
                }
            }
            [PropertyVisible(884)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return this.mConnection.IsActive(884);
                }
            }



            /// <summary>
            /// Mirrors id 873 for the BP members: same label key, same Html string and same
            /// two-entry list, but it reads and writes LRColCnx_CA_BP_bolts_bolt_VertSlot.
            /// </summary>
            [Property(885, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // The comparison and cast work as on the SP slot setter, so an unchanged
                    // direction sends no notification.
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(885)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Builds the same Horizontal-then-Vertical list as
                    // LRColCnx_CA_SP_bolts_bolt_VertSlotList, as a separate array so the two
                    // settings do not share one instance.
                    return new DisplayedKeyValuePair<int>[] {
                         new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                         new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }
            [PropertyVisible(885)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return this.mConnection.IsActive(885);
                }
            }

            /// <summary>
            /// Shares the label key LABEL_SER_00000025 with the SP row count at id 874. Id 886 and
            /// OrderIndex 40 keep it apart.
            /// </summary>
            [Property(886, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    // Int equality with no range check, so zero or negative values are stored as
                    // given.
                    if (mConnection.LRColCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(886)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(886);
                }
            }


            /// <summary>
            /// BP counterpart of id 875, with the same label key LABEL_DEP_00000113 and no bounds
            /// on the int.
            /// </summary>
            [Property(887, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(887)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return this.mConnection.IsActive(887);
                }
            }

            /// <summary>
            /// Same "70.0 mm" specification and Html value as the SP horizontal spacing, but it
            /// writes the BP member.
            /// </summary>
            [Property(888, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // The Quantity == operator again decides whether this write and its
                    // notification happen.
                    if (mConnection.LRColCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(888)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return this.mConnection.IsActive(888);
                }
            }
            /// <summary>
            /// BP vertical spacing, next in sequence after the horizontal one, with the same "70.0
            /// mm" string.
            /// </summary>
            [Property(889, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(889)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return this.mConnection.IsActive(889);
                }
            }
            /// <summary>
            /// Unlike its SP counterpart at id 878, which uses LABEL_SER_00000028, this property
            /// takes its caption key from LABEL_SER_0000002C.
            /// </summary>
            [Property(890, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_Leh;
                }
                set
                {
                    // An unchanged Quantity returns here, so the connection's BP_Leh member keeps
                    // its current value.
                    if (mConnection.LRColCnx_CA_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(890)]
            public bool IsVisibleLRColCnx_CA_BP_Leh
            {
                get
                {
                    return this.mConnection.IsActive(890);
                }
            }
            /// <summary>
            /// Shares LABEL_SER_00000029 with the SP vertical value at id 879, along with the same
            /// "35.0 mm" specification.
            /// </summary>
            [Property(891, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_Lev;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(891)]
            public bool IsVisibleLRColCnx_CA_BP_Lev
            {
                get
                {
                    return this.mConnection.IsActive(891);
                }
            }



            /// <summary>
            /// BP weld text with the same label key as id 880. Null or empty text reaches the
            /// connection unchanged.
            /// </summary>
            [Property(892, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_welds_Weld;
                }
                set
                {
                    // String equality is by content, so re-entering identical text causes no write
                    // and no notification.
                    if (mConnection.LRColCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(892)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return this.mConnection.IsActive(892);
                }
            }
            /// <summary>
            /// BP weld size, carrying the same "3.0 mm" specification string as id 881.
            /// </summary>
            [Property(893, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LRColCnx_CA_BP_welds_Weld_Size;
                }
                set
                {
                    // The usual Quantity comparison decides the early return.
                    if (mConnection.LRColCnx_CA_BP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(893)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return this.mConnection.IsActive(893);
                }
            }




            /// <summary>
            /// Placed last, at id 894 and OrderIndex 48, after all the BP settings even though it
            /// writes an SP member. Its "200.0 mm" string differs from the spacing and edge values
            /// above.
            /// </summary>
            [Property(894, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecificationsAttribute("200.0 mm")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_L
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_L;
                }
                set
                {
                    // Same compare, write, then notify order as every other setter. Because the
                    // write comes first, the connection already holds the new length when the
                    // notification goes out.
                    if (mConnection.LRColCnx_CA_SP_L == value)
                    {
                        return;
                    }
                    mConnection.LRColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(894)]
            public bool IsVisibleLRColCnx_CA_SP_L
            {
                get
                {
                    // Visibility for id 894 is read from the connection each time this getter
                    // runs, with nothing cached here.
                    return this.mConnection.IsActive(894);
                }
            }
        }

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Readonly, so it can only be assigned in an initializer or constructor. Every read
            /// through this field reaches the same IGPlateCBB reference.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Also readonly. It is typed by the framework's IConnectionDatabase interface rather
            /// than a concrete class.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// Unlike the two references above, the factories are not readonly, so they can be
            /// replaced after construction. Each generic factory pairs an article type with a
            /// filter type, here Material with MaterialFilter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
            /// <summary>
            /// Bolt factory. Its second type argument is BoltFilter, so it cannot be used where a
            /// Material or Weld factory is expected.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
            /// <summary>
            /// The first of four Weld factories in this class. All four share the type
            /// ArticleCollectionFactory&lt;Weld, WeldFilter&gt; and differ only by field name.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
            /// <summary>
            /// Same Weld and WeldFilter type as the field above, held as a separate instance.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
            /// <summary>
            /// The only Section factory in this class, filtered by SectionFilter.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
            /// <summary>
            /// The second Material factory. It has the same type as
            /// mArticleFactoryLRBeamCnx_SP_Material but is a separate field.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
            /// <summary>
            /// Bolt factory of the same type as mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt, kept as
            /// a separate instance.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
            /// <summary>
            /// Third Weld factory, again typed ArticleCollectionFactory&lt;Weld, WeldFilter&gt;.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
            /// <summary>
            /// Third and last Bolt factory in this class.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
            /// <summary>
            /// Fourth and last Weld factory. Together with the other nine fields it gives ten
            /// factories next to the two readonly references.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;
        }
    }
}
