/*
 * Exposes one zone of gusset-plate connection inputs to a property editor as flat,
 * attribute-tagged properties that read and write straight through to mConnection. Each entry uses
 * one numeric id on its Property attribute, on its PropertyVisible attribute and, for dropdowns,
 * on its PropertyValues attribute, and the visibility getter passes that same id to
 * mConnection.IsActive. Setters compare first, and they write and call NotifyPropertiesChanged
 * only when the value differs, so assigning the current value raises nothing. Enum-backed inputs
 * appear as int so a dropdown of integer keys can drive them, and inputs with units use Quantity
 * with a QuantitySpecifications string.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {

        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// The int is the enum's underlying value: the getter converts HoleTypes with
            /// Convert.ToInt32 and the setter casts back, so key 2 from the list becomes
            /// (HoleTypes)2. A C# enum cast accepts any int, so values are expected to come from
            /// the keys in the list below. OrderIndex runs in step with the id across this zone:
            /// 483 gives 24, and each later entry adds one to both, ending at 511 and 52.
            /// </summary>
            [Property(483, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_DC_Bolts_bolt_HT { get { return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_HT); } set { if (mConnection.LRBranch_DC_Bolts_bolt_HT == (HoleTypes)value) return; mConnection.LRBranch_DC_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Supplies the dropdown for id 483 with keys 0 to 3, one label each; the expression
            /// body builds a fresh array on every read. The gusset hole type at id 485 repeats the
            /// same keys and labels, so the two lists stay identical only if both are edited.
            /// </summary>
            [PropertyValues(483)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };
            /// <summary>
            /// The connection decides visibility, not the view model: IsActive receives the same
            /// 483 that tags the property above.
            /// </summary>
            [PropertyVisible(483)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_HT => mConnection.IsActive(483);

            /// <summary>
            /// Same int-to-enum round trip as the hole type, but against SlotDirection; the list
            /// below offers only keys 0 and 1.
            /// </summary>
            [Property(484, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_DC_Bolts_bolt_VertSlot { get { return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_VertSlot); } set { if (mConnection.LRBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return; mConnection.LRBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Key 0 is listed before key 1 here even though the string IDs run 83 then 82. The
            /// key, not the list position or the string id, is what is cast to SlotDirection, so
            /// keep each key paired with its label when editing.
            /// </summary>
            [PropertyValues(484)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
            };
            /// <summary>
            /// The Property, PropertyValues and PropertyVisible attributes and the IsActive
            /// argument all carry 484; keep them equal when renumbering.
            /// </summary>
            [PropertyVisible(484)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(484);

            /// <summary>
            /// Gusset-side counterpart of the branch hole type at 483, with the same getter and
            /// setter shape but writing mConnection.LRGusset_DC_Bolts_bolt_HT.
            /// </summary>
            [Property(485, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_HT { get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); } set { if (mConnection.LRGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return; mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Same keys and labels as the list for 483, rebuilt on each read.
            /// </summary>
            [PropertyValues(485)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
            };
            [PropertyVisible(485)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT => mConnection.IsActive(485);

            /// <summary>
            /// Gusset-side slot direction, handled like id 484 with the SlotDirection cast.
            /// </summary>
            [Property(486, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot { get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); } set { if (mConnection.LRGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return; mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Keys and labels match the branch slot list for 484, including key 0 paired with
            /// string 83 and key 1 with 82.
            /// </summary>
            [PropertyValues(486)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
            };
            [PropertyVisible(486)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(486);

            /// <summary>
            /// Plain int pass-through: the setter imposes no range, so zero or a negative value is
            /// written to mConnection as given.
            /// </summary>
            [Property(487, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_DC_Bolts_ncol { get { return mConnection.LRBranch_DC_Bolts_ncol; } set { if (mConnection.LRBranch_DC_Bolts_ncol == value) return; mConnection.LRBranch_DC_Bolts_ncol = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Each bolt-group entry from 487 to 492 is shown or hidden separately through its own
            /// IsActive id.
            /// </summary>
            [PropertyVisible(487)]
            public bool IsVisibleLRBranch_DC_Bolts_ncol => mConnection.IsActive(487);

            /// <summary>
            /// Same pass-through as ncol; the value is stored exactly as entered, and this view
            /// model does not recalculate spacings or edge distances.
            /// </summary>
            [Property(488, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_DC_Bolts_nrow { get { return mConnection.LRBranch_DC_Bolts_nrow; } set { if (mConnection.LRBranch_DC_Bolts_nrow == value) return; mConnection.LRBranch_DC_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(488)]
            public bool IsVisibleLRBranch_DC_Bolts_nrow => mConnection.IsActive(488);

            /// <summary>
            /// Quantity values are compared with == before writing, so re-entering an equal value
            /// leaves mConnection untouched and raises no notification. The QuantitySpecifications
            /// string pairs a magnitude with its unit, here 3 in.
            /// </summary>
            [Property(489, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LRBranch_DC_Bolts_spaH { get { return mConnection.LRBranch_DC_Bolts_spaH; } set { if (mConnection.LRBranch_DC_Bolts_spaH == value) return; mConnection.LRBranch_DC_Bolts_spaH = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(489)]
            public bool IsVisibleLRBranch_DC_Bolts_spaH => mConnection.IsActive(489);

            /// <summary>
            /// Set up exactly like spaH above, with the same 3 in specification.
            /// </summary>
            [Property(490, "LABEL_SER_00000076", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("3 in")]
            public Quantity LRBranch_DC_Bolts_spaV { get { return mConnection.LRBranch_DC_Bolts_spaV; } set { if (mConnection.LRBranch_DC_Bolts_spaV == value) return; mConnection.LRBranch_DC_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(490)]
            public bool IsVisibleLRBranch_DC_Bolts_spaV => mConnection.IsActive(490);

            /// <summary>
            /// Leh and Lev share a 1.5 in specification and use the same BoltsGroupAS help key as
            /// the bolt counts and spacings.
            /// </summary>
            [Property(491, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBranch_DC_Leh { get { return mConnection.LRBranch_DC_Leh; } set { if (mConnection.LRBranch_DC_Leh == value) return; mConnection.LRBranch_DC_Leh = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(491)]
            public bool IsVisibleLRBranch_DC_Leh => mConnection.IsActive(491);

            [Property(492, "LABEL_SER_00000078", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LRBranch_DC_Lev { get { return mConnection.LRBranch_DC_Lev; } set { if (mConnection.LRBranch_DC_Lev == value) return; mConnection.LRBranch_DC_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(492)]
            public bool IsVisibleLRBranch_DC_Lev => mConnection.IsActive(492);

            /// <summary>
            /// Material is held as a string, and C# string == compares ordinally, so a change only
            /// in letter case counts as a new value and triggers the notification.
            /// </summary>
            [Property(493, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            public string LRBranch_DC_TieRod_PlateMaterial { get { return mConnection.LRBranch_DC_TieRod_PlateMaterial; } set { if (mConnection.LRBranch_DC_TieRod_PlateMaterial == value) return; mConnection.LRBranch_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(493)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(493);

            /// <summary>
            /// Ids 493 to 499 all point at the TieRodBrace help key.
            /// </summary>
            [Property(494, "LABEL_SER_0000002F", typeof(AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.375 in")]
            public Quantity LRBranch_DC_TieRod_PlateThickness { get { return mConnection.LRBranch_DC_TieRod_PlateThickness; } set { if (mConnection.LRBranch_DC_TieRod_PlateThickness == value) return; mConnection.LRBranch_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(494)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateThickness => mConnection.IsActive(494);

            [Property(495, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBranch_DC_TieRod_Setback { get { return mConnection.LRBranch_DC_TieRod_Setback; } set { if (mConnection.LRBranch_DC_TieRod_Setback == value) return; mConnection.LRBranch_DC_TieRod_Setback = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// The tie-rod entries are not gated as a group here; each one asks IsActive with its
            /// own id.
            /// </summary>
            [PropertyVisible(495)]
            public bool IsVisibleLRBranch_DC_TieRod_Setback => mConnection.IsActive(495);

            /// <summary>
            /// The weld is a string selection, while WeldD at 497 is a separate int, so the two are
            /// stored and notified independently.
            /// </summary>
            [Property(496, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public string LRBranch_DC_TieRod_Weld { get { return mConnection.LRBranch_DC_TieRod_Weld; } set { if (mConnection.LRBranch_DC_TieRod_Weld == value) return; mConnection.LRBranch_DC_TieRod_Weld = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(496)]
            public bool IsVisibleLRBranch_DC_TieRod_Weld => mConnection.IsActive(496);

            /// <summary>
            /// Shares label LABEL_SER_00000079 with Weld_D at 504; both are ints written without
            /// range checks.
            /// </summary>
            [Property(497, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            public int LRBranch_DC_TieRod_WeldD { get { return mConnection.LRBranch_DC_TieRod_WeldD; } set { if (mConnection.LRBranch_DC_TieRod_WeldD == value) return; mConnection.LRBranch_DC_TieRod_WeldD = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(497)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldD => mConnection.IsActive(497);

            /// <summary>
            /// Uses the same 8 in specification as the toe and heel lengths at 501 and 502.
            /// </summary>
            [Property(498, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBranch_DC_TieRod_WeldLength { get { return mConnection.LRBranch_DC_TieRod_WeldLength; } set { if (mConnection.LRBranch_DC_TieRod_WeldLength == value) return; mConnection.LRBranch_DC_TieRod_WeldLength = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(498)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldLength => mConnection.IsActive(498);

            [Property(499, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LRBranch_DC_TieRod_WeldClearance { get { return mConnection.LRBranch_DC_TieRod_WeldClearance; } set { if (mConnection.LRBranch_DC_TieRod_WeldClearance == value) return; mConnection.LRBranch_DC_TieRod_WeldClearance = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(499)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldClearance => mConnection.IsActive(499);

            /// <summary>
            /// The only entry in this zone without an Html argument, so it has no help key;
            /// otherwise it follows the same compare, write and notify pattern.
            /// </summary>
            [Property(500, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 41, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBranch_FlattenedEndClearance { get { return mConnection.LRBranch_FlattenedEndClearance; } set { if (mConnection.LRBranch_FlattenedEndClearance == value) return; mConnection.LRBranch_FlattenedEndClearance = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(500)]
            public bool IsVisibleLRBranch_FlattenedEndClearance => mConnection.IsActive(500);

            /// <summary>
            /// Toe and heel lengths are separate inputs with identical 8 in specifications; setting
            /// one never touches the other here.
            /// </summary>
            [Property(501, "LABEL_SER_0000007A", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBranch_DC_Toe_L { get { return mConnection.LRBranch_DC_Toe_L; } set { if (mConnection.LRBranch_DC_Toe_L == value) return; mConnection.LRBranch_DC_Toe_L = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(501)]
            public bool IsVisibleLRBranch_DC_Toe_L => mConnection.IsActive(501);

            [Property(502, "LABEL_SER_0000007B", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBranch_DC_Heel_L { get { return mConnection.LRBranch_DC_Heel_L; } set { if (mConnection.LRBranch_DC_Heel_L == value) return; mConnection.LRBranch_DC_Heel_L = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(502)]
            public bool IsVisibleLRBranch_DC_Heel_L => mConnection.IsActive(502);

            /// <summary>
            /// String selection grouped with the toe and heel lengths under the FilletWeld help
            /// key.
            /// </summary>
            [Property(503, "LABEL_SER_0000007C", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public string LRBranch_DC_Weld { get { return mConnection.LRBranch_DC_Weld; } set { if (mConnection.LRBranch_DC_Weld == value) return; mConnection.LRBranch_DC_Weld = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(503)]
            public bool IsVisibleLRBranch_DC_Weld => mConnection.IsActive(503);

            [Property(504, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            public int LRBranch_DC_Weld_D { get { return mConnection.LRBranch_DC_Weld_D; } set { if (mConnection.LRBranch_DC_Weld_D == value) return; mConnection.LRBranch_DC_Weld_D = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(504)]
            public bool IsVisibleLRBranch_DC_Weld_D => mConnection.IsActive(504);

            /// <summary>
            /// The only entry here using the GussetDistBetweenWeldAndPlateEnd help key, with a 1 in
            /// specification.
            /// </summary>
            [Property(505, "LABEL_SER_0000007D", typeof(AISCStrings), OrderIndex = 46, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1 in")]
            public Quantity LRBranch_DC_s { get { return mConnection.LRBranch_DC_s; } set { if (mConnection.LRBranch_DC_s == value) return; mConnection.LRBranch_DC_s = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(505)]
            public bool IsVisibleLRBranch_DC_s => mConnection.IsActive(505);

            /// <summary>
            /// Ids 506 to 511 form the Claw entries, each with its own IsActive check.
            /// </summary>
            [Property(506, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public string LRBranch_Claw_Angle { get { return mConnection.LRBranch_Claw_Angle; } set { if (mConnection.LRBranch_Claw_Angle == value) return; mConnection.LRBranch_Claw_Angle = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(506)]
            public bool IsVisibleLRBranch_Claw_Angle => mConnection.IsActive(506);

            /// <summary>
            /// Reuses the label from id 493 but points at the MaterialAS-NZS help key, unlike its
            /// ClawAngles neighbours.
            /// </summary>
            [Property(507, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 48, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_Claw_Material { get { return mConnection.LRBranch_Claw_Material; } set { if (mConnection.LRBranch_Claw_Material == value) return; mConnection.LRBranch_Claw_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(507)]
            public bool IsVisibleLRBranch_Claw_Material => mConnection.IsActive(507);

            /// <summary>
            /// A bool input whose setter still compares first, so setting it to its current state
            /// does nothing.
            /// </summary>
            [Property(508, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool LRBranch_Claw_LSOGus { get { return mConnection.LRBranch_Claw_LSOGus; } set { if (mConnection.LRBranch_Claw_LSOGus == value) return; mConnection.LRBranch_Claw_LSOGus = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(508)]
            public bool IsVisibleLRBranch_Claw_LSOGus => mConnection.IsActive(508);

            /// <summary>
            /// String selection under the BoltsGroupAS help key, like the DC bolt inputs at 487 to
            /// 492.
            /// </summary>
            [Property(509, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
            public string LRBranch_Claw_Bolts_bolt { get { return mConnection.LRBranch_Claw_Bolts_bolt; } set { if (mConnection.LRBranch_Claw_Bolts_bolt == value) return; mConnection.LRBranch_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(509)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt => mConnection.IsActive(509);

            /// <summary>
            /// An int stored as given with no range check, like the other counts in this zone.
            /// </summary>
            [Property(510, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Claw_Bolts_nrow { get { return mConnection.LRBranch_Claw_Bolts_nrow; } set { if (mConnection.LRBranch_Claw_Bolts_nrow == value) return; mConnection.LRBranch_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(510)]
            public bool IsVisibleLRBranch_Claw_Bolts_nrow => mConnection.IsActive(510);

            /// <summary>
            /// The only specification in this zone given in millimetres, while the rest use inches;
            /// Quantity values carry their unit, and this view model does no conversion itself.
            /// </summary>
            [Property(511, "LABEL_CAR_0000001F", typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBranch_Claw_Gage { get { return mConnection.LRBranch_Claw_Gage; } set { if (mConnection.LRBranch_Claw_Gage == value) return; mConnection.LRBranch_Claw_Gage = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Last entry of the zone, with id 511 and OrderIndex 52, closing the run that began at
            /// 483 and 24.
            /// </summary>
            [PropertyVisible(511)]
            public bool IsVisibleLRBranch_Claw_Gage => mConnection.IsActive(511);

        }
    }
}
