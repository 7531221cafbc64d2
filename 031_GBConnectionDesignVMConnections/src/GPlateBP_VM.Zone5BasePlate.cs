/*
 * Exposes a base plate connection's settings to a property editor as a zone view model covering
 * property ids 62 through 92. Each property reads from and writes to the connection in
 * mConnection. Its setter returns early on an equal value; otherwise it writes and then calls
 * NotifyPropertiesChanged. Each visibility flag asks the connection's IsActive for the matching
 * id, and IsAnyDataActive scans the whole id range the same way. The material, weld and anchor
 * combos draw their choices from five ArticleCollectionFactory instances. These are built once in
 * the constructor over the database passed in and reused on every ...ArticleContent call.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;

namespace GBConnectionDesignVM.Connections
{
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    private partial class GPlateBP_VM_Zone5 : RegionZoneViewModel
    {
      /// <summary>
      /// Keeps both references and builds the five factories over the database's Materials, Welds
      /// and Anchors. The material filters are lambdas that capture this instance. They read
      /// mDatabase.Materials[Item] each time they run, not when the factory is built.
      /// </summary>
      public GPlateBP_VM_Zone5(IGPlateBP Connection, IConnectionDatabase Database)
      {
        // Every property, visibility flag and IsAnyDataActive reads mConnection, so the view model
        // depends on this reference for all of its values.
        mConnection = Connection;
        // This must come before the factory lines, which read mDatabase.Materials, Welds and
        // Anchors at once. With the order swapped, those reads would run against a field that is
        // still null.
        mDatabase = Database;

        // Base plate materials are limited to entries whose MaterialType is
        // MaterialTypes.Steel. The support list below uses MaterialTypes.Concrete instead, so
        // the two combos never offer the same entries.
        mArticleFactoryBasePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // The weld factory gets null in place of a filter predicate, unlike the three material
        // factories, which each get a MaterialType test.
        mArticleFactoryBasePlateWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

        // The support uses the Concrete subset, while the plate and anchor combos use the
        // Steel subset.
        mArticleFactorySupportMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Concrete);

        // The anchor factory, like the weld factory, is given null instead of a filter predicate.
        mArticleFactoryAnchor = new ArticleCollectionFactory<Anchor, AnchorFilter>(mDatabase.Anchors, null);
        // Anchor materials use the same Steel filter as the base plate, but through a separate
        // factory so each combo builds its own collection.
        mArticleFactoryAnchorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          (Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
      }

      /// <summary>
      /// The zone counts as having data if any property id from 62 through 92 is active. This
      /// includes IDs that have no property in this class.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The IDs are checked in ascending order, and the loop stops at the first active one. For
        // example, if only id 85 is active, IDs 62 to 84 are checked first and then the method
        // returns true. If a property id is added to this zone, it must also be added to this
        // array, or the zone can report no data while that property is active.
        foreach (var item in new int[] { 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92 })
        {
          // IsActive is asked again on every call and nothing is cached, so a change in the
          // connection's active state shows on the next call.
          if (mConnection.IsActive(item)) return true;
        }
        // The method returns false only when none of the 31 IDs is active.
        return false;
      }

      #region Combo_related

      // .........................First Zone

      [PropertyArticleItemsValues(68, "LABEL_RCL_00000042", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
      public NameImagePair[] BasePlateMaterialArticleContent(string[] Criteria)
      {
        // A null Criteria asks for the collection with no criterion. A one-element array passes
        // its only entry. An array of two or more passes just the first two, so {"x", "y", "z"}
        // leads to CreateCollection("x", "y") and "z" is dropped. The same three-way dispatch is
        // repeated in each ...ArticleContent method below.
        if (Criteria == null)
        {
          return mArticleFactoryBasePlateMaterial.CreateCollection();
        }
        else if (Criteria.Length <= 1)
        {
          return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0]);
        }
        else
        {
          return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }
      }

      /// <summary>
      /// The id 69 ties this catalog to the BasePlateWeld property. If the IDs differ, the combo
      /// loses its list.
      /// </summary>
      [PropertyArticleItemsValues(69, "LABEL_RCL_00000045", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
      public NameImagePair[] BasePlateWeldArticleContent(string[] Criteria)
      {
        // This is the same dispatch on Criteria as the base plate material, but over the weld
        // factory, which was built with a null filter.
        if (Criteria == null)
        {
          return mArticleFactoryBasePlateWeld.CreateCollection();
        }
        else if (Criteria.Length <= 1)
        {
          return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0]);
        }
        else
        {
          return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0], Criteria[1]);
        }
      }

      // ......................Second Zone

      [PropertyArticleItemsValues(79, "LABEL_RCL_00000042", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
      public NameImagePair[] SupportMaterialArticleContent(string[] Criteria)
      {
        // This is the same dispatch, over the Concrete-filtered factory. Its id 79 matches the
        // SupportMaterial property further down, which is how that combo gets this list.
        if (Criteria == null)
        {
          return mArticleFactorySupportMaterial.CreateCollection();
        }
        else if (Criteria.Length <= 1)
        {
          return mArticleFactorySupportMaterial.CreateCollection(Criteria[0]);
        }
        else
        {
          return mArticleFactorySupportMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }
      }

      // .........................Third Zone

      [PropertyArticleItemsValues(90, "LABEL_RCL_00000046", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
      public NameImagePair[] AnchorArticleContent(string[] Criteria)
      {
        // This is the same dispatch, over the anchor factory built with a null filter. Id 90 lies
        // inside the 62 to 92 range that IsAnyDataActive scans.
        if (Criteria == null)
        {
          return mArticleFactoryAnchor.CreateCollection();
        }
        else if (Criteria.Length <= 1)
        {
          return mArticleFactoryAnchor.CreateCollection(Criteria[0]);
        }
        else
        {
          return mArticleFactoryAnchor.CreateCollection(Criteria[0], Criteria[1]);
        }
      }

      /// <summary>
      /// Id 92 is the last entry in the IsAnyDataActive array. This list comes from the
      /// Steel-filtered anchor material factory, a separate instance from the base plate's Steel
      /// factory.
      /// </summary>
      [PropertyArticleItemsValues(92, "LABEL_RCL_00000042", typeof(GBConnectionDesign.LanguageStrings.GBStrings))]
      public NameImagePair[] AnchorMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryAnchorMaterial.CreateCollection();
        }
        else if (Criteria.Length <= 1)
        {
          return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0]);
        }
        else
        {
          return mArticleFactoryAnchorMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }
      }

      #endregion Combo_related

      #region // .........................First Zone

      /// <summary>
      /// OrderIndex runs one step behind the id across the file, so id 62 has OrderIndex 0 and id
      /// 85 has OrderIndex 23. A property added in between would need both numbers shifted to keep
      /// that order. IsLeading is false on every property here.
      /// </summary>
      [Property(62, "LABEL_RCL_00000022", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 0, Html = "BPBasePlateLocation",
        IsLeading = false)]
      public int BasePlateLocation
      {
        // Convert.ToInt32 turns the enum into its numeric value, which is the same number used as
        // a key in BasePlateLocationList.
        get { return Convert.ToInt32(mConnection.BasePlateLocation); }
        set
        {
          // The comparison is done as int, so re-sending the current choice is a no-op. For
          // example, with 4 stored, a value of 4 returns here with no write and no notification,
          // while a value of 6 goes on to the write.
          if ((int)mConnection.BasePlateLocation == value) return;

          // The int is cast straight to the enum. The keys offered by BasePlateLocationList, 0 to
          // 8, map to the members with those numbers.
          mConnection.BasePlateLocation = (SteelFrameConnectionElements.BasePlateLocationOnSupport)value;
          // The notification comes after the write, so anything that re-reads the connection in
          // response sees the new value. The call takes no property name.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// PropertyValues(62) pairs this list with BasePlateLocation. The key is the int written
      /// through the setter, and the text is a localized string.
      /// </summary>
      [PropertyValues(62)]
      public DisplayedKeyValuePair<int>[] BasePlateLocationList
      {
        get
        {
          // A new array is built on every get, so callers never share or change one stored list.
          return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(0, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000008),
            new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000009),
            new DisplayedKeyValuePair<int>(2, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000000A),
            new DisplayedKeyValuePair<int>(3, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000000B),
            new DisplayedKeyValuePair<int>(4, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000000C),
            new DisplayedKeyValuePair<int>(5, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000000D),
            new DisplayedKeyValuePair<int>(6, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000000E),
            new DisplayedKeyValuePair<int>(7, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000000F),
            new DisplayedKeyValuePair<int>(8, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000010)};
        }
      }

      /// <summary>
      /// The property is shown only while the connection reports id 62 active. This is the same
      /// test IsAnyDataActive applies to each id.
      /// </summary>
      [PropertyVisible(62)]
      public bool IsVisibleBasePlateLocation
      {
        get
        {
          return mConnection.IsActive(62);
        }
      }

      /// <summary>
      /// Ids 62 to 64 share the Html value BPBasePlateLocation, and 65 to 67 share BPBasePlate.
      /// </summary>
      [Property(63, "LABEL_RCL_00000023", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 1, Html = "BPBasePlateLocation",
        IsLeading = false)]
      [QuantitySpecifications("25 mm")]
      public Bentley.Structural.Units.Quantity BasePlateLongitudinalOffset
      {
        // The Quantity is handed through unchanged in both directions, and the view model does no
        // unit conversion of its own.
        get { return mConnection.BasePlateLongitudinalOffset; }
        set
        {
          // The guard relies on the == operator of Quantity. An equal value skips both the write
          // and NotifyPropertiesChanged.
          if (mConnection.BasePlateLongitudinalOffset == value) return;
          mConnection.BasePlateLongitudinalOffset = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The flag is re-read from IsActive(63) on each get.
      /// </summary>
      [PropertyVisible(63)]
      public bool IsVisibleBasePlateLongitudinalOffset
      {
        get
        {
          return mConnection.IsActive(63);
        }
      }

      /// <summary>
      /// This follows the same pass-through pattern as the longitudinal offset, under id 64.
      /// </summary>
      [Property(64, "LABEL_RCL_00000024", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 2, Html = "BPBasePlateLocation",
      IsLeading = false)]
      [QuantitySpecifications("25 mm")]
      public Bentley.Structural.Units.Quantity BasePlateTransversalOffset
      {
        get { return mConnection.BasePlateTransversalOffset; }
        set
        {
          if (mConnection.BasePlateTransversalOffset == value) return;
          mConnection.BasePlateTransversalOffset = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(64)]
      public bool IsVisibleBasePlateTransversalOffset
      {
        get
        {
          return mConnection.IsActive(64);
        }
      }

      /// <summary>
      /// The first of the three plate size properties, ids 65 to 67, which share the Html value
      /// BPBasePlate.
      /// </summary>
      [Property(65, "LABEL_RCL_00000025", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 3, Html = "BPBasePlate",
      IsLeading = false)]
      [QuantitySpecifications("750 mm")]
      public Bentley.Structural.Units.Quantity BasePlateLongitudinalDim
      {
        get { return mConnection.BasePlateLongitudinalDim; }
        set
        {
          if (mConnection.BasePlateLongitudinalDim == value) return;
          mConnection.BasePlateLongitudinalDim = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(65)]
      public bool IsVisibleBasePlateLongitudinalDim
      {
        get
        {
          return mConnection.IsActive(65);
        }
      }

      /// <summary>
      /// Id 66, OrderIndex 4. The pattern is the same as the other plate sizes.
      /// </summary>
      [Property(66, "LABEL_RCL_00000026", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 4, Html = "BPBasePlate",
      IsLeading = false)]
      [QuantitySpecifications("500 mm")]
      public Bentley.Structural.Units.Quantity BasePlateTransversalDim
      {
        get { return mConnection.BasePlateTransversalDim; }
        set
        {
          if (mConnection.BasePlateTransversalDim == value) return;
          mConnection.BasePlateTransversalDim = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(66)]
      public bool IsVisibleBasePlateTransversalDim
      {
        get
        {
          return mConnection.IsActive(66);
        }
      }

      /// <summary>
      /// The label key LABEL_RCL_00000027 is used again by SupportThickness at id 78.
      /// </summary>
      [Property(67, "LABEL_RCL_00000027", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 5, Html = "BPBasePlate",
        IsLeading = false)]
      [QuantitySpecifications("30 mm")]
      public Bentley.Structural.Units.Quantity BasePlateThickness
      {
        get { return mConnection.BasePlateThickness; }
        set
        {
          if (mConnection.BasePlateThickness == value) return;
          mConnection.BasePlateThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(67)]
      public bool IsVisibleBasePlateThickness
      {
        get
        {
          return mConnection.IsActive(67);
        }
      }

      /// <summary>
      /// The combo for this string gets its choices from BasePlateMaterialArticleContent, which
      /// carries the same id, 68.
      /// </summary>
      [Property(68, "LABEL_RCL_0000001F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 6, Html = "MaterialSteelGB",
        IsLeading = false)]
      public string BasePlateMaterial
      {
        get { return mConnection.BasePlateMaterial; }
        set
        {
          // The comparison is a string equality check, so the same text sent again causes no
          // notification.
          if (mConnection.BasePlateMaterial == value) return;
          mConnection.BasePlateMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(68)]
      public bool IsVisibleBasePlateMaterial
      {
        get
        {
          return mConnection.IsActive(68);
        }
      }

      /// <summary>
      /// Id 69 pairs this string with BasePlateWeldArticleContent. It shares the Html value
      /// FilletWeldGB with BasePlateWeldD.
      /// </summary>
      [Property(69, "LABEL_RCL_00000028", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 7, Html = "FilletWeldGB",
        IsLeading = false)]
      public string BasePlateWeld
      {
        get { return mConnection.BasePlateWeld; }
        set
        {
          if (mConnection.BasePlateWeld == value) return;
          mConnection.BasePlateWeld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(69)]
      public bool IsVisibleBasePlateWeld
      {
        get
        {
          return mConnection.IsActive(69);
        }
      }

      /// <summary>
      /// This is a plain int with no value list and no range check. Any int other than the stored
      /// one is written and notified.
      /// </summary>
      [Property(70, "LABEL_RCL_000001DD", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 8, Html = "FilletWeldGB",
        IsLeading = false)]
      public int BasePlateWeldD
      {
        get { return mConnection.BasePlateWeldD; }
        set
        {
          if (mConnection.BasePlateWeldD == value) return;
          mConnection.BasePlateWeldD = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(70)]
      public bool IsVisibleBasePlateWeldD
      {
        get
        {
          return mConnection.IsActive(70);
        }
      }

      /// <summary>
      /// Ids 71 and 72 share the Html value BPOverrideA2A1Ratio. Each has its own IsActive flag,
      /// and nothing here links the ratio's visibility to this bool.
      /// </summary>
      [Property(71, "LABEL_RCL_0000002A", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 9, Html = "BPOverrideA2A1Ratio",
        IsLeading = false)]
      public bool OverrideConcreteAreaPlateAreaRatio
      {
        get { return mConnection.OverrideConcreteAreaPlateAreaRatio; }
        set
        {
          if (mConnection.OverrideConcreteAreaPlateAreaRatio == value) return;
          mConnection.OverrideConcreteAreaPlateAreaRatio = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(71)]
      public bool IsVisibleOverrideConcreteAreaPlateAreaRatio
      {
        get
        {
          return mConnection.IsActive(71);
        }
      }

      /// <summary>
      /// The ratio is a double with no QuantitySpecifications attribute, unlike the length
      /// properties.
      /// </summary>
      [Property(72, "LABEL_RCL_0000002B", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 10, Html = "BPOverrideA2A1Ratio",
        IsLeading = false)]
      public double ConcreteAreaPlateAreaRatio
      {
        get { return mConnection.ConcreteAreaPlateAreaRatio; }
        set
        {
          // This is an exact double comparison, so 1.5 against 1.5000001 counts as a change and is
          // written and notified.
          if (mConnection.ConcreteAreaPlateAreaRatio == value) return;
          mConnection.ConcreteAreaPlateAreaRatio = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(72)]
      public bool IsVisibleConcreteAreaPlateAreaRatio
      {
        get
        {
          return mConnection.IsActive(72);
        }
      }

      #endregion First Zone

      #region // .........................Second Zone

      /// <summary>
      /// The second group covers ids 73 to 81 with OrderIndex 11 to 19. Ids 73 to 78 share the Html
      /// value BPFooting.
      /// </summary>
      [Property(73, "LABEL_RCL_0000002C", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 11, Html = "BPFooting",
        IsLeading = false)]
      public bool SupportWithPedestal
      {
        get { return mConnection.SupportWithPedestal; }
        set
        {
          if (mConnection.SupportWithPedestal == value) return;
          mConnection.SupportWithPedestal = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(73)]
      public bool IsVisibleSupportWithPedestal
      {
        get
        {
          return mConnection.IsActive(73);
        }
      }

      [Property(74, "LABEL_RCL_0000002D", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 12, Html = "BPFooting",
        IsLeading = false)]
      [QuantitySpecifications("1200 mm")]
      public Bentley.Structural.Units.Quantity SupportPedestalLongitudinalDim
      {
        // The expression-bodied getter behaves the same as the block getters used elsewhere.
        get => mConnection.SupportPedestalLongitudinalDim;
        set
        {
          if (mConnection.SupportPedestalLongitudinalDim == value) return;
          mConnection.SupportPedestalLongitudinalDim = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(74)]
      public bool IsVisibleSupportPedestalLongitudinalDim
      {
        get
        {
          return mConnection.IsActive(74);
        }
      }

      /// <summary>
      /// This follows the same pass-through pattern as the longitudinal pedestal dimension, under
      /// id 75.
      /// </summary>
      [Property(75, "LABEL_RCL_0000002E", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 13, Html = "BPFooting",
        IsLeading = false)]
      [QuantitySpecifications("800 mm")]
      public Bentley.Structural.Units.Quantity SupportPedestalTransversalDim
      {
        get => mConnection.SupportPedestalTransversalDim;
        set
        {
          if (mConnection.SupportPedestalTransversalDim == value) return;
          mConnection.SupportPedestalTransversalDim = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(75)]
      public bool IsVisibleSupportPedestalTransversalDim
      {
        get
        {
          return mConnection.IsActive(75);
        }
      }

      /// <summary>
      /// Id 76 is separate from the pedestal dimension at id 74, and each is stored in its own
      /// connection property.
      /// </summary>
      [Property(76, "LABEL_RCL_0000002F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 14, Html = "BPFooting",
        IsLeading = false)]
      [QuantitySpecifications("1200 mm")]
      public Bentley.Structural.Units.Quantity SupportLongitudinalDim
      {
        get => mConnection.SupportLongitudinalDim;
        set
        {
          if (mConnection.SupportLongitudinalDim == value) return;
          mConnection.SupportLongitudinalDim = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(76)]
      public bool IsVisibleSupportLongitudinalDim
      {
        get
        {
          return mConnection.IsActive(76);
        }
      }

      [Property(77, "LABEL_RCL_00000030", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 15, Html = "BPFooting",
        IsLeading = false)]
      [QuantitySpecifications("800 mm")]
      public Bentley.Structural.Units.Quantity SupportTransversalDim
      {
        get => mConnection.SupportTransversalDim;
        set
        {
          if (mConnection.SupportTransversalDim == value) return;
          mConnection.SupportTransversalDim = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(77)]
      public bool IsVisibleSupportTransversalDim
      {
        get
        {
          return mConnection.IsActive(77);
        }
      }

      /// <summary>
      /// This reuses the thickness label of BasePlateThickness, while its id and connection
      /// property are its own.
      /// </summary>
      [Property(78, "LABEL_RCL_00000027", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 16, Html = "BPFooting",
        IsLeading = false)]
      [QuantitySpecifications("400 mm")]
      public Bentley.Structural.Units.Quantity SupportThickness
      {
        get { return mConnection.SupportThickness; }
        set
        {
          if (mConnection.SupportThickness == value) return;
          mConnection.SupportThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(78)]
      public bool IsVisibleSupportThickness
      {
        get
        {
          return mConnection.IsActive(78);
        }
      }

      /// <summary>
      /// This property reuses the material label of the base plate. Its list comes from the
      /// Concrete-filtered factory.
      /// </summary>
      [Property(79, "LABEL_RCL_0000001F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 17, Html = "MaterialConcreteGB",
        IsLeading = false)]
      public string SupportMaterial
      {
        get { return mConnection.SupportMaterial; }
        set
        {
          // An unchanged string returns early, so re-selecting the current concrete entry sends no
          // notification.
          if (mConnection.SupportMaterial == value) return;
          mConnection.SupportMaterial = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(79)]
      public bool IsVisibleSupportMaterial
      {
        get
        {
          return mConnection.IsActive(79);
        }
      }

      /// <summary>
      /// A plain bool for grout. Grout thickness at id 81 has its own IsActive flag, and no link
      /// between the two is made here.
      /// </summary>
      [Property(80, "LABEL_RCL_00000031", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 18, Html = "BPSupportConsiderGrout",
        IsLeading = false)]
      public bool SupportConsiderGrout
      {
        get { return mConnection.SupportConsiderGrout; }
        set
        {
          if (mConnection.SupportConsiderGrout == value) return;
          mConnection.SupportConsiderGrout = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(80)]
      public bool IsVisibleSupportConsiderGrout
      {
        get
        {
          return mConnection.IsActive(80);
        }
      }

      /// <summary>
      /// The grout thickness has its own Html value, BPSupportGroutThickness, unlike the bool above
      /// it.
      /// </summary>
      [Property(81, "LABEL_RCL_00000032", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 19, Html = "BPSupportGroutThickness",
        IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity SupportGroutThickness
      {
        get { return mConnection.SupportGroutThickness; }
        set
        {
          if (mConnection.SupportGroutThickness == value) return;
          mConnection.SupportGroutThickness = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(81)]
      public bool IsVisibleSupportGroutThickness
      {
        get
        {
          return mConnection.IsActive(81);
        }
      }

      #endregion Second Zone

      #region //.........................Third Zone

      /// <summary>
      /// The third group covers ids 82 to 85 with OrderIndex 20 to 23. It uses the same int-to-enum
      /// pattern as BasePlateLocation.
      /// </summary>
      [Property(82, "LABEL_RCL_00000033", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 20, Html = "BPAnchorsPlacement",
        IsLeading = false)]
      public int AnchorGeometry
      {
        // Convert.ToInt32 gives the enum's number, to match the keys 1 and 2 in
        // AnchorGeometryList.
        get { return Convert.ToInt32(mConnection.AnchorGeometry); }
        set
        {
          // The guard compares as int. For example, with 2 stored, a value of 2 returns with no
          // write or notification.
          if ((int)mConnection.AnchorGeometry == value) return;

          mConnection.AnchorGeometry = (SteelFrameConnectionElements.BasePlateAnchorsGeometry)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Only keys 1 and 2 are offered. Unlike BasePlateLocationList, this list has no 0 entry.
      /// </summary>
      [PropertyValues(82)]
      public DisplayedKeyValuePair<int>[] AnchorGeometryList
      {
        get
        {
          // A new two-entry array is built on each get.
          return new DisplayedKeyValuePair<int>[] {new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000011),
            new DisplayedKeyValuePair<int>(2, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000012)};
        }
      }

      [PropertyVisible(82)]
      public bool IsVisibleAnchorGeometry
      {
        get
        {
          return mConnection.IsActive(82);
        }
      }

      /// <summary>
      /// The row count and the per-row count are stored as separate ints. No total anchor count is
      /// worked out in this view model.
      /// </summary>
      [Property(83, "LABEL_RCL_00000034", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 21, Html = "BPAnchorsPlacement",
        IsLeading = false)]
      public int AnchorsNrRows
      {
        get { return mConnection.AnchorsNrRows; }
        set
        {
          // An equal count returns early. Any other int, including 0 or a negative, is written and
          // then notified.
          if (mConnection.AnchorsNrRows == value) return;

          mConnection.AnchorsNrRows = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(83)]
      public bool IsVisibleAnchorsNrRows
      {
        get
        {
          return mConnection.IsActive(83);
        }
      }

      [Property(84, "LABEL_RCL_00000035", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 22, Html = "BPAnchorsPlacement",
        IsLeading = false)]
      public int AnchorsNrPerRow
      {
        get { return mConnection.AnchorsNrPerRow; }
        set
        {
          // This follows the same guard as AnchorsNrRows, applied to the count per row.
          if (mConnection.AnchorsNrPerRow == value) return;

          mConnection.AnchorsNrPerRow = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(84)]
      public bool IsVisibleAnchorsNrPerRow
      {
        get
        {
          return mConnection.IsActive(84);
        }
      }

      /// <summary>
      /// The last property declared, at id 85 and OrderIndex 23. Ids 86 to 92 are still scanned by
      /// IsAnyDataActive, and 90 and 92 are used by the anchor combo methods.
      /// </summary>
      [Property(85, "LABEL_RCL_00000036", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 23, Html = "BPAnchorsPlacement",
        IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity AnchorsLeV
      {
        get { return mConnection.AnchorsLeV; }
        set
        {
          // The guard uses Quantity equality, as the other length properties do.
          if (mConnection.AnchorsLeV == value) return;

          mConnection.AnchorsLeV = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The flag is visible only while the connection reports id 85 active.
      /// </summary>
      [PropertyVisible(85)]
      public bool IsVisibleAnchorsLeV
      {
        get
        {
          return mConnection.IsActive(85);
        }
      }

      #endregion //.........................Third Zone
    }
  }
}
