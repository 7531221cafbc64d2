/*
 * Exposes connection settings to a property editor in two zones: zone 15 wraps the remaining
 * splice fields stored on the connection object, and zone 16 builds lookup lists of materials,
 * sections, welds and bolts from the connection database. Members that share one item number work
 * together: the Property member reads and writes the value, PropertyValues supplies the choices,
 * and PropertyVisible decides whether the item shows, via mConnection.IsActive with that same
 * number. Each setter returns early on an unchanged value; otherwise it writes through to
 * mConnection and then calls NotifyPropertiesChanged. Zone 16's constructor must create every
 * factory before any ArticleContent method runs, because those methods use the fields directly.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
	{
		#region 15 - Splice Chord Connection

		private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
		{
			// Bolt HT
			[Property(446, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings), OrderIndex = 67, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LBranch_Splice_Bolts_bolt_HT
			{
				// The editor works in ints, so the getter returns the HoleTypes value's underlying
				// number and the setter casts the chosen key straight back to HoleTypes; each key
				// in the list below is therefore read as a value of that enum.
				get => Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_HT);
				set
				{
					// Comparing after the cast lets reselecting the current entry return without
					// raising a change notification.
					if (mConnection.LBranch_Splice_Bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) return;
					mConnection.LBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					// Notification is raised only after the new value is stored, so anything that
					// reacts to it reads the updated hole type.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// A new four-entry array with keys 0 to 3 is built on every read.
			/// </summary>
			[PropertyValues(446)]
			public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D), new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E), new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F) };

			/// <summary>
			/// Uses the same item number, 446, as the two attributes above; if these numbers
			/// disagree, the item's visibility is driven by a different item.
			/// </summary>
			[PropertyVisible(446)]
			public bool IsVisibleLBranch_Splice_Bolts_bolt_HT => mConnection.IsActive(446);

			// Bolt SlotC
			[Property(447, nameof(CSAStrings.LABEL_SER_00000024), typeof(CSAStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LBranch_Splice_Bolts_bolt_VertSlot
			{
				// Same int round trip as the hole type, here through the SlotDirection enum.
				get => Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_VertSlot);
				set
				{
					// An unchanged slot choice returns here, so no notification is raised.
					if (mConnection.LBranch_Splice_Bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) return;
					mConnection.LBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Only two keys, 0 and 1, are offered for the slot direction.
			/// </summary>
			[PropertyValues(447)]
			public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068), new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067) };

			/// <summary>
			/// Visibility follows IsActive for 447, matching the slot property's number.
			/// </summary>
			[PropertyVisible(447)]
			public bool IsVisibleLBranch_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(447);

			// Double Splice
			[Property(448, nameof(CSAStrings.LABEL_DEP_00000161), typeof(CSAStrings), OrderIndex = 69, Html = "GussetSplices", IsLeading = false)]
			public bool LBranch_Splice_Double
			{
				// A plain boolean passes through without conversion, so no value list is attached
				// to item 448.
				get => mConnection.LBranch_Splice_Double;
				set
				{
					// An equal value returns early, so toggling to the current state raises no
					// notification.
					if (mConnection.LBranch_Splice_Double == value) return;
					mConnection.LBranch_Splice_Double = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(448)]
			public bool IsVisibleLBranch_Splice_Double => mConnection.IsActive(448);

			// Eccentricy Offset 
			[Property(449, nameof(CSAStrings.LABEL_SER_00000020), typeof(CSAStrings), OrderIndex = 70, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Bentley.Structural.Units.Quantity LBranch_Splice_Ecc
			{
				// The quantity is passed through unchanged; there is no value list, so any entered
				// quantity is stored.
				get => mConnection.LBranch_Splice_Ecc;
				set
				{
					// Uses the Quantity equality operator to decide whether anything changed
					// before writing.
					if (mConnection.LBranch_Splice_Ecc == value) return;
					mConnection.LBranch_Splice_Ecc = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility for the eccentricity follows IsActive for 449.
			/// </summary>
			[PropertyVisible(449)]
			public bool IsVisibleLBranch_Splice_Ecc => mConnection.IsActive(449);

		}
		#endregion

		#region 16 - Bill of Material

		[PropertyGroup(nameof(CSAStrings.LABEL_DEP_0000004A), typeof(CSAStrings), 0, 45)]
		[PropertyGroup(nameof(CSAStrings.LABEL_CAR_00000034), typeof(CSAStrings), 46, 57)]
		[PropertyGroup(nameof(CSAStrings.LABEL_CAR_00000035), typeof(CSAStrings), 58, 70)]
		private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
		{
			/// <summary>
			/// Every article factory filter built in the constructor reads from mDatabase, while
			/// mConnection is used only by IsAnyDataActive.
			/// </summary>
			private readonly IGussetPlateTGB mConnection;
			private readonly IConnectionDatabase mDatabase;

			/// <summary>
			/// The references are stored before the factories are created, because each factory and
			/// filter needs mDatabase.
			/// </summary>
			public GussetPlateTGB_VM_Zone16(IGussetPlateTGB Connection, IConnectionDatabase Database)
				: base()
			{
				mConnection = Connection;
				mDatabase = Database;
				// The filter gets an item key and looks it up in mDatabase.Materials on each call,
				// so only entries whose MaterialType is Steel reach the end tee connector list.
				mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// Only sections whose shape is T are offered for the end tee.
				mArticleFactoryLRBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T);
				// The end plate material list uses the same steel-only filter as the connector
				// material.
				mArticleFactoryLRBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// The cover plate material list is also limited to steel.
				mArticleFactoryLRBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// No filter is given, so the end weld list draws on the full Welds table.
				mArticleFactoryLRBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				// The bolt list for this branch is likewise unfiltered.
				mArticleFactoryLRBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				// The tie rod plate material list is steel only, like the other plate materials.
				mArticleFactoryLRBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// Both tie rod and gusset-to-chord welds use unfiltered factories over the same
				// Welds table.
				mArticleFactoryLRBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				mArticleFactoryLRBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
				// The claw angle list is limited to sections whose Shape is L, in the same way the
				// end tee list is limited to T.
				mArticleFactoryLRBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
				// The claw material list keeps the steel-only filter.
				mArticleFactoryLRBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// The claw and splice bolt factories both read the full Bolts table.
				mArticleFactoryLRBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				mArticleFactoryLRBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// This is the last factory; all fourteen must exist before the editor asks for
				// article content.
				mArticleFactoryLRBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
			}

			/// <summary>
			/// Tells the caller whether zone 16 has anything to show by checking each of its item
			/// numbers for an active one.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// Checks items 450 through 520 inclusive, 71 numbers, in ascending order; this
				// range also covers items that have no article method here, such as 450 to 455.
				foreach (int ItemIndex in new int[] { 450, 451, 452, 453, 454, 455, 456, 457, 458, 459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 489, 490, 491, 492, 493, 494, 495, 496, 497, 498, 499, 500, 501, 502, 503, 504, 505, 506, 507, 508, 509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 519, 520 })
				{
					// Returns at the first active item; for example, if only 509 is active, 450 to
					// 508 are checked and found inactive, then the method returns true at 509.
					if (mConnection.IsActive(ItemIndex)) return true;
				}
				// Reached only when none of the 71 items is active.
				return false;
			}
			#region Capaching Border Angle End Tee

			/// <summary>
			/// Holds the steel-only material list created in the constructor for item 456.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial;

			/// <summary>
			/// A null Criteria returns the whole filtered collection; one entry passes only the
			/// first criterion; two or more pass the first two and ignore any extra entries.
			/// </summary>
			[PropertyArticleItemsValues(456, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Capaching Border Angle End Tee

			/// <summary>
			/// Holds the T-section list for item 457.
			/// </summary>
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_DC_EndTeeSection;

			/// <summary>
			/// Uses the same criteria dispatch as the material list, but over T-shaped sections.
			/// </summary>
			[PropertyArticleItemsValues(457, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_EndTeeSectionArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Splice Chord Weldment of End Plate Material

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_EndPlateMaterial;

			/// <summary>
			/// Item 460 uses the same material label string as 456, with its own factory instance.
			/// </summary>
			[PropertyArticleItemsValues(460, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_EndPlateMaterialArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Cover Plates Material

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_CoverPlatesMaterial;

			/// <summary>
			/// Cover plate material for item 462 follows the same three-way criteria dispatch.
			/// </summary>
			[PropertyArticleItemsValues(462, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Splice Chord Weldment of End Plate Material

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_EndWeld;

			/// <summary>
			/// Item 465 draws on the whole weld table, narrowed only by any criteria passed in.
			/// </summary>
			[PropertyArticleItemsValues(465, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_EndWeldArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_EndWeld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Bolt(s)

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_DC_Bolts_bolt;

			/// <summary>
			/// Bolt choices for item 472, with no shape or type filter applied.
			/// </summary>
			[PropertyArticleItemsValues(472, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_Bolts_boltArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Mid-Plate Material

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_TieRod_PlateMaterial;

			/// <summary>
			/// Tie rod plate material for item 483, steel only.
			/// </summary>
			[PropertyArticleItemsValues(483, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Mid-Plate Weldment with Chord Material

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_TieRod_Weld;

			/// <summary>
			/// Tie rod weld choices for item 486 come from an unfiltered factory.
			/// </summary>
			[PropertyArticleItemsValues(486, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_TieRod_WeldArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Gusset to Chord Weldment Material

			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_Weld;

			/// <summary>
			/// Gusset-to-chord weld choices for item 493 share the weld label with 465 and 486.
			/// </summary>
			[PropertyArticleItemsValues(493, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_DC_WeldArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_DC_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Bolt at claw end

			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_Claw_Angle;

			/// <summary>
			/// Item 496 offers only L-shaped sections, despite sharing the section label used by
			/// 457.
			/// </summary>
			[PropertyArticleItemsValues(496, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_Claw_AngleArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_Claw_Angle.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Gusset Plate Material Plate

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Claw_Material;

			/// <summary>
			/// Claw material for item 497 is steel only.
			/// </summary>
			[PropertyArticleItemsValues(497, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_Claw_MaterialArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_Claw_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Bolt(s)

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_Claw_Bolts_bolt;

			/// <summary>
			/// Claw bolt choices for item 499 come from the full bolt table.
			/// </summary>
			[PropertyArticleItemsValues(499, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_Claw_Bolts_boltArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Splice Material

			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Splice_Material;

			/// <summary>
			/// Splice material for item 508 keeps the steel-only filter.
			/// </summary>
			[PropertyArticleItemsValues(508, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_Splice_MaterialArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_Splice_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
			#region Bolt(s)

			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_Splice_Bolts_bolt;

			/// <summary>
			/// Item 509 is the last article list; the items after it, up to 520, count toward
			/// IsAnyDataActive but have no content method here.
			/// </summary>
			[PropertyArticleItemsValues(509, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
			public NameImagePair[] LRBranch_Splice_Bolts_boltArticleContent(string[] Criteria) => Criteria == null ? mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryLRBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);

			#endregion
		}
		#endregion
	}
}
