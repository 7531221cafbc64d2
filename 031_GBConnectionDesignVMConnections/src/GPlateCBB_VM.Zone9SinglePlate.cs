/*
 * Presents one zone of a gusset-plate connection's input data to a property editor. Each property
 * reads from and writes to the IGPlateCBB connection, and each visibility flag asks that
 * connection whether the item is active. Each catalogue pick list comes from an article factory,
 * built once in the constructor, that reads the connection database. The PropertyGroup attributes
 * on the class cover order-index ranges, so each property's OrderIndex decides which labelled
 * group shows it. Every member relies on the connection and database passed to the constructor,
 * because neither field is ever reassigned.
 */
using System;
using System.Linq;

using General.Core;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{		
		[PropertyGroup("LABEL_RCL_000001F7", typeof(GBStrings), 0, 1)]
		[PropertyGroup("LABEL_RCL_0000014E", typeof(GBStrings), 2, 16)]
		[PropertyGroup("LABEL_RCL_000001CB", typeof(GBStrings), 17, 20)]
		[PropertyGroup("LABEL_RCL_000001CC", typeof(GBStrings), 21, 33)]
		[PropertyGroup("LABEL_RCL_0000006D", typeof(GBStrings), 34, 46)]
		private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
		{					
			/// <summary>
			/// Every getter, setter and visibility check delegates to this object, so the view
			/// model keeps no copy of the values and always shows the connection's current state.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// Each of the nine factories backs exactly one ArticleContent method below, so a
			/// field's filter decides which catalogue entries that property can offer.
			/// </summary>
			private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_SP_Material;
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_SP_BP_bolts_bolt;
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_SP_SP_welds_Weld;
			private readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRColCnx_CA_Angle;
			private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRColCnx_CA_Material;
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_SP_bolts_bolt;
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_SP_welds_Weld;
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRColCnx_CA_BP_bolts_bolt;
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRColCnx_CA_BP_welds_Weld;

			/// <summary>
			/// Builds all factories up front from the database's Materials, Bolts, Welds and
			/// Sections collections, so later pick-list requests reuse them rather than rebuilding
			/// them per call.
			/// </summary>
			public GPlateCBB_VM_Zone9(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// The predicate looks each candidate key up again in mDatabase.Materials and keeps
				// only entries whose MaterialType is Steel; it captures mDatabase, so it reads the
				// database given to this constructor.
				mArticleFactoryRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				// Bolt and weld factories get null instead of a predicate, so no shape or material
				// test is applied here to those catalogues.
				mArticleFactoryRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// Keeps only sections whose Shape is L or TEE; a section of any other shape is
				// left out of the pick list for this item.
				mArticleFactoryRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.TEE);
				// Same steel-only test as the other material factory, kept as a separate instance
				// so each material property has its own factory.
				mArticleFactoryRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
				mArticleFactoryRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}

			public override bool IsAnyDataActive()
			{
				// Checks the 47 consecutive item IDs starting at RColCnx_ClipType, so this relies
				// on the zone's items being numbered contiguously in EItemId from that value.
				// Adding or removing an item in this zone means updating the 47, or the zone may
				// report itself inactive while one of its values is still shown.
				foreach (int anItem in Enumerable.Range((int)EItemId.RColCnx_ClipType, 47))
				{
					// Returns on the first active item, so the rest of the range is not checked
					// once one item answers true.
					if (mConnection.IsActive(anItem))
					{
						return true;
					}
				}

				// Reached only when none of the 47 items is active.
				return false;
			}

			/// <summary>
			/// The attribute ties this method to the RColCnx_SP_Material item, so the editor calls
			/// it to fill that property's pick list.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_SP_Material, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] RColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// Null criteria means no narrowing: the factory is asked for its full collection
				// with no arguments.
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_SP_Material.CreateCollection();
				}

				// Uses at most the first two criteria and ignores the rest; for {"a","b","c"} only
				// "a" and "b" are passed. An empty, non-null array reaches Criteria[0] and throws
				// IndexOutOfRangeException.
				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_SP_Material.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// Same three-way dispatch as the material list (null, one criterion, two or more),
			/// applied to the bolt factory of this item.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_SP_BP_bolts_bolt, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] RColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// Weld list for this item; it follows the same criteria handling as the other
			/// ArticleContent methods.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_SP_SP_welds_Weld, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] RColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
			}			
			
			/// <summary>
			/// Offers only L and TEE sections because of the predicate set on this factory in the
			/// constructor.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_CA_Angle, "LABEL_RCL_00000041", typeof(GBStrings))]
			public NameImagePair[] RColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_CA_Angle.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_CA_Angle.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// Material list for the CA item, built by its own steel-only factory.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_CA_Material, "LABEL_RCL_00000042", typeof(GBStrings))]
			public NameImagePair[] RColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_CA_Material.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_CA_Material.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// Bolt list for the CA item; it shares the criteria rules of the methods above.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_CA_SP_bolts_bolt, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] RColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// Weld list for the CA item, with the same null and length checks on the criteria.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_CA_SP_welds_Weld, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] RColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// Second CA bolt list, served by its own factory instance.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_CA_BP_bolts_bolt, "LABEL_RCL_0000005D", typeof(GBStrings))]
			public NameImagePair[] RColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
			}
			
			/// <summary>
			/// Last pick-list method, for the CA weld item; it dispatches on criteria like the
			/// others.
			/// </summary>
			[PropertyArticleItemsValues((int)EItemId.RColCnx_CA_BP_welds_Weld, "LABEL_RCL_00000045", typeof(GBStrings))]
			public NameImagePair[] RColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection();
				}

				return (Criteria.Length > 1) ? mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
			}

			/// <summary>
			/// OrderIndex 0 places this first, and with RightBeam_s at 1 it falls in the class's
			/// first group range 0 to 1; items with indices 2 through 13 land in the group covering
			/// 2 to 16.
			/// </summary>
			[Property((int)EItemId.RColCnx_ClipType, "LABEL_RCL_000001B3", typeof(GBStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int RColCnx_ClipType
			{
				set
				{
					// Compares the incoming int, cast to GussetConnectorType, with the stored
					// value, so picking the already-selected entry writes nothing and raises no
					// notification.
					if (mConnection.RColCnx_ClipType != (GussetConnectorType)(value))
					{
						// The cast does not check the value, so an int outside the offered keys is
						// stored as an undefined GussetConnectorType value.
						mConnection.RColCnx_ClipType = (GussetConnectorType)(value);
						NotifyPropertiesChanged();
					}
				}
				get
				{
					// Converts the enum back to its underlying number so it matches the list keys;
					// storing key 2 makes this getter return 2.
					return System.Convert.ToInt32(mConnection.RColCnx_ClipType);
				}
			}
			[PropertyValues((int)EItemId.RColCnx_ClipType)]
			public DisplayedKeyValuePair<int>[] RColCnx_ClipTypeList
			{
				get
				{
					// Builds a new array on every read, offering keys 1 and 2, each shown with its
					// localised dropdown text.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000084),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000085)};
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_ClipType)]
			public bool IsVisibleRColCnx_ClipType
			{
				// Visibility follows the connection's active state for this item ID, the same
				// check IsAnyDataActive runs across the whole zone.
				get { return mConnection.IsActive((int)EItemId.RColCnx_ClipType); }
			}
			
			[Property((int)EItemId.RightBeam_s, "LABEL_RCL_000001F0", typeof(GBStrings), OrderIndex = 1, Html = "Setback", IsLeading = true)]
			[QuantitySpecifications("40 mm")]
			public Quantity RightBeam_s
			{
				set
				{
					// Writes only when the new Quantity differs from the stored one, and only then
					// calls NotifyPropertiesChanged.
					if (mConnection.RightBeam_s != value)
					{
						mConnection.RightBeam_s = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					// Returns the connection's Quantity directly, with no unit conversion in this
					// class.
					return mConnection.RightBeam_s;
				}
			}
			[PropertyVisible((int)EItemId.RightBeam_s)]
			public bool IsVisibleRightBeam_s
			{
				get { return mConnection.IsActive((int)EItemId.RightBeam_s); }
			}
			
			[Property((int)EItemId.RColCnx_SP_tp, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity RColCnx_SP_tp
			{
				set
				{
					// Same change check as the other setters, so setting an equal thickness value
					// raises no notification.
					if (mConnection.RColCnx_SP_tp != value)
					{
						mConnection.RColCnx_SP_tp = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					return mConnection.RColCnx_SP_tp;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_tp)]
			public bool IsVisibleRColCnx_SP_tp
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_tp); }
			}
			
			[Property((int)EItemId.RColCnx_SP_Material, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
			public string RColCnx_SP_Material
			{
				set
				{
					// String comparison is ordinal and case-sensitive, so a value that differs
					// only in letter case counts as a change.
					if (mConnection.RColCnx_SP_Material != value)
					{
						mConnection.RColCnx_SP_Material = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					// The stored material name is what the editor matches against the entries from
					// RColCnx_SP_MaterialArticleContent.
					return mConnection.RColCnx_SP_Material;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_Material)]
			public bool IsVisibleRColCnx_SP_Material
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_Material); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_bolts_bolt, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
			public string RColCnx_SP_BP_bolts_bolt
			{
				set
				{
					// Bolt names are compared and stored as plain strings; this setter does not
					// check them against the bolt catalogue.
					if (mConnection.RColCnx_SP_BP_bolts_bolt != value)
					{
						mConnection.RColCnx_SP_BP_bolts_bolt = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					return mConnection.RColCnx_SP_BP_bolts_bolt;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_bolts_bolt)]
			public bool IsVisibleRColCnx_SP_BP_bolts_bolt
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_bolts_bolt); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_bolts_bolt_HT, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
			public int RColCnx_SP_BP_bolts_bolt_HT
			{
				set
				{
					// Casts the selected key to HoleTypes before comparing, so the list keys 0 to
					// 3 must line up with the enum's underlying values.
					if (mConnection.RColCnx_SP_BP_bolts_bolt_HT != (HoleTypes)(value))
					{
						mConnection.RColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)(value);
						NotifyPropertiesChanged();
					}
				}
				get
				{
					// Returns the enum's underlying number, which the editor uses to select the
					// matching list entry.
					return System.Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_HT);
				}
			}
			[PropertyValues((int)EItemId.RColCnx_SP_BP_bolts_bolt_HT)]
			public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_HTList
			{
				get
				{
					// Four hole-type choices with keys 0 to 3, rebuilt on every read.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
						new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)};
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_bolts_bolt_HT)]
			public bool IsVisibleRColCnx_SP_BP_bolts_bolt_HT
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_bolts_bolt_HT); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_bolts_bolt_VertSlot, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
			public int RColCnx_SP_BP_bolts_bolt_VertSlot
			{
				set
				{
					// Keys 0 and 1 from the list below are cast to SlotDirection; the cast accepts
					// other ints as well.
					if (mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot != (SlotDirection)(value))
					{
						mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)(value);
						NotifyPropertiesChanged();
					}
				}
				get
				{
					// Converts the stored SlotDirection back to the int key that the dropdown
					// shows as selected.
					return System.Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot);
				}
			}
			[PropertyValues((int)EItemId.RColCnx_SP_BP_bolts_bolt_VertSlot)]
			public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList
			{
				get
				{
					// Two slot-direction choices with keys 0 and 1.
					return new DisplayedKeyValuePair<int>[] {
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012)};
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_bolts_bolt_VertSlot)]
			public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_bolts_bolt_VertSlot); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_bolts_nrow, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
			public int RColCnx_SP_BP_bolts_nrow
			{
				set
				{
					// No range check here: zero or negative row counts go straight to the
					// connection unchanged.
					if (mConnection.RColCnx_SP_BP_bolts_nrow != value)
					{
						mConnection.RColCnx_SP_BP_bolts_nrow = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					// Plain int passthrough; the value shown is the connection's own count.
					return mConnection.RColCnx_SP_BP_bolts_nrow;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_bolts_nrow)]
			public bool IsVisibleRColCnx_SP_BP_bolts_nrow
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_bolts_nrow); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_bolts_ncol, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
			public int RColCnx_SP_BP_bolts_ncol
			{
				set
				{
					// Like the row count, any int is forwarded unchanged whenever it differs from
					// the stored column count.
					if (mConnection.RColCnx_SP_BP_bolts_ncol != value)
					{
						mConnection.RColCnx_SP_BP_bolts_ncol = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					return mConnection.RColCnx_SP_BP_bolts_ncol;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_bolts_ncol)]
			public bool IsVisibleRColCnx_SP_BP_bolts_ncol
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_bolts_ncol); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_bolts_spaH, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Quantity RColCnx_SP_BP_bolts_spaH
			{
				set
				{
					// Quantity values are compared by the type's own inequality operator before
					// the write.
					if (mConnection.RColCnx_SP_BP_bolts_spaH != value)
					{
						mConnection.RColCnx_SP_BP_bolts_spaH = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					// Returns the stored Quantity as-is for the editor to display.
					return mConnection.RColCnx_SP_BP_bolts_spaH;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_bolts_spaH)]
			public bool IsVisibleRColCnx_SP_BP_bolts_spaH
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_bolts_spaH); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_bolts_spaV, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Quantity RColCnx_SP_BP_bolts_spaV
			{
				set
				{
					// Writes through only on a real change, keeping notifications to actual edits.
					if (mConnection.RColCnx_SP_BP_bolts_spaV != value)
					{
						mConnection.RColCnx_SP_BP_bolts_spaV = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					return mConnection.RColCnx_SP_BP_bolts_spaV;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_bolts_spaV)]
			public bool IsVisibleRColCnx_SP_BP_bolts_spaV
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_bolts_spaV); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_Lev, "LABEL_RCL_00000063", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity RColCnx_SP_BP_Lev
			{
				set
				{
					// Same compare-then-write pattern, and it calls NotifyPropertiesChanged only
					// after the connection holds the new value.
					if (mConnection.RColCnx_SP_BP_Lev != value)
					{
						mConnection.RColCnx_SP_BP_Lev = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					return mConnection.RColCnx_SP_BP_Lev;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_Lev)]
			public bool IsVisibleRColCnx_SP_BP_Lev
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_Lev); }
			}
			
			[Property((int)EItemId.RColCnx_SP_BP_Leh, "LABEL_RCL_00000064", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity RColCnx_SP_BP_Leh
			{
				set
				{
					// Calls NotifyPropertiesChanged only after the assignment, so anything reading
					// on that notification sees the new value.
					if (mConnection.RColCnx_SP_BP_Leh != value)
					{
						mConnection.RColCnx_SP_BP_Leh = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					return mConnection.RColCnx_SP_BP_Leh;
				}
			}
			[PropertyVisible((int)EItemId.RColCnx_SP_BP_Leh)]
			public bool IsVisibleRColCnx_SP_BP_Leh
			{
				get { return mConnection.IsActive((int)EItemId.RColCnx_SP_BP_Leh); }
			}
			
			/// <summary>
			/// OrderIndex 13 is the highest index set in this class and still falls inside the 2 to
			/// 16 group range.
			/// </summary>
			[Property((int)EItemId.RColCnx_SP_a, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Quantity RColCnx_SP_a
			{
				set
				{
					// Compares with the stored Quantity so an unchanged entry raises no
					// notification.
					if (mConnection.RColCnx_SP_a != value)
					{
						mConnection.RColCnx_SP_a = value;
						NotifyPropertiesChanged();
					}
				}
				get
				{
					return mConnection.RColCnx_SP_a;
				}
			}
		}
	}
}
