/*
 * Puts one zone of gusset-plate inputs in a property editor, as a nested view model over the
 * shared mConnection object that holds the values. The view model keeps no state of its own. Each
 * input is a property whose getter reads from mConnection and whose setter writes back only when
 * the value differs, then calls NotifyPropertiesChanged so the editor reads the values again. A
 * paired IsVisible property with the same numeric id asks mConnection.IsActive whether the row is
 * shown. For enumerated inputs, a list tagged with PropertyValuesAttribute and that id gives the
 * dropdown choices as integer keys, which are cast to and from the connection's enum types.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework;
using ENConnectionDesign.Connections;

using ENLanguageStrings = ENConnectionDesign.LanguageStrings.ENStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone14
            : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// The number 266 links this input to its PropertyVisibleAttribute(266) and to
            /// mConnection.IsActive(266). The same id must appear in all three places, or the input
            /// shows or hides by another input's rule. IDs run 266 to 293 across this zone, and
            /// OrderIndex runs 2 to 29 in the same order, which sets the display sequence.
            /// </summary>
            [PropertyAttribute(266, "LABEL_SER_00000008", typeof(ENLanguageStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]  // 8. Gusset Plate Width
            [QuantitySpecifications("20 mm")]
            public Quantity ULBranch_s
            {
                // Reads straight from the shared connection, so the editor shows whatever the
                // connection holds at the moment of reading, including values changed by something
                // other than this setter.
                get { return mConnection.ULBranch_s; }
                set
                {
                    // When == reports the new value equal to the stored one, the setter returns
                    // early: no write and no notification. Assigning the current value again
                    // therefore causes no refresh of the editor.
                    if (mConnection.ULBranch_s == value) { return; }
                    mConnection.ULBranch_s = value;
                    // The connection is written before the notification. Anything that then reads
                    // the getters again sees the new state, including the IsVisible properties
                    // that ask mConnection.IsActive.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Pairs with the width input through id 266; its getter decides whether that row is
            /// shown.
            /// </summary>
            [PropertyVisibleAttribute(266)]
            public Boolean IsVisibleULBranch_s
            {
                // IsActive is called on every read rather than cached, so visibility follows the
                // connection's current settings. A change to another input can show or hide this
                // row once a notification makes the editor read again.
                get { return mConnection.IsActive(266); }
            }

            /// <summary>
            /// Inputs 267 and 268 are two separate Boolean flags on the connection. This view model
            /// sets each one on its own and does not make them exclusive.
            /// </summary>
            [PropertyAttribute(267, "LABEL_SCR_000001B1", typeof(ENLanguageStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)] // Gusset with angles
            public Boolean ULBranch_WithAngles
            {
                get { return mConnection.ULBranch_WithAngles; }
                set
                {
                    // For a Boolean, == compares values, so ticking a box that is already ticked
                    // leaves the connection untouched and sends no notification.
                    if (mConnection.ULBranch_WithAngles == value) { return; }
                    mConnection.ULBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(267)]
            public Boolean IsVisibleULBranch_WithAngles
            {
                get { return mConnection.IsActive(267); }
            }

            [PropertyAttribute(268, "LABEL_SCR_000001B2", typeof(ENLanguageStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)] // Gusset with plates
            public Boolean ULBranch_WithPlates
            {
                get { return mConnection.ULBranch_WithPlates; }
                set
                {
                    // Setting ULBranch_WithPlates here changes only that flag; ULBranch_WithAngles
                    // keeps whatever value it had.
                    if (mConnection.ULBranch_WithPlates == value) { return; }
                    mConnection.ULBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(268)]
            public Boolean IsVisibleULBranch_WithPlates
            {
                get { return mConnection.IsActive(268); }
            }

            /// <summary>
            /// Exposed as Int32 rather than the enum so the editor can match it against the integer
            /// keys of the list tagged 269. For example, an EndTeeConnectorType whose numeric value
            /// is 1 is shown as the entry keyed 1.
            /// </summary>
            [PropertyAttribute(269, "LABEL_SCR_000001B4", typeof(ENLanguageStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)] // Connection between gusset and branch
            public Int32 ULBranch_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndTeeConnectorType); }
                set {
                    // The stored enum is cast to Int32 before comparing, so choosing the entry
                    // that is already selected does nothing.
                    if ((Int32)mConnection.ULBranch_DC_EndTeeConnectorType == value) { return; }
                    // C# allows any integer to be cast to an enum, so a key with no matching
                    // member is stored as-is rather than rejected. The list keys must equal the
                    // enum's numeric values for each choice to mean what its caption says.
                    mConnection.ULBranch_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the dropdown for id 269 as key and caption pairs. The keys 0 and 1 are the
            /// only values this list can hand to the setter.
            /// </summary>
            [PropertyValuesAttribute(269)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // A new array is built on every read, so a caller that changes the array it
                    // got cannot alter the choices seen by later reads.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, ENLanguageStrings.DROPDOWN_SCR_0000006F), // Cover-Plate
                        new DisplayedKeyValuePair<Int32>(1, ENLanguageStrings.DROPDOWN_SCR_00000070), // Centre-Plate
                    };
                }
            }
            [PropertyVisibleAttribute(269)]
            public Boolean IsVisibleULBranch_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(269); }
            }

            /// <summary>
            /// Material, section, weld and bolt names pass through as text, and this layer does no
            /// lookup or validation. String == compares content, so typing the same text again
            /// causes no notification.
            /// </summary>
            [PropertyAttribute(270, "LABEL_SCR_00000049", typeof(ENLanguageStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)] // Mat. for Connection between gusset and Branch
            public String ULBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.ULBranch_DC_EndTeeConnectorMaterial; }
                set {
                    if (mConnection.ULBranch_DC_EndTeeConnectorMaterial == value) { return; }
                    mConnection.ULBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(270)]
            public Boolean IsVisibleULBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(270); }
            }

            [PropertyAttribute(271, "LABEL_SCR_00000048", typeof(ENLanguageStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)] // Sec. for End Tee
            public String ULBranch_DC_EndTeeSection
            {
                get { return mConnection.ULBranch_DC_EndTeeSection; }
                set {
                    if (mConnection.ULBranch_DC_EndTeeSection == value) { return; }
                    mConnection.ULBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(271)]
            public Boolean IsVisibleULBranch_DC_EndTeeSection
            {
                get { return mConnection.IsActive(271); }
            }

            [PropertyAttribute(272, "LABEL_SER_00000009", typeof(ENLanguageStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)] // End Tee Plate Thickness
            [QuantitySpecifications("10 mm")]
            public Quantity ULBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeePlateThickness == value) { return; }
                    mConnection.ULBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(272)]
            public Boolean IsVisibleULBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(272); }
            }

            [PropertyAttribute(273, "LABEL_SER_0000000A", typeof(ENLanguageStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)] // End Flange Plate Thickness
            [QuantitySpecifications("12 mm")]
            public Quantity ULBranch_DC_EndFlangePlateThickness
            {
                // The end tee plate (272) and the end flange plate (273) are separate fields on
                // the connection, so changing one thickness leaves the other as it was.
                get { return mConnection.ULBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndFlangePlateThickness == value) { return; }
                    mConnection.ULBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(273)]
            public Boolean IsVisibleULBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(273); }
            }

            /// <summary>
            /// The label is shared with 270. Keep the IDs distinct even though the captions match.
            /// </summary>
            [PropertyAttribute(274, "LABEL_SCR_00000049", typeof(ENLanguageStrings), OrderIndex = 10, Html = "MaterialEN", IsLeading = false)] // Mat. for End Plate
            public String ULBranch_DC_EndPlateMaterial
            {
                // Reads a field separate from ULBranch_DC_EndTeeConnectorMaterial, so the two
                // materials can hold different values even though both rows show the same caption.
                get { return mConnection.ULBranch_DC_EndPlateMaterial; }
                set {
                    if (mConnection.ULBranch_DC_EndPlateMaterial == value) { return; }
                    mConnection.ULBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(274)]
            public Boolean IsVisibleULBranch_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(274); }
            }

            [PropertyAttribute(275, "LABEL_SCR_000000AA", typeof(ENLanguageStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)] // End-Plate Thick.
            [QuantitySpecifications("10 mm")]
            public Quantity ULBranch_DC_EndPlateThickness
            {
                // Stored apart from ULBranch_DC_EndTeePlateThickness, although both default specs
                // read the same.
                get { return mConnection.ULBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateThickness == value) { return; }
                    mConnection.ULBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(275)]
            public Boolean IsVisibleULBranch_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(275); }
            }

            [PropertyAttribute(276, "LABEL_SER_0000000B", typeof(ENLanguageStrings), OrderIndex = 12, Html = "MaterialEN", IsLeading = false)] // Mat. for Cover-Plates
            public String ULBranch_DC_CoverPlatesMaterial
            {
                // The cover-plate inputs 276, 277 and 278 each map to their own connection field;
                // the view model adds no link between material, gap and thickness.
                get { return mConnection.ULBranch_DC_CoverPlatesMaterial; }
                set {
                    if (mConnection.ULBranch_DC_CoverPlatesMaterial == value) { return; }
                    mConnection.ULBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(276)]
            public Boolean IsVisibleULBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(276); }
            }

            [PropertyAttribute(277, "LABEL_SER_0000000C", typeof(ENLanguageStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)] // Cover-plates splice gap
            [QuantitySpecifications("10 mm")]
            public Quantity ULBranch_DC_CoverPlatesSpliceGap
            {
                // The splice gap goes straight to the connection, and any derived geometry is the
                // connection's concern, not this property's.
                get { return mConnection.ULBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesSpliceGap == value) { return; }
                    mConnection.ULBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(277)]
            public Boolean IsVisibleULBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(277); }
            }

            [PropertyAttribute(278, "LABEL_SER_0000000D", typeof(ENLanguageStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)] // Cover-plates thickness
            [QuantitySpecifications("10 mm")]
            public Quantity ULBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.ULBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesThickness == value) { return; }
                    mConnection.ULBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(278)]
            public Boolean IsVisibleULBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(278); }
            }

            [PropertyAttribute(279, "LABEL_SCR_0000005D", typeof(ENLanguageStrings), OrderIndex = 15, Html = "FilletWeldsEN", IsLeading = false)] // Weld Plate ID for End Plate
            public String ULBranch_DC_EndWeld
            {
                // Holds the weld as text, while the matching size (280) is a Quantity in a
                // separate field; setting one does not change the other.
                get { return mConnection.ULBranch_DC_EndWeld; }
                set {
                    if (mConnection.ULBranch_DC_EndWeld == value) { return; }
                    mConnection.ULBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(279)]
            public Boolean IsVisibleULBranch_DC_EndWeld
            {
                get { return mConnection.IsActive(279); }
            }

            [PropertyAttribute(280, "LABEL_SER_0000001A", typeof(ENLanguageStrings), OrderIndex = 16, Html = "FilletWeldsEN", IsLeading = false)] // End-plate Fillet Wld. Size
            [QuantitySpecifications("6 mm")]
            public Quantity ULBranch_DC_EndWeldSize
            {
                get { return mConnection.ULBranch_DC_EndWeldSize; }
                set
                {
                    if (mConnection.ULBranch_DC_EndWeldSize == value) { return; }
                    mConnection.ULBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(280)]
            public Boolean IsVisibleULBranch_DC_EndWeldSize
            {
                get { return mConnection.IsActive(280); }
            }

            [PropertyAttribute(281, "LABEL_SER_0000000F", typeof(ENLanguageStrings), OrderIndex = 17, IsLeading = false)]  // Weld on gauge side
            public Int32 ULBranch_DC_EndWeldType
            {
                // Uses the same integer round trip as 269. Key 0 or 1 from the list tagged 281 is
                // cast to WeldTypeDraw, and the getter converts the stored member back to its
                // number.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndWeldType); }
                set {
                    if ((Int32)mConnection.ULBranch_DC_EndWeldType == value) { return; }
                    mConnection.ULBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(281)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_DC_EndWeldTypeList
            {
                get
                {
                    // The two keys here are the only values this dropdown can send to
                    // ULBranch_DC_EndWeldType.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, ENLanguageStrings.DROPDOWN_SCR_00000021), // Gas
                        new DisplayedKeyValuePair<Int32>(1, ENLanguageStrings.DROPDOWN_SCR_00000022), // Flange
                    };
                }
            }
            [PropertyVisibleAttribute(281)]
            public Boolean IsVisibleULBranch_DC_EndWeldType
            {
                get { return mConnection.IsActive(281); }
            }

            [PropertyAttribute(282, "LABEL_SER_00000010", typeof(ENLanguageStrings), OrderIndex = 18, Html = "FilletWeldsEN", IsLeading = false)] // Stem-flange fillet weld size for End Tee
            [QuantitySpecifications("8 mm")]
            public Quantity ULBranch_DC_EndTeeStemFlangeWeldSize
            {
                // A weld size separate from ULBranch_DC_EndWeldSize, so the stem-flange weld and
                // the end-plate weld can be sized apart.
                get { return mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize == value) { return; }
                    mConnection.ULBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(282)]
            public Boolean IsVisibleULBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.IsActive(282); }
            }

            [PropertyAttribute(283, "LABEL_SER_0000001B", typeof(ENLanguageStrings), OrderIndex = 19, Html = "SlottedWeldLength", IsLeading = false)] // Length of fillet weld in slotted HOLE
            [QuantitySpecifications("100 mm")]
            public Quantity ULBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Unlike its neighbours, the name has no _DC_ part, but it is wired the same way:
                // it reads and writes its own connection field and shows by IsActive(283).
                get { return mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength == value) { return; }
                    mConnection.ULBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(283)]
            public Boolean IsVisibleULBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(283); }
            }

            [PropertyAttribute(284, "LABEL_SCR_000000BA", typeof(ENLanguageStrings), OrderIndex = 20, Html = "BoltsAS", IsLeading = false)] // Bolt Std. Ref
            public String ULBranch_DC_Bolts_bolt
            {
                // The bolt reference is free text at this layer; whether it names a known bolt is
                // not checked here.
                get { return mConnection.ULBranch_DC_Bolts_bolt; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_bolt == value) { return; }
                    mConnection.ULBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(284)]
            public Boolean IsVisibleULBranch_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(284); }
            }

            [PropertyAttribute(285, "LABEL_SCR_0000012A", typeof(ENLanguageStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)] // In steel - horizontal
            public Int32 ULBranch_DC_Bolts_bolt_HT
            {
                // For example, picking the third entry of the list tagged 285 sends 2. The setter
                // casts it to the HoleTypes member whose value is 2, and the getter turns that
                // member back into 2, so the same row stays selected.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_HT); }
                set {
                    if ((Int32)mConnection.ULBranch_DC_Bolts_bolt_HT == value) { return; }
                    mConnection.ULBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(285)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // This list has the same entries as the gusset-side list tagged 287, but the
                    // two arrays are built separately, so editing one does not change the other.
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, ENLanguageStrings.DROPDOWN_SCR_00000040), // Slot - normal
                        new DisplayedKeyValuePair<Int32>(1, ENLanguageStrings.DROPDOWN_SCR_00000041), // Slot - short
                        new DisplayedKeyValuePair<Int32>(2, ENLanguageStrings.DROPDOWN_SCR_00000042), // Oversize
                        new DisplayedKeyValuePair<Int32>(3, ENLanguageStrings.DROPDOWN_SCR_00000043), // Standard
                    };
                }
            }
            [PropertyVisibleAttribute(285)]
            public Boolean IsVisibleULBranch_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(285); }
            }

            [PropertyAttribute(286, "LABEL_SCR_0000012B", typeof(ENLanguageStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)] // In steel - vertical
            public Int32 ULBranch_DC_Bolts_bolt_VertSlot
            {
                // Slot direction is stored as a SlotDirection enum. The list tagged 286 offers
                // keys 0 and 1, which are cast the same way as the hole type above.
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Bolts_bolt_VertSlot); }
                set {
                    if ((Int32)mConnection.ULBranch_DC_Bolts_bolt_VertSlot == value) { return; }
                    mConnection.ULBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(286)]
            public DisplayedKeyValuePair<Int32>[] ULBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, ENLanguageStrings.DROPDOWN_SCR_00000068), // Long
                        new DisplayedKeyValuePair<Int32>(1, ENLanguageStrings.DROPDOWN_SCR_00000067), // Short
                    };
                }
            }
            [PropertyVisibleAttribute(286)]
            public Boolean IsVisibleULBranch_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(286); }
            }

            [PropertyAttribute(287, "LABEL_SER_00000014", typeof(ENLanguageStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)] // In gusset - horizontal
            public Int32 ULGusset_DC_Bolts_bolt_HT
            {
                // The gusset-side hole inputs 287 and 288 write ULGusset_ fields, separate from
                // the branch-side 285 and 286, so holes in the gusset and in the branch steel can
                // be set differently.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }
                set {
                    if ((Int32)mConnection.ULGusset_DC_Bolts_bolt_HT == value) { return; }
                    mConnection.ULGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(287)]
            public DisplayedKeyValuePair<Int32>[] ULGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, ENLanguageStrings.DROPDOWN_SCR_00000040), // Slot - normal
                        new DisplayedKeyValuePair<Int32>(1, ENLanguageStrings.DROPDOWN_SCR_00000041), // Slot - short
                        new DisplayedKeyValuePair<Int32>(2, ENLanguageStrings.DROPDOWN_SCR_00000042), // Oversize
                        new DisplayedKeyValuePair<Int32>(3, ENLanguageStrings.DROPDOWN_SCR_00000043), // Standard
                    };
                }
            }
            [PropertyVisibleAttribute(287)]
            public Boolean IsVisibleULGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(287); }
            }

            [PropertyAttribute(288, "LABEL_SER_00000015", typeof(ENLanguageStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)] // In gusset - vertical
            public Int32 ULGusset_DC_Bolts_bolt_VertSlot
            {
                // Same cast as ULBranch_DC_Bolts_bolt_VertSlot, but it writes the gusset's own
                // field, so the two directions never share a value.
                get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
                set {
                    if ((Int32)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) { return; }
                    mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(288)]
            public DisplayedKeyValuePair<Int32>[] ULGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>(0, ENLanguageStrings.DROPDOWN_SCR_00000068), // Long
                        new DisplayedKeyValuePair<Int32>(1, ENLanguageStrings.DROPDOWN_SCR_00000067), // Short
                    };
                }
            }
            [PropertyVisibleAttribute(288)]
            public Boolean IsVisibleULGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(288); }
            }

            [PropertyAttribute(289, "LABEL_SER_0000001C", typeof(ENLanguageStrings), OrderIndex = 25, Html = "BoltsGroupEN", IsLeading = false)] // No. of Columns
            public Int32 ULBranch_DC_Bolts_ncol
            {
                // The column and row counts are plain integers with no dropdown and no bounds at
                // this layer. Zero or a negative number is passed to the connection as it stands.
                get { return mConnection.ULBranch_DC_Bolts_ncol; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_ncol == value) { return; }
                    mConnection.ULBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(289)]
            public Boolean IsVisibleULBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(289); }
            }

            [PropertyAttribute(290, "LABEL_SER_0000001D", typeof(ENLanguageStrings), OrderIndex = 26, Html = "BoltsGroupEN", IsLeading = false)] // No. of Rows
            public Int32 ULBranch_DC_Bolts_nrow
            {
                // Changing the row count does not adjust the spacings (291, 292); those stay as
                // last set until edited.
                get { return mConnection.ULBranch_DC_Bolts_nrow; }
                set {
                    if (mConnection.ULBranch_DC_Bolts_nrow == value) { return; }
                    mConnection.ULBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(290)]
            public Boolean IsVisibleULBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(290); }
            }

            [PropertyAttribute(291, "LABEL_SCR_00000116", typeof(ENLanguageStrings), OrderIndex = 27, Html = "BoltsGroupEN", IsLeading = false)] // Hoz.Spacing
            [QuantitySpecifications("70 mm")]
            public Quantity ULBranch_DC_Bolts_spaH
            {
                // Horizontal and vertical spacing are independent Quantity fields on the
                // connection; setting one leaves the other alone.
                get { return mConnection.ULBranch_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_spaH == value) { return; }
                    mConnection.ULBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(291)]
            public Boolean IsVisibleULBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(291); }
            }

            [PropertyAttribute(292, "LABEL_SCR_000001B8", typeof(ENLanguageStrings), OrderIndex = 28, Html = "BoltsGroupEN", IsLeading = false)] // Vert.Spacing
            [QuantitySpecifications("70 mm")]
            public Quantity ULBranch_DC_Bolts_spaV
            {
                // Same early return and notify pattern as the horizontal spacing, on its own
                // connection field.
                get { return mConnection.ULBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBranch_DC_Bolts_spaV == value) { return; }
                    mConnection.ULBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(292)]
            public Boolean IsVisibleULBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(292); }
            }

            [PropertyAttribute(293, "LABEL_SCR_000001B9", typeof(ENLanguageStrings), OrderIndex = 29, Html = "BoltsGroupEN", IsLeading = false)] // Horizontal End Distance
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_DC_Leh
            {
                // The last input of the zone, at OrderIndex 29. It reads and writes the horizontal
                // end distance on the connection like the other Quantity inputs.
                get { return mConnection.ULBranch_DC_Leh; }
                set
                {
                    // As elsewhere, an equal value returns before the write, so
                    // NotifyPropertiesChanged runs only on a real change.
                    if (mConnection.ULBranch_DC_Leh == value) { return; }
                    mConnection.ULBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
    }
}
