/*
 * Exposes fields of an IGPlateBP connection to a property editor through two nested zone view
 * models. Every editable property reads straight from the connection object, and its setter writes
 * back and calls NotifyPropertiesChanged only when the value differs from what is stored. A
 * matching IsVisible property asks the connection whether the same number is active. Enum-backed
 * fields appear as ints, and a companion list of value and label pairs with the same number feeds
 * a dropdown. The second zone also builds a weld article factory from the database, which serves
 * the weld picker for number 405.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateBP_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// Each visibility flag calls mConnection.IsActive on every read and caches nothing, so
            /// it follows the connection's current state. Its number matches the first argument of
            /// the PropertyAttribute on the field it governs, for example 382 here and on
            /// ULColCnx_CA_SP_bolts_ncol.
            /// </summary>
            [PropertyVisible(381)]
            public bool IsVisibleULColCnx_CA_SP_bolts_nrow => mConnection.IsActive(381);
            /// <summary>
            /// Like every flag in this block, this one carries the same number in its
            /// PropertyVisible attribute and in the IsActive call, and the two must stay equal.
            /// </summary>
            [PropertyVisible(382)]
            public bool IsVisibleULColCnx_CA_SP_bolts_ncol => mConnection.IsActive(382);
            [PropertyVisible(383)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaH => mConnection.IsActive(383);
            [PropertyVisible(384)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaV => mConnection.IsActive(384);
            [PropertyVisible(385)]
            public bool IsVisibleULColCnx_CA_SP_Leh => mConnection.IsActive(385);
            [PropertyVisible(386)]
            public bool IsVisibleULColCnx_CA_SP_Lev => mConnection.IsActive(386);
            [PropertyVisible(387)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt => mConnection.IsActive(387);
            [PropertyVisible(388)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(388);
            [PropertyVisible(389)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(389);
            [PropertyVisible(390)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld => mConnection.IsActive(390);
            [PropertyVisible(391)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld_D => mConnection.IsActive(391);
            /// <summary>
            /// Number 392 belongs to the weld-or-bolt choice and sits between the two runs of
            /// flags. Numbers 381 to 391 and 393 to 403 list the SP and BP fields in the same
            /// order: rows, columns, spacings, edge distances, bolt, hole type, slot direction,
            /// weld and weld size.
            /// </summary>
            [PropertyVisible(392)]
            public bool IsVisibleULColCnx_CA_WeldedToBeam => mConnection.IsActive(392);
            /// <summary>
            /// This flag begins the BP run, which mirrors 381 and the flags after it, each number
            /// shifted by 12.
            /// </summary>
            [PropertyVisible(393)]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow => mConnection.IsActive(393);
            [PropertyVisible(394)]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol => mConnection.IsActive(394);
            [PropertyVisible(395)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH => mConnection.IsActive(395);
            [PropertyVisible(396)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV => mConnection.IsActive(396);
            [PropertyVisible(397)]
            public bool IsVisibleULColCnx_CA_BP_Leh => mConnection.IsActive(397);
            [PropertyVisible(398)]
            public bool IsVisibleULColCnx_CA_BP_Lev => mConnection.IsActive(398);
            [PropertyVisible(399)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt => mConnection.IsActive(399);
            [PropertyVisible(400)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(400);
            [PropertyVisible(401)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(401);
            [PropertyVisible(402)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld => mConnection.IsActive(402);
            [PropertyVisible(403)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld_D => mConnection.IsActive(403);
            /// <summary>
            /// Number 404 follows the BP run even though it is an SP field, and its property below
            /// has the last OrderIndex, 48.
            /// </summary>
            [PropertyVisible(404)]
            public bool IsVisibleULColCnx_CA_SP_L => mConnection.IsActive(404);

            /// <summary>
            /// The SP fields in this zone use OrderIndex 26 to 35, which falls inside the 23–35
            /// range of the fifth PropertyGroup on this class. The BP fields and SP_L use 37 to 48,
            /// inside the 36–48 range.
            /// </summary>
            [PropertyAttribute(382, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_ncol
            {
                // The getter reads the model on each call and keeps no copy, so a change made
                // directly on the connection shows up on the next read.
                get { return mConnection.ULColCnx_CA_SP_bolts_ncol; }
                set
                {
                    // This early return stops an identical write, such as the editor writing back
                    // the value it just read, from raising a change notification.
                    if (mConnection.ULColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_ncol = value;
                    // The notification comes after the model field has been updated, so any
                    // listener that reads properties in response sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Spacing properties in this zone carry a 3.0 in QuantitySpecifications string. Both
            /// edge distances carry 1.5 in on the SP side and 1.25 in on the BP side.
            /// </summary>
            [PropertyAttribute(383, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Mirrors the horizontal spacing above: the same guard, write and notify steps under
            /// number 384.
            /// </summary>
            [PropertyAttribute(384, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// SP edge distance, with the same guard-then-notify pattern.
            /// </summary>
            [PropertyAttribute(385, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULColCnx_CA_SP_Leh
            {
                get { return mConnection.ULColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_Leh == value) return;
                    mConnection.ULColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(386, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULColCnx_CA_SP_Lev
            {
                get { return mConnection.ULColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_Lev == value) return;
                    mConnection.ULColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The bolt is kept as a string and stored exactly as given. This setter does not trim
            /// or look it up.
            /// </summary>
            [PropertyAttribute(387, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 31, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_bolt; }
                set
                {
                    // A string is compared with ==, which compares contents, so writing an equal
                    // string built elsewhere still returns early.
                    if (mConnection.ULColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The HoleTypes field is shown as an int so that it can bind to the int keys of the
            /// list under number 388.
            /// </summary>
            [PropertyAttribute(388, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 32, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_HT
            {
                // Convert.ToInt32 turns the enum into its underlying integer value, which is the
                // same value used as a key in the list below.
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int and compared before anything is written, so
                    // choosing the current entry again raises no notification.
                    if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value) return;
                    // A C# cast from int to an enum does not check the value, so any int passed
                    // here is stored as a HoleTypes.
                    mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(388) ties this list to the hole-type property through the shared
            /// number. The getter builds a new array on every read, so changing one returned array
            /// does not affect the next one.
            /// </summary>
            [PropertyValues(388)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // The four entries appear in this order: Standard, OVR, ShortSlot, LongSlot.
                    // Each key is the enum's integer value and each label is read from AISCStrings
                    // when the array is built.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.OVR, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            /// <summary>
            /// The slot direction works the same way as the hole type above, with SlotDirection in
            /// place of HoleTypes and number 389.
            /// </summary>
            [PropertyAttribute(389, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 33, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    // The comparison is made on the int form, matching the key type that the
                    // dropdown hands back.
                    if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(389)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // There are two choices, Horizontal first and then Vertical, and each key is
                    // the SlotDirection integer value.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }

            /// <summary>
            /// The SP weld name is passed through as a string under number 390.
            /// </summary>
            [PropertyAttribute(390, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string ULColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.ULColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.ULColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The weld size is stored as a plain int with no unit handling, unlike the Quantity
            /// fields of this zone.
            /// </summary>
            [PropertyAttribute(391, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int ULColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.ULColCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_welds_Weld_D == value) return;
                    mConnection.ULColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This int maps to ConnectionTypes. The setter casts whatever int it receives, and the
            /// list under 392 offers only Bolted and Welded.
            /// </summary>
            [PropertyAttribute(392, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int ULColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToBeam); }
                set
                {
                    // As with the other enum fields, the stored enum is compared as an int so that
                    // an unchanged choice is ignored.
                    if ((int)mConnection.ULColCnx_CA_WeldedToBeam == value) return;
                    mConnection.ULColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The list keys are the integer values of ConnectionTypes.Bolted and
            /// ConnectionTypes.Welded, in that order.
            /// </summary>
            [PropertyValues(392)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }


            /// <summary>
            /// The BP row count opens the BP run at OrderIndex 37 and uses the same
            /// guard-then-notify pattern as the SP fields.
            /// </summary>
            [PropertyAttribute(393, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 37, Html = "BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The BP column count shares its label key with the SP column count. It differs only
            /// in its number, 394, and its OrderIndex.
            /// </summary>
            [PropertyAttribute(394, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(395, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(396, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The BP edge distances carry 1.25 in in QuantitySpecifications, while the SP ones
            /// above carry 1.5 in.
            /// </summary>
            [PropertyAttribute(397, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULColCnx_CA_BP_Leh
            {
                get { return mConnection.ULColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Leh == value) return;
                    mConnection.ULColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(398, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Quantity ULColCnx_CA_BP_Lev
            {
                get { return mConnection.ULColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Lev == value) return;
                    mConnection.ULColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyAttribute(399, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 43, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The BP hole type follows the SP version under number 400, with the same int form of
            /// HoleTypes.
            /// </summary>
            [PropertyAttribute(400, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 44, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_HT == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list holds the same four hole types as the list for 388 but is built on its
            /// own, so either list can change without touching the other.
            /// </summary>
            [PropertyValues(400)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.OVR, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }


            /// <summary>
            /// The BP slot direction follows the SP version under number 401.
            /// </summary>
            [PropertyAttribute(401, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 45, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(401)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)
                    };
                }
            }


            /// <summary>
            /// The BP weld uses label key LABEL_SCR_00000185, while the SP weld uses 0000017D. Both
            /// weld size properties share LABEL_SCR_00000172.
            /// </summary>
            [PropertyAttribute(402, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string ULColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// The BP weld size is a plain int, like its SP counterpart.
            /// </summary>
            [PropertyAttribute(403, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int ULColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.ULColCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld_D == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// SP_L has the last OrderIndex in this zone, 48, and carries a 10.0 in
            /// QuantitySpecifications string.
            /// </summary>
            [PropertyAttribute(404, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity ULColCnx_CA_SP_L
            {
                get { return mConnection.ULColCnx_CA_SP_L; }
                set
                {
                    // The same equality guard as the other Quantity setters runs before the write
                    // and the notification.
                    if (mConnection.ULColCnx_CA_SP_L == value) return;
                    mConnection.ULColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
        }

        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 0, 1)]
        private partial class GPlateBP_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Every property and the IsAnyDataActive check in this zone read and write through
            /// this one reference to the connection.
            /// </summary>
            readonly IGPlateBP mConnection;
            /// <summary>
            /// In this class the database is read only by the constructor, to reach the weld
            /// collection.
            /// </summary>
            readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// The factory is created once per zone instance, and every article content request
            /// reuses it.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;

            public GPlateBP_VM_Zone13(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // This line must come after mDatabase is assigned, because it reads the field. If
                // the two lines were swapped, the field would still be null and the call would
                // throw a NullReferenceException.
                mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
            }

            /// <summary>
            /// The method returns true as soon as one listed number is active. For example, if 405
            /// is inactive and 406 is active, the loop returns true on its second pass. If neither
            /// is active, it falls through to false.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                int[] Indexes = { 405, 406 };   // "ULBeamCnx_DW_BP_welds"
                // The loop checks the numbers in array order and stops at the first one that is
                // active.
                foreach (int i in Indexes)
                    if (mConnection.IsActive(i)) return true;
                return false;
            }

            //"ULBeamCnx_DW_BP_welds", IProperty(typeof(Weld))
            [PropertyArticleItemsValues(405, "LABEL_SCR_00000277", typeof(AISCStrings))]
            public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                // A null or empty Criteria means no filter, and the full weld collection is returned.
                if (Criteria == null || Criteria.Length == 0) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection();
                // Only an array of length 1 falls into this branch.
                // With one entry the factory gets a single criterion, and entries past the second
                // are ignored.
                if (Criteria.Length <= 1) return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                // This call is reached when there are two or more entries, and only Criteria[0]
                // and Criteria[1] are passed on.
                return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Number 405 links this value to its article picker, its visibility flag and the
            /// IsAnyDataActive check. It uses OrderIndex 0, inside the 0–1 range of this class's
            /// only PropertyGroup.
            /// </summary>
            [PropertyAttribute(405, "LABEL_SCR_00000042", typeof(AISCStrings), OrderIndex = 0, Html = "FilletWeld", IsLeading = false)]
            public string ULBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    // An unchanged weld name returns early, so NotifyPropertiesChanged runs only
                    // for a real change.
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The visibility of this weld follows mConnection.IsActive(405), the same test that
            /// IsAnyDataActive makes first.
            /// </summary>
            [PropertyVisible(405)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(405);
        }
    }
}
