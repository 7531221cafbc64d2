/*
 * Exposes one zone of a connection's inputs (ids 120 to 147) to a property editor as a nested view
 * model whose properties read and write the matching members of the connection object held in
 * mConnection. Each row is tied together by its numeric id: a Property attribute gives its label
 * key, order and help page, an optional PropertyValues member supplies dropdown choices, and a
 * PropertyVisible member asks mConnection.IsActive with the same id. Every setter compares the
 * incoming value with the stored one, returns without side effects when they are equal, and
 * otherwise writes through and then calls base.NotifyPropertiesChanged. Enum-backed rows are shown
 * to the editor as plain ints.
 */
using System;
using ConnectionDesignFramework.Framework;
using General.DesktopControls.PropertyEditor;
using General.Core;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;


namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The editor works in ints while the connection stores a WeldTypeDraw, so the getter
            /// converts with Convert.ToInt32 and the setter casts back. The cast does no range
            /// check, so an int with no matching enum member is stored as given rather than
            /// rejected.
            /// </summary>
            [Property(120, "LABEL_SER_00000219", typeof(ASStrings), OrderIndex = 20, IsLeading = false)]
            public int URBranch_DC_EndWeldType { get { return Convert.ToInt32(mConnection.URBranch_DC_EndWeldType); } set { if (mConnection.URBranch_DC_EndWeldType == (WeldTypeDraw)value) { return; } mConnection.URBranch_DC_EndWeldType = (WeldTypeDraw)value; base.NotifyPropertiesChanged(); } }
            /// <summary>
            /// Supplies the two dropdown choices for id 120. The keys 0 and 1 must match the
            /// underlying values of WeldTypeDraw, because the setter casts the chosen key straight
            /// to that enum. A new array is built on every read.
            /// </summary>
            [PropertyValues(120)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndWeldTypeList { get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000002F), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000030)}; } }
            /// <summary>
            /// Visibility is decided entirely by the connection, so this row appears or hides as
            /// IsActive(120) changes after other inputs are edited.
            /// </summary>
            [PropertyVisible(120)]
            public bool IsVisibleURBranch_DC_EndWeldType => mConnection.IsActive(120);

            /// <summary>
            /// A Quantity row: the getter returns mConnection's value and the setter compares with
            /// ==, so assigning an equal quantity raises no change notification. The
            /// QuantitySpecifications string is written in millimetres.
            /// </summary>
            [Property(121, "LABEL_SER_0000018D", typeof(ASStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity URBranch_DC_EndTeeStemFlangeWeldSize { get { return mConnection.URBranch_DC_EndTeeStemFlangeWeldSize; } set { if (mConnection.URBranch_DC_EndTeeStemFlangeWeldSize == value) { return; } mConnection.URBranch_DC_EndTeeStemFlangeWeldSize = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(121)]
            public bool IsVisibleURBranch_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(121);

            /// <summary>
            /// Uses the same label key as the tie-rod weld clearance row (id 143); the two are told
            /// apart only by their ids, order and help page.
            /// </summary>
            [Property(122, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity URBranch_DC_EndPlateBraceWeldClearance { get { return mConnection.URBranch_DC_EndPlateBraceWeldClearance; } set { if (mConnection.URBranch_DC_EndPlateBraceWeldClearance == value) { return; } mConnection.URBranch_DC_EndPlateBraceWeldClearance = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(122)]
            public bool IsVisibleURBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive(122);

            /// <summary>
            /// A bool row with no dropdown list. Setting the value it already holds returns early
            /// and does not notify.
            /// </summary>
            [Property(123, "LABEL_SER_0000018F", typeof(ASStrings), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
            public bool URBranchDirectlyWeldReturn { get { return mConnection.URBranchDirectlyWeldReturn; } set { if (mConnection.URBranchDirectlyWeldReturn == value) { return; } mConnection.URBranchDirectlyWeldReturn = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(123)]
            public bool IsVisibleURBranchDirectlyWeldReturn => mConnection.IsActive(123);

            /// <summary>
            /// Part of the same run of rows that all point at mConnection and share the
            /// early-return-then-notify setter; only the id, label, help key and specification
            /// string differ.
            /// </summary>
            [Property(124, "LABEL_SER_00000246", typeof(ASStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength; } set { if (mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength == value) { return; } mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(124)]
            public bool IsVisibleURBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(124);

            /// <summary>
            /// The bolt is held as a string. String == compares by value, so writing an equal
            /// string, or null when the stored value is already null, returns early without a
            /// notification.
            /// </summary>
            [Property(125, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
            public string URBranch_DC_Bolts_bolt { get { return mConnection.URBranch_DC_Bolts_bolt; } set { if (mConnection.URBranch_DC_Bolts_bolt == value) { return; } mConnection.URBranch_DC_Bolts_bolt = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(125)]
            public bool IsVisibleURBranch_DC_Bolts_bolt => mConnection.IsActive(125);

            /// <summary>
            /// Hole type is stored as HoleTypes and surfaced as an int; as with the other enum rows
            /// the cast back is unchecked.
            /// </summary>
            [Property(126, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_DC_Bolts_bolt_HT { get { return Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_HT); } set { if (mConnection.URBranch_DC_Bolts_bolt_HT == (HoleTypes)value) { return; } mConnection.URBranch_DC_Bolts_bolt_HT = (HoleTypes)value; base.NotifyPropertiesChanged(); } }
            /// <summary>
            /// Four choices keyed 0 to 3 for HoleTypes. The same four label strings are reused by
            /// the gusset-side hole type list for id 128, so any change here has to be made there
            /// too to keep the two dropdowns alike.
            /// </summary>
            [PropertyValues(126)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)}; } }
            [PropertyVisible(126)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_HT => mConnection.IsActive(126);

            /// <summary>
            /// Slot direction is stored as SlotDirection; the editor's int key is cast directly to
            /// it.
            /// </summary>
            [Property(127, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_DC_Bolts_bolt_VertSlot { get { return Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_VertSlot); } set { if (mConnection.URBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value) { return; } mConnection.URBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value; base.NotifyPropertiesChanged(); } }
            /// <summary>
            /// The choices are keyed 0 then 1, but their label entries appear in the reverse order
            /// of their string ids (5C before 5B); the key, not the array position, is what gets
            /// cast into SlotDirection. The gusset-side list for id 129 repeats these pairs.
            /// </summary>
            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)}; } }
            [PropertyVisible(127)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(127);

            /// <summary>
            /// These are the gusset-side twins of IDs 126 and 127. They write to the URGusset_
            /// members of mConnection, but they sit in this zone in the same order sequence.
            /// </summary>
            [Property(128, "LABEL_SER_00000224", typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT { get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT); } set { if (mConnection.URGusset_DC_Bolts_bolt_HT == (HoleTypes)value) { return; } mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value; base.NotifyPropertiesChanged(); } }
            [PropertyValues(128)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)}; } }
            [PropertyVisible(128)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT => mConnection.IsActive(128);

            /// <summary>
            /// Writes the gusset-side slot direction on mConnection; its list below repeats the
            /// branch list's keys and labels.
            /// </summary>
            [Property(129, "LABEL_SER_00000225", typeof(ASStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot { get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot); } set { if (mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) { return; } mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value; base.NotifyPropertiesChanged(); } }
            [PropertyValues(129)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)}; } }
            [PropertyVisible(129)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(129);

            /// <summary>
            /// Column count is passed straight through as an int. This view model does no range
            /// check, so zero or negative counts reach mConnection unchanged.
            /// </summary>
            [Property(130, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_DC_Bolts_ncol { get { return mConnection.URBranch_DC_Bolts_ncol; } set { if (mConnection.URBranch_DC_Bolts_ncol == value) { return; } mConnection.URBranch_DC_Bolts_ncol = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(130)]
            public bool IsVisibleURBranch_DC_Bolts_ncol => mConnection.IsActive(130);

            /// <summary>
            /// Row count works like the column count: any int is written as given, and visibility
            /// follows IsActive(131).
            /// </summary>
            [Property(131, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_DC_Bolts_nrow { get { return mConnection.URBranch_DC_Bolts_nrow; } set { if (mConnection.URBranch_DC_Bolts_nrow == value) { return; } mConnection.URBranch_DC_Bolts_nrow = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(131)]
            public bool IsVisibleURBranch_DC_Bolts_nrow => mConnection.IsActive(131);

            /// <summary>
            /// Horizontal spacing; the vertical spacing row below has its own id and member and
            /// carries the same specification string, so editing one does not touch the other.
            /// </summary>
            [Property(132, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_DC_Bolts_spaH { get { return mConnection.URBranch_DC_Bolts_spaH; } set { if (mConnection.URBranch_DC_Bolts_spaH == value) { return; } mConnection.URBranch_DC_Bolts_spaH = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(132)]
            public bool IsVisibleURBranch_DC_Bolts_spaH => mConnection.IsActive(132);

            /// <summary>
            /// Vertical spacing; independent of the horizontal row despite the shared
            /// specification.
            /// </summary>
            [Property(133, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_DC_Bolts_spaV { get { return mConnection.URBranch_DC_Bolts_spaV; } set { if (mConnection.URBranch_DC_Bolts_spaV == value) { return; } mConnection.URBranch_DC_Bolts_spaV = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(133)]
            public bool IsVisibleURBranch_DC_Bolts_spaV => mConnection.IsActive(133);

            /// <summary>
            /// The two rows ending in Leh and Lev share a specification string but map to separate
            /// members on mConnection and are shown or hidden by their own ids.
            /// </summary>
            [Property(134, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_DC_Leh { get { return mConnection.URBranch_DC_Leh; } set { if (mConnection.URBranch_DC_Leh == value) { return; } mConnection.URBranch_DC_Leh = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(134)]
            public bool IsVisibleURBranch_DC_Leh => mConnection.IsActive(134);

            /// <summary>
            /// Independent of the row above; only IsActive(135) decides whether it is shown.
            /// </summary>
            [Property(135, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_DC_Lev { get { return mConnection.URBranch_DC_Lev; } set { if (mConnection.URBranch_DC_Lev == value) { return; } mConnection.URBranch_DC_Lev = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(135)]
            public bool IsVisibleURBranch_DC_Lev => mConnection.IsActive(135);

            /// <summary>
            /// The first of the tie-rod rows, which share the TieRodBrace help key except the
            /// component type row. The material is a free string with no dropdown list attached.
            /// </summary>
            [Property(136, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string URBranch_DC_TieRod_PlateMaterial { get { return mConnection.URBranch_DC_TieRod_PlateMaterial; } set { if (mConnection.URBranch_DC_TieRod_PlateMaterial == value) { return; } mConnection.URBranch_DC_TieRod_PlateMaterial = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(136)]
            public bool IsVisibleURBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(136);

            /// <summary>
            /// Tie-rod plate thickness, stored as a Quantity on mConnection.
            /// </summary>
            [Property(137, "LABEL_SER_0000021D", typeof(ASStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_TieRod_PlateThickness { get { return mConnection.URBranch_DC_TieRod_PlateThickness; } set { if (mConnection.URBranch_DC_TieRod_PlateThickness == value) { return; } mConnection.URBranch_DC_TieRod_PlateThickness = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(137)]
            public bool IsVisibleURBranch_DC_TieRod_PlateThickness => mConnection.IsActive(137);

            /// <summary>
            /// PlateComponentType is shown as an int and cast back unchecked; this row uses its own
            /// help key rather than the tie-rod one.
            /// </summary>
            [Property(138, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 38, Html = "PlateComponentType", IsLeading = false)]
            public int URBranch_DC_TieRod_PlateComponentType { get { return Convert.ToInt32(mConnection.URBranch_DC_TieRod_PlateComponentType); } set { if (mConnection.URBranch_DC_TieRod_PlateComponentType == (PlateComponentType)value) { return; } mConnection.URBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value; base.NotifyPropertiesChanged(); } }
            /// <summary>
            /// Two choices keyed 0 and 1 that must line up with the underlying values of
            /// PlateComponentType for the setter's cast to pick the intended member.
            /// </summary>
            [PropertyValues(138)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_TieRod_PlateComponentTypeList { get { return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)}; } }
            [PropertyVisible(138)]
            public bool IsVisibleURBranch_DC_TieRod_PlateComponentType => mConnection.IsActive(138);

            /// <summary>
            /// Tie-rod setback, another pass-through Quantity with the early-return setter.
            /// </summary>
            [Property(139, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_DC_TieRod_Setback { get { return mConnection.URBranch_DC_TieRod_Setback; } set { if (mConnection.URBranch_DC_TieRod_Setback == value) { return; } mConnection.URBranch_DC_TieRod_Setback = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(139)]
            public bool IsVisibleURBranch_DC_TieRod_Setback => mConnection.IsActive(139);

            /// <summary>
            /// The OrderIndex for every row equals its id minus 100. New rows should follow that
            /// rule so the display order stays in line with the IDs.
            /// </summary>
            [Property(140, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            public string URBranch_DC_TieRod_Weld { get { return mConnection.URBranch_DC_TieRod_Weld; } set { if (mConnection.URBranch_DC_TieRod_Weld == value) { return; } mConnection.URBranch_DC_TieRod_Weld = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(140)]
            public bool IsVisibleURBranch_DC_TieRod_Weld => mConnection.IsActive(140);

            /// <summary>
            /// The tie-rod weld rows split into a string weld entry (id 140) and separate size,
            /// length and clearance quantities, each with its own visibility id.
            /// </summary>
            [Property(141, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_TieRod_WeldSize { get { return mConnection.URBranch_DC_TieRod_WeldSize; } set { if (mConnection.URBranch_DC_TieRod_WeldSize == value) { return; } mConnection.URBranch_DC_TieRod_WeldSize = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(141)]
            public bool IsVisibleURBranch_DC_TieRod_WeldSize => mConnection.IsActive(141);

            /// <summary>
            /// Weld length for the tie rod; its value is independent of the heel and toe lengths
            /// further down even though the specification strings match.
            /// </summary>
            [Property(142, "LABEL_SER_0000021F", typeof(ASStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_TieRod_WeldLength { get { return mConnection.URBranch_DC_TieRod_WeldLength; } set { if (mConnection.URBranch_DC_TieRod_WeldLength == value) { return; } mConnection.URBranch_DC_TieRod_WeldLength = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(142)]
            public bool IsVisibleURBranch_DC_TieRod_WeldLength => mConnection.IsActive(142);

            /// <summary>
            /// Reuses the label key of id 122, so both clearance rows show the same caption; their
            /// ids and help keys keep them apart.
            /// </summary>
            [Property(143, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 43, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity URBranch_DC_TieRod_WeldClearance { get { return mConnection.URBranch_DC_TieRod_WeldClearance; } set { if (mConnection.URBranch_DC_TieRod_WeldClearance == value) { return; } mConnection.URBranch_DC_TieRod_WeldClearance = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(143)]
            public bool IsVisibleURBranch_DC_TieRod_WeldClearance => mConnection.IsActive(143);

            /// <summary>
            /// The only row in this group with no Html help key in its Property attribute;
            /// otherwise it follows the same read, compare, write and notify pattern.
            /// </summary>
            [Property(144, "LABEL_SER_00000221", typeof(ASStrings), OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_FlattenedEndClearance { get { return mConnection.URBranch_FlattenedEndClearance; } set { if (mConnection.URBranch_FlattenedEndClearance == value) { return; } mConnection.URBranch_FlattenedEndClearance = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(144)]
            public bool IsVisibleURBranch_FlattenedEndClearance => mConnection.IsActive(144);

            /// <summary>
            /// Toe length and the heel length below are separate members on mConnection, and each
            /// row's visibility is checked on its own id.
            /// </summary>
            [Property(145, "LABEL_SER_00000196", typeof(ASStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_Toe_L { get { return mConnection.URBranch_DC_Toe_L; } set { if (mConnection.URBranch_DC_Toe_L == value) { return; } mConnection.URBranch_DC_Toe_L = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(145)]
            public bool IsVisibleURBranch_DC_Toe_L => mConnection.IsActive(145);

            /// <summary>
            /// Heel length; setting it does not change the toe length row.
            /// </summary>
            [Property(146, "LABEL_SER_00000197", typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_Heel_L { get { return mConnection.URBranch_DC_Heel_L; } set { if (mConnection.URBranch_DC_Heel_L == value) { return; } mConnection.URBranch_DC_Heel_L = value; base.NotifyPropertiesChanged(); } }
            [PropertyVisible(146)]
            public bool IsVisibleURBranch_DC_Heel_L => mConnection.IsActive(146);

            /// <summary>
            /// The last id in this zone's range. The weld is held as a string, so the setter's ==
            /// check compares by value and skips equal assignments, including null over null.
            /// </summary>
            [Property(147, "LABEL_SER_00000247", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            public string URBranch_DC_Weld { get { return mConnection.URBranch_DC_Weld; } set { if (mConnection.URBranch_DC_Weld == value) { return; } mConnection.URBranch_DC_Weld = value; base.NotifyPropertiesChanged(); } }
        }
    }
}
