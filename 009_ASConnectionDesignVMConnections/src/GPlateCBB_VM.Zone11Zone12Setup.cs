/*
 * Defines two zones of the GPlateCBB connection view model, each wrapping the connection and
 * connection database handed to its constructor. Property getters read straight from the
 * connection. Setters write back only when the value differs, then call NotifyPropertiesChanged.
 * Visibility flags and each zone's IsAnyDataActive ask the connection whether a description ID is
 * active, so the connection alone decides which fields show and whether a zone reports data.
 * Article-content methods pass editor criteria to factories built in the constructors over the
 * database's material, section, weld and bolt tables; some factories are given predicates that
 * keep only steel materials or certain section shapes.
 */
using System;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using Strings = ASConnectionDesign.LanguageStrings.ASStrings;


namespace ASConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    #region Zone 11

    private partial class GPlateCBB_VM_Zone11 : RegionZoneViewModel
    {
      #region Constructors

      /// <summary>
      /// Stores the connection and database first, because the factory below is built from
      /// mDatabase.Materials; building it earlier would dereference a null mDatabase and throw.
      /// </summary>
      public GPlateCBB_VM_Zone11(ASConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The predicate looks up each item key in the Materials table and keeps it only when its
        // MaterialType is Steel. Because the lambda reads the mDatabase field, it captures this
        // rather than a copy of the table, and it sees mDatabase as it is whenever the factory
        // runs it.
        mArticleFactoryURBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>
            (mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
      }

      #endregion
      #region IRegionZoneViewModel

      /// <summary>
      /// Walks the five description IDs behind this zone's properties in order and returns true at
      /// the first one the connection reports active. It returns false only after all five are
      /// checked and none is active.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach (int tNr in new int[] { 
            (int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_t, 
            (int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_Material, 
            (int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URGussetPlateType, 
            (int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_VerLength, 
            (int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_HorLength
        })
            if (mConnection.IsActive(tNr)) return true;

        return false;

      }

      #endregion
      #region URBrace_GussetPlate_MaterialArticleContent

      /// <summary>
      /// Builds the material pick list. A null criteria array asks the factory for its whole
      /// collection, and a single element is passed on alone. With two or more elements only the
      /// first two are passed, and any later ones are ignored. The attribute ties this method to
      /// the same description ID as the URBrace_GussetPlate_Material property, with its own label
      /// key.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_Material, "LABEL_SER_00000053", typeof(Strings))]
      public NameImagePair[] URBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_GussetPlate_t

      /// <summary>
      /// Thickness is a pure pass-through: the view model keeps no copy. A change made on the
      /// connection by other code therefore shows on the next read.
      /// </summary>
      [Property((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_t, "LABEL_SER_00000181", typeof(Strings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Quantity URBrace_GussetPlate_t
      {
        get
        {
          return mConnection.URBrace_GussetPlate_t;
        }
        set
        {
          // Returning early skips both the write and NotifyPropertiesChanged, so assigning the
          // current thickness again raises no change notification.
          if (mConnection.URBrace_GussetPlate_t == value)
            return;

          mConnection.URBrace_GussetPlate_t = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Has no state of its own: each read asks the connection about the thickness ID, so
      /// visibility follows the connection's current answer.
      /// </summary>
      [PropertyVisible((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_t)]
      public bool IsVisibleURBrace_GussetPlate_t
      {
        get
        {
          return mConnection.IsActive((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_t);
        }
      }

      #endregion
      #region URBrace_GussetPlate_Material

      [Property((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_Material, "LABEL_SER_00000033", typeof(Strings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
      public string URBrace_GussetPlate_Material
      {
        get
        {
          return mConnection.URBrace_GussetPlate_Material;
        }
        set
        {
          // Material names are compared with C# string equality, which is ordinal and
          // case-sensitive. A name that differs only in letter case therefore counts as a change
          // and is written and notified.
          if (mConnection.URBrace_GussetPlate_Material == value)
            return;

          mConnection.URBrace_GussetPlate_Material = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Same visibility pattern as the thickness, keyed on the material description ID, which is
      /// also the ID the material pick list is bound to.
      /// </summary>
      [PropertyVisible((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_Material)]
      public bool IsVisibleURBrace_GussetPlate_Material
      {
        get
        {
          return mConnection.IsActive((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_Material);
        }
      }

      #endregion
      #region URGussetPlateType

      /// <summary>
      /// Exposes the PlateComponentType enum as an int so it can be matched against the integer
      /// keys of URGussetPlateTypeList. For example, choosing the BottomFlange entry sends
      /// (int)BottomFlange, and the setter casts that back to PlateComponentType.BottomFlange.
      /// </summary>
      [Property((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URGussetPlateType, "LABEL_SER_000000C1", typeof(Strings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
      public int URGussetPlateType
      {
        get
        {
          return Convert.ToInt32(mConnection.URGussetPlateType);
        }
        set
        {
          // The comparison is done on the int form of the current enum, so reselecting the current
          // entry returns before writing or notifying.
          if ((int) mConnection.URGussetPlateType == value)
            return;

          mConnection.URGussetPlateType = (SteelFrameConnectionElements.PlateComponentType) value;
          NotifyPropertiesChanged();
        }
      }


      /// <summary>
      /// Offers exactly two choices, TopFlange and BottomFlange, each keyed by its enum value and
      /// paired with a localized dropdown string. A fresh array is built on every read.
      /// </summary>
      [PropertyValues((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URGussetPlateType)]
      public DisplayedKeyValuePair<int>[] URGussetPlateTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[] {
             new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.PlateComponentType.TopFlange, Strings.DROPDOWN_SER_00000043),
             new DisplayedKeyValuePair<int>((int) SteelFrameConnectionElements.PlateComponentType.BottomFlange, Strings.DROPDOWN_SER_00000044)};
        }
      }


      /// <summary>
      /// Visible only while the connection reports the plate type ID active.
      /// </summary>
      [PropertyVisible((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URGussetPlateType)]
      public bool IsVisibleURGussetPlateType
      {
        get
        {
          return mConnection.IsActive((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URGussetPlateType);
        }
      }

      #endregion
      #region URBrace_GussetPlate_VerLength

      /// <summary>
      /// Vertical gusset length follows the same read-through and changed-only write pattern as the
      /// thickness.
      /// </summary>
      [Property((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_VerLength, "LABEL_SER_00000182", typeof(Strings), OrderIndex = 3, Html = "GussetAS", IsLeading = false)]
      [QuantitySpecifications("400 mm")]
      public Quantity URBrace_GussetPlate_VerLength
      {
        get
        {
          return mConnection.URBrace_GussetPlate_VerLength;
        }
        set
        {
          if (mConnection.URBrace_GussetPlate_VerLength == value)
            return;

          // The value is written before NotifyPropertiesChanged, so anything reacting to the
          // notification reads the new length from the connection.
          mConnection.URBrace_GussetPlate_VerLength = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility for the vertical length, taken from the connection on each read.
      /// </summary>
      [PropertyVisible((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_VerLength)]
      public bool IsVisibleURBrace_GussetPlate_VerLength
      {
        get
        {
          return mConnection.IsActive((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_VerLength);
        }
      }

      #endregion
      #region URBrace_GussetPlate_HorLength

      /// <summary>
      /// Horizontal gusset length follows the same pattern as the vertical length, with the last
      /// OrderIndex in this zone.
      /// </summary>
      [Property((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_HorLength, "LABEL_SER_00000183", typeof(Strings), OrderIndex = 4, Html = "GussetAS", IsLeading = false)]
      [QuantitySpecifications("400 mm")]
      public Quantity URBrace_GussetPlate_HorLength
      {
        get
        {
          return mConnection.URBrace_GussetPlate_HorLength;
        }
        set
        {
          // An unchanged horizontal length returns here without touching the connection or raising
          // a notification.
          if (mConnection.URBrace_GussetPlate_HorLength == value)
            return;

          mConnection.URBrace_GussetPlate_HorLength = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility for the horizontal length, the last of the five IDs also checked by this zone's
      /// IsAnyDataActive.
      /// </summary>
      [PropertyVisible((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_HorLength)]
      public bool IsVisibleURBrace_GussetPlate_HorLength
      {
        get
        {
          return mConnection.IsActive((int) ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_GussetPlate_HorLength);
        }
      }

      #endregion

    }

    #endregion
    #region Zone 12

    [PropertyGroup("LABEL_SER_00000050", typeof(Strings), 0, 50)]
    [PropertyGroup("LABEL_SER_0000022B", typeof(Strings), 51, 62)]
    [PropertyGroup("LABEL_SER_0000022C", typeof(Strings), 63, 76)]
    private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
    {
      #region Fields

      /// <summary>
      /// Set once in the constructor and read by every article-content method and IsAnyDataActive
      /// in this zone. Being readonly, the zone cannot later be pointed at another connection.
      /// </summary>
      private readonly ASConnectionDesign.Connections.IGPlateCBB mConnection;
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// One factory per pick list. Each is built once in the constructor and reused on every
      /// article-content call, so its source table and predicate are fixed for the life of the
      /// zone.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_DC_EndTeeSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_EndWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBrace_DC_Weld;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBrace_Claw_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Claw_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Claw_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBrace_Splice_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBrace_Splice_Bolts_bolt;

      #endregion
      #region Constructors

      /// <summary>
      /// Connection and database are assigned first. Every factory below takes a table from
      /// mDatabase, so moving these assignments after them would dereference a null mDatabase.
      /// </summary>
      public GPlateCBB_VM_Zone12(ASConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // Each material factory in this constructor gets the same predicate: look up the key in
        // Materials and keep it only when its MaterialType is Steel.
        mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
            (mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        // The end tee section list keeps only sections whose Shape is I.
        mArticleFactoryURBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>
            (mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.I);

        mArticleFactoryURBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
            (mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        mArticleFactoryURBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
            (mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        // Weld factories receive null where material and section factories receive a predicate.
        mArticleFactoryURBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>
            (mDatabase.Welds, null);

        // Bolt factories are likewise built with null in place of a predicate.
        mArticleFactoryURBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
            (mDatabase.Bolts, null);

        mArticleFactoryURBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>
            (mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        mArticleFactoryURBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
            (mDatabase.Welds, null);

        mArticleFactoryURBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>
            (mDatabase.Welds, null);

        // The claw angle list keeps sections shaped L or C. The || short-circuits, so an L section
        // needs one table lookup and any other section needs two.
        mArticleFactoryURBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>
            (mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.C);

        mArticleFactoryURBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>
            (mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        mArticleFactoryURBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
            (mDatabase.Bolts, null);

        mArticleFactoryURBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>
            (mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        mArticleFactoryURBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>
            (mDatabase.Bolts, null);
      }

      #endregion
      #region IRegionZoneViewModel

      /// <summary>
      /// Returns true at the first ID the connection reports active. It returns false only after
      /// every listed ID has been checked.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The IDs are written as plain numbers, 251 through 327 inclusive, which is 77 IDs. A
        // field added to this zone must fall in this range or be added here; otherwise its
        // activity is ignored when deciding whether the zone has data.
        foreach (int tNr in new int[] { 
            251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 
            261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 
            271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 
            281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 
            291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 
            301, 302, 303, 304, 305, 306, 307, 308, 309, 310, 
            311, 312, 313, 314, 315, 316, 317, 318, 319, 320, 
            321, 322, 323, 324, 325, 326, 327
        })
            if (mConnection.IsActive(tNr)) return true;

        // Reached only when none of the listed IDs is active.
        return false;

      }

      #endregion
      #region URBrace_DC_EndTeeConnectorMaterialArticleContent

      /// <summary>
      /// Pick list for the end tee connector material, drawn from the steel-only factory. Null
      /// criteria give the whole collection, one element is passed alone, and only the first two of
      /// a longer array are used.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_EndTeeConnectorMaterial, "LABEL_SER_00000053", typeof(Strings))]
      public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_EndTeeSectionArticleContent

      /// <summary>
      /// Pick list for the end tee section, limited to I-shaped sections. It uses the section label
      /// key shared with the claw angle list rather than the material label.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_EndTeeSection, "LABEL_SER_00000052", typeof(Strings))]
      public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_EndPlateMaterialArticleContent

      /// <summary>
      /// End plate material list, with the steel filter and the same criteria dispatch as the other
      /// material lists.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_EndPlateMaterial, "LABEL_SER_00000053", typeof(Strings))]
      public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_CoverPlatesMaterialArticleContent

      /// <summary>
      /// Cover plate material list, steel only, dispatched on the criteria count.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_CoverPlatesMaterial, "LABEL_SER_00000053", typeof(Strings))]
      public NameImagePair[] URBrace_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_EndWeldArticleContent

      /// <summary>
      /// End weld list, built from the weld factory that was given no predicate. The label key is
      /// shared with the other weld lists in this zone.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_EndWeld, "LABEL_SER_00000057", typeof(Strings))]
      public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_Bolts_boltArticleContent

      /// <summary>
      /// Bolt list for the bolts of this connector, built from a factory constructed with a null
      /// predicate.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_Bolts_bolt, "LABEL_SER_0000003A", typeof(Strings))]
      public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_TieRod_PlateMaterialArticleContent

      /// <summary>
      /// Tie rod plate material list, using the steel-only predicate set in the constructor.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_TieRod_PlateMaterial, "LABEL_SER_00000053", typeof(Strings))]
      public NameImagePair[] URBrace_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_TieRod_WeldArticleContent

      /// <summary>
      /// Tie rod weld list. Criteria beyond the second element are dropped before the factory is
      /// called.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_TieRod_Weld, "LABEL_SER_00000057", typeof(Strings))]
      public NameImagePair[] URBrace_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_DC_WeldArticleContent

      /// <summary>
      /// General weld list for this zone, drawn from its own weld factory instance, which is
      /// separate from the end and tie rod weld factories.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_DC_Weld, "LABEL_SER_00000057", typeof(Strings))]
      public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_DC_Weld.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_Claw_AngleArticleContent

      /// <summary>
      /// Claw angle list, limited by the factory predicate to L- and C-shaped sections.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_Claw_Angle, "LABEL_SER_00000052", typeof(Strings))]
      public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_Claw_MaterialArticleContent

      /// <summary>
      /// Claw material list, steel only, with a null criteria array giving the whole filtered
      /// collection.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_Claw_Material, "LABEL_SER_00000053", typeof(Strings))]
      public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_Claw_Material.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
      #region URBrace_Claw_Bolts_boltArticleContent

      /// <summary>
      /// Claw bolt list, drawn from a bolt factory separate from the connector bolt factory.
      /// Criteria are handled the same way as in every other list here.
      /// </summary>
      [PropertyArticleItemsValues((int)ASConnectionDesign.Connections.DescriptionGPlateCBB.URBrace_Claw_Bolts_bolt, "LABEL_SER_0000003A", typeof(Strings))]
      public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
        else if (Criteria.Length <= 1)
          return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
    }

    #endregion
  }
}
