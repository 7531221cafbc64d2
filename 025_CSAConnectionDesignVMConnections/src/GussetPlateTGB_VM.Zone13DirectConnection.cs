/*
 * Exposes one zone of the gusset plate connection's settings to an attribute-driven property
 * editor, through a nested view model that holds no values of its own. Each editable property
 * reads from and writes to the shared mConnection object. Integer-backed properties are cast to
 * and from enum types, and their dropdown choices come from matching "List" arrays. Every setting
 * is tied by one id, from 237 to 262, to its editor attribute, an optional values list and a
 * visibility flag that asks mConnection.IsActive for that id. Every setter skips an equal value;
 * otherwise it writes to mConnection and then calls NotifyPropertiesChanged.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Nested Region Zone View Models

        //ULBranch
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown entries for id 237; the keys 1 and 2 are the numbers the editor writes into
            /// ULBranch_DC_Welded. The expression body builds a new array on every read, so each
            /// caller gets its own array. A stored value of 0, or any other number outside 1 and 2,
            /// has no matching entry here.
            /// </summary>
            [PropertyValues(237)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_WeldedList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000A),
                    new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000B)
            };
            /// <summary>
            /// For every property in this zone, OrderIndex equals the id minus 237, from 0 here to
            /// 25 at id 262. A setting inserted into the zone needs a free id and an OrderIndex
            /// that fits this pattern.
            /// </summary>
            [Property(237, nameof(CSAStrings.LABEL_DEP_0000002F), typeof(CSAStrings), Html = "BoltedWelded", OrderIndex = 0, IsLeading = false)]
            public int ULBranch_DC_Welded
            {
                // Convert.ToInt32 turns the stored ConnectionTypes value into its underlying
                // number, the same number space as the keys in ULBranch_DC_WeldedList.
                get => Convert.ToInt32(mConnection.ULBranch_DC_Welded);
                set
                {
                    // The enum cast does not check that the integer is a defined ConnectionTypes
                    // member, so any number the editor sends is compared and stored as is. The
                    // early return stops an unchanged value from raising a notification.
                    if (mConnection.ULBranch_DC_Welded == (ConnectionTypes)value)
                        return;
                    mConnection.ULBranch_DC_Welded = (ConnectionTypes)value;
                    // The write comes before the notification so that anything re-read in response
                    // sees the new value, including the IsVisible getters that query mConnection.
                    // The call takes no property name.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored in this class. Each read asks mConnection.IsActive with the
            /// same id 237 used by the Property and PropertyValues attributes, so the answer
            /// follows whatever state mConnection holds at that moment.
            /// </summary>
            [PropertyVisible(237)]
            public bool IsVisibleULBranch_DC_Welded => mConnection.IsActive(237);
            /// <summary>
            /// The keys are listed out of numeric order (0, 2, 4, 1, 3, 5, 6), so an entry's
            /// position is not its key. Picking the third entry writes 4, and picking the fourth
            /// writes 1. Code that maps rows to values must use the key, not the index.
            /// </summary>
            [PropertyValues(238)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndConnectionTypeList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_MAR_00000007),
                    new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_SER_00000016),
                    new DisplayedKeyValuePair<int>(4,CSAStrings.DROPDOWN_SER_00000017),
                    new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_SER_00000005),
                    new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_SER_00000018),
                    new DisplayedKeyValuePair<int>(5,CSAStrings.DROPDOWN_SER_00000019),
                    new DisplayedKeyValuePair<int>(6,CSAStrings.DROPDOWN_SER_0000001A)
            };
            [Property(238, nameof(CSAStrings.LABEL_SER_0000004D), typeof(CSAStrings), Html = "EndConnectionType", OrderIndex = 1, IsLeading = false)]
            public int ULBranch_DC_EndConnectionType
            {
                // Reads back the HollowSectionEndConnectionType as its underlying integer; the
                // dropdown entry whose key equals that integer is the one that matches.
                get => Convert.ToInt32(mConnection.ULBranch_DC_EndConnectionType);
                set
                {
                    // The comparison runs on the enum values after the cast, so choosing key 4
                    // when 4 is already stored returns without notifying.
                    if (mConnection.ULBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                        return;
                    mConnection.ULBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(238)]
            public bool IsVisibleULBranch_DC_EndConnectionType => mConnection.IsActive(238);
            /// <summary>
            /// This is the only property in the zone with IsLeading set to true. It is a Quantity,
            /// and the "20 mm" passed to QuantitySpecifications is attribute data; this class never
            /// reads it.
            /// </summary>
            [Property(239, nameof(CSAStrings.LABEL_DEP_0000001E), typeof(CSAStrings), Html = "SetbackCBB", OrderIndex = 2, IsLeading = true), QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_s
            {
                get => mConnection.ULBranch_s;
                set
                {
                    if (mConnection.ULBranch_s == value)
                        return;
                    mConnection.ULBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(239)]
            public bool IsVisibleULBranch_s => mConnection.IsActive(239);
            /// <summary>
            /// A boolean passes straight through with no conversion; its visibility follows
            /// IsActive(240).
            /// </summary>
            [Property(240, nameof(CSAStrings.LABEL_SER_0000004B), typeof(CSAStrings), Html = "GussetAngles", OrderIndex = 3, IsLeading = false)]
            public bool ULBranch_WithAngles
            {
                get => mConnection.ULBranch_WithAngles;
                set
                {
                    if (mConnection.ULBranch_WithAngles == value)
                        return;
                    mConnection.ULBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(240)]
            public bool IsVisibleULBranch_WithAngles => mConnection.IsActive(240);

            /// <summary>
            /// Stored in mConnection.ULBranch_WithPlates, a separate flag from ULBranch_WithAngles.
            /// Nothing in this class ties the two together, so here both can be true at once.
            /// </summary>
            [Property(241, nameof(CSAStrings.LABEL_SER_0000004C), typeof(CSAStrings), Html = "GussetSplices", OrderIndex = 4, IsLeading = false)]
            public bool ULBranch_WithPlates
            {
                get => mConnection.ULBranch_WithPlates;
                set
                {
                    if (mConnection.ULBranch_WithPlates == value)
                        return;
                    mConnection.ULBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(241)]
            public bool IsVisibleULBranch_WithPlates => mConnection.IsActive(241);
            /// <summary>
            /// Two choices, keys 0 and 1, mapped onto EndTeeConnectorType by the cast in the setter
            /// below. The trailing comma in the initializer is valid C# and adds no entry.
            /// </summary>
            [PropertyValues(242)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndTeeConnectorTypeList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_SER_00000006),
                    new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_SER_00000007),
            };
            /// <summary>
            /// Shares the Html value "EndConnectionType" with ids 238, 245, 246, 248, 250 and 251,
            /// although each of these writes a different field on mConnection.
            /// </summary>
            [Property(242, nameof(CSAStrings.LABEL_SER_0000004E), typeof(CSAStrings), Html = "EndConnectionType", OrderIndex = 5, IsLeading = false)]
            public int ULBranch_DC_EndTeeConnectorType
            {
                // Returns the stored EndTeeConnectorType as its integer value; the dropdown entry
                // with that key is the one that matches.
                get => Convert.ToInt32(mConnection.ULBranch_DC_EndTeeConnectorType);
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;
                    mConnection.ULBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(242)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorType => mConnection.IsActive(242);
            /// <summary>
            /// Material is a plain string. The check uses string ==, which is ordinal and
            /// case-sensitive, and no lookup or validation happens here, so any text, including
            /// null or empty, reaches mConnection.
            /// </summary>
            [Property(243, nameof(CSAStrings.LABEL_DEP_00000029), typeof(CSAStrings), Html = "MaterialCSA", OrderIndex = 6, IsLeading = false)]
            public string ULBranch_DC_EndTeeConnectorMaterial
            {
                get => mConnection.ULBranch_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.ULBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(243)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorMaterial => mConnection.IsActive(243);
            /// <summary>
            /// Same pass-through string pattern as the material properties; the section name is not
            /// checked against anything in this class.
            /// </summary>
            [Property(244, nameof(CSAStrings.LABEL_DEP_0000006E), typeof(CSAStrings), Html = "SectionTEN", OrderIndex = 7, IsLeading = false)]
            public string ULBranch_DC_EndTeeSection
            {
                get => mConnection.ULBranch_DC_EndTeeSection;
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.ULBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(244)]
            public bool IsVisibleULBranch_DC_EndTeeSection => mConnection.IsActive(244);
            [Property(245, nameof(CSAStrings.LABEL_SER_0000004F), typeof(CSAStrings), Html = "EndConnectionType", OrderIndex = 8, IsLeading = false), QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndTeePlateThickness
            {
                get => mConnection.ULBranch_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.ULBranch_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.ULBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(245)]
            public bool IsVisibleULBranch_DC_EndTeePlateThickness => mConnection.IsActive(245);
            [Property(246, nameof(CSAStrings.LABEL_SER_00000050), typeof(CSAStrings), Html = "EndConnectionType", OrderIndex = 9, IsLeading = false), QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndFlangePlateThickness
            {
                get => mConnection.ULBranch_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.ULBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.ULBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(246)]
            public bool IsVisibleULBranch_DC_EndFlangePlateThickness => mConnection.IsActive(246);
            /// <summary>
            /// Takes its label from the same string key, LABEL_DEP_00000029, as id 243. Both rows
            /// carry the same label text while writing different fields: EndTeeConnectorMaterial
            /// and EndPlateMaterial.
            /// </summary>
            [Property(247, nameof(CSAStrings.LABEL_DEP_00000029), typeof(CSAStrings), Html = "MaterialCSA", OrderIndex = 10, IsLeading = false)]
            public string ULBranch_DC_EndPlateMaterial
            {
                get => mConnection.ULBranch_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.ULBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(247)]
            public bool IsVisibleULBranch_DC_EndPlateMaterial => mConnection.IsActive(247);
            [Property(248, nameof(CSAStrings.LABEL_DEP_00000105), typeof(CSAStrings), Html = "EndConnectionType", OrderIndex = 11, IsLeading = false), QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndPlateThickness
            {
                get => mConnection.ULBranch_DC_EndPlateThickness;
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.ULBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(248)]
            public bool IsVisibleULBranch_DC_EndPlateThickness => mConnection.IsActive(248);
            [Property(249, nameof(CSAStrings.LABEL_SER_0000007A), typeof(CSAStrings), Html = "MaterialCSA", OrderIndex = 12, IsLeading = false)]
            public string ULBranch_DC_CoverPlatesMaterial
            {
                get => mConnection.ULBranch_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.ULBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(249)]
            public bool IsVisibleULBranch_DC_CoverPlatesMaterial => mConnection.IsActive(249);
            /// <summary>
            /// Ids 249 to 251 each have their own IsActive id, so the cover plate material, splice
            /// gap and thickness rows can be shown or hidden independently.
            /// </summary>
            [Property(250, nameof(CSAStrings.LABEL_SER_0000007B), typeof(CSAStrings), Html = "EndConnectionType", OrderIndex = 13, IsLeading = false), QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_CoverPlatesSpliceGap
            {
                get => mConnection.ULBranch_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.ULBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(250)]
            public bool IsVisibleULBranch_DC_CoverPlatesSpliceGap => mConnection.IsActive(250);

            [Property(251, nameof(CSAStrings.LABEL_SER_0000007C), typeof(CSAStrings), Html = "EndConnectionType", OrderIndex = 14, IsLeading = false), QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_CoverPlatesThickness
            {
                get => mConnection.ULBranch_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.ULBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(251)]
            public bool IsVisibleULBranch_DC_CoverPlatesThickness => mConnection.IsActive(251);
            /// <summary>
            /// The weld is given as a string. Its numeric size is a separate field at id 253, and
            /// this class does not keep the two consistent.
            /// </summary>
            [Property(252, nameof(CSAStrings.LABEL_DEP_00000089), typeof(CSAStrings), Html = "FilletWeldsCSA", OrderIndex = 15, IsLeading = false)]
            public string ULBranch_DC_EndWeld
            {
                get => mConnection.ULBranch_DC_EndWeld;
                set
                {
                    if (mConnection.ULBranch_DC_EndWeld == value)
                        return;
                    mConnection.ULBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(252)]
            public bool IsVisibleULBranch_DC_EndWeld => mConnection.IsActive(252);
            [Property(253, nameof(CSAStrings.LABEL_CAR_00000029), typeof(CSAStrings), Html = "FilletWeldsCSA", OrderIndex = 16, IsLeading = false), QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndWeldSize
            {
                get => mConnection.ULBranch_DC_EndWeldSize;
                set
                {
                    if (mConnection.ULBranch_DC_EndWeldSize == value)
                        return;
                    mConnection.ULBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(253)]
            public bool IsVisibleULBranch_DC_EndWeldSize => mConnection.IsActive(253);
            /// <summary>
            /// Keys 0 and 1 become WeldTypeDraw values through the cast in the setter below.
            /// </summary>
            [PropertyValues(254)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_EndWeldTypeList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000030),
                    new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000031),
            };
            /// <summary>
            /// The only Property attribute in this zone with no Html value.
            /// </summary>
            [Property(254, nameof(CSAStrings.LABEL_SER_0000007F), typeof(CSAStrings), OrderIndex = 17, IsLeading = false)]
            public int ULBranch_DC_EndWeldType
            {
                get => Convert.ToInt32(mConnection.ULBranch_DC_EndWeldType);
                set
                {
                    if (mConnection.ULBranch_DC_EndWeldType == (WeldTypeDraw)value)
                        return;
                    mConnection.ULBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(254)]
            public bool IsVisibleULBranch_DC_EndWeldType => mConnection.IsActive(254);

            /// <summary>
            /// A weld size kept in its own field on mConnection; setting it leaves
            /// ULBranch_DC_EndWeldSize unchanged.
            /// </summary>
            [Property(255, nameof(CSAStrings.LABEL_SER_00000052), typeof(CSAStrings), Html = "FilletWeldsCSA", OrderIndex = 18, IsLeading = false), QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndTeeStemFlangeWeldSize
            {
                get => mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize;
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(255)]
            public bool IsVisibleULBranch_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(255);
            [Property(256, nameof(CSAStrings.LABEL_SER_00000053), typeof(CSAStrings), Html = "FilletWeldsCSA", OrderIndex = 19, IsLeading = false), QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndPlateBraceWeldClearance
            {
                get => mConnection.ULBranch_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.ULBranch_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(256)]
            public bool IsVisibleULBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive(256);
            /// <summary>
            /// This name has no _DC_ part, unlike most names in the zone, but it follows the same
            /// read, compare, write and notify steps.
            /// </summary>
            [Property(257, nameof(CSAStrings.LABEL_SER_00000054), typeof(CSAStrings), Html = "WeldReturn", OrderIndex = 20, IsLeading = false)]
            public bool ULBranchDirectlyWeldReturn
            {
                get => mConnection.ULBranchDirectlyWeldReturn;
                set
                {
                    if (mConnection.ULBranchDirectlyWeldReturn == value)
                        return;
                    mConnection.ULBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(257)]
            public bool IsVisibleULBranchDirectlyWeldReturn => mConnection.IsActive(257);
            /// <summary>
            /// Passes the value through like the other Quantity properties; only IsActive(258)
            /// decides when the row is offered.
            /// </summary>
            [Property(258, nameof(CSAStrings.LABEL_CAR_0000002A), typeof(CSAStrings), Html = "SlottedWeldLength", OrderIndex = 21, IsLeading = false), QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(258)]
            public bool IsVisibleULBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(258);
            /// <summary>
            /// The bolt is chosen as a string. The hole type and slot direction for the same bolts
            /// follow as separate integer properties at ids 260 and 261.
            /// </summary>
            [Property(259, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), Html = "BoltsCSA", OrderIndex = 22, IsLeading = false)]
            public string ULBranch_DC_Bolts_bolt
            {
                get => mConnection.ULBranch_DC_Bolts_bolt;
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_bolt == value)
                        return;
                    mConnection.ULBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(259)]
            public bool IsVisibleULBranch_DC_Bolts_bolt => mConnection.IsActive(259);
            /// <summary>
            /// Same four keys, 0 to 3, as ULGusset_DC_Bolts_bolt_HTList at id 262, and both are
            /// cast to HoleTypes. They are separate arrays, so editing one list leaves the other as
            /// is.
            /// </summary>
            [PropertyValues(260)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_DEP_0000000F),
            };
            [Property(260, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings), Html = "HoleSlotAllCodes", OrderIndex = 23, IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_HT);
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.ULBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(260)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_HT => mConnection.IsActive(260);
            [PropertyValues(261)]
            public DisplayedKeyValuePair<int>[] ULBranch_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_00000068),
                    new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_00000067),
            };
            /// <summary>
            /// Stored as SlotDirection. This class does not look at the hole type from id 260
            /// before writing, so the two values are set independently.
            /// </summary>
            [Property(261, nameof(CSAStrings.LABEL_SER_00000024), typeof(CSAStrings), Html = "HoleSlotAllCodes", OrderIndex = 24, IsLeading = false)]
            public int ULBranch_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_VertSlot);
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.ULBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(261)]
            public bool IsVisibleULBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(261);
            /// <summary>
            /// Although declared in this zone, this list and the property below write to the
            /// ULGusset_ fields on mConnection, not the ULBranch_ ones.
            /// </summary>
            [PropertyValues(262)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                    new DisplayedKeyValuePair<int>(0,CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>(1,CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>(2,CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>(3,CSAStrings.DROPDOWN_DEP_0000000F),
            };
            /// <summary>
            /// Cast to HoleTypes like ULBranch_DC_Bolts_bolt_HT, but stored in a different field,
            /// so the two hole types can differ.
            /// </summary>
            [Property(262, nameof(CSAStrings.LABEL_SER_00000080), typeof(CSAStrings), Html = "HoleSlotAllCodes", OrderIndex = 25, IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT);
                set
                {
                    if (mConnection.ULGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Closes the zone's id range, 237 to 262. A setting added after it would take the next
            /// free id in all three attributes and OrderIndex 26, keeping the id minus 237 pattern.
            /// </summary>
            [PropertyVisible(262)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT => mConnection.IsActive(262);
        }
        #endregion

    }
}
