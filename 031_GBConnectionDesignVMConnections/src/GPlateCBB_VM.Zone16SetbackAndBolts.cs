/*
 * Exposes one zone of the GPlateCBB connection's property editor as bindable properties that read
 * and write straight through to the shared `IGPlateCBB` connection object. Each property is tied
 * to an integer tag by its attributes. The editor uses that tag to show or hide the property
 * through `IsActive`, to fill its dropdown from a `...List` property, or to fill its catalog
 * picker from an `...ArticleContent` method. The constructor must run first, because it stores the
 * connection and database that every member reads and builds the article factories the picker
 * methods call. Setters notify only when the stored value actually changes.
 */
namespace GBConnectionDesignVM.Connections
{
	using System;
	using System.Xml.Serialization;
	using System.Data.Common;
	
	using Bentley.Structural.Units;
	using ConnectionDesignFramework;
	using ConnectionDesignFramework.Database;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFrameworkVM;
	using ConnectionDesignFrameworkVM.Database;
	using General.Core;
	using General.DesktopControls;
	using General.DesktopControls.PropertyEditor;
	using SteelFrameConnectionElements;
	using GBConnectionDesign.LanguageStrings;
	
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region Region GPlateCBB_VM_Zone16
		
		private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
		{
			public GPlateCBB_VM_Zone16(GBConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				
				// `mDatabase` must already be assigned here, because each factory is handed a
				// collection read from it (`mDatabase.Bolts` first).
				mArticleFactoryULBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				
				mArticleFactoryULBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				
				// The lambda captures `this` and reads `mDatabase.Materials[Item]` each time the
				// factory tests an item, so the steel check always runs against the current
				// database field rather than a snapshot.
				mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
				
				// Only sections whose `Shape` is `SectionShapes.I` count as active for the end tee
				// section picker.
				mArticleFactoryULBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate((Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.I; }));
				
				mArticleFactoryULBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
				
				mArticleFactoryULBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				
				// The claw angle picker accepts two shape kinds, `L` and `LA`, joined with a
				// short-circuit OR, so the second lookup runs only for non-`L` items.
				mArticleFactoryULBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate((Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LA; }));
				
				mArticleFactoryULBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
				
				mArticleFactoryULBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				
				mArticleFactoryULBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate((Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; }));
				
				mArticleFactoryULBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}
			
			
			/// <summary>
			/// Reports whether any tag in the zone's block is active on the connection, stopping at
			/// the first active one. It returns false only when every tag checked is inactive.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// The tags form the contiguous block 361 through 413 inclusive, 53 values; a tag
				// outside this literal list never affects the result.
				int[] _Tags = new int[]{361,362,363,364,365,366,367,368,369,370,371,372,373,374,375,376,377,378,379,380,381,382,383,384,385,386,387,388,389,390,391,392,393,394,395,396,397,398,399,400,401,402,403,404,405,406,407,408,409,410,411,412,413};
				foreach (int _Tag in _Tags)
				{
					if (mConnection.IsActive(_Tag))
						return true;
				}
				return false;
			}
			
			/// <summary>
			/// Supplies picker items for tag 365, the same tag as the `ULBrace_DC_Bolts_bolt`
			/// property. A null `Criteria` gives the unfiltered collection. A one-element array
			/// passes `Criteria[0]`. Two or more elements pass only the first two, so
			/// `{"a","b","c"}` ignores `"c"`. Every `ArticleContent` method below follows this same
			/// three-way dispatch on its own factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(365, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Weld picker for tag 376; the factory has no activity delegate, so the only narrowing
			/// comes from any criteria passed in.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(376, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_DC_Weld.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// End tee connector material picker for tag 381; it uses a separate steel-filtered
			/// factory from the end plate and claw materials, even though the filters match.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(381, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Section picker for tag 382, limited by its factory to I-shaped sections.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(382, "LABEL_RCL_00000041", typeof(GBStrings))]
			public NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(384, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(386, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// Claw angle picker for tag 389, drawing on the L/LA-filtered section factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(389, "LABEL_RCL_00000041", typeof(GBStrings))]
			public NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Claw_Angle.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(390, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Claw_Material.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Claw bolt picker for tag 392; it has its own factory instance, distinct from the DC
			/// and splice bolt factories, over the same `mDatabase.Bolts` collection.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(392, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// Splice material picker for tag 401, restricted to steel by its factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(401, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Splice_Material.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyArticleItemsValuesAttribute(402, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(); else if (Criteria.Length <= 1) return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]); else return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>
			/// Setback as a `Quantity` with a `"25 mm"` quantity specification. The setter compares
			/// with the connection's current value and writes and calls `NotifyPropertiesChanged`
			/// only on a difference, so re-entering the same value raises no notification. All
			/// properties below repeat this pattern.
			/// </summary>
			[PropertyAttribute(361, "LABEL_RCL_0000019F", typeof(GBStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
			[QuantitySpecificationsAttribute("25 mm")]
			public Quantity ULBrace_s
			{
				get { return mConnection.ULBrace_s; }
				set { if (mConnection.ULBrace_s != value) { mConnection.ULBrace_s = value; NotifyPropertiesChanged(); } }
			}
			/// <summary>
			/// Visibility is computed live from `IsActive` on the property's own tag (361), so it
			/// can change whenever the connection's state changes.
			/// </summary>
			[PropertyVisibleAttribute(361)]
			public bool IsVisibleULBrace_s { get { return mConnection.IsActive(361); } }
			/// <summary>
			/// This boolean and `ULBrace_WithPlates` share `Html = "CnxType"` but are stored
			/// separately; nothing in these setters clears one when the other is set.
			/// </summary>
			[PropertyAttribute(362, "LABEL_RCL_000001A0", typeof(GBStrings), OrderIndex = 1, Html = "CnxType", IsLeading = false)]
			public bool ULBrace_WithAngles
			{
				get { return mConnection.ULBrace_WithAngles; }
				set { if (mConnection.ULBrace_WithAngles != value) { mConnection.ULBrace_WithAngles = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(362)]
			public bool IsVisibleULBrace_WithAngles { get { return mConnection.IsActive(362); } }
			[PropertyAttribute(363, "LABEL_RCL_000001A1", typeof(GBStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
			public bool ULBrace_WithPlates
			{
				get { return mConnection.ULBrace_WithPlates; }
				set { if (mConnection.ULBrace_WithPlates != value) { mConnection.ULBrace_WithPlates = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(363)]
			public bool IsVisibleULBrace_WithPlates { get { return mConnection.IsActive(363); } }
			/// <summary>
			/// Presents the `ConnectionTypes` enum as an int for the dropdown. The getter converts
			/// with `Convert.ToInt32`, and the setter casts the int back without range checks. For
			/// example, choosing key 2 stores `(ConnectionTypes)2`, and the comparison against
			/// `(int)` of the current value skips the write if it is already 2.
			/// </summary>
			[PropertyAttribute(364, "LABEL_RCL_00000020", typeof(GBStrings), OrderIndex = 3, Html = "boltedWeldedDC", IsLeading = false)]
			public int ULBrace_DC_Welded
			{
				get { return Convert.ToInt32(mConnection.ULBrace_DC_Welded); }
				set { if ((int)mConnection.ULBrace_DC_Welded != value) { mConnection.ULBrace_DC_Welded = (global::SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged(); } }
			}
			[PropertyValuesAttribute(364)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
			{
				get
				{
					// A fresh array is built on every get, offering only keys 1 and 2 for tag 364.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)
					};
				}
			}
			[PropertyVisibleAttribute(364)]
			public bool IsVisibleULBrace_DC_Welded { get { return mConnection.IsActive(364); } }
			[PropertyAttribute(365, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public string ULBrace_DC_Bolts_bolt
			{
				get { return mConnection.ULBrace_DC_Bolts_bolt; }
				set { if (mConnection.ULBrace_DC_Bolts_bolt != value) { mConnection.ULBrace_DC_Bolts_bolt = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(365)]
			public bool IsVisibleULBrace_DC_Bolts_bolt { get { return mConnection.IsActive(365); } }
			/// <summary>
			/// Int bridge over `HoleTypes`, following the same get-convert and set-cast pattern;
			/// its list offers keys 0 through 3.
			/// </summary>
			[PropertyAttribute(366, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
				set { if ((int)mConnection.ULBrace_DC_Bolts_bolt_HT != value) { mConnection.ULBrace_DC_Bolts_bolt_HT = (global::SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged(); } }
			}
			[PropertyValuesAttribute(366)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
						new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
					};
				}
			}
			[PropertyVisibleAttribute(366)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(366); } }
			/// <summary>
			/// Int bridge over `SlotDirection`, whose dropdown offers only keys 0 and 1.
			/// </summary>
			[PropertyAttribute(367, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }
				set { if ((int)mConnection.ULBrace_DC_Bolts_bolt_VertSlot != value) { mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (global::SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged(); } }
			}
			[PropertyValuesAttribute(367)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011)
					};
				}
			}
			[PropertyVisibleAttribute(367)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(367); } }
			/// <summary>
			/// Column count passed through as a plain int; this layer applies no range check, so
			/// zero or negative values reach the connection unchanged.
			/// </summary>
			[PropertyAttribute(368, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 7, Html = "BoltsGroup", IsLeading = false)]
			public int ULBrace_DC_Bolts_ncol
			{
				get { return mConnection.ULBrace_DC_Bolts_ncol; }
				set { if (mConnection.ULBrace_DC_Bolts_ncol != value) { mConnection.ULBrace_DC_Bolts_ncol = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(368)]
			public bool IsVisibleULBrace_DC_Bolts_ncol { get { return mConnection.IsActive(368); } }
			/// <summary>
			/// Row count, handled exactly like the column count with no bounds enforced here.
			/// </summary>
			[PropertyAttribute(369, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
			public int ULBrace_DC_Bolts_nrow
			{
				get { return mConnection.ULBrace_DC_Bolts_nrow; }
				set { if (mConnection.ULBrace_DC_Bolts_nrow != value) { mConnection.ULBrace_DC_Bolts_nrow = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(369)]
			public bool IsVisibleULBrace_DC_Bolts_nrow { get { return mConnection.IsActive(369); } }
			/// <summary>
			/// Horizontal bolt spacing as a `Quantity`, carrying a `"76 mm"` quantity specification
			/// that is shared with the vertical spacing.
			/// </summary>
			[PropertyAttribute(370, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecificationsAttribute("76 mm")]
			public Quantity ULBrace_DC_Bolts_spaH
			{
				get { return mConnection.ULBrace_DC_Bolts_spaH; }
				set { if (mConnection.ULBrace_DC_Bolts_spaH != value) { mConnection.ULBrace_DC_Bolts_spaH = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(370)]
			public bool IsVisibleULBrace_DC_Bolts_spaH { get { return mConnection.IsActive(370); } }
			/// <summary>
			/// Vertical bolt spacing; it is stored independently of the horizontal spacing even
			/// though both carry `"76 mm"`.
			/// </summary>
			[PropertyAttribute(371, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecificationsAttribute("76 mm")]
			public Quantity ULBrace_DC_Bolts_spaV
			{
				get { return mConnection.ULBrace_DC_Bolts_spaV; }
				set { if (mConnection.ULBrace_DC_Bolts_spaV != value) { mConnection.ULBrace_DC_Bolts_spaV = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(371)]
			public bool IsVisibleULBrace_DC_Bolts_spaV { get { return mConnection.IsActive(371); } }
			/// <summary>
			/// Horizontal edge distance, with a `"40 mm"` quantity specification that matches the
			/// vertical edge distance below.
			/// </summary>
			[PropertyAttribute(372, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecificationsAttribute("40 mm")]
			public Quantity ULBrace_DC_Leh
			{
				get { return mConnection.ULBrace_DC_Leh; }
				set { if (mConnection.ULBrace_DC_Leh != value) { mConnection.ULBrace_DC_Leh = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(372)]
			public bool IsVisibleULBrace_DC_Leh { get { return mConnection.IsActive(372); } }
			/// <summary>
			/// Vertical edge distance, the last property in this zone at `OrderIndex = 12`, which
			/// sets its position in the editor's ordering.
			/// </summary>
			[PropertyAttribute(373, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecificationsAttribute("40 mm")]
			public Quantity ULBrace_DC_Lev
			{
				get { return mConnection.ULBrace_DC_Lev; }
				set { if (mConnection.ULBrace_DC_Lev != value) { mConnection.ULBrace_DC_Lev = value; NotifyPropertiesChanged(); } }
			}
			[PropertyVisibleAttribute(373)]
			public bool IsVisibleULBrace_DC_Lev { get { return mConnection.IsActive(373); } }
		}
		#endregion Region GPlateCBB_VM_Zone16
	}
}
