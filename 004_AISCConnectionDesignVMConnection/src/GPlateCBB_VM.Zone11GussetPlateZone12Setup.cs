/*
 * These nested view-model zones of the partial GPlateCBB_VM class expose fields of an IGPlateCBB
 * connection to a property editor, and each field is keyed by an integer id between 261 and 343.
 * Each value property reads straight from mConnection. Its setter writes back only when the value
 * changes and then calls NotifyPropertiesChanged. Visibility flags ask mConnection.IsActive with
 * the same id, and IsAnyDataActive scans a zone's whole id list. The ArticleContent methods fill
 * picker lists from ArticleCollectionFactory instances, which the constructors build once over the
 * database collections, some with a filter predicate.
 */
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
		private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
		{
			/// <summary>
			/// The flag is recomputed from the connection each time it is read, so it follows any
			/// change in the connection's active state without a cached copy.
			/// </summary>
			[PropertyVisible(261)]
			public bool IsVisibleLeftColumnOuterBottomBeamFlangeDistance { get { return mConnection.IsActive(261); } }
		}

		/// <summary>
		/// The group spans order indices 0 to 3, which matches the OrderIndex values 0 through 3 on
		/// the four properties of this zone; a fifth property would need the range widened.
		/// </summary>
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 3)]
		private class GPlateCBB_VM_Zone11 : RegionZoneViewModel
		{
			/// <summary>
			/// Getters and setters go straight to this connection, so the zone keeps no copy of any
			/// value and always shows the connection's current state.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// This factory feeds the material picker of id 263; it is created once in the
			/// constructor and reused on every call to URBrace_GussetPlate_MaterialArticleContent.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_GussetPlate_Material;

			public GPlateCBB_VM_Zone11(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter gets an item name, looks it up in mDatabase.Materials and keeps it
				// only when its MaterialType is Steel. The lambda captures mDatabase, so the
				// lookup runs whenever the factory calls the filter, not here.
				mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
			}

			public override bool IsAnyDataActive()
			{
				// These are exactly the ids of this zone's four properties. A property added to
				// the zone needs its id added here, or the zone may report no active data while
				// that property is active.
				int[] indexToCheck = new int[] { 262, 263, 264, 265 };
				foreach (int ind in indexToCheck)
				{
					if (mConnection.IsActive(ind))
					{
						// The scan stops at the first active id. For example, if 262 is inactive
						// and 263 is active, only two IsActive calls are made.
						return true;
					}
				}

				// This return is reached only when all four ids are inactive.
				return false;
			}

			[PropertyArticleItemsValuesAttribute(263, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				// A null array asks for the full collection. Otherwise callers must pass at least
				// one criterion, because Criteria[0] is read unguarded on the last line.
				if (Criteria == null) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
				// With three or more entries, only Criteria[0] and Criteria[1] reach the factory
				// and the rest are ignored.
				if (Criteria.Length > 1) return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Id 262 ties together this property, its IsVisible flag and the IsAnyDataActive list.
			/// OrderIndex 0 puts it first within the group range 0 to 3.
			/// </summary>
			[Property(262, "LABEL_SCR_00000163", typeof(AISCStrings), OrderIndex = 0, Html = "Gusset", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity URBrace_GussetPlate_t
			{
				get { return mConnection.URBrace_GussetPlate_t; }
				set
				{
					// The equality guard uses Quantity's == operator. Assigning the value already
					// held returns early, so no change notification fires and the connection is
					// not written.
					if (mConnection.URBrace_GussetPlate_t == value) return;
					mConnection.URBrace_GussetPlate_t = value;
					// The notification comes after the connection is updated, so listeners that
					// read the property back see the new value.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(262)]
			public bool IsVisibleURBrace_GussetPlate_t { get { return mConnection.IsActive(262); } }

			[Property(263, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
			public string URBrace_GussetPlate_Material
			{
				get { return mConnection.URBrace_GussetPlate_Material; }
				set
				{
					// String == compares by value, so the same material name held in a different
					// string instance still counts as unchanged.
					if (mConnection.URBrace_GussetPlate_Material == value) return;
					mConnection.URBrace_GussetPlate_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(263)]
			public bool IsVisibleURBrace_GussetPlate_Material { get { return mConnection.IsActive(263); } }

			[Property(264, "LABEL_SCR_00000164", typeof(AISCStrings), OrderIndex = 2, Html = "Gusset", IsLeading = false)]
			[QuantitySpecifications("32 in")]
			public Quantity URBrace_GussetPlate_VerLength
			{
				get { return mConnection.URBrace_GussetPlate_VerLength; }
				set
				{
					if (mConnection.URBrace_GussetPlate_VerLength == value) return;
					mConnection.URBrace_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(264)]
			public bool IsVisibleURBrace_GussetPlate_VerLength { get { return mConnection.IsActive(264); } }

			[Property(265, "LABEL_SCR_000001AB", typeof(AISCStrings), OrderIndex = 3, Html = "Gusset", IsLeading = false)]
			[QuantitySpecifications("37 in")]
			public Quantity URBrace_GussetPlate_HorLength
			{
				get { return mConnection.URBrace_GussetPlate_HorLength; }
				set
				{
					if (mConnection.URBrace_GussetPlate_HorLength == value) return;
					mConnection.URBrace_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(265)]
			public bool IsVisibleURBrace_GussetPlate_HorLength { get { return mConnection.IsActive(265); } }
		}

		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 47)]
		[PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 48, 59)]
		[PropertyGroup("LABEL_SCR_0000018E", typeof(AISCStrings), 60, 72)]
		[PropertyGroup("LABEL_SCR_0000018C", typeof(AISCStrings), 73, 77)]
		private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// This zone shares the same connection and database objects as the other zones built
			/// from the same arguments. Each article method below reads from one factory field.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Each factory field is paired with one picker. The bolt and weld factories are built
			/// without a predicate, while the material and section factories carry a filter lambda.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_ReinforcementWeld;

			public GPlateCBB_VM_Zone12(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// Null is passed as the filter here, unlike the material and section factories
				// that pass a predicate.
				mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				// Only sections whose Shape is T are kept for the end tee picker.
				mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.T;
				});
				mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
				{
					// An item passes when its Shape is either L or T2L, and the section is looked
					// up in the dictionary once for each comparison.
					return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.T2L;
				});
				mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBrace_ReinforcementWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			public override bool IsAnyDataActive()
			{
				// The ids run without gaps from 266 to 343 inclusive, which is 78 ids. The
				// attribute ids of the article methods below (272 through 307) fall inside this
				// range. A new property in this zone needs its id listed here to count toward
				// IsAnyDataActive.
				int[] indexToCheck = new int[] { 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 
				280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 
				301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 321, 
				322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343 };
				foreach (int ind in indexToCheck)
				{
					// As in the zone above, the scan returns on the first active id, so its cost
					// depends on how early an active id appears.
					if (mConnection.IsActive(ind))
					{
						return true;
					}
				}

				return false;
			}

			/// <summary>
			/// Id 272 links this bolt picker to its property. Criteria is handled as in the other
			/// article methods: null gives the full list, two or more entries pass only the first
			/// two, and one entry passes Criteria[0].
			/// </summary>
			[PropertyArticleItemsValuesAttribute(272, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Label 276 is shared by each steel-material picker in this file (ids 263, 283, 297,
			/// 302, 304), so they all show the same caption.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(283, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Label 277 is shared by the weld pickers for ids 286, 292 and 307; each uses its own
			/// factory even though all of them are built unfiltered over mDatabase.Welds.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(286, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
			}

			[PropertyArticleItemsValuesAttribute(292, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_Weld.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// The end tee connector material list is limited to steel by the filter set in the
			/// constructor.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(297, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Label 275 is used only here. The list holds T-shaped sections because of the Shape
			/// filter on mArticleFactoryURBrace_DC_EndTeeSection.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(298, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
			}

			[PropertyArticleItemsValuesAttribute(302, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// The cover plates picker of id 304 uses its own steel-only material factory. It could
			/// share one with the end plate material factory, since their filters are the same.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(304, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Criteria handling here matches every other article method in this class, so a change
			/// to the null or length rules must be repeated in each of them.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(307, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
				if (Criteria.Length > 1) return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
				return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
			}
		}
    }
}
