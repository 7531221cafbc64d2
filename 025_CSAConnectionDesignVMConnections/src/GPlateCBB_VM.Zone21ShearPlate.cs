/*
 * Exposes one group of connection inputs to a property editor as a thin view-model layer over
 * mConnection, and holds no state of its own. Every property reads straight from mConnection. On
 * write it returns early if the value is unchanged; otherwise it stores the value on mConnection
 * and then calls NotifyPropertiesChanged. Each input carries a numeric key in its Property
 * attribute (671 to 696). An IsVisible… companion property passes that same key to
 * mConnection.IsActive, so the connection model decides which rows show. Enum-backed inputs are
 * exposed as int, and each has a PropertyValues array whose int keys are cast to the enum when
 * written.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            #region Lateral load transfer to column - Connection
            #region Lateral load transfer to column - Connection of Braces to Column - Clip Type

            /// <summary>
            /// Supplies the dropdown entries tagged with key 670: five pairs keyed 0 through 4. A
            /// new array is built on every read, so no caller shares or can change a cached list.
            /// </summary>
            [PropertyValues(670)]
            public DisplayedKeyValuePair<int>[] LLColCnx_ClipTypeList
            {
                get
                {
                    // The int key is the value a consumer works with. The text shown next to it is
                    // read from CSAStrings when the getter runs, not fixed when the class is
                    // created.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000002B),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000002),
                        new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000003),
                    };
                }
            }
            
            /// <summary>
            /// Visibility for key 670 is not computed here. It is delegated to
            /// mConnection.IsActive(670), so the dropdown above only shows when the model reports
            /// that key active.
            /// </summary>
            [PropertyVisible(670)]
            public bool IsVisibleLLColCnx_ClipType => mConnection.IsActive(670);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Gusset plate - End projection

            /// <summary>
            /// First input of the group. In this file each OrderIndex equals its key minus 670 (671
            /// → 1, 696 → 26), so the two numbers move together when an input is added or moved.
            /// </summary>
            [Property(671, "LABEL_DEP_0000015F", typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionCSA", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sC
            {
                // Reads pass straight through to mConnection with no local copy, so the editor
                // sees the model's current value, including changes made outside this view model.
                get => mConnection.LLBrace_GussetPlate_sC;
                set
                {
                    // Equality guard: assigning the value already held returns at once. An
                    // unchanged edit therefore causes no write and no NotifyPropertiesChanged
                    // call. Every setter in this file uses this pattern.
                    if (mConnection.LLBrace_GussetPlate_sC == value)
                        return;
                    mConnection.LLBrace_GussetPlate_sC = value;
                    // Notification comes only after the model holds the new value, so anything
                    // reacting to it reads the updated state. Reversing these two lines would
                    // notify listeners before the change exists.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same key 671 as the Property attribute above; the pairing between an input
            /// and its visibility rests only on the two numbers matching.
            /// </summary>
            [PropertyVisible(671)]
            public bool IsVisibleLLBrace_GussetPlate_sC => mConnection.IsActive(671);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Thickness

            /// <summary>
            /// Plate thickness for key 672. Its QuantitySpecifications string is "6.0 mm"; the
            /// other Quantity inputs in this file carry their own strings (20, 70, 35, 3, 0 and 125
            /// mm).
            /// </summary>
            [Property(672, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_tp
            {
                get => mConnection.LLColCnx_SP_tp;
                set
                {
                    // Quantity values are compared with the Quantity type's own == operator, so
                    // whether an edit counts as a change depends on that type's equality.
                    if (mConnection.LLColCnx_SP_tp == value)
                        return;
                    mConnection.LLColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(672)]
            public bool IsVisibleLLColCnx_SP_tp => mConnection.IsActive(672);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Material

            /// <summary>
            /// Material is free text held by mConnection. The guard uses string ==, which compares
            /// ordinal content, so re-entering identical text returns early even if it is a
            /// different string instance.
            /// </summary>
            [Property(673, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
            public string LLColCnx_SP_Material
            {
                get => mConnection.LLColCnx_SP_Material;
                set
                {
                    if (mConnection.LLColCnx_SP_Material == value)
                        return;
                    mConnection.LLColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 673 is separate from 690, which uses the same label and Html for the angle
            /// material. Each reports its own IsActive result.
            /// </summary>
            [PropertyVisible(673)]
            public bool IsVisibleLLColCnx_SP_Material => mConnection.IsActive(673);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Bolts - Bolt

            /// <summary>
            /// Bolt designation for the shear plate, stored as a string. Nothing here checks it
            /// against a list; the text goes to mConnection as entered.
            /// </summary>
            [Property(674, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
            public string LLColCnx_SP_BP_bolts_bolt
            {
                get => mConnection.LLColCnx_SP_BP_bolts_bolt;
                set
                {
                    // As with the other string inputs, a null assigned over a non-null value
                    // counts as a change and is stored, then notified.
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(674)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt => mConnection.IsActive(674);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Bolts - Bolt - Hole

            /// <summary>
            /// The hole type is held on mConnection as the HoleTypes enum but exposed as int, so
            /// the editor can pair it with the key list under key 675. The getter converts to int
            /// and the setter casts back.
            /// </summary>
            [Property(675, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum yields its underlying number. For example, a stored
                // value whose underlying number is 2 reads as 2 and matches the list entry keyed
                // 2.
                get => System.Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_HT);
                set
                {
                    // The incoming int is cast to HoleTypes before comparing, so equality is
                    // judged as enum values. The int arriving here is cast as is, without a lookup
                    // in the list below.
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(675)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3 are cast directly to HoleTypes, so each must equal the
                    // underlying value of the choice it labels. The same four entries appear again
                    // for key 696.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }

            [PropertyVisible(675)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(675);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Bolts - Bolt - Slot

            /// <summary>
            /// The slot direction follows the same int-over-enum pattern, backed by SlotDirection
            /// and paired with a two-entry list under key 676.
            /// </summary>
            [Property(676, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get => System.Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot);
                set
                {
                    // Comparing after the cast means writing 1 when the model already holds
                    // (SlotDirection)1 returns without notifying.
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(676)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered. For example, picking the second entry passes
                    // 1 to the setter, which stores (SlotDirection)1.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }

            [PropertyVisible(676)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(676);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Bolts - Number of rows

            /// <summary>
            /// The row count is a plain int passed straight through. No bound is applied here, so
            /// zero or negative values reach mConnection unchanged.
            /// </summary>
            [Property(677, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_nrow
            {
                get => mConnection.LLColCnx_SP_BP_bolts_nrow;
                set
                {
                    // Because of the guard, re-entering the same row count does not raise
                    // notifications that could make dependent rows re-evaluate.
                    if (mConnection.LLColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(677)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_nrow => mConnection.IsActive(677);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Bolts - Number of columns

            /// <summary>
            /// The column count mirrors the row count above: a plain int with no range applied in
            /// this layer.
            /// </summary>
            [Property(678, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_ncol
            {
                get => mConnection.LLColCnx_SP_BP_bolts_ncol;
                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(678)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_ncol => mConnection.IsActive(678);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Bolts - Horizontal spacing

            /// <summary>
            /// Horizontal bolt spacing for key 679, with quantity string "70.0 mm". It writes a
            /// different mConnection member from the vertical spacing at 680, although both use the
            /// same string.
            /// </summary>
            [Property(679, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaH
            {
                get => mConnection.LLColCnx_SP_BP_bolts_spaH;
                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(679)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaH => mConnection.IsActive(679);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Bolts - Vertical spacing

            /// <summary>
            /// Vertical spacing for key 680. It is independent of spaH: changing one does not touch
            /// the other here.
            /// </summary>
            [Property(680, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaV
            {
                get => mConnection.LLColCnx_SP_BP_bolts_spaV;
                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.LLColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(680)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaV => mConnection.IsActive(680);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Vertical edge distance

            /// <summary>
            /// Vertical edge distance for key 681. It shares the "35.0 mm" string with the
            /// horizontal edge distance at 682 but maps to its own member.
            /// </summary>
            [Property(681, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Lev
            {
                get => mConnection.LLColCnx_SP_BP_Lev;
                set
                {
                    if (mConnection.LLColCnx_SP_BP_Lev == value)
                        return;
                    mConnection.LLColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(681)]
            public bool IsVisibleLLColCnx_SP_BP_Lev => mConnection.IsActive(681);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Horizontal edge distance

            /// <summary>
            /// Horizontal edge distance for key 682; same read-through and guarded write as the
            /// other Quantity inputs.
            /// </summary>
            [Property(682, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Leh
            {
                get => mConnection.LLColCnx_SP_BP_Leh;
                set
                {
                    if (mConnection.LLColCnx_SP_BP_Leh == value)
                        return;
                    mConnection.LLColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(682)]
            public bool IsVisibleLLColCnx_SP_BP_Leh => mConnection.IsActive(682);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - End projection

            /// <summary>
            /// End projection of the shear plate for key 683. It is a separate value from
            /// LLBrace_GussetPlate_sC at key 671, which also uses a similar end-projection label.
            /// </summary>
            [Property(683, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_a
            {
                get => mConnection.LLColCnx_SP_a;
                set
                {
                    if (mConnection.LLColCnx_SP_a == value)
                        return;
                    mConnection.LLColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(683)]
            public bool IsVisibleLLColCnx_SP_a => mConnection.IsActive(683);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Clip - Shear weld - Weld type

            /// <summary>
            /// Weld type for the shear weld, held as a string with no list attached in this file,
            /// unlike the enum-backed inputs.
            /// </summary>
            [Property(684, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 14, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLColCnx_SP_SP_welds_Weld
            {
                get => mConnection.LLColCnx_SP_SP_welds_Weld;
                set
                {
                    if (mConnection.LLColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.LLColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(684)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld => mConnection.IsActive(684);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Clip - Shear plate - Clip - Shear weld - Size

            /// <summary>
            /// Weld size for key 685, with quantity string "3.0 mm". It is paired by key, not by
            /// code, with the weld type at 684.
            /// </summary>
            [Property(685, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 15, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_SP_welds_Weld_Size
            {
                get => mConnection.LLColCnx_SP_SP_welds_Weld_Size;
                set
                {
                    if (mConnection.LLColCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LLColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(685)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(685);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Shear plate - Eccentricity

            /// <summary>
            /// This eccentricity (key 686) shares its label and Html with the one at key 692 but
            /// writes a different mConnection member. The two are told apart only by key and by
            /// which one IsActive reports.
            /// </summary>
            [Property(686, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_Eccentricity
            {
                get => mConnection.LLColCnx_SP_Eccentricity;
                set
                {
                    if (mConnection.LLColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.LLColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(686)]
            public bool IsVisibleLLColCnx_SP_Eccentricity => mConnection.IsActive(686);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Weld to gusset or shear plate - Weld type

            /// <summary>
            /// Weld type for the weld to the gusset or shear plate (key 687). It is stored
            /// separately from the shear weld type at 684.
            /// </summary>
            [Property(687, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 17, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LLColCnx_DW_BP_welds_Weld
            {
                get => mConnection.LLColCnx_DW_BP_welds_Weld;
                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.LLColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(687)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld => mConnection.IsActive(687);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Weld to gusset or shear plate - Size

            /// <summary>
            /// Size of that weld for key 688. It uses the same "3.0 mm" string as the weld size at
            /// 685 but is a separate value.
            /// </summary>
            [Property(688, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 18, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_DW_BP_welds_Weld_Size
            {
                get => mConnection.LLColCnx_DW_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    mConnection.LLColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(688)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(688);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Angle

            /// <summary>
            /// Angle designation for key 689, stored as text. Like the other string inputs, it is
            /// passed through without checking.
            /// </summary>
            [Property(689, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string LLColCnx_CA_Angle
            {
                get => mConnection.LLColCnx_CA_Angle;
                set
                {
                    if (mConnection.LLColCnx_CA_Angle == value)
                        return;
                    mConnection.LLColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(689)]
            public bool IsVisibleLLColCnx_CA_Angle => mConnection.IsActive(689);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Material

            /// <summary>
            /// Angle material for key 690. It is backed by a different member from
            /// LLColCnx_SP_Material even though the label is the same.
            /// </summary>
            [Property(690, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 20, Html = "MaterialCSA", IsLeading = false)]
            public string LLColCnx_CA_Material
            {
                get => mConnection.LLColCnx_CA_Material;
                set
                {
                    if (mConnection.LLColCnx_CA_Material == value)
                        return;
                    mConnection.LLColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(690)]
            public bool IsVisibleLLColCnx_CA_Material => mConnection.IsActive(690);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Long side on support

            /// <summary>
            /// Boolean input for key 691. The guard compares bools, so toggling to the current
            /// state returns without notifying.
            /// </summary>
            [Property(691, "LABEL_SER_0000001F", typeof(CSAStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LLColCnx_CA_LongSideOnSupport
            {
                get => mConnection.LLColCnx_CA_LongSideOnSupport;
                set
                {
                    if (mConnection.LLColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LLColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(691)]
            public bool IsVisibleLLColCnx_CA_LongSideOnSupport => mConnection.IsActive(691);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Eccentricity

            /// <summary>
            /// Angle eccentricity for key 692, with quantity string "0.0 mm". It is separate from
            /// the shear plate eccentricity at 686.
            /// </summary>
            [Property(692, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_Eccentricity
            {
                get => mConnection.LLColCnx_CA_Eccentricity;
                set
                {
                    if (mConnection.LLColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LLColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(692)]
            public bool IsVisibleLLColCnx_CA_Eccentricity => mConnection.IsActive(692);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Bolted or welded to support

            /// <summary>
            /// Bolted-or-welded choice exposed as int over the ConnectionTypes enum, paired with
            /// the two-entry list under key 693.
            /// </summary>
            [Property(693, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLColCnx_CA_WeldedToSupport
            {
                get => System.Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToSupport);
                set
                {
                    // The int is cast to ConnectionTypes before comparing. For example, choosing
                    // the entry keyed 2 stores (ConnectionTypes)2, and the getter then reads it
                    // back as 2.
                    if (mConnection.LLColCnx_CA_WeldedToSupport == (SteelFrameConnectionElements.ConnectionTypes)value)
                        return;
                    mConnection.LLColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(693)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Keys start at 1 rather than 0, unlike the other lists here. Since they are
                    // cast directly to ConnectionTypes, only underlying values 1 and 2 can be
                    // chosen from this list.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B),
                    };
                }
            }

            [PropertyVisible(693)]
            public bool IsVisibleLLColCnx_CA_WeldedToSupport => mConnection.IsActive(693);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Gage

            /// <summary>
            /// Angle gage for key 694, with quantity string "125.0 mm". It is passed through to
            /// mConnection like the other Quantity inputs.
            /// </summary>
            [Property(694, "LABEL_SER_00000022", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_Gage
            {
                get => mConnection.LLColCnx_CA_Gage;
                set
                {
                    if (mConnection.LLColCnx_CA_Gage == value)
                        return;
                    mConnection.LLColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(694)]
            public bool IsVisibleLLColCnx_CA_Gage => mConnection.IsActive(694);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Angle - Bolts - Bolt

            /// <summary>
            /// Bolt designation on the angle for key 695. It is a separate member from the
            /// shear-plate bolt at key 674 despite the same label and Html.
            /// </summary>
            [Property(695, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string LLColCnx_CA_SP_bolts_bolt
            {
                get => mConnection.LLColCnx_CA_SP_bolts_bolt;
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LLColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(695)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt => mConnection.IsActive(695);
            #endregion

            #region Lateral load transfer to column - Connection of Braces to Column - Angles - Angle - Bolts - Bolt - Hole

            /// <summary>
            /// Hole type for the angle bolts. It repeats the int-over-HoleTypes pattern of key 675
            /// but reads and writes the angle's own member.
            /// </summary>
            [Property(696, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_HT
            {
                get => System.Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_HT);
                set
                {
                    // Same cast-then-compare guard as at key 675, so the two hole types change
                    // independently.
                    if (mConnection.LLColCnx_CA_SP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value)
                        return;
                    mConnection.LLColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(696)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // The entries are identical to the shear-plate hole list. A change to the
                    // HoleTypes values would need both lists to follow, since each key is cast
                    // directly.
                    return new DisplayedKeyValuePair<int>[] {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }

            /// <summary>
            /// Closes the group: visibility for key 696 comes from mConnection.IsActive like every
            /// other input in this file.
            /// </summary>
            [PropertyVisible(696)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(696);
            #endregion
            #endregion
        }
    }
}
