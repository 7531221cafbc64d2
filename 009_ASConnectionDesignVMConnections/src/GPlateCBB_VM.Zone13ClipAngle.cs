/*
 * Maps a block of connection settings, tagged 341 to 368, onto view-model properties that read
 * from and write to the connection object held in mConnection, with no storage of their own. Each
 * setting's Property attribute carries its numeric tag, a label key looked up in ASStrings, an
 * OrderIndex and an Html topic name. A separate boolean property marked PropertyVisible with the
 * same tag asks mConnection.IsActive for that tag. Settings held as enums are shown as ints, and a
 * PropertyValues list with the same tag supplies int and localized-text pairs for them. Every
 * setter leaves an unchanged value alone, and otherwise writes the new value and then calls
 * NotifyPropertiesChanged.
 */
using System;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone13

        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// The tags here run from 341 upward, and OrderIndex rises by one per property from 13,
            /// so the tag and OrderIndex of one entry are 328 apart. For example, 341 pairs with 13
            /// and 368 with 40. Adding an entry in the middle means renumbering both the tag and
            /// OrderIndex of every entry after it, and keeping its PropertyVisible and
            /// PropertyValues tags equal to the new tag.
            /// </summary>
            [Property(341, "LABEL_MAD_00000020", typeof(ASStrings), OrderIndex = 13,Html ="WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]

            public Quantity URColCnx_SP_BP_Leh
            {
                // The value is read from mConnection on every get, with no caching. After
                // NotifyPropertiesChanged, a fresh read picks up any other values that mConnection
                // changed in the meantime.
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    // This guard is what keeps a redundant assignment, such as an editor writing
                    // back the value it just read, from calling NotifyPropertiesChanged. It relies
                    // on the == operator that Quantity defines for the comparison.
                    if (mConnection.URColCnx_SP_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_BP_Leh = value;
                    // The write happens before the notification, so any handler that reads the
                    // properties back sees the new value. NotifyPropertiesChanged takes no
                    // property name here, so which properties it announces is decided by that
                    // method alone.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The tag given here must equal the tag in the Property attribute above for the two to
            /// be linked. The result is recomputed through mConnection.IsActive each time it is
            /// read, so visibility follows whatever mConnection currently reports for tag 341.
            /// </summary>
            [PropertyVisible(341)]
            public bool IsVisibleURColCnx_SP_BP_Leh { get { return mConnection.IsActive(341); } }

            /// <summary>
            /// Like the other Quantity settings, this carries a QuantitySpecifications string
            /// written in millimetres. The setting itself is held and compared as a Quantity on
            /// mConnection, not as that text.
            /// </summary>
            [Property(342, "LABEL_MAD_00000021", typeof(ASStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set
                {
                    if (mConnection.URColCnx_SP_a == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(342)]
            public bool IsVisibleURColCnx_SP_a { get { return mConnection.IsActive(342); } }

            /// <summary>
            /// String settings carry no QuantitySpecifications attribute and are passed through
            /// unchanged, with no trimming or validation in this class.
            /// </summary>
            [Property(343, "LABEL_SER_0000004B", typeof(ASStrings), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld; }
                set
                {
                    // For strings, == compares characters ordinally, so a change in letter case
                    // counts as a new value and triggers a notification. Two nulls compare equal,
                    // so assigning null to a null setting returns early.
                    if (mConnection.URColCnx_SP_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(343)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(343); } }

            [Property(344, "LABEL_MAD_00000022", typeof(ASStrings), OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(344)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(344); } }

            /// <summary>
            /// Tag 351 uses the same label key and Html topic, so the two eccentricity entries can
            /// show the same label and are told apart only by their tags and positions.
            /// </summary>
            [Property(345, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_SP_Eccentricity
            {
                get { return mConnection.URColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_SP_Eccentricity == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(345)]
            public bool IsVisibleURColCnx_SP_Eccentricity { get { return mConnection.IsActive(345); } }

            /// <summary>
            /// This label key appears again on tag 363, and the size label below it is reused on
            /// tag 364. As a result, both weld pairs can display alike.
            /// </summary>
            [Property(346, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(346)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(346); } }

            [Property(347, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(347)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(347); } }

            /// <summary>
            /// From here to the end, the names share the URColCnx_CA prefix, and each one forwards
            /// to the mConnection member of the same name.
            /// </summary>
            [Property(348, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get { return mConnection.URColCnx_CA_Angle; }
                set
                {
                    if (mConnection.URColCnx_CA_Angle == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(348)]
            public bool IsVisibleURColCnx_CA_Angle { get { return mConnection.IsActive(348); } }

            [Property(349, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get { return mConnection.URColCnx_CA_Material; }
                set
                {
                    if (mConnection.URColCnx_CA_Material == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(349)]
            public bool IsVisibleURColCnx_CA_Material { get { return mConnection.IsActive(349); } }

            /// <summary>
            /// A bool setting follows the same read-through pattern. The guard compares the two
            /// bool values directly, so toggling calls NotifyPropertiesChanged once and setting the
            /// same value does nothing.
            /// </summary>
            [Property(350, "LABEL_SER_00000173", typeof(ASStrings), OrderIndex = 22, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(350)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(350); } }

            /// <summary>
            /// This entry has the same label key, Html topic and QuantitySpecifications as tag 345
            /// but is stored in a separate mConnection member.
            /// </summary>
            [Property(351, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 23, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get { return mConnection.URColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_CA_Eccentricity == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(351)]
            public bool IsVisibleURColCnx_CA_Eccentricity { get { return mConnection.IsActive(351); } }

            /// <summary>
            /// The enum held by mConnection is shown to the editor as an int, so that the editor
            /// can match it against the keys in the list tagged 352 below.
            /// </summary>
            [Property(352, "LABEL_SER_00000175", typeof(ASStrings), OrderIndex = 24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on an enum value returns its underlying number. For example,
                // ConnectionTypes.LimitState comes back as (int)ConnectionTypes.LimitState, which
                // is the key used for that entry in the list.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport); }
                set
                {
                    // The stored enum is cast to int before the comparison, so an editor that
                    // picks the entry already in force causes no write and no notification. For
                    // example, if the setting already holds LimitState and the editor writes
                    // (int)ConnectionTypes.LimitState, the method returns here.
                    if ((int)mConnection.URColCnx_CA_WeldedToSupport == value)
                    {
                        return;
                    }
                    // A C# cast from int to an enum does not check that the number names a member,
                    // so whatever int arrives is stored as it is. Only the PropertyValues list
                    // limits what the editor offers.
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys in this list are the values the setter above receives, and the text shown
            /// for each comes from ASStrings at the time of the get.
            /// </summary>
            [PropertyValues(352)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every read, so a caller that changes the returned
                    // array does not affect what later reads return.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int) ConnectionTypes.Manual),ASStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(((int) ConnectionTypes.LimitState),ASStrings.DROPDOWN_SER_0000000C)
                    };
                }
            }
            [PropertyVisible(352)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(352); } }

            /// <summary>
            /// A Quantity setting whose label and Html topic match the bolt-group settings that
            /// follow.
            /// </summary>
            [Property(353, "LABEL_SER_00000176", typeof(ASStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity URColCnx_CA_Gage
            {
                get { return mConnection.URColCnx_CA_Gage; }
                set
                {
                    if (mConnection.URColCnx_CA_Gage == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(353)]
            public bool IsVisibleURColCnx_CA_Gage { get { return mConnection.IsActive(353); } }

            [Property(354, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(354)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(354); } }

            [Property(355, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                // The int returned is the underlying value of the stored HoleTypes member, and the
                // list tagged 355 pairs these same numbers with their display text.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    // The int is cast to HoleTypes with no range check, the same as for the other
                    // enum-backed settings in this class.
                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each key is a HoleTypes member cast to int, built the same way as the getter above
            /// builds its value, so the editor can match the current value to an entry in this
            /// list.
            /// </summary>
            [PropertyValues(355)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.Standard),ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.LongSlot),ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.ShortSlot),ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.LongSlot),ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }
            [PropertyVisible(355)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(355); } }

            /// <summary>
            /// Same pattern as the hole-type setting above, but backed by the SlotDirection enum.
            /// The choices are offered by the list tagged 356.
            /// </summary>
            [Property(356, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // The int is cast to SlotDirection with no range check, so values outside
                    // Parallel and Perpendicular are still stored.
                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two keys are SlotDirection.Parallel and SlotDirection.Perpendicular cast to int,
            /// each paired with its own string from ASStrings.
            /// </summary>
            [PropertyValues(356)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int) SlotDirection.Parallel),ASStrings.DROPDOWN_SER_0000005B),
                        new DisplayedKeyValuePair<int>(((int) SlotDirection.Perpendicular),ASStrings.DROPDOWN_SER_0000005C)
                    };
                }
            }
            [PropertyVisible(356)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(356); } }

            /// <summary>
            /// Plain int settings such as this row count and the column count below are stored
            /// directly, with no enum conversion. This layer does no range check, so zero or a
            /// negative count is written as given. For example, setting 4 when 4 is already stored
            /// returns early without notifying.
            /// </summary>
            [Property(357, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(357)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(357); } }

            [Property(358, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(358)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(358); } }

            /// <summary>
            /// The horizontal and vertical spacings that follow are separate Quantity members of
            /// mConnection and are set independently. Changing one does not update the other here.
            /// </summary>
            [Property(359, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(359)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(359); } }

            [Property(360, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(360)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(360); } }

            /// <summary>
            /// The two bolt-group Quantity settings that follow each carry a 35.0 mm
            /// QuantitySpecifications string, in the same pattern as tag 341.
            /// </summary>
            [Property(361, "LABEL_SER_0000017A", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Leh
            {
                get { return mConnection.URColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(361)]
            public bool IsVisibleURColCnx_CA_SP_Leh { get { return mConnection.IsActive(361); } }

            [Property(362, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Lev
            {
                get { return mConnection.URColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(362)]
            public bool IsVisibleURColCnx_CA_SP_Lev { get { return mConnection.IsActive(362); } }

            /// <summary>
            /// The label, Html topic and string pass-through here match tag 346, but the value is
            /// stored in a separate URColCnx_CA_SP member.
            /// </summary>
            [Property(363, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(363)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(363); } }

            [Property(364, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(364)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(364); } }

            /// <summary>
            /// The same int and ConnectionTypes conversion as tag 352, but applied to
            /// URColCnx_CA_WeldedToBeam. Its list, tagged 365, offers the same two keys and texts.
            /// </summary>
            [Property(365, "LABEL_SER_0000019B", typeof(ASStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_WeldedToBeam == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The contents match the list tagged 352 entry for entry. Because each list is built
            /// separately, changing one does not change the other.
            /// </summary>
            [PropertyValues(365)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int) ConnectionTypes.Manual),ASStrings.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>(((int) ConnectionTypes.LimitState),ASStrings.DROPDOWN_SER_0000000C)
                    };
                }
            }
            [PropertyVisible(365)]
            public bool IsVisibleURColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(365); } }

            /// <summary>
            /// Same label key and Html topic as tag 354, but forwarding to the URColCnx_CA_BP
            /// member rather than the SP one.
            /// </summary>
            [Property(366, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)]
            public string URColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(366)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(366); } }

            /// <summary>
            /// This entry mirrors tag 355 with the same label, Html topic and HoleTypes conversion,
            /// but reads and writes URColCnx_CA_BP_bolts_bolt_HT.
            /// </summary>
            [Property(367, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }
                    mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Built in the same way and with the same keys and texts as the list tagged 355, but
            /// linked to tag 367 so that it feeds the setting above.
            /// </summary>
            [PropertyValues(367)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.Standard),ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.LongSlot),ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.ShortSlot),ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(((int) HoleTypes.LongSlot),ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }
            [PropertyVisible(367)]
            public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(367); } }

            /// <summary>
            /// This final setting uses the same SlotDirection conversion as tag 356, but stores its
            /// value in URColCnx_CA_BP_bolts_bolt_VertSlot.
            /// </summary>
            [Property(368, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }
                    // As with the other enum-backed settings, the int is cast without any check
                    // and written before NotifyPropertiesChanged, so listeners read back the new
                    // value.
                    mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
        }

        #endregion
    }
}
