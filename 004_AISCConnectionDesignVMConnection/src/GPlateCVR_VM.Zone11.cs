/*
 * Provides the view model for one zone of GPlateCVR inputs in the property editor. It decides
 * whether the zone shows through IsAnyDataActive over ids 342 to 419, and supplies the pick lists
 * of welds, bolts, materials and sections that the editor offers for article inputs. The
 * constructor builds one ArticleCollectionFactory per list from the matching collection in the
 * connection database, and some of those factories get a predicate that narrows the candidates.
 * Each ArticleContent method is tied to one input by its PropertyArticleItemsValues id and
 * forwards the editor's criteria to its factory.
 */
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCVR_VM
	{
		[PropertyGroup(nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000096), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 0, 0)]
		[PropertyGroup(nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000018C), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 1, 5)]
		[PropertyGroup(nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_000001B0), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 6, 52)]
		[PropertyGroup(nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000018D), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 53, 64)]
		[PropertyGroup(nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000018E), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), 65, 77)]
        private partial class GPlateCVR_VM_Zone11 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection whose IsActive flags decide whether this zone is shown; it is set
			/// once in the constructor and never replaced.
			/// </summary>
			private readonly AISCConnectionDesign.Connections.IGPlateCVR mConnection;
			/// <summary>
			/// Database whose Welds, Bolts, Materials and Sections collections feed the factories;
			/// the filter delegates also read it again each time they test an item.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// One factory per article list. The weld and bolt factories take their collection
			/// without a predicate, while the material and section factories get a predicate built
			/// in the constructor.
			/// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_ReinforcementWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_Weld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_DC_EndTeeSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_EndPlateMaterial;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_DC_CoverPlatesMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBrace_DC_EndWeld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Claw_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Claw_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Claw_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Splice_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBrace_Splice_Bolts_bolt;
			public GPlateCVR_VM_Zone11(AISCConnectionDesign.Connections.IGPlateCVR Connection, IConnectionDatabase Database) {
				mConnection = Connection;
				// mDatabase must be assigned before the factories, because each factory
				// constructor call below reads a collection from it and the delegates keep reading
				// it later.
				mDatabase = Database;
				mArticleFactoryLLBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				// Material lists admit only entries whose MaterialType is Steel. The delegate
				// looks up each item name in mDatabase.Materials at the moment the factory tests
				// it.
				mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// The end tee list keeps only sections whose Shape is T.
				mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.T; });
				mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				// The claw angle list admits two shapes, Angle and LUnequal. An item passes if
				// either test is true, and the section lookup is repeated for the second test.
				mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.Angle || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal; });
				mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
			}

			/// <summary>
			/// The zone counts as having data if any of IDs 342 to 419 is active; it stops at the
			/// first active id, and returns false only when all are inactive. IDs added to this
			/// zone must be added to this array, or the zone may be hidden while one of its inputs
			/// is active.
			/// </summary>
			public override bool IsAnyDataActive() {
				// The array lists each id from 342 to 419 once, 78 in all, and a new array is
				// built on every call.
				foreach (var i in new int[] {  342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385, 386, 387, 388, 389, 390, 391, 392, 393, 394, 395, 396, 397, 398, 399, 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410, 411, 412, 413, 414, 415, 416, 417, 418, 419 } )
					if ( mConnection.IsActive(i) )
						return true;
				return false;
			}

			/// <summary>
			/// Id 346 ties this list to one input of the zone. The four weld lists here (346, 368,
			/// 374, 389) share one label, and the five material lists and the two section lists
			/// likewise each share a label of their own.
			/// </summary>
			[PropertyArticleItemsValues(346, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000277), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_ReinforcementWeldArticleContent(string[] Criteria) {
				// The branches dispatch on what the editor passes: null, one criterion, or more.
				// For example, {"A","B","C"} reaches the last call with "A" and "B", and "C" is
				// ignored.
				if (Criteria == null)
					return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection();
				// This branch reads Criteria[0] for any length up to 1, so a non-null array is
				// expected to hold at least one element.
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_ReinforcementWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// The bolt lists for ids 354 and 401 share one label, and like the weld lists their
			/// factories carry no predicate of their own.
			/// </summary>
			[PropertyArticleItemsValues(354, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent(string[] Criteria) {
				// Uses the same null, one-criterion and two-criterion dispatch as the weld list
				// above.
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material list for id 365; its factory was built with the Steel predicate.
			/// </summary>
			[PropertyArticleItemsValues(365, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000276), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 368. It has its own factory instance, although that instance reads
			/// the same mDatabase.Welds as the other weld lists.
			/// </summary>
			[PropertyArticleItemsValues(368, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000277), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 374, served by its own unfiltered weld factory.
			/// </summary>
			[PropertyArticleItemsValues(374, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000277), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_WeldArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material list for id 379, whose factory carries the Steel predicate.
			/// </summary>
			[PropertyArticleItemsValues(379, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000276), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Section list for id 380; only sections whose Shape is T pass this factory's
			/// predicate.
			/// </summary>
			[PropertyArticleItemsValues(380, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000275), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material list for id 384, whose factory also carries the Steel predicate.
			/// </summary>
			[PropertyArticleItemsValues(384, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000276), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material list for id 386, whose factory is built with the same Steel predicate as
			/// the other material lists.
			/// </summary>
			[PropertyArticleItemsValues(386, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000276), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 389, served by its own unfiltered weld factory.
			/// </summary>
			[PropertyArticleItemsValues(389, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000277), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_DC_EndWeldArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Section list for id 395; this factory admits both Angle and LUnequal shapes.
			/// </summary>
			[PropertyArticleItemsValues(395, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000275), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_Claw_AngleArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material list for id 396, whose factory carries the Steel predicate.
			/// </summary>
			[PropertyArticleItemsValues(396, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_00000276), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_Claw_MaterialArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0]);
				return mArticleFactoryLLBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt list for id 401, served by its own bolt factory with no predicate.
			/// </summary>
			[PropertyArticleItemsValues(401, nameof(AISCConnectionDesign.LanguageStrings.AISCStrings.LABEL_SCR_0000007F), typeof(AISCConnectionDesign.LanguageStrings.AISCStrings))]
			public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent(string[] Criteria) {
				if (Criteria == null)
					return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				// Two or more criteria pass only the first two entries to the factory; any later
				// entries are dropped.
				return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
        }

	}

}
