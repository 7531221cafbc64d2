/*
 * Exposes the ULBrace_DC bolt, tie-rod, flattened-end, fillet-weld, claw and splice settings of
 * one connection as editable properties of a nested region zone view model. Each value property
 * reads from and writes to mConnection and holds no state of its own. Its setter skips the write
 * when the value is unchanged; otherwise it stores the value and then calls
 * NotifyPropertiesChanged. Each value has a paired IsVisible property that asks
 * mConnection.IsActive using the same enPropertyIndex. Two int properties convert to and from
 * enum-typed connection fields, and each offers a fixed dropdown list of integer keys.
 */
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone15 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Every value property below follows this pattern. The getter reads straight from
            /// mConnection. The setter returns early when the incoming value equals the stored one
            /// under Quantity's == operator, so assigning the same quantity twice raises no
            /// notification. Otherwise the value is written first and NotifyPropertiesChanged runs
            /// after it, so anything reacting to the notification reads back the new value and not
            /// the old one.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_Bolts_spaV, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaV { get { return mConnection.ULBrace_DC_Bolts_spaV; } set { if (mConnection.ULBrace_DC_Bolts_spaV == value) return; mConnection.ULBrace_DC_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Visibility is recomputed from mConnection.IsActive on every read, and nothing is
            /// cached here, so it cannot lag behind the connection's state. It must pass the same
            /// enPropertyIndex value as the PropertyAttribute on its value property. A mismatched
            /// index would show or hide this field according to another property's state.
            /// </summary>
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_Bolts_spaV)]
            public bool IsVisibleULBrace_DC_Bolts_spaV { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_Bolts_spaV); } }

            /// <summary>
            /// The label key LABEL_SCR_000001B9 is reused by ULBrace_Claw_Leh further down.
            /// Changing the text behind that key therefore renames both fields at once. Give one of
            /// them its own key if the two must read differently.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_Leh, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Leh { get { return mConnection.ULBrace_DC_Leh; } set { if (mConnection.ULBrace_DC_Leh == value) return; mConnection.ULBrace_DC_Leh = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Like every IsVisible member in this zone, it is read-only. Whether the field shows
            /// is decided by the connection, not by anything set on the view model.
            /// </summary>
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_Leh)]
            public bool IsVisibleULBrace_DC_Leh { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_Leh); } }

            /// <summary>
            /// OrderIndex values in this zone run without gaps, one per property in declaration
            /// order: from 29 at ULBrace_DC_Bolts_spaV to 59 at ULBrace_Splice_Bolts_nrow.
            /// Inserting a property between two others leaves no free number unless every later
            /// value is shifted up by one.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_Lev, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Lev { get { return mConnection.ULBrace_DC_Lev; } set { if (mConnection.ULBrace_DC_Lev == value) return; mConnection.ULBrace_DC_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_Lev)]
            public bool IsVisibleULBrace_DC_Lev { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_Lev); } }

            /// <summary>
            /// Material is held as plain text and is compared with string ==, which is ordinal and
            /// case-sensitive. A change in letter case alone therefore counts as a change and
            /// notifies. The view model does no check of its own on the text, and whatever is
            /// assigned goes to mConnection. LABEL_SCR_00000049 is shared with the claw and splice
            /// material properties.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_TieRod_PlateMaterial, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_PlateMaterial { get { return mConnection.ULBrace_DC_TieRod_PlateMaterial; } set { if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value) return; mConnection.ULBrace_DC_TieRod_PlateMaterial = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// Pairs with ULBrace_DC_TieRod_PlateMaterial through the same enum index. The material
            /// and thickness fields have separate indices, so each can be active or inactive on its
            /// own.
            /// </summary>
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_TieRod_PlateMaterial)]
            public bool IsVisibleULBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_TieRod_PlateMaterial); } }

            /// <summary>
            /// The QuantitySpecifications attribute attaches the string "10 mm" to this property.
            /// The getter and setter pass Quantity values through unchanged, and no unit conversion
            /// or rounding happens in this class.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_TieRod_PlateThickness, "LABEL_SER_00000016", typeof(ENStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_PlateThickness { get { return mConnection.ULBrace_DC_TieRod_PlateThickness; } set { if (mConnection.ULBrace_DC_TieRod_PlateThickness == value) return; mConnection.ULBrace_DC_TieRod_PlateThickness = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_TieRod_PlateThickness)]
            public bool IsVisibleULBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_TieRod_PlateThickness); } }

            /// <summary>
            /// The setback is stored independently of the plate thickness above it. Changing one
            /// through this view model never adjusts the other, so any geometric relation between
            /// them is left to mConnection.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_TieRod_Setback, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_Setback { get { return mConnection.ULBrace_DC_TieRod_Setback; } set { if (mConnection.ULBrace_DC_TieRod_Setback == value) return; mConnection.ULBrace_DC_TieRod_Setback = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_TieRod_Setback)]
            public bool IsVisibleULBrace_DC_TieRod_Setback { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_TieRod_Setback); } }

            /// <summary>
            /// The tie-rod weld is chosen as text, separate from ULBrace_DC_TieRod_WeldSize and
            /// ULBrace_DC_TieRod_WeldLength. Setting this string does not touch those two
            /// quantities, and each is stored on its own in mConnection.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_TieRod_Weld, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            public string ULBrace_DC_TieRod_Weld { get { return mConnection.ULBrace_DC_TieRod_Weld; } set { if (mConnection.ULBrace_DC_TieRod_Weld == value) return; mConnection.ULBrace_DC_TieRod_Weld = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_TieRod_Weld)]
            public bool IsVisibleULBrace_DC_TieRod_Weld { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_TieRod_Weld); } }

            /// <summary>
            /// LABEL_SCR_0000005E is also the label of ULBrace_DC_Weld_Size. Both fields show the
            /// same caption and are told apart only by their Html group and position.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_TieRod_WeldSize, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_WeldSize { get { return mConnection.ULBrace_DC_TieRod_WeldSize; } set { if (mConnection.ULBrace_DC_TieRod_WeldSize == value) return; mConnection.ULBrace_DC_TieRod_WeldSize = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_TieRod_WeldSize)]
            public bool IsVisibleULBrace_DC_TieRod_WeldSize { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_TieRod_WeldSize); } }

            /// <summary>
            /// The weld length carries the same "200 mm" specification string as ULBrace_DC_Toe_L
            /// and ULBrace_DC_Heel_L. Each is still a separate value in mConnection.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_TieRod_WeldLength, "LABEL_SER_00000017", typeof(ENStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_WeldLength { get { return mConnection.ULBrace_DC_TieRod_WeldLength; } set { if (mConnection.ULBrace_DC_TieRod_WeldLength == value) return; mConnection.ULBrace_DC_TieRod_WeldLength = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_TieRod_WeldLength)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_TieRod_WeldLength); } }

            /// <summary>
            /// This is the only property in the zone with the Html value EndConnectionType. It sits
            /// between the tie-rod and fillet-weld groups by OrderIndex and follows the same
            /// forwarding pattern.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_FlattenedEndClearance, "LABEL_SER_00000018", typeof(ENStrings), OrderIndex = 38, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_FlattenedEndClearance { get { return mConnection.ULBrace_FlattenedEndClearance; } set { if (mConnection.ULBrace_FlattenedEndClearance == value) return; mConnection.ULBrace_FlattenedEndClearance = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_FlattenedEndClearance)]
            public bool IsVisibleULBrace_FlattenedEndClearance { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_FlattenedEndClearance); } }

            /// <summary>
            /// The toe and heel lengths are two separate quantities with the same specification
            /// string. Setting one never changes the other through this view model, and a
            /// notification is raised only for the one that actually changed.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_Toe_L, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 39, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Toe_L { get { return mConnection.ULBrace_DC_Toe_L; } set { if (mConnection.ULBrace_DC_Toe_L == value) return; mConnection.ULBrace_DC_Toe_L = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_Toe_L)]
            public bool IsVisibleULBrace_DC_Toe_L { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_Toe_L); } }

            /// <summary>
            /// Mirrors ULBrace_DC_Toe_L, with its own enum index, label and OrderIndex 40. The two
            /// visibility flags are therefore queried separately.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_Heel_L, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 40, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Heel_L { get { return mConnection.ULBrace_DC_Heel_L; } set { if (mConnection.ULBrace_DC_Heel_L == value) return; mConnection.ULBrace_DC_Heel_L = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_Heel_L)]
            public bool IsVisibleULBrace_DC_Heel_L { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_Heel_L); } }

            /// <summary>
            /// This weld text belongs to the FilletWeldEN group, while ULBrace_DC_TieRod_Weld
            /// belongs to TieRodBrace. They are distinct fields on mConnection even though both are
            /// plain strings.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_Weld, "LABEL_SCR_000001BD", typeof(ENStrings), OrderIndex = 41, Html = "FilletWeldEN", IsLeading = false)]
            public string ULBrace_DC_Weld { get { return mConnection.ULBrace_DC_Weld; } set { if (mConnection.ULBrace_DC_Weld == value) return; mConnection.ULBrace_DC_Weld = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_Weld)]
            public bool IsVisibleULBrace_DC_Weld { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_Weld); } }

            /// <summary>
            /// The name differs from ULBrace_DC_TieRod_WeldSize only by an underscore. Both map to
            /// different enPropertyIndex members and different connection fields, so keep them
            /// apart when editing.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_Weld_Size, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 42, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_Weld_Size { get { return mConnection.ULBrace_DC_Weld_Size; } set { if (mConnection.ULBrace_DC_Weld_Size == value) return; mConnection.ULBrace_DC_Weld_Size = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_Weld_Size)]
            public bool IsVisibleULBrace_DC_Weld_Size { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_Weld_Size); } }

            /// <summary>
            /// The last property of the ULBrace_DC group, at OrderIndex 43, and the only one with
            /// the Html value GussetDistBetweenWeldAndPlateEnd.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_DC_s, "LABEL_SER_00000019", typeof(ENStrings), OrderIndex = 43, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_DC_s { get { return mConnection.ULBrace_DC_s; } set { if (mConnection.ULBrace_DC_s == value) return; mConnection.ULBrace_DC_s = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_DC_s)]
            public bool IsVisibleULBrace_DC_s { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_DC_s); } }

            /// <summary>
            /// The claw angle is stored as text. An empty or null string is compared and written
            /// like any other value, because the setter does no checking beyond equality with the
            /// stored string.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Angle, "LABEL_JOA_0000002B", typeof(ENStrings), OrderIndex = 44, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle { get { return mConnection.ULBrace_Claw_Angle; } set { if (mConnection.ULBrace_Claw_Angle == value) return; mConnection.ULBrace_Claw_Angle = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Angle)]
            public bool IsVisibleULBrace_Claw_Angle { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Angle); } }

            /// <summary>
            /// Uses the same label key as the tie-rod and splice material properties but its own
            /// enum index. Visibility and value therefore stay independent of those fields.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Material, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 45, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_Claw_Material { get { return mConnection.ULBrace_Claw_Material; } set { if (mConnection.ULBrace_Claw_Material == value) return; mConnection.ULBrace_Claw_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Material)]
            public bool IsVisibleULBrace_Claw_Material { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Material); } }

            /// <summary>
            /// This is a bool, so the equality check can only skip a write when the flag already
            /// has the requested value. Every real toggle writes to mConnection and notifies.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_LSOGus, "LABEL_JOA_0000002C", typeof(ENStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus { get { return mConnection.ULBrace_Claw_LSOGus; } set { if (mConnection.ULBrace_Claw_LSOGus == value) return; mConnection.ULBrace_Claw_LSOGus = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_LSOGus)]
            public bool IsVisibleULBrace_Claw_LSOGus { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_LSOGus); } }

            /// <summary>
            /// The bolt is chosen as text. Its label key is shared with ULBrace_Splice_Bolts_bolt,
            /// though the Html groups differ: BoltGroupEN here, BoltsEN there.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 47, Html = "BoltGroupEN", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt { get { return mConnection.ULBrace_Claw_Bolts_bolt; } set { if (mConnection.ULBrace_Claw_Bolts_bolt == value) return; mConnection.ULBrace_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt); } }

            /// <summary>
            /// The row count passes through as a plain int with no range check in the view model.
            /// Zero or negative counts reach mConnection unchanged, and only equality with the
            /// stored count stops the write.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Bolts_nrow, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 48, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow { get { return mConnection.ULBrace_Claw_Bolts_nrow; } set { if (mConnection.ULBrace_Claw_Bolts_nrow == value) return; mConnection.ULBrace_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Bolts_nrow)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Bolts_nrow); } }

            /// <summary>
            /// The gage is a Quantity with the specification string "100 mm". Like the other
            /// quantities, it is forwarded without validation here.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Gage, "LABEL_JOA_0000002E", typeof(ENStrings), OrderIndex = 49, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Gage { get { return mConnection.ULBrace_Claw_Gage; } set { if (mConnection.ULBrace_Claw_Gage == value) return; mConnection.ULBrace_Claw_Gage = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Gage)]
            public bool IsVisibleULBrace_Claw_Gage { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Gage); } }

            /// <summary>
            /// This claw spacing is a different field from ULBrace_DC_Bolts_spaV, even though both
            /// carry "70 mm". Each has its own index, label and visibility.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Bolts_spaV, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 50, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Bolts_spaV { get { return mConnection.ULBrace_Claw_Bolts_spaV; } set { if (mConnection.ULBrace_Claw_Bolts_spaV == value) return; mConnection.ULBrace_Claw_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Bolts_spaV)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Bolts_spaV); } }

            /// <summary>
            /// The connection stores a SteelFrameConnectionElements.HoleTypes, and the view model
            /// exposes it as int by casting in both directions. For example, picking the dropdown
            /// key 2 gives value 2. The setter compares 2 with the stored enum cast to int and, if
            /// they differ, stores (HoleTypes)2. A C# enum cast does not validate, so an int
            /// outside the enum's defined members is stored as is.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_HT, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT { get { return (int)mConnection.ULBrace_Claw_Bolts_bolt_HT; } set { if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value) return; mConnection.ULBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// A new array is built on every read, and the four captions are fetched from ENStrings
            /// each time. Keys 0 to 3 are matched to HoleTypes by underlying integer, so
            /// renumbering that enum would attach these captions to different members.
            /// </summary>
            [PropertyValues((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042), new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043) };
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_HT)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_HT); } }

            /// <summary>
            /// Works like the hole-type property but casts to
            /// SteelFrameConnectionElements.SlotDirection. Only keys 0 and 1 are offered, yet any
            /// int assigned directly is still cast and stored.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_VertSlot, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot { get { return (int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot; } set { if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value) return; mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// The list holds key 0 first and key 1 second. Each key is tied to its caption only
            /// here, so swapping the pairs would change which slot direction each caption selects.
            /// </summary>
            [PropertyValues((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068), new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067) };
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Bolts_bolt_VertSlot); } }

            /// <summary>
            /// Shares LABEL_SCR_000001B9 and the "40 mm" string with ULBrace_DC_Leh. However, it
            /// writes ULBrace_Claw_Leh on mConnection.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Leh, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 53, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Leh { get { return mConnection.ULBrace_Claw_Leh; } set { if (mConnection.ULBrace_Claw_Leh == value) return; mConnection.ULBrace_Claw_Leh = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Leh)]
            public bool IsVisibleULBrace_Claw_Leh { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Leh); } }

            /// <summary>
            /// Uses LABEL_SER_0000001F, whereas ULBrace_DC_Lev uses LABEL_SCR_000001BA. Their
            /// captions can therefore differ even though the two properties are built the same way.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Lev, "LABEL_SER_0000001F", typeof(ENStrings), OrderIndex = 54, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Lev { get { return mConnection.ULBrace_Claw_Lev; } set { if (mConnection.ULBrace_Claw_Lev == value) return; mConnection.ULBrace_Claw_Lev = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Lev)]
            public bool IsVisibleULBrace_Claw_Lev { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Lev); } }

            /// <summary>
            /// Its specification string "0.0 mm" is the only zero one in this zone. The setter
            /// treats zero like any other value and writes it only when it differs from the stored
            /// eccentricity.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Claw_Ecc, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 55, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_Claw_Ecc { get { return mConnection.ULBrace_Claw_Ecc; } set { if (mConnection.ULBrace_Claw_Ecc == value) return; mConnection.ULBrace_Claw_Ecc = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Claw_Ecc)]
            public bool IsVisibleULBrace_Claw_Ecc { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Claw_Ecc); } }

            /// <summary>
            /// The splice material starts the splice group at OrderIndex 56. Like the other
            /// material properties, it is free text forwarded without checks.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Splice_Material, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 56, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_Splice_Material { get { return mConnection.ULBrace_Splice_Material; } set { if (mConnection.ULBrace_Splice_Material == value) return; mConnection.ULBrace_Splice_Material = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Splice_Material)]
            public bool IsVisibleULBrace_Splice_Material { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Splice_Material); } }

            /// <summary>
            /// The splice bolt's Html group is BoltsEN, unlike the BoltGroupEN used by the
            /// neighbouring bolt counts. It shares its label key with ULBrace_Claw_Bolts_bolt.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Splice_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 57, Html = "BoltsEN", IsLeading = false)]
            public string ULBrace_Splice_Bolts_bolt { get { return mConnection.ULBrace_Splice_Bolts_bolt; } set { if (mConnection.ULBrace_Splice_Bolts_bolt == value) return; mConnection.ULBrace_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Splice_Bolts_bolt)]
            public bool IsVisibleULBrace_Splice_Bolts_bolt { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Splice_Bolts_bolt); } }

            /// <summary>
            /// The column count and the row count below are set separately. No product or total
            /// bolt count is computed in this class, and each count notifies on its own change.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Splice_Bolts_ncol, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 58, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBrace_Splice_Bolts_ncol { get { return mConnection.ULBrace_Splice_Bolts_ncol; } set { if (mConnection.ULBrace_Splice_Bolts_ncol == value) return; mConnection.ULBrace_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); } }
            [PropertyVisible((int)enPropertyIndex.ULBrace_Splice_Bolts_ncol)]
            public bool IsVisibleULBrace_Splice_Bolts_ncol { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Splice_Bolts_ncol); } }

            /// <summary>
            /// The last property of the zone, at OrderIndex 59. Like the other counts, it is an
            /// unchecked int forwarded to mConnection.
            /// </summary>
            [PropertyAttribute((int)enPropertyIndex.ULBrace_Splice_Bolts_nrow, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 59, Html = "BoltGroupEN", IsLeading = false)]
            public int ULBrace_Splice_Bolts_nrow { get { return mConnection.ULBrace_Splice_Bolts_nrow; } set { if (mConnection.ULBrace_Splice_Bolts_nrow == value) return; mConnection.ULBrace_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            /// <summary>
            /// The final visibility query uses the same IsActive lookup as every other one. It
            /// changes only when mConnection reports a different active state for this index.
            /// </summary>
            [PropertyVisible((int)enPropertyIndex.ULBrace_Splice_Bolts_nrow)]
            public bool IsVisibleULBrace_Splice_Bolts_nrow { get { return mConnection.IsActive((int)enPropertyIndex.ULBrace_Splice_Bolts_nrow); } }

        }
    }
}
