/*
 * Exposes one zone of a gusset-plate connection's settings to a property editor, reading and
 * writing every value straight through to the wrapped IGPlateCBB connection. The constructor
 * builds a separate article-collection factory for each catalogue list. Materials are limited to
 * steel, angle sections to C or L shapes, and bolts and welds are left unfiltered. The
 * ArticleContent methods are linked to element IDs by attributes and return those lists, narrowed
 * by up to two criteria strings. Setters skip unchanged values and otherwise store the value and
 * then call NotifyPropertiesChanged. The visibility getters and IsAnyDataActive ask the connection
 * whether an element ID is active.
 */
using System;

using Bentley.Structural.Units;

using NZSConnectionDesign.LanguageStrings;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace NZSConnectionDesignVM.Connections
{
	partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region Regions
		/// <summary>
		/// Zone 9: 
		/// </summary>
		private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
		{
			#region Constructors
			/// <summary>
			/// Default constructor
			/// </summary>
			/// <param name="Connection">Related connection</param>
			/// <param name="Database">Database of included elements</param>
			public GPlateCBB_VM_Zone9 (NZSConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
			{
				#region Internal code

				// Both fields must be set before the factories are built, because the factory
				// arguments below read mDatabase and the filter delegates read it again every time
				// they run.
				mConnection	= Connection;
				mDatabase		= Database;

				// The filter receives an article key, looks it up in mDatabase.Materials and keeps
				// only steel entries, so non-steel materials never appear in this list.
				mArticleFactoryRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>
					(mDatabase.Materials, delegate (string Item){
						return mDatabase.Materials [Item].MaterialType == MaterialTypes.Steel;
						});
				// No filter delegate is passed for bolts, so the factory offers the whole bolt
				// table.
				mArticleFactoryRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
					(mDatabase.Bolts);
				// Welds are likewise offered unfiltered.
				mArticleFactoryRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
					(mDatabase.Welds);
				// Only sections whose shape is C or L pass, so the angle list excludes every other
				// section shape in the database.
				mArticleFactoryRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>
					(mDatabase.Sections, delegate (string Item){
						return mDatabase.Sections [Item].Shape == SectionShapes.C || mDatabase.Sections [Item].Shape == SectionShapes.L ;
						});
				// Same steel-only filter as the first material factory, kept as a separate
				// instance so that each ArticleContent method owns its own factory.
				mArticleFactoryRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>
					(mDatabase.Materials, delegate (string Item){
						return mDatabase.Materials [Item].MaterialType == MaterialTypes.Steel;
						});
				// Bolt and weld factories are repeated per element even though their source and
				// (absent) filter are identical, keeping the one-factory-per-list pairing.
				mArticleFactoryRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
					(mDatabase.Bolts);
				mArticleFactoryRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
					(mDatabase.Welds);
				mArticleFactoryRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
					(mDatabase.Bolts);
				mArticleFactoryRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
					(mDatabase.Welds);
				// Steel-only filter again, this time for the end plate material list.
				mArticleFactoryRightColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
					(mDatabase.Materials, delegate (string Item){
						return mDatabase.Materials [Item].MaterialType == MaterialTypes.Steel;
						});
				// The top flange, bottom flange and web shear weld lists each get an unfiltered
				// weld factory.
				mArticleFactoryRightColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>
					(mDatabase.Welds);
				mArticleFactoryRightColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>
					(mDatabase.Welds);
				mArticleFactoryRightColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>
					(mDatabase.Welds);
				mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>
					(mDatabase.Bolts);
				#endregion
			}

			#endregion

			#region Methods

			/// <summary>
			/// Returns <c>true</c> if any of the included data is active; otherwise <c>false</c>
			/// </summary>
			/// <returns>
			/// Returns <c>true</c> if any of the included data is active; otherwise <c>false</c>
			/// </returns>
			public override bool IsAnyDataActive ()
			{
				// The IDs 81 to 162 cover the whole zone, including elements whose properties are
				// not declared in this part of the class; the zone counts as active as soon as any
				// one of them is active.
				foreach (int elementID in new int [] { 81 , 82 , 83 , 84 , 85 , 86 , 87 , 88 , 89 , 90 , 91 , 92 , 93 , 94 , 95 , 96 , 97 , 98 , 99 , 100 , 101 , 102 , 103 , 104 , 105 , 106 , 107 , 108 , 109 , 110 , 111 , 112 , 113 , 114 , 115 , 116 , 117 , 118 , 119 , 120 , 121 , 122 , 123 , 124 , 125 , 126 , 127 , 128 , 129 , 130 , 131 , 132 , 133 , 134 , 135 , 136 , 137 , 138 , 139 , 140 , 141 , 142 , 143 , 144 , 145 , 146 , 147 , 148 , 149 , 150 , 151 , 152 , 153 , 154 , 155 , 156 , 157 , 158 , 159 , 160 , 161 , 162 })
				{
					// The scan stops at the first active ID, so the result depends only on whether
					// at least one ID in the range is active, not on how many.
					if (mConnection.IsActive (elementID))
						return true;
				}

				// Reached only when none of the 82 IDs is active.
				return false;
			}

			/// <summary>
			/// The attribute ties this list to element 85, the RColCnx_SP_Material property below,
			/// so the editor fills that property's choices from here.
			/// </summary>
			[PropertyArticleItemsValues(85, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_SP_MaterialArticleContent (string []Criteria)
			{
				// With no criteria, the full steel-only collection is returned.
				if (Criteria == null)
					return mArticleFactoryRColCnx_SP_Material.CreateCollection ();

				// A single criterion narrows the list by that one string, e.g. {"x"} becomes
				// CreateCollection("x").
				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_SP_Material.CreateCollection (Criteria [0]);

				// With two or more criteria only the first two are used, e.g. {"a","b","c"}
				// becomes CreateCollection("a","b") and "c" is ignored.
				return mArticleFactoryRColCnx_SP_Material.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Supplies the choices for element 86, the RColCnx_SP_BP_bolts_bolt property, using
			/// the same null / one / two-criteria dispatch.
			/// </summary>
			[PropertyArticleItemsValues(86, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_SP_BP_bolts_boltArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Same dispatch over an unfiltered weld factory, registered for element 96.
			/// </summary>
			[PropertyArticleItemsValues(96, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_SP_SP_welds_WeldArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Registered for element 99; the list only contains C and L sections because of the
			/// constructor's filter.
			/// </summary>
			[PropertyArticleItemsValues(99, "LABEL_CAR_00000039", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_CA_AngleArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_Angle.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_CA_Angle.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_CA_Angle.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Steel-only material list for element 100, separate from the element 85 list.
			/// </summary>
			[PropertyArticleItemsValues(100, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_CA_MaterialArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_Material.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_CA_Material.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_CA_Material.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Unfiltered bolt list for element 105.
			/// </summary>
			[PropertyArticleItemsValues(105, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_CA_SP_bolts_boltArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Unfiltered weld list for element 114.
			/// </summary>
			[PropertyArticleItemsValues(114, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_CA_SP_welds_WeldArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Unfiltered bolt list for element 117.
			/// </summary>
			[PropertyArticleItemsValues(117, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_CA_BP_bolts_boltArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Unfiltered weld list for element 126.
			/// </summary>
			[PropertyArticleItemsValues(126, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair [] RColCnx_CA_BP_welds_WeldArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection (Criteria [0]);

				return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Steel-only material list for element 130.
			/// </summary>
			[PropertyArticleItemsValues(130, "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair [] RightColumnEndplateMaterialArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRightColumnEndplateMaterial.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRightColumnEndplateMaterial.CreateCollection (Criteria [0]);

				return mArticleFactoryRightColumnEndplateMaterial.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Weld list for element 136, backed by its own factory.
			/// </summary>
			[PropertyArticleItemsValues(136, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair [] RightColumnBeamTopFlangeWeldArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection (Criteria [0]);

				return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Weld list for element 139, backed by its own factory.
			/// </summary>
			[PropertyArticleItemsValues(139, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair [] RightColumnBeamBottomFlangeWeldArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection (Criteria [0]);

				return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Weld list for element 141, backed by its own factory.
			/// </summary>
			[PropertyArticleItemsValues(141, "LABEL_CAR_0000003E", typeof(NZSStrings))]
			public NameImagePair [] RightColumnWebShearWeldArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRightColumnWebShearWeld.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRightColumnWebShearWeld.CreateCollection (Criteria [0]);

				return mArticleFactoryRightColumnWebShearWeld.CreateCollection (Criteria [0], Criteria  [1]);
			}

			/// <summary>
			/// Unfiltered bolt list for element 143.
			/// </summary>
			[PropertyArticleItemsValues(143, "LABEL_CAR_00000021", typeof(NZSStrings))]
			public NameImagePair [] RightColumnBoltArticleContent (string []Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryRightColumnBolt.CreateCollection ();

				if (Criteria.Length <= 1)
					return mArticleFactoryRightColumnBolt.CreateCollection (Criteria [0]);

				return mArticleFactoryRightColumnBolt.CreateCollection (Criteria [0], Criteria  [1]);
			}

			#endregion

			#region Element Properties

			/// <summary>
			/// OrderIndex 0 places this first among the zone's elements, and the int type lets the
			/// editor bind it to the dropdown keys in RColCnx_ClipTypeList.
			/// </summary>
			[PropertyAttribute (81, "LABEL_SER_0000005E", typeof (NZSStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int RColCnx_ClipType
			{
				get
				{
					// The stored enum is converted to its underlying integer, which is the key the
					// dropdown shows as selected.
					return Convert.ToInt32 (mConnection.RColCnx_ClipType);
				}
				set
				{
					// Comparing as int means that reselecting the current key returns early
					// without raising a change notification.
					if ((int)mConnection.RColCnx_ClipType == value)
						return;

					// The int key is cast straight back to GussetConnectorType, so the key numbers
					// in the list must match the enum's integer values.
					mConnection.RColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value;
					// The notification is raised only after the connection holds the new value, so
					// anything refreshed by it reads the updated setting.
					NotifyPropertiesChanged ();
				}
			}

			/// <summary>
			/// Offers keys 1, 2 and 4 only; those integers are what the setter receives and casts
			/// to the enum.
			/// </summary>
			[PropertyValues(81)]
			public DisplayedKeyValuePair<int>[] RColCnx_ClipTypeList 
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int> (1, NZSStrings.DROPDOWN_JOA_00000007),
						new DisplayedKeyValuePair<int> (2, NZSStrings.DROPDOWN_SER_00000003),
						new DisplayedKeyValuePair<int> (4, NZSStrings.DROPDOWN_SER_00000004),
					};
				}
			}

			/// <summary>
			/// The clip type is shown only while the connection reports element 81 as active.
			/// </summary>
			[PropertyVisible(81)]
			public bool IsVisibleRColCnx_ClipType
			{
				get
				{
					return mConnection.IsActive (81);
				}
			}

			/// <summary>
			/// This is the only element in this part of the zone with IsLeading = true; its
			/// quantity specification is given as "10 mm".
			/// </summary>
			[PropertyAttribute(82, "LABEL_CAR_00000118", typeof(NZSStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true)]
			[QuantitySpecifications ("10 mm")]
			public Quantity RBeam_s
			{
				get
				{
					return mConnection.RBeam_s;
				}
				set
				{
					// Quantity values are compared with ==, and an equal value returns before any
					// store or notification.
					if (mConnection.RBeam_s == value)
						return;

					mConnection.RBeam_s = value;
					NotifyPropertiesChanged ();
				}
			}

			[PropertyVisible(82)]
			public bool IsVisibleRBeam_s
			{
				get
				{
					return mConnection.IsActive (82);
				}
			}

			/// <summary>
			/// Same int-to-enum pattern as the clip type, here for PlateComponentType.
			/// </summary>
			[PropertyAttribute(83, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
			public int RColCnx_SP_PlateType
			{
				get
				{
					return Convert.ToInt32 (mConnection.RColCnx_SP_PlateType);
				}
				set
				{
					if ((int)mConnection.RColCnx_SP_PlateType == value)
						return;

					// The key is cast to PlateComponentType; the list below offers only 0 and 1.
					mConnection.RColCnx_SP_PlateType = (SteelFrameConnectionElements.PlateComponentType)value;
					NotifyPropertiesChanged ();
				}
			}

			/// <summary>
			/// Two choices with keys 0 and 1, written back through the setter above.
			/// </summary>
			[PropertyValues(83)]
			public DisplayedKeyValuePair<int>[] RColCnx_SP_PlateTypeList 
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int> (0, NZSStrings.DROPDOWN_CAR_00000045),
						new DisplayedKeyValuePair<int> (1, NZSStrings.DROPDOWN_CAR_00000046),
					};
				}
			}

			[PropertyVisible(83)]
			public bool IsVisibleRColCnx_SP_PlateType
			{
				get
				{
					return mConnection.IsActive (83);
				}
			}

			/// <summary>
			/// Plate thickness, declared with a "20 mm" quantity specification.
			/// </summary>
			[PropertyAttribute(84, "LABEL_CAR_000000F2", typeof(NZSStrings), OrderIndex = 3, Html = "WSPlateAS", IsLeading = false)]
			[QuantitySpecifications ("20 mm")]
			public Quantity RColCnx_SP_tp
			{
				get
				{
					return mConnection.RColCnx_SP_tp;
				}
				set
				{
					if (mConnection.RColCnx_SP_tp == value)
						return;

					// The value is stored on the connection before NotifyPropertiesChanged runs.
					mConnection.RColCnx_SP_tp = value;
					NotifyPropertiesChanged ();
				}
			}

			[PropertyVisible(84)]
			public bool IsVisibleRColCnx_SP_tp
			{
				get
				{
					return mConnection.IsActive (84);
				}
			}

			/// <summary>
			/// The value is an article key string, and its choices come from
			/// RColCnx_SP_MaterialArticleContent through the shared element ID 85.
			/// </summary>
			[PropertyAttribute(85, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 4, Html = "MaterialAS-NZS", IsLeading = false)]
			public string RColCnx_SP_Material
			{
				get
				{
					return mConnection.RColCnx_SP_Material;
				}
				set
				{
					// String equality guards against redundant writes and notifications when the
					// same material is chosen again.
					if (mConnection.RColCnx_SP_Material == value)
						return;

					mConnection.RColCnx_SP_Material = value;
					NotifyPropertiesChanged ();
				}
			}

			[PropertyVisible(85)]
			public bool IsVisibleRColCnx_SP_Material
			{
				get
				{
					return mConnection.IsActive (85);
				}
			}

			/// <summary>
			/// The bolt key for element 86, whose choices come from
			/// RColCnx_SP_BP_bolts_boltArticleContent.
			/// </summary>
			[PropertyAttribute(86, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 5, Html = "BoltsAS", IsLeading = false)]
			public string RColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.RColCnx_SP_BP_bolts_bolt;
				}
				set
				{
					if (mConnection.RColCnx_SP_BP_bolts_bolt == value)
						return;

					mConnection.RColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged ();
				}
			}

			[PropertyVisible(86)]
			public bool IsVisibleRColCnx_SP_BP_bolts_bolt
			{
				get
				{
					return mConnection.IsActive (86);
				}
			}

			/// <summary>
			/// Hole type for the same bolts, exposed as an int so that the dropdown keys map onto
			/// HoleTypes.
			/// </summary>
			[PropertyAttribute(87, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32 (mConnection.RColCnx_SP_BP_bolts_bolt_HT);
				}
				set
				{
					if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_HT == value)
						return;

					// The key from the four-entry list below is cast to HoleTypes and stored
					// before the notification.
					mConnection.RColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
					NotifyPropertiesChanged ();
				}
			}

			/// <summary>
			/// Offers keys 0 to 3 in ascending order.
			/// </summary>
			[PropertyValues(87)]
			public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_HTList 
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]{
						new DisplayedKeyValuePair<int> (0, NZSStrings.DROPDOWN_CAR_0000000B),
						new DisplayedKeyValuePair<int> (1, NZSStrings.DROPDOWN_CAR_0000000C),
						new DisplayedKeyValuePair<int> (2, NZSStrings.DROPDOWN_CAR_0000000D),
						new DisplayedKeyValuePair<int> (3, NZSStrings.DROPDOWN_CAR_0000000E),
					};
				}
			}

			/// <summary>
			/// Like every visibility getter here, this one mirrors the connection's IsActive result
			/// for its own element ID.
			/// </summary>
			[PropertyVisible(87)]
			public bool IsVisibleRColCnx_SP_BP_bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive (87);
				}
			}

			#endregion
		}

		#endregion

	}
}
