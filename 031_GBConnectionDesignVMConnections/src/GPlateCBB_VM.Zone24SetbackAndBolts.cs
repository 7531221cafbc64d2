/*
 * Presents one region of a property editor for a GPlateCBB connection, with property IDs 683 to
 * 735. Most editable properties pair a connection value with an id-tagged attribute and a
 * PropertyVisible flag that reads mConnection.IsActive. Enum-backed values also get a fixed
 * key/label dropdown list. Reads and writes go straight to the connection given to the
 * constructor, and each setter calls NotifyPropertiesChanged only after a real change. Catalogue
 * lists for bolts, welds, materials and sections come from ArticleCollectionFactory instances
 * built once in the constructor, and the ArticleContent methods pass the editor's criteria on to
 * them.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using General.Core;
using General.DesktopControls;
using ConnectionDesignFramework.Database;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM.Database;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
  public partial class GPlateCBB_VM : IConnectionViewModel
  {

    private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
    {
      #region Constructors

      /// <summary>
      /// View model for one region of the connection's property editor, covering property IDs 683
      /// to 735. It holds no state of its own beyond the catalogue factories; every property reads
      /// and writes straight through to the connection.
      /// </summary>
      public GPlateCBB_VM_Zone24(GBConnectionDesign.Connections.IGPlateCBB Connection,
                                 IConnectionDatabase Database)
      {
        // Every property getter, setter and visibility check in this region goes through this
        // reference, kept exactly as passed in.
        mConnection = Connection;
        // Must be assigned before the factories below, because their constructors read
        // mDatabase.Bolts, Welds, Materials and Sections at once, and their predicates look items
        // up through mDatabase whenever they run.
        mDatabase = Database;

        // The bolt and weld factories are built without a predicate, unlike every material and
        // section factory in this constructor.
        mArticleFactoryLRBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                                                                mDatabase.Bolts);

        mArticleFactoryLRBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                                                                mDatabase.Welds);

        // The predicate receives an item key, looks it up in mDatabase.Materials, and is true only
        // when that material's MaterialType is Steel; the end plate, claw and splice material
        // factories repeat the same test.
        mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                                                                                                    mDatabase.Materials,
                                                                                                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        // True only for sections whose Shape is WPSlice; the section is fetched from
        // mDatabase.Sections by the key each time the predicate runs.
        mArticleFactoryLRBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
                                                                                        mDatabase.Sections,
                                                                                        Item => mDatabase.Sections[Item].Shape == SectionShapes.WPSlice);

        // Same steel test as the end tee material factory, held as its own instance for ID 706.
        mArticleFactoryLRBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                                                                                                    mDatabase.Materials,
                                                                                                    Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        // A second weld factory, separate from the one for ID 698, serving ID 708.
        mArticleFactoryLRBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>(
                                                                mDatabase.Welds);

        // True when the section's Shape is L or T2L; each side of the || looks the same key up in
        // mDatabase.Sections again.
        mArticleFactoryLRBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                                                                                        mDatabase.Sections,
                                                                                        Item => mDatabase.Sections[Item].Shape == SectionShapes.L
                                                                                        || mDatabase.Sections[Item].Shape == SectionShapes.T2L);

        mArticleFactoryLRBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                                                                                            mDatabase.Materials,
                                                                                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        // Bolt factory for the claw group (ID 714), built with no predicate, like the one for ID
        // 687.
        mArticleFactoryLRBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                                                                                mDatabase.Bolts);

        mArticleFactoryLRBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                                                                                            mDatabase.Materials,
                                                                                            Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel);

        // Bolt factory for the splice group (ID 724), again with no predicate.
        mArticleFactoryLRBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                                                                                mDatabase.Bolts);
      }

      #endregion

      #region Overrides

      /// <summary>
      /// Reports whether any property in this region is active, so the editor can tell whether the
      /// region has anything to show. The id list must stay in step with the IDs used in the
      /// attributes below; an id added to an attribute but left out of this list would never make
      /// the region appear on its own.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // The IDs run without gaps from 683 to 735, which is 53 IDs in all. Some of them, such as
        // 696, 697 and 699 to 702, have no property in this class, yet they still count toward the
        // region being active.
        foreach (int idi in new int[] { 683, 684, 685, 686, 687, 688, 689, 690, 691, 692, 693, 694, 695, 696,
                    697, 698, 699, 700, 701, 702, 703, 704, 705, 706, 707, 708, 709, 710,
                    711, 712, 713, 714, 715, 716, 717, 718, 719, 720, 721, 722, 723, 724,
                    725, 726, 727, 728, 729, 730, 731, 732, 733, 734, 735})
        {
          // Returns on the first active id, so later ids are not queried once one is found.
          if (mConnection.IsActive(idi))
            return true;
        }

        // Reached only when all 53 ids report inactive.
        return false;
      }

      #endregion

      #region Properties

      /// <summary>
      /// Id 683 links this property to IsVisibleLRBrace_s through PropertyVisible(683) and to the
      /// list in IsAnyDataActive. OrderIndex runs from 0 to 12 across this region's editable
      /// properties, and only this one has IsLeading set to true.
      /// </summary>
      [PropertyAttribute(683, "LABEL_RCL_0000019F", typeof(GBStrings), OrderIndex = 0, Html = "Setback", IsLeading = true)]
      [QuantitySpecifications("25 mm")]
      public Quantity LRBrace_s
      {
        get
        {
          // Read from the connection on every call; the view model caches nothing.
          return mConnection.LRBrace_s;
        }
        set
        {
          // An equal value returns before assignment, so an edit that changes nothing raises no
          // notification.
          if (mConnection.LRBrace_s == value)
            return;

          mConnection.LRBrace_s = value;
          // Called after the connection holds the new value, so code that reacts to the
          // notification reads the updated state.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Pairs with the 683 property by id; each IsVisible property below follows the same pattern
      /// for its own id.
      /// </summary>
      [PropertyVisible(683)]
      public bool IsVisibleLRBrace_s
      {
        get
        {
          // Evaluated on each read, so visibility can change whenever other edits change what the
          // connection reports as active.
          return mConnection.IsActive(683);
        }
      }

      /// <summary>
      /// 684 and 685 share the Html group CnxType but are independent booleans; nothing in this
      /// view model clears one when the other is set.
      /// </summary>
      [PropertyAttribute(684, "LABEL_RCL_000001A0", typeof(GBStrings), OrderIndex = 1, Html = "CnxType", IsLeading = false)]
      public bool LRBrace_WithAngles
      {
        get
        {
          return mConnection.LRBrace_WithAngles;
        }
        set
        {
          if (mConnection.LRBrace_WithAngles == value)
            return;

          mConnection.LRBrace_WithAngles = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(684)]
      public bool IsVisibleLRBrace_WithAngles
      {
        get
        {
          return mConnection.IsActive(684);
        }
      }

      [PropertyAttribute(685, "LABEL_RCL_000001A1", typeof(GBStrings), OrderIndex = 2, Html = "CnxType", IsLeading = false)]
      public bool LRBrace_WithPlates
      {
        get
        {
          return mConnection.LRBrace_WithPlates;
        }
        set
        {
          if (mConnection.LRBrace_WithPlates == value)
            return;

          mConnection.LRBrace_WithPlates = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(685)]
      public bool IsVisibleLRBrace_WithPlates
      {
        get
        {
          return mConnection.IsActive(685);
        }
      }

      /// <summary>
      /// The editor sees an int, while the connection holds a ConnectionTypes value. The getter
      /// converts it with Convert.ToInt32, and the setter casts it back.
      /// </summary>
      [PropertyAttribute(686, "LABEL_RCL_00000020", typeof(GBStrings), OrderIndex = 3, Html = "boltedWeldedDC", IsLeading = false)]
      public int LRBrace_DC_Welded
      {
        get
        {
          return System.Convert.ToInt32(mConnection.LRBrace_DC_Welded);
        }
        set
        {
          // Compares numeric values, so an int equal to the enum's current underlying value counts
          // as unchanged.
          if ((int)mConnection.LRBrace_DC_Welded == value)
            return;

          // The cast does not check the value, so the keys in LRBrace_DC_WeldedList must equal
          // ConnectionTypes' numeric values; picking key 2 stores (ConnectionTypes)2.
          mConnection.LRBrace_DC_Welded = (SteelFrameConnectionElements.ConnectionTypes)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(686)]
      public DisplayedKeyValuePair<int>[] LRBrace_DC_WeldedList
      {
        get
        {
          // The keys start at 1, unlike the hole type and slot lists, which start at 0; a new
          // array is built on every read.
          return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
                                                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A) };
        }
      }

      [PropertyVisible(686)]
      public bool IsVisibleLRBrace_DC_Welded
      {
        get
        {
          return mConnection.IsActive(686);
        }
      }

      /// <summary>
      /// Shares id 687 with the LRBrace_DC_Bolts_bolt property below, tying this list to that
      /// property.
      /// </summary>
      [PropertyArticleItemsValues(687, "LABEL_RCL_0000005D", typeof(GBStrings))]
      public NameImagePair[] LRBrace_DC_Bolts_boltArticleContent(string[] Criteria)
      {
        // Null criteria go to the factory's overload with no arguments.
        if (Criteria == null)
          return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection();

        // A single criterion goes to the overload with one argument.
        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0]);

        // Any other length ends up here. With two or more entries, only Criteria[0] and
        // Criteria[1] are passed. An empty array throws IndexOutOfRangeException when Criteria[0]
        // is read. Every ArticleContent method below uses the same three-way dispatch.
        return mArticleFactoryLRBrace_DC_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Held as a plain string; the setter does not check it against the bolt catalogue.
      /// </summary>
      [PropertyAttribute(687, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
      public string LRBrace_DC_Bolts_bolt
      {
        get
        {
          return mConnection.LRBrace_DC_Bolts_bolt;
        }
        set
        {
          if (mConnection.LRBrace_DC_Bolts_bolt == value)
            return;

          mConnection.LRBrace_DC_Bolts_bolt = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(687)]
      public bool IsVisibleLRBrace_DC_Bolts_bolt
      {
        get
        {
          return mConnection.IsActive(687);
        }
      }

      /// <summary>
      /// Hole type is exposed as an int and cast to HoleTypes; the list below offers keys 0 to 3.
      /// </summary>
      [PropertyAttribute(688, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
      public int LRBrace_DC_Bolts_bolt_HT
      {
        get
        {
          return System.Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT);
        }
        set
        {
          if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT == value)
            return;

          // Choosing key 3 stores (HoleTypes)3; the cast would also accept an int outside 0 to 3
          // without complaint.
          mConnection.LRBrace_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(688)]
      public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
      {
        get
        {
          return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                                                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                                                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                                                    new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B) };
        }
      }

      [PropertyVisible(688)]
      public bool IsVisibleLRBrace_DC_Bolts_bolt_HT
      {
        get
        {
          return mConnection.IsActive(688);
        }
      }

      /// <summary>
      /// Shares the HTSlot Html group with 688 but maps to SlotDirection instead of HoleTypes.
      /// </summary>
      [PropertyAttribute(689, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
      public int LRBrace_DC_Bolts_bolt_VertSlot
      {
        get
        {
          return System.Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot);
        }
        set
        {
          if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value)
            return;

          mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyValues(689)]
      public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
      {
        get
        {
          // Only keys 0 and 1 are offered, and the setter casts either one directly to
          // SlotDirection.
          return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
                                                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011) };
        }
      }

      [PropertyVisible(689)]
      public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot
      {
        get
        {
          return mConnection.IsActive(689);
        }
      }

      /// <summary>
      /// Column and row counts pass through unchecked, so a zero or negative count reaches the
      /// connection exactly as entered.
      /// </summary>
      [PropertyAttribute(690, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 7, Html = "BoltsGroup", IsLeading = false)]
      public int LRBrace_DC_Bolts_ncol
      {
        get
        {
          return mConnection.LRBrace_DC_Bolts_ncol;
        }
        set
        {
          if (mConnection.LRBrace_DC_Bolts_ncol == value)
            return;

          mConnection.LRBrace_DC_Bolts_ncol = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(690)]
      public bool IsVisibleLRBrace_DC_Bolts_ncol
      {
        get
        {
          return mConnection.IsActive(690);
        }
      }

      /// <summary>
      /// Same pass-through as the column count, under id 691.
      /// </summary>
      [PropertyAttribute(691, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 8, Html = "BoltsGroup", IsLeading = false)]
      public int LRBrace_DC_Bolts_nrow
      {
        get
        {
          return mConnection.LRBrace_DC_Bolts_nrow;
        }
        set
        {
          if (mConnection.LRBrace_DC_Bolts_nrow == value)
            return;

          mConnection.LRBrace_DC_Bolts_nrow = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(691)]
      public bool IsVisibleLRBrace_DC_Bolts_nrow
      {
        get
        {
          return mConnection.IsActive(691);
        }
      }

      /// <summary>
      /// Horizontal and vertical spacing (692, 693) and the two edge values (694, 695) are Quantity
      /// values in the BoltsGroup Html group; their setters compare values with Quantity's ==
      /// operator.
      /// </summary>
      [PropertyAttribute(692, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 9, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("76 mm")]
      public Quantity LRBrace_DC_Bolts_spaH
      {
        get
        {
          return mConnection.LRBrace_DC_Bolts_spaH;
        }
        set
        {
          // An unchanged spacing returns early, like every other setter here.
          if (mConnection.LRBrace_DC_Bolts_spaH == value)
            return;

          mConnection.LRBrace_DC_Bolts_spaH = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(692)]
      public bool IsVisibleLRBrace_DC_Bolts_spaH
      {
        get
        {
          return mConnection.IsActive(692);
        }
      }

      [PropertyAttribute(693, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 10, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("76 mm")]
      public Quantity LRBrace_DC_Bolts_spaV
      {
        get
        {
          return mConnection.LRBrace_DC_Bolts_spaV;
        }
        set
        {
          if (mConnection.LRBrace_DC_Bolts_spaV == value)
            return;

          mConnection.LRBrace_DC_Bolts_spaV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(693)]
      public bool IsVisibleLRBrace_DC_Bolts_spaV
      {
        get
        {
          return mConnection.IsActive(693);
        }
      }

      /// <summary>
      /// Horizontal edge value; it pairs with 695 for the vertical one.
      /// </summary>
      [PropertyAttribute(694, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LRBrace_DC_Leh
      {
        get
        {
          return mConnection.LRBrace_DC_Leh;
        }
        set
        {
          if (mConnection.LRBrace_DC_Leh == value)
            return;

          mConnection.LRBrace_DC_Leh = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(694)]
      public bool IsVisibleLRBrace_DC_Leh
      {
        get
        {
          return mConnection.IsActive(694);
        }
      }

      /// <summary>
      /// Last editable property in the region, at OrderIndex 12.
      /// </summary>
      [PropertyAttribute(695, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
      [QuantitySpecifications("40 mm")]
      public Quantity LRBrace_DC_Lev
      {
        get
        {
          return mConnection.LRBrace_DC_Lev;
        }
        set
        {
          if (mConnection.LRBrace_DC_Lev == value)
            return;

          mConnection.LRBrace_DC_Lev = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(695)]
      public bool IsVisibleLRBrace_DC_Lev
      {
        get
        {
          return mConnection.IsActive(695);
        }
      }

      /// <summary>
      /// 698 has an item list here but no editable property in this class, unlike 687, which has
      /// both.
      /// </summary>
      [PropertyArticleItemsValues(698, "LABEL_RCL_00000045", typeof(GBStrings))]
      public NameImagePair[] LRBrace_DC_WeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_DC_Weld.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_DC_Weld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// The end tee material and end plate material lists use identical filters but separate
      /// factories under IDs 703 and 706. Keep them separate if either one's filter might change.
      /// </summary>
      [PropertyArticleItemsValues(703, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] LRBrace_DC_EndTeeConnectorMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_DC_EndTeeConnectorMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Draws on the section factory whose predicate passes only WPSlice shapes.
      /// </summary>
      [PropertyArticleItemsValues(704, "LABEL_RCL_00000041", typeof(GBStrings))]
      public NameImagePair[] LRBrace_DC_EndTeeSectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_DC_EndTeeSection.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Label 00000042 is shared by 703, 706, 712 and 723, each of them a steel-only material
      /// list.
      /// </summary>
      [PropertyArticleItemsValues(706, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] LRBrace_DC_EndPlateMaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_DC_EndPlateMaterial.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Uses its own weld factory, separate from the one behind 698, though neither has a
      /// predicate.
      /// </summary>
      [PropertyArticleItemsValues(708, "LABEL_RCL_00000045", typeof(GBStrings))]
      public NameImagePair[] LRBrace_DC_EndWeldArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_DC_EndWeld.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// IDs 711, 712 and 714 make up the claw group; 723 and 724 make up the splice group. All of
      /// them fall inside the range checked by IsAnyDataActive.
      /// </summary>
      [PropertyArticleItemsValues(711, "LABEL_RCL_00000041", typeof(GBStrings))]
      public NameImagePair[] LRBrace_Claw_AngleArticleContent(string[] Criteria)
      {
        // Only L and T2L sections pass this factory's predicate.
        if (Criteria == null)
          return mArticleFactoryLRBrace_Claw_Angle.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_Claw_Angle.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Steel-only material list for the claw group, from its own factory instance.
      /// </summary>
      [PropertyArticleItemsValues(712, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] LRBrace_Claw_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_Claw_Material.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_Claw_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Claw bolt list from the third bolt factory, built without a predicate.
      /// </summary>
      [PropertyArticleItemsValues(714, "LABEL_RCL_0000005D", typeof(GBStrings))]
      public NameImagePair[] LRBrace_Claw_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_Claw_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Steel-only material list for the splice group under id 723.
      /// </summary>
      [PropertyArticleItemsValues(723, "LABEL_RCL_00000042", typeof(GBStrings))]
      public NameImagePair[] LRBrace_Splice_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_Splice_Material.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_Splice_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Splice bolt list under id 724, the last id in this region with an item list.
      /// </summary>
      [PropertyArticleItemsValues(724, "LABEL_RCL_0000005D", typeof(GBStrings))]
      public NameImagePair[] LRBrace_Splice_Bolts_boltArticleContent(string[] Criteria)
      {
        if (Criteria == null)
          return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection();

        if (Criteria.Length == 1)
          return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0]);

        return mArticleFactoryLRBrace_Splice_Bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
      }

      #endregion
    }
  }
}
