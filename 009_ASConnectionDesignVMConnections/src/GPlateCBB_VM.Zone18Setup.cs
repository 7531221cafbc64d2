/*
 * Exposes connection inputs to a property editor. Each property reads and writes one member of the
 * connection held in mConnection, and its attributes give the editor an id, a label key, a sort
 * position and a help topic. Members that share an id work as a set: IsVisible... asks
 * mConnection.IsActive(id) whether the input applies, ...List members supply dropdown choices for
 * enum-backed ints, and ...ArticleContent methods return catalogue entries built by factories
 * created in the Zone18 constructor. Setters return early on an unchanged value, otherwise store
 * it and call NotifyPropertiesChanged, so notifications follow only real edits.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;

using ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
        : ConnectionDesignFrameworkVM.IConnectionViewModel
    { 
    	private partial class GPlateCBB_VM_Zone17 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    	{
    		#region Public Properties

    		/// <summary>
    		/// Id 557 links this input to IsVisibleULColCnx_CA_BP_welds_Weld_Size, which carries
    		/// the same id in PropertyVisible. QuantitySpecifications holds a 3.0 mm quantity
    		/// string for it, and OrderIndex 48 sets its place in the zone's sort order.
    		/// </summary>
    		[Property(557, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex=48, Html="FilletWeldsAS", IsLeading=false)]
    		[QuantitySpecifications("3.0 mm")]
    		public Quantity ULColCnx_CA_BP_welds_Weld_Size
    		{
    			// Reads straight through to the connection; this class keeps no field of its own
    			// for the value.
    			get
    			{
    				return mConnection.ULColCnx_CA_BP_welds_Weld_Size;
    			}
    			set
    			{
    				// An equal value returns before the assignment, so entering the same weld size
    				// again raises no change notification.
    				if (mConnection.ULColCnx_CA_BP_welds_Weld_Size == value) { return; }
    				mConnection.ULColCnx_CA_BP_welds_Weld_Size = value;
    				// Runs after the store, so anything that re-reads properties on this
    				// notification sees the new size.
    				NotifyPropertiesChanged();
    			}
    		}
    
    		[PropertyVisible(557)]
    		public bool IsVisibleULColCnx_CA_BP_welds_Weld_Size
    		{
    			get
    			{
    				// Returns whatever the connection reports for id 557. Whether the input
    				// applies is decided by the connection, not by this class.
    				return mConnection.IsActive(557);
    			}
    		}
    
    
    		/// <summary>
    		/// Same pattern as the weld size above, under id 558 with OrderIndex 49 and a 200.0 mm
    		/// quantity string.
    		/// </summary>
    		[Property(558, "LABEL_SER_00000180", typeof(ASStrings), OrderIndex=49, Html="LengthCnx", IsLeading=false)]
    		[QuantitySpecifications("200.0 mm")]
    		public Quantity ULColCnx_CA_SP_L
    		{
    			get
    			{
    				return mConnection.ULColCnx_CA_SP_L;
    			}
    			set
    			{
    				// The equality check keeps an unchanged length from triggering
    				// NotifyPropertiesChanged.
    				if (mConnection.ULColCnx_CA_SP_L == value) { return; }
    				mConnection.ULColCnx_CA_SP_L = value;
    				NotifyPropertiesChanged();
    			}
    		}
    
    		[PropertyVisible(558)]
    		public bool IsVisibleULColCnx_CA_SP_L
    		{
    			get
    			{
    				return mConnection.IsActive(558);
    			}
    		}
    
    		#endregion

    	} // END OF CLASS GPlateCBB_VM_Zone17

    	[PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_00000206", typeof(ASStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_000001A5", typeof(ASStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_000001A6", typeof(ASStrings), 19, 22)]
        [PropertyGroup("LABEL_SER_00000055", typeof(ASStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_000001A7", typeof(ASStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone18 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    	{
    		#region Private / Protected Fields
    
    		/// <summary>
    		/// Every property and visibility check in this zone reads or writes through this
    		/// connection. It is readonly, so the constructor's assignment is the only one.
    		/// </summary>
    		private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
    		/// <summary>
    		/// Source of the catalogues behind the article factories. The filter delegates look
    		/// items up in it each time they run, not once at construction.
    		/// </summary>
    		private readonly IConnectionDatabase mDatabase;
    		/// <summary>
    		/// One factory per article-picking input, each backing the ArticleContent method with
    		/// the matching name. Bolt and weld factories are given their whole collection, while
    		/// the material and angle factories also get a filter.
    		/// </summary>
    		private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
    		private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
    		/// <summary>
    		/// Several weld inputs read mDatabase.Welds, yet each has its own factory, so each list
    		/// is built by a separate object.
    		/// </summary>
    		private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
    		private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
    		private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
    		private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
    		private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
    		private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
    		private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
    		private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;
    		
    		#endregion

    		#region Construction / Destruction
    		/// <summary>
    		/// Material factories keep only items whose MaterialType is Steel, and the angle
    		/// factory keeps only sections whose Shape is L or C. Each filter is a delegate that
    		/// receives an item key and indexes the database with that key to test the item.
    		/// </summary>
    		public GPlateCBB_VM_Zone18(ASConnectionDesign.Connections.IGPlateCBB Connection
    		                         , IConnectionDatabase Database)
    		{
    			mConnection = Connection;
    			// Must come before the factories are built, because every factory call below reads
    			// its source collection from mDatabase.
    			mDatabase = Database;
    			/*ULBeamCnx_SP_Material*/
				mArticleFactoryULBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string @Item) { return mDatabase.Materials[@Item].MaterialType == MaterialTypes.Steel; });
				/*ULBeamCnx_SP_BP_bolts_bolt*/
				mArticleFactoryULBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				/*ULBeamCnx_SP_SP_welds_Weld*/
				mArticleFactoryULBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds);
				/*ULBeamCnx_DW_BP_welds_Weld*/
				mArticleFactoryULBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds);
				/*mArticleFactoryULBeamCnx_CA_Angle*/
				mArticleFactoryULBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string @Item) { return mDatabase.Sections[@Item].Shape == SectionShapes.L || mDatabase.Sections[@Item].Shape == SectionShapes.C; });
				/*ULBeamCnx_CA_Material*/
				mArticleFactoryULBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string @Item) { return mDatabase.Materials[@Item].MaterialType == MaterialTypes.Steel; });
				/*ULBeamCnx_CA_SP_bolts_bolt*/
				mArticleFactoryULBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				/*ULBeamCnx_CA_SP_welds_Weld*/
				mArticleFactoryULBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds);
				/*ULBeamCnx_CA_BP_bolts_bolt*/
				mArticleFactoryULBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
				/*ULBeamCnx_CA_BP_welds_Weld*/
				mArticleFactoryULBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds);
		   	}
    		#endregion
    
    		#region Public Properties

    		/// <summary>
    		/// The id array is rebuilt on each call and scanned in ascending order, stopping at the
    		/// first active id. For example, with 559 active the method returns true after one
    		/// IsActive call, while a zone where only 607 is active needs all 49 calls.
    		/// </summary>
    		public override bool IsAnyDataActive()
    		{
    			// Reports whether this zone has anything to show: true as soon as any one of IDs
    			// 559 to 607 is active in the connection, false only when every one is inactive.
    			// The zone can then be hidden as a whole. A property id added to this zone must
    			// also be added to this list, or the zone may be treated as empty while that input
    			// still applies.
    			foreach (int Id in new int[] {559,560,561,562,563,564,565,566,567,568,569,570,571,572,573,574,575,576,577,578,579,580,581,582,583,584,585,586,587,588,589,590,591,592,593,594,595,596,597,598,599,600,601,602,603,604,605,606,607})
    				if (mConnection.IsActive(Id)) { return true; }
    			return false;
    		}
    		
    		/// <summary>
    		/// Lists the steel materials for id 562. A null Criteria calls the factory with no
    		/// arguments, and a one-element array passes its single entry. Two or more entries pass
    		/// only the first two: Criteria {"x","y","z"} calls CreateCollection("x","y") and
    		/// ignores "z".
    		/// </summary>
    		[PropertyArticleItemsValues(562, "LABEL_SER_00000053", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_SP_MaterialArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
    		}
    
    		/// <summary>
    		/// Same criteria handling as the material list, but from the unfiltered bolt factory,
    		/// for ULBeamCnx_SP_BP_bolts_bolt (id 563).
    		/// </summary>
    		[PropertyArticleItemsValues(563, "LABEL_SER_0000003A", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		/// <summary>
    		/// Unfiltered weld list for id 573. Ids 576, 593 and 605 below use the same label key
    		/// with their own weld factories.
    		/// </summary>
    		[PropertyArticleItemsValues(573, "LABEL_SER_00000057", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		[PropertyArticleItemsValues(576, "LABEL_SER_00000057", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		/// <summary>
    		/// Offers only L and C sections, through the shape filter set in the constructor, for
    		/// id 578.
    		/// </summary>
    		[PropertyArticleItemsValues(578, "LABEL_SER_00000052", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_CA_AngleArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		/// <summary>
    		/// Steel-only material list for id 579, built by a factory separate from the one for id
    		/// 562 but with the same filter.
    		/// </summary>
    		[PropertyArticleItemsValues(579, "LABEL_SER_00000053", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_CA_MaterialArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		/// <summary>
    		/// Unfiltered bolt lists: this one for id 584, and the next bolt method for id 596.
    		/// </summary>
    		[PropertyArticleItemsValues(584, "LABEL_SER_0000003A", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		[PropertyArticleItemsValues(593, "LABEL_SER_00000057", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		[PropertyArticleItemsValues(596, "LABEL_SER_0000003A", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
    		}

    		[PropertyArticleItemsValues(605, "LABEL_SER_00000057", typeof(ASStrings))]
    		public NameImagePair[] ULBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
    		{
    			if (Criteria == null) { return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(); }
    			if (Criteria.Length <= 1) { return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]); }
    			return mArticleFactoryULBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
    		}
    		
    		/// <summary>
    		/// The connection stores a GussetConnectorType, but the editor sees an int. The getter
    		/// converts with Convert.ToInt32, and the setter compares through an int cast before it
    		/// stores. OrderIndex 0, together with sB's OrderIndex 1, matches the first
    		/// PropertyGroup range (0, 1) on this class.
    		/// </summary>
    		[Property(559, "LABEL_SER_0000019C", typeof(ASStrings), OrderIndex=0, Html="GussetCnxTypeAS-NZS", IsLeading=false)]
    		public int ULBeamCnx_ClipType
    		{
    			get
    			{
    				return Convert.ToInt32(mConnection.ULBeamCnx_ClipType);
    			}
    			set
    			{
    				if ((int)mConnection.ULBeamCnx_ClipType == value) { return; }
    				// The incoming int is cast directly to the enum. The choices the editor offers
    				// come from ULBeamCnx_ClipTypeList, which shares id 559.
    				mConnection.ULBeamCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
    				NotifyPropertiesChanged();
    			}
    		}

    		[PropertyValues(559)]
    		public DisplayedKeyValuePair<int>[] ULBeamCnx_ClipTypeList
    		{
    			get
    			{
    				// A new array is built on every read. It offers three choices, single plate,
    				// clip angles and bolted end plate, each keyed by the enum member's int value
    				// and labelled with an ASStrings entry.
    				return new DisplayedKeyValuePair<int>[] {
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.SinglePlate, ASStrings.DROPDOWN_SER_00000068),
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.ClipAngles, ASStrings.DROPDOWN_SER_00000069),
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.BoltedEndPlate, ASStrings.DROPDOWN_MAD_00000008)
    					};
    			}
    		}

    		[PropertyVisible(559)]
    		public bool IsVisibleULBeamCnx_ClipType
    		{
    			get
    			{
    				// The visibility of the clip type, like every IsVisible member here, is a
    				// direct IsActive query with the property's own id.
    				return mConnection.IsActive(559);
    			}
    		}

    		/// <summary>
    		/// A quantity with a 20.0 mm specification string, written to the connection under a
    		/// name that differs in prefix from the zone's other inputs.
    		/// </summary>
    		[Property(560, "LABEL_SER_0000012A", typeof(ASStrings), OrderIndex=1, Html="EndProjectionEN", IsLeading=false)]
    		[QuantitySpecifications("20.0 mm")]
    		public Quantity ULBrace_GussetPlate_sB
    		{
    			get
    			{
    				return mConnection.ULBrace_GussetPlate_sB;
    			}
    			set
    			{
    				// The early return avoids a notification when the value is unchanged.
    				if (mConnection.ULBrace_GussetPlate_sB == value) { return; }
    				mConnection.ULBrace_GussetPlate_sB = value;
    				NotifyPropertiesChanged();
    			}
    		}

    		[PropertyVisible(560)]
    		public bool IsVisibleULBrace_GussetPlate_sB
    		{
    			get
    			{
    				return mConnection.IsActive(560);
    			}
    		}

    		/// <summary>
    		/// OrderIndex 2 is the first index of the second PropertyGroup range (2 to 16). It
    		/// shares the WSPlateAS help topic with ULBeamCnx_SP_BP_bolts_nrow.
    		/// </summary>
    		[Property(561, "LABEL_MAD_0000001C", typeof(ASStrings), OrderIndex=2, Html="WSPlateAS", IsLeading=false)]
    		[QuantitySpecifications("6.0 mm")]
    		public Quantity ULBeamCnx_SP_tp
    		{
    			get
    			{
    				return mConnection.ULBeamCnx_SP_tp;
    			}
    			set
    			{
    				if (mConnection.ULBeamCnx_SP_tp == value) { return; }
    				mConnection.ULBeamCnx_SP_tp = value;
    				NotifyPropertiesChanged();
    			}
    		}

    		[PropertyVisible(561)]
    		public bool IsVisibleULBeamCnx_SP_tp
    		{
    			get
    			{
    				return mConnection.IsActive(561);
    			}
    		}

    		/// <summary>
    		/// Holds a material name as a string. The pick list comes from
    		/// ULBeamCnx_SP_MaterialArticleContent, which carries the same id 562 in
    		/// PropertyArticleItemsValues.
    		/// </summary>
    		[Property(562, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex=3, Html="MaterialAS-NZS", IsLeading=false)]
    		public string ULBeamCnx_SP_Material
    		{
    			get
    			{
    				return mConnection.ULBeamCnx_SP_Material;
    			}
    			set
    			{
    				if (mConnection.ULBeamCnx_SP_Material == value) { return; }
    				mConnection.ULBeamCnx_SP_Material = value;
    				NotifyPropertiesChanged();
    			}
    		}

    		[PropertyVisible(562)]
    		public bool IsVisibleULBeamCnx_SP_Material
    		{
    			get
    			{
    				return mConnection.IsActive(562);
    			}
    		}

    		/// <summary>
    		/// Holds a bolt name, and its pick list comes from
    		/// ULBeamCnx_SP_BP_bolts_boltArticleContent through the shared id 563.
    		/// </summary>
    		[Property(563, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex=4, Html="BoltsAS", IsLeading=false)]
    		public string ULBeamCnx_SP_BP_bolts_bolt
    		{
    			get
    			{
    				return mConnection.ULBeamCnx_SP_BP_bolts_bolt;
    			}
    			set
    			{
    				if (mConnection.ULBeamCnx_SP_BP_bolts_bolt == value) { return; }
    				mConnection.ULBeamCnx_SP_BP_bolts_bolt = value;
    				NotifyPropertiesChanged();
    			}
    		}

    		[PropertyVisible(563)]
    		public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt
    		{
    			get
    			{
    				return mConnection.IsActive(563);
    			}
    		}

    		/// <summary>
    		/// Enum-backed like ClipType. It is stored as HoleTypes and exposed as an int whose
    		/// choices come from the list with id 564.
    		/// </summary>
    		[Property(564, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex=5, Html="HoleSlotAllCodes", IsLeading=false)]
    		public int ULBeamCnx_SP_BP_bolts_bolt_HT
    		{
    			get
    			{
    				return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT);
    			}
    			set
    			{
    				if ((int)mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT == value) { return; }
    				// The int goes straight into the enum cast, and the stored value is whatever
    				// integer the editor sends.
    				mConnection.ULBeamCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
    				NotifyPropertiesChanged();
    			}
    		}

    		[PropertyValues(564)]
    		public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_HTList
    		{
    			get
    			{
    				// Four hole-type choices, each keyed by the HoleTypes member's int value:
    				// ShortSlot, LongSlot, NSL and Oversize.
    				return new DisplayedKeyValuePair<int>[] {
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000D),
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_0000000E),
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.NSL, ASStrings.DROPDOWN_SER_0000000F),
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, ASStrings.DROPDOWN_SER_00000010)
    					};
    			}
    		}

    		[PropertyVisible(564)]
    		public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_HT
    		{
    			get
    			{
    				return mConnection.IsActive(564);
    			}
    		}

    		/// <summary>
    		/// Stored as SlotDirection. It shares the HoleSlotAllCodes help topic with the
    		/// hole-type input above.
    		/// </summary>
    		[Property(565, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex=6, Html="HoleSlotAllCodes", IsLeading=false)]
    		public int ULBeamCnx_SP_BP_bolts_bolt_VertSlot
    		{
    			get
    			{
    				return Convert.ToInt32(mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot);
    			}
    			set
    			{
    				if ((int)mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot == value) { return; }
    				mConnection.ULBeamCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
    				NotifyPropertiesChanged();
    			}
    		}

    		[PropertyValues(565)]
    		public DisplayedKeyValuePair<int>[] ULBeamCnx_SP_BP_bolts_bolt_VertSlotList
    		{
    			get
    			{
    				// Two choices, Horizontal and Vertical, each keyed by its SlotDirection int
    				// value.
    				return new DisplayedKeyValuePair<int>[] {
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, ASStrings.DROPDOWN_SER_0000005B),
    					new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, ASStrings.DROPDOWN_SER_0000005C)
    					};
    			}
    		}

    		[PropertyVisible(565)]
    		public bool IsVisibleULBeamCnx_SP_BP_bolts_bolt_VertSlot
    		{
    			get
    			{
    				return mConnection.IsActive(565);
    			}
    		}

    		/// <summary>
    		/// A plain int stored without conversion. It follows the same compare, store, then
    		/// notify order as the other setters.
    		/// </summary>
    		[Property(566, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex=7, Html="WSPlateAS", IsLeading=false)]
    		public int ULBeamCnx_SP_BP_bolts_nrow
    		{
    			get
    			{
    				return mConnection.ULBeamCnx_SP_BP_bolts_nrow;
    			}
    			set
    			{
    				// Equal row counts return early, so NotifyPropertiesChanged runs only after an
    				// actual change.
    				if (mConnection.ULBeamCnx_SP_BP_bolts_nrow == value) { return; }
    				mConnection.ULBeamCnx_SP_BP_bolts_nrow = value;
    				NotifyPropertiesChanged();
    			}
    		}

    		#endregion

    	} // END OF CLASS GPlateCBB_VM_Zone18
    } // END OF CLASS GPlateCBB_VM

} // END OF NAMESPACE ASConnectionDesignVM.Connections
