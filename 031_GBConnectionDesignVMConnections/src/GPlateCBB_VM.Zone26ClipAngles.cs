/*
 * Exposes a set of clip-angle, single-plate, weld and bolt settings of one connection as
 * properties for a property editor. Each value is read from mConnection and each change is written
 * straight back to it. Most editable properties carry a numeric ID in PropertyAttribute that is
 * repeated in a matching IsVisible property, which asks mConnection.IsActive with that ID on every
 * read. Settings whose stored type is ConnectionTypes, HoleTypes or SlotDirection are shown as
 * ints, and most of them get their choices from a PropertyValuesAttribute list under the same ID.
 * Every setter here compares first and calls NotifyPropertiesChanged only after a real change, and
 * the properties keep no value of their own between calls.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign;
using LanguageStrings = GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// The 798 passed here is the key that links this property to its
            /// PropertyVisibleAttribute(798) and IsActive(798) partner below. If one copy changes
            /// without the others, visibility is asked for a different item. OrderIndex values in
            /// this class run from 13 to 39 with no gap, one per editable property, in the order
            /// the properties appear.
            /// </summary>
            [PropertyAttribute(798, "LABEL_RCL_0000014B", typeof(LanguageStrings.GBStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBeamCnx_SP_a
            {
                // The getter holds no copy: every read goes to mConnection, so a change made to
                // the connection elsewhere shows on the next read without any notification from
                // this class.
                get { return mConnection.LRBeamCnx_SP_a; }
                set
                {
                    // The early return uses the == that Quantity defines. When it reports equal,
                    // nothing is written and NotifyPropertiesChanged is skipped, so assigning the
                    // current value again raises no change.
                    if (mConnection.LRBeamCnx_SP_a == value)
                        return;

                    // Storing before notifying matters: anything that reacts to
                    // NotifyPropertiesChanged and reads back this property or an IsVisible flag
                    // then sees the new value rather than the old one.
                    mConnection.LRBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored. Each read asks mConnection.IsActive(798) afresh, so the
            /// flag follows whatever the connection reports at that moment, including after changes
            /// to other settings.
            /// </summary>
            [PropertyVisibleAttribute(798)]
            public bool IsVisibleLRBeamCnx_SP_a
            {
                get { return mConnection.IsActive(798); }
            }

            /// <summary>
            /// Here the ID is the named constant LRBeamCnx_SP_SP_welds_WeldIndex instead of a
            /// literal. The same constant appears in the PropertyVisibleAttribute and the IsActive
            /// call below, and all three have to stay the same constant. The label key
            /// LABEL_RCL_000000B6 is also used by LRBeamCnx_DW_BP_welds_Weld, so both are looked up
            /// with one key.
            /// </summary>
            [PropertyAttribute(LRBeamCnx_SP_SP_welds_WeldIndex, "LABEL_RCL_000000B6", typeof(LanguageStrings.GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string	LRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    // For strings, == compares the characters ordinally. Text that differs only in
                    // case counts as a change and is written, two nulls count as equal, and null
                    // against an empty string counts as different.
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld == value)
                        return;

                    mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(LRBeamCnx_SP_SP_welds_WeldIndex)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(LRBeamCnx_SP_SP_welds_WeldIndex); }
            }

            /// <summary>
            /// Takes the literal ID 800 and the label key LABEL_RCL_000001FC, which
            /// LRBeamCnx_CA_SP_welds_Weld_D further down reuses with ID 820.
            /// </summary>
            [PropertyAttribute(800, "LABEL_RCL_000001FC", typeof(LanguageStrings.GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    // An int compare, so the value is stored exactly as given. Nothing in this
                    // setter limits it to a range, and 0 or a negative number goes through to
                    // mConnection unchanged.
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld_D == value)
                        return;

                    mConnection.LRBeamCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(800)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(800); }
            }

            /// <summary>
            /// Shares label key LABEL_RCL_000001B0 and Html value ConnEccCBB with
            /// LRBeamCnx_CA_Eccentricity at ID 807. Only the ID, the OrderIndex and the mConnection
            /// member they forward to tell the two apart.
            /// </summary>
            [PropertyAttribute(801, "LABEL_RCL_000001B0", typeof(LanguageStrings.GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.LRBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_Eccentricity == value)
                        return;

                    mConnection.LRBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(801)]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(801); }
            }

            /// <summary>
            /// Weld text for the DW_BP group, with its ID taken from
            /// LRBeamCnx_DW_BP_welds_WeldIndex. It follows the same compare, store and notify steps
            /// as the SP weld above, with the same constant repeated in the
            /// PropertyVisibleAttribute below.
            /// </summary>
            [PropertyAttribute(LRBeamCnx_DW_BP_welds_WeldIndex, "LABEL_RCL_000000B6", typeof(LanguageStrings.GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string	LRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld == value)
                        return;

                    mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(LRBeamCnx_DW_BP_welds_WeldIndex)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(LRBeamCnx_DW_BP_welds_WeldIndex); }
            }

            /// <summary>
            /// ID 803 pairs with the visibility check below. This int follows the same unchecked
            /// store as LRBeamCnx_SP_SP_welds_Weld_D, but under its own label key
            /// LABEL_RCL_000001FF.
            /// </summary>
            [PropertyAttribute(803, "LABEL_RCL_000001FF", typeof(LanguageStrings.GBStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld_D == value)
                        return;

                    mConnection.LRBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(803)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(803); }
            }

            /// <summary>
            /// The angle is held as a string, and the setter passes it on as is, with no lookup or
            /// check against a list in this class.
            /// </summary>
            [PropertyAttribute(LRBeamCnx_CA_AngleIndex, "LABEL_RCL_00000057", typeof(LanguageStrings.GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string	LRBeamCnx_CA_Angle
            {
                get { return mConnection.LRBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Angle == value)
                        return;

                    mConnection.LRBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(LRBeamCnx_CA_AngleIndex)]
            public bool IsVisibleLRBeamCnx_CA_Angle
            {
                get { return mConnection.IsActive(LRBeamCnx_CA_AngleIndex); }
            }

            /// <summary>
            /// Material is also a plain string passed through. Its attribute and its visibility
            /// check both use LRBeamCnx_CA_MaterialIndex, so that constant alone decides which item
            /// both refer to.
            /// </summary>
            [PropertyAttribute(LRBeamCnx_CA_MaterialIndex, "LABEL_RCL_0000001F", typeof(LanguageStrings.GBStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string	LRBeamCnx_CA_Material
            {
                get { return mConnection.LRBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Material == value)
                        return;

                    mConnection.LRBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(LRBeamCnx_CA_MaterialIndex)]
            public bool IsVisibleLRBeamCnx_CA_Material
            {
                get { return mConnection.IsActive(LRBeamCnx_CA_MaterialIndex); }
            }

            /// <summary>
            /// A bool setting. Because of the early return, assigning the value already held does
            /// nothing, while a real flip is stored and then announced.
            /// </summary>
            [PropertyAttribute(806, "LABEL_RCL_000001F6", typeof(LanguageStrings.GBStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LRBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_LongSideOnSupport == value)
                        return;

                    mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(806)]
            public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(806); }
            }

            [PropertyAttribute(807, "LABEL_RCL_000001B0", typeof(LanguageStrings.GBStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBeamCnx_CA_Eccentricity
            {
                get { return mConnection.LRBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Eccentricity == value)
                        return;

                    mConnection.LRBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(807)]
            public bool IsVisibleLRBeamCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(807); }
            }

            /// <summary>
            /// The editor sees an int, while mConnection holds a ConnectionTypes value; the getter
            /// and setter convert between the two on every access.
            /// </summary>
            [PropertyAttribute(808, "LABEL_RCL_000001F1", typeof(LanguageStrings.GBStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 returns the underlying number of the stored value. A stored
                // value whose number is 2 therefore reads back as 2 and matches the second entry
                // of the list under ID 808.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport); }
                set
                {
                    // The comparison is done after casting the incoming int, so equal values are
                    // caught in ConnectionTypes terms. The cast does not check the number: passing
                    // 3 stores (ConnectionTypes)3 even though the list offers only 1 and 2.
                    if (mConnection.LRBeamCnx_CA_WeldedToSupport == (ConnectionTypes)value)
                        return;

                    mConnection.LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValuesAttribute(808) ties this list to the property with the same ID. Its
            /// keys are 1 and 2, with no 0 entry, so a stored value whose number is 0 reads back as
            /// an int that matches no choice in it.
            /// </summary>
            [PropertyValuesAttribute(808)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on each read, so no caller shares or can change a list
                    // held by this class. The captions are taken from the GBStrings members at the
                    // moment of that read.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.GBStrings.DROPDOWN_RCL_00000089),
                        new DisplayedKeyValuePair<int>(2, LanguageStrings.GBStrings.DROPDOWN_RCL_0000008A),
                    };
                }
            }

            [PropertyVisibleAttribute(808)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(808); }
            }

            [PropertyAttribute(809, "LABEL_RCL_000001BA", typeof(LanguageStrings.GBStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public Quantity LRBeamCnx_CA_Gage
            {
                get { return mConnection.LRBeamCnx_CA_Gage; }
                set
                {
                    // Gage has its own ID 809 and is compared, stored and announced independently
                    // of the bolt-group settings that follow it.
                    if (mConnection.LRBeamCnx_CA_Gage == value)
                        return;

                    mConnection.LRBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(809)]
            public bool IsVisibleLRBeamCnx_CA_Gage
            {
                get { return mConnection.IsActive(809); }
            }

            /// <summary>
            /// Starts the SP-side bolt group of the clip angle. After this bolt text come _HT,
            /// _VertSlot, nrow, ncol, spaH, spaV, Leh and Lev, which take IDs 811 to 818 in that
            /// order.
            /// </summary>
            [PropertyAttribute(LRBeamCnx_CA_SP_bolts_boltIndex, "LABEL_RCL_0000005D", typeof(LanguageStrings.GBStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string	LRBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(LRBeamCnx_CA_SP_bolts_boltIndex)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(LRBeamCnx_CA_SP_bolts_boltIndex); }
            }

            /// <summary>
            /// Same int-over-type pattern as the ConnectionTypes settings, here over HoleTypes. The
            /// choices offered are keys 0 to 3 from the list under ID 811.
            /// </summary>
            [PropertyAttribute(811, "LABEL_RCL_000001A2", typeof(LanguageStrings.GBStrings), OrderIndex = 26, Html = "HTSlot", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // As with the other casts, an int outside 0 to 3 is cast and stored without
                    // complaint, and it reads back as that same number through Convert.ToInt32.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(811)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries with keys 0, 1, 2 and 3, each paired with its GBStrings
                    // caption. Each key is the number the setter casts to HoleTypes, so these keys
                    // and the HoleTypes numbering have to agree.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, LanguageStrings.GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, LanguageStrings.GBStrings.DROPDOWN_RCL_0000001B),
                    };
                }
            }

            [PropertyVisibleAttribute(811)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(811); }
            }

            /// <summary>
            /// A SlotDirection value shown as an int. It shares the Html value HTSlot with the _HT
            /// entry just above but keeps its own ID 812.
            /// </summary>
            [PropertyAttribute(812, "LABEL_RCL_000001A3", typeof(LanguageStrings.GBStrings), OrderIndex = 27, Html = "HTSlot", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(812)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered; any other int given to the setter is still
                    // cast to SlotDirection and stored.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.GBStrings.DROPDOWN_RCL_00000012),
                    };
                }
            }

            [PropertyVisibleAttribute(812)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(812); }
            }

            /// <summary>
            /// nrow is passed through untouched: the setter does not reject 0 or negatives, and it
            /// changes nothing but LRBeamCnx_CA_SP_bolts_nrow itself before notifying.
            /// </summary>
            [PropertyAttribute(813, "LABEL_RCL_00000060", typeof(LanguageStrings.GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_nrow == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(813)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(813); }
            }

            /// <summary>
            /// ncol follows the same rules as nrow: an int compare, an unchecked store, then one
            /// notification.
            /// </summary>
            [PropertyAttribute(814, "LABEL_RCL_0000005F", typeof(LanguageStrings.GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_ncol == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(814)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(814); }
            }

            /// <summary>
            /// spaH and spaV below are separate Quantity settings with their own IDs 815 and 816.
            /// Each is compared, stored and announced on its own, so changing both raises two
            /// notifications.
            /// </summary>
            [PropertyAttribute(815, "LABEL_RCL_00000061", typeof(LanguageStrings.GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaH == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(815)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(815); }
            }

            [PropertyAttribute(816, "LABEL_RCL_00000062", typeof(LanguageStrings.GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaV == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(816)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(816); }
            }

            /// <summary>
            /// Leh and Lev, IDs 817 and 818, end the run of SP-side bolt settings that began with
            /// the bolt text. Each one's visibility is checked by its own ID.
            /// </summary>
            [PropertyAttribute(817, "LABEL_RCL_000001BB", typeof(LanguageStrings.GBStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LRBeamCnx_CA_SP_Leh
            {
                get { return mConnection.LRBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Leh == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(817)]
            public bool IsVisibleLRBeamCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(817); }
            }

            [PropertyAttribute(818, "LABEL_RCL_000001BC", typeof(LanguageStrings.GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LRBeamCnx_CA_SP_Lev
            {
                get { return mConnection.LRBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Lev == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(818)]
            public bool IsVisibleLRBeamCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(818); }
            }

            /// <summary>
            /// A weld text for the CA_SP group, keyed by LRBeamCnx_CA_SP_welds_WeldIndex. It uses
            /// label key LABEL_RCL_000001F2 rather than the LABEL_RCL_000000B6 used by the other
            /// weld texts here.
            /// </summary>
            [PropertyAttribute(LRBeamCnx_CA_SP_welds_WeldIndex, "LABEL_RCL_000001F2", typeof(LanguageStrings.GBStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string	LRBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(LRBeamCnx_CA_SP_welds_WeldIndex)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(LRBeamCnx_CA_SP_welds_WeldIndex); }
            }

            /// <summary>
            /// ID 820 reuses the label key of ID 800, so the same caption key serves both _D
            /// settings. They stay distinct through their IDs and the mConnection members they
            /// forward to.
            /// </summary>
            [PropertyAttribute(820, "LABEL_RCL_000001FC", typeof(LanguageStrings.GBStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.LRBeamCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld_D == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(820)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(820); }
            }

            /// <summary>
            /// Same shape as LRBeamCnx_CA_WeldedToSupport: an int over ConnectionTypes, a list with
            /// keys 1 and 2 and the same two captions, and its own ID 821 for values and
            /// visibility.
            /// </summary>
            [PropertyAttribute(821, "LABEL_RCL_000001BD", typeof(LanguageStrings.GBStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam); }
                set
                {
                    if (mConnection.LRBeamCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                        return;

                    mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(821)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    // This array is built separately from the one for ID 808 even though its
                    // entries match, so changing the choices for one setting leaves the other as
                    // it was.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.GBStrings.DROPDOWN_RCL_00000089),
                        new DisplayedKeyValuePair<int>(2, LanguageStrings.GBStrings.DROPDOWN_RCL_0000008A),
                    };
                }
            }

            [PropertyVisibleAttribute(821)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(821); }
            }

            /// <summary>
            /// The clip angle's BP-side bolt settings repeat the SP-side set, using IDs 822 and
            /// above and the same label keys. Each copy has to be edited on its own.
            /// </summary>
            [PropertyAttribute(LRBeamCnx_CA_BP_bolts_boltIndex, "LABEL_RCL_0000005D", typeof(LanguageStrings.GBStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
            public string	LRBeamCnx_CA_BP_bolts_bolt
            {
                // Reads the BP-side member of mConnection, not LRBeamCnx_CA_SP_bolts_bolt, so a
                // value set through one property is not read back through the other here.
                get { return mConnection.LRBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt == value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(LRBeamCnx_CA_BP_bolts_boltIndex)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(LRBeamCnx_CA_BP_bolts_boltIndex); }
            }

            [PropertyAttribute(823, "LABEL_RCL_000001A2", typeof(LanguageStrings.GBStrings), OrderIndex = 38, Html = "HTSlot", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Same HoleTypes conversion as ID 811: the getter turns the stored value into its
                // number, matching the 0 to 3 keys of the list under 823.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(823)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Identical keys and captions to the list under ID 811, built again on each
                    // read as a separate array.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, LanguageStrings.GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, LanguageStrings.GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, LanguageStrings.GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, LanguageStrings.GBStrings.DROPDOWN_RCL_0000001B),
                    };
                }
            }

            [PropertyVisibleAttribute(823)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(823); }
            }

            /// <summary>
            /// ID 824 and OrderIndex 39 are the highest in this class. This SlotDirection setting
            /// uses the same int conversion as ID 812.
            /// </summary>
            [PropertyAttribute(824, "LABEL_RCL_000001A3", typeof(LanguageStrings.GBStrings), OrderIndex = 39, Html = "HTSlot", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is cast before the compare, so equality is judged in
                    // SlotDirection terms, and an unlisted number is stored as that cast value.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
