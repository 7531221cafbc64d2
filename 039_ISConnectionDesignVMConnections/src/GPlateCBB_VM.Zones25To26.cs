/*
 * Connects the GPlateCBB connection's design inputs to a property editor through two nested zone
 * view models. In Zone25, each property reads and writes one member of the connection and calls
 * NotifyPropertiesChanged only when the value really changes. A paired IsVisible property asks the
 * connection whether the same numeric ID is active. Enum-backed inputs are shown as ints, with
 * PropertyValues lists that pair each enum value with localized dropdown text. Zone26 keeps the
 * connection and database passed to its constructor and builds article collection factories for
 * steel materials, angle sections, bolts and welds. It also reports whether any of its IDs is
 * active.
 */
using System;
using System.Collections.Generic;
using System.Media;

using General.Core;
using General.DesktopControls.PropertyEditor;

using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;
using ISConnectionDesign.Connections;

namespace ISConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    // ---------------------------------------------------------------------------------------
    partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
    {

      /// <summary>
      /// The ID 874 links this input to the PropertyVisible check below it. OrderIndex sets its
      /// place among the zone's fields, and QuantitySpecificationsAttribute gives it a 35.0 mm
      /// specification.
      /// </summary>
      [Property(874, "LABEL_SER_000001AA", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 33, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecificationsAttribute("35.0 mm")]
      public Quantity LRColCnx_CA_SP_Lev
      {
        // The getter reads through to the connection on every call, so a value changed on the
        // connection elsewhere shows on the next read.
        get { return mConnection.LRColCnx_CA_SP_Lev; }
        set {
          // When the incoming value equals the stored one, the setter returns before
          // NotifyPropertiesChanged, so reassigning the current value raises no change
          // notification.
          if (mConnection.LRColCnx_CA_SP_Lev == value) { return; }
          // The value is stored straight on the connection.
          mConnection.LRColCnx_CA_SP_Lev = value;
          // The notification comes after the connection is updated, so any property read it
          // triggers sees the new value.
          NotifyPropertiesChanged();
        }
      } // endproperty
      /// <summary>
      /// This must use the same ID as the Property attribute above; if only one is changed, the
      /// field's visibility follows a different input.
      /// </summary>
      [PropertyVisible(874)]
      public bool IsVisibleLRColCnx_CA_SP_Lev { get { return mConnection.IsActive(874); } }


      /// <summary>
      /// Here the ID is the IGPlateCBB_Handles member cast to int rather than a literal. The
      /// PropertyVisible attribute and the IsActive call below use the same cast, so all three stay
      /// in step.
      /// </summary>
      [Property((int)IGPlateCBB_Handles.LRColCnx_CA_SP_welds_Weld, "LABEL_SER_000001E6", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 34, Html = "FilletWeldEN", IsLeading = false)]
      public string LRColCnx_CA_SP_welds_Weld
      {
        // The weld is held and returned as a string, with no lookup or conversion in the view
        // model.
        get { return mConnection.LRColCnx_CA_SP_welds_Weld; }
        set {
          if (mConnection.LRColCnx_CA_SP_welds_Weld == value) { return; }
          mConnection.LRColCnx_CA_SP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_CA_SP_welds_Weld)]
      public bool IsVisibleLRColCnx_CA_SP_welds_Weld { get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_CA_SP_welds_Weld); } }


      /// <summary>
      /// ID 876 pairs with the visibility check below it, and QuantitySpecificationsAttribute gives
      /// a 3.0 mm specification for the weld size.
      /// </summary>
      [Property(876, "LABEL_SER_00000039", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 35, Html = "FilletWeldEN", IsLeading = false)]
      [QuantitySpecificationsAttribute("3.0 mm")]
      public Quantity LRColCnx_CA_SP_welds_Weld_Size
      {
        get { return mConnection.LRColCnx_CA_SP_welds_Weld_Size; }
        set {
          if (mConnection.LRColCnx_CA_SP_welds_Weld_Size == value) { return; }
          mConnection.LRColCnx_CA_SP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(876)]
      public bool IsVisibleLRColCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(876); } }


      /// <summary>
      /// The connection stores a ConnectionTypes enum, but the editor binds an int that matches the
      /// integer keys of LRColCnx_CA_WeldedToBeamList.
      /// </summary>
      [Property(877, "LABEL_SER_000001E7", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
      public int LRColCnx_CA_WeldedToBeam
      {
        // Convert.ToInt32 on the enum yields its underlying number, the same number used as the
        // key in the dropdown list.
        get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToBeam); }
        set {
          // The comparison is done on ints so it is in the same terms as the editor's value. For
          // example, picking the Bolted key while the connection already holds Bolted returns
          // early.
          if ((int)mConnection.LRColCnx_CA_WeldedToBeam == value) { return; }
          // The int is cast straight back to ConnectionTypes.
          mConnection.LRColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      /// <summary>
      /// PropertyValues(877) attaches this list to the property with ID 877.
      /// </summary>
      [PropertyValues(877)]
      public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToBeamList { get {
        // A new two-entry array is built on every read, listing Welded first and then Bolted. Each
        // key is the enum cast to int, which matches what the getter returns.
        return new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000052),
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000053)
        };
      } } // endproperty
      [PropertyVisible(877)]
      public bool IsVisibleLRColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(877); } }


      [Property((int)IGPlateCBB_Handles.LRColCnx_CA_BP_bolts_bolt, "LABEL_SER_00000093", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 37, Html = "BoltsIS", IsLeading = false)]
      public string LRColCnx_CA_BP_bolts_bolt
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_bolt; }
        set {
          if (mConnection.LRColCnx_CA_BP_bolts_bolt == value) { return; }
          mConnection.LRColCnx_CA_BP_bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_CA_BP_bolts_bolt)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_CA_BP_bolts_bolt); } }


      /// <summary>
      /// Same int-over-enum pattern as ID 877, here for the HoleTypes enum.
      /// </summary>
      [Property(879, "LABEL_SER_00000196", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_bolt_HT
      {
        // This gives the HoleTypes member's underlying number, which is the key the four-entry
        // list below uses.
        get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_HT); }
        set {
          if ((int)mConnection.LRColCnx_CA_BP_bolts_bolt_HT == value) { return; }
          // The editor's int is cast back to HoleTypes before it is stored.
          mConnection.LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      /// <summary>
      /// PropertyValues(879) attaches this list to the hole-type property above.
      /// </summary>
      [PropertyValues(879)]
      public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList { get {
        // The array holds four entries in this order: Standard, Oversize, ShortSlot and LongSlot.
        // Each key is the HoleTypes value cast to int.
        return new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003C),
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003D),
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003E),
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_0000003F)
        };
      } } // endproperty
      [PropertyVisible(879)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(879); } }


      /// <summary>
      /// Same int-over-enum pattern, this time backed by SlotDirection.
      /// </summary>
      [Property(880, "LABEL_SER_00000197", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_bolt_VertSlot
      {
        // This gives the stored SlotDirection's number, matching a key in the two-entry list
        // below.
        get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot); }
        set {
          if ((int)mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot == value) { return; }
          // The int is cast back to SlotDirection before it is stored.
          mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyValues(880)]
      public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList { get {
        // Horizontal is listed first and Vertical second. The keys are the SlotDirection values as
        // ints.
        return new DisplayedKeyValuePair<int>[]
        {
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000056),
          new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, ISConnectionDesign.LanguageStrings.ISStrings.DROPDOWN_SER_00000057)
        };
      } } // endproperty
      [PropertyVisible(880)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(880); } }


      /// <summary>
      /// This is a plain int on the connection, so no enum conversion is needed in the getter or
      /// setter.
      /// </summary>
      [Property(881, "LABEL_SER_000001A5", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 40, Html = "BoltGroupEN", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_nrow
      {
        // The count is returned exactly as the connection holds it.
        get { return mConnection.LRColCnx_CA_BP_bolts_nrow; }
        set {
          if (mConnection.LRColCnx_CA_BP_bolts_nrow == value) { return; }
          mConnection.LRColCnx_CA_BP_bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(881)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(881); } }


      /// <summary>
      /// Same pattern as nrow, with ID 882.
      /// </summary>
      [Property(882, "LABEL_SER_000001A6", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 41, Html = "BoltGroupEN", IsLeading = false)]
      public int LRColCnx_CA_BP_bolts_ncol
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_ncol; }
        set {
          if (mConnection.LRColCnx_CA_BP_bolts_ncol == value) { return; }
          mConnection.LRColCnx_CA_BP_bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(882)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(882); } }


      /// <summary>
      /// QuantitySpecificationsAttribute gives a 70.0 mm specification; spaV below uses the same
      /// figure.
      /// </summary>
      [Property(883, "LABEL_SER_000001A7", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 42, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecificationsAttribute("70.0 mm")]
      public Quantity LRColCnx_CA_BP_bolts_spaH
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_spaH; }
        set {
          if (mConnection.LRColCnx_CA_BP_bolts_spaH == value) { return; }
          mConnection.LRColCnx_CA_BP_bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(883)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(883); } }


      [Property(884, "LABEL_SER_000001A8", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 43, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecificationsAttribute("70.0 mm")]
      public Quantity LRColCnx_CA_BP_bolts_spaV
      {
        get { return mConnection.LRColCnx_CA_BP_bolts_spaV; }
        set {
          if (mConnection.LRColCnx_CA_BP_bolts_spaV == value) { return; }
          mConnection.LRColCnx_CA_BP_bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(884)]
      public bool IsVisibleLRColCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(884); } }


      /// <summary>
      /// ID 885 pairs with the visibility check below it; the specification is 35.0 mm.
      /// </summary>
      [Property(885, "LABEL_SER_000001AC", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 44, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecificationsAttribute("35.0 mm")]
      public Quantity LRColCnx_CA_BP_Leh
      {
        get { return mConnection.LRColCnx_CA_BP_Leh; }
        set {
          if (mConnection.LRColCnx_CA_BP_Leh == value) { return; }
          mConnection.LRColCnx_CA_BP_Leh = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(885)]
      public bool IsVisibleLRColCnx_CA_BP_Leh { get { return mConnection.IsActive(885); } }


      /// <summary>
      /// This reuses the label key of the SP Lev input (LABEL_SER_000001AA) but has its own ID,
      /// 886.
      /// </summary>
      [Property(886, "LABEL_SER_000001AA", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 45, Html = "BoltGroupEN", IsLeading = false)]
      [QuantitySpecificationsAttribute("35.0 mm")]
      public Quantity LRColCnx_CA_BP_Lev
      {
        get { return mConnection.LRColCnx_CA_BP_Lev; }
        set {
          if (mConnection.LRColCnx_CA_BP_Lev == value) { return; }
          mConnection.LRColCnx_CA_BP_Lev = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(886)]
      public bool IsVisibleLRColCnx_CA_BP_Lev { get { return mConnection.IsActive(886); } }


      /// <summary>
      /// ID taken from IGPlateCBB_Handles, in the same way as the SP weld string property.
      /// </summary>
      [Property((int)IGPlateCBB_Handles.LRColCnx_CA_BP_welds_Weld, "LABEL_SER_000001E6", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 46, Html = "FilletWeldEN", IsLeading = false)]
      public string LRColCnx_CA_BP_welds_Weld
      {
        get { return mConnection.LRColCnx_CA_BP_welds_Weld; }
        set {
          if (mConnection.LRColCnx_CA_BP_welds_Weld == value) { return; }
          mConnection.LRColCnx_CA_BP_welds_Weld = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible((int)IGPlateCBB_Handles.LRColCnx_CA_BP_welds_Weld)]
      public bool IsVisibleLRColCnx_CA_BP_welds_Weld { get { return mConnection.IsActive((int)IGPlateCBB_Handles.LRColCnx_CA_BP_welds_Weld); } }


      /// <summary>
      /// ID 888 pairs with the visibility check below it; the specification is 3.0 mm.
      /// </summary>
      [Property(888, "LABEL_SER_00000039", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 47, Html = "FilletWeldEN", IsLeading = false)]
      [QuantitySpecificationsAttribute("3.0 mm")]
      public Quantity LRColCnx_CA_BP_welds_Weld_Size
      {
        get { return mConnection.LRColCnx_CA_BP_welds_Weld_Size; }
        set {
          if (mConnection.LRColCnx_CA_BP_welds_Weld_Size == value) { return; }
          mConnection.LRColCnx_CA_BP_welds_Weld_Size = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(888)]
      public bool IsVisibleLRColCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(888); } }


      /// <summary>
      /// ID 889 is the last one in this zone and uses a 200.0 mm specification with the LengthCnx
      /// help page.
      /// </summary>
      [Property(889, "LABEL_SER_000001AE", typeof(ISConnectionDesign.LanguageStrings.ISStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
      [QuantitySpecificationsAttribute("200.0 mm")]
      public Quantity LRColCnx_CA_SP_L
      {
        get { return mConnection.LRColCnx_CA_SP_L; }
        set {
          if (mConnection.LRColCnx_CA_SP_L == value) { return; }
          mConnection.LRColCnx_CA_SP_L = value;
          NotifyPropertiesChanged();
        }
      } // endproperty
      [PropertyVisible(889)]
      public bool IsVisibleLRColCnx_CA_SP_L { get { return mConnection.IsActive(889); } }


    } // endclass


    // ---------------------------------------------------------------------------------------
    [PropertyGroup("LABEL_SER_000000CC", typeof(ISConnectionDesign.LanguageStrings.ISStrings), 0, 1)]
    [PropertyGroup("LABEL_SER_0000016D", typeof(ISConnectionDesign.LanguageStrings.ISStrings), 2, 16)]
    [PropertyGroup("LABEL_SER_000001F8", typeof(ISConnectionDesign.LanguageStrings.ISStrings), 17, 18)]
    [PropertyGroup("LABEL_SER_000001F0", typeof(ISConnectionDesign.LanguageStrings.ISStrings), 19, 22)]
    [PropertyGroup("LABEL_SER_000000A8", typeof(ISConnectionDesign.LanguageStrings.ISStrings), 23, 35)]
    [PropertyGroup("LABEL_SER_000001F9", typeof(ISConnectionDesign.LanguageStrings.ISStrings), 36, 48)]
    partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
    {

      /// <summary>
      /// This is assigned once in the constructor. IsAnyDataActive queries it for every key.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      /// <summary>
      /// The database supplies the collections and the name-indexed lookups that the factories and
      /// their predicates read.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      // Article Collection Factories

      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_SP_Material;
      /// <summary>
      /// Like the weld and other bolt factories, this one gets null as its second argument, where
      /// the material and angle factories get a predicate.
      /// </summary>
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_SP_SP_welds_Weld;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_DW_BP_welds_Weld;
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBeamCnx_CA_Angle;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBeamCnx_CA_Material;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_SP_welds_Weld;
      private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt;
      private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLRBeamCnx_CA_BP_welds_Weld;


      /// <summary>
      /// The constructor stores both arguments and then builds one factory for each article-backed
      /// input.
      /// </summary>
      public GPlateCBB_VM_Zone26(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        // mDatabase has to be assigned before the factory lines, because building each factory
        // reads one of mDatabase's collections.
        mDatabase = Database;
        // Article Factory List Creation

        mArticleFactoryLRBeamCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          (string Item) => { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });

        // The whole Bolts collection is passed in, with null in place of a predicate.
        mArticleFactoryLRBeamCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

        mArticleFactoryLRBeamCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

        mArticleFactoryLRBeamCnx_DW_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

        // The predicate looks up each item name in mDatabase.Sections and keeps it when its Shape
        // is ACUTE_ANGLE or RIGHT_ANGLE, so other section shapes are left out of the angle list.
        mArticleFactoryLRBeamCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, 
          (string Item) => { return (mDatabase.Sections[Item].Shape == SectionShapes.ACUTE_ANGLE) || 
                                                     (mDatabase.Sections[Item].Shape == SectionShapes.RIGHT_ANGLE); });

        // This uses the same steel-only predicate as the SP material factory. The lambda reads
        // mDatabase each time it is called.
        mArticleFactoryLRBeamCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials,
          (string Item) => { return (mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel); });

        // Like the SP bolt factory, this one has no predicate.
        mArticleFactoryLRBeamCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

        // Welds collection, null second argument.
        mArticleFactoryLRBeamCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

        // Bolts collection, null second argument.
        mArticleFactoryLRBeamCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

        // This is the last of the factories; it reads Welds with a null second argument.
        mArticleFactoryLRBeamCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);
      } // endconstructor

      /// <summary>
      /// The method is a linear scan over 49 IDs that stops at the first active one. When nothing
      /// is active it makes all 49 IsActive calls before returning false.
      /// </summary>
      public override bool IsAnyDataActive() {
        // Keys 890 to 938 are the property IDs of this zone; the zone counts as active if any one
        // of them is. Add the id here when a property is added to the zone, or the zone can be
        // hidden while that property is active.
        int[] Keys = new int[]{890 ,891 ,892 ,893 ,894 ,895 ,896 ,897 ,898 ,899
          ,900 ,901 ,902 ,903 ,904 ,905 ,906 ,907 ,908 ,909
          ,910 ,911 ,912 ,913 ,914 ,915 ,916 ,917 ,918 ,919
          ,920 ,921 ,922 ,923 ,924 ,925 ,926 ,927 ,928 ,929
          ,930 ,931 ,932 ,933 ,934 ,935 ,936 ,937 ,938
        };
        // Returning early on the first hit means the order of the keys only affects how many calls
        // are made, not the result.
        foreach(int Key in Keys) { if (mConnection.IsActive(Key)) { return true; } }
        // The method gets here only when every key from 890 to 938 is inactive.
        return false;
      } // endmethod


      /// <summary>
      /// ID 893 is one of the zone's keys, so this article list is tied to an input that
      /// IsAnyDataActive also checks.
      /// </summary>
      [PropertyArticleItemsValues(893, "LABEL_SER_00000062", typeof(ISConnectionDesign.LanguageStrings.ISStrings))]
      public NameImagePair[] LRBeamCnx_SP_MaterialArticleContent(string[] Criteria)
      {
        // A null criteria array leads to the no-argument CreateCollection overload.
        if (Criteria == null) { return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(); }
        // With a single criterion, only that first element is passed to the one-argument overload.
        if (Criteria.Length <= 1) { return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0]); }
        // Only the first two criteria are passed, so any further elements in the array have no
        // effect on the collection.
        return mArticleFactoryLRBeamCnx_SP_Material.CreateCollection(Criteria[0], Criteria[1]);
      } // endmethod


    } // endclass

  } // endclass
} // endnamespace
