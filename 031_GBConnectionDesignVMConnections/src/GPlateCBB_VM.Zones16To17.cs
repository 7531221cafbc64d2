/*
 * Two nested zone view models of GPlateCBB_VM expose fields of an IGPlateCBB connection to a
 * property editor, linking each value, its drop-down list and its visibility flag by a shared
 * integer ID in their attributes. Zone16 wraps bolt counts, spacings, edge distances, plate
 * thickness, slot direction, a double-plate flag and eccentricity. Every setter reads and writes
 * the connection and raises NotifyPropertiesChanged only when the value differs. Zone17 builds
 * catalogue factories over the connection database in its constructor and answers article-content
 * requests through them. IsAnyDataActive reports whether any of Zone17's IDs is active on the
 * connection.
 */
using System;

using General.Core;

using General.DesktopControls;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

using GBConnectionDesignVM;

using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region <---- REGION ZONE ---->

		private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
		{
			/// <summary>
			/// The list is built anew on every read. Its keys are the integer values of
			/// HoleTypes and must match the enum the bolt type property casts to.
			/// </summary>
			[PropertyValues(403)]
			public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018), new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019), new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A), new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B) }; } }
			/// <summary>
			/// Shares ID 403 with the list above, so the editor shows the hole-type choices only
			/// while the connection reports IsActive(403) as true.
			/// </summary>
			[PropertyVisible(403)]
			public bool IsVisibleULBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(403); } }
			/// <summary>
			/// The early return skips both the write and NotifyPropertiesChanged when the value
			/// already matches, so re-entering the same column count raises no change notification.
			/// Every setter below in both zones follows this compare, write, notify order.
			/// </summary>
			[Property(404, "LABEL_RCL_000001B1", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
			public Int32 ULBrace_Splice_Bolts_ncol { get { return mConnection.ULBrace_Splice_Bolts_ncol; } set { if (mConnection.ULBrace_Splice_Bolts_ncol == value) return; mConnection.ULBrace_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(404)]
			public bool IsVisibleULBrace_Splice_Bolts_ncol { get { return mConnection.IsActive(404); } }
			/// <summary>
			/// The row count is written as given; nothing here checks for zero or negative counts.
			/// </summary>
			[Property(405, "LABEL_RCL_000001B2", typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
			public Int32 ULBrace_Splice_Bolts_nrow { get { return mConnection.ULBrace_Splice_Bolts_nrow; } set { if (mConnection.ULBrace_Splice_Bolts_nrow == value) return; mConnection.ULBrace_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(405)]
			public bool IsVisibleULBrace_Splice_Bolts_nrow { get { return mConnection.IsActive(405); } }
			/// <summary>
			/// The equality test relies on whatever equality Quantity defines, so a value that
			/// Quantity considers equal is not written back and raises no notification.
			/// </summary>
			[Property(406, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Quantity ULBrace_Splice_Bolts_spaH { get { return mConnection.ULBrace_Splice_Bolts_spaH; } set { if (mConnection.ULBrace_Splice_Bolts_spaH == value) return; mConnection.ULBrace_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); } }
			/// <summary>
			/// Visibility is read live from the connection on each get, so it follows whatever the
			/// connection's IsActive currently returns for ID 406.
			/// </summary>
			[PropertyVisible(406)]
			public bool IsVisibleULBrace_Splice_Bolts_spaH { get { return mConnection.IsActive(406); } }
			[Property(407, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Quantity ULBrace_Splice_Bolts_spaV { get { return mConnection.ULBrace_Splice_Bolts_spaV; } set { if (mConnection.ULBrace_Splice_Bolts_spaV == value) return; mConnection.ULBrace_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(407)]
			public bool IsVisibleULBrace_Splice_Bolts_spaV { get { return mConnection.IsActive(407); } }
			/// <summary>
			/// The horizontal and vertical edge distances use separate connection fields, IDs 408
			/// and 409, and change independently.
			/// </summary>
			[Property(408, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 47, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("35 mm")]
			public Quantity ULBrace_Splice_Leh { get { return mConnection.ULBrace_Splice_Leh; } set { if (mConnection.ULBrace_Splice_Leh == value) return; mConnection.ULBrace_Splice_Leh = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(408)]
			public bool IsVisibleULBrace_Splice_Leh { get { return mConnection.IsActive(408); } }
			[Property(409, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 48, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("35 mm")]
			public Quantity ULBrace_Splice_Lev { get { return mConnection.ULBrace_Splice_Lev; } set { if (mConnection.ULBrace_Splice_Lev == value) return; mConnection.ULBrace_Splice_Lev = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(409)]
			public bool IsVisibleULBrace_Splice_Lev { get { return mConnection.IsActive(409); } }
			/// <summary>
			/// Shares the "splatebs" Html key with the double-plate flag at ID 412, while the bolt
			/// layout fields above use "BoltsGroup".
			/// </summary>
			[Property(410, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 49, Html = "splatebs", IsLeading = false)]
			[QuantitySpecifications("10.0 mm")]
			public Quantity ULBrace_Splice_t { get { return mConnection.ULBrace_Splice_t; } set { if (mConnection.ULBrace_Splice_t == value) return; mConnection.ULBrace_Splice_t = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(410)]
			public bool IsVisibleULBrace_Splice_t { get { return mConnection.IsActive(410); } }
			/// <summary>
			/// The connection stores a SlotDirection, but the editor works in Int32. The getter
			/// casts the enum to int, and the setter compares as int before casting back. For
			/// example, picking the list entry keyed (int)SlotDirection.Long passes that int, which
			/// is cast back to SlotDirection.Long. No range check is made before that cast.
			/// </summary>
			[Property(411, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 50, Html = "HTSlot", IsLeading = false)]
			public Int32 ULBrace_Splice_Bolts_bolt_VertSlot { get { return (Int32)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot; } set { if ((int)mConnection.ULBrace_Splice_Bolts_bolt_VertSlot == value) return; mConnection.ULBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
			/// <summary>
			/// The keys must stay the integer values of SlotDirection, because property 411 casts
			/// the chosen key straight back to that enum. The array is rebuilt on every read.
			/// </summary>
			[PropertyValues(411)]
			public DisplayedKeyValuePair<int>[] ULBrace_Splice_Bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Long, GBStrings.DROPDOWN_RCL_00000012), new DisplayedKeyValuePair<int>((int)SlotDirection.Short, GBStrings.DROPDOWN_RCL_00000011) }; } }
			[PropertyVisible(411)]
			public bool IsVisibleULBrace_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(411); } }
			/// <summary>
			/// This Boolean setter uses the same skip-if-equal pattern, so toggling to the current
			/// state does nothing.
			/// </summary>
			[Property(412, "LABEL_RCL_0000012F", typeof(GBStrings), OrderIndex = 51, Html = "splatebs", IsLeading = false)]
			public Boolean ULBrace_Splice_Double { get { return mConnection.ULBrace_Splice_Double; } set { if (mConnection.ULBrace_Splice_Double == value) return; mConnection.ULBrace_Splice_Double = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(412)]
			public bool IsVisibleULBrace_Splice_Double { get { return mConnection.IsActive(412); } }
			/// <summary>
			/// This eccentricity is the last property of Zone16, at OrderIndex 52. The order
			/// indices of this zone run from 43 to 52.
			/// </summary>
			[Property(413, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 52, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Quantity ULBrace_Splice_Ecc { get { return mConnection.ULBrace_Splice_Ecc; } set { if (mConnection.ULBrace_Splice_Ecc == value) return; mConnection.ULBrace_Splice_Ecc = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(413)]
			public bool IsVisibleULBrace_Splice_Ecc { get { return mConnection.IsActive(413); } }
		}

		[PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 1)]
		[PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
		[PropertyGroup("LABEL_RCL_000001CA", typeof(GBStrings), 17, 18)]
		[PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 19, 22)]
		[PropertyGroup("LABEL_RCL_000001CC", typeof(GBStrings), 23, 35)]
		[PropertyGroup("LABEL_RCL_000001CD", typeof(GBStrings), 36, 48)]
		private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
		{
			#region <---- Binding Members ---->

			/// <summary>
			/// This is the connection that all Zone17 properties read and write. It is also the
			/// source of the IsActive answers used for visibility and by IsAnyDataActive. It is
			/// assigned once, in the constructor.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			/// <summary>
			/// Supplies the catalogues for every factory in this zone. The material and section
			/// filter lambdas capture it and index into it for each item they test.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Assigned in the constructor. The ArticleContent method below dereferences it without
			/// a null check, so it must be created before any request arrives.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_SP_Material;
			[PropertyArticleItemsValues(417, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// Null criteria ask for the unfiltered collection. A single element is passed
				// through on its own. With two or more elements, only Criteria[0] and Criteria[1]
				// are used and the rest are ignored. Every ArticleContent method below uses this
				// same three-way dispatch.
				if (Criteria == null) return mArticleFactoryULColCnx_SP_Material.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bolt factories here and at IDs 439 and 451 each have their own instance, although
			/// all read mDatabase.Bolts.
			/// </summary>
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_SP_BP_bolts_bolt;
			[PropertyArticleItemsValues(418, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// This factory and the other weld factories all read mDatabase.Welds but are separate
			/// instances, one per editor ID: 428, 431, 448 and 460.
			/// </summary>
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_SP_SP_welds_Weld;
			[PropertyArticleItemsValues(428, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_DW_BP_welds_Weld;
			[PropertyArticleItemsValues(431, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// This is the only section factory in the zone. Its constructor filter limits it to
			/// angle-type shapes.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULColCnx_CA_Angle;
			[PropertyArticleItemsValues(433, "LABEL_RCL_00000041", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// This is a second steel-only material factory with the same filter as ID 417, kept
			/// separate so that IDs 417 and 434 each have their own.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULColCnx_CA_Material;
			[PropertyArticleItemsValues(434, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_CA_Material.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_SP_bolts_bolt;
			[PropertyArticleItemsValues(439, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_SP_welds_Weld;
			[PropertyArticleItemsValues(448, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULColCnx_CA_BP_bolts_bolt;
			[PropertyArticleItemsValues(451, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULColCnx_CA_BP_welds_Weld;
			[PropertyArticleItemsValues(460, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null) return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
				if (Criteria.Length <= 1) return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			#endregion 

			#region <---- Construction ---->

			/// <summary>
			/// mDatabase must be assigned before the factory lines, because they read
			/// mDatabase.Materials, mDatabase.Bolts, mDatabase.Welds and mDatabase.Sections
			/// immediately.
			/// </summary>
			public GPlateCBB_VM_Zone17(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;
				
				// The filter receives an item key and looks it up in mDatabase.Materials. It keeps
				// the item only when its MaterialType is Steel, so non-steel materials are
				// excluded from this list.
				mArticleFactoryULColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// A null filter is passed here instead of a predicate, unlike the material and
				// section factories. Whatever ArticleCollectionFactory does with null applies to
				// every bolt and weld list in this zone.
				mArticleFactoryULColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryULColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryULColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// The key is looked up twice, once per comparison, and an item passes when its
				// Shape is either SectionShapes.L or SectionShapes.T2L.
				mArticleFactoryULColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.T2L; });
				mArticleFactoryULColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryULColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryULColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryULColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryULColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			#endregion

			/// <summary>Gets whether any data in this region is 'active' and therefore visible for selection or property-editing.  This
			/// will be overridden in each sub-class to include all the ConnectionDataContexts that apply to that sub-class.</summary>
			public override bool IsAnyDataActive()
			{
				// The IDs run contiguously from 414 to 462, which makes 49 entries, and they cover
				// the properties of this zone. A property added to the zone needs its ID appended
				// here, or the region can report no active data while that property is active.
				int[] PropertiesToTest = new int[] { 414,415,416,417,418,419,420,421,422,423,424,425,426,427,428,429,430,431,432,433,434,435,436,437,438,439,440,441,442,443,444,445,446,447,448,449,450,451,452,453,454,455,456,457,458,459,460,461,462 };
				// Returns true as soon as one property is active, so the order of IDs only affects
				// how many IsActive calls are made, not the result.
				foreach (int prop in PropertiesToTest)
				{
					// The first active ID ends the loop, so at most 49 IsActive calls are made and
					// usually fewer.
					if (mConnection.IsActive(prop)) return true;
				}
				// Reached only when none of the 49 IDs is active, which is also the result
				// whenever the region has no active data at all.
				return false;
			}
			/// <summary>
			/// The connector type is stored as GussetConnectorType and exposed as Int32. The setter
			/// casts any incoming int to the enum without a range check. Its OrderIndex 0 lies
			/// within the 0 to 1 range given to the first PropertyGroup attribute on this class.
			/// </summary>
			[PropertyAttribute(414, "LABEL_RCL_000001B3", typeof(GBStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public Int32 ULColCnx_ClipType { get { return (Int32)mConnection.ULColCnx_ClipType; } set { if ((int)mConnection.ULColCnx_ClipType == value) return; mConnection.ULColCnx_ClipType = (GussetConnectorType)value; NotifyPropertiesChanged(); } }
		}

		#endregion

	}
}
