/*
 * Exposes one zone of the gusset plate connection's input form as editable properties: four gusset
 * plate quantities with the plate material, and a weld choice with its size. Each property reads
 * from and writes to the shared connection object, and each setter raises a change notification
 * only when the value differs. The companion IsVisible properties and IsAnyDataActive ask the
 * connection which ids are active, so single fields or the whole zone can be hidden. Two list
 * methods fill the material and weld dropdowns through article factories built once in the
 * constructor from the database.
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
    /// <summary>
    /// The ranges 0–4 and 5–6 line up with the OrderIndex values given below: 0 to 4 for the plate
    /// geometry properties and 5 to 6 for the weld properties. A property moved between groups has
    /// to keep its OrderIndex inside its group's range.
    /// </summary>
    [PE.PropertyGroup("LABEL_SER_00000073", typeof(CSAStrings), 0, 4)] // Region 1
    [PE.PropertyGroup("LABEL_CAR_0000002C", typeof(CSAStrings), 5, 6)] // Region 2
    private class GussetPlateTGB_VM_Zone10 : DVM.RegionZoneViewModel
    {
      /// <summary>
      /// Readonly and set once in the constructor, so every property and visibility check in this
      /// zone works on the same connection object.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      /// <summary>
      /// Source of the material and weld lists; the steel filter delegate reads it again every time
      /// it is invoked, not just at construction.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Backs the plate material dropdown and holds only steel materials, through the predicate
      /// given in the constructor.
      /// </summary>
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_GussetPlate_Material;
      /// <summary>
      /// Backs the weld dropdown; built without a predicate, unlike the material factory.
      /// </summary>
      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLChordCnx_DW_BP_welds_Weld;

      /// <summary>
      /// The fields are set before the factories are built. The steel predicate looks each item
      /// name up in mDatabase.Materials and keeps it only when its MaterialType is Steel.
      /// </summary>
      public GussetPlateTGB_VM_Zone10(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // Matl on reg 1 select box
        mArticleFactoryLBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>
          (mDatabase.Materials, delegate(string Item) { return mDatabase.Materials[Item].MaterialType == DC.MaterialTypes.Steel; });
        // Welds on reg 2 select box
        mArticleFactoryLChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
      }

      /// <summary>
      /// Reports whether this zone has anything to show, so a zone with every field inactive can be
      /// left out. The IDs must match the ones used by the properties below; a field added without
      /// its id here will not keep the zone visible on its own.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The IDs 88 to 94 form one contiguous block, one for each of the seven data items in this
        // zone.
        foreach (int i in new int[] { 88, 89, 90, 91, 92, 93, 94})
        {
          // Returns at the first active id, so one active field is enough to keep the zone, and
          // the remaining ids are not checked.
          if (mConnection.IsActive(i)) return true;
        }
        // Reached only when none of the seven ids is active, which lets the zone be left out.
        return false;
      }
      
      #region Gusset Plate Geometry
      /// <summary>
      /// Uses the same id as the LBranch_GussetPlate_Material property below, which links this list
      /// to that field.
      /// </summary>
      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.LBranch_GussetPlate_Material, "LABEL_DEP_0000004D", typeof(CSAStrings))]
      public PE.NameImagePair[] LBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
      {
        // A null criteria array gets the full steel list with no extra criteria.
        if (Criteria == null) return mArticleFactoryLBranch_GussetPlate_Material.CreateCollection();

        // With two or more criteria only the first two are passed: {"a","b","c"} becomes
        // CreateCollection("a","b"), and {"a"} becomes CreateCollection("a"). An empty array
        // reaches Criteria[0] and throws IndexOutOfRangeException.
        return Criteria.Length > 1 ? mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryLBranch_GussetPlate_Material.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// OrderIndex 0 makes the thickness the first entry of the 0–4 group.
      /// </summary>
      [PE.PropertyAttribute(CDI.CUI.LBranch_GussetPlate_t, "LABEL_SER_00000047", typeof(CSAStrings), OrderIndex = 0, Html = CSAHelpSubject.TGBGusset,
                                                             IsLeading = false)]
      [QuantitySpecifications("0.75 in")]
      public U.Quantity LBranch_GussetPlate_t
      {
        get { return mConnection.LBranch_GussetPlate_t; }
        set
        {
          // The value is compared first, so assigning the current value again neither writes to
          // the connection nor raises NotifyPropertiesChanged.
          if (mConnection.LBranch_GussetPlate_t != value)
          {
            mConnection.LBranch_GussetPlate_t = value;
            // The notification follows the write, so anything that re-reads the properties on
            // notification sees the new value.
            NotifyPropertiesChanged();
          }
        }
      }

      [PE.PropertyVisible(CDI.CUI.LBranch_GussetPlate_t)]
      public bool IsVisibleLBranch_GussetPlate_t
      {
        // Uses the same id as the property attribute, so the field shows or hides with the
        // connection's active state for it.
        get { return mConnection.IsActive(CDI.CUI.LBranch_GussetPlate_t); }
      }
      
      /// <summary>
      /// The material is held as a string, the same kind of item key the steel predicate uses to
      /// index mDatabase.Materials.
      /// </summary>
      [PE.PropertyAttribute(CDI.CUI.LBranch_GussetPlate_Material, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 1,
        Html=CSAHelpSubject.MaterialCSA, IsLeading = false)]
      public string LBranch_GussetPlate_Material
      {
        get { return mConnection.LBranch_GussetPlate_Material; }
        set
        {
          if (mConnection.LBranch_GussetPlate_Material != value)
          {
            mConnection.LBranch_GussetPlate_Material = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PE.PropertyVisible(CDI.CUI.LBranch_GussetPlate_Material)]
      public bool IsVisibleLBranch_GussetPlate_Material
      {
        get { return mConnection.IsActive(CDI.CUI.LBranch_GussetPlate_Material); }
      }
      
      /// <summary>
      /// Same compare, write and notify pattern as the thickness; OrderIndex 2 places it third in
      /// the group.
      /// </summary>
      [PE.PropertyAttribute(CDI.CUI.LBranch_GussetPlate_VerLength, "LABEL_CAR_00000026", typeof(CSAStrings), OrderIndex = 2, Html = CSAHelpSubject.TGBGusset,
                                                             IsLeading = false)]
      [QuantitySpecifications("16 in")]
      public U.Quantity LBranch_GussetPlate_VerLength
      {
        get { return mConnection.LBranch_GussetPlate_VerLength; }
        set
        {
          if (mConnection.LBranch_GussetPlate_VerLength != value)
          {
            mConnection.LBranch_GussetPlate_VerLength = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PE.PropertyVisible(CDI.CUI.LBranch_GussetPlate_VerLength)]
      public bool IsVisibleLBranch_GussetPlate_VerLength
      {
        get { return mConnection.IsActive(CDI.CUI.LBranch_GussetPlate_VerLength); }
      }
      
      [PE.PropertyAttribute(CDI.CUI.LBranch_GussetPlate_HorLength, "LABEL_CAR_00000027", typeof(CSAStrings), OrderIndex = 3, Html = CSAHelpSubject.TGBGusset,
                                                             IsLeading = false)]
      [QuantitySpecifications("16 in")]
      public U.Quantity LBranch_GussetPlate_HorLength
      {
        get { return mConnection.LBranch_GussetPlate_HorLength; }
        set
        {
          if (mConnection.LBranch_GussetPlate_HorLength != value)
          {
            mConnection.LBranch_GussetPlate_HorLength = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PE.PropertyVisible(CDI.CUI.LBranch_GussetPlate_HorLength)]
      public bool IsVisibleLBranch_GussetPlate_HorLength
      {
        get { return mConnection.IsActive(CDI.CUI.LBranch_GussetPlate_HorLength); }
      }
      
      /// <summary>
      /// OrderIndex 4 is the last index of the 0–4 plate geometry group.
      /// </summary>
      [PE.PropertyAttribute(CDI.CUI.LBranch_GussetPlate_WPY, "LABEL_CAR_00000028", typeof(CSAStrings), OrderIndex = 4, Html = CSAHelpSubject.TGBGusset,
                                                             IsLeading = false)]
      [QuantitySpecifications("0 in")]
      public U.Quantity LBranch_GussetPlate_WPY
      {
        get { return mConnection.LBranch_GussetPlate_WPY; }
        set
        {
          if (mConnection.LBranch_GussetPlate_WPY != value)
          {
            mConnection.LBranch_GussetPlate_WPY = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PE.PropertyVisible(CDI.CUI.LBranch_GussetPlate_WPY)]
      public bool IsVisibleLBranch_GussetPlate_WPY
      {
        get { return mConnection.IsActive(CDI.CUI.LBranch_GussetPlate_WPY); }
      }
      #endregion Gusset Plate Geometry

      #region CSAWelds
      /// <summary>
      /// Same criteria handling as the material list, including the exception on an empty array,
      /// but over the unfiltered weld factory.
      /// </summary>
      [PE.PropertyArticleItemsValuesAttribute(CDI.CUI.LChordCnx_DW_BP_welds_Weld, "LABEL_DEP_00000051", typeof(CSAStrings))]
      public PE.NameImagePair[] LChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection();

        return Criteria.Length > 1 ? mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) :
                                     mArticleFactoryLChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// OrderIndex 5 opens the 5–6 weld group.
      /// </summary>
      [PE.PropertyAttribute(CDI.CUI.LChordCnx_DW_BP_welds_Weld, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 5, Html = CSAHelpSubject.FilletWeldsCSA,
        IsLeading = false)]
      public string LChordCnx_DW_BP_welds_Weld
      {
        get { return mConnection.LChordCnx_DW_BP_welds_Weld; }
        set
        {
          if (mConnection.LChordCnx_DW_BP_welds_Weld != value)
          {
            mConnection.LChordCnx_DW_BP_welds_Weld = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PE.PropertyVisible(CDI.CUI.LChordCnx_DW_BP_welds_Weld)]
      public bool IsVisibleLChordCnx_DW_BP_welds_Weld
      {
        get { return mConnection.IsActive(CDI.CUI.LChordCnx_DW_BP_welds_Weld); }
      }
      
      /// <summary>
      /// OrderIndex 6 is the last index of the weld group.
      /// </summary>
      [PE.PropertyAttribute(CDI.CUI.LChordCnx_DW_BP_welds_Weld_Size, "LABEL_DEP_0000016A", typeof(CSAStrings), OrderIndex = 6, Html = CSAHelpSubject.FilletWeldsCSA,
                                                                      IsLeading = false)]
      [QuantitySpecifications("3.0 mm")]
      public U.Quantity LChordCnx_DW_BP_welds_Weld_Size
      {
        get { return mConnection.LChordCnx_DW_BP_welds_Weld_Size; }
        set
        {
          if (mConnection.LChordCnx_DW_BP_welds_Weld_Size != value)
          {
            mConnection.LChordCnx_DW_BP_welds_Weld_Size = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PE.PropertyVisible(CDI.CUI.LChordCnx_DW_BP_welds_Weld_Size)]
      public bool IsVisibleLChordCnx_DW_BP_welds_Weld_Size
      {
        // Visibility of the weld size depends only on its own id, not on whether a weld type is
        // chosen.
        get { return mConnection.IsActive(CDI.CUI.LChordCnx_DW_BP_welds_Weld_Size); }
      }
      #endregion CSAWelds
    }
  }
}
