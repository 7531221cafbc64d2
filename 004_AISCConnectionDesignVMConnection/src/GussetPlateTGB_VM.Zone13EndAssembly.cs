/*
 * Exposes one zone of gusset plate connection inputs to a property editor, covering the ULGusset
 * bolt hole and slot options and the ULBranch bolt, tie-rod, weld and claw settings. Each setting
 * is tied to a numeric ID from 269 to 298. A Property attribute gives its label key, sort order
 * and help page, and a PropertyVisible property with the same ID asks mConnection.IsActive whether
 * to show it. For enum-backed settings, a PropertyValues property with that ID supplies the
 * dropdown choices. Getters read straight from mConnection, and setters write back only when the
 * value differs, then call NotifyPropertiesChanged.
 */
using System;
using System.Runtime.CompilerServices;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using General.Core;
using ConnectionDesignFramework;





using Bentley.Structural.Units;

using SteelFrameConnectionElements;

using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone 13
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            #region Debris_ULGusset_DC_Bolts_
            #region Debris_ULGusset_DC_Bolts_bolt_HT
            /// <summary>
            /// Supplies the dropdown choices for ID 269 as integer keys 0 to 3 with display
            /// strings. These are the same keys and strings that ULBranch_Claw_Bolts_bolt_HTList
            /// offers for ID 297, where the chosen key is cast straight to HoleTypes.
            /// </summary>
            [PropertyValues(269)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so changing a returned array has no
                    // effect on what the next read returns.
                    var list = new DisplayedKeyValuePair<int>[4]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), //"LABEL_JOA_0000009C"
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), //LABEL_JOA_0000009D
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), //LABEL_JOA_0000009E
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F), //LABEL_JOA_0000009F
                    };
                    return list;
                }
            }

            /// <summary>
            /// The ID given to PropertyVisible and to IsActive must match the ID of the setting it
            /// controls; the same pairing is repeated for each field in this zone.
            /// </summary>
            [PropertyVisible(269)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT
            {
                // Visibility is asked of the connection on every read rather than cached here, so
                // it reflects the connection's state at the moment the editor asks.
                get { return mConnection.IsActive(269); }
            }
            #endregion

            #region Debris_ULGusset_DC_Bolts_bolt_VertSlot
            /// <summary>
            /// OrderIndex rises by one with each ID in this zone, from 27 at ID 270 to 55 at ID
            /// 298, so ID 284 sits at 41. Every Property attribute in this zone sets IsLeading to
            /// false.
            /// </summary>
            [Property(270,
                "LABEL_MAR_0000003D", //"Vertical Slot"
                typeof(AISCStrings),
                OrderIndex = 27,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                // The connection stores a SlotDirection while the editor works with int.
                // Convert.ToInt32 turns the enum into its underlying value, which is the same
                // number used as the key in the list below.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Comparing the enum's integer value with the incoming key first means that
                    // choosing the current option again writes nothing and raises no notification.
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) return;
                    // The int from the dropdown is cast straight to SlotDirection; the list for ID
                    // 270 offers only keys 0 and 1, so those are the values the editor can send
                    // here.
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // The notification comes after the write, so anything that reads these
                    // properties in response sees the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers two choices keyed 0 and 1. The setter casts the chosen key into the stored
            /// enum, so picking the second entry stores (SlotDirection)1. Note that key 0 is paired
            /// with string 83 and key 1 with string 82.
            /// </summary>
            [PropertyValues(270)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[2]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), //"LABEL_JOA_00000083"
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) //"LABEL_JOA_00000082"
                    };
                }
            }
            [PropertyVisible(270)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
            {
                // Follows the same per-read IsActive check as ID 269, with ID 270.
                get { return mConnection.IsActive(270); }
            }
            #endregion
            #endregion

            #region ULBranch_DC_Bolts_
            #region ULBranch_DC_Bolts_ncol
            /// <summary>
            /// The column count is a plain int passed through with no range check in this class, so
            /// 0 or a negative number reaches mConnection unchanged.
            /// </summary>
            [Property(271,
                "LABEL_SER_00000073", //"Number of Columns (perpendicular to beam)"
                typeof(AISCStrings),
                OrderIndex = 28,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            public int ULBranch_DC_Bolts_ncol
            {
                get { return mConnection.ULBranch_DC_Bolts_ncol; }
                set
                {
                    // Equal counts return early; only a real change writes through and notifies.
                    if (mConnection.ULBranch_DC_Bolts_ncol == value) return;
                    mConnection.ULBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(271)]
            public bool IsVisibleULBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(271); }
            }
            #endregion

            #region ULBranch_DC_Bolts_nrow
            /// <summary>
            /// Same pattern as the column count at ID 271, one ID and one OrderIndex later, and on
            /// the same BoltsGroupAS help page.
            /// </summary>
            [Property(272,
                "LABEL_SER_00000074", //"Number of Rows (parallel to beam)"
                typeof(AISCStrings),
                OrderIndex = 29,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            public int ULBranch_DC_Bolts_nrow
            {
                // Read straight from the connection each time, so the editor always shows the
                // stored count rather than a copy held here.
                get { return mConnection.ULBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_nrow == value) return;
                    mConnection.ULBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(272)]
            public bool IsVisibleULBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(272); }
            }
            #endregion

            #region ULBranch_DC_Bolts_spaH
            /// <summary>
            /// The QuantitySpecifications string pairs a number with a unit. This zone mixes inch
            /// strings such as this 3 in with millimetre strings for the claw gage and spacing at
            /// IDs 295 and 296.
            /// </summary>
            [Property(273,
                "LABEL_SER_00000075", //"Total Horizontal Bolt Spacing (FF TO FF)""
                typeof(AISCStrings),
                OrderIndex = 30,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity ULBranch_DC_Bolts_spaH
            {
                // Returns the connection's Quantity as stored; no unit conversion is done in this
                // class.
                get { return mConnection.ULBranch_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_spaH == value) return;
                    // A Quantity that differs from the stored one is written through whole and
                    // then announced to listeners.
                    mConnection.ULBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(273)]
            public bool IsVisibleULBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(273); }
            }
            #endregion

            #region ULBranch_DC_Bolts_spaV
            /// <summary>
            /// This attribute carries no inline label comment, unlike most fields here. Its
            /// QuantitySpecifications string is 3 in, matching ID 273.
            /// </summary>
            [Property(274,
                "LABEL_SER_00000076",
                typeof(AISCStrings),
                OrderIndex = 31,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity ULBranch_DC_Bolts_spaV
            {
                get { return mConnection.ULBranch_DC_Bolts_spaV; }
                set
                {
                    // Uses the same early-return guard as the other Quantity fields, so
                    // re-entering an equal value causes no notification.
                    if (mConnection.ULBranch_DC_Bolts_spaV == value) return;
                    mConnection.ULBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(274)]
            public bool IsVisibleULBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(274); }
            }
            #endregion

            #region ULBranch_DC_Leh
            /// <summary>
            /// IDs 275 and 276 both carry 1.5 in, which is half of the 3 in strings given for the
            /// two spacings at IDs 273 and 274.
            /// </summary>
            [Property(275,
                "LABEL_SER_00000077",
                typeof(AISCStrings),
                OrderIndex = 32,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBranch_DC_Leh
            {
                get { return mConnection.ULBranch_DC_Leh; }
                set
                {
                    // Equal values return early here too; a changed value goes to the connection
                    // before NotifyPropertiesChanged runs.
                    if (mConnection.ULBranch_DC_Leh == value) return;
                    mConnection.ULBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(275)]
            public bool IsVisibleULBranch_DC_Leh
            {
                get { return mConnection.IsActive(275); }
            }
            #endregion

            #region ULBranch_DC_Lev
            /// <summary>
            /// Shares the 1.5 in string and the BoltsGroupAS help page with ID 275, one OrderIndex
            /// later.
            /// </summary>
            [Property(276,
                "LABEL_SER_00000078", //"Vertical End Distance"
                typeof(AISCStrings),
                OrderIndex = 33,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBranch_DC_Lev
            {
                get { return mConnection.ULBranch_DC_Lev; }
                set
                {
                    if (mConnection.ULBranch_DC_Lev == value) return;
                    mConnection.ULBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(276)]
            public bool IsVisibleULBranch_DC_Lev
            {
                get { return mConnection.IsActive(276); }
            }
            #endregion
            #endregion

            #region ULBranch_DC_TieRod_
            #region ULBranch_DC_TieRod_PlateMaterial
            /// <summary>
            /// The tie-rod plate fields share the TieRodBrace help page. IDs 277 to 283 are shown
            /// or hidden one by one through IsActive.
            /// </summary>
            [Property(277,
                "LABEL_SCR_0000002D", //"Plate Material"
                typeof(AISCStrings),
                OrderIndex = 34,
                Html = "TieRodBrace",
                IsLeading = false)]
            public string ULBranch_DC_TieRod_PlateMaterial
            {
                // The material is held as a string. String == compares by content, so typing the
                // same text again is ignored, and two nulls also count as equal.
                get { return mConnection.ULBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.ULBranch_DC_TieRod_PlateMaterial == value) return;
                    mConnection.ULBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Each of IDs 277 to 283 has its own visibility property, so the tie-rod fields can be
            /// shown or hidden one at a time.
            /// </summary>
            [PropertyVisible(277)]
            public bool IsVisibleULBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(277); }
            }
            #endregion

            #region ULBranch_DC_TieRod_PlateThickness
            /// <summary>
            /// The thickness string is 0.375 in. That is half of the 0.75 in given for the setback
            /// at ID 279 and for the flattened end clearance at ID 284.
            /// </summary>
            [Property(278,
                "LABEL_SER_0000002F", //"Plate Thickness"
                typeof(AISCStrings),
                OrderIndex = 35,
                Html = "TieRodBrace",
                IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity ULBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.ULBranch_DC_TieRod_PlateThickness; }
                set
                {
                    // A changed thickness is written to the connection and then announced; an
                    // equal one leaves both untouched.
                    if (mConnection.ULBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.ULBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(278)]
            public bool IsVisibleULBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(278); }
            }
            #endregion

            #region ULBranch_DC_TieRod_Setback
            /// <summary>
            /// Carries 0.75 in, the same string as the flattened end clearance at ID 284.
            /// </summary>
            [Property(279,
                "LABEL_SER_00000001", //"Plate Setback (or Min End Clearance)"
                typeof(AISCStrings),
                OrderIndex = 36,
                Html = "TieRodBrace",
                IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBranch_DC_TieRod_Setback
            {
                get { return mConnection.ULBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.ULBranch_DC_TieRod_Setback == value) return;
                    mConnection.ULBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(279)]
            public bool IsVisibleULBranch_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(279); }
            }
            #endregion

            #region ULBranch_DC_TieRod_Weld
            /// <summary>
            /// The weld type is a free string here rather than an enum with a value list, so no
            /// PropertyValues property goes with ID 280.
            /// </summary>
            [Property(280,
                "LABEL_SCR_00000153", //"Tie Rod Weld Type"
                typeof(AISCStrings),
                OrderIndex = 37,
                Html = "TieRodBrace",
                IsLeading = false)]
            public string ULBranch_DC_TieRod_Weld
            {
                get { return mConnection.ULBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.ULBranch_DC_TieRod_Weld == value) return;
                    mConnection.ULBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(280)]
            public bool IsVisibleULBranch_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(280); }
            }
            #endregion

            #region ULBranch_DC_TieRod_WeldD
            /// <summary>
            /// The weld size is an int rather than a Quantity, so it carries no
            /// QuantitySpecifications string. Its label key LABEL_SER_00000079 is also used by the
            /// weld size at ID 288.
            /// </summary>
            [Property(281,
                "LABEL_SER_00000079", //"Tie Rod Weld Size"
                typeof(AISCStrings),
                OrderIndex = 38,
                Html = "TieRodBrace",
                IsLeading = false)]
            public int ULBranch_DC_TieRod_WeldD
            {
                get { return mConnection.ULBranch_DC_TieRod_WeldD; }
                set
                {
                    // An int compare guards the write, as with the bolt counts.
                    if (mConnection.ULBranch_DC_TieRod_WeldD == value) return;
                    mConnection.ULBranch_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(281)]
            public bool IsVisibleULBranch_DC_TieRod_WeldD
            {
                get { return mConnection.IsActive(281); }
            }
            #endregion

            #region ULBranch_DC_TieRod_WeldLength
            /// <summary>
            /// The length string of 8 in matches the toe and heel legs at IDs 285 and 286.
            /// </summary>
            [Property(282,
                "LABEL_SER_00000031", //"Tie Rod Weld Length"
                typeof(AISCStrings),
                OrderIndex = 39,
                Html = "TieRodBrace",
                IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.ULBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.ULBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.ULBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(282)]
            public bool IsVisibleULBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(282); }
            }
            #endregion

            #region ULBranch_DC_TieRod_WeldClearance
            /// <summary>
            /// At 0.25 in, this is the smallest quantity string in the zone; it is a third of the
            /// 0.75 in setback at ID 279.
            /// </summary>
            [Property(283,
                "LABEL_SER_00000032", //"Tie Rod Weld Clearance"
                typeof(AISCStrings),
                OrderIndex = 40,
                Html = "TieRodBrace",
                IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity ULBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.ULBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.ULBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.ULBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(283)]
            public bool IsVisibleULBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(283); }
            }
            #endregion
            #endregion

            #region ULBranch_FlattenedEndClearance
            /// <summary>
            /// Unlike its neighbours, this attribute gives no Html help page; it sets only the
            /// label key, order and IsLeading.
            /// </summary>
            [Property(284,
                "LABEL_SER_00000033", //"Flattened End Clearance"
                typeof(AISCStrings),
                OrderIndex = 41,
                IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBranch_FlattenedEndClearance
            {
                // Read through to the connection like the other ULBranch quantities.
                get { return mConnection.ULBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.ULBranch_FlattenedEndClearance == value) return;
                    mConnection.ULBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(284)]
            public bool IsVisibleULBranch_FlattenedEndClearance
            {
                get { return mConnection.IsActive(284); }
            }
            #endregion

            #region ULBranch_DC_Toe_L
            /// <summary>
            /// The toe and heel legs both default to 8 in and share the FilletWeld help page with
            /// the weld type and size at IDs 287 and 288.
            /// </summary>
            [Property(285,
                "LABEL_SER_0000007A", //"L Toe Vertical Leg"
                typeof(AISCStrings),
                OrderIndex = 42,
                Html = "FilletWeld",
                IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBranch_DC_Toe_L
            {
                get { return mConnection.ULBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.ULBranch_DC_Toe_L == value) return;
                    mConnection.ULBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(285)]
            public bool IsVisibleULBranch_DC_Toe_L
            {
                get { return mConnection.IsActive(285); }
            }
            #endregion

            #region ULBranch_DC_Heel_L
            /// <summary>
            /// Same shape as the toe leg at ID 285, with its own label key and the next OrderIndex.
            /// </summary>
            [Property(286,
                "LABEL_SER_0000007B", //"L Heel Vertical Leg"
                typeof(AISCStrings),
                OrderIndex = 43,
                Html = "FilletWeld",
                IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity ULBranch_DC_Heel_L
            {
                get { return mConnection.ULBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.ULBranch_DC_Heel_L == value) return;
                    mConnection.ULBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(286)]
            public bool IsVisibleULBranch_DC_Heel_L
            {
                get { return mConnection.IsActive(286); }
            }
            #endregion

            #region ULBranch_DC_Weld
            /// <summary>
            /// Weld type is a string, as at ID 280, with no value list in this class.
            /// </summary>
            [Property(287,
                "LABEL_SER_0000007C", //"Weld Type"
                typeof(AISCStrings),
                OrderIndex = 44,
                Html = "FilletWeld",
                IsLeading = false)]
            public string ULBranch_DC_Weld
            {
                get { return mConnection.ULBranch_DC_Weld; }
                set
                {
                    // String content equality decides whether the write and the notification
                    // happen.
                    if (mConnection.ULBranch_DC_Weld == value) return;
                    mConnection.ULBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(287)]
            public bool IsVisibleULBranch_DC_Weld
            {
                get { return mConnection.IsActive(287); }
            }
            #endregion

            #region ULBranch_DC_Weld_D
            /// <summary>
            /// Reuses label key LABEL_SER_00000079 from ID 281, so both weld size fields show the
            /// same label text.
            /// </summary>
            [Property(288,
                "LABEL_SER_00000079", //"Weld Size"
                typeof(AISCStrings),
                OrderIndex = 45,
                Html = "FilletWeld",
                IsLeading = false)]
            public int ULBranch_DC_Weld_D
            {
                // The weld size is passed through as int with no unit attached in this class.
                get { return mConnection.ULBranch_DC_Weld_D; }
                set
                {
                    if (mConnection.ULBranch_DC_Weld_D == value) return;
                    mConnection.ULBranch_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(288)]
            public bool IsVisibleULBranch_DC_Weld_D
            {
                get { return mConnection.IsActive(288); }
            }
            #endregion

            #region ULBranch_DC_s
            /// <summary>
            /// This is the only field in the zone whose help page is
            /// GussetDistBetweenWeldAndPlateEnd. Its label key has no inline comment.
            /// </summary>
            [Property(289,
                "LABEL_SER_0000007D",
                typeof(AISCStrings),
                OrderIndex = 46,
                Html = "GussetDistBetweenWeldAndPlateEnd",
                IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity ULBranch_DC_s
            {
                // Reads the stored Quantity directly from mConnection.
                get { return mConnection.ULBranch_DC_s; }
                set
                {
                    if (mConnection.ULBranch_DC_s == value) return;
                    mConnection.ULBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(289)]
            public bool IsVisibleULBranch_DC_s
            {
                get { return mConnection.IsActive(289); }
            }
            #endregion

            #region Claws
            #region ULBranch_Claw_Angle
            /// <summary>
            /// The claw angle is chosen as a string; like the other string fields, no value list
            /// goes with it here.
            /// </summary>
            [Property(290,
                "LABEL_SCR_000000EA", //"flange clip angle"
                typeof(AISCStrings),
                OrderIndex = 47,
                Html = "ClawAngles",
                IsLeading = false)]
            public string ULBranch_Claw_Angle
            {
                get { return mConnection.ULBranch_Claw_Angle; }
                set
                {
                    if (mConnection.ULBranch_Claw_Angle == value) return;
                    mConnection.ULBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(290)]
            public bool IsVisibleULBranch_Claw_Angle
            {
                get { return mConnection.IsActive(290); }
            }
            #endregion

            #region ULBranch_Claw_Material
            /// <summary>
            /// Shares label key LABEL_SCR_0000002D with the tie-rod plate material at ID 277, but
            /// points at the MaterialAS-NZS help page instead of TieRodBrace.
            /// </summary>
            [Property(291,
                "LABEL_SCR_0000002D", //"material"
                typeof(AISCStrings),
                OrderIndex = 48,
                Html = "MaterialAS-NZS",
                IsLeading = false)]
            public string ULBranch_Claw_Material
            {
                get { return mConnection.ULBranch_Claw_Material; }
                set
                {
                    if (mConnection.ULBranch_Claw_Material == value) return;
                    mConnection.ULBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(291)]
            public bool IsVisibleULBranch_Claw_Material
            {
                get { return mConnection.IsActive(291); }
            }
            #endregion

            #region ULBranch_Claw_LSOGus
            /// <summary>
            /// The inline comment calls this "Clip relative to SoG"; the value is a bool on the
            /// ClawAngles help page.
            /// </summary>
            [Property(292,
                "LABEL_SCR_00000174", //"Clip relative to SoG"
                typeof(AISCStrings),
                OrderIndex = 49,
                Html = "ClawAngles",
                IsLeading = false)]
            public bool ULBranch_Claw_LSOGus
            {
                get { return mConnection.ULBranch_Claw_LSOGus; }
                set
                {
                    // For a bool the guard means only a flip between true and false writes through
                    // and notifies.
                    if (mConnection.ULBranch_Claw_LSOGus == value) return;
                    mConnection.ULBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(292)]
            public bool IsVisibleULBranch_Claw_LSOGus
            {
                get { return mConnection.IsActive(292); }
            }
            #endregion
            #endregion

            #region ULBranch_Claw_Bolts_
            #region ULBranch_Claw_Bolts_bolt
            /// <summary>
            /// The bolt is given as a string, following the same pattern as the other string
            /// fields.
            /// </summary>
            [Property(293,
                "LABEL_SCR_0000007F", //"grade"
                typeof(AISCStrings),
                OrderIndex = 50,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            public string ULBranch_Claw_Bolts_bolt
            {
                get { return mConnection.ULBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_bolt == value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(293)]
            public bool IsVisibleULBranch_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(293); }
            }
            #endregion

            #region ULBranch_Claw_Bolts_nrow
            /// <summary>
            /// Reuses label key LABEL_SER_00000073 from the column count at ID 271, although the
            /// inline comment names it differently.
            /// </summary>
            [Property(294,
                "LABEL_SER_00000073", //"Number of Bolts"
                typeof(AISCStrings),
                OrderIndex = 51,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            public int ULBranch_Claw_Bolts_nrow
            {
                get { return mConnection.ULBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_nrow == value) return;
                    mConnection.ULBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(294)]
            public bool IsVisibleULBranch_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(294); }
            }
            #endregion

            #region ULBranch_Claw_Gage
            /// <summary>
            /// The claw gage uses a millimetre string, 100 mm, while the ULBranch bolt spacings
            /// above use inch strings.
            /// </summary>
            [Property(295,
                "LABEL_CAR_0000001F", //"Gage GX93"
                typeof(AISCStrings),
                OrderIndex = 52,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBranch_Claw_Gage
            {
                get { return mConnection.ULBranch_Claw_Gage; }
                set
                {
                    if (mConnection.ULBranch_Claw_Gage == value) return;
                    mConnection.ULBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(295)]
            public bool IsVisibleULBranch_Claw_Gage
            {
                get { return mConnection.IsActive(295); }
            }
            #endregion

            #region ULBranch_Claw_Spacing
            /// <summary>
            /// The region is called ULBranch_Claw_Spacing but the bound property is
            /// ULBranch_Claw_Bolts_spaV, so search by the property name when tracing it. Label key
            /// LABEL_SER_00000075 is shared with ID 273.
            /// </summary>
            [Property(296,
                "LABEL_SER_00000075", //"Spacing Between Bolts"
                typeof(AISCStrings),
                OrderIndex = 53,
                Html = "BoltsGroupAS",
                IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBranch_Claw_Bolts_spaV
            {
                // Reads the connection's stored spacing; the 70 mm string in the attribute is not
                // used by this getter.
                get { return mConnection.ULBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBranch_Claw_Bolts_spaV == value) return;
                    mConnection.ULBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(296)]
            public bool IsVisibleULBranch_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(296); }
            }
            #endregion

            #region ULBranch_Claw_Bolts_bolt_HT
            /// <summary>
            /// Exposed as int so the editor can pair it with the dropdown list below, the same
            /// approach used for the slot direction at ID 270.
            /// </summary>
            [Property(297,
                "LABEL_SCR_0000016D",
                typeof(AISCStrings),
                OrderIndex = 54,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int ULBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 gives the HoleTypes value's underlying integer, which is the key
                // the dropdown list uses.
                get { return Convert.ToInt32(mConnection.ULBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // Casting the key to HoleTypes and comparing enums has the same result as the
                    // integer comparison used at ID 270.
                    if (mConnection.ULBranch_Claw_Bolts_bolt_HT == (HoleTypes)value) return;
                    // The dropdown key becomes the stored HoleTypes value directly, so selecting
                    // key 3 stores (HoleTypes)3.
                    mConnection.ULBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers the same four keys and display strings as ULGusset_DC_Bolts_bolt_HTList for
            /// ID 269.
            /// </summary>
            [PropertyValues(297)]
            public DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    var list = new DisplayedKeyValuePair<int>[4]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), //"LABEL_JOA_0000009C"
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), //LABEL_JOA_0000009D
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), //LABEL_JOA_0000009E
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F), //LABEL_JOA_0000009F
                    };
                    return list;
                }
            }

            [PropertyVisible(297)]
            public bool IsVisibleULBranch_Claw_Bolts_bolt_HT
            {
                // Uses ID 297, matching both the Property and PropertyValues attributes above.
                get { return mConnection.IsActive(297); }
            }
            #endregion
            #region ULBranch_Claw_Bolts_bolt_VertSlot
            /// <summary>
            /// Mirrors the ULGusset slot direction at ID 270, but uses label key
            /// LABEL_SCR_0000016E, and this one is shown here.
            /// </summary>
            [Property(298,
                "LABEL_SCR_0000016E",
                typeof(AISCStrings),
                OrderIndex = 55,
                Html = "HoleSlotAllCodes",
                IsLeading = false)]
            public int ULBranch_Claw_Bolts_bolt_VertSlot
            {
                // Turns the stored SlotDirection into its integer key for the editor.
                get { return Convert.ToInt32(mConnection.ULBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // An equal direction returns before the write, so re-selecting the current
                    // option raises no notification.
                    if (mConnection.ULBranch_Claw_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.ULBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers the same two keys as the ID 270 list: key 0 with string 83 and key 1 with
            /// string 82.
            /// </summary>
            [PropertyValues(298)]
            public DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[2]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), //"LABEL_JOA_00000083"
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082) //"LABEL_JOA_00000082"
                    };
                }
            }


            /// <summary>
            /// Visibility for the last field of the zone follows the same per-read IsActive check,
            /// with ID 298.
            /// </summary>
            [PropertyVisible(298)]
            public bool IsVisibleULBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(298); }
            }
            #endregion
            #endregion
        }
        #endregion


    }
}
