/*
 * Builds the dropdown lists for one zone of the gusset plate connection's form: the URBranch tee
 * connector, end plate, cover plates, end weld, bolts and tie rod plate. The constructor creates
 * an article factory per list from the connection database. Material factories keep only steel,
 * section factories keep only one shape family, and weld and bolt factories get no predicate. Each
 * list method turns an optional criteria array into a CreateCollection call on its factory.
 * IsAnyDataActive asks the connection whether any id in its block is active, so the zone can be
 * hidden when none is.
 */
using General.Core;
using General.DesktopControls;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using DC  = ConnectionDesignFramework.Database;
using PE  = General.DesktopControls.PropertyEditor;
using U   = Bentley.Structural.Units;
using DVM = ConnectionDesignFrameworkVM;

namespace CSAConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM
  {
    [PE.PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 45)] // Region 1
    [PE.PropertyGroup("LABEL_CAR_00000034", typeof(CSAStrings), 46, 57)] // Region 2
    [PE.PropertyGroup("LABEL_CAR_00000035", typeof(CSAStrings), 58, 70)] // Region 3
    private partial class GussetPlateTGB_VM_Zone11 : DVM.RegionZoneViewModel
    {
      /// <summary>
      /// Readonly and set once; IsAnyDataActive queries it for each id in the zone's block.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      /// <summary>
      /// The filter delegates capture this field and index it by item name each time they run.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Steel only, through the predicate set in the constructor.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndTeeConnectorMaterial;
      /// <summary>
      /// Limited to T shapes, matching the end tee it describes.
      /// </summary>
      ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_DC_EndTeeSection;

      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_EndPlateMaterial;

      /// <summary>
      /// Steel only, like the other plate material lists.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_CoverPlatesMaterial;

      /// <summary>
      /// No predicate, so no filtering is applied to the weld list.
      /// </summary>
      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_EndWeld;

      /// <summary>
      /// Built without a predicate, unlike the material and section factories.
      /// </summary>
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_DC_Bolts_bolt;

      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_DC_TieRod_PlateMaterial;

      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_TieRod_Weld;

      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBranch_DC_Weld;

      /// <summary>
      /// The only factory limited to L shapes.
      /// </summary>
      ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Claw_Angle;
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Claw_Material;
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Claw_Bolts_bolt;

      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Splice_Material;
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBranch_Splice_Bolts_bolt;

      /// <summary>
      /// Every factory is created here, so each list method can call its factory without a null
      /// check.
      /// </summary>
      public GussetPlateTGB_VM_Zone11(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // Matl on reg 1 select box
        mArticleFactoryURBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
          (mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == DC.MaterialTypes.Steel; });
        // Each steel filter is a separate delegate with the same test, so changing one list's
        // filter affects only its own factory.
        mArticleFactoryURBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
          (mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == DC.MaterialTypes.Steel; });
        mArticleFactoryURBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
          (mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == DC.MaterialTypes.Steel; });
        mArticleFactoryURBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
          (mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == DC.MaterialTypes.Steel; });

        // Section on reg 1 select box
        mArticleFactoryURBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>
          (mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == DC.SectionShapes.T; });
        // Claw angles are limited to L shapes while the end tee takes only T shapes; each section
        // box offers one shape family.
        mArticleFactoryURBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>
          (mDatabase.Sections, delegate(string Item) { return mDatabase.Sections[Item].Shape == DC.SectionShapes.L; });

        // Welds on reg 2 select box
        mArticleFactoryURBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // Like the end weld factory, this one gets no predicate.
        mArticleFactoryURBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryURBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);

        // Bolts on reg 3 select box
        mArticleFactoryURBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        
        // Same steel test as the plate material factories.
        mArticleFactoryURBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>
          (mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == DC.MaterialTypes.Steel; });
        mArticleFactoryURBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);

        // Same steel test again; the splice bolt factory after it is unfiltered.
        mArticleFactoryURBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>
          (mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == DC.MaterialTypes.Steel; });
        mArticleFactoryURBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
      }

      /// <summary>
      /// The IDs 95 through 165 form one contiguous block of 71 values and follow on from the
      /// previous zone's 88-94. Fields that have an id in this range but no list method here still
      /// count toward keeping the zone visible.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach (int i in new int[]{95,96,97,98,99,100,101,102,103,104,
                             105,106,107,108,109,110,111,112,113,114,
                             115,116,117,118,119,120,121,122,123,124,
                             125,126,127,128,129,130,131,132,133,134,
                             135,136,137,138,139,140,141,142,143,144,
                             145,146,147,148,149,150,151,152,153,154,
                             155,156,157,158,159,160,161,162,163,164,
                             165}
                  )
        {
          // Returns at the first active id, so a single active field keeps the zone and the rest
          // of the 71 ids are skipped.
          if (mConnection.IsActive(i)) return true;
        }
        // Reached only when all 71 ids are inactive.
        return false;
      }

      #region Tee Connector Geometry

      /// <summary>
      /// Shares the label LABEL_DEP_0000004D with the other material lists; the id links it to the
      /// tee connector material field.
      /// </summary>
      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.URBranch_DC_EndTeeConnectorMaterial, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public PE.NameImagePair[] URBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // A null array gets the full steel list with no extra criteria.
        if (Criteria == null) return mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection();

        // With {"a","b","c"} only "a" and "b" are passed; with {"a"} only "a". An empty array
        // reaches Criteria[0] and throws IndexOutOfRangeException.
        return Criteria.Length > 1 ? mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryURBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
      }

      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.URBranch_DC_EndTee_Section, "LABEL_DEP_0000004C", typeof(CSAStrings))]
      public PE.NameImagePair[] URBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        // The null case returns the full list of T sections.
        if (Criteria == null) return mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection();

        // Same criteria rules as the material list, applied to the T section factory.
        return Criteria.Length > 1 ? mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryURBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
      }

      #endregion Tee Connector Geometry

      #region End Plate Geometry

      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.URBranch_DC_EndPlateMaterial, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public PE.NameImagePair[] URBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        // Same null handling, over the end plate's own steel factory.
        if (Criteria == null) return mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection();

        return Criteria.Length > 1 ? mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryURBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
      }

      #endregion End Plate Geometry

      #region Cover Plates Geometry
      
      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.URBranch_DC_CoverPlatesMaterial, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public PE.NameImagePair[] URBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        // Same null handling, over the cover plates' steel factory.
        if (Criteria == null) return mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection();

        return Criteria.Length > 1 ? mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryURBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
      }

      #endregion Cover Plates Geometry

      #region CSAWelds
      
      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.URBranch_DC_EndWeld, "LABEL_DEP_00000051", typeof(CSAStrings))]
      public PE.NameImagePair[] URBranch_DC_EndWeldArticleContent(string[] Criteria)
      {
        // A null array gets the unfiltered weld list.
        if (Criteria == null) return mArticleFactoryURBranch_DC_EndWeld.CreateCollection();

        return Criteria.Length > 1 ? mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryURBranch_DC_EndWeld.CreateCollection(Criteria[0]);
      }
      #endregion

      #region bolts Info (bolts)
      
      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.URBranch_DC_Bolts_bolt, "LABEL_DEP_00000030", typeof(CSAStrings))]
      public PE.NameImagePair[] URBranch_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        // A null array gets the unfiltered bolt list; an empty one throws as in the other list
        // methods.
        if (Criteria == null) return mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection();

        return Criteria.Length > 1 ? mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryURBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
      }
      #endregion

      #region Tie Rod Geometry
      
      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.URBranch_DC_TieRod_PlateMaterial, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public PE.NameImagePair[] URBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        // Same null and criteria handling, over the tie rod plate's steel factory.
        if (Criteria == null) return mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection();

        return Criteria.Length > 1 ? mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryURBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
      }
      #endregion
    }
  }
}
