/*
 * Exposes the fields of an IGPlateCBB connection to an attribute-driven property editor, with one
 * nested RegionZoneViewModel per zone. Each editable property reads straight from the connection,
 * writes only when the value differs, and then raises NotifyPropertiesChanged. Each field has a
 * matching IsVisible property that asks IsActive with the same numeric ID. IsAnyDataActive checks
 * a zone's whole ID range. Drop-down choices come either from fixed DisplayedKeyValuePair arrays
 * or from ArticleCollectionFactory instances that the constructor builds over the connection
 * database, so they exist before any article content method runs.
 */
using Bentley.Structural.Units;

using General;
using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using SteelFrameConnectionElements;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    #region RegionZone 5

    /// <summary>
    /// The two ranges, 0 to 9 and 10 to 14, match the OrderIndex values of zone 5's properties. So
    /// the working point offsets and gusset lengths (OrderIndex 10 to 14) fall in the second group,
    /// and everything from section to length falls in the first.
    /// </summary>
    [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 9)]
    [PropertyGroup("LABEL_RCL_000001C6", typeof(GBStrings), 10, 14)]
    private class GPlateCBB_VM_Zone5 : RegionZoneViewModel
    {
      /// <summary>
      /// Every property and visibility check in this zone reads and writes through this one
      /// connection object, so the view model keeps no copy of any value.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      /// <summary>
      /// Used by the constructor to build both article factories, and read again inside their
      /// filter lambdas.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Built once in the constructor and reused for every call to URBrace_SectionArticleContent.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Material;

      /// <summary>
      /// Both arguments are stored before the factories are created, because the filter lambdas
      /// read mDatabase when they run.
      /// </summary>
      public GPlateCBB_VM_Zone5(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // The filter receives an entry key, looks it up in mDatabase.Sections and accepts it only
        // if its Shape is one of the eight listed SectionShapes values. Any other shape is left
        // out of the brace section list.
        mArticleFactoryURBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => { return (mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC) || (mDatabase.Sections[Item].Shape == SectionShapes.EL) || (mDatabase.Sections[Item].Shape == SectionShapes.HSS) || (mDatabase.Sections[Item].Shape == SectionShapes.HSSR) || (mDatabase.Sections[Item].Shape == SectionShapes.PX) || (mDatabase.Sections[Item].Shape == SectionShapes.PIE) || (mDatabase.Sections[Item].Shape == SectionShapes.SOLRND) || (mDatabase.Sections[Item].Shape == SectionShapes.SOLREC); });
        // Only entries whose MaterialType is Steel are offered as brace materials.
        mArticleFactoryURBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });
      }

      /// <summary>
      /// Returns true at the first active ID and stops checking the rest.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // Zone 5 covers data IDs 36 through 50, the same IDs used by the Property and
        // PropertyVisible attributes below. If a property is added or removed, this list must
        // change with it, or the zone may be hidden while it still has an active field.
        foreach (int Wide in new int[] { 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50 })
          if (mConnection.IsActive(Wide)) return true;
        // Reached only when none of the 15 IDs from 36 to 50 is active.
        return false;
      }

      #region URBrace

      /// <summary>
      /// Supplies the pick list for property 36 (URBrace_Section), filtered to the brace shapes
      /// chosen in the constructor.
      /// </summary>
      [PropertyArticleItemsValues(36, "LABEL_RCL_00000041", typeof(GBStrings))]
      public NameImagePair[] URBrace_SectionArticleContent(string[] Criteria)
      {
        // A null Criteria asks the factory for the full filtered collection.
        if (Criteria == null) return mArticleFactoryURBrace_Section.CreateCollection();
        // With two or more entries, only the first two are passed on and any further entries are
        // ignored.
        if (Criteria.Length > 1) return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
        // Reached with exactly one entry, so a non-null Criteria must hold at least one element
        // before Criteria[0] is read.
        return mArticleFactoryURBrace_Section.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Supplies the pick list for property 37 (URBrace_Material), using the same three-way
      /// Criteria handling as the section list.
      /// </summary>
      [PropertyArticleItemsValues(37, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] URBrace_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryURBrace_Material.CreateCollection();
        if (Criteria.Length > 1) return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
        return mArticleFactoryURBrace_Material.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The value is an entry name chosen from URBrace_SectionArticleContent, which is linked to
      /// this property by the shared ID 36.
      /// </summary>
      [Property(36, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
      public string URBrace_Section
      {
        get => mConnection.URBrace_Section;
        set
        {
          // Writing the same string again returns early, so no change notification is raised for a
          // no-op edit.
          if (mConnection.URBrace_Section == value) return;
          mConnection.URBrace_Section = value;
          // NotifyPropertiesChanged is raised after every accepted change because one input can
          // turn other IDs active or inactive. Their IsVisible getters have to be read again.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Read live on each call, so the result is only current after the NotifyPropertiesChanged
      /// that follows an edit.
      /// </summary>
      [PropertyVisible(36)]
      public bool IsVisibleURBrace_Section { get => mConnection.IsActive(36); }

      /// <summary>
      /// Its choices come from URBrace_MaterialArticleContent through the shared ID 37.
      /// </summary>
      [Property(37, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
      public string URBrace_Material
      {
        get => mConnection.URBrace_Material;
        set
        {
          if (mConnection.URBrace_Material == value) return;
          mConnection.URBrace_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(37)]
      public bool IsVisibleURBrace_Material { get => mConnection.IsActive(37); }

      /// <summary>
      /// Held as a plain double rather than a Quantity, so no unit conversion is applied to it.
      /// </summary>
      [Property(38, "LABEL_RCL_0000018D", typeof(GBStrings), OrderIndex = 2, Html = "SlopeAngle", IsLeading = true)]
      public double URBrace_SlopeAngle
      {
        get => mConnection.URBrace_SlopeAngle;
        set
        {
          if (mConnection.URBrace_SlopeAngle == value) return;
          mConnection.URBrace_SlopeAngle = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(38)]
      public bool IsVisibleURBrace_SlopeAngle { get => mConnection.IsActive(38); }

      /// <summary>
      /// The editor works with ints while the connection stores a BraceRotationAngle. The getter
      /// converts the enum to its int value, and the setter casts the chosen int back, so picking
      /// key 3 stores (BraceRotationAngle)3.
      /// </summary>
      [Property(39, "LABEL_RCL_0000018E", typeof(GBStrings), OrderIndex = 3, Html = "BraceTRotation", IsLeading = true)]
      public int URBrace_Rotation
      {
        get => System.Convert.ToInt32(mConnection.URBrace_Rotation);
        set
        {
          // The comparison is made on the int value of the stored enum, so reselecting the current
          // drop-down entry does nothing.
          if ((int)mConnection.URBrace_Rotation == value) return;
          mConnection.URBrace_Rotation = (BraceRotationAngle)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// The offered keys are 0 to 4. Their order in this array is the order shown in the
      /// drop-down.
      /// </summary>
      [PropertyValues(39)]
      public DisplayedKeyValuePair<int>[] URBrace_RotationList { get => new DisplayedKeyValuePair<int>[]
      {
        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_0000007B),
        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_0000007C),
        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000007D),
        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000007E),
        new DisplayedKeyValuePair<int>(4, GBStrings.DROPDOWN_RCL_0000007F)
      };
      }
      [PropertyVisible(39)]
      public bool IsVisibleURBrace_Rotation { get => mConnection.IsActive(39); }

      /// <summary>
      /// Unlike most fields in this zone, it is flagged IsLeading = false, like the force, offset
      /// and gusset fields.
      /// </summary>
      [Property(40, "LABEL_RCL_0000018F", typeof(GBStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
      public bool URBrace_DoubleSection
      {
        get => mConnection.URBrace_DoubleSection;
        set
        {
          if (mConnection.URBrace_DoubleSection == value) return;
          mConnection.URBrace_DoubleSection = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(40)]
      public bool IsVisibleURBrace_DoubleSection { get => mConnection.IsActive(40); }

      [Property(41, "LABEL_RCL_00000190", typeof(GBStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
      public bool URBrace_OSL
      {
        get => mConnection.URBrace_OSL;
        set
        {
          if (mConnection.URBrace_OSL == value) return;
          mConnection.URBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(41)]
      public bool IsVisibleURBrace_OSL { get => mConnection.IsActive(41); }

      [Property(42, "LABEL_RCL_00000191", typeof(GBStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
      public bool URBrace_LSOG
      {
        get => mConnection.URBrace_LSOG;
        set
        {
          if (mConnection.URBrace_LSOG == value) return;
          mConnection.URBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(42)]
      public bool IsVisibleURBrace_LSOG { get => mConnection.IsActive(42); }

      /// <summary>
      /// It has no Html help page, unlike every other field in this zone.
      /// </summary>
      [Property(43, "LABEL_RCL_00000192", typeof(GBStrings), OrderIndex = 7, IsLeading = true)]
      public bool URBrace_Invert
      {
        get => mConnection.URBrace_Invert;
        set
        {
          if (mConnection.URBrace_Invert == value) return;
          mConnection.URBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(43)]
      public bool IsVisibleURBrace_Invert { get => mConnection.IsActive(43); }

      /// <summary>
      /// Declared as a Quantity, so the equality check in the setter uses Quantity's own
      /// comparison.
      /// </summary>
      [Property(44, "LABEL_RCL_00000193", typeof(GBStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
      [QuantitySpecifications("0 kp")]
      public Quantity URBrace_dV
      {
        get => mConnection.URBrace_dV;
        set
        {
          if (mConnection.URBrace_dV == value) return;
          mConnection.URBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(44)]
      public bool IsVisibleURBrace_dV { get => mConnection.IsActive(44); }

      [Property(45, "LABEL_RCL_0000016C", typeof(GBStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
      [QuantitySpecifications("3000 mm")]
      public Quantity URBrace_Length
      {
        get => mConnection.URBrace_Length;
        set
        {
          if (mConnection.URBrace_Length == value) return;
          mConnection.URBrace_Length = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(45)]
      public bool IsVisibleURBrace_Length { get => mConnection.IsActive(45); }

      /// <summary>
      /// WP_x and WP_y share the BraceDispl help page. They are listed as separate IDs so each can
      /// be activated on its own.
      /// </summary>
      [Property(46, "LABEL_RCL_00000194", typeof(GBStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 mm")]
      public Quantity URBrace_WP_x
      {
        get => mConnection.URBrace_WP_x;
        set
        {
          if (mConnection.URBrace_WP_x == value) return;
          mConnection.URBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(46)]
      public bool IsVisibleURBrace_WP_x { get => mConnection.IsActive(46); }

      [Property(47, "LABEL_RCL_00000195", typeof(GBStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 mm")]
      public Quantity URBrace_WP_y
      {
        get => mConnection.URBrace_WP_y;
        set
        {
          if (mConnection.URBrace_WP_y == value) return;
          mConnection.URBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(47)]
      public bool IsVisibleURBrace_WP_y { get => mConnection.IsActive(47); }

      /// <summary>
      /// Properties 48, 49 and 50 share the GussetL help page but have separate IDs and labels, so
      /// each can be shown or hidden on its own.
      /// </summary>
      [Property(48, "LABEL_RCL_00000196", typeof(GBStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("25 mm")]
      public Quantity URBrace_GussetPlate_Le
      {
        get => mConnection.URBrace_GussetPlate_Le;
        set
        {
          if (mConnection.URBrace_GussetPlate_Le == value) return;
          mConnection.URBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(48)]
      public bool IsVisibleURBrace_GussetPlate_Le { get => mConnection.IsActive(48); }

      /// <summary>
      /// The specification string is 50 mm here, against 25 mm for URBrace_GussetPlate_Le.
      /// </summary>
      [Property(49, "LABEL_RCL_00000197", typeof(GBStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Quantity URBrace_GussetPlate_LeS
      {
        get => mConnection.URBrace_GussetPlate_LeS;
        set
        {
          if (mConnection.URBrace_GussetPlate_LeS == value) return;
          mConnection.URBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(49)]
      public bool IsVisibleURBrace_GussetPlate_LeS { get => mConnection.IsActive(49); }

      [Property(50, "LABEL_RCL_00000198", typeof(GBStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Quantity URBrace_GussetPlate_LeI
      {
        get => mConnection.URBrace_GussetPlate_LeI;
        set
        {
          if (mConnection.URBrace_GussetPlate_LeI == value) return;
          mConnection.URBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(50)]
      public bool IsVisibleURBrace_GussetPlate_LeI { get => mConnection.IsActive(50); }

      #endregion URBrace

    }

    #endregion RegionZone 5

    #region RegionZone 6

    [PropertyGroup("LABEL_RCL_0000006C", typeof(GBStrings), 0, 9)]
    [PropertyGroup("LABEL_RCL_000001C6", typeof(GBStrings), 10, 14)]
    private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
    {
      /// <summary>
      /// Zone 6 declares the same four fields as zone 5, with the ULBrace prefix in place of
      /// URBrace. Its group ranges 0 to 9 and 10 to 14 are the same as well.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Plays the same role as mArticleFactoryURBrace_Section, for the ULBrace section pick list.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;
    }

    #endregion RegionZone 6

    #region RegionZone 4

    private partial class GPlateCBB_VM_Zone4 : RegionZoneViewModel
    {
      #region LeftBeam

      /// <summary>
      /// Supplies the pick list for property 30 (LeftBeam_Material), with the same null, one-entry
      /// and two-or-more-entry Criteria handling as the brace lists.
      /// </summary>
      [PropertyArticleItemsValues(30, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] LeftBeam_MaterialArticleContent(string[] Criteria)
      {
        // mArticleFactoryLeftBeam_Material is used here as a member of this partial class.
        if (Criteria == null) return mArticleFactoryLeftBeam_Material.CreateCollection();
        if (Criteria.Length > 1) return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0], Criteria[1]);
        return mArticleFactoryLeftBeam_Material.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Zone 4 covers IDs 29 to 35. The section field uses the same ColumnGB help page and label
      /// as the brace section in zone 5.
      /// </summary>
      [Property(29, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 0, Html = "ColumnGB", IsLeading = true)]
      public string LeftBeam_Section
      {
        get => mConnection.LeftBeam_Section;
        set
        {
          if (mConnection.LeftBeam_Section == value) return;
          mConnection.LeftBeam_Section = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(29)]
      public bool IsVisibleLeftBeam_Section { get => mConnection.IsActive(29); }

      [Property(30, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
      public string LeftBeam_Material
      {
        get => mConnection.LeftBeam_Material;
        set
        {
          if (mConnection.LeftBeam_Material == value) return;
          mConnection.LeftBeam_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(30)]
      public bool IsVisibleLeftBeam_Material { get => mConnection.IsActive(30); }

      /// <summary>
      /// It stores a BuiltUpIFlangePosition enum. As with the brace rotation, the int picked in the
      /// editor is cast straight to the enum.
      /// </summary>
      [Property(31, "LABEL_RCL_00000159", typeof(GBStrings), OrderIndex = 2, Html = "BeamFlangePosition", IsLeading = true)]
      public int LeftBeamFlangePosition
      {
        get => System.Convert.ToInt32(mConnection.LeftBeamFlangePosition);
        set
        {
          if ((int)mConnection.LeftBeamFlangePosition == value) return;
          mConnection.LeftBeamFlangePosition = (BuiltUpIFlangePosition)value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Only keys 1 and 2 are offered, so 0 never appears as a choice in this drop-down.
      /// </summary>
      [PropertyValues(31)]
      public DisplayedKeyValuePair<int>[] LeftBeamFlangePositionList { get => new DisplayedKeyValuePair<int>[]
      {
        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000087),
        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_00000088)
      };
      }
      [PropertyVisible(31)]
      public bool IsVisibleLeftBeamFlangePosition { get => mConnection.IsActive(31); }

      /// <summary>
      /// The four coped dimensions (IDs 32 to 35) share the Coped help page, each with its own ID
      /// and label.
      /// </summary>
      [Property(32, "LABEL_RCL_000001EC", typeof(GBStrings), OrderIndex = 3, Html = "Coped", IsLeading = false)]
      [QuantitySpecifications("0.00 mm")]
      public Quantity LeftBeam_Coped_dc1
      {
        get => mConnection.LeftBeam_Coped_dc1;
        set
        {
          if (mConnection.LeftBeam_Coped_dc1 == value) return;
          mConnection.LeftBeam_Coped_dc1 = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Like every visibility property here, it asks the connection for the same ID that the
      /// Property attribute above uses.
      /// </summary>
      [PropertyVisible(32)]
      public bool IsVisibleLeftBeam_Coped_dc1 { get => mConnection.IsActive(32); }

      [Property(33, "LABEL_RCL_000001ED", typeof(GBStrings), OrderIndex = 4, Html = "Coped", IsLeading = false)]
      [QuantitySpecifications("0.00 mm")]
      public Quantity LeftBeam_Coped_ct
      {
        get => mConnection.LeftBeam_Coped_ct;
        set
        {
          if (mConnection.LeftBeam_Coped_ct == value) return;
          mConnection.LeftBeam_Coped_ct = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(33)]
      public bool IsVisibleLeftBeam_Coped_ct { get => mConnection.IsActive(33); }

      [Property(34, "LABEL_RCL_000001EE", typeof(GBStrings), OrderIndex = 5, Html = "Coped", IsLeading = false)]
      [QuantitySpecifications("0.00 mm")]
      public Quantity LeftBeam_Coped_dc2
      {
        get => mConnection.LeftBeam_Coped_dc2;
        set
        {
          if (mConnection.LeftBeam_Coped_dc2 == value) return;
          mConnection.LeftBeam_Coped_dc2 = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(34)]
      public bool IsVisibleLeftBeam_Coped_dc2 { get => mConnection.IsActive(34); }

      [Property(35, "LABEL_RCL_000001EF", typeof(GBStrings), OrderIndex = 6, Html = "Coped", IsLeading = false)]
      [QuantitySpecifications("0.00 mm")]
      public Quantity LeftBeam_Coped_cb
      {
        get => mConnection.LeftBeam_Coped_cb;
        set
        {
          if (mConnection.LeftBeam_Coped_cb == value) return;
          mConnection.LeftBeam_Coped_cb = value;
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// The last field in zone 4. It follows the same read-through, compare, write and notify
      /// pattern as the others.
      /// </summary>
      [PropertyVisible(35)]
      public bool IsVisibleLeftBeam_Coped_cb { get => mConnection.IsActive(35); }

      #endregion LeftBeam

    }

    #endregion RegionZone 4
  }
}
