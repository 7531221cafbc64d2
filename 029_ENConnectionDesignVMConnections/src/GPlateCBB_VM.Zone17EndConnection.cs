using System;
using ENConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using ENConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM: IConnectionViewModel
    {
        #region RegionZoneViewModel: Load Path

        partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(343)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial
            {
                // The number passed to IsActive must stay equal to the id in PropertyVisible
                // above, and to the id of the PropertyAttribute it controls. A mismatch shows or
                // hides the wrong field.
                get { return mConnection.IsActive(343); }
            }

            /// <summary>
            /// Gets the string value of section name
            /// </summary>
            [PropertyAttribute(344, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get { return mConnection.LLBrace_DC_EndTeeSection; }
                set
                {
                    // The early return skips the notification when the value is unchanged, so
                    // assigning the same section again does not refresh the panel. The same guard
                    // appears in every setter in this zone.
                    if (mConnection.LLBrace_DC_EndTeeSection == value) return;
                    mConnection.LLBrace_DC_EndTeeSection = value;
                    // The notification runs only after the connection holds the new value, so
                    // anything it triggers reads the updated section.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(344)]
            public bool IsVisibleLLBrace_DC_EndTeeSection
            {
                get { return mConnection.IsActive(344); }
            }

            /// <summary>
            /// Gets the thickness value of double curvature End T plate
            /// </summary>
            [PropertyAttribute(345, "LABEL_SER_00000009", typeof(ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness
            {
                // The default shown in QuantitySpecifications is 10 mm. The getter passes through
                // whatever the connection holds, whether or not it was set.
                get { return mConnection.LLBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Quantity values are compared with ==, so whether an edit counts as a change
                    // depends on how Quantity defines equality.
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(345)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(345); }
            }

            /// <summary>
            /// Gets the thickness value of gusset / plate connected to beam
            /// </summary>
            [PropertyAttribute(346, "LABEL_SER_0000000A", typeof(ENStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness
            {
                // This is the only plate thickness in the zone with a 12 mm default. The other
                // plate thicknesses default to 10 mm.
                get { return mConnection.LLBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(346)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(346); }
            }

            /// <summary>
            /// Gets the string value of Plate material
            /// </summary>
            [PropertyAttribute(347, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 11, Html = "MaterialEN", IsLeading = false)]
            public string LLBrace_DC_EndPlateMaterial
            {
                // This property shares the label key LABEL_SCR_00000049 with the tie-rod plate
                // material at id 368. They differ only in their Html group and their id.
                get { return mConnection.LLBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LLBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(347)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(347); }
            }

            /// <summary>
            /// Gets the thickness value of Plate gusset
            /// </summary>
            [PropertyAttribute(348, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness
            {
                get { return mConnection.LLBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateThickness == value) return;
                    mConnection.LLBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(348)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(348); }
            }

            /// <summary>
            /// Gets the string value of cover plates material
            /// </summary>
            [PropertyAttribute(349, "LABEL_SER_0000000B", typeof(ENStrings), OrderIndex = 13, Html = "MaterialEN", IsLeading = false)]
            public string LLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LLBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(349)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(349); }
            }

            /// <summary>
            /// Gets the value of Splice gap
            /// </summary>
            [PropertyAttribute(350, "LABEL_SER_0000000C", typeof(ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(350)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(350); }
            }

            /// <summary>
            /// Gets the thickness value of cover plates
            /// </summary>
            [PropertyAttribute(351, "LABEL_SER_0000000D", typeof(ENStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LLBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(351)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(351); }
            }

            /// <summary>
            /// Gets the string value of Welding beam and end plate 
            /// </summary>
            [PropertyAttribute(352, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 16, Html = "FilletWeldEN", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                // This property shares label key LABEL_SCR_0000005D with the tie-rod weld at id
                // 371, so the panel shows the same caption for both.
                get { return mConnection.LLBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeld == value) return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(352)]
            public bool IsVisibleLLBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(352); }
            }

            /// <summary>
            /// Gets the size of Weld
            /// </summary>
            [PropertyAttribute(353, "LABEL_SER_0000000E", typeof(ENStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndWeldSize
            {
                get { return mConnection.LLBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeldSize == value) return;
                    mConnection.LLBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(353)]
            public bool IsVisibleLLBrace_DC_EndWeldSize
            {
                get { return mConnection.IsActive(353); }
            }

            /// <summary>
            /// Gets the type of weld
            /// </summary>
            [PropertyAttribute(354, "LABEL_SER_0000000F", typeof(ENStrings), OrderIndex = 18, Html = "WeldTypeAllCodes", IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                // The stored WeldTypeDraw value is exposed as an int because the dropdown keys in
                // LLBrace_DC_EndWeldTypeList are ints.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
                set
                {
                    // The stored enum is cast to int so that it can be compared with the int that
                    // comes from the dropdown.
                    if ((int)mConnection.LLBrace_DC_EndWeldType == value) return;
                    // The int is cast back to WeldTypeDraw before it is stored. The panel only
                    // offers the keys listed in LLBrace_DC_EndWeldTypeList.
                    mConnection.LLBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the values of property
            /// </summary>
            [PropertyValues(354)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                get
                {
                    // A new array is built on every read. The order of the entries is the order of
                    // the dropdown, and each key must be the int of its enum member so that the
                    // getter's value selects the right entry.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.FilletWeld, ENStrings.DROPDOWN_SCR_00000021),
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.FilletWeldAllAround, ENStrings.DROPDOWN_SCR_00000022)
                    };
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(354)]
            public bool IsVisibleLLBrace_DC_EndWeldType
            {
                get { return mConnection.IsActive(354); }
            }

            /// <summary>
            /// Gets the size of the end tee stem to flange weld
            /// </summary>
            [PropertyAttribute(355, "LABEL_SER_00000010", typeof(ENStrings), OrderIndex = 19, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(355)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.IsActive(355); }
            }

            /// <summary>
            /// Gets the slotted weld length
            /// </summary>
            [PropertyAttribute(356, "LABEL_SER_00000013", typeof(ENStrings), OrderIndex = 20, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(356)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(356); }
            }

            /// <summary>
            /// Gets the string value of End load bolt diameter, strength and class
            /// </summary>
            [PropertyAttribute(357, 
                "LABEL_SCR_000000BA", 
                typeof(ENStrings), OrderIndex = 21, Html = "BoltsEN", IsLeading = false)]
            public string LLBrace_DC_Bolts_bolt
            {
                get { return mConnection.LLBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_bolt == value) return;
                    mConnection.LLBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(357)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(357); }
            }

            /// <summary>
            /// Gets the type of hole for boltHole
            /// </summary>
            [PropertyAttribute(358, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                // The hole type is exposed as an int, with the same enum-to-int pattern as the
                // weld type. Its keys come from LLBrace_DC_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_HT == value) return;
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the values of property
            /// </summary>
            [PropertyValues(358)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The four hole types appear in this order: standard, oversize, short slot,
                    // long slot. LLGusset_DC_Bolts_bolt_HTList repeats this list, so the two
                    // should be kept in step.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
                    };
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(358)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(358); }
            }

            /// <summary>
            /// Gets the vertical slot direction of End load bolt
            /// </summary>
            [PropertyAttribute(359, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                // The name says VertSlot, but the value is a SlotDirection that can be either
                // Horizontal or Vertical.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the values of property
            /// </summary>
            [PropertyValues(359)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal is listed first, so it is the first entry in the dropdown. The
                    // gusset slot list uses the same order.
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(359)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(359); }
            }

            /// <summary>
            /// Gets the type of hole for boltHole
            /// </summary>
            [PropertyAttribute(360, "LABEL_SER_00000014", typeof(ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                // This is the gusset-side counterpart of LLBrace_DC_Bolts_bolt_HT. It is stored
                // separately, so the brace and gusset hole types can differ.
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the values of property
            /// </summary>
            [PropertyValues(360)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
                    };
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(360)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(360); }
            }

            /// <summary>
            /// Gets the vertical slot direction of gusset bolt
            /// </summary>
            [PropertyAttribute(361, "LABEL_SER_00000015", typeof(ENStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the values of property
            /// </summary>
            [PropertyValues(361)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]{
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(361)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(361); }
            }

            /// <summary>
            /// Gets the value of End load bolt number of columns
            /// </summary>
            [PropertyAttribute(362, "LABEL_SER_00000020", typeof(ENStrings), OrderIndex = 26, Html = "BoltGroupEN", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                // The bolt count is stored as given. This view model applies no lower or upper
                // bound.
                get { return mConnection.LLBrace_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_ncol == value) return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(362)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(362); }
            }

            /// <summary>
            /// Gets the value of End load bolt number of rows
            /// </summary>
            [PropertyAttribute(363, "LABEL_SER_00000021", typeof(ENStrings), OrderIndex = 27, Html = "BoltGroupEN", IsLeading = false)]
            public int LLBrace_DC_Bolts_nrow
            {
                get { return mConnection.LLBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_nrow == value) return;
                    mConnection.LLBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(363)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(363); }
            }

            /// <summary>
            /// Gets the value of End load bolt horizontal spacing
            /// </summary>
            [PropertyAttribute(364, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH
            {
                // Horizontal and vertical spacing both default to 70 mm, and the edge distances
                // below default to 40 mm.
                get { return mConnection.LLBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaH == value) return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(364)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(364); }
            }

            /// <summary>
            /// Gets the value of End load bolt vertical spacing
            /// </summary>
            [PropertyAttribute(365, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaV
            {
                get { return mConnection.LLBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaV == value) return;
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(365)]
            public bool IsVisibleLLBrace_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(365); }
            }

            /// <summary>
            /// Gets the value of End load bolt horizontal edge distance
            /// </summary>
            [PropertyAttribute(366, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Leh
            {
                get { return mConnection.LLBrace_DC_Leh; }
                set
                {
                    if (mConnection.LLBrace_DC_Leh == value) return;
                    mConnection.LLBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(366)]
            public bool IsVisibleLLBrace_DC_Leh
            {
                get { return mConnection.IsActive(366); }
            }

            /// <summary>
            /// Gets the value of End load bolt vertical edge distance
            /// </summary>
            [PropertyAttribute(367, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Lev
            {
                get { return mConnection.LLBrace_DC_Lev; }
                set
                {
                    if (mConnection.LLBrace_DC_Lev == value) return;
                    mConnection.LLBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(367)]
            public bool IsVisibleLLBrace_DC_Lev
            {
                get { return mConnection.IsActive(367); }
            }

            /// <summary>
            /// Gets the string value of Plate material
            /// </summary>
            [PropertyAttribute(368, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_PlateMaterial
            {
                // The tie-rod group starts at OrderIndex 32. IDs run 336 ahead of OrderIndex
                // throughout this zone; for example, id 368 has OrderIndex 32.
                get { return mConnection.LLBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LLBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(368)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(368); }
            }

            /// <summary>
            /// Gets the thickness value of Tie Rod Gusset Plate
            /// </summary>
            [PropertyAttribute(369, "LABEL_SER_00000016", typeof(ENStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.LLBrace_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.LLBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(369)]
            public bool IsVisibleLLBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(369); }
            }

            /// <summary>
            /// Gets the setback of Tie Rod
            /// </summary>
            [PropertyAttribute(370, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_TieRod_Setback
            {
                // The setback defaults to 20 mm, which is the smallest length default in the
                // tie-rod group.
                get { return mConnection.LLBrace_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Setback == value) return;
                    mConnection.LLBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Used to display or hide the property in the designer's Properties panel.
            /// </summary>
            [PropertyVisible(370)]
            public bool IsVisibleLLBrace_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(370); }
            }

            /// <summary>
            /// Gets the string value of Tie Rod weld
            /// </summary>
            [PropertyAttribute(371, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            public string LLBrace_DC_TieRod_Weld
            {
                // The tie-rod weld has no visibility property in this zone, unlike every other
                // field here.
                get { return mConnection.LLBrace_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LLBrace_DC_TieRod_Weld == value) return;
                    mConnection.LLBrace_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
        }
#endregion
    }
}
