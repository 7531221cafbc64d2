/*
 * Presents one zone of the GPlateCBB connection's inputs to a property editor, as a nested view
 * model whose properties read and write members of the mConnection object. Inputs follow a
 * repeating pattern. A value property carries a Property attribute with its enumGPlateCBB id,
 * label key, order and help topic. Most inputs also have an IsVisible property that asks
 * mConnection.IsActive with the same id, and enum-backed choices have a list that pairs each
 * member's int with a display string. Setters return early when the value is unchanged; otherwise
 * they write through to mConnection and then call NotifyPropertiesChanged. Enum members are
 * exchanged as ints, read with Convert.ToInt32 and cast back on write, so each list's keys match
 * what its property reads and accepts.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
        {
            //---------------------------------ULBeamCnx_ClipType
            [PropertyValues((int)enumGPlateCBB.ULBeamCnx_ClipType)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_ClipTypeList
            {
                // Offers three connector choices for the ClipType id. Each key is the int of a
                // GussetConnectorType member, and each text is a localized NZSStrings entry, so
                // the key and the wording are kept apart.
                get
                {
                    // A new array is built on every read, so changing a returned array has no
                    // effect on the next read. The entries keep the order written here.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int) GussetConnectorType.ClipAngles, NZSStrings.DROPDOWN_SER_00000003),
                            new DisplayedKeyValuePair<int>((int) GussetConnectorType.Plate, NZSStrings.DROPDOWN_JOA_00000007),
                            new DisplayedKeyValuePair<int>((int) GussetConnectorType.SinglePlate, NZSStrings.DROPDOWN_SER_0000000D),
                        };
                }
            }
            /// <summary>
            /// This is expression-bodied, so IsActive is asked again on every read and nothing is
            /// cached. Whether ClipType counts as visible rests only on what mConnection reports
            /// for this id at that moment.
            /// </summary>
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_ClipType)]
            public bool IsVisibleULBeamCnx_ClipType => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_ClipType);
            //---------------------------------ULBrace_GussetPlate_sB
            [Property((int)enumGPlateCBB.ULBrace_GussetPlate_sB, "LABEL_CAR_00000118", typeof(NZSStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity ULBrace_GussetPlate_sB
            {
                // Reads straight through to mConnection. The view model keeps no copy, so a change
                // made to the connection by other code appears on the next read.
                get => this.mConnection.ULBrace_GussetPlate_sB;
                set
                {
                    // Checking first means that assigning the quantity already stored neither
                    // touches mConnection nor raises a notification. What counts as equal is
                    // decided by Quantity's equality operator, not by this class.
                    if (this.mConnection.ULBrace_GussetPlate_sB == value)
                        return;
                    // The write goes to the shared connection object. Any other view model reading
                    // ULBrace_GussetPlate_sB from the same mConnection sees this value.
                    this.mConnection.ULBrace_GussetPlate_sB = value;
                    // The notification comes after the write, so anything that reads properties in
                    // response already sees the new value. Swapping these two lines would let
                    // listeners read the old value.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Uses the same enum id as the Property attribute above, which pairs this visibility
            /// with the gusset plate input rather than with any other.
            /// </summary>
            [PropertyVisible((int)enumGPlateCBB.ULBrace_GussetPlate_sB)]
            public bool IsVisibleULBrace_GussetPlate_sB => this.mConnection.IsActive((int)enumGPlateCBB.ULBrace_GussetPlate_sB);
            //---------------------------------ULBeamCnx_DW_BP_welds_Weld
            [Property((int)enumGPlateCBB.ULBeamCnx_DW_BP_welds_Weld, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 2, Html = "FilletWeldsAS", IsLeading = false)]
            public string ULBeamCnx_DW_BP_welds_Weld
            {
                // The weld is held as a string, so the check below is ordinary string equality:
                // ordinal and case-sensitive. A value that differs only in case counts as a change
                // and is written. Assigning null when null is already stored returns early.
                get => this.mConnection.ULBeamCnx_DW_BP_welds_Weld;
                set
                {
                    // Same guard as the quantity setters. Only a real change reaches mConnection
                    // and the notification.
                    if (this.mConnection.ULBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    this.mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the weld and for its size below is asked separately by id, so the two
            /// can differ if IsActive reports them differently.
            /// </summary>
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_DW_BP_welds_Weld)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_DW_BP_welds_Weld);
            //---------------------------------ULBeamCnx_DW_BP_welds_Weld_Size
            [Property((int)enumGPlateCBB.ULBeamCnx_DW_BP_welds_Weld_Size, "LABEL_CAR_00000144", typeof(NZSStrings), OrderIndex = 3, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULBeamCnx_DW_BP_welds_Weld_Size
            {
                // The spec string on this size is "3.0 mm". The getter and setter apply no bound
                // of their own, so any Quantity given is passed to mConnection as it is.
                get => this.mConnection.ULBeamCnx_DW_BP_welds_Weld_Size;
                set
                {
                    if (this.mConnection.ULBeamCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    this.mConnection.ULBeamCnx_DW_BP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_DW_BP_welds_Weld_Size)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_Size => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_DW_BP_welds_Weld_Size);
            //---------------------------------ULBeamCnx_SP_PlateType
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_PlateType, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 4, Html = "PlateComponentType", IsLeading = false)]
            public int ULBeamCnx_SP_PlateType
            {
                // Convert.ToInt32 turns the stored PlateComponentType into its number. The setter
                // compares against the same number through an (int) cast, so reading and comparing
                // agree.
                get => Convert.ToInt32(this.mConnection.ULBeamCnx_SP_PlateType);
                set
                {
                    // Worked case: passing the EndPlate entry's key,
                    // (int)PlateComponentType.EndPlate, casts back to EndPlate at the write below.
                    // A later read returns that same int, and passing it again stops here without
                    // a second notification.
                    if ((int)this.mConnection.ULBeamCnx_SP_PlateType == value)
                        return;
                    // The int is cast to PlateComponentType before storing. The connection keeps
                    // the enum type while the view model exchanges plain ints.
                    this.mConnection.ULBeamCnx_SP_PlateType = (PlateComponentType)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)enumGPlateCBB.ULBeamCnx_SP_PlateType)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_PlateTypeList
            {
                // Two choices, Plate and EndPlate. Their keys are the ints that
                // ULBeamCnx_SP_PlateType returns, so a stored value of either member matches one
                // entry.
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int) PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                            new DisplayedKeyValuePair<int>((int) PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046),
                        };
                }
            }
            /// <summary>
            /// Asked on every read like the other visibility properties. The plate type list and
            /// the value property share this one id.
            /// </summary>
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_PlateType)]
            public bool IsVisibleULBeamCnx_SP_PlateType => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_PlateType);
            //---------------------------------ULBeamCnx_SP_tp
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_tp, "LABEL_MAR_00000024", typeof(NZSStrings), OrderIndex = 5, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity ULBeamCnx_SP_tp
            {
                // The thickness passes through as a Quantity with its unit. No conversion happens
                // in this view model, and the spec string on it is "6.0 mm".
                get => this.mConnection.ULBeamCnx_SP_tp;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_tp == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_tp = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_tp)]
            public bool IsVisibleULBeamCnx_SP_tp => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_tp);
            //---------------------------------ULBeamCnx_SP_Material
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_Material, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 6, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBeamCnx_SP_Material
            {
                // The material is a plain string name, passed through unchanged. This label key is
                // also used by ULBeamCnx_CA_Material, but the two properties read and write
                // different members of mConnection.
                get => this.mConnection.ULBeamCnx_SP_Material;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_Material == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_Material)]
            public bool IsVisibleULBeamCnx_SP_Material => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_Material);
            //---------------------------------ULBeamCnx_SP_BP_bolts_bolt
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 7, Html = "BoltsAS", IsLeading = false)]
            public string ULBeamCnx_SP_BP_bolts_bolt
            {
                // The bolt is held as a string. The guard below uses string equality, so only a
                // different text, including a change of case, is written and notified.
                get => this.mConnection.ULBeamCnx_SP_BP_bolts_bolt;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_BP_bolts_bolt == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt);
            //---------------------------------ULBeamCnx_SP_BP_bolts_bolt_HT
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_HT, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_HT
            {
                // The hole type is exchanged as the int of a
                // SteelFrameConnectionElements.HoleTypes member. Its value is whichever of the
                // four keys in the list below is stored, or another number if the connection holds
                // one.
                get => Convert.ToInt32(this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT);
                set
                {
                    // The comparison is done on the int, so it matches what the getter returns for
                    // the same stored member.
                    if ((int)this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    // The cast back to HoleTypes is what stores the choice. The name is fully
                    // qualified to the SteelFrameConnectionElements namespace, as in the other
                    // enum casts in this zone.
                    this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // The entries run Standard, Oversize, ShortSlot and LongSlot. Each key is that
                    // member's int, the same number the getter above returns when the member is
                    // stored.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E),
                        };
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_HT)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_HT);
            //---------------------------------ULBeamCnx_SP_BP_bolts_bolt_VertSlot
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                // The slot direction uses the SlotDirection enum, separate from HoleTypes,
                // although both are exchanged as ints. A key from the hole type list would be cast
                // to SlotDirection here, not to a hole type.
                get => Convert.ToInt32(this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot);
                set
                {
                    if ((int)this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two choices, Horizontal then Vertical. Their keys are the SlotDirection ints
                    // that ULBeamCnx_SP_BP_bolts_bolt_VertSlot reads and accepts.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_0000005F),
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_00000060),
                        };
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_bolt_VertSlot);
            //---------------------------------ULBeamCnx_SP_BP_bolts_nrow
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_nrow, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_nrow
            {
                // The row count is a plain int passed through. This setter does not bound it, so
                // zero or a negative number is written to mConnection as given.
                get => this.mConnection.ULBeamCnx_SP_BP_bolts_nrow;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_BP_bolts_nrow == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_nrow)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_nrow => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_nrow);
            //---------------------------------ULBeamCnx_SP_BP_bolts_ncol
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_ncol, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            public int ULBeamCnx_SP_BP_bolts_ncol
            {
                // Same pass-through as the row count. The column count is not checked against the
                // row count or against any spacing here.
                get => this.mConnection.ULBeamCnx_SP_BP_bolts_ncol;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_BP_bolts_ncol == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_ncol)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_ncol => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_ncol);
            //---------------------------------ULBeamCnx_SP_BP_bolts_spaH
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_spaH, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULBeamCnx_SP_BP_bolts_spaH
            {
                // The horizontal spacing spec string is "70.0 mm", the same as the vertical
                // spacing and ULBeamCnx_SP_a. Each is stored on its own, so changing one leaves
                // the others as they were.
                get => this.mConnection.ULBeamCnx_SP_BP_bolts_spaH;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_BP_bolts_spaH == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_spaH)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaH => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_spaH);
            //---------------------------------ULBeamCnx_SP_BP_bolts_spaV
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_spaV, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULBeamCnx_SP_BP_bolts_spaV
            {
                // Independent of the horizontal spacing. Setting one never writes the other, even
                // when both hold the same quantity.
                get => this.mConnection.ULBeamCnx_SP_BP_bolts_spaV;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_BP_bolts_spaV == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_spaV)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_bolts_spaV);
            //---------------------------------ULBeamCnx_SP_BP_Lev
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_Lev, "LABEL_CAR_00000026", typeof(NZSStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULBeamCnx_SP_BP_Lev
            {
                // The spec string here is "35.0 mm", half the "70.0 mm" on the spacings. The two
                // are stored separately, and nothing in this view model keeps them in that ratio.
                get => this.mConnection.ULBeamCnx_SP_BP_Lev;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_BP_Lev == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_Lev)]
            public bool IsVisibleULBeamCnx_SP_BP_Lev => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_Lev);
            //---------------------------------ULBeamCnx_SP_BP_Leh
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_BP_Leh, "LABEL_CAR_00000027", typeof(NZSStrings), OrderIndex = 15, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULBeamCnx_SP_BP_Leh
            {
                // Stored apart from the vertical edge distance with the same spec string, so each
                // is written only when its own value changes.
                get => this.mConnection.ULBeamCnx_SP_BP_Leh;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_BP_Leh == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_BP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_BP_Leh)]
            public bool IsVisibleULBeamCnx_SP_BP_Leh => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_BP_Leh);
            //---------------------------------ULBeamCnx_SP_a
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_a, "LABEL_CAR_00000168", typeof(NZSStrings), OrderIndex = 16, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULBeamCnx_SP_a
            {
                // The quantity goes to mConnection as given. Its "70.0 mm" spec string matches the
                // bolt spacings, but no value is copied between them.
                get => this.mConnection.ULBeamCnx_SP_a;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_a == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_a = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_a)]
            public bool IsVisibleULBeamCnx_SP_a => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_a);
            //---------------------------------ULBeamCnx_SP_SP_welds_Weld
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_SP_welds_Weld, "LABEL_CAR_00000032", typeof(NZSStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
            public string ULBeamCnx_SP_SP_welds_Weld
            {
                // This weld has a different label key from ULBeamCnx_DW_BP_welds_Weld but the same
                // help topic. It writes its own member of mConnection.
                get => this.mConnection.ULBeamCnx_SP_SP_welds_Weld;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_SP_welds_Weld)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_SP_welds_Weld);
            //---------------------------------ULBeamCnx_SP_SP_welds_Weld_Size
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_SP_welds_Weld_Size, "LABEL_MAR_0000002A", typeof(NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULBeamCnx_SP_SP_welds_Weld_Size
            {
                // The size is a Quantity with a "3.0 mm" spec string, like the other weld size in
                // this zone. The guard and write follow the same order as every setter here.
                get => this.mConnection.ULBeamCnx_SP_SP_welds_Weld_Size;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_SP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_SP_welds_Weld_Size)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_Size => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_SP_welds_Weld_Size);
            //---------------------------------ULBeamCnx_SP_Eccentricity
            [Property((int)enumGPlateCBB.ULBeamCnx_SP_Eccentricity, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 19, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBeamCnx_SP_Eccentricity
            {
                // The spec string is "0.0 mm". A zero quantity is stored like any other value, and
                // this label key is reused by ULBeamCnx_CA_Eccentricity, which writes a different
                // member.
                get => this.mConnection.ULBeamCnx_SP_Eccentricity;
                set
                {
                    if (this.mConnection.ULBeamCnx_SP_Eccentricity == value)
                        return;
                    this.mConnection.ULBeamCnx_SP_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_SP_Eccentricity)]
            public bool IsVisibleULBeamCnx_SP_Eccentricity => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_SP_Eccentricity);
            //---------------------------------ULBeamCnx_CA_Angle
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_Angle, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public string ULBeamCnx_CA_Angle
            {
                // The angle is held as a string name, so the guard is string equality. It is
                // passed to mConnection without being checked against any list here.
                get => this.mConnection.ULBeamCnx_CA_Angle;
                set
                {
                    if (this.mConnection.ULBeamCnx_CA_Angle == value)
                        return;
                    this.mConnection.ULBeamCnx_CA_Angle = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_CA_Angle)]
            public bool IsVisibleULBeamCnx_CA_Angle => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_CA_Angle);
            //---------------------------------ULBeamCnx_CA_Material
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_Material, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBeamCnx_CA_Material
            {
                // Shares its label key and help topic with ULBeamCnx_SP_Material but reads and
                // writes ULBeamCnx_CA_Material, so the two materials are set independently.
                get => this.mConnection.ULBeamCnx_CA_Material;
                set
                {
                    if (this.mConnection.ULBeamCnx_CA_Material == value)
                        return;
                    this.mConnection.ULBeamCnx_CA_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_CA_Material)]
            public bool IsVisibleULBeamCnx_CA_Material => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_CA_Material);
            //---------------------------------ULBeamCnx_CA_LongSideOnSupport
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_LongSideOnSupport, "LABEL_SER_00000061", typeof(NZSStrings), OrderIndex = 22, Html = "BraceLSOS", IsLeading = false)]
            public bool ULBeamCnx_CA_LongSideOnSupport
            {
                // The bool compares by value. Toggling writes and notifies, while assigning the
                // value already stored returns early.
                get => this.mConnection.ULBeamCnx_CA_LongSideOnSupport;
                set
                {
                    if (this.mConnection.ULBeamCnx_CA_LongSideOnSupport == value)
                        return;
                    this.mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_CA_LongSideOnSupport)]
            public bool IsVisibleULBeamCnx_CA_LongSideOnSupport => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_CA_LongSideOnSupport);
            //---------------------------------ULBeamCnx_CA_Eccentricity
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_Eccentricity, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 23, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBeamCnx_CA_Eccentricity
            {
                // Separate from ULBeamCnx_SP_Eccentricity despite the shared label key and help
                // topic. Setting one leaves the other unchanged.
                get => this.mConnection.ULBeamCnx_CA_Eccentricity;
                set
                {
                    if (this.mConnection.ULBeamCnx_CA_Eccentricity == value)
                        return;
                    this.mConnection.ULBeamCnx_CA_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_CA_Eccentricity)]
            public bool IsVisibleULBeamCnx_CA_Eccentricity => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_CA_Eccentricity);
            //---------------------------------ULBeamCnx_CA_WeldedToSupport
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_WeldedToSupport, "LABEL_SER_00000029", typeof(NZSStrings), OrderIndex = 24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULBeamCnx_CA_WeldedToSupport
            {
                // This field uses the ConnectionTypes enum and offers only two members.
                get => Convert.ToInt32(this.mConnection.ULBeamCnx_CA_WeldedToSupport);
                set
                {
                    if ((int)this.mConnection.ULBeamCnx_CA_WeldedToSupport == value)
                        return;
                    // The cast takes any int. Another value written elsewhere would be kept and
                    // shown with no matching choice.
                    this.mConnection.ULBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues((int)enumGPlateCBB.ULBeamCnx_CA_WeldedToSupport)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Bolted comes first, then Welded. Each key is the member's int, so a stored
                    // Bolted or Welded reads back as a key found in this list.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Bolted, NZSStrings.DROPDOWN_CAR_00000009),
                            new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.ConnectionTypes.Welded, NZSStrings.DROPDOWN_CAR_0000000A),
                        };
                }
            }
            /// <summary>
            /// Asked on each read. This id covers the value property and its list above.
            /// </summary>
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_CA_WeldedToSupport)]
            public bool IsVisibleULBeamCnx_CA_WeldedToSupport => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_CA_WeldedToSupport);
            //---------------------------------ULBeamCnx_CA_Gage
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_Gage, "LABEL_SER_00000022", typeof(NZSStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity ULBeamCnx_CA_Gage
            {
                // The gage is a Quantity with a "125.0 mm" spec string. It passes through without
                // any check against the angle chosen in ULBeamCnx_CA_Angle.
                get => this.mConnection.ULBeamCnx_CA_Gage;
                set
                {
                    if (this.mConnection.ULBeamCnx_CA_Gage == value)
                        return;
                    this.mConnection.ULBeamCnx_CA_Gage = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_CA_Gage)]
            public bool IsVisibleULBeamCnx_CA_Gage => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_CA_Gage);
            //---------------------------------ULBeamCnx_CA_SP_bolts_bolt
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_SP_bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string ULBeamCnx_CA_SP_bolts_bolt
            {
                // Uses the same label key and help topic as ULBeamCnx_SP_BP_bolts_bolt but stores
                // its own bolt string. The two bolts can differ.
                get => this.mConnection.ULBeamCnx_CA_SP_bolts_bolt;
                set
                {
                    if (this.mConnection.ULBeamCnx_CA_SP_bolts_bolt == value)
                        return;
                    this.mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)enumGPlateCBB.ULBeamCnx_CA_SP_bolts_bolt)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt => this.mConnection.IsActive((int)enumGPlateCBB.ULBeamCnx_CA_SP_bolts_bolt);
            //---------------------------------ULBeamCnx_CA_SP_bolts_bolt_HT
            [Property((int)enumGPlateCBB.ULBeamCnx_CA_SP_bolts_bolt_HT, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBeamCnx_CA_SP_bolts_bolt_HT
            {
                // The setter casts to the same HoleTypes enum as ULBeamCnx_SP_BP_bolts_bolt_HT, so
                // the four keys of ULBeamCnx_SP_BP_bolts_bolt_HTList fit this property as well.
                get => Convert.ToInt32(this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    // The int comparison matches the getter's Convert.ToInt32 result, so passing
                    // the key already stored returns early.
                    if ((int)this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    // Stored as a HoleTypes member. The notification follows the write, as in
                    // every setter here.
                    this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
        }
    }
}
