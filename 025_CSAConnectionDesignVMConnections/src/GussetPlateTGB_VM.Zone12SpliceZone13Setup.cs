/*
 * Extends the gusset plate view model with two nested zone view models that expose connection
 * fields to a property editor. Attributes keyed by integer handles tie each property or picker to
 * the editor. In the first zone, four properties read and write the shared mConnection object.
 * Their setters skip unchanged values and raise NotifyPropertiesChanged after a real write, and
 * each paired IsVisible property asks mConnection.IsActive with the same handle. The second zone
 * builds one article collection factory per picker from the database's material, section, weld and
 * bolt tables, and each ArticleContent method forwards up to two criteria strings to its factory.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
    {
      /// <summary>
      /// Handle 233 also appears on the PropertyValues and PropertyVisible attributes below, which
      /// is what pairs the dropdown list and the visibility check with this property.
      /// </summary>
      [Property(233, nameof(CSAStrings.LABEL_SER_00000023), typeof(CSAStrings), Html = "HoleSlotAllCodes", IsLeading=false, OrderIndex = 67)]
      public int UBranch_Splice_Bolts_bolt_HT
      {
        // Convert.ToInt32 turns the stored HoleTypes enum into its underlying integer, so the
        // editor sees one of the integer keys offered by the list below.
        get => Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_HT);
        set
        {
          // Returns early when the value is unchanged, so re-selecting the current key (for
          // example 2 when the stored enum already converts to 2) neither writes to the connection
          // nor raises a notification.
          if ((int)mConnection.UBranch_Splice_Bolts_bolt_HT == value) return;
          // The int is cast straight to HoleTypes with no range check, and C# allows any int in an
          // enum. The dropdown keys must therefore match the enum's numeric values for a selection
          // to store the intended member.
          mConnection.UBranch_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
          // Notification runs only after the connection holds the new value, so anything refreshed
          // by it reads the updated field.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Keys 0 through 3 are the integers the setter casts to HoleTypes; the text for each key
      /// comes from the localized string class.
      /// </summary>
      [PropertyValues(233)]
      public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_HTList => new[] 
      {
        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C), 
        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
        new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
        new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
      };

      [PropertyVisible(233)]
      public bool IsVisibleUBranch_Splice_Bolts_bolt_HT
      {
        // Visibility is decided by the connection, not by this class: the entry is shown only
        // while handle 233 is active in mConnection.
        get => mConnection.IsActive(233);
      }

      [Property(234, nameof(CSAStrings.LABEL_SER_00000024), typeof(CSAStrings), Html = "HoleSlotAllCodes", IsLeading=false, OrderIndex = 68)]
      public int UBranch_Splice_Bolts_bolt_VertSlot
      {
        // Uses the same enum-to-int conversion as the property above, here for SlotDirection,
        // which gives key 0 or 1.
        get => Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_VertSlot);
        set
        {
          // Skips the write and the notification when the selected key already matches the stored
          // direction.
          if ((int)mConnection.UBranch_Splice_Bolts_bolt_VertSlot == value) return;
          // Casts the selected key to SlotDirection. Adding a dropdown entry needs a matching enum
          // value, or the cast stores an unnamed value.
          mConnection.UBranch_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Keys 0 and 1 are the only values the setter receives from this list.
      /// </summary>
      [PropertyValues(234)]
      public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_VertSlotList => new[] 
      {
        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068), 
        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067)
      };

      [PropertyVisible(234)]
      public bool IsVisibleUBranch_Splice_Bolts_bolt_VertSlot
      {
        // The entry is shown only while handle 234 is active.
        get => mConnection.IsActive(234);
      }

      [Property(235, nameof(CSAStrings.LABEL_DEP_00000161), typeof(CSAStrings), Html = "GussetSplices", IsLeading=false, OrderIndex = 69)]
      public bool UBranch_Splice_Double
      {
        // Plain bool pass-through; unlike the two enum-backed properties above, no conversion is
        // needed.
        get => mConnection.UBranch_Splice_Double;
        set
        {
          // Uses the same unchanged-value guard, so toggling to the current state does nothing.
          if (mConnection.UBranch_Splice_Double == value) return;
          mConnection.UBranch_Splice_Double = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(235)]
      public bool IsVisibleUBranch_Splice_Double
      {
        get => mConnection.IsActive(235);
      }

      /// <summary>
      /// QuantitySpecifications gives the display format "0.0 mm". The property itself stores and
      /// returns the Quantity unchanged.
      /// </summary>
      [Property(236, nameof(CSAStrings.LABEL_SER_00000020), typeof(CSAStrings), Html = "ConnEccCBB", IsLeading=false, OrderIndex = 70)]
      [QuantitySpecifications("0.0 mm")]
      public Bentley.Structural.Units.Quantity UBranch_Splice_Ecc
      {
        get => mConnection.UBranch_Splice_Ecc;
        set
        {
          // Compares with the Quantity type's == operator before writing, keeping the same no-op
          // guard as the other setters.
          if (mConnection.UBranch_Splice_Ecc == value) return;
          mConnection.UBranch_Splice_Ecc = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(236)]
      public bool IsVisibleUBranch_Splice_Ecc
      {
        // Handle 236 is checked against the connection the same way as the other three handles.
        get => mConnection.IsActive(236);
      }
    }

    [PropertyGroup(nameof(CSAStrings.LABEL_DEP_0000004A), typeof(CSAStrings), 0, 45)]
    [PropertyGroup(nameof(CSAStrings.LABEL_CAR_00000034), typeof(CSAStrings), 46, 57)]
    [PropertyGroup(nameof(CSAStrings.LABEL_CAR_00000035), typeof(CSAStrings), 58, 70)]
    private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
    {
      /// <summary>
      /// Connection whose IsActive flags decide this zone's activity.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      /// <summary>
      /// Database whose Materials, Sections, Welds and Bolts tables feed every factory below.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// One factory per picker, each assigned once in the constructor and reused on every
      /// ArticleContent call for its handle.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_EndWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryULBranch_DC_Weld;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBranch_Claw_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Claw_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Claw_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBranch_Splice_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryULBranch_Splice_Bolts_bolt;
      /// <summary>
      /// The material factories filter on MaterialType Steel, the two section factories filter on
      /// shape, and the weld and bolt factories take whole tables.
      /// </summary>
      public GussetPlateTGB_VM_Zone13(IGussetPlateTGB Connection, IConnectionDatabase Database) 
      { 
        mConnection = Connection;
        mDatabase = Database;
        // The lambda captures mDatabase and looks up each candidate Item by key when the filter
        // runs, keeping only steel materials.
        mArticleFactoryULBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // The end tee section list is limited to tee shapes.
        mArticleFactoryULBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T);
        // Uses the same steel-only filter as the connector material. Each picker gets its own
        // factory instance even though the filters match.
        mArticleFactoryULBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryULBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // Weld and bolt factories are built without a filter argument.
        mArticleFactoryULBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryULBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryULBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryULBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryULBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // The claw angle list is limited to L shapes, matching how the end tee list is limited to
        // T shapes.
        mArticleFactoryULBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
        mArticleFactoryULBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryULBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        // The splice material also uses the steel-only filter.
        mArticleFactoryULBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryULBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
      }


      /// <summary>
      /// Scans handles 237 to 307 inclusive, 71 in all, and returns true at the first active one.
      /// For example, if only 290 is active, the loop checks 237 through 289 and then stops at 290.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        foreach (int kHandle in new int[] {
          237, 238, 239, 240, 241, 242, 243, 244, 245, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255, 256, 257, 258, 259, 260, 261, 262, 263, 264, 265, 266, 267, 268, 269, 270, 271, 272, 273, 274, 275, 276, 277, 278, 279, 280, 281, 282, 283, 284, 285, 286, 287, 288, 289, 290, 291, 292, 293, 294, 295, 296, 297, 298, 299, 300, 301, 302, 303, 304, 305, 306, 307
        })
          if (mConnection.IsActive(kHandle)) return true;
        // Reached only when every listed handle is inactive.
        return false;
      }

      /// <summary>
      /// Handle 243 picker. The shape of the criteria array chooses which CreateCollection overload
      /// runs.
      /// </summary>
      [PropertyArticleItemsValues(243, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        // Null criteria gives the full filtered collection with no narrowing.
        if(Criteria == null) return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection();
        // A single entry passes only Criteria[0] to the one-argument overload.
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        // With two or more entries, only the first two are forwarded and any further entries are
        // ignored.
        return mArticleFactoryULBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Handle 244 supplies the tee-only section list for the end tee.
      /// </summary>
      [PropertyArticleItemsValues(244, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        // Null criteria returns every tee section the shape filter admits.
        if(Criteria == null) return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(247, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        // Handle 247 uses the same three-way dispatch over its own steel-only factory.
        if(Criteria == null) return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(249, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria)
      {
        // Handle 249 also dispatches on criteria count to its own factory.
        if(Criteria == null) return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(252, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_EndWeldArticleContent(string[] Criteria)
      {
        // Handle 252 lists welds. With null criteria, every weld in the table is returned, since
        // this factory has no filter.
        if(Criteria == null) return mArticleFactoryULBranch_DC_EndWeld.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(259, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        // Handle 259 lists bolts from the unfiltered bolt table.
        if(Criteria == null) return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(270, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria)
      {
        // Handle 270 uses the tie rod plate's steel-only factory.
        if(Criteria == null) return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(273, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_TieRod_WeldArticleContent(string[] Criteria)
      {
        // Handle 273 has its own weld factory, separate from the end weld and the weld at handle
        // 280.
        if(Criteria == null) return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(280, nameof(CSAStrings.LABEL_DEP_00000051), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_DC_WeldArticleContent(string[] Criteria)
      {
        // Handle 280 dispatches on criteria count the same way.
        if(Criteria == null) return mArticleFactoryULBranch_DC_Weld.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(283, nameof(CSAStrings.LABEL_DEP_0000004C), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_Claw_AngleArticleContent(string[] Criteria)
      {
        // Handle 283 returns only L-shaped sections.
        if(Criteria == null) return mArticleFactoryULBranch_Claw_Angle.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(284, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_Claw_MaterialArticleContent(string[] Criteria)
      {
        // Handle 284 returns steel materials for the claw.
        if(Criteria == null) return mArticleFactoryULBranch_Claw_Material.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(286, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        // Handle 286 uses the claw's bolt factory.
        if(Criteria == null) return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(295, nameof(CSAStrings.LABEL_DEP_0000004D), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_Splice_MaterialArticleContent(string[] Criteria)
      {
        // Handle 295 returns steel materials for the splice.
        if(Criteria == null) return mArticleFactoryULBranch_Splice_Material.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      [PropertyArticleItemsValues(296, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings))]
      public NameImagePair[] ULBranch_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        // Handle 296 returns splice bolts from the unfiltered bolt table; the dispatch matches
        // every other picker in this zone.
        if(Criteria == null) return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection();
        if(Criteria.Length <= 1) return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
        return mArticleFactoryULBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

    }
  }
}
