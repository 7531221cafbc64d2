/*
 * Binds one zone of a gusset-plate connection to a property editor: each property reads and writes
 * straight through to the connection held in mConnection, and each is tied by its attribute to a
 * numeric ID. A property is shown only while mConnection.IsActive reports its ID active, and the
 * zone as a whole counts as having data when any ID in its range is active. Setters return early
 * on an unchanged value; otherwise they store the value and call NotifyPropertiesChanged for the
 * whole zone. The ArticleContent methods serve pick lists for material, bolt, weld and angle
 * properties from factories built once in the constructor, so the constructor must run before any
 * binding. Integer dropdown properties cast between Int32 and an enum and offer a fixed list of
 * keys.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ASConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ASConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Represents a 'Connector' Zone in GPlateCBB
        /// </summary>
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Builds one ArticleCollectionFactory per pick-list property, so no two properties
            /// share a factory instance, even where the source and filter are the same.
            /// </summary>
            public GPlateCBB_VM_Zone13(IGPlateCBB Connection, IConnectionDatabase Database)
            {
                mConnection = Connection;
                // mDatabase must be assigned before the factory lines below, because they read
                // mDatabase.Materials, Bolts, Welds and Sections as constructor arguments. The
                // predicate delegates also read mDatabase by name each time they run.
                this.mDatabase = Database;
                // The predicate keeps an item only if the material it names has MaterialType
                // Steel. The material is looked up again in mDatabase.Materials for every item
                // tested.
                mArticleFactoryURColCnx_SP_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, delegate(String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                // Bolt and weld factories get null instead of a predicate, unlike the material and
                // angle factories.
                mArticleFactoryURColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds, null);
                // Keeps a section when its Shape is either EA or Angle. Each item name is looked
                // up in mDatabase.Sections twice, once per comparison.
                mArticleFactoryURColCnx_CA_Angle = new ArticleCollectionFactory<Section,SectionFilter>(mDatabase.Sections, delegate(String Item) { return mDatabase.Sections[Item].Shape == SectionShapes.EA || mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
                // Has the same steel-only predicate as the SP material factory but is a separate
                // instance that serves ID 349.
                mArticleFactoryURColCnx_CA_Material = new ArticleCollectionFactory<Material,MaterialFilter>(mDatabase.Materials, delegate(String Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
                mArticleFactoryURColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds, null);
                mArticleFactoryURColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt,BoltFilter>(mDatabase.Bolts, null);
                mArticleFactoryURColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld,WeldFilter>(mDatabase.Welds, null);

            }
            /// <summary>
            /// Reports whether any property of this zone is active on the connection. The IDs
            /// checked run from 328 to 377 and cover the whole zone, including IDs whose properties
            /// are not bound in this file.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The id list must match the IDs used in the property attributes below. An id
                // missing from the list hides a zone whose only active input is that id.
                foreach (int id in new int[] {328, 329, 330, 331, 332, 333, 334, 335, 336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354, 355, 356, 357, 358, 359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377})
                {
                    // Returns at the first active ID, so the order of the list only affects how
                    // many IDs are checked.
                    if(mConnection.IsActive(id))
                        return true;
                }
                // Reached only when no ID in the list is active.
                return false;
            }
    #region VM data binding


			/// <summary>
			/// Handles the data binding for property 'Material'
			/// </summary>
			[PropertyArticleItemsValues(332, "LABEL_SER_00000053", typeof(ASStrings))]
			public NameImagePair[] URColCnx_SP_MaterialArticleContent(String[] Criteria)
			{
				// With no criteria, the factory is asked for its unnarrowed collection.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_SP_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					// With a single criterion, only that value is passed to the factory.
					return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0]);
                }
                else
                {
					// With two or more criteria, only the first two are passed. For example,
					// {"a","b","c"} calls CreateCollection("a","b"), and "c" is ignored.
					return mArticleFactoryURColCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property ' Bolts'
			/// </summary>
			[PropertyArticleItemsValues(333, "LABEL_SER_0000003A", typeof(ASStrings))]
			public NameImagePair[] URColCnx_SP_BP_bolts_boltArticleContent(String[] Criteria)
			{
				// Uses the same three-way dispatch on Criteria as the material list, served from
				// the bolt factory that has no predicate. ID 333 is shared with the
				// URColCnx_SP_BP_bolts_bolt string property below.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property ' Welds'
			/// </summary>
			[PropertyArticleItemsValues(343, "LABEL_SER_00000057", typeof(ASStrings))]
			public NameImagePair[] URColCnx_SP_SP_welds_WeldArticleContent(String[] Criteria)
			{
				// Same dispatch as above, served from the SP weld factory for ID 343. The label
				// matches the other weld lists.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property ' Welds'
			/// </summary>
			[PropertyArticleItemsValues(346, "LABEL_SER_00000057", typeof(ASStrings))]
			public NameImagePair[] URColCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
			{
				// Same dispatch, served from the DW weld factory for ID 346.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property 'Angle'
			/// </summary>
			[PropertyArticleItemsValues(348, "LABEL_SER_00000052", typeof(ASStrings))]
			public NameImagePair[] URColCnx_CA_AngleArticleContent(String[] Criteria)
			{
				// Same dispatch, served from the angle factory, so only EA or Angle sections are
				// offered for ID 348.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_CA_Angle.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property ' Material'
			/// </summary>
			[PropertyArticleItemsValues(349, "LABEL_SER_00000053", typeof(ASStrings))]
			public NameImagePair[] URColCnx_CA_MaterialArticleContent(String[] Criteria)
			{
				// Same dispatch, served from the second steel-only material factory for ID 349.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_CA_Material.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property 'Angle Bolts'
			/// </summary>
			[PropertyArticleItemsValues(354, "LABEL_SER_0000003A", typeof(ASStrings))]
			public NameImagePair[] URColCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
			{
				// Same dispatch, served from the CA SP bolt factory for ID 354.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property ' Welds'
			/// </summary>
			[PropertyArticleItemsValues(363, "LABEL_SER_00000057", typeof(ASStrings))]
			public NameImagePair[] URColCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
			{
				// Same dispatch, served from the CA SP weld factory for ID 363.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property ' Bolts'
			/// </summary>
			[PropertyArticleItemsValues(366, "LABEL_SER_0000003A", typeof(ASStrings))]
			public NameImagePair[] URColCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
			{
				// Same dispatch, served from the CA BP bolt factory for ID 366.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// Handles the data binding for property ' Welds'
			/// </summary>
			[PropertyArticleItemsValues(375, "LABEL_SER_00000057", typeof(ASStrings))]
			public NameImagePair[] URColCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
			{
				// Same dispatch, served from the CA BP weld factory for ID 375. This is the
				// highest ID bound in this zone, although the activity check runs to 377.
				if (Criteria == null)
                {
					return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
					return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                }
                else
                {
					return mArticleFactoryURColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
                }
            }

			/// <summary>
			/// The clip type
			/// </summary>
			[Property(328, "LABEL_SER_0000019A", typeof(ASStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector")]
			public Int32 URColCnx_ClipType
			{
				// Convert.ToInt32 on the enum yields its underlying numeric value, which is the
				// key the dropdown list below uses.
				get { return Convert.ToInt32(mConnection.URColCnx_ClipType); }
				set 
				{
					// Both sides are compared as integers. An unchanged value returns before any
					// notification, which avoids a redundant refresh of the zone.
					if((Int32)mConnection.URColCnx_ClipType == value)
						return;
					// The integer is cast to GussetConnectorType without a range check. C# stores
					// a value outside the listed keys 0 to 4 as-is.
					mConnection.URColCnx_ClipType = (GussetConnectorType)value;
					// Changing the connector type can switch other IDs on or off, so all
					// properties are re-notified rather than just this one.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Supplies the dropdown entries for ID 328. Each key is the integer that the setter
			/// receives and casts to GussetConnectorType.
			/// </summary>
			[PropertyValues(328)]
			public DisplayedKeyValuePair<Int32>[] URColCnx_ClipTypeList
			{
				get
				{
					// Returns five entries with keys 0 to 4. A new array is built on every get.
					return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000002A), new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_MAD_00000008), new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_00000068), new DisplayedKeyValuePair<Int32>(3, ASStrings.DROPDOWN_SER_00000069), new DisplayedKeyValuePair<Int32>(4, ASStrings.DROPDOWN_MAD_00000007)};
				}
			}
			/// <summary>
			/// IsActive is queried on every get, so visibility follows the connection's current
			/// state after each notification.
			/// </summary>
			[PropertyVisible(328)]
			public bool IsVisibleURColCnx_ClipType { get { return mConnection.IsActive(328); } }

			/// <summary>
			/// The end projection
			/// </summary>
			[Property(329, "LABEL_SER_0000012A", typeof(ASStrings), OrderIndex = 1, Html = "EndProjectionEN")]
			[QuantitySpecifications("20.0 mm")]
			public Quantity URBrace_GussetPlate_sC
			{
				// The Quantity is returned as stored on the connection. This property does no unit
				// conversion of its own.
				get { return mConnection.URBrace_GussetPlate_sC; }
				set 
				{
					// Uses Quantity's == operator to decide whether the value changed. An equal
					// value causes no write and no notification.
					if(mConnection.URBrace_GussetPlate_sC == value)
						return;
					mConnection.URBrace_GussetPlate_sC = value;
					// Re-notifies the whole zone, like every other setter here, so visibility of
					// other IDs can update after this value changes.
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(329)]
			public bool IsVisibleURBrace_GussetPlate_sC { get { return mConnection.IsActive(329); } }

			/// <summary>
			/// The plate type
			/// </summary>
			[Property(330, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 2, Html = "PlateComponentType")]
			public Int32 URColCnx_SP_PlateType
			{
				// Exposes the PlateComponentType enum as its numeric value for the dropdown bound
				// to ID 330.
				get { return Convert.ToInt32(mConnection.URColCnx_SP_PlateType); }
				set 
				{
					if((Int32)mConnection.URColCnx_SP_PlateType == value)
						return;
					// The integer from the editor is cast to PlateComponentType. The list below
					// offers only keys 0 and 1.
					mConnection.URColCnx_SP_PlateType = (PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(330)]
			public DisplayedKeyValuePair<Int32>[] URColCnx_SP_PlateTypeList
			{
				get
				{
					// Returns two entries, with keys 0 and 1.
					return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_00000043), new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_00000044)};
				}
			}
			[PropertyVisible(330)]
			public bool IsVisibleURColCnx_SP_PlateType { get { return mConnection.IsActive(330); } }

			/// <summary>
			/// The t p
			/// </summary>
			[Property(331, "LABEL_MAD_0000001C", typeof(ASStrings), OrderIndex = 3, Html = "WSPlateAS")]
			[QuantitySpecifications("6.0 mm")]
			public Quantity URColCnx_SP_tp
			{
				// Plate thickness passes straight through. The setter below checks only for
				// equality, not for the value's range.
				get { return mConnection.URColCnx_SP_tp; }
				set 
				{
					if(mConnection.URColCnx_SP_tp == value)
						return;
					mConnection.URColCnx_SP_tp = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(331)]
			public bool IsVisibleURColCnx_SP_tp { get { return mConnection.IsActive(331); } }

			/// <summary>
			/// The material
			/// </summary>
			[Property(332, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 4, Html = "MaterialAS-NZS")]
			public String URColCnx_SP_Material
			{
				// Holds the material name as a string. The setter does not check it against the
				// steel-only list; that list is served separately by
				// URColCnx_SP_MaterialArticleContent under the same ID 332.
				get { return mConnection.URColCnx_SP_Material; }
				set 
				{
					if(mConnection.URColCnx_SP_Material == value)
						return;
					// Any string, including one that is not in the database, is stored unchanged.
					mConnection.URColCnx_SP_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(332)]
			public bool IsVisibleURColCnx_SP_Material { get { return mConnection.IsActive(332); } }

			/// <summary>
			/// The bolts
			/// </summary>
			[Property(333, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 5, Html = "BoltsAS")]
			public String URColCnx_SP_BP_bolts_bolt
			{
				// Holds the bolt name for ID 333. Its choices come from
				// URColCnx_SP_BP_bolts_boltArticleContent.
				get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
				set 
				{
					if(mConnection.URColCnx_SP_BP_bolts_bolt == value)
						return;
					mConnection.URColCnx_SP_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(333)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt { get { return mConnection.IsActive(333); } }

			/// <summary>
			/// The bolts hole type
			/// </summary>
			[Property(334, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 6, Html = "HoleSlotAllCodes")]
			public Int32 URColCnx_SP_BP_bolts_bolt_HT
			{
				// Exposes the HoleTypes enum as an integer key for the dropdown bound to ID 334.
				get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
				set 
				{
					if((Int32)mConnection.URColCnx_SP_BP_bolts_bolt_HT == value)
						return;
					// The cast to HoleTypes is not range-checked. The dropdown list below offers
					// keys 0 to 3.
					mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(334)]
			public DisplayedKeyValuePair<Int32>[] URColCnx_SP_BP_bolts_bolt_HTList
			{
				get
				{
					// Returns four entries with keys 0 to 3. Both hole-related properties point to
					// the same help topic.
					return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<Int32>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<Int32>(3, ASStrings.DROPDOWN_SER_00000010)};
				}
			}
			[PropertyVisible(334)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(334); } }

			/// <summary>
			/// The vertical hole slotting
			/// </summary>
			[Property(335, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 7, Html = "HoleSlotAllCodes")]
			public Int32 URColCnx_SP_BP_bolts_bolt_VertSlot
			{
				// Exposes the SlotDirection enum as an integer for ID 335.
				get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
				set 
				{
					if((Int32)mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == value)
						return;
					// The integer is cast to SlotDirection. The list offers only keys 0 and 1.
					mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(335)]
			public DisplayedKeyValuePair<Int32>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
			{
				get
				{
					// Returns two entries, with keys 0 and 1.
					return new DisplayedKeyValuePair<Int32>[] { new DisplayedKeyValuePair<Int32>(0, ASStrings.DROPDOWN_SER_0000005B), new DisplayedKeyValuePair<Int32>(1, ASStrings.DROPDOWN_SER_0000005C)};
				}
			}
			[PropertyVisible(335)]
			public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(335); } }

			/// <summary>
			/// The bolts nrow
			/// </summary>
			[Property(336, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 8, Html = "WSPlateAS")]
			public Int32 URColCnx_SP_BP_bolts_nrow
			{
				// The row count is a plain Int32 with no enum or unit. The setter passes zero or
				// negative values through unchanged.
				get { return mConnection.URColCnx_SP_BP_bolts_nrow; }
				set 
				{
					if(mConnection.URColCnx_SP_BP_bolts_nrow == value)
						return;
					// Stores the value as given. Any limit on the number of rows is not enforced
					// in this setter.
					mConnection.URColCnx_SP_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(336)]
			public bool IsVisibleURColCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(336); } }

			/// <summary>
			/// The bolts ncol
			/// </summary>
			[Property(337, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 9, Html = "WSPlateAS")]
			public Int32 URColCnx_SP_BP_bolts_ncol
			{
				// Column count, handled exactly like the row count: no range check, and an
				// unchanged value is skipped.
				get { return mConnection.URColCnx_SP_BP_bolts_ncol; }
				set 
				{
					if(mConnection.URColCnx_SP_BP_bolts_ncol == value)
						return;
					mConnection.URColCnx_SP_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(337)]
			public bool IsVisibleURColCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(337); } }

			/// <summary>
			/// The bolts spa h
			/// </summary>
			[Property(338, "LABEL_MAD_0000001D", typeof(ASStrings), OrderIndex = 10, Html = "WSPlateAS")]
			[QuantitySpecifications("70.0 mm")]
			public Quantity URColCnx_SP_BP_bolts_spaH
			{
				// Horizontal spacing as a Quantity, bound to ID 338.
				get { return mConnection.URColCnx_SP_BP_bolts_spaH; }
				set 
				{
					if(mConnection.URColCnx_SP_BP_bolts_spaH == value)
						return;
					// Stored without comparison to the edge distance or the other spacing. Each
					// Quantity property here is independent.
					mConnection.URColCnx_SP_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(338)]
			public bool IsVisibleURColCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(338); } }

			/// <summary>
			/// The bolts spa v
			/// </summary>
			[Property(339, "LABEL_MAD_0000001E", typeof(ASStrings), OrderIndex = 11, Html = "WSPlateAS")]
			[QuantitySpecifications("70.0 mm")]
			public Quantity URColCnx_SP_BP_bolts_spaV
			{
				// Vertical spacing as a Quantity, bound to ID 339.
				get { return mConnection.URColCnx_SP_BP_bolts_spaV; }
				set 
				{
					if(mConnection.URColCnx_SP_BP_bolts_spaV == value)
						return;
					mConnection.URColCnx_SP_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(339)]
			public bool IsVisibleURColCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(339); } }

			/// <summary>
			/// The bp lev
			/// </summary>
			[Property(340, "LABEL_MAD_0000001F", typeof(ASStrings), OrderIndex = 12, Html = "WSPlateAS")]
			[QuantitySpecifications("35.0 mm")]
			public Quantity URColCnx_SP_BP_Lev
			{
				// Quantity bound to ID 340, the last property bound in this zone.
				get { return mConnection.URColCnx_SP_BP_Lev; }
				set 
				{
					if(mConnection.URColCnx_SP_BP_Lev == value)
						return;
					// Stored unchanged and followed by a full-zone notification, like every other
					// setter here.
					mConnection.URColCnx_SP_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Visibility for ID 340 follows IsActive(340) and is queried again on each get.
			/// </summary>
			[PropertyVisible(340)]
			public bool IsVisibleURColCnx_SP_BP_Lev { get { return mConnection.IsActive(340); } }
		#endregion //VM data binding

        }
    }
}
