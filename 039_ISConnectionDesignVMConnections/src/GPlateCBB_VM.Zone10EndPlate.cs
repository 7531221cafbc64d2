/*
 * Exposes one zone of a steel connection's settings to a property editor as a flat set of bound
 * properties, each a thin pass-through to the shared mConnection object, which holds the real
 * values. Each editable property carries a numeric id in its PropertyAttribute. A PropertyVisible
 * flag with the same id asks mConnection.IsActive whether to show it, and for enum-backed settings
 * a PropertyValues list with the same id supplies the choices. Reads go straight to mConnection,
 * and every setter follows one sequence: compare with the stored value, return early if equal,
 * write, then call NotifyPropertiesChanged. The zone declares no fields of its own, so mConnection
 * is the only place these values live.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ISStrings = ISConnectionDesign.LanguageStrings.ISStrings;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region "Zones"

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility flag for id 199. Like every IsVisible property in this zone, it calls
            /// mConnection.IsActive again on each read and caches nothing, so the answer always
            /// tracks the connection's current state.
            /// </summary>
            [PropertyVisible(199)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt => mConnection.IsActive(199);

            /// <summary>
            /// Id 200 pairs with OrderIndex 36, and the ids and OrderIndex values climb together
            /// through the zone: id minus OrderIndex is 164 for every attributed property, from
            /// 200/36 up to 224/60. An inserted entry has to keep both sequences in step.
            /// </summary>
            [PropertyAttribute(200, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_HT
            {
                // The enum is exposed as an int. Convert.ToInt32 boxes the HoleTypes value and
                // returns its underlying number, which is the same number used as a key in the
                // list below, so the editor can match the current value to one entry.
                get => Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_HT);
                set
                {
                    // The incoming int is cast back to HoleTypes before comparing, so the check is
                    // enum-to-enum. Re-selecting the current choice returns here without writing
                    // or notifying.
                    if (mConnection.LColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;
                    // The cast does no range check. An int that matches none of the four listed
                    // members is still stored as-is on mConnection.
                    mConnection.LColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;

                    // The notify call comes only after the write, so anything it triggers that
                    // reads mConnection already sees the new hole type.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The shared id 200 ties this list to the property above. Each key is the enum cast to
            /// int, the same form the getter returns. The expression body builds a new array on
            /// every read, and the entries appear in the order Standard, Oversize, ShortSlot,
            /// LongSlot.
            /// </summary>
            [PropertyValues(200)] // List of Enum Values.
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_HTList => new[]
            {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
            };
            /// <summary>
            /// This flag controls only the hole-type entry. The choice list has no visibility of
            /// its own and is reached through the property it belongs to.
            /// </summary>
            [PropertyVisible(200)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(200);


            /// <summary>
            /// Id 201 uses the same int-over-enum pattern as id 200, here over SlotDirection, and
            /// it shares the HoleSlotAllCodes Html key with it.
            /// </summary>
            [PropertyAttribute(201, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot);
                set
                {
                    // The int is cast to SlotDirection before comparing. Writing the value already
                    // stored, for example Vertical over Vertical, ends here with no notification.
                    if (mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list has two entries, Vertical then Horizontal. Its keys are the SlotDirection
            /// values cast to int, matching what the getter at id 201 returns.
            /// </summary>
            [PropertyValues(201)] // List of Enum Values.
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_VertSlotList => new[]
            {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000056),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000057)
            };
            [PropertyVisible(201)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(201);

            /// <summary>
            /// A plain int pass-through with no bounds check. Zero or a negative count is stored on
            /// mConnection unchanged, and any limits are left to the connection object.
            /// </summary>
            [PropertyAttribute(202, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 38, Html = "BoltGroupEN", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_nrow
            {
                get => mConnection.LColCnx_CA_BP_bolts_nrow;
                set
                {
                    // Plain int equality. Typing the same count again skips both the write and the
                    // notification.
                    if (mConnection.LColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.LColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(202)]
            public bool IsVisibleLColCnx_CA_BP_bolts_nrow => mConnection.IsActive(202);

            /// <summary>
            /// Same pattern as the property above, at id 203 and OrderIndex 39. The Html key
            /// BoltGroupEN groups it with ids 202 to 207.
            /// </summary>
            [PropertyAttribute(203, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 39, Html = "BoltGroupEN", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_ncol
            {
                get => mConnection.LColCnx_CA_BP_bolts_ncol;
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.LColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(203)]
            public bool IsVisibleLColCnx_CA_BP_bolts_ncol => mConnection.IsActive(203);

            /// <summary>
            /// A Quantity property. QuantitySpecifications attaches the "70.0 mm" string to the
            /// editor entry, while the value itself is read from and written to mConnection without
            /// conversion here.
            /// </summary>
            [PropertyAttribute(204, "LABEL_SER_000001A7", typeof(ISStrings), OrderIndex = 40, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaH
            {
                get => mConnection.LColCnx_CA_BP_bolts_spaH;
                set
                {
                    // The early return uses the == operator defined for Quantity. Only a value
                    // that compares unequal reaches the write and the notification.
                    if (mConnection.LColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(204)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaH => mConnection.IsActive(204);

            /// <summary>
            /// Same shape as id 204, at id 205 and OrderIndex 41, with the same "70.0 mm"
            /// specification string.
            /// </summary>
            [PropertyAttribute(205, "LABEL_SER_000001A8", typeof(ISStrings), OrderIndex = 41, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LColCnx_CA_BP_bolts_spaV
            {
                get => mConnection.LColCnx_CA_BP_bolts_spaV;
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(205)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaV => mConnection.IsActive(205);

            /// <summary>
            /// Id 206, OrderIndex 42. Its specification string is "35.0 mm", half of the string on
            /// the two properties above.
            /// </summary>
            [PropertyAttribute(206, "LABEL_SER_000001AC", typeof(ISStrings), OrderIndex = 42, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_BP_Leh
            {
                get => mConnection.LColCnx_CA_BP_Leh;
                set
                {
                    if (mConnection.LColCnx_CA_BP_Leh == value) return;
                    mConnection.LColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(206)]
            public bool IsVisibleLColCnx_CA_BP_Leh => mConnection.IsActive(206);

            /// <summary>
            /// Id 207, OrderIndex 43, and the last entry with the BoltGroupEN Html key. It shares
            /// the "35.0 mm" string with id 206.
            /// </summary>
            [PropertyAttribute(207, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 43, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LColCnx_CA_BP_Lev
            {
                get => mConnection.LColCnx_CA_BP_Lev;
                set
                {
                    if (mConnection.LColCnx_CA_BP_Lev == value) return;
                    mConnection.LColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(207)]
            public bool IsVisibleLColCnx_CA_BP_Lev => mConnection.IsActive(207);
            /// <summary>
            /// A string setting with no list of choices. String == compares by value, so null over
            /// null returns early, while switching between null and an empty string counts as a
            /// change and notifies.
            /// </summary>
            [PropertyAttribute(208, "LABEL_SER_000001AD", typeof(ISStrings), OrderIndex = 44, Html = "FilletWeldEN", IsLeading = false)]
            public string LColCnx_CA_BP_welds_Weld
            {
                get => mConnection.LColCnx_CA_BP_welds_Weld;
                set
                {
                    if (mConnection.LColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(208)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld => mConnection.IsActive(208);

            /// <summary>
            /// The weld size at id 209 sits next to the weld text at id 208 and shares the
            /// FilletWeldEN Html key. Each has its own IsActive check, so one can be shown while
            /// the other is hidden.
            /// </summary>
            [PropertyAttribute(209, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 45, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LColCnx_CA_BP_welds_Weld_Size
            {
                get => mConnection.LColCnx_CA_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.LColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.LColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(209)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(209);

            /// <summary>
            /// Id 210, OrderIndex 46, with the LengthCnx Html key and a "200.0 mm" specification
            /// string. It is otherwise the standard Quantity pass-through.
            /// </summary>
            [PropertyAttribute(210, "LABEL_SER_000001AE", typeof(ISStrings), OrderIndex = 46, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity LColCnx_CA_SP_L
            {
                get => mConnection.LColCnx_CA_SP_L;
                set
                {
                    if (mConnection.LColCnx_CA_SP_L == value) return;
                    mConnection.LColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(210)]
            public bool IsVisibleLColCnx_CA_SP_L => mConnection.IsActive(210);

            /// <summary>
            /// An int view of an ExtendedPlateConfiguration enum. The getter converts to the
            /// underlying number, and the setter casts back before comparing and storing, just like
            /// the hole-type property at id 200.
            /// </summary>
            [PropertyAttribute(211, "LABEL_SER_00000081", typeof(ISStrings), OrderIndex = 47, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int LeftColumnBEPlateType
            {
                get => Convert.ToInt32(mConnection.LeftColumnBEPlateType);
                set
                {
                    // The enum comparison means that selecting the option already in place, for
                    // example Flush over Flush, leaves mConnection untouched and sends no
                    // notification.
                    if (mConnection.LeftColumnBEPlateType == (ExtendedPlateConfiguration)value)
                        return;
                    mConnection.LeftColumnBEPlateType = (ExtendedPlateConfiguration)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The four keys are the ExtendedPlateConfiguration values cast to int, in the order
            /// Flush, ExtendedTop, ExtendedBottom, ExtendedBoth. Each read returns a new array.
            /// </summary>
            [PropertyValues(211)] // List of Enum Values.
            public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList => new[]
            {
                    new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.Flush, ISStrings.DROPDOWN_SER_00000038),
                    new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.ExtendedTop, ISStrings.DROPDOWN_SER_00000080),
                    new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.ExtendedBottom, ISStrings.DROPDOWN_SER_00000069),
                    new DisplayedKeyValuePair<int>((int)ExtendedPlateConfiguration.ExtendedBoth, ISStrings.DROPDOWN_SER_0000003A)
            };
            [PropertyVisible(211)]
            public bool IsVisibleLeftColumnBEPlateType => mConnection.IsActive(211);

            /// <summary>
            /// A material string stored on mConnection as typed. No check against a list of
            /// materials happens in this setter.
            /// </summary>
            [PropertyAttribute(212, "LABEL_SER_00000083", typeof(ISStrings), OrderIndex = 48, Html = "MaterialIS", IsLeading = false)]
            public string LeftColumnEndplateMaterial
            {
                get => mConnection.LeftColumnEndplateMaterial;
                set
                {
                    if (mConnection.LeftColumnEndplateMaterial == value) return;
                    mConnection.LeftColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(212)]
            public bool IsVisibleLeftColumnEndplateMaterial => mConnection.IsActive(212);

            /// <summary>
            /// From here on the specification strings are written without a decimal place ("20
            /// mm"), unlike the "70.0 mm" style used for ids 204 to 210.
            /// </summary>
            [PropertyAttribute(213, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 49, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LeftColumnTp
            {
                get => mConnection.LeftColumnTp;
                set
                {
                    if (mConnection.LeftColumnTp == value) return;
                    mConnection.LeftColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(213)]
            public bool IsVisibleLeftColumnTp => mConnection.IsActive(213);

            [PropertyAttribute(214, "LABEL_SER_000000F7", typeof(ISStrings), OrderIndex = 50, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity LeftColumnFlushExtensionDistance
            {
                get => mConnection.LeftColumnFlushExtensionDistance;
                set
                {
                    if (mConnection.LeftColumnFlushExtensionDistance == value) return;
                    mConnection.LeftColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(214)]
            public bool IsVisibleLeftColumnFlushExtensionDistance => mConnection.IsActive(214);

            /// <summary>
            /// An int over WeldTypeDraw, following the same convert-on-get and cast-on-set round
            /// trip as the other enum properties in this zone.
            /// </summary>
            [PropertyAttribute(215, "LABEL_SER_000001AF", typeof(ISStrings), OrderIndex = 51, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int LeftColumnBeamTopFlangeWeldType
            {
                get => Convert.ToInt32(mConnection.LeftColumnBeamTopFlangeWeldType);
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeldType == (WeldTypeDraw)value)
                        return;
                    mConnection.LeftColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The three entries and display strings are identical to the list for id 218. Both
            /// arrays are built separately, so editing one leaves the other unchanged.
            /// </summary>
            [PropertyValues(215)] // List of Enum Values.
            public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList => new[]
            {
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.FullPenetration, ISStrings.DROPDOWN_SER_0000001E),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, ISStrings.DROPDOWN_SER_0000001F),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.PartialPenetration, ISStrings.DROPDOWN_SER_0000003B)
            };
            [PropertyVisible(215)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldType => mConnection.IsActive(215);

            /// <summary>
            /// The weld text for the top flange sits apart from its type at id 215 and its size at
            /// id 217. Each of the three has its own IsActive check.
            /// </summary>
            [PropertyAttribute(216, "LABEL_SER_000001B0", typeof(ISStrings), OrderIndex = 52, Html = "BEPGussetInterfaces", IsLeading = false)]
            public string LeftColumnBeamTopFlangeWeld
            {
                get => mConnection.LeftColumnBeamTopFlangeWeld;
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeld == value) return;
                    mConnection.LeftColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(216)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeld => mConnection.IsActive(216);

            [PropertyAttribute(217, "LABEL_SER_000001B1", typeof(ISStrings), OrderIndex = 53, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamTopFlangeWeldSize
            {
                get => mConnection.LeftColumnBeamTopFlangeWeldSize;
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeldSize == value) return;
                    mConnection.LeftColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(217)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldSize => mConnection.IsActive(217);

            /// <summary>
            /// Mirrors the top-flange trio at ids 215 to 217 for the bottom flange, using ids 218
            /// to 220 and OrderIndex values 54 to 56.
            /// </summary>
            [PropertyAttribute(218, "LABEL_SER_000001B2", typeof(ISStrings), OrderIndex = 54, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int LeftColumnBeamBottomFlangeWeldType
            {
                get => Convert.ToInt32(mConnection.LeftColumnBeamBottomFlangeWeldType);
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeldType == (WeldTypeDraw)value)
                        return;
                    mConnection.LeftColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list must keep the same keys as the getter at id 218. Each key is a
            /// WeldTypeDraw member cast to int, in the order FullPenetration, Fillet,
            /// PartialPenetration.
            /// </summary>
            [PropertyValues(218)] // List of Enum Values.
            public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList => new[]
            {
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.FullPenetration, ISStrings.DROPDOWN_SER_0000001E),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, ISStrings.DROPDOWN_SER_0000001F),
                    new DisplayedKeyValuePair<int>((int)WeldTypeDraw.PartialPenetration, ISStrings.DROPDOWN_SER_0000003B)
            };
            [PropertyVisible(218)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldType => mConnection.IsActive(218);

            [PropertyAttribute(219, "LABEL_SER_000001B3", typeof(ISStrings), OrderIndex = 55, Html = "BEPGussetInterfaces", IsLeading = false)]
            public string LeftColumnBeamBottomFlangeWeld
            {
                get => mConnection.LeftColumnBeamBottomFlangeWeld;
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeld == value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(219)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeld => mConnection.IsActive(219);

            /// <summary>
            /// Same "10 mm" specification string as the top-flange size at id 217, with the
            /// standard compare, write and notify setter.
            /// </summary>
            [PropertyAttribute(220, "LABEL_SER_000001B4", typeof(ISStrings), OrderIndex = 56, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamBottomFlangeWeldSize
            {
                get => mConnection.LeftColumnBeamBottomFlangeWeldSize;
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeldSize == value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(220)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldSize => mConnection.IsActive(220);

            /// <summary>
            /// Id 221 starts a text-plus-size pair, like the fillet weld at ids 208 and 209. The
            /// size follows at id 222.
            /// </summary>
            [PropertyAttribute(221, "LABEL_SER_0000008C", typeof(ISStrings), OrderIndex = 57, Html = "BEPGussetInterfaces", IsLeading = false)]
            public string LeftColumnWebShearWeld
            {
                get => mConnection.LeftColumnWebShearWeld;
                set
                {
                    if (mConnection.LeftColumnWebShearWeld == value) return;
                    mConnection.LeftColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(221)]
            public bool IsVisibleLeftColumnWebShearWeld => mConnection.IsActive(221);

            /// <summary>
            /// Id 222 uses an "8 mm" specification string. Its setter follows the same
            /// compare-then-notify sequence.
            /// </summary>
            [PropertyAttribute(222, "LABEL_SER_0000008D", typeof(ISStrings), OrderIndex = 58, Html = "BEPGussetInterfaces", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LeftColumnWebShearWeldSize
            {
                get => mConnection.LeftColumnWebShearWeldSize;
                set
                {
                    if (mConnection.LeftColumnWebShearWeldSize == value) return;
                    mConnection.LeftColumnWebShearWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(222)]
            public bool IsVisibleLeftColumnWebShearWeldSize => mConnection.IsActive(222);

            /// <summary>
            /// A bolt string under the BoltsIS Html key. It is stored as given, and an unchanged
            /// value returns before notifying.
            /// </summary>
            [PropertyAttribute(223, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 59, Html = "BoltsIS", IsLeading = false)]
            public string LeftColumnBolt
            {
                get => mConnection.LeftColumnBolt;
                set
                {
                    if (mConnection.LeftColumnBolt == value) return;
                    mConnection.LeftColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(223)]
            public bool IsVisibleLeftColumnBolt => mConnection.IsActive(223);

            /// <summary>
            /// The last attributed property in the zone, at id 224 and OrderIndex 60. It repeats
            /// the HoleTypes int round trip used at id 200, but reads and writes a separate member
            /// on mConnection.
            /// </summary>
            [PropertyAttribute(224, "LABEL_SER_000000BB", typeof(ISStrings), OrderIndex = 60, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltHT
            {
                get => Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT);
                set
                {
                    // The int is cast to HoleTypes before comparing, so re-selecting the same hole
                    // type does nothing.
                    if (mConnection.LeftColumnColumnPlateBoltsBoltHT == (HoleTypes)value)
                        return;
                    mConnection.LeftColumnColumnPlateBoltsBoltHT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same four HoleTypes entries and display strings as the list for id 200. The two are
            /// built independently, so the choices offered for each stay identical only while both
            /// arrays are kept alike.
            /// </summary>
            [PropertyValues(224)] // List of Enum Values.
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltHTList => new[]
            {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
            };
            /// <summary>
            /// The final visibility flag. Like the others, it reads mConnection.IsActive on every
            /// access, so it reflects whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisible(224)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltHT => mConnection.IsActive(224);
        }
        #endregion
    }
}
