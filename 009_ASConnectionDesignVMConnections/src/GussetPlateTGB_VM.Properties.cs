/*
 * Exposes the inputs of a gusset plate connection to a property editor as zone view models. Each
 * property reads from and writes directly into an IGussetPlateTGB connection object, which holds
 * all the state. Every setter returns early on an equal value; otherwise it stores the value and
 * calls NotifyPropertiesChanged. Each editable property carries a numeric location ID, and a
 * matching PropertyVisible property asks the connection IsActive for the same ID. Section,
 * material and weld choices come from ArticleCollectionFactory instances built over the connection
 * database when a zone is constructed.
 */
using ASConnectionDesign;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using System.Runtime.CompilerServices;

#nullable disable
namespace ASConnectionDesignVM.Connections;

public partial class GussetPlateTGB_VM : IConnectionViewModel
{
  private partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
  {
    /// <summary>
    /// Location ID 71 links this value to IsVisibleLBranch_GussetPlate_LeS below, so both
    /// attributes must carry the same number. OrderIndex 9 and 10 match the LRBranch counterparts
    /// in the next zone, which reuse the same label keys.
    /// </summary>
    [PropertyAttribute(71, "LABEL_SER_00000242", typeof (ASStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("50 mm")]
    public Quantity LBranch_GussetPlate_LeS
    {
      get => mConnection.LBranch_GussetPlate_LeS;
      set
      {
        // Because of this guard, assigning a value that Quantity's == treats as equal leaves the
        // connection untouched and raises no change notification.
        if (mConnection.LBranch_GussetPlate_LeS == value)
          return;
        mConnection.LBranch_GussetPlate_LeS = value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// Visibility is not stored here; it is asked of the connection on every read, so it follows
    /// whatever the connection currently reports for ID 71.
    /// </summary>
    [PropertyVisible(71)]
    public bool IsVisibleLBranch_GussetPlate_LeS => mConnection.IsActive(71);

    [PropertyAttribute(72, "LABEL_SER_00000243", typeof (ASStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("50 mm")]
    public Quantity LBranch_GussetPlate_LeI
    {
      get => mConnection.LBranch_GussetPlate_LeI;
      set
      {
        if (mConnection.LBranch_GussetPlate_LeI == value)
          return;
        mConnection.LBranch_GussetPlate_LeI = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(72)]
    public bool IsVisibleLBranch_GussetPlate_LeI => mConnection.IsActive(72);
  }

  /// <summary>
  /// The two group ranges, 0 to 6 and 7 to 10, line up with the OrderIndex values used by the
  /// eleven properties below. This splits the brace fields (section through invert) from the gusset
  /// length fields.
  /// </summary>
  [PropertyGroup("LABEL_SER_00000050", typeof (ASStrings), 0, 6)]
  [PropertyGroup("LABEL_SER_000001A2", typeof (ASStrings), 7, 10)]
  private class GussetPlateTGB_VM_Zone8 : RegionZoneViewModel
  {
    /// <summary>
    /// These two fields are set once in the constructor. Every property and filter in this zone
    /// goes through them.
    /// </summary>
    private readonly IGussetPlateTGB mConnection;
    private readonly IConnectionDatabase mDatabase;
    /// <summary>
    /// Both factories are built once per zone instance. Their filter lambdas capture mDatabase and
    /// look items up again on each call.
    /// </summary>
    private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBranch_Section;
    private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBranch_Material;

    public GussetPlateTGB_VM_Zone8(IGussetPlateTGB Connection, IConnectionDatabase Database)
    {
      mConnection = Connection;
      mDatabase = Database;
      // The filter looks up each candidate item in mDatabase.Sections and accepts it only if its
      // Shape is one of the listed values. For example, a section whose Shape is Undefined passes,
      // while any shape not named here is left out of the list.
      mArticleFactoryLRBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.Z || mDatabase.Sections[Item].Shape == SectionShapes.Beam || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT || mDatabase.Sections[Item].Shape == SectionShapes.Elliptical || mDatabase.Sections[Item].Shape == SectionShapes.Undefined);
      // Only materials whose MaterialType is Steel reach the brace material list.
      mArticleFactoryLRBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
    }

    /// <summary>
    /// Returns true at the first location ID the connection reports active, and false only after
    /// all eleven IDs, 73 to 83, are inactive. For example, if only 80 is active, the loop returns
    /// true on its eighth pass. This list must track the IDs on the properties below.
    /// </summary>
    public override bool IsAnyDataActive()
    {
      foreach (int nLocation in new int[11]
      {
        73,
        74,
        75,
        76,
        77,
        78,
        79,
        80,
        81,
        82,
        83
      })
      {
        if (mConnection.IsActive(nLocation))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Tagged with ID 73, the same ID as LRBranch_Section, so this method supplies the article
    /// choices for that property.
    /// </summary>
    [PropertyArticleItemsValues(73, "LABEL_SER_00000052", typeof (ASStrings))]
    public NameImagePair[] LRBranch_SectionArticleContent(string[] Criteria)
    {
      // A null Criteria asks the factory for its collection with no criteria arguments.
      if (Criteria == null)
        return mArticleFactoryLRBranch_Section.CreateCollection();
      // One element passes only Criteria[0], and two or more pass Criteria[0] and Criteria[1]; any
      // further entries are ignored. For example, {"a", "b", "c"} becomes CreateCollection("a",
      // "b").
      return Criteria.Length > 1 ? mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBranch_Section.CreateCollection(Criteria[0]);
    }

    [PropertyArticleItemsValues(74, "LABEL_SER_00000053", typeof (ASStrings))]
    public NameImagePair[] LRBranch_MaterialArticleContent(string[] Criteria)
    {
      if (Criteria == null)
        return mArticleFactoryLRBranch_Material.CreateCollection();
      return Criteria.Length > 1 ? mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryLRBranch_Material.CreateCollection(Criteria[0]);
    }

    /// <summary>
    /// IsLeading is true for OrderIndex 0 through 6 in this zone and false for the gusset
    /// quantities from 7 onward.
    /// </summary>
    [PropertyAttribute(73, "LABEL_SER_00000076", typeof (ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
    public string LRBranch_Section
    {
      get => mConnection.LRBranch_Section;
      set
      {
        if (mConnection.LRBranch_Section == value)
          return;
        mConnection.LRBranch_Section = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(73)]
    public bool IsVisibleLRBranch_Section => mConnection.IsActive(73);

    [PropertyAttribute(74, "LABEL_SER_00000033", typeof (ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
    public string LRBranch_Material
    {
      get => mConnection.LRBranch_Material;
      set
      {
        if (mConnection.LRBranch_Material == value)
          return;
        mConnection.LRBranch_Material = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(74)]
    public bool IsVisibleLRBranch_Material => mConnection.IsActive(74);

    /// <summary>
    /// The slope angle is a plain double, so the guard compares it exactly. A value that differs
    /// only by rounding still counts as a change.
    /// </summary>
    [PropertyAttribute(75, "LABEL_SER_00000226", typeof (ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
    public double LRBranch_SlopeAngle
    {
      get => mConnection.LRBranch_SlopeAngle;
      set
      {
        if (mConnection.LRBranch_SlopeAngle == value)
          return;
        mConnection.LRBranch_SlopeAngle = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(75)]
    public bool IsVisibleLRBranch_SlopeAngle => mConnection.IsActive(75);

    /// <summary>
    /// The connection stores an enum, but the editor works with its int value. The getter and
    /// setter convert in both directions.
    /// </summary>
    [PropertyAttribute(76, "LABEL_SER_00000227", typeof (ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
    public int LRBranch_Rotation
    {
      get => Convert.ToInt32(mConnection.LRBranch_Rotation);
      set
      {
        // Comparing as int avoids building an enum from value just to test equality.
        if ((int) mConnection.LRBranch_Rotation == value)
          return;
        // A C# cast from int to an enum does not check the range. The value stays meaningful only
        // when it is one of the keys 0 to 4 offered by LRBranch_RotationList.
        mConnection.LRBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle) value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyValues(76)]
    public DisplayedKeyValuePair<int>[] LRBranch_RotationList
    {
      get
      {
        // A new five-entry array is built on every get. Its int keys must match the
        // BraceRotationAngle values that the setter casts to, and its labels are read from
        // ASStrings.
        return new DisplayedKeyValuePair<int>[5]
        {
          new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000091),
          new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000088),
          new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008A),
          new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000089),
          new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008B)
        };
      }
    }

    [PropertyVisible(76)]
    public bool IsVisibleLRBranch_Rotation => mConnection.IsActive(76);

    /// <summary>
    /// This bool writes straight through to the connection. Its visibility depends on ID 77 alone,
    /// not on the rotation chosen above.
    /// </summary>
    [PropertyAttribute(77, "LABEL_SER_0000023F", typeof (ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
    public bool LRBranch_OSL
    {
      get => mConnection.LRBranch_OSL;
      set
      {
        if (mConnection.LRBranch_OSL == value)
          return;
        mConnection.LRBranch_OSL = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(77)]
    public bool IsVisibleLRBranch_OSL => mConnection.IsActive(77);

    [PropertyAttribute(78, "LABEL_SER_00000240", typeof (ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
    public bool LRBranch_LSOG
    {
      get => mConnection.LRBranch_LSOG;
      set
      {
        if (mConnection.LRBranch_LSOG == value)
          return;
        mConnection.LRBranch_LSOG = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(78)]
    public bool IsVisibleLRBranch_LSOG => mConnection.IsActive(78);

    [PropertyAttribute(79, "LABEL_SER_0000016B", typeof (ASStrings), OrderIndex = 6, IsLeading = true)]
    public bool LRBranch_Invert
    {
      get => mConnection.LRBranch_Invert;
      set
      {
        if (mConnection.LRBranch_Invert == value)
          return;
        mConnection.LRBranch_Invert = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(79)]
    public bool IsVisibleLRBranch_Invert => mConnection.IsActive(79);

    /// <summary>
    /// OrderIndex 7 is the first property in the second group, which covers 7 to 10.
    /// </summary>
    [PropertyAttribute(80, "LABEL_SER_00000241", typeof (ASStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("200 mm")]
    public Quantity LRBranch_OffsetWP
    {
      get => mConnection.LRBranch_OffsetWP;
      set
      {
        if (mConnection.LRBranch_OffsetWP == value)
          return;
        mConnection.LRBranch_OffsetWP = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(80)]
    public bool IsVisibleLRBranch_OffsetWP => mConnection.IsActive(80);

    /// <summary>
    /// The quantity spec here is "20 mm", unlike the "50 mm" on the two gusset edge lengths that
    /// follow.
    /// </summary>
    [PropertyAttribute(81, "LABEL_SER_0000024C", typeof (ASStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
    [QuantitySpecifications("20 mm")]
    public Quantity LRBranch_GussetPlate_Le
    {
      get => mConnection.LRBranch_GussetPlate_Le;
      set
      {
        if (mConnection.LRBranch_GussetPlate_Le == value)
          return;
        mConnection.LRBranch_GussetPlate_Le = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(81)]
    public bool IsVisibleLRBranch_GussetPlate_Le => mConnection.IsActive(81);

    /// <summary>
    /// This property shares its label key and OrderIndex with LBranch_GussetPlate_LeS in the
    /// previous zone, but it is tied to its own location ID, 82.
    /// </summary>
    [PropertyAttribute(82, "LABEL_SER_00000242", typeof (ASStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("50 mm")]
    public Quantity LRBranch_GussetPlate_LeS
    {
      get => mConnection.LRBranch_GussetPlate_LeS;
      set
      {
        if (mConnection.LRBranch_GussetPlate_LeS == value)
          return;
        mConnection.LRBranch_GussetPlate_LeS = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(82)]
    public bool IsVisibleLRBranch_GussetPlate_LeS => mConnection.IsActive(82);

    /// <summary>
    /// This is the last property in the zone. ID 83 is also the last entry checked by
    /// IsAnyDataActive.
    /// </summary>
    [PropertyAttribute(83, "LABEL_SER_00000243", typeof (ASStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("50 mm")]
    public Quantity LRBranch_GussetPlate_LeI
    {
      get => mConnection.LRBranch_GussetPlate_LeI;
      set
      {
        if (mConnection.LRBranch_GussetPlate_LeI == value)
          return;
        mConnection.LRBranch_GussetPlate_LeI = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(83)]
    public bool IsVisibleLRBranch_GussetPlate_LeI => mConnection.IsActive(83);
  }

  [PropertyGroup("LABEL_SER_000001A9", typeof (ASStrings), 0, 5)]
  [PropertyGroup("LABEL_SER_00000248", typeof (ASStrings), 6, 7)]
  private partial class GussetPlateTGB_VM_Zone9 : RegionZoneViewModel
  {
    /// <summary>
    /// As in the previous zone, the connection and database are captured once in the constructor,
    /// and both factories read from mDatabase.
    /// </summary>
    private readonly IGussetPlateTGB mConnection;
    private readonly IConnectionDatabase mDatabase;
    private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_GussetPlate_Material;
    private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUChordCnx_DW_BP_welds_Weld;

    public GussetPlateTGB_VM_Zone9(IGussetPlateTGB Connection, IConnectionDatabase Database)
    {
      mConnection = Connection;
      mDatabase = Database;
      // Uses the same Steel-only material filter as the brace material in the previous zone.
      mArticleFactoryUBranch_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
      // Unlike the material factory, the weld factory is built with null as its filter argument.
      mArticleFactoryUChordCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
    }

    public override bool IsAnyDataActive()
    {
      // Location IDs 84 to 91 are checked. Keep this list in step with the IDs used by the
      // PropertyAttribute and PropertyVisible pairs below, or the zone can be reported empty while
      // one of its fields is active.
      foreach (int nLocation in new int[8]
      {
        84,
        85,
        86,
        87,
        88,
        89,
        90,
        91
      })
      {
        if (mConnection.IsActive(nLocation))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Tagged with ID 85, so these choices belong to UBranch_GussetPlate_Material. Criteria are
    /// handled the same way as in the brace article methods.
    /// </summary>
    [PropertyArticleItemsValues(85, "LABEL_SER_00000053", typeof (ASStrings))]
    public NameImagePair[] UBranch_GussetPlate_MaterialArticleContent(string[] Criteria)
    {
      if (Criteria == null)
        return mArticleFactoryUBranch_GussetPlate_Material.CreateCollection();
      return Criteria.Length > 1 ? mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUBranch_GussetPlate_Material.CreateCollection(Criteria[0]);
    }

    /// <summary>
    /// ID 90 pairs this list with UChordCnx_DW_BP_welds_Weld. As with the other article methods,
    /// only the first two criteria are used.
    /// </summary>
    [PropertyArticleItemsValues(90, "LABEL_SER_00000057", typeof (ASStrings))]
    public NameImagePair[] UChordCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
    {
      if (Criteria == null)
        return mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection();
      return Criteria.Length > 1 ? mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]) : mArticleFactoryUChordCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
    }

    /// <summary>
    /// OrderIndex 0 to 5 fall in this zone's first group, and 6 and 7 fall in the second.
    /// </summary>
    [PropertyAttribute(84, "LABEL_SER_00000181", typeof (ASStrings), OrderIndex = 0, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("20 mm")]
    public Quantity UBranch_GussetPlate_t
    {
      get => mConnection.UBranch_GussetPlate_t;
      set
      {
        if (mConnection.UBranch_GussetPlate_t == value)
          return;
        mConnection.UBranch_GussetPlate_t = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(84)]
    public bool IsVisibleUBranch_GussetPlate_t => mConnection.IsActive(84);

    [PropertyAttribute(85, "LABEL_SER_00000033", typeof (ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = false)]
    public string UBranch_GussetPlate_Material
    {
      get => mConnection.UBranch_GussetPlate_Material;
      set
      {
        if (mConnection.UBranch_GussetPlate_Material == value)
          return;
        mConnection.UBranch_GussetPlate_Material = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(85)]
    public bool IsVisibleUBranch_GussetPlate_Material => mConnection.IsActive(85);

    [PropertyAttribute(86, "LABEL_SER_000000C1", typeof (ASStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
    public int UGussetPlateType
    {
      // Convert.ToInt32 exposes the PlateComponentType enum as an int, which is the form the
      // editor's key list uses.
      get => Convert.ToInt32(mConnection.UGussetPlateType);
      set
      {
        // The stored enum is compared as an int, so a repeated selection triggers no notification.
        if ((int) mConnection.UGussetPlateType == value)
          return;
        // The cast accepts any int, so only keys 0 and 1 from UGussetPlateTypeList correspond to
        // listed choices.
        mConnection.UGussetPlateType = (SteelFrameConnectionElements.PlateComponentType) value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyValues(86)]
    public DisplayedKeyValuePair<int>[] UGussetPlateTypeList
    {
      get
      {
        // The keys 0 and 1 here must agree with the PlateComponentType values that the setter
        // casts into.
        return new DisplayedKeyValuePair<int>[2]
        {
          new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
          new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
        };
      }
    }

    [PropertyVisible(86)]
    public bool IsVisibleUGussetPlateType => mConnection.IsActive(86);

    [PropertyAttribute(87, "LABEL_SER_0000024D", typeof (ASStrings), OrderIndex = 3, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("400 mm")]
    public Quantity UBranch_GussetPlate_VerLength
    {
      get => mConnection.UBranch_GussetPlate_VerLength;
      set
      {
        if (mConnection.UBranch_GussetPlate_VerLength == value)
          return;
        mConnection.UBranch_GussetPlate_VerLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(87)]
    public bool IsVisibleUBranch_GussetPlate_VerLength => mConnection.IsActive(87);

    [PropertyAttribute(88, "LABEL_SER_0000024E", typeof (ASStrings), OrderIndex = 4, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("400 mm")]
    public Quantity UBranch_GussetPlate_HorLength
    {
      get => mConnection.UBranch_GussetPlate_HorLength;
      set
      {
        if (mConnection.UBranch_GussetPlate_HorLength == value)
          return;
        mConnection.UBranch_GussetPlate_HorLength = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(88)]
    public bool IsVisibleUBranch_GussetPlate_HorLength => mConnection.IsActive(88);

    /// <summary>
    /// This quantity's specification is "0 mm", unlike the "400 mm" used by the two gusset lengths
    /// before it.
    /// </summary>
    [PropertyAttribute(89, "LABEL_SER_00000244", typeof (ASStrings), OrderIndex = 5, Html = "TGBGusset", IsLeading = false)]
    [QuantitySpecifications("0 mm")]
    public Quantity UBranch_GussetPlate_WPY
    {
      get => mConnection.UBranch_GussetPlate_WPY;
      set
      {
        if (mConnection.UBranch_GussetPlate_WPY == value)
          return;
        mConnection.UBranch_GussetPlate_WPY = value;
        NotifyPropertiesChanged();
      }
    }

    [PropertyVisible(89)]
    public bool IsVisibleUBranch_GussetPlate_WPY => mConnection.IsActive(89);

    /// <summary>
    /// OrderIndex 6 places the weld selection in the second group, whose range is 6 to 7. Its text
    /// value is chosen from the list that UChordCnx_DW_BP_welds_WeldArticleContent supplies.
    /// </summary>
    [PropertyAttribute(90, "LABEL_SER_00000138", typeof (ASStrings), OrderIndex = 6, Html = "FilletWeldsAS", IsLeading = false)]
    public string UChordCnx_DW_BP_welds_Weld
    {
      get => mConnection.UChordCnx_DW_BP_welds_Weld;
      set
      {
        if (mConnection.UChordCnx_DW_BP_welds_Weld == value)
          return;
        mConnection.UChordCnx_DW_BP_welds_Weld = value;
        NotifyPropertiesChanged();
      }
    }

    /// <summary>
    /// As with the other visibility properties, this one is computed on every read from the
    /// connection's answer for ID 90.
    /// </summary>
    [PropertyVisible(90)]
    public bool IsVisibleUChordCnx_DW_BP_welds_Weld => mConnection.IsActive(90);
  }
}
