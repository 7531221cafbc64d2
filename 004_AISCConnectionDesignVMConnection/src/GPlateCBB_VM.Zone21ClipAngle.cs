/*
 * Exposes one zone's worth of connection inputs to a property editor, each as a pass-through
 * property over the shared mConnection object, so the editor never holds its own copy of a value.
 * Every editable value carries a PropertyAttribute with a numeric id, label key, display order and
 * Html group. Each is paired with an IsVisible property, marked PropertyVisible with the same id,
 * that asks mConnection.IsActive(id) whether the row applies. Setters write into mConnection and
 * then call NotifyPropertiesChanged, skipping both when the value is unchanged. Enum-valued inputs
 * are shown as ints, and a PropertyValues list with the same id supplies their dropdown keys and
 * localized texts.
 */
using General.Core;
using System;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 727. It is the only member in this zone that has a
            /// PropertyVisible without an editable property beside it here, so it governs a row
            /// defined with id 727 elsewhere in the partial class.
            /// </summary>
            [PropertyVisible(727)]
            public bool IsVisibleLLColCnx_CA_WeldedToSupport
            {
                get
                {
                    // Visibility is not stored in the view model. It is asked of mConnection on
                    // every read, so a change made through any setter can show or hide other rows
                    // once the editor re-reads these flags.
                    return this.mConnection.IsActive(727);
                }
            }

            /// <summary>
            /// OrderIndex tracks the id in this zone: each OrderIndex equals the id minus 704, so
            /// 728 gives 24 and 752 gives 48. Keep that offset if a property is inserted, or the
            /// editor order will no longer match the id order.
            /// </summary>
            [PropertyAttribute(728, "LABEL_SCR_00000181", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LLColCnx_CA_Gage
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_Gage;
                }
                // Every setter in this class follows the same three steps: compare with the stored
                // value, assign, then notify. Copy that shape when adding a property so the editor
                // is refreshed the same way.
                set
                {
                    // Comparing with the Quantity type's == operator means that writing back an
                    // equal value returns early. No assignment is made and no change notification
                    // is raised, which keeps the editor from refreshing and re-evaluating
                    // visibility for nothing.
                    if (this.mConnection.LLColCnx_CA_Gage == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_Gage = value;
                    // Notification is raised only after the new value is stored on mConnection.
                    // Listeners that read the properties back, including the IsActive checks,
                    // therefore see the updated value rather than the old one.
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Pairs with the gage property above through the shared id 728. It returns false when
            /// mConnection reports that input as inactive for the current setup.
            /// </summary>
            [PropertyVisible(728)]
            public bool IsVisibleLLColCnx_CA_Gage
            {
                get
                {
                    return this.mConnection.IsActive(728);
                }
            }

            /// <summary>
            /// The bolt is held as a plain string and passed through unchanged. No parsing or
            /// validation happens in this view model, so whatever the editor supplies is what
            /// mConnection receives.
            /// </summary>
            [PropertyAttribute(729, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string LLColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    // String == is an ordinal value comparison. Setting null when the stored value
                    // is already null, or setting the same text again, returns early without
                    // notifying the editor.
                    if (this.mConnection.LLColCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(729)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return this.mConnection.IsActive(729);
                }
            }

            /// <summary>
            /// The hole type is an enum on mConnection but is exposed to the editor as an int. This
            /// lets the dropdown bind to integer keys from the list that carries the same id, 730.
            /// </summary>
            [PropertyAttribute(730, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on an enum value yields its underlying integer. That integer
                    // is the key the dropdown list uses to find the matching entry.
                    return Convert.ToInt32(this.mConnection.LLColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    // The stored enum is cast to int for the comparison, so the early return works
                    // on the same integer keys the editor sends in.
                    if ((int)this.mConnection.LLColCnx_CA_SP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The incoming int is cast straight back to HoleTypes. The values it receives
                    // are the keys offered by the list below, 0 through 3.
                    this.mConnection.LLColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the four choices for id 730 as key and localized-text pairs. The keys 0 to
            /// 3 are the ints that the HT getter returns and its setter accepts.
            /// </summary>
            [PropertyValues(730)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on each read, so no caller ever shares or alters a list
                    // that another caller also holds.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(730)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return this.mConnection.IsActive(730);
                }
            }

            /// <summary>
            /// Slot direction is exposed to the editor as an int, in the same way as the hole type.
            /// It reads through Convert.ToInt32 and writes back by casting to SlotDirection.
            /// </summary>
            [PropertyAttribute(731, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // Returns the underlying integer of the stored SlotDirection. That integer
                    // selects the matching entry of the list with id 731.
                    return Convert.ToInt32(this.mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)this.mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(731)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only two directions are offered for this input, with keys 0 and 1. The
                    // setter therefore receives one of those two values from the dropdown.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }

            [PropertyVisible(731)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return this.mConnection.IsActive(731);
                }
            }

            /// <summary>
            /// Row count is a plain int passed straight through. This view model applies no bounds,
            /// so zero or a negative number reaches mConnection unchanged.
            /// </summary>
            [PropertyAttribute(732, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_bolts_nrow == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_bolts_nrow = value;
                    // Notifying here lets the editor re-read the visibility flags, which may
                    // depend on the new row count through IsActive.
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(732)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(732);
                }
            }

            /// <summary>
            /// Column count behaves like the row count above: a pass-through int with an early
            /// return when the value is unchanged.
            /// </summary>
            [PropertyAttribute(733, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_bolts_ncol == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(733)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return this.mConnection.IsActive(733);
                }
            }

            /// <summary>
            /// Horizontal spacing is a Quantity. Its QuantitySpecifications string, "3.0 in", is
            /// the same one used for the vertical spacing below and for both BP spacings.
            /// </summary>
            [PropertyAttribute(734, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    // A Quantity that is equal under == leaves mConnection as it is and raises no
                    // notification.
                    if (this.mConnection.LLColCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(734)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return this.mConnection.IsActive(734);
                }
            }

            /// <summary>
            /// Vertical spacing mirrors the horizontal spacing in attribute shape, Html group and
            /// specification string. Only its id, 735, its label key and its OrderIndex differ.
            /// </summary>
            [PropertyAttribute(735, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(735)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return this.mConnection.IsActive(735);
                }
            }

            /// <summary>
            /// The SP edge distances default to "1.5 in", while the BP ones (IDs 748 and 749)
            /// default to "1.25 in". Keep the two plates distinct when changing defaults.
            /// </summary>
            [PropertyAttribute(736, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLColCnx_CA_SP_Leh
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_Leh;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(736)]
            public bool IsVisibleLLColCnx_CA_SP_Leh
            {
                get
                {
                    return this.mConnection.IsActive(736);
                }
            }

            /// <summary>
            /// Vertical edge distance for SP, given the same "1.5 in" specification as the
            /// horizontal one at id 736.
            /// </summary>
            [PropertyAttribute(737, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LLColCnx_CA_SP_Lev
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_Lev;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(737)]
            public bool IsVisibleLLColCnx_CA_SP_Lev
            {
                get
                {
                    return this.mConnection.IsActive(737);
                }
            }

            /// <summary>
            /// The weld is a string passed through unchanged. It is grouped under the FilletWeld
            /// Html group together with its size at id 739.
            /// </summary>
            [PropertyAttribute(738, "LABEL_SCR_0000017D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string LLColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(738)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.IsActive(738);
                }
            }

            /// <summary>
            /// The weld size is a plain int stored as given. Unlike the hole type and slot inputs,
            /// it has no dropdown list attached to it.
            /// </summary>
            [PropertyAttribute(739, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int LLColCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_welds_Weld_D;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_welds_Weld_D == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_welds_Weld_D = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(739)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    return this.mConnection.IsActive(739);
                }
            }

            /// <summary>
            /// The welded-or-bolted choice is held on mConnection as a ConnectionTypes enum and
            /// shown to the editor as an int. It uses the boltedWelded Html group rather than
            /// BoltsGroup.
            /// </summary>
            [PropertyAttribute(740, "LABEL_SCR_00000184", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int LLColCnx_CA_WeldedToBeam
            {
                get
                {
                    // Returns the enum's underlying integer. That integer must be 1 or 2 to match
                    // one of the two entries in the list with id 740.
                    return Convert.ToInt32(this.mConnection.LLColCnx_CA_WeldedToBeam);
                }
                set
                {
                    // The check compares integer keys, so choosing the option that is already
                    // selected does nothing and raises no notification.
                    if ((int)this.mConnection.LLColCnx_CA_WeldedToBeam == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(740)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // This list starts its keys at 1, not 0. The two choices map to 1 and 2, which
                    // the setter casts to ConnectionTypes.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }

            [PropertyVisible(740)]
            public bool IsVisibleLLColCnx_CA_WeldedToBeam
            {
                get
                {
                    return this.mConnection.IsActive(740);
                }
            }

            /// <summary>
            /// This repeats the SP bolt block (IDs 729 to 739) for the BP plate, with IDs 741 to
            /// 751. Each BP id is the SP id plus 12.
            /// </summary>
            [PropertyAttribute(741, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string LLColCnx_CA_BP_bolts_bolt
            {
                // The BP getters and setters read and write the LLColCnx_CA_BP members of
                // mConnection. The SP values are separate members, so editing one plate never
                // changes the other.
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(741)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return this.mConnection.IsActive(741);
                }
            }

            /// <summary>
            /// The BP hole type reuses the SP label key and offers the same four dropdown entries.
            /// Only the id, OrderIndex and target member differ from the SP version.
            /// </summary>
            [PropertyAttribute(742, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LLColCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)this.mConnection.LLColCnx_CA_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(742)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // These are the same four keys and texts as the SP list. If one list is
                    // changed, the other must be changed too, or the two plates will offer
                    // different choices.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(742)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return this.mConnection.IsActive(742);
                }
            }

            /// <summary>
            /// The BP slot direction converts between int and SlotDirection in the same way as the
            /// SP version at id 731.
            /// </summary>
            [PropertyAttribute(743, "LABEL_SCR_0000016E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)this.mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(743)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }

            [PropertyVisible(743)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return this.mConnection.IsActive(743);
                }
            }

            /// <summary>
            /// The BP row count is passed through with no bounds, just like the SP row count.
            /// </summary>
            [PropertyAttribute(744, "LABEL_SCR_00000081", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(744)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return this.mConnection.IsActive(744);
                }
            }

            [PropertyAttribute(745, "LABEL_SCR_00000080", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int LLColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(745)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return this.mConnection.IsActive(745);
                }
            }

            /// <summary>
            /// The BP horizontal spacing uses "3.0 in", the same specification string as the SP
            /// spacing.
            /// </summary>
            [PropertyAttribute(746, "LABEL_SCR_00000082", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(746)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return this.mConnection.IsActive(746);
                }
            }

            [PropertyAttribute(747, "LABEL_SCR_00000083", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LLColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(747)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return this.mConnection.IsActive(747);
                }
            }

            /// <summary>
            /// The BP horizontal edge distance. Its "1.25 in" specification string is the one value
            /// where this block differs in its attributes from the SP block.
            /// </summary>
            [PropertyAttribute(748, "LABEL_SCR_00000182", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLColCnx_CA_BP_Leh
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_Leh;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_Leh == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(748)]
            public bool IsVisibleLLColCnx_CA_BP_Leh
            {
                get
                {
                    return this.mConnection.IsActive(748);
                }
            }

            [PropertyAttribute(749, "LABEL_SCR_00000183", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity LLColCnx_CA_BP_Lev
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_Lev;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_Lev == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(749)]
            public bool IsVisibleLLColCnx_CA_BP_Lev
            {
                get
                {
                    return this.mConnection.IsActive(749);
                }
            }

            /// <summary>
            /// The BP weld uses label key LABEL_SCR_00000185, whereas the SP weld at id 738 uses
            /// LABEL_SCR_0000017D. The BP weld size at id 751 uses the same key as SP id 739.
            /// </summary>
            [PropertyAttribute(750, "LABEL_SCR_00000185", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string LLColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_welds_Weld;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_welds_Weld = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(750)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return this.mConnection.IsActive(750);
                }
            }

            /// <summary>
            /// The BP weld size, a plain int with no list, closes the BP block at id 751 and
            /// OrderIndex 47.
            /// </summary>
            [PropertyAttribute(751, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int LLColCnx_CA_BP_welds_Weld_D
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_BP_welds_Weld_D;
                }
                set
                {
                    if (this.mConnection.LLColCnx_CA_BP_welds_Weld_D == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_BP_welds_Weld_D = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(751)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld_D
            {
                get
                {
                    return this.mConnection.IsActive(751);
                }
            }

            /// <summary>
            /// This input is named for SP but comes after the whole BP block, with id 752 and
            /// OrderIndex 48. It is the last row of the zone and sits alone in the LengthCnx Html
            /// group.
            /// </summary>
            [PropertyAttribute(752, "LABEL_SCR_00000186", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LLColCnx_CA_SP_L
            {
                get
                {
                    return this.mConnection.LLColCnx_CA_SP_L;
                }
                set
                {
                    // An equal Quantity under == makes this setter return early, as with every
                    // other setter in the class.
                    if (this.mConnection.LLColCnx_CA_SP_L == value)
                    {
                        return;
                    }
                    this.mConnection.LLColCnx_CA_SP_L = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(752)]
            public bool IsVisibleLLColCnx_CA_SP_L
            {
                get
                {
                    // Visibility for the length comes from mConnection.IsActive(752), just like
                    // the other inputs, so this view model has no rule of its own for showing it.
                    return this.mConnection.IsActive(752);
                }
            }
        }

    }
}
