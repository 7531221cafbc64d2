/*
 * Defines the view model for zone 20 of GPlateCBB_VM, which serves the LLBrace inputs with IDs 612
 * to 687 to the property editor. The constructor builds one ArticleCollectionFactory per article
 * list from the injected database. Each ArticleContent method passes the editor's criteria to its
 * factory and returns the NameImagePair array it produces, and the id in its
 * PropertyArticleItemsValues attribute names the input that list fills. Property values are read
 * from and written to the IGPlateCBB connection directly, with no copy kept in the zone.
 * Visibility, both of single inputs and of the whole zone, comes from the connection's IsActive.
 * The three PropertyGroup attributes split OrderIndex 0 to 75 into the ranges 0 to 49, 50 to 61
 * and 62 to 75.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;

using Str = NZSConnectionDesign.LanguageStrings.NZSStrings;
using NZSConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;

namespace NZSConnectionDesignVM.Connections
{
    partial class GPlateCBB_VM
    {
        [PropertyGroup("LABEL_CAR_00000037", typeof(Str), 0, 49)]
        [PropertyGroup("LABEL_JOA_00000011", typeof(Str), 50, 61)]
        [PropertyGroup("LABEL_JOA_00000012", typeof(Str), 62, 75)]
        private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
        {
            #region Fields
            /// <summary>
            /// The connection and database are fixed at construction; every factory below reads
            /// from this one database.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// The filter lambdas below capture this field, not the constructor argument, so they
            /// look items up through mDatabase each time they run.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// There are fourteen factories, one per article input. Several share a type and an
            /// identical predicate but are still separate instances, so each list is built
            /// independently.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
            /// <summary>
            /// The DC, claw and splice bolt factories are three separate instances over the same
            /// unfiltered mDatabase.Bolts.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
            #endregion

            #region Constructors
            /// <summary>
            /// All factories are built once here, so a list's filter is decided at construction and
            /// cannot change for the life of the zone.
            /// </summary>
            public GPlateCBB_VM_Zone20(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                // mDatabase must be set before the factories are built, because each factory
                // constructor receives mDatabase.Materials, Sections, Welds or Bolts, and those
                // are read at that moment.
                mConnection = Connection;
                mDatabase = Database;
                // The predicate looks the item up again in the database by its key, so only steel
                // materials reach the list; the same steel filter is used for every material
                // factory here.
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // The end tee section list keeps only Angle shapes, even though the property
                // concerns a tee.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Weld and bolt factories take no predicate, so every weld or bolt in the database
                // is offered.
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
                // Claw angles accept both WAngle and WMinusAngle shapes, unlike the end tee list,
                // which takes plain Angle only.
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal);
                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
                // Once the constructor returns, every factory field is non-null. The
                // ArticleContent methods below rely on this, since none of them checks a factory
                // for null.
                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
            }
            #endregion

            /// <summary>
            /// Reports whether any input in this zone is active, so the whole zone can be shown or
            /// hidden; it returns true at the first active id found.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs run from 612 to 687 without a gap and must cover every property id in
                // this zone; an id left out here would not keep the zone visible when only that
                // input is active.
                int[] lData = new int []{612,613,614,615,616,617,618,619,620,621,622,623,624,625,626,627,628,629,630,631,632,633,634,635,636,637,638,639,640,641,642,643,644,645,646,647,648,649,650,651,652,653,654,655,656,657,658,659,660,661,662,663,664,665,666,667,668,669,670,671,672,673,674,675,676,677,678,679,680,681,682,683,684,685,686,687};
                // The array is walked in ascending order, so lower ids are checked first. The cost
                // is at most 76 IsActive calls, which is 687 minus 612 plus one.
                foreach (var nIndex in lData)
                {
                    // Each id is asked of the connection live, so the answer follows the
                    // connection's current state and nothing is cached between calls.
                    if (mConnection.IsActive(nIndex))
                        return true;
                }
                // Reached only when all 76 ids report inactive.
                return false;
            }


            #region LLBrace_DC_EndTeeConnectorMaterial
            /// <summary>
            /// Three cases are handled: null criteria gives the unfiltered collection, one entry
            /// filters by the first criterion, and two or more pass only the first two, ignoring
            /// the rest. An empty, non-null array passes the length check and then fails on
            /// Criteria[0] with an IndexOutOfRangeException; every list method below follows the
            /// same pattern.
            /// </summary>
            [PropertyArticleItemsValues(619, "LABEL_CAR_0000003A", typeof(Str))]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_EndTeeSection
            /// <summary>
            /// The id 620 must match the section input on the connection so the editor fills that
            /// field from this method.
            /// </summary>
            [PropertyArticleItemsValues(620, "LABEL_CAR_00000039", typeof(Str))]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_EndPlateMaterial
            /// <summary>
            /// Same steel-only factory setup as the connector material list. Only the id 623
            /// differs, and that id picks the input this list fills.
            /// </summary>
            [PropertyArticleItemsValues(623, "LABEL_CAR_0000003A", typeof(Str))]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_CoverPlatesMaterial
            /// <summary>
            /// The cover plates list at 626 uses its own factory instance even though its predicate
            /// matches the end plate list at 623.
            /// </summary>
            [PropertyArticleItemsValues(626, "LABEL_CAR_0000003A", typeof(Str))]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_EndWeld
            /// <summary>
            /// The weld factories take no predicate, so criteria are the only narrowing applied.
            /// The label key LABEL_CAR_0000003E is shared by the weld lists at 630, 652 and 659.
            /// </summary>
            [PropertyArticleItemsValues(630, "LABEL_CAR_0000003E", typeof(Str))]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_Bolts_bolt
            /// <summary>
            /// The bolt lists at 637, 665 and 676 all use the LABEL_CAR_00000021 label and an
            /// unfiltered bolt factory, but each has its own instance.
            /// </summary>
            [PropertyArticleItemsValues(637, "LABEL_CAR_00000021", typeof(Str))]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_TieRod_PlateMaterial
            /// <summary>
            /// The tie rod plate material at 648 uses the same steel-only predicate as the other
            /// material lists, through its own factory.
            /// </summary>
            [PropertyArticleItemsValues(648, "LABEL_CAR_0000003A", typeof(Str))]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_TieRod_Weld
            /// <summary>
            /// The tie rod weld at 652 is a separate list from the end weld at 630, even though
            /// both factories offer every database weld.
            /// </summary>
            [PropertyArticleItemsValues(652, "LABEL_CAR_0000003E", typeof(Str))]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_DC_Weld
            /// <summary>
            /// Id 659 fills the general weld input. It is distinct from the end weld at 630 and the
            /// tie rod weld at 652, and each is backed by its own unfiltered factory.
            /// </summary>
            [PropertyArticleItemsValues(659, "LABEL_CAR_0000003E", typeof(Str))]
            public NameImagePair[] LLBrace_DC_WeldArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_Claw_Angle
            /// <summary>
            /// Filtering is done by the factory's predicate, so criteria only narrow the angle list
            /// further and cannot bring in other shapes.
            /// </summary>
            [PropertyArticleItemsValues(662, "LABEL_CAR_00000039", typeof(Str))]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_Claw_Material
            /// <summary>
            /// The claw material at 663 sits between the claw angle at 662 and the claw bolt at
            /// 665, so the claw article lists use three ids close together.
            /// </summary>
            [PropertyArticleItemsValues(663, "LABEL_CAR_0000003A", typeof(Str))]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_Claw_Bolts_bolt
            /// <summary>
            /// The claw bolt list at 665 shares its label key with the DC bolt list at 637 and the
            /// splice bolt list at 676.
            /// </summary>
            [PropertyArticleItemsValues(665, "LABEL_CAR_00000021", typeof(Str))]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_Splice_Material
            /// <summary>
            /// The splice material at 674 uses the same steel-only predicate, through a factory
            /// separate from the claw material's.
            /// </summary>
            [PropertyArticleItemsValues(674, "LABEL_CAR_0000003A", typeof(Str))]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion

            #region LLBrace_Splice_Bolts_bolt
            /// <summary>
            /// This is the highest-numbered article list in the zone; id 676 is still inside the
            /// 612 to 687 range that IsAnyDataActive walks.
            /// </summary>
            [PropertyArticleItemsValues(676, "LABEL_CAR_00000021", typeof(Str))]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent(String[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
                if (Criteria.Length <= 1)
                    return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            #endregion



            #region LLBrace_s
            /// <summary>
            /// This is the leading property of its group and has an order index of 0, so it appears
            /// first; its default setback is 20 mm.
            /// </summary>
            [Property(612, "LABEL_JOA_0000000B", typeof(Str), OrderIndex = 0, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications(@"20 mm")]
            public Quantity LLBrace_s
            {
                // The getter applies no conversion and no default. It returns whatever Quantity
                // the connection holds, so the QuantitySpecifications text is not used here.
                get { return mConnection.LLBrace_s; }
                set
                {
                    // The guard compares with Quantity's == operator. A write equal to the stored
                    // setback returns before the connection or any listener is touched.
                    if (mConnection.LLBrace_s == value)
                        return;
                    mConnection.LLBrace_s = value;
                    // The notification comes after the write, so any property re-read in response
                    // sees the new setback.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The visibility id must equal 612, the id in the Property attribute, or the setback
            /// would follow another input's active state.
            /// </summary>
            [PropertyVisible(612)]
            public Boolean IsVisibleLLBrace_s
            {
                get { return mConnection.IsActive(612); }
            }
            #endregion

        }
    }
}
