/*
 * Presents the Zone 16 inputs for an upper-left brace joined straight to the column as
 * property-editor fields that read and write the mConnection object directly and keep no copies of
 * their own. Each input pairs a value property with a visibility property and, for choice fields,
 * a list property, all tied together by the same numeric ID in their attributes. A getter reads
 * mConnection on each call, and a setter writes through and calls NotifyPropertiesChanged only
 * when the stored value changes. Enum-backed inputs travel as ints: getters turn the enum into its
 * number and setters cast the number back before storing it.
 */
using System;

using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            #region UL BRACE DIRECTLY CONNECTED TO COLUMN - Input Data #################################################################

            /// <summary>
            /// Zone 16 view model for the upper-left brace joined directly to the column. Each
            /// field is a Property with an id from 423 to 447. The PropertyVisible and
            /// PropertyValues attributes with the same id attach that field's visibility check and
            /// dropdown list. The IDs must stay in step across all three attributes and with
            /// mConnection.IsActive, or a field loses its visibility rule or its choices.
            /// </summary>
            [Property(423, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
            public bool ULBrace_WithPlates
            {
                // Reads mConnection on each call, so a change made to the connection from
                // elsewhere shows here on the next read with no sync step.
                get { return mConnection.ULBrace_WithPlates; }
                set
                {
                    // Returning early on an unchanged value means re-applying the current value
                    // raises no change notification. Every setter in this zone follows the same
                    // compare, store, notify order.
                    if (mConnection.ULBrace_WithPlates == value) return;
                    // The store comes before the notify call, so a getter read after the
                    // notification returns the new value, not the old one.
                    mConnection.ULBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored in this class. It is asked of mConnection.IsActive with
            /// this field's ID on every read, so whatever rule IsActive applies for ID 423 takes
            /// effect at once, with no cached flag here to refresh.
            /// </summary>
            [PropertyVisible(423)]
            public bool IsVisibleULBrace_WithPlates { get { return mConnection.IsActive(423); } }


            /// <summary>
            /// The OrderIndex values follow the IDs at a fixed offset of 420: ID 424 has OrderIndex
            /// 4, and ID 447 at the end of the zone has 27. Keeping that offset keeps the two
            /// sequences matched when fields are added.
            /// </summary>
            [Property(424, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 4, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULBrace_DC_Welded
            {
                // Convert.ToInt32 turns the stored ConnectionTypes value into its underlying
                // number. That number is the key the dropdown list below uses for each choice.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Welded); }
                set
                {
                    // The comparison is done on ints by casting the stored enum. The incoming
                    // dropdown key is therefore checked against the same number the getter
                    // reports.
                    if ((int) mConnection.ULBrace_DC_Welded == value) return;
                    // In C#, casting an int to an enum does not check that the number is a defined
                    // member. The list property offers only ConnectionTypes.Bolted and
                    // ConnectionTypes.Welded as keys.
                    mConnection.ULBrace_DC_Welded = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Bound to ID 424 and so to ULBrace_DC_Welded. Example: picking the second entry sends
            /// (int)ConnectionTypes.Welded to the setter, which finds it differs from the stored
            /// number, casts it back and stores ConnectionTypes.Welded.
            /// </summary>
            [PropertyValues(424)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
            {
                get
                {
                    // A new array is built on each read, so the display strings are taken from
                    // CSAStrings each time the list is asked for, not once.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) ConnectionTypes.Bolted,
                            CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>((int) ConnectionTypes.Welded,
                            CSAStrings.DROPDOWN_DEP_0000000B)
                    };
                }
            }
            /// <summary>
            /// This field is shown only while mConnection.IsActive(424) returns true. Nothing in
            /// this class clears the stored value while the field is hidden.
            /// </summary>
            [PropertyVisible(424)]
            public bool IsVisibleULBrace_DC_Welded { get { return mConnection.IsActive(424); } }


            /// <summary>
            /// Several fields share an Html value. IDs 425, 426, 429, 430, 432, 434 and 435 all use
            /// "EndConnectionType", so the Html value does not tell these fields apart.
            /// </summary>
            [Property(425, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int ULBrace_DC_EndConnectionType
            {
                // Like the weld choice, this getter exposes the enum's number. Here the number is
                // a HollowSectionEndConnectionType value, read back through Convert.ToInt32.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndConnectionType == value) return;
                    // The number is cast to HollowSectionEndConnectionType, a different enum from
                    // the one used for the weld choice above. The two IDs take different number
                    // sets.
                    mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType) value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers seven end types, from Tee through Flattened. Each key is a
            /// HollowSectionEndConnectionType member cast to int, so the number sent to the setter
            /// casts back to the same member the list showed.
            /// </summary>
            [PropertyValues(425)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // The order of entries here is the order they are listed in the array. It is
                    // independent of the members' numeric values.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.Tee,
                            CSAStrings.DROPDOWN_MAR_00000007),
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.TeeWithForkPlates,
                            CSAStrings.DROPDOWN_SER_00000016),
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.TeeWithCoverPlates,
                            CSAStrings.DROPDOWN_SER_00000017),
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.Slotted,
                            CSAStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.SlottedWithForkPlates,
                            CSAStrings.DROPDOWN_SER_00000018),
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.SlottedWithCoverPlates,
                            CSAStrings.DROPDOWN_SER_00000019),
                        new DisplayedKeyValuePair<int>((int) HollowSectionEndConnectionType.Flattened,
                            CSAStrings.DROPDOWN_SER_0000001A)
                    };
                }
            }
            [PropertyVisible(425)]
            public bool IsVisibleULBrace_DC_EndConnectionType { get { return mConnection.IsActive(425); } }


            /// <summary>
            /// Follows the same int-to-enum setter pattern as the fields above. The stored type
            /// here is EndTeeConnectorType.
            /// </summary>
            [Property(426, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int ULBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value) return;
                    mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType) value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers two choices, Rolled and Builtup, keyed by their EndTeeConnectorType numbers.
            /// </summary>
            [PropertyValues(426)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) EndTeeConnectorType.Rolled,
                            CSAStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>((int) EndTeeConnectorType.Builtup,
                            CSAStrings.DROPDOWN_SER_00000007)
                    };
                }
            }
            [PropertyVisible(426)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(426); } }


            /// <summary>
            /// The label key LABEL_DEP_00000029 is shared with ID 431. The tee material and
            /// end-plate material fields therefore show the same label text and differ only in ID
            /// and OrderIndex.
            /// </summary>
            [Property(427, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 7, Html = "MaterialCSA", IsLeading = false)]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                // The string passes through unchanged. Nothing here checks the material name, and
                // an empty or null string is stored as given.
                get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // For strings, == in C# compares contents, so re-entering the same text is not
                    // a change. A null and an empty string compare as different values, so
                    // switching between them does notify.
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(427)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(427); } }


            [Property(428, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 8, Html = "SectionT", IsLeading = false)]
            public string ULBrace_DC_EndTeeSection
            {
                get { return mConnection.ULBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value) return;
                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(428)]
            public bool IsVisibleULBrace_DC_EndTeeSection { get { return mConnection.IsActive(428); } }


            /// <summary>
            /// Each Quantity field carries a QuantitySpecifications attribute with a figure in
            /// millimetres, here 10 mm. The getter and setter hand the Quantity to mConnection as
            /// it is.
            /// </summary>
            [Property(429, "LABEL_SER_0000004F", typeof(CSAStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Whether two Quantity values count as equal depends on how the Quantity type
                    // defines ==. When they compare equal, nothing is stored and no notification
                    // is raised.
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(429)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(429); } }


            /// <summary>
            /// Carries 12 mm in its QuantitySpecifications, the only field in this zone with that
            /// figure.
            /// </summary>
            [Property(430, "LABEL_SER_00000050", typeof(CSAStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("12 mm")]
            public Quantity ULBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(430)]
            public bool IsVisibleULBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(430); } }


            /// <summary>
            /// Uses the same label key as ID 427. Only the ID and OrderIndex separate the two
            /// material fields.
            /// </summary>
            [Property(431, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 11, Html = "MaterialCSA", IsLeading = false)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.ULBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value) return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(431)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(431); } }


            /// <summary>
            /// Shares the 10 mm figure with IDs 429, 434 and 435.
            /// </summary>
            [Property(432, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value) return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(432)]
            public bool IsVisibleULBrace_DC_EndPlateThickness { get { return mConnection.IsActive(432); } }


            /// <summary>
            /// The material, splice gap and thickness fields for cover plates (IDs 433 to 435)
            /// appear together, as IsActive decides.
            /// </summary>
            [Property(433, "LABEL_SER_0000007A", typeof(CSAStrings), OrderIndex = 13, Html = "MaterialCSA", IsLeading = false)]
            public string ULBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.ULBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // Like the other cover-plate fields, this writes only its own mConnection
                    // member. Any link between IDs 433 to 435 lives in IsActive, not here.
                    if (mConnection.ULBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.ULBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(433)]
            public bool IsVisibleULBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(433); } }


            [Property(434, "LABEL_SER_0000007B", typeof(CSAStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.ULBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(434)]
            public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(434); } }


            [Property(435, "LABEL_SER_0000007C", typeof(CSAStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.ULBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.ULBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(435)]
            public bool IsVisibleULBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(435); } }


            /// <summary>
            /// The hole-type list for ID 436 matches the one for ID 446 entry for entry: Standard,
            /// Oversize, ShortSlot and LongSlot, with the same display keys. Editing one list
            /// without the other would let the two hole-type fields offer different choices.
            /// </summary>
            [Property(436, "LABEL_SER_0000007D", typeof(CSAStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBraceDirectlyBoltedCoverPlatesHoleType
            {
                get { return Convert.ToInt32(mConnection.ULBraceDirectlyBoltedCoverPlatesHoleType); }
                set
                {
                    if ((int)mConnection.ULBraceDirectlyBoltedCoverPlatesHoleType == value) return;
                    // Stores the number as a HoleTypes member through a plain cast, after the int
                    // comparison above.
                    mConnection.ULBraceDirectlyBoltedCoverPlatesHoleType = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(436)]
            public DisplayedKeyValuePair<int>[] ULBraceDirectlyBoltedCoverPlatesHoleTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(436)]
            public bool IsVisibleULBraceDirectlyBoltedCoverPlatesHoleType { get { return mConnection.IsActive(436); } }


            /// <summary>
            /// Its list holds the same two SlotDirection choices as ID 447, VerticalSlot first and
            /// Horizontal second, with matching display keys.
            /// </summary>
            [Property(437, "LABEL_SER_0000007E", typeof(CSAStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULDirectlyBoltedCoverPlatesSlotDirection
            {
                get { return Convert.ToInt32(mConnection.ULDirectlyBoltedCoverPlatesSlotDirection); }
                set
                {
                    if ((int)mConnection.ULDirectlyBoltedCoverPlatesSlotDirection == value) return;
                    // The stored type is SlotDirection, the same enum that ID 447 uses for the
                    // bolt slot.
                    mConnection.ULDirectlyBoltedCoverPlatesSlotDirection = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(437)]
            public DisplayedKeyValuePair<int>[] ULDirectlyBoltedCoverPlatesSlotDirectionList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) SlotDirection.VerticalSlot,
                            CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal,
                            CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            [PropertyVisible(437)]
            public bool IsVisibleULDirectlyBoltedCoverPlatesSlotDirection { get { return mConnection.IsActive(437); } }


            /// <summary>
            /// The weld is held as a free string and stored as given, with the usual
            /// unchanged-value guard.
            /// </summary>
            [Property(438, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            public string ULBrace_DC_EndWeld
            {
                get { return mConnection.ULBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld == value) return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(438)]
            public bool IsVisibleULBrace_DC_EndWeld { get { return mConnection.IsActive(438); } }


            /// <summary>
            /// Carries 6 mm in its QuantitySpecifications.
            /// </summary>
            [Property(439, "LABEL_SER_00000051", typeof(CSAStrings), OrderIndex = 19, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_EndWeldSize
            {
                get { return mConnection.ULBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeldSize == value) return;
                    mConnection.ULBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(439)]
            public bool IsVisibleULBrace_DC_EndWeldSize { get { return mConnection.IsActive(439); } }


            /// <summary>
            /// IDs 440 and 443 set no Html value, unlike every other field in this zone.
            /// </summary>
            [Property(440, "LABEL_SER_0000007F", typeof(CSAStrings), OrderIndex = 20, IsLeading = false)]
            public int ULBrace_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndWeldType == value) return;
                    // The stored type is WeldTypeDraw. The list offers FilletWeld and
                    // PartialPenetration.
                    mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(440)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) WeldTypeDraw.FilletWeld, CSAStrings.DROPDOWN_DEP_00000030),
                        new DisplayedKeyValuePair<int>((int) WeldTypeDraw.PartialPenetration,
                            CSAStrings.DROPDOWN_DEP_00000031)
                    };
                }
            }
            [PropertyVisible(440)]
            public bool IsVisibleULBrace_DC_EndWeldType { get { return mConnection.IsActive(440); } }


            /// <summary>
            /// Carries 8 mm in its QuantitySpecifications.
            /// </summary>
            [Property(441, "LABEL_SER_00000052", typeof(CSAStrings), OrderIndex = 21, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("8 mm")]
            public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(441)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(441); } }


            /// <summary>
            /// Carries 5 mm, the smallest figure among the Quantity fields in this zone.
            /// </summary>
            [Property(442, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 22, Html = "FilletWeldsCSA", IsLeading = false), QuantitySpecifications("5 mm")]
            public Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.ULBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(442)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(442); } }


            /// <summary>
            /// A plain bool passed straight through. The == guard means setting the same flag again
            /// raises no notification.
            /// </summary>
            [Property(443, "LABEL_SER_00000054", typeof(CSAStrings), OrderIndex = 23, IsLeading = false)]
            public bool ULWeldReturn
            {
                get { return mConnection.ULWeldReturn; }
                set
                {
                    if (mConnection.ULWeldReturn == value) return;
                    mConnection.ULWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(443)]
            public bool IsVisibleULWeldReturn { get { return mConnection.IsActive(443); } }


            /// <summary>
            /// Carries 100 mm, the largest figure in this zone's QuantitySpecifications.
            /// </summary>
            [Property(444, "LABEL_SER_00000055", typeof(CSAStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false), QuantitySpecifications("100 mm")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(444)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(444); } }


            /// <summary>
            /// The bolt is held as a string, stored without checks, like the material and weld
            /// strings.
            /// </summary>
            [Property(445, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string ULBrace_DC_Bolts_bolt
            {
                get { return mConnection.ULBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_DC_Bolts_bolt == value) return;
                    mConnection.ULBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(445)]
            public bool IsVisibleULBrace_DC_Bolts_bolt { get { return mConnection.IsActive(445); } }


            /// <summary>
            /// This per-bolt hole type uses the same HoleTypes cast and four-entry list as ID 436.
            /// </summary>
            [Property(446, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT == value) return;
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(446)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(446)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(446); } }


            /// <summary>
            /// The last field of the zone, with ID 447 and OrderIndex 27, which keeps the offset of
            /// 420.
            /// </summary>
            [Property(447, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value) return;
                    // Casts the number to SlotDirection, the same enum that ID 437 stores.
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(447)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) SlotDirection.VerticalSlot, 
                            CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, 
                            CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }
            /// <summary>
            /// The final visibility check. Like the others, it defers wholly to
            /// mConnection.IsActive with its own ID.
            /// </summary>
            [PropertyVisible(447)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(447); } }

            #endregion
        }
    }
}
