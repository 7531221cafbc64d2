/*
 * Exposes connection values to a property editor for two zones of the GPlateCBB view model,
 * reading and writing straight through to the IGPlateCBB held in mConnection, so the view model
 * keeps no copy of its own. Each editable value is a property tagged with a handle from
 * IGPlateCBB_Handles, a label key and an OrderIndex, and a matching IsVisible flag asks
 * mConnection.IsActive with that same handle. Enum-backed values are exposed as ints with a
 * dropdown list property. Every setter writes and calls NotifyPropertiesChanged only when the
 * value differs. Zone25 builds catalog factories from the connection database in its constructor
 * and answers article list requests through them, narrowed by up to two criteria strings.
 */
using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
		{
			/// <summary>
			/// Thickness quantity. Its getter reads mConnection on every access, so a change made
			/// to the connection elsewhere shows up here with no extra sync step.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRBrace_Splice_t, "LABEL_SER_00000082", typeof(ISStrings), OrderIndex = 67, Html = "GussetSplices", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LRBrace_Splice_t
			{
				get => this.mConnection.LRBrace_Splice_t;
				set
				{
					// Returning on an equal value skips both the write and
					// NotifyPropertiesChanged, so assigning the current thickness again produces
					// no change notification.
					if( this.mConnection.LRBrace_Splice_t == value ) return;
					this.mConnection.LRBrace_Splice_t = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// The editor flag follows mConnection.IsActive for the same handle as the property
			/// above. Pairing the two through one handle value is what links the field to its
			/// visibility.
			/// </summary>
			[PropertyVisible((int)IGPlateCBB_Handles.LRBrace_Splice_t)]
			public bool IsVisibleLRBrace_Splice_t => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRBrace_Splice_t);

			/// <summary>
			/// Hole type is stored on the connection as a HoleTypes enum but exposed as an int, so
			/// the dropdown list below can use plain integer keys.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_HT, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 68, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBrace_Splice_Bolts_bolt_HT
			{
				get => (int)this.mConnection.LRBrace_Splice_Bolts_bolt_HT;
				set
				{
					// The comparison is done on the int form, so picking the entry that is already
					// selected writes nothing and notifies nothing.
					if( (int)this.mConnection.LRBrace_Splice_Bolts_bolt_HT == value ) return;
					// The cast accepts any int, not only the four keys the list offers, and stores
					// it as a HoleTypes value as is.
					this.mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// A new array is built on every read. It pairs each HoleTypes member's int key with
			/// its localized display string, in the order Standard, Oversize, ShortSlot, LongSlot.
			/// </summary>
			[PropertyValues((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_HT)]
			public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
				new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
				new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
				new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F)
			};
			[PropertyVisible((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_HT)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt_HT => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_HT);

			/// <summary>
			/// Slot direction follows the same int-over-enum pattern as the hole type, here over
			/// SlotDirection.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_VertSlot, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 69, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBrace_Splice_Bolts_bolt_VertSlot
			{
				get => (int)this.mConnection.LRBrace_Splice_Bolts_bolt_VertSlot;
				set
				{
					if( (int)this.mConnection.LRBrace_Splice_Bolts_bolt_VertSlot == value ) return;
					this.mConnection.LRBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Two choices, Vertical then Horizontal, keyed by the int values of the SlotDirection
			/// members.
			/// </summary>
			[PropertyValues((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_VertSlot)]
			public DisplayedKeyValuePair<int>[] LRBrace_Splice_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ISStrings.DROPDOWN_SER_00000057),
				new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ISStrings.DROPDOWN_SER_00000056)
			};
			[PropertyVisible((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_VertSlot)]
			public bool IsVisibleLRBrace_Splice_Bolts_bolt_VertSlot => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRBrace_Splice_Bolts_bolt_VertSlot);

			/// <summary>
			/// Boolean value written straight to the connection, with the same guard-then-notify
			/// setter and no list property.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRBrace_Splice_Double, "LABEL_SER_0000014C", typeof(ISStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
			public bool LRBrace_Splice_Double
			{
				get => this.mConnection.LRBrace_Splice_Double;
				set
				{
					if( this.mConnection.LRBrace_Splice_Double == value ) return;
					this.mConnection.LRBrace_Splice_Double = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)IGPlateCBB_Handles.LRBrace_Splice_Double)]
			public bool IsVisibleLRBrace_Splice_Double => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRBrace_Splice_Double);

			/// <summary>
			/// Eccentricity quantity, handled like the thickness above: passed through to
			/// mConnection and ignored when unchanged.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRBrace_Splice_Ecc, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 71, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Quantity LRBrace_Splice_Ecc
			{
				get => this.mConnection.LRBrace_Splice_Ecc;
				set
				{
					if( this.mConnection.LRBrace_Splice_Ecc == value ) return;
					this.mConnection.LRBrace_Splice_Ecc = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)IGPlateCBB_Handles.LRBrace_Splice_Ecc)]
			public bool IsVisibleLRBrace_Splice_Ecc => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRBrace_Splice_Ecc);

		}

		[PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 1)]
		[PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
		[PropertyGroup("LABEL_SER_000001F8", typeof(ISStrings), 17, 18)]
		[PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 19, 22)]
		[PropertyGroup("LABEL_SER_000001F1", typeof(ISStrings), 23, 35)]
		[PropertyGroup("LABEL_SER_000001F9", typeof(ISStrings), 36, 48)]
		partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
		{
			/// <summary>
			/// Both fields are readonly and set once in the constructor. Every property and
			/// IsAnyDataActive reads mConnection, so a null connection fails with
			/// NullReferenceException on first access rather than at construction.
			/// </summary>
			private readonly IGPlateCBB mConnection = null;
			private readonly IConnectionDatabase mDatabase = null;

			/// <summary>
			/// The database must be stored before any factory is built, because each factory takes
			/// its catalog from this.mDatabase and the filter lambdas read this.mDatabase again
			/// each time they run.
			/// </summary>
			public GPlateCBB_VM_Zone25(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				this.mConnection = Connection;
				this.mDatabase = Database;
				// The predicate looks up each candidate name in the Materials catalog and returns
				// true only when its MaterialType is Steel; any other material type makes it
				// return false.
				mArticleFactoryLRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,
					(string Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				// Bolt and weld factories get a null predicate. Each handle has its own factory
				// even where several share the same catalog and predicate.
				mArticleFactoryLRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
				mArticleFactoryLRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
				mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
				// The angle list keeps only sections whose Shape is L; every other shape is left out
				// of the dropdown.
				mArticleFactoryLRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections,
					(string Item) => { return (this.mDatabase.Sections[Item].Shape == SectionShapes.L); });
				// Same steel-only predicate as the material factory above, built as a separate
				// instance for the CA material handle.
				mArticleFactoryLRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials,
					(string Item) => { return this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
				mArticleFactoryLRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
				mArticleFactoryLRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
				mArticleFactoryLRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(this.mDatabase.Bolts, null);
				mArticleFactoryLRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
			}

			/// <summary>
			/// Walks the zone's handle numbers 841 through 889, 49 in all, and returns true at the
			/// first one mConnection reports active. False means none of them is active.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				foreach( var ZoneProperty in new int[]
				{
					841, 842, 843, 844, 845, 846, 847, 848, 849, 850,
					851, 852, 853, 854, 855, 856, 857, 858, 859, 860,
					861, 862, 863, 864, 865, 866, 867, 868, 869, 870,
					871, 872, 873, 874, 875, 876, 877, 878, 879, 880,
					881, 882, 883, 884, 885, 886, 887, 888, 889,
				})
				{
					// Example: if only handle 860 is active, the loop checks 841 to 859, gets true
					// at 860 and returns without reading the rest.
					if( this.mConnection.IsActive(ZoneProperty) ) return true;
				}
				return false;
			}

			/// <summary>
			/// Connector type as an int over GussetConnectorType, offering None, SinglePlate,
			/// ClipAngles and DirectlyWelded in the list below.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_ClipType, "LABEL_SER_00000194", typeof(ISStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
			public int LRColCnx_ClipType
			{
				get => (int)this.mConnection.LRColCnx_ClipType;
				set
				{
					if( (int)this.mConnection.LRColCnx_ClipType == value ) return;
					// Re-selecting the current type is caught by the guard above and neither
					// writes nor notifies. As with the hole type, the cast stores whatever int
					// arrives.
					this.mConnection.LRColCnx_ClipType = (GussetConnectorType)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues((int)IGPlateCBB_Handles.LRColCnx_ClipType)]
			public DisplayedKeyValuePair<int>[] LRColCnx_ClipTypeList => new DisplayedKeyValuePair<int>[]
			{
				new DisplayedKeyValuePair<int>((int)GussetConnectorType.None, ISStrings.DROPDOWN_SER_00000019),
				new DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate, ISStrings.DROPDOWN_SER_0000007E),
				new DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles, ISStrings.DROPDOWN_SER_0000007F),
				new DisplayedKeyValuePair<int>((int)GussetConnectorType.DirectlyWelded, ISStrings.DROPDOWN_SER_00000075)
			};
			[PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_ClipType)]
			public bool IsVisibleLRColCnx_ClipType => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_ClipType);

			/// <summary>
			/// Quantity passed through to mConnection.LRBrace_GussetPlate_sC, with OrderIndex 1
			/// placing it right after the connector type.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRBrace_GussetPlate_sC, "LABEL_SER_00000195", typeof(ISStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
			[QuantitySpecifications("20.0 mm")]
			public Quantity LRBrace_GussetPlate_sC
			{
				get => this.mConnection.LRBrace_GussetPlate_sC;
				set
				{
					if( this.mConnection.LRBrace_GussetPlate_sC == value ) return;
					this.mConnection.LRBrace_GussetPlate_sC = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)IGPlateCBB_Handles.LRBrace_GussetPlate_sC)]
			public bool IsVisibleLRBrace_GussetPlate_sC => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRBrace_GussetPlate_sC);

			/// <summary>
			/// Quantity passed through to mConnection.LRColCnx_SP_tp under the same guard and
			/// notify rule.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_SP_tp, "LABEL_SER_000001DE", typeof(ISStrings), OrderIndex = 2, Html = "SPGussetInterfaces", IsLeading = false)]
			[QuantitySpecifications("6.0 mm")]
			public Quantity LRColCnx_SP_tp
			{
				get => this.mConnection.LRColCnx_SP_tp;
				set
				{
					if( this.mConnection.LRColCnx_SP_tp == value ) return;
					this.mConnection.LRColCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_SP_tp)]
			public bool IsVisibleLRColCnx_SP_tp => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_SP_tp);

			/// <summary>
			/// Material is held as a catalog name string. The article content method below supplies
			/// the names the editor can choose from.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_SP_Material, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialIS", IsLeading = false)]
			public string LRColCnx_SP_Material
			{
				get => this.mConnection.LRColCnx_SP_Material;
				set
				{
					if( this.mConnection.LRColCnx_SP_Material == value ) return;
					this.mConnection.LRColCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Assigned in the constructor with the steel-only predicate. Being readonly, it cannot
			/// be replaced after construction.
			/// </summary>
			private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_SP_Material = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_SP_Material, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// Criteria dispatch: null uses the no-argument call, one entry passes that entry,
				// and two or more pass only the first two. For example {a, b, c} calls
				// CreateCollection(a, b) and drops c. An empty array reaches Criteria[0] and
				// throws IndexOutOfRangeException.
				if( Criteria == null ) return mArticleFactoryLRColCnx_SP_Material.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_SP_Material)]
			public bool IsVisibleLRColCnx_SP_Material => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_SP_Material);

			/// <summary>
			/// Bolt name string, listed from the Bolts catalog through a factory with no predicate.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsIS", IsLeading = false)]
			public string LRColCnx_SP_BP_bolts_bolt
			{
				get => this.mConnection.LRColCnx_SP_BP_bolts_bolt;
				set
				{
					if( this.mConnection.LRColCnx_SP_BP_bolts_bolt == value ) return;
					this.mConnection.LRColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_SP_BP_bolts_bolt = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				// Same three-way dispatch on Criteria as the material list, including the throw on
				// an empty array.
				if( Criteria == null ) return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			[PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt)]
			public bool IsVisibleLRColCnx_SP_BP_bolts_bolt => this.mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt);

			/// <summary>
			/// Hole type for these bolts, int-backed over HoleTypes like the splice bolts in
			/// Zone24, with the same guard before the write.
			/// </summary>
			[PropertyAttribute((int)IGPlateCBB_Handles.LRColCnx_SP_BP_bolts_bolt_HT, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRColCnx_SP_BP_bolts_bolt_HT
			{
				get => (int)this.mConnection.LRColCnx_SP_BP_bolts_bolt_HT;
				set
				{
					if( (int)this.mConnection.LRColCnx_SP_BP_bolts_bolt_HT == value ) return;
					this.mConnection.LRColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Weld list factory over the Welds catalog with no predicate, used only by the method
			/// below.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_SP_SP_welds_Weld = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_SP_SP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				// Dispatches on Criteria like the other lists: null, one entry, or the first two
				// entries.
				if( Criteria == null ) return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// A separate factory for the DW_BP weld handle, although it uses the same Welds
			/// catalog and null predicate as the one above.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_DW_BP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if( Criteria == null ) return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Angle factory: its predicate looks up each name in Sections and keeps only entries
			/// whose Shape is L.
			/// </summary>
			private readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRColCnx_CA_Angle = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_CA_Angle, "LABEL_SER_00000061", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				// Any criteria beyond the second are ignored here too, and an empty array throws
				// at Criteria[0].
				if( Criteria == null ) return mArticleFactoryLRColCnx_CA_Angle.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Material list for the CA handles, built with the steel-only predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRColCnx_CA_Material = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_CA_Material, "LABEL_SER_00000062", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if( Criteria == null ) return mArticleFactoryLRColCnx_CA_Material.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt list for the CA_SP bolt handle, one factory per handle with no predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_SP_bolts_bolt = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_CA_SP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if( Criteria == null ) return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for the CA_SP weld handle, over the Welds catalog with no predicate.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_SP_welds_Weld = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_CA_SP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				if( Criteria == null ) return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt list for the CA_BP bolt handle. Its factory is distinct from the CA_SP bolt
			/// factory even though both read the same Bolts catalog.
			/// </summary>
			private readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRColCnx_CA_BP_bolts_bolt = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_CA_BP_bolts_bolt, "LABEL_SER_00000093", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				if( Criteria == null ) return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for the CA_BP weld handle. It is the last of the ten factories the
			/// constructor builds.
			/// </summary>
			private readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_CA_BP_welds_Weld = null;
			[PropertyArticleItemsValues((int)IGPlateCBB_Handles.LRColCnx_CA_BP_welds_Weld, "LABEL_SER_00000068", typeof(ISStrings))]
			public NameImagePair[] LRColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				// Same dispatch as every other article method: null, one criterion, or the first
				// two criteria.
				if( Criteria == null ) return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection();
				else if( Criteria.Length == 1 ) return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
				return mArticleFactoryLRColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
		}
	}
}
