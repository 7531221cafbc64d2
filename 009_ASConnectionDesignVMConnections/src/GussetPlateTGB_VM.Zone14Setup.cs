/*
 * Exposes steel gusset connection data to a property editor as view-model zones. Each property
 * reads and writes through to the connection object. Setters leave an unchanged value alone and
 * only raise a change notification after a real write. Visibility comes from the connection's
 * IsActive check on the same numeric id that the Property attribute carries. Zone14 also builds
 * one article factory per pick list in its constructor, and each ArticleContent method passes the
 * editor's criteria array to the matching factory's CreateCollection overload. Materials are
 * limited to steel, sections to T or L shapes, and weld and bolt lists are built with a null
 * filter.
 */
using LanguageStrings = ASConnectionDesign.LanguageStrings;
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using ASConnectionDesign;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone13 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Data
            #region SET 1.0502
            /// <summary>
            /// Id 326 links this property to IsVisibleULBranch_Splice_Double through the matching
            /// PropertyVisible(326) attribute. If the id changes, both attributes must change
            /// together, or the flag will govern a different row.
            /// </summary>
            [Property(326, nameof(LanguageStrings.ASStrings.LABEL_SER_000001D1),
                typeof(LanguageStrings.ASStrings), OrderIndex = 74, Html = "GussetSplices", IsLeading = false)]
            public bool ULBranch_Splice_Double
            {
                // Reads straight from the connection with no local copy, so the editor always
                // shows the connection's current value, even after other code changes it.
                get { return mConnection.ULBranch_Splice_Double; }
                set
                {
                    // Leaves the property alone when the editor writes back the value it already
                    // holds, so re-binding or re-committing an unchanged checkbox raises no change
                    // notification.
                    if (mConnection.ULBranch_Splice_Double == value) return;
                    mConnection.ULBranch_Splice_Double = value;
                    // Raised only after the connection holds the new value, so any listener that
                    // reads properties back during the notification sees the update.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The row is shown only while the connection reports id 326 active. The getter asks
            /// the connection on every read and caches nothing, so visibility follows the
            /// connection's state at once.
            /// </summary>
            [PropertyVisible(326)]
            public bool IsVisibleULBranch_Splice_Double
            {
                get { return this.mConnection.IsActive(326); }
            }

            /// <summary>
            /// The QuantitySpecifications attribute gives the editor the format string "0.0 mm" for
            /// this value. OrderIndex 75 follows the OrderIndex 74 of the splice checkbox above.
            /// </summary>
            [Property(327, nameof(LanguageStrings.ASStrings.LABEL_SER_00000174),
                typeof(LanguageStrings.ASStrings), OrderIndex = 75, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity ULBranch_Splice_Ecc
            {
                // Returns the connection's Quantity as is, with no unit conversion in this layer.
                get { return mConnection.ULBranch_Splice_Ecc; }
                set
                {
                    // Uses the same guard as the boolean above: writing a value equal to the
                    // current one returns before the setter and the notification.
                    if (mConnection.ULBranch_Splice_Ecc == value ) return;
                    mConnection.ULBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 327 ties this visibility flag to the eccentricity property above, so the two IDs
            /// must change together.
            /// </summary>
            [PropertyVisible(327)]
            public bool IsVisibleULBranch_Splice_Ecc
            {
                get { return this.mConnection.IsActive(327); }
            }
            #endregion
            #endregion
        }
        [PropertyGroup("LABEL_SER_00000050", typeof(LanguageStrings.ASStrings), 0, 49)]
        [PropertyGroup("LABEL_SER_0000022B", typeof(LanguageStrings.ASStrings), 50, 61)]
        [PropertyGroup("LABEL_SER_0000022C", typeof(LanguageStrings.ASStrings), 62, 75)]
        private partial class GussetPlateTGB_VM_Zone14 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// The connection is both the source and the target of every property in this zone. It
            /// also answers the IsActive id checks that drive visibility and IsAnyDataActive.
            /// </summary>
            private readonly ASConnectionDesign.Connections.IGussetPlateTGB mConnection;
            /// <summary>
            /// Supplies the Materials, Sections, Welds and Bolts collections passed to the
            /// factories. It is also read again inside the filter lambdas, which index it by item
            /// each time a filter is evaluated.
            /// </summary>
            private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
            /// <summary>
            /// There is one factory per pick list, and each one is used by exactly one
            /// ArticleContent method below. Lists with identical filters still get separate
            /// factories, so changing one list's filter leaves the others unchanged.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBranch_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLBranch_DC_EndWeld;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLLBranch_DC_Weld;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLLBranch_Claw_Angle;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBranch_Claw_Material;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLBranch_Claw_Bolts_bolt;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLLBranch_Splice_Material;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLLBranch_Splice_Bolts_bolt;

            #region Constructor
            /// <summary>
            /// Initializes a new instance of the GussetPlateTGB_VM_Zone14 class.
            /// </summary>
            public GussetPlateTGB_VM_Zone14(ASConnectionDesign.Connections.IGussetPlateTGB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
            {

                // Both fields must be assigned before the factories are built, because each
                // factory constructor call below reads this.mDatabase immediately to pass a
                // collection. If this order were swapped, those reads would see null.
                this.mConnection = Connection;
                this.mDatabase = Database;

                // The predicate receives an item key and looks the item up again in
                // mDatabase.Materials to test its MaterialType. Only items whose type equals
                // MaterialTypes.Steel satisfy it. For example, an entry with any other
                // MaterialType returns false.
                mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    this.mDatabase.Materials, 
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The predicate tests Shape == SectionShapes.T, so this list admits T sections
                // only.
                mArticleFactoryLLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
                     this.mDatabase.Sections, 
                     (Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.T);
                
                // This repeats the steel-only predicate for a separate list. Editing one of these
                // lambdas affects only its own pick list.
                mArticleFactoryLLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    this.mDatabase.Materials, 
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // This is the same steel test for the cover plate material list.
                mArticleFactoryLLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    this.mDatabase.Materials, 
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Passes null where the material and section factories pass a predicate, so no
                // type or shape test is written here for welds.
                mArticleFactoryLLBranch_DC_EndWeld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(
                    this.mDatabase.Welds, null);
                // Bolts also get a null filter, and this pattern repeats for the claw and splice
                // bolt lists below.
                mArticleFactoryLLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
                    this.mDatabase.Bolts, null);
                
                // This applies the steel-only predicate to the tie rod plate material list.
                mArticleFactoryLLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    this.mDatabase.Materials, 
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // This weld list and the next one are built from the same mDatabase.Welds
                // collection with a null filter, just like the end weld list. They differ only in
                // which property they serve.
                mArticleFactoryLLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(
                    this.mDatabase.Welds, null);
                mArticleFactoryLLBranch_DC_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(
                    this.mDatabase.Welds, null);

                // The predicate tests Shape == SectionShapes.L, so the claw angle list admits L
                // sections only, while the end tee list above admits only T sections.
                mArticleFactoryLLBranch_Claw_Angle = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(
                    this.mDatabase.Sections,
                    (Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.L);
                    
                // This is the steel-only predicate for the claw material list.
                mArticleFactoryLLBranch_Claw_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    this.mDatabase.Materials, 
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
                    this.mDatabase.Bolts, null);

                // This is the steel-only predicate for the splice material list, the last material
                // factory built here.
                mArticleFactoryLLBranch_Splice_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(
                    this.mDatabase.Materials, 
                    (Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
                    this.mDatabase.Bolts, null);



            }
            #endregion

            /// <summary>
            /// A new 76-element array is built on each call. Ids 326 and 327, which belong to the
            /// splice properties of Zone13, are outside the range 328 to 403, so they never make
            /// this zone count as active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The zone counts as active if any one of IDs 328 to 403 is active in the
                // connection. The loop stops at the first active id, and returns false only after
                // all 76 IDs are checked. An id added to this zone's properties must also be added
                // to this list, or the zone can stay hidden while that property alone is active.
                foreach (var item in new int[] { 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385, 386, 387, 388, 389, 390, 391, 392, 393, 394, 395, 396, 397, 398, 399, 400, 401, 402, 403 })
                    if (this.mConnection.IsActive(item)) return true;
                // Reached only when every id in the array reported inactive.
                return false;
            }

            #region Data
            #region LL Branch

            #region Local Options
            /// <summary>
            /// The criteria array is routed by its length. Null calls CreateCollection(), a
            /// one-element array passes its first entry, and two or more pass only the first two.
            /// For example, {"a","b","c"} becomes CreateCollection("a","b") and "c" is dropped. A
            /// non-null array must hold at least one element for Criteria[0] to exist.
            /// </summary>
            [PropertyArticleItemsValues(335, nameof(LanguageStrings.ASStrings.LABEL_SER_00000053), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            /// <summary>
            /// Id 336 serves the T-section list built in the constructor. It uses the same null,
            /// one-element and two-element routing as the material method above.
            /// </summary>
            [PropertyArticleItemsValues(336, nameof(LanguageStrings.ASStrings.LABEL_SER_00000052), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 339 serves the end plate material list, which holds steel only, through its own
            /// factory.
            /// </summary>
            [PropertyArticleItemsValues(339, nameof(LanguageStrings.ASStrings.LABEL_SER_00000053), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 342 serves the cover plate material list, which holds steel only. It uses the
            /// same null, one-element and two-element routing.
            /// </summary>
            [PropertyArticleItemsValues(342, nameof(LanguageStrings.ASStrings.LABEL_SER_00000053), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 346 serves the end weld list. That factory was built with a null filter, so any
            /// narrowing here comes from the criteria alone.
            /// </summary>
            [PropertyArticleItemsValues(346, nameof(LanguageStrings.ASStrings.LABEL_SER_00000057), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_EndWeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 353 serves the bolt list for the DC bolts. The label key LABEL_SER_0000003A is
            /// shared with the claw and splice bolt methods.
            /// </summary>
            [PropertyArticleItemsValues(353, nameof(LanguageStrings.ASStrings.LABEL_SER_0000003A), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 364 serves the tie rod plate material list, which holds steel only.
            /// </summary>
            [PropertyArticleItemsValues(364, nameof(LanguageStrings.ASStrings.LABEL_SER_00000053), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 368 serves the tie rod weld list. It uses the same routing, and its factory was
            /// built with a null filter.
            /// </summary>
            [PropertyArticleItemsValues(368, nameof(LanguageStrings.ASStrings.LABEL_SER_00000057), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 375 serves the third weld list, which draws on the same Welds collection as ids
            /// 346 and 368 but through its own factory.
            /// </summary>
            [PropertyArticleItemsValues(375, nameof(LanguageStrings.ASStrings.LABEL_SER_00000057), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_DC_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 378 serves the claw angle list, which holds L sections only.
            /// </summary>
            [PropertyArticleItemsValues(378, nameof(LanguageStrings.ASStrings.LABEL_SER_00000052), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_Claw_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 379 serves the claw material list, which holds steel only.
            /// </summary>
            [PropertyArticleItemsValues(379, nameof(LanguageStrings.ASStrings.LABEL_SER_00000053), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_Claw_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 381 serves the claw bolt list. It uses the same null, one-element and two-element
            /// routing.
            /// </summary>
            [PropertyArticleItemsValues(381, nameof(LanguageStrings.ASStrings.LABEL_SER_0000003A), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 390 serves the splice material list, which holds steel only.
            /// </summary>
            [PropertyArticleItemsValues(390, nameof(LanguageStrings.ASStrings.LABEL_SER_00000053), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_Splice_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

            /// <summary>
            /// Id 392 serves the splice bolt list, the last of the fourteen ArticleContent methods.
            /// Like the others, it needs either null or an array with at least one element.
            /// </summary>
            [PropertyArticleItemsValues(392, nameof(LanguageStrings.ASStrings.LABEL_SER_0000003A), typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] LLBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                {
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
                    return mArticleFactoryLLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }
            #endregion

            #region SET 1.1501
            /// <summary>
            /// The editor sees an int while the connection stores a BraceConnectorType. The getter
            /// converts the enum to its underlying value, and the setter casts the int back. The
            /// values offered come from LLBranch_ConnectorTypeList, which shares id 328.
            /// </summary>
            [Property(328, nameof(LanguageStrings.ASStrings.LABEL_SER_000001AF),
                typeof(LanguageStrings.ASStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
            public int LLBranch_ConnectorType
            {
                // Convert.ToInt32 on an enum yields its underlying integer, which matches the keys
                // in the dropdown list below.
                get { return Convert.ToInt32(mConnection.LLBranch_ConnectorType); }
                set
                {
                    // The stored enum is compared as an int, so re-selecting the current dropdown
                    // entry returns before any write or notification.
                    if ((int)mConnection.LLBranch_ConnectorType == value)
                        return;
                    mConnection.LLBranch_ConnectorType = (BraceConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(328) binds this dropdown to the connector type property. Each entry
            /// pairs an enum value cast to int with a localized string. A new two-entry array,
            /// HSSMember then ClawAngle, is built on every read.
            /// </summary>
            [PropertyValues(328)]
            public DisplayedKeyValuePair<int>[] LLBranch_ConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>((int)BraceConnectorType.HSSMember, LanguageStrings.ASStrings.DROPDOWN_SER_00000099),
                            new DisplayedKeyValuePair<int>((int)BraceConnectorType.ClawAngle, LanguageStrings.ASStrings.DROPDOWN_SER_0000009A)
                        };
                }
            }
            /// <summary>
            /// The connector type row is shown only while id 328 is active in the connection.
            /// </summary>
            [PropertyVisible(328)]
            public bool IsVisibleLLBranch_ConnectorType
            {
                get { return this.mConnection.IsActive(328); }
            }

            /// <summary>
            /// Id 329 is backed by the ConnectionTypes enum, exposed as an int the same way as the
            /// connector type above.
            /// </summary>
            [Property(329, nameof(LanguageStrings.ASStrings.LABEL_SER_00000039),
                typeof(LanguageStrings.ASStrings), OrderIndex = 1, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLBranch_DC_Welded
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_Welded); }
                set
                {
                    if ((int)mConnection.LLBranch_DC_Welded == value)
                        return;
                    // Casts the selected key back to ConnectionTypes. The expected keys are the
                    // two listed below.
                    mConnection.LLBranch_DC_Welded = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list offers two entries, ConnectionTypes.Manual then
            /// ConnectionTypes.LimitState. Their int keys are what the setter above receives.
            /// </summary>
            [PropertyValues(329)]
            public DisplayedKeyValuePair<int>[] LLBranch_DC_WeldedList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[] {
                            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Manual, LanguageStrings.ASStrings.DROPDOWN_SER_0000000B),
                            new DisplayedKeyValuePair<int>((int)ConnectionTypes.LimitState, LanguageStrings.ASStrings.DROPDOWN_SER_0000000C)
                        };
                }
            }
            /// <summary>
            /// The row is shown only while id 329 is active in the connection.
            /// </summary>
            [PropertyVisible(329)]
            public bool IsVisibleLLBranch_DC_Welded
            {
                get { return this.mConnection.IsActive(329); }
            }

            /// <summary>
            /// Id 330 maps an int onto HollowSectionEndConnectionType. It uses the same convert,
            /// compare, cast and notify steps as the two dropdown properties above.
            /// </summary>
            [Property(330, nameof(LanguageStrings.ASStrings.LABEL_SER_00000187),
                typeof(LanguageStrings.ASStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
            public int LLBranch_DC_EndConnectionType
            {
                get { return Convert.ToInt32(mConnection.LLBranch_DC_EndConnectionType); }
                set
                {
                    // The guard compares the underlying ints, so writing the current value back
                    // returns without a notification.
                    if ((int)mConnection.LLBranch_DC_EndConnectionType == value)
                        return;
                    // The cast turns the int key into the enum the connection stores, and the
                    // notification is raised only after this write.
                    mConnection.LLBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
            #endregion
            #endregion
        }
    }
}
