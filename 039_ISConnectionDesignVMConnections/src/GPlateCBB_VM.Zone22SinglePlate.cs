/*
 * Exposes one zone of the gusset plate connection's inputs to an attribute-driven property editor,
 * reading and writing each value straight through the shared IGPlateCBB connection object. The
 * constructor stores the connection and database and builds one article factory per
 * catalogue-backed input. Each ArticleContent method hands the editor's criteria to its factory to
 * list the materials, bolts, welds or angle sections that can be chosen. Properties, value lists,
 * visibility flags and article lists are tied together only by the numeric ID in their attributes,
 * so a property and its IsVisible partner must carry the same ID. Setters write only on a real
 * change and then call NotifyPropertiesChanged, and IsAnyDataActive asks the connection whether
 * any ID in the zone's range is active.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Connection viewmodel
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
		/// <summary>
		/// Zone viewmodel
		/// </summary>
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
		    /// <summary>
		    /// Constructor
		    /// </summary>
		    public GPlateCBB_VM_Zone22(IGPlateCBB Connection, IConnectionDatabase Database)
		    {
			    // The connection is the single store for every value in this zone: the properties
			    // below keep no copies and read it on each get, so it must be set before any
			    // property or IsActive check is used.
			    mConnection = Connection;
			    // The database is assigned before the factories because each factory is built from
			    // one of its collections, and the material and angle filter delegates read
			    // mDatabase again each time they test an item.
			    mDatabase = Database;

                //LLBeamCnx_SP_Material
                mArticleFactoryLLBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                //LLBeamCnx_SP_BP_bolts_bolt
                mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                //LLBeamCnx_SP_SP_welds_Weld
                mArticleFactoryLLBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                //LLBeamCnx_DW_BP_welds_Weld
                mArticleFactoryLLBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                //LLBeamCnx_CA_Angle
                mArticleFactoryLLBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.LegLarger; });

                //LLBeamCnx_CA_Material
                mArticleFactoryLLBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });

                //LLBeamCnx_CA_SP_bolts_bolt
                mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                //LLBeamCnx_CA_SP_welds_Weld
                mArticleFactoryLLBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

                //LLBeamCnx_CA_BP_bolts_bolt
                mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

                //LLBeamCnx_CA_BP_welds_Weld
                mArticleFactoryLLBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
            }

				        /// <summary>
        /// Checks if at least one of the data in this zone is marked as active (dependent from context!)
        /// </summary>
        public override bool IsAnyDataActive()
        {
			// The IDs run without gaps from 716 to 764, 49 in all, and include IDs used only by
			// ArticleContent attributes, such as 730 and 762. A new input ID in this zone has to
			// be added here, or it will not count towards active data. The array is rebuilt on
			// every call.
			int[] IDs = new int[] { 716, 717, 718, 719, 720, 721, 722, 723, 724, 725, 726, 727, 728, 729, 730, 731, 732, 733, 734, 735, 736, 737, 738, 739, 740, 741, 742, 743, 744, 745, 746, 747, 748, 749, 750, 751, 752, 753, 754, 755, 756, 757, 758, 759, 760, 761, 762, 763, 764 };
			// Stops at the first active ID, so the result only says whether one exists. If every
			// ID is inactive, the loop falls through to the false below.
			foreach (int ID in IDs) { if (mConnection.IsActive(ID)) { return true; } }

			return false;
		}

		#region LLBeamCnx_SP_MaterialArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(719, "LABEL_SER_00000062", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_SP_MaterialArticleContent(string[] Criteria)
		{
			// A null Criteria asks for the whole collection. A one-element array is passed as a
			// single criterion, and any longer array passes only its first two elements. ID 719 in
			// the attribute matches the LLBeamCnx_SP_Material property below, which is how the
			// editor pairs this list with the field it fills.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_boltArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(720, "LABEL_SER_00000093", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_SP_BP_bolts_boltArticleContent(string[] Criteria)
		{
			// This bolt factory was built with a null filter, unlike the material and angle
			// factories. ID 720 pairs the list with the LLBeamCnx_SP_BP_bolts_bolt property.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_SP_SP_welds_WeldArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(730, "LABEL_SER_00000068", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
		{
			// Uses the same criteria branching as the material list. This weld factory was also
			// constructed with a null filter delegate over mDatabase.Welds.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_DW_BP_welds_WeldArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(733, "LABEL_SER_00000068", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
		{
			// Has its own factory instance even though it is constructed exactly like the one for
			// ID 730, so the two weld lists never share a factory object.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_CA_AngleArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(735, "LABEL_SER_00000061", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_CA_AngleArticleContent(string[] Criteria)
		{
			// The filter given to this factory accepts a section only when its Shape is
			// SectionShapes.L or SectionShapes.LegLarger.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_CA_MaterialArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(736, "LABEL_SER_00000062", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_CA_MaterialArticleContent(string[] Criteria)
		{
			// Like ID 719, this list comes from a factory whose filter delegate accepts only
			// materials with MaterialTypes.Steel. It is a separate instance from the one behind
			// 719.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_CA_SP_bolts_boltArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(741, "LABEL_SER_00000093", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
		{
			// With a three-element Criteria, for example, only Criteria[0] and Criteria[1] reach
			// CreateCollection and the third element is dropped.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_CA_SP_welds_WeldArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(750, "LABEL_SER_00000068", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
		{
			// Backed by the separate weld factory created in the constructor for the CA_SP weld
			// input.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_CA_BP_bolts_boltArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(753, "LABEL_SER_00000093", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
		{
			// Bolt list for ID 753, following the same null, one-element and two-or-more branching
			// as the other article lists.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion
		
		#region LLBeamCnx_CA_BP_welds_WeldArticleContent
		
		/// <summary>
		/// Property article items values
		/// </summary>
		[PropertyArticleItemsValues(762, "LABEL_SER_00000068", typeof(ISStrings))]
		public NameImagePair[] LLBeamCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
		{
			// Last of the article lists. ID 762 lies inside the 716 to 764 range that
			// IsAnyDataActive scans.
			if (Criteria == null)
				return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLLBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
		}
		
		#endregion

		#region LLBeamCnx_ClipType
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(716, "LABEL_SER_000001E8", typeof(ISStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
	    public int LLBeamCnx_ClipType 
		{
			get 
			{
				// The stored value is a GussetConnectorType enum. Convert.ToInt32 turns it into
				// the integer key that the editor matches against LLBeamCnx_ClipTypeList.
				return Convert.ToInt32(mConnection.LLBeamCnx_ClipType);
			} 
			set 
			{
				// Comparing before writing means that re-selecting the current option neither
				// touches the connection nor raises a notification.
				if(mConnection.LLBeamCnx_ClipType == (GussetConnectorType)value)
					return;

				// C# casts an int to an enum without checking that it is a defined member. The
				// list below offers only the keys 1, 2 and 3.
				mConnection.LLBeamCnx_ClipType = (GussetConnectorType)value;

				// Called without a property name, and only after the connection already holds the
				// new value, so any listener that reads back sees the change.
				NotifyPropertiesChanged();
			}
	    }
		
		/// <summary>
		/// Property values
		/// </summary>
        [PropertyValues(716)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_ClipTypeList
		{
			get 
			{
				// A new array is built on every get. The keys here start at 1, while the hole-type
				// list starts at 0, and each key is cast directly to the GussetConnectorType value
				// it selects.
				return new DisplayedKeyValuePair<int>[] { 
							new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000007E), 
							new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000007F), 
							new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_00000075)
						};
            }
         }

        /// <summary>
        /// Property is visible (dependent from context!)
        /// </summary>
        [PropertyVisible(716)]
        public bool IsVisibleLLBeamCnx_ClipType
        {
            get
            {
                // Visibility comes straight from the connection's IsActive for the same ID 716. It
                // therefore follows the connection's state and not anything held in this
                // viewmodel.
                return mConnection.IsActive(716);
            }
        }
		#endregion
		
		#region LLBrace_GussetPlate_sB
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(717, "LABEL_SER_00000195", typeof(ISStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
        [QuantitySpecifications("20.0 mm")]
        public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sB
		{
			get 
			{
				// The Quantity passes through unchanged. The QuantitySpecifications string on the
				// property is attribute data for the editor and is not applied by this getter.
				return mConnection.LLBrace_GussetPlate_sB; 
			}
			set 
			{ 
				// Equality uses the Quantity type's own == operator, so whether two values entered
				// in different units count as unchanged depends on that type.
				if(mConnection.LLBrace_GussetPlate_sB == value)
					return;
				
				mConnection.LLBrace_GussetPlate_sB = value;
				
				NotifyPropertiesChanged();
			}
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(717)]
		public bool IsVisibleLLBrace_GussetPlate_sB
		{
			get 
			{
				// Uses the same ID 717 as the property's attribute. Giving it a different ID would
				// tie this field's visibility to another input.
				return mConnection.IsActive(717);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_tp
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(718, "LABEL_SER_000001DE", typeof(ISStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("6.0 mm")]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_tp
		{
			get 
			{
				return mConnection.LLBeamCnx_SP_tp; 
			}
			set 
			{ 
				// An unchanged thickness causes no write and no notification, the same guard every
				// setter in this zone uses.
				if(mConnection.LLBeamCnx_SP_tp == value)
					return;
				
				mConnection.LLBeamCnx_SP_tp = value;
				
				NotifyPropertiesChanged();
			}
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(718)]
		public bool IsVisibleLLBeamCnx_SP_tp
		{
			get 
			{
				return mConnection.IsActive(718);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_Material
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(719, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
	    public string LLBeamCnx_SP_Material 
		{ 
			get 
			{ 
				return mConnection.LLBeamCnx_SP_Material; 
			}
			set 
			{
				// The material is held as a name string. C# string == is ordinal and
				// case-sensitive, so a name differing only in letter case counts as a change.
				if(mConnection.LLBeamCnx_SP_Material == value)
					return;
				
				// No lookup against the steel-filtered article list happens here, so any string
				// assigned to the property lands in the connection as given.
				mConnection.LLBeamCnx_SP_Material = value;
				
				NotifyPropertiesChanged();
			} 
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(719)]
		public bool IsVisibleLLBeamCnx_SP_Material
		{
			get 
			{
				return mConnection.IsActive(719);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_bolt
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(720, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
	    public string LLBeamCnx_SP_BP_bolts_bolt 
		{ 
			get 
			{ 
				return mConnection.LLBeamCnx_SP_BP_bolts_bolt; 
			}
			set 
			{
				if(mConnection.LLBeamCnx_SP_BP_bolts_bolt == value)
					return;
				
				// The bolt choice is likewise held as a name string, the same kind of item the ID
				// 720 article list supplies.
				mConnection.LLBeamCnx_SP_BP_bolts_bolt = value;
				
				NotifyPropertiesChanged();
			} 
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(720)]
		public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt
		{
			get 
			{
				return mConnection.IsActive(720);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_bolt_HT
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(721, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
	    public int LLBeamCnx_SP_BP_bolts_bolt_HT 
		{
			get 
			{
				// HoleTypes is exposed as its integer value. A labelled choice shows only when
				// that value is one of the keys 0 to 3 in the list below.
				return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT);
			} 
			set 
			{
				if(mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
					return;

				// The enum cast does not check the value, so the guard and the write both compare
				// and store whatever int arrives.
				mConnection.LLBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;

				NotifyPropertiesChanged();
			}
	    }
		
		/// <summary>
		/// Property values
		/// </summary>
        [PropertyValues(721)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_HTList
		{
			get 
			{
				// Offers four keys, 0 to 3, each cast directly to HoleTypes by the setter above.
				return new DisplayedKeyValuePair<int>[] { 
							new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C), 
							new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D), 
							new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E), 
							new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
						};
            }
         }

        /// <summary>
        /// Property is visible (dependent from context!)
        /// </summary>
        [PropertyVisible(721)]
        public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_HT
        {
            get
            {
                return mConnection.IsActive(721);
            }
        }
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_bolt_VertSlot
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(722, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
	    public int LLBeamCnx_SP_BP_bolts_bolt_VertSlot 
		{
			get 
			{
				// SlotDirection is exposed as an int, and the list below offers only 0 and 1.
				return Convert.ToInt32(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot);
			} 
			set 
			{
				if(mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
					return;

				// As with the hole type, the int is cast to SlotDirection without a range check
				// before it is stored.
				mConnection.LLBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;

				NotifyPropertiesChanged();
			}
	    }
		
		/// <summary>
		/// Property values
		/// </summary>
        [PropertyValues(722)]
        public DisplayedKeyValuePair<int>[] LLBeamCnx_SP_BP_bolts_bolt_VertSlotList
		{
			get 
			{
				return new DisplayedKeyValuePair<int>[] { 
							new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), 
							new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057)
						};
            }
         }

        /// <summary>
        /// Property is visible (dependent from context!)
        /// </summary>
        [PropertyVisible(722)]
        public bool IsVisibleLLBeamCnx_SP_BP_bolts_bolt_VertSlot
        {
            get
            {
                return mConnection.IsActive(722);
            }
        }
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_nrow
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(723, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
        public int LLBeamCnx_SP_BP_bolts_nrow 
		{ 
			get 
			{ 
				// The row count passes through as a plain int with no bound applied here. For
				// example, 0 or a negative count is written to the connection unchanged.
				return mConnection.LLBeamCnx_SP_BP_bolts_nrow; 
			}
			set 
			{
				if(mConnection.LLBeamCnx_SP_BP_bolts_nrow == value)
					return;
				
				mConnection.LLBeamCnx_SP_BP_bolts_nrow = value;
				
				NotifyPropertiesChanged();
			} 
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(723)]
		public bool IsVisibleLLBeamCnx_SP_BP_bolts_nrow
		{
			get 
			{
				return mConnection.IsActive(723);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_ncol
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(724, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
        public int LLBeamCnx_SP_BP_bolts_ncol 
		{ 
			get 
			{ 
				// The column count follows the same unbounded pass-through as the row count above.
				return mConnection.LLBeamCnx_SP_BP_bolts_ncol; 
			}
			set 
			{
				if(mConnection.LLBeamCnx_SP_BP_bolts_ncol == value)
					return;
				
				mConnection.LLBeamCnx_SP_BP_bolts_ncol = value;
				
				NotifyPropertiesChanged();
			} 
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(724)]
		public bool IsVisibleLLBeamCnx_SP_BP_bolts_ncol
		{
			get 
			{
				return mConnection.IsActive(724);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_spaH
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(725, "LABEL_SER_000001E0", typeof(ISStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("70.0 mm")]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaH
		{
			get 
			{
				return mConnection.LLBeamCnx_SP_BP_bolts_spaH; 
			}
			set 
			{ 
				if(mConnection.LLBeamCnx_SP_BP_bolts_spaH == value)
					return;
				
				// The horizontal spacing is written only when the Quantity compares unequal to the
				// stored one, then the zone is notified.
				mConnection.LLBeamCnx_SP_BP_bolts_spaH = value;
				
				NotifyPropertiesChanged();
			}
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(725)]
		public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaH
		{
			get 
			{
				return mConnection.IsActive(725);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_BP_bolts_spaV
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(726, "LABEL_SER_000001E1", typeof(ISStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("70.0 mm")]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_bolts_spaV
		{
			get 
			{
				return mConnection.LLBeamCnx_SP_BP_bolts_spaV; 
			}
			set 
			{ 
				if(mConnection.LLBeamCnx_SP_BP_bolts_spaV == value)
					return;
				
				// Same guard-write-notify order as spaH. Notifying before the write would let
				// listeners read the old spacing.
				mConnection.LLBeamCnx_SP_BP_bolts_spaV = value;
				
				NotifyPropertiesChanged();
			}
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(726)]
		public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV
		{
			get 
			{
				return mConnection.IsActive(726);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_BP_Lev
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(727, "LABEL_SER_000001E2", typeof(ISStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("35.0 mm")]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_Lev
		{
			get 
			{
				return mConnection.LLBeamCnx_SP_BP_Lev; 
			}
			set 
			{ 
				if(mConnection.LLBeamCnx_SP_BP_Lev == value)
					return;
				
				// The vertical edge distance is stored directly on the connection and shares its
				// notification path with every other setter in the zone.
				mConnection.LLBeamCnx_SP_BP_Lev = value;
				
				NotifyPropertiesChanged();
			}
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(727)]
		public bool IsVisibleLLBeamCnx_SP_BP_Lev
		{
			get 
			{
				return mConnection.IsActive(727);
			}
		}
		#endregion
		
		#region LLBeamCnx_SP_BP_Leh
		
		/// <summary>
		/// Property attribute value
		/// </summary>
		[Property(728, "LABEL_SER_000001E3", typeof(ISStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
        [QuantitySpecifications("35.0 mm")]
        public Bentley.Structural.Units.Quantity LLBeamCnx_SP_BP_Leh
		{
			get 
			{
				return mConnection.LLBeamCnx_SP_BP_Leh; 
			}
			set 
			{ 
				if(mConnection.LLBeamCnx_SP_BP_Leh == value)
					return;
				
				// The horizontal edge distance follows the same compare, write and notify steps as
				// the vertical one.
				mConnection.LLBeamCnx_SP_BP_Leh = value;
				
				NotifyPropertiesChanged();
			}
		}
		
		/// <summary>
		/// Property is visible (dependent from context!)
		/// </summary>
		[PropertyVisible(728)]
		public bool IsVisibleLLBeamCnx_SP_BP_Leh
		{
			get 
			{
				// ID 728 is the last property shown here but still lies inside the range that
				// IsAnyDataActive scans.
				return mConnection.IsActive(728);
			}
		}
		#endregion
		}
    }
}
