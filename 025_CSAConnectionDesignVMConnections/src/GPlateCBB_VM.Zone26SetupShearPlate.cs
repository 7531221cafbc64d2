using System;
using System.Linq;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using Bentley.Structural.Units;
using CSAConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;

namespace CSAConnectionDesignVM.Connections
{
   /// <summary>
   /// View model for the CSA gusset plate connection.
   /// </summary>
   public partial class GPlateCBB_VM : IConnectionViewModel
   {
      /// <summary>
      /// General - Input parameters of Zone 26.
      /// </summary>
      private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
      {
         /// <summary>
         /// Initializes a new instance of the <see cref="GPlateCBB_VM_Zone26"/> class.
         /// </summary>
         /// <param name="Connection">Steel frame connection.</param>
         /// <param name="Database">Connection database.</param>
         public GPlateCBB_VM_Zone26(IGPlateCBB Connection, IConnectionDatabase Database)
         {
            // The connection and database are stored first because every factory below and every
            // property reads through them.
            mConnection = Connection;
            mDatabase = Database;
            // Shear plate material choices are limited to database entries whose material type is
            // steel; the filter looks each name up again in the material collection, so it relies
            // on every offered name being a valid key there.
            mArticleFactoryLRBeamCnx_SP_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>
               (mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            // A null filter passes the whole bolt collection through, so every bolt in the
            // database is offered for the shear plate.
            mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>
               (mDatabase.Bolts, null);
            mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>
               (mDatabase.Welds, null);
            mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>
               (mDatabase.Welds, null);
            // Cleat angle choices accept angle sections; any other shape is left out of the pick
            // list.
            mArticleFactoryLRBeamCnx_CA_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>
               (mDatabase.Sections, delegate (string Item) { return mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.Angle; });
            // Uses its own factory rather than sharing the shear plate one, although the steel
            // filter is the same, so each pick list is built independently.
            mArticleFactoryLRBeamCnx_CA_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>
               (mDatabase.Materials, delegate (string Item) { return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel; });
            mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>
               (mDatabase.Bolts, null);
            mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>
               (mDatabase.Welds, null);
            mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>
               (mDatabase.Bolts, null);
            mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>
               (mDatabase.Welds, null);
         }

         /// <summary>
         /// Returns true when any variable data is active, false otherwise.
         /// </summary>
         /// <returns>True if any variable data is active, otherwise false.</returns>
         public override bool IsAnyDataActive()
         {
            // Builds the codes 895 to 943 (49 values, index 0 maps to 895, index 48 to 943); the
            // count and start must stay in step with the codes used by the properties of this
            // zone, or an active setting outside the range would leave the zone reported as empty.
            foreach (int Code in new int[49].Select((Item, Index) => Index + 895)) // Region Zone 26 variable data range (895-943).
            {
               // Stops at the first active code, so the result only tells whether some setting
               // applies, not which one or how many.
               if (mConnection.IsActive(Code))
               {
                  return true;
               }
            }
            // Reached only when none of the 49 codes is active, which lets the editor treat the
            // whole zone as having nothing to show.
            return false;
         }

         /// <summary>
         /// Shear Plate - Material content.
         /// </summary>
         [PropertyArticleItemsValues(898, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(String[] Criteria)
         {
            // A null criteria array means no filtering by the editor, so the full collection the
            // factory allows is returned.
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection();
            }
            // With two or more criteria only the first two are passed on; any further entries are
            // ignored.
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            // A one-element array uses only its first criterion; an empty non-null array would
            // fail here on the index.
            return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Shear Plate - Bolts Bolt content.
         /// </summary>
         [PropertyArticleItemsValues(899, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_SP_BP_bolts_boltArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Shear Plate - Welds Weld content.
         /// </summary>
         [PropertyArticleItemsValues(909, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_SP_SP_welds_WeldArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Double Web Gusset Plate - Welds Weld content.
         /// </summary>
         [PropertyArticleItemsValues(912, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Cleat Angle - Angle content.
         /// </summary>
         [PropertyArticleItemsValues(914, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_CA_AngleArticleContent(String[] Criteria)
         {
            // Same criteria handling as the other pick lists: null gives the full filtered
            // collection, one entry narrows by one value, two or more narrow by the first two.
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_CA_Angle.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Angle - Material content.
         /// </summary>
         [PropertyArticleItemsValues(915, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_CA_MaterialArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_CA_Material.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Cleat Angle - Bolts Bolt content.
         /// </summary>
         [PropertyArticleItemsValues(920, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_CA_SP_bolts_boltArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Cleat Angle - Welds Weld content.
         /// </summary>
         [PropertyArticleItemsValues(929, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_CA_SP_welds_WeldArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Cleat Angle - Bolts Bolt content.
         /// </summary>
         [PropertyArticleItemsValues(932, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_CA_BP_bolts_boltArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Cleat Angle - Welds Weld content.
         /// </summary>
         [PropertyArticleItemsValues(941, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
         public NameImagePair[] LRBeamCnx_CA_BP_welds_WeldArticleContent(String[] Criteria)
         {
            if (Criteria == null)
            {
               return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection();
            }
            if (Criteria.Length > 1)
            {
               return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            return mArticleFactoryLRBeamCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
         }

         /// <summary>
         /// Gets or sets the connection type for Zone 26.
         /// </summary>
         [Property(895, nameof(CSAStrings.LABEL_SER_00000064), typeof(CSAStrings), OrderIndex = 0, Html = "GussetCnxTypeAS-NZS", IsLeading = false)]
         public int LRBeamCnx_ClipType
         {
            // The enum is exposed as an int so the editor can bind it to the keys of the drop-down
            // list below.
            get { return Convert.ToInt32(mConnection.LRBeamCnx_ClipType); }
            set
            {
               // Comparing before writing avoids raising change notifications when the editor sets
               // the value it just read.
               if (mConnection.LRBeamCnx_ClipType == (GussetConnectorType)value)
               { return; };
               // The int is cast straight to the enum; a value outside the list below is still
               // stored, as the cast does not check it.
               mConnection.LRBeamCnx_ClipType = (GussetConnectorType)value;
               // Notifies after the connection has been updated, so listeners reading other
               // properties see the new state.
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Gets the range settings for LRBeamCnx_ClipType.
         /// </summary>
         [PropertyValues(895)]
         public DisplayedKeyValuePair<int>[] LRBeamCnx_ClipTypeList
         {
            get
            {
               // A new array is built on every read; the keys are the enum values, so they stay
               // correct if the enum numbering changes.
               return new DisplayedKeyValuePair<int>[] {
                  new DisplayedKeyValuePair<int>((int)GussetConnectorType.ClipAngles, CSAStrings.DROPDOWN_SER_0000000E),
                  new DisplayedKeyValuePair<int>((int)GussetConnectorType.SinglePlate, CSAStrings.DROPDOWN_SER_0000000F),
                  new DisplayedKeyValuePair<int>((int)GussetConnectorType.DirectlyWelded, CSAStrings.DROPDOWN_SER_00000002)};
            }
         }

         /// <summary>
         /// Gets whether the LRBeamCnx_ClipType is active (visible) or not.
         /// </summary>
         [PropertyVisible(895)]
         public bool IsVisibleLRBeamCnx_ClipType
         {
            get
            {
               // Visibility follows the connection's active state for the same code as the
               // property, so the property code and this check must match.
               return mConnection.IsActive(895);
            }
         }

         /// <summary>
         /// Gets or sets the gusset plate sB of the brace.
         /// </summary>
         [Property(896, nameof(CSAStrings.LABEL_DEP_0000015F), typeof(CSAStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
         [QuantitySpecifications("20.0 mm")]
         public Quantity LRBrace_GussetPlate_sB
         {
            get { return mConnection.LRBrace_GussetPlate_sB; }
            set
            {
               // Returns early on an equal quantity so that an unchanged edit does not trigger
               // refresh of dependent properties.
               if (mConnection.LRBrace_GussetPlate_sB == value)
               { return; };
               mConnection.LRBrace_GussetPlate_sB = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Gets whether the LRBrace_GussetPlate_sB is active (visible) or not.
         /// </summary>
         [PropertyVisible(896)]
         public bool IsVisibleLRBrace_GussetPlate_sB
         {
            get
            {
               return mConnection.IsActive(896);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Shear Plate attached to the direction to Line Beam <i>tp</i> Thickness.
         /// </summary>
         [Property(897, nameof(CSAStrings.LABEL_SER_00000060), typeof(CSAStrings), OrderIndex = 2, Html = "ShearPlateCSA", IsLeading = false)]
         [QuantitySpecifications("6.0 mm")]
         public Quantity LRBeamCnx_SP_tp
         {
            get { return mConnection.LRBeamCnx_SP_tp; }
            set
            {
               if (mConnection.LRBeamCnx_SP_tp == value)
               { return; };
               mConnection.LRBeamCnx_SP_tp = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_tp is active (visible) or not.
         /// </summary>
         [PropertyVisible(897)]
         public bool IsVisibleLRBeamCnx_SP_tp
         {
            get
            {
               return mConnection.IsActive(897);
            }
         }

         /// <summary>
         /// Gets the value of the Material <i>Grade</i> for the Material <i>type</i> selected for the Shear Plate Material.
         /// </summary>
         [Property(898, nameof(CSAStrings.LABEL_DEP_00000029), typeof(CSAStrings), OrderIndex = 3, Html = "MaterialCSA", IsLeading = false)]
         public String LRBeamCnx_SP_Material
         {
            get { return mConnection.LRBeamCnx_SP_Material; }
            set
            {
               if (mConnection.LRBeamCnx_SP_Material == value)
               { return; };
               mConnection.LRBeamCnx_SP_Material = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_Material is active (visible) or not.
         /// </summary>
         [PropertyVisible(898)]
         public bool IsVisibleLRBeamCnx_SP_Material
         {
            get
            {
               return mConnection.IsActive(898);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Bolt dimension of <i>d0</i> attached to the Shear Plate Bolts Bolt.
         /// </summary>
         [Property(899, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), OrderIndex = 4, Html = "BoltsCSA", IsLeading = false)]
         public String LRBeamCnx_SP_BP_bolts_bolt
         {
            get { return mConnection.LRBeamCnx_SP_BP_bolts_bolt; }
            set
            {
               if (mConnection.LRBeamCnx_SP_BP_bolts_bolt == value)
               { return; };
               mConnection.LRBeamCnx_SP_BP_bolts_bolt = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_bolts_bolt is active (visible) or not.
         /// </summary>
         [PropertyVisible(899)]
         public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt
         {
            get
            {
               return mConnection.IsActive(899);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Hole Type for connection type <i>Standard</i> <i>OverSize</i> <i>SSlot</i> <i>LSlot</i>
         /// attached to the Shear Plate Bolts Hole.
         /// </summary>
         [Property(900, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int LRBeamCnx_SP_BP_bolts_bolt_HT
         {
            // Hole type is handed to the editor as its integer enum value, matching the keys in
            // the hole type list.
            get { return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT); }
            set
            {
               if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
               { return; };
               // Stored as a hole type through an unchecked cast, so any integer reaching the
               // setter is kept as given.
               mConnection.LRBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Gets the range settings for LRBeamCnx_SP_BP_bolts_bolt_HT.
         /// </summary>
         [PropertyValues(900)]
         public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_HTList
         {
            get
            {
               // Offers four hole types; the key order here sets the order shown in the drop-down.
               return new DisplayedKeyValuePair<int>[] {
                  new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C), //Standard
                  new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D), //OverSize
                  new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E), //SSlot
                  new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F)}; //LSlot
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_bolts_bolt_HT is active (visible) or not.
         /// </summary>
         [PropertyVisible(900)]
         public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_HT
         {
            get
            {
               return mConnection.IsActive(900);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Shear Plate Bolts Vertical Slot.
         /// </summary>
         [Property(901, nameof(CSAStrings.LABEL_SER_00000024), typeof(CSAStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
         public int LRBeamCnx_SP_BP_bolts_bolt_VertSlot
         {
            get
            {
               return Convert.ToInt32(mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot);
            }
            set
            {
               if (mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
               { return; };
               // The slot direction is stored through an unchecked cast of the editor's integer.
               mConnection.LRBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         /// Gets the range settings for LRBeamCnx_SP_BP_bolts_bolt_VertSlotList.
         /// </summary>
         [PropertyValues(901)]
         public DisplayedKeyValuePair<int>[] LRBeamCnx_SP_BP_bolts_bolt_VertSlotList
         {
            get
            {
               // Only two slot directions are offered, so values of the enum outside these two
               // cannot be picked from the list.
               return new DisplayedKeyValuePair<int>[] {
                  new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067), //Std
                  new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068)}; //Vert
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_bolts_bolt_VertSlot is active (visible) or not.
         /// </summary>
         [PropertyVisible(901)]
         public bool IsVisibleLRBeamCnx_SP_BP_bolts_bolt_VertSlot
         {
            get
            {
               return mConnection.IsActive(901);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Shear Plate Bolts row number.
         /// </summary>
         [Property(902, nameof(CSAStrings.LABEL_DEP_00000109), typeof(CSAStrings), OrderIndex = 7, Html = "ShearPlateCSA", IsLeading = false)]
         public int LRBeamCnx_SP_BP_bolts_nrow
         {
            get { return mConnection.LRBeamCnx_SP_BP_bolts_nrow; }
            set
            {
               // Row count is passed through without a range check here; zero or negative values
               // reach the connection unchanged.
               if (mConnection.LRBeamCnx_SP_BP_bolts_nrow == value)
               { return; };
               mConnection.LRBeamCnx_SP_BP_bolts_nrow = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_bolts_nrow is active (visible) or not.
         /// </summary>
         [PropertyVisible(902)]
         public bool IsVisibleLRBeamCnx_SP_BP_bolts_nrow
         {
            get
            {
               return mConnection.IsActive(902);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Shear Plate Bolts Column number.
         /// </summary>
         [Property(903, nameof(CSAStrings.LABEL_DEP_00000113), typeof(CSAStrings), OrderIndex = 8, Html = "ShearPlateCSA", IsLeading = false)]
         public int LRBeamCnx_SP_BP_bolts_ncol
         {
            get { return mConnection.LRBeamCnx_SP_BP_bolts_ncol; }
            set
            {
               // Column count is likewise not bounded here, so any limits must come from the
               // connection or the editor.
               if (mConnection.LRBeamCnx_SP_BP_bolts_ncol == value)
               { return; };
               mConnection.LRBeamCnx_SP_BP_bolts_ncol = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_bolts_ncol is active (visible) or not.
         /// </summary>
         [PropertyVisible(903)]
         public bool IsVisibleLRBeamCnx_SP_BP_bolts_ncol
         {
            get
            {
               return mConnection.IsActive(903);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Shear Plate Bolts Spacing of bolts in a row <i>bolts</i> <i>ecc</i>.
         /// </summary>
         [Property(904, nameof(CSAStrings.LABEL_DEP_00000154), typeof(CSAStrings), OrderIndex = 9, Html = "ShearPlateCSA", IsLeading = false)]
         [QuantitySpecifications("70.0 mm")]
         public Quantity LRBeamCnx_SP_BP_bolts_spaH
         {
            get { return mConnection.LRBeamCnx_SP_BP_bolts_spaH; }
            set
            {
               // Equality on quantities decides whether to notify, so a value equal in amount but
               // entered differently is not written again.
               if (mConnection.LRBeamCnx_SP_BP_bolts_spaH == value)
               { return; };
               mConnection.LRBeamCnx_SP_BP_bolts_spaH = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_bolts_spaH is active (visible) or not.
         /// </summary>
         [PropertyVisible(904)]
         public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaH
         {
            get
            {
               return mConnection.IsActive(904);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of Shear Plate Bolts Spacing of bolts in a column <i>bolts</i> <i>ecc</i>.
         /// </summary>
         [Property(905, nameof(CSAStrings.LABEL_DEP_00000155), typeof(CSAStrings), OrderIndex = 10, Html = "ShearPlateCSA", IsLeading = false)]
         [QuantitySpecifications("70.0 mm")]
         public Quantity LRBeamCnx_SP_BP_bolts_spaV
         {
            get { return mConnection.LRBeamCnx_SP_BP_bolts_spaV; }
            set
            {
               if (mConnection.LRBeamCnx_SP_BP_bolts_spaV == value)
               { return; };
               mConnection.LRBeamCnx_SP_BP_bolts_spaV = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_bolts_spaV is active (visible) or not.
         /// </summary>
         [PropertyVisible(905)]
         public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV
         {
            get
            {
               return mConnection.IsActive(905);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of the Shear Plate Edge Margin in Beam direction from the end of beam.
         /// </summary>
         [Property(906, nameof(CSAStrings.LABEL_SER_00000061), typeof(CSAStrings), OrderIndex = 11, Html = "ShearPlateCSA", IsLeading = false)]
         [QuantitySpecifications("35.0 mm")]
         public Quantity LRBeamCnx_SP_BP_Lev
         {
            get { return mConnection.LRBeamCnx_SP_BP_Lev; }
            set
            {
               // Edge distance is written unchanged; the default shown by the editor comes from
               // the quantity specification above, not from this setter.
               if (mConnection.LRBeamCnx_SP_BP_Lev == value)
               { return; };
               mConnection.LRBeamCnx_SP_BP_Lev = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_Lev is active (visible) or not.
         /// </summary>
         [PropertyVisible(906)]
         public bool IsVisibleLRBeamCnx_SP_BP_Lev
         {
            get
            {
               return mConnection.IsActive(906);
            }
         }

         /// <summary>
         /// Gets the navigation tree node text of the Shear Plate Edge Margin in Column direction from the end of beam.
         /// </summary>
         [Property(907, nameof(CSAStrings.LABEL_SER_00000062), typeof(CSAStrings), OrderIndex = 12, Html = "ShearPlateCSA", IsLeading = false)]
         [QuantitySpecifications("35.0 mm")]
         public Quantity LRBeamCnx_SP_BP_Leh
         {
            get { return mConnection.LRBeamCnx_SP_BP_Leh; }
            set
            {
               if (mConnection.LRBeamCnx_SP_BP_Leh == value)
               { return; };
               mConnection.LRBeamCnx_SP_BP_Leh = value;
               NotifyPropertiesChanged();
            }
         }

         /// <summary>
         ///  Gets whether the LRBeamCnx_SP_BP_Leh is active (visible) or not.
         /// </summary>
         [PropertyVisible(907)]
         public bool IsVisibleLRBeamCnx_SP_BP_Leh
         {
            get
            {
               return mConnection.IsActive(907);
            }
         }
      }
   }
}
