/*
 * Exposes the top-branch zone of the gusset plate connection to a property editor through a nested
 * view model that reads and writes the fields of the IGussetPlateTGB connection it wraps. The
 * constructor builds one ArticleCollectionFactory for each catalogue pick list, from the database
 * passed in. Each ArticleContent method later turns the editor's criteria array into a call on its
 * own factory. Scalar properties read the connection on get and, on set, write back and call
 * NotifyPropertiesChanged only when the value differs. Every property, pick list, value list and
 * visibility flag is tied through its attribute to a numeric id in 176–251, and both the
 * visibility flags and IsAnyDataActive ask mConnection.IsActive about those IDs.
 */
namespace ASConnectionDesignVM.Connections {
	/// <summary> ViewModel to transverse mounted gusset plate to box column - moment connection for hollow section</summary>
	public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel {
		
		[General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_00000050", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 0, 49)]
		[General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_0000022B", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 50, 61)]
		[General.DesktopControls.PropertyEditor.PropertyGroup("LABEL_SER_0000022C", typeof(ASConnectionDesign.LanguageStrings.ASStrings), 62, 75)]
		private partial class GussetPlateTGB_VM_Zone12 : ConnectionDesignFrameworkVM.RegionZoneViewModel {
			/// <summary> Construct Zone '12: top Branch'</summary>
			public GussetPlateTGB_VM_Zone12(ASConnectionDesign.Connections.IGussetPlateTGB Connection, global::ConnectionDesignFramework.Database.IConnectionDatabase Database) {
				// Both references are kept for the life of the zone, and mDatabase must be stored
				// first. The factories built next read its Materials, Sections, Welds and Bolts
				// tables, and the filter delegates index mDatabase each time they run. Every
				// property further down reads and writes through mConnection.
				mConnection = Connection;
				mDatabase = Database;
				// Each material factory gets the whole material table plus a predicate on the item
				// key. The predicate looks the key up in mDatabase.Materials and keeps the item
				// only when its MaterialType is Steel. The same steel test is repeated for the
				// other five material factories in this constructor.
				mArticleFactoryUBranch_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) {
					return (mDatabase.Materials[Item].MaterialType == global::ConnectionDesignFramework.Database.MaterialTypes.Steel);
				});
				// The end tee section list keeps only sections whose Shape is Rolled, while the
				// claw angle factory further down keeps only shape L. Both read the same Sections
				// table, but a section has one Shape value, so no section can appear in both
				// lists.
				mArticleFactoryUBranch_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Section, global::ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, delegate (string Item) {
					return (mDatabase.Sections[Item].Shape == global::ConnectionDesignFramework.Database.SectionShapes.Rolled);
				});
				mArticleFactoryUBranch_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) {
					return (mDatabase.Materials[Item].MaterialType == global::ConnectionDesignFramework.Database.MaterialTypes.Steel);
				});
				mArticleFactoryUBranch_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) {
					return (mDatabase.Materials[Item].MaterialType == global::ConnectionDesignFramework.Database.MaterialTypes.Steel);
				});
				// Weld and bolt factories get null instead of a predicate. What they offer is
				// therefore left to the factory's handling of a missing filter, and no key test
				// like the material and section ones is applied here.
				mArticleFactoryUBranch_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Weld, global::ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryUBranch_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Bolt, global::ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryUBranch_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) {
					return (mDatabase.Materials[Item].MaterialType == global::ConnectionDesignFramework.Database.MaterialTypes.Steel);
				});
				mArticleFactoryUBranch_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Weld, global::ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryUBranch_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Weld, global::ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryUBranch_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Section, global::ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, delegate (string Item) {
					return (mDatabase.Sections[Item].Shape == global::ConnectionDesignFramework.Database.SectionShapes.L);
				});
				mArticleFactoryUBranch_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) {
					return (mDatabase.Materials[Item].MaterialType == global::ConnectionDesignFramework.Database.MaterialTypes.Steel);
				});
				mArticleFactoryUBranch_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Bolt, global::ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
				// With the splice bolts factory below, the constructor creates 14 factories in
				// all, one for each of the 14 ArticleContent methods in this class.
				mArticleFactoryUBranch_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, delegate (string Item) {
					return (mDatabase.Materials[Item].MaterialType == global::ConnectionDesignFramework.Database.MaterialTypes.Steel);
				});
				mArticleFactoryUBranch_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Bolt, global::ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// The zone counts as having data when at least one of its property IDs is active on
			/// the connection. The loop stops at the first active id and returns false only after
			/// every id has been checked.
			/// </summary>
			public override bool IsAnyDataActive() {
				// Each number is a property id that this zone renders, from 176 through 251, the
				// same IDs the property attributes below carry. If a property is added to the zone
				// with a new id, it must be added here too, or the zone can report no active data
				// while that field is active.
				foreach (int bs in new int[] { 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193, 194, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251 }) {
					// IsActive is asked with the bare integer id. The first true ends the method,
					// so how many calls are made depends on how early an active id appears in the
					// array.
					if (mConnection.IsActive(bs)) { return true; }
				}
				return false;
			}

			/// <summary>
			/// The wrapped connection is the store for this zone's values: getters read it, setters
			/// write to it, and its IsActive answers decide visibility. The properties here hold no
			/// copy of their own.
			/// </summary>
			private readonly ASConnectionDesign.Connections.IGussetPlateTGB mConnection;
			/// <summary>
			/// After construction it is read by the filter delegates, which index Materials and
			/// Sections by key on each call.
			/// </summary>
			private readonly global::ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

