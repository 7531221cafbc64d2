/*
 * Nested view-model zone that exposes one group of gusset-plate connection settings to a property
 * editor, reading and writing each value through the IGussetPlateTGB connection passed in. The
 * constructor builds article collection factories over the database's materials, sections, welds
 * and bolts, some narrowed to steel materials or to WT and equal-leg angle shapes.
 * Attribute-tagged ArticleContent methods hand those collections to the editor for matching
 * control ids. Each setting pairs a value property with an optional PropertyValues option list and
 * a PropertyVisible flag that asks the connection whether that id is active. Setters skip
 * unchanged values, write to the connection and then call NotifyPropertiesChanged.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
    {
      /// <summary>
      /// Both arguments are kept in fields that every property and factory below reads, so the zone
      /// holds no copy of the settings itself and always reflects the current connection object.
      /// </summary>
      public GussetPlateTGB_VM_Zone12(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The first argument dereferences mDatabase, so the assignment above must come first. The
        // predicate receives an item key, looks it up in the same material collection and keeps
        // only entries whose MaterialType is Steel.
        mArticleFactoryUBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
        // Only sections whose Shape is WT are offered for the end tee, so the tee picker never
        // lists other profiles.
        mArticleFactoryUBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (item) => mDatabase.Sections[item].Shape == SectionShapes.WT);
        mArticleFactoryUBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
        // Weld factories are built without a predicate, so every weld in the database is offered.
        mArticleFactoryUBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // Bolt factories likewise take no predicate and list every bolt in the database.
        mArticleFactoryUBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryUBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryUBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // The claw angle list is limited to sections with the LEqual shape.
        mArticleFactoryUBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (item) => mDatabase.Sections[item].Shape == SectionShapes.LEqual);
        mArticleFactoryUBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryUBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (item) => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
      }

      public override bool IsAnyDataActive()
      {
        // These are the control IDs 171 through 242 that belong to this zone; the zone counts as
        // active when any one of them is active. An id that is added to this zone must also be
        // listed here, or the zone can be reported as having no active data while that control
        // still applies.
        int[] ctrlsData = new int[] { 171, 172, 173, 174, 175, 176, 177, 178, 179, 180, 181, 182, 183, 184, 185, 186, 187, 188, 189, 190, 191, 192, 193, 194, 195, 196, 197, 198, 199, 200, 201, 202, 203, 204, 205, 206, 207, 208, 209, 210, 211, 212, 213, 214, 215, 216, 217, 218, 219, 220, 221, 222, 223, 224, 225, 226, 227, 228, 229, 230, 231, 232, 233, 234, 235, 236, 237, 238, 239, 240, 241, 242 };
        // The loop returns on the first active id, so all 72 ids are checked only when none is
        // active.
        foreach (var ctrlId in ctrlsData)
        {
          if (mConnection.IsActive(ctrlId))
            return true;
        }

        return false;
      }

      /// <summary>
      /// The attribute binds this method to control 178, the end tee material property further
      /// down, so the editor fills that picker from the steel-only factory.
      /// </summary>
      [PropertyArticleItemsValues(178, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // A null criteria array returns the full collection. A one-element array passes its single
        // entry. With two or more entries only the first two are passed: for {"a","b","c"} the
        // call is CreateCollection("a","b") and "c" is ignored.
        return Criteria == null ? mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Feeds control 179 from the WT-only section factory, with the same criteria handling as
      /// above.
      /// </summary>
      [PropertyArticleItemsValues(179, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Control 182 gets its own steel-material factory instance, so its collection is built
      /// separately from the other material pickers.
      /// </summary>
      [PropertyArticleItemsValues(182, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      [PropertyArticleItemsValues(184, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Control 187 receives the unfiltered weld list.
      /// </summary>
      [PropertyArticleItemsValues(187, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_EndWeldArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_EndWeld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Control 194 receives the unfiltered bolt list.
      /// </summary>
      [PropertyArticleItemsValues(194, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Control 205 draws on a separate steel-material factory.
      /// </summary>
      [PropertyArticleItemsValues(205, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      [PropertyArticleItemsValues(208, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Controls 208 and 215 each have their own weld factory, although both list every weld.
      /// </summary>
      [PropertyArticleItemsValues(215, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] UBranch_DC_WeldArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_DC_Weld.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Control 218 gets the equal-leg angle sections only.
      /// </summary>
      [PropertyArticleItemsValues(218, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] UBranch_Claw_AngleArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_Claw_Angle.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }

      [PropertyArticleItemsValues(219, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] UBranch_Claw_MaterialArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_Claw_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      [PropertyArticleItemsValues(221, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] UBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The splice material and bolt pickers, controls 230 and 231, end the list of article
      /// providers for this zone.
      /// </summary>
      [PropertyArticleItemsValues(230, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] UBranch_Splice_MaterialArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_Splice_Material.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      [PropertyArticleItemsValues(231, "LABEL_SCR_0000007F", typeof(AISCStrings))]
      public NameImagePair[] UBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        return Criteria == null ? mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection() : Criteria.Length <= 1 ? mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]) : mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The editor works with an int. The getter turns the BraceConnectorType stored on the
      /// connection into its integer value, and the setter turns the int back into the enum.
      /// </summary>
      [Property(171, "LABEL_SER_00000005", typeof(AISCStrings), OrderIndex = 0, Html = "BoltedBraceConnectorType", IsLeading = false)]
      public int UBranch_ConnectorType
      {
        get
        {
          return (Convert.ToInt32(mConnection.UBranch_ConnectorType));
        }
        set
        {
          // An unchanged value returns before any write, so no change notification is raised.
          if (mConnection.UBranch_ConnectorType == (BraceConnectorType)value)
            return;

          // Enum.ToObject does not reject integers outside the enum's defined members. The valid
          // keys come from the list below, which offers only 0 and 1.
          mConnection.UBranch_ConnectorType = (BraceConnectorType)Enum.ToObject(typeof(BraceConnectorType), value);

          // The notification comes after the write, so anything that reads the zone in response
          // sees the new value.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// A new array is built on each read. Each key is the integer the setter casts back to
      /// BraceConnectorType, and the text comes from the localized strings.
      /// </summary>
      [PropertyValues(171)]
      public DisplayedKeyValuePair<int>[] UBranch_ConnectorTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_MAR_00000005),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_MAR_00000006)
          };
        }
      }

      /// <summary>
      /// Visibility is decided by the connection alone. The same id links this flag to the property
      /// and its list.
      /// </summary>
      [PropertyVisible(171)]
      public bool IsVisibleUBranch_ConnectorType
      {
        get
        {
          return mConnection.IsActive(171);
        }
      }

      /// <summary>
      /// The welded or bolted choice is stored as a ConnectionTypes value on the connection.
      /// </summary>
      [Property(172, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 1, Html = "BoltedWelded", IsLeading = false)]
      public int UBranch_DC_Welded
      {
        get
        {
          return (Convert.ToInt32(mConnection.UBranch_DC_Welded));
        }
        set
        {
          if (mConnection.UBranch_DC_Welded == (ConnectionTypes)value)
            return;

          mConnection.UBranch_DC_Welded = (ConnectionTypes)Enum.ToObject(typeof(ConnectionTypes), value);

          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(172)]
      public DisplayedKeyValuePair<int>[] UBranch_DC_WeldedList
      {
        get
        {
          // Keys here start at 1, not 0. Selecting the first entry stores the ConnectionTypes
          // value 1, and no entry offers 0.
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
          };
        }
      }

      [PropertyVisible(172)]
      public bool IsVisibleUBranch_DC_Welded
      {
        get
        {
          return mConnection.IsActive(172);
        }
      }

      /// <summary>
      /// End connection type uses the same int-to-enum round trip with
      /// HollowSectionEndConnectionType.
      /// </summary>
      [Property(173, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 2, Html = "EndConnectionType", IsLeading = false)]
      public int UBranch_DC_EndConnectionType
      {
        get
        {
          return (Convert.ToInt32(mConnection.UBranch_DC_EndConnectionType));
        }
        set
        {
          if (mConnection.UBranch_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
            return;

          mConnection.UBranch_DC_EndConnectionType = (HollowSectionEndConnectionType)Enum.ToObject(typeof(HollowSectionEndConnectionType), value);

          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(173)]
      public DisplayedKeyValuePair<int>[] UBranch_DC_EndConnectionTypeList
      {
        get
        {
          // Entries are not sorted by key; the array order is 0, 2, 4, 1, 3, 5, 6. The key, not
          // the position, is what the setter stores, so reordering entries leaves stored values
          // unchanged while changing a key changes them.
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
            new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
            new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
            new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)
          };
        }
      }

      [PropertyVisible(173)]
      public bool IsVisibleUBranch_DC_EndConnectionType
      {
        get
        {
          return mConnection.IsActive(173);
        }
      }

      /// <summary>
      /// A Quantity setting rather than an enum, so no option list exists for control 174. This is
      /// the only property in the zone marked IsLeading = true, and it carries a
      /// QuantitySpecifications attribute with the string "0.75 in".
      /// </summary>
      [Property(174, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 3, Html = "SetbackCBB", IsLeading = true)]
      [QuantitySpecifications("0.75 in")]
      public Bentley.Structural.Units.Quantity UBranch_s
      {
        get
        {
          return mConnection.UBranch_s;
        }
        set
        {
          // Values are compared with the Quantity == operator before writing, so assigning an
          // equal quantity raises no notification.
          if (mConnection.UBranch_s == value)
            return;

          mConnection.UBranch_s = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(174)]
      public bool IsVisibleUBranch_s
      {
        get
        {
          return mConnection.IsActive(174);
        }
      }

      /// <summary>
      /// Boolean settings are passed straight through with no conversion.
      /// </summary>
      [Property(175, "LABEL_SCR_0000016B", typeof(AISCStrings), OrderIndex = 4, Html = "GussetAngles", IsLeading = false)]
      public bool UBranch_WithAngles
      {
        get
        {
          return mConnection.UBranch_WithAngles;
        }
        set
        {
          if (mConnection.UBranch_WithAngles == value)
            return;

          mConnection.UBranch_WithAngles = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(175)]
      public bool IsVisibleUBranch_WithAngles
      {
        get
        {
          return mConnection.IsActive(175);
        }
      }

      /// <summary>
      /// Control 176 mirrors control 175 in form, writing UBranch_WithPlates directly.
      /// </summary>
      [Property(176, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 5, Html = "GussetSplices", IsLeading = false)]
      public bool UBranch_WithPlates
      {
        get
        {
          return mConnection.UBranch_WithPlates;
        }
        set
        {
          if (mConnection.UBranch_WithPlates == value)
            return;

          mConnection.UBranch_WithPlates = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(176)]
      public bool IsVisibleUBranch_WithPlates
      {
        get
        {
          return mConnection.IsActive(176);
        }
      }

      /// <summary>
      /// This property shares the Html key "EndConnectionType" with control 173 but has its own
      /// label and id.
      /// </summary>
      [Property(177, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
      public int UBranch_DC_EndTeeConnectorType
      {
        get
        {
          return (Convert.ToInt32(mConnection.UBranch_DC_EndTeeConnectorType));
        }
        set
        {
          if (mConnection.UBranch_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
            return;

          mConnection.UBranch_DC_EndTeeConnectorType = (EndTeeConnectorType)Enum.ToObject(typeof(EndTeeConnectorType), value);

          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(177)]
      public DisplayedKeyValuePair<int>[] UBranch_DC_EndTeeConnectorTypeList
      {
        get
        {
          // Two keys, 0 and 1, map to EndTeeConnectorType values through the setter's cast.
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)
          };
        }
      }

      [PropertyVisible(177)]
      public bool IsVisibleUBranch_DC_EndTeeConnectorType
      {
        get
        {
          return mConnection.IsActive(177);
        }
      }

      /// <summary>
      /// The stored value is a material name string. Its choices come from the control-178 article
      /// method near the top, which shares this id.
      /// </summary>
      [Property(178, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 7, Html = "Material", IsLeading = false)]
      public string UBranch_DC_EndTeeConnectorMaterial
      {
        get
        {
          return mConnection.UBranch_DC_EndTeeConnectorMaterial;
        }
        set
        {
          // String == compares by value, so reassigning the same material name does not trigger a
          // notification.
          if (mConnection.UBranch_DC_EndTeeConnectorMaterial == value)
            return;

          mConnection.UBranch_DC_EndTeeConnectorMaterial = value;
          NotifyPropertiesChanged();
        }
      }
    }
  }
}
