/*
 * Exposes one block of connection inputs, IDs 438 to 468, as a nested view model for a property
 * editor. Most inputs come as a pair: an IsVisible getter that asks mConnection.IsActive for the
 * ID, and a value property whose attributes give the same ID, an ASStrings label key, an Html key
 * and an OrderIndex. Reads pass straight through to mConnection. Writes return early when the
 * value is unchanged; otherwise they store into mConnection and then call NotifyPropertiesChanged.
 * Enum-backed inputs appear as ints, and each of these has a PropertyValues array with the same ID
 * that supplies its dropdown entries.
 */
using ASConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ASConnectionDesign.LanguageStrings;
using System;
using ConnectionDesignFramework.Framework;
using General.ControlsBuilder;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Connection Properties View Models

        partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility is read live from mConnection.IsActive on every get, so it follows the
            /// connection's current state and nothing is cached in this class.
            /// </summary>
            [PropertyVisible(438)]
            public bool IsVisibleLBranch_DC_Leh { get { return mConnection.IsActive(438); } }
            /// <summary>
            /// The shared number 439 is the only link between this getter and the value property
            /// below; the same ID pairing is used throughout the class.
            /// </summary>
            [PropertyVisible(439)]
            public bool IsVisibleLBranch_DC_Lev { get { return mConnection.IsActive(439); } }
            /// <summary>
            /// OrderIndex equals the ID minus 404 across this class: 439 gives 35 and 468 gives 64.
            /// The editor order therefore follows the ID order.
            /// </summary>
            [Property(439, "LABEL_SER_00000195", typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 35)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_DC_Lev { get { return mConnection.LBranch_DC_Lev; } set { if (mConnection.LBranch_DC_Lev == value) return; mConnection.LBranch_DC_Lev = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates ID 440 by calling IsActive with that ID on each get.
            /// </summary>
            [PropertyVisible(440)]
            public bool IsVisibleLBranch_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(440); } }
            /// <summary>
            /// LABEL_SER_00000033 is also the label for the claw material (455) and the splice
            /// material (466). Only the ID and the Html key tell these three apart.
            /// </summary>
            [Property(440, "LABEL_SER_00000033", typeof(ASStrings), Html = "TieRodBrace", OrderIndex = 36)]

            public string LBranch_DC_TieRod_PlateMaterial { get { return mConnection.LBranch_DC_TieRod_PlateMaterial; } set { if (mConnection.LBranch_DC_TieRod_PlateMaterial == value) return; mConnection.LBranch_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the plate thickness at ID 441.
            /// </summary>
            [PropertyVisible(441)]
            public bool IsVisibleLBranch_DC_TieRod_PlateThickness { get { return mConnection.IsActive(441); } }
            /// <summary>
            /// Every setter follows one pattern. If the incoming Quantity equals the stored one, it
            /// returns before touching mConnection, so NotifyPropertiesChanged runs only on a
            /// change. Otherwise the store comes first and the notification second, so anything
            /// reacting to the notification reads the new value.
            /// </summary>
            [Property(441, "LABEL_SER_0000021D", typeof(ASStrings), Html = "TieRodBrace", OrderIndex = 37)]
            [QuantitySpecifications("10 mm")]
            public Quantity LBranch_DC_TieRod_PlateThickness { get { return mConnection.LBranch_DC_TieRod_PlateThickness; } set { if (mConnection.LBranch_DC_TieRod_PlateThickness == value) return; mConnection.LBranch_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the component-type dropdown at ID 442.
            /// </summary>
            [PropertyVisible(442)]
            public bool IsVisibleLBranch_DC_TieRod_PlateComponentType { get { return mConnection.IsActive(442); } }
            /// <summary>
            /// The editor sees Convert.ToInt32 of the PlateComponentType held by mConnection. The
            /// setter casts the int back to the enum, and C# allows that cast for any int, so a
            /// number that is not in the list below is stored unchanged.
            /// </summary>
            [Property(442, "LABEL_SER_000000C1", typeof(ASStrings), Html = "PlateComponentType", OrderIndex = 38)]

            public int LBranch_DC_TieRod_PlateComponentType { get { return Convert.ToInt32(mConnection.LBranch_DC_TieRod_PlateComponentType); } set { if ((int)mConnection.LBranch_DC_TieRod_PlateComponentType == value) return; mConnection.LBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Each get builds a new two-entry array, TopFlange then BottomFlange. Each key is the
            /// enum cast to int, so it matches the value the property above returns.
            /// </summary>
            [PropertyValues(442)]
            public DisplayedKeyValuePair<int>[] LBranch_DC_TieRod_PlateComponentTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)PlateComponentType.TopFlange, ASStrings.DROPDOWN_SER_00000043), new DisplayedKeyValuePair<int>((int)PlateComponentType.BottomFlange, ASStrings.DROPDOWN_SER_00000044) }; } }
            /// <summary>
            /// Gates the setback at ID 443.
            /// </summary>
            [PropertyVisible(443)]
            public bool IsVisibleLBranch_DC_TieRod_Setback { get { return mConnection.IsActive(443); } }
            /// <summary>
            /// In the tie-rod range 440 to 447, every ID except 442 uses Html key TieRodBrace; 442
            /// uses PlateComponentType.
            /// </summary>
            [Property(443, "LABEL_SER_0000021E", typeof(ASStrings), Html = "TieRodBrace", OrderIndex = 39)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_DC_TieRod_Setback { get { return mConnection.LBranch_DC_TieRod_Setback; } set { if (mConnection.LBranch_DC_TieRod_Setback == value) return; mConnection.LBranch_DC_TieRod_Setback = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the tie-rod weld at ID 444.
            /// </summary>
            [PropertyVisible(444)]
            public bool IsVisibleLBranch_DC_TieRod_Weld { get { return mConnection.IsActive(444); } }
            /// <summary>
            /// The weld is held as a string, and the setter compares with string ==, so only a
            /// differing text triggers a store.
            /// </summary>
            [Property(444, "LABEL_SER_0000008E", typeof(ASStrings), Html = "TieRodBrace", OrderIndex = 40)]

            public string LBranch_DC_TieRod_Weld { get { return mConnection.LBranch_DC_TieRod_Weld; } set { if (mConnection.LBranch_DC_TieRod_Weld == value) return; mConnection.LBranch_DC_TieRod_Weld = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the tie-rod weld size at ID 445.
            /// </summary>
            [PropertyVisible(445)]
            public bool IsVisibleLBranch_DC_TieRod_WeldSize { get { return mConnection.IsActive(445); } }
            /// <summary>
            /// LABEL_SER_0000008F is also the label for LBranch_DC_Weld_Size at ID 452, and both
            /// default to 6 mm. They are separate values on mConnection.
            /// </summary>
            [Property(445, "LABEL_SER_0000008F", typeof(ASStrings), Html = "TieRodBrace", OrderIndex = 41)]
            [QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_TieRod_WeldSize { get { return mConnection.LBranch_DC_TieRod_WeldSize; } set { if (mConnection.LBranch_DC_TieRod_WeldSize == value) return; mConnection.LBranch_DC_TieRod_WeldSize = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the tie-rod weld length at ID 446.
            /// </summary>
            [PropertyVisible(446)]
            public bool IsVisibleLBranch_DC_TieRod_WeldLength { get { return mConnection.IsActive(446); } }
            /// <summary>
            /// Uses a default of 200 mm, the same as the toe and heel lengths at IDs 449 and 450.
            /// </summary>
            [Property(446, "LABEL_SER_0000021F", typeof(ASStrings), Html = "TieRodBrace", OrderIndex = 42)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_TieRod_WeldLength { get { return mConnection.LBranch_DC_TieRod_WeldLength; } set { if (mConnection.LBranch_DC_TieRod_WeldLength == value) return; mConnection.LBranch_DC_TieRod_WeldLength = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the weld clearance at ID 447.
            /// </summary>
            [PropertyVisible(447)]
            public bool IsVisibleLBranch_DC_TieRod_WeldClearance { get { return mConnection.IsActive(447); } }
            /// <summary>
            /// Defaults to 5 mm through QuantitySpecifications, like the other Quantity inputs in
            /// this class.
            /// </summary>
            [Property(447, "LABEL_SER_0000018E", typeof(ASStrings), Html = "TieRodBrace", OrderIndex = 43)]
            [QuantitySpecifications("5 mm")]
            public Quantity LBranch_DC_TieRod_WeldClearance { get { return mConnection.LBranch_DC_TieRod_WeldClearance; } set { if (mConnection.LBranch_DC_TieRod_WeldClearance == value) return; mConnection.LBranch_DC_TieRod_WeldClearance = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the flattened-end clearance at ID 448.
            /// </summary>
            [PropertyVisible(448)]
            public bool IsVisibleLBranch_FlattenedEndClearance { get { return mConnection.IsActive(448); } }
            /// <summary>
            /// This is the only Property attribute in the class without an Html argument, so Html
            /// keeps whatever default the attribute defines.
            /// </summary>
            [Property(448, "LABEL_SER_00000221", typeof(ASStrings), OrderIndex = 44)]
            [QuantitySpecifications("20 mm")]
            public Quantity LBranch_FlattenedEndClearance { get { return mConnection.LBranch_FlattenedEndClearance; } set { if (mConnection.LBranch_FlattenedEndClearance == value) return; mConnection.LBranch_FlattenedEndClearance = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the toe length at ID 449.
            /// </summary>
            [PropertyVisible(449)]
            public bool IsVisibleLBranch_DC_Toe_L { get { return mConnection.IsActive(449); } }
            /// <summary>
            /// IDs 449 to 452 share Html key FilletWeldsAS, which groups the toe and heel lengths
            /// with the DC weld and its size.
            /// </summary>
            [Property(449, "LABEL_SER_00000196", typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 45)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_Toe_L { get { return mConnection.LBranch_DC_Toe_L; } set { if (mConnection.LBranch_DC_Toe_L == value) return; mConnection.LBranch_DC_Toe_L = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the heel length at ID 450.
            /// </summary>
            [PropertyVisible(450)]
            public bool IsVisibleLBranch_DC_Heel_L { get { return mConnection.IsActive(450); } }
            /// <summary>
            /// This value is stored apart from LBranch_DC_Toe_L. Setting one here never changes the
            /// other, even though both default to 200 mm.
            /// </summary>
            [Property(450, "LABEL_SER_00000197", typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 46)]
            [QuantitySpecifications("200 mm")]
            public Quantity LBranch_DC_Heel_L { get { return mConnection.LBranch_DC_Heel_L; } set { if (mConnection.LBranch_DC_Heel_L == value) return; mConnection.LBranch_DC_Heel_L = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the DC weld at ID 451.
            /// </summary>
            [PropertyVisible(451)]
            public bool IsVisibleLBranch_DC_Weld { get { return mConnection.IsActive(451); } }
            /// <summary>
            /// Like the tie-rod weld, this is a string passed through to mConnection unchanged.
            /// </summary>
            [Property(451, "LABEL_SER_00000247", typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 47)]

            public string LBranch_DC_Weld { get { return mConnection.LBranch_DC_Weld; } set { if (mConnection.LBranch_DC_Weld == value) return; mConnection.LBranch_DC_Weld = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the DC weld size at ID 452.
            /// </summary>
            [PropertyVisible(452)]
            public bool IsVisibleLBranch_DC_Weld_Size { get { return mConnection.IsActive(452); } }
            /// <summary>
            /// The member name differs from LBranch_DC_TieRod_WeldSize by the underscore as well as
            /// the prefix, so a search for one name will not find the other.
            /// </summary>
            [Property(452, "LABEL_SER_0000008F", typeof(ASStrings), Html = "FilletWeldsAS", OrderIndex = 48)]
            [QuantitySpecifications("6 mm")]
            public Quantity LBranch_DC_Weld_Size { get { return mConnection.LBranch_DC_Weld_Size; } set { if (mConnection.LBranch_DC_Weld_Size == value) return; mConnection.LBranch_DC_Weld_Size = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the distance at ID 453.
            /// </summary>
            [PropertyVisible(453)]
            public bool IsVisibleLBranch_DC_s { get { return mConnection.IsActive(453); } }
            /// <summary>
            /// Defaults to 25 mm and uses its own Html key, GussetDistBetweenWeldAndPlateEnd.
            /// </summary>
            [Property(453, "LABEL_SER_00000199", typeof(ASStrings), Html = "GussetDistBetweenWeldAndPlateEnd", OrderIndex = 49)]
            [QuantitySpecifications("25 mm")]
            public Quantity LBranch_DC_s { get { return mConnection.LBranch_DC_s; } set { if (mConnection.LBranch_DC_s == value) return; mConnection.LBranch_DC_s = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// The claw inputs run from ID 454 to ID 465.
            /// </summary>
            [PropertyVisible(454)]
            public bool IsVisibleLBranch_Claw_Angle { get { return mConnection.IsActive(454); } }
            /// <summary>
            /// IDs 454 and 456 use Html key ClawAngles, while the claw material at 455 uses
            /// MaterialAS-NZS.
            /// </summary>
            [Property(454, "LABEL_SER_00000032", typeof(ASStrings), Html = "ClawAngles", OrderIndex = 50)]

            public string LBranch_Claw_Angle { get { return mConnection.LBranch_Claw_Angle; } set { if (mConnection.LBranch_Claw_Angle == value) return; mConnection.LBranch_Claw_Angle = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(455)]
            public bool IsVisibleLBranch_Claw_Material { get { return mConnection.IsActive(455); } }
            /// <summary>
            /// MaterialAS-NZS is also the Html key for the splice material at 466.
            /// </summary>
            [Property(455, "LABEL_SER_00000033", typeof(ASStrings), Html = "MaterialAS-NZS", OrderIndex = 51)]

            public string LBranch_Claw_Material { get { return mConnection.LBranch_Claw_Material; } set { if (mConnection.LBranch_Claw_Material == value) return; mConnection.LBranch_Claw_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(456)]
            public bool IsVisibleLBranch_Claw_LSOGus { get { return mConnection.IsActive(456); } }
            /// <summary>
            /// This is a plain bool. Assigning the value it already holds returns early without a
            /// notification.
            /// </summary>
            [Property(456, "LABEL_SER_00000228", typeof(ASStrings), Html = "ClawAngles", OrderIndex = 52)]

            public bool LBranch_Claw_LSOGus { get { return mConnection.LBranch_Claw_LSOGus; } set { if (mConnection.LBranch_Claw_LSOGus == value) return; mConnection.LBranch_Claw_LSOGus = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(457)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt { get { return mConnection.IsActive(457); } }
            /// <summary>
            /// LABEL_SER_0000003A is also the label for the splice bolt at ID 468, which uses Html
            /// key BoltsAS instead of BoltsGroupAS.
            /// </summary>
            [Property(457, "LABEL_SER_0000003A", typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 53)]

            public string LBranch_Claw_Bolts_bolt { get { return mConnection.LBranch_Claw_Bolts_bolt; } set { if (mConnection.LBranch_Claw_Bolts_bolt == value) return; mConnection.LBranch_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(458)]
            public bool IsVisibleLBranch_Claw_Bolts_nrow { get { return mConnection.IsActive(458); } }
            /// <summary>
            /// This is a plain int count with no QuantitySpecifications. The setter checks only
            /// equality, so zero or a negative number is passed to mConnection as given.
            /// </summary>
            [Property(458, "LABEL_SER_00000191", typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 54)]

            public int LBranch_Claw_Bolts_nrow { get { return mConnection.LBranch_Claw_Bolts_nrow; } set { if (mConnection.LBranch_Claw_Bolts_nrow == value) return; mConnection.LBranch_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(459)]
            public bool IsVisibleLBranch_Claw_Gage { get { return mConnection.IsActive(459); } }
            /// <summary>
            /// Defaults to 100 mm.
            /// </summary>
            [Property(459, "LABEL_SER_00000229", typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 55)]
            [QuantitySpecifications("100 mm")]
            public Quantity LBranch_Claw_Gage { get { return mConnection.LBranch_Claw_Gage; } set { if (mConnection.LBranch_Claw_Gage == value) return; mConnection.LBranch_Claw_Gage = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(460)]
            public bool IsVisibleLBranch_Claw_Bolts_spaV { get { return mConnection.IsActive(460); } }
            /// <summary>
            /// Defaults to 70 mm.
            /// </summary>
            [Property(460, "LABEL_SER_00000121", typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 56)]
            [QuantitySpecifications("70 mm")]
            public Quantity LBranch_Claw_Bolts_spaV { get { return mConnection.LBranch_Claw_Bolts_spaV; } set { if (mConnection.LBranch_Claw_Bolts_spaV == value) return; mConnection.LBranch_Claw_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(461)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(461); } }
            /// <summary>
            /// The HoleTypes enum is surfaced as an int in the same way as the plate component
            /// type: Convert.ToInt32 on read and a cast on write.
            /// </summary>
            [Property(461, "LABEL_SER_00000177", typeof(ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 57)]

            public int LBranch_Claw_Bolts_bolt_HT { get { return Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_HT); } set { if ((int)mConnection.LBranch_Claw_Bolts_bolt_HT == value) return; mConnection.LBranch_Claw_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Builds four entries in the order ShortSlot, LongSlot, NSL, Oversize, each keyed by
            /// the enum's int value.
            /// </summary>
            [PropertyValues(461)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>((int)HoleTypes.NSL, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ASStrings.DROPDOWN_SER_00000010) }; } }
            [PropertyVisible(462)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(462); } }
            /// <summary>
            /// The SlotDirection is converted to and from int in the same way as the other enum
            /// inputs.
            /// </summary>
            [Property(462, "LABEL_SER_00000178", typeof(ASStrings), Html = "HoleSlotAllCodes", OrderIndex = 58)]

            public int LBranch_Claw_Bolts_bolt_VertSlot { get { return Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_VertSlot); } set { if ((int)mConnection.LBranch_Claw_Bolts_bolt_VertSlot == value) return; mConnection.LBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Horizontal comes before Vertical in the array, whatever their enum values.
            /// </summary>
            [PropertyValues(462)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ASStrings.DROPDOWN_SER_0000005C), new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ASStrings.DROPDOWN_SER_0000005B) }; } }
            [PropertyVisible(463)]
            public bool IsVisibleLBranch_Claw_Leh { get { return mConnection.IsActive(463); } }
            /// <summary>
            /// Defaults to 40 mm.
            /// </summary>
            [Property(463, "LABEL_SER_00000194", typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 59)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_Claw_Leh { get { return mConnection.LBranch_Claw_Leh; } set { if (mConnection.LBranch_Claw_Leh == value) return; mConnection.LBranch_Claw_Leh = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(464)]
            public bool IsVisibleLBranch_Claw_Lev { get { return mConnection.IsActive(464); } }
            /// <summary>
            /// Also defaults to 40 mm, but its label key differs from LBranch_DC_Lev at ID 439,
            /// which uses LABEL_SER_00000195.
            /// </summary>
            [Property(464, "LABEL_SER_0000022A", typeof(ASStrings), Html = "BoltsGroupAS", OrderIndex = 60)]
            [QuantitySpecifications("40 mm")]
            public Quantity LBranch_Claw_Lev { get { return mConnection.LBranch_Claw_Lev; } set { if (mConnection.LBranch_Claw_Lev == value) return; mConnection.LBranch_Claw_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(465)]
            public bool IsVisibleLBranch_Claw_Ecc { get { return mConnection.IsActive(465); } }
            /// <summary>
            /// Defaults to "0.0 mm", the only zero default in the class. It uses Html key
            /// ConnEccCBB.
            /// </summary>
            [Property(465, "LABEL_SER_00000174", typeof(ASStrings), Html = "ConnEccCBB", OrderIndex = 61)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LBranch_Claw_Ecc { get { return mConnection.LBranch_Claw_Ecc; } set { if (mConnection.LBranch_Claw_Ecc == value) return; mConnection.LBranch_Claw_Ecc = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Gates the splice material at ID 466.
            /// </summary>
            [PropertyVisible(466)]
            public bool IsVisibleLBranch_Splice_Material { get { return mConnection.IsActive(466); } }
            [Property(466, "LABEL_SER_00000033", typeof(ASStrings), Html = "MaterialAS-NZS", OrderIndex = 62)]

            public string LBranch_Splice_Material { get { return mConnection.LBranch_Splice_Material; } set { if (mConnection.LBranch_Splice_Material == value) return; mConnection.LBranch_Splice_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible(467)]
            public bool IsVisibleLBranch_Splice_PlatesComponentType { get { return mConnection.IsActive(467); } }
            /// <summary>
            /// The int is converted to and from PlateComponentType exactly as at ID 442, but it is
            /// stored in a separate field on mConnection.
            /// </summary>
            [Property(467, "LABEL_SER_000000C1", typeof(ASStrings), Html = "PlateComponentType", OrderIndex = 63)]

            public int LBranch_Splice_PlatesComponentType { get { return Convert.ToInt32(mConnection.LBranch_Splice_PlatesComponentType); } set { if ((int)mConnection.LBranch_Splice_PlatesComponentType == value) return; mConnection.LBranch_Splice_PlatesComponentType = (PlateComponentType)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Builds the same two entries as the list for ID 442, as a separate array bound to ID
            /// 467.
            /// </summary>
            [PropertyValues(467)]
            public DisplayedKeyValuePair<int>[] LBranch_Splice_PlatesComponentTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)PlateComponentType.TopFlange, ASStrings.DROPDOWN_SER_00000043), new DisplayedKeyValuePair<int>((int)PlateComponentType.BottomFlange, ASStrings.DROPDOWN_SER_00000044) }; } }
            /// <summary>
            /// ID 468 has OrderIndex 64, the last in the order, and the setter follows the same
            /// equality check before storing.
            /// </summary>
            [Property(468, "LABEL_SER_0000003A", typeof(ASStrings), Html = "BoltsAS", OrderIndex = 64)]

            public string LBranch_Splice_Bolts_bolt { get { return mConnection.LBranch_Splice_Bolts_bolt; } set { if (mConnection.LBranch_Splice_Bolts_bolt == value) return; mConnection.LBranch_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); } }
        }

        #endregion
    }
}
