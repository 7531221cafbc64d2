/*
 * Exposes the settings for one end connection of the lower-left brace as editable properties of a
 * property-editor zone, each reading and writing the matching member of mConnection. Every
 * editable property carries a Property attribute with a numeric ID, a label key, an OrderIndex for
 * placement and a help topic. A companion IsVisible property tagged PropertyVisible with the same
 * ID asks mConnection.IsActive whether to show it, and enum-backed fields also get a
 * PropertyValues list of selectable entries. Each setter compares against the stored value,
 * returns early when nothing changed, and otherwise writes through and calls
 * NotifyPropertiesChanged. No values are cached here, so every getter reflects mConnection at the
 * moment it is read.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using LangSpells = NZSConnectionDesign.LanguageStrings.NZSStrings;
using SteelFrameConnectionElements;

using SF_Elements = SteelFrameConnectionElements;
using PE = General.DesktopControls.PropertyEditor;
using CF_Elements = ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using General.ControlsBuilder;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Properties

        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// IDs run from 613 to 638 without gaps, and OrderIndex rises in step from 1 to 26, so
            /// ID n sits at OrderIndex n minus 612 (613 gives 1, 638 gives 26).
            /// QuantitySpecifications attaches a millimetre quantity string to each Quantity
            /// property, and the figure differs per field, for example 20 mm here and 6 mm for the
            /// end weld size.
            /// </summary>
            [Property(613, "LABEL_SER_00000049", typeof(LangSpells), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                // The getter reads mConnection directly, so the editor always shows the value the
                // connection currently holds.
                get { return mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback; }
                set
                {
                    // When the new value equals the stored one, the setter neither writes nor
                    // notifies, so assigning the same value again raises no change event. For
                    // Quantity this check relies on the equality operator of the Quantity type.
                    if (mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback == value) return;
                    mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
                    // The notification names no property. The IsVisible getters call IsActive on
                    // every read, so a re-read after this call sees any change in activity the new
                    // value causes at the connection.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The number given to PropertyVisible and to IsActive is 613, the same as the Property
            /// attribute above. Changing one without the others would make this field show or hide
            /// by another field's rule.
            /// </summary>
            [PropertyVisible(613)]
            public bool IsVisibleLowerLeftBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(613); } }

            /// <summary>
            /// Angles and plates (IDs 614 and 615) are separate booleans. Nothing in this view
            /// model keeps them mutually exclusive, so any such rule is left to the connection.
            /// </summary>
            [Property(614, "LABEL_SER_0000004A", typeof(LangSpells), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
            public bool LLBrace_WithAngles
            {
                get { return mConnection.LLBrace_WithAngles; }
                set
                {
                    // Only LLBrace_WithAngles is written here. LLBrace_WithPlates keeps its value
                    // until its own setter runs.
                    if (mConnection.LLBrace_WithAngles == value) return;
                    mConnection.LLBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(614)]
            public bool IsVisibleLLBrace_WithAngles { get { return mConnection.IsActive(614); } }

            [Property(615, "LABEL_SER_0000004B", typeof(LangSpells), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
            public bool LLBrace_WithPlates
            {
                // Reads the second of the two independent booleans described above, ID 615.
                get { return mConnection.LLBrace_WithPlates; }
                set
                {
                    if (mConnection.LLBrace_WithPlates == value) return;
                    mConnection.LLBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(615)]
            public bool IsVisibleLLBrace_WithPlates { get { return mConnection.IsActive(615); } }

            /// <summary>
            /// The value is exposed as an int rather than as the ConnectionTypes enum, and its
            /// allowed choices come from the PropertyValues list with the same ID 616.
            /// </summary>
            [Property(616, "LABEL_CAR_00000020", typeof(LangSpells), OrderIndex = 4, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLBrace_DC_Welded
            {
                // Convert.ToInt32 on an enum value returns its underlying integer. That makes the
                // result comparable with the Key of the entries in LLBrace_DC_WeldedList.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Welded); }
                set
                {
                    // The stored enum is cast to int for the comparison, so picking the entry that
                    // is already selected returns early with no notification.
                    if ((int)mConnection.LLBrace_DC_Welded == value) return;
                    // The cast from int to ConnectionTypes is unchecked by the language and
                    // accepts any integer. The choices offered in the editor are the ones in the
                    // list below.
                    mConnection.LLBrace_DC_Welded = (SF_Elements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are the integer values of ConnectionTypes.Bolted and
            /// ConnectionTypes.Welded. When the stored value is one of these, the getter above
            /// returns the key of a matching entry.
            /// </summary>
            [PropertyValues(616)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read. The two entries appear in the order
                    // written, Bolted first and Welded second.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>((int)SF_Elements.ConnectionTypes.Bolted, LangSpells.DROPDOWN_CAR_00000009),
                        new DisplayedKeyValuePair<int>((int)SF_Elements.ConnectionTypes.Welded, LangSpells.DROPDOWN_CAR_0000000A),
                    };
                }
            }

            [PropertyVisible(616)]
            public bool IsVisibleLLBrace_DC_Welded { get { return mConnection.IsActive(616); } }

            /// <summary>
            /// IDs 617 to 622 cover the end connector choice, then tee type, material, section and
            /// plate thicknesses. Which of them show is decided entirely by IsActive on the
            /// connection.
            /// </summary>
            [Property(617, "LABEL_SER_0000004C", typeof(LangSpells), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int LLBrace_DC_EndConnectionType
            {
                // The enum is converted to its integer for the editor, in the same way as for ID
                // 616.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndConnectionType == value) return;
                    // The integer is cast to HollowSectionEndConnectionType without a range check.
                    // The allowed values are the seven listed in LLBrace_DC_EndConnectionTypeList.
                    mConnection.LLBrace_DC_EndConnectionType = (SF_Elements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(617)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // There are seven entries, from BracePlates to Plate, and each key is the
                    // integer of that enum member. The display texts come from both SER and JOA
                    // language keys.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.BracePlates, LangSpells.DROPDOWN_SER_00000009),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndRHSCloseGap, LangSpells.DROPDOWN_JOA_00000002),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndRHSWideGap, LangSpells.DROPDOWN_JOA_00000003),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndRHSSquashCloseGap, LangSpells.DROPDOWN_SER_0000000A),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndRHSSquashWideGap, LangSpells.DROPDOWN_JOA_00000004),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeConnector, LangSpells.DROPDOWN_JOA_00000005),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Plate, LangSpells.DROPDOWN_JOA_00000006),
                    };
                }
            }

            [PropertyVisible(617)]
            public bool IsVisibleLLBrace_DC_EndConnectionType { get { return mConnection.IsActive(617); } }

            /// <summary>
            /// IDs 618, 621 and 622 share Html "EndConnectionType" with 617, so all of them point
            /// to one help topic while keeping their own labels.
            /// </summary>
            [Property(618, "LABEL_SER_0000004D", typeof(LangSpells), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LLBrace_DC_EndTeeConnectorType
            {
                // The enum is converted to int for the editor. The same pattern is used by every
                // enum-backed field in this zone.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndTeeConnectorType == value) return;
                    // The value is cast to EndTeeConnectorType. Its list offers only Rolled and
                    // Builtup.
                    mConnection.LLBrace_DC_EndTeeConnectorType = (SF_Elements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(618)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Two entries are built fresh on each read, Rolled first and Builtup second.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Rolled, LangSpells.DROPDOWN_SER_0000000B),
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Builtup, LangSpells.DROPDOWN_SER_0000000C),
                    };
                }
            }

            [PropertyVisible(618)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(618); } }

            /// <summary>
            /// The label key LABEL_CAR_0000001A is also used by ID 623, so both material fields
            /// show the same label text. The editor tells them apart by ID and by OrderIndex, 7
            /// here and 11 there.
            /// </summary>
            [Property(619, "LABEL_CAR_0000001A", typeof(LangSpells), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // Strings are compared by content with ==, and two nulls count as equal.
                    // Setting null when null is already stored therefore returns early.
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(619)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(619); } }

            /// <summary>
            /// ID 620 is the only field in this zone that uses the help topic SectionTEN.
            /// </summary>
            [Property(620, "LABEL_CAR_0000005F", typeof(LangSpells), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get { return mConnection.LLBrace_DC_EndTeeSection; }
                set
                {
                    // The section is held as a plain string and passed to the connection
                    // unchanged, with no lookup or validation in this setter.
                    if (mConnection.LLBrace_DC_EndTeeSection == value) return;
                    mConnection.LLBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(620)]
            public bool IsVisibleLLBrace_DC_EndTeeSection { get { return mConnection.IsActive(620); } }

            /// <summary>
            /// The tee plate thickness (621) and the flange plate thickness (622) carry different
            /// quantity strings, 10 mm and 12 mm.
            /// </summary>
            [Property(621, "LABEL_SER_0000004E", typeof(LangSpells), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(621)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(621); } }

            /// <summary>
            /// ID 622 has OrderIndex 10, so it is placed directly after the tee plate thickness.
            /// </summary>
            [Property(622, "LABEL_SER_0000004F", typeof(LangSpells), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LLBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(622)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(622); } }

            /// <summary>
            /// The label is shared with ID 619, but this field reads and writes
            /// LLBrace_DC_EndPlateMaterial, which is a separate member of the connection.
            /// </summary>
            [Property(623, "LABEL_CAR_0000001A", typeof(LangSpells), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LLBrace_DC_EndPlateMaterial
            {
                get { return mConnection.LLBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LLBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(623)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(623); } }

            /// <summary>
            /// The label key LABEL_SER_0000002E falls outside the LABEL_SER_0000004C to
            /// LABEL_SER_00000054 run used by the nearby fields. The help topic is still
            /// EndConnectionType.
            /// </summary>
            [Property(624, "LABEL_SER_0000002E", typeof(LangSpells), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_DC_EndPlateThickness
            {
                get { return mConnection.LLBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateThickness == value) return;
                    mConnection.LLBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(624)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness { get { return mConnection.IsActive(624); } }

            /// <summary>
            /// IDs 625 and 629 both use PlateComponentType with the same two-entry list. Changing
            /// the options for one does not change the other.
            /// </summary>
            [Property(625, "LABEL_CAR_000000A7", typeof(LangSpells), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
            public int LLPlateType
            {
                // The plate type is converted to int for the editor and cast back to
                // PlateComponentType in the setter below.
                get { return Convert.ToInt32(mConnection.LLPlateType); }
                set
                {
                    if ((int)mConnection.LLPlateType == value) return;
                    mConnection.LLPlateType = (SF_Elements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(625)]
            public DisplayedKeyValuePair<int>[] LLPlateTypeList
            {
                get
                {
                    // Two entries are built in order, Plate first and EndPlate second. ID 629
                    // builds a list with the same keys and texts separately.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, LangSpells.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, LangSpells.DROPDOWN_CAR_00000046),
                    };
                }
            }

            [PropertyVisible(625)]
            public bool IsVisibleLLPlateType { get { return mConnection.IsActive(625); } }

            /// <summary>
            /// IDs 626 to 629 describe the cover plates, namely material, splice gap, thickness and
            /// component type. They are placed in that order by OrderIndex 14 to 17.
            /// </summary>
            [Property(626, "LABEL_JOA_00000003", typeof(LangSpells), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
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

            [PropertyVisible(626)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(626); } }

            /// <summary>
            /// IDs 627 and 628 share the help topic WebCoverPlateSplicesNZS, and both carry a 10 mm
            /// quantity string.
            /// </summary>
            [Property(627, "LABEL_JOA_00000004", typeof(LangSpells), OrderIndex = 15, Html = "WebCoverPlateSplicesNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // The splice gap is written only when it differs from the stored Quantity. An
                    // unchanged gap raises no notification.
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(627)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(627); } }

            [Property(628, "LABEL_JOA_0000001E", typeof(LangSpells), OrderIndex = 16, Html = "WebCoverPlateSplicesNZS", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LLBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(628)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(628); } }

            /// <summary>
            /// The help topic PlateComponentType is also used by ID 625, so both component-type
            /// fields open the same help page.
            /// </summary>
            [Property(629, "LABEL_JOA_00000006", typeof(LangSpells), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
            public int LLBrace_DC_CoverPlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_CoverPlatesComponentType); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_CoverPlatesComponentType == value) return;
                    // The value is cast to PlateComponentType unchecked, exactly as in the
                    // LLPlateType setter, but it is stored in LLBrace_DC_CoverPlatesComponentType.
                    mConnection.LLBrace_DC_CoverPlatesComponentType = (SF_Elements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(629)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, LangSpells.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, LangSpells.DROPDOWN_CAR_00000046),
                    };
                }
            }

            [PropertyVisible(629)]
            public bool IsVisibleLLBrace_DC_CoverPlatesComponentType { get { return mConnection.IsActive(629); } }

            /// <summary>
            /// IDs 630 to 634 all point to the FilletWeldsAS help topic. They are kept together by
            /// OrderIndex 18 to 22.
            /// </summary>
            [Property(630, "LABEL_CAR_00000076", typeof(LangSpells), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                get { return mConnection.LLBrace_DC_EndWeld; }
                set
                {
                    // The weld is held as a string, and == compares it by content before the
                    // write.
                    if (mConnection.LLBrace_DC_EndWeld == value) return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(630)]
            public bool IsVisibleLLBrace_DC_EndWeld { get { return mConnection.IsActive(630); } }

            /// <summary>
            /// The 6 mm quantity string for the end weld size is the smallest figure in this zone
            /// apart from the 5 mm clearance of ID 634.
            /// </summary>
            [Property(631, "LABEL_SER_00000050", typeof(LangSpells), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLBrace_DC_EndWeldSize
            {
                get { return mConnection.LLBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeldSize == value) return;
                    mConnection.LLBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(631)]
            public bool IsVisibleLLBrace_DC_EndWeldSize { get { return mConnection.IsActive(631); } }

            [Property(632, "LABEL_JOA_00000007", typeof(LangSpells), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                // The WeldTypeDraw value is exposed as an int. Its choices are Continuous and
                // Intermittent from LLBrace_DC_EndWeldTypeList.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndWeldType == value) return;
                    // The integer is cast to WeldTypeDraw with no range check before being stored.
                    mConnection.LLBrace_DC_EndWeldType = (SF_Elements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(632)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                get
                {
                    // The keys are the integers of WeldTypeDraw.Continuous and
                    // WeldTypeDraw.Intermittent, in that order.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Continuous, LangSpells.DROPDOWN_CAR_0000002F),
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Intermittent, LangSpells.DROPDOWN_CAR_00000030),
                    };
                }
            }

            [PropertyVisible(632)]
            public bool IsVisibleLLBrace_DC_EndWeldType { get { return mConnection.IsActive(632); } }

            /// <summary>
            /// The stem-to-flange weld size uses an 8 mm quantity string and shares the fillet-weld
            /// help topic with IDs 630 to 634.
            /// </summary>
            [Property(633, "LABEL_SER_00000051", typeof(LangSpells), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LLBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.LLBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(633)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(633); } }

            /// <summary>
            /// The clearance between the end plate and the brace weld is a Quantity with a 5 mm
            /// string, and it uses the same write-through pattern as the other sizes.
            /// </summary>
            [Property(634, "LABEL_SER_00000052", typeof(LangSpells), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(634)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(634); } }

            /// <summary>
            /// LLWeldReturn is a plain boolean with its own help topic WeldReturn. Like the other
            /// fields, whether it shows depends only on IsActive(635).
            /// </summary>
            [Property(635, "LABEL_SER_00000053", typeof(LangSpells), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
            public bool LLWeldReturn
            {
                get { return mConnection.LLWeldReturn; }
                set
                {
                    if (mConnection.LLWeldReturn == value) return;
                    mConnection.LLWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(635)]
            public bool IsVisibleLLWeldReturn { get { return mConnection.IsActive(635); } }

            /// <summary>
            /// The slotted weld length carries the largest quantity string in this zone, 100 mm,
            /// and has its own help topic SlottedWeldLength.
            /// </summary>
            [Property(636, "LABEL_SER_00000054", typeof(LangSpells), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(636)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(636); } }

            /// <summary>
            /// The bolt is held as a string and passed straight to LLBrace_DC_Bolts_bolt. Its hole
            /// type is a separate enum field, ID 638.
            /// </summary>
            [Property(637, "LABEL_CAR_00000021", typeof(LangSpells), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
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

            [PropertyVisible(637)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt { get { return mConnection.IsActive(637); } }

            /// <summary>
            /// The hole type uses the HoleSlotAllCodes help topic and is exposed as the int value
            /// of HoleTypes.
            /// </summary>
            [Property(638, "LABEL_SER_00000023", typeof(LangSpells), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LLBrace_DC_Bolts_bolt_HT == value) return;
                    // The cast to HoleTypes accepts any integer. The four values offered in the
                    // editor come from LLBrace_DC_Bolts_bolt_HTList.
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (SF_Elements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(638)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries are built on each read, in the order Standard, ShortSlot,
                    // Oversize and LongSlot, each keyed by the integer of its HoleTypes member.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, LangSpells.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, LangSpells.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, LangSpells.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, LangSpells.DROPDOWN_CAR_0000000E),
                    };
                }
            }

            /// <summary>
            /// This is the last visibility flag in the zone. Like the others, it asks IsActive with
            /// the same ID as its Property attribute, here 638.
            /// </summary>
            [PropertyVisible(638)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(638); } }
        }

        #endregion
    }
}
