/*
 * Runs the property editor for one zone of a gusset plate connection, as a nested view model
 * between the editor's bindings and the IGussetPlateTGB connection object. The constructor builds
 * one article collection factory per catalog-backed property, filtering the shared database's
 * materials to steel and its sections by shape. Each ...ArticleContent method turns optional
 * criteria into a NameImagePair list from its factory. Getters read the connection directly, and
 * setters write through only on change and then call NotifyPropertiesChanged. Each IsVisible
 * property and IsAnyDataActive ask the connection which property IDs are active.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using AISCConnectionDesign.LanguageStrings;
using Connection = AISCConnectionDesign.Connections;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 46)]
    [PropertyGroup("LABEL_SCR_0000018D", typeof(AISCStrings), 47, 58)]
    [PropertyGroup("LABEL_CAR_00000021", typeof(AISCStrings), 59, 71)]
    private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
    {
      #region Constructor

      /// <summary>
      /// Every getter, setter and visibility check goes through this object, and property values
      /// are not cached in the view model, so each read reflects the connection's current state.
      /// </summary>
      private readonly Connection.IGussetPlateTGB mConnection;
      /// <summary>
      /// Kept as a field rather than used only during construction, because the filter lambdas
      /// passed to the factories read mDatabase each time they run.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;      

      /// <summary>
      /// Both arguments are stored before any factory is built, because the factory constructors
      /// are handed mDatabase collections and the filter lambdas reference mDatabase; building the
      /// factories first would dereference a null field.
      /// </summary>
      public GussetPlateTGB_VM_Zone15(Connection.IGussetPlateTGB Connection, IConnectionDatabase Database)
        : base()
      {
        mConnection = Connection;
        mDatabase = Database;

        // The material lists offer only steel: each candidate item is looked up in
        // mDatabase.Materials and kept when its MaterialType is Steel. Every material factory
        // below repeats this predicate.
        mArticleFactoryLBranch_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        // The tee section list keeps only sections whose Shape is T; the claw angle factory
        // further down applies the same lookup with shape L.
        mArticleFactoryLBranch_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.T);
        mArticleFactoryLBranch_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        mArticleFactoryLBranch_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        // Weld factories get no predicate, so they offer the whole Welds collection; the bolt
        // factories likewise offer all of Bolts.
        mArticleFactoryLBranch_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
        mArticleFactoryLBranch_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
        mArticleFactoryLBranch_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        mArticleFactoryLBranch_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
        mArticleFactoryLBranch_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds);
        mArticleFactoryLBranch_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == ConnectionDesignFramework.Database.SectionShapes.L);
        mArticleFactoryLBranch_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        mArticleFactoryLBranch_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
        mArticleFactoryLBranch_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel);
        mArticleFactoryLBranch_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts);
      }

      #endregion

      #region Public Methods

      /// <summary>
      /// Scans 72 consecutive property IDs starting at LBranch_ConnectorType and returns true at
      /// the first active one. The count matches the 0 to 71 span of the PropertyGroup ranges on
      /// the class. Adding or removing a zone property therefore means changing both, and the
      /// zone's IDs must stay contiguous in PropertyIDs.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        for (int id = (int)PropertyIDs.LBranch_ConnectorType; id < (int)PropertyIDs.LBranch_ConnectorType + 72; id++)
        {
          if (mConnection.IsActive(id)) return true;
        }
        // Reached only after every one of the 72 IDs reported inactive.
        return false;
      }

      /// <summary>
      /// The attribute ties this method to the LBranch_DC_EndTeeConnectorMaterial property ID and
      /// its caption resource, so the editor calls it for that property's catalog choices.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_EndTeeConnectorMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // Callers pass either null or a non-empty array. Null returns the full steel list, and a
        // single element is passed on alone. With two or more elements, only the first two are
        // used, because the last branch indexes elements 0 and 1.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Returns only T-shaped sections, filtered by the predicate given in the constructor. The
      /// criteria dispatch is the same as in the material list above.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_EndTeeSection, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        // The T-shape filter still applies when criteria are given, because the filtering lives in
        // the factory, not here.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Uses its own steel-filtered factory, separate from the tee connector material list,
      /// although both have the same filter and caption resource.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_EndPlateMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        // The same null, one-element and two-element dispatch applies; a non-null array must hold
        // at least one element.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Cover plate material choices, again limited to steel by the constructor's predicate.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_CoverPlatesMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        // With three or more criteria, everything past the second element is ignored.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The end weld list is unfiltered. It shares its caption resource with the other weld lists.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_EndWeld, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_EndWeldArticleContent(string[] Criteria)
      {
        // Null criteria return every weld in mDatabase.Welds.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_EndWeld.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The bolt list for the DC bolts. Its factory has no predicate, so every entry in Bolts can
      /// appear.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        // Criteria are dispatched as for the other lists, needing null or at least one element.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The tie rod plate material is limited to steel by the shared material predicate.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_TieRod_PlateMaterial, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        // A single criterion is passed to CreateCollection on its own; two or more pass only the
        // first pair.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The tie rod weld choices come from an unfiltered factory over Welds.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_TieRod_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        // Null means no narrowing beyond the factory's own filter, which here is none.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Uses a separate unfiltered weld factory, distinct from the end and tie rod weld factories.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_DC_Weld, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] LBranch_DC_WeldArticleContent(string[] Criteria)
      {
        // An empty array is not a valid input here, since only null and length 1 have dedicated
        // branches.
        if (Criteria == null)
          return mArticleFactoryLBranch_DC_Weld.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The claw angle list keeps only sections whose Shape is L. It shares the section caption
      /// with the tee section list.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_Claw_Angle, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] LBranch_Claw_AngleArticleContent(string[] Criteria)
      {
        // The same dispatch applies, with the L-shape filter always in force through the factory.
        if (Criteria == null)
          return mArticleFactoryLBranch_Claw_Angle.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Claw material, restricted to steel like the other material lists.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_Claw_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LBranch_Claw_MaterialArticleContent(string[] Criteria)
      {
        // Elements after the second criterion are dropped.
        if (Criteria == null)
          return mArticleFactoryLBranch_Claw_Material.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The claw bolts come from their own factory over the full Bolts collection.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] LBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        // Null returns every bolt; a non-null array must not be empty.
        if (Criteria == null)
          return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Splice material, restricted to steel.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_Splice_Material, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LBranch_Splice_MaterialArticleContent(string[] Criteria)
      {
        // One criterion goes through alone, while two or more use the first two.
        if (Criteria == null)
          return mArticleFactoryLBranch_Splice_Material.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The splice bolts come from an unfiltered factory over Bolts.
      /// </summary>
      [PropertyArticleItemsValues((int)PropertyIDs.LBranch_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] LBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        // The criteria rules are the same as every list above: pass null or at least one element.
        if (Criteria == null)
          return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection();
        else if (Criteria.Length == 1)
          return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion

      #region Properties

      /// <summary>
      /// The connector type is exposed to the editor as an int. The getter converts the stored enum
      /// to its underlying number, and the setter casts the number back.
      /// </summary>
      [Property((int)PropertyIDs.LBranch_ConnectorType, "LABEL_SER_00000005", typeof(AISCStrings)
          , OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
      public int LBranch_ConnectorType
      {
        get { return Convert.ToInt32(mConnection.LBranch_ConnectorType); }
        set
        {
          // Returning on an equal value avoids a redundant write and a redundant change
          // notification, for example when the current dropdown entry is reselected.
          if ((int)mConnection.LBranch_ConnectorType == value)
            return;

          // The int is cast to SteelFrameConnectionElements.BraceConnectorType, while the dropdown
          // keys come from GussetPlateTGB.BraceConnectorTypes. The two enums must therefore share
          // numeric values, and the cast itself accepts any int without checking.
          mConnection.LBranch_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value;
          // This is raised only after the connection holds the new value, so any listener that
          // reads back sees the updated state.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// A new two-entry array is built on every read. Each entry pairs an enum value, converted to
      /// int, with its localized display text.
      /// </summary>
      [PropertyValues((int)PropertyIDs.LBranch_ConnectorType)]
      public DisplayedKeyValuePair<int>[] LBranch_ConnectorTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.BraceConnectorTypes.Elements, AISCStrings.DROPDOWN_MAR_00000005)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.BraceConnectorTypes.Band, AISCStrings.DROPDOWN_MAR_00000006)
          };
        }
      }

      /// <summary>
      /// The property is visible exactly when the connection reports its ID active; no state is
      /// kept here.
      /// </summary>
      [PropertyVisible((int)PropertyIDs.LBranch_ConnectorType)]
      public bool IsVisibleLBranch_ConnectorType
      {
        get { return mConnection.IsActive((int)PropertyIDs.LBranch_ConnectorType);  }
      }

      /// <summary>
      /// The DC_Welded property uses the same int conversion scheme as the connector type.
      /// </summary>
      [Property((int)PropertyIDs.LBranch_DC_Welded, "LABEL_SCR_00000030", typeof(AISCStrings)
          , OrderIndex = 1, Html = "BoltedWelded", IsLeading = false)]
      public int LBranch_DC_Welded
      {
        get { return Convert.ToInt32(mConnection.LBranch_DC_Welded); }
        set
        {
          // An unchanged value exits early, so no notification is sent.
          if ((int)mConnection.LBranch_DC_Welded == value)
            return;

          // Keys from GussetPlateTGB.DC_WeldTypes are cast through int to ConnectionTypes, so
          // Bolted and Welded must keep matching numbers in both enums.
          mConnection.LBranch_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Two choices are offered, Bolted and Welded, each rebuilt on every read.
      /// </summary>
      [PropertyValues((int)PropertyIDs.LBranch_DC_Welded)]
      public DisplayedKeyValuePair<int>[] LBranch_DC_WeldedList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.DC_WeldTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.DC_WeldTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)
          };
        }
      }

      /// <summary>
      /// Visibility follows IsActive for this property's ID.
      /// </summary>
      [PropertyVisible((int)PropertyIDs.LBranch_DC_Welded)]
      public bool IsVisibleLBranch_DC_Welded
      {
        get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_Welded);  }
      }

      /// <summary>
      /// The stored value is a HollowSectionEndConnectionType, exposed as its underlying int.
      /// </summary>
      [Property((int)PropertyIDs.LBranch_DC_EndConnectionType, "LABEL_JOA_0000001E", typeof(AISCStrings)
          , OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
      public int LBranch_DC_EndConnectionType
      {
        get { return Convert.ToInt32(mConnection.LBranch_DC_EndConnectionType); }
        set
        {
          if ((int)mConnection.LBranch_DC_EndConnectionType == value)
            return;

          // Any int the editor sends is cast directly. The dropdown below is what keeps the values
          // to the seven known keys.
          mConnection.LBranch_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The seven keys come from GussetPlateTGB.EndConnectionTypes. Any entry added here needs a
      /// counterpart with the same number in HollowSectionEndConnectionType for the setter's cast.
      /// </summary>
      [PropertyValues((int)PropertyIDs.LBranch_DC_EndConnectionType)]
      public DisplayedKeyValuePair<int>[] LBranch_DC_EndConnectionTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.EndConnectionTypes.IsNone, AISCStrings.DROPDOWN_JOA_00000080)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.EndConnectionTypes.IsWt, AISCStrings.DROPDOWN_SER_00000003)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.EndConnectionTypes.IsWt_PlSlot, AISCStrings.DROPDOWN_SER_00000004)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.EndConnectionTypes.IsWangle, AISCStrings.DROPDOWN_JOA_000000B5)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.EndConnectionTypes.IsWangle_PlSlot, AISCStrings.DROPDOWN_SER_00000005)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.EndConnectionTypes.IsWt_2Pl, AISCStrings.DROPDOWN_SER_00000006)
            , new DisplayedKeyValuePair<int>((int)AISCConnectionDesign.Connections.GussetPlateTGB.EndConnectionTypes.IsWt_1PlSlot, AISCStrings.DROPDOWN_SER_00000007)
          };
        }
      }

      /// <summary>
      /// Visibility follows the connection's active state for this ID.
      /// </summary>
      [PropertyVisible((int)PropertyIDs.LBranch_DC_EndConnectionType)]
      public bool IsVisibleLBranch_DC_EndConnectionType
      {
        get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_EndConnectionType); }
      }

      /// <summary>
      /// This is the only property in this class marked IsLeading = true. It carries the quantity
      /// specification "0.75 in".
      /// </summary>
      [Property((int)PropertyIDs.LBranch_s, "LABEL_SER_00000001", typeof(AISCStrings)
          , OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
      [QuantitySpecifications("0.75 in")]
      public Quantity LBranch_s
      {
        get
        {
          return mConnection.LBranch_s;
        }
        set
        {
          // Compares with Quantity's == operator before writing, so assigning an equal quantity
          // sends no notification.
          if (mConnection.LBranch_s == value) return;
          mConnection.LBranch_s = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility follows IsActive for the LBranch_s ID.
      /// </summary>
      [PropertyVisible((int)PropertyIDs.LBranch_s)]
      public bool IsVisibleLBranch_s
      {
        get { return mConnection.IsActive((int)PropertyIDs.LBranch_s); }
      }

      #endregion

      #region Private Methods / Properties

      /// <summary>
      /// There is one factory per article property, each built in the constructor and read by the
      /// matching ...ArticleContent method. Its filter is fixed when it is created.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLBranch_DC_EndTeeConnectorMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLBranch_DC_EndTeeSection;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLBranch_DC_EndPlateMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLBranch_DC_CoverPlatesMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLBranch_DC_EndWeld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLBranch_DC_Bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLBranch_DC_TieRod_PlateMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLBranch_DC_TieRod_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLBranch_DC_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLBranch_Claw_Angle;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLBranch_Claw_Material;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLBranch_Claw_Bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLBranch_Splice_Material;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLBranch_Splice_Bolts_bolt;
      #endregion

    }
  }
}
