/*
 * Exposes the settings of an IGPlateCBB connection to a property editor through two nested zone
 * view models: one with a single gusset length, the other with brace connector settings and their
 * article dropdowns. No property keeps state of its own. Each getter reads mConnection, and each
 * setter returns early on an equal value or else writes through and then calls
 * NotifyPropertiesChanged. A property ID ties together its Property attribute, a PropertyVisible
 * flag that asks mConnection.IsActive with the same ID, and, for article lists, a
 * PropertyArticleItemsValues method. Zone16 builds its article factories once in the constructor,
 * and its ArticleContent methods only pass the caller's criteria on to them.
 */
using ASConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;
using DM = ConnectionDesignFramework.Database;
using DV = General.DesktopControls.PropertyEditor;
using VM = ConnectionDesignFrameworkVM;

namespace ASConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
  {

    private partial class GPlateCBB_VM_Zone15 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {

      /// <summary>
      /// The only property of this zone. ID 431 links this attribute to the visibility flag below,
      /// so both must change together if the ID changes.
      /// </summary>
      [Property(431, "LABEL_SER_00000183", typeof(ASStrings), OrderIndex = 4, Html = "GussetAS", IsLeading = false)]
      [QuantitySpecifications("400 mm")]
      public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength
      {
        // Reads straight through to the connection at call time, so the editor shows whatever
        // value the connection holds now.
        get { return mConnection.ULBrace_GussetPlate_HorLength; }
        set
        {
          // Setting the value the connection already holds returns here, so a repeat of the same
          // value causes neither a write nor a change notification.
          if (mConnection.ULBrace_GussetPlate_HorLength == value)
            return;

          // The connection is the only storage for this value. Nothing in the zone keeps a copy
          // that could go stale.
          mConnection.ULBrace_GussetPlate_HorLength = value;
          // Called only after the write, so anything reacting to the notification reads the new
          // value back from the connection.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility is decided by the connection, not stored here. The ID passed to IsActive must
      /// match the one in the Property attribute above.
      /// </summary>
      [PropertyVisible(431)]
      public bool IsVisibleULBrace_GussetPlate_HorLength { get { return mConnection.IsActive(431); } }

    }

    [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 50)]
    [PropertyGroup("LABEL_SER_0000022B", typeof(ASStrings), 51, 62)]
    [PropertyGroup("LABEL_SER_0000022C", typeof(ASStrings), 63, 76)]
    private partial class GPlateCBB_VM_Zone16 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {

      /// <summary>
      /// Reports whether this zone has anything to show. It is true as soon as one of its property
      /// IDs is active on the connection, and false only when none of them are.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The list must cover every id this zone exposes, 432 to 508 inclusive, which is 77 IDs. A
        // property added to the zone with an id outside this list will not keep the zone active on
        // its own.
        int[] lSpecificProperties432to508 = { 432,433,434,435,436,437,438,439,440,441,442,443,444,445,446,447,448,449,450,451,452,453,454,455,456,457,458,459,460,461,462,463,464,465,466,467,468,469,470,471,472,473,474,475,476,477,478,479,480,481,482,483,484,485,486,487,488,489,490,491,492,493,494,495,496,497,498,499,500,501,502,503,504,505,506,507,508,};

        // Stops at the first active ID, so when none is active all 77 IsActive calls run before
        // false is returned. The three PropertyGroup ranges on the class, 0 to 50, 51 to 62 and 63
        // to 76, also span 77 positions.
        foreach (int lPropertyIdent in lSpecificProperties432to508)
          if (mConnection.IsActive(lPropertyIdent)) return true;

        return false;
      }

      /// <summary>
      /// Set once in the constructor and never reassigned. Every property of this zone reads and
      /// writes through this object.
      /// </summary>
      private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
      /// <summary>
      /// Kept for the filter lambdas built in the constructor, which look items up in its
      /// collections each time they run rather than once.
      /// </summary>
      private readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;

      /// <summary>
      /// There is one factory per article-valued property, and each one feeds exactly one
      /// ArticleContent method below that shares its name suffix.
      /// </summary>
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_EndTeeConnectorMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBrace_DC_EndTeeSection;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_EndPlateMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_CoverPlatesMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBrace_DC_EndWeld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBrace_DC_Bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_DC_TieRod_PlateMaterial;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBrace_DC_TieRod_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBrace_DC_Weld;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBrace_Claw_Angle;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_Claw_Material;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBrace_Claw_Bolts_bolt;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBrace_Splice_Material;
      private ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBrace_Splice_Bolts_bolt;

      /// <summary>
      /// Both arguments are stored before any factory is created, because each factory constructor
      /// reads a collection from mDatabase and the filters read mDatabase again later.
      /// </summary>
      public GPlateCBB_VM_Zone16(ASConnectionDesign.Connections.IGPlateCBB Connection, ConnectionDesignFramework.Database.IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The filter receives a key, looks the item up in mDatabase.Materials, and keeps it only
        // when its MaterialType is Steel. Every material factory in this constructor uses this
        // same predicate.
        mArticleFactoryULBrace_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => { return (mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
        // Section choices for the end tee are narrowed to items whose Shape equals
        // SectionShapes.I.
        mArticleFactoryULBrace_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (Item) => { return (mDatabase.Sections[Item]).Shape == ConnectionDesignFramework.Database.SectionShapes.I; });
        mArticleFactoryULBrace_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => { return (mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
        mArticleFactoryULBrace_DC_CoverPlatesMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => { return (mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
        // null is passed in place of a predicate, as it is for every weld and bolt factory in this
        // constructor.
        mArticleFactoryULBrace_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
        mArticleFactoryULBrace_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
        mArticleFactoryULBrace_DC_TieRod_PlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => { return (mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
        mArticleFactoryULBrace_DC_TieRod_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
        mArticleFactoryULBrace_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter>(mDatabase.Welds, null);
        // The claw accepts two shapes, L or WT. Because || short-circuits, a second lookup of the
        // item runs only when the first comparison fails.
        mArticleFactoryULBrace_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter>(mDatabase.Sections, (Item) => { return (mDatabase.Sections[Item]).Shape == ConnectionDesignFramework.Database.SectionShapes.L || (mDatabase.Sections[Item]).Shape == ConnectionDesignFramework.Database.SectionShapes.WT; });
        mArticleFactoryULBrace_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => { return (mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
        mArticleFactoryULBrace_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
        mArticleFactoryULBrace_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter>(mDatabase.Materials, (Item) => { return (mDatabase.Materials[Item]).MaterialType == ConnectionDesignFramework.Database.MaterialTypes.Steel; });
        mArticleFactoryULBrace_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter>(mDatabase.Bolts, null);
      }

      ///<summary>valid values for ULBrace_DC_EndTeeConnectorMaterial</summary>
      [PropertyArticleItemsValues(440, "LABEL_SER_00000053", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // A null criteria array selects the overload that takes no criteria at all.
        if (Criteria == null) return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection();

        // One element uses the single-criterion overload, and two or more use only the first two.
        // For example, {"A", "B", "C"} becomes CreateCollection("A", "B") and "C" is not used.
        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_EndTeeSection</summary>
      [PropertyArticleItemsValues(441, "LABEL_SER_00000052", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null) return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_EndPlateMaterial</summary>
      [PropertyArticleItemsValues(444, "LABEL_SER_00000053", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        // Uses a steel-only material factory of its own. ID 444 lies inside the 432 to 508 range
        // that IsAnyDataActive checks.
        if (Criteria == null) return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_CoverPlatesMaterial</summary>
      [PropertyArticleItemsValues(447, "LABEL_SER_00000053", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        // The cover plate list has its own factory even though its steel filter is identical to
        // the end plate one.
        if (Criteria == null) return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_EndWeld</summary>
      [PropertyArticleItemsValues(451, "LABEL_SER_00000057", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_EndWeldArticleContent(string[] Criteria)
      {
        // The end weld factory was built with a null filter, so the criteria passed here are the
        // only thing that varies between calls.
        if (Criteria == null) return mArticleFactoryULBrace_DC_EndWeld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_Bolts_bolt</summary>
      [PropertyArticleItemsValues(458, "LABEL_SER_0000003A", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        // Bolt lists follow the weld pattern: the factory has a null filter and only the criteria
        // differ.
        if (Criteria == null) return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_TieRod_PlateMaterial</summary>
      [PropertyArticleItemsValues(469, "LABEL_SER_00000053", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        // The tie rod plate material uses the same steel predicate as the other material lists,
        // through a separate factory.
        if (Criteria == null) return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_TieRod_Weld</summary>
      [PropertyArticleItemsValues(473, "LABEL_SER_00000057", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        // The tie rod weld has its own factory, although like the other welds it was built with a
        // null filter.
        if (Criteria == null) return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_DC_Weld</summary>
      [PropertyArticleItemsValues(480, "LABEL_SER_00000057", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_DC_WeldArticleContent(string[] Criteria)
      {
        // A third weld factory with a null filter, kept apart from the end weld and tie rod weld
        // factories.
        if (Criteria == null) return mArticleFactoryULBrace_DC_Weld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_Claw_Angle</summary>
      [PropertyArticleItemsValues(483, "LABEL_SER_00000052", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_Claw_AngleArticleContent(string[] Criteria)
      {
        // Unlike the end tee section list, this factory keeps both L and WT shapes, so the same
        // criteria can return different sections here.
        if (Criteria == null) return mArticleFactoryULBrace_Claw_Angle.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_Claw_Material</summary>
      [PropertyArticleItemsValues(484, "LABEL_SER_00000053", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_Claw_MaterialArticleContent(string[] Criteria)
      {
        // The claw material is filtered to steel by the constructor predicate, like the other
        // material lists.
        if (Criteria == null) return mArticleFactoryULBrace_Claw_Material.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_Claw_Bolts_bolt</summary>
      [PropertyArticleItemsValues(486, "LABEL_SER_0000003A", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        // The claw bolts have their own factory built with a null filter.
        if (Criteria == null) return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_Splice_Material</summary>
      [PropertyArticleItemsValues(495, "LABEL_SER_00000053", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
      {
        // The splice material is the last steel-filtered list in this zone.
        if (Criteria == null) return mArticleFactoryULBrace_Splice_Material.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      ///<summary>valid values for ULBrace_Splice_Bolts_bolt</summary>
      [PropertyArticleItemsValues(497, "LABEL_SER_0000003A", typeof(ASStrings))]
      public DV.NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        // The splice bolts use the last bolt factory, which, like the other bolt factories, was
        // built with a null filter.
        if (Criteria == null) return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }



      /// <summary>
      /// Exposed as int; the PropertyValues list for the same ID 432 offers keys 0 and 1, which the
      /// setter casts back to BraceConnectorType.
      /// </summary>
      [Property(432, "LABEL_SER_000001AF", typeof(ASStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
      public int ULBrace_ConnectorType
      {
        // Convert.ToInt32 on the enum returns its underlying number, which is the form the keys in
        // ULBrace_ConnectorTypeList use.
        get { return Convert.ToInt32(mConnection.ULBrace_ConnectorType); }
        set
        {
          // Compares underlying numbers, so choosing the entry that is already selected writes
          // nothing and raises no notification.
          if ((int)mConnection.ULBrace_ConnectorType == value)
            return;

          // The cast maps 0 and 1 to the enum members with those underlying values. An int-to-enum
          // cast in C# performs no range check of its own.
          mConnection.ULBrace_ConnectorType = (SteelFrameConnectionElements.BraceConnectorType)value;
          NotifyPropertiesChanged();
        }
      }



      /// <summary>
      /// Bound by ID 432 to ULBrace_ConnectorType, so the keys here are the only values the editor
      /// shows for it.
      /// </summary>
      [PropertyValues(432)]
      public General.Core.DisplayedKeyValuePair<int>[] ULBrace_ConnectorTypeList
      {
        // A new array is built on every read, so the display texts are read from ASStrings each
        // time. The keys must stay in step with the enum values that the setter casts to.
        get { return new General.Core.DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>(0, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000099),
            new DisplayedKeyValuePair<int>(1, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000009A)
    }; }
      }


      /// <summary>
      /// Uses ID 432, the first of the IDs that IsAnyDataActive checks.
      /// </summary>
      [PropertyVisible(432)]
      public bool IsVisibleULBrace_ConnectorType { get { return mConnection.IsActive(432); } }


      /// <summary>
      /// The only property in this document with IsLeading set to true. Its setter keeps the same
      /// order as the others: skip if equal, write, then notify.
      /// </summary>
      [Property(433, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true)]
      [QuantitySpecifications("20 mm")]
      public Bentley.Structural.Units.Quantity ULBrace_s
      {
        get { return mConnection.ULBrace_s; }
        set
        {
          // An equal setback returns before the write, so re-entering the current value changes
          // nothing.
          if (mConnection.ULBrace_s == value)
            return;

          mConnection.ULBrace_s = value;
          // Notifies only after the connection holds the new setback.
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(433)]
      public bool IsVisibleULBrace_s { get { return mConnection.IsActive(433); } }


      /// <summary>
      /// Has its own ID 434 and its own visibility flag, separate from ULBrace_s, even though both
      /// carry the same 20 mm specification.
      /// </summary>
      [Property(434, "LABEL_SER_00000184", typeof(ASStrings), OrderIndex = 2, Html = "BracesSetback", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Bentley.Structural.Units.Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
      {
        get { return mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback; }
        set
        {
          // Skips the write when the connection already holds this setback.
          if (mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback == value)
            return;

          mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
          // Raised after the write, like every setter in this zone.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The connection decides whether ID 434 is active, independently of ID 433.
      /// </summary>
      [PropertyVisible(434)]
      public bool IsVisibleUpperLeftBraceDirectlyBoltedEndPlateBraceSetback { get { return mConnection.IsActive(434); } }


      /// <summary>
      /// Toggling angles may change which other IDs in this zone are active. The notification after
      /// the write lets their visibility flags update.
      /// </summary>
      [Property(435, "LABEL_SER_00000185", typeof(ASStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
      public bool ULBrace_WithAngles
      {
        // Reads the flag from the connection, so a change made through another path is seen at the
        // next read.
        get { return mConnection.ULBrace_WithAngles; }
        set
        {
          // An unchanged flag returns early, so checking a box that is already checked triggers no
          // refresh of dependent visibility.
          if (mConnection.ULBrace_WithAngles == value)
            return;

          mConnection.ULBrace_WithAngles = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// ID 435 is shown only while the connection reports it as active.
      /// </summary>
      [PropertyVisible(435)]
      public bool IsVisibleULBrace_WithAngles { get { return mConnection.IsActive(435); } }


      /// <summary>
      /// Has the same write-then-notify order as ULBrace_WithAngles. This code sets the two flags
      /// independently, under separate IDs 435 and 436.
      /// </summary>
      [Property(436, "LABEL_SER_00000186", typeof(ASStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
      public bool ULBrace_WithPlates
      {
        get { return mConnection.ULBrace_WithPlates; }
        set
        {
          // An unchanged value returns here without notifying.
          if (mConnection.ULBrace_WithPlates == value)
            return;

          mConnection.ULBrace_WithPlates = value;
          // Notifies after the write, so visibility flags queried afterwards see the new setting.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility for ID 436 is read from the connection, like every visibility flag in this
      /// zone.
      /// </summary>
      [PropertyVisible(436)]
      public bool IsVisibleULBrace_WithPlates { get { return mConnection.IsActive(436); } }

    }

  }
}
