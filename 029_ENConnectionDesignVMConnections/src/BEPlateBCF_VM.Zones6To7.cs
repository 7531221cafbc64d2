/*
 * Exposes an end-plate connection's bolt-row, haunch-bolt and transverse-stiffener inputs to a
 * property editor through two nested zone view models that read and write straight through to a
 * connection object. Each value tagged with Property carries a numeric id and has a companion
 * IsVisible property that asks the connection whether that same id is active; dropdown lists are
 * tagged PropertyValues with the id they serve. Every setter returns early on an unchanged value,
 * otherwise stores it on the connection and then calls NotifyPropertiesChanged. The Zone7 model
 * also builds material and weld article pickers from the connection database, filtering materials
 * to steel, and reports through IsAnyDataActive whether any of its ids 112 to 152 is active.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ENStrings = ENConnectionDesign.LanguageStrings.ENStrings;
using ENConnectionDesign.Connections;
using SteelFrameConnectionElements;


namespace ENConnectionDesignVM.Connections
{
	/// <summary>
	/// View model for bolted plate beam to column flange EN connection.
	/// </summary>
	/// <seealso cref="ConnectionDesignFrameworkVM.IConnectionViewModel" />
	public partial class BEPlateBCF_VM : IConnectionViewModel
	{
		private partial class BEPlateBCF_VM_Zone6 : RegionZoneViewModel
		{

			#region Values

			/// <summary>
			/// Dropdown entries for id 104: keys 0 to 6 in ascending order, each paired with a
			/// localized label. A new array is built on every read, so no caller can alter a list
			/// another caller holds.
			/// </summary>
			[PropertyValues(104)]
			public DisplayedKeyValuePair<int>[] InnerBottomBoltRowList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000004C),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046), new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
						new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048), new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
						new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A), new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B) };
				}
			}

			#endregion

			#region Grid data

			#region Zone 6

			/// <summary>
			/// Visibility of id 104 is decided by the connection, not by this model, and IsActive
			/// is asked on every read rather than cached here.
			/// </summary>
			[PropertyVisible(104)]
			public bool IsVisibleInnerBottomBoltRow
			{
				get
				{
					return mConnection.IsActive(104);
				}
			}

			/// <summary>
			/// Getter and setter pass straight through to the connection. The equality check keeps
			/// a repeated value from raising a change notification, and the new value is stored
			/// before NotifyPropertiesChanged, so anything refreshed by that call reads the new
			/// value.
			/// </summary>
			[Property(105, nameof(ENStrings.LABEL_SCR_000000C5), typeof(ENStrings), Html = "BoltedEndPlateBoltsEN", OrderIndex = 33, IsLeading = false),
				QuantitySpecifications("60 mm")]
			public Bentley.Structural.Units.Quantity InnerBottomBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.InnerBottomBoltBeamFlangeDistance;
				}
				set
				{
					if (mConnection.InnerBottomBoltBeamFlangeDistance == value) return;

					mConnection.InnerBottomBoltBeamFlangeDistance = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(105)]
			public bool IsVisibleInnerBottomBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.IsActive(105);
				}
			}

			/// <summary>
			/// Same pass-through pattern as id 105; the OrderIndex values 33 to 39 on ids 105 to
			/// 111 rise in step with the ids.
			/// </summary>
			[Property(106, nameof(ENStrings.LABEL_SCR_000000C6), typeof(ENStrings), Html = "BoltedEndPlateBoltsEN", OrderIndex = 34, IsLeading = false),
				QuantitySpecifications("90 mm")]
			public Bentley.Structural.Units.Quantity InnerBottomBoltSpaV
			{
				get
				{
					return mConnection.InnerBottomBoltSpaV;
				}
				set
				{
					if (mConnection.InnerBottomBoltSpaV == value) return;

					mConnection.InnerBottomBoltSpaV = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(106)]
			public bool IsVisibleInnerBottomBoltSpaV
			{
				get
				{
					return mConnection.IsActive(106);
				}
			}

			[Property(107, nameof(ENStrings.LABEL_SCR_000000C7), typeof(ENStrings), Html = "BoltedEndPlateBoltsEN", OrderIndex = 35, IsLeading = false),
				QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity OuterBottomBeamFlangeDistance
			{
				get
				{
					return mConnection.OuterBottomBeamFlangeDistance;
				}
				set
				{
					if (mConnection.OuterBottomBeamFlangeDistance == value) return;

					mConnection.OuterBottomBeamFlangeDistance = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(107)]
			public bool IsVisibleOuterBottomBeamFlangeDistance
			{
				get
				{
					return mConnection.IsActive(107);
				}
			}

			#endregion

			#region Zone 7

			/// <summary>
			/// The getter converts the connection's value with Convert.ToInt32, while the setter
			/// compares and assigns the int directly. The editor's choices for id 108 come from
			/// InnerHaunchBoltRowList.
			/// </summary>
			[Property(108, nameof(ENStrings.LABEL_SCR_000000C8), typeof(ENStrings), Html = "BoltedEndPlateBoltsEN", OrderIndex = 36, IsLeading = false)]
			public int InnerHaunchBoltRow
			{
				get
				{
					return Convert.ToInt32(mConnection.InnerHaunchBoltRow);
				}
				set
				{
					if (mConnection.InnerHaunchBoltRow == value) return;

					mConnection.InnerHaunchBoltRow = value;

					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Unlike the id 104 list, this one has no key 0: only 1, 2 and 3, with the same labels
			/// those keys carry in InnerBottomBoltRowList.
			/// </summary>
			[PropertyValues(108)]
			public DisplayedKeyValuePair<int>[] InnerHaunchBoltRowList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047), new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048) };
				}
			}
			[PropertyVisible(108)]
			public bool IsVisibleInnerHaunchBoltRow
			{
				get
				{
					return mConnection.IsActive(108);
				}
			}

			/// <summary>
			/// Haunch distances for ids 109 to 111 follow the same compare, store, notify order as
			/// the bottom-bolt distances.
			/// </summary>
			[Property(109, nameof(ENStrings.LABEL_SCR_000000C9), typeof(ENStrings), Html = "BoltedEndPlateBoltsEN", OrderIndex = 37, IsLeading = false),
				QuantitySpecifications("60 mm")]
			public Bentley.Structural.Units.Quantity InnerHaunchBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.InnerHaunchBoltBeamFlangeDistance;
				}
				set
				{
					if (mConnection.InnerHaunchBoltBeamFlangeDistance == value) return;

					mConnection.InnerHaunchBoltBeamFlangeDistance = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(109)]
			public bool IsVisibleInnerHaunchBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.IsActive(109);
				}
			}

			[Property(110, nameof(ENStrings.LABEL_SCR_000000CA), typeof(ENStrings), Html = "BoltedEndPlateBoltsEN", OrderIndex = 38, IsLeading = false),
				QuantitySpecifications("90 mm")]
			public Bentley.Structural.Units.Quantity InnerHaunchBoltSpaV
			{
				get
				{
					return mConnection.InnerHaunchBoltSpaV;
				}
				set
				{
					if (mConnection.InnerHaunchBoltSpaV == value) return;

					mConnection.InnerHaunchBoltSpaV = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(110)]
			public bool IsVisibleInnerHaunchBoltSpaV
			{
				get
				{
					return mConnection.IsActive(110);
				}
			}

			[Property(111, nameof(ENStrings.LABEL_SCR_000000CB), typeof(ENStrings), Html = "BoltedEndPlateBoltsEN", OrderIndex = 39, IsLeading = false),
				QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity OuterHaunchBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.OuterHaunchBoltBeamFlangeDistance;
				}
				set
				{
					if (mConnection.OuterHaunchBoltBeamFlangeDistance == value) return;

					mConnection.OuterHaunchBoltBeamFlangeDistance = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(111)]
			public bool IsVisibleOuterHaunchBoltBeamFlangeDistance
			{
				get
				{
					return mConnection.IsActive(111);
				}
			}

			#endregion

			#endregion
		}


		[PropertyGroup(nameof(ENStrings.LABEL_SCR_000000FC), typeof(ENStrings), 0, 12),
			PropertyGroup(nameof(ENStrings.LABEL_SCR_000000FD), typeof(ENStrings), 13, 26),
			PropertyGroup(nameof(ENStrings.LABEL_SCR_000000FE), typeof(ENStrings), 27, 40)]
		private partial class BEPlateBCF_VM_Zone7 : RegionZoneViewModel
		{
			#region Fields

			/// <summary>
			/// Connection that every property and IsActive check in this zone reads and writes;
			/// assigned once in the constructor.
			/// </summary>
			private readonly IBEPlateBCF mConnection;

			/// <summary>
			/// Database the six article factories draw from; kept as a field because the material
			/// filter lambdas read mDatabase each time they run.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// One factory per article field: stiffeners, rib and web stiffener each get a material
			/// factory and a weld factory, each used by one content method below.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryStiffenersMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryStiffenersWeld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRibMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRibWeld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryWebStiffenerMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryWebStiffenerWeld;

			#endregion

			/// <summary>
			/// Both arguments are stored before the factories are built, because each factory reads
			/// mDatabase.Materials or mDatabase.Welds; a null Database fails at the first factory
			/// with a NullReferenceException.
			/// </summary>
			public BEPlateBCF_VM_Zone7(IBEPlateBCF Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// The filter admits a material only when its database entry has MaterialType
				// Steel; the lookup by item key runs each time the factory invokes the filter.
				mArticleFactoryStiffenersMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

				// No filter delegate is passed for welds, unlike the material factories.
				mArticleFactoryStiffenersWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

				// Same steel-only filter as the stiffeners material factory, on a separate factory
				// instance.
				mArticleFactoryRibMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

				mArticleFactoryRibWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

				// Same steel-only filter again, on the web stiffener's own factory.
				mArticleFactoryWebStiffenerMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

				mArticleFactoryWebStiffenerWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
			}

			#region Methods

			/// <summary>
			/// Covers the whole id span of this zone in one call, where each IsVisible property
			/// below checks a single id.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The IDs 112 to 152 run without gaps and match the range of field IDs used in
				// this zone. Adding a field to this zone with a new id also means adding that id
				// here, or the zone can report no active data while that field is active.
				int[] rows = new int[] { 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125,
					126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139,
					140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152 };
				// Returns on the first active id, so the order of the list does not change the
				// result. The method returns false only when none of the 41 IDs is active.
				foreach (var row in rows)
				{
					if (mConnection.IsActive(row))
					{
						return true;
					}
				}
				return false;
			}

			/// <param name="Criteria">The current selected articles.</param>
			/// <returns>Provides visual presentation of items for selection.</returns>
			[PropertyArticleItemsValues(121, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
			public NameImagePair[] StiffenersMaterialArticleContent(string[] Criteria)
			{
				// A null Criteria gets the no-argument collection. One element is passed as a
				// single argument. Any other length passes the first two elements and ignores the
				// rest. An empty array also reaches the last branch, where Criteria[0] throws
				// IndexOutOfRangeException.
				if (Criteria == null)
				{
					return mArticleFactoryStiffenersMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryStiffenersMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <param name="Criteria">The current selected articles.</param>
			/// <returns>Provides visual presentation of items for selection.</returns>
			[PropertyArticleItemsValues(123, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
			public NameImagePair[] StiffenersWeldArticleContent(string[] Criteria)
			{
				// Same three-way dispatch on Criteria as the stiffeners material method, using the
				// weld factory that was built without a filter, for id 123.
				if (Criteria == null)
				{
					return mArticleFactoryStiffenersWeld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryStiffenersWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <param name="Criteria">The current selected articles.</param>
			/// <returns>Provides visual presentation of items for selection.</returns>
			[PropertyArticleItemsValues(125, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
			public NameImagePair[] RibMaterialArticleContent(string[] Criteria)
			{
				// Id 125 reuses the material label LABEL_SCR_0000008B and the steel-only filter,
				// but through the rib's own factory.
				if (Criteria == null)
				{
					return mArticleFactoryRibMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryRibMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryRibMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <param name="Criteria">The current selected articles.</param>
			/// <returns>Provides visual presentation of items for selection.</returns>
			[PropertyArticleItemsValues(137, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
			public NameImagePair[] RibWeldArticleContent(string[] Criteria)
			{
				// Rib weld picker for id 137; same dispatch and the same weld label
				// LABEL_SCR_00000091 as id 123.
				if (Criteria == null)
				{
					return mArticleFactoryRibWeld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryRibWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryRibWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <param name="Criteria">The current selected articles.</param>
			/// <returns>Provides visual presentation of items for selection.</returns>
			[PropertyArticleItemsValues(149, nameof(ENStrings.LABEL_SCR_0000008B), typeof(ENStrings))]
			public NameImagePair[] WebStiffenerMaterialArticleContent(string[] Criteria)
			{
				// Web stiffener material picker for id 149, again with the steel-only filter and
				// the shared material label.
				if (Criteria == null)
				{
					return mArticleFactoryWebStiffenerMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryWebStiffenerMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <param name="Criteria">The current selected articles.</param>
			/// <returns>Provides visual presentation of items for selection.</returns>
			[PropertyArticleItemsValues(151, nameof(ENStrings.LABEL_SCR_00000091), typeof(ENStrings))]
			public NameImagePair[] WebStiffenerWeldArticleContent(string[] Criteria)
			{
				// Web stiffener weld picker for id 151. Like the ids 121 to 149 above, it lies
				// inside the 112 to 152 span that IsAnyDataActive checks.
				if (Criteria == null)
				{
					return mArticleFactoryWebStiffenerWeld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryWebStiffenerWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			#endregion

			#region Zone 7

			#region Transverse stiffener

			/// <summary>
			/// The editor works in ints and the connection in TransverseStiffenerLocation: the
			/// getter converts the enum to its underlying number and the setter casts it back. C#
			/// does not range-check that cast, so whatever int the editor passes is stored. The
			/// keys meant for it are the four in the list below.
			/// </summary>
			[Property(112, nameof(ENStrings.LABEL_SCR_000000E3), typeof(ENStrings), Html = "TransverseStiffenersEN", OrderIndex = 0, IsLeading = false)]
			public int TransverseStiffenersLocation
			{
				get
				{
					return Convert.ToInt32(mConnection.TransverseStiffenersLocation);
				}
				set
				{
					if ((int)mConnection.TransverseStiffenersLocation == value) return;

					mConnection.TransverseStiffenersLocation = (TransverseStiffenerLocation)value;

					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys are taken from the enum members themselves, so the list stays in line with the
			/// enum's numeric values if they change.
			/// </summary>
			[PropertyValues(112)]
			public DisplayedKeyValuePair<int>[] TransverseStiffenersLocationList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.Flange, ENStrings.DROPDOWN_SCR_0000001C),
						new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.Web, ENStrings.DROPDOWN_SCR_0000004F),
						new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.Twice, ENStrings.DROPDOWN_SCR_00000050),
						new DisplayedKeyValuePair<int>((int)TransverseStiffenerLocation.FlangeDouble, ENStrings.DROPDOWN_SCR_00000051) };
				}
			}
			[PropertyVisible(112)]
			public bool IsVisibleTransverseStiffenersLocation
			{
				get
				{
					return mConnection.IsActive(112);
				}
			}

			/// <summary>
			/// Boolean switches 113 to 115 follow the same compare, store, notify order; setting a
			/// switch to the state it already has raises no notification.
			/// </summary>
			[Property(113, nameof(ENStrings.LABEL_SCR_000000E4), typeof(ENStrings), Html = "TransverseStiffenersEN", OrderIndex = 1, IsLeading = false)]
			public bool IsFullDepth
			{
				get
				{
					return mConnection.IsFullDepth;
				}
				set
				{
					if (mConnection.IsFullDepth == value) return;

					mConnection.IsFullDepth = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(113)]
			public bool IsVisibleIsFullDepth
			{
				get
				{
					return mConnection.IsActive(113);
				}
			}

			[Property(114, nameof(ENStrings.LABEL_SCR_000000E5), typeof(ENStrings), Html = "TransverseStiffenersEN", OrderIndex = 2, IsLeading = false)]
			public bool IsSloped
			{
				get
				{
					return mConnection.IsSloped;
				}
				set
				{
					if (mConnection.IsSloped == value) return;

					mConnection.IsSloped = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(114)]
			public bool IsVisibleIsSloped
			{
				get
				{
					return mConnection.IsActive(114);
				}
			}

			[Property(115, nameof(ENStrings.LABEL_SCR_000000E6), typeof(ENStrings), Html = "TransverseStiffenersEN", OrderIndex = 3, IsLeading = false)]
			public bool IsCapPlate
			{
				get
				{
					return mConnection.IsCapPlate;
				}
				set
				{
					if (mConnection.IsCapPlate == value) return;

					mConnection.IsCapPlate = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(115)]
			public bool IsVisibleIsCapPlate
			{
				get
				{
					return mConnection.IsActive(115);
				}
			}

			/// <summary>
			/// From id 116 the Html key changes from TransverseStiffenersEN to TStiffenersEN;
			/// quantity fields 116 to 120 keep the pass-through pattern.
			/// </summary>
			[Property(116, nameof(ENStrings.LABEL_SCR_000000E7), typeof(ENStrings), Html = "TStiffenersEN", OrderIndex = 4, IsLeading = false),
				QuantitySpecifications("150 mm")]
			public Bentley.Structural.Units.Quantity Ls
			{
				get
				{
					return mConnection.Ls;
				}
				set
				{
					if (mConnection.Ls == value) return;

					mConnection.Ls = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(116)]
			public bool IsVisibleLs
			{
				get
				{
					return mConnection.IsActive(116);
				}
			}

			[Property(117, nameof(ENStrings.LABEL_SCR_000000E8), typeof(ENStrings), Html = "TStiffenersEN", OrderIndex = 5, IsLeading = false),
				QuantitySpecifications("120 mm")]
			public Bentley.Structural.Units.Quantity Bs
			{
				get
				{
					return mConnection.Bs;
				}
				set
				{
					if (mConnection.Bs == value) return;

					mConnection.Bs = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(117)]
			public bool IsVisibleBs
			{
				get
				{
					return mConnection.IsActive(117);
				}
			}

			/// <summary>
			/// CcLength and CcWidth carry the same 25 mm quantity specification but are stored
			/// separately on the connection.
			/// </summary>
			[Property(118, nameof(ENStrings.LABEL_SCR_000000E9), typeof(ENStrings), Html = "TStiffenersEN", OrderIndex = 6, IsLeading = false),
				QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity CcLength
			{
				get
				{
					return mConnection.CcLength;
				}
				set
				{
					if (mConnection.CcLength == value) return;

					mConnection.CcLength = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(118)]
			public bool IsVisibleCcLength
			{
				get
				{
					return mConnection.IsActive(118);
				}
			}

			[Property(119, nameof(ENStrings.LABEL_SCR_000000EA), typeof(ENStrings), Html = "TStiffenersEN", OrderIndex = 7, IsLeading = false),
				QuantitySpecifications("25 mm")]
			public Bentley.Structural.Units.Quantity CcWidth
			{
				get
				{
					return mConnection.CcWidth;
				}
				set
				{
					if (mConnection.CcWidth == value) return;

					mConnection.CcWidth = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(119)]
			public bool IsVisibleCcWidth
			{
				get
				{
					return mConnection.IsActive(119);
				}
			}

			[Property(120, nameof(ENStrings.LABEL_SCR_000000EB), typeof(ENStrings), Html = "TStiffenersEN", OrderIndex = 8, IsLeading = false),
				QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity Ts
			{
				get
				{
					return mConnection.Ts;
				}
				set
				{
					if (mConnection.Ts == value) return;

					mConnection.Ts = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(120)]
			public bool IsVisibleTs
			{
				get
				{
					return mConnection.IsActive(120);
				}
			}

			/// <summary>
			/// Stored as a plain string; the choices come from StiffenersMaterialArticleContent,
			/// which carries the same id 121, and the Html key switches to MaterialEN.
			/// </summary>
			[Property(121, nameof(ENStrings.LABEL_SCR_00000049), typeof(ENStrings), Html = "MaterialEN", OrderIndex = 9, IsLeading = false)]
			public string StiffenersMaterial
			{
				get
				{
					return mConnection.StiffenersMaterial;
				}
				set
				{
					if (mConnection.StiffenersMaterial == value) return;

					mConnection.StiffenersMaterial = value;

					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(121)]
			public bool IsVisibleStiffenersMaterial
			{
				get
				{
					return mConnection.IsActive(121);
				}
			}

			#endregion


			#endregion
		}
	}
}
