/*
 * Exposes one zone of a connection's editable data to a property editor, with each property tied
 * to a numeric id through attributes. Every property reads and writes straight through to
 * mConnection, returns early when the new value equals the stored one, and otherwise calls
 * NotifyPropertiesChanged. Visibility for each id comes from mConnection.IsActive with that same
 * id, and IsAnyDataActive checks the whole id range. Pick-list properties draw their items from
 * the ArticleContent methods, which are matched to them by id and served by factories that the
 * constructor builds over the database collections. Enum-backed properties are exposed as int and
 * come with a fixed key/value list for the dropdown.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using General.Core;
using ConnectionDesignFrameworkVM.Database;

namespace AISCConnectionDesignVM.Connections { 	public partial class GPlateCBB_VM : IConnectionViewModel 	{
		private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel 		{

			/// <summary>
			/// Each pick list gets its own factory, even where two share the same source and
			/// filter, so each list is built independently. The material factories admit only steel
			/// materials. The section factory admits only angle shapes (L, the database's angles,
			/// or Angle). The bolt and weld factories are given a null filter.
			/// </summary>
			public GPlateCBB_VM_Zone13 (IGPlateCBB Connection, IConnectionDatabase Database)
			{
				// Both fields must be set before the factories are built, because the next lines
				// read mDatabase.Materials, mDatabase.Bolts and so on right away and would
				// dereference a null field otherwise.
				mConnection = Connection;
				mDatabase = Database;
				// The filter looks each candidate up in mDatabase.Materials when the filter runs.
				// Because it reads the mDatabase field, it sees the database as it is at that
				// moment.
				mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// This filter does two indexer lookups per candidate, one for each shape it
				// accepts. A section of any other shape is left out of the angle list.
				mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.Angle);
				mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			public override bool IsAnyDataActive ()
			{
				// These IDs must cover every property id this zone declares, 344 through 392 with
				// no gaps. An id left out here would not count towards making the zone active.
				foreach (int propIdx in new int[] {344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377, 378, 379, 380, 381, 382, 383, 384, 385, 386, 387, 388, 389, 390, 391, 392})
				{
					// This returns on the first active id. It returns false only when none of the
					// 49 IDs is active.
					if (mConnection.IsActive(propIdx))
					{
						return true;
					}
				}
				
				return false;
			}

			/// <summary>
			/// The attribute ties this method to property id 347, so the editor fills the
			/// URColCnx_SP_Material list from it. A null Criteria gives the unfiltered collection.
			/// One element is passed alone. Two or more pass only the first two, so {"A","B","C"}
			/// becomes CreateCollection("A","B") and "C" is ignored.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (347, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_SP_MaterialArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_SP_Material.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_SP_Material.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_SP_Material.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Serves the bolt list for id 348 with the same Criteria rules as the material list
			/// above. Its label key matches the one on the URColCnx_SP_BP_bolts_bolt property, so
			/// the list and the field show the same caption.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (348, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Serves the weld list for id 358 from its own factory, using the same null,
			/// one-element and two-element Criteria rules as the lists above.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (358, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Weld list for id 361. It has the same source and null filter as the list for id 358,
			/// but it is built by a separate factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (361, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Angle list for id 363. Only this list applies a shape filter, so it offers only
			/// sections whose Shape is L or Angle.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (363, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_CA_AngleArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_CA_Angle.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_CA_Angle.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_CA_Angle.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Material list for id 364. It has the same steel-only filter as the list for id 347,
			/// but each list has its own factory instance.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (364, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_CA_MaterialArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_CA_Material.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_CA_Material.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_CA_Material.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bolt list for id 369. Apart from its factory and its id, it is the same as the list
			/// for id 348.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (369, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Weld list for id 378, with the same Criteria handling as the other ArticleContent
			/// methods.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (378, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Bolt list for id 381. It keeps to the same rule: a null Criteria means unfiltered,
			/// and only the first two entries are ever used.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (381, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection (Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// Weld list for id 390, the last of the pick lists in this zone.
			/// </summary>
			[PropertyArticleItemsValuesAttribute (390, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent (string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection ();
				if (Criteria.Length <= 1)
					return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection (Criteria[0]);
				return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection (Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Exposes the GussetConnectorType enum as an int so the dropdown at id 344 can bind to
			/// the keys below. C# casts any int to the enum without a range check, so the allowed
			/// values come only from the list that follows.
			/// </summary>
			[Property(344, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int URColCnx_ClipType
			{
				get { return Convert.ToInt32(mConnection.URColCnx_ClipType); }
				set
				{
					// The comparison is done on the enum after the cast. If the user picks the
					// entry already stored, nothing is written and no change notification is
					// raised.
					if (mConnection.URColCnx_ClipType == (GussetConnectorType)value) return;
					mConnection.URColCnx_ClipType = (GussetConnectorType)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Each key is cast straight to GussetConnectorType, so keys 0 to 4 must line up with
			/// the enum's numeric values in this order. A new array is built on every get.
			/// </summary>
			[PropertyValues(344)]
			public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000001), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004), new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_0000000B) }; } }
			/// <summary>
			/// The visibility id must match the property id. If it differed, the field would show
			/// or hide according to some other property's active state.
			/// </summary>
			[PropertyVisible(344)]
			public bool IsVisibleURColCnx_ClipType {
				get { return mConnection.IsActive(344); }
			}
			/// <summary>
			/// The value is a Quantity, and the early return depends on Quantity equality. Only a
			/// value that compares unequal is written and followed by NotifyPropertiesChanged,
			/// which is called with no property name.
			/// </summary>
			[Property(345, "LABEL_SCR_0000017B", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity URBrace_GussetPlate_sC
			{
				get { return mConnection.URBrace_GussetPlate_sC; }
				set
				{
					if (mConnection.URBrace_GussetPlate_sC == value) return;
					mConnection.URBrace_GussetPlate_sC = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(345)]
			public bool IsVisibleURBrace_GussetPlate_sC {
				get { return mConnection.IsActive(345); }
			}
			/// <summary>
			/// This follows the same pass-through pattern as the setback property: the value is
			/// read from mConnection and written back to it, and nothing is cached in this view
			/// model.
			/// </summary>
			[Property(346, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("0.25 in")]
			public Quantity URColCnx_SP_tp
			{
				get { return mConnection.URColCnx_SP_tp; }
				set
				{
					if (mConnection.URColCnx_SP_tp == value) return;
					mConnection.URColCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(346)]
			public bool IsVisibleURColCnx_SP_tp {
				get { return mConnection.IsActive(346); }
			}
			/// <summary>
			/// Holds the selected material as a string. The editor offers the names produced by
			/// URColCnx_SP_MaterialArticleContent, which is matched to this property by id 347. The
			/// setter itself does not check the name against that list.
			/// </summary>
			[Property(347, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
			public string URColCnx_SP_Material
			{
				get { return mConnection.URColCnx_SP_Material; }
				set
				{
					if (mConnection.URColCnx_SP_Material == value) return;
					mConnection.URColCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(347)]
			public bool IsVisibleURColCnx_SP_Material {
				get { return mConnection.IsActive(347); }
			}
			/// <summary>
			/// The bolt string for id 348. Its choices come from
			/// URColCnx_SP_BP_bolts_boltArticleContent, which builds them from the database bolts
			/// with no filter.
			/// </summary>
			[Property(348, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public string URColCnx_SP_BP_bolts_bolt
			{
				get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_bolt == value) return;
					mConnection.URColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(348)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt {
				get { return mConnection.IsActive(348); }
			}
			/// <summary>
			/// Exposes the HoleTypes enum as an int. The four keys (0 to 3) in the list below are
			/// cast directly to HoleTypes.
			/// </summary>
			[Property(349, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URColCnx_SP_BP_bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) return;
					mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// The key order has to follow the HoleTypes numeric values, because the setter casts
			/// the key without any mapping.
			/// </summary>
			[PropertyValues(349)]
			public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F) }; } }
			[PropertyVisible(349)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT {
				get { return mConnection.IsActive(349); }
			}
			/// <summary>
			/// This shares its Html key with the hole-type field but is stored as a separate
			/// SlotDirection value. Only keys 0 and 1 are offered.
			/// </summary>
			[Property(350, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) return;
					mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(350)]
			public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList { get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082), new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083) }; } }
			[PropertyVisible(350)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot {
				get { return mConnection.IsActive(350); }
			}
			/// <summary>
			/// The row count goes to mConnection unchanged. This view model does no range check, so
			/// zero or negative counts reach the connection as entered.
			/// </summary>
			[Property(351, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
			public int URColCnx_SP_BP_bolts_nrow
			{
				get { return mConnection.URColCnx_SP_BP_bolts_nrow; }
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_nrow == value) return;
					mConnection.URColCnx_SP_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(351)]
			public bool IsVisibleURColCnx_SP_BP_bolts_nrow {
				get { return mConnection.IsActive(351); }
			}
			/// <summary>
			/// Column count, handled in the same way as the row count: an int pass-through with an
			/// equality guard.
			/// </summary>
			[Property(352, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
			public int URColCnx_SP_BP_bolts_ncol
			{
				get { return mConnection.URColCnx_SP_BP_bolts_ncol; }
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_ncol == value) return;
					mConnection.URColCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(352)]
			public bool IsVisibleURColCnx_SP_BP_bolts_ncol {
				get { return mConnection.IsActive(352); }
			}
			/// <summary>
			/// Bolt spacing as a Quantity. The early return means re-entering the same spacing
			/// causes no notification.
			/// </summary>
			[Property(353, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URColCnx_SP_BP_bolts_spaH
			{
				get { return mConnection.URColCnx_SP_BP_bolts_spaH; }
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_spaH == value) return;
					mConnection.URColCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(353)]
			public bool IsVisibleURColCnx_SP_BP_bolts_spaH {
				get { return mConnection.IsActive(353); }
			}
			/// <summary>
			/// Paired with the spacing above. The two are separate properties with separate ids
			/// (353 and 354), so each has its own visibility.
			/// </summary>
			[Property(354, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URColCnx_SP_BP_bolts_spaV
			{
				get { return mConnection.URColCnx_SP_BP_bolts_spaV; }
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_spaV == value) return;
					mConnection.URColCnx_SP_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(354)]
			public bool IsVisibleURColCnx_SP_BP_bolts_spaV {
				get { return mConnection.IsActive(354); }
			}
			/// <summary>
			/// Edge-distance value with the same guard-then-notify setter. Its visibility follows
			/// id 355.
			/// </summary>
			[Property(355, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity URColCnx_SP_BP_Lev
			{
				get { return mConnection.URColCnx_SP_BP_Lev; }
				set
				{
					if (mConnection.URColCnx_SP_BP_Lev == value) return;
					mConnection.URColCnx_SP_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(355)]
			public bool IsVisibleURColCnx_SP_BP_Lev {
				get { return mConnection.IsActive(355); }
			}
			/// <summary>
			/// A second edge-distance value. It is independent of the one above and is stored in
			/// its own connection field.
			/// </summary>
			[Property(356, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity URColCnx_SP_BP_Leh
			{
				get { return mConnection.URColCnx_SP_BP_Leh; }
				set
				{
					if (mConnection.URColCnx_SP_BP_Leh == value) return;
					mConnection.URColCnx_SP_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(356)]
			public bool IsVisibleURColCnx_SP_BP_Leh {
				get { return mConnection.IsActive(356); }
			}
			/// <summary>
			/// The last property shown for this zone, with id 357. IsAnyDataActive still checks ids
			/// up to 392.
			/// </summary>
			[Property(357, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URColCnx_SP_a
			{
				get { return mConnection.URColCnx_SP_a; }
				set
				{
					if (mConnection.URColCnx_SP_a == value) return;
					mConnection.URColCnx_SP_a = value;
					NotifyPropertiesChanged();
				}
			}
		}
	}
}
