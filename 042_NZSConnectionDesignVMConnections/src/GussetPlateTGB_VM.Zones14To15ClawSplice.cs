/*
 * Exposes the branch-side claw and splice settings of a gusset plate connection as editable
 * properties for a property editor. Each setting is a pair of properties sharing one numeric id.
 * The value property carries a Property attribute and reads and writes straight through to
 * mConnection. The IsVisible property carries PropertyVisible and asks mConnection.IsActive with
 * that id on every read. Setters compare first and return early when nothing changed; otherwise
 * they write and then call NotifyPropertiesChanged. Enum-backed settings are exposed as Int32, and
 * a PropertyValues list with the same id supplies their dropdown entries.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace NZSConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM: IConnectionViewModel
  {
    private partial class GussetPlateTGB_VM_Zone14: RegionZoneViewModel
    {
      #region Branch Claw 
      //PG_Connection -CONNECTOR_TO_BEAM-
      //SCB_00000010_
      //LLBranch_Claw_Leh 382
      //--  Branch_Claw_Connection --  
      [Property(382, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 58, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBranch_Claw_Leh
      {
        // No value is cached here, so the editor always sees what the connection currently holds,
        // including values the connection changed itself.
        get
        {
          return mConnection.LLBranch_Claw_Leh;
        }
        set
        {
          // Without this early return, assigning an equal Quantity would still write to the
          // connection and raise a change notification.
          if (mConnection.LLBranch_Claw_Leh == value)
            return;

          mConnection.LLBranch_Claw_Leh = value;
          // Runs only after the new value is stored, so anything reacting to the notification
          // reads the updated connection state.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Paired with the Property attribute on LLBranch_Claw_Leh through the shared id 382, not
      /// through its name.
      /// </summary>
      [PropertyVisible(382)]
      public Boolean IsVisibleLLBranch_Claw_Leh
      {
        get
        {
          // Evaluated on each read, so visibility follows whatever the connection currently
          // reports for id 382.
          return mConnection.IsActive(382);
        }
      }

      //LLBranch_Claw_Lev 383
      /// <summary>
      /// Gets whether the claw lev is shown.
      /// </summary>
      [PropertyVisible(383)]
      public Boolean IsVisibleLLBranch_Claw_Lev
      {
        get
        {
          return mConnection.IsActive(383);
        }
      }

      /// <summary>
      /// OrderIndex 59 places this field directly after the claw Leh field (58), whatever order the
      /// members appear in within this class.
      /// </summary>
      [Property(383, "LABEL_JOA_00000010", typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBranch_Claw_Lev
      {
        get
        {
          return mConnection.LLBranch_Claw_Lev;
        }
        // Same pattern as the Leh setter: skip equal values, otherwise store and notify.
        set
        {
          if (mConnection.LLBranch_Claw_Lev == value)
            return;

          mConnection.LLBranch_Claw_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Claw_Ecc 384
      [PropertyVisible(384)]
      public Boolean IsVisibleLLBranch_Claw_Ecc
      {
        get
        {
          return mConnection.IsActive(384);
        }
      }

      /// <summary>
      /// The "0.0 mm" specification sets this eccentricity apart from the 40 mm edge distances
      /// above it; the splice eccentricity at id 398 uses the same label, Html key and
      /// specification.
      /// </summary>
      [Property(384, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 60, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity LLBranch_Claw_Ecc
      {
        get
        {
          return mConnection.LLBranch_Claw_Ecc;
        }
        // Quantity equality decides whether a write happens, so re-entering the current
        // eccentricity triggers no notification.
        set
        {
          if (mConnection.LLBranch_Claw_Ecc == value)
            return;

          mConnection.LLBranch_Claw_Ecc = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

      #region Branch Splice
      //PG_Connection -CONNECTOR_TO_CONNECTOR-
      //SCB_00000011_
      //LLBranch_Splice_t 394
      /// <summary>
      /// Gets whether the splice plate thickness is shown.
      /// </summary>
      [PropertyVisible(394)]
      public Boolean IsVisibleLLBranch_Splice_t
      {
        // Splice ids 385 to 398 follow the same visibility pattern, each keyed to its own id.
        get
        {
          return mConnection.IsActive(394);
        }
      }

      /// <summary>
      /// Display order comes from OrderIndex, not from the id. Id 394 has OrderIndex 70, so it
      /// follows the splice Lev field (id 393, OrderIndex 69) even though it is declared earlier in
      /// this class.
      /// </summary>
      [Property(394, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 70, Html = "GussetSplices", IsLeading = false)]
      [QuantitySpecifications("10 mm")]
      public Quantity LLBranch_Splice_t
      {
        get
        {
          return mConnection.LLBranch_Splice_t;
        }
        set
        {
          if (mConnection.LLBranch_Splice_t == value)
            return;

          mConnection.LLBranch_Splice_t = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_Bolts_bolt_HT 395
      /// <summary>
      /// Gets whether the bolt hole type is shown.
      /// </summary>
      [PropertyVisible(395)]
      public bool IsVisibleLLBranch_Splice_Bolts_bolt_HT
      {
        get
        {
          return mConnection.IsActive(395);
        }
      }

      [Property(395, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 71, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LLBranch_Splice_Bolts_bolt_HT
      {
        get
        {
          // Convert.ToInt32 on the enum yields its underlying integer, which is the key type used
          // by the dropdown list below.
          return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_HT);
        }
        set
        {
          // The incoming Int32 is cast back to HoleTypes before comparing, so the comparison and
          // the stored value both use the enum type.
          if (mConnection.LLBranch_Splice_Bolts_bolt_HT == (HoleTypes)value)
            return;

          mConnection.LLBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The PropertyValues id 395 ties this list to the hole-type property above.
      /// </summary>
      [PropertyValues(395)]
      public DisplayedKeyValuePair<Int32>[] LLBranch_Splice_Bolts_bolt_HTList
      {
        get
        {
          // A new array is built on every read. Keys are the HoleTypes integers and labels come
          // from NZSStrings, giving four choices in the order Standard, ShortSlot, LongSlot,
          // Oversize.
          return new DisplayedKeyValuePair<Int32>[]
                {
                    new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                    new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000C),
                    new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                    new DisplayedKeyValuePair<Int32>((Int32)HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000E)
                };
        }
      }

      //LLBranch_Splice_Bolts_bolt_VertSlot 396
      /// <summary>
      /// Gets whether the bolt Vert Slot property is shown.
      /// </summary>
      [PropertyVisible(396)]
      public Boolean IsVisibleLLBranch_Splice_Bolts_bolt_VertSlot
      {
        get
        {
          return mConnection.IsActive(396);
        }
      }

      /// <summary>
      /// Shares the HoleSlotAllCodes Html key with the hole-type field, so both point to the same
      /// help topic.
      /// </summary>
      [Property(396, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
      public Int32 LLBranch_Splice_Bolts_bolt_VertSlot
      {
        get
        {
          // Same integer round trip as the hole type, here through SlotDirection.
          return Convert.ToInt32(mConnection.LLBranch_Splice_Bolts_bolt_VertSlot);
        }
        set
        {
          if (mConnection.LLBranch_Splice_Bolts_bolt_VertSlot == (SlotDirection)value)
            return;

          mConnection.LLBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(396)]
      public DisplayedKeyValuePair<Int32>[] LLBranch_Splice_Bolts_bolt_VertSlotList
      {
        get
        {
          // Two entries, Horizontal before Vertical. A value picked here converts back through the
          // SlotDirection cast in the setter.
          return new DisplayedKeyValuePair<Int32>[]
                {
                    new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_00000060),
                    new DisplayedKeyValuePair<Int32>((Int32)SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_0000005F)
                };
        }
      }

      //LLBranch_Splice_Double 397
      /// <summary>
      /// Gets whether the Gusset Splices property - Double Gusset is shown.
      /// </summary>
      [PropertyVisible(397)]
      public Boolean IsVisibleLLBranch_Splice_Double
      {
        get
        {
          return mConnection.IsActive(397);
        }
      }

      /// <summary>
      /// A plain Boolean, so the editor needs no PropertyValues list for it.
      /// </summary>
      [Property(397, "LABEL_CAR_0000013A", typeof(NZSStrings), OrderIndex = 73, Html = "GussetSplices", IsLeading = false)]
      public Boolean LLBranch_Splice_Double
      {
        get
        {
          return mConnection.LLBranch_Splice_Double;
        }
        set
        {
          // Comparing with the stored flag avoids a notification when the same state is set again.
          if (mConnection.LLBranch_Splice_Double == value)
            return;

          mConnection.LLBranch_Splice_Double = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_Ecc 398
      /// <summary>
      /// Gets whether the Ecc property is shown.
      /// </summary>
      [PropertyVisible(398)]
      public Boolean IsVisibleLLBranch_Splice_Ecc
      {
        get
        {
          return mConnection.IsActive(398);
        }
      }

      /// <summary>
      /// Reuses the claw eccentricity's label, Html key and 0.0 mm specification; only the id (398)
      /// and OrderIndex (74) differ.
      /// </summary>
      [Property(398, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 74, Html = "ConnEccCBB", IsLeading = false)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity LLBranch_Splice_Ecc
      {
        get
        {
          return mConnection.LLBranch_Splice_Ecc;
        }
        set
        {
          if (mConnection.LLBranch_Splice_Ecc == value)
            return;

          mConnection.LLBranch_Splice_Ecc = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion

      #region Branch Splice
      //LLBranch_Splice_Material 385
      /// <summary>
      /// Gets whether the splice plate material is shown.
      /// </summary>
      [PropertyVisible(385)]
      public Boolean IsVisibleLLBranch_Splice_Material
      {
        // Id 385 starts the second splice block, whose OrderIndex values 61 to 69 come before the
        // 70 to 74 used by the first splice block.
        get
        {
          return mConnection.IsActive(385);
        }
      }

      /// <summary>
      /// The material is held as a string and passed to the connection unchanged; string equality
      /// decides whether a change is raised.
      /// </summary>
      [Property(385, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 61, Html = "MaterialAS-NZS", IsLeading = false)]
      public String LLBranch_Splice_Material
      {
        get
        {
          return mConnection.LLBranch_Splice_Material;
        }
        set
        {
          if (mConnection.LLBranch_Splice_Material == value)
            return;

          mConnection.LLBranch_Splice_Material = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_PlatesComponentType 386
      /// <summary>
      /// Gets whether the plates component type is shown.
      /// </summary>
      [PropertyVisible(386)]
      public Boolean IsVisibleLLBranch_Splice_PlatesComponentType
      {
        get
        {
          return mConnection.IsActive(386);
        }
      }

      [Property(386, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 62, Html = "PlateComponentType", IsLeading = false)]
      public Int32 LLBranch_Splice_PlatesComponentType
      {
        get
        {
          // Same enum-to-integer conversion as the hole type, here for PlateComponentType.
          return Convert.ToInt32(mConnection.LLBranch_Splice_PlatesComponentType);
        }
        set
        {
          // The Int32 from the editor is cast to PlateComponentType before comparing and storing.
          if (mConnection.LLBranch_Splice_PlatesComponentType == (PlateComponentType)value)
            return;

          mConnection.LLBranch_Splice_PlatesComponentType = (PlateComponentType)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(386)]
      public DisplayedKeyValuePair<Int32>[] LLBranch_Splice_PlatesComponentTypeList
      {
        get
        {
          // Two choices, Plate then EndPlate, keyed by their enum integers. The array is rebuilt
          // on each read.
          return new DisplayedKeyValuePair<Int32>[]
                {
                    new DisplayedKeyValuePair<Int32>((Int32)PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                    new DisplayedKeyValuePair<Int32>((Int32)PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046)
                };
        }
      }

      //LLBranch_Splice_Bolts_bolt 387
      [PropertyVisible(387)]
      public Boolean IsVisibleLLBranch_Splice_Bolts_bolt
      {
        get
        {
          return mConnection.IsActive(387);
        }
      }

      /// <summary>
      /// The bolt is a string, like the material; the BoltsAS Html key sets it apart from the
      /// bolt-group fields that follow.
      /// </summary>
      [Property(387, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 63, Html = "BoltsAS", IsLeading = false)]
      public String LLBranch_Splice_Bolts_bolt
      {
        get
        {
          return mConnection.LLBranch_Splice_Bolts_bolt;
        }
        set
        {
          if (mConnection.LLBranch_Splice_Bolts_bolt == value)
            return;

          mConnection.LLBranch_Splice_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_Bolts_ncol 388
      /// <summary>
      /// Gets whether the bolt columns number is shown.
      /// </summary>
      [PropertyVisible(388)]
      public Boolean IsVisibleLLBranch_Splice_Bolts_ncol
      {
        get
        {
          return mConnection.IsActive(388);
        }
      }

      /// <summary>
      /// A bolt count is a plain Int32 with no QuantitySpecifications, unlike the length fields in
      /// this group.
      /// </summary>
      [Property(388, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
      public Int32 LLBranch_Splice_Bolts_ncol
      {
        get
        {
          return mConnection.LLBranch_Splice_Bolts_ncol;
        }
        set
        {
          // An unchanged column count returns early, so no notification is raised.
          if (mConnection.LLBranch_Splice_Bolts_ncol == value)
            return;

          mConnection.LLBranch_Splice_Bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_Bolts_nrow 389
      /// <summary>
      /// Gets whether the bolt rows number is shown.
      /// </summary>
      [PropertyVisible(389)]
      public Boolean IsVisibleLLBranch_Splice_Bolts_nrow
      {
        get
        {
          return mConnection.IsActive(389);
        }
      }

      /// <summary>
      /// Shares the BoltsGroupAS Html key with the column count and the spacing and edge-distance
      /// fields. OrderIndex 65 follows the column count (64).
      /// </summary>
      [Property(389, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
      public Int32 LLBranch_Splice_Bolts_nrow
      {
        get
        {
          return mConnection.LLBranch_Splice_Bolts_nrow;
        }
        set
        {
          // Same compare, store and notify sequence as the column count.
          if (mConnection.LLBranch_Splice_Bolts_nrow == value)
            return;

          mConnection.LLBranch_Splice_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_Bolts_spaH 390
      /// <summary>
      /// Gets whether the bolt horizontal spacing is shown.
      /// </summary>
      [PropertyVisible(390)]
      public Boolean IsVisibleLLBranch_Splice_Bolts_spaH
      {
        get
        {
          return mConnection.IsActive(390);
        }
      }

      /// <summary>
      /// Bolt spacings default to 70 mm through QuantitySpecifications, compared with 40 mm for the
      /// edge distances below.
      /// </summary>
      [Property(390, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBranch_Splice_Bolts_spaH
      {
        get
        {
          return mConnection.LLBranch_Splice_Bolts_spaH;
        }
        set
        {
          if (mConnection.LLBranch_Splice_Bolts_spaH == value)
            return;

          mConnection.LLBranch_Splice_Bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_Bolts_spaV 391
      /// <summary>
      /// Gets whether the bolt vertical spacing is shown.
      /// </summary>
      [PropertyVisible(391)]
      public Boolean IsVisibleLLBranch_Splice_Bolts_spaV
      {
        get
        {
          return mConnection.IsActive(391);
        }
      }

      /// <summary>
      /// Vertical spacing is the counterpart of spaH, with the same 70 mm specification and Html
      /// key but its own label.
      /// </summary>
      [Property(391, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("70 mm")]
      public Quantity LLBranch_Splice_Bolts_spaV
      {
        get
        {
          return mConnection.LLBranch_Splice_Bolts_spaV;
        }
        set
        {
          if (mConnection.LLBranch_Splice_Bolts_spaV == value)
            return;

          mConnection.LLBranch_Splice_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      // LLBranch_Splice_Leh 392
      /// <summary>
      /// Gets whether the splice leh is shown.
      /// </summary>
      [PropertyVisible(392)]
      public Boolean IsVisibleLLBranch_Splice_Leh
      {
        get
        {
          return mConnection.IsActive(392);
        }
      }

      /// <summary>
      /// Reuses the claw Leh label LABEL_SER_00000058 and its 40 mm specification; id 392 and
      /// OrderIndex 68 keep it distinct.
      /// </summary>
      [Property(392, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBranch_Splice_Leh
      {
        get
        {
          return mConnection.LLBranch_Splice_Leh;
        }
        set
        {
          if (mConnection.LLBranch_Splice_Leh == value)
            return;

          mConnection.LLBranch_Splice_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      //LLBranch_Splice_Lev 393
      /// <summary>
      /// Gets whether the splice lev is shown.
      /// </summary>
      [PropertyVisible(393)]
      public Boolean IsVisibleLLBranch_Splice_Lev
      {
        get
        {
          return mConnection.IsActive(393);
        }
      }

      /// <summary>
      /// The Lev edge distance closes this block at OrderIndex 69, and the splice thickness (70)
      /// appears next.
      /// </summary>
      [Property(393, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LLBranch_Splice_Lev
      {
        get
        {
          return mConnection.LLBranch_Splice_Lev;
        }
        set
        {
          // Equal quantities return early, as in every setter in this zone.
          if (mConnection.LLBranch_Splice_Lev == value)
            return;

          mConnection.LLBranch_Splice_Lev = value;
          NotifyPropertiesChanged();
        }
      }
      #endregion
    }

    [PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 48)]
    [PropertyGroup("LABEL_JOA_00000011", typeof(NZSStrings), 49, 60)]
    [PropertyGroup("LABEL_JOA_00000012", typeof(NZSStrings), 61, 74)]
    private partial class GussetPlateTGB_VM_Zone15: RegionZoneViewModel
    {
      /// <summary>
      /// Readonly, so the connection instance is fixed once the zone exists.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      /// <summary>
      /// Readonly database reference, kept alongside the connection.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// These factories are not readonly. Each is typed by an article kind (Material, Section,
      /// Weld or Bolt) and its matching filter, one per catalogue-backed field of the branch.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_DC_EndTeeSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_CoverPlatesMaterial;
      /// <summary>
      /// The weld factories (end, tie rod and general) are kept in separate fields, so each field
      /// can be set on its own.
      /// </summary>
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_EndWeld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLBranch_DC_Weld;
      /// <summary>
      /// The claw angle uses a Section factory, while the claw material and claw bolt use Material
      /// and Bolt factories.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Claw_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Claw_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Claw_Bolts_bolt;
      /// <summary>
      /// The splice material and bolt factories share the LBranch_Splice prefix with the splice
      /// material and bolt string properties.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Splice_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLBranch_Splice_Bolts_bolt;
    }
  }
}
