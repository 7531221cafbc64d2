/*
 * Exposes one run of connection settings to a property editor: bolt hole and slot options,
 * bolt-group counts and spacings, tie-rod plate and weld values, fillet weld lengths, and claw
 * angle and bolt settings. Each setting uses one integer id for up to three members: a value
 * property tagged with PropertyAttribute, an optional option list tagged with
 * PropertyValuesAttribute, and a visibility flag tagged with PropertyVisibleAttribute. Every
 * getter reads straight from mConnection. Every setter returns early when the value is unchanged,
 * and otherwise writes to mConnection and then calls NotifyPropertiesChanged. Visibility is always
 * mConnection.IsActive(id) for that same id, so the wrapped connection object decides which fields
 * show.
 */
using System;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        private partial class GPlateCBB_VM_Zone13 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Id 204 links this property to the option list and visibility flag below that carry
            /// the same id. Across the file OrderIndex runs in step with the id: it is always the
            /// id minus 182, from 204→22 up to 233→51. Keep that pairing when inserting a field, or
            /// the order in the editor will shift.
            /// </summary>
            [PropertyAttribute(204, nameof(ENStrings.LABEL_SCR_0000012A), typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 22)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                // The connection stores a HoleTypes enum, but the editor works with int.
                // Convert.ToInt32 turns the enum into its underlying number, which matches the
                // keys in URBrace_DC_Bolts_bolt_HTList.
                get => Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                set
                {
                    // The enum is cast to int before comparing, so an int coming from the editor
                    // can be checked directly. Picking the entry that is already selected returns
                    // here and raises no notification.
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_HT == value)
                        return;
                    // An int-to-enum cast does no range check in C#. Whatever int arrives is
                    // stored as a HoleTypes value, so the usable range here comes only from the
                    // keys that the list below offers.
                    mConnection.URBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    // This runs only after the new value is stored on mConnection. Anything it
                    // triggers, including re-reading the IsActive-based flags, therefore sees the
                    // updated field.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each key (0–3) is the int that the setter above casts to HoleTypes. The
            /// expression-bodied getter builds a new array on every read, so nothing is cached
            /// between reads.
            /// </summary>
            [PropertyValuesAttribute(204)] 
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
                    new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
                    new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
                    new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)
                };

            /// <summary>
            /// Computed on every read, not stored. If a change to another field changes what
            /// mConnection.IsActive(204) returns, this flag follows on its next read.
            /// </summary>
            [PropertyVisibleAttribute(204)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT => mConnection.IsActive(204);

            /// <summary>
            /// Same pattern as 204, but backed by the SlotDirection enum instead of HoleTypes.
            /// </summary>
            [PropertyAttribute(205, nameof(ENStrings.LABEL_SCR_0000012B), typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 23)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                // Converts the SlotDirection enum to its underlying int so it lines up with the
                // keys 0 and 1 in URBrace_DC_Bolts_bolt_VertSlotList.
                get => Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                set
                {
                    // This uses the same cast-then-compare early return as the hole-type setter,
                    // so picking the current slot option again does not trigger a notification.
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot == value)
                        return;
                    // No range check happens on the cast. An int other than 0 or 1 would still be
                    // stored as a SlotDirection value.
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only two keys are offered, 0 and 1. Each key is paired with its own ENStrings
            /// dropdown entry, so the editor shows the entry text while the setter receives the
            /// key.
            /// </summary>
            [PropertyValuesAttribute(205)] 
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                    new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)
                };

            [PropertyVisibleAttribute(205)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(205);

            /// <summary>
            /// This is the gusset counterpart of id 204. It offers the same four dropdown entries
            /// but has its own id, label and visibility. Because of that, the brace and gusset hole
            /// types can be set and shown independently.
            /// </summary>
            [PropertyAttribute(206, nameof(ENStrings.LABEL_SER_00000014), typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 24)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                // This reads the gusset's separate HoleTypes field on mConnection. Changing the
                // brace value at id 204 does not change what this getter returns.
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_HT == value)
                        return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys and dropdown strings are the same as in URBrace_DC_Bolts_bolt_HTList, but
            /// this is a separate array tied to id 206. Adding an entry to one list does not add it
            /// to the other.
            /// </summary>
            [PropertyValuesAttribute(206)] 
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
                    new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
                    new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
                    new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)
                };

            [PropertyVisibleAttribute(206)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT => mConnection.IsActive(206);

            /// <summary>
            /// This is the gusset counterpart of id 205. It uses the SlotDirection cast and
            /// two-entry list, with its own label and visibility id.
            /// </summary>
            [PropertyAttribute(207, nameof(ENStrings.LABEL_SER_00000015), typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 25)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 map to the same dropdown strings as the list for id 205, but this list
            /// belongs to the gusset slot field.
            /// </summary>
            [PropertyValuesAttribute(207)] 
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                    new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)
                };

            [PropertyVisibleAttribute(207)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(207);

            /// <summary>
            /// From here through id 213 the settings share the Html value "BoltGroupEN". Count
            /// properties like this one are plain int and pass straight through, with no enum
            /// conversion.
            /// </summary>
            [PropertyAttribute(208, nameof(ENStrings.LABEL_SER_00000020), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 26)]
            public int URBrace_DC_Bolts_ncol
            {
                // The stored int is returned as is, with no conversion.
                get => mConnection.URBrace_DC_Bolts_ncol;
                set
                {
                    // This layer does not check the range. A value of zero or a negative value is
                    // stored exactly as given unless the connection setter itself rejects it.
                    if (mConnection.URBrace_DC_Bolts_ncol == value)
                    return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(208)]
            public bool IsVisibleURBrace_DC_Bolts_ncol => mConnection.IsActive(208);

            [PropertyAttribute(209, nameof(ENStrings.LABEL_SER_00000021), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 27)]
            public int URBrace_DC_Bolts_nrow
            {
                get => mConnection.URBrace_DC_Bolts_nrow;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(209)]
            public bool IsVisibleURBrace_DC_Bolts_nrow => mConnection.IsActive(209);

            /// <summary>
            /// This is the first Quantity-typed field. Its QuantitySpecificationsAttribute carries
            /// the string "70 mm", and later Quantity fields carry their own strings.
            /// </summary>
            [PropertyAttribute(210, nameof(ENStrings.LABEL_SCR_00000116), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 28), QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaH
            {
                get => mConnection.URBrace_DC_Bolts_spaH;
                set
                {
                    // Equality here is decided by the == operator of
                    // Bentley.Structural.Units.Quantity. A change only counts as a change when
                    // that operator reports one.
                    if (mConnection.URBrace_DC_Bolts_spaH == value)
                        return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(210)]
            public bool IsVisibleURBrace_DC_Bolts_spaH => mConnection.IsActive(210);

            /// <summary>
            /// This is the vertical counterpart of spaH at id 210. It has the same "70 mm"
            /// specification string but a separate id, label and stored field.
            /// </summary>
            [PropertyAttribute(211, nameof(ENStrings.LABEL_SCR_000001B8), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 29), QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Bolts_spaV
            {
                get => mConnection.URBrace_DC_Bolts_spaV;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(211)]
            public bool IsVisibleURBrace_DC_Bolts_spaV => mConnection.IsActive(211);

            /// <summary>
            /// Leh and Lev (ids 212 and 213) each carry "40 mm". Their specification strings are
            /// different from the 70 mm spacing fields directly above.
            /// </summary>
            [PropertyAttribute(212, nameof(ENStrings.LABEL_SCR_000001B9), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 30), QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Leh
            {
                get => mConnection.URBrace_DC_Leh;
                set
                {
                    if (mConnection.URBrace_DC_Leh == value)
                        return;
                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(212)]
            public bool IsVisibleURBrace_DC_Leh => mConnection.IsActive(212);

            [PropertyAttribute(213, nameof(ENStrings.LABEL_SCR_000001BA), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 31), QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Lev
            { 
                get => mConnection.URBrace_DC_Lev;
                set
                {
                    if (mConnection.URBrace_DC_Lev == value)
                        return;
                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(213)]
            public bool IsVisibleURBrace_DC_Lev => mConnection.IsActive(213);

            /// <summary>
            /// From here through id 219 the settings share Html "TieRodBrace". The material is kept
            /// as a plain string, not as a keyed list.
            /// </summary>
            [PropertyAttribute(214, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), Html = "TieRodBrace", OrderIndex = 32)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                get => mConnection.URBrace_DC_TieRod_PlateMaterial;
                set
                {
                    // C# string == is ordinal and case-sensitive. "S355" and "s355" count as
                    // different and cause a write and a notification. Two nulls count as equal and
                    // return early.
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(214)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(214);

            /// <summary>
            /// The plate thickness Quantity carries "10 mm" and is handled the same way as the
            /// other Quantity fields in this file.
            /// </summary>
            [PropertyAttribute(215, nameof(ENStrings.LABEL_SER_00000016), typeof(ENStrings), Html = "TieRodBrace", OrderIndex = 33), QuantitySpecificationsAttribute("10 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_PlateThickness
            {
                get => mConnection.URBrace_DC_TieRod_PlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(215)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness => mConnection.IsActive(215);

            [PropertyAttribute(216, nameof(ENStrings.LABEL_SER_00000008), typeof(ENStrings), Html = "TieRodBrace", OrderIndex = 34), QuantitySpecificationsAttribute("20 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_Setback
            {
                get => mConnection.URBrace_DC_TieRod_Setback;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value)
                        return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(216)]
            public bool IsVisibleURBrace_DC_TieRod_Setback => mConnection.IsActive(216);

            /// <summary>
            /// The tie-rod weld is a free string, like the plate material at id 214, so no option
            /// list is attached to it.
            /// </summary>
            [PropertyAttribute(217, nameof(ENStrings.LABEL_SCR_0000005D), typeof(ENStrings), Html = "TieRodBrace", OrderIndex = 35)]
            public string URBrace_DC_TieRod_Weld
            {
                get => mConnection.URBrace_DC_TieRod_Weld;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Weld == value)
                        return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(217)]
            public bool IsVisibleURBrace_DC_TieRod_Weld => mConnection.IsActive(217);

            /// <summary>
            /// This uses the same label key, LABEL_SCR_0000005E, as URBrace_DC_Weld_Size at id 224.
            /// The two fields share a caption but have different ids, order indexes and stored
            /// fields, so they stay independent.
            /// </summary>
            [PropertyAttribute(218, nameof(ENStrings.LABEL_SCR_0000005E), typeof(ENStrings), Html = "TieRodBrace", OrderIndex = 36), QuantitySpecificationsAttribute("6 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldSize 
            {
                get => mConnection.URBrace_DC_TieRod_WeldSize;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldSize == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(218)]
            public bool IsVisibleURBrace_DC_TieRod_WeldSize => mConnection.IsActive(218);

            /// <summary>
            /// The weld length carries "200 mm". That is the same string as the toe and heel
            /// lengths at ids 221 and 222, but each of these fields is stored separately.
            /// </summary>
            [PropertyAttribute(219, nameof(ENStrings.LABEL_SER_00000017), typeof(ENStrings), Html = "TieRodBrace", OrderIndex = 37), QuantitySpecificationsAttribute("200 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_TieRod_WeldLength
            {
                get => mConnection.URBrace_DC_TieRod_WeldLength;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(219)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength => mConnection.IsActive(219);

            /// <summary>
            /// This is the only field grouped under Html "EndConnectionType". It sits between the
            /// tie-rod run and the fillet-weld run.
            /// </summary>
            [PropertyAttribute(220, nameof(ENStrings.LABEL_SER_00000018), typeof(ENStrings), Html = "EndConnectionType", OrderIndex = 38), QuantitySpecificationsAttribute("20 mm")]
            public Bentley.Structural.Units.Quantity URBrace_FlattenedEndClearance
            {
                get => mConnection.URBrace_FlattenedEndClearance;
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(220)]
            public bool IsVisibleURBrace_FlattenedEndClearance => mConnection.IsActive(220);

            /// <summary>
            /// Ids 221 through 224 share Html "FilletWeldEN". Toe_L and Heel_L each carry "200 mm".
            /// </summary>
            [PropertyAttribute(221, nameof(ENStrings.LABEL_SCR_000001BB), typeof(ENStrings), Html = "FilletWeldEN", OrderIndex = 39), QuantitySpecificationsAttribute("200 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Toe_L
            {
                get => mConnection.URBrace_DC_Toe_L;
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value)
                        return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(221)]
            public bool IsVisibleURBrace_DC_Toe_L => mConnection.IsActive(221);

            [PropertyAttribute(222, nameof(ENStrings.LABEL_SCR_000001BC), typeof(ENStrings), Html = "FilletWeldEN", OrderIndex = 40), QuantitySpecificationsAttribute("200 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Heel_L
            {
                get => mConnection.URBrace_DC_Heel_L;
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value)
                        return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(222)]
            public bool IsVisibleURBrace_DC_Heel_L => mConnection.IsActive(222);

            [PropertyAttribute(223, nameof(ENStrings.LABEL_SCR_000001BD), typeof(ENStrings), Html = "FilletWeldEN", OrderIndex = 41)]
            public string URBrace_DC_Weld
            {
                get => mConnection.URBrace_DC_Weld;
                set
                {
                    // This uses the same ordinal, case-sensitive string comparison as the other
                    // string setters, so changing only the letter case still counts as a change.
                    if (mConnection.URBrace_DC_Weld == value)
                        return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(223)]
            public bool IsVisibleURBrace_DC_Weld => mConnection.IsActive(223);

            [PropertyAttribute(224, nameof(ENStrings.LABEL_SCR_0000005E), typeof(ENStrings), Html = "FilletWeldEN", OrderIndex = 42), QuantitySpecificationsAttribute("6 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_Weld_Size
            {
                get => mConnection.URBrace_DC_Weld_Size;
                set
                {
                    if (mConnection.URBrace_DC_Weld_Size == value)
                        return;
                    mConnection.URBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(224)]
            public bool IsVisibleURBrace_DC_Weld_Size => mConnection.IsActive(224);

            /// <summary>
            /// The Html key "GussetDistBetweenWeldAndPlateEnd" is used only by this field. Its
            /// specification string is "25 mm".
            /// </summary>
            [PropertyAttribute(225, nameof(ENStrings.LABEL_SER_00000019), typeof(ENStrings), Html = "GussetDistBetweenWeldAndPlateEnd", OrderIndex = 43), QuantitySpecificationsAttribute("25 mm")]
            public Bentley.Structural.Units.Quantity URBrace_DC_s
            {
                get => mConnection.URBrace_DC_s;
                set
                {
                    if (mConnection.URBrace_DC_s == value)
                        return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(225)]
            public bool IsVisibleURBrace_DC_s => mConnection.IsActive(225);

            /// <summary>
            /// The claw settings start here. The angle is a string, and its Html "ClawAngles" is
            /// shared with LSOGus at id 228.
            /// </summary>
            [PropertyAttribute(226, nameof(ENStrings.LABEL_JOA_0000002B), typeof(ENStrings), Html = "ClawAngles", OrderIndex = 44)]
            public string URBrace_Claw_Angle
            {
                get => mConnection.URBrace_Claw_Angle;
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value)
                        return;
                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(226)]
            public bool IsVisibleURBrace_Claw_Angle => mConnection.IsActive(226);

            /// <summary>
            /// The claw material uses Html "MaterialEN", not "ClawAngles". It shares the label key
            /// LABEL_SCR_00000049 with the tie-rod plate material at id 214.
            /// </summary>
            [PropertyAttribute(227, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), Html = "MaterialEN", OrderIndex = 45)]
            public string URBrace_Claw_Material
            {
                get => mConnection.URBrace_Claw_Material;
                set
                {
                    if (mConnection.URBrace_Claw_Material == value)
                        return;
                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(227)]
            public bool IsVisibleURBrace_Claw_Material => mConnection.IsActive(227);

            /// <summary>
            /// This is the only bool setting in this file. It follows the same early-return and
            /// notify pattern, so setting it to its current value does nothing.
            /// </summary>
            [PropertyAttribute(228, nameof(ENStrings.LABEL_JOA_0000002C), typeof(ENStrings), Html = "ClawAngles", OrderIndex = 46)]
            public bool URBrace_Claw_LSOGus
            {
                get => mConnection.URBrace_Claw_LSOGus;
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value)
                        return;
                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(228)]
            public bool IsVisibleURBrace_Claw_LSOGus => mConnection.IsActive(228);

            /// <summary>
            /// The claw bolt is a string field. It returns to Html "BoltGroupEN" for the claw bolt
            /// settings that follow.
            /// </summary>
            [PropertyAttribute(229, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 47)]
            public string URBrace_Claw_Bolts_bolt
            {
                get => mConnection.URBrace_Claw_Bolts_bolt;
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(229)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt => mConnection.IsActive(229);

            /// <summary>
            /// The claw row count is plain int, like the DC counts at ids 208 and 209. Its value is
            /// not checked here.
            /// </summary>
            [PropertyAttribute(230, nameof(ENStrings.LABEL_SER_0000001C), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 48)]
            public int URBrace_Claw_Bolts_nrow
            {
                get => mConnection.URBrace_Claw_Bolts_nrow;
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(230)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow => mConnection.IsActive(230);

            /// <summary>
            /// The claw gage carries "100 mm", the largest specification string among the
            /// bolt-group fields.
            /// </summary>
            [PropertyAttribute(231, nameof(ENStrings.LABEL_JOA_0000002E), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 49), QuantitySpecificationsAttribute("100 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Gage
            {
                get => mConnection.URBrace_Claw_Gage;
                set
                {
                    if (mConnection.URBrace_Claw_Gage == value)
                        return;
                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(231)]
            public bool IsVisibleURBrace_Claw_Gage => mConnection.IsActive(231);

            /// <summary>
            /// This shares the label key LABEL_SCR_00000116 with URBrace_DC_Bolts_spaH at id 210,
            /// but it is stored in the claw's own spacing field.
            /// </summary>
            [PropertyAttribute(232, nameof(ENStrings.LABEL_SCR_00000116), typeof(ENStrings), Html = "BoltGroupEN", OrderIndex = 50), QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity URBrace_Claw_Bolts_spaV
            {
                get => mConnection.URBrace_Claw_Bolts_spaV;
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(232)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV => mConnection.IsActive(232);

            /// <summary>
            /// This is the claw's HoleTypes field. It uses the same int/enum pattern as ids 204 and
            /// 206, and its OrderIndex is 51, which equals 233 − 182.
            /// </summary>
            [PropertyAttribute(233, nameof(ENStrings.LABEL_SCR_0000012A), typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 51)]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                // Like the other hole-type getters, this converts the stored enum to its
                // underlying int so the editor can work with a number.
                get => Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT);
                set
                {
                    // The stored enum is cast to int before comparing, and the setter returns
                    // early when the incoming int is the same.
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The cast accepts any int unchecked. After the value is stored,
                    // NotifyPropertiesChanged is called in the same order as in every other setter
                    // in this file.
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
