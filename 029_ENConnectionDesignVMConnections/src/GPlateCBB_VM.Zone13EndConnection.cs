/*
 * Exposes one zone of brace end settings to a property editor, reading and writing each value
 * straight through mConnection with no local copy. Every editable property has a matching
 * IsVisible flag that asks mConnection.IsActive for the same numeric id named in its
 * PropertyAttribute. Fields backed by enums are shown as ints and add a PropertyValues array under
 * that id to fill a dropdown. Setters skip unchanged values; otherwise they write the connection
 * first and then call NotifyPropertiesChanged, so anything that reacts reads the new state. The
 * methods at the end return article lists from separate per-field factories, narrowed by up to two
 * criteria strings.
 */
using System;
using System.Linq;

using ConnectionDesignFrameworkVM;

using Bentley.Structural.Units;

using General.Core;

using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;

using ENConnectionDesignVM.Connections;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// IDs 182 to 203 and OrderIndex 0 to 21 run in step in this zone. The id ties the
            /// label, visibility and value list together, while OrderIndex sets the display order,
            /// so inserting a field means choosing both without clashing with existing ones.
            /// </summary>
            [PropertyAttribute(182, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 0, Html = @"SetbackCBB", IsLeading = true)] // LABEL_SER_00000008=Setback
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity URBrace_s
            {
                // Each read goes to the connection, so the editor always sees its current value;
                // nothing is cached in this view model, and the same holds for every property
                // below.
                get
                {
                    return mConnection.URBrace_s;
                }
                set
                {
                    // An equal value returns here, so writing the same setback twice, for example
                    // 20 mm over 20 mm, raises no change notice; what counts as equal is whatever
                    // == means for Quantity.
                    if (mConnection.URBrace_s == value) return;
                    mConnection.URBrace_s = value;
                    // The notice comes after the write, so anything that reacts to it, such as the
                    // IsVisible getters, reads the already updated connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is worked out on every read from IsActive(182) rather than stored, so it
            /// follows whatever the connection reports after other fields change; the id must match
            /// the one on the property above.
            /// </summary>
            [PropertyVisible(182)]
            public bool IsVisibleURBrace_s { get { return mConnection.IsActive(182); } }


            /// <summary>
            /// Same shape as URBrace_s under id 183; URBrace_s is the only property in this zone
            /// that sets IsLeading to true, every other PropertyAttribute here passes false.
            /// </summary>
            [PropertyAttribute(183, "LABEL_SCR_000001B0", typeof(ENStrings), OrderIndex = 1, Html = @"BracesSetback", IsLeading = false)] // LABEL_SCR_000001B0=Upper right brace directly bolted end plate brace setback:
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity UpperRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                get
                {
                    return mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback;
                }
                set
                {
                    // Compared the same way as the setback above; an equal value ends the setter
                    // without touching the connection or notifying.
                    if (mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(183)]
            public bool IsVisibleUpperRightBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(183); } }


            /// <summary>
            /// The two gusset options are separate booleans, angles here and splice plates below.
            /// Neither setter touches the other, so any rule between them lies in the connection
            /// and in which IDs IsActive reports.
            /// </summary>
            [PropertyAttribute(184, "LABEL_SCR_000001B1", typeof(ENStrings), OrderIndex = 2, Html = @"GussetAngles", IsLeading = false)] // LABEL_SCR_000001B1=Brace with gusset angles:
            public bool URBrace_WithAngles
            {
                get
                {
                    return mConnection.URBrace_WithAngles;
                }
                set
                {
                    // Plain bool comparison, so setting true twice writes and notifies only once.
                    if (mConnection.URBrace_WithAngles == value) return;
                    mConnection.URBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Whether this checkbox shows at all rests on IsActive(184); this class never sets
            /// that state itself.
            /// </summary>
            [PropertyVisible(184)]
            public bool IsVisibleURBrace_WithAngles { get { return mConnection.IsActive(184); } }


            [PropertyAttribute(185, "LABEL_SCR_000001B2", typeof(ENStrings), OrderIndex = 3, Html = @"GussetSplices", IsLeading = false)] // LABEL_SCR_000001B2=Brace with gusset splices:
            public bool URBrace_WithPlates
            {
                get
                {
                    return mConnection.URBrace_WithPlates;
                }
                set
                {
                    if (mConnection.URBrace_WithPlates == value) return;
                    mConnection.URBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(185)]
            public bool IsVisibleURBrace_WithPlates { get { return mConnection.IsActive(185); } }


            /// <summary>
            /// The editor works in ints here, so this enum-backed field is exposed as int and
            /// converted at both ends; the ints are the enum's own underlying numbers.
            /// </summary>
            [PropertyAttribute(186, "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 4, Html = @"BoltedWelded", IsLeading = false)] // LABEL_SCR_0000009B=Brace type:
            public int URBrace_DC_Welded
            {
                get
                {
                    // Convert.ToInt32 on the stored enum gives its underlying number, which is the
                    // same key used in URBrace_DC_WeldedList.
                    return Convert.ToInt32(mConnection.URBrace_DC_Welded);
                }
                set
                {
                    // Casting the stored enum to int lets the check compare like with like;
                    // picking the entry that is already selected returns here.
                    if ((int)mConnection.URBrace_DC_Welded == value) return;
                    // A C# cast from int to an enum does not check that the number is a defined
                    // member, so values reaching here are expected to come from the list below.
                    mConnection.URBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Tied to the property above by id 186, not by name; each pair holds the enum number
            /// as key and a localized string for display.
            /// </summary>
            [PropertyValues(186)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read, and its order is the order shown in the
                    // dropdown.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.ConnectionTypes.Bolted), ENStrings.DROPDOWN_SCR_00000060),    // DROPDOWN_SCR_00000060=Bolted
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.ConnectionTypes.Welded), ENStrings.DROPDOWN_SCR_00000061)    // DROPDOWN_SCR_00000061=Welded                
                        };
                }
            }
            [PropertyVisible(186)]
            public bool IsVisibleURBrace_DC_Welded { get { return mConnection.IsActive(186); } }


            [PropertyAttribute(187, "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 5, Html = @"EndConnectionType", IsLeading = false)] // LABEL_SCR_000001B3=End connection
            public int URBrace_DC_EndConnectionType
            {
                get
                {
                    // Same int conversion as URBrace_DC_Welded, here over
                    // HollowSectionEndConnectionType.
                    return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndConnectionType == value) return;
                    // Any int is cast and stored as HollowSectionEndConnectionType, so the list
                    // under id 187 is what limits the choices offered.
                    mConnection.URBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(187)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Seven entries in three groups, shown in the order written; keys come from
                    // the enum, so reordering these lines changes only the display order, not what
                    // gets stored.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HollowSectionEndConnectionType.EndFlatPlate), ENStrings.DROPDOWN_SCR_0000006D),                  // DROPDOWN_SCR_0000006D=Tapered End Plates
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HollowSectionEndConnectionType.Endplate), ENStrings.DROPDOWN_SER_00000008),              // DROPDOWN_SER_00000008=Welded endplate
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HollowSectionEndConnectionType.EndFlangedPlate), ENStrings.DROPDOWN_SER_00000009),         // DROPDOWN_SER_00000009=Welded endplate with flange
                        
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HollowSectionEndConnectionType.TaperedEndBrace), ENStrings.DROPDOWN_SCR_0000006E),          // DROPDOWN_SCR_0000006E=Tapered End Tee
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeStem), ENStrings.DROPDOWN_SER_0000000A),                     // DROPDOWN_SER_0000000A=Tee stem (from split beam)                
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeStemFlanges), ENStrings.DROPDOWN_SER_0000000B),              // DROPDOWN_SER_0000000B=Welded tee stem with flanges

                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedEndPlate), ENStrings.DROPDOWN_SER_0000000C),              // DROPDOWN_SER_0000000C=Bolted end plate
                        };
                }
            }
            [PropertyVisible(187)]
            public bool IsVisibleURBrace_DC_EndConnectionType { get { return mConnection.IsActive(187); } }


            /// <summary>
            /// Several fields in this zone share the Html value EndConnectionType while keeping
            /// their own ids and OrderIndex values, so that string does not identify a field.
            /// </summary>
            [PropertyAttribute(188, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 6, Html = @"EndConnectionType", IsLeading = false)] // LABEL_SCR_000001B4=End Tee connection type
            public int URBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(188)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two choices only; each key is the number of an EndTeeConnectorType member,
                    // which the setter casts back.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.EndTeeConnectorType.StubEnd), ENStrings.DROPDOWN_SCR_0000006F),                             // DROPDOWN_SCR_0000006F=Welded Stub End
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.EndTeeConnectorType.TeeEnd), ENStrings.DROPDOWN_SCR_00000070)                               // DROPDOWN_SCR_00000070=Welded Tee End
                        };
                }
            }
            [PropertyVisible(188)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(188); } }


            /// <summary>
            /// Ids 189 and 193 use the same label key, LABEL_SCR_00000049, so the two material
            /// fields differ only in OrderIndex and in which one IsActive reports.
            /// </summary>
            [PropertyAttribute(189, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 7, Html = @"MaterialEN", IsLeading = false)]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // Material is held as a plain string; this property does no lookup or check on
                    // it.
                    return mConnection.URBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String == compares by value and ordinally, so a name that differs only in
                    // case counts as a change and is written.
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(189)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(189); } }


            [PropertyAttribute(190, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 8, Html = @"SectionTEN", IsLeading = false)] // LABEL_SCR_00000048=Tee section
            public string URBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(190)]
            public bool IsVisibleURBrace_DC_EndTeeSection { get { return mConnection.IsActive(190); } }


            /// <summary>
            /// The thickness and gap fields under ids 191, 192, 194, 196 and 197 each carry their
            /// own QuantitySpecifications string; all give 10 mm except the flange plate under id
            /// 192, which gives 12 mm.
            /// </summary>
            [PropertyAttribute(191, "LABEL_SER_00000009", typeof(ENStrings), OrderIndex = 9, Html = @"EndConnectionType", IsLeading = false)] // LABEL_SER_00000009=Tee plate thickness
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(191)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(191); } }


            [PropertyAttribute(192, "LABEL_SER_0000000A", typeof(ENStrings), OrderIndex = 10, Html = @"EndConnectionType", IsLeading = false)] // LABEL_SER_0000000A=Tee flange plate thickness
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(192)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(192); } }


            /// <summary>
            /// Second material string, for the end plate, under id 193; see the note at id 189 on
            /// the shared label key.
            /// </summary>
            [PropertyAttribute(193, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 11, Html = @"MaterialEN", IsLeading = false)]
            public string URBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(193)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(193); } }


            [PropertyAttribute(194, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 12, Html = @"EndConnectionType", IsLeading = false)] // LABEL_SCR_000000AA=End plate thickness:
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(194)]
            public bool IsVisibleURBrace_DC_EndPlateThickness { get { return mConnection.IsActive(194); } }

        
            /// <summary>
            /// Cover plate material is a separate string from the end plate material, so the two
            /// can differ, and each has its own IsActive id.
            /// </summary>
            [PropertyAttribute(195, "LABEL_SER_0000000B", typeof(ENStrings), OrderIndex = 13, Html = @"MaterialEN", IsLeading = false)] // LABEL_SER_0000000B=Cover plate material:
            public string URBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(195)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(195); } }


            [PropertyAttribute(196, "LABEL_SER_0000000C", typeof(ENStrings), OrderIndex = 14, Html = @"EndConnectionType", IsLeading = false)] // LABEL_SER_0000000C=Cover plate gap:
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(196)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(196); } }


            [PropertyAttribute(197, "LABEL_SER_0000000D", typeof(ENStrings), OrderIndex = 15, Html = @"EndConnectionType", IsLeading = false)] // LABEL_SER_0000000D=Cover plate thickness
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(197)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(197); } }


            /// <summary>
            /// The weld name is a string held apart from the weld size under id 199 and the weld
            /// type under id 200, so changing one here leaves the others as they were.
            /// </summary>
            [PropertyAttribute(198, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 16, Html = @"FilletWeldEN", IsLeading = false)] // LABEL_SCR_0000005D=End weld name:
            public string URBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.URBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(198)]
            public bool IsVisibleURBrace_DC_EndWeld { get { return mConnection.IsActive(198); } }


            [PropertyAttribute(199, "LABEL_SER_0000000E", typeof(ENStrings), OrderIndex = 17, Html = @"FilletWeldEN", IsLeading = false)] // LABEL_SER_0000000E=Weld size:
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndWeldSize
            {
                get
                {
                    return mConnection.URBrace_DC_EndWeldSize;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeldSize == value) return;
                    mConnection.URBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(199)]
            public bool IsVisibleURBrace_DC_EndWeldSize { get { return mConnection.IsActive(199); } }


            /// <summary>
            /// Weld type follows the same int-and-enum pattern, over WeldTypeDraw, with Fillet and
            /// Groove as the only listed keys.
            /// </summary>
            [PropertyAttribute(200, "LABEL_SER_0000000F", typeof(ENStrings), OrderIndex = 18, Html = @"WeldTypeAllCodes", IsLeading = false)] // LABEL_SER_0000000F=Weld type
            public int URBrace_DC_EndWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType);
                }
                set
                {
                    // Equal ints return early; otherwise the int is cast and stored with no check
                    // that it is one of the listed keys.
                    if ((int)mConnection.URBrace_DC_EndWeldType == value) return;
                    mConnection.URBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(200)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Two-entry list rebuilt on every read; its keys are the WeldTypeDraw numbers
                    // that the setter casts back.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.WeldTypeDraw.Fillet), ENStrings.DROPDOWN_SCR_00000021),    // DROPDOWN_SCR_00000021=Fillet
                            new DisplayedKeyValuePair<int>((int)(SteelFrameConnectionElements.WeldTypeDraw.Groove), ENStrings.DROPDOWN_SCR_00000022)    // DROPDOWN_SCR_00000022=Groove              
                        };
                }
            }
            [PropertyVisible(200)]
            public bool IsVisibleURBrace_DC_EndWeldType { get { return mConnection.IsActive(200); } }


            /// <summary>
            /// Tee stem flange weld size under id 201; its QuantitySpecifications string is 8 mm,
            /// against 6 mm for the end weld size.
            /// </summary>
            [PropertyAttribute(201, "LABEL_SER_00000010", typeof(ENStrings), OrderIndex = 19, Html = @"FilletWeldEN", IsLeading = false)] // LABEL_SER_00000010=Welded tee stem flange weld size:
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeStemFlangeWeldSize;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(201)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(201); } }


            /// <summary>
            /// Id 202 has its own Html value, SlottedWeldLength, and the largest
            /// QuantitySpecifications string in the zone, 100 mm.
            /// </summary>
            [PropertyAttribute(202, "LABEL_SER_00000013", typeof(ENStrings), OrderIndex = 20, Html = @"SlottedWeldLength", IsLeading = false)] // LABEL_SER_00000013=Slotted weld length
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(202)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(202); } }


            /// <summary>
            /// Supplies the choice list for id 203. Criteria carries zero, one or two filter
            /// strings, and any entries past the second are ignored.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(203, "LABEL_SCR_000000BA", typeof(ENStrings))]// LABEL_SCR_000000BA=Bolts:
            public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // Null means no filter, so the whole collection comes back. A non-null array needs
                // at least one entry, because the next branch reads Criteria[0] whenever Length is
                // 0 or 1.
                if (Criteria == null) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                // Two or more entries: only the first two reach the factory, so {"a", "b", "c"}
                // calls CreateCollection("a", "b").
                return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Shares id 203 and its label key with the article method above, so renumbering one
            /// means renumbering the other; the chosen bolt is stored as a string name.
            /// </summary>
            [PropertyAttribute(203, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 21, Html = @"BoltsEN", IsLeading = false)] // LABEL_SCR_000000BA=Bolts:
            public string URBrace_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.URBrace_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt == value) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Shown only while IsActive(203) holds; the article method above has no visibility
            /// flag of its own in this class.
            /// </summary>
            [PropertyVisible(203)]
            public bool IsVisibleURBrace_DC_Bolts_bolt { get { return mConnection.IsActive(203); } }

            /// <summary>
            /// The tie rod, weld, claw and splice article lists below are tied to IDs 214 to 239,
            /// whose editable properties are not in this zone. The id, not the placement in this
            /// class, links a list to its field, so these IDs must keep matching the properties
            /// that use them.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(214, "LABEL_SCR_0000008B", typeof(ENStrings))]// LABEL_SCR_0000008B=Grade:
            public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                // Same three-way branch as the bolt list: null for everything, one entry for a
                // single filter, two or more for a pair of filters.
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                // Each article method calls only its own factory field, so lists for different ids
                // never mix, even where their labels match.
                return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// IDs 217 and 223 both use the Welds label, yet draw on different factories, one for
            /// the tie rod welds and one for the other welds.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(217, "LABEL_SCR_00000091", typeof(ENStrings))]// LABEL_SCR_00000091=Welds:
            public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            [PropertyArticleItemsValuesAttribute(223, "LABEL_SCR_00000091", typeof(ENStrings))]// LABEL_SCR_00000091=Welds:
            public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
            {
                // Same null, one-criterion and two-criteria handling as every list here, on the
                // factory for the other welds.
                if (Criteria == null) return mArticleFactoryURBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Claw angle sections under id 226; the label key LABEL_SCR_0000008A is used only here
            /// in this zone.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(226, "LABEL_SCR_0000008A", typeof(ENStrings))]// LABEL_SCR_0000008A=Section:
            public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Grade lists appear under ids 214, 227 and 238, all with label LABEL_SCR_0000008B,
            /// but each calls its own factory, for tie rod plates, claw and splice.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(227, "LABEL_SCR_0000008B", typeof(ENStrings))]// LABEL_SCR_0000008B=Grade:
            public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Bolt lists appear under ids 203, 229 and 239 with the same label key; only id 203
            /// has its editable property and visibility flag in this class.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(229, "LABEL_SCR_000000BA", typeof(ENStrings))]// LABEL_SCR_000000BA=Bolts:
            public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Splice grade list under id 238; like the claw lists, it has no editable field or
            /// visibility flag in this class.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(238, "LABEL_SCR_0000008B", typeof(ENStrings))]// LABEL_SCR_0000008B=Grade:
            public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }

            /// <summary>
            /// Last of the article methods. The ids here run 214, 217, 223, 226, 227, 229, 238 and
            /// 239, and the numbers between them are not used in this class.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(239, "LABEL_SCR_000000BA", typeof(ENStrings))]// LABEL_SCR_000000BA=Bolts:
            public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1) return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                // With two or more criteria, the splice bolt factory is filtered by both of the
                // first two entries.
                return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
        }
    }
}
