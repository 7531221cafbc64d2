/*
 * Exposes one block of right-column end-plate, weld and bolt settings of a connection to a
 * property editor, with each property reading and writing straight through to mConnection and
 * keeping no state of its own. Each editable property carries a numeric id in its
 * PropertyAttribute. A PropertyVisibleAttribute with the same id marks an IsVisible flag computed
 * by mConnection.IsActive(id). For int-coded choices, a PropertyValues attribute with that id
 * marks the key/label list the editor offers. Setters first compare the incoming value with the
 * connection's current one and return without notifying when nothing changed; otherwise they write
 * it and call NotifyPropertiesChanged. Enum-backed settings travel as ints: a list key is cast to
 * the enum on the way in and turned back into its number with Convert.ToInt32 on the way out.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Expression-bodied, so mConnection.IsActive(125) runs on every read and the flag
            /// follows the connection's current state rather than a cached value. In this zone
            /// every OrderIndex equals the property id minus 80, for example 126 gives 46 and 150
            /// gives 70, so a new entry keeps the order by following the same offset.
            /// </summary>
            [PropertyVisibleAttribute(125)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(125);


            // 126 - orderNum 46
            [PropertyAttribute(126, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 46, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_Eccentricity
            {
                get
                {
                    // Returns the connection's own quantity, so the editor shows what mConnection
                    // holds at the moment of the read.
                    return this.mConnection.RColCnx_SP_Eccentricity;
                }
                set
                {
                    // The early return keeps re-entering the current value from raising
                    // NotifyPropertiesChanged; the test uses whatever == the Quantity type
                    // defines.
                    if (mConnection.RColCnx_SP_Eccentricity == value) return;
                    this.mConnection.RColCnx_SP_Eccentricity = value;
                    // The notification comes after the write, so any listener that re-reads
                    // properties, the IsVisible flags included, already sees the new value.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shares id 126 with the RColCnx_SP_Eccentricity PropertyAttribute, which is how this
            /// flag is matched to that property.
            /// </summary>
            [PropertyVisibleAttribute(126)]
            public bool IsVisibleRColCnx_SP_Eccentricity => mConnection.IsActive(126);

            // 127 - orderNum 47
            [PropertyAttribute(127, "LABEL_SER_0000002F", typeof(CSAStrings), OrderIndex = 47, Html = "BoltedEndPlateCSA", IsLeading = false)]
            public int RightColumnBEPlateType
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which is the key
                    // looked up in RightColumnBEPlateTypeList; a stored value whose underlying
                    // number is 3 comes back as 3 and matches the fourth entry.
                    return System.Convert.ToInt32(mConnection.RightColumnBEPlateType);
                }
                set
                {
                    // The incoming int is cast to ExtendedPlateConfiguration before comparing, so
                    // selecting the entry that is already chosen returns without a write or a
                    // notification.
                    if (mConnection.RightColumnBEPlateType == (ExtendedPlateConfiguration)value)
                        return;
                    // Stored by a direct cast, so each list key must equal the enum's underlying
                    // number for the getter to return the same key and land on the same entry.
                    this.mConnection.RightColumnBEPlateType = (ExtendedPlateConfiguration)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(127) ties this list to RightColumnBEPlateType; the int keys here are
            /// exactly what that setter receives.
            /// </summary>
            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] RightColumnBEPlateTypeList
            {
                get
                {
                    // A new array is built on every read with the labels looked up from CSAStrings
                    // at that moment; it holds keys 0 to 3 in order.
                    return new DisplayedKeyValuePair<int>[]{
                       new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000008),
                       new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000010),
                       new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000B),
                       new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_0000000A)};
                }
            }
            /// <summary>
            /// The visibility of the plate-type choice comes only from mConnection.IsActive(127);
            /// this class derives no visibility from other fields.
            /// </summary>
            [PropertyVisibleAttribute(127)]
            public bool IsVisibleRightColumnBEPlateType => mConnection.IsActive(127);

            // 128 - orderNum 48
            [PropertyAttribute(128, "LABEL_DEP_00000116", typeof(CSAStrings), OrderIndex = 48, Html = "MaterialCSA", IsLeading = false)]
            public string RightColumnEndplateMaterial
            {
                get
                {
                    return mConnection.RightColumnEndplateMaterial;
                }
                set
                {
                    // String == compares by value, so re-entering the same material name, or null
                    // over null, does not notify.
                    if (mConnection.RightColumnEndplateMaterial == value) return;
                    this.mConnection.RightColumnEndplateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Matched by id 128 to RightColumnEndplateMaterial.
            /// </summary>
            [PropertyVisibleAttribute(128)]
            public bool IsVisibleRightColumnEndplateMaterial => mConnection.IsActive(128);

            // 129 - orderNum 49
            [PropertyAttribute(129, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 49, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity RightColumnTp
            {
                get
                {
                    return mConnection.RightColumnTp;
                }
                set
                {
                    // Same guard as the other setters: an equal quantity leaves mConnection
                    // untouched and raises nothing.
                    if (mConnection.RightColumnTp == value) return;
                    this.mConnection.RightColumnTp = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Nothing in this class links RightColumnTp's visibility to the plate type chosen
            /// under id 127; any such link can only come through the result of
            /// mConnection.IsActive(129).
            /// </summary>
            [PropertyVisibleAttribute(129)]
            public bool IsVisibleRightColumnTp => mConnection.IsActive(129);

            // 130 - orderNum 50
            [PropertyAttribute(130, "LABEL_SER_00000030", typeof(CSAStrings), OrderIndex = 50, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Bentley.Structural.Units.Quantity RightColumnFlushExtensionDistance
            {
                get
                {
                    // Read straight from the connection, like the bottom-side distance under id
                    // 131.
                    return mConnection.RightColumnFlushExtensionDistance;
                }
                set
                {
                    // A changed value is written before the notification so that listeners read
                    // the updated distance.
                    if (mConnection.RightColumnFlushExtensionDistance == value) return;
                    this.mConnection.RightColumnFlushExtensionDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Matched by id 130 to RightColumnFlushExtensionDistance.
            /// </summary>
            [PropertyVisibleAttribute(130)]
            public bool IsVisibleRightColumnFlushExtensionDistance => mConnection.IsActive(130);

            // 131 - orderNum 51
            [PropertyAttribute(131, "LABEL_SER_00000085", typeof(CSAStrings), OrderIndex = 51, Html = "BoltedEndPlateCSA", IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Bentley.Structural.Units.Quantity RightColumnBottomFlushExtensionDistance
            {
                get
                {
                    // Kept as a separate connection value from the top-side distance under id 130;
                    // editing one never writes the other here.
                    return mConnection.RightColumnBottomFlushExtensionDistance;
                }
                set
                {
                    if (mConnection.RightColumnBottomFlushExtensionDistance == value) return;
                    this.mConnection.RightColumnBottomFlushExtensionDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Matched by id 131 to RightColumnBottomFlushExtensionDistance.
            /// </summary>
            [PropertyVisibleAttribute(131)]
            public bool IsVisibleRightColumnBottomFlushExtensionDistance => mConnection.IsActive(131);

            // 132 - orderNum 52
            [PropertyAttribute(132, "LABEL_SER_00000031", typeof(CSAStrings), OrderIndex = 52, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnBeamTopFlangeWeldType
            {
                get
                {
                    // Returned as the underlying number of the WeldTypeDraw value, which is the
                    // key matched in RightColumnBeamTopFlangeWeldTypeList.
                    return System.Convert.ToInt32(mConnection.RightColumnBeamTopFlangeWeldType);
                }
                set
                {
                    // Casts the list key to WeldTypeDraw for both the comparison and the store, so
                    // key 2 is written as (WeldTypeDraw)2 and read back as 2.
                    if (mConnection.RightColumnBeamTopFlangeWeldType == (WeldTypeDraw)value) return;
                    this.mConnection.RightColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// PropertyValues(132) pairs this list with RightColumnBeamTopFlangeWeldType.
            /// </summary>
            [PropertyValues(132)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamTopFlangeWeldTypeList
            {
                get
                {
                    // Three entries keyed 0, 1 and 2; the trailing comma is allowed in a C# array
                    // initializer and adds no element.
                    return new DisplayedKeyValuePair<int>[]{
                       new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
                       new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031),
                       new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000006D),
                       };
                }
            }

            /// <summary>
            /// Matched by id 132 to the top flange weld type.
            /// </summary>
            [PropertyVisibleAttribute(132)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldType => mConnection.IsActive(132);

            // 133 - orderNum 53
            [PropertyAttribute(133, "LABEL_SER_00000032", typeof(CSAStrings), OrderIndex = 53, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.RightColumnBeamTopFlangeWeld;
                }
                set
                {
                    // Value comparison of strings; an unchanged weld text returns before any
                    // write.
                    if (mConnection.RightColumnBeamTopFlangeWeld == value) return;
                    this.mConnection.RightColumnBeamTopFlangeWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(133)]
            public bool IsVisibleRightColumnBeamTopFlangeWeld => mConnection.IsActive(133);

            // 134 - orderNum 54
            [PropertyAttribute(134, "LABEL_SER_00000033", typeof(CSAStrings), OrderIndex = 54, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RightColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.RightColumnBeamTopFlangeWeldSize;
                }
                set
                {
                    // An unchanged size returns early, so only a real change reaches mConnection
                    // and the notification.
                    if (mConnection.RightColumnBeamTopFlangeWeldSize == value) return;
                    this.mConnection.RightColumnBeamTopFlangeWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Matched by id 134 to RightColumnBeamTopFlangeWeldSize.
            /// </summary>
            [PropertyVisibleAttribute(134)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldSize => mConnection.IsActive(134);

            // 135 - orderNum 55
            [PropertyAttribute(135, "LABEL_SER_00000034", typeof(CSAStrings), OrderIndex = 55, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int RightColumnBeamBottomFlangeWeldType
            {
                get
                {
                    return System.Convert.ToInt32(mConnection.RightColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    // Uses the same WeldTypeDraw cast as the top flange, so both flanges share the
                    // numbering of keys to enum values.
                    if (mConnection.RightColumnBeamBottomFlangeWeldType == (WeldTypeDraw)value) return;
                    this.mConnection.RightColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(135)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    // Same keys and labels as the top flange list, but built as its own array and
                    // tied to id 135.
                    return new DisplayedKeyValuePair<int>[]{
                       new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000030),
                       new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000031),
                       new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000006D),
                       };
                }
            }
            /// <summary>
            /// Matched by id 135 to the bottom flange weld type.
            /// </summary>
            [PropertyVisibleAttribute(135)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldType => mConnection.IsActive(135);

            // 136 - orderNum 56
            [PropertyAttribute(136, "LABEL_SER_00000035", typeof(CSAStrings), OrderIndex = 56, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.RightColumnBeamBottomFlangeWeld;
                }
                set
                {
                    // Writes only the bottom flange weld; the top flange value under id 133 is not
                    // touched.
                    if (mConnection.RightColumnBeamBottomFlangeWeld == value) return;
                    this.mConnection.RightColumnBeamBottomFlangeWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(136)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeld => mConnection.IsActive(136);

            // 137 - orderNum 57
            [PropertyAttribute(137, "LABEL_SER_00000036", typeof(CSAStrings), OrderIndex = 57, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RightColumnBeamBottomFlangeWeldSize
            {
                get
                {
                    return mConnection.RightColumnBeamBottomFlangeWeldSize;
                }
                set
                {
                    // The guard avoids a notification when the size is re-entered unchanged.
                    if (mConnection.RightColumnBeamBottomFlangeWeldSize == value) return;
                    this.mConnection.RightColumnBeamBottomFlangeWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Matched by id 137 to RightColumnBeamBottomFlangeWeldSize.
            /// </summary>
            [PropertyVisibleAttribute(137)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldSize => mConnection.IsActive(137);

            // 138 - orderNum 58
            [PropertyAttribute(138, "LABEL_DEP_00000193", typeof(CSAStrings), OrderIndex = 58, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnWebShearWeld
            {
                get
                {
                    return mConnection.RightColumnWebShearWeld;
                }
                set
                {
                    // Value comparison of strings; the web shear weld is only written when its
                    // text differs.
                    if (mConnection.RightColumnWebShearWeld == value) return;
                    this.mConnection.RightColumnWebShearWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(138)]
            public bool IsVisibleRightColumnWebShearWeld => mConnection.IsActive(138);

            // 139 - orderNum 59
            [PropertyAttribute(139, "LABEL_SER_00000037", typeof(CSAStrings), OrderIndex = 59, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity RightColumnWebShearWeldSize
            {
                get
                {
                    return mConnection.RightColumnWebShearWeldSize;
                }
                set
                {
                    // An equal quantity returns before the write and the notification.
                    if (mConnection.RightColumnWebShearWeldSize == value) return;
                    this.mConnection.RightColumnWebShearWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(139)]
            public bool IsVisibleRightColumnWebShearWeldSize => mConnection.IsActive(139);

            // 140 - orderNum 60
            [PropertyAttribute(140, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 60, Html = "BoltsCSA", IsLeading = false)]
            public string RightColumnBolt
            {
                get
                {
                    return mConnection.RightColumnBolt;
                }
                set
                {
                    // String value comparison, so choosing the same bolt again does nothing.
                    if (mConnection.RightColumnBolt == value) return;
                    this.mConnection.RightColumnBolt = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(140)]
            public bool IsVisibleRightColumnBolt => mConnection.IsActive(140);

            // 141 - orderNum 61
            [PropertyAttribute(141, "LABEL_DEP_00000043", typeof(CSAStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltHT
            {
                get
                {
                    // Returned as the underlying number of the HoleTypes value, which is the key
                    // looked up in RightColumnColumnPlateBoltsBoltHTList.
                    return System.Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltHT);
                }
                set
                {
                    // The key is cast to HoleTypes for both the comparison and the store, so list
                    // keys must follow the enum's numbering.
                    if (mConnection.RightColumnColumnPlateBoltsBoltHT == (HoleTypes)value) return;
                    this.mConnection.RightColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(141)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    // Four entries keyed 0 to 3; the blank line inside the initializer has no
                    // effect on the array.
                    return new DisplayedKeyValuePair<int>[]{
                       new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),

                       new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                       new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                       new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                        };
                }
            }
            [PropertyVisibleAttribute(141)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltHT => mConnection.IsActive(141);

            // 142 - orderNum 62
            [PropertyAttribute(142, "LABEL_DEP_00000044", typeof(CSAStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltVertSlot
            {
                get
                {

                    // Returned as the underlying number of the SlotDirection value, which is the
                    // key matched in the two-entry list under id 142.
                    return System.Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltVertSlot);
                }
                set
                {
                    // The key is cast to SlotDirection before comparing and storing.
                    if (mConnection.RightColumnColumnPlateBoltsBoltVertSlot == (SlotDirection)value) return;
                    this.mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(142)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered for this choice.
                    return new DisplayedKeyValuePair<int>[]{
                       new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
                       new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011),
                        };
                }
            }
            [PropertyVisibleAttribute(142)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot => mConnection.IsActive(142);

            // 143 - orderNum 63
            [PropertyAttribute(143, "LABEL_DEP_0000010E", typeof(CSAStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltHT
            {
                get
                {
                    // A separate connection value from the column plate bolt setting under id 141,
                    // although it uses the same HoleTypes enum.
                    return System.Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltHT);
                }
                set
                {
                    // Same cast-and-compare pattern as id 141, but it writes only the end plate
                    // bolt setting.
                    if (mConnection.RightColumnEndPlateBoltsBoltHT == (HoleTypes)value) return;
                    this.mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyValues(143)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    // Same four keys and labels as the column plate list, built as its own array
                    // for id 143.
                    return new DisplayedKeyValuePair<int>[]{
                       new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                       new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                       new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                       new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                        };
                }

            }

            [PropertyVisibleAttribute(143)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltHT => mConnection.IsActive(143);

            // 144 - orderNum 64
            [PropertyAttribute(144, "LABEL_DEP_0000010F", typeof(CSAStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltVertSlot
            {
                get
                {
                    // Returned as the underlying number of the SlotDirection value for the end
                    // plate bolts, separate from the column plate value under id 142.
                    return System.Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltVertSlot);
                }
                set
                {
                    // Cast to SlotDirection before both the comparison and the store.
                    if (mConnection.RightColumnEndPlateBoltsBoltVertSlot == (SlotDirection)value) return;
                    this.mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(144)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Same two keys as the column plate slot list, tied here to id 144.
                    return new DisplayedKeyValuePair<int>[]{
                       new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000010),
                       new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000011),
                        };
                }
            }

            [PropertyVisibleAttribute(144)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot => mConnection.IsActive(144);

            // 145 - orderNum 65
            [PropertyAttribute(145, "LABEL_SER_00000038", typeof(CSAStrings), OrderIndex = 65, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnSpaH
            {
                get
                {
                    return mConnection.RightColumnSpaH;
                }
                set
                {
                    // The guard keeps an unchanged RightColumnSpaH from raising a notification.
                    if (mConnection.RightColumnSpaH == value) return;
                    this.mConnection.RightColumnSpaH = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(145)]
            public bool IsVisibleRightColumnSpaH => mConnection.IsActive(145);

            // 146 - orderNum 66
            [PropertyAttribute(146, "LABEL_SER_00000039", typeof(CSAStrings), OrderIndex = 66, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity RightColumnLev
            {
                get
                {
                    return mConnection.RightColumnLev;
                }
                set
                {
                    // Writes RightColumnLev only when it differs from the stored quantity.
                    if (mConnection.RightColumnLev == value) return;
                    this.mConnection.RightColumnLev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(146)]
            public bool IsVisibleRightColumnLev => mConnection.IsActive(146);

            // 147 - orderNum 67
            [PropertyAttribute(147, "LABEL_SER_0000003A", typeof(CSAStrings), OrderIndex = 67, Html = "BoltedEndPlateNZS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Bentley.Structural.Units.Quantity RightColumnLeh
            {
                get
                {
                    return mConnection.RightColumnLeh;
                }
                set
                {
                    // Writes RightColumnLeh only when it differs from the stored quantity.
                    if (mConnection.RightColumnLeh == value) return;
                    this.mConnection.RightColumnLeh = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(147)]
            public bool IsVisibleRightColumnLeh => mConnection.IsActive(147);

            // 148 - orderNum 68
            [PropertyAttribute(148, "LABEL_SER_0000003B", typeof(CSAStrings), OrderIndex = 68, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnOuterTopBoltRow
            {
                get
                {
                    // A plain int with no PropertyValues list and no enum, so the editor sees the
                    // number exactly as the connection stores it.
                    return mConnection.RightColumnOuterTopBoltRow;
                }
                set
                {
                    // Compares plain ints, so re-entering the same row count returns early; the
                    // value is stored with no conversion.
                    if (mConnection.RightColumnOuterTopBoltRow == value) return;
                    this.mConnection.RightColumnOuterTopBoltRow = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(148)]
            public bool IsVisibleRightColumnOuterTopBoltRow => mConnection.IsActive(148);

            // 149 - orderNum 69
            [PropertyAttribute(149, "LABEL_SER_0000003C", typeof(CSAStrings), OrderIndex = 69, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterTopBoltSpaV
            {
                get
                {
                    return mConnection.RightColumnOuterTopBoltSpaV;
                }
                set
                {
                    // An unchanged RightColumnOuterTopBoltSpaV returns before the write and the
                    // notification.
                    if (mConnection.RightColumnOuterTopBoltSpaV == value) return;
                    this.mConnection.RightColumnOuterTopBoltSpaV = value;
                    this.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(149)]
            public bool IsVisibleRightColumnOuterTopBoltSpaV => mConnection.IsActive(149);

            // 150 - orderNum 70 
            [PropertyAttribute(150, "LABEL_SER_0000003D", typeof(CSAStrings), OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterTopBoltBeamFlangeDistance
            {
                get
                {
                    return mConnection.RightColumnOuterTopBoltBeamFlangeDistance;
                }
                set
                {
                    // Last property of the zone, id 150 with OrderIndex 70; it follows the same
                    // compare, write and notify order as the rest.
                    if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value) return;
                    this.mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
                    this.NotifyPropertiesChanged();
                }
            }
        }
    }
}
