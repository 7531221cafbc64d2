/*
 * Exposes one zone of a connection's settings to a property editor. Each property is matched to
 * the editor by the integer id in its attributes, and that id is shared by the value property, its
 * dropdown list and its visibility flag. Values are read from and written to the IGPlateBP
 * connection stored in the constructor, and each changed write raises NotifyPropertiesChanged.
 * Visibility and IsAnyDataActive both ask the connection which ids are active. Article lists come
 * from factories built once over the database's bolts, welds, materials and sections, some
 * narrowed by a filter delegate.
 */
using System;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Database;

using ConnectionDesignFrameworkVM;

using Bentley.Structural.Units;

using GBConnectionDesign.LanguageStrings;
using GBConnectionDesign.Connections;


namespace GBConnectionDesignVM.Connections
{
  /// <summary>
  /// Represents the view-model of the connection.
  /// </summary>
  public partial class GPlateBP_VM : IConnectionViewModel
  {
    #region nested classes
    private partial class GPlateBP_VM_Zone7 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection and database are stored before any factory is built, because each factory
      /// constructor call reads mDatabase immediately, and the filter delegates read mDatabase
      /// again every time they run.
      /// </summary>
      public GPlateBP_VM_Zone7(IGPlateBP Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;
        // This factory and the other bolt and weld factories get null where the material and
        // section factories get a predicate, so no item test is supplied to them.
        mArticleFactoryURBrace_DC_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

        mArticleFactoryURBrace_DC_Weld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

        // The delegate receives an item key, looks that key up in mDatabase.Materials, and keeps
        // the entry only when its MaterialType is Steel. The lookup runs on each filter call, so
        // it sees the database as it is at that moment.
        mArticleFactoryURBrace_DC_EndTeeConnectorMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate
             (string Item)
            {
              return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
            });

        // Sections are kept only when their Shape is WideFlangeShape. Any other shape key in
        // mDatabase.Sections is left out of this list.
        mArticleFactoryURBrace_DC_EndTeeSection = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate
             (string Item)
           {
             return mDatabase.Sections[Item].Shape == SectionShapes.WideFlangeShape;
           });

