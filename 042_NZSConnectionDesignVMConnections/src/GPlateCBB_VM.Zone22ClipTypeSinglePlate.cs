/*
 * Exposes one zone of a gusset-plate connection's inputs to a property editor as a flat set of
 * pass-through properties over mConnection, with IDs running from 738 to 764. Each value property
 * carries a Property attribute giving its numeric ID, a caption key in NZSStrings, an OrderIndex
 * from 0 to 26 and an Html key. A PropertyVisible member with the same ID asks
 * mConnection.IsActive for that ID, and each enum-backed field also has a PropertyValues list of
 * choices. Every setter skips unchanged values, writes through to mConnection, then calls
 * NotifyPropertiesChanged, so all state lives in the connection object and nothing is cached here.
 */
using System;
using System.Resources;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection stores this as a SteelFrameConnectionElements.GussetConnectorType
            /// enum, but it is exposed as int because the matching PropertyValues(738) list is
            /// keyed by DisplayedKeyValuePair&lt;int&gt;. The shared ID 738 is what ties this
            /// property, its choice list and its visibility check together, so all three must
            /// change together.
            /// </summary>
            [Property(738, "LABEL_SER_00000060", typeof(NZSStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
            public int LLBeamCnx_ClipType
            {
                get
                {
                    // Convert.ToInt32 yields the enum's underlying number, which is the same
                    // number the list below uses as a key. That match is what lets the editor
                    // select the current entry.
                    return Convert.ToInt32(mConnection.LLBeamCnx_ClipType);
                }
                set
                {
                    // The stored enum is cast to int so it can be compared with the incoming int
                    // directly. When the editor writes back the selection that is already stored,
                    // the method returns here and no change notification is raised.
                    if ((int)mConnection.LLBeamCnx_ClipType == value)
                        return;
                    // A C# cast from int to an enum accepts any int. The choices a user can
                    // actually pick come from LLBeamCnx_ClipTypeList.
                    mConnection.LLBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
                    // The notification is raised only after the value is stored, so any member
                    // re-read in response, such as the IsVisible checks, sees the new clip type
                    // rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(738)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read, so no caller holds a shared list. It
                    // offers three choices: ClipAngles, HSS and SinglePlate. Each key is the enum
                    // value cast to int, which keeps it in step with what LLBeamCnx_ClipType
                    // returns.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.ClipAngles, NZSStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.HSS, NZSStrings.DROPDOWN_JOA_00000007),
						new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.SinglePlate, NZSStrings.DROPDOWN_SER_0000000D),
                    };
                }
            }
            /// <summary>
            /// Visibility is never stored on this view model. It is recomputed from
            /// mConnection.IsActive on every read, so it follows whatever state the connection
            /// holds at that moment.
            /// </summary>
            [PropertyVisible(738)]
            public bool IsVisibleLLBeamCnx_ClipType
            {
                get
                {
                    // The ID passed to IsActive must equal the ID in this member's PropertyVisible
                    // attribute and in the Property attribute above. Each IsVisible member in this
                    // class follows the same one-to-one pattern.
                    return mConnection.IsActive(738);
                }
            }
            /// <summary>
            /// This Quantity property carries a QuantitySpecifications string in millimetres ("20.0
            /// mm"). It is the only member in this zone that reads and writes an LLBrace_ member of
            /// the connection; every other member uses LLBeamCnx_.
            /// </summary>
            [Property(739, "LABEL_CAR_00000118", typeof(NZSStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity LLBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.LLBrace_GussetPlate_sB;
                }
                set
                {
                    // The check uses the Quantity type's == operator. When the new value is equal
                    // to the stored one, the method returns without storing it or raising a
                    // notification.
                    if (mConnection.LLBrace_GussetPlate_sB == value)
                        return;
                    mConnection.LLBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(739)]
            public bool IsVisibleLLBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.IsActive(739);
                }
            }
            /// <summary>
            /// The weld is held as a plain string. Property 741 below holds its size, and each of
            /// the two has its own visibility ID, so either one can be shown without the other.
            /// </summary>
            [Property(740, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 2, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.LLBeamCnx_DW_BP_welds_Weld;
                }
                set
                {
                    // String == in C# compares by value, and two nulls count as equal. Setting
                    // null while the stored value is already null therefore does nothing.
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(740)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(740);
                }
            }
            /// <summary>
            /// The quantity spec here is "3.0 mm". Like every Quantity setter in this class, it
            /// forwards the value with no range check of its own.
            /// </summary>
            [Property(741, "LABEL_CAR_00000144", typeof(NZSStrings), OrderIndex = 3, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LLBeamCnx_DW_BP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    mConnection.LLBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(741)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(741);
                }
            }
            /// <summary>
            /// The plate type is exposed as an int so that the editor can key it against
            /// LLBeamCnx_SP_PlateTypeList. On write, the int is cast back to
            /// SteelFrameConnectionElements.PlateComponentType.
            /// </summary>
            [Property(742, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 4, Html = "PlateComponentType", IsLeading = false)]
            public int LLBeamCnx_SP_PlateType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBeamCnx_SP_PlateType);
                }
                set
                {
                    if ((int)mConnection.LLBeamCnx_SP_PlateType == value)
                        return;
                    mConnection.LLBeamCnx_SP_PlateType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(742)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_PlateTypeList
            {
                get
                {
                    // Only two choices are offered here, Web and EndPlate. Their keys are the int
                    // values of those enum members, matching what the getter produces.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.Web, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046),
                    };
                }
            }
            [PropertyVisible(742)]
            public bool IsVisibleLLBeamCnx_SP_PlateType
            {
                get
                {
                    return mConnection.IsActive(742);
                }
            }
            /// <summary>
            /// The quantity spec here is "6.0 mm", and OrderIndex 5 places it directly after the
            /// plate-type choice.
            /// </summary>
            [Property(743, "LABEL_MAR_00000024", typeof(NZSStrings), OrderIndex = 5, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity LLBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_tp;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_tp == value)
                        return;
                    mConnection.LLBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(743)]
            public bool IsVisibleLLBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(743);
                }
            }
            /// <summary>
            /// This property shares the caption key LABEL_CAR_0000001A with LLBeamCnx_CA_Material
            /// (759). The two are still bound to different connection members and have separate
            /// visibility IDs, so changing one does not change the other.
            /// </summary>
            [Property(744, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 6, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_Material;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_Material == value)
                        return;
                    mConnection.LLBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(744)]
            public bool IsVisibleLLBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(744);
                }
            }

            /// <summary>
            /// The bolt is held as a string. Its caption key LABEL_CAR_00000021 is also used by
            /// property 764, which binds to a different connection member.
            /// </summary>
            [Property(745, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 7, Html = "BoltsAS", IsLeading = false)]
            public string LLBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(745)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(745);
                }
            }
            /// <summary>
            /// The hole type is exposed as an int and cast to
            /// SteelFrameConnectionElements.HoleTypes on write. Property 747 uses the same Html key
            /// but has its own ID, so the two are shown or hidden independently.
            /// </summary>
            [Property(746, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(746)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Four hole types are offered: Standard, Oversize, ShortSlot and
                    // OversizedSlot. Any other HoleTypes value can be reached only through the
                    // cast in the setter.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.OversizedSlot, NZSStrings.DROPDOWN_CAR_0000000E),
                    };
                }
            }
            [PropertyVisible(746)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(746);
                }
            }
            /// <summary>
            /// The slot direction is stored as SteelFrameConnectionElements.SlotDirection. It is a
            /// separate field from the hole type above, with its own visibility through
            /// IsActive(747).
            /// </summary>
            [Property(747, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(747)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices are offered, Long and Short, each keyed by its enum value cast
                    // to int.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Long, NZSStrings.DROPDOWN_CAR_0000005F),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Short, NZSStrings.DROPDOWN_CAR_00000060),
                    };
                }
            }
            [PropertyVisible(747)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(747);
                }
            }
            /// <summary>
            /// The row count is a plain int with no PropertyValues list and no
            /// QuantitySpecifications. Any int, including zero or a negative number, is passed to
            /// mConnection unchanged; only an equal value is skipped.
            /// </summary>
            [Property(748, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(748)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(748);
                }
            }
            /// <summary>
            /// The column count follows the same plain-int pattern as the row count above. Nothing
            /// here ties the two together.
            /// </summary>
            [Property(749, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            public int LLBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(749)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(749);
                }
            }
            /// <summary>
            /// The quantity spec here is "70.0 mm". Property 751 carries the same spec, but each
            /// has its own ID and its own connection member.
            /// </summary>
            [Property(750, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(750)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(750);
                }
            }
            /// <summary>
            /// The quantity spec here is "70.0 mm", matching LLBeamCnx_SP_BP_bolts_spaH, yet this
            /// value is stored and shown separately from it.
            /// </summary>
            [Property(751, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(751)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(751);
                }
            }
            /// <summary>
            /// The quantity spec here is "35.0 mm". Property 753 has the same spec and follows the
            /// same pattern.
            /// </summary>
            [Property(752, "LABEL_CAR_00000026", typeof(NZSStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_Lev;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Lev == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(752)]
            public bool IsVisibleLLBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(752);
                }
            }
            /// <summary>
            /// The quantity spec here is "35.0 mm". OrderIndex 15 places it right after
            /// LLBeamCnx_SP_BP_Lev.
            /// </summary>
            [Property(753, "LABEL_CAR_00000027", typeof(NZSStrings), OrderIndex = 15, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_BP_Leh;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Leh == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(753)]
            public bool IsVisibleLLBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(753);
                }
            }
            /// <summary>
            /// The quantity spec here is "70.0 mm". This is the last dimension in the SP group
            /// before its weld fields.
            /// </summary>
            [Property(754, "LABEL_CAR_00000168", typeof(NZSStrings), OrderIndex = 16, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLBeamCnx_SP_a
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_a;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_a == value)
                        return;
                    mConnection.LLBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(754)]
            public bool IsVisibleLLBeamCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(754);
                }
            }
            /// <summary>
            /// The weld is held as a string, paired with its size in property 756. The pair mirrors
            /// the earlier 740/741 pair but binds to different connection members.
            /// </summary>
            [Property(755, "LABEL_CAR_00000032", typeof(NZSStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.LLBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(755)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(755);
                }
            }
            /// <summary>
            /// The quantity spec here is "3.0 mm", the same as LLBeamCnx_DW_BP_welds_Weld_Size.
            /// </summary>
            [Property(756, "LABEL_MAR_0000002A", typeof(NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_SP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LLBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(756)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(756);
                }
            }
            /// <summary>
            /// This caption key is also used by 761. The two eccentricity fields have separate IDs,
            /// and each has its own visibility check.
            /// </summary>
            [Property(757, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 19, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.LLBeamCnx_SP_Eccentricity;
                }
                set
                {
                    // The eccentricity is a Quantity compared with the type's == operator. An
                    // equal value returns early and raises no notification.
                    if (mConnection.LLBeamCnx_SP_Eccentricity == value)
                        return;
                    mConnection.LLBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(757)]
            public bool IsVisibleLLBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(757);
                }
            }
            /// <summary>
            /// The angle is held as a string. OrderIndex 20 starts the run of CA_ members, which
            /// continue up to OrderIndex 26.
            /// </summary>
            [Property(758, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public string LLBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_Angle;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Angle == value)
                        return;
                    mConnection.LLBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(758)]
            public bool IsVisibleLLBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(758);
                }
            }
            /// <summary>
            /// The caption key is shared with LLBeamCnx_SP_Material, but this property reads and
            /// writes LLBeamCnx_CA_Material and is controlled by IsActive(759).
            /// </summary>
            [Property(759, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_Material;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Material == value)
                        return;
                    mConnection.LLBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(759)]
            public bool IsVisibleLLBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(759);
                }
            }
            /// <summary>
            /// This is the only bool property in the zone, and it has no PropertyValues list. The
            /// setter compares the two bools directly and stores the new value only when it
            /// differs.
            /// </summary>
            [Property(760, "LABEL_SER_00000061", typeof(NZSStrings), OrderIndex = 22, Html = "BraceLSOS", IsLeading = false)]
            public bool LLBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(760)]
            public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(760);
                }
            }
            [Property(761, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 23, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBeamCnx_CA_Eccentricity
            {
                // The quantity spec here is "0.0 mm", as for property 757. The getter returns the
                // connection's stored value as is.
                get
                {
                    return mConnection.LLBeamCnx_CA_Eccentricity;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LLBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(761)]
            public bool IsVisibleLLBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(761);
                }
            }

            /// <summary>
            /// Even though there are only two choices, this property is an int, because it maps
            /// through the SteelFrameConnectionElements.ConnectionTypes enum and uses the same
            /// DisplayedKeyValuePair&lt;int&gt; list mechanism as the other enum fields.
            /// </summary>
            [Property(762, "LABEL_SER_00000029", typeof(NZSStrings), OrderIndex = 24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToSupport);
                }
                set
                {
                    if ((int)mConnection.LLBeamCnx_CA_WeldedToSupport == value)
                        return;
                    mConnection.LLBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(762)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // The choices offered are Bolted and Welded, keyed by the int values of those
                    // ConnectionTypes members.
                    return new[] {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, NZSStrings.DROPDOWN_CAR_00000009),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, NZSStrings.DROPDOWN_CAR_0000000A),
                    };
                }
            }
            [PropertyVisible(762)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(762);
                }
            }
            /// <summary>
            /// The quantity spec here is "125.0 mm", the largest spec in this zone. Like the other
            /// dimensions, the value is forwarded to the connection without a range check.
            /// </summary>
            [Property(763, "LABEL_SER_00000022", typeof(NZSStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity LLBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_Gage;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Gage == value)
                        return;
                    mConnection.LLBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(763)]
            public bool IsVisibleLLBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(763);
                }
            }
            /// <summary>
            /// This is the last property in the zone, at OrderIndex 26. It binds to
            /// LLBeamCnx_CA_SP_bolts_bolt and reuses the bolt caption key that property 745 also
            /// uses.
            /// </summary>
            [Property(764, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string LLBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.LLBeamCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(764)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    // This visibility check follows the same pattern as every other one in the
                    // class: the ID passed to IsActive, 764, is the ID of the property it
                    // controls.
                    return mConnection.IsActive(764);
                }
            }
        }
    }
}
