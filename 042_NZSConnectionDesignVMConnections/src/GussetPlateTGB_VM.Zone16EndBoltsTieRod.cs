/*
 * Forwards a block of connection inputs (end-plate welds and bolts, bolt-hole types and slot
 * directions, bolt counts, spacings and edge distances, adjustable tie rod plate and weld data,
 * and branch toe and heel welds) to a property editor as editable properties. Every property reads
 * and writes straight through to the same-named member of the connection object in mConnection, so
 * this view model keeps no copy of any value. Each setter returns early when the new value equals
 * the current one, and otherwise writes the value and then calls NotifyPropertiesChanged. The
 * number in each PropertyAttribute is repeated in PropertyVisible, in the mConnection.IsActive
 * call, and in PropertyValues where a dropdown list exists, and that shared number is what links
 * them. Enum-typed members are exposed as int so that the dropdown lists can key their entries by
 * number.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using NZSConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
    partial class GussetPlateTGB_VM
    {
        private partial class GussetPlateTGB_VM_Zone16 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The first PropertyAttribute argument, 495 here, is the number that
            /// PropertyVisible(495) and IsActive(495) below repeat. Renumbering only one of them
            /// would attach the property to another input's visibility rule. The numbers run from
            /// 495 to 522 through this class, and OrderIndex rises by one alongside them, from 21
            /// here to 48 at the end.
            /// </summary>
            [PropertyAttribute(495, "LABEL_SER_00000052", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)] // LABEL_SER_00000052, Weld Clearance from End of Branch Members, FilletWeldsAS
            [QuantitySpecifications("5 mm")]
            public Quantity LRBranch_DC_EndPlateBraceWeldClearance
            {
                // The getter reads mConnection on every call and caches nothing, so it also shows
                // changes that other code makes to the connection.
                get { return this.mConnection.LRBranch_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // This guard skips both the write and the notification when an editor writes
                    // back the value it has just read. For a Quantity the comparison uses whatever
                    // == operator the Quantity type defines.
                    if (this.mConnection.LRBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    this.mConnection.LRBranch_DC_EndPlateBraceWeldClearance = value;
                    // Notifying after the write means any property re-read in response already
                    // sees the new value.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The flag is worked out on each read from mConnection.IsActive(495) and is never
            /// stored, so it follows the connection's current state.
            /// </summary>
            [PropertyVisible(495)]
            public bool IsVisibleLRBranch_DC_EndPlateBraceWeldClearance { get { return this.mConnection.IsActive(495); } }

            /// <summary>
            /// A plain bool carries no QuantitySpecifications attribute; in this class that
            /// attribute sits only on Quantity properties.
            /// </summary>
            [PropertyAttribute(496, "LABEL_SER_00000053", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 22, Html = "WeldReturn", IsLeading = false)] // LABEL_SER_00000053, Directly Welded Branch Member Weld Return Flag, WeldReturn
            public bool LRBranchDirectlyWeldReturn
            {
                get { return this.mConnection.LRBranchDirectlyWeldReturn; }
                set
                {
                    // Comparing bools here means ticking the box to the state it already has
                    // raises no notification.
                    if (this.mConnection.LRBranchDirectlyWeldReturn == value)
                        return;
                    this.mConnection.LRBranchDirectlyWeldReturn = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(496)]
            public bool IsVisibleLRBranchDirectlyWeldReturn { get { return this.mConnection.IsActive(496); } }

            /// <summary>
            /// Number 497 pairs with PropertyVisible(497). Its Quantity specification string is 100
            /// mm.
            /// </summary>
            [PropertyAttribute(497, "LABEL_SER_00000090", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 23, Html = "SlottedWeldLength", IsLeading = false)] // LABEL_SER_00000090, Directly Welded Branch Member Slotted End Plate Weld Length, SlottedWeldLength
            [QuantitySpecifications("100 mm")]
            public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return this.mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (this.mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    this.mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(497)]
            public bool IsVisibleLRBranchDirectlyBoltedEndPlateSlottedWeldLength { get { return this.mConnection.IsActive(497); } }

            /// <summary>
            /// This value is a free string passed to the connection as it is, with no check in this
            /// layer. String == compares by content, so assigning an equal string built elsewhere
            /// is treated as no change.
            /// </summary>
            [PropertyAttribute(498, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 24, Html = "BoltsAS", IsLeading = false)] // LABEL_CAR_00000021, Bolt Types and Size, BoltsAS
            public string LRBranch_DC_Bolts_bolt
            {
                get { return this.mConnection.LRBranch_DC_Bolts_bolt; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Bolts_bolt == value)
                        return;
                    this.mConnection.LRBranch_DC_Bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(498)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt { get { return this.mConnection.IsActive(498); } }

            /// <summary>
            /// The connection stores this as HoleTypes, but the editor sees an int so it can match
            /// the int keys of LRBranch_DC_Bolts_bolt_HTList, which shares the number 499.
            /// </summary>
            [PropertyAttribute(499, "LABEL_SER_00000023", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)] // LABEL_SER_00000023, Branch Member End Plate Bolt Horizontal Hole Type, HoleSlotAllCodes
            public int LRBranch_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum yields its underlying number. A stored HoleTypes
                // whose number is 2 comes back as 2 and so lines up with the list entry keyed 2.
                get { return System.Convert.ToInt32(this.mConnection.LRBranch_DC_Bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int before comparing, so the guard works in the
                    // same number space as the editor.
                    if ((int)this.mConnection.LRBranch_DC_Bolts_bolt_HT == value)
                        return;
                    // A C# cast from int to an enum accepts any int. The value chosen is kept only
                    // as a number, so picking the entry keyed 3 stores (HoleTypes)3, whatever name
                    // that number has in the enum.
                    this.mConnection.LRBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(499) ties this list to LRBranch_DC_Bolts_bolt_HT rather than to any
            /// other property.
            /// </summary>
            [PropertyValues(499)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_HTList
            {
                // A new array is built on every read, with keys 0 to 3 in that order. The display
                // text is read from NZSStrings each time, so the labels follow whatever those
                // resources return at that moment.
                get { return new[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E) }; } // New_string-DROPDOWN_CAR_0000000B, New_string-DROPDOWN_CAR_0000000C, New_string-DROPDOWN_CAR_0000000D, New_string-DROPDOWN_CAR_0000000E
            }
            [PropertyVisible(499)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_HT { get { return this.mConnection.IsActive(499); } }

            /// <summary>
            /// This follows the same int-for-enum pattern as 499, but the stored type is
            /// SlotDirection and only two keys are offered.
            /// </summary>
            [PropertyAttribute(500, "LABEL_SER_00000024", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)] // LABEL_SER_00000024, Branch Member End Plate Bolt Vertical Hole Type, HoleSlotAllCodes
            public int LRBranch_DC_Bolts_bolt_VertSlot
            {
                // The stored SlotDirection converts to its underlying number here, so it matches
                // key 0 or 1 in LRBranch_DC_Bolts_bolt_VertSlotList.
                get { return System.Convert.ToInt32(this.mConnection.LRBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)this.mConnection.LRBranch_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // As with the hole type, the cast keeps whatever int arrives, so 1 becomes
                    // (SlotDirection)1.
                    this.mConnection.LRBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(500)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_VertSlotList
            {
                // This list has two entries, keyed 0 and 1, for the property numbered 500.
                get { return new[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F) }; } // New_string-DROPDOWN_CAR_00000060, New_string-DROPDOWN_CAR_0000005F
            }
            [PropertyVisible(500)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(500); } }

            /// <summary>
            /// This is the gusset-side counterpart of 499. It writes to LRGusset_DC_Bolts_bolt_HT
            /// on the connection, and its visibility is decided separately by IsActive(501).
            /// </summary>
            [PropertyAttribute(501, "LABEL_JOA_00000008", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)] // LABEL_JOA_00000008, Branch Slotted Gusset Plate Bolt Horizontal Hole Type, HoleSlotAllCodes
            public int LRGusset_DC_Bolts_bolt_HT
            {
                // The conversion matches the branch-side getter, so the same number maps to the
                // same entry in both lists.
                get { return System.Convert.ToInt32(this.mConnection.LRGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)this.mConnection.LRGusset_DC_Bolts_bolt_HT == value)
                        return;
                    // The int is cast to HoleTypes, the same enum the branch side uses.
                    this.mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(501)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                // This returns the same four keys and texts as LRBranch_DC_Bolts_bolt_HTList.
                // Editing only one of the two arrays would make the branch and gusset dropdowns
                // differ.
                get { return new[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000E) }; } // New_string-DROPDOWN_CAR_0000000B, New_string-DROPDOWN_CAR_0000000C, New_string-DROPDOWN_CAR_0000000D, New_string-DROPDOWN_CAR_0000000E
            }
            [PropertyVisible(501)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT { get { return this.mConnection.IsActive(501); } }

            /// <summary>
            /// This is the gusset-side counterpart of 500 and is stored as SlotDirection.
            /// </summary>
            [PropertyAttribute(502, "LABEL_JOA_00000009", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)] // LABEL_JOA_00000009, Branch Slotted Gusset Plate Bolt Vertical Hole Type, HoleSlotAllCodes
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(this.mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)this.mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast works as on the branch side, so 0 and 1 map to the same
                    // SlotDirection values there and here.
                    this.mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(502)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                // This uses the same two keys and texts as LRBranch_DC_Bolts_bolt_VertSlotList.
                get { return new[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000005F) }; } // New_string-DROPDOWN_CAR_00000060, New_string-DROPDOWN_CAR_0000005F
            }
            [PropertyVisible(502)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot { get { return this.mConnection.IsActive(502); } }

            /// <summary>
            /// The column count passes through as a raw int. Nothing here limits its range, so zero
            /// or a negative number reaches the connection unchanged.
            /// </summary>
            [PropertyAttribute(503, "LABEL_SER_00000055", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)] // LABEL_SER_00000055, Branch Member End Plate Bolt Connection Columns, BoltsGroupAS
            public int LRBranch_DC_Bolts_ncol
            {
                get { return this.mConnection.LRBranch_DC_Bolts_ncol; }
                set
                {
                    // Integer comparison, so writing the same count again does nothing.
                    if (this.mConnection.LRBranch_DC_Bolts_ncol == value)
                        return;
                    this.mConnection.LRBranch_DC_Bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(503)]
            public bool IsVisibleLRBranch_DC_Bolts_ncol { get { return this.mConnection.IsActive(503); } }

            /// <summary>
            /// Like the column count, the row count is not range-checked in this layer.
            /// </summary>
            [PropertyAttribute(504, "LABEL_SER_00000056", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)] // LABEL_SER_00000056, Branch Member End Plate Bolt Connection Rows, BoltsGroupAS
            public int LRBranch_DC_Bolts_nrow
            {
                get { return this.mConnection.LRBranch_DC_Bolts_nrow; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Bolts_nrow == value)
                        return;
                    this.mConnection.LRBranch_DC_Bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(504)]
            public bool IsVisibleLRBranch_DC_Bolts_nrow { get { return this.mConnection.IsActive(504); } }

            /// <summary>
            /// This is the first of two bolt spacings. Its Quantity specification string is 70 mm,
            /// the same as the spacing numbered 506.
            /// </summary>
            [PropertyAttribute(505, "LABEL_CAR_000000F7", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)] // LABEL_CAR_000000F7, Gusset Plate End Toward Branch: Horizontal or Row Spacing, BoltsGroupAS
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_DC_Bolts_spaH
            {
                get { return this.mConnection.LRBranch_DC_Bolts_spaH; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Bolts_spaH == value)
                        return;
                    this.mConnection.LRBranch_DC_Bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(505)]
            public bool IsVisibleLRBranch_DC_Bolts_spaH { get { return this.mConnection.IsActive(505); } }

            /// <summary>
            /// The spacing numbered 506 uses the same 70 mm specification as 505, and its
            /// visibility is judged on its own by IsActive(506).
            /// </summary>
            [PropertyAttribute(506, "LABEL_SER_00000057", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)] // LABEL_SER_00000057, Gusset Plate End Toward Branch: Vertical or Column Spacing, BoltsGroupAS
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_DC_Bolts_spaV
            {
                get { return this.mConnection.LRBranch_DC_Bolts_spaV; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Bolts_spaV == value)
                        return;
                    this.mConnection.LRBranch_DC_Bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(506)]
            public bool IsVisibleLRBranch_DC_Bolts_spaV { get { return this.mConnection.IsActive(506); } }

            /// <summary>
            /// This is the first of two edge distances, both specified as 40 mm. 507 and 508 are
            /// shown or hidden independently.
            /// </summary>
            [PropertyAttribute(507, "LABEL_SER_00000058", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)] // LABEL_SER_00000058, Gusset Plate End Toward Branch: Horizontal Edge Distance, BoltsGroupAS
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_DC_Leh
            {
                get { return this.mConnection.LRBranch_DC_Leh; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Leh == value)
                        return;
                    this.mConnection.LRBranch_DC_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(507)]
            public bool IsVisibleLRBranch_DC_Leh { get { return this.mConnection.IsActive(507); } }

            /// <summary>
            /// Number 508 is the second of the pair. It writes LRBranch_DC_Lev, not
            /// LRBranch_DC_Leh, although the two blocks are otherwise alike.
            /// </summary>
            [PropertyAttribute(508, "LABEL_SER_00000059", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)] // LABEL_SER_00000059, Gusset Plate End Toward Branch: Vertical Edge Distance, BoltsGroupAS
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_DC_Lev
            {
                get { return this.mConnection.LRBranch_DC_Lev; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Lev == value)
                        return;
                    this.mConnection.LRBranch_DC_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(508)]
            public bool IsVisibleLRBranch_DC_Lev { get { return this.mConnection.IsActive(508); } }

            /// <summary>
            /// The plate material is a free string handed to the connection without checking.
            /// </summary>
            [PropertyAttribute(509, "LABEL_CAR_0000001A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)] // LABEL_CAR_0000001A, Adjustable Tie Rod: Plate Material, TieRodBrace
            public string LRBranch_DC_TieRod_PlateMaterial
            {
                get { return this.mConnection.LRBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    if (this.mConnection.LRBranch_DC_TieRod_PlateMaterial == value)
                        return;
                    this.mConnection.LRBranch_DC_TieRod_PlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(509)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateMaterial { get { return this.mConnection.IsActive(509); } }

            /// <summary>
            /// The plate thickness specification string is 10 mm.
            /// </summary>
            [PropertyAttribute(510, "LABEL_JOA_0000000A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)] // LABEL_JOA_0000000A, Adjustable Tie Rod: Plate Thickness, TieRodBrace
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_TieRod_PlateThickness
            {
                get { return this.mConnection.LRBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (this.mConnection.LRBranch_DC_TieRod_PlateThickness == value)
                        return;
                    this.mConnection.LRBranch_DC_TieRod_PlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(510)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateThickness { get { return this.mConnection.IsActive(510); } }

            /// <summary>
            /// This member is stored as the PlateComponentType enum and exposed as int so that it
            /// can key into LRBranch_DC_TieRod_PlateComponentTypeList under the number 511.
            /// </summary>
            [PropertyAttribute(511, "LABEL_CAR_000000A7", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 37, Html = "PlateComponentType", IsLeading = false)] // LABEL_CAR_000000A7, Adjustable Tie Rod: Flattened End Type, PlateComponentType
            public int LRBranch_DC_TieRod_PlateComponentType
            {
                // The underlying enum number is returned, for example 1 for the second list entry.
                get { return System.Convert.ToInt32(this.mConnection.LRBranch_DC_TieRod_PlateComponentType); }
                set
                {
                    if ((int)this.mConnection.LRBranch_DC_TieRod_PlateComponentType == value)
                        return;
                    // Any int is accepted by the cast; the list offers only 0 and 1.
                    this.mConnection.LRBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(511)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_TieRod_PlateComponentTypeList
            {
                // This list has two entries, keyed 0 and 1, and a new array is built on every
                // read.
                get { return new[] { new DisplayedKeyValuePair<int>(0, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000045), new DisplayedKeyValuePair<int>(1, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000046) }; } // New_string-DROPDOWN_CAR_00000045, New_string-DROPDOWN_CAR_00000046
            }
            [PropertyVisible(511)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateComponentType { get { return this.mConnection.IsActive(511); } }

            /// <summary>
            /// The setback specification string is 20 mm.
            /// </summary>
            [PropertyAttribute(512, "LABEL_JOA_0000000B", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)] // LABEL_JOA_0000000B, Adjustable Tie Rod: End Setback, TieRodBrace
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_DC_TieRod_Setback
            {
                get { return this.mConnection.LRBranch_DC_TieRod_Setback; }
                set
                {
                    if (this.mConnection.LRBranch_DC_TieRod_Setback == value)
                        return;
                    this.mConnection.LRBranch_DC_TieRod_Setback = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(512)]
            public bool IsVisibleLRBranch_DC_TieRod_Setback { get { return this.mConnection.IsActive(512); } }

            /// <summary>
            /// The tie rod weld is a string passed through unchanged, separate from
            /// LRBranch_DC_Weld further down.
            /// </summary>
            [PropertyAttribute(513, "LABEL_CAR_00000076", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)] // LABEL_CAR_00000076, Adjustable Tie Rod: Welds, TieRodBrace
            public string LRBranch_DC_TieRod_Weld
            {
                get { return this.mConnection.LRBranch_DC_TieRod_Weld; }
                set
                {
                    if (this.mConnection.LRBranch_DC_TieRod_Weld == value)
                        return;
                    this.mConnection.LRBranch_DC_TieRod_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(513)]
            public bool IsVisibleLRBranch_DC_TieRod_Weld { get { return this.mConnection.IsActive(513); } }

            /// <summary>
            /// This reuses the label key that number 521 also uses, but it writes
            /// LRBranch_DC_TieRod_WeldSize, so the two values are independent on the connection.
            /// </summary>
            [PropertyAttribute(514, "LABEL_CAR_00000077", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)] // LABEL_CAR_00000077, Adjustable Tie Rod: Weld Size (minimum leg length), TieRodBrace
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_TieRod_WeldSize
            {
                get { return this.mConnection.LRBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (this.mConnection.LRBranch_DC_TieRod_WeldSize == value)
                        return;
                    this.mConnection.LRBranch_DC_TieRod_WeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(514)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldSize { get { return this.mConnection.IsActive(514); } }

            /// <summary>
            /// The weld length specification string is 200 mm, the same as the toe and heel lengths
            /// at 518 and 519.
            /// </summary>
            [PropertyAttribute(515, "LABEL_JOA_0000000C", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)] // LABEL_JOA_0000000C, Adjustable Tie Rod: Weld Length (each side), TieRodBrace
            [QuantitySpecifications("200 mm")]
            public Quantity LRBranch_DC_TieRod_WeldLength
            {
                get { return this.mConnection.LRBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (this.mConnection.LRBranch_DC_TieRod_WeldLength == value)
                        return;
                    this.mConnection.LRBranch_DC_TieRod_WeldLength = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(515)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldLength { get { return this.mConnection.IsActive(515); } }

            /// <summary>
            /// This shares its label key with number 495 but uses a different Html group and writes
            /// a different member. Because their numbers differ, IsActive can show one and hide the
            /// other.
            /// </summary>
            [PropertyAttribute(516, "LABEL_SER_00000052", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)] // LABEL_SER_00000052, Weld Clearance from End of Branch Members, TieRodBrace
            [QuantitySpecifications("5 mm")]
            public Quantity LRBranch_DC_TieRod_WeldClearance
            {
                get { return this.mConnection.LRBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (this.mConnection.LRBranch_DC_TieRod_WeldClearance == value)
                        return;
                    this.mConnection.LRBranch_DC_TieRod_WeldClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(516)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldClearance { get { return this.mConnection.IsActive(516); } }

            /// <summary>
            /// Unlike every other PropertyAttribute in this class, this one sets no Html argument.
            /// </summary>
            [PropertyAttribute(517, "LABEL_JOA_0000000D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 43, IsLeading = false)] // LABEL_JOA_0000000D, Flattened Blast Brace End Minimum Clearance
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_FlattenedEndClearance
            {
                get { return this.mConnection.LRBranch_FlattenedEndClearance; }
                set
                {
                    if (this.mConnection.LRBranch_FlattenedEndClearance == value)
                        return;
                    this.mConnection.LRBranch_FlattenedEndClearance = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(517)]
            public bool IsVisibleLRBranch_FlattenedEndClearance { get { return this.mConnection.IsActive(517); } }

            /// <summary>
            /// The toe length specification string is 200 mm.
            /// </summary>
            [PropertyAttribute(518, "LABEL_SER_0000005A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 44, Html = "FilletWeldsAS", IsLeading = false)] // LABEL_SER_0000005A, Branch Member Horizontal Toe Weld Length, FilletWeldsAS
            [QuantitySpecifications("200 mm")]
            public Quantity LRBranch_DC_Toe_L
            {
                get { return this.mConnection.LRBranch_DC_Toe_L; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Toe_L == value)
                        return;
                    this.mConnection.LRBranch_DC_Toe_L = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(518)]
            public bool IsVisibleLRBranch_DC_Toe_L { get { return this.mConnection.IsActive(518); } }

            /// <summary>
            /// This has the same structure as 518 but writes the heel length, so toe and heel can
            /// be set independently.
            /// </summary>
            [PropertyAttribute(519, "LABEL_SER_0000005B", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)] // LABEL_SER_0000005B, Branch Member Horizontal Heel Weld Length, FilletWeldsAS
            [QuantitySpecifications("200 mm")]
            public Quantity LRBranch_DC_Heel_L
            {
                get { return this.mConnection.LRBranch_DC_Heel_L; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Heel_L == value)
                        return;
                    this.mConnection.LRBranch_DC_Heel_L = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(519)]
            public bool IsVisibleLRBranch_DC_Heel_L { get { return this.mConnection.IsActive(519); } }

            /// <summary>
            /// One string, LRBranch_DC_Weld, is used for both the toe and heel welds, so changing
            /// it affects both.
            /// </summary>
            [PropertyAttribute(520, "LABEL_SER_00000091", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)] // LABEL_SER_00000091, Branch Member Horizontal Toe and Heel Weld Type, FilletWeldsAS
            public string LRBranch_DC_Weld
            {
                get { return this.mConnection.LRBranch_DC_Weld; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Weld == value)
                        return;
                    this.mConnection.LRBranch_DC_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(520)]
            public bool IsVisibleLRBranch_DC_Weld { get { return this.mConnection.IsActive(520); } }

            /// <summary>
            /// The specification string is 6 mm, the same as the tie rod weld size at 514.
            /// </summary>
            [PropertyAttribute(521, "LABEL_CAR_00000077", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)] // LABEL_CAR_00000077, Weld Size (minimum leg length), FilletWeldsAS
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_Weld_Size
            {
                get { return this.mConnection.LRBranch_DC_Weld_Size; }
                set
                {
                    if (this.mConnection.LRBranch_DC_Weld_Size == value)
                        return;
                    this.mConnection.LRBranch_DC_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(521)]
            public bool IsVisibleLRBranch_DC_Weld_Size { get { return this.mConnection.IsActive(521); } }

            /// <summary>
            /// This is the last property in the class, numbered 522 with OrderIndex 48. Its
            /// Quantity specification string is 25 mm.
            /// </summary>
            [PropertyAttribute(522, "LABEL_SER_0000005D", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 48, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)] // LABEL_SER_0000005D, Gusset Plate Clearance from Branch Member Horizontal Weld, GussetDistBetweenWeldAndPlateEnd
            [QuantitySpecifications("25 mm")]
            public Quantity LRBranch_DC_s
            {
                get { return this.mConnection.LRBranch_DC_s; }
                set
                {
                    // This uses the same early return as the other setters, so an unchanged
                    // clearance raises no notification.
                    if (this.mConnection.LRBranch_DC_s == value)
                        return;
                    this.mConnection.LRBranch_DC_s = value;
                    this.NotifyPropertiesChanged();
                }
            }
        }
    }
}
