/*
 * Exposes one zone of a connection's inputs to a property editor. Each public property is tagged
 * with an integer id and reads or writes straight through to the IGPlateCBB passed to the
 * constructor, so this view-model keeps no copy of the values. Setters raise
 * NotifyPropertiesChanged only when the new value differs. Visibility getters ask the connection
 * whether their id is active, and IsAnyDataActive combines those checks over the zone's ids.
 * Pick-list methods pass editor-supplied criteria to ArticleCollectionFactory instances built once
 * in the constructor over the database's materials, bolts, welds and sections.
 */
using System;
using Bentley.Structural.Units;

using General.DesktopControls.PropertyEditor;
using General.Core;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using NZSConnectionDesign;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM.Database;

 
namespace NZSConnectionDesignVM.Connections
{
    #region GPlateCBB_VM   
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		[PropertyGroup("LABEL_SER_00000066", typeof(NZSStrings), 0, 1)]
		[PropertyGroup("LABEL_CAR_0000016D", typeof(NZSStrings), 2, 17)]
		[PropertyGroup("LABEL_SER_0000006E", typeof(NZSStrings), 18, 21)]
		[PropertyGroup("LABEL_SER_00000067", typeof(NZSStrings), 22, 34)]
		[PropertyGroup("LABEL_CAR_0000003C", typeof(NZSStrings), 35, 53)]
		[PropertyGroup("LABEL_SER_00000068", typeof(NZSStrings), 54, 61)]
		[PropertyGroup("LABEL_CAR_0000003D", typeof(NZSStrings), 62, 69)]
		[PropertyGroup("LABEL_SER_00000077", typeof(NZSStrings), 70, 72)]
		[PropertyGroup("LABEL_SER_00000078", typeof(NZSStrings), 73, 75)]
		[PropertyGroup("LABEL_SER_0000006B", typeof(NZSStrings), 76, 78)]
		[PropertyGroup("LABEL_SER_00000079", typeof(NZSStrings), 79, 81)]
		private partial class GPlateCBB_VM_Zone10: RegionZoneViewModel
		{
			
			/// <summary>
			/// Every value read, value write and activity check in this zone goes to this object;
			/// it is readonly, so it is set once in the constructor and never replaced.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			
			/// <summary>
			/// Supplies the tables the factories list from; the material and section filter lambdas
			/// index into it each time they are invoked, not when they are built.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			/// <summary>
			/// There is one factory per pick-list method below, even where several lists share the
			/// same table and filter. This keeps each list method paired with exactly one field.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_SP_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_SP_BP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_SP_SP_welds_Weld;
			private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLColCnx_CA_Angle;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_CA_Material;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_SP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_SP_welds_Weld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_BP_bolts_bolt;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_BP_welds_Weld;
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftColumnEndplateMaterial;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamTopFlangeWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamBottomFlangeWeld;
			private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnWebShearWeld;
			private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLeftColumnBolt;

