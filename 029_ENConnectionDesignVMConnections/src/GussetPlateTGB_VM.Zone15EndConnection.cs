/*
 * Exposes one zone of a gusset-plate connection as editable properties, each reading and writing a
 * matching field on the shared mConnection model. Each property carries a numeric id in its
 * Property attribute, running 332 to 355 with OrderIndex 0 to 23, and most have a PropertyVisible
 * companion that asks mConnection.IsActive with the same id. Enum-backed fields appear as ints,
 * with a PropertyValues list under the same id that pairs each allowed key with a display string.
 * Every setter returns early when the value is unchanged and otherwise writes the model and then
 * calls NotifyPropertiesChanged. Four ArticleContent methods build pick lists from their factory
 * fields.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;


namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Builds the material pick list for article id 376 from
            /// mArticleFactoryLLBranch_Claw_Material. The number of criteria chooses the
            /// CreateCollection overload, and the same three-way dispatch is repeated in the three
            /// methods below.
            /// </summary>
            [PropertyArticleItemsValues(376, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                // A null Criteria means no filter, so the parameterless overload is called.
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection();
                }
                else if (Criteria.Length < 2)
                {
                    // This branch covers lengths 0 and 1, so an empty array reaches Criteria[0]
                    // and throws IndexOutOfRangeException. Only a one-element array passes its
                    // single criterion.
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    // Only the first two criteria are passed, so a three-element array gives the
                    // same result as its first two entries.
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Bolt pick list for article id 378, using the same null, one and two criteria
            /// dispatch, but through mArticleFactoryLLBranch_Claw_Bolts_bolt. It shares label
            /// LABEL_SCR_000000BA with property 352.
            /// </summary>
            [PropertyArticleItemsValues(378, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length < 2)
                {
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Splice material pick list for article id 387. It reuses the label of the claw
            /// material list (376) and differs only in the factory it calls.
            /// </summary>
            [PropertyArticleItemsValues(387, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection();
                }
                else if (Criteria.Length < 2)
                {
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Splice bolt pick list for article id 388, with the same dispatch as the methods
            /// above, over mArticleFactoryLLBranch_Splice_Bolts_bolt.
            /// </summary>
            [PropertyArticleItemsValues(388, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings))]
            public General.DesktopControls.PropertyEditor.NameImagePair[] LLBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length < 2)
                {
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Shows the ConnectionTypes enum field as an int so the editor can bind it to the
            /// dropdown under the same id 332.
            /// </summary>
            [Property(332, nameof(ENStrings.LABEL_SCR_0000009B), typeof(ENStrings), OrderIndex = 0, Html = "BoltedWeldedEN", IsLeading = false)]
            public int LLBranch_DC_Welded
            {
                // Convert.ToInt32 on the enum returns its underlying number, which the editor
                // matches against the keys of LLBranch_DC_WeldedList.
                get { return System.Convert.ToInt32(mConnection.LLBranch_DC_Welded); }
                set
                {
                    // The int is cast to ConnectionTypes before comparing. The cast does not check
                    // the value against the keys listed for 332, so the editor is relied on to
                    // send only 1 or 2.
                    if (mConnection.LLBranch_DC_Welded == (ConnectionTypes)value) return;
                    mConnection.LLBranch_DC_Welded = (ConnectionTypes)value;
                    // Runs only after the model has been written, so anything reading mConnection
                    // during the notification, such as the IsActive checks, sees the new value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers keys 1 and 2 only. A model value outside them, such as 0, is still returned
            /// by the getter but matches no entry here.
            /// </summary>
            [PropertyValues(332)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_WeldedList => new[]
            {
                new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060),
                new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000061)
            };

            /// <summary>
            /// Links visibility to id 332 by passing the same number to IsActive that the Property
            /// and PropertyValues attributes use. Each IsVisible property below follows this
            /// pattern with its own id.
            /// </summary>
            [PropertyVisible(332)]
            public bool IsVisibleLLBranch_DC_Welded => mConnection.IsActive(332);

            /// <summary>
            /// Maps the HollowSectionEndConnectionType field through an int, using the same
            /// cast-compare-write-notify sequence as 332.
            /// </summary>
            [Property(333, nameof(ENStrings.LABEL_SCR_000001B3), typeof(ENStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
            public int LLBranch_DC_EndConnectionType
            {
                get { return System.Convert.ToInt32(mConnection.LLBranch_DC_EndConnectionType); }
                set
                {
                    if (mConnection.LLBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value) return;
                    mConnection.LLBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Entries are listed in the order 0, 2, 4, 1, 3, 5, 6 rather than by key. Any ordering
            /// comes from the array position, while the key is what is written to the model, so
            /// choosing the fourth entry stores 1.
            /// </summary>
            [PropertyValues(333)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndConnectionTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006D),
                new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000008),
                new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000009),
                new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_0000006E),
                new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_0000000A),
                new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SER_0000000B),
                new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SER_0000000C),
            };

            [PropertyVisible(333)]
            public bool IsVisibleLLBranch_DC_EndConnectionType => mConnection.IsActive(333);

            /// <summary>
            /// Setback length stored as a Quantity, with the attribute carrying the text "20 mm".
            /// IsLeading is true here, unlike every other property in this zone.
            /// </summary>
            [Property(334, nameof(ENStrings.LABEL_SER_00000008), typeof(ENStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_s
            {
                get { return mConnection.LLBranch_s; }
                set
                {
                    // Quantity values are compared with the type's own == operator. An equal value
                    // skips both the write and the notification.
                    if (mConnection.LLBranch_s == value) return;
                    mConnection.LLBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(334)]
            public bool IsVisibleLLBranch_s => mConnection.IsActive(334);

            /// <summary>
            /// A plain bool flag with no PropertyValues list. It is compared, written and notified
            /// the same way as the int-backed properties.
            /// </summary>
            [Property(335, nameof(ENStrings.LABEL_SCR_000001B1), typeof(ENStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
            public bool LLBranch_WithAngles
            {
                get { return mConnection.LLBranch_WithAngles; }
                set
                {
                    if (mConnection.LLBranch_WithAngles == value) return;
                    mConnection.LLBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(335)]
            public bool IsVisibleLLBranch_WithAngles => mConnection.IsActive(335);

            /// <summary>
            /// A second bool flag beside 335, with its own visibility id 336. The two flags are
            /// stored independently of each other.
            /// </summary>
            [Property(336, nameof(ENStrings.LABEL_SCR_000001B2), typeof(ENStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
            public bool LLBranch_WithPlates
            {
                get { return mConnection.LLBranch_WithPlates; }
                set
                {
                    if (mConnection.LLBranch_WithPlates == value) return;
                    mConnection.LLBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(336)]
            public bool IsVisibleLLBranch_WithPlates => mConnection.IsActive(336);

            /// <summary>
            /// Maps the EndTeeConnectorType field through an int. Its list under id 337 offers keys
            /// 0 and 1.
            /// </summary>
            [Property(337, nameof(ENStrings.LABEL_SCR_000001B4), typeof(ENStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public int LLBranch_DC_EndTeeConnectorType
            {
                get { return System.Convert.ToInt32(mConnection.LLBranch_DC_EndTeeConnectorType); }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value) return;
                    mConnection.LLBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are cast directly to EndTeeConnectorType in the setter above.
            /// </summary>
            [PropertyValues(337)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndTeeConnectorTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006F),
                new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000070)
            };

            [PropertyVisible(337)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorType => mConnection.IsActive(337);

            /// <summary>
            /// Material is stored as a string and compared with string equality, so a change in
            /// case alone counts as a new value and triggers notification.
            /// </summary>
            [Property(338, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), OrderIndex = 6, Html = "MaterialEN", IsLeading = false)]
            public string LLBranch_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LLBranch_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.LLBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(338)]
            public bool IsVisibleLLBranch_DC_EndTeeConnectorMaterial => mConnection.IsActive(338);

            /// <summary>
            /// Tee section name, held as a string. It has no pick list in this class and is passed
            /// straight to the model.
            /// </summary>
            [Property(339, nameof(ENStrings.LABEL_SCR_00000048), typeof(ENStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
            public string LLBranch_DC_EndTeeSection
            {
                get { return mConnection.LLBranch_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeSection == value) return;
                    mConnection.LLBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(339)]
            public bool IsVisibleLLBranch_DC_EndTeeSection => mConnection.IsActive(339);

            /// <summary>
            /// Tee plate thickness as a Quantity, with the attribute text "10 mm". Its visibility
            /// is looked up under id 340.
            /// </summary>
            [Property(340, nameof(ENStrings.LABEL_SER_00000009), typeof(ENStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.LLBranch_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeePlateThickness == value) return;
                    mConnection.LLBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(340)]
            public bool IsVisibleLLBranch_DC_EndTeePlateThickness => mConnection.IsActive(340);

            /// <summary>
            /// Flange plate thickness, with attribute text "12 mm". This is the only thickness in
            /// the zone with a value other than 10 mm.
            /// </summary>
            [Property(341, nameof(ENStrings.LABEL_SER_0000000A), typeof(ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.LLBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndFlangePlateThickness == value) return;
                    mConnection.LLBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(341)]
            public bool IsVisibleLLBranch_DC_EndFlangePlateThickness => mConnection.IsActive(341);

            /// <summary>
            /// Uses the same label as 338 (LABEL_SCR_00000049). The two are told apart only by
            /// their ids and the model fields they write.
            /// </summary>
            [Property(342, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), OrderIndex = 10, Html = "MaterialEN", IsLeading = false)]
            public string LLBranch_DC_EndPlateMaterial
            {
                get { return mConnection.LLBranch_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateMaterial == value) return;
                    mConnection.LLBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(342)]
            public bool IsVisibleLLBranch_DC_EndPlateMaterial => mConnection.IsActive(342);

            /// <summary>
            /// End plate thickness, with attribute text "10 mm". It follows the same Quantity
            /// pattern as 340 and 341.
            /// </summary>
            [Property(343, nameof(ENStrings.LABEL_SCR_000000AA), typeof(ENStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_EndPlateThickness
            {
                get { return mConnection.LLBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_EndPlateThickness == value) return;
                    mConnection.LLBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(343)]
            public bool IsVisibleLLBranch_DC_EndPlateThickness => mConnection.IsActive(343);

            /// <summary>
            /// Cover plate material stored as a string. Its visibility depends on IsActive(344).
            /// </summary>
            [Property(344, nameof(ENStrings.LABEL_SER_0000000B), typeof(ENStrings), OrderIndex = 12, Html = "MaterialEN", IsLeading = false)]
            public string LLBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBranch_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesMaterial == value) return;
                    mConnection.LLBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(344)]
            public bool IsVisibleLLBranch_DC_CoverPlatesMaterial => mConnection.IsActive(344);

            /// <summary>
            /// Gap between the cover plates, held as a Quantity with attribute text "10 mm".
            /// </summary>
            [Property(345, nameof(ENStrings.LABEL_SER_0000000C), typeof(ENStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LLBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(345)]
            public bool IsVisibleLLBranch_DC_CoverPlatesSpliceGap => mConnection.IsActive(345);

            /// <summary>
            /// Cover plate thickness, held as a Quantity with attribute text "10 mm". It is the
            /// third cover plate property, after 344 and 345.
            /// </summary>
            [Property(346, nameof(ENStrings.LABEL_SER_0000000D), typeof(ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.LLBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.LLBranch_DC_CoverPlatesThickness == value) return;
                    mConnection.LLBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(346)]
            public bool IsVisibleLLBranch_DC_CoverPlatesThickness => mConnection.IsActive(346);

            /// <summary>
            /// End weld held as a string. Its size and type are stored separately under ids 348 and
            /// 349.
            /// </summary>
            [Property(347, nameof(ENStrings.LABEL_SCR_0000005D), typeof(ENStrings), OrderIndex = 15, Html = "FilletWeldsEN", IsLeading = false)]
            public string LLBranch_DC_EndWeld
            {
                get { return mConnection.LLBranch_DC_EndWeld; }
                set
                {
                    if (mConnection.LLBranch_DC_EndWeld == value) return;
                    mConnection.LLBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(347)]
            public bool IsVisibleLLBranch_DC_EndWeld => mConnection.IsActive(347);

            /// <summary>
            /// End weld size as a Quantity with attribute text "6 mm". It has its own visibility
            /// id, 348, separate from the weld string at 347.
            /// </summary>
            [Property(348, nameof(ENStrings.LABEL_SER_0000001A), typeof(ENStrings), OrderIndex = 16, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_EndWeldSize
            {
                get { return mConnection.LLBranch_DC_EndWeldSize; }
                set
                {
                    if (mConnection.LLBranch_DC_EndWeldSize == value) return;
                    mConnection.LLBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(348)]
            public bool IsVisibleLLBranch_DC_EndWeldSize => mConnection.IsActive(348);

            /// <summary>
            /// Maps the WeldTypeDraw field through an int. This Property attribute sets no Html
            /// value, unlike the other properties in this zone.
            /// </summary>
            [Property(349, nameof(ENStrings.LABEL_SER_0000000F), typeof(ENStrings), OrderIndex = 17, IsLeading = false)]
            public int LLBranch_DC_EndWeldType
            {
                get { return System.Convert.ToInt32(mConnection.LLBranch_DC_EndWeldType); }
                set
                {
                    if (mConnection.LLBranch_DC_EndWeldType == (WeldTypeDraw)value) return;
                    mConnection.LLBranch_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are cast to WeldTypeDraw by the setter above.
            /// </summary>
            [PropertyValues(349)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_EndWeldTypeList => new[]
            {
                new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000021),
                new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000022)
            };

            [PropertyVisible(349)]
            public bool IsVisibleLLBranch_DC_EndWeldType => mConnection.IsActive(349);

            /// <summary>
            /// Weld size between the tee stem and flange, held as a Quantity with attribute text "8
            /// mm".
            /// </summary>
            [Property(350, nameof(ENStrings.LABEL_SER_00000010), typeof(ENStrings), OrderIndex = 18, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LLBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize; }
                set
                {
                    if (mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize == value) return;
                    mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(350)]
            public bool IsVisibleLLBranch_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive(350);

            /// <summary>
            /// Slotted weld length, held as a Quantity with attribute text "100 mm". The model
            /// field name has no underscore before DirectlyBolted, and this property matches it.
            /// </summary>
            [Property(351, nameof(ENStrings.LABEL_SER_0000001B), typeof(ENStrings), OrderIndex = 19, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(351)]
            public bool IsVisibleLLBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(351);

            /// <summary>
            /// Bolt held as a string. Its hole type and slot direction are stored under ids 353 and
            /// 354.
            /// </summary>
            [Property(352, nameof(ENStrings.LABEL_SCR_000000BA), typeof(ENStrings), OrderIndex = 20, Html = "BoltsAS", IsLeading = false)]
            public string LLBranch_DC_Bolts_bolt
            {
                get { return mConnection.LLBranch_DC_Bolts_bolt; }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_bolt == value) return;
                    mConnection.LLBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(352)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt => mConnection.IsActive(352);

            /// <summary>
            /// Maps the HoleTypes field through an int. The four keys, 0 to 3, are listed under id
            /// 353.
            /// </summary>
            [Property(353, nameof(ENStrings.LABEL_SCR_0000012A), typeof(ENStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys run 0 to 3 in order, and each is cast to HoleTypes when written.
            /// </summary>
            [PropertyValues(353)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_HTList => new[]
            {
                new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
                new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
                new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
                new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043)
            };

            [PropertyVisible(353)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_HT => mConnection.IsActive(353);

            /// <summary>
            /// Maps the SlotDirection field through an int. The setter casts the chosen key to
            /// SlotDirection before comparing.
            /// </summary>
            [Property(354, nameof(ENStrings.LABEL_SCR_0000012B), typeof(ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBranch_DC_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LLBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LLBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.LLBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The entry with key 1 comes before the one with key 0 in label numbering (00000067
            /// and 00000068), but the keys themselves are listed in order 0, 1.
            /// </summary>
            [PropertyValues(354)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_VertSlotList => new[]
            {
                new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
                new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)
            };

            [PropertyVisible(354)]
            public bool IsVisibleLLBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(354);

            /// <summary>
            /// Writes LLGusset_DC_Bolts_bolt_HT on the model, a different field from the branch
            /// hole type at 353, even though both use the HoleTypes enum and the same int cast.
            /// </summary>
            [Property(355, nameof(ENStrings.LABEL_SER_00000014), typeof(ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLGusset_DC_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LLGusset_DC_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LLGusset_DC_Bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
