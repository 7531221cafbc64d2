/*
 * Exposes gusset plate connection inputs to a property editor through two nested zone view models
 * of GussetPlateTGB_VM. Each editable property reads from and writes to the connection object. It
 * skips the write when the value is unchanged and otherwise raises NotifyPropertiesChanged so the
 * editor can refresh. A paired IsVisible property asks the connection whether that property's
 * numeric id is active. Zone15 builds one article collection factory per catalogue-backed input in
 * its constructor. Its ArticleContent methods turn optional criteria strings into NameImagePair
 * lists from those factories, and IsAnyDataActive reports whether any of its ids is active.
 */
using System;

using General.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;

using ENStrings = ENConnectionDesign.LanguageStrings.ENStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// The id 325 ties this property to PropertyVisibleAttribute(325) and to IsActive(325)
            /// below, so all three must change together; OrderIndex places it among the zone's
            /// entries, and QuantitySpecifications supplies a 40 mm quantity specification.
            /// </summary>
            [PropertyAttribute(325, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 61, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_Splice_Leh
            {
                get { return mConnection.ULBranch_Splice_Leh; }
                // Returning on an equal value avoids rewriting the connection and raising
                // NotifyPropertiesChanged when the editor re-sends the current value; a different
                // value is stored first and only then announced, so listeners read the new value.
                set
                {
                    if (mConnection.ULBranch_Splice_Leh == value)
                        return;
                    mConnection.ULBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(325)]
            public bool IsVisibleULBranch_Splice_Leh
            {
                // Visibility is not stored in the view model; it is asked of the connection on
                // every read, so it follows changes made through other properties.
                get { return mConnection.IsActive(325); }
            }

            /// <summary>
            /// Same pattern as the property above, keyed by id 326 with a 40 mm quantity
            /// specification.
            /// </summary>
            [PropertyAttribute(326, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 62, IsLeading = false, Html = "BoltsGroupEN")]
            [QuantitySpecifications("40 mm")]
            public Quantity ULBranch_Splice_Lev
            {
                get { return mConnection.ULBranch_Splice_Lev; }
                set
                {
                    if (mConnection.ULBranch_Splice_Lev == value)
                        return;
                    mConnection.ULBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(326)]
            public bool IsVisibleULBranch_Splice_Lev
            {
                get { return mConnection.IsActive(326); }
            }

            /// <summary>
            /// Id 327, with a 10 mm quantity specification, grouped under a different Html key from
            /// the two bolt group entries above.
            /// </summary>
            [PropertyAttribute(327, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 63, IsLeading = false, Html = "GussetSplices")]
            [QuantitySpecifications("10 mm")]
            public Quantity ULBranch_Splice_t
            {
                get { return mConnection.ULBranch_Splice_t; }
                set
                {
                    if (mConnection.ULBranch_Splice_t == value)
                        return;
                    mConnection.ULBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(327)]
            public bool IsVisibleULBranch_Splice_t
            {
                get { return mConnection.IsActive(327); }
            }

            [PropertyAttribute(328, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 64, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int ULBranch_Splice_Bolts_bolt_HT
            {
                // The enum is exposed as its underlying int because the editor's choices are
                // DisplayedKeyValuePair<int> keys; Convert.ToInt32 gives that number, and the
                // setter casts it back with (HoleTypes)value.
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    // The cast happens before the comparison, so the guard compares enum values; a
                    // key chosen from the list below round-trips because each key was made from
                    // the same enum member.
                    if (mConnection.ULBranch_Splice_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.ULBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(328)]
            public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on each read; each entry pairs an enum member's int
                    // value with its localized display string, offering four hole types in this
                    // order.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Slotted, ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Countersunk, ENStrings.DROPDOWN_SCR_00000043)
                    };
                }
            }
            [PropertyVisibleAttribute(328)]
            public bool IsVisibleULBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(328); }
            }

            [PropertyAttribute(329, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 65, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int ULBranch_Splice_Bolts_bolt_VertSlot
            {
                // Same int-to-enum bridge as the hole type, here over SlotDirection.
                get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is cast to SlotDirection before comparing, so the guard and
                    // the stored value both use the enum.
                    if (mConnection.ULBranch_Splice_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.ULBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(329)]
            public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Only two choices are offered, perpendicular and along, each keyed by its
                    // enum member's int value.
                    return new DisplayedKeyValuePair<int>[] 
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Perpendicular, ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Along, ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }
            [PropertyVisibleAttribute(329)]
            public bool IsVisibleULBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(329); }
            }

            [PropertyAttribute(330, "LABEL_JOA_00000035", typeof(ENStrings), OrderIndex = 66, IsLeading = false, Html = "GussetSplices")]
            public bool ULBranch_Splice_Double
            {
                // A plain bool needs no conversion; the equality guard still stops repeated
                // notifications.
                get { return mConnection.ULBranch_Splice_Double; }
                set
                {
                    if (mConnection.ULBranch_Splice_Double == value)
                        return;
                    mConnection.ULBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(330)]
            public bool IsVisibleULBranch_Splice_Double
            {
                get { return mConnection.IsActive(330); }
            }

            /// <summary>
            /// Id 331 closes this zone's range of 325 through 331; the quantity specification is
            /// 0.0 mm.
            /// </summary>
            [PropertyAttribute(331, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 67, IsLeading = false, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBranch_Splice_Ecc
            {
                // The getter passes the connection's Quantity through unchanged, so the displayed
                // eccentricity is whatever the connection currently holds.
                get { return mConnection.ULBranch_Splice_Ecc; }
                set
                {
                    if (mConnection.ULBranch_Splice_Ecc == value)
                        return;
                    mConnection.ULBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(331)]
            public bool IsVisibleULBranch_Splice_Ecc
            {
                get { return mConnection.IsActive(331); }
            }
        }

        [PropertyGroupAttribute("LABEL_SCR_00000087", typeof(ENStrings), 0, 42)]
        [PropertyGroupAttribute("LABEL_JOA_00000036", typeof(ENStrings), 43, 54)]
        [PropertyGroupAttribute("LABEL_JOA_00000037", typeof(ENStrings), 55, 67)]
        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection whose values the zone's properties edit and whose IsActive answers
            /// drive visibility; it is assigned once, in the constructor.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Source of the catalogues that feed the factories; the filter lambdas capture this
            /// instance and look each item up by name whenever they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Article Collection Factory Declarations
            /// <summary>
            /// One factory per catalogue-backed input; each pairs a database collection with an
            /// optional name predicate that decides which entries are listed.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBranch_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBranch_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBranch_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBranch_Splice_Bolts_bolt; 
            #endregion

            #region Constructor
            /// <summary>
            /// The connection and database are stored before the factories are built, because the
            /// factory arguments read mDatabase collections and the filter lambdas read mDatabase
            /// later.
            /// </summary>
            public GussetPlateTGB_VM_Zone15(IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;

                #region Article Collection Factory Declarations
                // Material predicates index mDatabase.Materials by the item name and keep only
                // entries whose MaterialType is Steel, so a non-steel material never appears in
                // this list.
                mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Only sections whose Shape is T pass, so the end tee choice lists tee sections
                // alone.
                mArticleFactoryLLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.T; });
                // The fully qualified generic arguments name the same types as the short form on
                // the line above, since both fields are declared with the same Material and
                // MaterialFilter.
                mArticleFactoryLLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Welds get a null predicate, so no lambda narrows this list here.
                mArticleFactoryLLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // Bolts are likewise passed a null predicate.
                mArticleFactoryLLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryLLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryLLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                // The claw angle list keeps only sections whose Shape is L.
                mArticleFactoryLLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.L; });
                mArticleFactoryLLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryLLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                // The splice material follows the same steel-only rule as every other material
                // factory in this constructor.
                mArticleFactoryLLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // The splice bolt factory, like the other bolt factories, has no predicate.
                mArticleFactoryLLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                #endregion
            }
            #endregion

            #region IsAnyDataActive Override
            /// <summary>
            /// The zone counts as having data if any id from 332 through 399 is active; that is 68
            /// ids, covering every article property id below, so a new property added to this zone
            /// needs its id added here.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                #region Dynamic Code Block for IsAnyDataActive Override
                int[] ActivePropertyIndexes = new int[] {
                    332, 333, 334, 335, 336, 337, 338, 339, 340, 341,
                    342, 343, 344, 345, 346, 347, 348, 349, 350, 351,
                    352, 353, 354, 355, 356, 357, 358, 359, 360, 361,
                    362, 363, 364, 365, 366, 367, 368, 369, 370, 371,
                    372, 373, 374, 375, 376, 377, 378, 379, 380, 381,
                    382, 383, 384, 385, 386, 387, 388, 389, 390, 391,
                    392, 393, 394, 395, 396, 397, 398, 399};
                // The scan stops at the first active id, so only the ids before it are queried;
                // false is returned only after all 68 report inactive.
                foreach (int ActivePropertyIndex in ActivePropertyIndexes)
                    if (mConnection.IsActive(ActivePropertyIndex))
                        return true;

                return false;
                #endregion
            }
            #endregion


            #region CreateArticleCollection Methods
            /// <summary>
            /// Dispatches on the criteria: null asks for the whole filtered collection, an array of
            /// length one passes Criteria[0], and longer arrays pass only the first two, so
            /// {"a","b","c"} calls CreateCollection("a", "b"). Id 338 links this list to the
            /// matching property.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(338, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same dispatch over the tee section factory, whose predicate already limits results
            /// to T shapes before any criteria apply.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(339, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Same dispatch for the end plate material, id 342; it shares its label with the other
            /// steel material lists.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(342, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Cover plate material, id 344, using its own steel-only factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(344, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// End weld list for id 347; with no predicate, only the criteria passed here can
            /// narrow the weld catalogue.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(347, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Bolt list for id 352, drawn from the unfiltered bolt factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(352, "LABEL_SCR_000000BA", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Tie rod plate material, id 363, again steel only.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(363, "LABEL_SCR_0000008B", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Tie rod weld list, id 366, from its own unfiltered weld factory.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(366, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Weld list for id 372, with the same null, one-element and two-element criteria
            /// handling.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(372, "LABEL_SCR_00000091", typeof(ENStrings))]
            public NameImagePair[] LLBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Claw angle list for id 375; the factory predicate admits only L sections, and the
            /// criteria are applied on top of that.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(375, "LABEL_SCR_0000008A", typeof(ENStrings))]
            public NameImagePair[] LLBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection();
                else if (Criteria.Length <= 1)
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0]);
                else
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion
        }
    }
}
