/*
 * Exposes a gusset plate connection's inputs to a property editor through two zone view models
 * nested in the connection view model. Zone15 passes bolt spacing, edge distances, splice plate
 * thickness, hole type, slot orientation, dual plates and eccentricity straight through to the
 * connection. It raises a change notification only when a value really changes, and pairs each
 * value with a visibility flag that asks the connection about the same numeric id. Zone16 keeps
 * the connection and database it is built with and creates one article collection factory per
 * selectable catalogue item. Its article content methods forward zero, one or two criteria to the
 * matching factory, while IsAnyDataActive reports whether any of its ids is active on the
 * connection.
 */
using System;

using AISCConnectionDesign.Connections;

using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;

using Database = ConnectionDesignFrameworkVM.Database;

using Framework = ConnectionDesignFramework.Framework;

using General.Core;

using PropertyEditor = General.DesktopControls.PropertyEditor;

using Resources = AISCConnectionDesign;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		private partial class GussetPlateTGB_VM_Zone15
		: RegionZoneViewModel
		{
			/// <summary>
			/// Each visibility flag carries the same id as the value property it belongs to, here
			/// 450, and only asks the connection whether that id is active; changing the number on
			/// one side without the other breaks the pairing.
			/// </summary>
			[PropertyEditor.PropertyVisible(450)]
			public bool IsVisibleLBranch_Splice_Bolts_spaH => mConnection.IsActive(450);
			
			/// <summary>Value of Bolts: Spacing Along V (Height)</summary>
			[PropertyEditor.Property(451, "LABEL_SER_00000076", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Bentley.Structural.Units.Quantity LBranch_Splice_Bolts_spaV
			{
				// The getter reads from the connection on every call, so no copy of the value is
				// held in the view model.
				get
				{
					return mConnection.LBranch_Splice_Bolts_spaV;
				}
				set
				{
					// The early return skips both the write and NotifyPropertiesChanged when the
					// editor hands back the value already stored, so unchanged writes raise no
					// change notifications.
					if (mConnection.LBranch_Splice_Bolts_spaV == value) return;
					
					// The connection is updated before notifying, so any getter or IsVisible flag
					// read again after the notification already sees the new value.
					mConnection.LBranch_Splice_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility for 451 depends only on the connection's IsActive answer, not on the
			/// spacing value itself.
			/// </summary>
			[PropertyEditor.PropertyVisible(451)]
			public bool IsVisibleLBranch_Splice_Bolts_spaV => mConnection.IsActive(451);
			
			/// <summary>Value of Bolts: Edge Distance (by Hand)</summary>
			[PropertyEditor.Property(452, "LABEL_SER_00000077", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity LBranch_Splice_Leh
			{
				get
				{
					return mConnection.LBranch_Splice_Leh;
				}
				set
				{
					// The equality test uses the Quantity type's own == operator, so whether a
					// re-entered value counts as unchanged is decided by that operator.
					if (mConnection.LBranch_Splice_Leh == value) return;
					
					mConnection.LBranch_Splice_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyEditor.PropertyVisible(452)]
			public bool IsVisibleLBranch_Splice_Leh => mConnection.IsActive(452);
			
			/// <summary>Value of Bolts: Edge Distance (to end of Section)</summary>
			[PropertyEditor.Property(453, "LABEL_SER_00000078", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity LBranch_Splice_Lev
			{
				// Lev and Leh carry the same "40 mm" specification but are separate values on the
				// connection; editing one never touches the other.
				get
				{
					return mConnection.LBranch_Splice_Lev;
				}
				set
				{
					if (mConnection.LBranch_Splice_Lev == value) return;
					
					mConnection.LBranch_Splice_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyEditor.PropertyVisible(453)]
			public bool IsVisibleLBranch_Splice_Lev => mConnection.IsActive(453);
			
			/// <summary>Value of Gusset Splices: Plate Thickness</summary>
			[PropertyEditor.Property(454, "LABEL_SCR_0000007B", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity LBranch_Splice_t
			{
				get
				{
					return mConnection.LBranch_Splice_t;
				}
				set
				{
					if (mConnection.LBranch_Splice_t == value) return;
					
					mConnection.LBranch_Splice_t = value;
					// Each setter notifies only after writing; a setter that wrote without
					// notifying would leave listeners unaware of the change.
					NotifyPropertiesChanged();
				}
			}
			[PropertyEditor.PropertyVisible(454)]
			public bool IsVisibleLBranch_Splice_t => mConnection.IsActive(454);
			
			/// <summary>Value of Bolts: Hole / Slot Type</summary>
			[PropertyEditor.Property(455, "LABEL_SCR_0000016D", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LBranch_Splice_Bolts_bolt_HT
			{
				get
				{
					// The hole type is exposed as an int because the dropdown entries below are
					// keyed by int; Convert.ToInt32 yields the enum member's underlying number.
					return Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_HT);
				}
				set
				{
					// The comparison happens in int terms, matching what the editor passes;
					// picking the ShortSlot entry, for example, passes (int)HoleTypes.ShortSlot,
					// which matches only when the stored enum, cast to int, is ShortSlot.
					if ((int)mConnection.LBranch_Splice_Bolts_bolt_HT == value) return;
					
					// The int from the editor becomes a HoleTypes value by a plain cast, the
					// inverse of the getter's conversion.
					mConnection.LBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// A new array is built on every read, pairing each of the four HoleTypes members
			/// (Standard, Oversize, ShortSlot, LongSlot) with its localised label; the key of the
			/// chosen entry is the int the setter receives.
			/// </summary>
			[PropertyEditor.PropertyValues(455)]
			public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] 
			{ 
				new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, Resources.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009C),
				new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, Resources.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009D),
				new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, Resources.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009E),
				new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, Resources.LanguageStrings.AISCStrings.DROPDOWN_JOA_0000009F),

			};
			[PropertyEditor.PropertyVisible(455)]
			public bool IsVisibleLBranch_Splice_Bolts_bolt_HT => mConnection.IsActive(455);
			
			/// <summary>Value of Bolts: Slot Orientation</summary>
			[PropertyEditor.Property(456, "LABEL_SCR_0000016E", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LBranch_Splice_Bolts_bolt_VertSlot
			{
				get
				{
					// Slot orientation follows the same int-to-enum round trip as the hole type,
					// using SlotDirection.
					return Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)mConnection.LBranch_Splice_Bolts_bolt_VertSlot == value) return;
					
					mConnection.LBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// The keys come from the SlotDirection members, so listing Horizontal before Vertical
			/// fixes only the order of entries, not the numbers stored on the connection.
			/// </summary>
			[PropertyEditor.PropertyValues(456)]
			public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] 
			{ 
				new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, Resources.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000083),
				new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, Resources.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000082),

			};
			[PropertyEditor.PropertyVisible(456)]
			public bool IsVisibleLBranch_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(456);
			
			/// <summary>Value of Gusset Splices: Dual Plates</summary>
			[PropertyEditor.Property(457, "LABEL_SCR_000000CF", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
			public bool LBranch_Splice_Double
			{
				get
				{
					return mConnection.LBranch_Splice_Double;
				}
				set
				{
					// The bool is compared and written directly, with the same skip-if-unchanged
					// rule as the quantity fields.
					if (mConnection.LBranch_Splice_Double == value) return;
					
					mConnection.LBranch_Splice_Double = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyEditor.PropertyVisible(457)]
			public bool IsVisibleLBranch_Splice_Double => mConnection.IsActive(457);
			
			/// <summary>Value of Connection Eccentricity</summary>
			[PropertyEditor.Property(458, "LABEL_SCR_00000177", typeof(Resources.LanguageStrings.AISCStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Bentley.Structural.Units.Quantity LBranch_Splice_Ecc
			{
				get
				{
					return mConnection.LBranch_Splice_Ecc;
				}
				set
				{
					if (mConnection.LBranch_Splice_Ecc == value) return;
					
					mConnection.LBranch_Splice_Ecc = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Zone16's activity list starts at 459, right after this id, so the ids the two zones
			/// check do not overlap.
			/// </summary>
			[PropertyEditor.PropertyVisible(458)]
			public bool IsVisibleLBranch_Splice_Ecc => mConnection.IsActive(458);
		}
		
		[PropertyEditor.PropertyGroup("LABEL_SCR_00000096", typeof(Resources.LanguageStrings.AISCStrings), 0, 46)]
		[PropertyEditor.PropertyGroup("LABEL_SCR_0000018D", typeof(Resources.LanguageStrings.AISCStrings), 47, 58)]
		[PropertyEditor.PropertyGroup("LABEL_CAR_00000021", typeof(Resources.LanguageStrings.AISCStrings), 59, 71)]
		private partial class GussetPlateTGB_VM_Zone16
		: RegionZoneViewModel
		{
			/// <summary>
			/// The connection every method in this zone reads; it is set once in the constructor
			/// and never replaced.
			/// </summary>
			private readonly IGussetPlateTGB mConnection;
			/// <summary>
			/// Supplies the Materials, Sections, Welds and Bolts collections that the factories and
			/// their filter lambdas read.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			
			/// <summary>
			/// The factories are kept as separate instances, one per selectable article, even where
			/// several share the same steel-only filter.
			/// </summary>
			private Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial;
			private Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_DC_EndTeeSection;
			private Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_EndPlateMaterial;
			private Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_CoverPlatesMaterial;
			private Database.ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_EndWeld;
			private Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_DC_Bolts_bolt;
			private Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_DC_TieRod_PlateMaterial;
			private Database.ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_TieRod_Weld;
			private Database.ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBranch_DC_Weld;
			private Database.ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_Claw_Angle;
			private Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Claw_Material;
			private Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_Claw_Bolts_bolt;
			private Database.ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Splice_Material;
			private Database.ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBranch_Splice_Bolts_bolt;
			
			public GussetPlateTGB_VM_Zone16(
				IGussetPlateTGB Connection, IConnectionDatabase Database
			)
			{
				// Both fields must be assigned before any factory is built, because each factory's
				// collection argument and filter lambda read mDatabase.
				mConnection = Connection;
				mDatabase = Database;
				
				// The lambda indexes mDatabase.Materials with Item each time it runs and keeps
				// only steel, so it reads the database when the factory applies it, not at
				// construction.
				mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
				);
				// Tee sections are kept by matching the section shape to SectionShapes.T.
				mArticleFactoryLRBranch_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(
					mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T
				);
				mArticleFactoryLRBranch_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
				);
				mArticleFactoryLRBranch_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
				);
				// Weld and bolt factories get null in place of a filter predicate, unlike the
				// material and section factories.
				mArticleFactoryLRBranch_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>(
					mDatabase.Welds, null
				);
				mArticleFactoryLRBranch_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
					mDatabase.Bolts, null
				);
				mArticleFactoryLRBranch_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
				);
				mArticleFactoryLRBranch_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>(
					mDatabase.Welds, null
				);
				mArticleFactoryLRBranch_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>(
					mDatabase.Welds, null
				);
				// The claw angle factory keeps only sections whose shape is SectionShapes.L.
				mArticleFactoryLRBranch_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(
					mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L
				);
				mArticleFactoryLRBranch_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
				);
				mArticleFactoryLRBranch_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
					mDatabase.Bolts, null
				);
				mArticleFactoryLRBranch_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel
				);
				mArticleFactoryLRBranch_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(
					mDatabase.Bolts, null
				);
			}
			
			public override bool IsAnyDataActive()
			{
				// These IDs must match the PropertyEditor IDs the members of this zone use. The
				// article content methods here use 466 to 496, all inside this range. An id
				// missing from the list never makes the zone count as active, even when the
				// connection reports it active.
				foreach (int PropID in new int[] 
				{
					459, 460, 461, 462, 463, 464, 465, 466, 467, 468, 
					469, 470, 471, 472, 473, 474, 475, 476, 477, 478, 
					479, 480, 481, 482, 483, 484, 485, 486, 487, 488, 
					489, 490, 491, 492, 493, 494, 495, 496, 497, 498, 
					499, 500, 501, 502, 503, 504, 505, 506, 507, 508, 
					509, 510, 511, 512, 513, 514, 515, 516, 517, 518, 
					519, 520, 521, 522, 523, 524, 525, 526, 527, 528, 
					529, 530, })
				{
					// The loop returns at the first active id; if only 500 is active, the 42 ids
					// 459 through 500 are checked before true comes back.
					if (mConnection.IsActive(PropID)) return true;
				}
				// False is returned only after all 72 ids from 459 to 530 have reported inactive.
				return false;
			}
			
			#region Editable article content
			
			/// <summary>Full list of valid options for DC.EndTeeConnector.Material</summary>
			[PropertyEditor.PropertyArticleItemsValues(466, "LABEL_SCR_00000276", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				// The number of entries in Criteria picks the CreateCollection overload: null
				// calls it with no arguments, one entry passes that entry, and any other length
				// passes the first two and ignores the rest. An empty array falls to the last
				// branch, where Criteria[0] throws IndexOutOfRangeException.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>Full list of valid options for DC.EndTeeSection</summary>
			[PropertyEditor.PropertyArticleItemsValues(467, "LABEL_SCR_00000275", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				// The same dispatch runs over the factory limited to T-shaped sections, under id
				// 467.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>Full list of valid options for DC.EndPlateMaterial</summary>
			[PropertyEditor.PropertyArticleItemsValues(470, "LABEL_SCR_00000276", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				// End plate material uses its own steel-only factory and shares the
				// LABEL_SCR_00000276 label with the other material lists.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>Full list of valid options for DC.CoverPlatesMaterial</summary>
			[PropertyEditor.PropertyArticleItemsValues(472, "LABEL_SCR_00000276", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				// Cover plate material, id 472, follows the same pattern over another steel-only
				// factory.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>Full list of valid options for DC.EndWeld</summary>
			[PropertyEditor.PropertyArticleItemsValues(475, "LABEL_SCR_00000277", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_EndWeldArticleContent(string[] Criteria)
			{
				// Weld options come from the factory built with a null predicate; id 475 lies
				// inside the activity list above.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>Full list of valid options for DC.Bolts.bolt</summary>
			[PropertyEditor.PropertyArticleItemsValues(482, "LABEL_SCR_0000007F", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				// Bolt options, id 482, come from the DC bolt factory, which is separate from the
				// claw and splice bolt factories built in the constructor.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>Full list of valid options for DC.TieRod.PlateMaterial</summary>
			[PropertyEditor.PropertyArticleItemsValues(493, "LABEL_SCR_00000276", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				// Tie rod plate material, id 493, reads from its own steel-only factory.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}
			
			/// <summary>Full list of valid options for DC.TieRod.Weld</summary>
			[PropertyEditor.PropertyArticleItemsValues(496, "LABEL_SCR_00000277", typeof(Resources.LanguageStrings.AISCStrings))]
			public PropertyEditor.NameImagePair[] LRBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				// Tie rod weld, id 496, is the highest article id here and still falls inside the
				// activity range.
				if (Criteria == null) return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection();
				else if (Criteria.Length == 1) return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				else return mArticleFactoryLRBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
		}
	}
}
