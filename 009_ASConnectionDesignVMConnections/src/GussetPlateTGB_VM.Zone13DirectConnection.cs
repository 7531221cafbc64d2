/*
 * Exposes one connection zone's settings to a property editor driven by attributes, reading and
 * writing the shared mConnection object directly so the view model holds no copy of its own. Each
 * setting is tied together by a numeric id: Property marks the editable value, PropertyValues
 * gives the int keys and labels for an enum-backed choice, PropertyVisible reads
 * mConnection.IsActive with that same id, and PropertyArticleItemsValues marks a method that asks
 * an article factory field for a pick list. Every setter returns early when the value is
 * unchanged, and otherwise stores the value and then calls NotifyPropertiesChanged.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {


        #region ConnectionTypes_ConnectionZoneViewModel

        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {



            /// <summary>
            /// Pick list for id 260, the same id carried by the ULBranch_DC_EndTeeSection property
            /// further down. How many entries Criteria has decides which CreateCollection overload
            /// is called, and every ArticleContent method in this class repeats this same three-way
            /// branch over its own factory field.
            /// </summary>
            [PropertyArticleItemsValues(260, "LABEL_SER_00000052", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                // A null array means no criteria, so the parameterless overload is used. Null has
                // to be tested first, because reading Criteria.Length on null would throw a
                // NullReferenceException.
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection();
                }

                // With two or more entries, only the first two are passed on. Anything after index
                // 1 is ignored, so { "a", "b", "c" } gives the same call as { "a", "b" }.
                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                }
                // Reached with exactly one entry, or with an empty array. An empty array has no
                // index 0, so Criteria[0] throws IndexOutOfRangeException; callers must pass null
                // or at least one element.
                return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);

            }
            /// <summary>
            /// Id 263 matches the ULBranch_DC_EndPlateMaterial string property. Label key
            /// LABEL_SER_00000053 is shared with the lists for ids 266, 288, 303 and 314, so
            /// changing that one resource string changes all five labels.
            /// </summary>
            [PropertyArticleItemsValues(263, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// Id 266 matches the ULBranch_DC_CoverPlatesMaterial property. Its factory field is
            /// separate from the end plate material list above, even though both use the same label
            /// key.
            /// </summary>
            [PropertyArticleItemsValues(266, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// IDs 270 through 316 on the article lists have no matching Property in this class
            /// part. Their fields are bound by id elsewhere in the zone.
            /// </summary>
            [PropertyArticleItemsValues(270, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                // The three weld lists (ids 270, 292 and 299) share label key LABEL_SER_00000057
                // but call CreateCollection on three different factory fields.
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_EndWeld.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// Bolt list for id 277. Ids 305 and 316 reuse label key LABEL_SER_0000003A, each with
            /// its own factory field.
            /// </summary>
            [PropertyArticleItemsValues(277, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    // Order matters here: Criteria[0] goes in as the first argument and
                    // Criteria[1] as the second, so swapping the two array entries passes
                    // different criteria to the factory.
                    return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// Tie rod plate material list, id 288, built from its own factory field with the same
            /// null, one-entry and two-entry handling as above.
            /// </summary>
            [PropertyArticleItemsValues(288, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// Tie rod weld list, id 292. Only the factory field differs from the weld lists for
            /// ids 270 and 299.
            /// </summary>
            [PropertyArticleItemsValues(292, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);

            }

            [PropertyArticleItemsValues(299, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// Id 302 reuses label key LABEL_SER_00000052, the same key as the end tee section list
            /// for id 260 at the top of the class.
            /// </summary>
            [PropertyArticleItemsValues(302, "LABEL_SER_00000052", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_Claw_Angle.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0]);

            }

            [PropertyArticleItemsValues(303, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_Claw_Material.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// Claw bolt list, id 305, kept apart from the claw material list (id 303) by its own
            /// factory field.
            /// </summary>
            [PropertyArticleItemsValues(305, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);

            }

            [PropertyArticleItemsValues(314, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_Splice_Material.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// The last list in the class. Like the others, it returns whatever array the factory
            /// builds and adds no filtering or copying of its own.
            /// </summary>
            [PropertyArticleItemsValues(316, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection();
                }

                if (Criteria.Length > 1)
                {
                    return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
                return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);

            }

            /// <summary>
            /// An enum-backed choice exposed as int, because the dropdown keys below are ints.
            /// Across ids 252 to 269, OrderIndex is always the id minus 252; for example, 269 − 252
            /// = 17 for the last setting. Inserting a setting between them means shifting the
            /// indexes that follow.
            /// </summary>
            [Property(252, "LABEL_SER_000001AF", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int ULBranch_ConnectorType
            {
                // Convert.ToInt32 turns the BraceConnectorType value into its underlying number,
                // and that number is what the dropdown keys are matched against.
                get { return Convert.ToInt32(mConnection.ULBranch_ConnectorType); }
                set
                {
                    // Comparing before writing means that re-sending the current value fires no
                    // notification. For example, writing 1 when the stored type already converts
                    // to 1 returns at once.
                    if ((int)mConnection.ULBranch_ConnectorType == value) return;
                    // C# enum casts do not check range, so an int that matches no
                    // BraceConnectorType member is still stored as it is.
                    mConnection.ULBranch_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value;
                    // Called only after the new value is in mConnection, so anything that reads
                    // mConnection in response already sees the update.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are the ints the setter above receives. Each get builds a new array, so
            /// a caller that changes the returned array does not affect what the next caller gets.
            /// </summary>
            [PropertyValues(252)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBranch_ConnectorTypeList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[] 
                        {
                            new General.Core.DisplayedKeyValuePair<int>
                            (0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000099),
new General.Core.DisplayedKeyValuePair<int>
                            (1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000009A),
                        };
                }
            }

            /// <summary>
            /// Re-read from mConnection.IsActive on every access. Setting the value above does not
            /// change this flag directly.
            /// </summary>
            [PropertyVisible(252)]
            public bool IsVisibleULBranch_ConnectorType { get { return mConnection.IsActive(252); } }

            /// <summary>
            /// The same int-to-enum pattern as id 252, stored as ConnectionTypes.
            /// </summary>
            [Property(253, "LABEL_SER_00000039", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 1, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULBranch_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.ULBranch_DC_Welded); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_Welded == value) return;
                    mConnection.ULBranch_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(253)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBranch_DC_WeldedList
            {
                get
                {
                    // Keys here start at 1, not 0. No entry in this list has key 0, so a stored 0
                    // would match none of the offered entries.
                    return new General.Core.DisplayedKeyValuePair<int>[] 
                        {
                            new General.Core.DisplayedKeyValuePair<int>
                            (1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000B),
new General.Core.DisplayedKeyValuePair<int>
                            (2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000C),
                        };
                }
            }

            [PropertyVisible(253)]
            public bool IsVisibleULBranch_DC_Welded { get { return mConnection.IsActive(253); } }

            /// <summary>
            /// Maps to HollowSectionEndConnectionType. Html key EndConnectionType is also used by
            /// ids 258, 261, 262, 264, 267 and 268.
            /// </summary>
            [Property(254, "LABEL_SER_00000187", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int ULBranch_DC_EndConnectionType
            {
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndConnectionType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndConnectionType == value) return;
                    mConnection.ULBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(254)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBranch_DC_EndConnectionTypeList
            {
                get
                {
                    // Entries run 0, 2, 4, 1, 3, 5, 6. The getter and setter match by key, not by
                    // position in this array, so picking the third entry sends 4, not 2;
                    // reordering the entries leaves stored values unchanged.
                    return new General.Core.DisplayedKeyValuePair<int>[] 
                        {
                            new General.Core.DisplayedKeyValuePair<int>
                            (0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000064),
new General.Core.DisplayedKeyValuePair<int>
                            (2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008C),
new General.Core.DisplayedKeyValuePair<int>
                            (4, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008D),
new General.Core.DisplayedKeyValuePair<int>
                            (1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000065),
new General.Core.DisplayedKeyValuePair<int>
                            (3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008E),
new General.Core.DisplayedKeyValuePair<int>
                            (5, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008F),
new General.Core.DisplayedKeyValuePair<int>
                            (6, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000090),
                        };
                }
            }

            [PropertyVisible(254)]
            public bool IsVisibleULBranch_DC_EndConnectionType { get { return mConnection.IsActive(254); } }

            /// <summary>
            /// The only property in this class with IsLeading = true. QuantitySpecifications
            /// carries "20 mm", while the other quantity settings below carry "10 mm" or "12 mm".
            /// </summary>
            [Property(255, "LABEL_SER_0000021E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_s
            {
                get { return mConnection.ULBranch_s; }
                set
                {
                    // This uses the Quantity type's own == comparison. An equal value skips both
                    // the write and the notification.
                    if (mConnection.ULBranch_s == value) return;
                    mConnection.ULBranch_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(255)]
            public bool IsVisibleULBranch_s { get { return mConnection.IsActive(255); } }

            /// <summary>
            /// A plain bool needs no cast and no values list, so only the value and its visibility
            /// flag are registered under id 256.
            /// </summary>
            [Property(256, "LABEL_SER_00000185", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
            public bool ULBranch_WithAngles
            {
                get { return mConnection.ULBranch_WithAngles; }
                set
                {
                    // The early return keeps a repeated true or false from raising a notification.
                    if (mConnection.ULBranch_WithAngles == value) return;
                    mConnection.ULBranch_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(256)]
            public bool IsVisibleULBranch_WithAngles { get { return mConnection.IsActive(256); } }

            /// <summary>
            /// Registered the same way as id 256: a bool value plus a visibility flag, with no
            /// values list.
            /// </summary>
            [Property(257, "LABEL_SER_00000186", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
            public bool ULBranch_WithPlates
            {
                get { return mConnection.ULBranch_WithPlates; }
                set
                {
                    if (mConnection.ULBranch_WithPlates == value) return;
                    mConnection.ULBranch_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(257)]
            public bool IsVisibleULBranch_WithPlates { get { return mConnection.IsActive(257); } }

            /// <summary>
            /// Maps to EndTeeConnectorType. The list for id 258 offers only keys 0 and 1.
            /// </summary>
            [Property(258, "LABEL_SER_00000188", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public int ULBranch_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.ULBranch_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.ULBranch_DC_EndTeeConnectorType == value) return;
                    mConnection.ULBranch_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(258)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBranch_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[] 
                        {
                            new General.Core.DisplayedKeyValuePair<int>
                            (0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000066),
new General.Core.DisplayedKeyValuePair<int>
                            (1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000067),
                        };
                }
            }

            [PropertyVisible(258)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(258); } }

            /// <summary>
            /// Shares label key LABEL_SER_00000033 and Html key MaterialAS-NZS with id 263. Unlike
            /// 263, no ArticleContent method in this class carries id 259.
            /// </summary>
            [Property(259, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBranch_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.ULBranch_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // String == compares by value with ordinal rules, so a value that differs only
                    // in letter case counts as a change and raises the notification. Null against
                    // null returns early.
                    if (mConnection.ULBranch_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.ULBranch_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(259)]
            public bool IsVisibleULBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(259); } }

            /// <summary>
            /// IDs 259 and 260 sit next to each other. The section picked here comes from the
            /// article list with id 260 at the top of this class.
            /// </summary>
            [Property(260, "LABEL_SER_00000076", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
            public string ULBranch_DC_EndTeeSection
            {
                get
                {
                    return mConnection.ULBranch_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.ULBranch_DC_EndTeeSection == value) return;
                    mConnection.ULBranch_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(260)]
            public bool IsVisibleULBranch_DC_EndTeeSection { get { return mConnection.IsActive(260); } }

            /// <summary>
            /// Quantity with QuantitySpecifications "10 mm". Ids 264, 267 and 268 use the same
            /// string, and id 262 uses "12 mm".
            /// </summary>
            [Property(261, "LABEL_SER_00000189", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBranch_DC_EndTeePlateThickness; }
                set
                {
                    // Same guard as the other quantity setters: the stored value and the
                    // notification change only when == reports a difference.
                    if (mConnection.ULBranch_DC_EndTeePlateThickness == value) return;
                    mConnection.ULBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(261)]
            public bool IsVisibleULBranch_DC_EndTeePlateThickness { get { return mConnection.IsActive(261); } }

            [Property(262, "LABEL_SER_0000018A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.ULBranch_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndFlangePlateThickness == value) return;
                    mConnection.ULBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(262)]
            public bool IsVisibleULBranch_DC_EndFlangePlateThickness { get { return mConnection.IsActive(262); } }

            [Property(263, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.ULBranch_DC_EndPlateMaterial;
                }
                set
                {
                    // The article list for id 263 near the top of the class supplies entries for
                    // this same id. This setter stores whatever string it is given, without
                    // checking it against that list.
                    if (mConnection.ULBranch_DC_EndPlateMaterial == value) return;
                    mConnection.ULBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)]
            public bool IsVisibleULBranch_DC_EndPlateMaterial { get { return mConnection.IsActive(263); } }

            [Property(264, "LABEL_SER_0000018B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_EndPlateThickness
            {
                get { return mConnection.ULBranch_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_EndPlateThickness == value) return;
                    mConnection.ULBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(264)]
            public bool IsVisibleULBranch_DC_EndPlateThickness { get { return mConnection.IsActive(264); } }

            /// <summary>
            /// Uses PlateComponentType, the same enum as id 269. OrderIndex 13 places it among the
            /// ULBranch settings even though its name has no ULBranch prefix.
            /// </summary>
            [Property(265, "LABEL_SER_000000C1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
            public int ULPlateType
            {
                get { return Convert.ToInt32(mConnection.ULPlateType); }
                set
                {
                    if ((int)mConnection.ULPlateType == value) return;
                    mConnection.ULPlateType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(265)]
            public General.Core.DisplayedKeyValuePair<int>[] ULPlateTypeList
            {
                get
                {
                    // Same two keys and label strings as the list for id 269. They are built
                    // separately, so editing one does not change the other.
                    return new General.Core.DisplayedKeyValuePair<int>[] 
                        {
                            new General.Core.DisplayedKeyValuePair<int>
                            (0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
new General.Core.DisplayedKeyValuePair<int>
                            (1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044),
                        };
                }
            }

            [PropertyVisible(265)]
            public bool IsVisibleULPlateType { get { return mConnection.IsActive(265); } }

            /// <summary>
            /// Label key LABEL_SER_00000222 differs from the one used by ids 259 and 263, though
            /// Html key MaterialAS-NZS is the same.
            /// </summary>
            [Property(266, "LABEL_SER_00000222", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.ULBranch_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesMaterial == value) return;
                    mConnection.ULBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(266)]
            public bool IsVisibleULBranch_DC_CoverPlatesMaterial { get { return mConnection.IsActive(266); } }

            [Property(267, "LABEL_SER_0000021A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_CoverPlatesSpliceGap
            {
                // Read straight from mConnection on every access, like every other getter here. No
                // value is cached in the view model.
                get { return mConnection.ULBranch_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.ULBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(267)]
            public bool IsVisibleULBranch_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(267); } }

            [Property(268, "LABEL_SER_0000021C", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 16, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity ULBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.ULBranch_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.ULBranch_DC_CoverPlatesThickness == value) return;
                    mConnection.ULBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(268)]
            public bool IsVisibleULBranch_DC_CoverPlatesThickness { get { return mConnection.IsActive(268); } }



            /// <summary>
            /// The last setting in the zone, at OrderIndex 17. It writes the same
            /// PlateComponentType enum as ULPlateType (id 265) but into a separate field of
            /// mConnection.
            /// </summary>
            [Property(269, "LABEL_SER_00000223", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
            public int ULBranch_DC_CoverPlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.ULBranch_DC_CoverPlatesComponentType); }
                set
                {
                    // The int is compared against the enum's underlying value, so the early return
                    // depends on the keys 0 and 1 matching PlateComponentType's numbers.
                    if ((int)mConnection.ULBranch_DC_CoverPlatesComponentType == value) return;
                    mConnection.ULBranch_DC_CoverPlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(269)]
            public General.Core.DisplayedKeyValuePair<int>[] ULBranch_DC_CoverPlatesComponentTypeList
            {
                get
                {
                    return new General.Core.DisplayedKeyValuePair<int>[] 
                        {
                            new General.Core.DisplayedKeyValuePair<int>
                            (0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
new General.Core.DisplayedKeyValuePair<int>
                            (1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044),
                        };
                }
            }

            /// <summary>
            /// Like every visibility flag in this class, it passes its own id to
            /// mConnection.IsActive. Here that id is 269.
            /// </summary>
            [PropertyVisible(269)]
            public bool IsVisibleULBranch_DC_CoverPlatesComponentType { get { return mConnection.IsActive(269); } }

        }
        
        #endregion

    }
}
