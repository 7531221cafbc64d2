/*
 * Exposes one zone of a connection's property editor as bindable members over an IGPlateCBB
 * connection and an IConnectionDatabase. Each property reads the matching connection member and
 * writes straight back to it. A write is skipped when the value is unchanged; otherwise
 * NotifyPropertiesChanged follows. The PropertyVisibleAttribute members use the connection's
 * IsActive answer for the same numeric id. The article-content methods turn optional criteria into
 * name/image lists, using factories that the constructor builds over the database's materials,
 * sections, bolts and welds. IsAnyDataActive reports whether any id from 368 to 416 is active on
 * the connection.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using System;
namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region Zone
		private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
		{
			#region Constructors
			/// <summary>
			/// Stores the connection and database and builds the article factories. All
			/// article-content methods depend on these factories, so they must not be called before
			/// construction finishes.
			/// </summary>
			public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				// The database must be assigned before the factories are created, because each
				// factory constructor is handed a collection read from mDatabase straight away.
				mDatabase = Database;
				// The predicate looks up each item name in mDatabase.Materials and keeps it only
				// when its MaterialType is Steel. Because the delegate reads mDatabase when it
				// runs rather than when it is created, it always sees the field's current value.
				mArticleFactoryURBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				// Bolt and weld factories get null instead of a predicate, so this code adds no
				// filter of its own to those lists.
				mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				// Each weld list has its own factory object, even though all four are built over
				// the same mDatabase.Welds with no predicate.
				mArticleFactoryURBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Keeps a section only when its Shape is SectionShapes.LEqual or
				// SectionShapes.LUnequal. Every other shape is left out of the list for property
				// 387.
				mArticleFactoryURBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.LEqual || mDatabase.Sections[Item].Shape == SectionShapes.LUnequal;
				});
				// This is a second steel-only material factory, separate from the one for property
				// 371, so the two material lists are built independently from the same filter.
				mArticleFactoryURBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				});
				mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}
			#endregion
			#region Implemented overrides
			/// <summary>
			/// The zone counts as active when the connection reports any listed id as active,
			/// whether that id belongs to a plain property or to an article list.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The IDs 368 to 416 must cover every property id this zone's attributes use,
				// including the article-list IDs 382 to 416. An id left out here will not count
				// towards making the zone active.
				int[] properties = new int[]
				{
					368,
					369,
					370,
					371,
					372,
					373,
					374,
					375,
					376,
					377,
					378,
					379,
					380,
					381,
					382,
					383,
					384,
					385,
					386,
					387,
					388,
					389,
					390,
					391,
					392,
					393,
					394,
					395,
					396,
					397,
					398,
					399,
					400,
					401,
					402,
					403,
					404,
					405,
					406,
					407,
					408,
					409,
					410,
					411,
					412,
					413,
					414,
					415,
					416
				};
				int[] array = properties;
				// This returns on the first active id, so the order of the IDs only affects speed.
				// If no listed id is active, the result is false.
				foreach (int item in array)
				{
					if (mConnection.IsActive(item))
					{
						return true;
					}
				}
				return false;
			}
			#endregion
			#region Property article items
			/// <summary>
			/// Every article-content method below follows the same pattern: the criteria array
			/// picks which CreateCollection overload runs on that method's factory. The attribute
			/// ties the list to the property id given in its first argument.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(371, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// A null array means no criteria, so the parameterless overload builds the full
				// collection the factory allows.
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
				}
				// A one-element array passes only its first entry. For example, {"A"} becomes
				// CreateCollection("A").
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
				}
				// With two or more entries, only the first two are passed. For example,
				// {"A","B","C"} becomes CreateCollection("A","B") and "C" is ignored.
				return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(372, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// This list is bound to id 382, which has no plain property in this zone but is still
			/// covered by IsAnyDataActive.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(382, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(385, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The angle choices come from the factory limited to LEqual and LUnequal sections, so
			/// no other section shape reaches this list.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(387, "LABEL_SER_00000061", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// This reuses the same steel filter as property 371 but draws from its own factory, so
			/// changes to one list's factory do not affect the other.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(388, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(393, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(402, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The bolt lists for ids 372, 393 and 405 each use their own unfiltered factory, and
			/// all three follow the same null, one-entry and two-entry rules.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(405, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(414, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
				}
				if (Criteria.Length<=1)
				{
					return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region Properties
			/// <summary>
			/// The connection stores this as a GussetConnectorType enum, while the editor exchanges
			/// plain ints. The getter and setter convert between the two.
			/// </summary>
			[PropertyAttribute(368, "LABEL_SER_000001E8", typeof(ISStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
			public int URBeamCnx_ClipType
			{
				get
				{
					// Convert.ToInt32 on an enum value returns its underlying number, which
					// matches the keys offered by URBeamCnx_ClipTypeList.
					return Convert.ToInt32(mConnection.URBeamCnx_ClipType);
				}
				set
				{
					// The comparison is done on the enum's underlying int. For example, if the
					// stored value is 2 and 2 is set, the method returns early and no notification
					// is raised.
					if ((int)mConnection.URBeamCnx_ClipType == value)
					{
						return;
					}
					// The cast accepts any int, so a value is stored as given even if it is not
					// one of the keys 1, 2 or 3 from the list.
					mConnection.URBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
					// Notification only happens after the connection holds the new value, so
					// anything refreshed by it reads the updated state.
					NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute(368)]
			public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
			{
				get
				{
					// A new array is built on every read, with keys 1, 2 and 3 paired with
					// localized display strings. There is no key 0 in this list.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000007E),
						new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000007F),
						new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_00000075)
					};
				}
			}

			[PropertyVisibleAttribute(368)]
			public bool IsVisibleURBeamCnx_ClipType
			{
				get
				{
					// Visibility is not stored in this class; it is asked of the connection each
					// time by id.
					return mConnection.IsActive(368);
				}
			}

			/// <summary>
			/// This is a unit-bearing Quantity passed straight through to the connection without
			/// conversion.
			/// </summary>
			[PropertyAttribute(369, "LABEL_SER_00000195", typeof(ISStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
			[QuantitySpecifications("20.0 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sB
			{
				get
				{
					return mConnection.URBrace_GussetPlate_sB;
				}
				set
				{
					// Equality uses the Quantity == operator. When the operator reports the values
					// as equal, neither the write nor the notification happens.
					if (mConnection.URBrace_GussetPlate_sB == value)
					{
						return;
					}
					mConnection.URBrace_GussetPlate_sB = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(369)]
			public bool IsVisibleURBrace_GussetPlate_sB
			{
				get
				{
					return mConnection.IsActive(369);
				}
			}

			[PropertyAttribute(370, "LABEL_SER_000001DE", typeof(ISStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("6.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_SP_tp
			{
				get
				{
					return mConnection.URBeamCnx_SP_tp;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_tp == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(370)]
			public bool IsVisibleURBeamCnx_SP_tp
			{
				get
				{
					return mConnection.IsActive(370);
				}
			}

			/// <summary>
			/// The setter stores any string, not only names offered by
			/// URBeamCnx_SP_MaterialArticleContent for the same id 371.
			/// </summary>
			[PropertyAttribute(371, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
			public string URBeamCnx_SP_Material
			{
				get
				{
					return mConnection.URBeamCnx_SP_Material;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_Material == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(371)]
			public bool IsVisibleURBeamCnx_SP_Material
			{
				get
				{
					return mConnection.IsActive(371);
				}
			}

			/// <summary>
			/// The bolt name choices for this property come from
			/// URBeamCnx_SP_BP_bolts_boltArticleContent, which is bound to the same id 372.
			/// </summary>
			[PropertyAttribute(372, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
			public string URBeamCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.URBeamCnx_SP_BP_bolts_bolt;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_BP_bolts_bolt == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(372)]
			public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.IsActive(372);
				}
			}

			/// <summary>
			/// This works like the clip type: the int is mapped to HoleTypes, and the editor offers
			/// keys 0 to 3.
			/// </summary>
			[PropertyAttribute(373, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBeamCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT);
				}
				set
				{
					if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == value)
					{
						return;
					}
					// As with the other enum setters, the cast does not restrict the value to the
					// listed keys 0 to 3.
					mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute(373)]
			public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
						new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
						new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
						new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
					};
				}
			}

			[PropertyVisibleAttribute(373)]
			public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(373);
				}
			}

			/// <summary>
			/// The int is mapped to SlotDirection, and the list beneath offers only keys 0 and 1.
			/// </summary>
			[PropertyAttribute(374, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == value)
					{
						return;
					}
					// Setting 1 when the stored value is 0 casts 1 to SlotDirection, stores it and
					// raises a notification.
					mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute(374)]
			public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
						new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057)
					};
				}
			}

			[PropertyVisibleAttribute(374)]
			public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(374);
				}
			}

			/// <summary>
			/// This is a plain int with no enum conversion. It is stored as given, with no range
			/// check in this member.
			/// </summary>
			[PropertyAttribute(375, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
			public int URBeamCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.URBeamCnx_SP_BP_bolts_nrow;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(375)]
			public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.IsActive(375);
				}
			}

			/// <summary>
			/// Like the row count, the column count passes straight through as an int, with the
			/// same early return when the value is unchanged.
			/// </summary>
			[PropertyAttribute(376, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
			public int URBeamCnx_SP_BP_bolts_ncol
			{
				get
				{
					return mConnection.URBeamCnx_SP_BP_bolts_ncol;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(376)]
			public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol
			{
				get
				{
					return mConnection.IsActive(376);
				}
			}

			/// <summary>
			/// OrderIndex values run from 0 for id 368 up to 13 for id 381, keeping the editor
			/// order the same as the id order in this zone.
			/// </summary>
			[PropertyAttribute(377, "LABEL_SER_000001E0", typeof(ISStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaH
			{
				get
				{
					return mConnection.URBeamCnx_SP_BP_bolts_spaH;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(377)]
			public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH
			{
				get
				{
					return mConnection.IsActive(377);
				}
			}

			/// <summary>
			/// Follows the same pattern as the horizontal spacing: read and write through to the
			/// connection, with notification only on change.
			/// </summary>
			[PropertyAttribute(378, "LABEL_SER_000001E1", typeof(ISStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaV
			{
				get
				{
					return mConnection.URBeamCnx_SP_BP_bolts_spaV;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(378)]
			public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive(378);
				}
			}

			/// <summary>
			/// Like the other Quantity properties, this hands the value to the connection unchanged
			/// and relies on Quantity equality to skip repeated writes.
			/// </summary>
			[PropertyAttribute(379, "LABEL_SER_000001E2", typeof(ISStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Lev
			{
				get
				{
					return mConnection.URBeamCnx_SP_BP_Lev;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_BP_Lev == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(379)]
			public bool IsVisibleURBeamCnx_SP_BP_Lev
			{
				get
				{
					return mConnection.IsActive(379);
				}
			}

			/// <summary>
			/// Id 380 is both this property's id and the id its visibility member passes to
			/// IsActive, so the two must stay in step.
			/// </summary>
			[PropertyAttribute(380, "LABEL_SER_000001E3", typeof(ISStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Leh
			{
				get
				{
					return mConnection.URBeamCnx_SP_BP_Leh;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_BP_Leh == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute(380)]
			public bool IsVisibleURBeamCnx_SP_BP_Leh
			{
				get
				{
					return mConnection.IsActive(380);
				}
			}

			/// <summary>
			/// Id 381 is the last plain property id in the zone and has OrderIndex 13. Any new
			/// property id should also be added to the IsAnyDataActive list.
			/// </summary>
			[PropertyAttribute(381, "LABEL_SER_000001E4", typeof(ISStrings), OrderIndex = 13, Html = "ShearPlateCSA", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_SP_a
			{
				get
				{
					return mConnection.URBeamCnx_SP_a;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_a == value)
					{
						return;
					}
					mConnection.URBeamCnx_SP_a = value;
					// The notification runs only after the connection holds the new Quantity, the
					// same order used by every setter in this zone.
					NotifyPropertiesChanged();
				}
			}
			#endregion
		}
		#endregion
	}
}
