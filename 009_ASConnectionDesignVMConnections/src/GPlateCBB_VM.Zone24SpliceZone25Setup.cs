/*
 * Exposes connection settings to a property editor through two nested zone view models of
 * GPlateCBB_VM. Zone24 wraps settings 858 to 870 of mConnection. Each setting has a getter that
 * reads the connection, a setter that writes only on change and then calls
 * NotifyPropertiesChanged, and an IsVisible property that asks mConnection.IsActive with the same
 * ID. Enum-typed settings are shown as int and paired with a fixed key list. Zone25 keeps the
 * connection and database, builds article collection factories once in its constructor, and serves
 * article lists for IDs in its range on request.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
namespace ASConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
		{
			/// <summary>
			/// The integer 858 is the link between this property, its PropertyValues list and its
			/// PropertyVisible flag; all three must carry the same ID for the editor to pair them,
			/// and OrderIndex 64 places it before the settings that follow (65 to 76).
			/// </summary>
			[Property(858, "LABEL_SER_000000C1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 64, IsLeading = false, Html = "PlateComponentType")]
			public int LRBrace_Splice_PlatesComponentType
			{
				get
				{
					// The enum is exposed as int so it can match the int keys of
					// LRBrace_Splice_PlatesComponentTypeList; a stored value whose underlying
					// number is 1 shows as the second dropdown entry.
					return System.Convert.ToInt32(mConnection.LRBrace_Splice_PlatesComponentType);
				}
				set
				{
					// Returning early on an unchanged value skips the notification, so
					// re-selecting the current entry does not make the editor re-read every
					// property.
					if (mConnection.LRBrace_Splice_PlatesComponentType == (PlateComponentType)value)
					{
						return;
					}
					mConnection.LRBrace_Splice_PlatesComponentType = (PlateComponentType)value;
					// Notifies every property at once, because changing one setting can change
					// which other IDs IsActive reports, and with it their visibility.
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(858)]
			public DisplayedKeyValuePair<int>[] LRBrace_Splice_PlatesComponentTypeList
			{
				get
				{
					// A new two-entry array is built on every read; its keys 0 and 1 are the ints
					// the setter casts back to PlateComponentType.
					return new DisplayedKeyValuePair<int>[2]
					{
						new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000043),
						new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000044)
					};
				}
			}

			[PropertyVisible(858)]
			public bool IsVisibleLRBrace_Splice_PlatesComponentType
			{
				get
				{
					// Visibility is decided by the connection model, not by this view model, so
					// the answer can change after any setter writes a new value.
					return mConnection.IsActive(858);
				}
			}

			[Property(859, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 65, IsLeading = false, Html = "BoltsAS")]
			public string LRBrace_Splice_Bolts_bolt
			{
				get
				{
					return mConnection.LRBrace_Splice_Bolts_bolt;
				}
				set
				{
					// String == in C# compares contents, so assigning the same bolt name again
					// writes nothing and raises no notification.
					if (!(mConnection.LRBrace_Splice_Bolts_bolt == value))
					{
						mConnection.LRBrace_Splice_Bolts_bolt = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(859)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(859);
				}
			}

			[Property(860, "LABEL_SER_00000191", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 66, IsLeading = false, Html = "BoltsGroupAS")]
			public int LRBrace_Splice_Bolts_ncol
			{
				get
				{
					return mConnection.LRBrace_Splice_Bolts_ncol;
				}
				set
				{
					// Plain int comparison; the value is stored as given, with no range check
					// here, so zero or negative counts pass through to the connection unchanged.
					if (mConnection.LRBrace_Splice_Bolts_ncol != value)
					{
						mConnection.LRBrace_Splice_Bolts_ncol = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(860)]
			public bool IsVisibleLRBrace_Splice_Bolts_ncol
			{
				get
				{
					return mConnection.IsActive(860);
				}
			}

			[Property(861, "LABEL_SER_00000192", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 67, IsLeading = false, Html = "BoltsGroupAS")]
			public int LRBrace_Splice_Bolts_nrow
			{
				get
				{
					return mConnection.LRBrace_Splice_Bolts_nrow;
				}
				set
				{
					// Same write-on-change rule as LRBrace_Splice_Bolts_ncol; the two counts are
					// stored separately, and neither setter reads the other.
					if (mConnection.LRBrace_Splice_Bolts_nrow != value)
					{
						mConnection.LRBrace_Splice_Bolts_nrow = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(861)]
			public bool IsVisibleLRBrace_Splice_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive(861);
				}
			}

			[Property(862, "LABEL_SER_00000121", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 68, IsLeading = false, Html = "BoltsGroupAS")]
			[QuantitySpecifications("70 mm")]
			public Quantity LRBrace_Splice_Bolts_spaH
			{
				get
				{
					return mConnection.LRBrace_Splice_Bolts_spaH;
				}
				set
				{
					// Uses the Quantity type's == operator, negated, so the connection is written
					// and the editor notified only when the new value differs.
					if (!(mConnection.LRBrace_Splice_Bolts_spaH == value))
					{
						mConnection.LRBrace_Splice_Bolts_spaH = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(862)]
			public bool IsVisibleLRBrace_Splice_Bolts_spaH
			{
				get
				{
					return mConnection.IsActive(862);
				}
			}

			[Property(863, "LABEL_SER_00000193", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 69, IsLeading = false, Html = "BoltsGroupAS")]
			[QuantitySpecifications("70 mm")]
			public Quantity LRBrace_Splice_Bolts_spaV
			{
				get
				{
					return mConnection.LRBrace_Splice_Bolts_spaV;
				}
				set
				{
					// Follows the same compare, write, notify order as LRBrace_Splice_Bolts_spaH;
					// writing before notifying matters because the editor re-reads values when
					// notified.
					if (!(mConnection.LRBrace_Splice_Bolts_spaV == value))
					{
						mConnection.LRBrace_Splice_Bolts_spaV = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(863)]
			public bool IsVisibleLRBrace_Splice_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive(863);
				}
			}

			[Property(864, "LABEL_SER_00000194", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 70, IsLeading = false, Html = "BoltsGroupAS")]
			[QuantitySpecifications("40 mm")]
			public Quantity LRBrace_Splice_Leh
			{
				get
				{
					return mConnection.LRBrace_Splice_Leh;
				}
				set
				{
					// The connection must hold the new value before NotifyPropertiesChanged, since
					// the refresh re-reads this getter and every IsVisible flag.
					if (!(mConnection.LRBrace_Splice_Leh == value))
					{
						mConnection.LRBrace_Splice_Leh = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(864)]
			public bool IsVisibleLRBrace_Splice_Leh
			{
				get
				{
					return mConnection.IsActive(864);
				}
			}

			[Property(865, "LABEL_SER_00000195", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 71, IsLeading = false, Html = "BoltsGroupAS")]
			[QuantitySpecifications("40 mm")]
			public Quantity LRBrace_Splice_Lev
			{
				get
				{
					return mConnection.LRBrace_Splice_Lev;
				}
				set
				{
					if (!(mConnection.LRBrace_Splice_Lev == value))
					{
						mConnection.LRBrace_Splice_Lev = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(865)]
			public bool IsVisibleLRBrace_Splice_Lev
			{
				get
				{
					return mConnection.IsActive(865);
				}
			}

			[Property(866, "LABEL_SER_0000018B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 72, IsLeading = false, Html = "GussetSplices")]
			[QuantitySpecifications("10 mm")]
			public Quantity LRBrace_Splice_t
			{
				get
				{
					return mConnection.LRBrace_Splice_t;
				}
				set
				{
					// Same write-on-change pattern; the change can alter which IDs IsActive
					// reports, so visibility of other settings may shift after this write.
					if (!(mConnection.LRBrace_Splice_t == value))
					{
						mConnection.LRBrace_Splice_t = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(866)]
			public bool IsVisibleLRBrace_Splice_t
			{
				get
				{
					return mConnection.IsActive(866);
				}
			}

			[Property(867, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 73, IsLeading = false, Html = "HoleSlotAllCodes")]
			public int LRBrace_Splice_Bolts_bolt_HT
			{
				get
				{
					// Convert.ToInt32 on the boxed enum gives its underlying number, which matches
					// a key in LRBrace_Splice_Bolts_bolt_HTList.
					return System.Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT);
				}
				set
				{
					// The int from the editor is cast to HoleTypes before comparing, so equality
					// is checked on the enum value the connection stores.
					if (mConnection.LRBrace_Splice_Bolts_bolt_HT != (HoleTypes)value)
					{
						mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(867)]
			public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList
			{
				get
				{
					// Four entries with keys 0 to 3; the setter casts the chosen key straight to
					// HoleTypes.
					return new DisplayedKeyValuePair<int>[4]
					{
						new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
						new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
						new DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
						new DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010)
					};
				}
			}

			[PropertyVisible(867)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(867);
				}
			}

			[Property(868, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 74, IsLeading = false, Html = "HoleSlotAllCodes")]
			public int LRBrace_Splice_Bolts_bolt_VertSlot
			{
				get
				{
					return System.Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_VertSlot);
				}
				set
				{
					// The chosen key from LRBrace_Splice_Bolts_bolt_VertSlotList is cast to
					// SlotDirection and written only if it differs from the stored value.
					if (mConnection.LRBrace_Splice_Bolts_bolt_VertSlot != (SlotDirection)value)
					{
						mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(868)]
			public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList
			{
				get
				{
					// Key 0 is listed first but uses the label with the higher string id; display
					// order follows this array, not the label IDs.
					return new DisplayedKeyValuePair<int>[2]
					{
						new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
						new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B)
					};
				}
			}

			[PropertyVisible(868)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(868);
				}
			}

			[Property(869, "LABEL_SER_000001D1", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 75, IsLeading = false, Html = "GussetSplices")]
			public bool LRBrace_Splice_Double
			{
				get
				{
					return mConnection.LRBrace_Splice_Double;
				}
				set
				{
					// A bool toggle; flipping it notifies every property, so settings tied to it
					// through IsActive can appear or hide at once.
					if (mConnection.LRBrace_Splice_Double != value)
					{
						mConnection.LRBrace_Splice_Double = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(869)]
			public bool IsVisibleLRBrace_Splice_Double
			{
				get
				{
					return mConnection.IsActive(869);
				}
			}

			[Property(870, "LABEL_SER_00000174", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 76, IsLeading = false, Html = "ConnEccCBB")]
			[QuantitySpecifications("0.0 mm")]
			public Quantity LRBrace_Splice_Ecc
			{
				get
				{
					return mConnection.LRBrace_Splice_Ecc;
				}
				set
				{
					// Uses the Quantity == operator like the other Quantity setters; a "0.0 mm"
					// specification is attached to this property, unlike the others here.
					if (!(mConnection.LRBrace_Splice_Ecc == value))
					{
						mConnection.LRBrace_Splice_Ecc = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(870)]
			public bool IsVisibleLRBrace_Splice_Ecc
			{
				get
				{
					return mConnection.IsActive(870);
				}
			}
		}

		[PropertyGroup("LABEL_SER_00000050", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 1)]
		[PropertyGroup("LABEL_SER_00000206", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 2, 17)]
		[PropertyGroup("LABEL_SER_000001A5", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 18, 19)]
		[PropertyGroup("LABEL_SER_000001A6", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 20, 23)]
		[PropertyGroup("LABEL_SER_000001A4", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 24, 36)]
		[PropertyGroup("LABEL_SER_000001A7", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 37, 49)]
		private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
		{
			/// <summary>
			/// The connection model shared by every member of this zone; IsAnyDataActive queries
			/// it, and it is set once in the constructor.
			/// </summary>
			private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;

			/// <summary>
			/// Supplies the Materials, Bolts, Welds and Sections lists the factories draw from; the
			/// filter lambdas capture this field and look items up again each time they run.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// The factory fields are created once in the constructor and reused by the
			/// ArticleContent methods, so every request for a list goes through the same factory.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;

			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle;

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld;

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt;

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld;

			public GPlateCBB_VM_Zone25(ASConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				// Both fields must be set before the factories are built, because the filter
				// lambdas capture mDatabase.
				mConnection = Connection;
				mDatabase = Database;
				// The predicate takes an item name, looks it up through the Materials list's
				// string indexer, and keeps it only when its MaterialType is 0; the cast through
				// object reaches that indexer.
				mArticleFactoryLRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => ((TArticleList<Material, MaterialFilter>)(object)mDatabase.Materials)[Item].MaterialType == 0);
				// Passes null instead of a predicate, unlike the material and section factories
				// that get a filter lambda.
				mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Keeps a section only when its Shape equals one of the two enum values cast from
				// 3 and 7; the name is looked up in the Sections list up to twice per test.
				mArticleFactoryLRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => ((TArticleList<Section, SectionFilter>)(object)mDatabase.Sections)[Item].Shape == (SectionShapes)3 || ((TArticleList<Section, SectionFilter>)(object)mDatabase.Sections)[Item].Shape == (SectionShapes)7);
				// Same material filter as mArticleFactoryLRColCnx_SP_Material but a separate
				// instance, so the two lists are produced independently.
				mArticleFactoryLRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => ((TArticleList<Material, MaterialFilter>)(object)mDatabase.Materials)[Item].MaterialType == 0);
				mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			/// <summary>
			/// Reports whether any setting this zone owns (IDs 871 to 920, fifty in all) is active,
			/// so the editor can hide the whole zone when none is. The array must stay in step with
			/// the IDs used by the properties and article lookups below; an id left out here would
			/// never make the zone show on its own.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The fifty IDs run in order, 871 to 920 with none missing.
				int[] array = new int[50]
				{
					871, 872, 873, 874, 875, 876, 877, 878, 879, 880,
					881, 882, 883, 884, 885, 886, 887, 888, 889, 890,
					891, 892, 893, 894, 895, 896, 897, 898, 899, 900,
					901, 902, 903, 904, 905, 906, 907, 908, 909, 910,
					911, 912, 913, 914, 915, 916, 917, 918, 919, 920
				};
				// The loop stops at the first active ID: if only 880 is active, it makes ten
				// IsActive calls (871 to 880) and returns true, and it returns false only after
				// all fifty calls.
				for (int i = 0; i < array.Length; i++)
				{
					if (mConnection.IsActive(array[i]))
					{
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Setting 875 is served by the SP material factory; the result lists only materials
			/// that pass the MaterialType filter.
			/// </summary>
			[PropertyArticleItemsValues(875, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public NameImagePair[] LRColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// A null Criteria asks the factory for its collection with no criteria.
				if (Criteria == null)
				{
					return mArticleFactoryLRColCnx_SP_Material.CreateCollection();
				}
				// One criterion goes through as a single argument; an empty array also takes this
				// branch, where Criteria[0] throws IndexOutOfRangeException.
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]);
				}
				// Only the first two entries are used: for {"a", "b", "c"} the factory gets "a"
				// and "b" and "c" is ignored.
				return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Setting 876 uses the SP_BP bolt factory, built with a null filter, and applies the
			/// same null, one and two criteria branching.
			/// </summary>
			[PropertyArticleItemsValues(876, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Setting 886 and setting 889 below share the label LABEL_SER_00000057 but draw from
			/// separate weld factories.
			/// </summary>
			[PropertyArticleItemsValues(886, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Serves setting 889 from the DW_BP weld factory, with the same branching on Criteria.
			/// </summary>
			[PropertyArticleItemsValues(889, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Setting 891 returns only sections that pass the two-shape filter built in the
			/// constructor.
			/// </summary>
			[PropertyArticleItemsValues(891, "LABEL_SER_00000052", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public NameImagePair[] LRColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRColCnx_CA_Angle.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Setting 892 uses the CA material factory, which applies the same MaterialType filter
			/// as setting 875.
			/// </summary>
			[PropertyArticleItemsValues(892, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public NameImagePair[] LRColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRColCnx_CA_Material.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Setting 897 uses the CA_SP bolt factory, built with a null filter, and passes at
			/// most the first two criteria.
			/// </summary>
			[PropertyArticleItemsValues(897, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();
				}
				if (Criteria.Length <= 1)
				{
					return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
				}
				return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
		}
	}
}