//---- Rendered Data ----

			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(183, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria) {
				// The criteria array chooses the overload. Null asks the factory for its list with
				// no extra criteria, and a single entry is passed on alone. Any other length
				// passes the first two entries, so criteria { a, b, c } leads to
				// CreateCollection(a, b) and the third entry is not used. All 14 ArticleContent
				// methods in this class follow this same dispatch and differ only in the factory
				// they call.
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <summary>
			/// Backs the pick list with id 183; its entries are limited to steel materials by the
			/// predicate given in the constructor.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_EndTeeConnectorMaterial;

			/// <summary>
			/// Section pick list for id 184. It draws from the factory limited to Rolled sections,
			/// not from a material factory, although it shares its position between two material
			/// lists.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(184, "LABEL_SER_00000052", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_EndTeeSectionArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Section, global::ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryUBranch_DC_EndTeeSection;

			/// <summary>
			/// The material lists at IDs 183, 187, 190, 212, 227 and 238 share one label string and
			/// the same steel predicate, but each is backed by its own factory instance.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(187, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_EndPlateMaterialArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_EndPlateMaterial;

			/// <summary>
			/// Cover plate material list for id 190, again steel only through its factory's
			/// predicate.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(190, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_CoverPlatesMaterial;

			/// <summary>
			/// Weld list for id 194. The weld lists at 194, 216 and 223 share one label, and each
			/// factory was built with a null predicate.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(194, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_EndWeldArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_EndWeld.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Weld, global::ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryUBranch_DC_EndWeld;

			/// <summary>
			/// Bolt list for id 201. The bolt lists at 201, 229 and 240 share one label, and each
			/// of their factories was built with a null predicate.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(201, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_Bolts_boltArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Bolt, global::ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryUBranch_DC_Bolts_bolt;

			/// <summary>
			/// Tie rod plate material list for id 212, steel only like the other material lists.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(212, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_DC_TieRod_PlateMaterial;

			/// <summary>
			/// Tie rod weld list for id 216, served by a factory separate from the end weld and
			/// general weld factories.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(216, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_TieRod_WeldArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Weld, global::ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryUBranch_DC_TieRod_Weld;

			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(223, "LABEL_SER_00000057", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_DC_WeldArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_DC_Weld.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Weld, global::ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryUBranch_DC_Weld;

			/// <summary>
			/// Claw angle list for id 226, drawn from the Sections table but limited to shape L by
			/// its predicate.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(226, "LABEL_SER_00000052", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_Claw_AngleArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_Claw_Angle.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Section, global::ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryUBranch_Claw_Angle;

			/// <summary>
			/// Claw material list for id 227, steel only through its factory's predicate.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(227, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_Claw_MaterialArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_Claw_Material.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_Claw_Material;

			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(229, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_Claw_Bolts_boltArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Bolt, global::ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryUBranch_Claw_Bolts_bolt;

			/// <summary>
			/// Splice material list for id 238, with the same steel predicate as the other material
			/// lists.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(238, "LABEL_SER_00000053", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_Splice_MaterialArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_Splice_Material.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Material, global::ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryUBranch_Splice_Material;

			[General.DesktopControls.PropertyEditor.PropertyArticleItemsValues(240, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] UBranch_Splice_Bolts_boltArticleContent(string[] Criteria) {
				if (Criteria == null) {
					return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection();
				} else if (Criteria.Length == 1) {
					return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				} else  {
					return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}

			/// <summary>
			/// Last factory field. Its method, at id 240, carries the highest ArticleContent id,
			/// while IsAnyDataActive checks IDs up to 251.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<global::ConnectionDesignFramework.Database.Bolt, global::ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryUBranch_Splice_Bolts_bolt;

//---- Rendered Data ----

			[General.DesktopControls.PropertyEditor.PropertyAttribute(176, "LABEL_SER_000001AF", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
			public int UBranch_ConnectorType {
				get {
					// Convert.ToInt32 on the enum value yields its underlying number, and that
					// number is matched against the keys in UBranch_ConnectorTypeList.
					return System.Convert.ToInt32(mConnection.UBranch_ConnectorType);
				} set {
					// The early return means that writing back the selection already held neither
					// changes the connection nor fires a notification. Otherwise the int is cast
					// straight to BraceConnectorType and stored before NotifyPropertiesChanged
					// runs, so listeners read the new value from the connection.
					if ((int)mConnection.UBranch_ConnectorType == value) { return; } mConnection.UBranch_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value; NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Offers keys 0 and 1 only. Each entry pairs a key with a display string, and the key
			/// is the number the getter returns and the setter casts.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyValues(176)]
			public General.Core.DisplayedKeyValuePair<int>[] UBranch_ConnectorTypeList {
				get {
					return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000099), new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000009A) };
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(176)]
			public bool IsVisibleUBranch_ConnectorType {
				get {
					// Visibility follows the same active flag that IsAnyDataActive checks, id 176
					// here. The other IsVisible properties check their own IDs in the same way.
					return mConnection.IsActive(176);
				}
			}

			/// <summary>
			/// OrderIndex runs 0, 1, 2, 3, 4 over the five properties here, in the same order as
			/// their IDs 176 to 180.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyAttribute(177, "LABEL_SER_00000039", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 1, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public int UBranch_DC_Welded {
				get {
					return System.Convert.ToInt32(mConnection.UBranch_DC_Welded);
				} set {
					// Same compare-then-write pattern as the connector type, here casting the int
					// to ConnectionTypes before storing it.
					if ((int)mConnection.UBranch_DC_Welded == value) { return; } mConnection.UBranch_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys start at 1. This list offers 1 and 2 and has no entry for 0, unlike the
			/// connector type list.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyValues(177)]
			public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_WeldedList {
				get {
					return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000B), new General.Core.DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000C) };
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(177)]
			public bool IsVisibleUBranch_DC_Welded {
				get {
					return mConnection.IsActive(177);
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyAttribute(178, "LABEL_SER_00000187", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
			public int UBranch_DC_EndConnectionType {
				get {
					return System.Convert.ToInt32(mConnection.UBranch_DC_EndConnectionType);
				} set {
					// Casts to HollowSectionEndConnectionType. The compare uses the same cast in
					// reverse, so the value written from the list is compared by its underlying
					// number.
					if ((int)mConnection.UBranch_DC_EndConnectionType == value) { return; } mConnection.UBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value; NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Keys appear in the order 0, 2, 4, 1, 3, 5, 6. Each pair carries its own key, so the
			/// getter's number selects an entry by key, not by position, and reordering the array
			/// moves entries without changing the value any of them stores.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyValues(178)]
			public General.Core.DisplayedKeyValuePair<int>[] UBranch_DC_EndConnectionTypeList {
				get {
					return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000064), new General.Core.DisplayedKeyValuePair<int>(2, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008C), new General.Core.DisplayedKeyValuePair<int>(4, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008D), new General.Core.DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000065), new General.Core.DisplayedKeyValuePair<int>(3, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008E), new General.Core.DisplayedKeyValuePair<int>(5, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000008F), new General.Core.DisplayedKeyValuePair<int>(6, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000090) };
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(178)]
			public bool IsVisibleUBranch_DC_EndConnectionType {
				get {
					return mConnection.IsActive(178);
				}
			}

			/// <summary>
			/// IsLeading is true for this property alone among the five in this zone, and it is the
			/// only one with a QuantitySpecifications attribute.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyAttribute(179, "LABEL_SER_0000021E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true), General.Core.QuantitySpecifications("20 mm")]
			public Bentley.Structural.Units.Quantity UBranch_s {
				get {
					// Returned as the connection's Quantity value with no conversion, unlike the
					// int properties above, which convert enums.
					return mConnection.UBranch_s;
				} set {
					// Equality here is Quantity's own == operator, so whether two quantities count
					// as the same is decided by that type. When they do, nothing is written and no
					// notification fires.
					if (mConnection.UBranch_s == value) { return; } mConnection.UBranch_s = value; NotifyPropertiesChanged();
				}
			}

			[General.DesktopControls.PropertyEditor.PropertyVisible(179)]
			public bool IsVisibleUBranch_s {
				get {
					return mConnection.IsActive(179);
				}
			}

			/// <summary>
			/// A plain bool passes through unchanged in both directions, with no cast or
			/// conversion.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyAttribute(180, "LABEL_SER_00000185", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
			public bool UBranch_WithAngles {
				get {
					return mConnection.UBranch_WithAngles;
				} set {
					// Writes and notifies only when the flag actually flips. For example, false to
					// true stores and notifies, while setting true again returns at once.
					if (mConnection.UBranch_WithAngles == value) { return; } mConnection.UBranch_WithAngles = value; NotifyPropertiesChanged();
				}
			}
		}
	}
}
