/*
 * Exposes the end-connection settings of one brace end as editable properties of a zone view
 * model. Every property reads from and writes to the shared mConnection object. Each setting is
 * tied together by one numeric ID from 600 to 626, used by up to three members: a value property
 * tagged Property(id, ...), an optional dropdown list tagged PropertyValues(id), and a visibility
 * flag tagged PropertyVisible(id) that returns mConnection.IsActive(id). Setters compare first,
 * and only on a change do they write the connection and then call NotifyPropertiesChanged, so the
 * connection already holds the new value when the notification runs. Enum-backed settings are
 * handled as ints: getters use Convert.ToInt32 and setters cast the int back. The members here
 * keep no state of their own.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region  "GPlateCBB_VM_Zone20"

        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            /// <summary>
            /// Dropdown entries for ID 600. Each key is an EndConnectionType value cast to int, the
            /// same conversion the int-typed enum properties in this class use, so a chosen key can
            /// be compared with them directly.
            /// </summary>
            [PropertyValues(600)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // A new array is built on every read, so callers never share one list
                    // instance. Entry order is simply the order written here.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.NoEndConnection, ISStrings.DROPDOWN_SER_00000070), // No End Connection
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndPlate, ISStrings.DROPDOWN_SER_00000081), // End Plate
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000082), // End Plate & Cover Plates
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTee, ISStrings.DROPDOWN_SER_00000071), // End Tee
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeEndPlate, ISStrings.DROPDOWN_SER_00000083), // End Tee & End Plate
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeCoverPlate, ISStrings.DROPDOWN_SER_00000084), // End Tee & Cover Plates
                        new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeEndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000085), // End Tee, & End Plate & Cover Plate
                    };
                }
            }

            /// <summary>
            /// Visibility is not decided in this class. It returns whatever mConnection.IsActive
            /// gives for ID 600, the same ID as the list above, so the rule for showing this
            /// setting belongs to the connection object.
            /// </summary>
            [PropertyVisible(600)]
            public bool IsVisibleLLBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive(600); }
            }

            /// <summary>
            /// Across this zone each ID equals 595 plus its OrderIndex, for example 601 with 6 and
            /// 626 with 31. The two numbering sequences run in step, so a setting inserted between
            /// others shifts both.
            /// </summary>
            [Property(601, "LABEL_SER_000001C1", typeof(ISStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int LLBrace_DC_EndTeeConnectorType
            {
                // Convert.ToInt32 on the enum yields its underlying number, which is the same key
                // used for that member in the ID 601 list.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType); }
                set
                {
                    // The cast from int to enum does not check the value against the enum's named
                    // members, so any int is stored as given. The comparison first means that
                    // setting the current value again raises no notification.
                    if (mConnection.LLBrace_DC_EndTeeConnectorType == (EndTeeConnectorType) value) return;
                    mConnection.LLBrace_DC_EndTeeConnectorType = (EndTeeConnectorType) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, welded or bolted. Each is keyed by the int value of its
            /// EndTeeConnectorType member, so a selected key can be passed straight to the setter
            /// above.
            /// </summary>
            [PropertyValues(601)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Welded, ISStrings.DROPDOWN_SER_00000072), // Welded
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Bolted, ISStrings.DROPDOWN_SER_00000073), // Bolted
                    };
                }
            }

            /// <summary>
            /// Visibility for ID 601 comes only from the connection's IsActive rule for that ID.
            /// Nothing here links it to the choice made in the ID 600 list.
            /// </summary>
            [PropertyVisible(601)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(601); }
            }

            /// <summary>
            /// Material is a plain string and shares its label key with the end plate material at
            /// ID 606. The string == below compares by value, so an equal string, or null replacing
            /// null, is ignored.
            /// </summary>
            [Property(602, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 7, Html = "MaterialIS", IsLeading = false)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(602)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(602); }
            }

            /// <summary>
            /// The tee section name is stored exactly as given. An empty string or null passes
            /// through unchanged to the connection.
            /// </summary>
            [Property(603, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get { return mConnection.LLBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeSection == value) return;
                    mConnection.LLBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(603)]
            public bool IsVisibleLLBrace_DC_EndTeeSection
            {
                get { return mConnection.IsActive(603); }
            }

            /// <summary>
            /// The thickness is a unit-aware Quantity. The QuantitySpecifications attribute carries
            /// the text "10 mm", but neither accessor reads it or converts units itself.
            /// </summary>
            [Property(604, "LABEL_SER_000001C2", typeof(ISStrings), OrderIndex = 9, Html = "EndConnectionType",
                IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Equality uses the Quantity type's own == operator. Whether two quantities in
                    // different units count as the same value is therefore decided by that type.
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(604)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(604); }
            }

            /// <summary>
            /// Flange plate thickness, tagged with the text "12 mm". Like every Quantity setter
            /// here, it writes through only when the value differs.
            /// </summary>
            [Property(605, "LABEL_SER_000001C3", typeof(ISStrings), OrderIndex = 10, Html = "EndConnectionType",
                IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LLBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(605)]
            public bool IsVisibleLLBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(605); }
            }

            /// <summary>
            /// End plate material. It uses the same label key as the tee connector material at ID
            /// 602 and shares the MaterialIS Html key with IDs 602 and 608.
            /// </summary>
            [Property(606, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 11, Html = "MaterialIS", IsLeading = false)]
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

            [PropertyVisible(606)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(606); }
            }

            /// <summary>
            /// End plate thickness. It shares the EndConnectionType Html key with IDs 601, 604 and
            /// 605.
            /// </summary>
            [Property(607, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 12, Html = "EndConnectionType",
                IsLeading = false)]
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

            [PropertyVisible(607)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(607); }
            }

            /// <summary>
            /// Opens the cover plate group, IDs 608 to 610. Each of the three is shown or hidden on
            /// its own through a separate IsActive check.
            /// </summary>
            [Property(608, "LABEL_SER_000001C4", typeof(ISStrings), OrderIndex = 13, Html = "MaterialIS", IsLeading = false)]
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

            [PropertyVisible(608)]
            public bool IsVisibleLLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(608); }
            }

            /// <summary>
            /// The splice gap has no Html key in its attribute, unlike the settings before it. It
            /// is tagged with the text "10 mm".
            /// </summary>
            [Property(609, "LABEL_SER_000001C5", typeof(ISStrings), OrderIndex = 14, IsLeading = false)]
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

            [PropertyVisible(609)]
            public bool IsVisibleLLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(609); }
            }

            /// <summary>
            /// Cover plate thickness. Like the splice gap, it carries no Html key.
            /// </summary>
            [Property(610, "LABEL_SER_000001C6", typeof(ISStrings), OrderIndex = 15, IsLeading = false)]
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

            [PropertyVisible(610)]
            public bool IsVisibleLLBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(610); }
            }

            /// <summary>
            /// The weld is chosen by name as a string, while its size and type are separate fields
            /// with IDs 612 and 613.
            /// </summary>
            [Property(611, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 16, Html = "FilletWeldEN", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                get { return mConnection.LLBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeld == value) return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(611)]
            public bool IsVisibleLLBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(611); }
            }

            /// <summary>
            /// Weld size, tagged with the text "6 mm". It shares the FilletWeldEN Html key with IDs
            /// 611, 614 and 615.
            /// </summary>
            [Property(612, "LABEL_SER_000001C7", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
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

            [PropertyVisible(612)]
            public bool IsVisibleLLBrace_DC_EndWeldSize
            {
                get { return mConnection.IsActive(612); }
            }

            /// <summary>
            /// Weld type exposed as an int, with no Html key. The getter converts the WeldTypeDraw
            /// value with Convert.ToInt32 so that it matches the keys in the list below.
            /// </summary>
            [Property(613, "LABEL_SER_000001C8", typeof(ISStrings), OrderIndex = 18, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }
                set
                {
                    // As with the other enum setters, the int is cast without a range check before
                    // it is compared and stored.
                    if (mConnection.LLBrace_DC_EndWeldType == (WeldTypeDraw)value) return;
                    mConnection.LLBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Choices for ID 613, keyed by the int values of WeldTypeDraw.Fillet and
            /// WeldTypeDraw.Continuous. A stored value equal to neither has no matching entry here.
            /// </summary>
            [PropertyValues(613)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, ISStrings.DROPDOWN_SER_0000001E), // Intermittent
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Continuous, ISStrings.DROPDOWN_SER_0000001F), // Continuous
                    };
                }
            }

            [PropertyVisible(613)]
            public bool IsVisibleLLBrace_DC_EndWeldType
            {
                get { return mConnection.IsActive(613); }
            }

            /// <summary>
            /// Tee stem-to-flange weld size, tagged with the text "8 mm". Whether it is shown
            /// depends only on IsActive(614).
            /// </summary>
            [Property(614, "LABEL_SER_000001C9", typeof(ISStrings), OrderIndex = 19, Html = "FilletWeldEN", IsLeading = false)]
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

            [PropertyVisible(614)]
            public bool IsVisibleLLBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.IsActive(614); }
            }

            /// <summary>
            /// Brace weld clearance on the end plate, tagged with the text "5 mm". It is grouped
            /// under the FilletWeldEN Html key with the other weld sizes.
            /// </summary>
            [Property(615, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 20, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(615)]
            public bool IsVisibleLLBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(615); }
            }

            /// <summary>
            /// For a bool, the early return means that setting the flag to its current state
            /// changes nothing and raises no notification.
            /// </summary>
            [Property(616, "LABEL_SER_000001CB", typeof(ISStrings), OrderIndex = 21, IsLeading = false)]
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

            [PropertyVisible(616)]
            public bool IsVisibleLLWeldReturn
            {
                get { return mConnection.IsActive(616); }
            }

            /// <summary>
            /// Slotted weld length, tagged with the text "100 mm". Its SlottedWeldLength Html key
            /// is used by no other setting in this zone.
            /// </summary>
            [Property(617, "LABEL_SER_000001CC", typeof(ISStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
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

            [PropertyVisible(617)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(617); }
            }

            /// <summary>
            /// The bolt is chosen by name and opens the bolt settings, IDs 618 to 626. The brace
            /// side covers hole type, slot direction, column and row counts, and both spacings. IDs
            /// 621 and 622 hold the gusset side's own hole type and slot direction.
            /// </summary>
            [Property(618, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 23, Html = "BoltsIS", IsLeading = false)]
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

            [PropertyVisible(618)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(618); }
            }

            /// <summary>
            /// Brace-side hole type as an int keyed on HoleTypes. It is a separate connection field
            /// from the gusset-side hole type at ID 621, so the two can differ.
            /// </summary>
            [Property(619, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_HT); }
                set
                {
                    // The int is cast to HoleTypes without a range check. As elsewhere, the code
                    // compares first and writes only on a change.
                    if (mConnection.LLBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole types keyed by their HoleTypes ints. It is built the same way as the
            /// gusset list for ID 621, so both sides offer identical choices.
            /// </summary>
            [PropertyValues(619)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C), // Standard
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D), // Individual Oversize
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted, ISStrings.DROPDOWN_SER_0000003E), // Slotted
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F), // Long Slotted Individual
                    };
                }
            }

            [PropertyVisible(619)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(619); }
            }

            /// <summary>
            /// Brace-side slot direction, stored as a SlotDirection. Nothing in this class ties it
            /// to the hole type; its visibility comes only from IsActive(620).
            /// </summary>
            [Property(620, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LLBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(620)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, ISStrings.DROPDOWN_SER_00000057), // Perpendicular
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, ISStrings.DROPDOWN_SER_00000056), // Parallel
                    };
                }
            }

            [PropertyVisible(620)]
            public bool IsVisibleLLBrace_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(620); }
            }

            /// <summary>
            /// Gusset-side hole type. It reads and writes its own connection field, separate from
            /// the brace-side value at ID 619.
            /// </summary>
            [Property(621, "LABEL_SER_000001CD", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LLGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same four choices as the brace-side list, with a new array built on each read.
            /// </summary>
            [PropertyValues(621)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C), // Standard
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D), // Individual Oversize
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted, ISStrings.DROPDOWN_SER_0000003E), // Slotted
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F), // Long Slotted Individual
                    };
                }
            }

            [PropertyVisible(621)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(621); }
            }

            /// <summary>
            /// Gusset-side slot direction. It mirrors ID 620 but uses its own connection field and
            /// IsActive(622).
            /// </summary>
            [Property(622, "LABEL_SER_000001CE", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(622)]
            public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, ISStrings.DROPDOWN_SER_00000057), // Perpendicular
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, ISStrings.DROPDOWN_SER_00000056), // Parallel
                    };
                }
            }

            [PropertyVisible(622)]
            public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(622); }
            }

            /// <summary>
            /// The number of bolt columns is a plain int with no bounds check here. Zero or a
            /// negative count reaches the connection unchanged.
            /// </summary>
            [Property(623, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
            public int LLBrace_DC_Bolts_ncol
            {
                get { return mConnection.LLBrace_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_ncol == value) return;
                    mConnection.LLBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(623)]
            public bool IsVisibleLLBrace_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(623); }
            }

            /// <summary>
            /// The row count is handled exactly like the column count at ID 623: no bounds check,
            /// and a notification only on a change.
            /// </summary>
            [Property(624, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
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

            [PropertyVisible(624)]
            public bool IsVisibleLLBrace_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(624); }
            }

            /// <summary>
            /// Horizontal bolt spacing, tagged with the text "70 mm". The vertical spacing below
            /// carries the same text.
            /// </summary>
            [Property(625, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaH
            {
                get { return mConnection.LLBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LLBrace_DC_Bolts_spaH == value) return;
                    mConnection.LLBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(625)]
            public bool IsVisibleLLBrace_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(625); }
            }

            /// <summary>
            /// Vertical bolt spacing at ID 626 and OrderIndex 31, the last setting here. It shares
            /// the BoltGroupEN Html key with IDs 623 to 625.
            /// </summary>
            [Property(626, "LABEL_SER_000001D2", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Bolts_spaV
            {
                get { return mConnection.LLBrace_DC_Bolts_spaV; }
                set
                {
                    // Skipping the write when the value is unchanged keeps NotifyPropertiesChanged
                    // from running for an edit that changes nothing.
                    if (mConnection.LLBrace_DC_Bolts_spaV == value) return;
                    mConnection.LLBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
        }

        #endregion
    }
}
