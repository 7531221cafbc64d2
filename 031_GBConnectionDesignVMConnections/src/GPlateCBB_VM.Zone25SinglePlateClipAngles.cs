/*
 * Lets an editor read and write one group of a connection's settings: single-plate plate, bolt,
 * weld and eccentricity values, then clip-angle values. Each setting is a property tagged with a
 * numeric id and paired with a visibility property that asks mConnection.IsActive about the same
 * id. Choice settings also get a list of key and label pairs. Reads go straight to the mConnection
 * object. Writes first compare with the held value, then store it and call
 * NotifyPropertiesChanged, in that order. The class keeps no state besides mConnection, so every
 * read reflects the connection at that moment.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFrameworkVM;
namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// The number in PropertyValues, PropertyVisible and Property is the shared id that
            /// links a value list and a visibility flag to one editable setting. All three must
            /// carry the same id, and here IDs 736 to 763 run in sequence. Each getter builds a
            /// fresh array, so callers never share or mutate one list.
            /// </summary>
            [PropertyValues(736)]
            public DisplayedKeyValuePair<int>[] LRColCnx_ClipTypeList
            {
                // The keys 0 to 3 are the values the editor offers for id 736, and the GBStrings
                // entries are only their display text. Reordering the entries changes the order
                // shown but not what each key means.
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000022),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000084),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000085),
                    new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_00000086)
                    };
                }
            }

            /// <summary>
            /// Whether id 736 is shown is decided by the connection, not by this class.
            /// </summary>
            [PropertyVisible(736)]
            public bool IsVisibleLRColCnx_ClipType
            {
                // Nothing is cached: IsActive is asked again on every read, so the flag follows
                // the connection's answer as soon as that answer changes.
                get
                {
                    return mConnection.IsActive(736);
                }
            }

            /// <summary>
            /// OrderIndex rises in step with the id, so OrderIndex equals the id minus 736: 737
            /// gives 1, 749 gives 13 and 763 gives 27. A setting added inside this run needs both
            /// numbers fitted in to keep that relation.
            /// </summary>
            [Property(737, "LABEL_RCL_000001B4", typeof(GBStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_GussetPlate_sC
            {
                // The getter hands back the connection's Quantity as it is, with no unit
                // conversion or copy made in this class.
                get
                {
                    return mConnection.LRBrace_GussetPlate_sC;
                }
                set
                {
                    // Comparing before writing means that writing back the value already held
                    // touches nothing and raises no notification from this setter.
                    if (mConnection.LRBrace_GussetPlate_sC == value)
                    {
                        return;
                    }

                    // The value is stored before the notification, so any property read while
                    // NotifyPropertiesChanged runs already sees the new setback.
                    mConnection.LRBrace_GussetPlate_sC = value;
                    // The call passes no property name, so the notice is not tied to this one
                    // setting.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The visibility flag and the editable value share id 737; if one of the two numbers
            /// is changed without the other, the flag no longer controls this setting.
            /// </summary>
            [PropertyVisible(737)]
            public bool IsVisibleLRBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.IsActive(737);
                }
            }

            /// <summary>
            /// Every Quantity setting in this class carries a QuantitySpecifications text made of a
            /// number and a unit, here 6 mm. None of the int, string or bool settings carries one.
            /// </summary>
            [Property(738, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRColCnx_SP_tp
            {
                get
                {
                    return mConnection.LRColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_tp == value)
                    {
                        return;
                    }

                    // Only a value that differs from the held thickness gets here, so each real
                    // change is stored once and then notified once.
                    mConnection.LRColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(738)]
            public bool IsVisibleLRColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(738);
                }
            }

            /// <summary>
            /// This label key is shared with the clip-angle material at id 756. The two entries are
            /// told apart only by their IDs, not by their text.
            /// </summary>
            [Property(739, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public String LRColCnx_SP_Material
            {
                // Materials are held as plain text. String == compares contents, so a new string
                // with the same text returns early, and so does setting null when null is already
                // held.
                get
                {
                    return mConnection.LRColCnx_SP_Material;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_Material == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(739)]
            public bool IsVisibleLRColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(739);
                }
            }

            /// <summary>
            /// The bolt is chosen by its text name and passed through unchanged. This class does no
            /// parsing or lookup of the name.
            /// </summary>
            [Property(740, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public String LRColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(740)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(740);
                }
            }

            /// <summary>
            /// The hole type is shown to the editor as an int so that it can be matched against the
            /// keys of the list with id 741.
            /// </summary>
            [Property(741, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 turns the HoleTypes value into its number; for example, a
                    // stored (HoleTypes)2 reads as 2, which selects the third list entry.
                    return Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // The cast to int gives the same number the getter returns, so the check sees
                    // a match exactly when the editor re-sends the key it was shown.
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // The chosen key is cast straight to HoleTypes, so the keys 0 to 3 in the list
                    // below must line up with HoleTypes values. Picking the fourth entry stores
                    // (HoleTypes)3.
                    mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list holds the same four keys and labels as the clip-angle hole-type list at id
            /// 762. Editing one list does not change the other.
            /// </summary>
            [PropertyValues(741)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                    new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            [PropertyVisible(741)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(741);
                }
            }

            /// <summary>
            /// The slot direction uses the same int-in, enum-stored pattern as the hole type, but
            /// with SlotDirection and a two-entry list. Its Html text, HTSlot, is shared with id
            /// 741.
            /// </summary>
            [Property(742, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // Picking the second entry of the list for id 742 gives 1. The setter stores
                    // (SlotDirection)1, and the getter reads it back as 1, so the editor reselects
                    // the same entry.
                    mConnection.LRColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(742)]
            public DisplayedKeyValuePair<int>[] LRColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered, so through this list the editor can set only
                    // the SlotDirection values with those numbers.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }

            [PropertyVisible(742)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(742);
                }
            }

            /// <summary>
            /// The row count is a plain int with no enum or list behind it. This setter does no
            /// range check, so zero or a negative count reaches the connection as given.
            /// </summary>
            [Property(743, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    // Int equality is exact, so re-entering the same row count stops here without
                    // a store or a notification.
                    if (mConnection.LRColCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(743)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(743);
                }
            }

            /// <summary>
            /// The column count follows the same rules as the row count at id 743: it is stored
            /// without a range check and notified only when the number changes.
            /// </summary>
            [Property(744, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int LRColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(744)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(744);
                }
            }

            /// <summary>
            /// The horizontal and vertical bolt spacings, ids 745 and 746, both carry 76 mm. They
            /// are kept in separate members of the connection, so changing one leaves the other as
            /// it was.
            /// </summary>
            [Property(745, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }

                    // The spacing is written only after the equality check has failed, so the
                    // connection sees just real changes.
                    mConnection.LRColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(745)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(745);
                }
            }

            [Property(746, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(746)]
            public bool IsVisibleLRColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(746);
                }
            }

            /// <summary>
            /// The two edge distances, Lev here and Leh at id 748, both carry 50 mm and are stored
            /// and notified separately.
            /// </summary>
            [Property(747, "LABEL_RCL_00000063", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_Lev;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_Lev == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(747)]
            public bool IsVisibleLRColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(747);
                }
            }

            /// <summary>
            /// Leh sits next to Lev in OrderIndex, 11 and 12, matching their ids 747 and 748.
            /// </summary>
            [Property(748, "LABEL_RCL_00000064", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LRColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.LRColCnx_SP_BP_Leh;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_BP_Leh == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(748)]
            public bool IsVisibleLRColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(748);
                }
            }

            /// <summary>
            /// This Quantity shares the 76 mm text with the bolt spacings, but it is stored in its
            /// own member, LRColCnx_SP_a.
            /// </summary>
            [Property(749, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRColCnx_SP_a
            {
                get
                {
                    return mConnection.LRColCnx_SP_a;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_a == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(749)]
            public bool IsVisibleLRColCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(749);
                }
            }

            /// <summary>
            /// The weld is chosen by text. Its companion int at id 751 is a separate member, so
            /// changing the weld text does not reset that number in this class.
            /// </summary>
            [Property(750, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public String LRColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.LRColCnx_SP_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_SP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(750)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(750);
                }
            }

            /// <summary>
            /// The weld value here is a plain int passed straight through. No unit is attached,
            /// unlike the Quantity settings.
            /// </summary>
            [Property(751, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int LRColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.LRColCnx_SP_SP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_SP_welds_Weld_D == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(751)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(751);
                }
            }

            /// <summary>
            /// The eccentricity carries 0.0 mm. It shares its label key and Html text with the
            /// clip-angle eccentricity at id 758, and only the id tells the two apart.
            /// </summary>
            [Property(752, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.LRColCnx_SP_Eccentricity;
                }
                set
                {
                    if (mConnection.LRColCnx_SP_Eccentricity == value)
                    {
                        return;
                    }

                    // A change from the held value, for example 0.0 mm to a non-zero value, is
                    // stored here and then notified.
                    mConnection.LRColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(752)]
            public bool IsVisibleLRColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(752);
                }
            }

            /// <summary>
            /// This weld pair, IDs 753 and 754, mirrors the single-plate weld pair at 750 and 751
            /// but writes to the DW_BP members of the connection.
            /// </summary>
            [Property(753, "LABEL_RCL_000001B6", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public String LRColCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.LRColCnx_DW_BP_welds_Weld;
                }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(753)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(753);
                }
            }

            /// <summary>
            /// Like id 751, this weld value is a plain int with no range check, stored only when it
            /// differs from the held number.
            /// </summary>
            [Property(754, "LABEL_RCL_000001FE", typeof(GBStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int LRColCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.LRColCnx_DW_BP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld_D == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(754)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(754);
                }
            }

            /// <summary>
            /// The angle is chosen by its text name and stored unchanged. It is the first of the
            /// clip-angle settings, ids 755 to 763.
            /// </summary>
            [Property(755, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public String LRColCnx_CA_Angle
            {
                get
                {
                    return mConnection.LRColCnx_CA_Angle;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_Angle == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(755)]
            public bool IsVisibleLRColCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(755);
                }
            }

            /// <summary>
            /// The clip-angle material is stored in LRColCnx_CA_Material, separate from the
            /// single-plate material, so the two can hold different texts.
            /// </summary>
            [Property(756, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public String LRColCnx_CA_Material
            {
                get
                {
                    return mConnection.LRColCnx_CA_Material;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_Material == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(756)]
            public bool IsVisibleLRColCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(756);
                }
            }

            /// <summary>
            /// The bool needs no value list. Setting the value already held returns early, so only
            /// a real flip reaches the connection and raises a notification.
            /// </summary>
            [Property(757, "LABEL_RCL_000001B8", typeof(GBStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LRColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.LRColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_LongSideOnSupport == value)
                    {
                        return;
                    }

                    // The new flag is stored before the notification, so any visibility flag read
                    // during the notification sees the new state.
                    mConnection.LRColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(757)]
            public bool IsVisibleLRColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(757);
                }
            }

            /// <summary>
            /// This setting mirrors the single-plate eccentricity at id 752, with the same label
            /// key, Html text and 0.0 mm, but it writes to LRColCnx_CA_Eccentricity.
            /// </summary>
            [Property(758, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.LRColCnx_CA_Eccentricity;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_Eccentricity == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(758)]
            public bool IsVisibleLRColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(758);
                }
            }

            /// <summary>
            /// The connection type is exchanged with the editor as an int and stored as
            /// ConnectionTypes, following the same pattern as the hole-type settings.
            /// </summary>
            [Property(759, "LABEL_RCL_000001B9", typeof(GBStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int LRColCnx_CA_WeldedToSupport
            {
                get
                {
                    // Convert.ToInt32 gives the numeric value of the stored ConnectionTypes, which
                    // the editor matches against the keys 1 and 2.
                    return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToSupport);
                }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_WeldedToSupport == value)
                    {
                        return;
                    }

                    // Picking the second entry of the list for id 759 gives 2. The setter stores
                    // (ConnectionTypes)2, and the getter reads it back as 2.
                    mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(759)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Unlike the other lists here, the keys start at 1. A stored ConnectionTypes
                    // whose number is 0 or above 2 has no matching entry.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)
                    };
                }
            }

            [PropertyVisible(759)]
            public bool IsVisibleLRColCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(759);
                }
            }

            /// <summary>
            /// The gage carries 140 mm, the largest Quantity text in this class. It is stored in
            /// its own member and notified only on change.
            /// </summary>
            [Property(760, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public Quantity LRColCnx_CA_Gage
            {
                get
                {
                    return mConnection.LRColCnx_CA_Gage;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_Gage == value)
                    {
                        return;
                    }

                    // The store happens only after the value has been found different, so the
                    // connection is not written for a repeated value.
                    mConnection.LRColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(760)]
            public bool IsVisibleLRColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(760);
                }
            }

            /// <summary>
            /// The clip-angle bolt settings, IDs 761 to 763, repeat the single-plate bolt settings
            /// with the same label keys and dropdown lists. They store into the CA_SP members
            /// instead.
            /// </summary>
            [Property(761, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public String LRColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.LRColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.LRColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Even though the clip-angle bolt settings reuse the single-plate labels, their
            /// visibility is asked with their own ids, so each group can be shown or hidden
            /// separately.
            /// </summary>
            [PropertyVisible(761)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(761);
                }
            }

            /// <summary>
            /// This mirrors id 741 exactly. The same int is cast to HoleTypes and read back with
            /// Convert.ToInt32, and only the member written differs.
            /// </summary>
            [Property(762, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 26, Html = "HTSlot", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // Picking the second entry of the list for id 762 stores (HoleTypes)1 in the
                    // clip-angle member. The single-plate hole type at id 741 is left as it was.
                    mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(762)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // The four keys and labels match the list for id 741 entry for entry, so the
                    // same key means the same hole type in both groups.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                    new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            /// <summary>
            /// This flag is read with id 762, matching the PropertyValues and Property ids of the
            /// hole-type setting above.
            /// </summary>
            [PropertyVisible(762)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(762);
                }
            }

            /// <summary>
            /// The last setting, id 763 with OrderIndex 27, mirrors id 742 but writes to the
            /// clip-angle member.
            /// </summary>
            [Property(763, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 27, Html = "HTSlot", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // The chosen key is cast straight to SlotDirection, so the keys 0 and 1 in the
                    // list below must line up with SlotDirection values.
                    mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(763)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // These two entries repeat the list for id 742 with the same keys and labels,
                    // so both slot settings offer the same choices.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }
        }
    }
}
