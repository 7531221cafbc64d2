/*
 * Exposes one zone of a brace connection to a property editor, with each public member bound to a
 * numeric property id through attributes. Value properties read and write straight through to the
 * shared mConnection, and they raise NotifyPropertiesChanged only when a value actually changes.
 * Each IsVisible property and IsAnyDataActive ask mConnection.IsActive whether an id is currently
 * in play. Dropdown lists are rebuilt on every read. The ArticleContent methods build pick lists
 * of materials, sections, welds and bolts from mDatabase through factories made in the
 * constructor, so the constructor must run before any of those methods is called.
 */
using System;
using System.Runtime.CompilerServices;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using ISConnectionDesign;
using ISConnectionDesign.Connections;


namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
		{
			/// <summary>
			/// Stores the connection and database first, because the filter lambdas below read
			/// mDatabase each time they run. Each pick list gets its own factory, even where two
			/// factories share the same source and filter.
			/// </summary>
			public GPlateCBB_VM_Zone24(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter receives an article name and looks it up in mDatabase.Materials on
				// each call, so it judges the database's current contents. Only materials whose
				// type is Steel pass.
				mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.EATangents);
				mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// No predicate is passed for weld and bolt factories, unlike the material and
				// section factories, which all supply a lambda.
				mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLRBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Angle sections of either shape, L or LEqual, pass this filter; the end-tee
				// factory above accepts only the EATangents shape.
				mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LEqual);
				mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// The first argument is the property id that also keys the matching PropertyVisible
			/// member and appears in IsAnyDataActive; they must stay in step. OrderIndex gives the
			/// display position within this zone.
			/// </summary>
			[PropertyAttribute(769, "LABEL_SER_000001BC", typeof(ISStrings), OrderIndex = 0, Html = "SetbackCBB", IsLeading = true)]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBrace_s
			{
				get
				{
					return mConnection.LRBrace_s;
				}
				set
				{
					// An unchanged value returns early, so re-setting the same quantity raises no
					// change notification.
					if (mConnection.LRBrace_s == value)
					{
						return;
					}
					// The new value goes to the connection before notification, so listeners that
					// read back see the updated value.
					mConnection.LRBrace_s = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility comes from the connection's own active state for id 769 and is recomputed
			/// on every read; this class stores no visibility flags.
			/// </summary>
			[PropertyVisible(769)]
			public bool IsVisibleLRBrace_s
			{
				get
				{
					return this.mConnection.IsActive(769);
				}
			}

			[PropertyAttribute(770, "LABEL_SER_000001BD", typeof(ISStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LowerRightBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback;
				}
				set
				{
					if (mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback == value)
					{
						return;
					}
					mConnection.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(770)]
			public bool IsVisibleLowerRightBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return this.mConnection.IsActive(770);
				}
			}

			/// <summary>
			/// Boolean options follow the same write-through pattern: compare, assign, then notify.
			/// </summary>
			[PropertyAttribute(771, "LABEL_SER_000001BE", typeof(ISStrings), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
			public bool LRBrace_WithAngles
			{
				get
				{
					return mConnection.LRBrace_WithAngles;
				}
				set
				{
					if (mConnection.LRBrace_WithAngles == value)
					{
						return;
					}
					mConnection.LRBrace_WithAngles = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(771)]
			public bool IsVisibleLRBrace_WithAngles
			{
				get
				{
					return this.mConnection.IsActive(771);
				}
			}

			[PropertyAttribute(772, "LABEL_SER_000001BF", typeof(ISStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
			public bool LRBrace_WithPlates
			{
				get
				{
					return mConnection.LRBrace_WithPlates;
				}
				set
				{
					if (mConnection.LRBrace_WithPlates == value)
					{
						return;
					}
					mConnection.LRBrace_WithPlates = value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(772)]
			public bool IsVisibleLRBrace_WithPlates
			{
				get
				{
					return this.mConnection.IsActive(772);
				}
			}

			/// <summary>
			/// Exposes an enum-typed connection value as an int, because the editor's value list is
			/// keyed by int.
			/// </summary>
			[PropertyAttribute(773, "LABEL_SER_00000025", typeof(ISStrings), OrderIndex = 4, Html = "BoltedWelded", IsLeading = false)]
			public int LRBrace_DC_Welded
			{
				get
				{
					// Convert.ToInt32 on an enum returns its underlying integer, so this reads
					// back the same key the setter wrote.
					return Convert.ToInt32(mConnection.LRBrace_DC_Welded);
				}
				set
				{
					// Comparison is made on the integer form; for example, if the connection holds
					// the member with value 2 and the editor sends 2, nothing is written or
					// notified.
					if ((int)mConnection.LRBrace_DC_Welded == value)
					{
						return;
					}
					// The int is cast straight to ConnectionTypes, and a C# enum cast accepts any
					// integer, so the keys offered by the list property below decide what values
					// arrive here.
					mConnection.LRBrace_DC_Welded = (ConnectionTypes)value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Supplies the choices for id 773: keys 1 and 2 with their localized captions. A new
			/// array is built on each read.
			/// </summary>
			[PropertyValues(773)]
			public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
						new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053)
					};
				}
			}

			[PropertyVisible(773)]
			public bool IsVisibleLRBrace_DC_Welded
			{
				get
				{
					return this.mConnection.IsActive(773);
				}
			}

			[PropertyAttribute(774, "LABEL_SER_000001C0", typeof(ISStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
			public int LRBrace_DC_EndConnectionType
			{
				get
				{
					// Same int round trip as the welded option, but the setter casts to
					// HollowSectionEndConnectionType.
					return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType);
				}
				set
				{
					if ((int)mConnection.LRBrace_DC_EndConnectionType == value)
					{
						return;
					}
					mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys here come from EndConnectionType members cast to int, while the property's
			/// setter converts them to HollowSectionEndConnectionType. The setter's cast keeps only
			/// the number, so the two enums' integer values must agree.
			/// </summary>
			[PropertyValues(774)]
			public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList
			{
				get
				{
					// Seven choices, listed in display order; the key of each pair is what the
					// setter receives.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)EndConnectionType.NoEndConnection, ISStrings.DROPDOWN_SER_00000070),
						new DisplayedKeyValuePair<int>((int)EndConnectionType.EndPlate, ISStrings.DROPDOWN_SER_00000081),
						new DisplayedKeyValuePair<int>((int)EndConnectionType.EndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000082),
						new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTee, ISStrings.DROPDOWN_SER_00000071),
						new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeEndPlate, ISStrings.DROPDOWN_SER_00000083),
						new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeCoverPlate, ISStrings.DROPDOWN_SER_00000084),
						new DisplayedKeyValuePair<int>((int)EndConnectionType.EndTeeEndPlateCoverPlate, ISStrings.DROPDOWN_SER_00000085)
					};
				}
			}

			[PropertyVisible(774)]
			public bool IsVisibleLRBrace_DC_EndConnectionType
			{
				get
				{
					return this.mConnection.IsActive(774);
				}
			}

			/// <summary>
			/// Writes go to the connection as EndTeeConnectorType; the list below offers keys 0 and
			/// 1.
			/// </summary>
			[PropertyAttribute(775, "LABEL_SER_000001C1", typeof(ISStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
			public int LRBrace_DC_EndTeeConnectorType
			{
				get
				{
					return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType);
				}
				set
				{
					if ((int)mConnection.LRBrace_DC_EndTeeConnectorType == value)
					{
						return;
					}
					mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
					this.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(775)]
			public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000072),
						new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000073)
					};
				}
			}

			[PropertyVisible(775)]
			public bool IsVisibleLRBrace_DC_EndTeeConnectorType
			{
				get
				{
					return this.mConnection.IsActive(775);
				}
			}

			/// <summary>
			/// The property id here comes from a View25 member cast to int, unlike the numeric
			/// literals used elsewhere in this class.
			/// </summary>
			[PropertyAttribute((int)View25.LRBrace_DC_EndTeeConnectorMaterial, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 7, Html = "MaterialIS", IsLeading = false)]
			public string LRBrace_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.LRBrace_DC_EndTeeConnectorMaterial;
				}
				set
				{
					if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value)
					{
						return;
					}
					mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
					this.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Returns the pick list for the end-tee connector material. A null Criteria asks for
			/// the unfiltered collection; a non-null array must hold at least one entry, since
			/// index 0 is read whenever the length is one or less. When more than two criteria are
			/// given, only the first two reach the factory.
			/// </summary>
			[PropertyArticleItemsValues(776, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				// Null is checked before Length, so a null array never reaches the indexing below.
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				}
				// Covers exactly one criterion in normal use; an empty array would reach
				// Criteria[0] and throw IndexOutOfRangeException.
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				}
				// Two or more entries: the first two are passed on and any others are ignored; for
				// example, {"a","b","c"} becomes CreateCollection("a","b").
				return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Same three-way dispatch on Criteria, drawing on the section factory limited to
			/// EATangents shapes.
			/// </summary>
			[PropertyArticleItemsValues(777, "LABEL_SER_00000061", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Each remaining ArticleContent method repeats the same null, single and pair dispatch
			/// against its own factory; only the factory and the attribute id differ.
			/// </summary>
			[PropertyArticleItemsValues(780, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(782, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld pick list for id 785, built by a factory created without a predicate.
			/// </summary>
			[PropertyArticleItemsValues(785, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt pick list for id 792, built the same way as the weld lists.
			/// </summary>
			[PropertyArticleItemsValues(792, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(803, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(806, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(813, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_DC_Weld.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Angle pick list, limited to sections with shape L or LEqual by the constructor's
			/// filter.
			/// </summary>
			[PropertyArticleItemsValues(816, "LABEL_SER_00000061", typeof(ISStrings))]
			public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(817, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_Claw_Material.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			[PropertyArticleItemsValues(819, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Splice material pick list, limited to steel materials like every other material
			/// factory here.
			/// </summary>
			[PropertyArticleItemsValues(828, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_Splice_Material.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Last of the pick lists; bolts for the splice, keyed by id 829.
			/// </summary>
			[PropertyArticleItemsValues(829, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Reports whether this zone has anything to show by asking the connection about each
			/// id in a fixed list, in order. It returns true at the first active id and false only
			/// after every id has been checked and found inactive.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The list runs contiguously from 769 to 840, 72 ids in all. It includes the ids
				// of every PropertyAttribute, PropertyVisible and article attribute in this class
				// that uses a numeric literal, plus ids that no member here carries.
				int[] items = new int[]
				{
					769,
					770,
					771,
					772,
					773,
					774,
					775,
					776,
					777,
					778,
					779,
					780,
					781,
					782,
					783,
					784,
					785,
					786,
					787,
					788,
					789,
					790,
					791,
					792,
					793,
					794,
					795,
					796,
					797,
					798,
					799,
					800,
					801,
					802,
					803,
					804,
					805,
					806,
					807,
					808,
					809,
					810,
					811,
					812,
					813,
					814,
					815,
					816,
					817,
					818,
					819,
					820,
					821,
					822,
					823,
					824,
					825,
					826,
					827,
					828,
					829,
					830,
					831,
					832,
					833,
					834,
					835,
					836,
					837,
					838,
					839,
					840
				};
				// Stops at the first hit, so later ids are not queried once one is found active.
				foreach (int Item in items)
				{
					if (mConnection.IsActive(Item))
					{
						return true;
					}
				}
				// Reached only when none of the 72 ids is active, and then the whole zone counts
				// as empty.
				return false;
			}
		}
	}
}
