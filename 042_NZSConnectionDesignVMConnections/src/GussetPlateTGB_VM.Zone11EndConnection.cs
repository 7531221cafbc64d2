/*
 * Exposes the Zone11 group of branch end-connection settings of a gusset-plate connection to a
 * property editor, reading and writing each value straight through to the mConnection model. A
 * property's PropertyAttribute number links it to a PropertyValues dropdown list and a
 * PropertyVisible flag that carry the same number. That flag is answered by mConnection.IsActive
 * with the number, so the model decides which rows appear. Enum-backed settings are shown as int
 * so the editor can match them against the integer keys of their lists, and setters cast back to
 * the model's enum type. Interleaved article-content methods build material, weld, bolt and angle
 * collections from factory fields, keyed by their own attribute numbers rather than by the
 * property next to them.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone11

        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            #region Branch and Chord Properties

            /// <summary>
            /// Number 99 is the key shared with URBranch_DC_WeldedList and
            /// IsVisibleURBranch_DC_Welded below, so renumbering it here without changing those two
            /// attributes would detach the dropdown and the visibility rule from this row.
            /// OrderIndex values in this zone run from 0 to 19 in declaration order.
            /// </summary>
            [PropertyAttribute(99, "LABEL_CAR_00000020", typeof(NZSStrings), OrderIndex = 0, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URBranch_DC_Welded
            {
                // Convert.ToInt32 on an enum returns its underlying number, so the editor receives
                // the same integer that appears as a key in URBranch_DC_WeldedList.
                get { return System.Convert.ToInt32(mConnection.URBranch_DC_Welded); }
                set
                {
                    // Comparing as int before storing means that re-selecting the entry already
                    // chosen leaves the model untouched and raises no notification.
                    if ((int)mConnection.URBranch_DC_Welded == value)
                        return;
                    // A C# cast from int to enum does no range check, so whatever integer arrives
                    // is stored as is, including one with no entry in the list below.
                    mConnection.URBranch_DC_Welded = (ConnectionTypes)value;
                    // The notification comes only after the model holds the new value, so anything
                    // that re-reads properties in response sees the updated state.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys are the values the setter receives: choosing the second entry passes 2,
            /// which is stored as (ConnectionTypes)2. The list starts at 1, so a model value of 0
            /// has no entry to display.
            /// </summary>
            [PropertyValues(99)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_WeldedList
            {
                get
                {
                    // A new array is built on every read of the property.
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
                            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
                        };
                }
            }

            [PropertyVisible(99)]
            public bool IsVisibleURBranch_DC_Welded
            {
                // Visibility rests entirely on the model's IsActive for number 99, the same number
                // as the property's attribute.
                get { return mConnection.IsActive(99); }
            }

            /// <summary>
            /// Same pattern under number 100: the editor works with an int and the setter stores it
            /// as HollowSectionEndConnectionType.
            /// </summary>
            [PropertyAttribute(100, "LABEL_SER_0000004C", typeof(NZSStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndConnectionType
            {
                get { return System.Convert.ToInt32(mConnection.URBranch_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.URBranch_DC_EndConnectionType == value)
                        return;
                    mConnection.URBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(100)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Display order differs from key order: entries read 0, 2, 4, 1, 3, 5, 6, so
                    // the third entry shown stores 4, not 2. Only the key, never the position,
                    // reaches the setter and the model.
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_00000009),
                            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_JOA_00000002),
                            new DisplayedKeyValuePair<int>(4, NZSStrings.DROPDOWN_JOA_00000003),
                            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000A),
                            new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_JOA_00000004),
                            new DisplayedKeyValuePair<int>(5, NZSStrings.DROPDOWN_JOA_00000005),
                            new DisplayedKeyValuePair<int>(6, NZSStrings.DROPDOWN_JOA_00000006)
                        };
                }
            }

            [PropertyVisible(100)]
            public bool IsVisibleURBranch_DC_EndConnectionType
            {
                get { return mConnection.IsActive(100); }
            }

            /// <summary>
            /// Unlike the enum rows this holds a Quantity, carries a 20 mm QuantitySpecifications
            /// value, and is the only row in this zone with IsLeading set to true.
            /// </summary>
            [PropertyAttribute(101, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_s
            {
                get { return mConnection.URBranch_s; }
                set
                {
                    // Equality uses Quantity's own == operator; whenever that operator reports the
                    // values equal, both the store and the notification are skipped.
                    if (mConnection.URBranch_s == value)
                        return;
                    mConnection.URBranch_s = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(101)]
            public bool IsVisibleURBranch_s
            {
                // Answered by IsActive(101), so the model alone decides when the setback row is
                // offered.
                get { return mConnection.IsActive(101); }
            }

            /// <summary>
            /// Toggles 102 and 103 follow the same compare, store, notify order with no cast, since
            /// the model property is already bool.
            /// </summary>
            [PropertyAttribute(102, "LABEL_SER_0000004A", typeof(NZSStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool URBranch_WithAngles
            {
                get { return mConnection.URBranch_WithAngles; }
                set
                {
                    if (mConnection.URBranch_WithAngles == value)
                        return;
                    mConnection.URBranch_WithAngles = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(102)]
            public bool IsVisibleURBranch_WithAngles
            {
                // Visibility for 102 comes from the model, independent of the toggle's current
                // value as seen in this class.
                get { return mConnection.IsActive(102); }
            }

            [PropertyAttribute(103, "LABEL_SER_0000004B", typeof(NZSStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool URBranch_WithPlates
            {
                get { return mConnection.URBranch_WithPlates; }
                set
                {
                    if (mConnection.URBranch_WithPlates == value)
                        return;
                    mConnection.URBranch_WithPlates = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(103)]
            public bool IsVisibleURBranch_WithPlates
            {
                get { return mConnection.IsActive(103); }
            }

            /// <summary>
            /// Number 104 with the same int-to-enum pattern; written values are cast to
            /// EndTeeConnectorType.
            /// </summary>
            [PropertyAttribute(104, "LABEL_SER_0000004D", typeof(NZSStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int URBranch_DC_EndTeeConnectorType
            {
                get { return System.Convert.ToInt32(mConnection.URBranch_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.URBranch_DC_EndTeeConnectorType == value)
                        return;
                    mConnection.URBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(104)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Keys 0 and 1 are the only values offered; as with the other lists, the
                    // setter stores whichever integer it receives.
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_0000000B),
                            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000C)
                        };
                }
            }

            [PropertyVisible(104)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(104); }
            }

            /// <summary>
            /// String settings compare with C# string ==, which compares contents, so re-entering
            /// the same text does not notify, and null against null also counts as unchanged.
            /// </summary>
            [PropertyAttribute(105, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 6, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.URBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.URBranch_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.URBranch_DC_EndTeeConnectorMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 112 ties this collection to URBranch_DC_CoverPlatesMaterial further down, not
            /// to the end-tee material row above it; article methods sit apart from the rows they
            /// serve and only the attribute number joins them.
            /// </summary>
            [PropertyArticleItemsValues(112, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                // A null criteria array asks the factory for its unfiltered collection.
                if (Criteria == null)
                    return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection();
                // One criterion is passed alone; with two or more, only Criteria[0] and
                // Criteria[1] reach the factory and any further entries are ignored.
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(105)]
            public bool IsVisibleURBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(105); }
            }

            [PropertyAttribute(106, "LABEL_CAR_0000005F", typeof(NZSStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string URBranch_DC_EndTeeSection
            {
                get { return mConnection.URBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.URBranch_DC_EndTeeSection == value)
                        return;
                    mConnection.URBranch_DC_EndTeeSection = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 116 pairs this weld collection with URBranch_DC_EndWeld below, using
            /// mArticleFactoryURBranch_DC_EndWeld with the same null, one-item and two-item
            /// criteria handling.
            /// </summary>
            [PropertyArticleItemsValues(116, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(106)]
            public bool IsVisibleURBranch_DC_EndTeeSection
            {
                get { return mConnection.IsActive(106); }
            }

            /// <summary>
            /// Stored as a Quantity with a 10 mm specification; like every setter here it does not
            /// check the value's range before storing it.
            /// </summary>
            [PropertyAttribute(107, "LABEL_SER_0000004E", typeof(NZSStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.URBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.URBranch_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.URBranch_DC_EndTeePlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 123 is the key by which the editor pairs this bolt collection with its row;
            /// the rows declared in this class use numbers 99 to 118.
            /// </summary>
            [PropertyArticleItemsValues(123, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(107)]
            public bool IsVisibleURBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(107); }
            }

            /// <summary>
            /// Same Quantity pattern under number 108, with a 12 mm specification rather than the
            /// 10 mm used by the neighbouring plate thicknesses.
            /// </summary>
            [PropertyAttribute(108, "LABEL_SER_0000004F", typeof(NZSStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity URBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.URBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.URBranch_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.URBranch_DC_EndFlangePlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 134 selects the tie-rod plate material collection; the criteria rule is the
            /// same: none gives the full collection, one or two filter it.
            /// </summary>
            [PropertyArticleItemsValues(134, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(108)]
            public bool IsVisibleURBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(108); }
            }

            /// <summary>
            /// Number 109 is a free string; the editor sees whatever text the model holds, with no
            /// list of allowed values attached in this class.
            /// </summary>
            [PropertyAttribute(109, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 10, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_DC_EndPlateMaterial
            {
                get { return mConnection.URBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.URBranch_DC_EndPlateMaterial == value)
                        return;
                    mConnection.URBranch_DC_EndPlateMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 138 supplies the tie-rod weld collection from
            /// mArticleFactoryURBranch_DC_TieRod_Weld with the same criteria branching.
            /// </summary>
            [PropertyArticleItemsValues(138, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(109)]
            public bool IsVisibleURBranch_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(109); }
            }

            /// <summary>
            /// Number 110 holds the end plate thickness as a Quantity with a 10 mm specification,
            /// following the same early-return setter.
            /// </summary>
            [PropertyAttribute(110, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_EndPlateThickness
            {
                get { return mConnection.URBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.URBranch_DC_EndPlateThickness == value)
                        return;
                    mConnection.URBranch_DC_EndPlateThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 145 supplies a weld collection from mArticleFactoryURBranch_DC_Weld; a second
            /// criterion narrows the call only when the array has at least two entries.
            /// </summary>
            [PropertyArticleItemsValues(145, "LABEL_CAR_0000003E", typeof(NZSStrings))]
            public NameImagePair[] URBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(110)]
            public bool IsVisibleURBranch_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(110); }
            }

            /// <summary>
            /// Number 111 is cast to PlateComponentType, the same enum as
            /// URBranch_DC_CoverPlatesComponentType, so key 0 or 1 means the same value in both
            /// rows.
            /// </summary>
            [PropertyAttribute(111, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 12, Html = "PlateComponentType", IsLeading = false)]
            public int URPlateType
            {
                get { return System.Convert.ToInt32(mConnection.URPlateType); }
                set
                {
                    if ((int)mConnection.URPlateType == value)
                        return;
                    mConnection.URPlateType = (PlateComponentType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(111)]
            public DisplayedKeyValuePair<int>[] URPlateTypeList
            {
                get
                {
                    // Same keys and captions as URBranch_DC_CoverPlatesComponentTypeList; changing
                    // one list without the other would let the two rows show the same enum value
                    // under different captions.
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
                        };
                }
            }

            [PropertyVisible(111)]
            public bool IsVisibleURPlateType
            {
                get { return mConnection.IsActive(111); }
            }

            /// <summary>
            /// Number 112 is also the key of URBranch_DC_CoverPlatesMaterialArticleContent above,
            /// which is how the editor finds the material collection for this row.
            /// </summary>
            [PropertyAttribute(112, "LABEL_JOA_00000003", typeof(NZSStrings), OrderIndex = 13, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.URBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.URBranch_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.URBranch_DC_CoverPlatesMaterial = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 148 supplies the claw angle collection from
            /// mArticleFactoryURBranch_Claw_Angle.
            /// </summary>
            [PropertyArticleItemsValues(148, "LABEL_CAR_00000039", typeof(NZSStrings))]
            public NameImagePair[] URBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_Claw_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(112)]
            public bool IsVisibleURBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(112); }
            }

            /// <summary>
            /// Splice gap stored as a Quantity with a 10 mm specification; the early return skips
            /// the notification when the value is unchanged.
            /// </summary>
            [PropertyAttribute(113, "LABEL_JOA_00000004", typeof(NZSStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.URBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.URBranch_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.URBranch_DC_CoverPlatesSpliceGap = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 149 supplies claw material from mArticleFactoryURBranch_Claw_Material with
            /// the same criteria handling.
            /// </summary>
            [PropertyArticleItemsValues(149, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] URBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_Claw_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(113)]
            public bool IsVisibleURBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(113); }
            }

            /// <summary>
            /// Number 114 holds cover plate thickness with a 10 mm specification.
            /// </summary>
            [PropertyAttribute(114, "LABEL_JOA_00000005", typeof(NZSStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.URBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.URBranch_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.URBranch_DC_CoverPlatesThickness = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 151 supplies claw bolts from mArticleFactoryURBranch_Claw_Bolts_bolt.
            /// </summary>
            [PropertyArticleItemsValues(151, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] URBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(114)]
            public bool IsVisibleURBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(114); }
            }

            /// <summary>
            /// Number 115 writes through to the model as PlateComponentType, matching URPlateType's
            /// enum and keys.
            /// </summary>
            [PropertyAttribute(115, "LABEL_JOA_00000006", typeof(NZSStrings), OrderIndex = 16, Html = "PlateComponentType", IsLeading = false)]
            public int URBranch_DC_CoverPlatesComponentType
            {
                get { return System.Convert.ToInt32(mConnection.URBranch_DC_CoverPlatesComponentType); }
                set
                {
                    if ((int)mConnection.URBranch_DC_CoverPlatesComponentType == value)
                        return;
                    mConnection.URBranch_DC_CoverPlatesComponentType = (PlateComponentType)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(115)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
                        };
                }
            }
            /// <summary>
            /// Number 160 supplies splice material from mArticleFactoryURBranch_Splice_Material; a
            /// single criterion goes alone, two or more pass only the first two.
            /// </summary>
            [PropertyArticleItemsValues(160, "LABEL_CAR_0000003A", typeof(NZSStrings))]
            public NameImagePair[] URBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_Splice_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Visibility for 115 is asked of the model just like every other row in this zone that
            /// has a PropertyVisible flag.
            /// </summary>
            [PropertyVisible(115)]
            public bool IsVisibleURBranch_DC_CoverPlatesComponentType
            {
                get { return mConnection.IsActive(115); }
            }

            /// <summary>
            /// A string holding the chosen end weld; its selectable items come from the number 116
            /// article method declared earlier in this class.
            /// </summary>
            [PropertyAttribute(116, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
            public string URBranch_DC_EndWeld
            {
                get { return mConnection.URBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.URBranch_DC_EndWeld == value)
                        return;
                    mConnection.URBranch_DC_EndWeld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Number 162 supplies splice bolts from mArticleFactoryURBranch_Splice_Bolts_bolt.
            /// </summary>
            [PropertyArticleItemsValues(162, "LABEL_CAR_00000021", typeof(NZSStrings))]
            public NameImagePair[] URBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryURBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            [PropertyVisible(116)]
            public bool IsVisibleURBranch_DC_EndWeld
            {
                get { return mConnection.IsActive(116); }
            }

            /// <summary>
            /// Weld size is a Quantity with a 6 mm specification, the smallest specification in
            /// this zone.
            /// </summary>
            [PropertyAttribute(117, "LABEL_SER_0000008F", typeof(NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_EndWeldSize
            {
                get { return mConnection.URBranch_DC_EndWeldSize; }
                set
                {
                    if (mConnection.URBranch_DC_EndWeldSize == value)
                        return;
                    mConnection.URBranch_DC_EndWeldSize = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(117)]
            public bool IsVisibleURBranch_DC_EndWeldSize
            {
                get { return mConnection.IsActive(117); }
            }

            /// <summary>
            /// The only row in this zone whose attribute gives no Html argument.
            /// </summary>
            [PropertyAttribute(118, "LABEL_JOA_00000007", typeof(NZSStrings), OrderIndex = 19, IsLeading = false)]
            public int URBranch_DC_EndWeldType
            {
                get { return System.Convert.ToInt32(mConnection.URBranch_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.URBranch_DC_EndWeldType == value)
                        return;
                    // Written values are cast to WeldTypeDraw without a range check, like the
                    // other enum setters.
                    mConnection.URBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are what the setter receives and stores as WeldTypeDraw 0 or 1.
            /// </summary>
            [PropertyValues(118)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F),
                            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030)
                        };
                }
            }
            #endregion
        }
        #endregion
    }
}
