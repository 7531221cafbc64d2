/*
 * Exposes the left-hand brace settings of an IGPlateCBB connection to an attribute-driven property
 * editor, in two nested zone view models: Zone 7 for the LLBrace_ values and Zone 8 for the
 * LRBrace_ values. Every property getter reads straight from mConnection, and every setter writes
 * back to it and then raises NotifyPropertiesChanged. Each property has a matching IsVisible flag
 * that asks mConnection.IsActive with the same numeric id. The ArticleContent methods build pick
 * lists for section and material from filtered factories, and Zone 8 also reports whether any id
 * in its range is active.
 */
using System;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
   /// <summary>
  /// View Model contains data binding sources for Page GPlateCBB
  /// </summary>
  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    #region Zone - Braces Configuration
    // Zone 7
    private partial class GPlateCBB_VM_Zone7: RegionZoneViewModel
    {
      #region Member Display Properties

      /// <summary>
      /// The decimal 72 here is the same id as 0x48 on LLBrace_Section, which ties this pick-list
      /// source to that property. Criteria selects which factory overload builds the list.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(72, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] LLBrace_SectionArticleContent(string[] Criteria)
      {
        // With no criteria, the factory builds its collection with no arguments at all.
        if (Criteria == null)
        {
          return mArticleFactoryLLBrace_Section.CreateCollection();
        }
        // Only the first two criteria are passed on, so any further ones are ignored. For example,
        // {"a", "b", "c"} becomes CreateCollection("a", "b").
        if (Criteria.Length > 1)
        {
          return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
        }
        // This branch covers a single criterion. A non-null Criteria must hold at least one
        // element, because Criteria[0] is read here without a length check.
        return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// Same three-way dispatch as the section list, but for id 73, which is 0x49 on
      /// LLBrace_Material.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(73, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LLBrace_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryLLBrace_Material.CreateCollection();
        }
        if (Criteria.Length > 1)
        {
          return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
        }
        return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
      }

      // ------------------ Property LLBrace_Section (Id: 72) -------------------
      [Property(0x48, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string LLBrace_Section
      {
          // The view model keeps no copy of its own: each read goes through to mConnection, so the
          // editor always shows the connection's current value.
          get { return mConnection.LLBrace_Section; }
          set
          {
           // Returning early on an equal value means no write happens and no change notification
           // is raised when the editor sets the same value again.
           if (mConnection.LLBrace_Section == value)
               return;

          mConnection.LLBrace_Section = value;
          // Notifying only after the write lets bound views re-read the new state, including the
          // IsVisible flags, which depend on mConnection.IsActive.
          this.NotifyPropertiesChanged();}
      }

      /// <summary>
      /// Visibility is worked out again on every read from mConnection.IsActive(0x48), so it
      /// follows whatever the connection reports after other properties change.
      /// </summary>
      [PropertyVisible(0x48)]
      public bool IsVisibleLLBrace_Section { get { return mConnection.IsActive(0x48); } }

      // ------------------ Property LLBrace_Material (Id: 73) -------------------
      [Property(0x49, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
      public string LLBrace_Material
      {
          get { return mConnection.LLBrace_Material; }
          set
          {
           if (mConnection.LLBrace_Material == value)
               return;

          mConnection.LLBrace_Material = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x49)]
      public bool IsVisibleLLBrace_Material { get { return mConnection.IsActive(0x49); } }

      // ------------------ Property LLBrace_SlopeAngle (Id: 74) -------------------
      [Property(0x4A, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double LLBrace_SlopeAngle
      {
          get { return mConnection.LLBrace_SlopeAngle; }
          set
          {
           // The comparison is exact double equality, so even a tiny difference in the angle
           // counts as a change and triggers a write and a notification.
           if (mConnection.LLBrace_SlopeAngle == value)
               return;

          mConnection.LLBrace_SlopeAngle = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x4A)]
      public bool IsVisibleLLBrace_SlopeAngle { get { return mConnection.IsActive(0x4A); } }

      // ------------------ Property LLBrace_Rotation (Id: 75) -------------------
      [Property(0x4B, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
      public int LLBrace_Rotation
      {
          // The editor works with ints, so the BraceRotationAngle enum is converted to its
          // underlying number. Those numbers are the keys offered by LLBrace_RotationList.
          get { return Convert.ToInt32(mConnection.LLBrace_Rotation); }
          set
          {
           // The enum is cast to int so that it can be compared directly with the incoming list
           // key.
           if ((int)mConnection.LLBrace_Rotation == value)
               return;

          // The int is cast to the enum without a range check. Picking key 3 in the list, for
          // example, stores (BraceRotationAngle)3 on the connection.
          mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
          this.NotifyPropertiesChanged();}
      }

      /// <summary>
      /// A new array is built on every read, pairing keys 0 to 4 with localized display strings.
      /// The attribute id 0x4B ties this list to LLBrace_Rotation.
      /// </summary>
      [PropertyValuesAttribute(0x4B)]
      public DisplayedKeyValuePair<int>[] LLBrace_RotationList
      {
          get
          {
              return new DisplayedKeyValuePair<int>[] {
                  new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                  new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                  new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                  new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
              };
          }
      }

      [PropertyVisible(0x4B)]
      public bool IsVisibleLLBrace_Rotation { get { return mConnection.IsActive(0x4B); } }

      // ------------------ Property LLBrace_DoubleSection (Id: 76) -------------------
      [Property(0x4C, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
      public bool LLBrace_DoubleSection
      {
          // Same read-through and change-guard pattern as the other properties, here carrying a
          // bool.
          get { return mConnection.LLBrace_DoubleSection; }
          set
          {
           if (mConnection.LLBrace_DoubleSection == value)
               return;

          mConnection.LLBrace_DoubleSection = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x4C)]
      public bool IsVisibleLLBrace_DoubleSection { get { return mConnection.IsActive(0x4C); } }

      // ------------------ Property LLBrace_OSL (Id: 77) -------------------
      [Property(0x4D, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
      public bool LLBrace_OSL
      {
          get { return mConnection.LLBrace_OSL; }
          set
          {
           if (mConnection.LLBrace_OSL == value)
               return;

          mConnection.LLBrace_OSL = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x4D)]
      public bool IsVisibleLLBrace_OSL { get { return mConnection.IsActive(0x4D); } }

      // ------------------ Property LLBrace_LSOG (Id: 78) -------------------
      [Property(0x4E, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
      public bool LLBrace_LSOG
      {
          get { return mConnection.LLBrace_LSOG; }
          set
          {
           if (mConnection.LLBrace_LSOG == value)
               return;

          mConnection.LLBrace_LSOG = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x4E)]
      public bool IsVisibleLLBrace_LSOG { get { return mConnection.IsActive(0x4E); } }

      // ------------------ Property LLBrace_Invert (Id: 79) -------------------
      [Property(0x4F, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
      public bool LLBrace_Invert
      {
          get { return mConnection.LLBrace_Invert; }
          set
          {
           if (mConnection.LLBrace_Invert == value)
               return;

          mConnection.LLBrace_Invert = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x4F)]
      public bool IsVisibleLLBrace_Invert { get { return mConnection.IsActive(0x4F); } }

      // ------------------ Property LLBrace_dV (Id: 80) -------------------
      [Property(0x50, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
      [QuantitySpecifications("0 kp")]
      public Quantity LLBrace_dV
      {
          // Quantity values are compared with Quantity's own == operator, so whether a change
          // counts as equal depends on that type.
          get { return mConnection.LLBrace_dV; }
          set
          {
           if (mConnection.LLBrace_dV == value)
               return;

          mConnection.LLBrace_dV = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x50)]
      public bool IsVisibleLLBrace_dV { get { return mConnection.IsActive(0x50); } }

      // ------------------ Property LLBrace_Length (Id: 81) -------------------
      [Property(0x51, "LABEL_SCR_0000015D", typeof(AISCStrings), OrderIndex = 9, Html = "MemberLength", IsLeading = true)]
      [QuantitySpecifications("10 ft")]
      public Quantity LLBrace_Length
      {
          // Same read-through and change-guard pattern as the other Quantity properties, under id
          // 0x51.
          get { return mConnection.LLBrace_Length; }
          set
          {
           if (mConnection.LLBrace_Length == value)
               return;

          mConnection.LLBrace_Length = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x51)]
      public bool IsVisibleLLBrace_Length { get { return mConnection.IsActive(0x51); } }

      // ------------------ Property LLBrace_WP_x (Id: 82) -------------------
      [Property(0x52, "LABEL_SCR_0000015E", typeof(AISCStrings), OrderIndex = 10, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity LLBrace_WP_x
      {
          // LLBrace_WP_x and LLBrace_WP_y share the Html key "BraceDispl". They are still separate
          // properties, each with its own id, getter and visibility flag.
          get { return mConnection.LLBrace_WP_x; }
          set
          {
           if (mConnection.LLBrace_WP_x == value)
               return;

          mConnection.LLBrace_WP_x = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x52)]
      public bool IsVisibleLLBrace_WP_x { get { return mConnection.IsActive(0x52); } }

      // ------------------ Property LLBrace_WP_y (Id: 83) -------------------
      [Property(0x53, "LABEL_SCR_0000015F", typeof(AISCStrings), OrderIndex = 11, Html = "BraceDispl", IsLeading = false)]
      [QuantitySpecifications("0.00 in")]
      public Quantity LLBrace_WP_y
      {
          get { return mConnection.LLBrace_WP_y; }
          set
          {
           if (mConnection.LLBrace_WP_y == value)
               return;

          mConnection.LLBrace_WP_y = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x53)]
      public bool IsVisibleLLBrace_WP_y { get { return mConnection.IsActive(0x53); } }

      // ------------------ Property LLBrace_GussetPlate_Le (Id: 84) -------------------
      [Property(0x54, "LABEL_SCR_00000160", typeof(AISCStrings), OrderIndex = 12, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("1.0 in")]
      public Quantity LLBrace_GussetPlate_Le
      {
          // The three gusset properties Le, LeS and LeI share the Html key "GussetL". Each one
          // keeps its own id (0x54, 0x55, 0x56) and can be shown or hidden on its own.
          get { return mConnection.LLBrace_GussetPlate_Le; }
          set
          {
           if (mConnection.LLBrace_GussetPlate_Le == value)
               return;

          mConnection.LLBrace_GussetPlate_Le = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x54)]
      public bool IsVisibleLLBrace_GussetPlate_Le { get { return mConnection.IsActive(0x54); } }

      // ------------------ Property LLBrace_GussetPlate_LeS (Id: 85) -------------------
      [Property(0x55, "LABEL_SCR_0000028E", typeof(AISCStrings), OrderIndex = 13, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity LLBrace_GussetPlate_LeS
      {
          get { return mConnection.LLBrace_GussetPlate_LeS; }
          set
          {
           if (mConnection.LLBrace_GussetPlate_LeS == value)
               return;

          mConnection.LLBrace_GussetPlate_LeS = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x55)]
      public bool IsVisibleLLBrace_GussetPlate_LeS { get { return mConnection.IsActive(0x55); } }

      // ------------------ Property LLBrace_GussetPlate_LeI (Id: 86) -------------------
      [Property(0x56, "LABEL_SCR_0000028F", typeof(AISCStrings), OrderIndex = 14, Html = "GussetL", IsLeading = false)]
      [QuantitySpecifications("2.0 in")]
      public Quantity LLBrace_GussetPlate_LeI
      {
          get { return mConnection.LLBrace_GussetPlate_LeI; }
          set
          {
           if (mConnection.LLBrace_GussetPlate_LeI == value)
               return;

          mConnection.LLBrace_GussetPlate_LeI = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x56)]
      public bool IsVisibleLLBrace_GussetPlate_LeI { get { return mConnection.IsActive(0x56); } }

      #endregion
    }

    #endregion


    // Zone 8

    [PropertyGroup("LABEL_SCR_00000096", typeof(AISCStrings), 0, 9)]
    [PropertyGroup("LABEL_SCR_0000018B", typeof(AISCStrings), 10, 14)]
    private partial class GPlateCBB_VM_Zone8: RegionZoneViewModel
    {
      /// <summary>
      /// Set once in the constructor. Every getter, setter, visibility flag and IsAnyDataActive in
      /// Zone 8 reads from or writes to this connection.
      /// </summary>
      private readonly IGPlateCBB mConnection;
      /// <summary>
      /// Kept so that the factory filter delegates can look up each candidate item by name when a
      /// collection is built.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// These factories are built once in the constructor and later serve the LRBrace section and
      /// material pick lists.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

      public GPlateCBB_VM_Zone8(IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

      // The filter delegate receives an item name, looks the section up in mDatabase.Sections, and
      // accepts it only if its shape is I, C, L, T, M, S or HSS_ROUND. A section of any other
      // shape is left out of the LRBrace_Section list.
      mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(mDatabase.Sections, delegate(string Item)
            {
                return mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.C || mDatabase.Sections[Item].Shape == SectionShapes.L || mDatabase.Sections[Item].Shape == SectionShapes.I || mDatabase.Sections[Item].Shape == SectionShapes.T || mDatabase.Sections[Item].Shape == SectionShapes.M || mDatabase.Sections[Item].Shape == SectionShapes.S || mDatabase.Sections[Item].Shape == SectionShapes.HSS_ROUND;
          });

      // Only items whose MaterialType is Steel pass this filter, so any other material type is
      // left out of the LRBrace_Material list.
      mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(mDatabase.Materials, delegate(string Item)
            {
                return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
          });
    }

    #region Member Display Properties

      /// <summary>
      /// The zone counts as having data if any id in its range is active.
      /// </summary>
      public override bool IsAnyDataActive()
      {
        // These IDs, 0x57 to 0x65 (87 to 101), cover the whole zone, including IDs beyond the
        // properties this class exposes. Zone 8 counts as having data if any one of them is
        // active, so a new property in this zone needs its id added here too.
        int[] aPropertyIds = { 0x57, 0x58, 0x59, 0x5a, 0x5b, 0x5c, 0x5d, 0x5e, 0x5f, 0x60, 0x61, 0x62, 0x63, 0x64, 0x65 };

        // The loop returns at the first active id. If only 0x60 is active, for example, it returns
        // true on the tenth check; if none is active, it falls through to false.
        foreach (int aId in aPropertyIds)
        {
          if (mConnection.IsActive(aId))
          {
            return true;
          }
        }
        return false;
      }

      /// <summary>
      /// The decimal 87 matches 0x57 on LRBrace_Section, which links this pick list to that
      /// property. Dispatch on Criteria follows the same rules as the Zone 7 lists.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(87, "LABEL_SCR_00000275", typeof(AISCStrings))]
      public NameImagePair[] LRBrace_SectionArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          // A null Criteria gives the unfiltered factory collection.
          return mArticleFactoryLRBrace_Section.CreateCollection();
        }
        if (Criteria.Length > 1)
        {
          // As in Zone 7, only Criteria[0] and Criteria[1] are used.
          return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
        }
        // A non-empty array is required here, since Criteria[0] is read without a length check.
        return mArticleFactoryLRBrace_Section.CreateCollection(Criteria[0]);
      }

      /// <summary>
      /// The decimal 88 matches 0x58 on LRBrace_Material.
      /// </summary>
      [PropertyArticleItemsValuesAttribute(88, "LABEL_SCR_00000276", typeof(AISCStrings))]
      public NameImagePair[] LRBrace_MaterialArticleContent(string[] Criteria)
      {
        if (Criteria == null)
        {
          return mArticleFactoryLRBrace_Material.CreateCollection();
        }
        if (Criteria.Length > 1)
        {
          return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
        }
        return mArticleFactoryLRBrace_Material.CreateCollection(Criteria[0]);
      }

      // ------------------ Property LRBrace_Section (Id: 87) -------------------
      [Property(0x57, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public string LRBrace_Section
      {
          // Reads through to mConnection. The setter below keeps the same skip-if-equal, write,
          // then notify order as in Zone 7.
          get { return mConnection.LRBrace_Section; }
          set
          {
           if (mConnection.LRBrace_Section == value)
               return;

          mConnection.LRBrace_Section = value;
          this.NotifyPropertiesChanged();}
      }

      /// <summary>
      /// Uses id 0x57, the first id that IsAnyDataActive checks.
      /// </summary>
      [PropertyVisible(0x57)]
      public bool IsVisibleLRBrace_Section { get { return mConnection.IsActive(0x57); } }

      // ------------------ Property LRBrace_Material (Id: 88) -------------------
      [Property(0x58, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 1, Html = "Material", IsLeading = true)]
      public string LRBrace_Material
      {
          get { return mConnection.LRBrace_Material; }
          set
          {
           if (mConnection.LRBrace_Material == value)
               return;

          mConnection.LRBrace_Material = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x58)]
      public bool IsVisibleLRBrace_Material { get { return mConnection.IsActive(0x58); } }

      // ------------------ Property LRBrace_SlopeAngle (Id: 89) -------------------
      [Property(0x59, "LABEL_SCR_00000156", typeof(AISCStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public double LRBrace_SlopeAngle
      {
          get { return mConnection.LRBrace_SlopeAngle; }
          set
          {
           // Exact double comparison, so any numeric difference in the angle is treated as a
           // change.
           if (mConnection.LRBrace_SlopeAngle == value)
               return;

          mConnection.LRBrace_SlopeAngle = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x59)]
      public bool IsVisibleLRBrace_SlopeAngle { get { return mConnection.IsActive(0x59); } }

      // ------------------ Property LRBrace_Rotation (Id: 90) -------------------
      [Property(0x5A, "LABEL_SCR_00000157", typeof(AISCStrings), OrderIndex = 3, Html = "BracesRotation", IsLeading = true)]
      public int LRBrace_Rotation
      {
          // The enum's underlying number is returned, so it matches the 0 to 4 keys in
          // LRBrace_RotationList.
          get { return Convert.ToInt32(mConnection.LRBrace_Rotation); }
          set
          {
           if ((int)mConnection.LRBrace_Rotation == value)
               return;

          // An unchecked cast from the int key to BraceRotationAngle. Choosing key 0, for example,
          // stores (BraceRotationAngle)0.
          mConnection.LRBrace_Rotation = (BraceRotationAngle)value;
          this.NotifyPropertiesChanged();}
      }

      /// <summary>
      /// A new array with the same five keys and strings as the Zone 7 list is built on every read.
      /// The id 0x5A binds it to LRBrace_Rotation.
      /// </summary>
      [PropertyValuesAttribute(0x5A)]
      public DisplayedKeyValuePair<int>[] LRBrace_RotationList
      {
          get
          {
              return new DisplayedKeyValuePair<int>[] {
                  new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
                  new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
                  new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
                  new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
                  new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072),
              };
          }
      }

      /// <summary>
      /// Visibility follows mConnection.IsActive(0x5A) each time it is read.
      /// </summary>
      [PropertyVisible(0x5A)]
      public bool IsVisibleLRBrace_Rotation { get { return mConnection.IsActive(0x5A); } }

      // ------------------ Property LRBrace_DoubleSection (Id: 91) -------------------
      [Property(0x5B, "LABEL_SCR_00000158", typeof(AISCStrings), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false)]
      public bool LRBrace_DoubleSection
      {
          // Same read-through and change-guard pattern as the other bool properties.
          get { return mConnection.LRBrace_DoubleSection; }
          set
          {
           if (mConnection.LRBrace_DoubleSection == value)
               return;

          mConnection.LRBrace_DoubleSection = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x5B)]
      public bool IsVisibleLRBrace_DoubleSection { get { return mConnection.IsActive(0x5B); } }

      // ------------------ Property LRBrace_OSL (Id: 92) -------------------
      [Property(0x5C, "LABEL_SCR_00000159", typeof(AISCStrings), OrderIndex = 5, Html = "BraceOrient", IsLeading = true)]
      public bool LRBrace_OSL
      {
          // Same read-through and change-guard pattern, under id 0x5C.
          get { return mConnection.LRBrace_OSL; }
          set
          {
           if (mConnection.LRBrace_OSL == value)
               return;

          mConnection.LRBrace_OSL = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x5C)]
      public bool IsVisibleLRBrace_OSL { get { return mConnection.IsActive(0x5C); } }

      // ------------------ Property LRBrace_LSOG (Id: 93) -------------------
      [Property(0x5D, "LABEL_SCR_0000015A", typeof(AISCStrings), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true)]
      public bool LRBrace_LSOG
      {
          // Same read-through and change-guard pattern, under id 0x5D.
          get { return mConnection.LRBrace_LSOG; }
          set
          {
           if (mConnection.LRBrace_LSOG == value)
               return;

          mConnection.LRBrace_LSOG = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x5D)]
      public bool IsVisibleLRBrace_LSOG { get { return mConnection.IsActive(0x5D); } }

      // ------------------ Property LRBrace_Invert (Id: 94) -------------------
      [Property(0x5E, "LABEL_SCR_0000015B", typeof(AISCStrings), OrderIndex = 7, IsLeading = true)]
      public bool LRBrace_Invert
      {
          // Same read-through and change-guard pattern, under id 0x5E.
          get { return mConnection.LRBrace_Invert; }
          set
          {
           if (mConnection.LRBrace_Invert == value)
               return;

          mConnection.LRBrace_Invert = value;
          this.NotifyPropertiesChanged();}
      }

      [PropertyVisible(0x5E)]
      public bool IsVisibleLRBrace_Invert { get { return mConnection.IsActive(0x5E); } }

      // ------------------ Property LRBrace_dV (Id: 95) -------------------
      [Property(0x5F, "LABEL_SCR_0000015C", typeof(AISCStrings), OrderIndex = 8, Html = "VerForce", IsLeading = false)]
      [QuantitySpecifications("0 kp")]
      public Quantity LRBrace_dV
      {
          // The vertical-force Quantity is compared with Quantity's == operator before it is
          // written.
          get { return mConnection.LRBrace_dV; }
          set
          {
           if (mConnection.LRBrace_dV == value)
               return;

          mConnection.LRBrace_dV = value;
          this.NotifyPropertiesChanged();}
      }

      /// <summary>
      /// Id 0x5F is one of the ids that IsAnyDataActive checks, so if it is active, the zone counts
      /// as having data.
      /// </summary>
      [PropertyVisible(0x5F)]
      public bool IsVisibleLRBrace_dV { get { return mConnection.IsActive(0x5F); } }

    }

    #endregion
  }
}