        // This uses the same steel test as the connector material factory, but each article
        // property gets its own factory instance, so the two lists are built independently.
        mArticleFactoryURBrace_DC_EndPlateMaterial = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate
             (string Item)
            {
              return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
            });

        // Like the first weld factory, this is built over mDatabase.Welds with no item test.
        mArticleFactoryURBrace_DC_EndWeld = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Weld, WeldFilter>(mDatabase.Welds, null);

        // The delegate keeps a section only when its Shape equals SectionShapes.L.
        mArticleFactoryURBrace_Claw_Angle = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate
             (string Item)
            {
              return ((mDatabase.Sections[Item].Shape == SectionShapes.L) || (mDatabase.Sections[Item].Shape == SectionShapes.L));
            });

        // This is the steel-only material filter again, held in a separate factory for the claw
        // material list.
        mArticleFactoryURBrace_Claw_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate
             (string Item)
            {
              return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
            });

        // This is an unfiltered bolt factory over mDatabase.Bolts, used by the claw bolt list at
        // id 137.
        mArticleFactoryURBrace_Claw_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);

        // This is a steel-only material factory for the splice material list at id 143.
        mArticleFactoryURBrace_Splice_Material = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate
             (string Item)
            {
              return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
            });

        // This is the last unfiltered bolt factory, feeding the splice bolt list at id 151.
        mArticleFactoryURBrace_Splice_Bolts_bolt = new ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<Bolt, BoltFilter>(mDatabase.Bolts, null);
      }

      /// <summary>
      /// The zone counts as having data when any one of its property IDs is active; the loop stops
      /// at the first active id and returns false only after every id is checked inactive.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The IDs 103 to 155 cover this zone's property IDs; the properties shown use 103 to 115
        // and the article lists 107 to 151, so a new property id in this zone must fall in this
        // range or the zone is treated as empty when only that property is active.
        int[] tabID = new int[] {
          103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118, 119, 
          120, 121, 122, 123, 124, 125, 126, 127, 128, 129, 130, 131, 132, 133, 134, 135, 136, 
          137, 138, 139, 140, 141, 142, 143, 144, 145, 146, 147, 148, 149, 150, 151, 152, 153, 
          154, 155
        };

        // The ids are tried in ascending order. For example, if only 140 is active, ids 103 to 139
        // all return false and the method returns true at 140 without checking 141 to 155.
        foreach (int id in tabID)
        {
          // Each check calls the connection, so the result reflects the connection's state at call
          // time and nothing is cached in this zone.
          if (mConnection.IsActive(id))
          {
            return true;
          }
        }
        return false;
      }

      #region IZoneViewModel Members

      #region Properties


      /// <summary>
      /// The attribute ties this list to property id 107. The Criteria array picks the overload:
      /// null calls CreateCollection with no arguments, and two or more entries pass only the first
      /// two. For example, {"A","B","C"} passes "A" and "B" and ignores "C". A single entry passes
      /// only Criteria[0]. An empty array goes to Criteria[0] and throws IndexOutOfRangeException.
      /// </summary>
      [PropertyArticleItemsValues(107, "LABEL_RCL_0000005D", typeof(GBStrings))]
      public NameImagePair[] URBrace_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// This is the weld list for id 118. It handles Criteria the same way: null uses no
      /// arguments, and a longer array passes only its first two entries.
      /// </summary>
      [PropertyArticleItemsValues(118, "LABEL_RCL_00000045", typeof(GBStrings))]
      public NameImagePair[] URBrace_DC_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_DC_Weld.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_DC_Weld.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 123 is drawn from the steel-filtered connector material factory. Criteria
      /// handling matches the bolt list.
      /// </summary>
      [PropertyArticleItemsValues(123, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] URBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 124 offers only wide-flange sections. An empty Criteria array throws here
      /// as well.
      /// </summary>
      [PropertyArticleItemsValues(124, "LABEL_RCL_00000041", typeof(GBStrings))]
      public NameImagePair[] URBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 126 uses its own steel-only material factory.
      /// </summary>
      [PropertyArticleItemsValues(126, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] URBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 128 is drawn from the second unfiltered weld factory.
      /// </summary>
      [PropertyArticleItemsValues(128, "LABEL_RCL_00000045", typeof(GBStrings))]
      public NameImagePair[] URBrace_DC_EndWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_DC_EndWeld.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_DC_EndWeld.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 131 is drawn from the L-shape section factory.
      /// </summary>
      [PropertyArticleItemsValues(131, "LABEL_RCL_00000041", typeof(GBStrings))]
      public NameImagePair[] URBrace_Claw_AngleArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_Claw_Angle.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_Claw_Angle.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 132 is the steel-only claw material list.
      /// </summary>
      [PropertyArticleItemsValues(132, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] URBrace_Claw_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_Claw_Material.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_Claw_Material.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 137 is drawn from the claw bolt factory. This id and ids 118 to 151 above
      /// lie inside the range IsAnyDataActive scans.
      /// </summary>
      [PropertyArticleItemsValues(137, "LABEL_RCL_0000005D", typeof(GBStrings))]
      public NameImagePair[] URBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 143 is the steel-only splice material list.
      /// </summary>
      [PropertyArticleItemsValues(143, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] URBrace_Splice_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_Splice_Material.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_Splice_Material.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The list for id 151 is drawn from the splice bolt factory and is the highest article id in
      /// this zone.
      /// </summary>
      [PropertyArticleItemsValues(151, "LABEL_RCL_0000005D", typeof(GBStrings))]
      public NameImagePair[] URBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection();
        }

        if (Criteria.Length > 1)
        {
          return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
        }

        return mArticleFactoryURBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);
      }

      #region Property URBrace_s

      /// <summary>
      /// This is the only property in the zone marked IsLeading = true, and its OrderIndex of 0
      /// places it first. OrderIndex values 0 to 12 run in step with ids 103 to 115.
      /// </summary>
      [QuantitySpecifications("1.0 in")]
      [Property(103, "LABEL_RCL_0000019F", typeof(GBStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
      public Quantity URBrace_s
      {
        get { return mConnection.URBrace_s; }
        set
        {
          // The write and the notification happen only when the new value differs. Assigning the
          // current setback again therefore causes no refresh of the editor.
          if (mConnection.URBrace_s != value)
          {
            mConnection.URBrace_s = value;
            // NotifyPropertiesChanged is raised after the write so that visibility getters, which
            // ask the connection which IDs are active, are re-read against the new state.
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(103)]
      public bool IsVisibleURBrace_s
      {
        // The getter asks the connection on every read. After a notification, it returns whatever
        // IsActive(103) reports for the updated connection state.
        get { return mConnection.IsActive(103); }
      }
      #endregion

      #region Property URBrace_WithAngles

      /// <summary>
      /// This setter writes only URBrace_WithAngles. It does not touch URBrace_WithPlates, even
      /// though both share the Html value "CnxType".
      /// </summary>
      [Property(104, "LABEL_RCL_000001A0", typeof(GBStrings), OrderIndex = 1, Html = "CnxType", IsLeading = false)]
      public bool URBrace_WithAngles
      {
        get { return mConnection.URBrace_WithAngles; }
        set
        {
          if (mConnection.URBrace_WithAngles != value)
          {
            mConnection.URBrace_WithAngles = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(104)]
      public bool IsVisibleURBrace_WithAngles
      {
        get { return mConnection.IsActive(104); }
      }
      #endregion

      #region Property URBrace_WithPlates

      /// <summary>
      /// The same applies in reverse: this writes only URBrace_WithPlates. Whether the two flags
      /// exclude each other is not enforced by this view-model.
      /// </summary>
      [Property(105, "LABEL_RCL_000001A1", typeof(GBStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
      public bool URBrace_WithPlates
      {
        get { return mConnection.URBrace_WithPlates; }
        set
        {
          if (mConnection.URBrace_WithPlates != value)
          {
            mConnection.URBrace_WithPlates = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(105)]
      public bool IsVisibleURBrace_WithPlates
      {
        get { return mConnection.IsActive(105); }
      }
      #endregion

      #region Property URBrace_DC_Welded

      [Property(106, "LABEL_RCL_00000020", typeof(GBStrings), OrderIndex = 3, Html = "boltedWeldedDC", IsLeading = false)]
      public int URBrace_DC_Welded
      {
        // The editor works with ints. The getter converts the ConnectionTypes value to its
        // underlying integer, and the setter casts the int back to the enum. For example, choosing
        // the Welded entry sends (int)ConnectionTypes.Welded, which becomes Welded again. The cast
        // does not check the int, so an undefined number would be stored as-is.
        get { return Convert.ToInt32(mConnection.URBrace_DC_Welded); }
        set
        {
          if ((int)mConnection.URBrace_DC_Welded != value)
          {
            mConnection.URBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyValues(106)]
      public DisplayedKeyValuePair<int>[] URBrace_DC_WeldedList
      {
        get
        {
          // A new two-entry array is built on each read. Its keys are the same enum-to-int values
          // the getter returns, which lets the editor match the current value to an entry.
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_00000089),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_0000008A)};
        }
      }

      [PropertyVisible(106)]
      public bool IsVisibleURBrace_DC_Welded
      {
        get { return mConnection.IsActive(106); }
      }
      #endregion

      #region Property URBrace_DC_Bolts_bolt

      [Property(107, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
      public string URBrace_DC_Bolts_bolt
      {
        get { return mConnection.URBrace_DC_Bolts_bolt; }
        set
        {
          if (mConnection.URBrace_DC_Bolts_bolt != value)
          {
            mConnection.URBrace_DC_Bolts_bolt = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(107)]
      public bool IsVisibleURBrace_DC_Bolts_bolt
      {
        get { return mConnection.IsActive(107); }
      }
      #endregion

      #region Property URBrace_DC_Bolts_bolt_HT

      [Property(108, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
      public int URBrace_DC_Bolts_bolt_HT
      {
        // The hole type is converted between HoleTypes and int in the same way as the connection
        // type.
        get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_HT); }
        set
        {
          if ((int)mConnection.URBrace_DC_Bolts_bolt_HT != value)
          {
            mConnection.URBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyValues(108)]
      public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_HTList
      {
        get
        {
          // The four keys are the integer values of Standard, Oversize, ShortSlot and LongSlot, in
          // that display order. Each read returns a fresh array.
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)};
        }
      }

      [PropertyVisible(108)]
      public bool IsVisibleURBrace_DC_Bolts_bolt_HT
      {
        get { return mConnection.IsActive(108); }
      }
      #endregion

      #region Property  URBrace_DC_Bolts_bolt_VertSlot

      [Property(109, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
      public int URBrace_DC_Bolts_bolt_VertSlot
      {
        // The slot direction goes through the same int round trip, using the SlotDirection enum.
        get { return Convert.ToInt32(mConnection.URBrace_DC_Bolts_bolt_VertSlot); }
        set
        {
          if ((int)mConnection.URBrace_DC_Bolts_bolt_VertSlot != value)
          {
            mConnection.URBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyValues(109)]
      public DisplayedKeyValuePair<int>[] URBrace_DC_Bolts_bolt_VertSlotList
      {
        get
        {
          // Horizontal is listed first and Vertical second. The keys are the enum integers that
          // the getter produces.
          return new DisplayedKeyValuePair<int>[]{
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000012),
            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000011)};
        }
      }

      [PropertyVisible(109)]
      public bool IsVisibleURBrace_DC_Bolts_bolt_VertSlot
      {
        get { return mConnection.IsActive(109); }
      }
      #endregion

      #region Property URBrace_DC_Bolts_ncol

      [Property(110, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 7, Html = "BoltsGroup", IsLeading = false)]
      public int URBrace_DC_Bolts_ncol
      {
        // The column count is passed through without a range check, so zero or a negative number
        // reaches the connection unchanged.
        get { return mConnection.URBrace_DC_Bolts_ncol; }
        set
        {
          if (mConnection.URBrace_DC_Bolts_ncol != value)
          {
            mConnection.URBrace_DC_Bolts_ncol = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(110)]
      public bool IsVisibleURBrace_DC_Bolts_ncol
      {
        get { return mConnection.IsActive(110); }
      }
      #endregion

      #region Property URBrace_DC_Bolts_nrow

      [Property(111, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
      public int URBrace_DC_Bolts_nrow
      {
        // The row count is likewise unchecked in this layer. It is written and notified only when
        // it changes.
        get { return mConnection.URBrace_DC_Bolts_nrow; }
        set
        {
          if (mConnection.URBrace_DC_Bolts_nrow != value)
          {
            mConnection.URBrace_DC_Bolts_nrow = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(111)]
      public bool IsVisibleURBrace_DC_Bolts_nrow
      {
        get { return mConnection.IsActive(111); }
      }
      #endregion

      #region Property URBrace_DC_Bolts_spaH

      [QuantitySpecifications("3.0 in")]
      [Property(112, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
      public Quantity URBrace_DC_Bolts_spaH
      {
        // Horizontal spacing is read directly from the connection. Its setter follows the same
        // compare, write and notify order as the setback.
        get { return mConnection.URBrace_DC_Bolts_spaH; }
        set
        {
          if (mConnection.URBrace_DC_Bolts_spaH != value)
          {
            mConnection.URBrace_DC_Bolts_spaH = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(112)]
      public bool IsVisibleURBrace_DC_Bolts_spaH
      {
        get { return mConnection.IsActive(112); }
      }
      #endregion

      #region Property URBrace_DC_Bolts_spaV

      [QuantitySpecifications("3.0 in")]
      [Property(113, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
      public Quantity URBrace_DC_Bolts_spaV
      {
        // Vertical spacing is handled the same way as horizontal spacing, and its visibility
        // follows IsActive(113).
        get { return mConnection.URBrace_DC_Bolts_spaV; }
        set
        {
          if (mConnection.URBrace_DC_Bolts_spaV != value)
          {
            mConnection.URBrace_DC_Bolts_spaV = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(113)]
      public bool IsVisibleURBrace_DC_Bolts_spaV
      {
        get { return mConnection.IsActive(113); }
      }
      #endregion
      #region Property URBrace_DC_Leh

      [QuantitySpecifications("1.5 in")]
      [Property(114, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
      public Quantity URBrace_DC_Leh
      {
        // This value is written through only when it differs, and the write is followed by
        // NotifyPropertiesChanged.
        get { return mConnection.URBrace_DC_Leh; }
        set
        {
          if (mConnection.URBrace_DC_Leh != value)
          {
            mConnection.URBrace_DC_Leh = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(114)]
      public bool IsVisibleURBrace_DC_Leh
      {
        get { return mConnection.IsActive(114); }
      }
      #endregion

      #region Property URBrace_DC_Lev

      [QuantitySpecifications("1.5 in")]
      [Property(115, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
      public Quantity URBrace_DC_Lev
      {
        // This is the last property in the zone, at id 115 and OrderIndex 12. Its visibility is
        // governed by IsActive(115).
        get { return mConnection.URBrace_DC_Lev; }
        set
        {
          if (mConnection.URBrace_DC_Lev != value)
          {
            mConnection.URBrace_DC_Lev = value;
            NotifyPropertiesChanged();
          }
        }
      }

      [PropertyVisible(115)]
      public bool IsVisibleURBrace_DC_Lev
      {
        get { return mConnection.IsActive(115); }
      }
      #endregion
      #endregion
      #endregion
    }
    #endregion
  }
}
