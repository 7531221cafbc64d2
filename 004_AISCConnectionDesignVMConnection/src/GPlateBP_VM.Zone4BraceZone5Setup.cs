/*
 * Two nested view models of GPlateBP_VM give a property editor a connection's inputs. Zone 4
 * covers the upper/lower brace fields and the base plate shape. Zone 5 covers base plate, support
 * and anchor inputs, and three of its dropdowns are shown here. Each bound property reads and
 * writes straight through the shared IGPlateBP connection. It returns early when the new value
 * equals the stored one, and otherwise calls NotifyPropertiesChanged. Field visibility and each
 * zone's IsAnyDataActive answer both come from mConnection.IsActive with property IDs. Dropdown
 * lists come from ArticleCollectionFactory objects that each constructor builds over database
 * tables.
 */
using System;
using General.Core;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;


using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using ConnectionDesignFramework.Database;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
  public partial class GPlateBP_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
  {
    #region RegionZones
    /// <summary>
    /// Group ranges are OrderIndex ranges, not property IDs. The brace fields use OrderIndex 0 to
    /// 14, so the base plate shape (OrderIndex 15) is the only entry in the second group. Changing
    /// an OrderIndex can move a field into the other group.
    /// </summary>
    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
    [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 15)]
    private class GPlateBP_VM_Zone4 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      /// <summary>
      /// Zone 4 keeps no copies of field values. Every getter reads mConnection, so the editor
      /// always sees the connection's current state. Both references are set once in the
      /// constructor and never replaced.
      /// </summary>
      private readonly IGPlateBP mConnection;
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Built once in the constructor and reused on every dropdown request for properties 63 and
      /// 64, so the filter delegates below are not rebuilt per request.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryULBrace_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryULBrace_Material;

      public GPlateBP_VM_Zone4(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The filter looks the section up in mDatabase.Sections on each comparison and accepts
        // nine shapes. The || chain stops at the first match, so a W_shape section is looked up
        // twice and an HSS_CIRC section nine times. The database is read here at construction, so
        // a null Database throws NullReferenceException in the constructor.
        mArticleFactoryULBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections,
          delegate (string Item)
          {
            return
              mDatabase.Sections[Item].Shape == SectionShapes.I ||
              mDatabase.Sections[Item].Shape == SectionShapes.W_shape ||
              mDatabase.Sections[Item].Shape == SectionShapes.S ||
              mDatabase.Sections[Item].Shape == SectionShapes.M ||
              mDatabase.Sections[Item].Shape == SectionShapes.C ||
              mDatabase.Sections[Item].Shape == SectionShapes.MC ||
              mDatabase.Sections[Item].Shape == SectionShapes.L ||
              mDatabase.Sections[Item].Shape == SectionShapes.T ||
              mDatabase.Sections[Item].Shape == SectionShapes.HSS_CIRC;
          });


        // Only steel materials are offered for the brace. The material type is read from
        // mDatabase.Materials each time the filter runs, not captured at construction.
        mArticleFactoryULBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          delegate (string Item)
          {
            return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
          });
      }



      /// <summary>
      /// Returns true as soon as any listed ID is active, so the order of the list does not change
      /// the result. It returns false only after all sixteen IDs report inactive.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // These IDs must match the Property IDs declared in this zone (63 to 77, and 140 for the
        // base plate shape). If a property is added or renumbered without updating this list, the
        // zone can be reported as having no active data while one of its fields is active.
        foreach (int BaseState in new int[] { 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 140 })
        {
          if (mConnection.IsActive(BaseState))
            return true;
        }

        return false;
      }

      // Zone 4
      #region {Upper/Lower Braces}
      // Section dropdown
      [PropertyArticleItemsValues(63, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_SectionArticleContent(string[] Criteria)
      {
        // Criteria picks the factory overload. Null uses the no-argument call, one entry passes
        // Criteria[0], and two or more pass only the first two, so extra entries are ignored. A
        // non-null empty array also takes the one-entry branch and throws IndexOutOfRangeException
        // at Criteria[0], so callers must pass null when there are no criteria.
        if (Criteria == null)
          return mArticleFactoryULBrace_Section.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
      }

      // Material dropdown
      [PropertyArticleItemsValues(64, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] ULBrace_MaterialArticleContent(string[] Criteria)
      {
        // Same three-way dispatch as the section dropdown, against the steel-only material
        // factory. It has the same rule that an empty array must not be passed.
        if (Criteria == null)
          return mArticleFactoryULBrace_Material.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0]);

        return mArticleFactoryULBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      //====
      // UL Brace
      [Property(63, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string ULBrace_Section
      {
        get
        { return mConnection.ULBrace_Section; }
        set
        {
          // Skipping an unchanged value means an editor that writes the current value back does
          // not trigger a full refresh of every property.
          if (mConnection.ULBrace_Section == value)
            return;

          mConnection.ULBrace_Section = value;
          // Notifies for all properties, not just this one. Setting a value can change which other
          // IDs IsActive reports, so each IsVisible getter has to be re-read.
          NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// Visibility is not stored in the view model; it is asked of the connection on every read.
      /// This is why each setter notifies all properties rather than only its own.
      /// </summary>
      [PropertyVisible(63)]
      public bool IsVisibleULBrace_Section
      { get { return mConnection.IsActive(63); } }

      [Property(64, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
      public string ULBrace_Material
      {
        get
        { return mConnection.ULBrace_Material; }
        set
        {
          if (mConnection.ULBrace_Material == value)
            return;

          mConnection.ULBrace_Material = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(64)]
      public bool IsVisibleULBrace_Material
      { get { return mConnection.IsActive(64); } }

      [Property(65, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double ULBrace_SlopeAngle
      {
        get
        { return mConnection.ULBrace_SlopeAngle; }
        set
        {
          // The check is exact double equality, so any difference, however small, is written to
          // the connection and triggers notification.
          if (mConnection.ULBrace_SlopeAngle == value)
            return;

          mConnection.ULBrace_SlopeAngle = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(65)]
      public bool IsVisibleULBrace_SlopeAngle
      { get { return mConnection.IsActive(65); } }


      [Property(66, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
      public int ULBrace_Rotation
      {
        // The connection stores a BraceRotationAngle enum, and the editor works with its numeric
        // value, so the getter converts it to int.
        get
        { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
        set
        {
          // The stored enum is compared by its numeric value. Selecting the key already stored
          // returns without writing or notifying.
          if ((int)mConnection.ULBrace_Rotation == value)
            return;

          // The int-to-enum cast does not check range, so any int the editor sends reaches the
          // connection. The keys in ULBrace_RotationList must match the enum's numeric values for
          // each choice to store the intended angle.
          mConnection.ULBrace_Rotation = (SteelFrameConnectionElements.BraceRotationAngle)value;
          NotifyPropertiesChanged();
        }

      }
      [PropertyValues(66)]
      public DisplayedKeyValuePair<int>[] ULBrace_RotationList
      {
        get
        {
          // A new array is built on every read. Keys 0 to 4 are the values the Rotation setter
          // casts, so choosing the entry with key 2 stores (BraceRotationAngle)2.
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int> (0, AISCStrings.DROPDOWN_JOA_0000006E),
            new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_JOA_0000006F),
            new DisplayedKeyValuePair<int> (2, AISCStrings.DROPDOWN_JOA_00000070),
            new DisplayedKeyValuePair<int> (3, AISCStrings.DROPDOWN_JOA_00000071),
            new DisplayedKeyValuePair<int> (4, AISCStrings.DROPDOWN_JOA_00000072)
          };
        }
      }
      [PropertyVisible(66)]
      public bool IsVisibleULBrace_Rotation
      { get { return mConnection.IsActive(66); } }


      /// <summary>
      /// Like the other boolean brace fields, the double-section flag is passed through unchanged.
      /// IsActive(67) alone decides whether it is shown.
      /// </summary>
      [Property(67, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
      public bool ULBrace_DoubleSection
      {
        get
        { return mConnection.ULBrace_DoubleSection; }
        set
        {
          if (mConnection.ULBrace_DoubleSection == value)
            return;

          mConnection.ULBrace_DoubleSection = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(67)]
      public bool IsVisibleULBrace_DoubleSection
      { get { return mConnection.IsActive(67); } }

      [Property(68, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex =5, Html = "BraceOrient", IsLeading = true)]
      public bool ULBrace_OSL
      {
        get
        { return mConnection.ULBrace_OSL; }
        set
        {
          if (mConnection.ULBrace_OSL == value)
            return;

          mConnection.ULBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(68)]
      public bool IsVisibleULBrace_OSL
      { get { return mConnection.IsActive(68); } }

      [Property(69, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
      public bool ULBrace_LSOG
      {
        get
        { return mConnection.ULBrace_LSOG; }
        set
        {
          if (mConnection.ULBrace_LSOG == value)
            return;

          mConnection.ULBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(69)]
      public bool IsVisibleULBrace_LSOG
      { get { return mConnection.IsActive(69); } }

      [Property(70, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
      public bool ULBrace_Invert
      {
        get
        { return mConnection.ULBrace_Invert; }
        set
        {
          if (mConnection.ULBrace_Invert == value)
            return;

          mConnection.ULBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(70)]
      public bool IsVisibleULBrace_Invert
      { get { return mConnection.IsActive(70); } }

      [Property(71, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false), QuantitySpecifications("0 kp")]
      public Quantity ULBrace_dV
      {
        get
        { return mConnection.ULBrace_dV; }
        set
        {
          // Quantity values are compared with the type's own == operator before the write.
          if (mConnection.ULBrace_dV == value)
            return;

          mConnection.ULBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(71)]
      public bool IsVisibleULBrace_dV
      { get { return mConnection.IsActive(71); } }

      [Property(72, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true), QuantitySpecifications("10 ft")]
      public Quantity ULBrace_Length
      {
        get
        { return mConnection.ULBrace_Length; }
        set
        {
          // As with every setter in this zone, the write happens before NotifyPropertiesChanged.
          // Visibility getters re-read afterwards therefore see the connection's state after the
          // change.
          if (mConnection.ULBrace_Length == value)
            return;

          mConnection.ULBrace_Length = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(72)]
      public bool IsVisibleULBrace_Length
      { get { return mConnection.IsActive(72); } }

      /// <summary>
      /// WP_x and WP_y share the "BraceDispl" help key and the same specification, but they have
      /// separate IDs (73, 74) and store separate connection values.
      /// </summary>
      [Property(73, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false), QuantitySpecifications("0.00 in")]
      public Quantity ULBrace_WP_x
      {
        get
        { return mConnection.ULBrace_WP_x; }
        set
        {
          if (mConnection.ULBrace_WP_x == value)
            return;

          mConnection.ULBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(73)]
      public bool IsVisibleULBrace_WP_x
      { get { return mConnection.IsActive(73); } }

      [Property(74, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false), QuantitySpecifications("0.00 in")]
      public Quantity ULBrace_WP_y
      {
        get
        { return mConnection.ULBrace_WP_y; }
        set
        {
          if (mConnection.ULBrace_WP_y == value)
            return;

          mConnection.ULBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(74)]
      public bool IsVisibleULBrace_WP_y
      { get { return mConnection.IsActive(74); } }

      /// <summary>
      /// The three gusset distances share the "GussetL" help key but have separate IDs (75, 76, 77)
      /// and defaults. The first shows one decimal at 1.0 in, the others 2.0 in.
      /// </summary>
      [Property(75, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false), QuantitySpecifications("1.0 in")]
      public Quantity ULBrace_GussetPlate_Le
      {
        get
        { return mConnection.ULBrace_GussetPlate_Le; }
        set
        {
          if (mConnection.ULBrace_GussetPlate_Le == value)
            return;

          mConnection.ULBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(75)]
      public bool IsVisibleULBrace_GussetPlate_Le
      { get { return mConnection.IsActive(75); } }

      [Property(76, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false), QuantitySpecifications("2.0 in")]
      public Quantity ULBrace_GussetPlate_LeS
      {
        get
        { return mConnection.ULBrace_GussetPlate_LeS; }
        set
        {
          if (mConnection.ULBrace_GussetPlate_LeS == value)
            return;

          mConnection.ULBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(76)]
      public bool IsVisibleULBrace_GussetPlate_LeS
      { get { return mConnection.IsActive(76); } }

      [Property(77, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false), QuantitySpecifications("2.0 in")]
      public Quantity ULBrace_GussetPlate_LeI
      {
        get
        { return mConnection.ULBrace_GussetPlate_LeI; }
        set
        {
          if (mConnection.ULBrace_GussetPlate_LeI == value)
            return;

          mConnection.ULBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(77)]
      public bool IsVisibleULBrace_GussetPlate_LeI
      { get { return mConnection.IsActive(77); } }
      #endregion
      //==== Base Plate Shape ======
      [Property(140, "LABEL_CAR_00000011", typeof(AISCStrings), OrderIndex = 15, Html = "BPShape", IsLeading = false)]
      public int BasePlateShape
      {
        // Same enum-to-int conversion as the rotation field, here for
        // SteelFrameConnectionElements.BasePlateShape.
        get
        {return Convert.ToInt32(mConnection.BasePlateShape); }
        set
        {
          // Compares by numeric value, so reselecting the stored shape does nothing.
          if ((int) mConnection.BasePlateShape == value)
            return;

          // The cast is unchecked. The values that give a meaningful shape are the keys 0 and 1
          // offered by BasePlateShapeList.
          mConnection.BasePlateShape = (SteelFrameConnectionElements.BasePlateShape) value;
          NotifyPropertiesChanged();
        }
      }
      [PropertyValues(140)]
      public DisplayedKeyValuePair<int>[] BasePlateShapeList
      {
        get
        {
          // Only two shapes are offered. The key chosen here is the int the BasePlateShape setter
          // casts and stores.
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int> (0, AISCStrings.DROPDOWN_CAR_00000010),
            new DisplayedKeyValuePair<int> (1, AISCStrings.DROPDOWN_CAR_0000000B)
          };
        }
      }
      /// <summary>
      /// ID 140 lies outside the brace ID run 63 to 77, which is why IsAnyDataActive lists it
      /// separately.
      /// </summary>
      [PropertyVisible(140)]
      public bool IsVisibleBasePlateShape
      { get { return mConnection.IsActive(140); } }
    }

    [PropertyGroup("LABEL_JOA_00000001", typeof(AISCStrings), 0, 12)]
    [PropertyGroup("LABEL_SCR_00000061", typeof(AISCStrings), 13, 22)]
    [PropertyGroup("LABEL_SCR_00000062", typeof(AISCStrings), 23, 31)]
    [PropertyGroup("LABEL_SCR_00000063", typeof(AISCStrings), 32, 51)]
    [PropertyGroup("LABEL_SCR_0000025A", typeof(AISCStrings), 52, 61)]
    private partial class GPlateBP_VM_Zone5 : ConnectionDesignFrameworkVM.RegionZoneViewModel
    {
      /// <summary>
      /// Zone 5 also reads and writes only through mConnection. Every factory and the anchor
      /// geometry view model below are created once in the constructor.
      /// </summary>
      private readonly IGPlateBP mConnection;
      private readonly IConnectionDatabase mDatabase;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryBasePlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryBasePlateWeld;


      /// <summary>
      /// Built from the same weld table as the base plate weld factory, but as a separate object,
      /// so the two dropdowns have independent factories.
      /// </summary>
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryShearLugWeld;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactorySupportMaterial;

      /// <summary>
      /// Holds the anchor geometry view model created from the connection's AnchorCoordinates
      /// during construction.
      /// </summary>
      private heBPAnchorGeometry_VM mAnchorCoordinatesContent;

      private ArticleCollectionFactory<Anchor, AnchorFilter> mArticleFactoryAnchor;

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryAnchorMaterial;


      public GPlateBP_VM_Zone5(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // Base plate material uses the same steel-only test as the brace material in Zone 4,
        // evaluated per item against mDatabase.Materials.
        mArticleFactoryBasePlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          delegate (string Item)
          {
            return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
          });

        // Weld factories pass no filter delegate, unlike the material factories, which each pass a
        // material-type test.
        mArticleFactoryBasePlateWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);



        mArticleFactoryShearLugWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

        // The support material list accepts concrete, while the base plate and anchor material
        // lists accept steel.
        mArticleFactorySupportMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          delegate (string Item)
          {
            return mDatabase.Materials[Item].MaterialType == MaterialTypes.Concrete;
          });

        // Created from mConnection.AnchorCoordinates when the zone is constructed, not on each
        // read.
        mAnchorCoordinatesContent = new heBPAnchorGeometry_VM(mConnection.AnchorCoordinates);

        // The anchor type is written fully qualified as ConnectionDesignFramework.Database.Anchor.
        // The anchors table is given no filter delegate.
        mArticleFactoryAnchor = new ArticleCollectionFactory<ConnectionDesignFramework.Database.Anchor, AnchorFilter>(mDatabase.Anchors, null);

        // Anchor material reuses the steel test, so anchors and base plate draw from the same
        // material type.
        mArticleFactoryAnchorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          delegate (string Item)
          {
            return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
          });

      }

      /// <summary>
      /// Like Zone 4, this stops at the first active ID. With all 62 IDs inactive the zone reports
      /// that it has no active data.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // These IDs cover 78 to 139 with no gaps. The dropdown IDs used below (84, 85, 97) fall
        // inside this range, so their properties count toward this check. Any new property in this
        // zone needs its id added here.
        foreach (int BaseState in new int[] { 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 137, 138, 139 })
        {
          if (mConnection.IsActive(BaseState))
            return true;
        }

        return false;
      }
      //==== Base Plate Material Dropdown ----
      [PropertyArticleItemsValues(84, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] BasePlateMaterialArticleContent(string[] Criteria)
      {
        // Same dispatch as the Zone 4 dropdowns: null, one entry, or the first two entries. An
        // empty non-null array throws at Criteria[0].
        if (Criteria == null)
          return mArticleFactoryBasePlateMaterial.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryBasePlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }
      //==== Base Plate Weld Dropdown ----
      [PropertyArticleItemsValues(85, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] BasePlateWeldArticleContent(string[] Criteria)
      {
        // Same criteria handling, against the unfiltered-by-delegate base plate weld factory.
        if (Criteria == null)
          return mArticleFactoryBasePlateWeld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0]);

        return mArticleFactoryBasePlateWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
      //==== Shear Lug Weld Dropdown ----
      [PropertyArticleItemsValues(97, "LABEL_SCR_00000277", typeof(AISCStrings))]
      public NameImagePair[] ShearLugWeldArticleContent(string[] Criteria)
      {
        // Property 97 uses the same label key as the base plate weld dropdown (85) but its own
        // factory, so the two lists are requested and built separately.
        if (Criteria == null)
          return mArticleFactoryShearLugWeld.CreateCollection();

        if (Criteria.Length <= 1)
          return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0]);

        return mArticleFactoryShearLugWeld.CreateCollection(Criteria[0], Criteria[1]);
      }
    }
    #endregion
  }
}
