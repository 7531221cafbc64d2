/*
 * Builds the zone that holds the branch setup rows and prepares the catalogue lists those rows
 * pick from. The constructor stores the connection and the database, then creates one article
 * factory per pickable item. Material factories keep only steel entries, section factories keep
 * only shapes of T or LEqual, and the weld and bolt factories keep every entry. IsAnyDataActive
 * reports whether any of the ids 252 to 327 is active. The article-content method turns the
 * editor's criteria into a call on the matching factory.
 */
using LanguageStrings = ASConnectionDesign.LanguageStrings;
namespace ASConnectionDesignVM.Connections
{
    using System;
    using Bentley.Structural.Units;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using SteelFrameConnectionElements;

    public partial class GussetPlateTGB_VM
    {
        [PropertyGroup("LABEL_SER_00000050", typeof(LanguageStrings.ASStrings), 0, 49)]
        [PropertyGroup("LABEL_SER_0000022B", typeof(LanguageStrings.ASStrings), 50, 61)]
        [PropertyGroup("LABEL_SER_0000022C", typeof(LanguageStrings.ASStrings), 62, 75)]
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// The connection is the only source for the active-state checks below. It is fixed at
            /// construction.
            /// </summary>
            private readonly ASConnectionDesign.Connections.IGussetPlateTGB mConnection;
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory is created once in the constructor and then reused for every list
            /// request.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_EndWeld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Splice_Bolts_bolt;

            public GussetPlateTGB_VM_Zone13(ASConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
            {
                    mConnection = Connection;
                mDatabase = Database;

                // The filter looks up each item in mDatabase.Materials by key and keeps it only if
                // its type is Steel, so every other material type is left out of this list.
                mArticleFactoryULBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
                // Only sections whose Shape is T are offered for the end tee.
                mArticleFactoryULBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T );
                mArticleFactoryULBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
                mArticleFactoryULBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
                // The weld and bolt factories get no filter, so they list every entry of their
                // database collection.
                mArticleFactoryULBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryULBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
                mArticleFactoryULBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryULBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Only sections whose Shape is LEqual are offered for the claw angle.
                mArticleFactoryULBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.LEqual );
                mArticleFactoryULBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
                mArticleFactoryULBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryULBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
                mArticleFactoryULBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }

            /// <summary>
            /// Checks the ids 252 to 327 in order and returns true at the first active one. This
            /// takes at most 76 IsActive calls, and the method returns false only when none of them
            /// is active.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs must stay in line with the properties this zone declares. Adding a
                // property without adding its id here leaves the zone hidden when that property is
                // the only one active.
                foreach( Int32 Index in new Int32[] {252,253,254,255,256,257,258,259,260,261,262,263,264,265,266,267,268,269,270,271,272,273,274,275,276,277,278,279,280,281,282,283,284,285,286,287,288,289,290,291,292,293,294,295,296,297,298,299,300,301,302,303,304,305,306,307,308,309,310,311,312,313,314,315,316,317,318,319,320,321,322,323,324,325,326,327} )
                {
                    if(mConnection.IsActive( Index ) ) { return true;}
                }
                // This line is reached only when every listed id is inactive.
                return false;
            }

            /// <summary>
            /// Supplies the article list for row 259, using the end tee connector material factory.
            /// </summary>
            [PropertyArticleItemsValues(259, "LABEL_SER_00000053", typeof(LanguageStrings.ASStrings))]
            public NameImagePair[] ULBranch_DC_EndTeeConnectorMaterialArticleContent(String[] Criteria)
            {
                // Null criteria ask for the full filtered list, and a single criterion is passed
                // on as Criteria[0]. With two or more criteria, only the first two are passed and
                // the rest are ignored, so {"A","B","C"} becomes CreateCollection("A","B").
                if (Criteria == null) { return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(); } else { if (Criteria.Length <= 1) { return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]); } else { return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]); } }
            }
        }
    }
}
