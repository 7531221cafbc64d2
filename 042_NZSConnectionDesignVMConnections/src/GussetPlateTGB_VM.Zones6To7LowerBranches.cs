/*
 * Two view models present the lower-left and lower brace branches of a gusset plate connection as
 * editable fields in a property editor. Each field reads from and writes through to the shared
 * IGussetPlateTGB object. A setter writes only when the value differs, then calls
 * NotifyPropertiesChanged. Each field's shown/hidden state, and whether the zone has any data at
 * all, are asked of the connection's IsActive by numeric ID. The same IDs tie each field to its
 * visibility property, its drop-down list and its section or material pick list.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFrameworkVM.Database;

namespace NZSConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    partial class GussetPlateTGB_VM_Zone6 : RegionZoneViewModel
    {
      /// <summary>
      /// Stores the connection and database, then builds the two pick-list factories. Sections pass
      /// only if their Shape is C, CF, L, LF, PipeShape, SquarePipeShape, PipeUnKnown or
      /// SlottedTube. Materials pass only if their MaterialType is Steel.
      /// </summary>
      public GussetPlateTGB_VM_Zone6(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        this.mConnection = Connection;
        this.mDatabase = Database;
        // The filter gets an item name and looks it up again in mDatabase.Sections for each
        // comparison. The shape is read when the factory applies the filter, not when the factory
        // is built.
        this.mArticleFactoryLLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (string Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.C || this.mDatabase.Sections[Item].Shape == SectionShapes.CF || this.mDatabase.Sections[Item].Shape == SectionShapes.L || this.mDatabase.Sections[Item].Shape == SectionShapes.LF || this.mDatabase.Sections[Item].Shape == SectionShapes.PipeShape || this.mDatabase.Sections[Item].Shape == SectionShapes.SquarePipeShape || this.mDatabase.Sections[Item].Shape == SectionShapes.PipeUnKnown || this.mDatabase.Sections[Item].Shape == SectionShapes.SlottedTube || this.mDatabase.Sections[Item].Shape == SectionShapes.C);
        this.mArticleFactoryLLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
      }
      /// <summary>
      /// Returns true as soon as any listed ID is active and false only when all eleven are
      /// inactive.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // These IDs must match the Property IDs 50 to 60 below. If a field is added with a new id
        // and the id is left out here, that field alone can never make the zone show.
        foreach (int nr in new int[11]
        {
          50,
          51,
          52,
          53,
          54,
          55,
          56,
          57,
          58,
          59,
          60
        })
        {
          // The early return means IDs after the first active one are never queried.
          if ((this.mConnection).IsActive(nr))
            return true;
        }
        return false;
      }
      /// <summary>
      /// ID 50 links this pick list to the LLBranch_Section field. Null criteria give the whole
      /// filtered collection. One entry filters by that entry. Two or more filter by the first two
      /// only.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(50, "LABEL_CAR_00000039", typeof (NZSStrings))]
      public NameImagePair[] LLBranch_SectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return this.mArticleFactoryLLBranch_Section.CreateCollection();
        // Example: {"a"} calls CreateCollection("a"), and {"a", "b", "c"} calls
        // CreateCollection("a", "b"), so "c" is ignored.
        return Criteria.Length <= 1 ? this.mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0]) : this.mArticleFactoryLLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Same criteria handling as the section list, but over the steel-only material factory, and
      /// linked to field 51.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(51, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] LLBranch_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return this.mArticleFactoryLLBranch_Material.CreateCollection();
        return Criteria.Length <= 1 ? this.mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0]) : this.mArticleFactoryLLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Each field pairs a Property attribute with a PropertyVisible property carrying the same
      /// ID. The label key, OrderIndex and Html values are passed to the editor as they stand.
      /// </summary>
      [Property(50, "LABEL_CAR_0000005F", typeof (NZSStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string LLBranch_Section
      {
        get
        {
          return this.mConnection.LLBranch_Section;
        }
        set
        {
          // Assigning the value already held leaves the connection untouched and raises no change
          // notice.
          if (this.mConnection.LLBranch_Section == value)
            return;
          this.mConnection.LLBranch_Section = value;
          // The notice comes after the write, so anything that re-reads the zone, including the
          // IsVisible getters, sees the new value.
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(50)]
      public bool IsVisibleLLBranch_Section
      {
        get
        {
          // Visibility is asked of the connection on every read and never cached here, so it
          // follows whatever the connection reports at that moment.
          return (this.mConnection).IsActive(50);
        }
      }
      [Property(51, "LABEL_CAR_0000001A", typeof (NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
      public string LLBranch_Material
      {
        get
        {
          return this.mConnection.LLBranch_Material;
        }
        set
        {
          if (this.mConnection.LLBranch_Material == value)
            return;
          this.mConnection.LLBranch_Material = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(51)]
      public bool IsVisibleLLBranch_Material
      {
        get
        {
          return (this.mConnection).IsActive(51);
        }
      }
      /// <summary>
      /// The double is compared with exact ==, so any value differing in the last bit counts as a
      /// change and is written.
      /// </summary>
      [Property(52, "LABEL_JOA_00000001", typeof (NZSStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double LLBranch_SlopeAngle
      {
        get
        {
          return this.mConnection.LLBranch_SlopeAngle;
        }
        set
        {
          if (this.mConnection.LLBranch_SlopeAngle == value)
            return;
          this.mConnection.LLBranch_SlopeAngle = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(52)]
      public bool IsVisibleLLBranch_SlopeAngle
      {
        get
        {
          return (this.mConnection).IsActive(52);
        }
      }
      /// <summary>
      /// The connection stores a BraceRotationAngle, and the editor works in int. The getter
      /// converts it, and the setter casts back without checking the range.
      /// </summary>
      [Property(53, "LABEL_JOA_00000002", typeof (NZSStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
      public int LLBranch_Rotation
      {
        get
        {
          return Convert.ToInt32(this.mConnection.LLBranch_Rotation);
        }
        set
        {
          // The enum is compared as its int value. If the stored rotation is 2 and the editor
          // sends 2, nothing is written or notified.
          if ((int)this.mConnection.LLBranch_Rotation == value)
            return;
          this.mConnection.LLBranch_Rotation = (BraceRotationAngle)value;
          this.NotifyPropertiesChanged();
        }
      }
      /// <summary>
      /// PropertyValues(53) supplies the choices for field 53. Each key, 0 to 4, is the int the
      /// setter casts to BraceRotationAngle. A new array is built on every read.
      /// </summary>
      [PropertyValues(53)]
      public DisplayedKeyValuePair<int>[] LLBranch_RotationList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[5]
          {
            new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_JOA_00000001),
            new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_00000010),
            new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_SER_00000011),
            new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_SER_00000012),
            new DisplayedKeyValuePair<int>(4, NZSStrings.DROPDOWN_SER_00000013)
          };
        }
      }
      [PropertyVisible(53)]
      public bool IsVisibleLLBranch_Rotation
      {
        get
        {
          return (this.mConnection).IsActive(53);
        }
      }
      /// <summary>
      /// The boolean fields use the same compare, write and notify pattern. The connection alone
      /// decides when each is shown through its ID.
      /// </summary>
      [Property(54, "LABEL_SER_00000086", typeof (NZSStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
      public bool LLBranch_OSL
      {
        get
        {
          return this.mConnection.LLBranch_OSL;
        }
        set
        {
          if (this.mConnection.LLBranch_OSL == value)
            return;
          this.mConnection.LLBranch_OSL = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(54)]
      public bool IsVisibleLLBranch_OSL
      {
        get
        {
          return (this.mConnection).IsActive(54);
        }
      }
      [Property(55, "LABEL_SER_00000087", typeof (NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
      public bool LLBranch_LSOG
      {
        get
        {
          return this.mConnection.LLBranch_LSOG;
        }
        set
        {
          if (this.mConnection.LLBranch_LSOG == value)
            return;
          this.mConnection.LLBranch_LSOG = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(55)]
      public bool IsVisibleLLBranch_LSOG
      {
        get
        {
          return (this.mConnection).IsActive(55);
        }
      }
      /// <summary>
      /// No Html value is given for this field, unlike its neighbours.
      /// </summary>
      [Property(56, "LABEL_SER_00000018", typeof (NZSStrings), OrderIndex = 6, IsLeading = true)]
      public bool LLBranch_Invert
      {
        get
        {
          return this.mConnection.LLBranch_Invert;
        }
        set
        {
          if (this.mConnection.LLBranch_Invert == value)
            return;
          this.mConnection.LLBranch_Invert = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(56)]
      public bool IsVisibleLLBranch_Invert
      {
        get
        {
          return (this.mConnection).IsActive(56);
        }
      }
      /// <summary>
      /// Fields 57 to 60 are Quantity values marked IsLeading = false, while fields 50 to 56 are
      /// IsLeading = true. The QuantitySpecifications text is passed to the editor as written.
      /// </summary>
      [Property(57, "LABEL_SER_00000088", typeof (NZSStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("200 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_OffsetWP
      {
        get
        {
          return this.mConnection.LLBranch_OffsetWP;
        }
        set
        {
          // Whether a new Quantity counts as unchanged depends on the == that Quantity defines.
          if (this.mConnection.LLBranch_OffsetWP == value)
            return;
          this.mConnection.LLBranch_OffsetWP = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(57)]
      public bool IsVisibleLLBranch_OffsetWP
      {
        get
        {
          return (this.mConnection).IsActive(57);
        }
      }
      /// <summary>
      /// Same pattern as LLBranch_OffsetWP, with ID 58 and specification "20 mm".
      /// </summary>
      [Property(58, "LABEL_SER_00000089", typeof (NZSStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_GussetPlate_Le
      {
        get
        {
          return this.mConnection.LLBranch_GussetPlate_Le;
        }
        set
        {
          if (this.mConnection.LLBranch_GussetPlate_Le == value)
            return;
          this.mConnection.LLBranch_GussetPlate_Le = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(58)]
      public bool IsVisibleLLBranch_GussetPlate_Le
      {
        get
        {
          return (this.mConnection).IsActive(58);
        }
      }
      /// <summary>
      /// Fields 59 and 60 share the Html value "TGBGusset" with field 57. They differ only in ID,
      /// label, OrderIndex and properties on the connection.
      /// </summary>
      [Property(59, "LABEL_SER_0000008A", typeof (NZSStrings), OrderIndex = 9, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_GussetPlate_LeS
      {
        get
        {
          return this.mConnection.LLBranch_GussetPlate_LeS;
        }
        set
        {
          if (this.mConnection.LLBranch_GussetPlate_LeS == value)
            return;
          this.mConnection.LLBranch_GussetPlate_LeS = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(59)]
      public bool IsVisibleLLBranch_GussetPlate_LeS
      {
        get
        {
          return (this.mConnection).IsActive(59);
        }
      }
      [Property(60, "LABEL_SER_0000008B", typeof (NZSStrings), OrderIndex = 10, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity LLBranch_GussetPlate_LeI
      {
        get
        {
          return this.mConnection.LLBranch_GussetPlate_LeI;
        }
        set
        {
          if (this.mConnection.LLBranch_GussetPlate_LeI == value)
            return;
          this.mConnection.LLBranch_GussetPlate_LeI = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(60)]
      public bool IsVisibleLLBranch_GussetPlate_LeI
      {
        get
        {
          return (this.mConnection).IsActive(60);
        }
      }
    }

    [PropertyGroupAttribute("LABEL_CAR_00000037", typeof(NZSStrings), 0, 6)]
    [PropertyGroupAttribute("LABEL_SER_00000065", typeof(NZSStrings), 7, 10)]
    partial class GussetPlateTGB_VM_Zone7 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection and database are readonly, and everything in the zone reads and writes
      /// through them. The two factories are assigned only in the constructor.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLBranch_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLBranch_Material;
      /// <summary>
      /// Builds the lower brace zone. It mirrors Zone6 field for field, with IDs 61 to 71 in place
      /// of 50 to 60. Any change to a filter or field there should be made here too.
      /// </summary>
      public GussetPlateTGB_VM_Zone7(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        this.mConnection = Connection;
        this.mDatabase = Database;
        // Same section shape filter as Zone6, so both branches accept the same section shapes.
        this.mArticleFactoryLBranch_Section = new ArticleCollectionFactory<Section, SectionFilter>(this.mDatabase.Sections, (string Item) => this.mDatabase.Sections[Item].Shape == SectionShapes.C || this.mDatabase.Sections[Item].Shape == SectionShapes.CF || this.mDatabase.Sections[Item].Shape == SectionShapes.L || this.mDatabase.Sections[Item].Shape == SectionShapes.LF || this.mDatabase.Sections[Item].Shape == SectionShapes.PipeShape || this.mDatabase.Sections[Item].Shape == SectionShapes.SquarePipeShape || this.mDatabase.Sections[Item].Shape == SectionShapes.PipeUnKnown || this.mDatabase.Sections[Item].Shape == SectionShapes.SlottedTube || this.mDatabase.Sections[Item].Shape == SectionShapes.C);
        // Steel-only material filter, matching Zone6.
        this.mArticleFactoryLBranch_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, (string Item) => this.mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
      }
      public override bool IsAnyDataActive()
      {
        // These IDs must match this zone's Property IDs. 70 and 71 are listed here, but no field
        // in this class uses them, so only the connection decides whether they count.
        foreach (int nr in new int[11]
        {
          61,
          62,
          63,
          64,
          65,
          66,
          67,
          68,
          69,
          70,
          71
        })
        {
          // Stops at the first active ID, as in Zone6.
          if ((this.mConnection).IsActive(nr))
            return true;
        }
        return false;
      }
      /// <summary>
      /// ID 61 links this list to LBranch_Section. Null, one-entry and multi-entry criteria behave
      /// as in LLBranch_SectionArticleContent.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(61, "LABEL_CAR_00000039", typeof (NZSStrings))]
      public NameImagePair[] LBranch_SectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return this.mArticleFactoryLBranch_Section.CreateCollection();
        return Criteria.Length <= 1 ? this.mArticleFactoryLBranch_Section.CreateCollection(Criteria[0]) : this.mArticleFactoryLBranch_Section.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// Linked to field 62. Only the first two criteria are used.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(62, "LABEL_CAR_0000003A", typeof (NZSStrings))]
      public NameImagePair[] LBranch_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return this.mArticleFactoryLBranch_Material.CreateCollection();
        return Criteria.Length <= 1 ? this.mArticleFactoryLBranch_Material.CreateCollection(Criteria[0]) : this.mArticleFactoryLBranch_Material.CreateCollection(Criteria[0], Criteria[1]);
      }
      /// <summary>
      /// The two group attributes on this class span 0 to 6 and 7 to 10. Those are the same ranges
      /// as the OrderIndex values of the leading fields and of the Quantity fields.
      /// </summary>
      [Property(61, "LABEL_CAR_0000005F", typeof (NZSStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string LBranch_Section
      {
        get
        {
          return this.mConnection.LBranch_Section;
        }
        set
        {
          // An equal value returns early, so no write and no change notice occur.
          if (this.mConnection.LBranch_Section == value)
            return;
          this.mConnection.LBranch_Section = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(61)]
      public bool IsVisibleLBranch_Section
      {
        get
        {
          return (this.mConnection).IsActive(61);
        }
      }
      [Property(62, "LABEL_CAR_0000001A", typeof (NZSStrings), OrderIndex = 1, Html = "MaterialAS-NZS", IsLeading = true)]
      public string LBranch_Material
      {
        get
        {
          return this.mConnection.LBranch_Material;
        }
        set
        {
          if (this.mConnection.LBranch_Material == value)
            return;
          this.mConnection.LBranch_Material = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(62)]
      public bool IsVisibleLBranch_Material
      {
        get
        {
          return (this.mConnection).IsActive(62);
        }
      }
      /// <summary>
      /// Exact double comparison, as in LLBranch_SlopeAngle.
      /// </summary>
      [Property(63, "LABEL_JOA_00000001", typeof (NZSStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double LBranch_SlopeAngle
      {
        get
        {
          return this.mConnection.LBranch_SlopeAngle;
        }
        set
        {
          if (this.mConnection.LBranch_SlopeAngle == value)
            return;
          this.mConnection.LBranch_SlopeAngle = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(63)]
      public bool IsVisibleLBranch_SlopeAngle
      {
        get
        {
          return (this.mConnection).IsActive(63);
        }
      }
      /// <summary>
      /// The int is cast straight to BraceRotationAngle. The keys in LBranch_RotationList are what
      /// map the editor's choice to an enum value.
      /// </summary>
      [Property(64, "LABEL_JOA_00000002", typeof (NZSStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
      public int LBranch_Rotation
      {
        get
        {
          return Convert.ToInt32(this.mConnection.LBranch_Rotation);
        }
        set
        {
          // Compares the stored enum as an int. If value already matches, nothing changes.
          if ((int)this.mConnection.LBranch_Rotation == value)
            return;
          this.mConnection.LBranch_Rotation = (BraceRotationAngle)value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyValues(64)]
      public DisplayedKeyValuePair<int>[] LBranch_RotationList
      {
        get
        {
          // Same five keys and strings as LLBranch_RotationList, written on one line.
          return new DisplayedKeyValuePair<int>[5]{ new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_JOA_00000001), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_00000010), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_SER_00000011), new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_SER_00000012), new DisplayedKeyValuePair<int>(4, NZSStrings.DROPDOWN_SER_00000013) };
        }
      }
      [PropertyVisible(64)]
      public bool IsVisibleLBranch_Rotation
      {
        get
        {
          return (this.mConnection).IsActive(64);
        }
      }
      /// <summary>
      /// Boolean field 65. Its visibility comes from IsActive(65).
      /// </summary>
      [Property(65, "LABEL_SER_00000086", typeof (NZSStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
      public bool LBranch_OSL
      {
        get
        {
          return this.mConnection.LBranch_OSL;
        }
        set
        {
          if (this.mConnection.LBranch_OSL == value)
            return;
          this.mConnection.LBranch_OSL = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(65)]
      public bool IsVisibleLBranch_OSL
      {
        get
        {
          return (this.mConnection).IsActive(65);
        }
      }
      [Property(66, "LABEL_SER_00000087", typeof (NZSStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
      public bool LBranch_LSOG
      {
        get
        {
          return this.mConnection.LBranch_LSOG;
        }
        set
        {
          if (this.mConnection.LBranch_LSOG == value)
            return;
          this.mConnection.LBranch_LSOG = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(66)]
      public bool IsVisibleLBranch_LSOG
      {
        get
        {
          return (this.mConnection).IsActive(66);
        }
      }
      /// <summary>
      /// Like LLBranch_Invert, this field has no Html value.
      /// </summary>
      [Property(67, "LABEL_SER_00000018", typeof (NZSStrings), OrderIndex = 6, IsLeading = true)]
      public bool LBranch_Invert
      {
        get
        {
          return this.mConnection.LBranch_Invert;
        }
        set
        {
          if (this.mConnection.LBranch_Invert == value)
            return;
          this.mConnection.LBranch_Invert = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(67)]
      public bool IsVisibleLBranch_Invert
      {
        get
        {
          return (this.mConnection).IsActive(67);
        }
      }
      /// <summary>
      /// Quantity field 68, with specification "200 mm". Its equality check uses the == that
      /// Quantity defines.
      /// </summary>
      [Property(68, "LABEL_SER_00000088", typeof (NZSStrings), OrderIndex = 7, Html = "TGBGusset", IsLeading = false)]
      [QuantitySpecifications("200 mm")]
      public Bentley.Structural.Units.Quantity LBranch_OffsetWP
      {
        get
        {
          return this.mConnection.LBranch_OffsetWP;
        }
        set
        {
          if (this.mConnection.LBranch_OffsetWP == value)
            return;
          this.mConnection.LBranch_OffsetWP = value;
          this.NotifyPropertiesChanged();
        }
      }
      [PropertyVisible(68)]
      public bool IsVisibleLBranch_OffsetWP
      {
        get
        {
          return (this.mConnection).IsActive(68);
        }
      }
      /// <summary>
      /// Quantity field 69, with specification "20 mm". It reads and writes LBranch_GussetPlate_Le
      /// on the connection.
      /// </summary>
      [Property(69, "LABEL_SER_00000089", typeof (NZSStrings), OrderIndex = 8, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("20 mm")]
      public Bentley.Structural.Units.Quantity LBranch_GussetPlate_Le
      {
        get
        {
          return this.mConnection.LBranch_GussetPlate_Le;
        }
        set
        {
          // Equal quantities return early, so the connection is written and notified only on a
          // real change.
          if (this.mConnection.LBranch_GussetPlate_Le == value)
            return;
          this.mConnection.LBranch_GussetPlate_Le = value;
          this.NotifyPropertiesChanged();
        }
      }
    }
  }
}
