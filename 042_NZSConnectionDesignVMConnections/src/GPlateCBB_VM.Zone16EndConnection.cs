/*
 * Lays out one zone of a connection's property editor, where every public property reads from and
 * writes to the same-named member of mConnection, a field held outside this file. Each setter
 * writes through and then calls NotifyPropertiesChanged, and returns early when the new value
 * equals the stored one. A numeric ID ties three things together: the PropertyAttribute that
 * defines an editable field, the PropertyVisible getter that passes that same ID to
 * mConnection.IsActive, and, for choice fields, the PropertyValues list of keys and display
 * strings. Enum-backed members are exposed as int, and the two ArticleContent methods fill item
 * pickers from the article factory fields.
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

namespace NZSConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
    {
      /// <summary>
      /// Returns the items offered for the material picker with ID 493, which lies outside the
      /// 431–456 range of the editable fields below. The number of criteria picks which
      /// CreateCollection overload of mArticleFactoryULBrace_Splice_Material is called.
      /// </summary>
      [PropertyArticleItemsValues(493, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] ULBrace_Splice_MaterialArticleContent(string[] Criteria)
      {
        // A null criteria array asks the factory for its collection with no filter.
        if (Criteria == null)
          return this.mArticleFactoryULBrace_Splice_Material.CreateCollection();
        // One criterion passes only Criteria[0], and two or more pass only the first two. For
        // example, { "A", "B", "C" } calls CreateCollection("A", "B"), and "C" is ignored.
        return Criteria.Length <= 1 ? this.mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0]) : this.mArticleFactoryULBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// IDs 431 to 456 and OrderIndex 0 to 25 run in step through this zone. Only this first
      /// property has IsLeading set to true.
      /// </summary>
      [PropertyAttribute(431, "LABEL_JOA_0000000B", typeof (NZSStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
      [QuantitySpecifications("20 mm")]
      public Quantity ULBrace_s
      {
        get
        {
          // The property holds no state of its own, so the getter always shows whatever
          // mConnection currently holds, including changes made elsewhere.
          return this.mConnection.ULBrace_s;
        }
        set
        {
          // Quantity values are compared with ==. Writing the same value again changes nothing and
          // raises no notification, so the editor is refreshed only for real changes.
          if (this.mConnection.ULBrace_s == value)
            return;
          this.mConnection.ULBrace_s = value;
          // Notification comes after the assignment, so anything that reacts to it reads the
          // updated connection, including the IsActive results that drive visibility.
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility is decided by the connection and not by this view model. The getter passes ID
      /// 431, the same ID as the property above, to IsActive on every read, with no caching, so a
      /// change elsewhere can show or hide the field on the next refresh.
      /// </summary>
      [PropertyVisible(431)]
      public bool IsVisibleULBrace_s
      {
        get
        {
          return this.mConnection.IsActive(431);
        }
      }

      /// <summary>
      /// Supplies the bolt picker items for ID 495, using the same criteria rules as the material
      /// picker: null for the full collection, one criterion, or the first two.
      /// </summary>
      [PropertyArticleItemsValues(495, "LABEL_CAR_00000021", typeof (NZSStrings))]
      public NameImagePair[] ULBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return this.mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection();
        // Any entries after the second are dropped, just as in the material picker.
        return Criteria.Length <= 1 ? this.mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]) : this.mArticleFactoryULBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// A second setback field with ID 432, stored in a separate member of the connection. Its
      /// visibility is tested on its own ID, apart from ULBrace_s.
      /// </summary>
      [PropertyAttribute(432, "LABEL_SER_00000049", typeof (NZSStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback
      {
        get
        {
          return this.mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback;
        }
        set
        {
          // The same guard-write-notify order as every setter in this zone. Only the compared and
          // assigned member changes.
          if (this.mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback == value)
            return;
          this.mConnection.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(432)]
      public bool IsVisibleUpperLeftBraceDirectlyBoltedEndPlateBraceSetback
      {
        get
        {
          return this.mConnection.IsActive(432);
        }
      }

      /// <summary>
      /// A boolean flag with no PropertyValues list, so the editor shows it as a plain on/off
      /// value.
      /// </summary>
      [PropertyAttribute(433, "LABEL_SER_0000004A", typeof (NZSStrings), OrderIndex = 2, Html = "GussetAngles", IsLeading = false)]
      public bool ULBrace_WithAngles
      {
        get
        {
          return this.mConnection.ULBrace_WithAngles;
        }
        set
        {
          if (this.mConnection.ULBrace_WithAngles == value)
            return;
          this.mConnection.ULBrace_WithAngles = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(433)]
      public bool IsVisibleULBrace_WithAngles
      {
        get
        {
          return this.mConnection.IsActive(433);
        }
      }

      /// <summary>
      /// A second independent flag. Nothing here stops it and ULBrace_WithAngles from being set
      /// together, so any rule between them must come from the connection.
      /// </summary>
      [PropertyAttribute(434, "LABEL_SER_0000004B", typeof (NZSStrings), OrderIndex = 3, Html = "GussetSplices", IsLeading = false)]
      public bool ULBrace_WithPlates
      {
        get
        {
          return this.mConnection.ULBrace_WithPlates;
        }
        set
        {
          if (this.mConnection.ULBrace_WithPlates == value)
            return;
          this.mConnection.ULBrace_WithPlates = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(434)]
      public bool IsVisibleULBrace_WithPlates
      {
        get
        {
          return this.mConnection.IsActive(434);
        }
      }

      /// <summary>
      /// The connection stores a ConnectionTypes enum, but the editor works with int. The getter
      /// converts the enum to its underlying number with Convert.ToInt32.
      /// </summary>
      [PropertyAttribute(435, "LABEL_CAR_00000020", typeof (NZSStrings), OrderIndex = 4, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public int ULBrace_DC_Welded
      {
        get
        {
          return System.Convert.ToInt32(this.mConnection.ULBrace_DC_Welded);
        }
        set
        {
          // The int is cast to ConnectionTypes before the comparison, so equality is tested on the
          // enum value. The cast itself does not check the range, so the dropdown list below is
          // what limits the choices.
          if ((ConnectionTypes) value == this.mConnection.ULBrace_DC_Welded)
            return;
          this.mConnection.ULBrace_DC_Welded = (ConnectionTypes) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Offers keys 1 and 2 only, with no entry for 0. For example, picking the second entry sends
      /// 2 to the setter, which stores (ConnectionTypes)2.
      /// </summary>
      [PropertyValues(435)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[2]
          {
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
          };
        }
      }

      [PropertyVisible(435)]
      public bool IsVisibleULBrace_DC_Welded
      {
        get
        {
          return this.mConnection.IsActive(435);
        }
      }

      /// <summary>
      /// Backed by the HollowSectionEndConnectionType enum and exposed as int, like
      /// ULBrace_DC_Welded. Its allowed keys come from the seven-entry list below.
      /// </summary>
      [PropertyAttribute(436, "LABEL_SER_0000004C", typeof (NZSStrings), OrderIndex = 5, Html = "EndConnectionType", IsLeading = false)]
      public int ULBrace_DC_EndConnectionType
      {
        get
        {
          return System.Convert.ToInt32(this.mConnection.ULBrace_DC_EndConnectionType);
        }
        set
        {
          // The cast happens before the comparison, so a key picked again that matches the stored
          // enum value causes no write and no notification.
          if ((HollowSectionEndConnectionType) value == this.mConnection.ULBrace_DC_EndConnectionType)
            return;
          this.mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The array order sets the order of the dropdown rows, and the integer keys set the stored
      /// enum value, and the two differ. The rows run 0, 2, 4, 1, 3, 5, 6, so the second row stores
      /// 2 and the fourth row stores 1. Keep each key with its label if you reorder the rows.
      /// </summary>
      [PropertyValues(436)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[7]
          {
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

      [PropertyVisible(436)]
      public bool IsVisibleULBrace_DC_EndConnectionType
      {
        get
        {
          return this.mConnection.IsActive(436);
        }
      }

      /// <summary>
      /// Shares its Html help tag "EndConnectionType" with IDs 436, 440, 441 and 443, though its
      /// label and backing member differ.
      /// </summary>
      [PropertyAttribute(437, "LABEL_SER_0000004D", typeof (NZSStrings), OrderIndex = 6, Html = "EndConnectionType", IsLeading = false)]
      public int ULBrace_DC_EndTeeConnectorType
      {
        get
        {
          return System.Convert.ToInt32(this.mConnection.ULBrace_DC_EndTeeConnectorType);
        }
        set
        {
          if ((EndTeeConnectorType) value == this.mConnection.ULBrace_DC_EndTeeConnectorType)
            return;
          this.mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Two keys, 0 and 1, which are cast to EndTeeConnectorType by the setter above.
      /// </summary>
      [PropertyValues(437)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[2]
          {
            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_0000000B),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_0000000C)
          };
        }
      }

      /// <summary>
      /// Like every visibility getter in this zone, it checks the ID from its own
      /// PropertyAttribute, here 437.
      /// </summary>
      [PropertyVisible(437)]
      public bool IsVisibleULBrace_DC_EndTeeConnectorType
      {
        get
        {
          return this.mConnection.IsActive(437);
        }
      }

      /// <summary>
      /// The same label LABEL_CAR_0000001A is reused for ULBrace_DC_EndPlateMaterial (id 442). The
      /// two fields are told apart only by their IDs.
      /// </summary>
      [PropertyAttribute(438, "LABEL_CAR_0000001A", typeof (NZSStrings), OrderIndex = 7, Html = "MaterialAS-NZS", IsLeading = false)]
      public string ULBrace_DC_EndTeeConnectorMaterial
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndTeeConnectorMaterial;
        }
        set
        {
          // This is a double negative for ==, and the string operator compares text by value,
          // ordinally and with case. The same text returns early, while "a" against "A" counts as
          // a change and is written. Null compared with null also counts as equal.
          if (!(this.mConnection.ULBrace_DC_EndTeeConnectorMaterial != value))
            return;
          this.mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(438)]
      public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
      {
        get
        {
          return this.mConnection.IsActive(438);
        }
      }

      /// <summary>
      /// The section is kept as free text in the connection. No PropertyValues list is attached to
      /// ID 439, so the value is not limited to a key list here.
      /// </summary>
      [PropertyAttribute(439, "LABEL_CAR_0000005F", typeof (NZSStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
      public string ULBrace_DC_EndTeeSection
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndTeeSection;
        }
        set
        {
          if (!(this.mConnection.ULBrace_DC_EndTeeSection != value))
            return;
          this.mConnection.ULBrace_DC_EndTeeSection = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(439)]
      public bool IsVisibleULBrace_DC_EndTeeSection
      {
        get
        {
          return this.mConnection.IsActive(439);
        }
      }

      /// <summary>
      /// A Quantity field with a QuantitySpecifications attribute. The getter and setter pass
      /// values through to the connection without conversion.
      /// </summary>
      [PropertyAttribute(440, "LABEL_SER_0000004E", typeof (NZSStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
      [QuantitySpecifications("10 mm")]
      public Quantity ULBrace_DC_EndTeePlateThickness
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndTeePlateThickness;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_EndTeePlateThickness == value)
            return;
          this.mConnection.ULBrace_DC_EndTeePlateThickness = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(440)]
      public bool IsVisibleULBrace_DC_EndTeePlateThickness
      {
        get
        {
          return this.mConnection.IsActive(440);
        }
      }

      /// <summary>
      /// A separate thickness from ULBrace_DC_EndTeePlateThickness at ID 440. Each has its own
      /// backing member and visibility ID.
      /// </summary>
      [PropertyAttribute(441, "LABEL_SER_0000004F", typeof (NZSStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
      [QuantitySpecifications("12 mm")]
      public Quantity ULBrace_DC_EndFlangePlateThickness
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndFlangePlateThickness;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_EndFlangePlateThickness == value)
            return;
          this.mConnection.ULBrace_DC_EndFlangePlateThickness = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(441)]
      public bool IsVisibleULBrace_DC_EndFlangePlateThickness
      {
        get
        {
          return this.mConnection.IsActive(441);
        }
      }

      /// <summary>
      /// Uses the same label as ULBrace_DC_EndTeeConnectorMaterial at ID 438 but stores its value
      /// in its own member of the connection.
      /// </summary>
      [PropertyAttribute(442, "LABEL_CAR_0000001A", typeof (NZSStrings), OrderIndex = 11, Html = "MaterialAS-NZS", IsLeading = false)]
      public string ULBrace_DC_EndPlateMaterial
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndPlateMaterial;
        }
        set
        {
          if (!(this.mConnection.ULBrace_DC_EndPlateMaterial != value))
            return;
          this.mConnection.ULBrace_DC_EndPlateMaterial = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(442)]
      public bool IsVisibleULBrace_DC_EndPlateMaterial
      {
        get
        {
          return this.mConnection.IsActive(442);
        }
      }

      [PropertyAttribute(443, "LABEL_SER_0000002E", typeof (NZSStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
      [QuantitySpecifications("10 mm")]
      public Quantity ULBrace_DC_EndPlateThickness
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndPlateThickness;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_EndPlateThickness == value)
            return;
          this.mConnection.ULBrace_DC_EndPlateThickness = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(443)]
      public bool IsVisibleULBrace_DC_EndPlateThickness
      {
        get
        {
          return this.mConnection.IsActive(443);
        }
      }

      /// <summary>
      /// Stores a PlateComponentType through an int like the other enum fields. Its key list is the
      /// same as the one for ID 448, but the two IDs write to different connection members.
      /// </summary>
      [PropertyAttribute(444, "LABEL_CAR_000000A7", typeof (NZSStrings), OrderIndex = 13, Html = "PlateComponentType", IsLeading = false)]
      public int ULPlateType
      {
        get
        {
          return System.Convert.ToInt32(this.mConnection.ULPlateType);
        }
        set
        {
          if ((PlateComponentType) value == this.mConnection.ULPlateType)
            return;
          this.mConnection.ULPlateType = (PlateComponentType) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Keys 0 and 1 map straight to PlateComponentType values through the setter's cast. For
      /// example, picking the second row stores (PlateComponentType)1.
      /// </summary>
      [PropertyValues(444)]
      public DisplayedKeyValuePair<int>[] ULPlateTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[2]
          {
            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
          };
        }
      }

      [PropertyVisible(444)]
      public bool IsVisibleULPlateType
      {
        get
        {
          return this.mConnection.IsActive(444);
        }
      }

      /// <summary>
      /// A string material value for the cover plates, held apart from the end-plate and tee
      /// materials above.
      /// </summary>
      [PropertyAttribute(445, "LABEL_JOA_00000003", typeof (NZSStrings), OrderIndex = 14, Html = "MaterialAS-NZS", IsLeading = false)]
      public string ULBrace_DC_CoverPlatesMaterial
      {
        get
        {
          return this.mConnection.ULBrace_DC_CoverPlatesMaterial;
        }
        set
        {
          if (!(this.mConnection.ULBrace_DC_CoverPlatesMaterial != value))
            return;
          this.mConnection.ULBrace_DC_CoverPlatesMaterial = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(445)]
      public bool IsVisibleULBrace_DC_CoverPlatesMaterial
      {
        get
        {
          return this.mConnection.IsActive(445);
        }
      }

      /// <summary>
      /// A Quantity gap kept in its own member. Zero or negative input is written through as given,
      /// since the setter only checks for equality.
      /// </summary>
      [PropertyAttribute(446, "LABEL_JOA_00000004", typeof (NZSStrings), OrderIndex = 15, Html = "WebCoverPlateSplicesNZS", IsLeading = false)]
      [QuantitySpecifications("10 mm")]
      public Quantity ULBrace_DC_CoverPlatesSpliceGap
      {
        get
        {
          return this.mConnection.ULBrace_DC_CoverPlatesSpliceGap;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_CoverPlatesSpliceGap == value)
            return;
          this.mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(446)]
      public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap
      {
        get
        {
          return this.mConnection.IsActive(446);
        }
      }

      [PropertyAttribute(447, "LABEL_JOA_0000001E", typeof (NZSStrings), OrderIndex = 16, Html = "WebCoverPlateSplicesNZS", IsLeading = false)]
      [QuantitySpecifications("10 mm")]
      public Quantity ULBrace_DC_CoverPlatesThickness
      {
        get
        {
          return this.mConnection.ULBrace_DC_CoverPlatesThickness;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_CoverPlatesThickness == value)
            return;
          this.mConnection.ULBrace_DC_CoverPlatesThickness = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(447)]
      public bool IsVisibleULBrace_DC_CoverPlatesThickness
      {
        get
        {
          return this.mConnection.IsActive(447);
        }
      }

      /// <summary>
      /// A second PlateComponentType field, backed by ULBrace_DC_CoverPlatesComponentType and not
      /// by ULPlateType.
      /// </summary>
      [PropertyAttribute(448, "LABEL_JOA_00000006", typeof (NZSStrings), OrderIndex = 17, Html = "PlateComponentType", IsLeading = false)]
      public int ULBrace_DC_CoverPlatesComponentType
      {
        get
        {
          return System.Convert.ToInt32(this.mConnection.ULBrace_DC_CoverPlatesComponentType);
        }
        set
        {
          if ((PlateComponentType) value == this.mConnection.ULBrace_DC_CoverPlatesComponentType)
            return;
          this.mConnection.ULBrace_DC_CoverPlatesComponentType = (PlateComponentType) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Builds the same two keys and display strings as ULPlateTypeList. A new array is made on
      /// each read.
      /// </summary>
      [PropertyValues(448)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_CoverPlatesComponentTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[2]
          {
            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
          };
        }
      }

      [PropertyVisible(448)]
      public bool IsVisibleULBrace_DC_CoverPlatesComponentType
      {
        get
        {
          return this.mConnection.IsActive(448);
        }
      }

      /// <summary>
      /// The end weld is chosen as a string. Its size and type are kept as separate members at IDs
      /// 450 and 451.
      /// </summary>
      [PropertyAttribute(449, "LABEL_CAR_00000076", typeof (NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
      public string ULBrace_DC_EndWeld
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndWeld;
        }
        set
        {
          if (!(this.mConnection.ULBrace_DC_EndWeld != value))
            return;
          this.mConnection.ULBrace_DC_EndWeld = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(449)]
      public bool IsVisibleULBrace_DC_EndWeld
      {
        get
        {
          return this.mConnection.IsActive(449);
        }
      }

      /// <summary>
      /// A Quantity field that is passed through to the connection unchanged. The setter tests only
      /// for equality and does not check the range.
      /// </summary>
      [PropertyAttribute(450, "LABEL_SER_00000050", typeof (NZSStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
      [QuantitySpecifications("6 mm")]
      public Quantity ULBrace_DC_EndWeldSize
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndWeldSize;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_EndWeldSize == value)
            return;
          this.mConnection.ULBrace_DC_EndWeldSize = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(450)]
      public bool IsVisibleULBrace_DC_EndWeldSize
      {
        get
        {
          return this.mConnection.IsActive(450);
        }
      }

      /// <summary>
      /// The connection stores a WeldTypeDraw, and the editor sees 0 or 1 from the list below. The
      /// getter converts with Convert.ToInt32 and the setter casts back.
      /// </summary>
      [PropertyAttribute(451, "LABEL_JOA_00000007", typeof (NZSStrings), OrderIndex = 20, Html = "FilletWeldsAS", IsLeading = false)]
      public int ULBrace_DC_EndWeldType
      {
        get
        {
          return System.Convert.ToInt32(this.mConnection.ULBrace_DC_EndWeldType);
        }
        set
        {
          if ((WeldTypeDraw) value == this.mConnection.ULBrace_DC_EndWeldType)
            return;
          this.mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw) value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Two options, with keys 0 and 1.
      /// </summary>
      [PropertyValues(451)]
      public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[2]
          {
            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030)
          };
        }
      }

      [PropertyVisible(451)]
      public bool IsVisibleULBrace_DC_EndWeldType
      {
        get
        {
          return this.mConnection.IsActive(451);
        }
      }

      /// <summary>
      /// A Quantity field kept as its own connection member, apart from ULBrace_DC_EndWeldSize at
      /// ID 450.
      /// </summary>
      [PropertyAttribute(452, "LABEL_SER_00000051", typeof (NZSStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
      [QuantitySpecifications("8 mm")]
      public Quantity ULBrace_DC_EndTeeStemFlangeWeldSize
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize == value)
            return;
          this.mConnection.ULBrace_DC_EndTeeStemFlangeWeldSize = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(452)]
      public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldSize
      {
        get
        {
          return this.mConnection.IsActive(452);
        }
      }

      /// <summary>
      /// A Quantity field handled like the others: an equal value is skipped, and any other value
      /// is written and then notified.
      /// </summary>
      [PropertyAttribute(453, "LABEL_SER_00000052", typeof (NZSStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
      [QuantitySpecifications("5 mm")]
      public Quantity ULBrace_DC_EndPlateBraceWeldClearance
      {
        get
        {
          return this.mConnection.ULBrace_DC_EndPlateBraceWeldClearance;
        }
        set
        {
          if (this.mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value)
            return;
          this.mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(453)]
      public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance
      {
        get
        {
          return this.mConnection.IsActive(453);
        }
      }

      /// <summary>
      /// A boolean flag with the same guard-write-notify pattern. Setting it to its current value
      /// raises nothing.
      /// </summary>
      [PropertyAttribute(454, "LABEL_SER_00000053", typeof (NZSStrings), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
      public bool ULWeldReturn
      {
        get
        {
          return this.mConnection.ULWeldReturn;
        }
        set
        {
          if (this.mConnection.ULWeldReturn == value)
            return;
          this.mConnection.ULWeldReturn = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(454)]
      public bool IsVisibleULWeldReturn
      {
        get
        {
          return this.mConnection.IsActive(454);
        }
      }

      /// <summary>
      /// A length stored through ULBraceDirectlyBoltedEndPlateSlottedWeldLength. Only IsActive(455)
      /// decides whether the field is shown.
      /// </summary>
      [PropertyAttribute(455, "LABEL_SER_00000054", typeof (NZSStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
      [QuantitySpecifications("100 mm")]
      public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
      {
        get
        {
          return this.mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
        }
        set
        {
          if (this.mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
            return;
          this.mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(455)]
      public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
      {
        get
        {
          return this.mConnection.IsActive(455);
        }
      }

      /// <summary>
      /// Uses the label LABEL_CAR_00000021, which is also used by the bolt article picker at ID
      /// 495. The ID is what tells them apart, and this field stores its text in
      /// ULBrace_DC_Bolts_bolt.
      /// </summary>
      [PropertyAttribute(456, "LABEL_CAR_00000021", typeof (NZSStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
      public string ULBrace_DC_Bolts_bolt
      {
        get
        {
          return this.mConnection.ULBrace_DC_Bolts_bolt;
        }
        set
        {
          if (!(this.mConnection.ULBrace_DC_Bolts_bolt != value))
            return;
          this.mConnection.ULBrace_DC_Bolts_bolt = value;
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// The last field of the zone, with ID 456. Its visibility comes from the connection just as
      /// it does for ID 431 at the start of the range.
      /// </summary>
      [PropertyVisible(456)]
      public bool IsVisibleULBrace_DC_Bolts_bolt
      {
        get
        {
          return this.mConnection.IsActive(456);
        }
      }
    }
  }
}
