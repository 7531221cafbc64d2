/*
 * Part of the view model for the GPlateBP connection: nested region-zone view models expose brace
 * settings held on the connection object to a property editor. Each editable property reads
 * straight from the connection, and its setter writes back only when the value differs, then calls
 * NotifyPropertiesChanged. A companion IsVisible property for each value asks the connection
 * whether the matching database key is active, and attributes tie each pair to that key, a
 * localized label and an OrderIndex. Zone4 builds filtered article factories over the connection
 * database to supply section and material pick lists, and IsAnyDataActive reports whether any of
 * its keys is active.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using GBConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM.Database;


namespace GBConnectionDesignVM.Connections
{
	public 	partial class GPlateBP_VM	: IConnectionViewModel
  {
    #region RegionZoneViewModels
    private partial class GPlateBP_VM_Zone3 : RegionZoneViewModel
    {

      /// <summary>
      /// Zone3's upper-right brace settings continue here at OrderIndex 5. The setter's equality
      /// guard means that writing the current value back neither touches the connection nor raises
      /// a change notification. Without it, an editor that pushes unchanged values would trigger a
      /// notification on every round trip.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_OSL, nameof(GBStrings.LABEL_RCL_00000190), typeof(GBStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
      public bool URBrace_OSL
      {
        get
        {
          return mConnection.URBrace_OSL;
        }
        set
        {
          if (mConnection.URBrace_OSL == value)
            return;
          mConnection.URBrace_OSL = value;
          // The notification is raised after the write, so a listener that re-reads the getter
          // sees the new value rather than the old one.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Visibility is not cached. Each read asks the connection whether URBRACE_OSL is active, so
      /// the row follows any change to that state on the connection without this class storing
      /// anything.
      /// </summary>
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_OSL)]
      public bool IsVisibleURBrace_OSL
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_OSL);
        }
      }

      /// <summary>
      /// Same getter/setter/visibility pattern as URBrace_OSL, bound to URBRACE_LSOG at OrderIndex
      /// 6. The attribute key and the key passed to IsActive in the visibility property must stay
      /// identical.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_LSOG, nameof(GBStrings.LABEL_RCL_00000191), typeof(GBStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
      public bool URBrace_LSOG
      {
        get
        {
          return mConnection.URBrace_LSOG;
        }
        set
        {
          if (mConnection.URBrace_LSOG == value)
            return;
          mConnection.URBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_LSOG)]
      public bool IsVisibleURBrace_LSOG
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_LSOG);
        }
      }

      /// <summary>
      /// Unlike its neighbours, this Property attribute sets no Html argument. The key, label,
      /// OrderIndex 7 and IsLeading follow the same pattern.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_INVERT, nameof(GBStrings.LABEL_RCL_00000192), typeof(GBStrings), OrderIndex = 7, IsLeading = true)]
      public bool URBrace_Invert
      {
        get
        {
          return mConnection.URBrace_Invert;
        }
        set
        {
          if (mConnection.URBrace_Invert == value)
            return;
          mConnection.URBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_INVERT)]
      public bool IsVisibleURBrace_Invert
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_INVERT);
        }
      }
	  
	  
      /// <summary>
      /// A Quantity carries its unit, and the QuantitySpecifications argument pairs a number with
      /// the unit kp for this entry. IsLeading is false here, unlike the three boolean rows above.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_DV, nameof(GBStrings.LABEL_RCL_00000193), typeof(GBStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
      [QuantitySpecifications("0 kp")]
      public Quantity URBrace_dV
      {
        get
        {
          return mConnection.URBrace_dV;
        }
        set
        {
          // Quantity values are compared with the type's own == operator, so what counts as
          // unchanged, and therefore whether a notification fires, follows Quantity's equality.
          if (mConnection.URBrace_dV == value)
            return;
          mConnection.URBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_DV)]
      public bool IsVisibleURBrace_dV
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_DV);
        }
      }

      /// <summary>
      /// This length is specified in feet, while the working-point offsets and gusset dimensions
      /// that follow are specified in inches.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_LENGTH, nameof(GBStrings.LABEL_RCL_0000016C), typeof(GBStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
      [QuantitySpecifications("10 ft")]
      public Quantity URBrace_Length
      {
        get
        {
          return mConnection.URBrace_Length;
        }
        set
        {
          if (mConnection.URBrace_Length == value)
            return;
          mConnection.URBrace_Length = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_LENGTH)]
      public bool IsVisibleURBrace_Length
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_LENGTH);
        }
      }

      /// <summary>
      /// The x and y working-point offsets (OrderIndex 10 and 11) share a label pattern and Html
      /// value, but each has its own key and its own visibility check.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_WPX, nameof(GBStrings.LABEL_RCL_00000194), typeof(GBStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity URBrace_WP_x
      {
        get
        {
          return mConnection.URBrace_WP_x;
        }
        set
        {
          if (mConnection.URBrace_WP_x == value)
            return;
          mConnection.URBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_WPX)]
      public bool IsVisibleURBrace_WP_x
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_WPX);
        }
      }

      /// <summary>
      /// Mirror of URBrace_WP_x for the y direction. A change here notifies through the same
      /// NotifyPropertiesChanged call as every other setter.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_WPY, nameof(GBStrings.LABEL_RCL_00000195), typeof(GBStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity URBrace_WP_y
      {
        get
        {
          return mConnection.URBrace_WP_y;
        }
        set
        {
          if (mConnection.URBrace_WP_y == value)
            return;
          mConnection.URBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_WPY)]
      public bool IsVisibleURBrace_WP_y
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_WPY);
        }
      }

      /// <summary>
      /// The three gusset-plate entries (OrderIndex 12–14) each carry a separate key. The
      /// connection can therefore switch any of them active or inactive independently of the
      /// others.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LE, nameof(GBStrings.LABEL_RCL_00000196), typeof(GBStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("1.0 in")]
      public Quantity URBrace_GussetPlate_Le
      {
        get
        {
          return mConnection.URBrace_GussetPlate_Le;
        }
        set
        {
          if (mConnection.URBrace_GussetPlate_Le == value)
            return;
          mConnection.URBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LE)]
      public bool IsVisibleURBrace_GussetPlate_Le
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LE);
        }
      }

      /// <summary>
      /// Same pattern as URBrace_GussetPlate_Le, with a 2.0 in quantity specification instead of
      /// 1.0 in.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LES, nameof(GBStrings.LABEL_RCL_00000197), typeof(GBStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity URBrace_GussetPlate_LeS
      {
        get
        {
          return mConnection.URBrace_GussetPlate_LeS;
        }
        set
        {
          if (mConnection.URBrace_GussetPlate_LeS == value)
            return;
          mConnection.URBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LES)]
      public bool IsVisibleURBrace_GussetPlate_LeS
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LES);
        }
      }

      /// <summary>
      /// Last URBRACE entry at OrderIndex 14. It mirrors ULBRACE_GUSSETPLATE_LEI in Zone4 with the
      /// same label and specification.
      /// </summary>
      [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LEI, nameof(GBStrings.LABEL_RCL_00000198), typeof(GBStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity URBrace_GussetPlate_LeI
      {
        get
        {
          return mConnection.URBrace_GussetPlate_LeI;
        }
        set
        {
          if (mConnection.URBrace_GussetPlate_LeI == value)
            return;
          mConnection.URBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LEI)]
      public bool IsVisibleURBrace_GussetPlate_LeI
      {
        get
        {
          return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.URBRACE_GUSSETPLATE_LEI);
        }
      }


    }
    /// <summary>
    /// The two property groups take the ranges 0–9 and 10–14, matching the OrderIndex values used
    /// by the upper-left brace properties below. A new property whose OrderIndex falls outside both
    /// ranges would not line up with either pair.
    /// </summary>
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_0000006C), typeof(GBStrings), 0, 9)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_000001C6), typeof(GBStrings), 10, 14)]
    private class GPlateBP_VM_Zone4 : RegionZoneViewModel
      {
      /// <summary>
      /// The connection and database references are fixed at construction. Every property,
      /// visibility check and article filter in this zone reads through them.
      /// </summary>
      private readonly GBConnectionDesign.Connections.IGPlateBP mConnection;
      private readonly IConnectionDatabase mDatabase;

      public GPlateBP_VM_Zone4(
        GBConnectionDesign.Connections.IGPlateBP Connection,
        IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
          mDatabase.Sections,
          Item => mDatabase.Sections[Item].Shape == SectionShapes.I
               || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT
               || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT
               || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND
               || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND
               || mDatabase.Sections[Item].Shape == SectionShapes.I

               || mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare
               || mDatabase.Sections[Item].Shape == SectionShapes.HSSSquare);

        // Only items whose MaterialType is Steel pass the material filter. The predicate indexes
        // mDatabase.Materials with the candidate item.
        mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials,
          Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

      }
        #region ArticlesContentList

        /// <summary>
        /// Both factories are created once in the constructor and reused for every pick-list
        /// request from the two ArticleContent methods.
        /// </summary>
        private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
        private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;

        #endregion
        #region IsAnyDataActive
        /// <summary>
        /// Scans the upper-left brace keys in array order and returns true at the first one the
        /// connection reports active. It returns false only when none of the fifteen keys is
        /// active.
        /// </summary>
        public override bool IsAnyDataActive()
      {
        // The array is rebuilt on each call. It lists the same fifteen ULBRACE keys used by the
        // properties below, so a key added to this zone counts toward the result only if it is
        // also added here.
        int[] URBrace_Keys =
        {
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SECTION,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_MATERIAL,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SLOPEANGLE,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_ROTATION,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DOUBLESECTION,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_OSL,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LSOG,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_INVERT,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DV,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LENGTH,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPX,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPY,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LE,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LES,
          GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LEI,
        };

        // The scan short-circuits: once a key is active, later keys are never queried.
        foreach (int Key in URBrace_Keys)
        {
          if (mConnection.IsActive(Key))
            return true;
        }
        return false;
      }
      #endregion
      #region Data Accesors
        #region Upper Clamping Left Brace


        /// <summary>
        /// Criteria selects the CreateCollection overload. A null array yields the unfiltered
        /// collection, two or more entries pass only the first two, and exactly one entry passes
        /// just that one. Example: {"a","b","c"} calls CreateCollection("a","b"), so "c" has no
        /// effect.
        /// </summary>
        [PropertyArticleItemsValues(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SECTION, nameof(GBStrings.LABEL_RCL_00000041), typeof(GBStrings))]
        public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
        {
          if (Criteria == null)
            return mArticleFactoryULBrace_Section.CreateCollection();
          else
            if (Criteria.Length > 1)
            return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
          else
            return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);
        }

        /// <summary>
        /// Same dispatch as the section list, but over the steel-only material factory and bound to
        /// ULBRACE_MATERIAL.
        /// </summary>
        [PropertyArticleItemsValues(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_MATERIAL, nameof(GBStrings.LABEL_RCL_00000042), typeof(GBStrings))]
        public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
        {
          if (Criteria == null)
            return mArticleFactoryULBrace_Material.CreateCollection();
          else
            if (Criteria.Length > 1)
            return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
          else
            return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);
        }

        /// <summary>
        /// The section is held as a string. Its choices come from ULBrace_SectionArticleContent,
        /// which carries the same ULBRACE_SECTION key.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SECTION, nameof(GBStrings.LABEL_RCL_0000001A), typeof(GBStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
        public string ULBrace_Section
        {
          get
          {
            return mConnection.ULBrace_Section;
          }
          set
          {
            if (mConnection.ULBrace_Section == value)
              return;
            mConnection.ULBrace_Section = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SECTION)]
        public bool IsVisibleULBrace_Section
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SECTION);
          }
        }

        /// <summary>
        /// Material is likewise a string, paired through ULBRACE_MATERIAL with the steel-filtered
        /// list from ULBrace_MaterialArticleContent.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_MATERIAL, nameof(GBStrings.LABEL_RCL_0000001F), typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
        public string ULBrace_Material
        {
          get
          {
            return mConnection.ULBrace_Material;
          }
          set
          {
            if (mConnection.ULBrace_Material == value)
              return;
            mConnection.ULBrace_Material = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_MATERIAL)]
        public bool IsVisibleULBrace_Material
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_MATERIAL);
          }
        }

        /// <summary>
        /// The slope angle is a plain double with no QuantitySpecifications, so unlike the Quantity
        /// properties in this zone it carries no unit.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SLOPEANGLE, nameof(GBStrings.LABEL_RCL_0000018D), typeof(GBStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
        
        public double ULBrace_SlopeAngle
        {
          get
          {
            return mConnection.ULBrace_SlopeAngle;
          }
          set
          {
            if (mConnection.ULBrace_SlopeAngle == value)
              return;
            mConnection.ULBrace_SlopeAngle = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SLOPEANGLE)]
        public bool IsVisibleULBrace_SlopeAngle
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_SLOPEANGLE);
          }
        }

        /// <summary>
        /// The editor sees the rotation as an int, while the connection stores a
        /// BraceRotationAngle. Both accessors convert between the two.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_ROTATION, nameof(GBStrings.LABEL_RCL_0000018E), typeof(GBStrings), OrderIndex = 3, Html = "BraceTRotation", IsLeading = true)]
        public int ULBrace_Rotation
        {
          get
          {
            // Convert.ToInt32 on the enum returns the member's underlying integer. These integers
            // are the same keys used in ULBrace_RotationList.
            return Convert.ToInt32(mConnection.ULBrace_Rotation);
          }
          set
          {
            // The comparison is done on the integer value. On assignment the cast accepts any int,
            // so the five entries listed below are the only values offered as choices.
            if ((int)mConnection.ULBrace_Rotation == value)
              return;
            mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
            NotifyPropertiesChanged();
          }
        }
        /// <summary>
        /// Builds a fresh five-entry array on every read. Each entry pairs an enum member's integer
        /// with a localized label, and the array order is the order of the choices.
        /// </summary>
        [PropertyValues(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_ROTATION)]
        public DisplayedKeyValuePair<int>[] ULBrace_RotationList
        {
          get
          {
            return new DisplayedKeyValuePair<int>[]
            {
              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.None, GBStrings.DROPDOWN_RCL_0000007B),
              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle45, GBStrings.DROPDOWN_RCL_0000007C),
              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle90, GBStrings.DROPDOWN_RCL_0000007D),
              new DisplayedKeyValuePair<int>((int)BraceRotationAngle._135, GBStrings.DROPDOWN_RCL_0000007E),
              new DisplayedKeyValuePair<int>((int)BraceRotationAngle.Angle180, GBStrings.DROPDOWN_RCL_0000007F)
            };
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_ROTATION)]
        public bool IsVisibleULBrace_Rotation
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_ROTATION);
          }
        }

        /// <summary>
        /// The double-section flag sits at OrderIndex 4 with IsLeading false. Its visibility
        /// depends on ULBRACE_DOUBLESECTION being active.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DOUBLESECTION, nameof(GBStrings.LABEL_RCL_0000018F), typeof(GBStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
        public bool ULBrace_DoubleSection
        {
          get
          {
            return mConnection.ULBrace_DoubleSection;
          }
          set
          {
            if (mConnection.ULBrace_DoubleSection == value)
              return;
            mConnection.ULBrace_DoubleSection = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DOUBLESECTION)]
        public bool IsVisibleULBrace_DoubleSection
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DOUBLESECTION);
          }
        }

        /// <summary>
        /// From here to OrderIndex 14 the upper-left brace properties mirror Zone3's upper-right
        /// ones. Each pair uses the same label and Html but a ULBRACE key instead of a URBRACE key.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_OSL, nameof(GBStrings.LABEL_RCL_00000190), typeof(GBStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
        public bool ULBrace_OSL
        {
          get
          {
            return mConnection.ULBrace_OSL;
          }
          set
          {
            if (mConnection.ULBrace_OSL == value)
              return;
            mConnection.ULBrace_OSL = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_OSL)]
        public bool IsVisibleULBrace_OSL
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_OSL);
          }
        }

        /// <summary>
        /// LSOG flag at OrderIndex 6. Its value and visibility are tied to ULBRACE_LSOG.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LSOG, nameof(GBStrings.LABEL_RCL_00000191), typeof(GBStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
        public bool ULBrace_LSOG
        {
          get
          {
            return mConnection.ULBrace_LSOG;
          }
          set
          {
            if (mConnection.ULBrace_LSOG == value)
              return;
            mConnection.ULBrace_LSOG = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LSOG)]
        public bool IsVisibleULBrace_LSOG
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LSOG);
          }
        }

        /// <summary>
        /// As in Zone3, the Invert property has no Html argument.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_INVERT, nameof(GBStrings.LABEL_RCL_00000192), typeof(GBStrings), OrderIndex = 7, IsLeading = true)]
        public bool ULBrace_Invert
        {
          get
          {
            return mConnection.ULBrace_Invert;
          }
          set
          {
            if (mConnection.ULBrace_Invert == value)
              return;
            mConnection.ULBrace_Invert = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_INVERT)]
        public bool IsVisibleULBrace_Invert
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_INVERT);
          }
        }
		
		
        /// <summary>
        /// The vertical force value (OrderIndex 8) is the only non-leading entry between the
        /// boolean flags and the member length.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DV, nameof(GBStrings.LABEL_RCL_00000193), typeof(GBStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
        [QuantitySpecifications("0 kp")]
        public Quantity ULBrace_dV
        {
          get
          {
            return mConnection.ULBrace_dV;
          }
          set
          {
            // A setter that returns early leaves the connection untouched and sends no
            // notification, so an identical Quantity is a no-op.
            if (mConnection.ULBrace_dV == value)
              return;
            mConnection.ULBrace_dV = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DV)]
        public bool IsVisibleULBrace_dV
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_DV);
          }
        }

        /// <summary>
        /// Member length in feet, at OrderIndex 9, the last index of the first property group
        /// declared on this class.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LENGTH, nameof(GBStrings.LABEL_RCL_0000016C), typeof(GBStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
        [QuantitySpecifications("10 ft")]
        public Quantity ULBrace_Length
        {
          get
          {
            return mConnection.ULBrace_Length;
          }
          set
          {
            if (mConnection.ULBrace_Length == value)
              return;
            mConnection.ULBrace_Length = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LENGTH)]
        public bool IsVisibleULBrace_Length
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_LENGTH);
          }
        }

        /// <summary>
        /// OrderIndex 10 opens the second property group (10–14), which holds the working-point
        /// offsets and gusset dimensions.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPX, nameof(GBStrings.LABEL_RCL_00000194), typeof(GBStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
        [QuantitySpecifications("0.00 in")]
        public Quantity ULBrace_WP_x
        {
          get
          {
            return mConnection.ULBrace_WP_x;
          }
          set
          {
            if (mConnection.ULBrace_WP_x == value)
              return;
            mConnection.ULBrace_WP_x = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPX)]
        public bool IsVisibleULBrace_WP_x
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPX);
          }
        }

        /// <summary>
        /// The y offset pairs with ULBrace_WP_x and uses the same 0.00 in specification.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPY, nameof(GBStrings.LABEL_RCL_00000195), typeof(GBStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
        [QuantitySpecifications("0.00 in")]
        public Quantity ULBrace_WP_y
        {
          get
          {
            return mConnection.ULBrace_WP_y;
          }
          set
          {
            if (mConnection.ULBrace_WP_y == value)
              return;
            mConnection.ULBrace_WP_y = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPY)]
        public bool IsVisibleULBrace_WP_y
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_WPY);
          }
        }
        
        /// <summary>
        /// The gusset-plate dimensions follow, with 1.0 in for Le and 2.0 in for LeS and LeI.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LE, nameof(GBStrings.LABEL_RCL_00000196), typeof(GBStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
        [QuantitySpecifications("1.0 in")]
        public Quantity ULBrace_GussetPlate_Le
        {
          get
          {
            return mConnection.ULBrace_GussetPlate_Le;
          }
          set
          {
            if (mConnection.ULBrace_GussetPlate_Le == value)
              return;
            mConnection.ULBrace_GussetPlate_Le = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LE)]
        public bool IsVisibleULBrace_GussetPlate_Le
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LE);
          }
        }

        /// <summary>
        /// The visibility of each gusset entry is checked separately through its own key.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LES, nameof(GBStrings.LABEL_RCL_00000197), typeof(GBStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
        [QuantitySpecifications("2.0 in")]
        public Quantity ULBrace_GussetPlate_LeS
        {
          get
          {
            return mConnection.ULBrace_GussetPlate_LeS;
          }
          set
          {
            if (mConnection.ULBrace_GussetPlate_LeS == value)
              return;
            mConnection.ULBrace_GussetPlate_LeS = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LES)]
        public bool IsVisibleULBrace_GussetPlate_LeS
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LES);
          }
        }

        /// <summary>
        /// Last property of the second group. OrderIndex 14 is the upper bound of the 10–14 range
        /// declared on the class.
        /// </summary>
        [Property(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LEI, nameof(GBStrings.LABEL_RCL_00000198), typeof(GBStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
        [QuantitySpecifications("2.0 in")]
        public Quantity ULBrace_GussetPlate_LeI
        {
          get
          {
            return mConnection.ULBrace_GussetPlate_LeI;
          }
          set
          {
            if (mConnection.ULBrace_GussetPlate_LeI == value)
              return;
            mConnection.ULBrace_GussetPlate_LeI = value;
            NotifyPropertiesChanged();
          }
        }
        [PropertyVisible(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LEI)]
        public bool IsVisibleULBrace_GussetPlate_LeI
        {
          get
          {
            return mConnection.IsActive(GBConnectionDesign.Connections.GPlateBP_DBKeys.ULBRACE_GUSSETPLATE_LEI);
          }
        }
        #endregion
      #endregion
    }
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_00000043), typeof(GBStrings), 0, 10)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_00000044), typeof(GBStrings), 11, 19)]
    [PropertyGroup(nameof(GBStrings.LABEL_RCL_0000003B), typeof(GBStrings), 20, 30)]
    private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel
    {
      /// <summary>
      /// Zone5 declares three property groups spanning 0–10, 11–19 and 20–30. Like Zone4, it keeps
      /// the connection and database as read-only references.
      /// </summary>
      private readonly GBConnectionDesign.Connections.IGPlateBP mConnection;
      private readonly IConnectionDatabase mDatabase;

      #region ArticlesContentList

      /// <summary>
      /// The base-plate material list uses the same generic factory type as the Zone4 material
      /// list, over Material items with a MaterialFilter.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBasePlateMaterial;
      /// <summary>
      /// This factory is typed over Weld items with a WeldFilter, giving a separate weld list for
      /// the base plate.
      /// </summary>
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBasePlateWeld;
      /// <summary>
      /// The support material has its own Material factory, separate from the base-plate one, so
      /// each can be given a different filter.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportMaterial;
      /// <summary>
      /// The anchor factory is typed over Anchor items with an AnchorFilter.
      /// </summary>
      private ArticleCollectionFactory<Anchor, AnchorFilter> mArticleFactoryAnchor;
      /// <summary>
      /// The anchor material is listed through a Material factory that is distinct from the other
      /// two Material factories in this zone.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryAnchorMaterial;
      #endregion
    }
    #endregion
  }
}
