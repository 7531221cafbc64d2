/*
 * Exposes a connection's bolt splice, gusset and column-connection settings as editable properties
 * for a property editor, through two nested zone view models that each work on an IGPlateCBB. Each
 * value property reads straight from the connection. Its setter writes back only when the new
 * value differs, then calls NotifyPropertiesChanged. A matching IsVisible property asks the
 * connection whether the same ISProperties id is currently active. Enum-typed settings are shown
 * as ints backed by a fixed list of key/label pairs. The second zone also builds article
 * collection factories from the connection database, so the editor can list materials, bolts,
 * welds and angle sections for a search.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using Section = ConnectionDesignFramework.Database.Section;
using ISConnectionDesign.Connections;

namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
		{
			#region Properties

			/// <summary>
			/// Pairs with the property that carries the same ISProperties id. The getter only asks
			/// the connection whether that id is active and holds no state of its own.
			/// </summary>
			[PropertyVisible((int)ISProperties.URBrace_Splice_Bolts_spaH)]
			public bool IsVisibleURBrace_Splice_Bolts_spaH
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Bolts_spaH); }
			}
			[PropertyAttribute((int)ISProperties.URBrace_Splice_Bolts_spaV, "LABEL_SER_000001D2", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 64)]
			[QuantitySpecifications("70 mm")]
			public Quantity URBrace_Splice_Bolts_spaV
			{
				get
				{
					return mConnection.URBrace_Splice_Bolts_spaV;
				}
				set
				{
					// Because of the equality guard, setting the value it already has is a no-op,
					// so NotifyPropertiesChanged runs only on a real change.
					if (mConnection.URBrace_Splice_Bolts_spaV==value)
						return;
					mConnection.URBrace_Splice_Bolts_spaV=value;
					// Notification follows the write, so anything reading the property back in
					// response already sees the new value.
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_Bolts_spaV)]
			public bool IsVisibleURBrace_Splice_Bolts_spaV
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Bolts_spaV); }
			}
			[PropertyAttribute((int)ISProperties.URBrace_Splice_Leh, "LABEL_SER_000001D3", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 65)]
			[QuantitySpecifications("40 mm")]
			public Quantity URBrace_Splice_Leh
			{
				get
				{
					return mConnection.URBrace_Splice_Leh;
				}
				set
				{
					if (mConnection.URBrace_Splice_Leh==value)
						return;
					mConnection.URBrace_Splice_Leh=value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_Leh)]
			public bool IsVisibleURBrace_Splice_Leh
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Leh); }
			}
			[PropertyAttribute((int)ISProperties.URBrace_Splice_Lev, "LABEL_SER_000001D4", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 66)]
			[QuantitySpecifications("40 mm")]
			public Quantity URBrace_Splice_Lev
			{
				get
				{
					return mConnection.URBrace_Splice_Lev;
				}
				set
				{
					if (mConnection.URBrace_Splice_Lev==value)
						return;
					mConnection.URBrace_Splice_Lev=value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_Lev)]
			public bool IsVisibleURBrace_Splice_Lev
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Lev); }
			}
			[PropertyAttribute((int)ISProperties.URBrace_Splice_t, "LABEL_SER_00000082", typeof(ISStrings), Html = "GussetSplices", IsLeading = false, OrderIndex = 67)]
			[QuantitySpecifications("10 mm")]
			public Quantity URBrace_Splice_t
			{
				get
				{
					return mConnection.URBrace_Splice_t;
				}
				set
				{
					if (mConnection.URBrace_Splice_t==value)
						return;
					mConnection.URBrace_Splice_t=value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_t)]
			public bool IsVisibleURBrace_Splice_t
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_t); }
			}
			/// <summary>
			/// The connection stores this as HoleTypes while the editor works in ints. The getter
			/// converts the enum to its number, and the setter compares as int before casting the
			/// int back to HoleTypes.
			/// </summary>
			[PropertyAttribute((int)ISProperties.URBrace_Splice_Bolts_bolt_HT, "LABEL_SER_00000196", typeof(ISStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 68)]
			public int URBrace_Splice_Bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT);
				}
				set
				{
					// The comparison is done on the int, so picking key 2 when the stored
					// HoleTypes already has value 2 returns early without notifying.
					if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT==value)
						return;
					mConnection.URBrace_Splice_Bolts_bolt_HT=(HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues((int)ISProperties.URBrace_Splice_Bolts_bolt_HT)]
			public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
			{
				get
				{
					// Offers keys 0 to 3, each cast to HoleTypes on set, with labels taken from
					// the ISStrings resources. A new array is built on every read.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F) };
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_Bolts_bolt_HT)]
			public bool IsVisibleURBrace_Splice_Bolts_bolt_HT
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Bolts_bolt_HT); }
			}
			/// <summary>
			/// Uses the same int/enum bridge as the hole type above, here for SlotDirection.
			/// </summary>
			[PropertyAttribute((int)ISProperties.URBrace_Splice_Bolts_bolt_VertSlot, "LABEL_SER_00000197", typeof(ISStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 69)]
			public int URBrace_Splice_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot==value)
						return;
					mConnection.URBrace_Splice_Bolts_bolt_VertSlot=(SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues((int)ISProperties.URBrace_Splice_Bolts_bolt_VertSlot)]
			public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
			{
				get
				{
					// Two keys, 0 and 1, are offered, and each becomes a SlotDirection by number
					// when set.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000057), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000056) };
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_Bolts_bolt_VertSlot)]
			public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Bolts_bolt_VertSlot); }
			}
			/// <summary>
			/// This bool needs no conversion but keeps the same compare, write and notify order.
			/// </summary>
			[PropertyAttribute((int)ISProperties.URBrace_Splice_Double, "LABEL_SER_0000014C", typeof(ISStrings), Html = "GussetSplices", IsLeading = false, OrderIndex = 70)]
			public bool URBrace_Splice_Double
			{
				get { return mConnection.URBrace_Splice_Double; }
				set
				{
					if (mConnection.URBrace_Splice_Double == value)
						return;
					mConnection.URBrace_Splice_Double = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_Double)]
			public bool IsVisibleURBrace_Splice_Double
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Double); }
			}
			/// <summary>
			/// The last property of this zone; OrderIndex 71 continues the run 64 to 71 used by the
			/// properties above.
			/// </summary>
			[PropertyAttribute((int)ISProperties.URBrace_Splice_Ecc, "LABEL_SER_000001A1", typeof(ISStrings), Html = "ConnEccCBB", IsLeading = false, OrderIndex = 71)]
			[QuantitySpecifications("0.0 mm")]
			public Quantity URBrace_Splice_Ecc
			{
				get
				{
					return mConnection.URBrace_Splice_Ecc;
				}
				set
				{
					if (mConnection.URBrace_Splice_Ecc==value)
						return;
					mConnection.URBrace_Splice_Ecc=value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_Splice_Ecc)]
			public bool IsVisibleURBrace_Splice_Ecc
			{
				get { return mConnection.IsActive((int)ISProperties.URBrace_Splice_Ecc); }
			}
			#endregion
		}
		[PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 1)]
		[PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
		[PropertyGroup("LABEL_SER_000001F8", typeof(ISStrings), 17, 18)]
		[PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 19, 22)]
		[PropertyGroup("LABEL_SER_000001F1", typeof(ISStrings), 23, 35)]
		[PropertyGroup("LABEL_SER_000001F9", typeof(ISStrings), 36, 48)]
		private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
		{
			#region Constructors

			/// <summary>
			/// Stores the connection and database, then builds one article factory for each
			/// article-backed property served by the *ArticleContent methods below.
			/// </summary>
			public GPlateCBB_VM_Zone13(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				// mDatabase must be set before the factories are created, because each factory is
				// built from one of its collections (Materials, Bolts, Welds or Sections). Doing
				// it later would dereference a null field.
				mDatabase = Database;
				// The predicate receives an item name and keeps it only when the database material
				// of that name has MaterialType Steel. It reads mDatabase each time it runs, not
				// once here.
				mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
			{
				return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
			});
				// Bolt and weld factories are given null in place of the predicate that the
				// material and angle factories receive.
				mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Keeps only sections whose Shape is L or AngleLip. The name is looked up in
				// Sections once per comparison.
				mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
			{
				return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.AngleLip;
			});
				// Has the same steel-only predicate as the first material factory, but is a
				// separate instance for the angle material property.
				mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
			{
				return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
			});
				mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}
			#endregion

			#region Methods

			/// <summary>
			/// Stops at the first active id. The order of the array therefore only affects how soon
			/// the method returns, not its result.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// Zone is shown if any of the property IDs 319 to 367 is active; these cover the
				// groups declared on this class (49 IDs for order indices 0 to 48). Adding a
				// property to the zone without adding its id here can hide the whole zone when
				// only that property is active.
				foreach (var item in new[] { 319, 320, 321, 322, 323, 324, 325, 326, 327, 328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367 })
					if (mConnection.IsActive(item))
						return true;
				// Reached only when all listed ids are inactive.
				return false;
			}
			#endregion

			#region Fields

			/// <summary>
			/// Each factory backs exactly one *ArticleContent method and is assigned only in the
			/// constructor. Factories of the same type, such as the weld factories, are still
			/// separate instances per property.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_SP_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURColCnx_CA_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURColCnx_CA_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;
			/// <summary>
			/// The connection and database are fixed for the life of the zone. All properties and
			/// factory predicates read through these two fields.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			#endregion

			#region Article item

			/// <summary>
			/// Links this method to the property id and a label, so the editor can ask it for
			/// candidate items.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_SP_Material, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// Criteria selects the factory overload. A null array returns the unsearched
				// collection. Two or more strings pass only the first two, so {"a", "b", "c"} uses
				// "a" and "b". Exactly one string passes just that one. An empty array reaches
				// Criteria[0] and throws IndexOutOfRangeException.
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_SP_Material.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same null, one-string or two-string dispatch as the material method, on
			/// this property's own bolt factory.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_SP_BP_bolts_boltArticle, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch, on the weld factory created for this property.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_SP_SP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch with a separate weld factory, though it shares its label
			/// resource with the previous weld method.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_DW_BP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch. Results are limited to L and AngleLip sections by the
			/// predicate given in the constructor.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_CA_Angle, "LABEL_SER_00000061", typeof(ISStrings))]
			public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_CA_Angle.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch, with results limited to steel materials by the constructor's
			/// predicate.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_CA_Material, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_CA_Material.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch on the bolt factory of this property.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_CA_SP_bolts_boltArticle, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch on the weld factory of this property.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_CA_SP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch on the bolt factory of this property.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_CA_BP_bolts_boltArticle, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
					}
				}
			}
			/// <summary>
			/// Uses the same dispatch on the weld factory of this property.
			/// </summary>
			[PropertyArticleItemsValues((int)ISProperties.URColCnx_CA_BP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection();
				}
				else
				{
					if ((Criteria.Length > 1))
					{
						return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
					}
					else
					{
						return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
					}
				}
			}
			#endregion

			#region Properties

			/// <summary>
			/// Stored on the connection as GussetConnectorType and exposed as an int. OrderIndex 0
			/// makes it the first entry in this zone's ordering.
			/// </summary>
			[PropertyAttribute((int)ISProperties.URColCnx_ClipType, "LABEL_SER_00000194", typeof(ISStrings), Html = "BeamToColumnInterfaceConnector", IsLeading = false, OrderIndex = 0)]
			public int URColCnx_ClipType
			{
				get
				{
					return Convert.ToInt32(mConnection.URColCnx_ClipType);
				}
				set
				{
					// Compares as int, so reselecting the current key neither writes nor notifies.
					if ((int)mConnection.URColCnx_ClipType==value)
						return;
					mConnection.URColCnx_ClipType=(GussetConnectorType)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues((int)ISProperties.URColCnx_ClipType)]
			public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList
			{
				get
				{
					// Keys 0 to 3 are cast to GussetConnectorType by number when set. A new array
					// with ISStrings labels is built on each read.
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000019), new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000007E), new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000007F), new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_00000075) };
				}
			}
			[PropertyVisible((int)ISProperties.URColCnx_ClipType)]
			public bool IsVisibleURColCnx_ClipType
			{
				get { return mConnection.IsActive((int)ISProperties.URColCnx_ClipType); }
			}
			/// <summary>
			/// This quantity has the same compare, write and notify setter as the quantities in the
			/// other zone, and OrderIndex 1 places it right after the clip type.
			/// </summary>
			[PropertyAttribute((int)ISProperties.URBrace_GussetPlate_sC, "LABEL_SER_00000195", typeof(ISStrings), Html = "EndProjectionEN", IsLeading = false, OrderIndex = 1)]
			[QuantitySpecifications("20.0 mm")]
			public Quantity URBrace_GussetPlate_sC
			{
				get
				{
					return mConnection.URBrace_GussetPlate_sC;
				}
				set
				{
					if (mConnection.URBrace_GussetPlate_sC==value)
						return;
					mConnection.URBrace_GussetPlate_sC=value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)ISProperties.URBrace_GussetPlate_sC)]
			public bool IsVisibleURBrace_GussetPlate_sC
			{
				// Visibility follows the connection's active state for the same id used in the
				// attribute above.
				get { return mConnection.IsActive((int)ISProperties.URBrace_GussetPlate_sC); }
			}
			#endregion
		}
	}
}
