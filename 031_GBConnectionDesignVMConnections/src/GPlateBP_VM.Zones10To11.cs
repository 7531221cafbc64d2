/*
 * Exposes two region zones of a gusset-plate brace connection to a property editor. Each value
 * property reads and writes a value held by the connection, and a paired IsVisible property asks
 * the connection whether that input is active. The Property and PropertyVisible attributes share a
 * numeric ID, which is how the two are matched. Setters write only when the value changes and then
 * raise NotifyPropertiesChanged, so the editor can re-read values and visibility that one input
 * may have changed. Zone 11 also builds catalog-backed choice lists once in its constructor, and
 * its ArticleContent methods return them, optionally narrowed by up to two criteria strings.
 */
using System.Drawing;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using LanguageStrings = GBConnectionDesign.LanguageStrings.GBStrings;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Region zone 10 view model

        private partial class GPlateBP_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 208 links this property to IsVisibleULBrace_GussetPlate_Material below. In this
            /// zone, OrderIndex runs 1 to 9 across IDs 208 to 216, in step with the IDs.
            /// </summary>
            [Property(208, "LABEL_RCL_0000001F", typeof(LanguageStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
            public string ULBrace_GussetPlate_Material
            {
                get
                {
                    // No value is cached in the view model, so each read reflects the connection's
                    // current state, including changes made through other properties.
                    return mConnection.ULBrace_GussetPlate_Material;
                }
                set
                {
                    // Strings compare by value here, so re-entering the same text writes nothing
                    // and raises no notification. Null and a non-null string count as different.
                    if (mConnection.ULBrace_GussetPlate_Material != value)
                    {
                        mConnection.ULBrace_GussetPlate_Material = value;
                        // The notification follows the assignment so that anything it prompts to
                        // re-read sees the new value rather than the old one.
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// PropertyVisible(208) must carry the same ID as the Property attribute above, or the
            /// editor would pair this flag with a different input.
            /// </summary>
            [PropertyVisible(208)]
            public bool IsVisibleULBrace_GussetPlate_Material
            {
                get
                {
                    // The ID passed to IsActive must also match 208. Otherwise visibility would
                    // follow the active state of another input.
                    return mConnection.IsActive(208);
                }
            }

            /// <summary>
            /// Vertical gusset length, ID 209, with OrderIndex 2. It shares the Html value "Gusset"
            /// with the horizontal length that follows.
            /// </summary>
            [Property(209, "LABEL_RCL_00000199", typeof(LanguageStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false), QuantitySpecifications("32 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_VerLength
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_VerLength;
                }
                set
                {
                    // When the connection's quantity and the new one compare equal, nothing is
                    // written and no refresh is raised.
                    if (mConnection.ULBrace_GussetPlate_VerLength != value)
                    {
                        mConnection.ULBrace_GussetPlate_VerLength = value;
                        // Raised only after a real change, so the editor re-reads the zone once
                        // per edit.
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(209)]
            public bool IsVisibleULBrace_GussetPlate_VerLength
            {
                get
                {
                    // Visibility comes from the connection on every read, so it can change after
                    // any other input is edited.
                    return mConnection.IsActive(209);
                }
            }

            /// <summary>
            /// Horizontal gusset length, ID 210, with OrderIndex 3. It uses the same
            /// get/compare/set/notify pattern as the vertical length.
            /// </summary>
            [Property(210, "LABEL_RCL_0000019A", typeof(LanguageStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false), QuantitySpecifications("37 in")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength
            {
                get
                {
                    return mConnection.ULBrace_GussetPlate_HorLength;
                }
                set
                {
                    // Same equality guard as the other setters: an unchanged quantity leaves the
                    // connection and the editor untouched.
                    if (mConnection.ULBrace_GussetPlate_HorLength != value)
                    {
                        mConnection.ULBrace_GussetPlate_HorLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(210)]
            public bool IsVisibleULBrace_GussetPlate_HorLength
            {
                get
                {
                    // This is the only source of visibility for ID 210.
                    return mConnection.IsActive(210);
                }
            }

            /// <summary>
            /// Turning reinforcement on or off can change which of IDs 212 to 216 report active.
            /// The notification after the change lets their visibility be re-read.
            /// </summary>
            [Property(211, "LABEL_RCL_0000019B", typeof(LanguageStrings), OrderIndex = 4, Html = "BraceReinforcement", IsLeading = false)]
            public bool ULBrace_WithReinforcementArea
            {
                get
                {
                    return mConnection.ULBrace_WithReinforcementArea;
                }
                set
                {
                    // A bool compares by value, so only a real toggle reaches the connection.
                    if (mConnection.ULBrace_WithReinforcementArea != value)
                    {
                        mConnection.ULBrace_WithReinforcementArea = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(211)]
            public bool IsVisibleULBrace_WithReinforcementArea
            {
                get
                {
                    // The toggle for ID 211 has its own active check, separate from the IDs 212 to
                    // 216 it affects.
                    return mConnection.IsActive(211);
                }
            }

            /// <summary>
            /// IDs 212 to 216 share the Html value "BraceReinforcementData", while ID 211 uses
            /// "BraceReinforcement".
            /// </summary>
            [Property(212, "LABEL_RCL_0000019C", typeof(LanguageStrings), OrderIndex = 5, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications("0.25 in")]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementThickness
            {
                get
                {
                    return mConnection.ULBrace_ReinforcementThickness;
                }
                set
                {
                    // Skips the write when the thickness is unchanged.
                    if (mConnection.ULBrace_ReinforcementThickness != value)
                    {
                        mConnection.ULBrace_ReinforcementThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(212)]
            public bool IsVisibleULBrace_ReinforcementThickness
            {
                get
                {
                    // Visibility of ID 212 is whatever the connection reports, which can depend on
                    // the reinforcement flag above.
                    return mConnection.IsActive(212);
                }
            }

            /// <summary>
            /// Reinforcement height, ID 213, with OrderIndex 6. Same accessor pattern as the
            /// thickness.
            /// </summary>
            [Property(213, "LABEL_RCL_0000019D", typeof(LanguageStrings), OrderIndex = 6, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementHeight
            {
                get
                {
                    return mConnection.ULBrace_ReinforcementHeight;
                }
                set
                {
                    // Skips the write when the height is unchanged.
                    if (mConnection.ULBrace_ReinforcementHeight != value)
                    {
                        mConnection.ULBrace_ReinforcementHeight = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(213)]
            public bool IsVisibleULBrace_ReinforcementHeight
            {
                get
                {
                    // Visibility of ID 213 is whatever the connection reports.
                    return mConnection.IsActive(213);
                }
            }

            /// <summary>
            /// Reinforcement length, ID 214, with OrderIndex 7.
            /// </summary>
            [Property(214, "LABEL_RCL_0000019E", typeof(LanguageStrings), OrderIndex = 7, Html = "BraceReinforcementData", IsLeading = false), QuantitySpecifications("10 in")]
            public Bentley.Structural.Units.Quantity ULBrace_ReinforcementLength
            {
                get
                {
                    return mConnection.ULBrace_ReinforcementLength;
                }
                set
                {
                    // Skips the write when the length is unchanged.
                    if (mConnection.ULBrace_ReinforcementLength != value)
                    {
                        mConnection.ULBrace_ReinforcementLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(214)]
            public bool IsVisibleULBrace_ReinforcementLength
            {
                get
                {
                    // Visibility of ID 214 is whatever the connection reports.
                    return mConnection.IsActive(214);
                }
            }

            /// <summary>
            /// A string-valued input, ID 215. Its setter compares strings by value, as the material
            /// setter does.
            /// </summary>
            [Property(215, "LABEL_RCL_00000157", typeof(LanguageStrings), OrderIndex = 8, Html = "BraceReinforcementData", IsLeading = false)]
            public string ULBrace_ReinforcementWeld
            {
                get
                {
                    return mConnection.ULBrace_ReinforcementWeld;
                }
                set
                {
                    // Equal text is ignored. A change to or from null counts as a change.
                    if (mConnection.ULBrace_ReinforcementWeld != value)
                    {
                        mConnection.ULBrace_ReinforcementWeld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(215)]
            public bool IsVisibleULBrace_ReinforcementWeld
            {
                get
                {
                    // Visibility of ID 215 is whatever the connection reports.
                    return mConnection.IsActive(215);
                }
            }

            /// <summary>
            /// An int-valued input, ID 216, and the last in zone 10 by OrderIndex (9).
            /// </summary>
            [Property(216, "LABEL_RCL_0000018C", typeof(LanguageStrings), OrderIndex = 9, Html = "BraceReinforcementData", IsLeading = false)]
            public int ULBrace_ReinforcementWeldD
            {
                get
                {
                    return mConnection.ULBrace_ReinforcementWeldD;
                }
                set
                {
                    // Integers compare exactly, so only a different number is written.
                    if (mConnection.ULBrace_ReinforcementWeldD != value)
                    {
                        mConnection.ULBrace_ReinforcementWeldD = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(216)]
            public bool IsVisibleULBrace_ReinforcementWeldD
            {
                get
                {
                    // Visibility of ID 216 is whatever the connection reports.
                    return mConnection.IsActive(216);
                }
            }
        }

        #endregion

        #region Region zone 11 view model

        [PropertyGroup("LABEL_RCL_0000006C", typeof(LanguageStrings), 0, 27)]
        [PropertyGroup("LABEL_RCL_000001C8", typeof(LanguageStrings), 28, 39)]
        [PropertyGroup("LABEL_RCL_000001C9", typeof(LanguageStrings), 40, 52)]
        private partial class GPlateBP_VM_Zone11 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection that backs every property and active check in zone 11. It is set once
            /// in the constructor and never replaced.
            /// </summary>
            private readonly IGPlateBP mConnection;
            /// <summary>
            /// The catalog source for the article factories. The filter predicates read it again
            /// each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Cached article collections

            /// <summary>
            /// One factory per choice list. Each is created once in the constructor and reused on
            /// every ArticleContent call.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_Weld;
            /// <summary>
            /// Narrowed to steel materials by its constructor predicate.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// Narrowed to I-shaped sections.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
            /// <summary>
            /// Its predicate admits both L and C shapes.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
            /// <summary>
            /// Narrowed to steel materials, like the other material factories.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;
            #endregion

            /// <summary>
            /// Both arguments are stored first, because every factory below is built from
            /// mDatabase.
            /// </summary>
            public GPlateBP_VM_Zone11(IGPlateBP Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // This must come before the factories. With a null Database, the first
                // mDatabase.Bolts access throws NullReferenceException.
                mDatabase = Database;

                #region Cached article collections initialization

                // Bolt and weld lists have no filter, so every catalog bolt or weld is offered.
                mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The predicate uses Item as a key into the Materials list cast to
                // TArticleList<Material, MaterialFilter>. If Materials is some other type, the
                // cast throws InvalidCastException. Only items whose MaterialType is Steel pass.
                mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item =>
                    { return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; }
                );
                mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    Item =>
                    { return ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.I; }
                );
                // A separate factory with the same steel predicate as the tee connector material
                // list.
                mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item =>
                    { return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; }
                );
                // Unfiltered like the DC weld factory, but a distinct instance.
                mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // The || short-circuits. An L item is looked up once, while a C item is looked up
                // twice, first for the L test and then for the C test.
                mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
                    Item =>
                    { return (((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.L || ((TArticleList<Section, SectionFilter>)mDatabase.Sections)[Item].Shape == SectionShapes.C); }
                );
                // Steel-only predicate for the claw material list.
                mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item =>
                    { return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; }
                );
                // Unfiltered bolt factory for the claw bolts.
                mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                // Steel-only predicate for the splice material list.
                mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
                    Item =>
                    { return ((TArticleList<Material, MaterialFilter>)mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; }
                );
                // Unfiltered bolt factory for the splice bolts. It is the last of the eleven
                // factories.
                mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                #endregion

            }

            /// <summary>
            /// Overrides RegionZoneViewModel. A fresh 53-element ID array is allocated on each
            /// call.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // Zone 11 counts as having active data if any of its IDs, 217 through 269, is
                // active. The list has to stay in step with the IDs used in the Property and
                // PropertyVisible attributes below. An id left out here can hide the whole zone
                // even when that input applies.
                foreach (var id in new int[] { 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269 })
                {
                    // Returns at the first active id, so the cost depends on where the first
                    // active one falls. With none active, all 53 IDs are checked and the method
                    // returns false.
                    if (mConnection.IsActive(id))
                    {
                        return true;
                    }
                }
                return false;
            }

            #region Underlying properties and property definition
    
            #region Tab: Brace
            #region Group: limits

            /// <summary>
            /// ID 217, with OrderIndex 0. It is the only property in this file marked IsLeading =
            /// true.
            /// </summary>
            [Property(217, "LABEL_RCL_0000019F", typeof(LanguageStrings), OrderIndex = 0, Html = "Setback", IsLeading = true), QuantitySpecifications("1.0 in")]
            public Bentley.Structural.Units.Quantity ULBrace_s
            {
                get
                {
                    // Reads through to the connection with no local copy.
                    return mConnection.ULBrace_s;
                }
                set
                {
                    // An unchanged quantity leaves the connection untouched.
                    if (mConnection.ULBrace_s != value)
                    {
                        mConnection.ULBrace_s = value;
                        // Raised after the write so that re-read values are current.
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(217)]
            public bool IsVisibleULBrace_s
            {
                get
                {
                    // ID 217 is the first ID that IsAnyDataActive checks.
                    return mConnection.IsActive(217);
                }
            }

            /// <summary>
            /// ID 218, sharing the Html value "CnxType" with ULBrace_WithPlates. This setter
            /// changes only ULBrace_WithAngles itself.
            /// </summary>
            [Property(218, "LABEL_RCL_000001A0", typeof(LanguageStrings), OrderIndex = 1, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithAngles
            {
                get
                {
                    return mConnection.ULBrace_WithAngles;
                }
                set
                {
                    if (mConnection.ULBrace_WithAngles != value)
                    {
                        mConnection.ULBrace_WithAngles = value;
                        // The notification lets the editor re-read ULBrace_WithPlates and the
                        // visibility flags in case the connection changed them.
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(218)]
            public bool IsVisibleULBrace_WithAngles
            {
                get
                {
                    return mConnection.IsActive(218);
                }
            }

            /// <summary>
            /// ID 219, the second "CnxType" flag. Like ULBrace_WithAngles, its setter writes only
            /// its own value.
            /// </summary>
            [Property(219, "LABEL_RCL_000001A1", typeof(LanguageStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
            public bool ULBrace_WithPlates
            {
                get
                {
                    return mConnection.ULBrace_WithPlates;
                }
                set
                {
                    if (mConnection.ULBrace_WithPlates != value)
                    {
                        mConnection.ULBrace_WithPlates = value;
                        // Raised only after a real toggle.
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(219)]
            public bool IsVisibleULBrace_WithPlates
            {
                get
                {
                    // Visibility of ID 219 is whatever the connection reports.
                    return mConnection.IsActive(219);
                }
            }


            #endregion
            #region Group: angle

            /// <summary>
            /// The editor calls this by ID 221 to fill a choice list. Null Criteria returns the
            /// full list, and one entry passes one criterion. A longer array passes only the first
            /// two entries: with {"a","b","c"}, the call is CreateCollection("a","b") and "c" is
            /// ignored.
            /// </summary>
            [PropertyArticleItemsValues(221, "LABEL_RCL_0000005D", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                // The null test comes first, because reading Length on a null array would throw.
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// Same three-way dispatch over the weld factory for ID 232.
            /// </summary>
            [PropertyArticleItemsValues(232, "LABEL_RCL_00000045", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);

            }
            #endregion
            #region Group: EndTeeConnector

            /// <summary>
            /// ID 237 shares its label key with IDs 240, 246 and 257. All four return steel-only
            /// material lists.
            /// </summary>
            [PropertyArticleItemsValues(237, "LABEL_RCL_00000042", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// ID 238 returns only I-shaped sections, using the same dispatch on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(238, "LABEL_RCL_00000041", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// End plate material for ID 240. It is steel-only, through its own factory instance.
            /// </summary>
            [PropertyArticleItemsValues(240, "LABEL_RCL_00000042", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// End weld list for ID 242, unfiltered, with the same dispatch on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(242, "LABEL_RCL_00000045", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);

            }

            #endregion
            #region Group: claw

            /// <summary>
            /// Claw section list for ID 245. It holds L and C shapes, narrowed further by any
            /// criteria passed.
            /// </summary>
            [PropertyArticleItemsValues(245, "LABEL_RCL_00000041", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// Claw material list for ID 246, steel-only.
            /// </summary>
            [PropertyArticleItemsValues(246, "LABEL_RCL_00000042", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// Claw bolt list for ID 251, unfiltered, with the same dispatch on Criteria.
            /// </summary>
            [PropertyArticleItemsValues(251, "LABEL_RCL_0000005D", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            }

            #endregion
            #region Brace splice plate

            /// <summary>
            /// Splice material list for ID 257, steel-only.
            /// </summary>
            [PropertyArticleItemsValues(257, "LABEL_RCL_00000042", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);

            }

            /// <summary>
            /// Splice bolt list for ID 265. Like every article ID here, it falls inside the 217 to
            /// 269 range that IsAnyDataActive checks.
            /// </summary>
            [PropertyArticleItemsValues(265, "LABEL_RCL_0000005D", typeof(LanguageStrings))]
            public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length == 1)
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

            }

            #endregion
            #endregion
            #endregion
        }

        #endregion
    }
}
