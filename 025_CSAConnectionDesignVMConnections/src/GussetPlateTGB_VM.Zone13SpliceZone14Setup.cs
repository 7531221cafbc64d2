/*
 * Exposes two zones of gusset plate connection settings as view-model properties that a property
 * editor reads through attributes. In the first zone, each property reads and writes a matching
 * member on mConnection. An integer id links each property to its visibility flag, which asks
 * mConnection.IsActive whether that setting applies. Setters push a new value into mConnection and
 * then raise a change notification, so the model is always updated before listeners hear of it.
 * The second zone holds the connection and database, builds filtered article lists from the
 * database once at construction, and reports whether any of its ids 308 to 378 is active.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using CSAConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using CSA=CSAConnectionDesign.LanguageStrings.CSAStrings;

namespace CSAConnectionDesignVM.Connections
{
  public partial class GussetPlateTGB_VM : IConnectionViewModel
  {
    #region zone 13

    private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
    {
      /// <summary>
      /// The id 293 appears three times for this setting: in PropertyAttribute, in
      /// PropertyVisibleAttribute and in the IsActive call. Each property in this zone repeats that
      /// pattern, so the three copies of an id must stay equal, or the editor will pair a value
      /// with another setting's visibility.
      /// </summary>
      [PropertyAttribute(293,"LABEL_CAR_00000033",typeof(CSA),OrderIndex=56,Html="BoltsGroupAS",IsLeading=false)]
      [QuantitySpecifications("40 mm")]
      public Quantity ULBranch_Claw_Lev
      {
        get { return mConnection.ULBranch_Claw_Lev; }
        set
        {
          // The model is written and NotifyPropertiesChanged is called only when the value
          // differs. Assigning the current value again changes nothing and raises no notification.
          if (mConnection.ULBranch_Claw_Lev != value)
          {
            mConnection.ULBranch_Claw_Lev = value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// Nothing is cached. Every read asks mConnection.IsActive(293), so the flag follows the
      /// model's current state whenever the editor queries it.
      /// </summary>
      [PropertyVisibleAttribute(293)]
      public bool IsVisibleULBranch_Claw_Lev { get { return mConnection.IsActive(293); } }

      /// <summary>
      /// This setting shares its label key and Html topic with the splice eccentricity at 307. The
      /// two are kept apart only by their ids, 294 and 307, so each one's visibility is decided
      /// separately.
      /// </summary>
      [PropertyAttribute(294,"LABEL_SER_00000020",typeof(CSA),OrderIndex=57,Html="ConnEccCBB",IsLeading=false)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity ULBranch_Claw_Ecc
      {
        get { return mConnection.ULBranch_Claw_Ecc; }
        set
        {
          if (mConnection.ULBranch_Claw_Ecc != value)
          {
            mConnection.ULBranch_Claw_Ecc = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(294)]
      public bool IsVisibleULBranch_Claw_Ecc { get { return mConnection.IsActive(294); } }

      /// <summary>
      /// For strings, != compares the text by value, so typing the same material name again does
      /// not notify. A different name is stored as given, and nothing here checks it against the
      /// database.
      /// </summary>
      [PropertyAttribute(295,"LABEL_DEP_00000029",typeof(CSA),OrderIndex=58,Html="MaterialAS-NZS",IsLeading=false)]
      public string ULBranch_Splice_Material
      {
        get { return mConnection.ULBranch_Splice_Material; }
        set
        {
          if (mConnection.ULBranch_Splice_Material != value)
          {
            mConnection.ULBranch_Splice_Material = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(295)]
      public bool IsVisibleULBranch_Splice_Material { get { return mConnection.IsActive(295); } }

      /// <summary>
      /// The bolt is held by name as a string, so the guard and the store follow the same rules as
      /// the material above.
      /// </summary>
      [PropertyAttribute(296,"LABEL_DEP_00000030",typeof(CSA),OrderIndex=59,Html="BoltsAS",IsLeading=false)]
      public string ULBranch_Splice_Bolts_bolt
      {
        get { return mConnection.ULBranch_Splice_Bolts_bolt; }
        set
        {
          if (mConnection.ULBranch_Splice_Bolts_bolt != value)
          {
            mConnection.ULBranch_Splice_Bolts_bolt = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(296)]
      public bool IsVisibleULBranch_Splice_Bolts_bolt { get { return mConnection.IsActive(296); } }

      /// <summary>
      /// The column count is passed to mConnection exactly as received. This setter does not reject
      /// any int, including 0 or a negative count.
      /// </summary>
      [PropertyAttribute(297,"LABEL_SER_00000056",typeof(CSA),OrderIndex=60,Html="BoltsGroupAS",IsLeading=false)]
      public int ULBranch_Splice_Bolts_ncol
      {
        get { return mConnection.ULBranch_Splice_Bolts_ncol; }
        set
        {
          if (mConnection.ULBranch_Splice_Bolts_ncol != value)
          {
            mConnection.ULBranch_Splice_Bolts_ncol = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(297)]
      public bool IsVisibleULBranch_Splice_Bolts_ncol { get { return mConnection.IsActive(297); } }

      /// <summary>
      /// The row count works like the column count at 297: it goes straight to mConnection, with
      /// the next OrderIndex (61).
      /// </summary>
      [PropertyAttribute(298,"LABEL_SER_00000057",typeof(CSA),OrderIndex=61,Html="BoltsGroupAS",IsLeading=false)]
      public int ULBranch_Splice_Bolts_nrow
      {
        get { return mConnection.ULBranch_Splice_Bolts_nrow; }
        set
        {
          if (mConnection.ULBranch_Splice_Bolts_nrow != value)
          {
            mConnection.ULBranch_Splice_Bolts_nrow = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(298)]
      public bool IsVisibleULBranch_Splice_Bolts_nrow { get { return mConnection.IsActive(298); } }

      /// <summary>
      /// The horizontal spacing (299, OrderIndex 62) and the vertical spacing at 300 (OrderIndex
      /// 63) are independent Quantity values. Changing one does not touch the other.
      /// </summary>
      [PropertyAttribute(299,"LABEL_SER_00000058",typeof(CSA),OrderIndex=62,Html="BoltsGroupAS",IsLeading=false)]
      [QuantitySpecifications("70 mm")]
      public Quantity ULBranch_Splice_Bolts_spaH
      {
        get { return mConnection.ULBranch_Splice_Bolts_spaH; }
        set
        {
          if (mConnection.ULBranch_Splice_Bolts_spaH != value)
          {
            mConnection.ULBranch_Splice_Bolts_spaH = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(299)]
      public bool IsVisibleULBranch_Splice_Bolts_spaH { get { return mConnection.IsActive(299); } }

      [PropertyAttribute(300,"LABEL_SER_00000059",typeof(CSA),OrderIndex=63,Html="BoltsGroupAS",IsLeading=false)]
      [QuantitySpecifications("70 mm")]
      public Quantity ULBranch_Splice_Bolts_spaV
      {
        get { return mConnection.ULBranch_Splice_Bolts_spaV; }
        set
        {
          if (mConnection.ULBranch_Splice_Bolts_spaV != value)
          {
            mConnection.ULBranch_Splice_Bolts_spaV = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(300)]
      public bool IsVisibleULBranch_Splice_Bolts_spaV { get { return mConnection.IsActive(300); } }

      /// <summary>
      /// The edge distances at 301 and 302 follow the bolt spacings in OrderIndex (64, 65). Their
      /// visibility is tested separately, so one can be shown while the other is hidden.
      /// </summary>
      [PropertyAttribute(301,"LABEL_SER_0000005A",typeof(CSA),OrderIndex=64,Html="BoltsGroupAS",IsLeading=false)]
      [QuantitySpecifications("40 mm")]
      public Quantity ULBranch_Splice_Leh
      {
        get { return mConnection.ULBranch_Splice_Leh; }
        set
        {
          if (mConnection.ULBranch_Splice_Leh != value)
          {
            mConnection.ULBranch_Splice_Leh = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(301)]
      public bool IsVisibleULBranch_Splice_Leh { get { return mConnection.IsActive(301); } }

      [PropertyAttribute(302,"LABEL_SER_0000005B",typeof(CSA),OrderIndex=65,Html="BoltsGroupAS",IsLeading=false)]
      [QuantitySpecifications("40 mm")]
      public Quantity ULBranch_Splice_Lev
      {
        get { return mConnection.ULBranch_Splice_Lev; }
        set
        {
          if (mConnection.ULBranch_Splice_Lev != value)
          {
            mConnection.ULBranch_Splice_Lev = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(302)]
      public bool IsVisibleULBranch_Splice_Lev { get { return mConnection.IsActive(302); } }

      /// <summary>
      /// The plate thickness is filed under the GussetSplices help topic, not the bolt-group topic,
      /// as is the double-splice switch at 306.
      /// </summary>
      [PropertyAttribute(303,"LABEL_DEP_00000105",typeof(CSA),OrderIndex=66,Html="GussetSplices",IsLeading=false)]
      [QuantitySpecifications("10 mm")]
      public Quantity ULBranch_Splice_t
      {
        get { return mConnection.ULBranch_Splice_t; }
        set
        {
          if (mConnection.ULBranch_Splice_t != value)
          {
            mConnection.ULBranch_Splice_t = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(303)]
      public bool IsVisibleULBranch_Splice_t { get { return mConnection.IsActive(303); } }

      /// <summary>
      /// The editor works with int keys, but the model stores a HoleTypes enum. The getter turns
      /// the enum into its underlying number, and the setter casts the number back. For example,
      /// choosing the list entry keyed 2 stores (HoleTypes)2, and the getter then returns 2, so the
      /// editor shows that same entry as selected.
      /// </summary>
      [PropertyAttribute(304,"LABEL_SER_00000023",typeof(CSA),OrderIndex=67,Html="HoleSlotAllCodes",IsLeading=false)]
      public int ULBranch_Splice_Bolts_bolt_HT
      {
        get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_HT); }
        set
        {
          // The guard compares in enum terms after the cast, so choosing the entry that is already
          // stored does not notify.
          if (mConnection.ULBranch_Splice_Bolts_bolt_HT != (HoleTypes)value)
          {
            mConnection.ULBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
            NotifyPropertiesChanged();
          }
        }
      }
      /// <summary>
      /// PropertyValuesAttribute(304) ties this list to the hole-type property. Its keys 0 to 3
      /// become HoleTypes values through the cast in the setter, so each key must match the enum
      /// value it stands for. A new array is built on every read.
      /// </summary>
      [PropertyValuesAttribute(304)]
      public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_HTList
      {
        get
        {
          // The entries appear in key order. The display texts come from CSA resource strings, so
          // they follow the active language.
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, CSA.DROPDOWN_DEP_0000000C),
            new DisplayedKeyValuePair<int>(1, CSA.DROPDOWN_DEP_0000000D),
            new DisplayedKeyValuePair<int>(2, CSA.DROPDOWN_DEP_0000000E),
            new DisplayedKeyValuePair<int>(3, CSA.DROPDOWN_DEP_0000000F)
          };
        }
      }
      [PropertyVisibleAttribute(304)]
      public bool IsVisibleULBranch_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(304); } }

      /// <summary>
      /// The slot direction uses the same int-to-enum bridge as the hole type, here with
      /// SlotDirection. Its list at 305 offers only keys 0 and 1.
      /// </summary>
      [PropertyAttribute(305,"LABEL_SER_00000024",typeof(CSA),OrderIndex=68,Html="HoleSlotAllCodes",IsLeading=false)]
      public int ULBranch_Splice_Bolts_bolt_VertSlot
      {
        get { return Convert.ToInt32(mConnection.ULBranch_Splice_Bolts_bolt_VertSlot); }
        set
        {
          if (mConnection.ULBranch_Splice_Bolts_bolt_VertSlot != (SlotDirection)value)
          {
            mConnection.ULBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyValuesAttribute(305)]
      public DisplayedKeyValuePair<int>[] ULBranch_Splice_Bolts_bolt_VertSlotList
      {
        get
        {
          // Only two entries are offered. Whatever a key is cast to becomes the stored
          // SlotDirection, so the key order here must match that enum.
          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, CSA.DROPDOWN_DEP_00000068),
            new DisplayedKeyValuePair<int>(1, CSA.DROPDOWN_DEP_00000067)
          };
        }
      }
      [PropertyVisibleAttribute(305)]
      public bool IsVisibleULBranch_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(305); } }

      /// <summary>
      /// The double-splice flag is a plain bool. Its guard means that toggling it to its current
      /// state raises no notification.
      /// </summary>
      [PropertyAttribute(306,"LABEL_DEP_00000161",typeof(CSA),OrderIndex=69,Html="GussetSplices",IsLeading=false)]
      public bool ULBranch_Splice_Double
      {
        get { return mConnection.ULBranch_Splice_Double; }
        set
        {
          if (mConnection.ULBranch_Splice_Double != value)
          {
            mConnection.ULBranch_Splice_Double = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(306)]
      public bool IsVisibleULBranch_Splice_Double { get { return mConnection.IsActive(306); } }

      /// <summary>
      /// This is the second eccentricity in the zone. It uses the same label and help topic as 294
      /// but sits at the end of the ordering, at OrderIndex 70.
      /// </summary>
      [PropertyAttribute(307,"LABEL_SER_00000020",typeof(CSA),OrderIndex=70,Html="ConnEccCBB",IsLeading=false)]
      [QuantitySpecifications("0.0 mm")]
      public Quantity ULBranch_Splice_Ecc
      {
        get { return mConnection.ULBranch_Splice_Ecc; }
        set
        {
          if (mConnection.ULBranch_Splice_Ecc != value)
          {
            mConnection.ULBranch_Splice_Ecc = value;
            NotifyPropertiesChanged();
          }
        }
      }
      [PropertyVisibleAttribute(307)]
      public bool IsVisibleULBranch_Splice_Ecc { get { return mConnection.IsActive(307); } }
    }

    #endregion

    #region zone 14

    [PropertyGroup("LABEL_DEP_0000004A", typeof(CSA), 0, 45)]
    [PropertyGroup("LABEL_CAR_00000034", typeof(CSA), 46, 57)]
    [PropertyGroup("LABEL_CAR_00000035", typeof(CSA), 58, 70)]
    private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection and the database are fixed at construction. The filter lambdas below
      /// capture mDatabase, so every list they build reads from this one database.
      /// </summary>
      private readonly IGussetPlateTGB mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// One factory is kept for each selectable article in this zone. All are created in the
      /// constructor and live as long as the zone.
      /// </summary>
      ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial;
      ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLLBranch_DC_EndTeeSection;
      ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLLBranch_DC_EndPlateMaterial;
      ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLLBranch_DC_CoverPlatesMaterial;
      ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLLBranch_DC_EndWeld;
      ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLLBranch_DC_Bolts_bolt;
      ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLLBranch_DC_TieRod_PlateMaterial;
      ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLLBranch_DC_TieRod_Weld;
      ArticleCollectionFactory<Weld,WeldFilter> mArticleFactoryLLBranch_DC_Weld;
      ArticleCollectionFactory<Section,SectionFilter> mArticleFactoryLLBranch_Claw_Angle;
      ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLLBranch_Claw_Material;
      ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLLBranch_Claw_Bolts_bolt;
      ArticleCollectionFactory<Material,MaterialFilter> mArticleFactoryLLBranch_Splice_Material;
      ArticleCollectionFactory<Bolt,BoltFilter> mArticleFactoryLLBranch_Splice_Bolts_bolt;

      /// <summary>
      /// Both arguments are stored before any factory is built, because the factories immediately
      /// use mDatabase's collections. A null Database would throw a NullReferenceException here.
      /// </summary>
      public GussetPlateTGB_VM_Zone14(IGussetPlateTGB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The predicate receives an article name and looks it up in mDatabase.Materials each time
        // it is tested. Only items whose MaterialType is Steel pass, so no other material type is
        // ever offered for this connector.
        mArticleFactoryLLBranch_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // End tee sections are limited to tee shapes; a section of any other shape never
        // appears in this list.
        mArticleFactoryLLBranch_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.T);
        // The end plate and cover plate materials use the same steel-only test as the tee
        // connector material.
        mArticleFactoryLLBranch_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryLLBranch_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        // This weld factory has no predicate, so it offers every entry in mDatabase.Welds.
        mArticleFactoryLLBranch_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // The bolt list is built without a filter, so it offers every entry in mDatabase.Bolts.
        mArticleFactoryLLBranch_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        // The tie rod plate material is limited to steel in the same way, while the tie rod weld
        // and the general weld below stay unfiltered.
        mArticleFactoryLLBranch_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryLLBranch_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        mArticleFactoryLLBranch_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds);
        // The claw accepts angle sections only, unlike the end tee list above, which takes
        // tee shapes.
        mArticleFactoryLLBranch_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, (string Item) => mDatabase.Sections[Item].Shape == SectionShapes.L);
        // The claw material is steel-only. The claw bolts, like the other bolt lists, take the
        // whole bolt collection.
        mArticleFactoryLLBranch_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryLLBranch_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
        // The splice material is limited to steel, and the splice bolt list is left unfiltered,
        // just as the claw's are.
        mArticleFactoryLLBranch_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, (string Item) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);
        mArticleFactoryLLBranch_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts);
      }

      /// <summary>
      /// The result is true when at least one id from 308 to 378 is active. That is 71 ids, and the
      /// method returns false only when every one of them reports inactive. The || chain stops at
      /// the first true. For example, if only 378 is active, all 70 earlier ids are queried before
      /// the method returns true.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // Each id in this zone must be listed in this chain. An id left out of it never makes the
        // zone count as active, even when IsActive reports it as active.
        return
          mConnection.IsActive(308) ||
          mConnection.IsActive(309) ||
          mConnection.IsActive(310) ||
          mConnection.IsActive(311) ||
          mConnection.IsActive(312) ||
          mConnection.IsActive(313) ||
          mConnection.IsActive(314) ||
          mConnection.IsActive(315) ||
          mConnection.IsActive(316) ||
          mConnection.IsActive(317) ||
          mConnection.IsActive(318) ||
          mConnection.IsActive(319) ||
          mConnection.IsActive(320) ||
          mConnection.IsActive(321) ||
          mConnection.IsActive(322) ||
          mConnection.IsActive(323) ||
          mConnection.IsActive(324) ||
          mConnection.IsActive(325) ||
          mConnection.IsActive(326) ||
          mConnection.IsActive(327) ||
          mConnection.IsActive(328) ||
          mConnection.IsActive(329) ||
          mConnection.IsActive(330) ||
          mConnection.IsActive(331) ||
          mConnection.IsActive(332) ||
          mConnection.IsActive(333) ||
          mConnection.IsActive(334) ||
          mConnection.IsActive(335) ||
          mConnection.IsActive(336) ||
          mConnection.IsActive(337) ||
          mConnection.IsActive(338) ||
          mConnection.IsActive(339) ||
          mConnection.IsActive(340) ||
          mConnection.IsActive(341) ||
          mConnection.IsActive(342) ||
          mConnection.IsActive(343) ||
          mConnection.IsActive(344) ||
          mConnection.IsActive(345) ||
          mConnection.IsActive(346) ||
          mConnection.IsActive(347) ||
          mConnection.IsActive(348) ||
          mConnection.IsActive(349) ||
          mConnection.IsActive(350) ||
          mConnection.IsActive(351) ||
          mConnection.IsActive(352) ||
          mConnection.IsActive(353) ||
          mConnection.IsActive(354) ||
          mConnection.IsActive(355) ||
          mConnection.IsActive(356) ||
          mConnection.IsActive(357) ||
          mConnection.IsActive(358) ||
          mConnection.IsActive(359) ||
          mConnection.IsActive(360) ||
          mConnection.IsActive(361) ||
          mConnection.IsActive(362) ||
          mConnection.IsActive(363) ||
          mConnection.IsActive(364) ||
          mConnection.IsActive(365) ||
          mConnection.IsActive(366) ||
          mConnection.IsActive(367) ||
          mConnection.IsActive(368) ||
          mConnection.IsActive(369) ||
          mConnection.IsActive(370) ||
          mConnection.IsActive(371) ||
          mConnection.IsActive(372) ||
          mConnection.IsActive(373) ||
          mConnection.IsActive(374) ||
          mConnection.IsActive(375) ||
          mConnection.IsActive(376) ||
          mConnection.IsActive(377) ||
          mConnection.IsActive(378);
      }
    }

    #endregion
  }
}
