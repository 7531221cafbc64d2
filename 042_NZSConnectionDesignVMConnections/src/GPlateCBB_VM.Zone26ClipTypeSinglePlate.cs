/*
 * Presents one zone of a connection's design inputs to a property editor, with no state of its
 * own: every public property reads from or writes to the shared mConnection object. Enum-backed
 * inputs appear as Int32, converted on each get and cast back on each set, and a companion array
 * property supplies their key and label pairs. Each input also has a Boolean companion that asks
 * mConnection.IsActive with the same number, and the attributes tie value, list and visibility
 * together by that number. Setters store a value only when it differs from the stored one, and
 * then call NotifyPropertiesChanged.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Property id 919 ties this value to its dropdown list (PropertyValues) and its
            /// visibility flag (PropertyVisible). All three attributes must carry the same number,
            /// or the editor pairs the wrong list or visibility rule with this field. IDs in this
            /// zone run 919 to 945, each used once per attribute kind.
            /// </summary>
            [Property(919, "LABEL_SER_00000060",
                typeof(NZSStrings), OrderIndex = 0,
                Html = "GussetCnxTypeAS-NZS",
                IsLeading = false)]
            public Int32 LRBeamCnx_ClipType
            {
                get
                {
                    // Convert.ToInt32 turns the stored GussetConnectorType into its numeric value,
                    // which is the key the editor matches against LRBeamCnx_ClipTypeList; a stored
                    // value of 2 selects the first entry listed there.
                    return Convert.ToInt32(mConnection.LRBeamCnx_ClipType);
                }
                set
                {
                    // The int is cast to GussetConnectorType before comparing, and C# allows that
                    // cast for any int, including one with no named member, so such a value is
                    // compared and stored as it is without an exception. When the cast value
                    // equals what is stored, the setter returns before notifying, so writing back
                    // the current selection raises no change.
                    if (mConnection.LRBeamCnx_ClipType == (GussetConnectorType)value)
                        return;

                    mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value;
                    // Runs only after the new value is stored, so any getter read again after this
                    // call, the IsVisible ones included, sees the updated connection.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(919)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every get. The entries are listed as keys 2, 1, 3
                    // rather than in key order, and no key 0 is offered, so a pick from this list
                    // can only send 1, 2 or 3 to the setter. For example, the last entry sends 3,
                    // which is cast to GussetConnectorType, compared with the stored value and
                    // stored if it differs.
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_JOA_00000007),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_SER_0000000D) };
                }
            }
            [PropertyVisible(919)]
            public Boolean IsVisibleLRBeamCnx_ClipType
            {
                get
                {
                    // IsActive is asked on each get and nothing is cached, so the flag follows
                    // whatever the connection reports at that moment. The number passed must equal
                    // the Property id of the field it governs.
                    return mConnection.IsActive(919);
                }
            }
            /// <summary>
            /// OrderIndex here is 1 and rises by one per field to 26 at id 945, so it always equals
            /// the property id minus 919: id 933, for example, has OrderIndex 14. Adding or moving
            /// a field shifts both sequences. Every Quantity-typed property in this zone carries a
            /// QuantitySpecifications string made of a number and a mm unit, while the Int32,
            /// String and Boolean ones carry none.
            /// </summary>
            [Property(920, "LABEL_CAR_00000118",
                typeof(NZSStrings), OrderIndex = 1,
                Html = "EndProjectionEN",
                IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Quantity LRBrace_GussetPlate_sB
            {
                get
                {
                    return mConnection.LRBrace_GussetPlate_sB;
                }
                set
                {
                    // Quantity values are compared with that type's == operator. An equal value
                    // leaves the connection untouched and raises no notification.
                    if (mConnection.LRBrace_GussetPlate_sB == value)
                        return;

                    mConnection.LRBrace_GussetPlate_sB = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(920)]
            public Boolean IsVisibleLRBrace_GussetPlate_sB
            {
                get
                {
                    // Same pattern as every other visibility getter in the zone: it asks IsActive
                    // with this field's own id, 920, on each read.
                    return mConnection.IsActive(920);
                }
            }
            /// <summary>
            /// The weld, material, bolt and angle inputs in this zone are plain strings passed
            /// straight through. Nothing in these properties checks them against a list of allowed
            /// values.
            /// </summary>
            [Property(921, "LABEL_CAR_0000010D",
                typeof(NZSStrings), OrderIndex = 2,
                Html = "FilletWeldsAS",
                IsLeading = false)]
            public String LRBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.LRBeamCnx_DW_BP_welds_Weld;
                }
                set
                {
                    // String == compares contents, so assigning an equal string returns early
                    // without notifying. The same happens when null is assigned while null is
                    // already stored.
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld == value)
                        return;

                    mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(921)]
            public Boolean IsVisibleLRBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(921);
                }
            }
            [Property(922, "LABEL_CAR_00000144",
                typeof(NZSStrings), OrderIndex = 3,
                Html = "FilletWeldsAS",
                IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LRBeamCnx_DW_BP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld_Size == value)
                        return;

                    mConnection.LRBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(922)]
            public Boolean IsVisibleLRBeamCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(922);
                }
            }
            [Property(923, "LABEL_CAR_000000A7",
                typeof(NZSStrings), OrderIndex = 4,
                Html = "PlateComponentType",
                IsLeading = false)]
            public Int32 LRBeamCnx_SP_PlateType
            {
                get
                {
                    // PlateComponentType is exposed as its numeric value, which the editor matches
                    // against the keys 0 and 1 in LRBeamCnx_SP_PlateTypeList.
                    return Convert.ToInt32(mConnection.LRBeamCnx_SP_PlateType);
                }
                set
                {
                    // The cast accepts any int, as with the clip type above. Only a value that
                    // differs from the stored enum is written and notified.
                    if (mConnection.LRBeamCnx_SP_PlateType == (PlateComponentType)value)
                        return;

                    mConnection.LRBeamCnx_SP_PlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(923)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_SP_PlateTypeList
            {
                get
                {
                    // The two entries are listed in key order, 0 then 1.
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046) };
                }
            }
            [PropertyVisible(923)]
            public Boolean IsVisibleLRBeamCnx_SP_PlateType
            {
                get
                {
                    return mConnection.IsActive(923);
                }
            }
            [Property(924, "LABEL_MAR_00000024",
                typeof(NZSStrings), OrderIndex = 5,
                Html = "WSPlateAS",
                IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity LRBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_tp;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_tp == value)
                        return;

                    mConnection.LRBeamCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(924)]
            public Boolean IsVisibleLRBeamCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(924);
                }
            }
            /// <summary>
            /// Shares the label key LABEL_CAR_0000001A and the Html string with property 940, so
            /// both inputs show the same caption. They are kept apart only by their ids, their
            /// OrderIndex values and the separate fields they write.
            /// </summary>
            [Property(925, "LABEL_CAR_0000001A",
                typeof(NZSStrings), OrderIndex = 6,
                Html = "MaterialAS-NZS",
                IsLeading = false)]
            public String LRBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_Material;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_Material == value)
                        return;

                    mConnection.LRBeamCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(925)]
            public Boolean IsVisibleLRBeamCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(925);
                }
            }
            /// <summary>
            /// Uses the same label key as property 945, but each writes its own field of
            /// mConnection.
            /// </summary>
            [Property(926, "LABEL_CAR_00000021",
                typeof(NZSStrings), OrderIndex = 7,
                Html = "BoltsAS",
                IsLeading = false)]
            public String LRBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(926)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(926);
                }
            }
            [Property(927, "LABEL_SER_00000023",
                typeof(NZSStrings), OrderIndex = 8,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public Int32 LRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // HoleTypes is exposed as its number, matched against the four keys in
                    // LRBeamCnx_SP_BP_bolts_bolt_HTList.
                    return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(927)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 are listed in order. A stored HoleTypes value whose number falls
                    // outside that range is still returned by the getter, but no entry carries
                    // that key.
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E) };
                }
            }
            [PropertyVisible(927)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(927);
                }
            }
            [Property(928, "LABEL_SER_00000024",
                typeof(NZSStrings), OrderIndex = 9,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public Int32 LRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // SlotDirection goes through the same number conversion as the other
                    // enum-backed inputs.
                    return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // Only an int that differs from the stored SlotDirection once cast is written
                    // and notified, so choosing the entry already selected does nothing.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(928)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries with keys 0 and 1, listed in key order.
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060) };
                }
            }
            [PropertyVisible(928)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(928);
                }
            }
            [Property(929, "LABEL_CAR_000000F5",
                typeof(NZSStrings), OrderIndex = 10,
                Html = "WSPlateAS",
                IsLeading = false)]
            public Int32 LRBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    // The count is an Int32 in the connection too, so no conversion is needed and
                    // no dropdown list accompanies it.
                    return mConnection.LRBeamCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    // No range check happens here: 0 or a negative count is stored as given and
                    // notified like any other change.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_nrow == value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(929)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(929);
                }
            }
            [Property(930, "LABEL_CAR_000000FF",
                typeof(NZSStrings), OrderIndex = 11,
                Html = "WSPlateAS",
                IsLeading = false)]
            public Int32 LRBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    // Same behaviour as the row count: the equality guard is the only check before
                    // the value is stored.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_ncol == value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(930)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(930);
                }
            }
            /// <summary>
            /// Properties 924 and 929 to 935 all use the same Html string, and each still has its
            /// own label key, stored field and visibility id.
            /// </summary>
            [Property(931, "LABEL_CAR_00000024",
                typeof(NZSStrings), OrderIndex = 12,
                Html = "WSPlateAS",
                IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    // An equal Quantity returns early, so rewriting the same value does not
                    // trigger a notification.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaH == value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(931)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(931);
                }
            }
            [Property(932, "LABEL_CAR_00000025",
                typeof(NZSStrings), OrderIndex = 13,
                Html = "WSPlateAS",
                IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    // Mirrors the setter for the other spacing field and writes only when the
                    // value differs.
                    if (mConnection.LRBeamCnx_SP_BP_bolts_spaV == value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(932)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(932);
                }
            }
            [Property(933, "LABEL_CAR_00000026",
                typeof(NZSStrings), OrderIndex = 14,
                Html = "WSPlateAS",
                IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_Lev;
                }
                set
                {
                    // Stored only when it differs, then notified.
                    if (mConnection.LRBeamCnx_SP_BP_Lev == value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(933)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(933);
                }
            }
            [Property(934, "LABEL_CAR_00000027",
                typeof(NZSStrings), OrderIndex = 15,
                Html = "WSPlateAS",
                IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_BP_Leh;
                }
                set
                {
                    // Stored only when it differs, then notified.
                    if (mConnection.LRBeamCnx_SP_BP_Leh == value)
                        return;

                    mConnection.LRBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(934)]
            public Boolean IsVisibleLRBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(934);
                }
            }
            [Property(935, "LABEL_CAR_00000168",
                typeof(NZSStrings), OrderIndex = 16,
                Html = "WSPlateAS",
                IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_SP_a
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_a;
                }
                set
                {
                    // Stored only when it differs, then notified.
                    if (mConnection.LRBeamCnx_SP_a == value)
                        return;

                    mConnection.LRBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(935)]
            public Boolean IsVisibleLRBeamCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(935);
                }
            }
            [Property(936, "LABEL_CAR_00000032",
                typeof(NZSStrings), OrderIndex = 17,
                Html = "FilletWeldsAS",
                IsLeading = false)]
            public String LRBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_SP_welds_Weld;
                }
                set
                {
                    // Same early return on an equal string, including null when null is already
                    // stored.
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld == value)
                        return;

                    mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(936)]
            public Boolean IsVisibleLRBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(936);
                }
            }
            [Property(937, "LABEL_MAR_0000002A",
                typeof(NZSStrings), OrderIndex = 18,
                Html = "FilletWeldsAS",
                IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_SP_welds_Weld_Size;
                }
                set
                {
                    // Same equality guard and notification as the other weld size field, 922.
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld_Size == value)
                        return;

                    mConnection.LRBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(937)]
            public Boolean IsVisibleLRBeamCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(937);
                }
            }
            /// <summary>
            /// Shares the label key LABEL_SER_00000020 and the Html string with property 942. The
            /// two differ only in the stored field they write and in their ids.
            /// </summary>
            [Property(938, "LABEL_SER_00000020",
                typeof(NZSStrings), OrderIndex = 19,
                Html = "ConnEccCBB",
                IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.LRBeamCnx_SP_Eccentricity;
                }
                set
                {
                    // Any Quantity value, zero included, is written when it differs from the
                    // stored one; there is no range check here.
                    if (mConnection.LRBeamCnx_SP_Eccentricity == value)
                        return;

                    mConnection.LRBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(938)]
            public Boolean IsVisibleLRBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(938);
                }
            }
            [Property(939, "LABEL_CAR_00000019",
                typeof(NZSStrings), OrderIndex = 20,
                Html = "AnglesGussetAS",
                IsLeading = false)]
            public String LRBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Angle;
                }
                set
                {
                    // The angle is held as a string, compared by content, and stored only when it
                    // changes.
                    if (mConnection.LRBeamCnx_CA_Angle == value)
                        return;

                    mConnection.LRBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(939)]
            public Boolean IsVisibleLRBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(939);
                }
            }
            [Property(940, "LABEL_CAR_0000001A",
                typeof(NZSStrings), OrderIndex = 21,
                Html = "MaterialAS-NZS",
                IsLeading = false)]
            public String LRBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Material;
                }
                set
                {
                    // Writes a field separate from LRBeamCnx_SP_Material, although both properties
                    // show the same label key.
                    if (mConnection.LRBeamCnx_CA_Material == value)
                        return;

                    mConnection.LRBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(940)]
            public Boolean IsVisibleLRBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(940);
                }
            }
            [Property(941, "LABEL_SER_00000061",
                typeof(NZSStrings), OrderIndex = 22,
                Html = "BraceLSOS",
                IsLeading = false)]
            public Boolean LRBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    // A plain Boolean passed straight through, with no conversion or dropdown
                    // list.
                    return mConnection.LRBeamCnx_CA_LongSideOnSupport;
                }
                set
                {
                    // Setting the value already stored returns early, so toggling the input to its
                    // current state raises no notification.
                    if (mConnection.LRBeamCnx_CA_LongSideOnSupport == value)
                        return;

                    mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(941)]
            public Boolean IsVisibleLRBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(941);
                }
            }
            [Property(942, "LABEL_SER_00000020",
                typeof(NZSStrings), OrderIndex = 23,
                Html = "ConnEccCBB",
                IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Eccentricity;
                }
                set
                {
                    // Writes its own field, separate from LRBeamCnx_SP_Eccentricity, although both
                    // use the same label and Html string.
                    if (mConnection.LRBeamCnx_CA_Eccentricity == value)
                        return;

                    mConnection.LRBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(942)]
            public Boolean IsVisibleLRBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(942);
                }
            }
            [Property(943, "LABEL_SER_00000029",
                typeof(NZSStrings), OrderIndex = 24,
                Html = "BoltedWeldedAS-NZS",
                IsLeading = false)]
            public Int32 LRBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    // ConnectionTypes is exposed as its number and matched against the keys in
                    // LRBeamCnx_CA_WeldedToSupportList.
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The cast accepts any int, so a value outside the listed keys would still be
                    // stored without an exception.
                    if (mConnection.LRBeamCnx_CA_WeldedToSupport == (ConnectionTypes)value)
                        return;

                    mConnection.LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(943)]
            public DisplayedKeyValuePair<Int32>[] LRBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Only keys 1 and 2 are offered. A stored ConnectionTypes value whose number
                    // is 0 would still come back from the getter but match no entry.
                    return new DisplayedKeyValuePair<Int32>[] { 
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A) };
                }
            }
            [PropertyVisible(943)]
            public Boolean IsVisibleLRBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(943);
                }
            }
            [Property(944, "LABEL_SER_00000022",
                typeof(NZSStrings), OrderIndex = 25,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity LRBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Gage;
                }
                set
                {
                    // Same equality guard as the other Quantity inputs; only a differing value is
                    // stored and notified.
                    if (mConnection.LRBeamCnx_CA_Gage == value)
                        return;

                    mConnection.LRBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(944)]
            public Boolean IsVisibleLRBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(944);
                }
            }
            [Property(945, "LABEL_CAR_00000021",
                typeof(NZSStrings), OrderIndex = 26,
                Html = "BoltsAS",
                IsLeading = false)]
            public String LRBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    // Same label key as property 926 but a separate field of mConnection. The
                    // content comparison skips an unchanged string.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt == value)
                        return;

                    mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(945)]
            public Boolean IsVisibleLRBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    // Asks IsActive with 945, the highest id in this zone, following the same
                    // pattern as the other visibility getters.
                    return mConnection.IsActive(945);
                }
            }
        }

    }
}
