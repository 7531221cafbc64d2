/*
 * Exposes the inputs of an IGPlateCBB connection to an attribute-driven property editor through
 * nested zone view models. Each editable property reads and writes the connection object directly,
 * so the view model keeps no copy of the values. Each setter returns early on an unchanged value,
 * so NotifyPropertiesChanged runs only on a real edit. Each numbered property has an IsVisible
 * companion that asks the connection whether the same numeric ID is active, so visibility follows
 * the connection's state. Zone23 builds a steel-only material factory in its constructor and
 * serves filtered material lists for property 766.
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
using static ConnectionDesignFramework.Database.Bolt;
using static ConnectionDesignFramework.Database.Weld;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
    //--------------------------------------------------------------------------------------------------------------------------------
    private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel //LL
    {
        #region Beam and shear plate properties

	/// <summary>
	/// The dropdown offers exactly two keys, 0 and 1, each with a localized label. A new array is
	/// built on every get. The PropertyValues ID 755 links this list to the property and visibility
	/// flag that use the same ID.
	/// </summary>
	[PropertyValues(755)]
		public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_VertSlotList

		{
			get
			{
				return new[] { 
					new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056), 
					new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057)
				}; ;
			}
		}	
	/// <summary>
	/// Visibility is not stored here. It is recomputed from the connection on each read, so it
	/// changes as soon as the connection marks 755 active or inactive.
	/// </summary>
	[PropertyVisible(755)]
		public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_VertSlot
		{
			get
			{       
				return mConnection.IsActive(755);
			}
		}	
        /// <summary>
        /// The Property attribute ties this value to ID 756, the same ID its IsVisible companion
        /// queries. OrderIndex 40 places it among the bolt-group entries, and the entries in this
        /// zone run in sequence up to 48.
        /// </summary>
        [Property(756, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 40, Html = "BoltGroupEN", IsLeading = false)]
        public int LLBeamCnx_CA_BP_bolts_nrow
        {
            get { return mConnection.LLBeamCnx_CA_BP_bolts_nrow; }
            set
            {
                // The early return stops the editor from raising change notifications when it
                // writes back the value it just read.
                if (mConnection.LLBeamCnx_CA_BP_bolts_nrow == value) return;
                mConnection.LLBeamCnx_CA_BP_bolts_nrow = value;
                NotifyPropertiesChanged();
            }
        }	
		/// <summary>
		/// Keep this ID equal to the one in the Property attribute above, or the row's visibility
		/// will follow a different input.
		/// </summary>
		[PropertyVisible(756)]
		public bool IsVisibleLLBeamCnx_CA_BP_bolts_nrow
		{
			get
			{       
				return mConnection.IsActive(756);
			}
		}	
        /// <summary>
        /// Columns use ID 757 and OrderIndex 41, directly after the row count, so the editor shows
        /// rows then columns.
        /// </summary>
        [Property(757, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 41, Html = "BoltGroupEN", IsLeading = false)]
        public int LLBeamCnx_CA_BP_bolts_ncol
        {
            get { return mConnection.LLBeamCnx_CA_BP_bolts_ncol; }
            set
            {
                if (mConnection.LLBeamCnx_CA_BP_bolts_ncol == value) return;
                mConnection.LLBeamCnx_CA_BP_bolts_ncol = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(757)]
		public bool IsVisibleLLBeamCnx_CA_BP_bolts_ncol
		{
			get
			{       
				return mConnection.IsActive(757);
			}
		}	
        /// <summary>
        /// The quantity specification string pairs a number with its unit, here 70.0 mm, for this
        /// horizontal spacing quantity.
        /// </summary>
        [QuantitySpecifications("70.0 mm")]
        [Property(758, "LABEL_SER_000001EB", typeof(ISStrings), OrderIndex = 42, Html = "BoltGroupEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaH
        {
            get { return mConnection.LLBeamCnx_CA_BP_bolts_spaH; }
            set
            {
                // The guard compares two Quantity values with the == operator, so the notification
                // is skipped only when that operator reports them equal.
                if (mConnection.LLBeamCnx_CA_BP_bolts_spaH == value) return;
                mConnection.LLBeamCnx_CA_BP_bolts_spaH = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(758)]
		public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaH
		{
			get
			{       
				return mConnection.IsActive(758);
			}
		}	
        /// <summary>
        /// Vertical spacing uses the same 70.0 mm specification as horizontal spacing, but it is
        /// stored separately in the connection.
        /// </summary>
        [QuantitySpecifications("70.0 mm")]
        [Property(759, "LABEL_SER_000001EC", typeof(ISStrings), OrderIndex = 43, Html = "BoltGroupEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_bolts_spaV
        {
            get { return mConnection.LLBeamCnx_CA_BP_bolts_spaV; }
            set
            {
                if (mConnection.LLBeamCnx_CA_BP_bolts_spaV == value) return;
                mConnection.LLBeamCnx_CA_BP_bolts_spaV = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(759)]
		public bool IsVisibleLLBeamCnx_CA_BP_bolts_spaV
		{
			get
			{       
				return mConnection.IsActive(759);
			}
		}	
        /// <summary>
        /// The two edge-distance quantities, 760 and 761, both carry a 35.0 mm specification, half
        /// the 70.0 mm bolt spacing above.
        /// </summary>
        [QuantitySpecifications("35.0 mm")]
        [Property(760, "LABEL_SER_000001AC", typeof(ISStrings), OrderIndex = 44, Html = "BoltGroupEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_Leh
        {
            get { return mConnection.LLBeamCnx_CA_BP_Leh; }
            set
            {
                if (mConnection.LLBeamCnx_CA_BP_Leh == value) return;
                mConnection.LLBeamCnx_CA_BP_Leh = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(760)]
		public bool IsVisibleLLBeamCnx_CA_BP_Leh
		{
			get
			{       
				return mConnection.IsActive(760);
			}
		}	
        [QuantitySpecifications("35.0 mm")]
        [Property(761, "LABEL_SER_000001AA", typeof(ISStrings), OrderIndex = 45, Html = "BoltGroupEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_Lev
        {
            get { return mConnection.LLBeamCnx_CA_BP_Lev; }
            set
            {
                if (mConnection.LLBeamCnx_CA_BP_Lev == value) return;
                mConnection.LLBeamCnx_CA_BP_Lev = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(761)]
		public bool IsVisibleLLBeamCnx_CA_BP_Lev
		{
			get
			{       
				return mConnection.IsActive(761);
			}
		}	
        /// <summary>
        /// The weld is held as a string, unlike the weld size below, which is a Quantity. The
        /// editor therefore edits a name here, not a measured value.
        /// </summary>
        [Property(762, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 46, Html = "FilletWeldEN", IsLeading = false)]
        public string LLBeamCnx_CA_BP_welds_Weld
        {
            get { return mConnection.LLBeamCnx_CA_BP_welds_Weld; }
            set
            {
                if (mConnection.LLBeamCnx_CA_BP_welds_Weld == value) return;
                mConnection.LLBeamCnx_CA_BP_welds_Weld = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(762)]
		public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld
		{
			get
			{       
				return mConnection.IsActive(762);
			}
		}	
        /// <summary>
        /// ID 763 and OrderIndex 47 keep the weld size next to the weld it belongs to. Both share
        /// the same Html value.
        /// </summary>
        [QuantitySpecifications("3.0 mm")]
        [Property(763, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 47, Html = "FilletWeldEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_BP_welds_Weld_Size
        {
            get { return mConnection.LLBeamCnx_CA_BP_welds_Weld_Size; }
            set
            {
                if (mConnection.LLBeamCnx_CA_BP_welds_Weld_Size == value) return;
                mConnection.LLBeamCnx_CA_BP_welds_Weld_Size = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(763)]
		public bool IsVisibleLLBeamCnx_CA_BP_welds_Weld_Size
		{
			get
			{       
				return mConnection.IsActive(763);
			}
		}	
        /// <summary>
        /// At OrderIndex 48 this length is the last entry of this zone. It uses a different Html
        /// value from the bolt and weld entries.
        /// </summary>
        [QuantitySpecifications("200.0 mm")]
        [Property(764, "LABEL_SER_000001AE", typeof(ISStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LLBeamCnx_CA_SP_L
        {
            get { return mConnection.LLBeamCnx_CA_SP_L; }
            set
            {
                if (mConnection.LLBeamCnx_CA_SP_L == value) return;
                mConnection.LLBeamCnx_CA_SP_L = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(764)]
		public bool IsVisibleLLBeamCnx_CA_SP_L
		{
			get
			{       
				return mConnection.IsActive(764);
			}
		}	
        #endregion
    }

    /// <summary>
    /// The group range 0 to 3 matches the OrderIndex values 0 to 3 of the four properties below, so
    /// all four appear under this one heading.
    /// </summary>
    [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 3)] // 1. General
    private class GPlateCBB_VM_Zone23 : RegionZoneViewModel //MR
    {
        #region Constructor
        /// <summary>
        /// Assigned once in the constructor and then reused for every material list request made by
        /// LRBrace_GussetPlate_MaterialArticleContent.
        /// </summary>
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;

        /// <summary>
        /// Every property in this zone reads and writes through this reference, so edits go
        /// straight into the shared connection object.
        /// </summary>
        private readonly IGPlateCBB mConnection;
        private readonly IConnectionDatabase mDatabase;
        public GPlateCBB_VM_Zone23(IGPlateCBB Connection, IConnectionDatabase Database)
        {
            mConnection = Connection;
            mDatabase = Database;

			// The filter looks up each candidate item by name in the database materials and keeps
			// it only if its MaterialType is Steel. For example, a non-steel material name is
			// dropped from every list this factory creates.
			mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
				(string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        }	
		/// <summary>
		/// Returns true as soon as one of IDs 765 to 768 is active, and false only after all four
		/// are checked and found inactive. The ID array must list the same IDs as the properties in
		/// this zone.
		/// </summary>
		public override bool IsAnyDataActive() 
		{ 
			foreach (int PropertyID in new int[] {765, 766, 767, 768})
			{
				
				if (mConnection.IsActive(PropertyID))
					return true;
			}
			return false; 
		}	
			
		/// <summary>
		/// Shares ID 766 with LRBrace_GussetPlate_Material, which links the steel-only list to that
		/// property. A null Criteria gives the unfiltered collection. One element gives a
		/// single-criterion collection. Two or more elements pass only the first two on, and any
		/// further entries are ignored.
		/// </summary>
		[PropertyArticleItemsValues(766, "LABEL_SER_00000062", typeof(ISStrings))]
		public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
		{
			if (Criteria == null)
				return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection();
			else if (Criteria.Length == 1)
				return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
			else
				return mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
		}
        #endregion Constructor

        #region Gusset plate properties
        /// <summary>
        /// The thickness is the first gusset entry, at ID 765 and OrderIndex 0, with a 20 mm
        /// quantity specification.
        /// </summary>
        [QuantitySpecifications("20 mm")]
        [Property(765, "LABEL_SER_000001B9", typeof(ISStrings), OrderIndex = 0, Html = "GussetEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_t
        {
            get { return mConnection.LRBrace_GussetPlate_t; }
            set
            {
                if (mConnection.LRBrace_GussetPlate_t == value) return;
                mConnection.LRBrace_GussetPlate_t = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(765)]
		public bool IsVisibleLRBrace_GussetPlate_t
		{
			get
			{       
				return mConnection.IsActive(765);
			}
		}	
        /// <summary>
        /// The material is stored as a name string. The choices the editor offers come from the
        /// steel-filtered article list with the same ID, 766.
        /// </summary>
        [Property(766, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = false)]
        public string LRBrace_GussetPlate_Material
        {
            get { return mConnection.LRBrace_GussetPlate_Material; }
            set
            {
                // The comparison is an ordinary string equality, so a differently cased name
                // counts as a change and triggers a notification.
                if (mConnection.LRBrace_GussetPlate_Material == value) return;
                mConnection.LRBrace_GussetPlate_Material = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(766)]
		public bool IsVisibleLRBrace_GussetPlate_Material
		{
			get
			{       
				return mConnection.IsActive(766);
			}
		}	
        /// <summary>
        /// The vertical and horizontal lengths, 767 and 768, both carry a 400 mm specification but
        /// are separate values on the connection.
        /// </summary>
        [QuantitySpecifications("400 mm")]
        [Property(767, "LABEL_SER_000001BA", typeof(ISStrings), OrderIndex = 2, Html = "GussetEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_VerLength
        {
            get { return mConnection.LRBrace_GussetPlate_VerLength; }
            set
            {
                if (mConnection.LRBrace_GussetPlate_VerLength == value) return;
                mConnection.LRBrace_GussetPlate_VerLength = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(767)]
		public bool IsVisibleLRBrace_GussetPlate_VerLength
		{
			get
			{       
				return mConnection.IsActive(767);
			}
		}	
        /// <summary>
        /// OrderIndex 3 is the top of this zone's 0 to 3 group range. A further gusset entry would
        /// need its own OrderIndex and would have to be added to the IsAnyDataActive ID list.
        /// </summary>
        [QuantitySpecifications("400 mm")]
        [Property(768, "LABEL_SER_000001BB", typeof(ISStrings), OrderIndex = 3, Html = "GussetEN", IsLeading = false)]
        public Bentley.Structural.Units.Quantity LRBrace_GussetPlate_HorLength
        {
            get { return mConnection.LRBrace_GussetPlate_HorLength; }
            set
            {
                if (mConnection.LRBrace_GussetPlate_HorLength == value) return;
                mConnection.LRBrace_GussetPlate_HorLength = value;
                NotifyPropertiesChanged();
            }
        }	
		[PropertyVisible(768)]
		public bool IsVisibleLRBrace_GussetPlate_HorLength
		{
			get
			{       
				return mConnection.IsActive(768);
			}
		}	
        #endregion
    }

    [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 46)] // 1. General
    [PropertyGroup("LABEL_SER_000001F6", typeof(ISStrings), 47, 58)] // 2. Connection Elements: Brace DC End T Connector
    [PropertyGroup("LABEL_SER_000001F7", typeof(ISStrings), 59, 71)] // 3. Connection Elements: Brace Claw-Angle
    private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel //MR2
    {
        #region Constructor
        /// <summary>
        /// As in the other zones, the connection and database references are readonly and can only
        /// be set during construction.
        /// </summary>
        readonly IGPlateCBB mConnection;
        readonly IConnectionDatabase mDatabase;
        /// <summary>
        /// Each factory field supplies an article list, such as materials, sections, welds or
        /// bolts. Each field pairs with one brace connection element of the end tee, end plate,
        /// cover plate, tie rod, claw angle or splice parts.
        /// </summary>
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
        private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;
        private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;
        private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;
        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;
        private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;
        #endregion Constructor
    }    
    }
}
