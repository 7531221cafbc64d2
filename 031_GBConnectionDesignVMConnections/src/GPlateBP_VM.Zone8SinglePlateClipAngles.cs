/*
 * Exposes one zone of the GPlateBP connection's property editor as a nested view model. It reads
 * and writes single-plate, weld and clip-angle settings directly on the shared mConnection object
 * and keeps no values of its own. Most editable rows pair a Property attribute, whose first
 * argument is a numeric ID, with an IsVisible companion marked PropertyVisible with the same ID,
 * and that companion asks mConnection.IsActive about the ID. Setters compare the incoming value
 * with the stored one, write only on a change, and then call NotifyPropertiesChanged. Three rows
 * store enums but present ints, and PropertyValues arrays supply their dropdown keys and captions.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        private partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// Like every IsVisible member here, this only forwards mConnection.IsActive for its
            /// ID, in this case 157, and holds no state of its own.
            /// </summary>
            [PropertyVisible(157)]
            public bool IsVisibleURBrace_GussetPlate_sC { get { return mConnection.IsActive(157); } }

            /// <summary>
            /// OrderIndex is the Property ID minus 156 throughout this zone. ID 158 gets 2 here and
            /// ID 187 gets 31 at the end, so a row inserted in the middle means renumbering the
            /// rows after it if that pattern is to hold.
            /// </summary>
            [Property(158, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URColCnx_SP_tp
            {
                // The getter keeps no copy, so a read always returns what mConnection currently
                // holds, even if the connection was changed by some other path.
                get { return mConnection.URColCnx_SP_tp; }
                set
                {
                    // This is the equality guard. When the editor writes back the value already
                    // stored, mConnection is left untouched and no notification is raised, so
                    // re-setting the same thickness causes no refresh.
                    if (mConnection.URColCnx_SP_tp == value) return;
                    mConnection.URColCnx_SP_tp = value;
                    // Notification runs only after the new value is stored, so anything it
                    // triggers reads the updated connection. It is given no property name, so the
                    // call is not tied to this one row.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The shared number 158 is the only link in this code between this flag and the
            /// thickness row above it; the member names play no part in it.
            /// </summary>
            [PropertyVisible(158)]
            public bool IsVisibleURColCnx_SP_tp { get { return mConnection.IsActive(158); } }

            /// <summary>
            /// The same label key, LABEL_RCL_0000001F, and the same Html group are reused for the
            /// clip-angle material at ID 176, so the two rows differ only by ID, OrderIndex and the
            /// member they write.
            /// </summary>
            [Property(159, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string URColCnx_SP_Material
            {
                get { return mConnection.URColCnx_SP_Material; }
                set
                {
                    // String == compares contents, so retyping the same designation counts as no
                    // change, and a null compared with a stored null also returns early.
                    if (mConnection.URColCnx_SP_Material == value) return;
                    mConnection.URColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(159)]
            public bool IsVisibleURColCnx_SP_Material { get { return mConnection.IsActive(159); } }

            /// <summary>
            /// The row and column labels are shared with the clip-angle bolt group at IDs 181 and
            /// 182.
            /// </summary>
            [Property(160, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 4, Html = "Single_plate", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_nrow
            {
                // Row and column counts are plain ints. This class applies no bounds, so whatever
                // int the editor supplies, including zero or a negative number, is stored as
                // given.
                get { return mConnection.URColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.URColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(160)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(160); } }

            [Property(161, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 5, Html = "Single_plate", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.URColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(161)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(161); } }

            /// <summary>
            /// The spacing labels LABEL_RCL_00000061 and LABEL_RCL_00000062 reappear at IDs 183 and
            /// 184 for the clip-angle bolt group, with the same 3.0 in specification string.
            /// </summary>
            [Property(162, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 6, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(162)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(162); } }

            [Property(163, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(163)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(163); } }

            /// <summary>
            /// The QuantitySpecifications string is attached only as an attribute. The getter and
            /// setter pass the Quantity through, and this class does no unit conversion itself.
            /// </summary>
            [Property(164, "LABEL_RCL_00000063", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URColCnx_SP_BP_Lev
            {
                get { return mConnection.URColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Lev == value) return;
                    mConnection.URColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(164)]
            public bool IsVisibleURColCnx_SP_BP_Lev { get { return mConnection.IsActive(164); } }

            [Property(165, "LABEL_RCL_00000064", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URColCnx_SP_BP_Leh
            {
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Leh == value) return;
                    mConnection.URColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(165)]
            public bool IsVisibleURColCnx_SP_BP_Leh { get { return mConnection.IsActive(165); } }

            /// <summary>
            /// Like the other Quantity rows, this one compares with the Quantity type's own ==
            /// operator. A value that operator treats as equal to the stored one is not written.
            /// </summary>
            [Property(166, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set
                {
                    if (mConnection.URColCnx_SP_a == value) return;
                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(166)]
            public bool IsVisibleURColCnx_SP_a { get { return mConnection.IsActive(166); } }

            /// <summary>
            /// The bolt choice is stored as a string. Its label, LABEL_RCL_0000005D, and its Bolt
            /// Html group are reused for the clip-angle bolt at ID 187.
            /// </summary>
            [Property(167, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.URColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(167)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(167); } }

            /// <summary>
            /// The hole type is a HoleTypes enum on mConnection but an int in the editor. This row
            /// therefore converts in both directions, and its choices come from the PropertyValues
            /// list that carries the same ID, 168.
            /// </summary>
            [Property(168, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 12, Html = "HTSlot", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying integer. That integer is what
                // lines up with the dropdown keys below; for example, a stored member whose number
                // is 2 matches the entry keyed 2.
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int so it can be checked against the incoming
                    // int. An unchanged selection returns before the value is cast back to
                    // HoleTypes.
                    if (((int)mConnection.URColCnx_SP_BP_bolts_bolt_HT) == value) return;
                    // A C# cast from int to an enum does not check that the number names a defined
                    // member, so the value stored is exactly the key received.
                    mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(168)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, with keys 0 to 3 in order. Each key is
                    // the integer the setter casts to HoleTypes, so adding or renumbering an enum
                    // member means keeping these keys in step.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }
            [PropertyVisible(168)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(168); } }

            [Property(169, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 13, Html = "HTSlot", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // This follows the same enum-to-int pattern as the hole type above, but uses
                // SlotDirection and the choices at PropertyValues ID 169.
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (((int)mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot) == value) return;
                    mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(169)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered. The caption keys run 12 then 11 against keys
                    // 0 then 1, so the caption for each key is fixed by this pairing and not by
                    // the order of the string IDs.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }
            [PropertyVisible(169)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(169); } }

            /// <summary>
            /// The fillet weld is a string, followed by a separate int row at ID 171; both are
            /// written to the SP_SP_welds members.
            /// </summary>
            [Property(170, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.URColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(170)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(170); } }

            /// <summary>
            /// Weld_D is a plain int, unlike the Quantity dimensions. It is stored unchanged, with
            /// no conversion or bounds applied.
            /// </summary>
            [Property(171, "LABEL_RCL_000001A7", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld_D == value) return;
                    mConnection.URColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(171)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_D { get { return mConnection.IsActive(171); } }

            /// <summary>
            /// LABEL_RCL_000001B0 and the ConnEccCBB group recur for the clip-angle eccentricity at
            /// ID 178. The two rows share a 0.0 in specification and are told apart only by ID,
            /// position and the member they write.
            /// </summary>
            [Property(172, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URColCnx_SP_Eccentricity
            {
                get { return mConnection.URColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_SP_Eccentricity == value) return;
                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(172)]
            public bool IsVisibleURColCnx_SP_Eccentricity { get { return mConnection.IsActive(172); } }

            /// <summary>
            /// From here the rows move from the SP_ members to the DW_BP_ weld members and then to
            /// the CA_ members. The pair at IDs 173 and 174 repeats the string-plus-int weld shape
            /// of IDs 170 and 171.
            /// </summary>
            [Property(173, "LABEL_RCL_000001B6", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(173)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(173); } }

            [Property(174, "LABEL_RCL_000001B7", typeof(GBStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(174)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_D { get { return mConnection.IsActive(174); } }

            /// <summary>
            /// The angle designation is a free string passed to mConnection unchanged. It opens the
            /// CA_ rows, which run to the end of the zone.
            /// </summary>
            [Property(175, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get { return mConnection.URColCnx_CA_Angle; }
                set
                {
                    if (mConnection.URColCnx_CA_Angle == value) return;
                    mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(175)]
            public bool IsVisibleURColCnx_CA_Angle { get { return mConnection.IsActive(175); } }

            [Property(176, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get { return mConnection.URColCnx_CA_Material; }
                set
                {
                    if (mConnection.URColCnx_CA_Material == value) return;
                    mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(176)]
            public bool IsVisibleURColCnx_CA_Material { get { return mConnection.IsActive(176); } }

            /// <summary>
            /// The bool is read and written as is, with no conversion. The equality guard still
            /// skips a write that matches the stored flag.
            /// </summary>
            [Property(177, "LABEL_RCL_000001B8", typeof(GBStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(177)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(177); } }

            [Property(178, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get { return mConnection.URColCnx_CA_Eccentricity; }
                set
                {
                    // Eccentricity for the clip angle is held separately from the single-plate
                    // eccentricity at ID 172. Changing one does not touch the other.
                    if (mConnection.URColCnx_CA_Eccentricity == value) return;
                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(178)]
            public bool IsVisibleURColCnx_CA_Eccentricity { get { return mConnection.IsActive(178); } }

            [Property(179, "LABEL_RCL_000001B9", typeof(GBStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                // The getter returns the stored ConnectionTypes member as its integer, even if
                // that integer has no matching key in the list below.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport); }
                set
                {
                    if (((int)mConnection.URColCnx_CA_WeldedToSupport) == value) return;
                    // The incoming key is cast to ConnectionTypes without a range check, following
                    // the same pattern as the hole-type and slot rows.
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(179)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Keys start at 1, not 0. Choosing the first caption stores the
                    // ConnectionTypes member whose integer value is 1, and choosing the second
                    // stores the member whose value is 2.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)
                    };
                }
            }
            [PropertyVisible(179)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(179); } }

            /// <summary>
            /// The Gage has its own label and a 5.5 in specification. It opens the BoltsGroup Html
            /// group, which covers IDs 180 through 186; the bolt at 187 returns to the Bolt group
            /// used by ID 167.
            /// </summary>
            [Property(180, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity URColCnx_CA_Gage
            {
                get { return mConnection.URColCnx_CA_Gage; }
                set
                {
                    if (mConnection.URColCnx_CA_Gage == value) return;
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(180)]
            public bool IsVisibleURColCnx_CA_Gage { get { return mConnection.IsActive(180); } }

            /// <summary>
            /// These counts use the same labels as the single-plate counts at 160 and 161 but write
            /// the CA_SP_ members. Editing one group therefore never changes the other.
            /// </summary>
            [Property(181, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 25, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(181)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(181); } }

            [Property(182, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.URColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(182)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(182); } }

            /// <summary>
            /// The horizontal and vertical spacings follow the same pass-through pattern as the
            /// single-plate spacings at 162 and 163, and are stored in separate members.
            /// </summary>
            [Property(183, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(183)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(183); } }

            [Property(184, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(184)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(184); } }

            /// <summary>
            /// These two edge-distance rows default to 1.5 in, against 2.0 in for the single-plate
            /// edge distances at IDs 164 and 165.
            /// </summary>
            [Property(185, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URColCnx_CA_SP_Leh
            {
                get { return mConnection.URColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Leh == value) return;
                    mConnection.URColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(185)]
            public bool IsVisibleURColCnx_CA_SP_Leh { get { return mConnection.IsActive(185); } }

            /// <summary>
            /// Here Lev comes after Leh, the reverse of the single-plate rows, where Lev (164)
            /// precedes Leh (165). The order in the editor follows OrderIndex 29 and 30, not the
            /// member names.
            /// </summary>
            [Property(186, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URColCnx_CA_SP_Lev
            {
                get { return mConnection.URColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Lev == value) return;
                    mConnection.URColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(186)]
            public bool IsVisibleURColCnx_CA_SP_Lev { get { return mConnection.IsActive(186); } }

            /// <summary>
            /// This last row of the zone writes the clip-angle bolt string. It shares its label and
            /// Html group with the single-plate bolt at ID 167 but writes its own member.
            /// </summary>
            [Property(187, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 31, Html = "Bolt", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    // As in every setter here, the call comes after the write, so anything it
                    // triggers sees the new bolt designation on mConnection.
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
