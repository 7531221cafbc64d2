/*
 * Exposes one zone's inputs for brace end-plate welds, brace and gusset bolt holes, bolt group
 * layout, tie-rod plate and brace welds as editable properties. Each property passes straight
 * through to the member of the same name on mConnection. Every input pairs a Property attribute
 * with an IsVisible property. The attribute carries a numeric ID, a label key resolved through
 * NZSStrings and an OrderIndex, and the IsVisible property asks mConnection.IsActive with that
 * same ID. Enum-backed inputs also get a PropertyValues list under the ID. Setters compare, write,
 * then call NotifyPropertiesChanged, and the view model keeps no copy of any value. IDs here run
 * 272 to 299 and OrderIndex runs 22 to 49, each OrderIndex being its ID minus 250.
 */
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 272 is repeated in the PropertyVisible attribute below, and that shared number is
            /// what pairs the input with its visibility. If the two IDs disagreed, this input would
            /// show or hide by another input's rule.
            /// </summary>
            [Property(272, "LABEL_SER_00000052", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 22)]
            [QuantitySpecifications("5 mm")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                // Reads straight from mConnection, so the shown value is whatever the connection
                // holds now, including values set by code that never goes through this setter.
                get => mConnection.URBrace_DC_EndPlateBraceWeldClearance;
                set
                {
                    // The equality guard means assigning the current value again writes nothing
                    // and raises no notification. Only a real change reaches
                    // NotifyPropertiesChanged.
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    // Notification comes after the write, so any getter read in response already
                    // sees the new value. The IsVisible properties call IsActive on every read and
                    // can give a different answer than before.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored. Each read calls mConnection.IsActive(272), so whether the
            /// input shows depends on the connection's state at that moment.
            /// </summary>
            [PropertyVisible(272)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(272);
            /// <summary>
            /// A plain bool toggle with no quantity, keeping the same ID-minus-250 ordering as the
            /// rest of the zone, 273 to 23.
            /// </summary>
            [Property(273, "LABEL_SER_00000053", typeof(NZSStrings), Html = "WeldReturn", IsLeading = false, OrderIndex = 23)]
            public bool URWeldReturn
            {
                get => mConnection.URWeldReturn;
                set
                {
                    // For a bool, the guard skips the write and notification only when the same
                    // state is set twice, such as ticking a box that is already ticked.
                    if (mConnection.URWeldReturn == value) return;
                    mConnection.URWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(273)]
            public bool IsVisibleURWeldReturn => mConnection.IsActive(273);
            /// <summary>
            /// Same pass-through pattern as 272 with a 100 mm quantity. Only the backing member and
            /// the ID differ.
            /// </summary>
            [Property(274, "LABEL_SER_00000054", typeof(NZSStrings), Html = "SlottedWeldLength", IsLeading = false, OrderIndex = 24)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(274)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(274);
            /// <summary>
            /// The bolt is picked by a string, with no conversion or value list here. String ==
            /// compares content, so a null or empty string is written like any other value when it
            /// differs from the stored one.
            /// </summary>
            [Property(275, "LABEL_CAR_00000021", typeof(NZSStrings), Html = "BoltsAS", IsLeading = false, OrderIndex = 25)]
            public string URBrace_DC_Bolts_bolt
            {
                get => mConnection.URBrace_DC_Bolts_bolt;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_bolt == value) return;
                    mConnection.URBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(275)]
            public bool IsVisibleURBrace_DC_Bolts_bolt => mConnection.IsActive(275);
            [Property(276, "LABEL_SER_00000023", typeof(NZSStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 26)]
            public int URBrace_DC_Bolts_bolt_HT
            {
                // The connection stores a HoleTypes enum while the editor works in int. The getter
                // converts with Convert.ToInt32 and the setter casts back, so the int keys in the
                // list below must match the enum's numeric values.
                get => Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT);
                set
                {
                    // Casting the stored enum to int makes the guard compare numbers. For example,
                    // choosing key 2 while (HoleTypes)2 is stored returns without a write.
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_HT == value) return;
                    // A C# cast to an enum accepts any int, so only the dropdown keys 0 to 3 keep
                    // the chosen value within the listed choices.
                    mConnection.URBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The expression body builds a new array on every read. The shared ID 276 ties these
            /// four keys to the hole type input above.
            /// </summary>
            [PropertyValues(276)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
            };
            [PropertyVisible(276)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_HT => mConnection.IsActive(276);
            /// <summary>
            /// Slot direction uses the same int-to-enum round trip as the hole type, with
            /// SlotDirection and two choices.
            /// </summary>
            [Property(277, "LABEL_SER_00000024", typeof(NZSStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 27)]
            public int URBrace_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 and 1 are cast straight to SlotDirection by the setter above; choosing key 1
            /// stores (SlotDirection)1.
            /// </summary>
            [PropertyValues(277)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)
            };
            [PropertyVisible(277)]
            public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive(277);
            /// <summary>
            /// Gusset-side hole type, mirroring brace-side input 276 with the same four dropdown
            /// strings. It writes the URGusset member, so the two sides can hold different hole
            /// types.
            /// </summary>
            [Property(278, "LABEL_JOA_00000008", typeof(NZSStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 28)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list matches URBrace_DC_Bolts_bolt_HTList entry for entry. A change to the keys
            /// or strings must be made in both lists, or the two sides will offer different
            /// choices.
            /// </summary>
            [PropertyValues(278)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
            };
            [PropertyVisible(278)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT => mConnection.IsActive(278);
            /// <summary>
            /// Gusset-side slot direction, the counterpart of 277, with its own backing member and
            /// the same two choices.
            /// </summary>
            [Property(279, "LABEL_JOA_00000009", typeof(NZSStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 29)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(279)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)
            };
            [PropertyVisible(279)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(279);
            /// <summary>
            /// Column and row counts are plain ints with no bound checked here. Zero or a negative
            /// number is written if it differs from the stored value.
            /// </summary>
            [Property(280, "LABEL_SER_00000055", typeof(NZSStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 30)]
            public int URBrace_DC_Bolts_ncol
            {
                get => mConnection.URBrace_DC_Bolts_ncol;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_ncol == value) return;
                    mConnection.URBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(280)]
            public bool IsVisibleURBrace_DC_Bolts_ncol => mConnection.IsActive(280);
            /// <summary>
            /// Row count, the partner of the column count at 280. Each is its own input, so
            /// changing one writes and notifies without touching the other.
            /// </summary>
            [Property(281, "LABEL_SER_00000056", typeof(NZSStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 31)]
            public int URBrace_DC_Bolts_nrow
            {
                get => mConnection.URBrace_DC_Bolts_nrow;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_nrow == value) return;
                    mConnection.URBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(281)]
            public bool IsVisibleURBrace_DC_Bolts_nrow => mConnection.IsActive(281);
            /// <summary>
            /// Horizontal and vertical bolt spacings are separate Quantity inputs, 282 and 283,
            /// each with 70 mm in QuantitySpecifications.
            /// </summary>
            [Property(282, "LABEL_CAR_000000F7", typeof(NZSStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 32)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_DC_Bolts_spaH
            {
                get => mConnection.URBrace_DC_Bolts_spaH;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaH == value) return;
                    mConnection.URBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Both spacing inputs hide or show by their own IsActive result, so one can be visible
            /// while the other is not.
            /// </summary>
            [PropertyVisible(282)]
            public bool IsVisibleURBrace_DC_Bolts_spaH => mConnection.IsActive(282);
            [Property(283, "LABEL_SER_00000057", typeof(NZSStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 33)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_DC_Bolts_spaV
            {
                get => mConnection.URBrace_DC_Bolts_spaV;
                set
                {
                    if (mConnection.URBrace_DC_Bolts_spaV == value) return;
                    mConnection.URBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(283)]
            public bool IsVisibleURBrace_DC_Bolts_spaV => mConnection.IsActive(283);
            /// <summary>
            /// The horizontal and vertical edge distances share a 40 mm default but are separate
            /// inputs with their own IDs 284 and 285.
            /// </summary>
            [Property(284, "LABEL_SER_00000058", typeof(NZSStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 34)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_DC_Leh
            {
                get => mConnection.URBrace_DC_Leh;
                set
                {
                    // The guard uses Quantity's own == operator. Whether equal lengths given in
                    // different units count as the same value is decided by that operator, not
                    // here.
                    if (mConnection.URBrace_DC_Leh == value) return;
                    mConnection.URBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(284)]
            public bool IsVisibleURBrace_DC_Leh => mConnection.IsActive(284);
            [Property(285, "LABEL_SER_00000059", typeof(NZSStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 35)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_DC_Lev
            {
                get => mConnection.URBrace_DC_Lev;
                set
                {
                    if (mConnection.URBrace_DC_Lev == value) return;
                    mConnection.URBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(285)]
            public bool IsVisibleURBrace_DC_Lev => mConnection.IsActive(285);
            /// <summary>
            /// Plate material is a free string like the bolt, under the MaterialAS-NZS help key.
            /// IDs 286 to 289 cover the tie-rod plate.
            /// </summary>
            [Property(286, "LABEL_CAR_0000001A", typeof(NZSStrings), Html = "MaterialAS-NZS", IsLeading = false, OrderIndex = 36)]
            public string URBrace_DC_TieRod_PlateMaterial
            {
                get => mConnection.URBrace_DC_TieRod_PlateMaterial;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.URBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(286)]
            public bool IsVisibleURBrace_DC_TieRod_PlateMaterial => mConnection.IsActive(286);
            /// <summary>
            /// Tie-rod plate thickness, with 10 mm in QuantitySpecifications. It follows the same
            /// guard, write and notify order as every Quantity input here.
            /// </summary>
            [Property(287, "LABEL_JOA_0000000A", typeof(NZSStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 37)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_DC_TieRod_PlateThickness
            {
                get => mConnection.URBrace_DC_TieRod_PlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.URBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(287)]
            public bool IsVisibleURBrace_DC_TieRod_PlateThickness => mConnection.IsActive(287);
            [Property(288, "LABEL_CAR_000000A7", typeof(NZSStrings), Html = "PlateComponentType", IsLeading = false, OrderIndex = 38)]
            public int URBrace_DC_TieRod_PlateComponentType
            {
                // The plate component type uses the int-to-enum round trip with
                // PlateComponentType. The setter casts whichever key is chosen, 0 or 1, straight
                // to the enum.
                get => Convert.ToInt32(mConnection.URBrace_DC_TieRod_PlateComponentType);
                set
                {
                    if ((int)mConnection.URBrace_DC_TieRod_PlateComponentType == value) return;
                    mConnection.URBrace_DC_TieRod_PlateComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(288)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_TieRod_PlateComponentTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
            };
            [PropertyVisible(288)]
            public bool IsVisibleURBrace_DC_TieRod_PlateComponentType => mConnection.IsActive(288);
            /// <summary>
            /// Tie-rod brace setback, a 20 mm quantity, written only when it differs from the
            /// stored value.
            /// </summary>
            [Property(289, "LABEL_JOA_0000000B", typeof(NZSStrings), Html = "BraceSetback", IsLeading = false, OrderIndex = 39)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_DC_TieRod_Setback
            {
                get => mConnection.URBrace_DC_TieRod_Setback;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Setback == value) return;
                    mConnection.URBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(289)]
            public bool IsVisibleURBrace_DC_TieRod_Setback => mConnection.IsActive(289);
            /// <summary>
            /// The weld type is a string. Its leg size and length are separate Quantity inputs, IDs
            /// 291 and 292.
            /// </summary>
            [Property(290, "LABEL_CAR_00000076", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 40)]
            public string URBrace_DC_TieRod_Weld
            {
                // Follows the string pattern of the bolt at 275: no list and no conversion, so the
                // text is written exactly as given.
                get => mConnection.URBrace_DC_TieRod_Weld;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_Weld == value) return;
                    mConnection.URBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(290)]
            public bool IsVisibleURBrace_DC_TieRod_Weld => mConnection.IsActive(290);
            /// <summary>
            /// Shares label LABEL_CAR_00000077 with input 298 but writes the tie-rod weld size, not
            /// the brace weld size. The two stay apart only through their IDs and backing members.
            /// </summary>
            [Property(291, "LABEL_CAR_00000077", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 41)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBrace_DC_TieRod_WeldSize
            {
                get => mConnection.URBrace_DC_TieRod_WeldSize;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldSize == value) return;
                    mConnection.URBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(291)]
            public bool IsVisibleURBrace_DC_TieRod_WeldSize => mConnection.IsActive(291);
            /// <summary>
            /// Tie-rod weld length, a 200 mm quantity, completing the weld type, size and length
            /// set that starts at 290.
            /// </summary>
            [Property(292, "LABEL_JOA_0000000C", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 42)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBrace_DC_TieRod_WeldLength
            {
                get => mConnection.URBrace_DC_TieRod_WeldLength;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldLength == value) return;
                    mConnection.URBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(292)]
            public bool IsVisibleURBrace_DC_TieRod_WeldLength => mConnection.IsActive(292);
            /// <summary>
            /// This reuses the label of the end plate weld clearance, id 272, but it writes a
            /// different connection value. The IDs and the backing members must not be merged.
            /// </summary>
            [Property(293, "LABEL_SER_00000052", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 43)]
            [QuantitySpecifications("5 mm")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                get => mConnection.URBrace_DC_TieRod_WeldClearance;
                set
                {
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(293)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance => mConnection.IsActive(293);
            /// <summary>
            /// The only input in this zone whose Property attribute has no Html argument. Getter,
            /// guard and notification follow the same pass-through pattern as the rest.
            /// </summary>
            [Property(294, "LABEL_JOA_0000000D", typeof(NZSStrings), IsLeading = false, OrderIndex = 44)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get => mConnection.URBrace_FlattenedEndClearance;
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value) return;
                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(294)]
            public bool IsVisibleURBrace_FlattenedEndClearance => mConnection.IsActive(294);
            /// <summary>
            /// Toe and heel weld lengths, 295 and 296, are separate inputs with the same 200 mm
            /// quantity and FilletWeldsAS help key. Setting one leaves the other unchanged.
            /// </summary>
            [Property(295, "LABEL_SER_0000005A", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 45)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBrace_DC_Toe_L
            {
                get => mConnection.URBrace_DC_Toe_L;
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value) return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(295)]
            public bool IsVisibleURBrace_DC_Toe_L => mConnection.IsActive(295);
            [Property(296, "LABEL_SER_0000005B", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 46)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBrace_DC_Heel_L
            {
                get => mConnection.URBrace_DC_Heel_L;
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value) return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(296)]
            public bool IsVisibleURBrace_DC_Heel_L => mConnection.IsActive(296);
            /// <summary>
            /// A second weld-type string, separate from the tie-rod weld at 290. Its size is input
            /// 298.
            /// </summary>
            [Property(297, "LABEL_SER_0000005C", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 47)]
            public string URBrace_DC_Weld
            {
                get => mConnection.URBrace_DC_Weld;
                set
                {
                    if (mConnection.URBrace_DC_Weld == value) return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(297)]
            public bool IsVisibleURBrace_DC_Weld => mConnection.IsActive(297);
            [Property(298, "LABEL_CAR_00000077", typeof(NZSStrings), Html = "FilletWeldsAS", IsLeading = false, OrderIndex = 48)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBrace_DC_Weld_Size
            {
                get => mConnection.URBrace_DC_Weld_Size;
                set
                {
                    if (mConnection.URBrace_DC_Weld_Size == value) return;
                    mConnection.URBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(298)]
            public bool IsVisibleURBrace_DC_Weld_Size => mConnection.IsActive(298);
            /// <summary>
            /// URBrace_DC_s is a 25 mm quantity under the GussetDistBetweenWeldAndPlateEnd help
            /// key. With ID 299 and OrderIndex 49 it is the last input declared here.
            /// </summary>
            [Property(299, "LABEL_SER_0000005D", typeof(NZSStrings), Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false, OrderIndex = 49)]
            [QuantitySpecifications("25 mm")]
            public Quantity URBrace_DC_s
            {
                get => mConnection.URBrace_DC_s;
                set
                {
                    if (mConnection.URBrace_DC_s == value) return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// As with every IsVisible property here, the number passed to IsActive must equal the
            /// Property ID, 299, or this input would show or hide by another input's state.
            /// </summary>
            [PropertyVisible(299)]
            public bool IsVisibleURBrace_DC_s => mConnection.IsActive(299);
        }
    }
}
