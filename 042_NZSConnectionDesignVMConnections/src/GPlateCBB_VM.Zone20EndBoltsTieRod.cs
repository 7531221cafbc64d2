/*
 * Exposes one group of brace, gusset and claw settings of a connection to a property editor, each
 * as a pass-through to the same-named member of mConnection. Reads return the stored value. Writes
 * return early when the value already matches, and otherwise store it and raise
 * NotifyPropertiesChanged. Attribute ids 639 to 667 tie each value to its visibility flag and, for
 * enum-backed settings, to a dropdown list, and every visibility flag asks mConnection.IsActive
 * with that same id. Enum-typed members are surfaced as ints so they can bind to the integer keys
 * of those lists.
 */
using System;

using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region Lateral Load set up Fields

            #region Major Layers

            #region Main Parameters
            /// <summary>
            /// Id 639 links this value to the list and visibility flag below that carry the same
            /// id. OrderIndex 27 places it in the editor sequence. The properties that follow raise
            /// both numbers by one each time, ending at id 667 and OrderIndex 55, so a new entry
            /// must keep both sequences in step.
            /// </summary>
            [Property(639, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 27, Html = nameof(HtmlType.HoleSlotAllCodes), IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on the enum yields its underlying integer, which is the same
                // kind of number the dropdown keys use, so the editor can match the stored value
                // to a list entry.
                get => Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot);
                set
                {
                    // Comparing before writing means that re-setting the current value neither
                    // writes to mConnection nor raises a notification. Every setter in this class
                    // uses the same guard.
                    if(mConnection.LLBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    // The int is cast straight to SlotDirection without a range check, so a number
                    // that is not one of the list keys is still stored as given.
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // The notification is raised only after the write, so anything that re-reads
                    // properties in response sees the new value, including the IsActive-based
                    // visibility flags.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 0 and 1 are offered. The setter casts the chosen key to SlotDirection, so
            /// picking 1 stores the member whose underlying value is 1.
            /// </summary>
            [PropertyValues(639)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList { get
            {
                
                // A new array is built on every read, so a caller can keep or change the returned
                // array without affecting later reads.
                return new DisplayedKeyValuePair<int>[]{
                                      new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                                      new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)};
            }
            }

            /// <summary>
            /// Visibility is recomputed on each read from mConnection.IsActive(639) rather than
            /// cached, so it follows whatever the connection reports at that moment.
            /// </summary>
            [PropertyVisible(639)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(639);

            /// <summary>
            /// Uses the same int-over-enum pattern as id 639, but the target here is
            /// SteelFrameConnectionElements.HoleTypes, and its list offers four keys instead of
            /// two.
            /// </summary>
            [Property(640, "LABEL_JOA_00000008", typeof(NZSStrings), OrderIndex = 28, Html = nameof(HtmlType.HoleSlotAllCodes), IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT);
                set
                {
                    // The incoming int is cast before comparing. For example, setting 2 when the
                    // connection already holds the HoleTypes member with value 2 returns here and
                    // raises nothing.
                    if(mConnection.LLGusset_DC_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 to 3 are offered, and the setter casts whichever one is picked to HoleTypes.
            /// </summary>
            [PropertyValues(640)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList { get
            {
                
                return new DisplayedKeyValuePair<int>[]{
                                      new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                                      new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                                      new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                                      new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)};
            }
            }

            /// <summary>
            /// The flag for id 640 is read independently of the flags for 639 and 641, so the hole
            /// type can be shown or hidden apart from the slot settings.
            /// </summary>
            [PropertyVisible(640)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT => mConnection.IsActive(640);

            /// <summary>
            /// Gusset counterpart of id 639, with the same SlotDirection cast, the same unchecked
            /// int input and the same two-key list.
            /// </summary>
            [Property(641, "LABEL_JOA_00000009", typeof(NZSStrings), OrderIndex = 29, Html = nameof(HtmlType.HoleSlotAllCodes), IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if(mConnection.LLGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Reuses the two display strings of the brace slot list at 639, so both slot settings
            /// present identical choices with identical keys.
            /// </summary>
            [PropertyValues(641)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList { get
            {
                
                return new DisplayedKeyValuePair<int>[]{
                                      new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                                      new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)};
            }
            }

            [PropertyVisible(641)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(641);

            /// <summary>
            /// A plain int with no PropertyValues list, so no dropdown is supplied for it. The
            /// value passes through unchecked, so a zero or negative count reaches mConnection as
            /// given.
            /// </summary>
            [Property(642, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 30, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get => mConnection.LLBrace_DC_Bolts_ncol;
                set
                {
                    // Ints compare by value, so typing the same count again changes nothing and
                    // raises no notification.
                    if(mConnection.LLBrace_DC_Bolts_ncol == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(642)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol => mConnection.IsActive(642);

            /// <summary>
            /// The row count pairs with the column count above, but nothing here relates the two or
            /// limits their product.
            /// </summary>
            [Property(643, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 31, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get => mConnection.LLBrace_DC_Bolts_nrow;
                set
                {
                    if(mConnection.LLBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(643)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow => mConnection.IsActive(643);

            /// <summary>
            /// The QuantitySpecifications attribute carries a 70 mm figure for the editor, but the
            /// setter does not read it. Any Quantity, including zero or negative, is compared and
            /// stored as given.
            /// </summary>
            [Property(644, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 32, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_DC_Bolts_spaH
            {
                get => mConnection.LLBrace_DC_Bolts_spaH;
                set
                {
                    // Quantity equality decides whether the write happens, so a value that
                    // compares equal to the stored one is ignored without notification.
                    if(mConnection.LLBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(644)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH => mConnection.IsActive(644);

            /// <summary>
            /// Shares the 70 mm specification and the BoltsGroupAS target with spaH at id 644, and
            /// it is stored independently of it.
            /// </summary>
            [Property(645, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 33, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LLBrace_DC_Bolts_spaV
            {
                get => mConnection.LLBrace_DC_Bolts_spaV;
                set
                {
                    if(mConnection.LLBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(645)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV => mConnection.IsActive(645);

            /// <summary>
            /// Leh here and Lev at id 647 both carry a 40 mm specification. Like every Quantity in
            /// this class, they have no bounds check in the setter.
            /// </summary>
            [Property(646, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 34, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_DC_Leh
            {
                get => mConnection.LLBrace_DC_Leh;
                set
                {
                    if(mConnection.LLBrace_DC_Leh == value)
                        return;
                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(646)]
            public bool IsVisibleLLBrace_DC_Leh => mConnection.IsActive(646);

            [Property(647, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 35, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_DC_Lev
            {
                get => mConnection.LLBrace_DC_Lev;
                set
                {
                    if(mConnection.LLBrace_DC_Lev == value)
                        return;
                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(647)]
            public bool IsVisibleLLBrace_DC_Lev => mConnection.IsActive(647);

            /// <summary>
            /// A string setting whose Html target is the literal "MaterialAS-NZS" rather than a
            /// HtmlType name. The claw material at id 663 uses the same literal and the same label
            /// key. String equality is by value, so re-entering the same text raises nothing.
            /// </summary>
            [Property(648, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 36, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                get => mConnection.LLBrace_DC_TieRod_PlateMaterial;
                set
                {
                    if(mConnection.LLBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(648)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(648);

            /// <summary>
            /// The only property in this class that targets HtmlType.TieRodBrace.
            /// </summary>
            [Property(649, "LABEL_JOA_0000000A", typeof(NZSStrings), OrderIndex = 37, Html = nameof(HtmlType.TieRodBrace), IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get => mConnection.LLBrace_DC_TieRod_PlateThickness;
                set
                {
                    if(mConnection.LLBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(649)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness => mConnection.IsActive(649);

            /// <summary>
            /// The third enum-backed setting. It maps to
            /// SteelFrameConnectionElements.PlateComponentType through the two-key list below.
            /// </summary>
            [Property(650, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 38, Html = nameof(HtmlType.PlateComponentType), IsLeading = false)]
            public int LLBrace_DC_TieRod_PlateComponentType
            {
                get => Convert.ToInt32(mConnection.LLBrace_DC_TieRod_PlateComponentType);
                set
                {
                    // The comparison uses the enum after the cast. Setting 0 when the stored
                    // member already has value 0 therefore returns early.
                    if(mConnection.LLBrace_DC_TieRod_PlateComponentType == (SteelFrameConnectionElements.PlateComponentType)value)
                        return;
                    mConnection.LLBrace_DC_TieRod_PlateComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(650)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_TieRod_PlateComponentTypeList { get
            {
                
                // Keys 0 and 1 are the only choices offered, and each is cast by the setter to the
                // PlateComponentType member with that underlying value.
                return new DisplayedKeyValuePair<int>[]{
                                      new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                                      new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)};
            }
            }

            [PropertyVisible(650)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateComponentType => mConnection.IsActive(650);

            /// <summary>
            /// The only property in this class that targets HtmlType.BraceSetback. It carries a 20
            /// mm specification, the same figure as the flattened-end clearance at id 656.
            /// </summary>
            [Property(651, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 39, Html = nameof(HtmlType.BraceSetback), IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_DC_TieRod_Setback
            {
                get => mConnection.LLBrace_DC_TieRod_Setback;
                set
                {
                    if(mConnection.LLBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(651)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback => mConnection.IsActive(651);

            /// <summary>
            /// The weld settings from id 652 to 660 target HtmlType.FilletWeldsAS, except id 656,
            /// which has no Html argument. The weld itself is held as a string and compared by
            /// exact text.
            /// </summary>
            [Property(652, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 40, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            public string LLBrace_DC_TieRod_Weld
            {
                get => mConnection.LLBrace_DC_TieRod_Weld;
                set
                {
                    if(mConnection.LLBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(652)]
            public bool IsVisibleLLBrace_DC_TieRod_Weld => mConnection.IsActive(652);

            /// <summary>
            /// Uses the same label key as LLBrace_DC_Weld_Size at id 660, so the two size fields
            /// share one caption and are told apart by their order and visibility.
            /// </summary>
            [Property(653, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 41, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBrace_DC_TieRod_WeldSize
            {
                get => mConnection.LLBrace_DC_TieRod_WeldSize;
                set
                {
                    if(mConnection.LLBrace_DC_TieRod_WeldSize == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(653)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldSize => mConnection.IsActive(653);

            /// <summary>
            /// Weld length here, and the lengths at ids 657 and 658, each carry a 200 mm
            /// specification.
            /// </summary>
            [Property(654, "LABEL_JOA_0000000C", typeof(NZSStrings), OrderIndex = 42, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_TieRod_WeldLength
            {
                get => mConnection.LLBrace_DC_TieRod_WeldLength;
                set
                {
                    if(mConnection.LLBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(654)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldLength => mConnection.IsActive(654);

            /// <summary>
            /// At 5 mm, this has the smallest specification in the class. As with the others, the
            /// figure is not enforced by the setter.
            /// </summary>
            [Property(655, "LABEL_SER_00000052", typeof(NZSStrings), OrderIndex = 43, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LLBrace_DC_TieRod_WeldClearance
            {
                get => mConnection.LLBrace_DC_TieRod_WeldClearance;
                set
                {
                    if(mConnection.LLBrace_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.LLBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(655)]
            public bool IsVisibleLLBrace_DC_TieRod_WeldClearance => mConnection.IsActive(655);

            /// <summary>
            /// This is the only entry with no Html argument, so that setting takes the attribute's
            /// default. Its get and set behave like every other Quantity property.
            /// </summary>
            [Property(656, "LABEL_JOA_0000000D", typeof(NZSStrings), OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LLBrace_FlattenedEndClearance
            {
                get => mConnection.LLBrace_FlattenedEndClearance;
                set
                {
                    if(mConnection.LLBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.LLBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(656)]
            public bool IsVisibleLLBrace_FlattenedEndClearance => mConnection.IsActive(656);

            /// <summary>
            /// Ids 657 and 658 store separate lengths. The setters do not compare them with each
            /// other or with the weld length at 654.
            /// </summary>
            [Property(657, "LABEL_SER_0000005A", typeof(NZSStrings), OrderIndex = 45, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_Toe_L
            {
                get => mConnection.LLBrace_DC_Toe_L;
                set
                {
                    if(mConnection.LLBrace_DC_Toe_L == value)
                        return;
                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(657)]
            public bool IsVisibleLLBrace_DC_Toe_L => mConnection.IsActive(657);

            [Property(658, "LABEL_SER_0000005B", typeof(NZSStrings), OrderIndex = 46, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LLBrace_DC_Heel_L
            {
                get => mConnection.LLBrace_DC_Heel_L;
                set
                {
                    if(mConnection.LLBrace_DC_Heel_L == value)
                        return;
                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(658)]
            public bool IsVisibleLLBrace_DC_Heel_L => mConnection.IsActive(658);

            /// <summary>
            /// A second weld setting held as a string, separate from the one at 652, and it
            /// likewise compares by exact text before storing.
            /// </summary>
            [Property(659, "LABEL_SER_0000005C", typeof(NZSStrings), OrderIndex = 47, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            public string LLBrace_DC_Weld
            {
                get => mConnection.LLBrace_DC_Weld;
                set
                {
                    if(mConnection.LLBrace_DC_Weld == value)
                        return;
                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(659)]
            public bool IsVisibleLLBrace_DC_Weld => mConnection.IsActive(659);

            [Property(660, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 48, Html = nameof(HtmlType.FilletWeldsAS), IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBrace_DC_Weld_Size
            {
                get => mConnection.LLBrace_DC_Weld_Size;
                set
                {
                    if(mConnection.LLBrace_DC_Weld_Size == value)
                        return;
                    mConnection.LLBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(660)]
            public bool IsVisibleLLBrace_DC_Weld_Size => mConnection.IsActive(660);

            /// <summary>
            /// The only property that targets HtmlType.GussetDistBetweenWeldAndPlateEnd, and the
            /// only one with a 25 mm specification.
            /// </summary>
            [Property(661, "LABEL_SER_0000005D", typeof(NZSStrings), OrderIndex = 49, Html = nameof(HtmlType.GussetDistBetweenWeldAndPlateEnd), IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LLBrace_DC_s
            {
                get => mConnection.LLBrace_DC_s;
                set
                {
                    if(mConnection.LLBrace_DC_s == value)
                        return;
                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(661)]
            public bool IsVisibleLLBrace_DC_s => mConnection.IsActive(661);

            /// <summary>
            /// The angle is stored as a string rather than a Quantity, so it has no
            /// QuantitySpecifications, and the setter compares text exactly. It shares
            /// HtmlType.GussetAngles with the bool at id 664.
            /// </summary>
            [Property(662, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 50, Html = nameof(HtmlType.GussetAngles), IsLeading = false)]
            public string LLBrace_Claw_Angle
            {
                get => mConnection.LLBrace_Claw_Angle;
                set
                {
                    if(mConnection.LLBrace_Claw_Angle == value)
                        return;
                    mConnection.LLBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(662)]
            public bool IsVisibleLLBrace_Claw_Angle => mConnection.IsActive(662);

            /// <summary>
            /// Shares its label key and its "MaterialAS-NZS" Html literal with the plate material
            /// at id 648, but it writes to a different member of mConnection.
            /// </summary>
            [Property(663, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 51, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBrace_Claw_Material
            {
                get => mConnection.LLBrace_Claw_Material;
                set
                {
                    if(mConnection.LLBrace_Claw_Material == value)
                        return;
                    mConnection.LLBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(663)]
            public bool IsVisibleLLBrace_Claw_Material => mConnection.IsActive(663);

            /// <summary>
            /// A bool needs no list. Because of the guard, setting it to its current state is
            /// ignored and only a real toggle raises a notification.
            /// </summary>
            [Property(664, "LABEL_JOA_0000000E", typeof(NZSStrings), OrderIndex = 52, Html = nameof(HtmlType.GussetAngles), IsLeading = false)]
            public bool LLBrace_Claw_LSOGus
            {
                get => mConnection.LLBrace_Claw_LSOGus;
                set
                {
                    if(mConnection.LLBrace_Claw_LSOGus == value)
                        return;
                    mConnection.LLBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(664)]
            public bool IsVisibleLLBrace_Claw_LSOGus => mConnection.IsActive(664);

            /// <summary>
            /// The bolt is held as a string, unlike the int and Quantity bolt-group values around
            /// it, so the editor's value reaches mConnection as plain text.
            /// </summary>
            [Property(665, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 53, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            public string LLBrace_Claw_Bolts_bolt
            {
                get => mConnection.LLBrace_Claw_Bolts_bolt;
                set
                {
                    if(mConnection.LLBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(665)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt => mConnection.IsActive(665);

            /// <summary>
            /// Reuses label key LABEL_SER_00000055 from the brace column count at id 642. Its int
            /// value passes through unchecked, like the other counts.
            /// </summary>
            [Property(666, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 54, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                get => mConnection.LLBrace_Claw_Bolts_nrow;
                set
                {
                    if(mConnection.LLBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(666)]
            public bool IsVisibleLLBrace_Claw_Bolts_nrow => mConnection.IsActive(666);

            /// <summary>
            /// Last entry of the group, with id 667 and OrderIndex 55. A property added after it
            /// would take 668 and 56, with a matching PropertyVisible id, and a PropertyValues id
            /// too if it wraps an enum.
            /// </summary>
            [Property(667, "LABEL_JOA_0000000F", typeof(NZSStrings), OrderIndex = 55, Html = nameof(HtmlType.BoltsGroupAS), IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LLBrace_Claw_Gage
            {
                get => mConnection.LLBrace_Claw_Gage;
                set
                {
                    if(mConnection.LLBrace_Claw_Gage == value)
                        return;
                    mConnection.LLBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like each flag here, this one is evaluated on demand from mConnection.IsActive, with
            /// the same id as the property it governs.
            /// </summary>
            [PropertyVisible(667)]
            public bool IsVisibleLLBrace_Claw_Gage => mConnection.IsActive(667);
            

            #endregion Main Parameters
           
            #endregion Major Layers

            #endregion Lateral Load set up Fields
        }
    }
}
