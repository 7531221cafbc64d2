/*
 * Presents one zone of a property editor for a GPlateCBB connection, covering the left column's
 * endplate material and thickness, flush extensions, flange and web welds, bolt, hole and slot
 * settings, edge and spacing distances, and bolt rows. Each input passes straight through to the
 * mConnection object: the getter reads from it, and the setter writes to it only when the value
 * differs, then calls NotifyPropertiesChanged. Every input has a paired IsVisible member that asks
 * mConnection.IsActive with the same numeric id. Enum-backed inputs are shown as ints, with a
 * PropertyValues list of keyed dropdown entries whose keys are cast back to the enum on write.
 */
using System;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Zone for the View Model of the GPlateCBB connection
        /// </summary>
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Properties

            #region Design Setup (208-219)
            #region Left Column Endplate Material

            /// <summary>
            /// IDs 208 to 232 tie each input to its matching PropertyVisible and PropertyValues
            /// members and to the IsActive check. Changing an id here means changing it in every
            /// member that carries the same number.
            /// </summary>
            [Property(id: 208, labelResourceKey: "LABEL_DEP_00000116", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 48, Html = "MaterialCSA", IsLeading = false)]
            public string LeftColumnEndplateMaterial
            {
                // Nothing is cached in the view model, so each read returns the connection's
                // current value, including any change made to mConnection outside this property.
                get
                {
                    // The editor shows exactly what mConnection holds, so a null material string
                    // passes through unchanged.
                    return mConnection.LeftColumnEndplateMaterial;
                }
                set
                {
                    // String == compares ordinal values and is case-sensitive, so a value that
                    // differs only in case still counts as a change. When the editor writes back
                    // the same text, the early return skips both the write and the change
                    // notification.
                    if (mConnection.LeftColumnEndplateMaterial == value) return;
                    // The assignment has to come before the notification, or listeners that
                    // re-read the properties during NotifyPropertiesChanged would still see the
                    // old value.
                    mConnection.LeftColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored here. It is recomputed from mConnection.IsActive on every
            /// read, so it follows whatever state the connection consults at that moment.
            /// </summary>
            [PropertyVisible(208)]
            public bool IsVisibleLeftColumnEndplateMaterial
            {
                get
                {
                    // This argument must equal the id in the Property attribute above (208), or
                    // the input would be shown or hidden by some other field's state.
                    return mConnection.IsActive(208);
                }
            }
            #endregion

            #region Left Column Endplate Thickness

            /// <summary>
            /// Across ids 208 to 232, OrderIndex is always the id minus 160. For example, 209 gives
            /// 49 and 232 gives 72. Keep this offset when inserting or renumbering an input so the
            /// display order stays in step with the ids.
            /// </summary>
            [Property(id: 209, labelResourceKey: "LABEL_DEP_00000105", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 49, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LeftColumnTp
            {
                get
                {
                    return mConnection.LeftColumnTp;
                }
                set
                {
                    // This uses the same guard as the string setters, but the comparison is
                    // whatever == defines for Quantity. Only a value that Quantity treats as
                    // unequal reaches mConnection and raises a notification.
                    if (mConnection.LeftColumnTp == value) return;
                    mConnection.LeftColumnTp = value;
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// Id 209 pairs this flag with the thickness input above. It is evaluated afresh on
            /// each read, as are all the IsVisible members in this zone.
            /// </summary>
            [PropertyVisible(209)]
            public bool IsVisibleLeftColumnTp
            {
                get
                {
                    return mConnection.IsActive(209);
                }
            }
            #endregion

            #region Left Column Flush Extension Distance -> Flush Size Factor

            /// <summary>
            /// This input and the bottom flush extension at id 211 both carry "15 mm" as their
            /// QuantitySpecifications string. If one of them is changed, check whether the other
            /// should match.
            /// </summary>
            [Property(id: 210, labelResourceKey: "LABEL_SER_00000030", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 50, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity LeftColumnFlushExtensionDistance
            {
                get
                {
                    return mConnection.LeftColumnFlushExtensionDistance;
                }
                set
                {
                    // The guard keeps an unchanged distance from re-notifying, so the view does
                    // not refresh every IsVisible and list member for no change.
                    if (mConnection.LeftColumnFlushExtensionDistance == value) return;
                    mConnection.LeftColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(210)]
            public bool IsVisibleLeftColumnFlushExtensionDistance
            {
                get
                {
                    return mConnection.IsActive(210);
                }
            }

            #endregion

            #region Left Column Bottom Flush Extension Distance -> Bottom Flush Size Factor

            /// <summary>
            /// This is the bottom counterpart of id 210. It has its own id, label key and order
            /// slot (51), so the two can be shown or hidden independently.
            /// </summary>
            [Property(id: 211, labelResourceKey: "LABEL_SER_00000085", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 51, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Quantity LeftColumnBottomFlushExtensionDistance
            {
                get
                {
                    return mConnection.LeftColumnBottomFlushExtensionDistance;
                }
                set
                {
                    if (mConnection.LeftColumnBottomFlushExtensionDistance == value) return;
                    mConnection.LeftColumnBottomFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(211)]
            public bool IsVisibleLeftColumnBottomFlushExtensionDistance
            {
                get
                {
                    return mConnection.IsActive(211);
                }
            }

            #endregion

            #region Left Column Beam Top Flange Weld Type

            /// <summary>
            /// The weld type is exposed as an int rather than as WeldTypeDraw because the dropdown
            /// entries below are keyed by int. The getter and setter convert between the two forms.
            /// </summary>
            [Property(id: 212, labelResourceKey: "LABEL_SER_00000031", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 52, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamTopFlangeWeldType
            {
                get
                {
                    // Convert.ToInt32 gives the enum's underlying number. For example, a member
                    // whose value is 2 reads as 2, which must equal one of the list's keys for the
                    // dropdown to show a selection.
                    return Convert.ToInt32(mConnection.LeftColumnBeamTopFlangeWeldType);
                }
                set
                {
                    // Casting an int to WeldTypeDraw does no range check, so whatever integer the
                    // editor passes is compared and stored as an enum value. The list below only
                    // offers 0, 1 and 2.
                    if (mConnection.LeftColumnBeamTopFlangeWeldType == (WeldTypeDraw)value) return;
                    mConnection.LeftColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(212)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList
            {
                get
                {
                    // A new array is built on every read, so callers can't share or mutate a
                    // cached list. The keys 0, 1 and 2 have to match WeldTypeDraw's numeric values
                    // for a selection to survive the round trip through the setter.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, CSAStrings.DROPDOWN_DEP_00000030 ),
                        new DisplayedKeyValuePair<int>( 1, CSAStrings.DROPDOWN_DEP_00000031 ),
                        new DisplayedKeyValuePair<int>( 2, CSAStrings.DROPDOWN_DEP_0000006D),
                    };
                }
            }

            [PropertyVisible(212)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldType
            {
                get
                {
                    return mConnection.IsActive(212);
                }
            }


            #endregion

            #region Left Column Beam Top Flange Weld

            /// <summary>
            /// The top flange weld is a free string, with no PropertyValues list. Any text,
            /// including an empty string, is stored in mConnection as given when it differs from
            /// the current value.
            /// </summary>
            [Property(id: 213, labelResourceKey: "LABEL_SER_00000032", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 53, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.LeftColumnBeamTopFlangeWeld;
                }
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeld == value) return;
                    mConnection.LeftColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(213)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.IsActive(213);
                }
            }
            #endregion

            #region Left Column Beam Top Flange Weld Size

            /// <summary>
            /// The top and bottom flange weld sizes both carry "10 mm" as their
            /// QuantitySpecifications string, at ids 214 and 217.
            /// </summary>
            [Property(id: 214, labelResourceKey: "LABEL_SER_00000033", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 54, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.LeftColumnBeamTopFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnBeamTopFlangeWeldSize == value) return;
                    mConnection.LeftColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(214)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(214);
                }
            }


            #endregion

            #region Left Column Beam, Bottom Flange Weld Type

            /// <summary>
            /// This mirrors the top flange weld type at id 212, with the same WeldTypeDraw
            /// conversion, so both flanges offer an identical set of choices.
            /// </summary>
            [Property(id: 215, labelResourceKey: "LABEL_SER_00000034", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamBottomFlangeWeldType
            {
                get
                {
                    // The same enum-to-int conversion as the top flange getter applies, so the
                    // value read here lines up with the keys 0 to 2 in the list below.
                    return Convert.ToInt32(mConnection.LeftColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeldType == (WeldTypeDraw)value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(215)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    // These entries duplicate the top flange list entry for entry. Editing one
                    // array without the other would give the two flanges different options for the
                    // same enum.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, CSAStrings.DROPDOWN_DEP_00000030 ),
                        new DisplayedKeyValuePair<int>( 1, CSAStrings.DROPDOWN_DEP_00000031 ),
                        new DisplayedKeyValuePair<int>( 2, CSAStrings.DROPDOWN_DEP_0000006D),
                    };
                }
            }
            [PropertyVisible(215)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldType
            {
                get
                {
                    return mConnection.IsActive(215);
                }
            }
            #endregion

            #region Left Column Beam, Bottom Flange Weld

            /// <summary>
            /// Like the top flange weld at id 213, this is a plain string with no option list. Its
            /// visibility is keyed to id 216.
            /// </summary>
            [Property(id: 216, labelResourceKey: "LABEL_SER_00000035", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.LeftColumnBeamBottomFlangeWeld;
                }
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeld == value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(216)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.IsActive(216);
                }
            }
            #endregion

            #region Left Column Beam, Bottom Flange Weld Size

            /// <summary>
            /// Order slot 57 keeps this size directly after the bottom flange weld (56) and before
            /// the web shear weld (58).
            /// </summary>
            [Property(id: 217, labelResourceKey: "LABEL_SER_00000036", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    return mConnection.LeftColumnBeamBottomFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeldSize == value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(217)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(217);
                }
            }


            #endregion

            #region Left Column Beam Web Shear Weld

            /// <summary>
            /// The web shear weld is a plain string. Unlike the flange welds, it has no weld-type
            /// selector next to it in this zone.
            /// </summary>
            [Property(id: 218, labelResourceKey: "LABEL_DEP_00000193", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnWebShearWeld
            {
                get
                {
                    return mConnection.LeftColumnWebShearWeld;
                }
                set
                {
                    if (mConnection.LeftColumnWebShearWeld == value) return;
                    mConnection.LeftColumnWebShearWeld = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(218)]
            public bool IsVisibleLeftColumnWebShearWeld
            {
                get
                {
                    return mConnection.IsActive(218);
                }
            }


            #endregion

            #region Left Column Beam Web Shear Weld Size

            /// <summary>
            /// At "8 mm", the web shear weld size carries the smallest QuantitySpecifications
            /// string in this zone. The flange weld sizes carry "10 mm".
            /// </summary>
            [Property(id: 219, labelResourceKey: "LABEL_SER_00000037", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 59, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LeftColumnWebShearWeldSize
            {
                get
                {
                    return mConnection.LeftColumnWebShearWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnWebShearWeldSize == value) return;
                    mConnection.LeftColumnWebShearWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(219)]
            public bool IsVisibleLeftColumnWebShearWeldSize
            {
                get
                {
                    return mConnection.IsActive(219);
                }
            }


            #endregion
            #endregion

            #region Design Setup (220-232)
            #region Bolted Endplate Left Column Endplate Bolts Bolt Name -> Bolt Diameter

            /// <summary>
            /// The bolt is identified by a string with no option list here. Any differing text is
            /// passed to mConnection unchanged.
            /// </summary>
            [Property(id: 220, labelResourceKey: "LABEL_DEP_00000030", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 60, Html = "BoltsCSA", IsLeading = false)]
            public string LeftColumnBolt
            {
                get
                {
                    return mConnection.LeftColumnBolt;
                }
                set
                {
                    if (mConnection.LeftColumnBolt == value) return;
                    mConnection.LeftColumnBolt = value;
                    NotifyPropertiesChanged();

                }
            }

            [PropertyVisible(220)]
            public bool IsVisibleLeftColumnBolt
            {
                get
                {
                    return mConnection.IsActive(220);
                }
            }

            #endregion


            #region Left Column Column Plate Bolts Bolt HT -> Column Hole Type

            /// <summary>
            /// Hole type is exposed as an int over the HoleTypes enum. The setter casts the
            /// incoming int without checking it against the four keys offered below.
            /// </summary>
            [Property(id: 221, labelResourceKey: "LABEL_DEP_00000043", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    // Convert.ToInt32 yields the HoleTypes member's underlying number, which must
                    // be 0 to 3 for the dropdown to match an entry.
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT);
                }
                set
                {
                    if (mConnection.LeftColumnColumnPlateBoltsBoltHT == (HoleTypes)value) return;
                    mConnection.LeftColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(221)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    // There are four entries keyed 0 to 3. The endplate bolt hole type list at id
                    // 223 repeats them exactly, so both hole inputs offer the same choices.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            [PropertyVisible(221)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(221);
                }
            }
            #endregion

            #region Left Column Column Plate Bolts Bolt Vertical Slot Direction -> Column Bolt Vertical Slot Direction

            /// <summary>
            /// The slot direction is an int over SlotDirection, and only keys 0 and 1 are offered.
            /// Casting a larger int still stores it as an enum value, because the cast does not
            /// range-check.
            /// </summary>
            [Property(id: 222, labelResourceKey: "LABEL_DEP_00000044", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    if (mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == (SlotDirection)value) return;
                    mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(222)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    // A fresh two-entry array is built per read. Its keys must match
                    // SlotDirection's numeric values, and the endplate slot list at id 224 repeats
                    // them.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011)
                    };
                }
            }

            [PropertyVisible(222)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(222);
                }
            }

            #endregion

            #region Left Column Endplate Bolts Bolt HT

            /// <summary>
            /// This is the endplate-side twin of id 221. It has the same HoleTypes conversion and
            /// the same four-entry list, but its own id, so each side's visibility comes from its
            /// own IsActive check.
            /// </summary>
            [Property(id: 223, labelResourceKey: "LABEL_DEP_0000010E", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    if (mConnection.LeftColumnEndPlateBoltsBoltHT == (HoleTypes)value) return;
                    mConnection.LeftColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(223)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    // This array is identical to the one for id 221. A new hole type has to be
                    // added to both arrays to appear on both sides.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            [PropertyVisible(223)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(223);
                }
            }
            #endregion

            #region Left Column Endplate Bolts Bolt Vertical Slot Direction

            /// <summary>
            /// This is the endplate-side twin of id 222, converting between int and SlotDirection
            /// the same way.
            /// </summary>
            [Property(id: 224, labelResourceKey: "LABEL_DEP_0000010F", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    if (mConnection.LeftColumnEndPlateBoltsBoltVertSlot == (SlotDirection)value) return;
                    mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }


            [PropertyValues(224)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    // It uses the same two keys as the column plate slot list. Both lists are
                    // rebuilt on every read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011)
                    };
                }
            }

            [PropertyVisible(224)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(224);
                }
            }
            #endregion

            #region Left Column Space H

            /// <summary>
            /// The horizontal spacing carries "90 mm" as its QuantitySpecifications string, the
            /// same as the outer top bolt vertical spacing at id 229.
            /// </summary>
            [Property(id: 225, labelResourceKey: "LABEL_SER_00000038", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 65, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnSpaH
            {
                get
                {
                    return mConnection.LeftColumnSpaH;
                }
                set
                {
                    if (mConnection.LeftColumnSpaH == value) return;
                    mConnection.LeftColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(225)]
            public bool IsVisibleLeftColumnSpaH
            {
                get
                {
                    return mConnection.IsActive(225);
                }
            }
            #endregion

            #region Left Column Lev

            /// <summary>
            /// This distance carries "50 mm" as its QuantitySpecifications string, and the
            /// neighbouring one at id 227 carries "55 mm". Each is shown or hidden by its own id.
            /// </summary>
            [Property(id: 226, labelResourceKey: "LABEL_SER_00000039", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 66, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LeftColumnLev
            {
                get
                {
                    return mConnection.LeftColumnLev;
                }
                set
                {
                    if (mConnection.LeftColumnLev == value) return;
                    mConnection.LeftColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(226)]
            public bool IsVisibleLeftColumnLev
            {
                get
                {
                    return mConnection.IsActive(226);
                }
            }
            #endregion

            #region Left Column Leh

            /// <summary>
            /// Order slot 67 places this between the distance at 66 and the outer top bolt row at
            /// 68.
            /// </summary>
            [Property(id: 227, labelResourceKey: "LABEL_SER_0000003A", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 67, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity LeftColumnLeh
            {
                get
                {
                    return mConnection.LeftColumnLeh;
                }
                set
                {
                    if (mConnection.LeftColumnLeh == value) return;
                    mConnection.LeftColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(227)]
            public bool IsVisibleLeftColumnLeh
            {
                get
                {
                    return mConnection.IsActive(227);
                }
            }
            #endregion

            #region Left Column Outer Top Bolt Row

            /// <summary>
            /// The bolt row is a plain int with no PropertyValues list and no range check in this
            /// setter. Zero or a negative number is stored in mConnection as given when it differs
            /// from the current value.
            /// </summary>
            [Property(id: 228, labelResourceKey: "LABEL_SER_0000003B", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 68, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnOuterTopBoltRow
            {
                get
                {
                    // The int is read straight from mConnection with no conversion, unlike the
                    // enum-backed inputs in this zone.
                    return mConnection.LeftColumnOuterTopBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltRow == value) return;
                    mConnection.LeftColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(228)]
            public bool IsVisibleLeftColumnOuterTopBoltRow
            {
                get
                {
                    return mConnection.IsActive(228);
                }
            }
            #endregion

            #region Left Column Outer Top Bolt Spacing Vertical

            /// <summary>
            /// The vertical spacing for the outer top bolts carries "90 mm" as its
            /// QuantitySpecifications string. Its visibility is tied to id 229.
            /// </summary>
            [Property(id: 229, labelResourceKey: "LABEL_SER_0000003C", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 69, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltSpaV == value) return;
                    mConnection.LeftColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(229)]
            public bool IsVisibleLeftColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(229);
                }
            }
            #endregion

            #region Left Column Outer Top Bolt Beam Flange Distance

            /// <summary>
            /// This flange distance carries "40 mm" as its QuantitySpecifications string, and the
            /// inner top bolt flange distance at id 232 carries "60 mm".
            /// </summary>
            [Property(id: 230, labelResourceKey: "LABEL_SER_0000003D", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value) return;
                    mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(230)]
            public bool IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(230);
                }
            }
            #endregion


            #region Left Column Inner Top Bolt Row

            /// <summary>
            /// The inner top bolt row follows the same pattern as the outer one at id 228: a plain
            /// int, written only when it changes, with no range check here.
            /// </summary>
            [Property(id: 231, labelResourceKey: "LABEL_SER_0000003E", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltRow == value) return;
                    mConnection.LeftColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(231)]
            public bool IsVisibleLeftColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.IsActive(231);
                }
            }
            #endregion

            #region Left Column Inner Top Bolt Beam Flange Distance

            /// <summary>
            /// Id 232 with OrderIndex 72 is the last input in this zone. A new input appended after
            /// it would continue with id 233 and order 73 to keep the id-minus-160 offset.
            /// </summary>
            [Property(id: 232, labelResourceKey: "LABEL_SER_0000003F", labelTypeResource: typeof(CSAStrings),
                OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.LeftColumnInnerTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value) return;
                    mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(232)]
            public bool IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    // This is the last visibility check. Like the others, it must use the same id
                    // as its input, 232.
                    return mConnection.IsActive(232);
                }
            }
            #endregion
            #endregion



            #endregion
        }
    }
}
