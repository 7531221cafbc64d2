/*
 * Connects one zone of a connection model to a property editor. Each exposed property reads its
 * value from mConnection and writes back only when the value changes. After a write it calls
 * NotifyPropertiesChanged, so the editor reads every IsVisible getter again. Those getters ask
 * mConnection.IsActive with the property's numeric id. The id also ties a property to its dropdown
 * list or its article-content method. The article-content methods turn optional criteria into
 * filtered item lists from factories built over mDatabase in the constructor. The class-level
 * group attributes gather properties into editor groups by OrderIndex ranges, from 0-1 up to
 * 37-49.
 */
using System;
using NZSConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework.Database;

using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;


namespace NZSConnectionDesignVM.Connections
{
	partial class GPlateCBB_VM
	{
		#region Zone 13
		
		[PropertyGroupAttribute("LABEL_CAR_00000037", typeof(NZSStrings), 0, 1)]
		[PropertyGroupAttribute("LABEL_CAR_0000016D", typeof(NZSStrings), 2, 17)]
		[PropertyGroupAttribute("LABEL_SER_0000006D", typeof(NZSStrings), 18, 19)]
		[PropertyGroupAttribute("LABEL_SER_0000006E", typeof(NZSStrings), 20, 23)]
		[PropertyGroupAttribute("LABEL_SER_00000067", typeof(NZSStrings), 24, 36)]
		[PropertyGroupAttribute("LABEL_SER_0000006F", typeof(NZSStrings), 37, 49)]   
		private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
		{
			#region Fields
			
			/// <summary>
			/// The connection model that holds every value in this zone. It is also the only source
			/// of the active flags that drive visibility and IsAnyDataActive. It is set once in the
			/// constructor and never replaced.
			/// </summary>
			private readonly NZSConnectionDesign.Connections.IGPlateCBB mConnection;
			
			/// <summary>
			/// The catalogue the article factories draw from. The material and section filter
			/// lambdas read it again on each item check, not only at construction.
			/// </summary>
			private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			
			// Properties factories
			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURColCnx_SP_Material;

			/// <summary>
			/// Built without a filter predicate, so this factory lists every bolt in
			/// mDatabase.Bolts. The other bolt factories are built the same way.
			/// </summary>
			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURColCnx_SP_BP_bolts_bolt;

			/// <summary>
			/// Each dropdown gets its own factory instance, even where two factories share the same
			/// source and the same absence of a filter, as this weld factory and the next one do.
			/// </summary>
			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURColCnx_SP_SP_welds_Weld;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURColCnx_DW_BP_welds_Weld;

			/// <summary>
			/// Restricted in the constructor to sections whose Shape is L or WT.
			/// </summary>
			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryURColCnx_CA_Angle;

			/// <summary>
			/// Uses the same steel-only predicate as mArticleFactoryURColCnx_SP_Material, but is a
			/// separate instance tied to id 347.
			/// </summary>
			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryURColCnx_CA_Material;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURColCnx_CA_SP_bolts_bolt;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURColCnx_CA_SP_welds_Weld;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryURColCnx_CA_BP_bolts_bolt;

			private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryURColCnx_CA_BP_welds_Weld;


			#endregion // Fields
			
			#region Constructor

			/// <summary>
			/// Initializes a new instance of the GPlateCBB_VM_Zone13 class.
			/// </summary>
			public GPlateCBB_VM_Zone13(
				NZSConnectionDesign.Connections.IGPlateCBB Connection, 
				ConnectionDesignFramework.Database.IConnectionDatabase Database)
			{
				// The assignments must come first. The factory constructors below read
				// mDatabase.Materials, Bolts, Welds and Sections right away, and these would fail
				// on an unassigned field.
				mConnection = Connection;
				// The filter lambdas capture this instance and reach the database through this
				// field. A later change to the field's contents is therefore seen by the filters.
				mDatabase = Database;
				// The predicate gets an item key, looks it up in mDatabase.Materials and keeps it
				// only when its MaterialType is Steel. Every other material type is left out of
				// the list.
				mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);

				// No predicate is passed, so every bolt is offered.
				mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);

				mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);

				mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);

				// Two shapes pass the filter: a section keyed "x" is kept when Materials-style
				// lookup mDatabase.Sections["x"].Shape is L or WT. Any other shape is dropped.
				mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, item => mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.L || mDatabase.Sections[item].Shape == ConnectionDesignFramework.Database.SectionShapes.WT);

				mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);

				mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);

				mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);

				mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);

				mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);

			}
			#endregion // Constructor
			#region IRegionZoneViewModel

			/// <summary>
			/// Is any data in the zone active?
			/// </summary>
			/// <returns>True if any data in the zone is active.  False if no data is active.</returns>
			public override bool IsAnyDataActive()
			{					
				// Keys 326 to 375 are every property id of this zone, including IDs whose members
				// are not in this part of the class. The zone counts as active if any one of them
				// is active, so the list must grow with any id added to the zone.
				foreach (int key in new[]{326,327,328,329,330,331,332,333,334,335,336,337,338,339,340,341,342,343,344,345,346,347,348,349,350,351,352,353,354,355,356,357,358,359,360,361,362,363,364,365,366,367,368,369,370,371,372,373,374,375})
				{
					// Returns on the first active key. The loop checks keys in rising order from
					// 326, so an active 326 ends it after one call.
					if (mConnection.IsActive(key))
						return true;
				}
				// Reached only after all 50 keys, from 326 to 375, report inactive.
				return false;
			}
		
			#endregion // IRegionZoneViewModel
			
			
			#region Properties
			
			#region URColCnx_SP_Material
			#region Dropdown
			/// <summary>
			/// Id 330 ties this item source to the URColCnx_SP_Material property, which carries the
			/// same id. Both IDs must change together.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(330,"LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// Null criteria ask for the unrestricted collection. A one-element array passes
				// its only entry. Longer arrays pass just the first two entries, so {"a","b","c"}
				// calls CreateCollection("a","b") and ignores "c".
				return Criteria == null
					? mArticleFactoryURColCnx_SP_Material.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_SP_Material

			#region URColCnx_SP_BP_bolts_bolt
			#region Dropdown
			/// <summary>
			/// Id 331 pairs this list with the URColCnx_SP_BP_bolts_bolt property below, which
			/// carries the same id. Both ids must change together.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(331,"LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				// Same criteria dispatch as the material list, run against the unfiltered bolt
				// factory.
				return Criteria == null
					? mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_SP_BP_bolts_bolt

			#region URColCnx_SP_SP_welds_Weld
			#region Dropdown
			/// <summary>
			/// Id 341 links this list to the property that carries id 341. The same label key is
			/// used by the other weld lists at 344, 361 and 373.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(341,"LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				// Same three-way dispatch on Criteria as the other article-content methods.
				return Criteria == null
					? mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_SP_SP_welds_Weld

			#region URColCnx_DW_BP_welds_Weld
			#region Dropdown
			/// <summary>
			/// Id 344 links this list to the property with that id. It draws on its own unfiltered
			/// weld factory.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(344,"LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null
					? mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_DW_BP_welds_Weld

			#region URColCnx_CA_Angle
			#region Dropdown
			/// <summary>
			/// Id 346 selects the factory restricted to L and WT sections, so only those shapes
			/// appear in this list.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(346,"LABEL_CAR_00000039", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_CA_AngleArticleContent(string[] Criteria)
			{
				return Criteria == null
					? mArticleFactoryURColCnx_CA_Angle.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_CA_Angle

			#region URColCnx_CA_Material
			#region Dropdown
			/// <summary>
			/// Id 347 uses the second steel-only material factory. Its label key matches the one on
			/// the id 330 list.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(347,"LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				return Criteria == null
					? mArticleFactoryURColCnx_CA_Material.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_CA_Material

			#region URColCnx_CA_SP_bolts_bolt
			#region Dropdown
			/// <summary>
			/// Id 352. Like id 331 it lists all bolts, but through a separate factory instance.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(352,"LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				return Criteria == null
					? mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_CA_SP_bolts_bolt

			#region URColCnx_CA_SP_welds_Weld
			#region Dropdown
			/// <summary>
			/// Id 361 draws on the unfiltered weld factory built for it in the constructor.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(361,"LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null
					? mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_CA_SP_welds_Weld

			#region URColCnx_CA_BP_bolts_bolt
			#region Dropdown
			/// <summary>
			/// Id 364 uses the last bolt factory. Its criteria handling matches every other list.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(364,"LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				return Criteria == null
					? mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_CA_BP_bolts_bolt

			#region URColCnx_CA_BP_welds_Weld
			#region Dropdown
			/// <summary>
			/// Id 373 is the last article-content id in this part of the zone. It still falls
			/// inside the 326 to 375 range checked by IsAnyDataActive.
			/// </summary>
			[PropertyArticleItemsValuesAttribute(373,"LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				return Criteria == null
					? mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection()
					: Criteria.Length <= 1
						? mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0])
						: mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0],Criteria[1]);
			}
			#endregion // Dropdown
			#endregion // URColCnx_CA_BP_welds_Weld

			#region URColCnx_ClipType
			#region GetSetValue
 			/// <summary>
 			/// OrderIndex 0 places this first, in the group that covers indexes 0 to 1.
 			/// </summary>
 			[PropertyAttribute(326,"LABEL_SER_0000005E", typeof(NZSStrings), OrderIndex=0,Html="GussetCnxTypeAS-NZS", IsLeading=false)]
			public int URColCnx_ClipType
			{
				get
				{
					// Convert.ToInt32 on the enum gives its underlying integer, which matches the
					// int keys in URColCnx_ClipTypeList.
					return Convert.ToInt32(mConnection.URColCnx_ClipType);
				}
				set
				{
					// Compares as int, so choosing the current entry again skips both the write
					// and the full notification.
					if ((int)mConnection.URColCnx_ClipType == value)
						return;
					
					// The int from the editor is cast straight back to GussetConnectorType. The
					// keys it can take come from the list at id 326.
					mConnection.URColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
					// Changing the clip type can change which other IDs are active, so all
					// properties are announced. That lets their IsVisible getters be read again.
					NotifyPropertiesChanged();
				}
			}
			#endregion // GetSetValue
			#region Dropdown
			/// <summary>
			/// Id 326 binds this list to the URColCnx_ClipType property.
			/// </summary>
			[PropertyValuesAttribute(326)]
			public DisplayedKeyValuePair<int>[] URColCnx_ClipTypeList
			{
				get
				{
				    // A new array is built on each read. It holds five choices, shown in the order
				    // listed, each keyed by its enum value.
				    return new DisplayedKeyValuePair<int>[]
						{
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.Angle, NZSStrings.DROPDOWN_CAR_0000002A),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.Tee, NZSStrings.DROPDOWN_JOA_00000007),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.ClipAngles, NZSStrings.DROPDOWN_SER_00000003),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.SinglePlate, NZSStrings.DROPDOWN_SER_0000000D),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.DirectlyWelded, NZSStrings.DROPDOWN_SER_00000004),
						};
				}
			}
			#endregion // Dropdown
			#region IsVisible
			/// <summary>
			/// The property is shown only while the connection reports id 326 active.
			/// </summary>
			[PropertyVisibleAttribute(326)]
			public bool IsVisibleURColCnx_ClipType
			{
				get
				{
					return mConnection.IsActive(326);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_ClipType
			#region URBrace_GussetPlate_sC
			#region GetSetValue
 			/// <summary>
 			/// OrderIndex 1 is the last slot in the first group, 0 to 1. The QuantitySpecifications
 			/// attribute carries "20.0 mm" for this quantity.
 			/// </summary>
 			[PropertyAttribute(327,"LABEL_CAR_00000118", typeof(NZSStrings), OrderIndex=1,Html="EndProjectionEN",IsLeading=false)]
			[QuantitySpecifications("20.0 mm")]
			public Quantity URBrace_GussetPlate_sC
			{
				get
				{
					return mConnection.URBrace_GussetPlate_sC;
				}
				set
				{
					// Compares Quantity values with ==. An equal value leaves the connection
					// untouched and raises no notification.
					if (mConnection.URBrace_GussetPlate_sC == value)
						return;
					
					mConnection.URBrace_GussetPlate_sC = value;
					// Every property is announced, not only this one, so any id whose active state
					// depends on this value shows or hides correctly.
					NotifyPropertiesChanged();
				}
			}
		   #endregion // GetSetValue
		   #region IsVisible
			[PropertyVisibleAttribute(327)]
			public bool IsVisibleURBrace_GussetPlate_sC
			{
				get
				{
					return mConnection.IsActive(327);
				}
			}
			#endregion // IsVisible
			#endregion // URBrace_GussetPlate_sC
			#region URColCnx_SP_PlateType
			#region GetSetValue
 			/// <summary>
 			/// OrderIndex 2 opens the second group, which covers indexes 2 to 17.
 			/// </summary>
 			[PropertyAttribute(328,"LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex=2,Html="PlateComponentType", IsLeading=false)]
			public int URColCnx_SP_PlateType
			{
				get
				{
					return Convert.ToInt32(mConnection.URColCnx_SP_PlateType);
				}
				set
				{
					// Same int-based comparison as the clip type: an unchanged selection returns
					// early.
					if ((int)mConnection.URColCnx_SP_PlateType == value)
						return;
					
					mConnection.URColCnx_SP_PlateType = (SteelFrameConnectionElements.PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}
			#endregion // GetSetValue
			#region Dropdown
			[PropertyValuesAttribute(328)]
			public DisplayedKeyValuePair<int>[] URColCnx_SP_PlateTypeList
			{
				get
				{
				    // Two choices, keyed by the integer values of the two PlateComponentType
				    // members.
				    return new DisplayedKeyValuePair<int>[]
						{
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046)
						};
				}
			}
			#endregion // Dropdown
			#region IsVisible
			[PropertyVisibleAttribute(328)]
			public bool IsVisibleURColCnx_SP_PlateType
			{
				get
				{
					return mConnection.IsActive(328);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_SP_PlateType
			#region URColCnx_SP_tp
			#region GetSetValue
 			/// <summary>
 			/// The QuantitySpecifications attribute carries "6.0 mm". OrderIndex 3 keeps this
 			/// within the 2 to 17 group.
 			/// </summary>
 			[PropertyAttribute(329,"LABEL_CAR_000000F2", typeof(NZSStrings), OrderIndex=3,Html="WSPlateAS",IsLeading=false)]
			[QuantitySpecifications("6.0 mm")]
			public Quantity URColCnx_SP_tp
			{
				get
				{
					return mConnection.URColCnx_SP_tp;
				}
				set
				{
					// An equal Quantity returns without writing or notifying, as with
					// URBrace_GussetPlate_sC.
					if (mConnection.URColCnx_SP_tp == value)
						return;
					
					mConnection.URColCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}
		   #endregion // GetSetValue
		   #region IsVisible
			[PropertyVisibleAttribute(329)]
			public bool IsVisibleURColCnx_SP_tp
			{
				get
				{
					return mConnection.IsActive(329);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_SP_tp
			#region URColCnx_SP_Material
			 #region GetSetValue
 			/// <summary>
 			/// Shares id 330 with URColCnx_SP_MaterialArticleContent, which supplies the steel-only
 			/// names this string is chosen from.
 			/// </summary>
 			[PropertyAttribute(330,"LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex=4,Html="MaterialAS-NZS", IsLeading=false)]
			public string URColCnx_SP_Material
			{
				get
				{
					return mConnection.URColCnx_SP_Material;
				}
				set
				{
					// String == compares contents, so re-entering the same material name does
					// nothing. Two nulls also count as equal.
					if (mConnection.URColCnx_SP_Material == value)
						return;
					
					mConnection.URColCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}
		   #endregion // GetSetValue
		   #region IsVisible
			[PropertyVisibleAttribute(330)]
			public bool IsVisibleURColCnx_SP_Material
			{
				get
				{
					return mConnection.IsActive(330);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_SP_Material
			#region URColCnx_SP_BP_bolts_bolt
			 #region GetSetValue
 			/// <summary>
 			/// Id 331 links this value to the unfiltered bolt list from
 			/// URColCnx_SP_BP_bolts_boltArticleContent.
 			/// </summary>
 			[PropertyAttribute(331,"LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex=5,Html="BoltsAS", IsLeading=false)]
			public string URColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.URColCnx_SP_BP_bolts_bolt;
				}
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_bolt == value)
						return;
					
					mConnection.URColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
		   #endregion // GetSetValue
		   #region IsVisible
			[PropertyVisibleAttribute(331)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.IsActive(331);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_SP_BP_bolts_bolt
			#region URColCnx_SP_BP_bolts_bolt_HT
			#region GetSetValue
 			[PropertyAttribute(332,"LABEL_SER_00000023", typeof(NZSStrings), OrderIndex=6,Html="HoleSlotAllCodes", IsLeading=false)]
			public int URColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					// The hole type is exposed as its integer so that it matches the keys in the
					// list at id 332.
					return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT);
				}
				set
				{
					if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_HT == value)
						return;
					
					mConnection.URColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			#endregion // GetSetValue
			#region Dropdown
			[PropertyValuesAttribute(332)]
			public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
			{
				get
				{
				    // Four choices. A value stored on the connection that is not among them still
				    // round-trips as its integer through the getter.
				    return new DisplayedKeyValuePair<int>[]
						{
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.StandardDrilled, NZSStrings.DROPDOWN_CAR_0000000B),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.StandardPunched, NZSStrings.DROPDOWN_CAR_0000000C),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000D),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000E)
						};
				}
			}
			#endregion // Dropdown
			#region IsVisible
			[PropertyVisibleAttribute(332)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(332);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_SP_BP_bolts_bolt_HT
			#region URColCnx_SP_BP_bolts_bolt_VertSlot
			#region GetSetValue
 			/// <summary>
 			/// Uses the same Html key as the hole-type property at id 332. Only the id, the label
 			/// and the OrderIndex differ.
 			/// </summary>
 			[PropertyAttribute(333,"LABEL_SER_00000024", typeof(NZSStrings), OrderIndex=7,Html="HoleSlotAllCodes", IsLeading=false)]
			public int URColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == value)
						return;
					
					// Only two SlotDirection members are offered in the list below, and the int
					// from that list is cast back here.
					mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			#endregion // GetSetValue
			#region Dropdown
			[PropertyValuesAttribute(333)]
			public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
			{
				get
				{
				    // Two entries, built anew on each read like the other dropdowns.
				    return new DisplayedKeyValuePair<int>[]
						{
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_0000005F),
							new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_00000060)
						};
				}
			}
			#endregion // Dropdown
			#region IsVisible
			[PropertyVisibleAttribute(333)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(333);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_SP_BP_bolts_bolt_VertSlot
			#region URColCnx_SP_BP_bolts_nrow
			#region GetSetValue
 			/// <summary>
 			/// A plain int with no dropdown. The editor's entry goes to the connection as given
 			/// when it differs.
 			/// </summary>
 			[PropertyAttribute(334,"LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex=8,Html="WSPlateAS",IsLeading=false)]
			public int URColCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.URColCnx_SP_BP_bolts_nrow;
				}
				set
				{
					if (mConnection.URColCnx_SP_BP_bolts_nrow == value)
						return;
					
					mConnection.URColCnx_SP_BP_bolts_nrow = value;
					// The full notification lets visibility of other ids follow a change in the
					// row count.
					NotifyPropertiesChanged();
				}
			}
		   #endregion // GetSetValue
		   #region IsVisible
			[PropertyVisibleAttribute(334)]
			public bool IsVisibleURColCnx_SP_BP_bolts_nrow
			{
				get
				{
					return mConnection.IsActive(334);
				}
			}
			#endregion // IsVisible
			#endregion // URColCnx_SP_BP_bolts_nrow
			#region URColCnx_SP_BP_bolts_ncol
			#region GetSetValue
 			/// <summary>
 			/// OrderIndex 9 is the highest index used in this part of the zone. It falls inside the
 			/// 2 to 17 group.
 			/// </summary>
 			[PropertyAttribute(335,"LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex=9,Html="WSPlateAS",IsLeading=false)]
			public int URColCnx_SP_BP_bolts_ncol
			{
				get
				{
					return mConnection.URColCnx_SP_BP_bolts_ncol;
				}
				set
				{
					// An unchanged integer returns early, so no notification is raised.
					if (mConnection.URColCnx_SP_BP_bolts_ncol == value)
						return;
					
					mConnection.URColCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
		   #endregion // GetSetValue
		   #region IsVisible
			[PropertyVisibleAttribute(335)]
			public bool IsVisibleURColCnx_SP_BP_bolts_ncol
			{
				get
				{
					// Visibility follows id 335's active flag. Id 335 is also one of the keys
					// checked by IsAnyDataActive.
					return mConnection.IsActive(335);
				}
			}
			#endregion // IsVisible
			 #endregion // URColCnx_SP_BP_bolts_ncol
			#endregion // Properties

		}
		#endregion // Zone 13
	}	
}
