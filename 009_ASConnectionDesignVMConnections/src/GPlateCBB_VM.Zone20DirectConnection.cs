/*
 * Exposes one zone of the GPlateCBB_VM connection as properties that can be edited. Every property
 * reads and writes a member of the same name on mConnection, which holds all the state this class
 * shares. Each property has an IsVisible flag that returns mConnection.IsActive for the number in
 * its attributes, and each enumerated property also has a List of int keys with localized labels.
 * Setters return early when the incoming value already equals the stored one. Otherwise they write
 * to mConnection first and then call NotifyPropertiesChanged, so anything reacting to the
 * notification reads the new value.
 */
namespace ASConnectionDesignVM.Connections
{
    using ASConnectionDesign.Connections;
    using ASConnectionDesign.LanguageStrings;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Represents the ViewModel of the connection.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region Gen Props

            /// <summary>
            /// Offers two keys, 0 and 1, for number 620. No editable member in this class carries
            /// 620, so this list and the flag below have the number only in common with each other.
            /// </summary>
            [PropertyValues(620)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // A new array is built on every get, so callers never share or change one
                    // stored instance. The keys must stay 0 and 1 to match the values the
                    // connection expects for this choice.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000066),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000067)
                    };
                }
            }

            /// <summary>
            /// Visibility is recomputed on every read from mConnection.IsActive(620). A change made
            /// elsewhere on the connection can therefore show or hide this entry with no stored
            /// flag to update here.
            /// </summary>
            [PropertyVisible(620)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType => mConnection.IsActive(620);



            /// <summary>
            /// OrderIndex values rise by one from 8 for this property to 33 for the last bolt
            /// spacing. Inserting an entry means renumbering the ones after it to keep the sequence
            /// gapless.
            /// </summary>
            [Property(621, nameof(ASStrings.LABEL_SER_00000033), typeof(ASStrings), OrderIndex = 8, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // Returning early on an equal value keeps a repeated assignment, such as the
                    // same material string typed again, from raising NotifyPropertiesChanged.
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    // The notification comes after the write to mConnection, so listeners that
                    // read back through the getter see the new material rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(621)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(621);



            /// <summary>
            /// Same read-through pattern as the material above: the getter returns
            /// mConnection.LLBrace_DC_EndTeeSection directly, so this class keeps no copy of its
            /// own.
            /// </summary>
            [Property(622, nameof(ASStrings.LABEL_SER_00000076), typeof(ASStrings), OrderIndex = 9, Html = "SectionTEN", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get { return mConnection.LLBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(622)]
            public bool IsVisibleLLBrace_DC_EndTeeSection => mConnection.IsActive(622);



            /// <summary>
            /// The equality check compares Quantity values with ==. Whether two quantities in
            /// different units count as equal depends on how Quantity defines that operator.
            /// </summary>
            [Property(623, nameof(ASStrings.LABEL_SER_00000189), typeof(ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(623)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness => mConnection.IsActive(623);



            /// <summary>
            /// Shares the Html tag "EndConnectionType" with the tee plate thickness and end plate
            /// thickness entries. Only the number, OrderIndex, label and backing member set them
            /// apart.
            /// </summary>
            [Property(624, nameof(ASStrings.LABEL_SER_0000018A), typeof(ASStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(624)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness => mConnection.IsActive(624);



            /// <summary>
            /// Uses the same label resource, LABEL_SER_00000033, as the tee connector material at
            /// 621. The two entries differ only in number, OrderIndex and the member they write.
            /// </summary>
            [Property(625, nameof(ASStrings.LABEL_SER_00000033), typeof(ASStrings), OrderIndex = 12, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBrace_DC_EndPlateMaterial
            {
                get { return mConnection.LLBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(625)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial => mConnection.IsActive(625);



            /// <summary>
            /// As with the other quantities, a value equal to the stored one does not raise a
            /// notification. Any other value is stored unchanged on mConnection.
            /// </summary>
            [Property(626, nameof(ASStrings.LABEL_SER_0000018B), typeof(ASStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness
            {
                get { return mConnection.LLBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(626)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness => mConnection.IsActive(626);



            /// <summary>
            /// PlateComponentType is exposed as an int so the editor can bind it to the int keys of
            /// LLPlateTypeList.
            /// </summary>
            [Property(627, nameof(ASStrings.LABEL_SER_000000C1), typeof(ASStrings), OrderIndex = 14, Html = "PlateComponentType", IsLeading = false)]
            public int LLPlateType
            {
                // Convert.ToInt32 on the enum gives its underlying number. For example, a stored
                // member with value 1 reads back as 1, which is the second key in the list.
                get { return System.Convert.ToInt32(mConnection.LLPlateType); }
                set
                {
                    // The stored enum is cast to int before comparing, so re-selecting the same
                    // list key, for example 0 when the stored member's value is 0, is a no-op.
                    if ((int)mConnection.LLPlateType == value)
                        return;
                    // The chosen key becomes a PlateComponentType by a plain cast, so key 1
                    // becomes the member whose underlying value is 1.
                    mConnection.LLPlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are paired with DROPDOWN_SER_00000043 and 00000044, the same pairs that
            /// LLBrace_DC_CoverPlatesComponentTypeList offers for 631.
            /// </summary>
            [PropertyValues(627)]
            public DisplayedKeyValuePair<int>[] LLPlateTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
                    };
                }
            }

            [PropertyVisible(627)]
            public bool IsVisibleLLPlateType => mConnection.IsActive(627);



            /// <summary>
            /// This is the first of three cover plate entries, 628 to 630, that have separate
            /// visibility flags. Each can be hidden on its own by IsActive.
            /// </summary>
            [Property(628, nameof(ASStrings.LABEL_SER_00000222), typeof(ASStrings), OrderIndex = 15, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(628)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial => mConnection.IsActive(628);



            /// <summary>
            /// Has no Html argument, unlike most properties here. The attribute is otherwise built
            /// in the same way, with label, number and OrderIndex.
            /// </summary>
            [Property(629, nameof(ASStrings.LABEL_SER_0000021A), typeof(ASStrings), OrderIndex = 16, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(629)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(629);



            /// <summary>
            /// Cover plate thickness follows the same compare, write, notify sequence as the splice
            /// gap before it.
            /// </summary>
            [Property(630, nameof(ASStrings.LABEL_SER_0000021C), typeof(ASStrings), OrderIndex = 17, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(630)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness => mConnection.IsActive(630);



            /// <summary>
            /// Same int-to-PlateComponentType mapping as LLPlateType, applied to the cover plates
            /// member instead.
            /// </summary>
            [Property(631, nameof(ASStrings.LABEL_SER_00000223), typeof(ASStrings), OrderIndex = 18, Html = "PlateComponentType", IsLeading = false)]
            public int LLBrace_DC_CoverPlatesComponentType
            {
                // Reading converts the stored enum with Convert.ToInt32, so the value the editor
                // sees is always the enum's underlying number.
                get { return System.Convert.ToInt32(mConnection.LLBrace_DC_CoverPlatesComponentType); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_CoverPlatesComponentType == value)
                        return;
                    // The cast stores whatever number the editor sends. The list below supplies 0
                    // and 1.
                    mConnection.LLBrace_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Built fresh on each get with the same two key and label pairs as LLPlateTypeList.
            /// </summary>
            [PropertyValues(631)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
                    };
                }
            }

            [PropertyVisible(631)]
            public bool IsVisibleLLBrace_DC_CoverPlatesComponentType => mConnection.IsActive(631);



            /// <summary>
            /// The weld is held as a string on mConnection and passed through without conversion.
            /// Equality uses ordinary string comparison, so strings that differ only in case count
            /// as different.
            /// </summary>
            [Property(632, nameof(ASStrings.LABEL_SER_0000008E), typeof(ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                get { return mConnection.LLBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeld == value)
                        return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(632)]
            public bool IsVisibleLLBrace_DC_EndWeld => mConnection.IsActive(632);



            /// <summary>
            /// The weld size sits next to the end weld string, and both use the "FilletWeldsAS"
            /// Html tag.
            /// </summary>
            [Property(633, nameof(ASStrings.LABEL_SER_0000018C), typeof(ASStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndWeldSize
            {
                get { return mConnection.LLBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeldSize == value)
                        return;
                    mConnection.LLBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(633)]
            public bool IsVisibleLLBrace_DC_EndWeldSize => mConnection.IsActive(633);



            /// <summary>
            /// Exposes a WeldTypeDraw enum as an int, with the same read and write conversions as
            /// the plate type properties.
            /// </summary>
            [Property(634, nameof(ASStrings.LABEL_SER_00000219), typeof(ASStrings), OrderIndex = 21, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                get { return System.Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndWeldType == value)
                        return;
                    // Key 0 or 1 from the list below is cast to WeldTypeDraw by its underlying
                    // value.
                    mConnection.LLBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two keys for the weld type, labelled DROPDOWN_SER_0000002F and 00000030 in key
            /// order.
            /// </summary>
            [PropertyValues(634)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002F),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000030)
                    };
                }
            }

            [PropertyVisible(634)]
            public bool IsVisibleLLBrace_DC_EndWeldType => mConnection.IsActive(634);



            /// <summary>
            /// Another quantity with the same compare-then-notify setter. Its visibility is
            /// governed by IsActive(635).
            /// </summary>
            [Property(635, nameof(ASStrings.LABEL_SER_0000018D), typeof(ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(635)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(635);



            /// <summary>
            /// Tagged "FilletWeldsAS" like the weld sizes, though it writes the clearance member.
            /// </summary>
            [Property(636, nameof(ASStrings.LABEL_SER_0000018E), typeof(ASStrings), OrderIndex = 23, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(636)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(636);



            /// <summary>
            /// A bool member that the editor can toggle directly. No conversion is needed because
            /// the stored type is already bool.
            /// </summary>
            [Property(637, nameof(ASStrings.LABEL_SER_0000018F), typeof(ASStrings), OrderIndex = 24, IsLeading = false)]
            public bool LLWeldReturn
            {
                get { return mConnection.LLWeldReturn; }
                set
                {
                    // Setting the flag to its current value returns before any notification, so
                    // toggling it twice raises two notifications, one for each real change.
                    if (mConnection.LLWeldReturn == value)
                        return;
                    mConnection.LLWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(637)]
            public bool IsVisibleLLWeldReturn => mConnection.IsActive(637);



            /// <summary>
            /// Unlike the LLBrace_DC_ members, the backing member here has a long name without the
            /// _DC_ segment. The getter and setter must keep using that exact member.
            /// </summary>
            [Property(638, nameof(ASStrings.LABEL_SER_00000190), typeof(ASStrings), OrderIndex = 25, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(638)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(638);

            #endregion Gen Props


            #region Bolt Props

            /// <summary>
            /// This opens the bolt section. The bolt is stored as a string, and the hole type and
            /// slot direction entries after it are separate int-backed enums.
            /// </summary>
            [Property(639, nameof(ASStrings.LABEL_SER_0000003A), typeof(ASStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get { return mConnection.LLBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(639)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt => mConnection.IsActive(639);



            /// <summary>
            /// Exposes HoleTypes as an int for the four-key list below.
            /// </summary>
            [Property(640, nameof(ASStrings.LABEL_SER_00000177), typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // A chosen key from 0 to 3 is cast to HoleTypes by value. For example, key 2
                    // becomes the member whose underlying value is 2.
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The list has four keys, 0 to 3, in the same order as DROPDOWN_SER_0000000D to
            /// 00000010. The gusset hole type list repeats it exactly.
            /// </summary>
            [PropertyValues(640)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }

            [PropertyVisible(640)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT => mConnection.IsActive(640);



            /// <summary>
            /// Exposes SlotDirection as an int, using the reordered labels described in the list
            /// below.
            /// </summary>
            [Property(641, nameof(ASStrings.LABEL_SER_00000178), typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // The cast uses the key, not the label position in the string table. Key 0
                    // therefore becomes the SlotDirection member with value 0 even though it is
                    // shown with label 5C.
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(641)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 is labelled with DROPDOWN_SER_0000005C and key 1 with
                    // DROPDOWN_SER_0000005B, so the keys do not follow the order of the string
                    // IDs; keep each key with its label.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
                    };
                }
            }

            [PropertyVisible(641)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(641);



            /// <summary>
            /// The gusset hole type mirrors the brace one at 640 but writes
            /// LLGusset_DC_Bolts_bolt_HT, so the two can hold different hole types.
            /// </summary>
            [Property(642, nameof(ASStrings.LABEL_SER_00000224), typeof(ASStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_HT == value)
                        return;
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(642)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Same four key and label pairs as the brace hole type list. Changing one
                    // without the other makes brace and gusset offer different labels for the same
                    // HoleTypes value.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }

            [PropertyVisible(642)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT => mConnection.IsActive(642);



            /// <summary>
            /// The gusset slot direction mirrors the brace one at 641, with its own backing member
            /// and visibility number 643.
            /// </summary>
            [Property(643, nameof(ASStrings.LABEL_SER_00000225), typeof(ASStrings), OrderIndex = 30, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 is labelled 5C and key 1 is labelled 5B, matching the brace slot list, so both
            /// sides show the same label for the same SlotDirection value.
            /// </summary>
            [PropertyValues(643)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                    new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
                    };
                }
            }

            [PropertyVisible(643)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(643);



            /// <summary>
            /// The column count is a plain int passed straight through to mConnection. No range is
            /// applied here, so zero or negative counts reach the connection as entered.
            /// </summary>
            [Property(644, nameof(ASStrings.LABEL_SER_00000191), typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get { return mConnection.LLBrace_DC_Bolts_ncol; }
                set
                {
                    // An unchanged count returns early. A different count is stored and then
                    // triggers a notification.
                    if (mConnection.LLBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(644)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol => mConnection.IsActive(644);



            /// <summary>
            /// The row count follows the same pass-through as the column count. Together the two
            /// give the bolt group size; for example, 2 columns and 3 rows give 6 bolts.
            /// </summary>
            [Property(645, nameof(ASStrings.LABEL_SER_00000192), typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get { return mConnection.LLBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(645)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow => mConnection.IsActive(645);



            /// <summary>
            /// Horizontal bolt spacing is the last entry in this zone, at OrderIndex 33 and number
            /// 646.
            /// </summary>
            [Property(646, nameof(ASStrings.LABEL_SER_00000121), typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH
            {
                get { return mConnection.LLBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every other flag here, this calls IsActive with the same number as its property
            /// attribute, 646.
            /// </summary>
            [PropertyVisible(646)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH => mConnection.IsActive(646);
            #endregion Bolt Props
        }
    }
}
