/*
 * Exposes one zone of a steel connection's design inputs to a property editor: setbacks, a single
 * plate with its bolts and welds, a direct weld, and an additional angle with its bolts. Every
 * editable property is a thin pass-through to the shared mConnection object; its getter reads the
 * connection field, and its setter writes only when the value differs and then calls
 * NotifyPropertiesChanged. Each property id in the Property attribute is reused by a
 * PropertyVisible member, which asks mConnection.IsActive with that id, and for choice fields by a
 * PropertyValues member that supplies the dropdown entries. Enum-backed fields are shown to the
 * editor as int and cast back to their enum type on write.
 */
using System;
using General.Core;
using General.ControlsBuilder;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            #region Cut-pieces setbacks
            /// <summary>
            /// Dropdown entries for id 414. The integer key is what the editor hands back as the
            /// chosen value, and the string from GBStrings is what the user sees, so keys must stay
            /// 0 to 3 in this order for a stored value to match its entry.
            /// </summary>
            [PropertyValues(414)]
            public DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList
            {
                get
                {
                    // A new array is built on every read, so callers never share one instance and
                    // changes made to a returned array do not reach the next read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(  0, GBStrings.DROPDOWN_RCL_00000022), // None!
                        new DisplayedKeyValuePair<int>(  1, GBStrings.DROPDOWN_RCL_00000084), // ClipU
                        new DisplayedKeyValuePair<int>(  2, GBStrings.DROPDOWN_RCL_00000085), // ClipSQ
                        new DisplayedKeyValuePair<int>(  3, GBStrings.DROPDOWN_RCL_00000086), // ClipSLWT:
                    };
                }
            }
            /// <summary>
            /// Visibility is not worked out here; it is whatever mConnection.IsActive reports for
            /// id 414, so this view model keeps no visibility state of its own.
            /// </summary>
            [PropertyVisible(414)]
            public bool IsVisibleULColCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(414);
                }
            }

            /// <summary>
            /// The first argument is the property id. It must match the IDs in PropertyVisible and
            /// PropertyValues, or visibility and choices will attach to a different field.
            /// </summary>
            [Property(415, "LABEL_RCL_000001B4", typeof(GBStrings), OrderIndex = 1, Html="Setback", IsLeading = false),
            QuantitySpecifications("40 mm")]
            public Quantity ULBrace_GussetPlate_sC
            {
                get
                {
                    // No conversion or defaulting happens on read; the editor sees exactly the
                    // Quantity stored on the connection.
                    return mConnection.ULBrace_GussetPlate_sC;
                }
                set
                {
                    // Only a differing value is written and announced, so pushing back the current
                    // value causes no write and no NotifyPropertiesChanged call.
                    if (mConnection.ULBrace_GussetPlate_sC != value)
                    {
                        mConnection.ULBrace_GussetPlate_sC = value;
                        // Notification comes after the write, so anything that reads these getters
                        // or IsActive flags in response gets the new value and not the old one.
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(415)]
            public bool IsVisibleULBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.IsActive(415);
                }
            }
            #endregion
            #region Gusset plate

            /// <summary>
            /// OrderIndex runs as id minus 414 across this zone. For example, id 416 gives 2 and id
            /// 430 gives 16, so a new row's OrderIndex should follow the same rule to keep rows in
            /// id order.
            /// </summary>
            [Property(416, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false),
            QuantitySpecifications("6 mm")]
            public Quantity ULColCnx_SP_tp
            {
                get
                {
                    // The value for the editor comes straight from the connection.
                    // QuantitySpecifications on the attribute above only carries a quantity string
                    // and is not read by this getter.
                    return mConnection.ULColCnx_SP_tp;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_tp != value)
                    {
                        // The write goes to the connection object shared by every view model
                        // holding it. The new thickness therefore becomes the connection's value
                        // immediately, not a pending edit.
                        mConnection.ULColCnx_SP_tp = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Each visibility property reads IsActive with the same id as its paired field. If
            /// only one of the two IDs is changed, the row's visibility will come from a different
            /// entry.
            /// </summary>
            [PropertyVisible(416)]
            public bool IsVisibleULColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(416);
                }
            }


            /// <summary>
            /// Plain string field with no QuantitySpecifications, so the text goes to the
            /// connection unchanged. The C# string inequality used in the setter compares contents,
            /// so retyping the same text is not a change.
            /// </summary>
            [Property(417, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string ULColCnx_SP_Material
            {
                get
                {
                    return mConnection.ULColCnx_SP_Material;
                }
                set
                {
                    // Two nulls compare equal here, so clearing an already empty value neither
                    // writes nor notifies.
                    if (mConnection.ULColCnx_SP_Material != value)
                    {
                        mConnection.ULColCnx_SP_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(417)]
            public bool IsVisibleULColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(417);
                }
            }


            /// <summary>
            /// Bolt designation is held as free text. Nothing in this layer checks it against a
            /// list, and any string, including empty, is stored as given.
            /// </summary>
            [Property(418, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_bolt != value)
                    {
                        mConnection.ULColCnx_SP_BP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(418)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(418);
                }
            }


            /// <summary>
            /// The editor works with int, but the connection holds a HoleTypes value. Reading
            /// converts the enum to its underlying integer, and writing casts the integer back.
            /// </summary>
            [Property(419, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying integer. A stored member
                    // with underlying value 2 reaches the editor as 2 and selects the entry keyed
                    // 2 in the list below.
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // Both sides are compared as int, so the check measures the underlying enum
                    // value against the editor's key.
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_HT != value)
                    {
                        // A C# cast to an enum does not check the number against the declared
                        // members. This line therefore stores whatever int arrives, and the list
                        // below is what limits the editor to keys 0 to 3.
                        mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Keys here are cast straight to HoleTypes by the setter, so key 3 selects the member
            /// whose underlying value is 3. Reordering or renumbering entries changes which member
            /// a choice stores.
            /// </summary>
            [PropertyValues(419)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(  0, GBStrings.DROPDOWN_RCL_00000018), // Round
                        new DisplayedKeyValuePair<int>(  1, GBStrings.DROPDOWN_RCL_00000019), // HorizOVsize
                        new DisplayedKeyValuePair<int>(  2, GBStrings.DROPDOWN_RCL_0000001A), // OVsize
                        new DisplayedKeyValuePair<int>(  3, GBStrings.DROPDOWN_RCL_0000001B), // Slot
                    };
                }
            }
            [PropertyVisible(419)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(419);
                }
            }


            /// <summary>
            /// Same int-to-enum pattern as the hole type above, but backed by SlotDirection. It
            /// shares the HTSlot help key with id 419.
            /// </summary>
            [Property(420, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot != value)
                    {
                        // The cast again stores any int unchecked, so 0 and 1 from the list map to
                        // the SlotDirection members with those underlying values.
                        mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Two entries only, keyed 0 and 1. A stored SlotDirection with any other underlying
            /// value matches no entry here, but the getter still returns it.
            /// </summary>
            [PropertyValues(420)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(  0, GBStrings.DROPDOWN_RCL_00000011), // Horizontal
                        new DisplayedKeyValuePair<int>(  1, GBStrings.DROPDOWN_RCL_00000012), // Vertical
                    };
                }
            }
            [PropertyVisible(420)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(420);
                }
            }


            /// <summary>
            /// Bolt row count is passed through as a plain int with no bounds in this layer, so 0
            /// or a negative number is stored exactly as entered.
            /// </summary>
            [Property(421, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_nrow != value)
                    {
                        // Changing the row count notifies like every other field. Whether other
                        // rows appear or disappear afterwards depends only on what
                        // mConnection.IsActive then reports.
                        mConnection.ULColCnx_SP_BP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(421)]
            public bool IsVisibleULColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(421);
                }
            }


            /// <summary>
            /// Column count follows the same pass-through rule as the row count above, with no
            /// range check here.
            /// </summary>
            [Property(422, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_ncol != value)
                    {
                        mConnection.ULColCnx_SP_BP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(422)]
            public bool IsVisibleULColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(422);
                }
            }


            /// <summary>
            /// Horizontal bolt spacing, kept as a Quantity so the unit travels with the number. The
            /// attribute's quantity string is declared metadata; the setter does not read it.
            /// </summary>
            [Property(423, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false),
            QuantitySpecifications("76 mm")]
            public Quantity ULColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaH != value)
                    {
                        mConnection.ULColCnx_SP_BP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(423)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(423);
                }
            }


            /// <summary>
            /// Vertical spacing mirrors the horizontal one: same quantity string, same
            /// pass-through, its own id 424.
            /// </summary>
            [Property(424, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false),
            QuantitySpecifications("76 mm")]
            public Quantity ULColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaV != value)
                    {
                        mConnection.ULColCnx_SP_BP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(424)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(424);
                }
            }


            /// <summary>
            /// Edge distance in one direction. Its partner for the other direction sits at id 426,
            /// and each keeps its own value on the connection.
            /// </summary>
            [Property(425, "LABEL_RCL_00000063", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false),
            QuantitySpecifications("50 mm")]
            public Quantity ULColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_Lev;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Lev != value)
                    {
                        mConnection.ULColCnx_SP_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(425)]
            public bool IsVisibleULColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(425);
                }
            }


            /// <summary>
            /// Other edge distance, declared with the same 50 mm quantity string as id 425 but
            /// stored in a separate connection field.
            /// </summary>
            [Property(426, "LABEL_RCL_00000064", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false),
            QuantitySpecifications("50 mm")]
            public Quantity ULColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.ULColCnx_SP_BP_Leh;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Leh != value)
                    {
                        mConnection.ULColCnx_SP_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(426)]
            public bool IsVisibleULColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(426);
                }
            }


            /// <summary>
            /// Another Single_plate quantity. Like the others, it reaches the connection without
            /// any conversion in this class.
            /// </summary>
            [Property(427, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false),
            QuantitySpecifications("76 mm")]
            public Quantity ULColCnx_SP_a
            {
                get
                {
                    return mConnection.ULColCnx_SP_a;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_a != value)
                    {
                        mConnection.ULColCnx_SP_a = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(427)]
            public bool IsVisibleULColCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(427);
                }
            }


            /// <summary>
            /// Weld designation kept as a string, applied with the same changed-only write and
            /// notify as the other fields.
            /// </summary>
            [Property(428, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string ULColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.ULColCnx_SP_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_SP_welds_Weld != value)
                    {
                        mConnection.ULColCnx_SP_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(428)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(428);
                }
            }


            /// <summary>
            /// Weld dimension held as a plain int rather than a Quantity, so no unit travels with
            /// it through this property.
            /// </summary>
            [Property(429, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int ULColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.ULColCnx_SP_SP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.ULColCnx_SP_SP_welds_Weld_D != value)
                    {
                        mConnection.ULColCnx_SP_SP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(429)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(429);
                }
            }


            /// <summary>
            /// Eccentricity declared with a 0.0 mm quantity string. A zero or negative Quantity
            /// from the editor is stored as given, since the setter only tests for a change.
            /// </summary>
            [Property(430, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false),
            QuantitySpecifications("0.0 mm")]
            public Quantity ULColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.ULColCnx_SP_Eccentricity;
                }
                set
                {
                    // The Quantity comparison uses whatever equality the Quantity type defines.
                    // Values it reports as equal produce no write and no notification.
                    if (mConnection.ULColCnx_SP_Eccentricity != value)
                    {
                        mConnection.ULColCnx_SP_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(430)]
            public bool IsVisibleULColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(430);
                }
            }
            #endregion
            #region Direct welded connection

            /// <summary>
            /// Direct welded connection fields reuse the FilletWeld help key but write their own
            /// connection fields, separate from the single-plate weld at id 428.
            /// </summary>
            [Property(431, "LABEL_RCL_000001B6", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string ULColCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.ULColCnx_DW_BP_welds_Weld;
                }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld != value)
                    {
                        mConnection.ULColCnx_DW_BP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(431)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(431);
                }
            }


            /// <summary>
            /// Int weld dimension for the direct weld, parallel to id 429 but under id 432, so each
            /// has its own visibility flag.
            /// </summary>
            [Property(432, "LABEL_RCL_000001FE", typeof(GBStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int ULColCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.ULColCnx_DW_BP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld_D != value)
                    {
                        mConnection.ULColCnx_DW_BP_welds_Weld_D = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(432)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(432);
                }
            }
            #endregion

            #region Additional CA angle

            /// <summary>
            /// Angle section for the additional angle, kept as text and stored unchanged.
            /// </summary>
            [Property(433, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string ULColCnx_CA_Angle
            {
                get
                {
                    return mConnection.ULColCnx_CA_Angle;
                }
                set
                {
                    if (mConnection.ULColCnx_CA_Angle != value)
                    {
                        mConnection.ULColCnx_CA_Angle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(433)]
            public bool IsVisibleULColCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(433);
                }
            }


            /// <summary>
            /// Uses the same label key as the single-plate material at id 417, so both rows can
            /// show the same caption while editing different connection fields.
            /// </summary>
            [Property(434, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string ULColCnx_CA_Material
            {
                get
                {
                    return mConnection.ULColCnx_CA_Material;
                }
                set
                {
                    if (mConnection.ULColCnx_CA_Material != value)
                    {
                        mConnection.ULColCnx_CA_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(434)]
            public bool IsVisibleULColCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(434);
                }
            }


            /// <summary>
            /// Boolean toggle. Flipping the checkbox always differs from the stored value, so each
            /// click writes and notifies once.
            /// </summary>
            [Property(435, "LABEL_RCL_000001B8", typeof(GBStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool ULColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.ULColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (mConnection.ULColCnx_CA_LongSideOnSupport != value)
                    {
                        mConnection.ULColCnx_CA_LongSideOnSupport = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(435)]
            public bool IsVisibleULColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(435);
                }
            }


            /// <summary>
            /// Reuses the eccentricity label from id 430 but writes the angle's own eccentricity
            /// field.
            /// </summary>
            [Property(436, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false),
            QuantitySpecifications("0.0 mm")]
            public Quantity ULColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.ULColCnx_CA_Eccentricity;
                }
                set
                {
                    if (mConnection.ULColCnx_CA_Eccentricity != value)
                    {
                        mConnection.ULColCnx_CA_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(436)]
            public bool IsVisibleULColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(436);
                }
            }
            #endregion


            /// <summary>
            /// Bolted or welded choice for the angle, carried as int over ConnectionTypes. The cast
            /// on write stores any int unchecked.
            /// </summary>
            [Property(437, "LABEL_RCL_000001B9", typeof(GBStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int ULColCnx_CA_WeldedToSupport
            {
                get
                {
                    // If the connection holds a ConnectionTypes value whose underlying number is
                    // neither 1 nor 2, this still returns it, and the editor finds no matching
                    // entry in the list below.
                    return Convert.ToInt32(mConnection.ULColCnx_CA_WeldedToSupport);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_WeldedToSupport != value)
                    {
                        mConnection.ULColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Only keys 1 and 2 are offered. Any other underlying value of ConnectionTypes can
            /// never be picked from this dropdown.
            /// </summary>
            [PropertyValues(437)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(  1, GBStrings.DROPDOWN_RCL_00000089), // ConnectionTypes.boltedCBB
                        new DisplayedKeyValuePair<int>(  2, GBStrings.DROPDOWN_RCL_0000008A), // ConnectionTypes.weldedCBB:
                    };
                }
            }
            [PropertyVisible(437)]
            public bool IsVisibleULColCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(437);
                }
            }


            /// <summary>
            /// Gage of the angle's bolt group, declared with a 140 mm quantity string and passed
            /// through like the other quantities.
            /// </summary>
            [Property(438, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false),
            QuantitySpecifications("140 mm")]
            public Quantity ULColCnx_CA_Gage
            {
                get
                {
                    return mConnection.ULColCnx_CA_Gage;
                }
                set
                {
                    if (mConnection.ULColCnx_CA_Gage != value)
                    {
                        mConnection.ULColCnx_CA_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(438)]
            public bool IsVisibleULColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(438);
                }
            }


            /// <summary>
            /// Uses the same label key as the single-plate bolt at id 418 but writes the angle's
            /// own bolt field.
            /// </summary>
            [Property(439, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string ULColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.ULColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_bolts_bolt != value)
                    {
                        mConnection.ULColCnx_CA_SP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            [PropertyVisible(439)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(439);
                }
            }


            /// <summary>
            /// Hole type for the angle bolts, with the same HoleTypes cast pattern as id 419. The
            /// two fields are stored separately on the connection.
            /// </summary>
            [Property(440, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 26, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_HT != value)
                    {
                        // The int from the editor is cast straight to HoleTypes with no range
                        // check before it is stored.
                        mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// This must list the same keys as the single-plate hole list for the same HoleTypes
            /// members to be offered. The array is rebuilt on each read.
            /// </summary>
            [PropertyValues(440)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(  0, GBStrings.DROPDOWN_RCL_00000018), // Round
                        new DisplayedKeyValuePair<int>(  1, GBStrings.DROPDOWN_RCL_00000019), // HorizOVsize
                        new DisplayedKeyValuePair<int>(  2, GBStrings.DROPDOWN_RCL_0000001A), // OVsize
                        new DisplayedKeyValuePair<int>(  3, GBStrings.DROPDOWN_RCL_0000001B), // Slot
                    };
                }
            }
            [PropertyVisible(440)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(440);
                }
            }


            /// <summary>
            /// Slot direction for the angle bolts, using the same SlotDirection cast as id 420 but
            /// under id 441.
            /// </summary>
            [Property(441, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 27, Html = "HTSlot", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot != value)
                    {
                        // Any int is cast to SlotDirection and stored, so the list below is what
                        // keeps editor choices to 0 and 1.
                        mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }
            /// <summary>
            /// Dropdown for id 441, keyed 0 and 1 to match the SlotDirection values the setter
            /// casts.
            /// </summary>
            [PropertyValues(441)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(  0, GBStrings.DROPDOWN_RCL_00000011), // Horizontal
                        new DisplayedKeyValuePair<int>(  1, GBStrings.DROPDOWN_RCL_00000012), // Vertical
                    };
                }
            }
        }
    }
}
