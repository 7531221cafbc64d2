/*
 * Exposes the left-column bolted end plate welds and bolt layout of a gusset plate connection as
 * editable fields for a property editor, with every value read from and written straight through
 * to mConnection. Each field is made of up to three members that share one numeric id: a
 * PropertyAttribute property with its label, sort order and help topic, an optional
 * PropertyValuesAttribute list of dropdown entries, and a PropertyVisibleAttribute flag that
 * passes that id to mConnection.IsActive. Enum-backed choices are shown as ints and cast back on
 * write. Each setter returns early on an unchanged value; otherwise it writes the new value and
 * then calls NotifyPropertiesChanged. A second nested zone class holds the connection, database
 * and material article factory fields.
 */
using LanguageStrings = ASConnectionDesign.LanguageStrings;
using System;

using ASConnectionDesign;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.ControlsBuilder;
using General.DesktopControls.PropertyEditor;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region 10, Access To Gusset plates possibilities

        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {

            #region 25, Bolted end plate welding (NZS 3404)

            /// <summary>
            /// Id 221 links this property to the dropdown list marked PropertyValuesAttribute(221)
            /// and the flag marked PropertyVisibleAttribute(221). Across this zone the OrderIndex
            /// is always the id minus 164: 221 gives 57 here, 237 gives 73, and 245 gives 81 on the
            /// last field. A field added in the middle would break that match unless both numbers
            /// move together. IsLeading is false on every field shown.
            /// </summary>
            [PropertyAttribute(221, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000009), typeof(LanguageStrings.ASStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamBottomFlangeWeldType
            {
                get
                {
                    // The enum is exposed as an int so that it matches the int keys of the
                    // dropdown list. Convert.ToInt32 returns the enum member's underlying number.
                    return Convert.ToInt32(mConnection.LeftColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    // The stored enum is cast to int so it can be compared with the int coming
                    // from the editor. When the same choice is picked again, nothing is written
                    // and no notification is raised.
                    if ((int)mConnection.LeftColumnBeamBottomFlangeWeldType == value) return;
                    // The int is cast back to WeldTypeDraw with no membership check in this class.
                    // The choices the editor offers come from the three-entry list below.
                    mConnection.LeftColumnBeamBottomFlangeWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    // The notification follows the write, so anything that reads properties in
                    // response already sees the new weld type.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(221)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    // A new array is built on every read. Each entry pairs a WeldTypeDraw member's
                    // int value with a localized label, in the order Flat, Fillet,
                    // FilletWithWeldBackingBar. A key that is missing here cannot be picked, even
                    // though the setter would accept it.
                    return new DisplayedKeyValuePair<int>[]
                  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.WeldTypeDraw.Flat, LanguageStrings.ASStrings.DROPDOWN_SER_0000002F),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.WeldTypeDraw.Fillet, LanguageStrings.ASStrings.DROPDOWN_SER_00000030),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.WeldTypeDraw.FilletWithWeldBackingBar, LanguageStrings.ASStrings.DROPDOWN_SER_00000077)
                  };
                }
            }

            [PropertyVisibleAttribute(221)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldType
            {
                get
                {
                    // Visibility is not stored in this class. Each read asks mConnection.IsActive
                    // for id 221, so whether the field shows depends only on the connection's
                    // current state. Every IsVisible member below follows the same pattern with
                    // its own id.
                    return mConnection.IsActive(221);
                }
            }

            [PropertyAttribute(222, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000000A), typeof(LanguageStrings.ASStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamBottomFlangeWeld
            {
                get
                {
                    // The weld is a plain string passed through unchanged, with no lookup or
                    // validation here.
                    return mConnection.LeftColumnBeamBottomFlangeWeld;
                }
                set
                {
                    // String == compares contents, so assigning an equal name, or null over null,
                    // returns without writing or notifying.
                    if (mConnection.LeftColumnBeamBottomFlangeWeld == value) return;
                    mConnection.LeftColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(222)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.IsActive(222);
                }
            }

            [PropertyAttribute(223, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000000B), typeof(LanguageStrings.ASStrings), OrderIndex = 59, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LeftColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    // The getter returns the connection's stored Quantity as it is. The "10 mm"
                    // specification on this property marks it as a length given in millimetres.
                    return mConnection.LeftColumnBeamBottomFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnBeamBottomFlangeWeldSize == value) return;
                    // The value is stored without any unit conversion in this class, so the
                    // connection receives exactly what the editor produced.
                    mConnection.LeftColumnBeamBottomFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(223)]
            public bool IsVisibleLeftColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    // Id 223 is checked on its own. The size can therefore be shown or hidden
                    // independently of the weld type (221) and weld name (222), depending on what
                    // IsActive returns for each.
                    return mConnection.IsActive(223);
                }
            }

            [PropertyAttribute(224, nameof(LanguageStrings.ASStrings.LABEL_SER_00000210), typeof(LanguageStrings.ASStrings), OrderIndex = 60, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnWebShearWeld
            {
                get
                {
                    // The web shear weld follows the same string pass-through pattern as the
                    // flange weld at 222. It is read from and written to its own member on
                    // mConnection.
                    return mConnection.LeftColumnWebShearWeld;
                }
                set
                {
                    if (mConnection.LeftColumnWebShearWeld == value) return;
                    mConnection.LeftColumnWebShearWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(224)]
            public bool IsVisibleLeftColumnWebShearWeld
            {
                get
                {
                    return mConnection.IsActive(224);
                }
            }

            [PropertyAttribute(225, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000000C), typeof(LanguageStrings.ASStrings), OrderIndex = 61, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LeftColumnWebShearWeldSize
            {
                get
                {
                    // The column web shear weld size carries an "8 mm" specification, while the
                    // flange weld size at 223 carries "10 mm". The two quantities are stored
                    // separately.
                    return mConnection.LeftColumnWebShearWeldSize;
                }
                set
                {
                    if (mConnection.LeftColumnWebShearWeldSize == value) return;
                    mConnection.LeftColumnWebShearWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(225)]
            public bool IsVisibleLeftColumnWebShearWeldSize
            {
                get
                {
                    return mConnection.IsActive(225);
                }
            }

            #endregion
            #region 25, Bolted end plate - Bolts (NZS 3404)

            /// <summary>
            /// The bolt part starts here. Its Html topic changes: BoltsAS for the bolt,
            /// HoleSlotAllCodes for the four hole and slot fields, BoltedEndPlateAS for the three
            /// spacing and edge fields, and GussetBoltedEndPlateBoltsNZS for the twelve bolt-group
            /// fields.
            /// </summary>
            [PropertyAttribute(226, nameof(LanguageStrings.ASStrings.LABEL_SER_0000003A), typeof(LanguageStrings.ASStrings), OrderIndex = 62, Html = "BoltsAS", IsLeading = false)]
            public string LeftColumnBolt
            {
                get
                {
                    return mConnection.LeftColumnBolt;
                }
                set
                {
                    // The bolt is held as a string, compared by content before writing. An
                    // unchanged value raises no notification.
                    if (mConnection.LeftColumnBolt == value) return;
                    mConnection.LeftColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(226)]
            public bool IsVisibleLeftColumnBolt
            {
                get
                {
                    return mConnection.IsActive(226);
                }
            }

            [PropertyAttribute(227, nameof(LanguageStrings.ASStrings.LABEL_SER_00000049), typeof(LanguageStrings.ASStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    // The hole type for the column plate bolts is exposed as the int value of a
                    // HoleTypes member.
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltHT);
                }
                set
                {
                    if ((int)mConnection.LeftColumnColumnPlateBoltsBoltHT == value) return;
                    // The cast accepts the int as given. The four choices offered come from
                    // LeftColumnColumnPlateBoltsBoltHTList.
                    mConnection.LeftColumnColumnPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(227)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    // There are four hole type entries: Round, LongSlot, NSL and Oversize.
                    // LeftColumnEndPlateBoltsBoltHTList builds the same four in its own array, so
                    // changing the choices here does not change that list.
                    return new DisplayedKeyValuePair<int>[]
                  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Round, LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.NSL, LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
                  };
                }
            }

            [PropertyVisibleAttribute(227)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(227);
                }
            }

            [PropertyAttribute(228, nameof(LanguageStrings.ASStrings.LABEL_SER_0000004A), typeof(LanguageStrings.ASStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    // The slot direction is a SlotDirection member exposed as an int. Despite the
                    // VertSlot in the name, both Horizontal and Vertical can be chosen.
                    return Convert.ToInt32(mConnection.LeftColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    if ((int)mConnection.LeftColumnColumnPlateBoltsBoltVertSlot == value) return;
                    // The int is cast to SlotDirection and written. An equal value has already
                    // returned above, so no notification is raised for it.
                    mConnection.LeftColumnColumnPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(228)]
            public DisplayedKeyValuePair<int>[] LeftColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    // There are two entries, Horizontal and Vertical, keyed by their SlotDirection
                    // int values.
                    return new DisplayedKeyValuePair<int>[]
                  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, LanguageStrings.ASStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, LanguageStrings.ASStrings.DROPDOWN_SER_00000012)
                  };
                }
            }

            [PropertyVisibleAttribute(228)]
            public bool IsVisibleLeftColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {
                    // Id 228 is checked apart from the hole type at 227. Whether the slot
                    // direction shows with a given hole type depends on IsActive for each id.
                    return mConnection.IsActive(228);
                }
            }

            [PropertyAttribute(229, nameof(LanguageStrings.ASStrings.LABEL_SER_00000124), typeof(LanguageStrings.ASStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    // The end plate bolts keep their own hole type, separate from the column plate
                    // setting at 227. The two can differ, and changing one does not touch the
                    // other.
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    if ((int)mConnection.LeftColumnEndPlateBoltsBoltHT == value) return;
                    // Same cast-and-notify steps as the column plate hole type, but writing
                    // LeftColumnEndPlateBoltsBoltHT.
                    mConnection.LeftColumnEndPlateBoltsBoltHT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(229)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    // The same four HoleTypes entries as the column plate list, built as a new
                    // array on each read.
                    return new DisplayedKeyValuePair<int>[]
                  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Round, LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.NSL, LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
                  };
                }
            }

            [PropertyVisibleAttribute(229)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltHT
            {
                get
                {
                    return mConnection.IsActive(229);
                }
            }

            [PropertyAttribute(230, nameof(LanguageStrings.ASStrings.LABEL_SER_00000125), typeof(LanguageStrings.ASStrings), OrderIndex = 66, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LeftColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    if ((int)mConnection.LeftColumnEndPlateBoltsBoltVertSlot == value) return;
                    // The end plate slot direction is stored separately from the column plate slot
                    // direction at 228.
                    mConnection.LeftColumnEndPlateBoltsBoltVertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(230)]
            public DisplayedKeyValuePair<int>[] LeftColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Horizontal and Vertical again, keyed by their SlotDirection values.
                    return new DisplayedKeyValuePair<int>[]
                  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, LanguageStrings.ASStrings.DROPDOWN_SER_00000011),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, LanguageStrings.ASStrings.DROPDOWN_SER_00000012)
                  };
                }
            }

            [PropertyVisibleAttribute(230)]
            public bool IsVisibleLeftColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    return mConnection.IsActive(230);
                }
            }

            [PropertyAttribute(231, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000000D), typeof(LanguageStrings.ASStrings), OrderIndex = 67, Html = "BoltedEndPlateAS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnSpaH
            {
                get
                {
                    // LeftColumnSpaH is a length with a "90 mm" specification. The getter returns
                    // the connection's stored Quantity unchanged.
                    return mConnection.LeftColumnSpaH;
                }
                set
                {
                    if (mConnection.LeftColumnSpaH == value) return;
                    mConnection.LeftColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(231)]
            public bool IsVisibleLeftColumnSpaH
            {
                get
                {
                    return mConnection.IsActive(231);
                }
            }

            [PropertyAttribute(232, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000000E), typeof(LanguageStrings.ASStrings), OrderIndex = 68, Html = "BoltedEndPlateAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LeftColumnLev
            {
                get
                {
                    // LeftColumnLev carries "50 mm" and LeftColumnLeh below carries "55 mm". Both
                    // pass their Quantity straight through.
                    return mConnection.LeftColumnLev;
                }
                set
                {
                    if (mConnection.LeftColumnLev == value) return;
                    // The new Quantity is written only when == finds it unequal to the stored one,
                    // so reassigning the same value raises no notification.
                    mConnection.LeftColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(232)]
            public bool IsVisibleLeftColumnLev
            {
                get
                {
                    return mConnection.IsActive(232);
                }
            }

            [PropertyAttribute(233, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000000F), typeof(LanguageStrings.ASStrings), OrderIndex = 69, Html = "BoltedEndPlateAS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity LeftColumnLeh
            {
                get
                {
                    // LeftColumnLeh is the last of three BoltedEndPlateAS fields (ids 231 to 233).
                    // Its visibility depends on IsActive(233) alone.
                    return mConnection.LeftColumnLeh;
                }
                set
                {
                    if (mConnection.LeftColumnLeh == value) return;
                    mConnection.LeftColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(233)]
            public bool IsVisibleLeftColumnLeh
            {
                get
                {
                    return mConnection.IsActive(233);
                }
            }

            [PropertyAttribute(234, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000010), typeof(LanguageStrings.ASStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnOuterTopBoltRow
            {
                get
                {
                    // The outer top bolt row is a plain int. It is passed both ways with no range
                    // check in this class, so zero or negative values reach mConnection as given.
                    return mConnection.LeftColumnOuterTopBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltRow == value) return;
                    // An unchanged row value returns before this write, so only a real change
                    // notifies.
                    mConnection.LeftColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(234)]
            public bool IsVisibleLeftColumnOuterTopBoltRow
            {
                get
                {
                    return mConnection.IsActive(234);
                }
            }

            [PropertyAttribute(235, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000011), typeof(LanguageStrings.ASStrings), OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterTopBoltSpaV
            {
                get
                {
                    // The outer top group orders its fields as row count (234), vertical spacing
                    // (235, "90 mm"), then flange distance (236).
                    return mConnection.LeftColumnOuterTopBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltSpaV == value) return;
                    mConnection.LeftColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(235)]
            public bool IsVisibleLeftColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(235);
                }
            }

            [PropertyAttribute(236, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000012), typeof(LanguageStrings.ASStrings), OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    // The outer top flange distance carries "40 mm", while the inner top and inner
                    // bottom flange distances carry "60 mm".
                    return mConnection.LeftColumnOuterTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnOuterTopBoltBeamFlangeDistance == value) return;
                    mConnection.LeftColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(236)]
            public bool IsVisibleLeftColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(236);
                }
            }

            /// <summary>
            /// IDs 237 to 239 describe the inner top bolt group. Unlike the outer top group, the
            /// flange distance comes before the spacing here.
            /// </summary>
            [PropertyAttribute(237, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000013), typeof(LanguageStrings.ASStrings), OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnInnerTopBoltRow
            {
                get
                {
                    // The inner top row count is an int, passed straight through like the outer
                    // top row at 234.
                    return mConnection.LeftColumnInnerTopBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltRow == value) return;
                    mConnection.LeftColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(237)]
            public bool IsVisibleLeftColumnInnerTopBoltRow
            {
                get
                {
                    return mConnection.IsActive(237);
                }
            }

            [PropertyAttribute(238, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000014), typeof(LanguageStrings.ASStrings), OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    // The inner top flange distance is stored separately from the outer top one at
                    // 236. Its specification is "60 mm".
                    return mConnection.LeftColumnInnerTopBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltBeamFlangeDistance == value) return;
                    mConnection.LeftColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(238)]
            public bool IsVisibleLeftColumnInnerTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(238);
                }
            }

            [PropertyAttribute(239, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000015), typeof(LanguageStrings.ASStrings), OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerTopBoltSpaV
            {
                get
                {
                    // The inner top spacing carries "90 mm", the same as every vertical spacing in
                    // the four bolt groups.
                    return mConnection.LeftColumnInnerTopBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnInnerTopBoltSpaV == value) return;
                    mConnection.LeftColumnInnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(239)]
            public bool IsVisibleLeftColumnInnerTopBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(239);
                }
            }

            /// <summary>
            /// IDs 240 to 242 mirror the inner top group for the inner bottom bolts.
            /// </summary>
            [PropertyAttribute(240, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000016), typeof(LanguageStrings.ASStrings), OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnInnerBottomBoltRow
            {
                get
                {
                    // The inner bottom row count has id 240 and OrderIndex 76, which keeps the
                    // id-minus-164 match.
                    return mConnection.LeftColumnInnerBottomBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltRow == value) return;
                    mConnection.LeftColumnInnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(240)]
            public bool IsVisibleLeftColumnInnerBottomBoltRow
            {
                get
                {
                    return mConnection.IsActive(240);
                }
            }

            [PropertyAttribute(241, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000017), typeof(LanguageStrings.ASStrings), OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity LeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    // The inner bottom flange distance carries "60 mm", matching the inner top
                    // value at 238.
                    return mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance == value) return;
                    mConnection.LeftColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(241)]
            public bool IsVisibleLeftColumnInnerBottomBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.IsActive(241);
                }
            }

            [PropertyAttribute(242, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000018), typeof(LanguageStrings.ASStrings), OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnInnerBottomBoltSpaV
            {
                get
                {
                    // The inner bottom spacing is stored apart from the inner top spacing at 239,
                    // although both carry "90 mm".
                    return mConnection.LeftColumnInnerBottomBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnInnerBottomBoltSpaV == value) return;
                    mConnection.LeftColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(242)]
            public bool IsVisibleLeftColumnInnerBottomBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(242);
                }
            }

            /// <summary>
            /// IDs 243 to 245 cover the outer bottom group. The flange distance comes last,
            /// reversing the order used for the outer top group.
            /// </summary>
            [PropertyAttribute(243, nameof(LanguageStrings.ASStrings.LABEL_MAD_00000019), typeof(LanguageStrings.ASStrings), OrderIndex = 79, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int LeftColumnOuterBottomBoltRow
            {
                get
                {
                    // The outer bottom row count opens the last group, ids 243 to 245.
                    return mConnection.LeftColumnOuterBottomBoltRow;
                }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBoltRow == value) return;
                    mConnection.LeftColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(243)]
            public bool IsVisibleLeftColumnOuterBottomBoltRow
            {
                get
                {
                    return mConnection.IsActive(243);
                }
            }

            [PropertyAttribute(244, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000001A), typeof(LanguageStrings.ASStrings), OrderIndex = 80, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity LeftColumnOuterBottomBoltSpaV
            {
                get
                {
                    // The outer bottom spacing ("90 mm") comes before the flange distance, which
                    // is the order noted for this group.
                    return mConnection.LeftColumnOuterBottomBoltSpaV;
                }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBoltSpaV == value) return;
                    mConnection.LeftColumnOuterBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(244)]
            public bool IsVisibleLeftColumnOuterBottomBoltSpaV
            {
                get
                {
                    return mConnection.IsActive(244);
                }
            }

            [PropertyAttribute(245, nameof(LanguageStrings.ASStrings.LABEL_MAD_0000001B), typeof(LanguageStrings.ASStrings), OrderIndex = 81, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LeftColumnOuterBottomBeamFlangeDistance
            {
                // The name is LeftColumnOuterBottomBeamFlangeDistance, without the Bolt found in
                // the other three flange distance names, so a search on the common pattern will
                // not find it. It carries "40 mm", like the outer top value at 236.
                get
                {
                    return mConnection.LeftColumnOuterBottomBeamFlangeDistance;
                }
                set
                {
                    if (mConnection.LeftColumnOuterBottomBeamFlangeDistance == value) return;
                    mConnection.LeftColumnOuterBottomBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(245)]
            public bool IsVisibleLeftColumnOuterBottomBeamFlangeDistance
            {
                get
                {
                    // Id 245 is the last id in this zone, and its OrderIndex is 81.
                    return mConnection.IsActive(245);
                }
            }

            #endregion
        }

        [PropertyGroup(nameof(LanguageStrings.ASStrings.LABEL_SER_00000050), typeof(LanguageStrings.ASStrings), 0, 4)]
        private partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
        {
            #region 25, Bolted end plate - Gusset plate material (NZS 3404)

            /// <summary>
            /// The connection this zone's properties would read and write. Because it is readonly,
            /// it can be assigned only in a constructor or initializer of GPlateCBB_VM_Zone11.
            /// </summary>
            private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
            /// <summary>
            /// Readonly, so it is fixed once the zone is built. This class does not read it
            /// anywhere.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Not readonly, unlike the two fields above, so it can be replaced after construction.
            /// It is typed as an ArticleCollectionFactory over Material and MaterialFilter.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;

            #endregion
        }

        #endregion
    }
}
