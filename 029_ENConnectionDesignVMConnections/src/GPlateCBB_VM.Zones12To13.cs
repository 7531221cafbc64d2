/*
 * Presents two groups of gusset-plate connection inputs to a property editor. Each nested zone
 * class wraps the IGPlateCBB connection and the IConnectionDatabase passed to its constructor.
 * Every editable property reads from and writes straight through to the connection, and each write
 * that changes the value is followed by NotifyPropertiesChanged. Whether a property is visible,
 * and whether a zone has any active data at all, comes from the connection's IsActive for the
 * numeric id in the property's attributes. Choice lists for material, section, weld and bolt
 * strings come from ArticleCollectionFactory objects built once in each constructor over the
 * database collections. A property, its IsVisible companion, its article list and the
 * IsAnyDataActive entry share the same id.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.Connections;

namespace ENConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone12 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The connection and database are stored first because each factory below takes
			/// this.mDatabase.Materials or this.mDatabase.Welds as an argument, which would fail
			/// before mDatabase is set. The three factories are built once here and reused by every
			/// later call to the article content methods.
			/// </summary>
			public GPlateCBB_VM_Zone12(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				// The predicate receives an item key as a string, looks up the entry under that
				// key in the database's Materials, and keeps it only when its MaterialType is
				// Steel. The lambda reads this.mDatabase each time it runs, not a copy taken here.
				this.mArticleFactoryURBrace_GussetPlate_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) =>
				{
					return (this.mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				}
				);
				// Both weld factories get null instead of a predicate, so unlike the material
				// factory above they add no filter of their own. The column and beam welds each
				// get a separate factory instance over the same Welds collection.
				this.mArticleFactoryURColCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(this.mDatabase.Welds, null);
				this.mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(this.mDatabase.Welds, null);

			}
			


			public override bool IsAnyDataActive()
			{
				// These IDs must be the same ones used by the PropertyAttribute entries of this
				// zone, 174 to 181. If a property is added with a new id and the id is not listed
				// here, the zone can report no active data while that property is active.
				int[] dataIds = { 
                   174, 175, 176, 177, 178, 179, 180, 181 };

				// The loop checks ids in order and stops at the first active one. For example, if
				// only 179 is active, 174 to 178 are checked and found inactive, and the method
				// returns true on 179.
				foreach (int dataId in dataIds)
				{
					if (this.mConnection.IsActive(dataId))
						return true;
				}
				return false;
			}






			/// <summary>
			/// Supplies the choice list for id 175, the same id as URBrace_GussetPlate_Material
			/// below. A null Criteria asks the factory for a list with no criteria. An array of one
			/// element passes that element. An array of two or more passes only the first two, and
			/// any later entries are ignored.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(175, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Shares id 178 with URColCnx_DW_BP_welds_Weld and dispatches on Criteria the same way
			/// as the material list above, but through the unfiltered column weld factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(178, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Shares id 180 with URBeamCnx_DW_BP_welds_Weld. It works like the column weld list
			/// but has its own factory instance, so the two lists never share a factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(180, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The getter reads straight from the connection, so the view model keeps no copy of
			/// the value. The setter returns early when the new value compares equal to the stored
			/// one. Setting the same thickness again therefore neither writes nor raises
			/// NotifyPropertiesChanged. The notification comes only after the connection holds the
			/// new value, so a getter read in response already returns it.
			/// </summary>
			[PropertyAttribute(174, "LABEL_SCR_000001AA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("20 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_t
			{
				get { return this.mConnection.URBrace_GussetPlate_t; }
				set
				{
					if (this.mConnection.URBrace_GussetPlate_t == value) return;
					this.mConnection.URBrace_GussetPlate_t = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Visibility for id 174 is the connection's own IsActive(174), recomputed on every
			/// read with nothing cached here. It is the same check IsAnyDataActive runs for this
			/// id.
			/// </summary>
			[PropertyVisibleAttribute(174)]
			public bool IsVisibleURBrace_GussetPlate_t
			{
				get { return this.mConnection.IsActive(174); }
			}
			/// <summary>
			/// Its choices come from URBrace_GussetPlate_MaterialArticleContent, which carries the
			/// same id, 175. The setter compares strings with ==, which compares their contents. An
			/// equal string therefore skips both the write and the notification.
			/// </summary>
			[PropertyAttribute(175, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 1, Html = "MaterialEN", IsLeading = false)]
			public string URBrace_GussetPlate_Material
			{
				get { return this.mConnection.URBrace_GussetPlate_Material; }
				set
				{
					if (this.mConnection.URBrace_GussetPlate_Material == value) return;
					this.mConnection.URBrace_GussetPlate_Material = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Tied to the material property by id 175. The value is read fresh from the connection
			/// on each access.
			/// </summary>
			[PropertyVisibleAttribute(175)]
			public bool IsVisibleURBrace_GussetPlate_Material
			{
				get { return this.mConnection.IsActive(175); }
			}
			/// <summary>
			/// OrderIndex runs 0 to 7 across the eight properties of this zone, in the same order
			/// as their ids 174 to 181. The vertical length is third at index 2.
			/// </summary>
			[PropertyAttribute(176, "LABEL_SCR_000001AB", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("400 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_VerLength
			{
				// The value is held only in the connection; this property stores nothing of its
				// own.
				get { return this.mConnection.URBrace_GussetPlate_VerLength; }
				set
				{
					if (this.mConnection.URBrace_GussetPlate_VerLength == value) return;
					this.mConnection.URBrace_GussetPlate_VerLength = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Uses id 176, the same id as the vertical length property above.
			/// </summary>
			[PropertyVisibleAttribute(176)]
			public bool IsVisibleURBrace_GussetPlate_VerLength
			{
				get { return this.mConnection.IsActive(176); }
			}
			/// <summary>
			/// Works like the vertical length: the same early return on an equal value, then the
			/// write, then the notification.
			/// </summary>
			[PropertyAttribute(177, "LABEL_SCR_000001AC", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("400 mm")]
			public Bentley.Structural.Units.Quantity URBrace_GussetPlate_HorLength
			{
				get { return this.mConnection.URBrace_GussetPlate_HorLength; }
				set
				{
					if (this.mConnection.URBrace_GussetPlate_HorLength == value) return;
					this.mConnection.URBrace_GussetPlate_HorLength = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Reports IsActive(177), the id of the horizontal length property.
			/// </summary>
			[PropertyVisibleAttribute(177)]
			public bool IsVisibleURBrace_GussetPlate_HorLength
			{
				get { return this.mConnection.IsActive(177); }
			}
			/// <summary>
			/// String property for the column weld. Its choices come from
			/// URColCnx_DW_BP_welds_WeldArticleContent, which shares id 178.
			/// </summary>
			[PropertyAttribute(178, "LABEL_SCR_000001AD", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 4, Html = "FilletWeldEN", IsLeading = false)]
			public string URColCnx_DW_BP_welds_Weld
			{
				get { return this.mConnection.URColCnx_DW_BP_welds_Weld; }
				set
				{
					if (this.mConnection.URColCnx_DW_BP_welds_Weld == value) return;
					this.mConnection.URColCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Visibility of the column weld follows IsActive(178).
			/// </summary>
			[PropertyVisibleAttribute(178)]
			public bool IsVisibleURColCnx_DW_BP_welds_Weld
			{
				get { return this.mConnection.IsActive(178); }
			}
			/// <summary>
			/// Size for the column weld, id 179, kept as a separate id from the weld string at 178.
			/// Each has its own IsActive check and its own visibility property.
			/// </summary>
			[PropertyAttribute(179, "LABEL_SCR_000001AE", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 5, Html = "FilletWeldEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("6 mm")]
			public Bentley.Structural.Units.Quantity URColCnx_DW_BP_welds_Weld_Size
			{
				get { return this.mConnection.URColCnx_DW_BP_welds_Weld_Size; }
				set
				{
					// An equal size returns here, so no write reaches the connection and no
					// notification is raised.
					if (this.mConnection.URColCnx_DW_BP_welds_Weld_Size == value) return;
					this.mConnection.URColCnx_DW_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Reports IsActive(179), independent of the weld string's id 178.
			/// </summary>
			[PropertyVisibleAttribute(179)]
			public bool IsVisibleURColCnx_DW_BP_welds_Weld_Size
			{
				get { return this.mConnection.IsActive(179); }
			}
			/// <summary>
			/// String property for the beam weld. Its choices come from
			/// URBeamCnx_DW_BP_welds_WeldArticleContent, which shares id 180.
			/// </summary>
			[PropertyAttribute(180, "LABEL_SCR_0000014E", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 6, Html = "FilletWeldEN", IsLeading = false)]
			public string URBeamCnx_DW_BP_welds_Weld
			{
				get { return this.mConnection.URBeamCnx_DW_BP_welds_Weld; }
				set
				{
					if (this.mConnection.URBeamCnx_DW_BP_welds_Weld == value) return;
					this.mConnection.URBeamCnx_DW_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Visibility of the beam weld follows IsActive(180).
			/// </summary>
			[PropertyVisibleAttribute(180)]
			public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
			{
				get { return this.mConnection.IsActive(180); }
			}
			/// <summary>
			/// Last property of the zone, id 181 at OrderIndex 7. It closes the 174 to 181 range
			/// that IsAnyDataActive checks.
			/// </summary>
			[PropertyAttribute(181, "LABEL_SCR_000001AF", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 7, Html = "FilletWeldEN", IsLeading = false)]
			[General.Core.QuantitySpecificationsAttribute("6 mm")]
			public Bentley.Structural.Units.Quantity URBeamCnx_DW_BP_welds_Weld_Size
			{
				get { return this.mConnection.URBeamCnx_DW_BP_welds_Weld_Size; }
				set
				{
					if (this.mConnection.URBeamCnx_DW_BP_welds_Weld_Size == value) return;
					this.mConnection.URBeamCnx_DW_BP_welds_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			
			/// <summary>
			/// Reports IsActive(181), the last id listed in this zone's IsAnyDataActive.
			/// </summary>
			[PropertyVisibleAttribute(181)]
			public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_Size
			{
				get { return this.mConnection.IsActive(181); }
			}

		}
		[PropertyGroupAttribute("LABEL_SCR_00000087", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 0, 43)]
		[PropertyGroupAttribute("LABEL_JOA_00000036", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 44, 55)]
		[PropertyGroupAttribute("LABEL_JOA_00000037", typeof(ENConnectionDesign.LanguageStrings.ENStrings), 56, 68)]
		private partial class GPlateCBB_VM_Zone13 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// The connection and database are readonly and set only in the constructor. The
			/// fourteen factory fields below are also assigned only there, each one backing a
			/// single choice list.
			/// </summary>
			private readonly ENConnectionDesign.Connections.IGPlateCBB mConnection;
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
			/// <summary>
			/// The section factory for the end tee, narrowed in the constructor to UProfile shapes.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURBrace_DC_Weld;
			/// <summary>
			/// The section factory for the claw, narrowed in the constructor to L shapes.
			/// </summary>
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURBrace_Claw_Angle;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_Claw_Material;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURBrace_Splice_Material;
			private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;
			/// <summary>
			/// As in the other zone, mDatabase is assigned before any factory is built, because
			/// each factory takes one of its collections as an argument. Six factories filter
			/// materials to steel and two filter sections by shape. The three weld and three bolt
			/// factories get a null predicate.
			/// </summary>
			public GPlateCBB_VM_Zone13(ENConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				this.mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) =>
				{
					return (this.mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				}
				);
				// Section entries are looked up by key in Sections and kept only when their Shape
				// is UProfile. For example, an L section is left out of this list, although the
				// claw list further down accepts it.
				this.mArticleFactoryURBrace_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(this.mDatabase.Sections, (string Item) =>
				{
					return (this.mDatabase.Sections[Item]).Shape == ConnectionDesignFramework.Database.SectionShapes.UProfile;
				}
				);
				// The end plate, cover plate, tie rod plate, claw and splice materials each use
				// the same steel-only predicate, but in separate factory instances.
				this.mArticleFactoryURBrace_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) =>
				{
					return (this.mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				}
				);
				this.mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) =>
				{
					return (this.mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				}
				);
				// No predicate is supplied, so the end weld list gets no filter from this class.
				this.mArticleFactoryURBrace_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(this.mDatabase.Welds, null);
				// Bolt factories for the bolts, claw and splice all take the Bolts collection with
				// a null predicate.
				this.mArticleFactoryURBrace_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(this.mDatabase.Bolts, null);
				this.mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) =>
				{
					return (this.mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				}
				);
				this.mArticleFactoryURBrace_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(this.mDatabase.Welds, null);
				// This weld factory and the tie rod weld factory are separate instances over the
				// same Welds collection.
				this.mArticleFactoryURBrace_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(this.mDatabase.Welds, null);
				// The claw section list accepts angle (L) sections. Any other shape is excluded.
				this.mArticleFactoryURBrace_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(this.mDatabase.Sections, (string Item) =>
				{
					return (this.mDatabase.Sections[Item]).Shape == ConnectionDesignFramework.Database.SectionShapes.L;
				}
				);
				this.mArticleFactoryURBrace_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) =>
				{
					return (this.mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				}
				);
				this.mArticleFactoryURBrace_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(this.mDatabase.Bolts, null);
				this.mArticleFactoryURBrace_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(this.mDatabase.Materials, (string Item) =>
				{
					return (this.mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel;
				}
				);
				// Last of the fourteen factories. Every field declared above is assigned by this
				// point.
				this.mArticleFactoryURBrace_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(this.mDatabase.Bolts, null);

			}
			


			public override bool IsAnyDataActive()
			{
				// This list must cover every id used by this zone's properties and article lists,
				// 182 to 250, 69 IDs in all. An id left out here does not count when the zone
				// decides whether it has any active data.
				int[] dataIds = { 
                   182, 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193, 194, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250 };

				// The loop returns on the first active id. The result is false only when all 69
				// IDs are inactive.
				foreach (int dataId in dataIds)
				{
					// IsActive is queried once per id, in ascending order. For example, with only
					// 250 active, all 69 calls run before true is returned.
					if (this.mConnection.IsActive(dataId))
						return true;
				}
				return false;
			}






			/// <summary>
			/// Supplies the list for id 189. Null Criteria means no criteria, one element passes
			/// that element, and two or more pass only the first two.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(189, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Uses id 190 and the UProfile-filtered factory, so this list holds only U-profile
			/// sections from the database.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(190, "LABEL_SCR_0000008A", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Uses id 193 and a steel-only material factory of its own.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(193, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Uses id 195 and the cover plate factory. It dispatches on Criteria the same way as
			/// the other lists.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(195, "LABEL_SCR_0000008B", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Uses id 198 with the end weld factory, which was built with a null predicate.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(198, "LABEL_SCR_00000091", typeof(ENConnectionDesign.LanguageStrings.ENStrings))]
			public General.DesktopControls.PropertyEditor.NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return this.mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
				else if (Criteria.Length <= 1)
					return this.mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
				else
					return this.mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
		}
	}
}
