/*
 * Exposes one gusset plate connection's inputs to a property editor: the end of zone 13 (a splice
 * eccentricity and two visibility flags) and zone 14, which holds the LLBranch end-connection,
 * claw and splice inputs. Each property reads and writes the shared mConnection model directly,
 * and each setter returns early on an unchanged value before calling NotifyPropertiesChanged.
 * Visibility flags and IsAnyDataActive ask mConnection.IsActive with the numeric property ID from
 * the attributes, so one ID links a value, its choice list and its visibility. The ArticleContent
 * methods turn optional criteria into catalogue lists, using factories that the zone 14
 * constructor builds once over the database's materials, sections, welds and bolts.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
		{
			/// <summary>
			/// Visibility for property 322 is not stored here; it is read from mConnection.IsActive
			/// each time the editor asks, so it follows the current state of the model.
			/// </summary>
			[PropertyVisible(322)]
			public bool IsVisibleULBranch_Splice_Double
			{
				get
				{
					return mConnection.IsActive(322);
				}
			}

			/// <summary>
			/// ID 323 in this attribute is also the ID that IsVisibleULBranch_Splice_Ecc passes to
			/// IsActive, so the two must change together. The quantity specification string sets
			/// the display format for the value.
			/// </summary>
			[PropertyAttribute(323, "LABEL_SER_00000020", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 74, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Quantity ULBranch_Splice_Ecc
			{
				get
				{
					return mConnection.ULBranch_Splice_Ecc;
				}
				set
				{
					// Comparing with the model's current Quantity first means that setting the
					// same value again writes nothing and raises no change notification.
					if (mConnection.ULBranch_Splice_Ecc == value) return;
					mConnection.ULBranch_Splice_Ecc = value;
					// Notification comes after the model write, so anything that rereads
					// properties in response sees the new value.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(323)]
			public bool IsVisibleULBranch_Splice_Ecc
			{
				get
				{
					return mConnection.IsActive(323);
				}
			}
		}

		[PropertyGroup("LABEL_CAR_00000037", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 0, 48)]
		[PropertyGroup("LABEL_JOA_00000011", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 49, 60)]
		[PropertyGroup("LABEL_JOA_00000012", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), 61, 74)]
		private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
		{
			/// <summary>
			/// Zone 14 keeps its own references to the model and database; both are set once in the
			/// constructor and every getter, setter and factory filter reads through them.
			/// </summary>
			private readonly NZSConnectionDesign.Connections.IGussetPlateTGB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Each factory pairs one database collection with an optional predicate on the item
			/// key; the weld and bolt factories are built with null and get no predicate from this
			/// class.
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

			public GussetPlateTGB_VM_Zone14(NZSConnectionDesign.Connections.IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// Each anonymous delegate captures mDatabase and looks the key up again in the
				// collection, so a material passes only if its MaterialType is Steel when the
				// filter runs.
				mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					if (mDatabase.Materials[Item].MaterialType != MaterialTypes.Steel)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
				{
					// Only sections whose Shape is T pass this filter, so the end tee list offers
					// T sections and nothing else.
					if (mDatabase.Sections[Item].Shape != SectionShapes.T)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					if (mDatabase.Materials[Item].MaterialType != MaterialTypes.Steel)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					if (mDatabase.Materials[Item].MaterialType != MaterialTypes.Steel)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// The bolt and weld factories share the database collections unfiltered; each
				// input still gets its own factory instance.
				mArticleFactoryLLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					if (mDatabase.Materials[Item].MaterialType != MaterialTypes.Steel)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
				{
					// The claw angle list keeps only sections whose Shape is AL; every other shape
					// returns false.
					if (mDatabase.Sections[Item].Shape != SectionShapes.AL)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					// This uses the same steel-only test as the other material factories; each
					// factory has its own copy of the delegate, so changing one filter leaves the
					// others as they are.
					if (mDatabase.Materials[Item].MaterialType != MaterialTypes.Steel)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					if (mDatabase.Materials[Item].MaterialType != MaterialTypes.Steel)
					{
						return false;
					}
					return true;
				}
			);				mArticleFactoryLLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// Returns true as soon as any one of property IDs 324 to 398 is active, so the zone
			/// counts as having data if even one of its inputs applies. The IDs must stay in step
			/// with the PropertyAttribute IDs declared in this zone; an input whose id is left out
			/// of the list will not keep the zone shown on its own.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				int[] activeIds = new int[75] { 324,325,326,327,328,329,330,331,332,333,334,335,336,337,338,339,340,341,342,343,344,345,346,347,348,349,350,351,352,353,354,355,356,357,358,359,360,361,362,363,364,365,366,367,368,369,370,371,372,373,374,375,376,377,378,379,380,381,382,383,384,385,386,387,388,389,390,391,392,393,394,395,396,397,398 };
				// The loop stops at the first active ID, so it calls IsActive 75 times only when
				// no ID is active, or when only 398 is.
				foreach (int i in activeIds)
				{
					if (mConnection.IsActive(i))
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Criteria selects the CreateCollection overload: null gives the unfiltered call, a
			/// one-element array passes only its first item, and two or more pass the first two.
			/// For example {"A","B","C"} becomes CreateCollection("A","B") and "C" is ignored.
			/// </summary>
			[PropertyArticleItemsValues(330, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// The logic matches the material method above, but the list comes from the T-section
			/// factory. ID 331 ties this list to the end tee section input.
			/// </summary>
			[PropertyArticleItemsValues(331, "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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

			[PropertyArticleItemsValues(334, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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

			[PropertyArticleItemsValues(337, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// The weld factory has no predicate, so the set of welds offered depends only on the
			/// database and on the criteria passed through.
			/// </summary>
			[PropertyArticleItemsValues(341, "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// ID 348 links this bolt list to its input; the criteria handling is the same as in
			/// every other ArticleContent method in this zone.
			/// </summary>
			[PropertyArticleItemsValues(348, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// Here the ID comes from casting a GussetPlateTGB enum member to int, not from a
			/// literal. The cast value must still match the ID the model uses in IsActive for this
			/// input.
			/// </summary>
			[PropertyArticleItemsValues((int)GussetPlateTGB.present_LL_DC_TieRod_PlateMaterial, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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

			[PropertyArticleItemsValues((int)GussetPlateTGB.present_LL_DC_TieRod_Weld, "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// This weld list uses its own factory instance even though its source collection and
			/// null filter are the same as the other two weld lists.
			/// </summary>
			[PropertyArticleItemsValues((int)GussetPlateTGB.present_LL_DC_Weld, "LABEL_CAR_0000003E", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// Only the factory differs from the other methods: sections are first limited to AL
			/// shapes and then narrowed by the criteria.
			/// </summary>
			[PropertyArticleItemsValues((int)GussetPlateTGB.present_LL_Claw_Angle, "LABEL_CAR_00000039", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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

			[PropertyArticleItemsValues((int)GussetPlateTGB.present_LL_Claw_Material, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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

			[PropertyArticleItemsValues((int)GussetPlateTGB.present_LL_Claw_Bolts_bolt, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// The splice material list gets the steel-only filter and is tied to input 385 by this
			/// attribute.
			/// </summary>
			[PropertyArticleItemsValues(385, "LABEL_CAR_0000003A", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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
			/// ID 387 links this bolt list to the splice bolt input; the unfiltered bolt factory
			/// supplies the items.
			/// </summary>
			[PropertyArticleItemsValues(387, "LABEL_CAR_00000021", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings))]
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

			/// <summary>
			/// The editor sees an int, while the model stores a ConnectionTypes value; the getter
			/// and setter convert between them.
			/// </summary>
			[PropertyAttribute(324, "LABEL_CAR_00000020", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 0, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public int LLBranch_DC_Welded
			{
				get
				{
					// Convert.ToInt32 on an enum value returns its underlying number, which is the
					// same number used as the key in LLBranch_DC_WeldedList.
					return Convert.ToInt32(mConnection.LLBranch_DC_Welded);
				}
				set
				{
					// In C#, casting an int to an enum succeeds even when no member has that
					// value, so this check and the write do not limit the value to Bolted or
					// Welded.
					if ((ConnectionTypes)value == mConnection.LLBranch_DC_Welded) return;
					mConnection.LLBranch_DC_Welded = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(324)]
			public DisplayedKeyValuePair<int>[] LLBranch_DC_WeldedList
			{
				get
				{
					// A new array is built on every read; each entry pairs an enum value, cast to
					// int, with a localized label, and these keys are the values the setter
					// receives.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_00000009),
						new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_CAR_0000000A),
					};
				}
			}

			[PropertyVisible(324)]
			public bool IsVisibleLLBranch_DC_Welded
			{
				get
				{
					// The visibility check uses the same ID, 324, as the value and its choice
					// list.
					return mConnection.IsActive(324);
				}
			}

			[PropertyAttribute(325, "LABEL_SER_0000004C", typeof(NZSConnectionDesign.LanguageStrings.NZSStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
			public int LLBranch_DC_EndConnectionType
			{
				get
				{
					// This is the same int conversion as for LLBranch_DC_Welded, here from a
					// HollowSectionEndConnectionType value.
					return Convert.ToInt32(mConnection.LLBranch_DC_EndConnectionType);
				}
				set
				{
					// Casting the incoming int to HollowSectionEndConnectionType before comparing
					// means an unchanged selection returns without writing or notifying.
					if ((HollowSectionEndConnectionType)value == mConnection.LLBranch_DC_EndConnectionType) return;
					mConnection.LLBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(325)]
			public DisplayedKeyValuePair<int>[] LLBranch_DC_EndConnectionTypeList
			{
				get
				{
					// There are seven choices; each key is the enum member's number, so the getter
					// above must return a value from this set for the matching entry to be found.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Standard, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_00000009),
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Cleat, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000002),
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.CleatAndRBracket, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000003),
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Asymmetric, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_SER_0000000A),
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.DirectWeld, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000004),
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.CleatAndRBracketAndGusset, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000005),
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.CleatPlateAndGussetPlate, NZSConnectionDesign.LanguageStrings.NZSStrings.DROPDOWN_JOA_00000006),
					};
				}
			}

			/// <summary>
			/// The input is shown only while the model reports ID 325 as active; this is also one
			/// of the IDs IsAnyDataActive checks.
			/// </summary>
			[PropertyVisible(325)]
			public bool IsVisibleLLBranch_DC_EndConnectionType
			{
				get
				{
					return mConnection.IsActive(325);
				}
			}
		}
	}
}
