/*
 * Exposes one zone of a steel connection's end-connection inputs to a property editor: the brace's
 * end tee, end and flange plates, cover plates, welds, bolt holes and slots, bolt group layout and
 * tie-rod plate. Each editable property reads straight from mConnection, and its setter writes
 * back and calls NotifyPropertiesChanged only when the new value differs from the stored one. Most
 * fields have an IsVisible partner that asks mConnection.IsActive with the same View25 id, so
 * visibility is decided by the connection model at read time, not stored here. Enum-backed fields
 * are shown as int keys, and the matching PropertyValues arrays supply the key and caption pairs
 * for their dropdowns.
 */
using ConnectionDesignFramework.Framework;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility rule for the end tee connector material field. It is joined to that field
            /// only through the shared View25 id in the attribute, not by where it sits in the
            /// class.
            /// </summary>
            [PropertyVisible((int)View25.LRBrace_DC_EndTeeConnectorMaterial)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive((int)View25.LRBrace_DC_EndTeeConnectorMaterial);

            /// <summary>
            /// The View25 id links this property to its IsVisible partner. If the two IDs differ,
            /// the field is shown or hidden by the wrong rule. OrderIndex runs from 8 to 35 across
            /// this zone and sets the display order. A new field needs an index that does not clash
            /// with its neighbours.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndTeeSection, "LABEL_SER_00000021", typeof(ISStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string LRBrace_DC_EndTeeSection
            {
                // Nothing is cached in the view model, so every read reflects whatever mConnection
                // currently holds, including changes made by other zones.
                get { return mConnection.LRBrace_DC_EndTeeSection; }
                set
                {
                    // String == compares text, not references, so writing the same section name
                    // again returns early and raises no notification.
                    if (mConnection.LRBrace_DC_EndTeeSection == value) return;
                    mConnection.LRBrace_DC_EndTeeSection = value;
                    // The notification is raised after the model is updated, so anything that
                    // re-reads properties in response sees the new section.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Evaluated on every read; the result changes only when mConnection.IsActive changes
            /// its answer for this id.
            /// </summary>
            [PropertyVisible((int)View25.LRBrace_DC_EndTeeSection)]
            public bool IsVisibleLRBrace_DC_EndTeeSection => mConnection.IsActive((int)View25.LRBrace_DC_EndTeeSection);

            /// <summary>
            /// This field and the flange and end plate thicknesses all pass "EndConnectionType" as
            /// Html. Only the label key and OrderIndex tell them apart.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndTeePlateThickness, "LABEL_SER_000001C2", typeof(ISStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndTeePlateThickness; }
                set
                {
                    // The early return depends on the Quantity type's == operator; when it reports
                    // equality, the model is not written and no notification fires.
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndTeePlateThickness)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness => mConnection.IsActive((int)View25.LRBrace_DC_EndTeePlateThickness);

            /// <summary>
            /// OrderIndex 10 places this between the tee plate thickness (9) and the end plate
            /// material (11).
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndFlangePlateThickness, "LABEL_SER_000001C3", typeof(ISStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // Same guard, write, notify order as every other setter in this zone; keep
                    // that order so observers never see a notification before the value changes.
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndFlangePlateThickness)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness => mConnection.IsActive((int)View25.LRBrace_DC_EndFlangePlateThickness);

            /// <summary>
            /// Label key LABEL_SER_00000022 is also used by LRBrace_DC_TieRod_PlateMaterial, so
            /// both fields show the same caption.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndPlateMaterial, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 11, Html = "MaterialIS", IsLeading = false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                get { return mConnection.LRBrace_DC_EndPlateMaterial; }
                set
                {
                    // An equal string returns early; a null value is compared with == like any
                    // other string and is written through if it differs.
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndPlateMaterial)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial => mConnection.IsActive((int)View25.LRBrace_DC_EndPlateMaterial);

            /// <summary>
            /// Html "EndConnectionType" is shared with the tee and flange plate thicknesses, while
            /// the label key is its own.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndPlateThickness, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get { return mConnection.LRBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value) return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndPlateThickness)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness => mConnection.IsActive((int)View25.LRBrace_DC_EndPlateThickness);

            /// <summary>
            /// Shares Html "MaterialIS" with LRBrace_DC_EndPlateMaterial but has its own label and
            /// View25 id, so the two can be shown or hidden independently.
            /// </summary>
            [Property((int)View25.LRBrace_DC_CoverPlatesMaterial, "LABEL_SER_000001C4", typeof(ISStrings), OrderIndex = 13, Html = "MaterialIS", IsLeading = false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LRBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_CoverPlatesMaterial)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial => mConnection.IsActive((int)View25.LRBrace_DC_CoverPlatesMaterial);

            /// <summary>
            /// This field and LRBrace_DC_CoverPlatesThickness pass no Html argument, unlike most
            /// fields in this zone.
            /// </summary>
            [Property((int)View25.LRBrace_DC_CoverPlatesSpliceGap, "LABEL_SER_000001C5", typeof(ISStrings), OrderIndex = 14, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LRBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_CoverPlatesSpliceGap)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive((int)View25.LRBrace_DC_CoverPlatesSpliceGap);

            [Property((int)View25.LRBrace_DC_CoverPlatesThickness, "LABEL_SER_000001C6", typeof(ISStrings), OrderIndex = 15, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_CoverPlatesThickness)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness => mConnection.IsActive((int)View25.LRBrace_DC_CoverPlatesThickness);

            /// <summary>
            /// The weld is held as a string, so the setter's guard is a plain text comparison.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndWeld, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 16, Html = "FilletWeldEN", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld == value) return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndWeld)]
            public bool IsVisibleLRBrace_DC_EndWeld => mConnection.IsActive((int)View25.LRBrace_DC_EndWeld);

            /// <summary>
            /// Shares Html "FilletWeldEN" with LRBrace_DC_EndWeld, the tee stem to flange weld size
            /// and the weld clearance.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndWeldSize, "LABEL_SER_000001C7", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBrace_DC_EndWeldSize
            {
                get { return mConnection.LRBrace_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeldSize == value) return;
                    mConnection.LRBrace_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndWeldSize)]
            public bool IsVisibleLRBrace_DC_EndWeldSize => mConnection.IsActive((int)View25.LRBrace_DC_EndWeldSize);

            /// <summary>
            /// WeldTypeDraw is exposed as int so the editor can bind the int keys from
            /// LRBrace_DC_EndWeldTypeList.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndWeldType, "LABEL_SER_000001C8", typeof(ISStrings), OrderIndex = 18, IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on the enum returns its underlying number; a stored member whose
                // value is 1 reads back as 1, matching list key 1.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }
                set
                {
                    // Both sides are compared as ints, so the int from the editor is checked
                    // against the enum's underlying value without casting it first.
                    if ((int)mConnection.LRBrace_DC_EndWeldType == value) return;
                    // A C# enum cast does not check range: any int is stored as given. The list
                    // offers only keys 0 and 1, so those are the values that normally arrive here.
                    mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on every read. Keys 0 and 1 must equal the WeldTypeDraw values
            /// the getter returns, or the editor shows no matching entry.
            /// </summary>
            [PropertyValues((int)View25.LRBrace_DC_EndWeldType)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000001E),
                new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000001F)
            };

            /// <summary>
            /// Uses the same View25 id as the property and its value list, so the field and its
            /// dropdown appear and disappear together.
            /// </summary>
            [PropertyVisible((int)View25.LRBrace_DC_EndWeldType)]
            public bool IsVisibleLRBrace_DC_EndWeldType => mConnection.IsActive((int)View25.LRBrace_DC_EndWeldType);

            /// <summary>
            /// OrderIndex 19 follows the weld type (18); a new weld field here must take a free
            /// index so the order stays unambiguous.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndTeeStemFlangeWeldSize, "LABEL_SER_000001C9", typeof(ISStrings), OrderIndex = 19, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndTeeStemFlangeWeldSize)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive((int)View25.LRBrace_DC_EndTeeStemFlangeWeldSize);

            /// <summary>
            /// Stored as a Quantity like the weld sizes, and compared with the Quantity == operator
            /// before writing.
            /// </summary>
            [Property((int)View25.LRBrace_DC_EndPlateBraceWeldClearance, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 20, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LRBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_EndPlateBraceWeldClearance)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive((int)View25.LRBrace_DC_EndPlateBraceWeldClearance);

            /// <summary>
            /// A bool field with no Html argument; the editor gets true or false directly, with no
            /// value list.
            /// </summary>
            [Property((int)View25.LRWeldReturn, "LABEL_SER_000001CB", typeof(ISStrings), OrderIndex = 21, IsLeading = false)]
            public bool LRWeldReturn
            {
                get { return mConnection.LRWeldReturn; }
                set
                {
                    // Bool comparison: toggling to the current state returns early with no
                    // notification.
                    if (mConnection.LRWeldReturn == value) return;
                    mConnection.LRWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRWeldReturn)]
            public bool IsVisibleLRWeldReturn => mConnection.IsActive((int)View25.LRWeldReturn);

            /// <summary>
            /// The View25 id and model member have no _DC_ segment; the binding works by the id as
            /// written, so any rename must change the View25 value, the attributes and the model
            /// member together.
            /// </summary>
            [Property((int)View25.LRBraceDirectlyBoltedEndPlateSlottedWeldLength, "LABEL_SER_000001CC", typeof(ISStrings), OrderIndex = 22, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBraceDirectlyBoltedEndPlateSlottedWeldLength)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive((int)View25.LRBraceDirectlyBoltedEndPlateSlottedWeldLength);

            /// <summary>
            /// The bolt is held as a string; the hole type and slot direction below are separate
            /// settings kept on mConnection.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 23, Html = "BoltsIS", IsLeading = false)]
            public string LRBrace_DC_Bolts_bolt
            {
                get { return mConnection.LRBrace_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_bolt == value) return;
                    mConnection.LRBrace_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_Bolts_bolt)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt => mConnection.IsActive((int)View25.LRBrace_DC_Bolts_bolt);

            /// <summary>
            /// HoleTypes is exposed as int in the same way as the weld type, paired with
            /// LRBrace_DC_Bolts_bolt_HTList.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Bolts_bolt_HT, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value) return;
                    // The int is cast straight to HoleTypes with no range check; the list supplies
                    // keys 0 to 3.
                    mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four keys, 0 to 3. LRGusset_DC_Bolts_bolt_HTList repeats the same keys and strings,
            /// so a change to HoleTypes means editing both arrays.
            /// </summary>
            [PropertyValues((int)View25.LRBrace_DC_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
            };

            [PropertyVisible((int)View25.LRBrace_DC_Bolts_bolt_HT)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_HT => mConnection.IsActive((int)View25.LRBrace_DC_Bolts_bolt_HT);

            /// <summary>
            /// SlotDirection is exposed as int; the guard compares the stored member's underlying
            /// value with the incoming int.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Bolts_bolt_VertSlot, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value) return;
                    // Any int reaches the model as a SlotDirection, even one outside the two keys
                    // the list offers.
                    mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Key 0 carries string 57 and key 1 carries string 56. The key numbers, not the order
            /// of the string IDs, must match SlotDirection. This list is repeated for the gusset
            /// bolts below.
            /// </summary>
            [PropertyValues((int)View25.LRBrace_DC_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057),
                new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056)
            };

            [PropertyVisible((int)View25.LRBrace_DC_Bolts_bolt_VertSlot)]
            public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot => mConnection.IsActive((int)View25.LRBrace_DC_Bolts_bolt_VertSlot);

            /// <summary>
            /// Same int and HoleTypes handling as the brace bolts, but its own View25 id gives it a
            /// separate visibility rule and a separate stored value on mConnection.
            /// </summary>
            [Property((int)View25.LRGusset_DC_Bolts_bolt_HT, "LABEL_SER_000001CD", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A separate array with the same entries as the brace bolt hole list; editing one list
            /// does not change the other.
            /// </summary>
            [PropertyValues((int)View25.LRGusset_DC_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
            };

            [PropertyVisible((int)View25.LRGusset_DC_Bolts_bolt_HT)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT => mConnection.IsActive((int)View25.LRGusset_DC_Bolts_bolt_HT);

            /// <summary>
            /// Gusset slot direction, stored in its own mConnection member, so it can differ from
            /// the brace bolts' slot direction.
            /// </summary>
            [Property((int)View25.LRGusset_DC_Bolts_bolt_VertSlot, "LABEL_SER_000001CE", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keep these keys and strings in step with LRBrace_DC_Bolts_bolt_VertSlotList; both
            /// map to the same SlotDirection values.
            /// </summary>
            [PropertyValues((int)View25.LRGusset_DC_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057),
                new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056)
            };

            [PropertyVisible((int)View25.LRGusset_DC_Bolts_bolt_VertSlot)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive((int)View25.LRGusset_DC_Bolts_bolt_VertSlot);

            /// <summary>
            /// Column count is passed through as given; zero or negative ints are written to the
            /// model unchanged if they differ from the stored count.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Bolts_ncol, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_DC_Bolts_ncol
            {
                get { return mConnection.LRBrace_DC_Bolts_ncol; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_ncol == value) return;
                    mConnection.LRBrace_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_Bolts_ncol)]
            public bool IsVisibleLRBrace_DC_Bolts_ncol => mConnection.IsActive((int)View25.LRBrace_DC_Bolts_ncol);

            /// <summary>
            /// Row count uses the same int guard as the column count, and shares Html "BoltGroupEN"
            /// with the spacing and edge distance fields.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Bolts_nrow, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_DC_Bolts_nrow
            {
                get { return mConnection.LRBrace_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_nrow == value) return;
                    mConnection.LRBrace_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_Bolts_nrow)]
            public bool IsVisibleLRBrace_DC_Bolts_nrow => mConnection.IsActive((int)View25.LRBrace_DC_Bolts_nrow);

            /// <summary>
            /// OrderIndex 30 to 33 keep horizontal spacing, vertical spacing and the two edge
            /// distances together in that order.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Bolts_spaH, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBrace_DC_Bolts_spaH
            {
                get { return mConnection.LRBrace_DC_Bolts_spaH; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaH == value) return;
                    mConnection.LRBrace_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_Bolts_spaH)]
            public bool IsVisibleLRBrace_DC_Bolts_spaH => mConnection.IsActive((int)View25.LRBrace_DC_Bolts_spaH);

            /// <summary>
            /// Vertical spacing has its own View25 id, so it can be hidden while horizontal spacing
            /// stays visible.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Bolts_spaV, "LABEL_SER_000001D2", typeof(ISStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBrace_DC_Bolts_spaV
            {
                get { return mConnection.LRBrace_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_DC_Bolts_spaV == value) return;
                    mConnection.LRBrace_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_Bolts_spaV)]
            public bool IsVisibleLRBrace_DC_Bolts_spaV => mConnection.IsActive((int)View25.LRBrace_DC_Bolts_spaV);

            /// <summary>
            /// Leh and Lev are used here only as stored Quantity values; this view model does no
            /// check against the spacings.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Leh, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 32, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_DC_Leh
            {
                get { return mConnection.LRBrace_DC_Leh; }
                set
                {
                    if (mConnection.LRBrace_DC_Leh == value) return;
                    mConnection.LRBrace_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_Leh)]
            public bool IsVisibleLRBrace_DC_Leh => mConnection.IsActive((int)View25.LRBrace_DC_Leh);

            /// <summary>
            /// Shares Html "BoltGroupEN" with the bolt group fields and is the last of them by
            /// OrderIndex.
            /// </summary>
            [Property((int)View25.LRBrace_DC_Lev, "LABEL_SER_000001D4", typeof(ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_DC_Lev
            {
                get { return mConnection.LRBrace_DC_Lev; }
                set
                {
                    if (mConnection.LRBrace_DC_Lev == value) return;
                    mConnection.LRBrace_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_Lev)]
            public bool IsVisibleLRBrace_DC_Lev => mConnection.IsActive((int)View25.LRBrace_DC_Lev);

            /// <summary>
            /// Reuses label key LABEL_SER_00000022 from the end plate material but has Html
            /// "TieRodBrace" and its own View25 id.
            /// </summary>
            [Property((int)View25.LRBrace_DC_TieRod_PlateMaterial, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LRBrace_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value) return;
                    mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)View25.LRBrace_DC_TieRod_PlateMaterial)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial => mConnection.IsActive((int)View25.LRBrace_DC_TieRod_PlateMaterial);

            /// <summary>
            /// OrderIndex 35 is the last in this zone's range; new fields after it should start at
            /// 36.
            /// </summary>
            [Property((int)View25.LRBrace_DC_TieRod_PlateThickness, "LABEL_SER_00000168", typeof(ISStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBrace_DC_TieRod_PlateThickness
            {
                get { return mConnection.LRBrace_DC_TieRod_PlateThickness; }
                set
                {
                    // Same guard as the other Quantity setters: no write and no notification when
                    // == reports the thickness unchanged.
                    if (mConnection.LRBrace_DC_TieRod_PlateThickness == value) return;
                    mConnection.LRBrace_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
