/*
 * Exposes one block of a connection's input fields, with ids 172 to 199, to a property editor as a
 * nested zone view model. Each property reads and writes straight through to the connection object
 * in mConnection, so the zone holds no values of its own. Setters return early on an equal value;
 * otherwise they store the value and then call NotifyPropertiesChanged. Attributes give each
 * property a numeric id, a label key in ISStrings, an OrderIndex and an Html topic. Companion
 * IsVisible getters pass the same id to mConnection.IsActive, and enum-backed fields are exposed
 * as int with a PropertyValues list of dropdown choices.
 */
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using System;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 10

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// The first attribute argument is the field id, which is repeated in the
            /// PropertyVisible and PropertyValues attributes tied to the same field. Throughout
            /// this zone, OrderIndex equals the id minus 164: 172 gives 8, 185 gives 21 and 199
            /// gives 35.
            /// </summary>
            [PropertyAttribute(172, nameof(ISStrings.LABEL_SER_00000199),
            typeof(ISStrings), OrderIndex = 8, Html = "SPGussetInterfaces")]
            public int LColCnx_SP_BP_bolts_ncol
            {
                // The getter has no cache and no conversion; it returns whatever the connection
                // currently holds. A value changed elsewhere on the connection therefore shows up
                // on the next read.
                get
                {
                    return this.mConnection.LColCnx_SP_BP_bolts_ncol;
                }
                set
                {
                    // Returning when the stored value already equals the new one means no store
                    // and no notification happen. Re-applying the same value, for example when an
                    // editor writes back an unchanged cell, therefore raises no change event.
                    if (this.mConnection.LColCnx_SP_BP_bolts_ncol == value) return;
                    this.mConnection.LColCnx_SP_BP_bolts_ncol = value;
                    // The notification comes after the store, so any getter that runs in response
                    // reads the new value from the connection rather than the old one.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The id here must match the id in the PropertyAttribute above, because that number is
            /// the only link between this getter and the field it controls.
            /// </summary>
            [PropertyVisible(172)]
            public bool IsVisibleLColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    // Visibility is recomputed from the connection on every read. When another
                    // field changes, the result can change too, without this zone storing any
                    // flag.
                    return mConnection.IsActive(172);
                }
            }

            /// <summary>
            /// The QuantitySpecifications attribute attaches a unit-bearing text to the Quantity
            /// field. Here it is "60 mm"; the texts in this zone are mostly in millimetres, with
            /// inches at id 180.
            /// </summary>
            [PropertyAttribute(173, nameof(ISStrings.LABEL_SER_0000019A),
            typeof(ISStrings), OrderIndex = 9, Html = "SPGussetInterfaces")]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return this.mConnection.LColCnx_SP_BP_bolts_spaH;
                }
                set
                {
                    // The Quantity values are compared with ==, so "equal" here means whatever
                    // that operator means for Quantity. The setter goes on to store and notify
                    // only when that comparison is false.
                    if (this.mConnection.LColCnx_SP_BP_bolts_spaH == value) return;
                    this.mConnection.LColCnx_SP_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(173)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(173);
                }
            }

            /// <summary>
            /// This is the vertical-spacing counterpart of the field at id 173. It has the next id
            /// and OrderIndex, and the same Html topic, SPGussetInterfaces.
            /// </summary>
            [PropertyAttribute(174, nameof(ISStrings.LABEL_SER_0000019B),
            typeof(ISStrings), OrderIndex = 10, Html = "SPGussetInterfaces")]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return this.mConnection.LColCnx_SP_BP_bolts_spaV;
                }
                set
                {
                    // The same equality guard is used as in every other setter in this zone, so an
                    // unchanged value never reaches the connection or triggers a notification.
                    if (this.mConnection.LColCnx_SP_BP_bolts_spaV == value) return;
                    this.mConnection.LColCnx_SP_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(174)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(174);
                }
            }

            /// <summary>
            /// This field and the one at id 176 have their own QuantitySpecifications texts ("40
            /// mm" and "50 mm"). Each is set and read on its own, and neither setter touches the
            /// other field.
            /// </summary>
            [PropertyAttribute(175, nameof(ISStrings.LABEL_SER_0000019C),
            typeof(ISStrings), OrderIndex = 11, Html = "SPGussetInterfaces")]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Lev
            {
                get
                {
                    return this.mConnection.LColCnx_SP_BP_Lev;
                }
                set
                {
                    if (this.mConnection.LColCnx_SP_BP_Lev == value) return;
                    this.mConnection.LColCnx_SP_BP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(175)]
            public bool IsVisibleLColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(175);
                }
            }

            /// <summary>
            /// This field is ordered after LColCnx_SP_BP_Lev (OrderIndex 12 after 11), so the
            /// editor lists the two fields next to each other.
            /// </summary>
            [PropertyAttribute(176, nameof(ISStrings.LABEL_SER_0000019D),
            typeof(ISStrings), OrderIndex = 12, Html = "SPGussetInterfaces")]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Leh
            {
                get
                {
                    return this.mConnection.LColCnx_SP_BP_Leh;
                }
                set
                {
                    if (this.mConnection.LColCnx_SP_BP_Leh == value) return;
                    this.mConnection.LColCnx_SP_BP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(176)]
            public bool IsVisibleLColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(176);
                }
            }

            /// <summary>
            /// This is the last field that uses the SPGussetInterfaces Html topic. The next two
            /// fields switch to FilletWeldEN.
            /// </summary>
            [PropertyAttribute(177, nameof(ISStrings.LABEL_SER_0000019E),
            typeof(ISStrings), OrderIndex = 13, Html = "SPGussetInterfaces")]
            [QuantitySpecifications("55 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_a
            {
                get
                {
                    return this.mConnection.LColCnx_SP_a;
                }
                set
                {
                    if (this.mConnection.LColCnx_SP_a == value) return;
                    this.mConnection.LColCnx_SP_a = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(177)]
            public bool IsVisibleLColCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(177);
                }
            }

            /// <summary>
            /// This string field compares with the string == operator, which compares contents. An
            /// equal string, or null replacing null, returns early without a notification.
            /// </summary>
            [PropertyAttribute(178, nameof(ISStrings.LABEL_SER_0000019F),
            typeof(ISStrings), OrderIndex = 14, Html = "FilletWeldEN")]
            public string LColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.LColCnx_SP_SP_welds_Weld;
                }
                set
                {
                    if (this.mConnection.LColCnx_SP_SP_welds_Weld == value) return;
                    this.mConnection.LColCnx_SP_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for id 178 is independent of the size field at id 179. Each asks IsActive
            /// with its own id, so the connection can show one without the other.
            /// </summary>
            [PropertyVisible(178)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(178);
                }
            }

            /// <summary>
            /// The weld size is a Quantity, while the weld field at id 178 is a string. This zone
            /// only forwards both and applies no rule linking them.
            /// </summary>
            [PropertyAttribute(179, nameof(ISStrings.LABEL_SER_000001A0),
            typeof(ISStrings), OrderIndex = 15, Html = "FilletWeldEN")]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return this.mConnection.LColCnx_SP_SP_welds_Weld_Size;
                }
                set
                {
                    if (this.mConnection.LColCnx_SP_SP_welds_Weld_Size == value) return;
                    this.mConnection.LColCnx_SP_SP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(179)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(179);
                }
            }

            /// <summary>
            /// The label key LABEL_SER_000001A1 is also used at id 184, so the two eccentricity
            /// fields share a label and differ only by id and OrderIndex. This field's
            /// QuantitySpecifications text is in inches, while the one at id 184 is in millimetres.
            /// </summary>
            [PropertyAttribute(180, nameof(ISStrings.LABEL_SER_000001A1),
            typeof(ISStrings), OrderIndex = 16, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_Eccentricity
            {
                get
                {
                    return this.mConnection.LColCnx_SP_Eccentricity;
                }
                set
                {
                    // As with the other Quantity setters, a value the connection already holds
                    // ends the setter before the store.
                    if (this.mConnection.LColCnx_SP_Eccentricity == value) return;
                    this.mConnection.LColCnx_SP_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(180)]
            public bool IsVisibleLColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(180);
                }
            }

            /// <summary>
            /// The CA fields start here with a new Html topic, AnglesGussetInterfaces. They
            /// continue to OrderIndex 35 with no gap in the numbering.
            /// </summary>
            [PropertyAttribute(181, nameof(ISStrings.LABEL_SER_00000131),
            typeof(ISStrings), OrderIndex = 17, Html = "AnglesGussetInterfaces")]
            public string LColCnx_CA_Angle
            {
                get
                {
                    return this.mConnection.LColCnx_CA_Angle;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_Angle == value) return;
                    this.mConnection.LColCnx_CA_Angle = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(181)]
            public bool IsVisibleLColCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(181);
                }
            }

            /// <summary>
            /// This string field uses the Html topic MaterialIS. The zone does not check the text
            /// against any list; whatever the editor supplies is stored on the connection.
            /// </summary>
            [PropertyAttribute(182, nameof(ISStrings.LABEL_SER_00000022),
            typeof(ISStrings), OrderIndex = 18, Html = "MaterialIS")]
            public string LColCnx_CA_Material
            {
                get
                {
                    return this.mConnection.LColCnx_CA_Material;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_Material == value) return;
                    this.mConnection.LColCnx_CA_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(182)]
            public bool IsVisibleLColCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(182);
                }
            }

            /// <summary>
            /// A bool passes through unchanged. The guard means toggling to the value already
            /// stored raises no notification.
            /// </summary>
            [PropertyAttribute(183, nameof(ISStrings.LABEL_SER_000001A2),
            typeof(ISStrings), OrderIndex = 19, Html = "AnglesGussetInterfaces")]
            public bool LColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return this.mConnection.LColCnx_CA_LongSideOnSupport;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_LongSideOnSupport == value) return;
                    this.mConnection.LColCnx_CA_LongSideOnSupport = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(183)]
            public bool IsVisibleLColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(183);
                }
            }

            /// <summary>
            /// This is the second field using label LABEL_SER_000001A1 (see id 180). Its
            /// QuantitySpecifications text is in millimetres.
            /// </summary>
            [PropertyAttribute(184, nameof(ISStrings.LABEL_SER_000001A1),
            typeof(ISStrings), OrderIndex = 20, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Eccentricity
            {
                get
                {
                    return this.mConnection.LColCnx_CA_Eccentricity;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_Eccentricity == value) return;
                    this.mConnection.LColCnx_CA_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(184)]
            public bool IsVisibleLColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(184);
                }
            }

            /// <summary>
            /// The id 185 in PropertyValues matches the int property declared next, which is how
            /// the choices are tied to that field. Each key is an enum member cast to int, and each
            /// display text comes from an ISStrings DROPDOWN entry. A new array is built on every
            /// read, so no instance is shared between callers.
            /// </summary>
            [PropertyValues(185)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000052),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000053)
                    };
                }
            }

            /// <summary>
            /// The enum stored on the connection is exposed as int so it can match the integer keys
            /// of the list above.
            /// </summary>
            [PropertyAttribute(185, nameof(ISStrings.LABEL_SER_000001A3),
            typeof(ISStrings), OrderIndex = 21, Html = "BoltedWeldedAS-NZS")]
            public int LColCnx_CA_WeldedToSupport
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying numeric value. That is the
                    // same number the list above uses as the key for that member.
                    return Convert.ToInt32(this.mConnection.LColCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The stored enum is cast to int before comparing, so the check is made in the
                    // same key space the editor writes in.
                    if ((int)this.mConnection.LColCnx_CA_WeldedToSupport == value) return;
                    // A C# cast from int to an enum does not check that the number is a defined
                    // member. Any int the setter receives is stored as it is, including one that
                    // is not a key in the list.
                    this.mConnection.LColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(185)]
            public bool IsVisibleLColCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(185);
                }
            }

            /// <summary>
            /// This is the first field with the BoltGroupEN Html topic. Its QuantitySpecifications
            /// text is "125 mm".
            /// </summary>
            [PropertyAttribute(186, nameof(ISStrings.LABEL_SER_000001A4),
            typeof(ISStrings), OrderIndex = 22, Html = "BoltGroupEN")]
            [QuantitySpecifications("125 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Gage
            {
                get
                {
                    return this.mConnection.LColCnx_CA_Gage;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_Gage == value) return;
                    this.mConnection.LColCnx_CA_Gage = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(186)]
            public bool IsVisibleLColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(186);
                }
            }

            /// <summary>
            /// The label key LABEL_SER_00000093 is also used by LColCnx_CA_BP_bolts_bolt at id 199.
            /// The two bolt fields share a label and are told apart by id.
            /// </summary>
            [PropertyAttribute(187, nameof(ISStrings.LABEL_SER_00000093),
            typeof(ISStrings), OrderIndex = 23, Html = "BoltsIS")]
            public string LColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_bolts_bolt == value) return;
                    this.mConnection.LColCnx_CA_SP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(187)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(187);
                }
            }

            /// <summary>
            /// This list offers four hole-type choices, each keyed by its HoleTypes value cast to
            /// int. The field with id 188 below is matched to this list by that id.
            /// </summary>
            [PropertyValues(188)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
                    };
                }
            }

            [PropertyAttribute(188, nameof(ISStrings.LABEL_SER_00000196),
            typeof(ISStrings), OrderIndex = 24, Html = "HoleSlotAllCodes")]
            public int LColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // The getter converts with Convert.ToInt32 in the same way as at id 185, so
                    // the value returned is the key of the matching dropdown entry.
                    return Convert.ToInt32(this.mConnection.LColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)this.mConnection.LColCnx_CA_SP_bolts_bolt_HT == value) return;
                    // As at id 185, the cast accepts any int without checking that the number
                    // names a defined HoleTypes member.
                    this.mConnection.LColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(188)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(188);
                }
            }

            /// <summary>
            /// The list holds both slot directions, even though the property it feeds is named for
            /// the vertical case. The stored value is whichever SlotDirection key is chosen.
            /// </summary>
            [PropertyValues(189)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000056),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000057)
                    };
                }
            }

            [PropertyAttribute(189, nameof(ISStrings.LABEL_SER_00000197),
            typeof(ISStrings), OrderIndex = 25, Html = "HoleSlotAllCodes")]
            public int LColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)this.mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // The int from the editor is cast to SlotDirection without any range check
                    // before it is stored on the connection.
                    this.mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(189)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(189);
                }
            }

            /// <summary>
            /// The row count is a plain int with no bounds check here. Zero, negative or very large
            /// counts go straight to the connection, and only an equal value is skipped.
            /// </summary>
            [PropertyAttribute(190, nameof(ISStrings.LABEL_SER_000001A5),
            typeof(ISStrings), OrderIndex = 26, Html = "BoltGroupEN")]
            public int LColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_bolts_nrow == value) return;
                    this.mConnection.LColCnx_CA_SP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(190)]
            public bool IsVisibleLColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(190);
                }
            }

            /// <summary>
            /// The column count follows the same pass-through rule as the row count above. The two
            /// counts are stored separately, and the zone computes nothing from them.
            /// </summary>
            [PropertyAttribute(191, nameof(ISStrings.LABEL_SER_000001A6),
            typeof(ISStrings), OrderIndex = 27, Html = "BoltGroupEN")]
            public int LColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_bolts_ncol == value) return;
                    this.mConnection.LColCnx_CA_SP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(191)]
            public bool IsVisibleLColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(191);
                }
            }

            /// <summary>
            /// The horizontal bolt spacing for this group has QuantitySpecifications text "70.0
            /// mm", the same as the vertical spacing at id 193.
            /// </summary>
            [PropertyAttribute(192, nameof(ISStrings.LABEL_SER_000001A7),
            typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN")]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_bolts_spaH == value) return;
                    this.mConnection.LColCnx_CA_SP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(192)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(192);
                }
            }

            /// <summary>
            /// This field shares the BoltGroupEN Html topic with the rest of the bolt group from id
            /// 186 to id 195.
            /// </summary>
            [PropertyAttribute(193, nameof(ISStrings.LABEL_SER_000001A8),
            typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN")]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_bolts_spaV == value) return;
                    this.mConnection.LColCnx_CA_SP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(193)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(193);
                }
            }

            /// <summary>
            /// The horizontal edge distance has QuantitySpecifications text "35.0 mm". Its vertical
            /// counterpart at id 195 has the same text.
            /// </summary>
            [PropertyAttribute(194, nameof(ISStrings.LABEL_SER_000001A9),
            typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN")]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Leh
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_Leh;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_Leh == value) return;
                    this.mConnection.LColCnx_CA_SP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(194)]
            public bool IsVisibleLColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(194);
                }
            }

            /// <summary>
            /// This is the last BoltGroupEN field. Weld fields follow from id 196.
            /// </summary>
            [PropertyAttribute(195, nameof(ISStrings.LABEL_SER_000001AA),
            typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN")]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Lev
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_Lev;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_Lev == value) return;
                    this.mConnection.LColCnx_CA_SP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(195)]
            public bool IsVisibleLColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(195);
                }
            }

            /// <summary>
            /// The label key LABEL_SER_0000019F is shared with the weld field at id 178. Only the
            /// id, OrderIndex and connection member differ.
            /// </summary>
            [PropertyAttribute(196, nameof(ISStrings.LABEL_SER_0000019F),
            typeof(ISStrings), OrderIndex = 32, Html = "FilletWeldEN")]
            public string LColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_welds_Weld == value) return;
                    this.mConnection.LColCnx_CA_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(196)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(196);
                }
            }

            /// <summary>
            /// The QuantitySpecifications text here is "3.0 mm", unlike the "8 mm" on the weld size
            /// at id 179. Each text belongs only to its own field.
            /// </summary>
            [PropertyAttribute(197, nameof(ISStrings.LABEL_SER_00000039),
            typeof(ISStrings), OrderIndex = 33, Html = "FilletWeldEN")]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return this.mConnection.LColCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_SP_welds_Weld_Size == value) return;
                    this.mConnection.LColCnx_CA_SP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(197)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(197);
                }
            }

            /// <summary>
            /// The entries are the same two as in the list at id 185, built again here under id
            /// 198. Each list feeds only the property with its own id.
            /// </summary>
            [PropertyValues(198)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, ISStrings.DROPDOWN_SER_00000052),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, ISStrings.DROPDOWN_SER_00000053)
                    };
                }
            }

            /// <summary>
            /// Like the field at id 185, this is an int view of a ConnectionTypes value and uses
            /// the Html topic BoltedWeldedAS-NZS.
            /// </summary>
            [PropertyAttribute(198, nameof(ISStrings.LABEL_SER_000001AB),
            typeof(ISStrings), OrderIndex = 34, Html = "BoltedWeldedAS-NZS")]
            public int LColCnx_CA_WeldedToBeam
            {
                get
                {
                    return Convert.ToInt32(this.mConnection.LColCnx_CA_WeldedToBeam);
                }
                set
                {
                    if ((int)this.mConnection.LColCnx_CA_WeldedToBeam == value) return;
                    // The int is cast straight to ConnectionTypes, so an undefined number is
                    // stored in the same way as at id 185.
                    this.mConnection.LColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(198)]
            public bool IsVisibleLColCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive(198);
                }
            }

            /// <summary>
            /// This field has the highest id in the zone, 199, and OrderIndex 35. It uses the same
            /// setter guard and notification as the fields above it.
            /// </summary>
            [PropertyAttribute(199, nameof(ISStrings.LABEL_SER_00000093),
            typeof(ISStrings), OrderIndex = 35, Html = "BoltsIS")]
            public string LColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return this.mConnection.LColCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (this.mConnection.LColCnx_CA_BP_bolts_bolt == value) return;
                    this.mConnection.LColCnx_CA_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
        }

        #endregion
    }
}
