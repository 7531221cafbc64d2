/*
 * Exposes the inner-claw detail inputs of one zone of a gusset plate connection to a property
 * editor: tie-rod welds, a flattened-end clearance, fillet welds between a clip angle stiffener
 * and the gusset, the gusset claw with its bolt group, and a clip angle splice with its bolt
 * group. Every editable property reads and writes the same-named member of the shared mConnection
 * object, so the view model keeps no copy of the values. Setters return early when the value is
 * unchanged, and otherwise write through and then call NotifyPropertiesChanged. Most editable
 * properties have an IsVisible flag driven by mConnection.IsActive for their PropId. The three
 * enum-backed hole and slot choices also have a list of integer keys with display strings.
 */
using System.ComponentModel;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ENConnectionDesign.Connections;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
            #region Gusset - Inner Claw
            #region Component details

            /// <summary>
            /// Visibility is recomputed from mConnection.IsActive on every read rather than stored,
            /// so it follows whatever state the connection holds at that moment.
            /// </summary>
            [PropertyVisible((int)PropId.LRBrace_DC_TieRod_Weld)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld => mConnection.IsActive((int)PropId.LRBrace_DC_TieRod_Weld);

            /// <summary>
            /// The Property attribute supplies the PropId, a label key taken through nameof on
            /// ENStrings, an OrderIndex and an Html key. In this file OrderIndex runs from 36 to 65
            /// without gaps, so inserting a property in the middle means renumbering the ones after
            /// it to keep that sequence.
            /// </summary>
            [Property((int)PropId.LRBrace_DC_TieRod_WeldSize, nameof(ENStrings.LABEL_SCR_0000005E), typeof(ENStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldSize
            {
                // The getter forwards straight to the connection. A value changed on mConnection
                // by other code is therefore what the editor reads next, with no cached copy here
                // to go stale.
                get => mConnection.LRBrace_DC_TieRod_WeldSize;
                set
                {
                    // Comparing before assigning means that writing back the value already stored,
                    // for example 6 mm over 6 mm, neither writes to the connection nor raises a
                    // notification. Equality here is whatever the Quantity type's == operator
                    // defines.
                    if (mConnection.LRBrace_DC_TieRod_WeldSize == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldSize = value;
                    // NotifyPropertiesChanged runs only after the new value is on mConnection, so
                    // any getter read in response to it, including the IsActive-based flags,
                    // returns values based on the updated connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The PropertyVisible attribute decides which entry this flag is attached to, while
            /// the IsActive argument decides its answer, so both must name the same PropId as the
            /// value they govern.
            /// </summary>
            [PropertyVisible((int)PropId.LRBrace_DC_TieRod_WeldSize)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldSize => mConnection.IsActive((int)PropId.LRBrace_DC_TieRod_WeldSize);

            /// <summary>
            /// This length and the size above share the Html key TieRodBrace. Both are Quantity
            /// values whose QuantitySpecifications attribute is a length string in millimetres,
            /// here 200 mm against 6 mm.
            /// </summary>
            [Property((int)PropId.LRBrace_DC_TieRod_WeldLength, nameof(ENStrings.LABEL_SER_00000017), typeof(ENStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_TieRod_WeldLength
            {
                get => mConnection.LRBrace_DC_TieRod_WeldLength;
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.LRBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_DC_TieRod_WeldLength)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength => mConnection.IsActive((int)PropId.LRBrace_DC_TieRod_WeldLength);

            /// <summary>
            /// Unlike its neighbours, this clearance uses the Html key EndConnectionType, with a 20
            /// mm specification string. Its getter and setter follow the same forward-and-compare
            /// pattern as the weld properties.
            /// </summary>
            [Property((int)PropId.LRBrace_FlattenedEndClearance, nameof(ENStrings.LABEL_SER_00000018), typeof(ENStrings), OrderIndex = 38, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_FlattenedEndClearance
            {
                get => mConnection.LRBrace_FlattenedEndClearance;
                set
                {
                    if (mConnection.LRBrace_FlattenedEndClearance == value) return;
                    mConnection.LRBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_FlattenedEndClearance)]
            public bool IsVisibleLRBrace_FlattenedEndClearance => mConnection.IsActive((int)PropId.LRBrace_FlattenedEndClearance);

            //********** Clip angle stiffener to gusset - fillet welds **********//
            [Property((int)PropId.LRBrace_DC_Toe_L, nameof(ENStrings.LABEL_SCR_000001BB), typeof(ENStrings), OrderIndex = 39, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Toe_L
            {
                // Toe and heel lengths are two separate Quantity members on the connection.
                // Setting one never touches the other here, so any relation between them is left
                // to mConnection.
                get => mConnection.LRBrace_DC_Toe_L;
                set
                {
                    if (mConnection.LRBrace_DC_Toe_L == value) return;
                    mConnection.LRBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_DC_Toe_L)]
            public bool IsVisibleLRBrace_DC_Toe_L => mConnection.IsActive((int)PropId.LRBrace_DC_Toe_L);

            [Property((int)PropId.LRBrace_DC_Heel_L, nameof(ENStrings.LABEL_SCR_000001BC), typeof(ENStrings), OrderIndex = 40, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Heel_L
            {
                get => mConnection.LRBrace_DC_Heel_L;
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value) return;
                    mConnection.LRBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_DC_Heel_L)]
            public bool IsVisibleLRBrace_DC_Heel_L => mConnection.IsActive((int)PropId.LRBrace_DC_Heel_L);

            /// <summary>
            /// LRBrace_DC_Weld is a plain string passed through unchanged, so this view model does
            /// no parsing or validation of the text.
            /// </summary>
            [Property((int)PropId.LRBrace_DC_Weld, nameof(ENStrings.LABEL_SCR_000001BD), typeof(ENStrings), OrderIndex = 41, Html = "FilletWeldEN", IsLeading = false)]
            public string LRBrace_DC_Weld
            {
                get => mConnection.LRBrace_DC_Weld;
                set
                {
                    // String == compares contents and accepts null on either side without
                    // throwing. Null replaced by null returns early, while null replaced by text
                    // is written and notified.
                    if (mConnection.LRBrace_DC_Weld == value) return;
                    mConnection.LRBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_DC_Weld)]
            public bool IsVisibleLRBrace_DC_Weld => mConnection.IsActive((int)PropId.LRBrace_DC_Weld);

            /// <summary>
            /// Both weld-size properties in this file use the LABEL_SCR_0000005E key and the 6 mm
            /// specification string. They differ only in PropId, OrderIndex and Html key.
            /// </summary>
            [Property((int)PropId.LRBrace_DC_Weld_Size, nameof(ENStrings.LABEL_SCR_0000005E), typeof(ENStrings), OrderIndex = 42, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_Weld_Size
            {
                get => mConnection.LRBrace_DC_Weld_Size;
                set
                {
                    if (mConnection.LRBrace_DC_Weld_Size == value) return;
                    mConnection.LRBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_DC_Weld_Size)]
            public bool IsVisibleLRBrace_DC_Weld_Size => mConnection.IsActive((int)PropId.LRBrace_DC_Weld_Size);

            /// <summary>
            /// LRBrace_DC_s uses its own Html key and a 25 mm specification string. Like every
            /// Quantity here it is stored without range checks, so zero or negative values reach
            /// the connection unchanged.
            /// </summary>
            [Property((int)PropId.LRBrace_DC_s, nameof(ENStrings.LABEL_SER_00000019), typeof(ENStrings), OrderIndex = 43, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_s
            {
                get => mConnection.LRBrace_DC_s;
                set
                {
                    if (mConnection.LRBrace_DC_s == value) return;
                    mConnection.LRBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_DC_s)]
            public bool IsVisibleLRBrace_DC_s => mConnection.IsActive((int)PropId.LRBrace_DC_s);

            //********** Clip angle stiffener to gusset - gusset claw **********//
            [Property((int)PropId.LRBrace_Claw_Angle, nameof(ENStrings.LABEL_JOA_0000002B), typeof(ENStrings), OrderIndex = 44, Html = "ClawAngles", IsLeading = false)]
            public string LRBrace_Claw_Angle
            {
                // The claw angle is held as a string rather than a Quantity, so it has no
                // QuantitySpecifications attribute and is forwarded as text.
                get => mConnection.LRBrace_Claw_Angle;
                set
                {
                    if (mConnection.LRBrace_Claw_Angle == value) return;
                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Angle)]
            public bool IsVisibleLRBrace_Claw_Angle => mConnection.IsActive((int)PropId.LRBrace_Claw_Angle);

            /// <summary>
            /// Claw and splice materials share the label key LABEL_SCR_00000049 and the Html key
            /// MaterialEN but write separate members. Choosing one leaves the other as it was.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Material, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), OrderIndex = 45, Html = "MaterialEN", IsLeading = false)]
            public string LRBrace_Claw_Material
            {
                get => mConnection.LRBrace_Claw_Material;
                set
                {
                    if (mConnection.LRBrace_Claw_Material == value) return;
                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Material)]
            public bool IsVisibleLRBrace_Claw_Material => mConnection.IsActive((int)PropId.LRBrace_Claw_Material);

            /// <summary>
            /// LRBrace_Claw_LSOGus is a bool forwarded directly. Because the setter ignores an
            /// unchanged value, only an actual flip from false to true or back writes and notifies.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_LSOGus, nameof(ENStrings.LABEL_JOA_0000002C), typeof(ENStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public bool LRBrace_Claw_LSOGus
            {
                get => mConnection.LRBrace_Claw_LSOGus;
                set
                {
                    if (mConnection.LRBrace_Claw_LSOGus == value) return;
                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_LSOGus)]
            public bool IsVisibleLRBrace_Claw_LSOGus => mConnection.IsActive((int)PropId.LRBrace_Claw_LSOGus);

            /// <summary>
            /// The claw bolt entry is a string stored as given. Its row count, gage and spacing
            /// follow as separate properties under the BoltGroupEN Html key.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Bolts_bolt, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings), OrderIndex = 47, Html = "BoltGroupEN", IsLeading = false)]
            public string LRBrace_Claw_Bolts_bolt
            {
                get => mConnection.LRBrace_Claw_Bolts_bolt;
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value) return;
                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Bolts_bolt)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt => mConnection.IsActive((int)PropId.LRBrace_Claw_Bolts_bolt);

            /// <summary>
            /// The row count is a plain int with no bounds here. Zero or a negative number is
            /// stored and notified like any other change; only repeating the current count, say 3
            /// over 3, is skipped.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Bolts_nrow, nameof(ENStrings.LABEL_SER_0000001C), typeof(ENStrings), OrderIndex = 48, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_Claw_Bolts_nrow
            {
                get => mConnection.LRBrace_Claw_Bolts_nrow;
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value) return;
                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Bolts_nrow)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow => mConnection.IsActive((int)PropId.LRBrace_Claw_Bolts_nrow);

            /// <summary>
            /// Gage and vertical spacing are independent Quantity members, and the view model never
            /// recomputes one when the other changes.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Gage, nameof(ENStrings.LABEL_JOA_0000002E), typeof(ENStrings), OrderIndex = 49, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Gage
            {
                get => mConnection.LRBrace_Claw_Gage;
                set
                {
                    if (mConnection.LRBrace_Claw_Gage == value) return;
                    mConnection.LRBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Gage)]
            public bool IsVisibleLRBrace_Claw_Gage => mConnection.IsActive((int)PropId.LRBrace_Claw_Gage);

            /// <summary>
            /// This claw spacing and the splice's horizontal spacing both use label
            /// LABEL_SCR_00000116 and the 70 mm specification string, while each writes its own
            /// member on mConnection.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Bolts_spaV, nameof(ENStrings.LABEL_SCR_00000116), typeof(ENStrings), OrderIndex = 50, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Bolts_spaV
            {
                get => mConnection.LRBrace_Claw_Bolts_spaV;
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value) return;
                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Bolts_spaV)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV => mConnection.IsActive((int)PropId.LRBrace_Claw_Bolts_spaV);

            /// <summary>
            /// The hole type is stored on the connection as the HoleTypes enum but exposed here as
            /// int, matching the integer keys of LRBrace_Claw_Bolts_bolt_HTList.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Bolts_bolt_HT, nameof(ENStrings.LABEL_SCR_0000012A), typeof(ENStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying number, the same number the
                // setter's (int) cast compares against. Reading a value and writing it straight
                // back therefore returns early.
                get => System.Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT);
                set
                {
                    // Worked case: if the connection holds HoleTypes.RoundSlot and the editor
                    // sends (int)HoleTypes.Sloted_V, the numbers differ and Sloted_V is written
                    // and notified. Sending (int)HoleTypes.RoundSlot instead returns here.
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_HT == value) return;
                    // C# casts any integer to the enum without checking that it is a defined
                    // member, so an integer outside the listed keys is stored on mConnection as
                    // is.
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues ties this list to the hole-type PropId. The array is built anew on
            /// every read from four HoleTypes members, each keyed by its (int) value and labelled
            /// with a DROPDOWN_SCR string, in the order written.
            /// </summary>
            [PropertyValues((int)PropId.LRBrace_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.ByHoleCenter, ENStrings.DROPDOWN_SCR_00000040),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Sloted_V, ENStrings.DROPDOWN_SCR_00000041),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Sloted_H, ENStrings.DROPDOWN_SCR_00000042),
                new DisplayedKeyValuePair<int>((int)HoleTypes.RoundSlot, ENStrings.DROPDOWN_SCR_00000043)
            };
            [PropertyVisible((int)PropId.LRBrace_Claw_Bolts_bolt_HT)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT => mConnection.IsActive((int)PropId.LRBrace_Claw_Bolts_bolt_HT);

            /// <summary>
            /// Slot direction follows the same int-over-enum pattern as the hole type, with
            /// SlotDirection in place of HoleTypes and its own two-entry list.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Bolts_bolt_VertSlot, nameof(ENStrings.LABEL_SCR_0000012B), typeof(ENStrings), OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                get => System.Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    // The cast to SlotDirection accepts any integer, so only the two keys in
                    // LRBrace_Claw_Bolts_bolt_VertSlotList correspond to named directions.
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only Horizontal and Vertical are offered, in that order. Each read builds a fresh
            /// array, so an array obtained earlier is a separate object that later reads do not
            /// change.
            /// </summary>
            [PropertyValues((int)PropId.LRBrace_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067)
            };
            [PropertyVisible((int)PropId.LRBrace_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive((int)PropId.LRBrace_Claw_Bolts_bolt_VertSlot);

            /// <summary>
            /// Leh and Lev are separate Quantity members with the same 40 mm specification string.
            /// Nothing here relates them to the gage or spacing above.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Leh, nameof(ENStrings.LABEL_SCR_000001B9), typeof(ENStrings), OrderIndex = 53, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Leh
            {
                get => mConnection.LRBrace_Claw_Leh;
                set
                {
                    if (mConnection.LRBrace_Claw_Leh == value) return;
                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Leh)]
            public bool IsVisibleLRBrace_Claw_Leh => mConnection.IsActive((int)PropId.LRBrace_Claw_Leh);

            [Property((int)PropId.LRBrace_Claw_Lev, nameof(ENStrings.LABEL_SER_0000001F), typeof(ENStrings), OrderIndex = 54, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Lev
            {
                get => mConnection.LRBrace_Claw_Lev;
                set
                {
                    if (mConnection.LRBrace_Claw_Lev == value) return;
                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Lev)]
            public bool IsVisibleLRBrace_Claw_Lev => mConnection.IsActive((int)PropId.LRBrace_Claw_Lev);

            /// <summary>
            /// The eccentricity has a 0.0 mm specification string and its own Html key, ConnEccCBB.
            /// A zero value is stored like any other, and the compare-first setter skips only an
            /// exact repeat.
            /// </summary>
            [Property((int)PropId.LRBrace_Claw_Ecc, nameof(ENStrings.LABEL_GON_0000001D), typeof(ENStrings), OrderIndex = 55, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Ecc
            {
                get => mConnection.LRBrace_Claw_Ecc;
                set
                {
                    if (mConnection.LRBrace_Claw_Ecc == value) return;
                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Claw_Ecc)]
            public bool IsVisibleLRBrace_Claw_Ecc => mConnection.IsActive((int)PropId.LRBrace_Claw_Ecc);

            //********** Clip angle stiffener to gusset - gusset clip angle splice **********//
            [Property((int)PropId.LRBrace_Splice_Material, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), OrderIndex = 56, Html = "MaterialEN", IsLeading = false)]
            public string LRBrace_Splice_Material
            {
                // The splice group repeats the claw pattern for a second set of members on
                // mConnection, from material through plate thickness and hole type, and continues
                // the OrderIndex sequence at 56.
                get => mConnection.LRBrace_Splice_Material;
                set
                {
                    if (mConnection.LRBrace_Splice_Material == value) return;
                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Material)]
            public bool IsVisibleLRBrace_Splice_Material => mConnection.IsActive((int)PropId.LRBrace_Splice_Material);

            /// <summary>
            /// The splice bolt uses the Html key BoltsEN, unlike the claw bolt's BoltGroupEN, while
            /// the rest of the splice bolt group below uses BoltGroupEN.
            /// </summary>
            [Property((int)PropId.LRBrace_Splice_Bolts_bolt, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings), OrderIndex = 57, Html = "BoltsEN", IsLeading = false)]
            public string LRBrace_Splice_Bolts_bolt
            {
                get => mConnection.LRBrace_Splice_Bolts_bolt;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Bolts_bolt)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt => mConnection.IsActive((int)PropId.LRBrace_Splice_Bolts_bolt);

            /// <summary>
            /// Column and row counts are two ints with no shared check. Setting ncol to 2 leaves
            /// nrow as stored, and no product or limit between them is computed here.
            /// </summary>
            [Property((int)PropId.LRBrace_Splice_Bolts_ncol, nameof(ENStrings.LABEL_SER_0000001C), typeof(ENStrings), OrderIndex = 58, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_Splice_Bolts_ncol
            {
                get => mConnection.LRBrace_Splice_Bolts_ncol;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_ncol == value) return;
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Bolts_ncol)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol => mConnection.IsActive((int)PropId.LRBrace_Splice_Bolts_ncol);

            [Property((int)PropId.LRBrace_Splice_Bolts_nrow, nameof(ENStrings.LABEL_SER_0000001D), typeof(ENStrings), OrderIndex = 59, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow
            {
                get => mConnection.LRBrace_Splice_Bolts_nrow;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value) return;
                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Bolts_nrow)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow => mConnection.IsActive((int)PropId.LRBrace_Splice_Bolts_nrow);

            /// <summary>
            /// spaH and spaV are two Quantity members, each with a 70 mm specification string, so a
            /// change to one never moves the other in this view model.
            /// </summary>
            [Property((int)PropId.LRBrace_Splice_Bolts_spaH, nameof(ENStrings.LABEL_SCR_00000116), typeof(ENStrings), OrderIndex = 60, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Bolts_spaH
            {
                get => mConnection.LRBrace_Splice_Bolts_spaH;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Bolts_spaH)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH => mConnection.IsActive((int)PropId.LRBrace_Splice_Bolts_spaH);

            [Property((int)PropId.LRBrace_Splice_Bolts_spaV, nameof(ENStrings.LABEL_SCR_000001B8), typeof(ENStrings), OrderIndex = 61, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Bolts_spaV
            {
                get => mConnection.LRBrace_Splice_Bolts_spaV;
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value) return;
                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Bolts_spaV)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV => mConnection.IsActive((int)PropId.LRBrace_Splice_Bolts_spaV);

            /// <summary>
            /// The splice edge distances use label keys LABEL_SCR_000001B9 and LABEL_SCR_000001BA,
            /// both with a 40 mm specification string, and each writes its own member.
            /// </summary>
            [Property((int)PropId.LRBrace_Splice_Leh, nameof(ENStrings.LABEL_SCR_000001B9), typeof(ENStrings), OrderIndex = 62, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Leh
            {
                get => mConnection.LRBrace_Splice_Leh;
                set
                {
                    if (mConnection.LRBrace_Splice_Leh == value) return;
                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Leh)]
            public bool IsVisibleLRBrace_Splice_Leh => mConnection.IsActive((int)PropId.LRBrace_Splice_Leh);

            [Property((int)PropId.LRBrace_Splice_Lev, nameof(ENStrings.LABEL_SCR_000001BA), typeof(ENStrings), OrderIndex = 63, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_Lev
            {
                get => mConnection.LRBrace_Splice_Lev;
                set
                {
                    if (mConnection.LRBrace_Splice_Lev == value) return;
                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_Lev)]
            public bool IsVisibleLRBrace_Splice_Lev => mConnection.IsActive((int)PropId.LRBrace_Splice_Lev);

            /// <summary>
            /// The splice thickness has the Html key GussetSplices and a 10 mm specification
            /// string. Like the other Quantity setters, it stores any value, zero included, without
            /// checking it.
            /// </summary>
            [Property((int)PropId.LRBrace_Splice_t, nameof(ENStrings.LABEL_SCR_000000AA), typeof(ENStrings), OrderIndex = 64, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBrace_Splice_t
            {
                get => mConnection.LRBrace_Splice_t;
                set
                {
                    if (mConnection.LRBrace_Splice_t == value) return;
                    mConnection.LRBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)PropId.LRBrace_Splice_t)]
            public bool IsVisibleLRBrace_Splice_t => mConnection.IsActive((int)PropId.LRBrace_Splice_t);

            /// <summary>
            /// The splice hole type mirrors the claw hole type: int in the view model, HoleTypes on
            /// the connection, with the compare, cast and notify steps in the same order.
            /// </summary>
            [Property((int)PropId.LRBrace_Splice_Bolts_bolt_HT, nameof(ENStrings.LABEL_SCR_0000012A), typeof(ENStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                get => System.Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT);
                set
                {
                    // The (int) cast of the stored enum is compared with the incoming key, so
                    // re-sending the current selection leaves the connection untouched and raises
                    // nothing.
                    if ((int)mConnection.LRBrace_Splice_Bolts_bolt_HT == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list holds the same four keys and labels as the claw hole-type list, but it is
            /// a separate array tied by PropertyValues to the splice PropId. Editing one list
            /// leaves the other's choices unchanged.
            /// </summary>
            [PropertyValues((int)PropId.LRBrace_Splice_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)HoleTypes.ByHoleCenter, ENStrings.DROPDOWN_SCR_00000040),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Sloted_V, ENStrings.DROPDOWN_SCR_00000041),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Sloted_H, ENStrings.DROPDOWN_SCR_00000042),
                new DisplayedKeyValuePair<int>((int)HoleTypes.RoundSlot, ENStrings.DROPDOWN_SCR_00000043)
            };
            #endregion
            #endregion
        }
    }
}
