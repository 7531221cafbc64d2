/*
 * Exposes one zone of the gusset-plate connection's inputs to a property editor. Each field's
 * getter reads mConnection, and its setter writes back, returning early on an equal value and
 * otherwise calling NotifyPropertiesChanged. Attributes tie each field to a numeric id:
 * PropertyAttribute gives the label, panel order and help key, PropertyVisible marks the getter
 * that reports mConnection.IsActive for that id, and PropertyValues supplies dropdown entries.
 * Enum-backed fields travel as int so the dropdown key and the stored enum can be cast into each
 * other. That number is the only link between the attributes and the IsActive argument, so all
 * four must agree.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            #region Section_Added_Properties

            /// <summary>
            /// Keys 0 to 3 are the integer values stored for the hole type; the list is rebuilt on
            /// every read, so each call returns a new array.
            /// </summary>
            [PropertyValues(356)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                // The array is built from constants on each read and no field backs it. The only
                // thing to keep in step is the pairing of these keys with the HoleTypes values
                // they are cast to.
                get
                {
                    // Display text comes from ASStrings resources by key, so the shown wording can
                    // change without touching the integer keys.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) };
                }
            }

            /// <summary>
            /// Visibility and the value list share id 356 with the hole-type field, so the editor
            /// pairs them by that number rather than by property name.
            /// </summary>
            [PropertyVisible(356)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT
            {
                // IsActive is asked on every read rather than cached, so visibility follows the
                // connection's current state each time the editor queries it, including right
                // after a refresh.
                get { return mConnection.IsActive(356); }
            }

            /// <summary>
            /// Exposed as int because the editor binds dropdowns by integer key; the getter
            /// converts the SlotDirection enum and the setter casts back.
            /// </summary>
            [PropertyAttribute(357, "LABEL_SER_00000225", typeof(ASStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 turns the stored SlotDirection into its underlying number; the
                // editor's current selection is whichever entry in the list below carries that
                // key.
                get { return System.Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // Compare after casting to SlotDirection so an unchanged pick returns early
                    // and raises no refresh. An int with no matching list entry still casts
                    // without error.
                    if (mConnection.LLGusset_DC_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
                    // Assign before notifying so every property re-read during the refresh sees
                    // the new value.
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    // Refreshes all properties, not just this one, because a change here can
                    // switch other fields' IsActive state and so their visibility.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 must match the SlotDirection values the getter converts to, or the
            /// dropdown shows no selection.
            /// </summary>
            [PropertyValues(357)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Only these two keys are offered here, while the setter itself would store
                    // any int cast to SlotDirection.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B) };
                }
            }

            /// <summary>
            /// Each IsVisible getter asks the connection for the same id as the field's
            /// PropertyAttribute. Changing one id without the other shows or hides the wrong field.
            /// </summary>
            [PropertyVisible(357)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(357); }
            }

            /// <summary>
            /// OrderIndex sets the field's position in the panel; indices in this zone run 29 to 57
            /// in step with IDs 357 to 385.
            /// </summary>
            [PropertyAttribute(358, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_DC_Bolts_ncol
            {
                // Read straight from mConnection on every access, so a count the connection
                // changes during a refresh is what the next read returns.
                get { return mConnection.LLBranch_DC_Bolts_ncol; }
                // The column count is passed through unchecked, so zero or negative values reach
                // the connection as entered.
                set
                {
                    // Equal ints return before any write, so re-entering the same count leaves
                    // mConnection untouched and triggers no refresh.
                    if (mConnection.LLBranch_DC_Bolts_ncol == value) return;
                    mConnection.LLBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(358)]
            public bool IsVisibleLLBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(358); }
            }

            /// <summary>
            /// Every field from 357 to 385 uses OrderIndex = id − 328. For example, id 359 gets
            /// index 31 and id 372 gets index 44, so a new field placed between them needs both
            /// numbers shifted together.
            /// </summary>
            [PropertyAttribute(359, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_DC_Bolts_nrow
            {
                get { return mConnection.LLBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_nrow == value) return;
                    mConnection.LLBranch_DC_Bolts_nrow = value;
                    // Any distinct value reaches this call, including 0 or a negative row count;
                    // which fields show afterwards depends only on what IsActive then reports for
                    // each id.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(359)]
            public bool IsVisibleLLBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(359); }
            }

            /// <summary>
            /// QuantitySpecifications carries the default shown for the length, here 70 mm. The
            /// value itself stays a Quantity, so unit conversion is left to that type.
            /// </summary>
            [PropertyAttribute(360, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_Bolts_spaH
            {
                get { return mConnection.LLBranch_DC_Bolts_spaH; }
                set
                {
                    // Quantity equality decides whether anything changed. An equal value entered
                    // in another unit returns here without a refresh only if that comparison
                    // treats the two as equal.
                    if (mConnection.LLBranch_DC_Bolts_spaH == value) return;
                    // The write happens only after the equality check fails, so the connection
                    // receives one assignment per real change.
                    mConnection.LLBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(360)]
            public bool IsVisibleLLBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(360); }
            }

            /// <summary>
            /// Vertical spacing has the same 70 mm default as the horizontal spacing at id 360 but
            /// is a separate value with its own visibility id; editing one does not touch the other
            /// in this class.
            /// </summary>
            [PropertyAttribute(361, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_Bolts_spaV
            {
                get { return mConnection.LLBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_spaV == value) return;
                    mConnection.LLBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(361)]
            public bool IsVisibleLLBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(361); }
            }

            /// <summary>
            /// Leh and Lev both default to 40 mm. They are independent fields with separate
            /// visibility ids, so the connection can show one without the other.
            /// </summary>
            [PropertyAttribute(362, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_Leh
            {
                get { return mConnection.LLBranch_DC_Leh; }
                set
                {
                    if (mConnection.LLBranch_DC_Leh == value) return;
                    mConnection.LLBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(362)]
            public bool IsVisibleLLBranch_DC_Leh
            {
                get { return mConnection.IsActive(362); }
            }

            [PropertyAttribute(363, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_Lev
            {
                get { return mConnection.LLBranch_DC_Lev; }
                set
                {
                    if (mConnection.LLBranch_DC_Lev == value) return;
                    mConnection.LLBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(363)]
            public bool IsVisibleLLBranch_DC_Lev
            {
                get { return mConnection.IsActive(363); }
            }

            /// <summary>
            /// This string and the other free-text fields accept null or empty input and pass it on
            /// unchanged; the early return only skips identical text.
            /// </summary>
            [PropertyAttribute(364, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string LLBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LLBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    // C# string == compares content ordinally and case-sensitively, and null
                    // equals null. Retyping a material name with only its letter case changed
                    // therefore counts as a change and triggers a refresh, while null over null
                    // returns early.
                    if (mConnection.LLBranch_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LLBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(364)]
            public bool IsVisibleLLBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(364); }
            }

            /// <summary>
            /// Plate thickness defaults to 10 mm. Like the other Quantity fields in this zone, it
            /// gets no range check here, so a zero or negative thickness is written to mConnection
            /// as given.
            /// </summary>
            [PropertyAttribute(365, "LABEL_SER_0000021D", typeof(ASStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.LLBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.LLBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(365)]
            public bool IsVisibleLLBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(365); }
            }

            /// <summary>
            /// Exposed as int for the dropdown; the getter converts PlateComponentType and the
            /// setter casts back, the same pattern as the slot direction.
            /// </summary>
            [PropertyAttribute(366, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 38, Html = "PlateComponentType", IsLeading = false)]
            public int LLBranch_DC_TieRod_PlateComponentType
            {
                get { return System.Convert.ToInt32(mConnection.LLBranch_DC_TieRod_PlateComponentType); }
                set
                {
                    // The int is cast before comparing, so a key outside the list, such as 5, is
                    // compared and stored as PlateComponentType 5 with no exception. Only a key
                    // that differs from the stored value gets past this line.
                    if (mConnection.LLBranch_DC_TieRod_PlateComponentType == (SteelFrameConnectionElements.PlateComponentType)value) return;
                    mConnection.LLBranch_DC_TieRod_PlateComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 must stay aligned with the PlateComponentType values the getter
            /// converts to.
            /// </summary>
            [PropertyValues(366)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_TieRod_PlateComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044) };
                }
            }

            [PropertyVisible(366)]
            public bool IsVisibleLLBranch_DC_TieRod_PlateComponentType
            {
                get { return mConnection.IsActive(366); }
            }

            /// <summary>
            /// The TieRodBrace help key covers ids 364, 365 and 367 to 371. Id 366 points at
            /// PlateComponentType instead, so the tie-rod group links to two help topics.
            /// </summary>
            [PropertyAttribute(367, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_Setback
            {
                get { return mConnection.LLBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_Setback == value) return;
                    mConnection.LLBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(367)]
            public bool IsVisibleLLBranch_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(367); }
            }

            /// <summary>
            /// Weld is a string field, so the text passes through with no enum cast, unlike the
            /// dropdown fields in this zone.
            /// </summary>
            [PropertyAttribute(368, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            public string LLBranch_DC_TieRod_Weld
            {
                get { return mConnection.LLBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_Weld == value) return;
                    mConnection.LLBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(368)]
            public bool IsVisibleLLBranch_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(368); }
            }

            /// <summary>
            /// Weld size defaults to 6 mm here and again for the fillet weld at id 376. Each
            /// default sits in its own attribute, so changing one leaves the other as it is.
            /// </summary>
            [PropertyAttribute(369, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldSize == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(369)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.IsActive(369); }
            }

            /// <summary>
            /// Weld length defaults to 200 mm, the same as Toe_L and Heel_L at ids 373 and 374;
            /// each of the three is set independently.
            /// </summary>
            [PropertyAttribute(370, "LABEL_SER_0000021F", typeof(ASStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(370)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(370); }
            }

            /// <summary>
            /// At 5 mm, this is the smallest default in the zone; the other Quantity defaults range
            /// from 6 mm to 200 mm.
            /// </summary>
            [PropertyAttribute(371, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 43, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.LLBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LLBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.LLBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(371)]
            public bool IsVisibleLLBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(371); }
            }

            /// <summary>
            /// Unlike the neighbouring fields this one has no Html key, so no help topic is linked
            /// to it.
            /// </summary>
            [PropertyAttribute(372, "LABEL_SER_00000221", typeof(ASStrings), OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_FlattenedEndClearance
            {
                // Sits at panel index 44, between the tie-rod group and the FilletWeldsAS group.
                // Its setter follows the same compare, write and notify order as its neighbours.
                get { return mConnection.LLBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LLBranch_FlattenedEndClearance == value) return;
                    mConnection.LLBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(372)]
            public bool IsVisibleLLBranch_FlattenedEndClearance
            {
                get { return mConnection.IsActive(372); }
            }

            /// <summary>
            /// FilletWeldsAS groups ids 373 to 376: Toe_L, Heel_L, Weld and Weld_Size. These four
            /// share one help topic but keep separate visibility ids.
            /// </summary>
            [PropertyAttribute(373, "LABEL_SER_00000196", typeof(ASStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_Toe_L
            {
                get { return mConnection.LLBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.LLBranch_DC_Toe_L == value) return;
                    mConnection.LLBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(373)]
            public bool IsVisibleLLBranch_DC_Toe_L
            {
                get { return mConnection.IsActive(373); }
            }

            [PropertyAttribute(374, "LABEL_SER_00000197", typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_Heel_L
            {
                get { return mConnection.LLBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.LLBranch_DC_Heel_L == value) return;
                    mConnection.LLBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(374)]
            public bool IsVisibleLLBranch_DC_Heel_L
            {
                get { return mConnection.IsActive(374); }
            }

            [PropertyAttribute(375, "LABEL_SER_00000247", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLBranch_DC_Weld
            {
                get { return mConnection.LLBranch_DC_Weld; }
                set
                {
                    if (mConnection.LLBranch_DC_Weld == value) return;
                    mConnection.LLBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(375)]
            public bool IsVisibleLLBranch_DC_Weld
            {
                get { return mConnection.IsActive(375); }
            }

            /// <summary>
            /// Reuses the weld-size label of the tie-rod weld at id 369. The two are still separate
            /// fields with their own IDs and values.
            /// </summary>
            [PropertyAttribute(376, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_Weld_Size
            {
                get { return mConnection.LLBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.LLBranch_DC_Weld_Size == value) return;
                    mConnection.LLBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(376)]
            public bool IsVisibleLLBranch_DC_Weld_Size
            {
                get { return mConnection.IsActive(376); }
            }

            /// <summary>
            /// The GussetDistBetweenWeldAndPlateEnd help key is used by this field alone in the
            /// zone; its default is 25 mm.
            /// </summary>
            [PropertyAttribute(377, "LABEL_SER_00000199", typeof(ASStrings), OrderIndex = 49, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_s
            {
                get { return mConnection.LLBranch_DC_s; }
                set
                {
                    if (mConnection.LLBranch_DC_s == value) return;
                    mConnection.LLBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(377)]
            public bool IsVisibleLLBranch_DC_s
            {
                get { return mConnection.IsActive(377); }
            }

            /// <summary>
            /// Claw fields run from id 378 to 385, and each keeps the same read, compare, write and
            /// notify order as the fields above. Claw_Angle is free text and is not matched against
            /// any list.
            /// </summary>
            [PropertyAttribute(378, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 50, Html = "ClawAngles", IsLeading = false)]
            public string LLBranch_Claw_Angle
            {
                get { return mConnection.LLBranch_Claw_Angle; }
                set
                {
                    if (mConnection.LLBranch_Claw_Angle == value) return;
                    mConnection.LLBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(378)]
            public bool IsVisibleLLBranch_Claw_Angle
            {
                get { return mConnection.IsActive(378); }
            }

            /// <summary>
            /// The material label LABEL_SER_00000033 is shared with the tie-rod plate material at
            /// id 364, but the help key differs: MaterialAS-NZS here, TieRodBrace there.
            /// </summary>
            [PropertyAttribute(379, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 51, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBranch_Claw_Material
            {
                get { return mConnection.LLBranch_Claw_Material; }
                set
                {
                    if (mConnection.LLBranch_Claw_Material == value) return;
                    mConnection.LLBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(379)]
            public bool IsVisibleLLBranch_Claw_Material
            {
                get { return mConnection.IsActive(379); }
            }

            /// <summary>
            /// A bool field, so the editor shows a checkbox; the same-value check keeps a repeated
            /// click on the current state from triggering a refresh.
            /// </summary>
            [PropertyAttribute(380, "LABEL_SER_00000228", typeof(ASStrings), OrderIndex = 52, Html = "ClawAngles", IsLeading = false)]
            public bool LLBranch_Claw_LSOGus
            {
                get { return mConnection.LLBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.LLBranch_Claw_LSOGus == value) return;
                    mConnection.LLBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(380)]
            public bool IsVisibleLLBranch_Claw_LSOGus
            {
                get { return mConnection.IsActive(380); }
            }

            /// <summary>
            /// The claw bolt is entered as a string, while its hole type at id 385 is an int-backed
            /// dropdown. The two fields link to different help keys, BoltsGroupAS and
            /// HoleSlotAllCodes.
            /// </summary>
            [PropertyAttribute(381, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public string LLBranch_Claw_Bolts_bolt
            {
                get { return mConnection.LLBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_bolt == value) return;
                    mConnection.LLBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(381)]
            public bool IsVisibleLLBranch_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(381); }
            }

            /// <summary>
            /// Uses the same label as the column count at id 358 while writing the claw row count.
            /// The label alone does not tell which value the field holds.
            /// </summary>
            [PropertyAttribute(382, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            public int LLBranch_Claw_Bolts_nrow
            {
                get { return mConnection.LLBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_nrow == value) return;
                    mConnection.LLBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(382)]
            public bool IsVisibleLLBranch_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(382); }
            }

            /// <summary>
            /// Gage defaults to 100 mm, the largest default among the claw fields. No relation to
            /// the claw spacing at id 384 is checked here.
            /// </summary>
            [PropertyAttribute(383, "LABEL_SER_00000229", typeof(ASStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_Claw_Gage
            {
                get { return mConnection.LLBranch_Claw_Gage; }
                set
                {
                    if (mConnection.LLBranch_Claw_Gage == value) return;
                    mConnection.LLBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(383)]
            public bool IsVisibleLLBranch_Claw_Gage
            {
                get { return mConnection.IsActive(383); }
            }

            /// <summary>
            /// Shares LABEL_SER_00000121 with the horizontal spacing at id 360, even though it
            /// writes the claw's vertical spacing. Two rows in the panel can carry the same label
            /// for different values.
            /// </summary>
            [PropertyAttribute(384, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_Claw_Bolts_spaV
            {
                get { return mConnection.LLBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBranch_Claw_Bolts_spaV == value) return;
                    mConnection.LLBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(384)]
            public bool IsVisibleLLBranch_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(384); }
            }

            /// <summary>
            /// Exposed as int for the dropdown; values are cast to and from HoleTypes.
            /// </summary>
            [PropertyAttribute(385, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_Claw_Bolts_bolt_HT
            {
                // For a stored HoleTypes value whose underlying number is 2, the getter returns 2,
                // which selects the third entry of the list below.
                get { return System.Convert.ToInt32(mConnection.LLBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The comparison is made on HoleTypes values, so picking key 2 while 2 is
                    // already stored returns here without writing or refreshing.
                    if (mConnection.LLBranch_Claw_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
                    mConnection.LLBranch_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same four keys and strings as the hole-type list for id 356. Keep both in step
            /// with HoleTypes if that enum changes.
            /// </summary>
            [PropertyValues(385)]
            public DisplayedKeyValuePair<int>[] LLBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) };
                }
            }

            [PropertyVisible(385)]
            public bool IsVisibleLLBranch_Claw_Bolts_bolt_HT
            {
                // Last field of the zone, id 385 at OrderIndex 57, closing the run from 357.
                get { return mConnection.IsActive(385); }
            }
            #endregion
        }
    }
}
