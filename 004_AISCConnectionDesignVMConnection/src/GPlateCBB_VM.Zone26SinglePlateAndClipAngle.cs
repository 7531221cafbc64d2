/*
 * Forwards a block of connection inputs between an editor and the object in mConnection; this
 * class keeps no state of its own. Each input is tied to one id from 943 to 970. That id appears
 * on a value property under Property, on an IsVisible property that asks mConnection.IsActive with
 * the same id, and, for enum-backed inputs, on a list property of key/label pairs under
 * PropertyValues. Setters write only when the new value differs from the stored one, then call
 * NotifyPropertiesChanged. OrderIndex runs from 10 to 37 in the same order as the ids, and enum
 * members are carried as int in both directions through casts.
 */
using System;
using General.Core;
using SteelFrameConnectionElements;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 943 appears here and again on the PropertyVisible attribute and the IsActive call
            /// below. The label key LABEL_SCR_00000083 is used again at id 964. The spec string
            /// "3.0 in" also appears on ids 946, 963 and 964.
            /// </summary>
            [Property(943, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.Single_plate), IsLeading = false, OrderIndex = 10),
            QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                // Each get reads mConnection directly, so the editor sees the connection's current
                // value and nothing is cached in this class.
                get { return mConnection.LRBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    // This guard skips both the write and the notification when the value is
                    // unchanged. For example, if 3.0 in is stored and 3.0 in is set again, nothing
                    // happens. What counts as equal is whatever != means for Quantity.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaV != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                        // Notification comes after the assignment, so any handler that reads back
                        // through these getters sees the new value.
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(943)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV
            {
                // Visibility is worked out again on every read from IsActive(943). It follows
                // whatever the connection reports for that id, and no flag is stored here.
                get { return mConnection.IsActive(943); }
            }

            /// <summary>
            /// Id 944 keeps the same three-part pattern as 943. It carries the spec string "2.0
            /// in", which id 945 shares.
            /// </summary>
            [Property(944, nameof(AISCStrings.LABEL_SCR_000000D9), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.Single_plate), IsLeading = false, OrderIndex = 11),
            QuantitySpecifications("2.0 in")]
            public Quantity LRBeamCnx_SP_BP_Lev
            {
                get { return mConnection.LRBeamCnx_SP_BP_Lev; }
                set
                {
                    // An unchanged Quantity leaves mConnection untouched and raises no
                    // notification.
                    if (mConnection.LRBeamCnx_SP_BP_Lev != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(944)]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev
            {
                // Reading this has no side effects beyond the IsActive(944) query.
                get { return mConnection.IsActive(944); }
            }

            /// <summary>
            /// Id 945 pairs with id 944. Both carry "2.0 in" and the Single_plate Html key, but
            /// they read and write different members of mConnection.
            /// </summary>
            [Property(945, nameof(AISCStrings.LABEL_SCR_000000DA), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.Single_plate), IsLeading = false, OrderIndex = 12),
            QuantitySpecifications("2.0 in")]
            public Quantity LRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LRBeamCnx_SP_BP_Leh; }
                set
                {
                    // This is the same write-if-different rule as the other setters, here for
                    // LRBeamCnx_SP_BP_Leh.
                    if (mConnection.LRBeamCnx_SP_BP_Leh != value)
                    {
                        mConnection.LRBeamCnx_SP_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(945)]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(945); }
            }

            /// <summary>
            /// Id 946 stores LRBeamCnx_SP_a and carries "3.0 in", the same spec string as id 943.
            /// </summary>
            [Property(946, nameof(AISCStrings.LABEL_SCR_0000017C), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.Single_plate), IsLeading = false, OrderIndex = 13),
            QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_SP_a
            {
                get { return mConnection.LRBeamCnx_SP_a; }
                set
                {
                    // Setting a value equal to the stored one is a no-op, so editors can push the
                    // current value back without triggering change handling.
                    if (mConnection.LRBeamCnx_SP_a != value)
                    {
                        mConnection.LRBeamCnx_SP_a = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(946)]
            public bool IsVisibleLRBeamCnx_SP_a
            {
                // Visibility comes from IsActive(946) on each read.
                get { return mConnection.IsActive(946); }
            }

            /// <summary>
            /// This is the first string input, and it has no QuantitySpecifications, unlike the
            /// Quantity inputs before it. Label key LABEL_SCR_0000008D is reused at id 950 for a
            /// different connection member.
            /// </summary>
            [Property(947, nameof(AISCStrings.LABEL_SCR_0000008D), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.FilletWeld), IsLeading = false, OrderIndex = 14),
            ]
            public string LRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    // String != compares characters, so a new string with the same text counts as
                    // unchanged. A change from null to an empty string does count as different and
                    // is written.
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld != value)
                    {
                        mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(947)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld
            {
                // Visibility for the weld entry at id 947 comes from IsActive(947).
                get { return mConnection.IsActive(947); }
                
            }

            /// <summary>
            /// Id 948 is an int with no spec string. Its label key LABEL_SCR_00000172 is reused at
            /// id 968.
            /// </summary>
            [Property(948, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.FilletWeld), IsLeading = false, OrderIndex = 15)]
            public int LRBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    // Integer comparison here means that setting 5 when 5 is stored writes
                    // nothing. Setting 6 writes and notifies. No range check is applied to the int
                    // before it reaches mConnection.
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld_D != value)
                    {
                        mConnection.LRBeamCnx_SP_SP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(948)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_D
            {
                // IsActive(948) decides whether this int entry is shown.
                get { return mConnection.IsActive(948); }
            }

            /// <summary>
            /// Id 949 carries the spec string "0.0 in" and the ConnEccCBB Html key. Both, along
            /// with label key LABEL_SCR_00000177, also appear on id 955, which stores
            /// LRBeamCnx_CA_Eccentricity instead.
            /// </summary>
            [Property(949, nameof(AISCStrings.LABEL_SCR_00000177), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.ConnEccCBB), IsLeading = false, OrderIndex = 16),
            QuantitySpecifications("0.0 in")]
            public Quantity LRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.LRBeamCnx_SP_Eccentricity; }
                set
                {
                    // The unchanged-value guard applies here as well, so writing the stored
                    // eccentricity again raises no notification.
                    if (mConnection.LRBeamCnx_SP_Eccentricity != value)
                    {
                        mConnection.LRBeamCnx_SP_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(949)]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity
            {
                // Visibility for id 949 is queried from IsActive(949) and is not stored.
                get { return mConnection.IsActive(949); }
            }

            /// <summary>
            /// Id 950 reuses the label key of id 947 but reads and writes
            /// LRBeamCnx_DW_BP_welds_Weld, a separate member of mConnection.
            /// </summary>
            [Property(950, nameof(AISCStrings.LABEL_SCR_0000008D), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.FilletWeld), IsLeading = false, OrderIndex = 17),
            ]
            public string LRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    // Comparison uses string value equality, as in the other string setters.
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld != value)
                    {
                        mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(950)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(950); }
            }

            /// <summary>
            /// Id 951 is the int partner of id 950. It uses its own label key, LABEL_SCR_000000C8,
            /// not the one id 948 uses.
            /// </summary>
            [Property(951, nameof(AISCStrings.LABEL_SCR_000000C8), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.FilletWeld), IsLeading = false, OrderIndex = 18)]
            public int LRBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    // Only a different int is written, and the write always comes before
                    // NotifyPropertiesChanged.
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld_D != value)
                    {
                        mConnection.LRBeamCnx_DW_BP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(951)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_D
            {
                // IsActive(951) drives visibility for this int input.
                get { return mConnection.IsActive(951); }
            }

            /// <summary>
            /// Id 952 starts the inputs whose members are named LRBeamCnx_CA. It is a string under
            /// the AnglesG Html key with no spec string.
            /// </summary>
            [Property(952, nameof(AISCStrings.LABEL_SCR_000000EA), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.AnglesG), IsLeading = false, OrderIndex = 19),
            ]
            public string LRBeamCnx_CA_Angle
            {
                get { return mConnection.LRBeamCnx_CA_Angle; }
                set
                {
                    // An identical string leaves the stored value and notification untouched.
                    if (mConnection.LRBeamCnx_CA_Angle != value)
                    {
                        mConnection.LRBeamCnx_CA_Angle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(952)]
            public bool IsVisibleLRBeamCnx_CA_Angle
            {
                // IsActive(952) is queried on every read of this flag.
                get { return mConnection.IsActive(952); }
            }
            /// <summary>
            /// Id 953 stores a material string under the Material Html key, at OrderIndex 20.
            /// </summary>
            [Property(953, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.Material), IsLeading = false, OrderIndex = 20),
            ]
            public string LRBeamCnx_CA_Material
            {
                get { return mConnection.LRBeamCnx_CA_Material; }
                set
                {
                    // This follows the same rule as the other setters: write only on change, then
                    // notify.
                    if (mConnection.LRBeamCnx_CA_Material != value)
                    {
                        mConnection.LRBeamCnx_CA_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(953)]
            public bool IsVisibleLRBeamCnx_CA_Material
            {
                // Visibility comes from IsActive(953).
                get { return mConnection.IsActive(953); }
            }

            /// <summary>
            /// Id 954 is the only bool input here. Its value is shown and stored as true or false
            /// with no conversion.
            /// </summary>
            [Property(954, nameof(AISCStrings.LABEL_SCR_000001AE), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BraceLSOS), IsLeading = false, OrderIndex = 21),
            ]
            public bool LRBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    // Toggling from false to true writes and notifies. Assigning false while false
                    // is stored does nothing.
                    if (mConnection.LRBeamCnx_CA_LongSideOnSupport != value)
                    {
                        mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(954)]
            public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport
            {
                // IsActive(954) decides whether the bool input is shown.
                get { return mConnection.IsActive(954); }
            }

            /// <summary>
            /// Id 955 shares its label key, Html key and "0.0 in" spec string with id 949. Its
            /// backing member is LRBeamCnx_CA_Eccentricity.
            /// </summary>
            [Property(955, nameof(AISCStrings.LABEL_SCR_00000177), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.ConnEccCBB), IsLeading = false, OrderIndex = 22),
            QuantitySpecifications("0.0 in")]
            public Quantity LRBeamCnx_CA_Eccentricity
            {
                get { return mConnection.LRBeamCnx_CA_Eccentricity; }
                set
                {
                    // Unchanged values are filtered out here before any write, as in the other
                    // setters.
                    if (mConnection.LRBeamCnx_CA_Eccentricity != value)
                    {
                        mConnection.LRBeamCnx_CA_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(955)]
            public bool IsVisibleLRBeamCnx_CA_Eccentricity
            {
                // Visibility for id 955 comes from IsActive(955).
                get { return mConnection.IsActive(955); }
            }

            /// <summary>
            /// Id 956 is an enum input shown as an int. This property, its list under
            /// PropertyValues(956) and its visibility flag under PropertyVisible(956) all carry the
            /// same id.
            /// </summary>
            [Property(956, nameof(AISCStrings.LABEL_SCR_000001A9), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.boltedWelded), IsLeading = false, OrderIndex = 23),
            ]
            public int LRBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 turns the stored ConnectionTypes member into its underlying
                // integer, so the editor only ever handles ints.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport); }
                set
                {
                    // The stored enum is cast to int before comparing, so choosing the entry whose
                    // key is already stored raises no notification.
                    if ((int)mConnection.LRBeamCnx_CA_WeldedToSupport != value)
                    {
                        // The cast to ConnectionTypes does not check the int, so any integer
                        // passed in is stored as is. Only the two keys in the list below
                        // correspond to named choices offered here.
                        mConnection.LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The values list for id 956 has two entries, Bolted then Welded. Each key is made
            /// with the same (int) cast the setter reverses. For example, if Welded is stored and
            /// the Bolted entry's key is set, the keys differ, so ConnectionTypes.Bolted is written
            /// and a notification follows.
            /// </summary>
            [PropertyValues(956)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every get. Callers receive separate arrays each
                    // time, so changing one does not affect later reads.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
                        
                };
                }
            }

            [PropertyVisible(956)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToSupport
            {
                // IsActive(956) controls visibility of the dropdown input.
                get { return mConnection.IsActive(956); }
            }

            /// <summary>
            /// Id 957 carries the spec string "5.5 in", which appears on no other input in this
            /// class, under the BoltsGroup Html key.
            /// </summary>
            [Property(957, nameof(AISCStrings.LABEL_SCR_00000181), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BoltsGroup), IsLeading = false, OrderIndex = 24),
            QuantitySpecifications("5.5 in")]
            public Quantity LRBeamCnx_CA_Gage
            {
                get { return mConnection.LRBeamCnx_CA_Gage; }
                set
                {
                    // The gage is written only when it differs from the stored Quantity.
                    if (mConnection.LRBeamCnx_CA_Gage != value)
                    {
                        mConnection.LRBeamCnx_CA_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(957)]
            public bool IsVisibleLRBeamCnx_CA_Gage
            {
                // Visibility for id 957 comes from IsActive(957).
                get { return mConnection.IsActive(957); }
            }

            /// <summary>
            /// Id 958 is a bolt string. Its label key LABEL_SCR_0000007F and Html key Bolt are
            /// reused at id 970, which stores LRBeamCnx_CA_BP_bolts_bolt.
            /// </summary>
            [Property(958, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.Bolt), IsLeading = false, OrderIndex = 25),
            ]
            public string LRBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    // Same-text strings are treated as unchanged and skipped.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(958)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt
            {
                // IsActive(958) decides visibility.
                get { return mConnection.IsActive(958); }
            }

            /// <summary>
            /// Id 959 carries HoleTypes as an int and follows the same int/enum round trip as id
            /// 956.
            /// </summary>
            [Property(959, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.HoleSlotAllCodes), IsLeading = false, OrderIndex = 26),
            ]
            public int LRBeamCnx_CA_SP_bolts_bolt_HT
            {
                // The getter converts the stored HoleTypes member to its underlying int for the
                // editor.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT != value)
                    {
                        // The cast to HoleTypes is unchecked, so the int is stored even if it
                        // matches none of the four listed keys.
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(959)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // There are four choices, in order Standard, Oversize, ShortSlot and LongSlot.
                    // Each key is the enum cast to int, so selecting one and passing its key to
                    // the setter restores that same HoleTypes member.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(959)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Visibility for the hole type comes from IsActive(959).
                get { return mConnection.IsActive(959); }
            }

            /// <summary>
            /// Id 960 carries SlotDirection as an int and shares the HoleSlotAllCodes Html key with
            /// id 959.
            /// </summary>
            [Property(960, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.HoleSlotAllCodes), IsLeading = false, OrderIndex = 27),
            ]
            public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot != value)
                    {
                        // The unchecked cast stores the int as a SlotDirection.
                        mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(960)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, Horizontal then Vertical, keyed by their int casts. A fresh
                    // array is returned on every get.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }

            [PropertyVisible(960)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // IsActive(960) decides visibility for the slot direction.
                get { return mConnection.IsActive(960); }
            }

            /// <summary>
            /// Id 961 stores the row count as a plain int with no spec string.
            /// </summary>
            [Property(961, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BoltsGroup), IsLeading = false, OrderIndex = 28),
            ]
            public int LRBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    // There is no lower or upper bound here. Zero or a negative count reaches
                    // mConnection unchanged if it differs from the stored value.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_nrow != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(961)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow
            {
                // Visibility for the row count comes from IsActive(961).
                get { return mConnection.IsActive(961); }
            }

            /// <summary>
            /// Id 962 is the column count, built the same way as the row count at id 961.
            /// </summary>
            [Property(962, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BoltsGroup), IsLeading = false, OrderIndex = 29),
            ]
            public int LRBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    // Only a different int is written. For example, changing 2 to 3 writes and
                    // notifies, while setting 2 over 2 does nothing.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_ncol != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(962)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol
            {
                // IsActive(962) controls whether the column count is shown.
                get { return mConnection.IsActive(962); }
            }

            /// <summary>
            /// Ids 963 and 964 are a spacing pair, both with "3.0 in". The label key of id 964 is
            /// the same one used at id 943.
            /// </summary>
            [Property(963, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BoltsGroup), IsLeading = false, OrderIndex = 30),
            QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    // A horizontal spacing equal to the stored Quantity is skipped.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaH != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(963)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH
            {
                // Visibility for id 963 comes from IsActive(963).
                get { return mConnection.IsActive(963); }
            }

            [Property(964, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BoltsGroup), IsLeading = false, OrderIndex = 31),
            QuantitySpecifications("3.0 in")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    // The vertical spacing follows the same write-then-notify order as the other
                    // setters.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaV != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(964)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV
            {
                // IsActive(964) is queried on every read of this flag.
                get { return mConnection.IsActive(964); }
            }

            /// <summary>
            /// Ids 965 and 966 both carry "1.25 in" and store separate members, LRBeamCnx_CA_SP_Leh
            /// and LRBeamCnx_CA_SP_Lev.
            /// </summary>
            [Property(965, nameof(AISCStrings.LABEL_SCR_00000182), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BoltsGroup), IsLeading = false, OrderIndex = 32),
            QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_SP_Leh
            {
                get { return mConnection.LRBeamCnx_CA_SP_Leh; }
                set
                {
                    // The value is written only if it changed.
                    if (mConnection.LRBeamCnx_CA_SP_Leh != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(965)]
            public bool IsVisibleLRBeamCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(965); }
            }

            /// <summary>
            /// Id 966 is the second member of the "1.25 in" pair.
            /// </summary>
            [Property(966, nameof(AISCStrings.LABEL_SCR_00000183), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.BoltsGroup), IsLeading = false, OrderIndex = 33),
            QuantitySpecifications("1.25 in")]
            public Quantity LRBeamCnx_CA_SP_Lev
            {
                get { return mConnection.LRBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Lev != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(966)]
            public bool IsVisibleLRBeamCnx_CA_SP_Lev
            {
                // Visibility for id 966 comes from IsActive(966).
                get { return mConnection.IsActive(966); }
            }

            /// <summary>
            /// Id 967 is a weld string with its own label key, LABEL_SCR_000001AA, unlike the weld
            /// strings at ids 947 and 950.
            /// </summary>
            [Property(967, nameof(AISCStrings.LABEL_SCR_000001AA), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.FilletWeld), IsLeading = false, OrderIndex = 34),
            ]
            public string LRBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld != value)
                    {
                        // The write happens before the notification, as in every setter here.
                        mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(967)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(967); }
            }

            /// <summary>
            /// Id 968 reuses the label key of id 948 for LRBeamCnx_CA_SP_welds_Weld_D.
            /// </summary>
            [Property(968, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.FilletWeld), IsLeading = false, OrderIndex = 35)]
            public int LRBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_CA_SP_welds_Weld_D; }
                set
                {
                    // An unchanged int passes through without a write or a notification.
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld_D != value)
                    {
                        mConnection.LRBeamCnx_CA_SP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(968)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(968); }
            }

            /// <summary>
            /// Id 969 uses the same ConnectionTypes int mapping as id 956, but reads and writes
            /// LRBeamCnx_CA_WeldedToBeam.
            /// </summary>
            [Property(969, nameof(AISCStrings.LABEL_SCR_00000184), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.boltedWelded), IsLeading = false, OrderIndex = 36),
            ]
            public int LRBeamCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam); }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_WeldedToBeam != value)
                    {
                        // Like id 956, the cast accepts any int without checking it against the
                        // list.
                        mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(969)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    // This builds its own Bolted/Welded array with the same keys and labels as the
                    // list for id 956. The two lists are separate arrays.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F),
                };
                }
            }

            [PropertyVisible(969)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToBeam
            {
                // Visibility for id 969 comes from IsActive(969).
                get { return mConnection.IsActive(969); }
            }

            /// <summary>
            /// Id 970 is the last input, at OrderIndex 37. It shares its label and Html keys with
            /// id 958 but stores LRBeamCnx_CA_BP_bolts_bolt.
            /// </summary>
            [Property(970, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), Html = nameof(SteelFrameConnectionElements.AllCodes.AllCodeHtmls.Bolt), IsLeading = false, OrderIndex = 37),
            ]
            public string LRBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    // The bolt string is written only when its text differs from the stored one.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt != value)
                    {
                        mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(970)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt
            {
                // IsActive(970) decides whether the final input is shown.
                get { return mConnection.IsActive(970); }
            }
        }
    }
}
