/*
 * A zone view model for a gusset plate connection that exposes the branch inputs with property IDs
 * 166 to 236 to a property editor, reading and writing each value on the connection passed to its
 * constructor. The constructor stores the connection and database and builds one article factory
 * per pick list, so it must run before any ArticleContent method is called. Each property setter
 * returns early when the value is unchanged and otherwise writes through and calls
 * NotifyPropertiesChanged. Visibility comes from the connection's IsActive for the same id, and
 * IsAnyDataActive decides whether the zone is drawn at all.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural;
using CSAConnectionDesignVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
	/// <summary>
	/// The view model for a Gusset Plate TGB connection 
	/// It implements the IConnectionViewModel interface
	/// </summary>
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// Builds the pick-list factories from the database catalogues: material lists keep
			/// only steel, section lists keep only one shape, and weld and bolt lists get no
			/// activity delegate.
			/// </summary>
			public GussetPlateTGB_VM_Zone12(IGussetPlateTGB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				// mDatabase has to be set here, ahead of the factories, because each one is built
				// from a catalogue read through mDatabase and each filter delegate reads mDatabase
				// again when it runs.
				mDatabase = Database;
				// The delegate runs on each item name the factory tests and looks the name up in
				// mDatabase.Materials at that moment; an item is active only when its MaterialType
				// is Steel. The end plate, cover plates, tie-rod plate, claw and splice material
				// lists below use the same test.
				mArticleFactoryUBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}));
				// The end tee section list offers only catalogue sections whose shape is
				// T.
				mArticleFactoryUBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.T;
				}));
				mArticleFactoryUBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}));
				mArticleFactoryUBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}));
				// Weld and bolt factories receive null instead of an activity delegate, so no
				// material or shape test is applied to these catalogues here.
				mArticleFactoryUBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryUBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryUBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}));
				mArticleFactoryUBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				mArticleFactoryUBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
				// The claw angle list offers only sections whose shape is L.
				mArticleFactoryUBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Sections[Item].Shape == SectionShapes.L;
				}));
				mArticleFactoryUBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}));
				mArticleFactoryUBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
				mArticleFactoryUBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, new IsActiveArticleItemDelegate(delegate(string Item)
				{
					return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
				}));
				mArticleFactoryUBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
			}

			/// <summary>
			/// Is any data active used to check if the VMData is active
			/// If one or more of the properties is active the VMData is drawn
			/// </summary>
			/// <returns>Returns true if any data is active, otherwise returns false</returns>
			public override bool IsAnyDataActive()
			{
				// Property IDs 166 to 236 are the ones this zone owns; the zone is drawn when any
				// one of them is active. An id that is added to this zone but left out of the list
				// will not make the zone show on its own.
				foreach (int item in new int[]
				{
					166,
					167,
					168,
					169,
					170,
					171,
					172,
					173,
					174,
					175,
					176,
					177,
					178,
					179,
					180,
					181,
					182,
					183,
					184,
					185,
					186,
					187,
					188,
					189,
					190,
					191,
					192,
					193,
					194,
					195,
					196,
					197,
					198,
					199,
					200,
					201,
					202,
					203,
					204,
					205,
					206,
					207,
					208,
					209,
					210,
					211,
					212,
					213,
					214,
					215,
					216,
					217,
					218,
					219,
					220,
					221,
					222,
					223,
					224,
					225,
					226,
					227,
					228,
					229,
					230,
					231,
					232,
					233,
					234,
					235,
					236,
				})
				{
					// The first active id ends the scan. If none of the IDs is active, the loop
					// falls through and the zone stays hidden.
					if (mConnection.IsActive(item))
						return true;
				}
				return false;
			}

			#region UBranch_DC_EndTeeConnectorMaterial

			/// <summary>
			/// Links this method to property id 172, the end tee connector material input further
			/// down, so the editor fills that input's drop-down with the steel-only list.
			/// </summary>
			[PropertyArticleItemsValues(172, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
			{
				// Criteria picks the overload: null asks for the full collection, one entry passes
				// a single criterion, and two or more pass only the first two. For example, {"A",
				// "B", "C"} calls CreateCollection("A", "B") and "C" is not used.
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_EndTeeSection

			/// <summary>
			/// Feeds property id 173, the end tee section input below, from the T-only section
			/// factory, with the same criteria dispatch as the method above.
			/// </summary>
			[PropertyArticleItemsValues(173, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_EndPlateMaterial

			/// <summary>
			/// Supplies the steel-only material list for property id 176; null, one-entry and
			/// longer criteria arrays are handled as in the id 172 method.
			/// </summary>
			[PropertyArticleItemsValues(176, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_CoverPlatesMaterial

			/// <summary>
			/// Supplies the steel-only material list for property id 178, with the same criteria
			/// dispatch.
			/// </summary>
			[PropertyArticleItemsValues(178, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_EndWeld

			/// <summary>
			/// Supplies the weld list for property id 181 from a factory built with no activity
			/// delegate.
			/// </summary>
			[PropertyArticleItemsValues(181, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_EndWeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_EndWeld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_Bolts_bolt

			/// <summary>
			/// Supplies the bolt list for property id 188; no delegate was given to this factory.
			/// </summary>
			[PropertyArticleItemsValues(188, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_TieRod_PlateMaterial

			/// <summary>
			/// Supplies the steel-only material list for property id 199.
			/// </summary>
			[PropertyArticleItemsValues(199, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_TieRod_Weld

			/// <summary>
			/// Supplies the weld list for property id 202.
			/// </summary>
			[PropertyArticleItemsValues(202, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_DC_Weld

			/// <summary>
			/// Supplies the weld list for property id 209; it draws on its own factory, separate
			/// from those for ids 181 and 202.
			/// </summary>
			[PropertyArticleItemsValues(209, "LABEL_DEP_00000051", typeof(CSAStrings))]
			public NameImagePair[] UBranch_DC_WeldArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_DC_Weld.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_Claw_Angle

			/// <summary>
			/// Supplies the sections for property id 212. They are filtered to L.
			/// </summary>
			[PropertyArticleItemsValues(212, "LABEL_DEP_0000004C", typeof(CSAStrings))]
			public NameImagePair[] UBranch_Claw_AngleArticleContent(string[] Criteria)
			{
				// Null, one-entry and longer criteria arrays are handled the same way as in the
				// other list methods.
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_Claw_Angle.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_Claw_Material

			/// <summary>
			/// Supplies the steel-only material list for property id 213.
			/// </summary>
			[PropertyArticleItemsValues(213, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] UBranch_Claw_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_Claw_Material.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_Claw_Bolts_bolt

			/// <summary>
			/// Supplies the bolt list for property id 215.
			/// </summary>
			[PropertyArticleItemsValues(215, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public NameImagePair[] UBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_Splice_Material

			/// <summary>
			/// Supplies the steel-only material list for property id 224.
			/// </summary>
			[PropertyArticleItemsValues(224, "LABEL_DEP_0000004D", typeof(CSAStrings))]
			public NameImagePair[] UBranch_Splice_MaterialArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_Splice_Material.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion
			#region UBranch_Splice_Bolts_bolt

			/// <summary>
			/// Supplies the bolt list for property id 225, the last pick list in this zone.
			/// </summary>
			[PropertyArticleItemsValues(225, "LABEL_DEP_00000030", typeof(CSAStrings))]
			public NameImagePair[] UBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
			{
				if (Criteria == null)
				{
					return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection();
				}
				else if (Criteria.Length == 1)
				{
					return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
				}
				else
				{
					return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
				}
			}
			#endregion

			#region UBranch_DC_Welded

			/// <summary>
			/// OrderIndex sets the position of this input within the zone. The indexes 0 to 7 of
			/// these entries follow the property IDs 166 to 173.
			/// </summary>
			[PropertyAttribute(166, "LABEL_DEP_0000002F", typeof(CSAStrings), OrderIndex = 0, Html = "BoltedWelded", IsLeading = false)]
			public int UBranch_DC_Welded
			{
				get
				{
					// The connection stores a ConnectionTypes value, and Convert.ToInt32 turns it
					// into the integer key that the editor matches against the keys in the list
					// below.
					return Convert.ToInt32(mConnection.UBranch_DC_Welded);
				}
				set
				{
					// Comparing as integers before writing keeps an unchanged selection from
					// writing the connection again and from raising a change notification.
					if (Convert.ToInt32(mConnection.UBranch_DC_Welded) == value)
						return;
					// The integer key from the drop-down, 1 or 2, is cast straight to
					// ConnectionTypes; a C# enum cast accepts any int, so the list below is what
					// limits the choices.
					mConnection.UBranch_DC_Welded = (ConnectionTypes)value;
					// Notification comes after the write, so anything refreshed in response, such
					// as the IsVisible properties calling IsActive, reads the new connection
					// state.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The keys 1 and 2 are the integers the setter above receives and casts; the captions
			/// come from CSAStrings, and a new array is built on each read.
			/// </summary>
			[PropertyValues(166)]
			public DisplayedKeyValuePair<Int32>[] UBranch_DC_WeldedList { get { return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B) }; } }

			/// <summary>
			/// Visibility is asked of the connection for the same id 166 that IsAnyDataActive
			/// scans, so the input and the zone follow the same activity rule.
			/// </summary>
			[PropertyVisible(166)]
			public Boolean IsVisibleUBranch_DC_Welded { get { return mConnection.IsActive(166); } }
			#endregion
			#region UBranch_DC_EndConnectionType

			[PropertyAttribute(167, "LABEL_SER_0000004D", typeof(CSAStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
			public int UBranch_DC_EndConnectionType
			{
				get
				{
					// Converts the stored HollowSectionEndConnectionType to the integer key used
					// by the drop-down.
					return Convert.ToInt32(mConnection.UBranch_DC_EndConnectionType);
				}
				set
				{
					if (Convert.ToInt32(mConnection.UBranch_DC_EndConnectionType) == value)
						return;
					// The selected key is cast to HollowSectionEndConnectionType and stored; the
					// notification that follows lets inputs that depend on this choice re-check
					// their visibility.
					mConnection.UBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The keys are listed as 0, 2, 4, 1, 3, 5, 6, so the drop-down order differs from
			/// numeric order; the setter receives the key, not the position, so reordering entries
			/// does not change what is stored.
			/// </summary>
			[PropertyValues(167)]
			public DisplayedKeyValuePair<Int32>[] UBranch_DC_EndConnectionTypeList { get { return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_MAR_00000007),new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_SER_00000016),new DisplayedKeyValuePair<int>(4, CSAStrings.DROPDOWN_SER_00000017),new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000005),new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_SER_00000018),new DisplayedKeyValuePair<int>(5, CSAStrings.DROPDOWN_SER_00000019),new DisplayedKeyValuePair<int>(6, CSAStrings.DROPDOWN_SER_0000001A) }; } }

			[PropertyVisible(167)]
			public Boolean IsVisibleUBranch_DC_EndConnectionType { get { return mConnection.IsActive(167); } }
			#endregion
			#region UBranch_s

			/// <summary>
			/// This is the only property here flagged IsLeading = true, and the only Quantity,
			/// carrying the quantity specification "20 mm" given in the attribute below.
			/// </summary>
			[PropertyAttribute(168, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
			[QuantitySpecificationsAttribute("20 mm")]
			public Quantity UBranch_s
			{
				get
				{
					return mConnection.UBranch_s;
				}
				set
				{
					// The comparison uses Quantity's equality, so writing back an equal quantity
					// leaves the connection untouched and raises no notification.
					if (mConnection.UBranch_s == value)
						return;
					mConnection.UBranch_s = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(168)]
			public Boolean IsVisibleUBranch_s { get { return mConnection.IsActive(168); } }
			#endregion
			#region UBranch_WithAngles

			/// <summary>
			/// A true/false switch stored directly on the connection; changing it notifies, so
			/// inputs whose activity depends on it can re-evaluate IsActive.
			/// </summary>
			[PropertyAttribute(169, "LABEL_SER_0000004B", typeof(CSAStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
			public Boolean UBranch_WithAngles
			{
				get
				{
					return mConnection.UBranch_WithAngles;
				}
				set
				{
					if (mConnection.UBranch_WithAngles == value)
						return;
					mConnection.UBranch_WithAngles = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(169)]
			public Boolean IsVisibleUBranch_WithAngles { get { return mConnection.IsActive(169); } }
			#endregion
			#region UBranch_WithPlates

			/// <summary>
			/// Works like UBranch_WithAngles above: the value is stored on the connection only when
			/// it differs, and the change is then notified.
			/// </summary>
			[PropertyAttribute(170, "LABEL_SER_0000004C", typeof(CSAStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
			public Boolean UBranch_WithPlates
			{
				get
				{
					return mConnection.UBranch_WithPlates;
				}
				set
				{
					if (mConnection.UBranch_WithPlates == value)
						return;
					mConnection.UBranch_WithPlates = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(170)]
			public Boolean IsVisibleUBranch_WithPlates { get { return mConnection.IsActive(170); } }
			#endregion
			#region UBranch_DC_EndTeeConnectorType

			[PropertyAttribute(171, "LABEL_SER_0000004E", typeof(CSAStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
			public int UBranch_DC_EndTeeConnectorType
			{
				get
				{
					// Converts the stored EndTeeConnectorType to the integer key 0 or 1 offered by
					// the list below.
					return Convert.ToInt32(mConnection.UBranch_DC_EndTeeConnectorType);
				}
				set
				{
					if (Convert.ToInt32(mConnection.UBranch_DC_EndTeeConnectorType) == value)
						return;
					// The key is cast to EndTeeConnectorType before storing, using the same
					// pattern as the other drop-down inputs in this zone.
					mConnection.UBranch_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Two entries with keys 0 and 1; a new array is created on each read.
			/// </summary>
			[PropertyValues(171)]
			public DisplayedKeyValuePair<Int32>[] UBranch_DC_EndTeeConnectorTypeList { get { return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_SER_00000006),new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_SER_00000007) }; } }

			[PropertyVisible(171)]
			public Boolean IsVisibleUBranch_DC_EndTeeConnectorType { get { return mConnection.IsActive(171); } }
			#endregion
			#region UBranch_DC_EndTeeConnectorMaterial

			/// <summary>
			/// The value is a material name, and the editor fills its choices from the steel-only
			/// list bound to id 172 by UBranch_DC_EndTeeConnectorMaterialArticleContent.
			/// </summary>
			[PropertyAttribute(172, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 6, Html = "MaterialCSA", IsLeading = false)]
			public String UBranch_DC_EndTeeConnectorMaterial
			{
				get
				{
					return mConnection.UBranch_DC_EndTeeConnectorMaterial;
				}
				set
				{
					// Strings are compared by value here, so re-selecting the same material name
					// does nothing.
					if (mConnection.UBranch_DC_EndTeeConnectorMaterial == value)
						return;
					mConnection.UBranch_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(172)]
			public Boolean IsVisibleUBranch_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(172); } }
			#endregion
			#region UBranch_DC_EndTeeSection

			/// <summary>
			/// The value is a section name, and the editor fills its choices from the T-shape list
			/// bound to id 173 by UBranch_DC_EndTeeSectionArticleContent.
			/// </summary>
			[PropertyAttribute(173, "LABEL_DEP_0000006E", typeof(CSAStrings), OrderIndex = 7, Html = "SectionTEN", IsLeading = false)]
			public String UBranch_DC_EndTeeSection
			{
				get
				{
					return mConnection.UBranch_DC_EndTeeSection;
				}
				set
				{
					// This name is not checked against the T filter either.
					if (mConnection.UBranch_DC_EndTeeSection == value)
						return;
					// The connection keeps the name string as given; any lookup of the section in
					// the database happens outside this view model.
					mConnection.UBranch_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// As with the other inputs, the visibility check and IsAnyDataActive both ask the
			/// connection about id 173.
			/// </summary>
			[PropertyVisible(173)]
			public Boolean IsVisibleUBranch_DC_EndTeeSection { get { return mConnection.IsActive(173); } }
			#endregion
		}
	}
}
