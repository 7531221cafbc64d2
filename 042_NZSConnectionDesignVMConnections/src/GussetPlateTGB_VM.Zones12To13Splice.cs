/*
 * Exposes the splice and branch settings of a gusset plate connection to a property editor, as two
 * nested zone view models. In the first zone, each property reads from and writes to the matching
 * member of the connection object. A setter writes and raises a change notification only when the
 * value differs. Each property is shown or hidden by asking the connection whether its numeric id
 * is active. The second zone keeps the connection and a database and builds filtered article lists
 * from the database's materials, sections, welds and bolts. It also reports whether any of its own
 * ids, 249 to 323, is active.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
namespace NZSConnectionDesignVM.Connections {
		public partial class GussetPlateTGB_VM : IConnectionViewModel {
			private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel {
				/// <summary>
				/// The id in this attribute is the key that joins the property to its
				/// PropertyVisible attribute, to the IsActive call below, and for dropdown fields
				/// to a PropertyValues list with the same id.
				/// </summary>
				[Property(
					id: 235
					, labelResourceKey: "LABEL_CAR_0000001A"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 61
					, Html = "MaterialAS-NZS") ]
				public string UBranch_Splice_Material {
					get {
						// The view model keeps no copy of the value, so the editor always shows
						// the connection's current material string.
						return mConnection.UBranch_Splice_Material;
					}
					set {
						// Ordinal string inequality guards the write, so setting the same text
						// again neither touches the connection nor raises a change notification.
						if(mConnection.UBranch_Splice_Material != value) {
							mConnection.UBranch_Splice_Material = value;
							// The notification is raised only after the new value has been stored,
							// so anything reacting to it reads the updated connection.
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(235)]
				public bool IsVisibleUBranch_Splice_Material {
					get {
						// Visibility is recomputed on every read from the connection, so a change
						// elsewhere in the connection can hide or show this field without this
						// view model keeping any state.
						return mConnection.IsActive (235);
					}
				}
				[Property(
					id: 236
					, labelResourceKey: "LABEL_CAR_000000A7"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 62
					, Html = nameof(PlateComponentType)) ]
				public int UBranch_Splice_PlatesComponentType {
					get {
						// Convert.ToInt32 on the boxed enum gives its numeric value, which matches
						// the keys 0 and 1 in the dropdown list below.
						return System.Convert.ToInt32(mConnection.UBranch_Splice_PlatesComponentType);
					}
					set {
						// The stored enum is cast to int before the comparison, so the check is on
						// the same integer key that the editor sends.
						if((int)mConnection.UBranch_Splice_PlatesComponentType != value) {
							mConnection.UBranch_Splice_PlatesComponentType = (PlateComponentType)value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyValues(236)]
				public DisplayedKeyValuePair<int>[] UBranch_Splice_PlatesComponentTypeList {
					get {
						// A new two-entry array is built on each read; keys 0 and 1 are paired
						// with localized display strings and must stay in step with the
						// PlateComponentType values the setter casts to.
						return new DisplayedKeyValuePair<int>[] {
							new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_00000045),
							new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_00000046)
						};
					}
				}
				[PropertyVisible(236)]
				public bool IsVisibleUBranch_Splice_PlatesComponentType {
					get {
						return mConnection.IsActive (236);
					}
				}
				[Property(
					id: 237
					, labelResourceKey: "LABEL_CAR_00000021"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 63
					, Html = "BoltsAS") ]
				public string UBranch_Splice_Bolts_bolt {
					get {
						return mConnection.UBranch_Splice_Bolts_bolt;
					}
					set {
						if(mConnection.UBranch_Splice_Bolts_bolt != value) {
							mConnection.UBranch_Splice_Bolts_bolt = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(237)]
				public bool IsVisibleUBranch_Splice_Bolts_bolt {
					get {
						return mConnection.IsActive (237);
					}
				}
				[Property(
					id: 238
					, labelResourceKey: "LABEL_SER_00000055"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 64
					, Html = "BoltsGroupAS") ]
				public int UBranch_Splice_Bolts_ncol {
					// Column and row counts pass through unchanged as plain ints, with the same
					// compare-then-notify pattern as the other fields.
					get {
						return mConnection.UBranch_Splice_Bolts_ncol;
					}
					set {
						if(mConnection.UBranch_Splice_Bolts_ncol != value) {
							mConnection.UBranch_Splice_Bolts_ncol = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(238)]
				public bool IsVisibleUBranch_Splice_Bolts_ncol {
					get {
						return mConnection.IsActive (238);
					}
				}
				[Property(
					id: 239
					, labelResourceKey: "LABEL_SER_00000056"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 65
					, Html = "BoltsGroupAS") ]
				public int UBranch_Splice_Bolts_nrow {
					get {
						return mConnection.UBranch_Splice_Bolts_nrow;
					}
					set {
						if(mConnection.UBranch_Splice_Bolts_nrow != value) {
							mConnection.UBranch_Splice_Bolts_nrow = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(239)]
				public bool IsVisibleUBranch_Splice_Bolts_nrow {
					get {
						return mConnection.IsActive (239);
					}
				}
				[Property(
					id: 240
					, labelResourceKey: "LABEL_CAR_000000F7"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 66
					, Html = "BoltsGroupAS") ]
				[QuantitySpecifications("70 mm")]
				public Quantity UBranch_Splice_Bolts_spaH {
					get {
						return mConnection.UBranch_Splice_Bolts_spaH;
					}
					set {
						// Inequality here uses the Quantity type's own != operator, so a write and
						// a notification happen only when that operator reports a difference.
						if(mConnection.UBranch_Splice_Bolts_spaH != value) {
							mConnection.UBranch_Splice_Bolts_spaH = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(240)]
				public bool IsVisibleUBranch_Splice_Bolts_spaH {
					get {
						return mConnection.IsActive (240);
					}
				}
				[Property(
					id: 241
					, labelResourceKey: "LABEL_SER_00000057"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 67
					, Html = "BoltsGroupAS") ]
				[QuantitySpecifications("70 mm")]
				public Quantity UBranch_Splice_Bolts_spaV {
					get {
						return mConnection.UBranch_Splice_Bolts_spaV;
					}
					set {
						if(mConnection.UBranch_Splice_Bolts_spaV != value) {
							mConnection.UBranch_Splice_Bolts_spaV = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(241)]
				public bool IsVisibleUBranch_Splice_Bolts_spaV {
					get {
						return mConnection.IsActive (241);
					}
				}
				[Property(
					id: 242
					, labelResourceKey: "LABEL_SER_00000058"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 68
					, Html = "BoltsGroupAS") ]
				[QuantitySpecifications("40 mm")]
				public Quantity UBranch_Splice_Leh {
					get {
						return mConnection.UBranch_Splice_Leh;
					}
					set {
						if(mConnection.UBranch_Splice_Leh != value) {
							mConnection.UBranch_Splice_Leh = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(242)]
				public bool IsVisibleUBranch_Splice_Leh {
					get {
						return mConnection.IsActive (242);
					}
				}
				[Property(
					id: 243
					, labelResourceKey: "LABEL_SER_00000059"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 69
					, Html = "BoltsGroupAS") ]
				[QuantitySpecifications("40 mm")]
				public Quantity UBranch_Splice_Lev {
					get {
						return mConnection.UBranch_Splice_Lev;
					}
					set {
						if(mConnection.UBranch_Splice_Lev != value) {
							mConnection.UBranch_Splice_Lev = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(243)]
				public bool IsVisibleUBranch_Splice_Lev {
					get {
						return mConnection.IsActive (243);
					}
				}
				[Property(
					id: 244
					, labelResourceKey: "LABEL_SER_0000002E"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 70
					, Html = "GussetSplices") ]
				[QuantitySpecifications("10 mm")]
				public Quantity UBranch_Splice_t {
					// Plate thickness follows the same pattern as the bolt distances, with a 10 mm
					// quantity specification in place of 40 or 70 mm.
					get {
						return mConnection.UBranch_Splice_t;
					}
					set {
						if(mConnection.UBranch_Splice_t != value) {
							mConnection.UBranch_Splice_t = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(244)]
				public bool IsVisibleUBranch_Splice_t {
					get {
						return mConnection.IsActive (244);
					}
				}
				[Property(
					id: 245
					, labelResourceKey: "LABEL_SER_00000023"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 71
					, Html = "HoleSlotAllCodes") ]
				public int UBranch_Splice_Bolts_bolt_HT {
					get {
						// The hole type is a HoleTypes enum held on the connection and shown to
						// the editor as its integer key.
						return System.Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_HT);
					}
					set {
						if((int)mConnection.UBranch_Splice_Bolts_bolt_HT != value) {
							// The int chosen in the editor is cast straight to HoleTypes, so the
							// keys in the list below are the enum's numeric values.
							mConnection.UBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyValues(245)]
				public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_HTList {
					get {
						// Four options, keys 0 to 3, are offered for the hole type, each labelled
						// by a localized dropdown string.
						return new DisplayedKeyValuePair<int>[] {
							new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_0000000B),
							new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_0000000C),
							new DisplayedKeyValuePair<int>(2,NZSStrings.DROPDOWN_CAR_0000000D),
							new DisplayedKeyValuePair<int>(3,NZSStrings.DROPDOWN_CAR_0000000E)
						};
					}
				}
				[PropertyVisible(245)]
				public bool IsVisibleUBranch_Splice_Bolts_bolt_HT {
					get {
						return mConnection.IsActive (245);
					}
				}
				[Property(
					id: 246
					, labelResourceKey: "LABEL_SER_00000024"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 72
					, Html = "HoleSlotAllCodes") ]
				public int UBranch_Splice_Bolts_bolt_VertSlot {
					get {
						return System.Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_VertSlot);
					}
					set {
						if((int)mConnection.UBranch_Splice_Bolts_bolt_VertSlot != value) {
							// The cast names SteelFrameConnectionElements.SlotDirection in full,
							// which fixes the enum type the slot direction is stored as.
							mConnection.UBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyValues(246)]
				public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_VertSlotList {
					get {
						// Key 0 is listed first with resource 60 and key 1 second with resource
						// 5F, so the display order and the key order stay separate.
						return new DisplayedKeyValuePair<int>[] {
							new DisplayedKeyValuePair<int>(0,NZSStrings.DROPDOWN_CAR_00000060),
							new DisplayedKeyValuePair<int>(1,NZSStrings.DROPDOWN_CAR_0000005F)
						};
					}
				}
				[PropertyVisible(246)]
				public bool IsVisibleUBranch_Splice_Bolts_bolt_VertSlot {
					get {
						return mConnection.IsActive (246);
					}
				}
				[Property(
					id: 247
					, labelResourceKey: "LABEL_CAR_0000013A"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 73
					, Html = "GussetSplices") ]
				public bool UBranch_Splice_Double {
					// The double-splice flag is a plain bool and uses the same guarded write and
					// notification as the other fields.
					get {
						return mConnection.UBranch_Splice_Double;
					}
					set {
						if(mConnection.UBranch_Splice_Double != value) {
							mConnection.UBranch_Splice_Double = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(247)]
				public bool IsVisibleUBranch_Splice_Double {
					get {
						return mConnection.IsActive (247);
					}
				}
				[Property(
					id: 248
					, labelResourceKey: "LABEL_SER_00000020"
					, labelTypeResource: typeof(NZSStrings)
					, OrderIndex = 74
					, Html = "ConnEccCBB") ]
				[QuantitySpecifications("0.0 mm")]
				public Quantity UBranch_Splice_Ecc {
					// Eccentricity carries a 0.0 mm quantity specification and uses the Quantity
					// inequality check.
					get {
						return mConnection.UBranch_Splice_Ecc;
					}
					set {
						if(mConnection.UBranch_Splice_Ecc != value) {
							mConnection.UBranch_Splice_Ecc = value;
							NotifyPropertiesChanged();
						}
					}
				}
				[PropertyVisible(248)]
				public bool IsVisibleUBranch_Splice_Ecc {
					get {
						// Id 248 is the last id in this zone; the next zone's activity check
						// starts at 249.
						return mConnection.IsActive (248);
					}
				}
			}
			[PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 48)]
			[PropertyGroup("LABEL_JOA_00000011", typeof(NZSStrings), 49, 60)]
			[PropertyGroup("LABEL_JOA_00000012", typeof(NZSStrings), 61, 74)]
			private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel {
				/// <summary>
				/// The connection and the database are set once in the constructor and never
				/// reassigned.
				/// </summary>
				private readonly IGussetPlateTGB mConnection;
				private readonly IConnectionDatabase mDatabase;
				/// <summary>
				/// Each factory pairs one database collection with a predicate over item names, or
				/// with null, and produces the article lists the editor offers for a field.
				/// </summary>
				private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndTeeConnectorMaterial;
				private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_DC_EndTeeSection;
				private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndPlateMaterial;
				private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_CoverPlatesMaterial;
				private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_EndWeld;
				private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_DC_Bolts_bolt;
				private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_TieRod_PlateMaterial;
				private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_TieRod_Weld;
				private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_Weld;
				private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Claw_Angle;
				private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Claw_Material;
				private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Claw_Bolts_bolt;
				private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Splice_Material;
				private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Splice_Bolts_bolt;
				/// <summary>
				/// All factories are built here and not on first use, so each one captures the
				/// database passed in at construction.
				/// </summary>
				public GussetPlateTGB_VM_Zone13(IGussetPlateTGB Connection, IConnectionDatabase Database) {
					this.mConnection = Connection;
					this.mDatabase = Database;
					// The predicate looks up each candidate item by its name string and keeps only
					// materials whose MaterialType is Steel; the same filter is repeated for every
					// material factory.
					mArticleFactoryULBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
					// Section factories filter on shape: T sections for the end tee, and further
					// down L sections for the claw angle.
					mArticleFactoryULBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,(string Item) => mDatabase.Sections[Item].Shape == SectionShapes.T);
					mArticleFactoryULBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
					mArticleFactoryULBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
					// Weld and bolt factories are given null in place of a predicate.
					mArticleFactoryULBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
					mArticleFactoryULBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
					mArticleFactoryULBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
					mArticleFactoryULBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
					mArticleFactoryULBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
					mArticleFactoryULBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,(string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
					mArticleFactoryULBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
					mArticleFactoryULBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
					mArticleFactoryULBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,(string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
					mArticleFactoryULBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				}
				/// <summary>
				/// Checks ids 249 to 323 inclusive, 75 in all, in ascending order and returns true
				/// at the first active one; false comes back only when none of the 75 is active.
				/// </summary>
				public override bool IsAnyDataActive() {
					if(mConnection.IsActive(249)) return true;
					if(mConnection.IsActive(250)) return true;
					if(mConnection.IsActive(251)) return true;
					if(mConnection.IsActive(252)) return true;
					if(mConnection.IsActive(253)) return true;
					if(mConnection.IsActive(254)) return true;
					if(mConnection.IsActive(255)) return true;
					if(mConnection.IsActive(256)) return true;
					if(mConnection.IsActive(257)) return true;
					if(mConnection.IsActive(258)) return true;
					if(mConnection.IsActive(259)) return true;
					if(mConnection.IsActive(260)) return true;
					if(mConnection.IsActive(261)) return true;
					if(mConnection.IsActive(262)) return true;
					if(mConnection.IsActive(263)) return true;
					if(mConnection.IsActive(264)) return true;
					if(mConnection.IsActive(265)) return true;
					if(mConnection.IsActive(266)) return true;
					if(mConnection.IsActive(267)) return true;
					if(mConnection.IsActive(268)) return true;
					if(mConnection.IsActive(269)) return true;
					if(mConnection.IsActive(270)) return true;
					if(mConnection.IsActive(271)) return true;
					if(mConnection.IsActive(272)) return true;
					if(mConnection.IsActive(273)) return true;
					if(mConnection.IsActive(274)) return true;
					if(mConnection.IsActive(275)) return true;
					if(mConnection.IsActive(276)) return true;
					if(mConnection.IsActive(277)) return true;
					if(mConnection.IsActive(278)) return true;
					if(mConnection.IsActive(279)) return true;
					if(mConnection.IsActive(280)) return true;
					if(mConnection.IsActive(281)) return true;
					if(mConnection.IsActive(282)) return true;
					if(mConnection.IsActive(283)) return true;
					if(mConnection.IsActive(284)) return true;
					if(mConnection.IsActive(285)) return true;
					if(mConnection.IsActive(286)) return true;
					if(mConnection.IsActive(287)) return true;
					if(mConnection.IsActive(288)) return true;
					if(mConnection.IsActive(289)) return true;
					if(mConnection.IsActive(290)) return true;
					if(mConnection.IsActive(291)) return true;
					if(mConnection.IsActive(292)) return true;
					if(mConnection.IsActive(293)) return true;
					if(mConnection.IsActive(294)) return true;
					if(mConnection.IsActive(295)) return true;
					if(mConnection.IsActive(296)) return true;
					if(mConnection.IsActive(297)) return true;
					if(mConnection.IsActive(298)) return true;
					if(mConnection.IsActive(299)) return true;
					if(mConnection.IsActive(300)) return true;
					if(mConnection.IsActive(301)) return true;
					if(mConnection.IsActive(302)) return true;
					if(mConnection.IsActive(303)) return true;
					if(mConnection.IsActive(304)) return true;
					if(mConnection.IsActive(305)) return true;
					if(mConnection.IsActive(306)) return true;
					if(mConnection.IsActive(307)) return true;
					if(mConnection.IsActive(308)) return true;
					if(mConnection.IsActive(309)) return true;
					if(mConnection.IsActive(310)) return true;
					if(mConnection.IsActive(311)) return true;
					if(mConnection.IsActive(312)) return true;
					if(mConnection.IsActive(313)) return true;
					if(mConnection.IsActive(314)) return true;
					if(mConnection.IsActive(315)) return true;
					if(mConnection.IsActive(316)) return true;
					if(mConnection.IsActive(317)) return true;
					if(mConnection.IsActive(318)) return true;
					if(mConnection.IsActive(319)) return true;
					if(mConnection.IsActive(320)) return true;
					if(mConnection.IsActive(321)) return true;
					if(mConnection.IsActive(322)) return true;
					if(mConnection.IsActive(323)) return true;
					// Reached only after every id from 249 to 323 has been checked and found
					// inactive.
					return false;
				}
		/// <summary>
		/// The article items attribute uses id 255, which lies inside the range checked by
		/// IsAnyDataActive.
		/// </summary>
		[PropertyArticleItemsValues(
			id: 255
			, labelResourceKey: "LABEL_CAR_0000003A"
			, labelTypeResource: typeof(NZSStrings)) ]
		public NameImagePair[] ULBranch_DC_EndTeeConnectorMaterialArticleContent( string[] Criteria ) {
			// The number of criteria decides the overload: null gives the factory's collection
			// with no criteria, one element passes Criteria[0], and two or more pass only the
			// first two elements, so any further entries are ignored.
			if( Criteria == null )
				return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection();
			else if( Criteria.Length <= 1 )
				return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0] );
			else
				return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0], Criteria[1] );
		}
				}
	}
}
