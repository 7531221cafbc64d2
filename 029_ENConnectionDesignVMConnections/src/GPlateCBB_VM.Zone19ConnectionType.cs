/*
 * Shows one zone of a gusset plate connection's settings in a property editor, reading and writing
 * straight through to the connection object given to the constructor. The constructor builds one
 * article factory per selectable list, and each attributed ...ArticleContent method passes the
 * editor's criteria to its factory to get name/image choices. Each property pairs an accessor with
 * an IsVisible... flag that asks the connection whether that item's id is active, and
 * IsAnyDataActive makes the same check over the zone's id range. Setters write only when the value
 * differs and then call NotifyPropertiesChanged, so every real edit is followed by change
 * notification.
 */
using System;

using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone19, LRBrace_DC
        private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
        {
            #region Constructors
            /// <summary>
            /// Keeps the connection and database for use by every member, then builds the factories
            /// behind the article lists. Each list gets its own factory instance, even where
            /// several share the same filter rule.
            /// </summary>
            public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // mDatabase must be set before the factories below are built, because their first
                // arguments read mDatabase.Materials, .Sections, .Welds and .Bolts right away;
                // with the order swapped these reads would hit an unset field.
                mDatabase = Database;
                // The material predicate looks each key up again in mDatabase.Materials when it
                // runs and accepts only Steel, so it tests the entry the database holds at that
                // moment. The same predicate is repeated for every material factory.
                mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                // For the end tee section, only sections whose Shape is HSS_RECT pass the filter.
                mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => (mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT));
                mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                // Weld and bolt factories get null in place of a predicate, unlike the material
                // and section factories.
                mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The claw angle test joins two shape checks with OR, so a section passes if it is
                // either LEqual or LUnequal.
                mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => ((mDatabase.Sections[Item].Shape == SectionShapes.LEqual) || (mDatabase.Sections[Item].Shape == SectionShapes.LUnequal)));
                mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
                mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }
            #endregion
            #region Methods
            /// <summary>
            /// Reports whether any item of this zone is active on the connection. The IDs 413 to
            /// 481 are the contiguous range owned by this zone; items added to the zone must extend
            /// this list or they will not keep the zone shown.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The loop stops at the first active id, so an empty list or all-inactive IDs give
                // false.
                int[] items = new int[] { 413,414,415,416,417,418,419,420,421,422,423,424,425,426,427,428,429,430,431,432,433,434,435,436,437,438,439,440,441,442,443,444,445,446,447,448,449,450,451,452,453,454,455,456,457,458,459,460,461,462,463,464,465,466,467,468,469,470,471,472,473,474,475,476,477,478,479,480,481 };
                // IDs are checked in ascending order. The cost is one IsActive call per id until a
                // hit, with 69 calls in the worst case, 413 through 481.
                foreach (int i in items)
                    if (mConnection.IsActive(i))
                        return true;
                return false;
            }
            #endregion
            #region Database
            /// <summary>
            /// The id in the attribute ties this list to the property with the same id below (420
            /// is the end tee connector material). The IDs must stay in step with the property
            /// attributes and with the range checked in IsAnyDataActive.
            /// </summary>
            [PropertyArticleItemsValues(420, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                // The result depends on how many criteria there are. Null calls the no-argument
                // CreateCollection. A one-element array passes only Criteria[0]. Two or more
                // elements pass Criteria[0] and Criteria[1] and ignore the rest, so {"a", "b",
                // "c"} calls CreateCollection("a", "b").
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same criteria handling, served by the HSS_RECT-only section factory. Its label key
            /// 8A is shared with the claw angle list at 457, while the material lists use 8B.
            /// </summary>
            [PropertyArticleItemsValues(421, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// End plate material list for id 424, using the steel-only material factory with the
            /// same null/one/two criteria split.
            /// </summary>
            [PropertyArticleItemsValues(424, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Cover plate material list for id 426. Its factory has the same steel rule as the
            /// other material lists, but it is a separate instance.
            /// </summary>
            [PropertyArticleItemsValues(426, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// End weld list for id 429, from a weld factory built with a null filter. The label
            /// key 91 recurs on the other weld lists at 448 and 454.
            /// </summary>
            [PropertyArticleItemsValues(429, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for id 434, from a bolt factory with a null filter. The label key BA is
            /// shared by the bolt lists at 460 and 470.
            /// </summary>
            [PropertyArticleItemsValues(434, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Tie rod plate material list for id 445, using the steel-only material rule.
            /// </summary>
            [PropertyArticleItemsValues(445, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Tie rod weld list for id 448, backed by its own weld factory with a null filter.
            /// </summary>
            [PropertyArticleItemsValues(448, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for id 454. It is separate from the end weld (429) and tie rod weld (448)
            /// lists, though all three are built the same way.
            /// </summary>
            [PropertyArticleItemsValues(454, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw angle list for id 457, offering sections of either angle shape through the OR
            /// filter set up in the constructor.
            /// </summary>
            [PropertyArticleItemsValues(457, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw material list for id 458, using the steel-only rule.
            /// </summary>
            [PropertyArticleItemsValues(458, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw bolt list for id 460, from its own bolt factory with a null filter.
            /// </summary>
            [PropertyArticleItemsValues(460, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Splice material list for id 469, steel only.
            /// </summary>
            [PropertyArticleItemsValues(469, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Splice bolt list for id 470. It follows the same criteria split as every other list
            /// here: null, one element, or the first two of several.
            /// </summary>
            [PropertyArticleItemsValues(470, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
            #region Properties - Single
            /// <summary>
            /// This is the zone's leading property (IsLeading true, OrderIndex 0). The other single
            /// properties follow with OrderIndex 1 to 7 in the same order as their IDs.
            /// </summary>
            [Property(413, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 0, Html = "SetbackCBB", IsLeading = true)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBrace_s
            {
                // The value is compared with the connection's current value before writing, so
                // assigning an equal Quantity neither writes nor calls NotifyPropertiesChanged.
                set { if (mConnection.LRBrace_s != value) { mConnection.LRBrace_s = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LRBrace_s; }
            }
            /// <summary>
            /// Visibility is not stored in this class. Each read asks the connection whether id 413
            /// is active, so it follows the connection's state after any edit.
            /// </summary>
            [PropertyVisible(413)]
            public bool IsVisibleLRBrace_s { get { return mConnection.IsActive(413); } }
            /// <summary>
            /// The same pass-through pattern as LRBrace_s, with the same QuantitySpecifications
            /// string, for id 414.
            /// </summary>
            [Property(414, "LABEL_SCR_000001B0", typeof(ENStrings), OrderIndex = 1, Html = "BracesSetback", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback
            {
                // The setter writes to the connection and notifies only when the new Quantity
                // differs from the stored one.
                set { if (mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback != value) { mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback; }
            }
            [PropertyVisible(414)]
            public bool IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(414); } }
            /// <summary>
            /// A boolean flag passed straight through to the connection, with the same change check
            /// before the write.
            /// </summary>
            [Property(415, "LABEL_SCR_000001B1", typeof(ENStrings), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
            public bool LRBrace_WithAngles
            {
                set { if (mConnection.LRBrace_WithAngles != value) { mConnection.LRBrace_WithAngles = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LRBrace_WithAngles; }
            }
            [PropertyVisible(415)]
            public bool IsVisibleLRBrace_WithAngles { get { return mConnection.IsActive(415); } }
            /// <summary>
            /// The second boolean flag, id 416, built the same way as LRBrace_WithAngles.
            /// </summary>
            [Property(416, "LABEL_SCR_000001B2", typeof(ENStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
            public bool LRBrace_WithPlates
            {
                set { if (mConnection.LRBrace_WithPlates != value) { mConnection.LRBrace_WithPlates = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LRBrace_WithPlates; }
            }
            [PropertyVisible(416)]
            public bool IsVisibleLRBrace_WithPlates { get { return mConnection.IsActive(416); } }
            #endregion
            #region Properties - Values - Single
            /// <summary>
            /// Exposes the ConnectionTypes enum as an Int32 so the editor can match it against the
            /// keys in LRBrace_DC_WeldedList. The getter converts with Convert.ToInt32 and the
            /// setter casts back.
            /// </summary>
            [Property(417, "LABEL_SCR_0000009B", typeof(ENStrings), OrderIndex = 4, Html = "BoltedWelded", IsLeading = false)]
            public Int32 LRBrace_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_Welded); }
                // The comparison is made on the enum after the cast, so picking the current entry
                // again causes no write and no notification.
                set { if (mConnection.LRBrace_DC_Welded != (SteelFrameConnectionElements.ConnectionTypes)value) { mConnection.LRBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged(); } }
            }
            [PropertyValues(417)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_WeldedList
            {
                get
                {
                    // Keys 1 and 2 are the integers the setter casts to ConnectionTypes. A new
                    // choice needs a pair whose key is the matching enum value.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000060),
                                                              new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000061) };
                }
            }
            [PropertyVisible(417)]
            public bool IsVisibleLRBrace_DC_Welded { get { return mConnection.IsActive(417); } }
            /// <summary>
            /// Same int/enum bridge as above, here for HollowSectionEndConnectionType at id 418.
            /// </summary>
            [Property(418, "LABEL_SCR_000001B3", typeof(ENStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
            public Int32 LRBrace_DC_EndConnectionType
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType); }
                // The incoming int is cast to HollowSectionEndConnectionType and compared with the
                // stored value before anything is written.
                set { if (mConnection.LRBrace_DC_EndConnectionType != (SteelFrameConnectionElements.HollowSectionEndConnectionType)value) { mConnection.LRBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value; NotifyPropertiesChanged(); } }
            }
            [PropertyValues(418)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // Entries are listed with keys 0, 2, 4, 1, 3, 5, 6, so the array order differs
                    // from key order. The setter uses the key, not the position in the array.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006D),
                                                              new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SER_00000008),
                                                              new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SER_00000009),
                                                              new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_0000006E),
                                                              new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SER_0000000A),
                                                              new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SER_0000000B),
                                                              new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SER_0000000C)};
                }
            }
            [PropertyVisible(418)]
            public bool IsVisibleLRBrace_DC_EndConnectionType { get { return mConnection.IsActive(418); } }
            /// <summary>
            /// Shares the EndConnectionType Html key with id 418 but has its own id, label and enum
            /// type.
            /// </summary>
            [Property(419, "LABEL_SCR_000001B4", typeof(ENStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
            public Int32 LRBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType); }
                // Casts to EndTeeConnectorType, writes only on a real change, then notifies.
                set { if (mConnection.LRBrace_DC_EndTeeConnectorType != (SteelFrameConnectionElements.EndTeeConnectorType)value) { mConnection.LRBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value; NotifyPropertiesChanged(); } }
            }
            [PropertyValues(419)]
            public DisplayedKeyValuePair<Int32>[] LRBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // The two keys, 0 and 1, are what the setter casts to EndTeeConnectorType.
                    return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000006F),
                                                              new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000070) };
                }
            }
            /// <summary>
            /// Visible only while the connection reports id 419 active.
            /// </summary>
            [PropertyVisible(419)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(419); } }
            /// <summary>
            /// The end tee material is kept as a string key on the connection. Its choices come
            /// from the steel-filtered article list with the same id.
            /// </summary>
            [Property(420, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 7, Html = "MaterialEN", IsLeading = false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                // Uses string inequality, so re-selecting the same material name causes no write
                // and no notification.
                set { if (mConnection.LRBrace_DC_EndTeeConnectorMaterial != value) { mConnection.LRBrace_DC_EndTeeConnectorMaterial = value; NotifyPropertiesChanged(); } }
                get { return mConnection.LRBrace_DC_EndTeeConnectorMaterial; }
            }
            #endregion
        }
        #endregion
    }
}
