/*
 * Exposes one zone of the connection's editable settings, region-labelled Column, to a property
 * editor as a flat list of bound properties. Each value property forwards its getter and setter to
 * mConnection, and each one has an IsVisible companion that asks mConnection.IsActive with the
 * same IGPlateCBB.ActiveProperties id. The editor can therefore show or hide a row without the
 * view model keeping any state of its own. Enum-typed fields are carried as ints, and the values
 * the editor may offer for them come from arrays marked PropertyValues. OrderIndex runs from 24 to
 * 48 across two parallel groups, CA_SP and then CA_BP, followed by a final CA_SP_L length.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{   
    using AISCConnectionDesign.Connections;
    using AISCConnectionDesign.LanguageStrings;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone25 - Column
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// This id has a visibility flag and no value property in this class, so the editor can
            /// only ask whether LRColCnx_CA_WeldedToSupport is active. Like every IsVisible member
            /// below, it is re-evaluated on each read by calling mConnection.IsActive, so the
            /// answer follows whatever the connection currently holds rather than a cached flag.
            /// </summary>
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_WeldedToSupport)]
            public bool IsVisibleLRColCnx_CA_WeldedToSupport => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_WeldedToSupport);

            /// <summary>
            /// The first argument ties this property to the same ActiveProperties id that its
            /// PropertyVisible companion uses, which is how the editor pairs a value row with its
            /// visibility. OrderIndex 24 places it first among this zone's rows, and the Html value
            /// groups it with the other BoltsGroup rows below.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_Gage, nameof(AISCStrings.LABEL_SCR_00000181), typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_Gage
            {
                // Reads straight through to the connection, so the editor always shows the stored
                // value and nothing is held in this class.
                get => mConnection.LRColCnx_CA_Gage;
                set
                {
                    // Returning early on an equal value keeps an edit that changes nothing from
                    // raising change notifications, which would otherwise refresh dependent rows
                    // for no reason. Equality here is whatever the Quantity == operator defines.
                    if (mConnection.LRColCnx_CA_Gage == value)
                        return;

                    // The connection is written before NotifyPropertiesChanged is called, so any
                    // listener that re-reads values or IsVisible flags during the notification
                    // sees the new state.
                    mConnection.LRColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shares its id with LRColCnx_CA_Gage above, so this flag hides or shows that row.
            /// </summary>
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_Gage)]
            public bool IsVisibleLRColCnx_CA_Gage => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_Gage);

            /// <summary>
            /// Bolt rows for the CA_SP group begin here with OrderIndex 25. The label key
            /// LABEL_SCR_0000007F is reused by the CA_BP bolt at OrderIndex 37, so both rows show
            /// the same label text and are told apart only by their position.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string LRColCnx_CA_SP_bolts_bolt
            {
                get => mConnection.LRColCnx_CA_SP_bolts_bolt;
                set
                {
                    // Strings compare by value in C#, so re-entering identical text, or null when
                    // the stored value is already null, skips the write and the notification.
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt);

            /// <summary>
            /// The hole type is stored on the connection as a HoleTypes enum but surfaced as an int
            /// so the editor can bind it to the keyed dropdown list defined just after this
            /// property.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_HT, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying integer, which must match one
                // of the keys 0 to 3 in the list below for the dropdown to show a selection.
                get => Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    // The int from the editor is cast to HoleTypes before comparing and storing. A
                    // C# enum cast does not check range, so an int such as 7 would be stored as
                    // is, and only the dropdown's fixed keys keep input within 0 to 3.
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the choices for the hole type row: keys 0, 1, 2 and 3, each paired with a
            /// localized string. The expression body builds a new array on every read, so callers
            /// never share or mutate one instance. The same four keys and strings are repeated for
            /// the CA_BP hole type.
            /// </summary>
            [PropertyValues((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
					new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                };
            /// <summary>
            /// Hides or shows the hole type row together with its list, since both use the
            /// LRColCnx_CA_SP_bolts_bolt_HT id.
            /// </summary>
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_HT)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_HT);

            /// <summary>
            /// Same int-over-enum pattern as the hole type, here over SlotDirection, with
            /// OrderIndex 27 placing it right after the hole type.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_VertSlot, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    // As with the hole type, the cast accepts any int; the list below offers only
                    // keys 0 and 1.
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices, keys 0 and 1. Because the getter returns the enum's integer value, each
            /// key must equal the integer of the matching SlotDirection member for the editor to
            /// show the current selection.
            /// </summary>
            [PropertyValues((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                };
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_VertSlot)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_bolt_VertSlot);

            /// <summary>
            /// Row count for the CA_SP bolt group, a plain int passed straight to the connection
            /// with no range check in this class, so zero or a negative number reaches mConnection
            /// unchanged.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_nrow, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_nrow
            {
                get => mConnection.LRColCnx_CA_SP_bolts_nrow;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_nrow == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_nrow)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_nrow => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_nrow);

            /// <summary>
            /// Column count, handled exactly like the row count above; OrderIndex 29 keeps it
            /// directly after nrow.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_ncol, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_ncol
            {
                get => mConnection.LRColCnx_CA_SP_bolts_ncol;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_ncol == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_ncol)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_ncol => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_ncol);

            /// <summary>
            /// Horizontal spacing for the CA_SP bolts. Its QuantitySpecifications string is 3.0 in,
            /// the same as spaV below and as both CA_BP spacings.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_spaH, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_bolts_spaH
            {
                get => mConnection.LRColCnx_CA_SP_bolts_spaH;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaH == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_spaH)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaH => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_spaH);

            /// <summary>
            /// Vertical spacing, following the same read-through, compare, write and notify
            /// sequence as every value setter in this class.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_spaV, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_bolts_spaV
            {
                get => mConnection.LRColCnx_CA_SP_bolts_spaV;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaV == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_spaV)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaV => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_bolts_spaV);

            /// <summary>
            /// Carries 1.5 in as its QuantitySpecifications string, while the CA_BP counterpart at
            /// OrderIndex 44 carries 1.25 in, so the two groups differ here even though they share
            /// the label key LABEL_SCR_00000182.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_Leh, nameof(AISCStrings.LABEL_SCR_00000182), typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_Leh
            {
                get => mConnection.LRColCnx_CA_SP_Leh;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Leh == value)
                        return;

                    mConnection.LRColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_Leh)]
            public bool IsVisibleLRColCnx_CA_SP_Leh => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_Leh);

            /// <summary>
            /// Paired with Leh above and using the same 1.5 in string; its CA_BP counterpart uses
            /// 1.25 in.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_Lev, nameof(AISCStrings.LABEL_SCR_00000183), typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]

            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_Lev
            {
                get => mConnection.LRColCnx_CA_SP_Lev;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Lev == value)
                        return;

                    mConnection.LRColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_Lev)]
            public bool IsVisibleLRColCnx_CA_SP_Lev => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_Lev);

            /// <summary>
            /// The CA_SP weld rows start here, grouped under the FilletWeld Html value. Unlike the
            /// bolt rows, this weld uses a label key, LABEL_SCR_0000017D, that differs from the
            /// CA_BP weld's LABEL_SCR_00000185.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_welds_Weld, nameof(AISCStrings.LABEL_SCR_0000017D), typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string LRColCnx_CA_SP_welds_Weld
            {
                get => mConnection.LRColCnx_CA_SP_welds_Weld;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld == value)
                        return;

                    mConnection.LRColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_welds_Weld)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_welds_Weld);

            /// <summary>
            /// An int with no enum cast and no PropertyValues list, so the editor offers free entry
            /// and the connection receives whatever int is typed. The label key LABEL_SCR_00000172
            /// is shared with the CA_BP weld at OrderIndex 47.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_welds_Weld_D, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int LRColCnx_CA_SP_welds_Weld_D
            {
                get => mConnection.LRColCnx_CA_SP_welds_Weld_D;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld_D == value)
                        return;

                    mConnection.LRColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_welds_Weld_D)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld_D => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_welds_Weld_D);

            /// <summary>
            /// Marks the switch between the two groups: this int, stored as ConnectionTypes, sits
            /// at OrderIndex 36 just before the first CA_BP row at 37.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_WeldedToBeam, nameof(AISCStrings.LABEL_SCR_00000184), typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int LRColCnx_CA_WeldedToBeam
            {
                get => Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToBeam);
                set
                {
                    // The comparison and the stored value both go through a ConnectionTypes cast,
                    // so the int keys in the list below must line up with that enum's underlying
                    // values.
                    if (mConnection.LRColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                        return;

                    mConnection.LRColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers only keys 1 and 2. Key 0 is absent, so if the connection holds a
            /// ConnectionTypes value of 0 the getter returns 0 and no dropdown entry matches it.
            /// </summary>
            [PropertyValues((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_WeldedToBeam)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                };
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_WeldedToBeam)]
            public bool IsVisibleLRColCnx_CA_WeldedToBeam => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_WeldedToBeam);

            /// <summary>
            /// From here to OrderIndex 47 the CA_BP group repeats the CA_SP sequence field for
            /// field, with the same label keys on the bolt rows and the same Html groups, reading
            /// and writing the LRColCnx_CA_BP_ members of mConnection.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt, nameof(AISCStrings.LABEL_SCR_0000007F), typeof(AISCStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string LRColCnx_CA_BP_bolts_bolt
            {
                get => mConnection.LRColCnx_CA_BP_bolts_bolt;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt == value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt);

            /// <summary>
            /// Same HoleTypes mapping and cast behaviour as the CA_SP hole type at OrderIndex 26;
            /// only the connection member and ActiveProperties id differ.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_HT, nameof(AISCStrings.LABEL_SCR_0000016D), typeof(AISCStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Repeats the four keys and strings of the CA_SP hole type list, built anew on every
            /// read, so changing one list does not change the other.
            /// </summary>
            [PropertyValues((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
					new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                };
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_HT)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_HT);

            /// <summary>
            /// SlotDirection mapping identical to the CA_SP slot row, with the cast accepting any
            /// int.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_VertSlot, nameof(AISCStrings.LABEL_SCR_0000016E), typeof(AISCStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The same two keys, 0 and 1, as the CA_SP slot list.
            /// </summary>
            [PropertyValues((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
                {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                };
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_bolt_VertSlot);

            /// <summary>
            /// Row and column counts for the CA_BP bolts take plain ints with no bounds enforced
            /// here, matching the CA_SP pair at OrderIndex 28 and 29.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_nrow, nameof(AISCStrings.LABEL_SCR_00000081), typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_nrow
            {
                get => mConnection.LRColCnx_CA_BP_bolts_nrow;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_nrow == value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_nrow)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_nrow => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_nrow);

            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_ncol, nameof(AISCStrings.LABEL_SCR_00000080), typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_ncol
            {
                get => mConnection.LRColCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_ncol == value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_ncol)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_ncol => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_ncol);

            /// <summary>
            /// Both CA_BP spacings use 3.0 in as their QuantitySpecifications string, the same as
            /// the CA_SP spacings.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_spaH, nameof(AISCStrings.LABEL_SCR_00000082), typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaH
            {
                get => mConnection.LRColCnx_CA_BP_bolts_spaH;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_spaH == value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_spaH)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaH => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_spaH);

            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_spaV, nameof(AISCStrings.LABEL_SCR_00000083), typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_bolts_spaV
            {
                get => mConnection.LRColCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_spaV == value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_spaV)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaV => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_bolts_spaV);

            /// <summary>
            /// Uses 1.25 in where the CA_SP edge distance at OrderIndex 32 uses 1.5 in; the label
            /// key is shared.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_Leh, nameof(AISCStrings.LABEL_SCR_00000182), typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Leh
            {
                get => mConnection.LRColCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_Leh == value)
                        return;

                    mConnection.LRColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_Leh)]
            public bool IsVisibleLRColCnx_CA_BP_Leh => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_Leh);

            /// <summary>
            /// Second 1.25 in value of the pair, again differing from the CA_SP Lev string of 1.5
            /// in.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_Lev, nameof(AISCStrings.LABEL_SCR_00000183), typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]

            public Bentley.Structural.Units.Quantity LRColCnx_CA_BP_Lev
            {
                get => mConnection.LRColCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_Lev == value)
                        return;

                    mConnection.LRColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_Lev)]
            public bool IsVisibleLRColCnx_CA_BP_Lev => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_Lev);

            /// <summary>
            /// The CA_BP weld text, whose label key LABEL_SCR_00000185 differs from the CA_SP
            /// weld's, so these two weld rows show different labels.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_welds_Weld, nameof(AISCStrings.LABEL_SCR_00000185), typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string LRColCnx_CA_BP_welds_Weld
            {
                get => mConnection.LRColCnx_CA_BP_welds_Weld;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_welds_Weld == value)
                        return;

                    mConnection.LRColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_welds_Weld)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_welds_Weld);

            /// <summary>
            /// Free int entry, as for the CA_SP weld, with the shared label key LABEL_SCR_00000172.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_welds_Weld_D, nameof(AISCStrings.LABEL_SCR_00000172), typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int LRColCnx_CA_BP_welds_Weld_D
            {
                get => mConnection.LRColCnx_CA_BP_welds_Weld_D;
                set
                {
                    if (mConnection.LRColCnx_CA_BP_welds_Weld_D == value)
                        return;

                    mConnection.LRColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }

            }
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_welds_Weld_D)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld_D => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_BP_welds_Weld_D);


            /// <summary>
            /// The last row of the zone at OrderIndex 48, placed after the whole CA_BP group even
            /// though its name belongs to CA_SP. Its Html group, LengthCnx, is used by no other row
            /// in this class, and its QuantitySpecifications string is 10.0 in.
            /// </summary>
            [PropertyAttribute((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_L, nameof(AISCStrings.LABEL_SCR_00000186), typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity LRColCnx_CA_SP_L
            {
                get => mConnection.LRColCnx_CA_SP_L;
                set
                {
                    if (mConnection.LRColCnx_CA_SP_L == value)
                        return;

                    mConnection.LRColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Closes the pattern: visibility for the length row comes from the same IsActive query
            /// as every other row, so whether the row shows depends only on what the connection
            /// reports for this id.
            /// </summary>
            [PropertyVisible((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_L)]
            public bool IsVisibleLRColCnx_CA_SP_L => mConnection.IsActive((int)IGPlateCBB.ActiveProperties.LRColCnx_CA_SP_L);
        }
        #endregion
    }
}
