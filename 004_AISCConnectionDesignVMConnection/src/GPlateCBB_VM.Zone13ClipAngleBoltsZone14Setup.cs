/*
 * Exposes connection input values to a property editor through two zone view models nested in
 * GPlateCBB_VM. Each property getter reads straight from the shared connection object. Each setter
 * writes back only when the new value differs, then calls NotifyPropertiesChanged so the editor
 * can refresh. A paired IsVisible property asks the connection whether the same numeric id is
 * active, and the second zone's IsAnyDataActive scans its whole id range. The second zone's
 * constructor builds one article factory per pick list from the connection database, and its
 * ArticleContent methods turn optional criteria into arrays of named items for those lists.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region Nested Classes
		partial class GPlateCBB_VM_Zone13: RegionZoneViewModel
		{
			//--------------------------------------------------------------------------------------------
			#region Properties
			[Property(385, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
			public int URColCnx_CA_BP_bolts_ncol
			{
				get
				{
					// The view model keeps no value of its own, so the editor always shows what
					// the connection currently stores for this input.
					return mConnection.URColCnx_CA_BP_bolts_ncol;
				}
				set
				{
					// This comparison means that writing back the same column count leaves the
					// connection untouched and raises no notification.
					if (mConnection.URColCnx_CA_BP_bolts_ncol != value)
					{
						mConnection.URColCnx_CA_BP_bolts_ncol = value;
						// The notification is raised after the write, so any handler that reads
						// properties in response sees the new value.
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(385)]
			public bool IsVisibleURColCnx_CA_BP_bolts_ncol
			{
				get
				{
					// Visibility uses id 385, the same id as the Property attribute above. If
					// either number changes, the other must change with it, or the field will show
					// or hide according to a different input's state.
					return mConnection.IsActive(385);
				}
			}
			[Property(386, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URColCnx_CA_BP_bolts_spaH
			{
				get
				{
					return mConnection.URColCnx_CA_BP_bolts_spaH;
				}
				set
				{
					// Quantity values are compared with Quantity's own != operator before the
					// write, following the same guard as the integer count above.
					if (mConnection.URColCnx_CA_BP_bolts_spaH != value)
					{
						mConnection.URColCnx_CA_BP_bolts_spaH = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(386)]
			public bool IsVisibleURColCnx_CA_BP_bolts_spaH
			{
				get
				{
					// Id 386 matches the spacing property's attribute, following the same pairing
					// rule as the other visibility properties.
					return mConnection.IsActive(386);
				}
			}
			[Property(387, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URColCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.URColCnx_CA_BP_bolts_spaV;
				}
				set
				{
					if (mConnection.URColCnx_CA_BP_bolts_spaV != value)
					{
						mConnection.URColCnx_CA_BP_bolts_spaV = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(387)]
			public bool IsVisibleURColCnx_CA_BP_bolts_spaV
			{
				get
				{
					return mConnection.IsActive(387);
				}
			}
			[Property(388, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.25 in")]
			public Quantity URColCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.URColCnx_CA_BP_Leh;
				}
				set
				{
					// This uses the same change guard as the other inputs, so an unchanged edge
					// distance raises no notification.
					if (mConnection.URColCnx_CA_BP_Leh != value)
					{
						mConnection.URColCnx_CA_BP_Leh = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(388)]
			public bool IsVisibleURColCnx_CA_BP_Leh
			{
				get
				{
					return mConnection.IsActive(388);
				}
			}
			[Property(389, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.25 in")]
			public Quantity URColCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.URColCnx_CA_BP_Lev;
				}
				set
				{
					if (mConnection.URColCnx_CA_BP_Lev != value)
					{
						mConnection.URColCnx_CA_BP_Lev = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(389)]
			public bool IsVisibleURColCnx_CA_BP_Lev
			{
				get
				{
					return mConnection.IsActive(389);
				}
			}
			[Property(390, "LABEL_SCR_00000185", typeof(AISCStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
			public string URColCnx_CA_BP_welds_Weld
			{
				get
				{
					// The weld is stored and returned as a plain string, with no conversion
					// between the connection and the editor.
					return mConnection.URColCnx_CA_BP_welds_Weld;
				}
				set
				{
					if (mConnection.URColCnx_CA_BP_welds_Weld != value)
					{
						mConnection.URColCnx_CA_BP_welds_Weld = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(390)]
			public bool IsVisibleURColCnx_CA_BP_welds_Weld
			{
				get
				{
					return mConnection.IsActive(390);
				}
			}
			[Property(391, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
			public int URColCnx_CA_BP_welds_Weld_D
			{
				get
				{
					return mConnection.URColCnx_CA_BP_welds_Weld_D;
				}
				set
				{
					// This integer is compared and stored as is, with no range check applied in
					// this view model.
					if (mConnection.URColCnx_CA_BP_welds_Weld_D != value)
					{
						mConnection.URColCnx_CA_BP_welds_Weld_D = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(391)]
			public bool IsVisibleURColCnx_CA_BP_welds_Weld_D
			{
				get
				{
					return mConnection.IsActive(391);
				}
			}
			[Property(392, "LABEL_SCR_00000186", typeof(AISCStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecifications("10.0 in")]
			public Quantity URColCnx_CA_SP_L
			{
				get
				{
					// This property is the last in this zone, at OrderIndex 48 and id 392.
					return mConnection.URColCnx_CA_SP_L;
				}
				set
				{
					if (mConnection.URColCnx_CA_SP_L != value)
					{
						mConnection.URColCnx_CA_SP_L = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(392)]
			public bool IsVisibleURColCnx_CA_SP_L
			{
				get
				{
					// Id 392 matches the length property's attribute above, so this property's
					// visibility follows that input's active state.
					return mConnection.IsActive(392);
				}
			}
			#endregion
		}
		[PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 1)]
		[PropertyGroup("LABEL_JOA_0000000C", typeof(AISCStrings), 2, 16)]
		[PropertyGroup("LABEL_SCR_00000190", typeof(AISCStrings), 17, 18)]
		[PropertyGroup("LABEL_SCR_00000191", typeof(AISCStrings), 19, 22)]
		[PropertyGroup("LABEL_SCR_00000098", typeof(AISCStrings), 23, 35)]
		[PropertyGroup("LABEL_SCR_00000192", typeof(AISCStrings), 36, 48)]
		partial class GPlateCBB_VM_Zone14: RegionZoneViewModel
		{
			//--------------------------------------------------------------------------------------------
			#region Class Fields
			private readonly IGPlateCBB mConnection;
			/// <summary>
			/// The database reference is kept so that the filter delegates built in the constructor
			/// can look items up by name each time they run.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;
			#endregion
			//--------------------------------------------------------------------------------------------
			#region Constructors
			public GPlateCBB_VM_Zone14(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				// mDatabase must be assigned before the factories are built, because each factory
				// constructor call reads a table from mDatabase. Moving this line down would make
				// those reads hit a null field.
				mDatabase = Database;
				// Only materials whose MaterialType is Steel pass this filter. The delegate
				// indexes mDatabase.Materials by item name when the factory calls it, not while
				// the constructor runs.
				mArticleFactoryURBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}
				);
				// The bolt and weld factories receive null where the material and section
				// factories receive a predicate.
				mArticleFactoryURBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// This weld factory is separate from the one before it, even though both draw on
				// the same table with a null filter, so each pick list has its own factory
				// instance.
				mArticleFactoryURBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item)
				{
					// A section passes if its Shape is either L or Angle. Each call indexes
					// Sections twice with the same name.
					return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.Angle;
				}
				);
				// This repeats the steel-only predicate of the first material factory. To change
				// which materials are allowed, both delegates must be edited.
				mArticleFactoryURBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}
				);
				mArticleFactoryURBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryURBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryURBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
			}
			#endregion
			//--------------------------------------------------------------------------------------------
			#region Methods
			public override bool IsAnyDataActive()
			{
				// The zone counts as active when any one of IDs 393 to 441 is active on the
				// connection. The list is written out in full, so a property id added to this zone
				// must also be added here, or the zone may be hidden while that property applies.
				foreach (int VARIABLE in new int[]{393, 394, 395, 396, 397, 398, 399, 400, 401, 402, 403, 404, 405, 406, 407, 408, 409, 410, 411, 412, 413, 414, 415, 416, 417, 418, 419, 420, 421, 422, 423, 424, 425, 426, 427, 428, 429, 430, 431, 432, 433, 434, 435, 436, 437, 438, 439, 440, 441})
				{
					// The method returns on the first active id. Only when all 49 ids from 393 to
					// 441 are inactive does the loop fall through to false.
					if (mConnection.IsActive(VARIABLE))
					{
						return true;
					}
				}
				return false;
			}
			#region ArticleContentProvider - URBeamCnx_SP_Material
			/// <summary>
			/// This field is readonly and assigned once in the constructor, so the provider below
			/// always uses the steel-filtered material factory.
			/// </summary>
			readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_SP_Material;

			/// <summary>
			/// The first attribute argument, 396, ties this provider to property id 396, which lies
			/// inside the range that IsAnyDataActive checks.
			/// </summary>
			[PropertyArticleItemsValues(396, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_SP_MaterialArticleContent(string[] Criteria)
			{
				// Criteria are matched by count. With null, no criterion is passed. With one
				// element, only Criteria[0] is passed. With two or more, only the first two are
				// passed. For example, {"A","B","C"} calls CreateCollection("A","B"), and "C" is
				// ignored.
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_SP_Material.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_SP_BP_bolts_bolt
			readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;

			[PropertyArticleItemsValues(397, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
			{
				// This uses the same criteria handling as the material provider, but it draws on
				// the bolt factory, which was built without a predicate.
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_SP_SP_welds_Weld
			readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_SP_SP_welds_Weld;

			[PropertyArticleItemsValues(407, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
			{
				// This is the same null, one-criterion and two-criterion dispatch as the other
				// providers, applied to the weld factory for id 407.
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_DW_BP_welds_Weld
			readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;

			/// <summary>
			/// Id 410 shares the label LABEL_SCR_00000277 with the other weld providers, but it
			/// uses its own factory instance.
			/// </summary>
			[PropertyArticleItemsValues(410, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_CA_Angle
			readonly ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBeamCnx_CA_Angle;

			/// <summary>
			/// This provider serves id 412 from the section factory, so the list it returns
			/// contains only L or Angle shapes.
			/// </summary>
			[PropertyArticleItemsValues(412, "LABEL_SCR_00000275", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_CA_AngleArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_CA_Material
			readonly ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_CA_Material;

			/// <summary>
			/// This provider, for id 413, uses the second steel-only material factory rather than
			/// the one for id 396.
			/// </summary>
			[PropertyArticleItemsValues(413, "LABEL_SCR_00000276", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_CA_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_CA_Material.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_CA_SP_bolts_bolt
			readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;

			/// <summary>
			/// The label LABEL_SCR_0000007F is shared by the three bolt providers, for ids 397, 418
			/// and 430.
			/// </summary>
			[PropertyArticleItemsValues(418, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_CA_SP_welds_Weld
			readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_SP_welds_Weld;

			[PropertyArticleItemsValues(427, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
			{
				// Id 427 uses the same dispatch as the other providers. Criteria beyond the second
				// element are dropped.
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_CA_BP_bolts_bolt
			readonly ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;

			[PropertyArticleItemsValues(430, "LABEL_SCR_0000007F", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
			{
				// This is the bolt list for id 430, served by the last bolt factory built in the
				// constructor.
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#region ArticleContentProvider - URBeamCnx_CA_BP_welds_Weld
			readonly ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_BP_welds_Weld;

			[PropertyArticleItemsValues(439, "LABEL_SCR_00000277", typeof(AISCStrings))]
			public NameImagePair[] URBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
			{
				// This is the last provider in the zone, for id 439, which lies near the top of
				// the 393 to 441 range that IsAnyDataActive scans.
				if (Criteria == null)
					return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection();
				else if (Criteria.Length <= 1)
					return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
				else
					return mArticleFactoryURBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
			}
			#endregion
			#endregion
			//--------------------------------------------------------------------------------------------
			#region Properties
			[Property(393, "LABEL_SCR_000001AC", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
			public int URBeamCnx_ClipType
			{
				get
				{
					// Convert.ToInt32 turns the enum into its underlying number, which is the key
					// the dropdown list matches. For example, a stored value whose number is 2
					// selects the entry keyed 2.
					return Convert.ToInt32(mConnection.URBeamCnx_ClipType);
				}
				set
				{
					// The stored enum is cast to int before comparing, so a selection that matches
					// the current value raises no notification.
					if ((int)mConnection.URBeamCnx_ClipType != value)
					{
						// The int-to-enum cast accepts any integer. A value outside the list keys
						// 1 to 3 would be stored as that number.
						mConnection.URBeamCnx_ClipType = (GussetConnectorType)value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyValues(393)]
			public DisplayedKeyValuePair<int>[] URBeamCnx_ClipTypeList
			{
				get
				{
					// A new array is built on each read. Keys 1, 2 and 3 pair with three dropdown
					// strings, and the key the user picks reaches the setter above.
					return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000002), new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000003), new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000004)}
					;
				}
			}
			[PropertyVisible(393)]
			public bool IsVisibleURBeamCnx_ClipType
			{
				get
				{
					// Id 393 is the first id in the IsAnyDataActive list, and the clip type uses
					// it both for its own visibility and for the zone's.
					return mConnection.IsActive(393);
				}
			}
			[Property(394, "LABEL_SCR_000001AD", typeof(AISCStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
			[QuantitySpecifications("0.5 in")]
			public Quantity URBrace_GussetPlate_sB
			{
				get
				{
					return mConnection.URBrace_GussetPlate_sB;
				}
				set
				{
					// The setback is compared before the write, so re-entering the same quantity
					// leaves the connection unchanged.
					if (mConnection.URBrace_GussetPlate_sB != value)
					{
						mConnection.URBrace_GussetPlate_sB = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(394)]
			public bool IsVisibleURBrace_GussetPlate_sB
			{
				get
				{
					return mConnection.IsActive(394);
				}
			}
			[Property(395, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("0.25 in")]
			public Quantity URBeamCnx_SP_tp
			{
				get
				{
					// The plate thickness is read directly from the connection, with no unit
					// conversion in this view model.
					return mConnection.URBeamCnx_SP_tp;
				}
				set
				{
					if (mConnection.URBeamCnx_SP_tp != value)
					{
						mConnection.URBeamCnx_SP_tp = value;
						NotifyPropertiesChanged();
					}
				}
			}
			[PropertyVisible(395)]
			public bool IsVisibleURBeamCnx_SP_tp
			{
				get
				{
					// Id 395 matches the thickness property's attribute. Changing one id without
					// the other would tie this property's visibility to the wrong input.
					return mConnection.IsActive(395);
				}
			}
			#endregion
		}
		#endregion
	}
}
