/*
 * Sets up a connection zone. The constructor keeps the connection and database and creates one
 * article collection factory per catalogue-backed input; some factories get a filter delegate that
 * admits only steel materials or only L and T2L sections. IsAnyDataActive reports the zone active
 * as soon as any of ids 524 to 572 is active in the connection. The content method for id 527
 * turns up to two criteria strings into a call on its factory.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
        [PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
        [PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
        [PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
        [PropertyGroup("LABEL_SCR_000000E4", typeof(AISCStrings), 23, 35)]
        [PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone17:RegionZoneViewModel
        {
        /// <summary>
        /// The connection answers IsActive for each id in this zone.
        /// </summary>
        private readonly IGPlateCBB mConnection;
        private readonly IConnectionDatabase mDatabase;

        public GPlateCBB_VM_Zone17(IGPlateCBB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;
            // The filter lambdas capture mDatabase and look up the item by name each time they
            // run. This material filter admits an item only when its MaterialType is Steel.
            mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
            // Bolt and weld factories get null instead of a filter delegate.
            mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            // Only sections whose Shape is L or T2L pass this filter.
            mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate((string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.T2L));
            mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel));
            mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        }

        public override bool IsAnyDataActive()
        {
            // IDs 524 to 572 must cover every field in this zone. An id left out here can leave
            // the zone hidden even when that field is active.
            foreach (int id in new int[] { 524, 525, 526, 527, 528, 529, 530, 531, 532, 533, 534, 535, 536, 537, 538, 539, 540, 541, 542, 543, 544, 545, 546, 547, 548, 549, 550, 551, 552, 553, 554, 555, 556, 557, 558, 559, 560, 561, 562, 563, 564, 565, 566, 567, 568, 569, 570, 571, 572 })
            {
                // The loop stops at the first active id, so the order of the list does not change
                // the result.
                if (mConnection.IsActive(id))
                    return true;
            }
            // The zone is reported inactive only when none of its IDs is active.
            return false;
        }

        #region Articles

        /// <summary>
        /// This factory is used by the content method for id 527 and is created in the constructor,
        /// so the method depends on construction having finished.
        /// </summary>
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
        [PropertyArticleItemsValues(527, "LABEL_SCR_00000276", typeof(AISCStrings))]
        public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
        {
            // A null or empty array gives the unfiltered collection.
            if (Criteria == null || Criteria.Length == 0)
            return mArticleFactoryULColCnx_SP_Material.CreateCollection();
            else if(Criteria.Length <= 1)
            return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]);
            // This line is reached only when there are two or more criteria, and only the first
            // two are used; for {"A","B","C"} the call gets "A" and "B". The branch above covers
            // exactly one criterion, because the empty case is already handled.
            return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
        }
        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
        /// <summary>
        /// The angle factory is limited to L and T2L shapes by the filter set in the constructor.
        /// </summary>
        private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;

        #endregion Articles
        }
    }
}
