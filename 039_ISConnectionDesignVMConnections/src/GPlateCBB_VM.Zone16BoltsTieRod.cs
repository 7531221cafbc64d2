/*
 * Exposes one zone of a connection's inputs to a property editor: end-plate welds, the brace and
 * gusset bolt groups, a tie-rod plate with its weld, and the brace end welds. Each input is a
 * property that reads and writes straight through to the matching member of mConnection. It is
 * paired with an IsVisible predicate that passes the same numeric id to mConnection.IsActive. Int
 * choices also have a list of keyed options. The shared id in Property, PropertyVisible and
 * PropertyValues is the only link between these members, and every setter stores only a changed
 * value before calling NotifyPropertiesChanged.
 */
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Supplies the two options for id 439 as int keys 0 and 1, each with a localized
            /// caption. A new array is built on every read, so no caller ever holds the same
            /// instance as another.
            /// </summary>
            [PropertyValues(439)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000001E),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000001F)
                    };
                }
            }

            /// <summary>
            /// Visibility is not cached here. Every read asks the connection whether id 439 is
            /// active, so the answer follows the connection's state at that moment. Each IsVisible
            /// member below works the same way with its own id.
            /// </summary>
            [PropertyVisible(439)]
            public bool IsVisibleULBrace_DC_EndWeldType => mConnection.IsActive(439);

            /// <summary>
            /// The first Property argument is the id that also keys this member's PropertyVisible.
            /// OrderIndex runs in step with the id, one per input, from 19 here to 46 on the last
            /// member. For example, id 440 gives 19 and id 467 gives 46, so OrderIndex is always
            /// the id minus 421 in this zone.
            /// </summary>
            [Property(440, "LABEL_SER_000001C9", typeof(ISStrings), OrderIndex = 19, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize
            {
                // The getter returns the connection's value as is, with no conversion or caching,
                // so the editor always shows what the connection currently holds.
                get { return mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize; }

                set
                {
                    // The equality guard returns before writing. Assigning the value already held
                    // neither touches the connection nor raises NotifyPropertiesChanged, so a
                    // binding that writes back an unchanged value does not start another round of
                    // change notices.
                    if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize = value;
                    // Notification comes after the write, so anything reacting to it reads the new
                    // value. The call passes no property name. Every setter in this class keeps
                    // the same compare, write, notify order.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(440)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(440);

            [Property(441, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 20, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                // Shares its label key, LABEL_SER_000001CA, with the tie-rod weld clearance at id
                // 461. The two can show the same caption, and only the id tells them apart.
                get { return mConnection.ULBrace_DC_EndPlateBraceWeldClearance; }

                set
                {
                    if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(441)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(441);

            /// <summary>
            /// A plain bool toggle with no Html topic and no QuantitySpecifications, unlike the
            /// length inputs around it. The guard works the same: setting the current state is a
            /// no-op.
            /// </summary>
            [Property(442, "LABEL_SER_000001CB", typeof(ISStrings), OrderIndex = 21, IsLeading = false)]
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

            [PropertyVisible(442)]
            public bool IsVisibleULWeldReturn => mConnection.IsActive(442);

            [Property(443, "LABEL_SER_000001CC", typeof(ISStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // The slotted weld length uses its own Html topic, SlottedWeldLength, and a 100 mm
                // spec. Otherwise it follows the usual read-through and compare-write-notify
                // pattern.
                get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }

                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(443)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(443);

            /// <summary>
            /// The bolt is held as a string and compared with ==. In C# that compares string
            /// contents, so reassigning equal text is a no-op. Null or empty text is passed to the
            /// connection unchanged.
            /// </summary>
            [Property(444, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 23, Html = "BoltsIS", IsLeading = false)]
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

            [PropertyVisible(444)]
            public bool IsVisibleULBrace_DC_Bolts_bolt => mConnection.IsActive(444);

            [Property(445, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its numeric value. The editor therefore sees
                // the same int key that ULBrace_DC_Bolts_bolt_HTList offers.
                get { return System.Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }

                set
                {
                    // Compares through an int cast, so the incoming key and the stored enum are
                    // matched by number, not by name.
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT == value) return;
                    // Casting an int to HoleTypes does not check whether the value is a defined
                    // member, so any int is stored. For a chosen option to reach the intended
                    // member, the list keys have to equal the HoleTypes numeric values one for
                    // one.
                    mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(445)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four keys, 0 to 3, each cast straight to HoleTypes by the setter. For
                    // example, picking key 2 stores (HoleTypes)2. The gusset list for id 447 holds
                    // the same four entries in the same order.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
                    };
                }
            }

            [PropertyVisible(445)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_HT => mConnection.IsActive(445);

            [Property(446, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_DC_Bolts_bolt_VertSlot
            {
                // The slot direction follows the same enum-to-int pattern as the hole type. The
                // getter converts SlotDirection to its number for the editor.
                get { return System.Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }

                set
                {
                    if ((int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value) return;
                    // The int key is cast directly to SlotDirection. Key 1 stores
                    // (SlotDirection)1, and no check limits the value to the two listed keys.
                    mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(446)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 uses DROPDOWN_SER_00000057 and key 1 uses DROPDOWN_SER_00000056, so
                    // the captions are not in resource order. The key, not the caption's position,
                    // decides the stored SlotDirection.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056)
                    };
                }
            }

            [PropertyVisible(446)]
            public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(446);

            /// <summary>
            /// Gusset hole type repeats the brace pattern under id 447 and label
            /// LABEL_SER_000001CD. Its setter writes ULGusset_DC_Bolts_bolt_HT, a separate member
            /// from the brace one at id 445.
            /// </summary>
            [Property(447, "LABEL_SER_000001CD", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }

                set
                {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(447)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // These captions match the brace hole list entry for entry. If the HoleTypes
                    // numbering is changed, both lists have to be kept in step with it.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
                    };
                }
            }

            [PropertyVisible(447)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_HT => mConnection.IsActive(447);

            /// <summary>
            /// Gusset slot direction mirrors id 446: an int key cast straight to SlotDirection and
            /// written to ULGusset_DC_Bolts_bolt_VertSlot.
            /// </summary>
            [Property(448, "LABEL_SER_000001CE", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULGusset_DC_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }

                set
                {
                    if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(448)]
            public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Same key-to-caption pairing as the brace slot list: key 0 with
                    // DROPDOWN_SER_00000057 and key 1 with DROPDOWN_SER_00000056.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056)
                    };
                }
            }

            [PropertyVisible(448)]
            public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(448);

            /// <summary>
            /// The column count is a raw int with no range check here. Zero or negative values are
            /// handed to the connection as given, and only an unchanged value is skipped.
            /// </summary>
            [Property(449, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBrace_DC_Bolts_ncol
            {
                get { return mConnection.ULBrace_DC_Bolts_ncol; }

                set
                {
                    if (mConnection.ULBrace_DC_Bolts_ncol == value) return;
                    mConnection.ULBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(449)]
            public bool IsVisibleULBrace_DC_Bolts_ncol => mConnection.IsActive(449);

            /// <summary>
            /// The row count works like the column count. Together with it, the row count forms ids
            /// 449 and 450 of the bolt-group block under Html BoltGroupEN.
            /// </summary>
            [Property(450, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBrace_DC_Bolts_nrow
            {
                get { return mConnection.ULBrace_DC_Bolts_nrow; }

                set
                {
                    if (mConnection.ULBrace_DC_Bolts_nrow == value) return;
                    mConnection.ULBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(450)]
            public bool IsVisibleULBrace_DC_Bolts_nrow => mConnection.IsActive(450);

            /// <summary>
            /// Ids 449 to 454 share the BoltGroupEN topic. The horizontal and vertical spacings
            /// carry a 70 mm spec, and the two edge distances that follow carry 40 mm.
            /// </summary>
            [Property(451, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_DC_Bolts_spaH
            {
                get { return mConnection.ULBrace_DC_Bolts_spaH; }

                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaH == value) return;
                    mConnection.ULBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(451)]
            public bool IsVisibleULBrace_DC_Bolts_spaH => mConnection.IsActive(451);

            [Property(452, "LABEL_SER_000001D2", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity ULBrace_DC_Bolts_spaV
            {
                // The vertical spacing is stored separately from the horizontal one. Setting one
                // never calls the other's setter.
                get { return mConnection.ULBrace_DC_Bolts_spaV; }

                set
                {
                    if (mConnection.ULBrace_DC_Bolts_spaV == value) return;
                    mConnection.ULBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(452)]
            public bool IsVisibleULBrace_DC_Bolts_spaV => mConnection.IsActive(452);

            /// <summary>
            /// Leh and Lev are stored as given. Any relation between them and the spacings or plate
            /// size is not checked in this class.
            /// </summary>
            [Property(453, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_DC_Leh
            {
                get { return mConnection.ULBrace_DC_Leh; }

                set
                {
                    if (mConnection.ULBrace_DC_Leh == value) return;
                    mConnection.ULBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(453)]
            public bool IsVisibleULBrace_DC_Leh => mConnection.IsActive(453);

            [Property(454, "LABEL_SER_000001D4", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBrace_DC_Lev
            {
                get { return mConnection.ULBrace_DC_Lev; }

                set
                {
                    if (mConnection.ULBrace_DC_Lev == value) return;
                    mConnection.ULBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(454)]
            public bool IsVisibleULBrace_DC_Lev => mConnection.IsActive(454);

            /// <summary>
            /// Ids 455 to 461 make up the tie-rod block under Html TieRodBrace. Plate material and
            /// weld are strings compared by content, while thickness, setback, weld size, weld
            /// length and clearance are Quantity values.
            /// </summary>
            [Property(455, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; }

                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(455)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(455);

            [Property(456, "LABEL_SER_00000168", typeof(ISStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBrace_DC_TieRod_PlateThickness
            {
                // The thickness has a 10 mm spec. The setter compares with the Quantity ==
                // operator before writing, so an equal Quantity is not written again.
                get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }

                set
                {
                    if (mConnection.ULBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.ULBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(456)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness => mConnection.IsActive(456);

            [Property(457, "LABEL_SER_000001BC", typeof(ISStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_DC_TieRod_Setback
            {
                get { return mConnection.ULBrace_DC_TieRod_Setback; }

                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Setback == value) return;
                    mConnection.ULBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(457)]
            public bool IsVisibleULBrace_DC_TieRod_Setback => mConnection.IsActive(457);

            [Property(458, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_Weld
            {
                // The weld designation is text, with the same string-content comparison as the
                // bolt at id 444.
                get { return mConnection.ULBrace_DC_TieRod_Weld; }

                set
                {
                    if (mConnection.ULBrace_DC_TieRod_Weld == value) return;
                    mConnection.ULBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(458)]
            public bool IsVisibleULBrace_DC_TieRod_Weld => mConnection.IsActive(458);

            /// <summary>
            /// Reuses LABEL_SER_00000039, which id 466 also uses for the brace weld size. Two
            /// inputs can therefore show the same caption while writing different connection
            /// members.
            /// </summary>
            [Property(459, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_TieRod_WeldSize
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldSize; }

                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldSize == value) return;
                    mConnection.ULBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(459)]
            public bool IsVisibleULBrace_DC_TieRod_WeldSize => mConnection.IsActive(459);

            [Property(460, "LABEL_SER_000001D5", typeof(ISStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldLength; }

                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.ULBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(460)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength => mConnection.IsActive(460);

            /// <summary>
            /// Reuses the LABEL_SER_000001CA caption of id 441 and its 5 mm spec, but stores
            /// ULBrace_DC_TieRod_WeldClearance, not the end-plate clearance.
            /// </summary>
            [Property(461, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity ULBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }

                set
                {
                    if (mConnection.ULBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.ULBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(461)]
            public bool IsVisibleULBrace_DC_TieRod_WeldClearance => mConnection.IsActive(461);

            /// <summary>
            /// Id 462 has no Html topic, like id 442. Its 20 mm spec matches the tie-rod setback.
            /// </summary>
            [Property(462, "LABEL_SER_000001D6", typeof(ISStrings), OrderIndex = 41, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                get { return mConnection.ULBrace_FlattenedEndClearance; }

                set
                {
                    if (mConnection.ULBrace_FlattenedEndClearance == value) return;
                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(462)]
            public bool IsVisibleULBrace_FlattenedEndClearance => mConnection.IsActive(462);

            /// <summary>
            /// Toe and heel lengths, ids 463 and 464, share the 200 mm spec and the FilletWeldEN
            /// topic. The weld string and size that follow through id 466 use the same topic.
            /// </summary>
            [Property(463, "LABEL_SER_000001D7", typeof(ISStrings), OrderIndex = 42, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_Toe_L
            {
                get { return mConnection.ULBrace_DC_Toe_L; }

                set
                {
                    if (mConnection.ULBrace_DC_Toe_L == value) return;
                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(463)]
            public bool IsVisibleULBrace_DC_Toe_L => mConnection.IsActive(463);

            [Property(464, "LABEL_SER_000001D8", typeof(ISStrings), OrderIndex = 43, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity ULBrace_DC_Heel_L
            {
                get { return mConnection.ULBrace_DC_Heel_L; }

                set
                {
                    if (mConnection.ULBrace_DC_Heel_L == value) return;
                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(464)]
            public bool IsVisibleULBrace_DC_Heel_L => mConnection.IsActive(464);

            [Property(465, "LABEL_SER_000001D9", typeof(ISStrings), OrderIndex = 44, Html = "FilletWeldEN", IsLeading = false)]
            public string ULBrace_DC_Weld
            {
                // Reads the weld designation text straight from the connection. Its setter treats
                // equal strings as no change.
                get { return mConnection.ULBrace_DC_Weld; }

                set
                {
                    if (mConnection.ULBrace_DC_Weld == value) return;
                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(465)]
            public bool IsVisibleULBrace_DC_Weld => mConnection.IsActive(465);

            [Property(466, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 45, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity ULBrace_DC_Weld_Size
            {
                get { return mConnection.ULBrace_DC_Weld_Size; }

                set
                {
                    if (mConnection.ULBrace_DC_Weld_Size == value) return;
                    mConnection.ULBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(466)]
            public bool IsVisibleULBrace_DC_Weld_Size => mConnection.IsActive(466);

            /// <summary>
            /// This is the last input of the zone: id 467 at OrderIndex 46, under its own Html
            /// topic, GussetDistBetweenWeldAndPlateEnd, with a 25 mm spec.
            /// </summary>
            [Property(467, "LABEL_SER_000001DA", typeof(ISStrings), OrderIndex = 46, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }

                set
                {
                    if (mConnection.ULBrace_DC_s == value) return;
                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// As with every IsVisible member, the id here has to match the Property id of the
            /// input it governs, 467. A different number would tie this visibility to a different
            /// input.
            /// </summary>
            [PropertyVisible(467)]
            public bool IsVisibleULBrace_DC_s => mConnection.IsActive(467);
        }
    }
}
