/*
 * Exposes one zone of clip-angle bolt, weld and length settings of a connection to a property
 * editor, with each row reading and writing straight through to mConnection. Every setter returns
 * early when the value is unchanged; otherwise it writes the connection and calls
 * NotifyPropertiesChanged. Each row's visibility is asked of the connection through IsActive with
 * that row's id. Enum-typed settings are shown as ints, with a PropertyValues list of keys to
 * choose from, and cast back to ConnectionTypes, HoleTypes or SlotDirection on write. A second
 * zone class declares editor groups by index range and holds the connection, a database and
 * article collection factories for materials, bolts, welds and sections.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Material = ConnectionDesignFramework.Database.Material;
using Bolt = ConnectionDesignFramework.Database.Bolt;
using Weld = ConnectionDesignFramework.Database.Weld;
using Section = ConnectionDesignFramework.Database.Section;

namespace ISConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
    {
      /// <summary>
      /// Each editable row pairs a Property id with a PropertyVisible flag of the same id, and the
      /// flag asks the connection whether that id is active. Keep the two IDs equal when adding or
      /// renumbering rows, or the row is hidden or shown under the wrong condition.
      /// </summary>
      [Property(349, "LABEL_SER_000001A7", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 30)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity URColCnx_CA_SP_bolts_spaH
      {
        // The getter keeps no copy of its own, so the editor always shows what the connection
        // holds at the moment of reading.
        get => mConnection.URColCnx_CA_SP_bolts_spaH;
        set
        {
          // Returns before writing when the value equals what is stored, so setting the same value
          // again raises no change notification.
          if (mConnection.URColCnx_CA_SP_bolts_spaH == value)
            return;
          // The connection is written first, so anything reacting to the notice below reads the
          // new value.
          mConnection.URColCnx_CA_SP_bolts_spaH = value;
          // Raised only after a real change; it refreshes the editor, including the IsVisible
          // rows, which are recomputed from IsActive on each read.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Computed on every read and never cached, so a change elsewhere in the connection can show
      /// or hide this row at the next refresh.
      /// </summary>
      [PropertyVisible(349)]
      public bool IsVisibleURColCnx_CA_SP_bolts_spaH => mConnection.IsActive(349);

      /// <summary>
      /// The same read-through, guard and notify pattern as the row above, applied to the vertical
      /// spacing value.
      /// </summary>
      [Property(350, "LABEL_SER_000001A8", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 31)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity URColCnx_CA_SP_bolts_spaV
      {
        get => mConnection.URColCnx_CA_SP_bolts_spaV;
        set
        {
          if (mConnection.URColCnx_CA_SP_bolts_spaV == value)
            return;
          mConnection.URColCnx_CA_SP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(350)]
      public bool IsVisibleURColCnx_CA_SP_bolts_spaV => mConnection.IsActive(350);

      [Property(351, "LABEL_SER_000001A9", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 32)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity URColCnx_CA_SP_Leh
      {
        get => mConnection.URColCnx_CA_SP_Leh;
        set
        {
          if (mConnection.URColCnx_CA_SP_Leh == value)
            return;
          mConnection.URColCnx_CA_SP_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(351)]
      public bool IsVisibleURColCnx_CA_SP_Leh => mConnection.IsActive(351);

      [Property(352, "LABEL_SER_000001AA", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 33)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity URColCnx_CA_SP_Lev
      {
        get => mConnection.URColCnx_CA_SP_Lev;
        set
        {
          if (mConnection.URColCnx_CA_SP_Lev == value)
            return;
          mConnection.URColCnx_CA_SP_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(352)]
      public bool IsVisibleURColCnx_CA_SP_Lev => mConnection.IsActive(352);

      /// <summary>
      /// The id comes from the ISProperties enum instead of a literal number; the PropertyVisible
      /// attribute below uses the same cast, which keeps the two ids equal even if that enum value
      /// changes.
      /// </summary>
      [Property((int)ISProperties.URColCnx_CA_SP_welds_Weld, "LABEL_SER_000001E6", typeof(ISStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 34)]
      public string URColCnx_CA_SP_welds_Weld
      {
        get => mConnection.URColCnx_CA_SP_welds_Weld;
        set
        {
          // String == compares values, so assigning an equal weld text returns early without a
          // notification.
          if (mConnection.URColCnx_CA_SP_welds_Weld == value)
            return;
          mConnection.URColCnx_CA_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int)ISProperties.URColCnx_CA_SP_welds_Weld)]
      public bool IsVisibleURColCnx_CA_SP_welds_Weld => mConnection.IsActive((int)ISProperties.URColCnx_CA_SP_welds_Weld);

      /// <summary>
      /// The same pattern for a Quantity; its QuantitySpecifications text is 3.0 mm, where the
      /// spacing rows use 70.0 mm and the edge rows 35.0 mm.
      /// </summary>
      [Property(354, "LABEL_SER_00000039", typeof(ISStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 35)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity URColCnx_CA_SP_welds_Weld_Size
      {
        get => mConnection.URColCnx_CA_SP_welds_Weld_Size;
        set
        {
          if (mConnection.URColCnx_CA_SP_welds_Weld_Size == value)
            return;
          mConnection.URColCnx_CA_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(354)]
      public bool IsVisibleURColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(354);

      /// <summary>
      /// The connection stores a ConnectionTypes value, but the editor works with ints, so the
      /// getter and setter convert in both directions.
      /// </summary>
      [Property(355, "LABEL_SER_000001E7", typeof(ISStrings), Html = "BoltedWeldedAS-NZS", IsLeading = false, OrderIndex = 36)]
      public int URColCnx_CA_WeldedToBeam
      {
        // Convert.ToInt32 on an enum returns its underlying number, which is the key the dropdown
        // list below matches against.
        get => Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam);
        set
        {
          // Compares numbers rather than enum values, so choosing the option that is already
          // selected returns early.
          if ((int) mConnection.URColCnx_CA_WeldedToBeam == value)
            return;
          // The int is cast back to the enum as it arrives; for it to mean a real ConnectionTypes
          // member, the keys in the list below have to be that enum's numeric values.
          mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The dropdown for row 355 offers only keys 1 and 2. The getter builds a new array on each
      /// read, with texts taken from ISStrings at that moment.
      /// </summary>
      [PropertyValues(355)]
      public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[2]
      {
        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053)
      };

      [PropertyVisible(355)]
      public bool IsVisibleURColCnx_CA_WeldedToBeam => mConnection.IsActive(355);

      /// <summary>
      /// The bolt is held as a string and passed to the connection unchanged.
      /// </summary>
      [Property(356, "LABEL_SER_00000093", typeof(ISStrings), Html = "BoltsIS", IsLeading = false, OrderIndex = 37)]
      public string URColCnx_CA_BP_bolts_bolt
      {
        get => mConnection.URColCnx_CA_BP_bolts_bolt;
        set
        {
          if (mConnection.URColCnx_CA_BP_bolts_bolt == value)
            return;
          mConnection.URColCnx_CA_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(356)]
      public bool IsVisibleURColCnx_CA_BP_bolts_bolt => mConnection.IsActive(356);

      [Property(357, "LABEL_SER_00000196", typeof(ISStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 38)]
      public int URColCnx_CA_BP_bolts_bolt_HT
      {
        // The same int and enum round trip as the row with id 355, here over HoleTypes.
        get => Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_HT);
        set
        {
          if ((int) mConnection.URColCnx_CA_BP_bolts_bolt_HT == value)
            return;
          // Casts the selected key, 0 to 3 from the list below, back to HoleTypes.
          mConnection.URColCnx_CA_BP_bolts_bolt_HT = (HoleTypes) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Four keys, 0 to 3; a key added here is stored through the cast above, so it has to exist
      /// as a HoleTypes value.
      /// </summary>
      [PropertyValues(357)]
      public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[4]
      {
        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
      };

      [PropertyVisible(357)]
      public bool IsVisibleURColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive(357);

      [Property(358, "LABEL_SER_00000197", typeof(ISStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 39)]
      public int URColCnx_CA_BP_bolts_bolt_VertSlot
      {
        get => Convert.ToInt32(mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot);
        set
        {
          if ((int) mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot == value)
            return;
          // Keys 0 and 1 from the list below are cast to SlotDirection.
          mConnection.URColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// A two-entry list, keys 0 and 1, for the slot direction row.
      /// </summary>
      [PropertyValues(358)]
      public DisplayedKeyValuePair<int>[] URColCnx_CA_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[2]
      {
        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057)
      };

      [PropertyVisible(358)]
      public bool IsVisibleURColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive(358);

      /// <summary>
      /// Row and column counts are plain ints with no QuantitySpecifications, unlike the spacing
      /// and edge rows.
      /// </summary>
      [Property(359, "LABEL_SER_000001A5", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 40)]
      public int URColCnx_CA_BP_bolts_nrow
      {
        get => mConnection.URColCnx_CA_BP_bolts_nrow;
        set
        {
          if (mConnection.URColCnx_CA_BP_bolts_nrow == value)
            return;
          mConnection.URColCnx_CA_BP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(359)]
      public bool IsVisibleURColCnx_CA_BP_bolts_nrow => mConnection.IsActive(359);

      [Property(360, "LABEL_SER_000001A6", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 41)]
      public int URColCnx_CA_BP_bolts_ncol
      {
        get => mConnection.URColCnx_CA_BP_bolts_ncol;
        set
        {
          if (mConnection.URColCnx_CA_BP_bolts_ncol == value)
            return;
          mConnection.URColCnx_CA_BP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(360)]
      public bool IsVisibleURColCnx_CA_BP_bolts_ncol => mConnection.IsActive(360);

      /// <summary>
      /// Reuses the label of the spacing row with id 349; only the id and OrderIndex 42 set the two
      /// rows apart in the editor.
      /// </summary>
      [Property(361, "LABEL_SER_000001A7", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 42)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity URColCnx_CA_BP_bolts_spaH
      {
        get => mConnection.URColCnx_CA_BP_bolts_spaH;
        set
        {
          if (mConnection.URColCnx_CA_BP_bolts_spaH == value)
            return;
          mConnection.URColCnx_CA_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(361)]
      public bool IsVisibleURColCnx_CA_BP_bolts_spaH => mConnection.IsActive(361);

      [Property(362, "LABEL_SER_000001A8", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 43)]
      [QuantitySpecifications("70.0 mm")]
      public Quantity URColCnx_CA_BP_bolts_spaV
      {
        get => mConnection.URColCnx_CA_BP_bolts_spaV;
        set
        {
          if (mConnection.URColCnx_CA_BP_bolts_spaV == value)
            return;
          mConnection.URColCnx_CA_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(362)]
      public bool IsVisibleURColCnx_CA_BP_bolts_spaV => mConnection.IsActive(362);

      [Property(363, "LABEL_SER_000001AC", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 44)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity URColCnx_CA_BP_Leh
      {
        get => mConnection.URColCnx_CA_BP_Leh;
        set
        {
          if (mConnection.URColCnx_CA_BP_Leh == value)
            return;
          mConnection.URColCnx_CA_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(363)]
      public bool IsVisibleURColCnx_CA_BP_Leh => mConnection.IsActive(363);

      [Property(364, "LABEL_SER_000001AA", typeof(ISStrings), Html = "BoltGroupEN", IsLeading = false, OrderIndex = 45)]
      [QuantitySpecifications("35.0 mm")]
      public Quantity URColCnx_CA_BP_Lev
      {
        get => mConnection.URColCnx_CA_BP_Lev;
        set
        {
          if (mConnection.URColCnx_CA_BP_Lev == value)
            return;
          mConnection.URColCnx_CA_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(364)]
      public bool IsVisibleURColCnx_CA_BP_Lev => mConnection.IsActive(364);

      /// <summary>
      /// Like the row with id 97, the id comes from the ISProperties enum, and its PropertyVisible
      /// attribute must use the same expression.
      /// </summary>
      [Property((int)ISProperties.URColCnx_CA_BP_welds_Weld, "LABEL_SER_000001E6", typeof(ISStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 46)]
      public string URColCnx_CA_BP_welds_Weld
      {
        get => mConnection.URColCnx_CA_BP_welds_Weld;
        set
        {
          if (mConnection.URColCnx_CA_BP_welds_Weld == value)
            return;
          mConnection.URColCnx_CA_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int)ISProperties.URColCnx_CA_BP_welds_Weld)]
      public bool IsVisibleURColCnx_CA_BP_welds_Weld => mConnection.IsActive((int)ISProperties.URColCnx_CA_BP_welds_Weld);

      [Property(366, "LABEL_SER_00000039", typeof(ISStrings), Html = "FilletWeldEN", IsLeading = false, OrderIndex = 47)]
      [QuantitySpecifications("3.0 mm")]
      public Quantity URColCnx_CA_BP_welds_Weld_Size
      {
        get => mConnection.URColCnx_CA_BP_welds_Weld_Size;
        set
        {
          if (mConnection.URColCnx_CA_BP_welds_Weld_Size == value)
            return;
          mConnection.URColCnx_CA_BP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(366)]
      public bool IsVisibleURColCnx_CA_BP_welds_Weld_Size => mConnection.IsActive(366);

      /// <summary>
      /// A length row, whose QuantitySpecifications text is 200.0 mm. It closes this zone at
      /// OrderIndex 48, the end of the last index range declared on the zone class below.
      /// </summary>
      [Property(367, "LABEL_SER_000001AE", typeof(ISStrings), Html = "LengthCnx", IsLeading = false, OrderIndex = 48)]
      [QuantitySpecifications("200.0 mm")]
      public Quantity URColCnx_CA_SP_L
      {
        get => mConnection.URColCnx_CA_SP_L;
        set
        {
          if (mConnection.URColCnx_CA_SP_L == value)
            return;
          mConnection.URColCnx_CA_SP_L = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(367)]
      public bool IsVisibleURColCnx_CA_SP_L => mConnection.IsActive(367);
    }

    [PropertyGroup("LABEL_SER_000000CC", typeof(ISStrings), 0, 1)]
    [PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
    [PropertyGroup("LABEL_SER_000001F8", typeof(ISStrings), 17, 18)]
    [PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 19, 22)]
    [PropertyGroup("LABEL_SER_000000A8", typeof(ISStrings), 23, 35)]
    [PropertyGroup("LABEL_SER_000001F9", typeof(ISStrings), 36, 48)]
    private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection this zone reads from and writes to; readonly, so it is assigned only at
      /// construction.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      /// <summary>
      /// The database is held beside the connection, and only its field is declared here.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// The factories are not readonly, so they can be assigned after construction. Each pairs an
      /// article type with its filter type, such as Material with MaterialFilter.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_SP_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_SP_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_SP_SP_welds_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_DW_BP_welds_Weld;
      /// <summary>
      /// The only factory here over Section and SectionFilter; the other factories are over
      /// materials, bolts and welds.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBeamCnx_CA_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBeamCnx_CA_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_SP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_SP_welds_Weld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryURBeamCnx_CA_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryURBeamCnx_CA_BP_welds_Weld;
    }
  }
}