			/// <summary>
			/// Connection and Database are stored before any factory is built, because each factory
			/// call takes mDatabase.Materials, mDatabase.Bolts, mDatabase.Welds or
			/// mDatabase.Sections as an argument; with mDatabase still unset those reads would
			/// fail.
			/// </summary>
			public GPlateCBB_VM_Zone10(IGPlateCBB Connection, IConnectionDatabase Database)
			{
			   	mConnection = Connection;
			   	mDatabase = Database;
			   	// Material lists are narrowed to entries whose MaterialType is Steel; the lambda
			   	// receives a key and looks the material up again in mDatabase.Materials to test
			   	// it.
			   	mArticleFactoryLColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
			   		 item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
			   	// Bolt and weld factories are given null in place of a predicate, unlike the
			   	// material and section factories.
			   	mArticleFactoryLColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
			   		 null);
			   	mArticleFactoryLColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
			   		 null);
			   	// The section list is limited to angle (L) sections. Other shapes in
			   	// mDatabase.Sections never show up in this pick list.
			   	mArticleFactoryLColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
			   		 item => mDatabase.Sections[item].Shape == SectionShapes.L);
			   	// Uses the same steel-only predicate as the plate material factory, but as a
			   	// separate instance serving the list at id 182.
			   	mArticleFactoryLColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
			   		 item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
			   	mArticleFactoryLColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
			   		 null);
			   	mArticleFactoryLColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
			   		 null);
			   	mArticleFactoryLColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
			   		 null);
			   	mArticleFactoryLColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
			   		 null);
			   	// This is the third steel-only material factory, serving the list at id 212.
			   	mArticleFactoryLeftColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
			   		 item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
			   	mArticleFactoryLeftColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
			   		 null);
			   	mArticleFactoryLeftColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
			   		 null);
			   	mArticleFactoryLeftColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds,
			   		 null);
			   	mArticleFactoryLeftColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts,
			   		 null);
			}

			/// <summary>
			/// Overrides the RegionZoneViewModel check. Nothing is cached: each call asks
			/// mConnection.IsActive afresh, so the answer follows whatever the connection reports
			/// at that moment.
			/// </summary>
			public override bool IsAnyDataActive()
			{
			   	// The zone counts as active if any one of IDs 163 to 244 (82 IDs, contiguous) is
			   	// active. The loop returns at the first active id and returns false only after
			   	// checking all of them. When fields are added to this zone, their IDs must be
			   	// added here too, or the zone can be reported inactive while one of its fields is
			   	// shown.
			   	foreach (int AnId in new int[] { 163, 164, 165, 166, 167, 168, 169, 170, 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193, 194, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242, 243, 244})
			   	{
			   		 if (mConnection.IsActive(AnId)) return true;
			   	}
			   	return false;
			}
			#region [value and visibility:] LColCnx_ClipType  [id:] 163
			#region [valuelist] LColCnx_ClipType 
			/// <summary>
			/// Dropdown entries for id 163. Each key is the int value of a GussetConnectorType
			/// member, the same int that LColCnx_ClipType reads and writes, so a stored value
			/// matches exactly one entry.
			/// </summary>
			[PropertyValues(163)]
			public DisplayedKeyValuePair<int>[] LColCnx_ClipTypeList
			{
			    // A new array is built on every get, so a caller that changes the returned array
			    // does not affect later reads.
			    get { return new DisplayedKeyValuePair<int>[]{
			         new DisplayedKeyValuePair<int>((int)GussetConnectorType.Plate, NZSStrings.DROPDOWN_JOA_00000007)
			        ,new DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles, NZSStrings.DROPDOWN_SER_00000003)
			        ,new DisplayedKeyValuePair<int>((int)GussetConnectorType.Weld, NZSStrings.DROPDOWN_SER_00000004)
			    };}
			}
			#endregion
			/// <summary>
			/// The enum is exposed as Int32 so its value lines up with the int keys of
			/// LColCnx_ClipTypeList.
			/// </summary>
			[Property(163, "LABEL_SER_0000005E", typeof(NZSStrings), OrderIndex = 0, Html = "CnxType", IsLeading=false)]
			public Int32 LColCnx_ClipType
			{
			    get {
			        return (int)mConnection.LColCnx_ClipType;
			    }
			    set {
			        // Returning early on an unchanged value keeps a repeated selection from
			        // writing to the connection or raising a notification. For example, choosing
			        // ClipAngles while ClipAngles is already stored does nothing.
			        if ((int)mConnection.LColCnx_ClipType == value) return;
			        // The int is cast back to the enum; each key from LColCnx_ClipTypeList
			        // round-trips exactly, since (int)GussetConnectorType.Weld cast back gives
			        // Weld.
			        mConnection.LColCnx_ClipType = (GussetConnectorType)value;
			        // Notification comes after the write, so any handler that reads the connection
			        // sees the new clip type.
			        NotifyPropertiesChanged();
			    }
			}

			/// <summary>
			/// Uses the same id as the Property attribute above and as one entry in
			/// IsAnyDataActive.
			/// </summary>
			[PropertyVisible(163)]
			public bool IsVisibleLColCnx_ClipType
			{
				get { return mConnection.IsActive(163); }
			}
			#endregion

		

			#region [value and visibility:] LBeam_s  [id:] 164
			/// <summary>
			/// The value is handed to and from the connection as a Quantity unchanged; this
			/// view-model does no unit conversion or range check on it.
			/// </summary>
			[Property(164, "LABEL_CAR_00000118", typeof(NZSStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading=true)]
			[QuantitySpecifications("10 mm")]
			public Quantity LBeam_s
			{
			    get {
			        return mConnection.LBeam_s;
			    }
			    set {
			        // The test uses Quantity's == operator; only when that reports a difference is
			        // the connection written and a notification raised.
			        if (mConnection.LBeam_s == value) return;
			        mConnection.LBeam_s = value;
			        NotifyPropertiesChanged();
			    }
			}

			[PropertyVisible(164)]
			public bool IsVisibleLBeam_s
			{
				get { return mConnection.IsActive(164); }
			}
			#endregion

	

			#region [value and visibility:] LColCnx_SP_PlateType  [id:] 165
			#region [valuelist] LColCnx_SP_PlateType
			
			/// <summary>
			/// Dropdown for id 165 offers two PlateComponentType members, Plate and EndPlate, each
			/// keyed by its int value as read and written by LColCnx_SP_PlateType.
			/// </summary>
			[PropertyValues(165)]
			public DisplayedKeyValuePair<int>[] LColCnx_SP_PlateTypeList
			{
			    get { return new DisplayedKeyValuePair<int>[]{
			        new DisplayedKeyValuePair<int>((int)PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045)
			        ,new DisplayedKeyValuePair<int>((int)PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046)
			    };}
			}
			#endregion
			[Property(165, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading=false)]
			public Int32 LColCnx_SP_PlateType
			{
			    get {
			        return (int)mConnection.LColCnx_SP_PlateType;
			    }
			    set {
			        // Uses the same guard as the clip-type setter: an unchanged int returns before
			        // the cast and the write.
			        if ((int)mConnection.LColCnx_SP_PlateType == value) return;
			        mConnection.LColCnx_SP_PlateType = (PlateComponentType)value;
			        NotifyPropertiesChanged();
			    }
			}

			[PropertyVisible(165)]
			public bool IsVisibleLColCnx_SP_PlateType
			{
				get { return mConnection.IsActive(165); }
			}
			#endregion

		

			#region [value and visibility:] LColCnx_SP_tp  [id:] 166
			/// <summary>
			/// Value at id 166, held on the connection as a Quantity, with the same unchanged-value
			/// guard as LBeam_s.
			/// </summary>
			[Property(166, "LABEL_CAR_000000F2", typeof(NZSStrings), OrderIndex = 3, Html = "WSPlateAS", IsLeading=false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LColCnx_SP_tp
			{
			    get {
			        return mConnection.LColCnx_SP_tp;
			    }
			    set {
			        if (mConnection.LColCnx_SP_tp == value) return;
			        mConnection.LColCnx_SP_tp = value;
			        NotifyPropertiesChanged();
			    }
			}

			[PropertyVisible(166)]
			public bool IsVisibleLColCnx_SP_tp
			{
				get { return mConnection.IsActive(166); }
			}
			#endregion

		

			/// <summary>
			/// Material pick list for id 167, served by the steel-only factory. With null Criteria
			/// the whole collection is returned. One criterion is passed as the single argument.
			/// With two or more, only the first two are passed.
			/// </summary>
			[PropertyArticleItemsValues(167, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_SP_Material.CreateCollection();
			    // For Criteria of length 1, the lone element is the only argument to
			    // CreateCollection.
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0]);
			    // For Criteria of length 3, Criteria[2] is not passed on; only elements 0 and 1
			    // reach the factory.
			    return mArticleFactoryLColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			/// <summary>
			/// The material is held on the connection as a name string and is chosen from the list
			/// above, which shares id 167.
			/// </summary>
			[Property(167, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 4, Html = "MaterialAS-NZS", IsLeading=false)]
			public String LColCnx_SP_Material
			{
			    get {
			        return mConnection.LColCnx_SP_Material;
			    }
			    set {
			        // String == compares contents, so assigning an equal name leaves the
			        // connection untouched and raises no notification.
			        if (mConnection.LColCnx_SP_Material == value) return;
			        mConnection.LColCnx_SP_Material = value;
			        NotifyPropertiesChanged();
			    }
			}

			[PropertyVisible(167)]
			public bool IsVisibleLColCnx_SP_Material
			{
				get { return mConnection.IsActive(167); }
			}

			/// <summary>
			/// These pick lists use IDs (168, 178, 181 and so on) whose value properties are not in
			/// this class. Each id must still fall within 163 to 244 for IsAnyDataActive to cover
			/// it.
			/// </summary>
			[PropertyArticleItemsValues(168, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
			    // The same three-way criteria handling as the material list applies here and in
			    // every list method below.
			    if (Criteria == null) return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 178, drawn from its own factory over mDatabase.Welds with no
			/// predicate.
			/// </summary>
			[PropertyArticleItemsValues(178, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Angle list for id 181 shows only L-shaped sections, through the filter set in the
			/// constructor.
			/// </summary>
			[PropertyArticleItemsValues(181, "LABEL_CAR_00000039", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_CA_AngleArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_CA_Angle.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Clip-angle material list for id 182. It is steel-only like id 167 but served by its
			/// own factory.
			/// </summary>
			[PropertyArticleItemsValues(182, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_CA_Material.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt list for id 187. Ids 168, 187, 199 and 225 each have their own bolt factory
			/// over the same mDatabase.Bolts table.
			/// </summary>
			[PropertyArticleItemsValues(187, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 196, one of several weld lists built the same way over
			/// mDatabase.Welds.
			/// </summary>
			[PropertyArticleItemsValues(196, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt list for id 199, handled like the one at id 187.
			/// </summary>
			[PropertyArticleItemsValues(199, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 208, handled like the one at id 196.
			/// </summary>
			[PropertyArticleItemsValues(208, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] LColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
			    return mArticleFactoryLColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// End-plate material list for id 212, steel-only through the third material factory.
			/// </summary>
			[PropertyArticleItemsValues(212, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair[] LeftColumnEndplateMaterialArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0]);
			    return mArticleFactoryLeftColumnEndplateMaterial.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 218, drawn from its own weld factory with no predicate.
			/// </summary>
			[PropertyArticleItemsValues(218, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] LeftColumnBeamTopFlangeWeldArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0]);
			    return mArticleFactoryLeftColumnBeamTopFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 221, handled like the one at id 218 but through a separate factory.
			/// </summary>
			[PropertyArticleItemsValues(221, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] LeftColumnBeamBottomFlangeWeldArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0]);
			    return mArticleFactoryLeftColumnBeamBottomFlangeWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Weld list for id 223; like every list id here, it falls within the range that
			/// IsAnyDataActive checks.
			/// </summary>
			[PropertyArticleItemsValues(223, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] LeftColumnWebShearWeldArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLeftColumnWebShearWeld.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0]);
			    return mArticleFactoryLeftColumnWebShearWeld.CreateCollection(Criteria[0], Criteria[1]);
			}

			/// <summary>
			/// Bolt list for id 225, the last pick list in the zone, served by its own factory over
			/// mDatabase.Bolts.
			/// </summary>
			[PropertyArticleItemsValues(225, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair[] LeftColumnBoltArticleContent(string[] Criteria)
			{
			    if (Criteria == null) return mArticleFactoryLeftColumnBolt.CreateCollection();
			    if (Criteria.Length <= 1) return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0]);
			    return mArticleFactoryLeftColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			
		}
	}
	#endregion
}
