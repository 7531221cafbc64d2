/*
 * Exposes the splice fields of one connection zone, and a second zone's catalogue lists, to a
 * property editor. Each Zone15 property reads and writes straight through to the shared connection
 * and raises a change notice only on a real change. Its paired IsVisible flag asks the connection
 * by id whether the row applies, and enumerated fields come with key lists for a dropdown. Zone16
 * keeps the connection and database and builds one filtered article factory per catalogue field in
 * its constructor. It reports whether any of its ids is active and hands filtered catalogue lists
 * to the editor through the article content methods, matched by property id.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesignVM.Connections {
  public partial class GussetPlateTGB_VM : IConnectionViewModel {
    private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel {
      /// <summary>
      /// Visibility for a property is looked up by its id on the connection, so the number in
      /// PropertyVisible must match the id in the matching PropertyAttribute.
      /// </summary>
      [PropertyVisible(PropertyId.LBranch_Splice_Bolts_ncol)]
      public bool IsVisibleLBranch_Splice_Bolts_ncol => mConnection.IsActive(PropertyId.LBranch_Splice_Bolts_ncol);
      
      /// <summary>
      /// The row count goes straight to the connection with no range check, so zero or negative
      /// counts are stored as entered; OrderIndex runs from 65 to 74 through this zone and sets row
      /// order.
      /// </summary>
      [PropertyAttribute(464, nameof(NZSStrings.LABEL_SER_00000056), typeof(NZSStrings), OrderIndex = 65, Html =
        "BoltsGroupAS")]
      public int LBranch_Splice_Bolts_nrow {
        get {
          return mConnection.LBranch_Splice_Bolts_nrow;
        }
        set {
          // Writing only when the value differs stops NotifyPropertiesChanged from firing on a
          // no-op edit, which could otherwise make the editor refresh again and loop. All the
          // setters in these zones follow this pattern.
          if (mConnection.LBranch_Splice_Bolts_nrow == value) return;
          mConnection.LBranch_Splice_Bolts_nrow = value; NotifyPropertiesChanged();
        }
      }
      
      /// <summary>
      /// The flag is read again on every query rather than cached, so it follows whatever other
      /// edits make id 464 active or inactive on the connection.
      /// </summary>
      [PropertyVisible(464)]
      public bool IsVisibleLBranch_Splice_Bolts_nrow => mConnection.IsActive(464);
      
      /// <summary>
      /// The setter compares with Quantity's == operator, so an edit counts as unchanged whenever
      /// that operator reports the two quantities equal.
      /// </summary>
      [PropertyAttribute(465, nameof(NZSStrings.LABEL_CAR_000000F7), typeof(NZSStrings), OrderIndex = 66, Html =
        "BoltsGroupAS")]
      [QuantitySpecifications("70 mm")]
      public Quantity LBranch_Splice_Bolts_spaH {
        get {
          return mConnection.LBranch_Splice_Bolts_spaH;
        }
        set {
          if (mConnection.LBranch_Splice_Bolts_spaH == value) return;
          mConnection.LBranch_Splice_Bolts_spaH = value; NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(465)]
      public bool IsVisibleLBranch_Splice_Bolts_spaH => mConnection.IsActive(465);
      
      [PropertyAttribute(466, nameof(NZSStrings.LABEL_SER_00000057), typeof(NZSStrings), OrderIndex = 67, Html =
        "BoltsGroupAS")]
      [QuantitySpecifications("70 mm")]
      public Quantity LBranch_Splice_Bolts_spaV {
        get {
          return mConnection.LBranch_Splice_Bolts_spaV;
        }
        set {
          if (mConnection.LBranch_Splice_Bolts_spaV == value) return;
          mConnection.LBranch_Splice_Bolts_spaV = value; NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(466)]
      public bool IsVisibleLBranch_Splice_Bolts_spaV => mConnection.IsActive(466);
      
      /// <summary>
      /// The edge distances follow the same pass-through pattern as the spacings, with no check
      /// against hole size or spacing.
      /// </summary>
      [PropertyAttribute(467, nameof(NZSStrings.LABEL_SER_00000058), typeof(NZSStrings), OrderIndex = 68, Html =
        "BoltsGroupAS")]
      [QuantitySpecifications("40 mm")]
      public Quantity LBranch_Splice_Leh {
        get {
          return mConnection.LBranch_Splice_Leh;
        }
        set {
          if (mConnection.LBranch_Splice_Leh == value) return;
          mConnection.LBranch_Splice_Leh = value; NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(467)]
      public bool IsVisibleLBranch_Splice_Leh => mConnection.IsActive(467);
      
      [PropertyAttribute(468, nameof(NZSStrings.LABEL_SER_00000059), typeof(NZSStrings), OrderIndex = 69, Html =
        "BoltsGroupAS")]
      [QuantitySpecifications("40 mm")]
      public Quantity LBranch_Splice_Lev {
        get {
          return mConnection.LBranch_Splice_Lev;
        }
        set {
          if (mConnection.LBranch_Splice_Lev == value) return;
          mConnection.LBranch_Splice_Lev = value; NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(468)]
      public bool IsVisibleLBranch_Splice_Lev => mConnection.IsActive(468);
      
      /// <summary>
      /// The plate thickness shares the "GussetSplices" Html value with the Double flag rather than
      /// the bolt group's value.
      /// </summary>
      [PropertyAttribute(469, nameof(NZSStrings.LABEL_SER_0000002E), typeof(NZSStrings), OrderIndex = 70, Html =
        "GussetSplices")]
      [QuantitySpecifications("10 mm")]
      public Quantity LBranch_Splice_t {
        get {
          return mConnection.LBranch_Splice_t;
        }
        set {
          if (mConnection.LBranch_Splice_t == value) return;
          mConnection.LBranch_Splice_t = value; NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(469)]
      public bool IsVisibleLBranch_Splice_t => mConnection.IsActive(469);
      
      [PropertyAttribute(470, nameof(NZSStrings.LABEL_SER_00000023), typeof(NZSStrings), OrderIndex = 71, Html =
        "HoleSlotAllCodes")]
      public int LBranch_Splice_Bolts_bolt_HT {
        get {
          // The editor works in ints, so the HoleTypes enum is exposed by its underlying value.
          // The setter casts back without range checking, so only the keys 0 to 3 offered by the
          // list below keep the value a defined HoleTypes member.
          return Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_HT);
        }
        set {
          // The comparison is done on the enum after the cast so that an unchanged selection
          // raises no change notification.
          if (mConnection.LBranch_Splice_Bolts_bolt_HT == (HoleTypes)value) return;
          mConnection.LBranch_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged();
        }
      }
      
      /// <summary>
      /// A new array is built on every read, so the list holds no state; the keys here must stay in
      /// step with the HoleTypes cast in the setter above, since a key outside them would be stored
      /// without error.
      /// </summary>
      [PropertyValues(470)]
      public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_HTList {
        get { return new[] {
          new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
          new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
          new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
          new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E),}; }
      }
      
      [PropertyVisible(470)]
      public bool IsVisibleLBranch_Splice_Bolts_bolt_HT => mConnection.IsActive(470);
      
      [PropertyAttribute(471, nameof(NZSStrings.LABEL_SER_00000024), typeof(NZSStrings), OrderIndex = 72, Html =
        "HoleSlotAllCodes")]
      public int LBranch_Splice_Bolts_bolt_VertSlot {
        get {
          // SlotDirection is exposed as an int the same way as the hole type. Only the keys 0 and
          // 1 from the list below are expected, and the setter does not check the range.
          return Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_VertSlot);
        }
        set {
          if (mConnection.LBranch_Splice_Bolts_bolt_VertSlot == (SlotDirection)value) return;
          mConnection.LBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged();
        }
      }
      
      /// <summary>
      /// Two keys map onto SlotDirection through the same int cast, so 0 and 1 must line up with
      /// that enum's values.
      /// </summary>
      [PropertyValues(471)]
      public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_VertSlotList {
        get { return new[] {
          new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
          new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F),}; }
      }
      
      [PropertyVisible(471)]
      public bool IsVisibleLBranch_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(471);
      
      /// <summary>
      /// Toggling this flag only changes the stored bool; any rows that depend on it update through
      /// their own IsActive checks after the notification.
      /// </summary>
      [PropertyAttribute(472, nameof(NZSStrings.LABEL_CAR_0000013A), typeof(NZSStrings), OrderIndex = 73, Html =
        "GussetSplices")]
      public bool LBranch_Splice_Double {
        get {
          return mConnection.LBranch_Splice_Double;
        }
        set {
          if (mConnection.LBranch_Splice_Double == value) return;
          mConnection.LBranch_Splice_Double = value; NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(472)]
      public bool IsVisibleLBranch_Splice_Double => mConnection.IsActive(472);
      
      /// <summary>
      /// The eccentricity has no sign check, so a negative value is stored as entered.
      /// </summary>
      [PropertyAttribute(473, nameof(NZSStrings.LABEL_SER_00000020), typeof(NZSStrings), OrderIndex = 74, Html =
        "ConnEccCBB")]
      [QuantitySpecifications("0.0 mm")]
      public Quantity LBranch_Splice_Ecc {
        get {
          return mConnection.LBranch_Splice_Ecc;
        }
        set {
          if (mConnection.LBranch_Splice_Ecc == value) return;
          mConnection.LBranch_Splice_Ecc = value; NotifyPropertiesChanged();
        }
      }
      
      [PropertyVisible(473)]
      public bool IsVisibleLBranch_Splice_Ecc => mConnection.IsActive(473);
    }

    [PropertyGroup(nameof(NZSStrings.LABEL_CAR_00000037), typeof(NZSStrings), 0, 48)]
    [PropertyGroup(nameof(NZSStrings.LABEL_JOA_00000011), typeof(NZSStrings), 49, 60)]
    [PropertyGroup(nameof(NZSStrings.LABEL_JOA_00000012), typeof(NZSStrings), 61, 74)]
    private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel {
      /// <summary>
      /// Both references are set once in the constructor, and every property, filter and activity
      /// check in this zone reads through them.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Each factory is assigned in the constructor and kept for the zone's lifetime, so a
      /// catalogue list reuses its factory on each request instead of building a new one.
      /// </summary>
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBranch_DC_EndWeld;
      private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLRBranch_DC_Weld;
      private ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLRBranch_Claw_Angle;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_Claw_Material;
      private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBranch_Claw_Bolts_bolt;
      private ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLRBranch_Splice_Material;
      private ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLRBranch_Splice_Bolts_bolt;

      /// <summary>
      /// One article factory is created for each catalogue field, so that each list keeps its own
      /// filter. Material lists keep only entries whose type is MaterialTypes.Material. Section
      /// lists keep only the shape that field needs. Weld and bolt lists are left unfiltered.
      /// </summary>
      public GussetPlateTGB_VM_Zone16(IGussetPlateTGB Connection, IConnectionDatabase Database) {
        // mDatabase must be set before the factories below, because their constructor calls read
        // mDatabase.Materials, Sections, Welds and Bolts at once.
        mConnection = Connection;
        mDatabase = Database;
        // The filter receives a key and looks the entry up in mDatabase.Materials whenever the
        // factory calls it, so it tests the database as it is at that moment rather than a
        // snapshot.
        mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Material);
        // Only sections whose Shape is SectionShapes.T pass, so any other shape is left out of
        // this list.
        mArticleFactoryLRBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
          mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.T);
        mArticleFactoryLRBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Material);
        mArticleFactoryLRBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Material);
        // Weld factories get no predicate, so every entry in mDatabase.Welds can appear and only
        // Criteria narrows the list.
        mArticleFactoryLRBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
          mDatabase.Welds);
        mArticleFactoryLRBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        mArticleFactoryLRBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Material);
        mArticleFactoryLRBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
          mDatabase.Welds);
        mArticleFactoryLRBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
          mDatabase.Welds);
        // This list keeps only sections with Shape SectionShapes.BB_L, separate from the T filter
        // used for the end tee.
        mArticleFactoryLRBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
          mDatabase.Sections, (Item) => mDatabase.Sections[Item].Shape == SectionShapes.BB_L);
        mArticleFactoryLRBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Material);
        mArticleFactoryLRBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        // Each field gets its own factory even when the filter is identical, so the lists stay
        // independent of one another.
        mArticleFactoryLRBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials, (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Material);
        mArticleFactoryLRBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
      }

      /// <summary>
      /// The loop checks ids in ascending order and stops at the first active one; if only 548 is
      /// active, all 75 ids from 474 to 548 are checked before it returns true.
      /// </summary>
      public override bool IsAnyDataActive() {
        // IDs 474 to 548 are the properties this zone owns; the zone counts as having data if any
        // one of them is active. The list must be kept in step when properties are added to or
        // removed from the zone.
        foreach (var bs in new int[] {
        474,475,476,477,478,479,480,481,482,483,484,485,486,487,488,489,490,491,492,493,494,495,496,497,498,499,500,
        501,502,503,504,505,506,507,508,509,510,511,512,513,514,515,516,517,518,519,520,521,522,523,524,525,526,527,
        528,529,530,531,532,533,534,535,536,537,538,539,540,541,542,543,544,545,546,547,548}) {
          // IsActive is asked per id, so the result tracks the connection's current state each
          // time the zone is queried.
          if (mConnection.IsActive(bs)) return true;
        }
        // False is reached only when none of the 75 ids is active.
        return false;
      }

      #region IArticleContent Base
      /// <summary>
      /// The id in PropertyArticleItemsValues ties this list to the property with the same id, and
      /// the label is the heading shown for the catalogue. The other article content methods follow
      /// the same Criteria rules as this one.
      /// </summary>
      [PropertyArticleItemsValues(480,nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
      public NameImagePair[] LRBranch_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria) {
        // A null Criteria means no filter and returns the full filtered collection. An empty array
        // is not treated as null: Length 0 passes the "<= 1" test and then Criteria[0] throws
        // IndexOutOfRangeException.
        if (Criteria == null) return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection();
        // Only the first two criteria are used; any entries past index 1 are ignored.
        if (Criteria.Length <= 1) return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
        // With Criteria {"a","b","c"} this calls CreateCollection("a","b"); with {"a"} the
        // previous branch calls CreateCollection("a").
        return mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Same Criteria handling as above, but through the T-filtered section factory, so only tee
      /// sections come back whatever the criteria.
      /// </summary>
      [PropertyArticleItemsValues(481,nameof(NZSStrings.LABEL_CAR_00000039), typeof(NZSStrings))]
      public NameImagePair[] LRBranch_DC_EndTeeSectionArticleContent(string[] Criteria) {
        if (Criteria == null) return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0]);
        return mArticleFactoryLRBranch_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// The end plate list has its own factory with the same material filter, so narrowing it by
      /// Criteria does not affect the end tee material list.
      /// </summary>
      [PropertyArticleItemsValues(484,nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
      public NameImagePair[] LRBranch_DC_EndPlateMaterialArticleContent(string[] Criteria) {
        if (Criteria == null) return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryLRBranch_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Cover plates also filter on MaterialTypes.Material through a separate factory tied to id
      /// 487.
      /// </summary>
      [PropertyArticleItemsValues(487,nameof(NZSStrings.LABEL_CAR_0000003A), typeof(NZSStrings))]
      public NameImagePair[] LRBranch_DC_CoverPlatesMaterialArticleContent(string[] Criteria) {
        if (Criteria == null) return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0]);
        return mArticleFactoryLRBranch_DC_CoverPlatesMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Weld lists carry no type filter, so with null Criteria this returns the whole weld
      /// collection.
      /// </summary>
      [PropertyArticleItemsValues(491,nameof(NZSStrings.LABEL_CAR_0000003E), typeof(NZSStrings))]
      public NameImagePair[] LRBranch_DC_EndWeldArticleContent(string[] Criteria) {
        if (Criteria == null) return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0]);
        return mArticleFactoryLRBranch_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// The bolt list is likewise unfiltered, so narrowing comes only from the first two Criteria
      /// entries.
      /// </summary>
      [PropertyArticleItemsValues(498,nameof(NZSStrings.LABEL_CAR_00000021), typeof(NZSStrings))]
      public NameImagePair[] LRBranch_DC_Bolts_boltArticleContent(string[] Criteria) {
        if (Criteria == null) return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection();
        if (Criteria.Length <= 1) return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0]);
        return mArticleFactoryLRBranch_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }
      #endregion
    }
  }
}
