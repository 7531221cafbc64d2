/*
 * Exposes a connection's design settings to a property editor through nested zone view models that
 * read and write an IGPlateCBB connection. Each editable property reads straight from the
 * connection, and its setter writes back only when the value differs, then calls
 * NotifyPropertiesChanged. A numeric id ties each property to its PropertyVisible member, which
 * asks the connection's IsActive with the same id, so the connection decides what is shown. String
 * fields picked from the database get their choices from ArticleCollectionFactory instances,
 * linked by id through PropertyArticleItemsValues. Zone18 also reports through IsAnyDataActive
 * whether any of its ids is active.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

#nullable disable
namespace ENConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
    {
      /// <summary>
      /// Like every PropertyVisible member in this file, this holds no state of its own and asks
      /// the connection each time, so visibility follows the connection's current settings.
      /// </summary>
      [PropertyVisible(401)]
      public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT => this.mConnection.IsActive(401);

      /// <summary>
      /// The editor sees an int rather than the SlotDirection enum, so that its value matches the
      /// int keys of the dropdown list registered under the same id 402.
      /// </summary>
      [PropertyAttribute(402, "LABEL_SCR_0000012B", typeof (ENStrings), IsLeading = false, Html = "HoleSlotAllCodes", OrderIndex = 66)]
      public int LLBrace_Splice_Bolts_bolt_VertSlot
      {
        // Convert.ToInt32 on an enum yields its underlying number, so a member whose underlying
        // value is 1 shows as list key 1.
        get => Convert.ToInt32(this.mConnection.LLBrace_Splice_Bolts_bolt_VertSlot);
        set
        {
          // The check compares underlying numbers, and it returns before any write or notification
          // when the editor sends back the current choice.
          if ((int) this.mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == value)
            return;
          // The cast does not check that the int names a defined SlotDirection member, so the
          // stored value is whatever number the editor sends, normally 0 or 1 from the list.
          this.mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection) value;
          // Notification comes after the write, so anything the editor re-reads in response,
          // including IsActive-based visibility, sees the new value.
          this.NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Only keys 0 and 1 are offered. A new array is built on each read, with labels taken from
      /// the resource strings at that moment.
      /// </summary>
      [PropertyValues(402)]
      public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[2]
      {
        new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
        new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067)
      };

      [PropertyVisible(402)]
      public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot => this.mConnection.IsActive(402);

      [PropertyAttribute(403, "LABEL_JOA_00000035", typeof (ENStrings), IsLeading = false, Html = "GussetSplices", OrderIndex = 67)]
      public bool LLBrace_Splice_Double
      {
        get => this.mConnection.LLBrace_Splice_Double;
        set
        {
          if (this.mConnection.LLBrace_Splice_Double == value)
            return;
          this.mConnection.LLBrace_Splice_Double = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(403)]
      public bool IsVisibleLLBrace_Splice_Double => this.mConnection.IsActive(403);

      [PropertyAttribute(404, "LABEL_GON_0000001D", typeof (ENStrings), IsLeading = false, Html = "ConnEccCBB", OrderIndex = 68)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity LLBrace_Splice_Ecc
      {
        get => this.mConnection.LLBrace_Splice_Ecc;
        set
        {
          if (this.mConnection.LLBrace_Splice_Ecc == value)
            return;
          this.mConnection.LLBrace_Splice_Ecc = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(404)]
      public bool IsVisibleLLBrace_Splice_Ecc => this.mConnection.IsActive(404);
    }

    /// <summary>
    /// The range 0 to 7 covers the OrderIndex values 0 through 7 of the eight properties with ids
    /// 405 to 412, so all of them fall inside this one group.
    /// </summary>
    [PropertyGroup("LABEL_SCR_00000087", typeof (ENStrings), orderStartIndex: 0, orderEndIndex: 7)]
    private class GPlateCBB_VM_Zone18 : RegionZoneViewModel
    {
      private readonly IGPlateCBB mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Each article-backed field has its own factory, created once in the constructor and reused
      /// for every dropdown request.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_GussetPlate_Material;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRColCnx_DW_BP_welds_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;

      public GPlateCBB_VM_Zone18(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        this.mConnection = Connection;
        this.mDatabase = Database;
        // The predicate looks up each candidate in the Materials list through the TArticleList
        // indexer and keeps only those whose MaterialType is FE_BS_M_S, so this dropdown is
        // narrower than the full material list.
        this.mArticleFactoryLRBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(this.mDatabase.Materials, Item => ((TArticleList<Material, MaterialFilter>)this.mDatabase.Materials)[Item].MaterialType == MaterialTypes.FE_BS_M_S);
        // No predicate is given here, unlike the material factory, so no MaterialType-style check
        // is attached to the weld choices.
        this.mArticleFactoryLRColCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
        // This is a second factory over the same Welds source, kept apart so the field with id 411
        // has its own collection source distinct from that of id 409.
        this.mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(this.mDatabase.Welds, null);
      }

      public override bool IsAnyDataActive()
      {
        // These IDs must match the PropertyAttribute IDs 405 to 412 in this zone. If a field is
        // added without its id here, the group may stay hidden when that field is the only active
        // one.
        foreach (int BlockId in new int[8]
        {
          405,
          406,
          407,
          408,
          409,
          410,
          411,
          412
        })
        {
          // The loop stops at the first active id, so the result is true as soon as one field in
          // the zone can be shown.
          if (this.mConnection.IsActive(BlockId))
            return true;
        }
        // This is reached only after all eight ids have reported inactive.
        return false;
      }

      [PropertyAttribute(405, "LABEL_SCR_000001AA", typeof (ENStrings), IsLeading = false, Html = "GussetEN", OrderIndex = 0)]
      [QuantitySpecifications("20 mm")]
      public Quantity LRBrace_GussetPlate_t
      {
        // The getter returns the connection's current Quantity, so the editor always shows stored
        // state and not a cached copy.
        get => this.mConnection.LRBrace_GussetPlate_t;
        set
        {
          if (this.mConnection.LRBrace_GussetPlate_t == value)
            return;
          this.mConnection.LRBrace_GussetPlate_t = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(405)]
      public bool IsVisibleLRBrace_GussetPlate_t => this.mConnection.IsActive(405);

      [PropertyAttribute(406, "LABEL_SCR_00000049", typeof (ENStrings), IsLeading = false, Html = "MaterialEN", OrderIndex = 1)]
      public string LRBrace_GussetPlate_Material
      {
        // The material is held as a plain string name; nothing here checks it against the filtered
        // list the dropdown offers.
        get => this.mConnection.LRBrace_GussetPlate_Material;
        set
        {
          // String == is an ordinal comparison, so a value that differs only in letter case counts
          // as a change and is written.
          if (this.mConnection.LRBrace_GussetPlate_Material == value)
            return;
          this.mConnection.LRBrace_GussetPlate_Material = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(406)]
      public bool IsVisibleLRBrace_GussetPlate_Material => this.mConnection.IsActive(406);

      /// <summary>
      /// A null Criteria gets the unrestricted collection, and a length of one passes Criteria[0].
      /// A length of two or more passes only the first two entries, so {"a","b","c"} uses "a" and
      /// "b". An empty non-null array still reaches Criteria[0] and throws
      /// IndexOutOfRangeException.
      /// </summary>
      [PropertyArticleItemsValues(406, "LABEL_SCR_0000008B", typeof (ENStrings))]
      public NameImagePair[] LRBrace_GussetPlate_MaterialArticleContent(string[] Criteria) => Criteria == null ? this.mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection() : (Criteria.Length <= 1 ? this.mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0]) : this.mArticleFactoryLRBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]));

      [PropertyAttribute(407, "LABEL_SCR_000001AB", typeof (ENStrings), IsLeading = false, Html = "GussetEN", OrderIndex = 2)]
      [QuantitySpecifications("400 mm")]
      public Quantity LRBrace_GussetPlate_VerLength
      {
        // The vertical and horizontal lengths are separate connection values; setting one does not
        // touch the other.
        get => this.mConnection.LRBrace_GussetPlate_VerLength;
        set
        {
          if (this.mConnection.LRBrace_GussetPlate_VerLength == value)
            return;
          this.mConnection.LRBrace_GussetPlate_VerLength = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(407)]
      public bool IsVisibleLRBrace_GussetPlate_VerLength => this.mConnection.IsActive(407);

      [PropertyAttribute(408, "LABEL_SCR_000001AC", typeof (ENStrings), IsLeading = false, Html = "GussetEN", OrderIndex = 3)]
      [QuantitySpecifications("400 mm")]
      public Quantity LRBrace_GussetPlate_HorLength
      {
        get => this.mConnection.LRBrace_GussetPlate_HorLength;
        set
        {
          if (this.mConnection.LRBrace_GussetPlate_HorLength == value)
            return;
          this.mConnection.LRBrace_GussetPlate_HorLength = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(408)]
      public bool IsVisibleLRBrace_GussetPlate_HorLength => this.mConnection.IsActive(408);

      [PropertyAttribute(409, "LABEL_SCR_000001AD", typeof (ENStrings), IsLeading = false, Html = "FilletWeldEN", OrderIndex = 4)]
      public string LRColCnx_DW_BP_welds_Weld
      {
        // The weld is held by name as a string, and the factory at id 409 supplies the choices.
        get => this.mConnection.LRColCnx_DW_BP_welds_Weld;
        set
        {
          if (this.mConnection.LRColCnx_DW_BP_welds_Weld == value)
            return;
          this.mConnection.LRColCnx_DW_BP_welds_Weld = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(409)]
      public bool IsVisibleLRColCnx_DW_BP_welds_Weld => this.mConnection.IsActive(409);

      [PropertyAttribute(410, "LABEL_SCR_000001AE", typeof (ENStrings), IsLeading = false, Html = "FilletWeldEN", OrderIndex = 5)]
      [QuantitySpecifications("6 mm")]
      public Quantity LRColCnx_DW_BP_welds_Weld_Size
      {
        // The size is stored apart from the weld name, so choosing a different weld article leaves
        // this Quantity as it was.
        get => this.mConnection.LRColCnx_DW_BP_welds_Weld_Size;
        set
        {
          if (this.mConnection.LRColCnx_DW_BP_welds_Weld_Size == value)
            return;
          this.mConnection.LRColCnx_DW_BP_welds_Weld_Size = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(410)]
      public bool IsVisibleLRColCnx_DW_BP_welds_Weld_Size => this.mConnection.IsActive(410);

      [PropertyAttribute(411, "LABEL_SCR_0000014E", typeof (ENStrings), IsLeading = false, Html = "FilletWeldEN", OrderIndex = 6)]
      public string LRBeamCnx_DW_BP_welds_Weld
      {
        // This mirrors the field with id 409 but reads and writes a distinct connection value,
        // with its own factory at id 411.
        get => this.mConnection.LRBeamCnx_DW_BP_welds_Weld;
        set
        {
          if (this.mConnection.LRBeamCnx_DW_BP_welds_Weld == value)
            return;
          this.mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(411)]
      public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld => this.mConnection.IsActive(411);

      [PropertyAttribute(412, "LABEL_SCR_000001AF", typeof (ENStrings), IsLeading = false, Html = "FilletWeldEN", OrderIndex = 7)]
      [QuantitySpecifications("6 mm")]
      public Quantity LRBeamCnx_DW_BP_welds_Weld_Size
      {
        get => this.mConnection.LRBeamCnx_DW_BP_welds_Weld_Size;
        set
        {
          if (this.mConnection.LRBeamCnx_DW_BP_welds_Weld_Size == value)
            return;
          this.mConnection.LRBeamCnx_DW_BP_welds_Weld_Size = value;
          this.NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(412)]
      public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_Size => this.mConnection.IsActive(412);

      /// <summary>
      /// The dispatch on Criteria matches the material dropdown: null, one element, or the first
      /// two elements, and an empty array throws the same way.
      /// </summary>
      [PropertyArticleItemsValues(409, "LABEL_SCR_00000091", typeof (ENStrings))]
      public NameImagePair[] LRColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria) => Criteria == null ? this.mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection() : (Criteria.Length <= 1 ? this.mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : this.mArticleFactoryLRColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));

      /// <summary>
      /// The label resource is shared with the id 409 dropdown, but the collection comes from the
      /// separate factory made for id 411.
      /// </summary>
      [PropertyArticleItemsValues(411, "LABEL_SCR_00000091", typeof (ENStrings))]
      public NameImagePair[] LRBeamCnx_DW_BP_welds_WeldArticleContent(string[] Criteria) => Criteria == null ? this.mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection() : (Criteria.Length <= 1 ? this.mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]) : this.mArticleFactoryLRBeamCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]));
    }

    [PropertyGroup("LABEL_SCR_00000087", typeof (ENStrings), orderStartIndex: 0, orderEndIndex: 43)]
    [PropertyGroup("LABEL_JOA_00000036", typeof (ENStrings), orderStartIndex: 44, orderEndIndex: 55)]
    [PropertyGroup("LABEL_JOA_00000037", typeof (ENStrings), orderStartIndex: 56, orderEndIndex: 68)]
    private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
    {
      /// <summary>
      /// Like Zone18, this zone keeps the connection and database as readonly references and holds
      /// one ArticleCollectionFactory per database-backed field. Its three PropertyGroup ranges, 0
      /// to 43, 44 to 55 and 56 to 68, split its properties by OrderIndex into three editor groups.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      private readonly IConnectionDatabase mDatabase;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_DC_EndTeeSection;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_EndPlateMaterial;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_CoverPlatesMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_EndWeld;
      /// <summary>
      /// Bolt choices come from their own factory type, separate from the material, section and
      /// weld factories.
      /// </summary>
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_DC_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_DC_TieRod_PlateMaterial;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_TieRod_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBrace_DC_Weld;
      /// <summary>
      /// Angle choices come from a Section factory, not a Material one; the angle's material has
      /// its own factory on the next field.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Claw_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Claw_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Claw_Bolts_bolt;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Splice_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBrace_Splice_Bolts_bolt;
    }
  }
}
