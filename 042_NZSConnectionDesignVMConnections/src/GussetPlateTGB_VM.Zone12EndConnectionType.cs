/*
 * This nested view model presents one zone of a gusset-plate connection's data to a property
 * editor and reads and writes every value directly on the connection object passed to its
 * constructor. The constructor builds one article factory per catalogue-backed property from the
 * connection database, with filters for steel materials, tee sections or curtailed-leg angle
 * sections, and none for welds and bolts. Each ArticleContent method is tagged with a property ID
 * and turns an optional criteria array into the list of selectable items for that property. Each
 * editable property is paired with a visibility property that asks the connection whether its ID
 * is active. Setters ignore unchanged values and otherwise raise a change notice for all
 * properties, so visibility is recomputed after any edit.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    [PropertyGroup("LABEL_CAR_00000037", typeof (NZSStrings), 0, 48)]
    [PropertyGroup("LABEL_JOA_00000011", typeof (NZSStrings), 49, 60)]
    [PropertyGroup("LABEL_JOA_00000012", typeof (NZSStrings), 61, 74)]
    private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel {
      /// <summary>
      /// Every getter reads from and every setter writes to this object, so the zone keeps no copy
      /// of the values; activity of each property ID is also decided here.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      /// <summary>
      /// Used to source the factories, and read again by the filter lambdas each time they run,
      /// because they index the database with the item they are given.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// One factory per article-backed property. Several share an identical filter, but each is a
      /// separate instance tied to its own ArticleContent method and property ID.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_EndWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_Weld;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Claw_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Claw_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_Claw_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Splice_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_Splice_Bolts_bolt;

      /// <summary>
      /// mDatabase must be assigned before the factories are built, because each factory
      /// constructor call reads a collection from mDatabase; swapping the order would dereference a
      /// null field.
      /// </summary>
      public GussetPlateTGB_VM_Zone12(IGussetPlateTGB Connection, IConnectionDatabase Database) {
        mConnection = Connection;
        mDatabase = Database;
        // The filter is given each item and keeps it only if the database entry it indexes has the
        // steel material type.
        mArticleFactoryUBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // End tee sections are limited to tee sections.
        mArticleFactoryUBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.T);
        // Same steel-only rule as the tee connector material, in a separate factory for the end
        // plate.
        mArticleFactoryUBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // No filter predicate is given for welds, unlike the material and section factories above.
        mArticleFactoryUBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        // Bolts are also built with no filter predicate.
        mArticleFactoryUBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
        mArticleFactoryUBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        mArticleFactoryUBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
        // Claw angles are limited to the angle-with-one-leg-curtailed section shape, not plain
        // angles.
        mArticleFactoryUBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.AngleWithOneLegCurtailed);
        mArticleFactoryUBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
        // Splice material keeps the same steel-only rule as the other plate materials.
        mArticleFactoryUBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryUBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
      }

      /// <summary>
      /// Overrides the zone-level check by asking the connection about each ID in turn and
      /// combining the answers as a short-circuit OR.
      /// </summary>
      public override bool IsAnyDataActive() {
        // Property IDs 174 to 248 are contiguous and number 75, one for each order index 0 to 74
        // covered by the three PropertyGroup ranges on this class. If a property is added to or
        // removed from this zone, this array and those ranges must change together, or the zone
        // will be hidden or shown wrongly. The loop returns true on the first active id, so the
        // order of the IDs does not matter.
        foreach (int PropertyId in new int[75]
        {
          174,
          175,
          176,
          177,
          178,
          179,
          180,
          181,
          182,
          183,
          184,
          185,
          186,
          187,
          188,
          189,
          190,
          191,
          192,
          193,
          194,
          195,
          196,
          197,
          198,
          199,
          200,
          201,
          202,
          203,
          204,
          205,
          206,
          207,
          208,
          209,
          210,
          211,
          212,
          213,
          214,
          215,
          216,
          217,
          218,
          219,
          220,
          221,
          222,
          223,
          224,
          225,
          226,
          227,
          228,
          229,
          230,
          231,
          232,
          233,
          234,
          235,
          236,
          237,
          238,
          239,
          240,
          241,
          242,
          243,
          244,
          245,
          246,
          247,
          248
        })
          if (mConnection.IsActive(PropertyId))
            return true;
        // Reached only when none of the 75 IDs is active, so the whole zone can be treated as
        // empty.
        return false;
      }

      /// <summary>
      /// Tied to property ID 180. A null criteria array yields the unrestricted collection; two or
      /// more entries pass only the first two, so {"a","b","c"} becomes CreateCollection("a","b");
      /// one entry passes that entry alone. Callers must pass null or at least one element, since
      /// the single-criterion branch reads Criteria[0].
      /// </summary>
      [PropertyArticleItemsValues(180, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria) {
        // The null check must come before any use of Criteria.Length, which would otherwise be
        // read on a null array.
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Tied to ID 181 and drawn from the tee-only section factory, so no other shape can appear
      /// in this list.
      /// </summary>
      [PropertyArticleItemsValues(181, "LABEL_CAR_00000039", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_EndTeeSectionArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Same criteria handling as ID 180, for the end plate material list (ID 184).
      /// </summary>
      [PropertyArticleItemsValues(184, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_EndPlateMaterialArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Cover plate material list for ID 187, using the steel-only factory.
      /// </summary>
      [PropertyArticleItemsValues(187, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// End weld list for ID 191, using the unfiltered weld factory.
      /// </summary>
      [PropertyArticleItemsValues(191, "LABEL_CAR_0000003E", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_EndWeldArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_EndWeld.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_EndWeld.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Bolt list for ID 198; every ID used by these list methods lies inside the 174 to 248 range
      /// checked by IsAnyDataActive.
      /// </summary>
      [PropertyArticleItemsValues(198, "LABEL_CAR_00000021", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_Bolts_boltArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Tie rod plate material list for ID 209.
      /// </summary>
      [PropertyArticleItemsValues(209, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_TieRod_PlateMaterialArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_TieRod_PlateMaterial.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Tie rod weld list for ID 213, from its own weld factory rather than the one behind ID 191.
      /// </summary>
      [PropertyArticleItemsValues(213, "LABEL_CAR_0000003E", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_TieRod_WeldArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_TieRod_Weld.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Weld list for ID 220, again a separate weld factory instance.
      /// </summary>
      [PropertyArticleItemsValues(220, "LABEL_CAR_0000003E", typeof (NZSStrings))]
      public NameImagePair[] UBranch_DC_WeldArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_DC_Weld.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_DC_Weld.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Claw angle list for ID 223, limited to curtailed-leg angle sections.
      /// </summary>
      [PropertyArticleItemsValues(223, "LABEL_CAR_00000039", typeof (NZSStrings))]
      public NameImagePair[] UBranch_Claw_AngleArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_Claw_Angle.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_Claw_Angle.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Claw material list for ID 224, steel only.
      /// </summary>
      [PropertyArticleItemsValues(224, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] UBranch_Claw_MaterialArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_Claw_Material.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_Claw_Material.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Claw bolt list for ID 226.
      /// </summary>
      [PropertyArticleItemsValues(226, "LABEL_CAR_00000021", typeof (NZSStrings))]
      public NameImagePair[] UBranch_Claw_Bolts_boltArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Splice material list for ID 235, steel only.
      /// </summary>
      [PropertyArticleItemsValues(235, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] UBranch_Splice_MaterialArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_Splice_Material.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_Splice_Material.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Splice bolt list for ID 237, the last list method in the zone.
      /// </summary>
      [PropertyArticleItemsValues(237, "LABEL_CAR_00000021", typeof (NZSStrings))]
      public NameImagePair[] UBranch_Splice_Bolts_boltArticleContent(string[] Criteria) {
        if (Criteria == null)
          return mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection();
        return Criteria.Length > 1 ? mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Exposes the enum on the connection to the editor as an int, so the dropdown keys from
      /// UBranch_DC_WeldedList map straight onto the stored value.
      /// </summary>
      [Property(174, "LABEL_CAR_00000020", typeof (NZSStrings), OrderIndex = 0, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public int UBranch_DC_Welded {
        get {
          return Convert.ToInt32(mConnection.UBranch_DC_Welded);
        }
        set {
          // Returning early on an unchanged value avoids a full notification, and the
          // re-evaluation of visibility that comes with it, when the editor writes back the same
          // selection.
          if ((int) mConnection.UBranch_DC_Welded == value)
            return;
          // The int from the editor is cast straight to the enum; the keys offered by
          // UBranch_DC_WeldedList are 1 and 2.
          mConnection.UBranch_DC_Welded = (ConnectionTypes) value;
          // Notifies for all properties, not just this one. Changing this value can alter which
          // other IDs are active, and so which rows are visible.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Keys must match the numeric values of ConnectionTypes, because the setter casts the chosen
      /// key to that enum; picking the second row stores 2.
      /// </summary>
      [PropertyValues(174)]
      public DisplayedKeyValuePair<int>[] UBranch_DC_WeldedList {
        get {
          return new DisplayedKeyValuePair<int>[2] {
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
          };
        }
      }

      /// <summary>
      /// Visibility is delegated entirely to the connection's activity rule for the same ID, 174.
      /// </summary>
      [PropertyVisible(174)]
      public bool IsVisibleUBranch_DC_Welded {
        get {
          return mConnection.IsActive(174);
        }
      }

      [Property(175, "LABEL_SER_0000004C", typeof (NZSStrings), OrderIndex = 1, Html = "EndConnectionType", IsLeading = false)]
      public int UBranch_DC_EndConnectionType {
        get {
          // Convert.ToInt32 gives the enum's underlying number, which is the key the dropdown list
          // uses to find the current row.
          return Convert.ToInt32(mConnection.UBranch_DC_EndConnectionType);
        }
        set {
          if ((int) mConnection.UBranch_DC_EndConnectionType == value)
            return;
          // As with ID 174, the selected key is cast directly to the enum type.
          mConnection.UBranch_DC_EndConnectionType = (HollowSectionEndConnectionType) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Rows are listed with keys 0, 2, 4, 1, 3, 5, 6, so display order differs from numeric
      /// order. The setter receives the key and not the row position; choosing the second row
      /// stores 2. Reordering rows therefore changes only what the user sees, while changing a key
      /// changes the stored enum value.
      /// </summary>
      [PropertyValues(175)]
      public DisplayedKeyValuePair<int>[] UBranch_DC_EndConnectionTypeList {
        get {
          return new DisplayedKeyValuePair<int>[7] {
            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_00000009),
            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_JOA_00000002),
            new DisplayedKeyValuePair<int>(4, NZSStrings.DROPDOWN_JOA_00000003),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000A),
            new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_JOA_00000004),
            new DisplayedKeyValuePair<int>(5, NZSStrings.DROPDOWN_JOA_00000005),
            new DisplayedKeyValuePair<int>(6, NZSStrings.DROPDOWN_JOA_00000006)
          };
        }
      }

      /// <summary>
      /// Shown only while the connection reports ID 175 as active.
      /// </summary>
      [PropertyVisible(175)]
      public bool IsVisibleUBranch_DC_EndConnectionType {
        get {
          return mConnection.IsActive(175);
        }
      }

      /// <summary>
      /// Order index 2 with IsLeading set to true, unlike the other properties in this zone.
      /// </summary>
      [Property(176, "LABEL_JOA_0000000B", typeof (NZSStrings), OrderIndex = 2, Html = "SetbackCBB", IsLeading = true)]
      [QuantitySpecifications("20 mm")]
      public Quantity UBranch_s {
        get {
          // The Quantity is passed through unchanged, with no int conversion as in the enum
          // properties.
          return mConnection.UBranch_s;
        }
        set {
          // Equality here uses Quantity's own == operator, so it decides whether an edit is
          // treated as a change.
          if (mConnection.UBranch_s == value)
            return;
          mConnection.UBranch_s = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility for ID 176 comes from the connection, like every other row.
      /// </summary>
      [PropertyVisible(176)]
      public bool IsVisibleUBranch_s {
        get {
          return mConnection.IsActive(176);
        }
      }

      [Property(177, "LABEL_SER_0000004A", typeof (NZSStrings), OrderIndex = 3, Html = "GussetAngles", IsLeading = false)]
      public bool UBranch_WithAngles {
        // A plain bool read straight from the connection, shown at order index 3.
        get {
          return mConnection.UBranch_WithAngles;
        }
        set {
          if (mConnection.UBranch_WithAngles == value)
            return;
          mConnection.UBranch_WithAngles = value;
          // As with every setter here, all properties are notified, not only this one.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Shown only while the connection reports ID 177 as active.
      /// </summary>
      [PropertyVisible(177)]
      public bool IsVisibleUBranch_WithAngles {
        get {
          return mConnection.IsActive(177);
        }
      }

      [Property(178, "LABEL_SER_0000004B", typeof (NZSStrings), OrderIndex = 4, Html = "GussetSplices", IsLeading = false)]
      public bool UBranch_WithPlates {
        // Another plain bool on the connection, at order index 4, the highest index among the
        // properties declared in this part of the class.
        get {
          return mConnection.UBranch_WithPlates;
        }
        set {
          if (mConnection.UBranch_WithPlates == value)
            return;
          mConnection.UBranch_WithPlates = value;
          // Notifies all properties, so visibility of every row in the zone is re-queried after
          // this flag changes.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility for ID 178 follows the connection's activity rule, the same as the other rows.
      /// </summary>
      [PropertyVisible(178)]
      public bool IsVisibleUBranch_WithPlates {
        get {
          return mConnection.IsActive(178);
        }
      }
    }
  }
}
