/*
 * Exposes the inputs of a gusset plate connection to a property editor, split into zone view
 * models for the chord and for the branch members. Each zone wraps the same IGussetPlateTGB and
 * IConnectionDatabase and keeps no values of its own, so getters read straight from the connection
 * and setters write straight back to it. A numeric ID in each attribute ties a property to its
 * dropdown list, its article-list method and its visibility flag, and visibility comes from
 * connection.IsActive(id). Setters return early on an unchanged value; otherwise they write
 * through and then call NotifyPropertiesChanged. Article-list methods build name/image collections
 * from the database, filtered by section shape or material type and narrowed by up to two criteria
 * strings.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using General.ControlsBuilder;

namespace ASConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    /// <summary>
    /// Chord zone: holds property IDs 14 to 17 in one labelled group that spans OrderIndex 0 to 3,
    /// the same range its four properties use.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 3)]
    private class GussetPlateTGB_VM_Zone2 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection is shared with the other zones, so a write here is seen at once by every
      /// zone that reads the same member.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Built once in the constructor; the filter delegate passed in is called per item name
      /// whenever a collection is created.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryChord_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryChord_Material;
      public GussetPlateTGB_VM_Zone2(IGussetPlateTGB Connection, IConnectionDatabase Database) : base()
      {
        this.mConnection = Connection;
        this.mDatabase = Database;
        // Keeps only sections whose Shape code is 0, 1 or 2, looking each item up by name through
        // the TArticleList indexer; for example a section with Shape 2 is listed and one with
        // Shape 5 is not.
        this.mArticleFactoryChord_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, new IsActiveArticleItemDelegate((string Item) => ((TArticleList<Section, SectionFilter>)this.mDatabase.Sections)[Item].Shape == 0 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 1 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 2));
        // Keeps only materials whose MaterialType is 0; the same filter is used for the branch
        // material lists in the other zones.
        this.mArticleFactoryChord_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == 0));
      }

      /// <summary>When implemented in a derived class, returns True if the underlying data
      ///  is active, False otherwise.</summary>
      public override bool IsAnyDataActive()
      {
        // These IDs match the Property attributes below; a new property whose ID is not added here
        // does not count towards this zone's result.
        int[] numArray = new int[4]{ 14, 15, 16, 17 };
        // Stops at the first active ID, so if 14 is inactive and 15 is active the result is true
        // after two IsActive calls and 16 and 17 are never asked.
        for (int index = 0; index < numArray.Length; ++index)
        {
          int numID = numArray[index];
          if (this.mConnection.IsActive(numID))
            return true;
        }
        return false;
      }

      /// <summary>
      /// ID 14 links this list to the Chord_Section property, so the editor offers these items as
      /// its choices.
      /// </summary>
      [PropertyArticleItemsValues(14, "LABEL_SER_00000052", typeof(ASStrings))]
      public NameImagePair[] Chord_SectionArticleContent(string[] Criteria)
      {
        // Null gives the shape-filtered list with no criteria. An array of length 0 or 1 goes to
        // the one-criterion overload, where an empty array makes Criteria[0] throw
        // IndexOutOfRangeException. Any array longer than two passes only its first two entries.
        if (Criteria == null)
          return this.mArticleFactoryChord_Section.CreateCollection();
        if (Criteria.Length <= 1)
          return this.mArticleFactoryChord_Section.CreateCollection(Criteria[0]);
        return this.mArticleFactoryChord_Section.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// ID 15 links this material list to Chord_Material; the criteria handling is the same as for
      /// the section list above.
      /// </summary>
      [PropertyArticleItemsValues(15, "LABEL_SER_00000053", typeof(ASStrings))]
      public NameImagePair[] Chord_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return this.mArticleFactoryChord_Material.CreateCollection();
        if (Criteria.Length <= 1)
          return this.mArticleFactoryChord_Material.CreateCollection(Criteria[0]);
        return this.mArticleFactoryChord_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// OrderIndex 0 places this first in the zone's group; the value is the section name as
      /// stored on the connection.
      /// </summary>
      [Property(14, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "ChordSection", IsLeading = true)]
      public string Chord_Section
      {
        get => this.mConnection.Chord_Section;
        set
        {
          // String == compares values, so assigning the same name again neither writes nor raises
          // a notification.
          if (this.mConnection.Chord_Section == value)
            return;
          this.mConnection.Chord_Section = value;
          // Called only after the write so that listeners re-reading properties see the new value;
          // it takes no property name.
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Uses the same ID 14 as the property, so the row's visibility follows the connection's
      /// activity for that ID.
      /// </summary>
      [PropertyVisible(14)]
      public bool IsVisibleChord_Section => this.mConnection.IsActive(14);

      [Property(15, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
      public string Chord_Material
      {
        get => this.mConnection.Chord_Material;
        set
        {
          if (this.mConnection.Chord_Material == value)
            return;
          this.mConnection.Chord_Material = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(15)]
      public bool IsVisibleChord_Material => this.mConnection.IsActive(15);

      [Property(16, "LABEL_SER_0000023E", typeof(ASStrings), OrderIndex = 2, Html = "FlangePosition", IsLeading = true)]
      public int SupportingMemberFlangePosition
      {
        // The enum is exposed as an int so that it can pair with the integer keys of the dropdown
        // list below.
        get => Convert.ToInt32(this.mConnection.SupportingMemberFlangePosition);
        set
        {
          if ((int) this.mConnection.SupportingMemberFlangePosition == value)
            return;
          // The int is cast straight to BuiltUpIFlangePosition; the dropdown offers only the keys
          // 1 and 2.
          this.mConnection.SupportingMemberFlangePosition = (SteelFrameConnectionElements.BuiltUpIFlangePosition) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The keys 1 and 2 are the values the getter returns and the setter casts back; the display
      /// strings come from ASStrings.
      /// </summary>
      [PropertyValues(16)]
      public DisplayedKeyValuePair<int>[] SupportingMemberFlangePositionList => new DisplayedKeyValuePair<int>[2]
      {
        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000008),
        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000009)
      };

      [PropertyVisible(16)]
      public bool IsVisibleSupportingMemberFlangePosition => this.mConnection.IsActive(16);

      /// <summary>
      /// A plain bool flag at OrderIndex 3, the last entry in this zone's group.
      /// </summary>
      [Property(17, "LABEL_SER_0000024F", typeof(ASStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
      public bool ChordSectionRotated
      {
        get => this.mConnection.ChordSectionRotated;
        set
        {
          if (this.mConnection.ChordSectionRotated == value)
            return;
          this.mConnection.ChordSectionRotated = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(17)]
      public bool IsVisibleChordSectionRotated => this.mConnection.IsActive(17);
    }

    /// <summary>
    /// Two groups: OrderIndex 0 to 6 holds the section, material, angle and flag properties, and 7
    /// to 10 holds the four Quantity lengths below.
    /// </summary>
    [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 6)]
    [PropertyGroup("LABEL_SER_000001A2", typeof(ASStrings), 7, 10)]
    private class GussetPlateTGB_VM_Zone3 : RegionZoneViewModel
    {
      /// <summary>
      /// Branch zone for IDs 18 to 28; same structure as the chord zone with a wider section filter
      /// and more properties.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryURBranch_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryURBranch_Material;
      public GussetPlateTGB_VM_Zone3(IGussetPlateTGB Connection, IConnectionDatabase Database) : base()
      {
        this.mConnection = Connection;
        this.mDatabase = Database;
        // Accepts the nine Shape codes 0 to 8 in any order of test, so a section with Shape 4 is
        // listed while one with Shape 9 is not.
        this.mArticleFactoryURBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, new IsActiveArticleItemDelegate((string Item) => (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 5 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 6 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 3 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 7 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 1 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 2 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 8 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 4 || ((TArticleList<Section, SectionFilter>)this.mDatabase.Sections)[Item].Shape == 0));
        this.mArticleFactoryURBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == 0));
      }

      /// <summary>When implemented in a derived class, returns True if the underlying data
      ///  is active, False otherwise.</summary>
      public override bool IsAnyDataActive()
      {
        // The eleven IDs 18 to 28 match the Property attributes in this zone; the loop returns
        // true on the first active one.
        int[] numArray = new int[11]
        {
          18,
          19,
          20,
          21,
          22,
          23,
          24,
          25,
          26,
          27,
          28
        };
        for (int index = 0; index < numArray.Length; ++index)
        {
          int numID = numArray[index];
          if (this.mConnection.IsActive(numID))
            return true;
        }
        return false;
      }

      /// <summary>
      /// ID 18 links this shape-filtered list to URBranch_Section.
      /// </summary>
      [PropertyArticleItemsValues(18, "LABEL_SER_00000052", typeof(ASStrings))]
      public NameImagePair[] URBranch_SectionArticleContent(string[] Criteria)
      {
        // Same criteria rules as the chord lists: null means no criteria, length 0 or 1 uses one,
        // and only the first two entries of a longer array are used.
        if (Criteria == null)
          return this.mArticleFactoryURBranch_Section.CreateCollection();
        if (Criteria.Length <= 1)
          return this.mArticleFactoryURBranch_Section.CreateCollection(Criteria[0]);
        return this.mArticleFactoryURBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// ID 19 links this material list to URBranch_Material.
      /// </summary>
      [PropertyArticleItemsValues(19, "LABEL_SER_00000053", typeof(ASStrings))]
      public NameImagePair[] URBranch_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return this.mArticleFactoryURBranch_Material.CreateCollection();
        if (Criteria.Length <= 1)
          return this.mArticleFactoryURBranch_Material.CreateCollection(Criteria[0]);
        return this.mArticleFactoryURBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      [Property(18, "LABEL_SER_00000076", typeof(ASStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string URBranch_Section
      {
        get => this.mConnection.URBranch_Section;
        set
        {
          if (this.mConnection.URBranch_Section == value)
            return;
          this.mConnection.URBranch_Section = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(18)]
      public bool IsVisibleURBranch_Section => this.mConnection.IsActive(18);

      [Property(19, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
      public string URBranch_Material
      {
        get => this.mConnection.URBranch_Material;
        set
        {
          if (this.mConnection.URBranch_Material == value)
            return;
          this.mConnection.URBranch_Material = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(19)]
      public bool IsVisibleURBranch_Material => this.mConnection.IsActive(19);

      /// <summary>
      /// The angle is a double compared with ==, so only an exactly equal value skips the write and
      /// the notification.
      /// </summary>
      [Property(20, "LABEL_SER_00000226", typeof(ASStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double URBranch_SlopeAngle
      {
        get => this.mConnection.URBranch_SlopeAngle;
        set
        {
          if (this.mConnection.URBranch_SlopeAngle == value)
            return;
          this.mConnection.URBranch_SlopeAngle = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(20)]
      public bool IsVisibleURBranch_SlopeAngle => this.mConnection.IsActive(20);

      /// <summary>
      /// Exposes BraceRotationAngle as an int; the setter casts the int straight back to the enum.
      /// </summary>
      [Property(21, "LABEL_SER_00000227", typeof(ASStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
      public int URBranch_Rotation
      {
        get => Convert.ToInt32(this.mConnection.URBranch_Rotation);
        set
        {
          if ((int) this.mConnection.URBranch_Rotation == value)
            return;
          this.mConnection.URBranch_Rotation = (SteelFrameConnectionElements.BraceRotationAngle) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Five choices keyed 0 to 4; each key is the int the setter casts to BraceRotationAngle.
      /// </summary>
      [PropertyValues(21)]
      public DisplayedKeyValuePair<int>[] URBranch_RotationList => new DisplayedKeyValuePair<int>[5]
      {
        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000091),
        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000088),
        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000008A),
        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000089),
        new DisplayedKeyValuePair<int>(4, ASStrings.DROPDOWN_SER_0000008B)
      };

      [PropertyVisible(21)]
      public bool IsVisibleURBranch_Rotation => this.mConnection.IsActive(21);

      /// <summary>
      /// A bool flag; its Html help key is the same as the one used by ChordSectionRotated.
      /// </summary>
      [Property(22, "LABEL_SER_0000023F", typeof(ASStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
      public bool URBranch_OSL
      {
        get => this.mConnection.URBranch_OSL;
        set
        {
          if (this.mConnection.URBranch_OSL == value)
            return;
          this.mConnection.URBranch_OSL = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(22)]
      public bool IsVisibleURBranch_OSL => this.mConnection.IsActive(22);

      [Property(23, "LABEL_SER_00000240", typeof(ASStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
      public bool URBranch_LSOG
      {
        get => this.mConnection.URBranch_LSOG;
        set
        {
          if (this.mConnection.URBranch_LSOG == value)
            return;
          this.mConnection.URBranch_LSOG = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(23)]
      public bool IsVisibleURBranch_LSOG => this.mConnection.IsActive(23);

      /// <summary>
      /// A bool with no Html help key, unlike the other properties in this zone.
      /// </summary>
      [Property(24, "LABEL_SER_0000016B", typeof(ASStrings), OrderIndex = 6, IsLeading = true)]
      public bool URBranch_Invert
      {
        get => this.mConnection.URBranch_Invert;
        set
        {
          if (this.mConnection.URBranch_Invert == value)
            return;
          this.mConnection.URBranch_Invert = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(24)]
      public bool IsVisibleURBranch_Invert => this.mConnection.IsActive(24);

      /// <summary>
      /// OrderIndex 7 puts this in the second group; IsLeading is false for all four Quantity
      /// lengths, unlike the first group.
      /// </summary>
      [Property(25, "LABEL_SER_00000241", typeof(ASStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("200 mm")]
      public Quantity URBranch_OffsetWP
      {
        // Quantity values carry their unit; the equality check in the setter uses Quantity's ==
        // operator.
        get => this.mConnection.URBranch_OffsetWP;
        set
        {
          if (this.mConnection.URBranch_OffsetWP == value)
            return;
          this.mConnection.URBranch_OffsetWP = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(25)]
      public bool IsVisibleURBranch_OffsetWP => this.mConnection.IsActive(25);

      /// <summary>
      /// Carries QuantitySpecifications("20 mm"), unlike the "50 mm" on the two lengths after it.
      /// </summary>
      [Property(26, "LABEL_SER_0000024C", typeof(ASStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Quantity URBranch_GussetPlate_Le
      {
        get => this.mConnection.URBranch_GussetPlate_Le;
        set
        {
          if (this.mConnection.URBranch_GussetPlate_Le == value)
            return;
          this.mConnection.URBranch_GussetPlate_Le = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(26)]
      public bool IsVisibleURBranch_GussetPlate_Le => this.mConnection.IsActive(26);

      [Property(27, "LABEL_SER_00000242", typeof(ASStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Quantity URBranch_GussetPlate_LeS
      {
        get => this.mConnection.URBranch_GussetPlate_LeS;
        set
        {
          if (this.mConnection.URBranch_GussetPlate_LeS == value)
            return;
          this.mConnection.URBranch_GussetPlate_LeS = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(27)]
      public bool IsVisibleURBranch_GussetPlate_LeS => this.mConnection.IsActive(27);

      [Property(28, "LABEL_SER_00000243", typeof(ASStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Quantity URBranch_GussetPlate_LeI
      {
        get => this.mConnection.URBranch_GussetPlate_LeI;
        set
        {
          if (this.mConnection.URBranch_GussetPlate_LeI == value)
            return;
          this.mConnection.URBranch_GussetPlate_LeI = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(28)]
      public bool IsVisibleURBranch_GussetPlate_LeI => this.mConnection.IsActive(28);
    }

    [PropertyGroup("LABEL_SER_00000050", typeof(ASStrings), 0, 6)]
    [PropertyGroup("LABEL_SER_000001A2", typeof(ASStrings), 7, 10)]
    private partial class GussetPlateTGB_VM_Zone4 : RegionZoneViewModel
    {
      /// <summary>
      /// Zone for IDs 29 to 39, with the same two groups and the same section filter as the branch
      /// zone above.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Material;
      public GussetPlateTGB_VM_Zone4(IGussetPlateTGB Connection, IConnectionDatabase Database) : base()
      {
        this.mConnection = Connection;
        this.mDatabase = Database;
        // Same nine Shape codes 0 to 8 as the branch section filter, so both branch lists offer
        // the same sections.
        this.mArticleFactoryUBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, new IsActiveArticleItemDelegate((string Item) => (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 5 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 6 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 3 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 7 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 1 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 2 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 8 || (int) ((TArticleList<Section, SectionFilter>) this.mDatabase.Sections)[Item].Shape == 4 || ((TArticleList<Section, SectionFilter>)this.mDatabase.Sections)[Item].Shape == 0));
        // Material filter keeps MaterialType 0, as in the other zones.
        this.mArticleFactoryUBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, new IsActiveArticleItemDelegate((string Item) => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == 0));
      }

      /// <summary>When implemented in a derived class, returns True if the underlying data
      ///  is active, False otherwise.</summary>
      public override bool IsAnyDataActive()
      {
        // IDs 29 to 39; the zone reports active if any one of them is active, checked in this
        // order.
        int[] numArray = new int[11]
        {
          29,
          30,
          31,
          32,
          33,
          34,
          35,
          36,
          37,
          38,
          39
        };
        for (int index = 0; index < numArray.Length; ++index)
        {
          int numID = numArray[index];
          if (this.mConnection.IsActive(numID))
            return true;
        }
        return false;
      }

      /// <summary>
      /// ID 29 ties this list to its section property through the same ID.
      /// </summary>
      [PropertyArticleItemsValues(29, "LABEL_SER_00000052", typeof(ASStrings))]
      public NameImagePair[] UBranch_SectionArticleContent(string[] Criteria)
      {
        // Null means no criteria; an empty array throws at Criteria[0]; only the first two entries
        // of a longer array are used.
        if (Criteria == null)
          return this.mArticleFactoryUBranch_Section.CreateCollection();
        if (Criteria.Length <= 1)
          return this.mArticleFactoryUBranch_Section.CreateCollection(Criteria[0]);
        return this.mArticleFactoryUBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
      }
    }
  }
}
