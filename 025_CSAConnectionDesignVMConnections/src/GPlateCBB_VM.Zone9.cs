/*
 * Serves pick lists for the RColCnx_ and RightColumn parts of a GPlateCBB connection and reports
 * whether any of its fields is active. The constructor keeps the connection and database and
 * builds one ArticleCollectionFactory per list. Sections and materials get a predicate, while
 * bolts and welds get null. The ArticleContent methods pass editor criteria to those factories,
 * and IsAnyDataActive polls mConnection.IsActive over a fixed run of field indices. The nine
 * PropertyGroup attributes split indices 0 to 79 into labelled ranges that are contiguous and
 * leave no gaps.
 */
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;


namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region ZONE9

        [PropertyGroup("LABEL_SER_00000068", typeof(CSAStrings), 0, 5)]
        [PropertyGroup("LABEL_SER_00000069", typeof(CSAStrings), 6, 18)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 19, 51)]
        [PropertyGroup("LABEL_SER_0000006A", typeof(CSAStrings), 52, 59)]
        [PropertyGroup("LABEL_DEP_00000050", typeof(CSAStrings), 60, 67)]
        [PropertyGroup("LABEL_SER_0000006B", typeof(CSAStrings), 68, 70)]
        [PropertyGroup("LABEL_SER_0000006C", typeof(CSAStrings), 71, 73)]
        [PropertyGroup("LABEL_SER_0000006D", typeof(CSAStrings), 74, 76)]
        [PropertyGroup("LABEL_SER_0000006E", typeof(CSAStrings), 77, 79)]
        partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// Both fields are set once in the constructor. The factory predicates read mDatabase
            /// again on each call, so the database must stay usable for the life of this view
            /// model.
            /// </summary>
            private readonly CSAConnectionDesign.Connections.IGPlateCBB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// There are fourteen factories, one per pick list. Each generic pair
            /// (Section/SectionFilter, Material/MaterialFilter, Bolt/BoltFilter, Weld/WeldFilter)
            /// must match the database collection passed to it.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_BP_welds_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_SP_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_SP_SP_welds_Weld;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnWebShearWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightColumnBolt;

            /// <summary>
            /// mDatabase is assigned before any factory is built because every factory call reads
            /// mDatabase.Sections, Materials, Bolts or Welds.
            /// </summary>
            public GPlateCBB_VM_Zone9(CSAConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                mDatabase = Database;
                // Keeps only sections whose Shape is L or T2L. The predicate gets an item name and
                // looks it up in mDatabase.Sections once per comparison.
                mArticleFactoryRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return (mDatabase.Sections)[Item].Shape == SectionShapes.L || (mDatabase.Sections)[Item].Shape == SectionShapes.T2L; });
                // Material lists keep only entries whose MaterialType is Steel. The SP and
                // endplate material factories repeat this predicate as separate delegates.
                mArticleFactoryRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; });
                // Bolt and weld factories get null in place of a predicate, so no lambda runs over
                // their items here.
                mArticleFactoryRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                mArticleFactoryRightColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return (mDatabase.Materials)[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryRightColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
            }

            /// <summary>
            /// Returns true at the first index that reports active and false only after all 80
            /// indices fail. The list is written out one by one from 80 to 159, so a field index
            /// outside that run is never consulted.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                foreach (int aFI in new Int32[] { 80, 81, 82, 83, 84, 85, 86, 87, 88, 89
                    , 90, 91, 92, 93, 94, 95, 96, 97, 98, 99
                    , 100, 101, 102, 103, 104, 105, 106, 107, 108, 109
                    , 110, 111, 112, 113, 114, 115, 116, 117, 118, 119
                    , 120, 121, 122, 123, 124, 125, 126, 127, 128, 129
                    , 130, 131, 132, 133, 134, 135, 136, 137, 138, 139
                    , 140, 141, 142, 143, 144, 145, 146, 147, 148, 149
                    , 150, 151, 152, 153, 154, 155, 156, 157, 158, 159 })
                {
                    if (mConnection.IsActive(aFI))
                    {
                        return true;
                    }
                }
                return false;
            }

            #region ArticleCollection
            /// <summary>
            /// Uses the same Criteria dispatch as the brace lists. Null calls CreateCollection with
            /// no arguments, one entry passes one criterion, and longer arrays pass only the first
            /// two. An empty array still reaches Criteria[0] in the last branch.
            /// </summary>
            [PropertyArticleItemsValues((int)(Fi.RColCnx_CA_Angle), "LABEL_DEP_0000004C", typeof(CSAStrings))]
            public NameImagePair[] RColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryRColCnx_CA_Angle.CreateCollection(); }
                else if (Criteria.Length == 1) { return mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]); }
            }
            /// <summary>
            /// Lists materials through the steel-only factory using the same null, one, or
            /// two-criteria split.
            /// </summary>
            [PropertyArticleItemsValues((int)(Fi.RColCnx_CA_Material), "LABEL_DEP_0000004D", typeof(CSAStrings))]
            public NameImagePair[] RColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryRColCnx_CA_Material.CreateCollection(); }
                else if (Criteria.Length == 1) { return mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]); }
            }
            /// <summary>
            /// Lists bolts through a factory built with a null predicate, dispatching Criteria the
            /// same way.
            /// </summary>
            [PropertyArticleItemsValues((int)(Fi.RColCnx_CA_SP_bolts_bolt), "LABEL_DEP_00000030", typeof(CSAStrings))]
            public NameImagePair[] RColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null) { return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(); }
                else if (Criteria.Length == 1) { return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]); }
                else { return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]); }
            }
            #endregion
        }
        #endregion
    }
}
