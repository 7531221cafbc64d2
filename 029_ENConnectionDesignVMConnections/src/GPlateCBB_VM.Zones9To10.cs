/*
 * Connects the property editor to two zones of a connection model: a brace's section, material,
 * angle, rotation, orientation flags, force, offsets and gusset lengths, and an end plate's type,
 * material, thickness, extensions, welds and bolt. Each editable property reads and writes
 * straight through to the shared mConnection object, skips the write when the value is unchanged,
 * and calls NotifyPropertiesChanged after a real change. An integer id ties each property to its
 * IsVisible partner, which asks mConnection.IsActive with that id, and to any PropertyValues
 * dropdown or PropertyArticleItemsValues list. Article lists come from ArticleCollectionFactory
 * objects. In the second zone those factories are only built in the constructor, so the article
 * methods depend on it having run.
 */
using System;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using General.Core;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
		private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
		{
			/// <summary>
			/// Fills the article picker for property 96, LRBrace_Material, from the material
			/// factory. The attribute's id is what links this method to that property, so the two
			/// ids must change together.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(96, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public NameImagePair[] LRBrace_MaterialArticleContent(String[] Criteria)
			{
				// A null Criteria returns the unfiltered collection. One element is passed alone,
				// and two or more pass only the first two. For example, a three-element array
				// leaves its third entry unused.
				if (Criteria == null) return mArticleFactoryLRBrace_Material.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Id 95 is shared by this property, its IsVisibleLRBrace_Section partner and the
			/// IsActive(95) query. OrderIndex fixes its position, 0 being first among the brace
			/// fields.
			/// </summary>
			[Property(95, "LABEL_SCR_00000048", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
			public string LRBrace_Section
			{
				get
				{
					return mConnection.LRBrace_Section;
				}
				set
				{
					// Comparing before writing means that assigning the current value neither
					// touches the connection nor raises NotifyPropertiesChanged. Re-entrant
					// refreshes that echo the same value back therefore stop here.
					if (mConnection.LRBrace_Section == value) return;

					mConnection.LRBrace_Section = value;
					// The notification comes after the model is updated, so any listener that
					// re-reads properties sees the new value.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility is not stored in the view model. It is asked of the connection on every
			/// read, so it follows whatever state the connection holds at that moment.
			/// </summary>
			[PropertyVisible(95)]
			public bool IsVisibleLRBrace_Section
			{
				get
				{
					return mConnection.IsActive(95);
				}
			}

			[Property(96, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = true)]
			public string LRBrace_Material
			{
				get
				{
					return mConnection.LRBrace_Material;
				}
				set
				{
					if (mConnection.LRBrace_Material == value) return;

					mConnection.LRBrace_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(96)]
			public bool IsVisibleLRBrace_Material
			{
				get
				{
					return mConnection.IsActive(96);
				}
			}

			/// <summary>
			/// The double is compared with ==, so any value differing in the last bit counts as a
			/// change and triggers a write and a notification.
			/// </summary>
			[Property(97, "LABEL_SCR_0000019C", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
			public double LRBrace_SlopeAngle
			{
				get
				{
					return mConnection.LRBrace_SlopeAngle;
				}
				set
				{
					if (mConnection.LRBrace_SlopeAngle == value) return;

					mConnection.LRBrace_SlopeAngle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(97)]
			public bool IsVisibleLRBrace_SlopeAngle
			{
				get
				{
					return mConnection.IsActive(97);
				}
			}

			/// <summary>
			/// The editor sees the rotation as a plain int, while the connection stores a
			/// BraceRotationAngle enum. The getter and setter convert between the two through the
			/// enum's underlying integer.
			/// </summary>
			[Property(98, "LABEL_JOA_00000010", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
			public int LRBrace_Rotation
			{
				get
				{
					// Convert.ToInt32 on the enum yields its underlying numeric value, which is
					// the key the dropdown below uses to select an entry.
					return Convert.ToInt32(mConnection.LRBrace_Rotation);
				}
				set
				{
					// The stored enum is cast to Int32 so that it can be compared with the
					// incoming integer key. An equal key returns before any write.
					if ((Int32)mConnection.LRBrace_Rotation == value) return;

					// The integer key is cast directly to the enum. The keys the editor offers are
					// those in LRBrace_RotationList, 0 to 4.
					mConnection.LRBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Builds a new five-entry array on every read, pairing keys 0 to 4 with localized
			/// labels. Each key must equal the enum value it stands for, because the setter casts
			/// it unchanged.
			/// </summary>
			[PropertyValues(98)]
			public DisplayedKeyValuePair<Int32>[] LRBrace_RotationList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_JOA_00000001), new DisplayedKeyValuePair<Int32>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_00000001), new DisplayedKeyValuePair<Int32>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_00000002), new DisplayedKeyValuePair<Int32>(3, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_00000003), new DisplayedKeyValuePair<Int32>(4, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SER_00000004) };
				}
			}

			[PropertyVisible(98)]
			public bool IsVisibleLRBrace_Rotation
			{
				get
				{
					return mConnection.IsActive(98);
				}
			}

			[Property(99, "LABEL_SCR_0000019D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 4, Html = "BraceOrientEN", IsLeading = true)]
			public bool LRBrace_OSL
			{
				get
				{
					return mConnection.LRBrace_OSL;
				}
				set
				{
					if (mConnection.LRBrace_OSL == value) return;

					mConnection.LRBrace_OSL = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(99)]
			public bool IsVisibleLRBrace_OSL
			{
				get
				{
					return mConnection.IsActive(99);
				}
			}

			[Property(100, "LABEL_SCR_0000019E", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
			public bool LRBrace_LSOG
			{
				get
				{
					return mConnection.LRBrace_LSOG;
				}
				set
				{
					if (mConnection.LRBrace_LSOG == value) return;

					mConnection.LRBrace_LSOG = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(100)]
			public bool IsVisibleLRBrace_LSOG
			{
				get
				{
					return mConnection.IsActive(100);
				}
			}

			/// <summary>
			/// Unlike its neighbours, this property's attribute carries no Html entry, though it
			/// keeps the same id pattern with 101 for both the property and its visibility.
			/// </summary>
			[Property(101, "LABEL_SCR_0000019F", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 6, IsLeading = true)]
			public bool LRBrace_Invert
			{
				get
				{
					return mConnection.LRBrace_Invert;
				}
				set
				{
					if (mConnection.LRBrace_Invert == value) return;

					mConnection.LRBrace_Invert = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(101)]
			public bool IsVisibleLRBrace_Invert
			{
				get
				{
					return mConnection.IsActive(101);
				}
			}

			/// <summary>
			/// A Quantity carries its unit with it. The QuantitySpecifications string pairs a
			/// number with a unit for the editor, here 0 in kn, and later fields use mm.
			/// </summary>
			[Property(102, "LABEL_SCR_000001A0", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
			[QuantitySpecifications("0 kn")]
			public Bentley.Structural.Units.Quantity LRBrace_dV
			{
				get
				{
					return mConnection.LRBrace_dV;
				}
				set
				{
					// Equality is tested with the Quantity type's == operator before the value is
					// assigned to the connection.
					if (mConnection.LRBrace_dV == value) return;

					mConnection.LRBrace_dV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(102)]
			public bool IsVisibleLRBrace_dV
			{
				get
				{
					return mConnection.IsActive(102);
				}
			}

			[Property(103, "LABEL_SCR_000001A1", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_WP_x
			{
				get
				{
					return mConnection.LRBrace_WP_x;
				}
				set
				{
					if (mConnection.LRBrace_WP_x == value) return;

					mConnection.LRBrace_WP_x = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(103)]
			public bool IsVisibleLRBrace_WP_x
			{
				get
				{
					return mConnection.IsActive(103);
				}
			}

			[Property(104, "LABEL_SCR_000001A2", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 9, Html = "BraceDisplEN", IsLeading = false)]
			[QuantitySpecifications("0 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_WP_y
			{
				get
				{
					return mConnection.LRBrace_WP_y;
				}
				set
				{
					if (mConnection.LRBrace_WP_y == value) return;

					mConnection.LRBrace_WP_y = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(104)]
			public bool IsVisibleLRBrace_WP_y
			{
				get
				{
					return mConnection.IsActive(104);
				}
			}

			/// <summary>
			/// This gusset length's specification is 25 mm, while the two that follow, LeS and LeI,
			/// use 50 mm. All three share the GussetLEN Html entry.
			/// </summary>
			[Property(105, "LABEL_SCR_000001A3", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_Le;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_Le == value) return;

					mConnection.LRBrace_GussetPlate_Le = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(105)]
			public bool IsVisibleLRBrace_GussetPlate_Le
			{
				get
				{
					return mConnection.IsActive(105);
				}
			}

			[Property(106, "LABEL_SCR_000001A4", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_LeS
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_LeS;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_LeS == value) return;

					mConnection.LRBrace_GussetPlate_LeS = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(106)]
			public bool IsVisibleLRBrace_GussetPlate_LeS
			{
				get
				{
					return mConnection.IsActive(106);
				}
			}

			[Property(107, "LABEL_SCR_000001A5", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 12, Html = "GussetLEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.LRBrace_GussetPlate_LeI;
				}
				set
				{
					if (mConnection.LRBrace_GussetPlate_LeI == value) return;

					mConnection.LRBrace_GussetPlate_LeI = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(107)]
			public bool IsVisibleLRBrace_GussetPlate_LeI
			{
				get
				{
					return mConnection.IsActive(107);
				}
			}
		}

		[PropertyGroup("LABEL_SCR_00000097", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 4)]
		[PropertyGroup("LABEL_SCR_000001C1", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 5, 12)]
		[PropertyGroup("LABEL_SCR_000000D0", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 13, 20)]
		[PropertyGroup("LABEL_SCR_000000D1", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 21, 23)]
		[PropertyGroup("LABEL_SCR_000000D2", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 24, 26)]
		[PropertyGroup("LABEL_SCR_000000D3", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 27, 29)]
		[PropertyGroup("LABEL_SCR_000000D4", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 30, 32)]
		private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
		{
			/// <summary>
			/// mConnection is the model every property in this zone reads and writes, and mDatabase
			/// supplies the material, weld and bolt tables for the article factories. Both are set
			/// once in the constructor.
			/// </summary>
			readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// There is one factory per article-backed property: the end plate material, three
			/// welds and the bolt. Each is referenced by its own ArticleContent method.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightColumnEndplateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamTopFlangeWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnBeamBottomFlangeWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightColumnWebShearWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightColumnBolt;

			/// <summary>
			/// The factories are built here from mDatabase, so the database must be available at
			/// construction. Every ArticleContent method below calls one of these fields.
			/// </summary>
			public GPlateCBB_VM_Zone10(ENConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// The material predicate looks each candidate name up in mDatabase.Materials and
				// keeps it only when its MaterialType is Steel, so the end plate picker lists
				// steel materials alone. The lookup runs against the database whenever the
				// predicate is evaluated.
				mArticleFactoryRightColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// The three weld factories and the bolt factory pass null as their second
				// argument, unlike the material factory's steel test. The weld factories share the
				// same mDatabase.Welds source.
				mArticleFactoryRightColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryRightColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryRightColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}

			public override bool IsAnyDataActive()
			{
				// These 33 IDs, 108 to 140, are the property IDs this zone covers, matching the 33
				// order slots 0 to 32 spanned by the group attributes above. A property added to
				// this zone needs its id added here too, or the zone may report no active data
				// while it is shown.
				var QueriedItems = new int[] { 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140 };
				// The loop stops at the first active id. For example, if only 121 is active, it
				// checks 108 through 121 and returns true. It returns false only after all 33 ids
				// report inactive.
				foreach (int queriedItem in QueriedItems)
				{
					if (mConnection.IsActive(queriedItem)) return true;
				}
				return false;
			}

			/// <summary>
			/// Id 109 links this list to RightColumnEndplateMaterial, so the picker for that
			/// property offers the steel-only collection built in the constructor.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(109, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public NameImagePair[] RightColumnEndplateMaterialArticleContent(String[] Criteria)
			{
				// This follows the same criteria rule as the brace material list: null means no
				// filter, one element is passed alone, and two or more pass only the first two.
				if (Criteria == null) return mArticleFactoryRightColumnEndplateMaterial.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0]);
				else return mArticleFactoryRightColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The three weld pickers share one label but are told apart by their ids: 114, 117 and
			/// 119. Each draws from its own factory over the same weld table.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(114, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public NameImagePair[] RightColumnBeamTopFlangeWeldArticleContent(String[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
				else return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(117, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public NameImagePair[] RightColumnBeamBottomFlangeWeldArticleContent(String[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
				else return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(119, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public NameImagePair[] RightColumnWebShearWeldArticleContent(String[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryRightColumnWebShearWeld.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0]);
				else return mArticleFactoryRightColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Id 121 binds the bolt picker to its property. Its factory reads mDatabase.Bolts
			/// rather than the weld table.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(121, "LABEL_SCR_000000BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public NameImagePair[] RightColumnBoltArticleContent(String[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryRightColumnBolt.CreateCollection();
				else if (Criteria.Length <= 1) return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0]);
				else return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// OrderIndex 0 to 4 fall inside the first group attribute's range, 0 to 4, so the
			/// plate type, material, thickness and both extension distances appear under one
			/// heading.
			/// </summary>
			[Property(108, "LABEL_SCR_000000A9", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "BoltedEndPlateEN", IsLeading = false)]
			public int RightColumnBEPlateType
			{
				get
				{
					// The getter exposes the ExtendedPlateConfiguration enum as its integer value,
					// to match the keys in RightColumnBEPlateTypeList.
					return Convert.ToInt32(mConnection.RightColumnBEPlateType);
				}
				set
				{
					if ((Int32)mConnection.RightColumnBEPlateType == value) return;

					// The dropdown key is cast straight to ExtendedPlateConfiguration, so keys 0
					// to 3 in the list must line up with the enum's values.
					mConnection.RightColumnBEPlateType = (SteelFrameConnectionElements.ExtendedPlateConfiguration)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Offers four configurations, keys 0 to 3. A new array is built on every read.
			/// </summary>
			[PropertyValues(108)]
			public DisplayedKeyValuePair<Int32>[] RightColumnBEPlateTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000003C), new DisplayedKeyValuePair<Int32>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000006B), new DisplayedKeyValuePair<Int32>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000006C), new DisplayedKeyValuePair<Int32>(3, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000003E) };
				}
			}

			[PropertyVisible(108)]
			public bool IsVisibleRightColumnBEPlateType
			{
				get
				{
					return mConnection.IsActive(108);
				}
			}

			[Property(109, "LABEL_SCR_000000AB", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
			public string RightColumnEndplateMaterial
			{
				get
				{
					return mConnection.RightColumnEndplateMaterial;
				}
				set
				{
					if (mConnection.RightColumnEndplateMaterial == value) return;

					mConnection.RightColumnEndplateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(109)]
			public bool IsVisibleRightColumnEndplateMaterial
			{
				get
				{
					return mConnection.IsActive(109);
				}
			}

			/// <summary>
			/// The end plate thickness specification is 20 mm, and the two extension distances that
			/// follow use 15 mm each.
			/// </summary>
			[Property(110, "LABEL_SCR_000000AA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 2, Html = "BoltedEndPlateEN", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Bentley.Structural.Units.Quantity RightColumnTp
			{
				get
				{
					return mConnection.RightColumnTp;
				}
				set
				{
					// As with the other Quantity fields, an unchanged thickness returns early and
					// raises no notification.
					if (mConnection.RightColumnTp == value) return;

					mConnection.RightColumnTp = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(110)]
			public bool IsVisibleRightColumnTp
			{
				get
				{
					return mConnection.IsActive(110);
				}
			}

			[Property(111, "LABEL_SCR_000000AC", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 3, Html = "BoltedEndPlateEN", IsLeading = false)]
			[QuantitySpecifications("15 mm")]
			public Bentley.Structural.Units.Quantity RightColumnFlushExtensionDistance
			{
				get
				{
					return mConnection.RightColumnFlushExtensionDistance;
				}
				set
				{
					if (mConnection.RightColumnFlushExtensionDistance == value) return;

					mConnection.RightColumnFlushExtensionDistance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(111)]
			public bool IsVisibleRightColumnFlushExtensionDistance
			{
				get
				{
					return mConnection.IsActive(111);
				}
			}

			[Property(112, "LABEL_SCR_000001ED", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 4, Html = "BoltedEndPlateEN", IsLeading = false)]
			[QuantitySpecifications("15 mm")]
			public Bentley.Structural.Units.Quantity RightColumnBottomFlushExtensionDistance
			{
				get
				{
					return mConnection.RightColumnBottomFlushExtensionDistance;
				}
				set
				{
					if (mConnection.RightColumnBottomFlushExtensionDistance == value) return;

					mConnection.RightColumnBottomFlushExtensionDistance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(112)]
			public bool IsVisibleRightColumnBottomFlushExtensionDistance
			{
				get
				{
					return mConnection.IsActive(112);
				}
			}

			/// <summary>
			/// OrderIndex 5 is the first slot of the second group attribute, 5 to 12, so the weld
			/// settings start a new heading after the plate geometry.
			/// </summary>
			[Property(113, "LABEL_SCR_000000AD", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 5, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public int RightColumnBeamTopFlangeWeldType
			{
				get
				{
					return Convert.ToInt32(mConnection.RightColumnBeamTopFlangeWeldType);
				}
				set
				{
					if ((Int32)mConnection.RightColumnBeamTopFlangeWeldType == value) return;

					// The weld type key is cast to WeldTypeDraw without conversion, so it must be
					// one of the keys the list below offers.
					mConnection.RightColumnBeamTopFlangeWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Three choices, keys 0 to 2, are rebuilt on each read. Adding an option means adding
			/// a key here that matches a WeldTypeDraw value.
			/// </summary>
			[PropertyValues(113)]
			public DisplayedKeyValuePair<Int32>[] RightColumnBeamTopFlangeWeldTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000021), new DisplayedKeyValuePair<Int32>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000022), new DisplayedKeyValuePair<Int32>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_0000003F) };
				}
			}

			[PropertyVisible(113)]
			public bool IsVisibleRightColumnBeamTopFlangeWeldType
			{
				get
				{
					return mConnection.IsActive(113);
				}
			}

			/// <summary>
			/// This property's id, 114, matches RightColumnBeamTopFlangeWeldArticleContent, which
			/// supplies its picker from the top flange weld factory. The property itself stores
			/// only the selected string.
			/// </summary>
			[Property(114, "LABEL_SCR_000000AE", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 6, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public string RightColumnBeamTopFlangeWeld
			{
				get
				{
					return mConnection.RightColumnBeamTopFlangeWeld;
				}
				set
				{
					// The string comparison is ordinal and value-based, so re-selecting the same
					// weld name leaves the connection untouched.
					if (mConnection.RightColumnBeamTopFlangeWeld == value) return;

					mConnection.RightColumnBeamTopFlangeWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(114)]
			public bool IsVisibleRightColumnBeamTopFlangeWeld
			{
				get
				{
					return mConnection.IsActive(114);
				}
			}
		}
	}
}
