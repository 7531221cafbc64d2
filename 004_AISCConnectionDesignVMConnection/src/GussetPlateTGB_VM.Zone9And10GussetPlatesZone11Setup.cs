/*
 * Partial view-model code that shows a gusset plate connection's inputs as editor zones: part of
 * zone 9, all of zone 10 and the start of zone 11. Each input property reads and writes the
 * matching member of the IGussetPlateTGB connection, and its setter calls NotifyPropertiesChanged
 * only when the value really changes. A numeric ID ties each PropertyAttribute to its
 * PropertyVisible flag, which asks the connection IsActive for that ID, and to the zone's
 * IsAnyDataActive list. Pick-list methods return database articles through
 * ArticleCollectionFactory objects that each zone constructor builds, filtered by material type or
 * section shape.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using static AISCConnectionDesign.Connections.IGussetPlateTGB;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    #region Zone 9
    private partial class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
    {
      /// <summary>
      /// ID 89 ties this input to IsVisibleUBranch_GussetPlate_WPY and to the connection's
      /// IsActive(89); QuantitySpecifications gives "0 in".
      /// </summary>
      [PropertyAttribute(89, nameof(AISCStrings.LABEL_SER_00000069), typeof(AISCStrings), OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("0 in")]
      public Quantity UBranch_GussetPlate_WPY
      {
        get { return mConnection.UBranch_GussetPlate_WPY; }
        set
        {
          // An unchanged value returns early, so assigning the current value neither writes to the
          // connection nor raises a change notification.
          if (mConnection.UBranch_GussetPlate_WPY == value)
            return;
          mConnection.UBranch_GussetPlate_WPY = value;
          // The notification comes after the write, so anything that reads the property back
          // during the notification sees the new value.
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(89)]
      public bool IsVisibleUBranch_GussetPlate_WPY
      {
        // The property is visible only while the connection reports ID 89 active, so visibility
        // follows the connection's state, not anything stored here.
        get { return mConnection.IsActive(89); }
      }

      /// <summary>
      /// The weld is held as a string, with ID 90 and OrderIndex 5, after the plate inputs.
      /// </summary>
      [PropertyAttribute(90, nameof(AISCStrings.LABEL_JOA_00000014), typeof(AISCStrings), OrderIndex = 5, Html = "FilletWeld", IsLeading = false)]
      public string UChordCnx_DW_BP_welds_Weld
      {
        get { return mConnection.UChordCnx_DW_BP_welds_Weld; }
        set
        {
          if (mConnection.UChordCnx_DW_BP_welds_Weld == value)
            return;
          mConnection.UChordCnx_DW_BP_welds_Weld = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(90)]
      public bool IsVisibleUChordCnx_DW_BP_welds_Weld
      {
        get { return mConnection.IsActive(90); }
      }

      /// <summary>
      /// The weld value with ID 91 is an int, so the editor gets whole numbers for it, unlike the
      /// Quantity inputs above.
      /// </summary>
      [PropertyAttribute(91, nameof(AISCStrings.LABEL_SER_0000006A), typeof(AISCStrings), OrderIndex = 6, Html = "FilletWeld", IsLeading = false)]
      public int UChordCnx_DW_BP_welds_Weld_D
      {
        get { return mConnection.UChordCnx_DW_BP_welds_Weld_D; }
        set
        {
          if (mConnection.UChordCnx_DW_BP_welds_Weld_D == value)
            return;
          mConnection.UChordCnx_DW_BP_welds_Weld_D = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(91)]
      public bool IsVisibleUChordCnx_DW_BP_welds_Weld_D
      {
        // This reads IsActive(91), the same ID as the PropertyAttribute above, so changing one ID
        // without the other would split visibility from the input.
        get { return mConnection.IsActive(91); }
      }
    }
    #endregion


    #region Zone 10
    /// <summary>
    /// The group ranges match the OrderIndex values below: 0 to 4 cover the five plate inputs and 5
    /// to 6 the two weld inputs.
    /// </summary>
    [PropertyGroup("LABEL_JOA_0000000D", typeof(AISCStrings), 0, 4)]
    [PropertyGroup("LABEL_SER_0000007E", typeof(AISCStrings), 5, 6)]
    private class GussetPlateTGB_VM_Zone10 : RegionZoneViewModel
    {
      /// <summary>
      /// Every property in this zone reads from and writes to this connection; the zone keeps no
      /// values of its own.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Built once in the constructor and reused by the pick-list method for ID 93.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_GussetPlate_Material;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLChordCnx_DW_BP_welds_Weld;

      public GussetPlateTGB_VM_Zone10(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The filter looks up each candidate in mDatabase.Materials and keeps only steel, so other
        // material types never reach the pick list.
        mArticleFactoryLBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // No filter is passed, so the weld list offers every weld in the database.
        mArticleFactoryLChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
      }

      public override bool IsAnyDataActive()
      {
        // These IDs must match the PropertyAttribute IDs declared in this zone (92 to 98). A
        // property added here but left out of this list will not count when the zone decides
        // whether it has any active data.
        foreach (int ds in new int[] { 92, 93, 94, 95, 96, 97, 98 })
          if (mConnection.IsActive(ds))
            return true;
        return false;
      }

      /// <summary>
      /// Supplies the pick list for material input 93: null gives the full steel list, one
      /// criterion filters by Criteria[0], and two or more filter by the first two, ignoring any
      /// further entries.
      /// </summary>
      [PropertyArticleItemsValues(93, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
      public NameImagePair[] LBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLBranch_GussetPlate_Material.CreateCollection();

        // An empty array is not treated like null: it falls into this branch and indexes
        // Criteria[0], so callers wanting the unfiltered list must pass null.
        if (Criteria.Length <= 1)
          return mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0]);

        return mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Supplies the pick list for weld input 97, with the same null, one-criterion and
      /// two-criterion handling as the material list.
      /// </summary>
      [PropertyArticleItemsValues(97, nameof(AISCStrings.LABEL_SCR_00000277), typeof(AISCStrings))]
      public NameImagePair[] LChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);

        return mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Plate thickness, ID 92, first in the zone at OrderIndex 0; QuantitySpecifications gives
      /// "0.75 in".
      /// </summary>
      [PropertyAttribute(92, nameof(AISCStrings.LABEL_SER_00000066), typeof(AISCStrings), OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("0.75 in")]
      public Quantity LBranch_GussetPlate_t
      {
        get { return mConnection.LBranch_GussetPlate_t; }
        set
        {
          // The same guard as the other setters: writing the current thickness causes no
          // notification.
          if (mConnection.LBranch_GussetPlate_t == value)
            return;
          mConnection.LBranch_GussetPlate_t = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(92)]
      public bool IsVisibleLBranch_GussetPlate_t
      {
        get { return mConnection.IsActive(92); }
      }

      /// <summary>
      /// ID 93 matches the PropertyArticleItemsValues on
      /// LBranch_GussetPlate_MaterialArticleContent, which pairs this input with the steel-only
      /// list.
      /// </summary>
      [PropertyAttribute(93, nameof(AISCStrings.LABEL_SCR_0000002D), typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = false)]
      public string LBranch_GussetPlate_Material
      {
        get { return mConnection.LBranch_GussetPlate_Material; }
        set
        {
          if (mConnection.LBranch_GussetPlate_Material == value)
            return;
          mConnection.LBranch_GussetPlate_Material = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(93)]
      public bool IsVisibleLBranch_GussetPlate_Material
      {
        get { return mConnection.IsActive(93); }
      }

      /// <summary>
      /// Vertical length, ID 94, with "16 in" in its QuantitySpecifications, as for the horizontal
      /// length that follows.
      /// </summary>
      [PropertyAttribute(94, nameof(AISCStrings.LABEL_SER_00000067), typeof(AISCStrings), OrderIndex = 2, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("16 in")]
      public Quantity LBranch_GussetPlate_VerLength
      {
        get { return mConnection.LBranch_GussetPlate_VerLength; }
        set
        {
          if (mConnection.LBranch_GussetPlate_VerLength == value)
            return;
          mConnection.LBranch_GussetPlate_VerLength = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(94)]
      public bool IsVisibleLBranch_GussetPlate_VerLength
      {
        get { return mConnection.IsActive(94); }
      }

      /// <summary>
      /// Horizontal length, ID 95; the getter and setter touch only LBranch_GussetPlate_HorLength
      /// on the connection.
      /// </summary>
      [PropertyAttribute(95, nameof(AISCStrings.LABEL_SER_00000068), typeof(AISCStrings), OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("16 in")]
      public Quantity LBranch_GussetPlate_HorLength
      {
        get { return mConnection.LBranch_GussetPlate_HorLength; }
        set
        {
          if (mConnection.LBranch_GussetPlate_HorLength == value)
            return;
          mConnection.LBranch_GussetPlate_HorLength = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(95)]
      public bool IsVisibleLBranch_GussetPlate_HorLength
      {
        get { return mConnection.IsActive(95); }
      }

      /// <summary>
      /// ID 96 mirrors zone 9's UBranch_GussetPlate_WPY (ID 89), with the same label, OrderIndex
      /// and "0 in" quantity, but writes the L-branch member.
      /// </summary>
      [PropertyAttribute(96, nameof(AISCStrings.LABEL_SER_00000069), typeof(AISCStrings), OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("0 in")]
      public Quantity LBranch_GussetPlate_WPY
      {
        get { return mConnection.LBranch_GussetPlate_WPY; }
        set
        {
          if (mConnection.LBranch_GussetPlate_WPY == value)
            return;
          mConnection.LBranch_GussetPlate_WPY = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(96)]
      public bool IsVisibleLBranch_GussetPlate_WPY
      {
        get { return mConnection.IsActive(96); }
      }

      /// <summary>
      /// ID 97 pairs this input with LChordCnx_DW_BP_welds_WeldArticleContent, so its choices come
      /// from the unfiltered weld list.
      /// </summary>
      [PropertyAttribute(97, nameof(AISCStrings.LABEL_JOA_00000014), typeof(AISCStrings), OrderIndex = 5, Html = "FilletWeld", IsLeading = false)]
      public string LChordCnx_DW_BP_welds_Weld
      {
        get { return mConnection.LChordCnx_DW_BP_welds_Weld; }
        set
        {
          if (mConnection.LChordCnx_DW_BP_welds_Weld == value)
            return;
          mConnection.LChordCnx_DW_BP_welds_Weld = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(97)]
      public bool IsVisibleLChordCnx_DW_BP_welds_Weld
      {
        get { return mConnection.IsActive(97); }
      }

      /// <summary>
      /// ID 98 is the last ID in this zone's IsAnyDataActive list; a new input after it needs its
      /// ID added there too.
      /// </summary>
      [PropertyAttribute(98, nameof(AISCStrings.LABEL_SER_0000006A), typeof(AISCStrings), OrderIndex = 6, Html = "FilletWeld", IsLeading = false)]
      public int LChordCnx_DW_BP_welds_Weld_D
      {
        get { return mConnection.LChordCnx_DW_BP_welds_Weld_D; }
        set
        {
          if (mConnection.LChordCnx_DW_BP_welds_Weld_D == value)
            return;
          mConnection.LChordCnx_DW_BP_welds_Weld_D = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(98)]
      public bool IsVisibleLChordCnx_DW_BP_welds_Weld_D
      {
        get { return mConnection.IsActive(98); }
      }
    }
    #endregion


    #region Zone 11
    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 46)]
    [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 47, 58)]
    [PropertyGroup("LABEL_CAR_00000021", typeof(AISCStrings), 59, 71)]
    private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
    {
      /// <summary>
      /// All of zone 11's inputs forward to this connection, like zone 10's.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// The fourteen factories are all created in the constructor: material ones keep only steel,
      /// section ones filter by shape, and weld and bolt ones are unfiltered.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_EndWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_Weld;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Claw_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Claw_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Claw_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Splice_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Splice_Bolts_bolt;

      public GussetPlateTGB_VM_Zone11(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // Each steel filter is its own lambda over mDatabase.Materials, so changing the rule for
        // one material input does not change the others.
        mArticleFactoryURBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // Only tee sections are offered for the end tee section.
        mArticleFactoryURBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T);
        mArticleFactoryURBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryURBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // Weld factories take the whole weld table, so the end, tie rod and general weld lists
        // offer the same items.
        mArticleFactoryURBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // Bolt factories are likewise unfiltered; the DC, claw and splice bolt lists each draw on
        // mDatabase.Bolts.
        mArticleFactoryURBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryURBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryURBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryURBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // The claw angle list keeps only sections whose Shape is LAngle.
        mArticleFactoryURBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.LAngle);
        mArticleFactoryURBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryURBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryURBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryURBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
      }

      public override bool IsAnyDataActive()
      {
        // This list covers IDs 99 to 170. It must be kept in step with the properties that belong
        // to this zone, including any declared in other parts of this partial class, or the zone
        // may be reported as inactive while one of its inputs is active.
        foreach (int ds in new int[] { 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 154, 155, 156, 157, 158, 159, 160, 161, 162, 163, 164, 165, 166, 167, 168, 169, 170 })
          if (mConnection.IsActive(ds))
            return true;
        return false;
      }

      /// <summary>
      /// Pick list for input 106, the end tee connector material, limited to steel; a null, one or
      /// two criteria are handled as in zone 10's lists.
      /// </summary>
      [PropertyArticleItemsValues(106, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
      public NameImagePair[] URBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Pick list for input 107, which draws on the tee-only section factory, so the criteria only
      /// narrow a list that already holds just T shapes.
      /// </summary>
      [PropertyArticleItemsValues(107, nameof(AISCStrings.LABEL_SCR_00000275), typeof(AISCStrings))]
      public NameImagePair[] URBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);

        return mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Pick list for input 110, the end plate material, built from its own steel-filtered factory
      /// with the same criteria handling.
      /// </summary>
      [PropertyArticleItemsValues(110, nameof(AISCStrings.LABEL_SCR_00000276), typeof(AISCStrings))]
      public NameImagePair[] URBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
    }
    #endregion

  }
}
