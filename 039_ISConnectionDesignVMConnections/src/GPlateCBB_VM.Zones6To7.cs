/*
 * Exposes a gusset plate connection's brace settings to a property editor, with one nested view
 * model per zone: the ULBrace properties of zone 6, the LLBrace inputs of zone 7, and the fields
 * of zone 8. Every editable property reads straight through to the IGPlateCBB connection. Each
 * setter returns early when the value is unchanged; otherwise it writes the connection and calls
 * NotifyPropertiesChanged. Each property shares a CBGPlate_VisibilityID with a companion IsVisible
 * getter that asks mConnection.IsActive with the same ID, and sometimes with a value list or an
 * article-content method. Zone 7 also builds filtered section and material catalogs from the
 * connection database in its constructor.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ISConnectionDesign.Connections;

using SteelFrameConnectionElements;

using System;

using LanguageStrings = ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
  #region GPlateCBB_VM

  public partial class GPlateCBB_VM : IConnectionViewModel
  {
    #region Zone6

    private partial class GPlateCBB_VM_Zone6 : RegionZoneViewModel
    {
      #region Properties

      #region RotationULBrace

      /// <summary>
      /// The Property attribute here, the PropertyValues list and the PropertyVisible getter below
      /// all carry the ULBrace_Rotation ID, so keep them in step when changing it. The editor sees
      /// the rotation as an Int32, while the connection stores a BraceRotationAngle.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_Rotation, "LABEL_SER_0000018A", typeof(LanguageStrings.ISStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
      public Int32 ULBrace_Rotation
      {
        // Convert.ToInt32 on the enum yields its underlying number. That is the same key the list
        // below produces with an (int) cast, so the current value can be matched to a list entry.
        get { return Convert.ToInt32(mConnection.ULBrace_Rotation); }
        set
        {
          // The incoming Int32 is cast to the enum before comparing, so reselecting the current
          // angle skips both the write and the notification. The cast accepts any Int32, not only
          // the five keys offered by ULBrace_RotationList.
          if(mConnection.ULBrace_Rotation == (BraceRotationAngle)value)
            return;
          mConnection.ULBrace_Rotation = (BraceRotationAngle)value;
          // Called only after the connection holds the new value, so anything refreshed by the
          // notification reads the updated state.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// All rotation angles.
      /// </summary>
      [PropertyValues((int) CBGPlate_VisibilityID.ULBrace_Rotation)]
      public DisplayedKeyValuePair<Int32>[] ULBrace_RotationList
      {
        // A fresh array is built on every read, with five entries: None, then Angle0 through
        // Angle270. Keys are the enum values cast to int, so they round-trip through the
        // ULBrace_Rotation getter and setter. Zone 7 repeats the same list for LLBrace_Rotation.
        get => new[] {
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.None,
             LanguageStrings.ISStrings.DROPDOWN_SER_0000007D ),
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle0,
             LanguageStrings.ISStrings.DROPDOWN_SER_00000077 ),
           new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle90,
             LanguageStrings.ISStrings.DROPDOWN_SER_00000078 ),
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle180,
             LanguageStrings.ISStrings.DROPDOWN_SER_00000079 ),
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle270,
             LanguageStrings.ISStrings.DROPDOWN_SER_0000007A ),
        };
      }

      /// <summary>
      /// True, if the property is visable.
      /// </summary>
      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_Rotation)]
      public Boolean IsVisibleULBrace_Rotation
      {
        // Visibility is not stored in the view model. Each read asks the connection whether this
        // ID is active, so the result follows the current connection state.
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_Rotation); }
      }

      #endregion

      #region OutOfSquare

      /// <summary>
      /// Uses the same label key, order index and Html key as LLBrace_OSL in zone 7. The two differ
      /// only in the connection member and visibility ID they use.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_OSL, "LABEL_SER_0000018B", typeof(LanguageStrings.ISStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
      public Boolean ULBrace_OSL
      {
        get { return mConnection.ULBrace_OSL; }
        set
        {
          // Setting the checkbox to its current state returns here without a notification, so
          // repeated sets do not trigger a refresh.
          if(mConnection.ULBrace_OSL == value)
            return;
          mConnection.ULBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_OSL)]
      public Boolean IsVisibleULBrace_OSL
      {
        // Same pattern as the other visibility getters: a live IsActive query with this property's
        // ID.
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_OSL); }
      }

      #endregion

      #region LengthOutSquare

      /// <summary>
      /// OrderIndex values in this zone run 3 to 12. Zone 7 uses the same indices plus 0 to 2 for
      /// section, material and slope angle.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_LSOG, "LABEL_SER_0000018C", typeof(LanguageStrings.ISStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
      public Boolean ULBrace_LSOG
      {
        get { return mConnection.ULBrace_LSOG; }
        set
        {
          // Compared against the connection's current value, not a cached copy, so a change made
          // elsewhere on the connection is respected.
          if(mConnection.ULBrace_LSOG == value)
            return;
          mConnection.ULBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_LSOG)]
      public Boolean IsVisibleULBrace_LSOG
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_LSOG); }
      }

      #endregion

      #region Invert

      /// <summary>
      /// Unlike its neighbouring properties, this one sets no Html key.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_Invert, "LABEL_SER_0000018D", typeof(LanguageStrings.ISStrings), OrderIndex = 6, IsLeading = true)]
      public Boolean ULBrace_Invert
      {
        get { return mConnection.ULBrace_Invert; }
        set
        {
          // Same early return as the other Boolean setters; only a real change reaches the
          // connection and the notification.
          if(mConnection.ULBrace_Invert == value)
            return;
          mConnection.ULBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_Invert)]
      public Boolean IsVisibleULBrace_Invert
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_Invert); }
      }

      #endregion

      #region Deviation_V

      /// <summary>
      /// From here to the end of the zone, IsLeading is false; the rotation, OSL, LSOG and Invert
      /// properties above set it to true.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_dV, "LABEL_SER_0000018E", typeof(LanguageStrings.ISStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
      [QuantitySpecifications("0 kn")]
      public Bentley.Structural.Units.Quantity ULBrace_dV
      {
        // No conversion happens in the view model; the Quantity passes to and from the connection
        // as is.
        get { return mConnection.ULBrace_dV; }
        set
        {
          // Uses Quantity's == operator. Only when it reports a difference is the connection
          // written and a notification raised.
          if(mConnection.ULBrace_dV == value)
            return;
          mConnection.ULBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_dV)]
      public Boolean IsVisibleULBrace_dV
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_dV); }
      }

      #endregion

      #region Distance_x

      /// <summary>
      /// WP_x and WP_y share the Html key BraceDisplEN and the 0 mm specification. They differ only
      /// in label, connection member and ID.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_WP_x, "LABEL_SER_0000018F", typeof(LanguageStrings.ISStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
      [QuantitySpecifications("0 mm")]
      public Bentley.Structural.Units.Quantity ULBrace_WP_x
      {
        get { return mConnection.ULBrace_WP_x; }
        set
        {
          // Unchanged values return early, as in every setter of this zone.
          if(mConnection.ULBrace_WP_x == value)
            return;
          mConnection.ULBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_WP_x)]
      public Boolean IsVisibleULBrace_WP_x
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_WP_x); }
      }

      #endregion

      #region Distance_y

      /// <summary>
      /// Second half of the WP pair, with OrderIndex 9, directly after WP_x.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_WP_y, "LABEL_SER_00000190", typeof(LanguageStrings.ISStrings), OrderIndex = 9, Html = "BraceDisplEN", IsLeading = false)]
      [QuantitySpecifications("0 mm")]
      public Bentley.Structural.Units.Quantity ULBrace_WP_y
      {
        get { return mConnection.ULBrace_WP_y; }
        set
        {
          if(mConnection.ULBrace_WP_y == value)
            return;
          mConnection.ULBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_WP_y)]
      public Boolean IsVisibleULBrace_WP_y
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_WP_y); }
      }

      #endregion

      #region Distance bolt-edge gusset

      /// <summary>
      /// The three gusset-plate distances Le, LeS and LeI share the Html key GussetLEN. Le carries
      /// a 25 mm specification; the other two carry 50 mm.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_Le, "LABEL_SER_00000191", typeof(LanguageStrings.ISStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
      [QuantitySpecifications("25 mm")]
      public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_Le
      {
        get { return mConnection.ULBrace_GussetPlate_Le; }
        set
        {
          if(mConnection.ULBrace_GussetPlate_Le == value)
            return;
          mConnection.ULBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_Le)]
      public Boolean IsVisibleULBrace_GussetPlate_Le
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_Le); }
      }

      #endregion

      #region Distance bolt-angle

      /// <summary>
      /// OrderIndex 11, between Le and LeI; otherwise the same read-through, early-return and
      /// notify pattern.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_LeS, "LABEL_SER_00000192", typeof(LanguageStrings.ISStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeS
      {
        get { return mConnection.ULBrace_GussetPlate_LeS; }
        set
        {
          if(mConnection.ULBrace_GussetPlate_LeS == value)
            return;
          mConnection.ULBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_LeS)]
      public Boolean IsVisibleULBrace_GussetPlate_LeS
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_LeS); }
      }

      #endregion

      #region Distance bolt-end gusset

      /// <summary>
      /// Last property of the zone, at OrderIndex 12.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_LeI, "LABEL_SER_00000193", typeof(LanguageStrings.ISStrings), OrderIndex = 12, Html = "GussetLEN", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_LeI
      {
        get { return mConnection.ULBrace_GussetPlate_LeI; }
        set
        {
          if(mConnection.ULBrace_GussetPlate_LeI == value)
            return;
          mConnection.ULBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_LeI)]
      public Boolean IsVisibleULBrace_GussetPlate_LeI
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.ULBrace_GussetPlate_LeI); }
      }

      #endregion

      #endregion
    }

    #endregion

    #region Zone7

    /// <summary>
    /// The two PropertyGroup attributes give the spans 0 to 7 and 8 to 12, which match the
    /// OrderIndex values of the properties below. The first span covers section through dV, the
    /// second WP_x through LeI.
    /// </summary>
    [PropertyGroup("LABEL_SER_000000CC", typeof(LanguageStrings.ISStrings), 0, 7)]
    [PropertyGroup("LABEL_SER_000001EE", typeof(LanguageStrings.ISStrings), 8, 12)]
    private class GPlateCBB_VM_Zone7 : RegionZoneViewModel
    {
      #region Constructors

      /// <summary>
      /// Stores the connection and database, then builds the two catalog factories. mDatabase must
      /// be assigned first, because the factories take mDatabase.Sections and mDatabase.Materials
      /// as their sources, and the filters read mDatabase on each call.
      /// </summary>
      public GPlateCBB_VM_Zone7(ISConnectionDesign.Connections.IGPlateCBB Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The filter looks up each candidate item in mDatabase.Sections. It accepts the item only
        // if its Shape is one of seven values: C, I2C, L, T2L, Tupe, DoubleTupe or HSS_RECT. Any
        // other shape is left out of the section list.
        mArticleFactoryLLBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>(
          mDatabase.Sections,
          ( Item ) => mDatabase.Sections[Item].Shape == SectionShapes.C ||
                      mDatabase.Sections[Item].Shape == SectionShapes.I2C ||
                      mDatabase.Sections[Item].Shape == SectionShapes.L ||
                      mDatabase.Sections[Item].Shape == SectionShapes.T2L ||
                      mDatabase.Sections[Item].Shape == SectionShapes.Tupe ||
                      mDatabase.Sections[Item].Shape == SectionShapes.DoubleTupe ||
                      mDatabase.Sections[Item].Shape == SectionShapes.HSS_RECT );

        // Only entries whose MaterialType is Steel pass this filter, so the material list offers
        // steel materials alone.
        mArticleFactoryLLBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
          mDatabase.Materials,
          ( Item ) => mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel );
      }

      #endregion

      #region Fields

      /// <summary>
      /// Readonly, so it is set once in the constructor. Every property and visibility check in
      /// this zone goes through this connection.
      /// </summary>
      private readonly ISConnectionDesign.Connections.IGPlateCBB mConnection;
      /// <summary>
      /// Readonly source for both article factories; it is not used again after construction.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Built once in the constructor and reused by every call to LLBrace_SectionArticleContent.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBrace_Section;
      /// <summary>
      /// Built alongside the section factory and used by LLBrace_MaterialArticleContent.
      /// </summary>
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_Material;

      #endregion

      #region Methods

      /// <summary>
      /// True, if data of the zone are visible.
      /// </summary>
      /// <returns>True, if data of the zone are visible.</returns>
      public override Boolean IsAnyDataActive()
      {
        // Lists all thirteen LLBrace IDs, one per property in this zone. A property added to the
        // zone needs its ID added here, or the zone can be reported as having no active data.
        Int32[] mVisibilityIDs ={
          (int) CBGPlate_VisibilityID.LLBrace_Section,
          (int) CBGPlate_VisibilityID.LLBrace_Material,
          (int) CBGPlate_VisibilityID.LLBrace_SlopeAngle,
          (int) CBGPlate_VisibilityID.LLBrace_Rotation,
          (int) CBGPlate_VisibilityID.LLBrace_OSL,
          (int) CBGPlate_VisibilityID.LLBrace_LSOG,
          (int) CBGPlate_VisibilityID.LLBrace_Invert,
          (int) CBGPlate_VisibilityID.LLBrace_dV,
          (int) CBGPlate_VisibilityID.LLBrace_WP_x,
          (int) CBGPlate_VisibilityID.LLBrace_WP_y,
          (int) CBGPlate_VisibilityID.LLBrace_GussetPlate_Le,
          (int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeS,
          (int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeI,
        };

        // Stops at the first active ID. The result is true if any one ID is active and false only
        // when all thirteen are inactive. The ID array is rebuilt on every call.
        foreach(var itemID in mVisibilityIDs)
          if(mConnection.IsActive(itemID))
            return true;
        return false;
      }

      #endregion

      #region Properties

      #region Section

      /// <summary>
      /// Returns the name and image entries for the section picker, drawn from the shape-filtered
      /// factory built in the constructor.
      /// </summary>
      [PropertyArticleItemsValues((int) CBGPlate_VisibilityID.LLBrace_Section, "LABEL_SER_00000061", typeof(LanguageStrings.ISStrings))]
      public NameImagePair[] LLBrace_SectionArticleContent(String[] Criteria)
      {
        // Null selects the overload with no criteria. An empty array is not treated as null: with
        // length 0 it takes the next branch, where Criteria[0] throws IndexOutOfRangeException, so
        // callers pass null when they have no criteria.
        if(Criteria == null)
          return mArticleFactoryLLBrace_Section.CreateCollection();
        // One element uses the single-criterion overload. Two or more use only the first two
        // elements; for example, a three-element array passes Criteria[0] and Criteria[1] and
        // drops the third.
        if(Criteria.Length <= 1)
          return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLLBrace_Section.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Property of the visability of selection list.
      /// </summary>
      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_Section)]
      public Boolean IsVisibleLLBrace_Section
      {
        // Shares the LLBrace_Section ID with the article method above and the property below, so
        // all three follow the same IsActive answer.
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_Section); }
      }

      /// <summary>
      /// Held as a String on the connection. Its label key differs from that of the article-content
      /// method above, although both carry the same ID.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_Section, "LABEL_SER_00000021", typeof(LanguageStrings.ISStrings), OrderIndex = 0, Html = "BracesSection", IsLeading = true)]
      public String LLBrace_Section
      {
        get { return mConnection.LLBrace_Section; }
        set
        {
          // String equality is by value, so retyping the same section name causes neither a write
          // nor a notification.
          if(mConnection.LLBrace_Section == value)
            return;
          mConnection.LLBrace_Section = value;
          NotifyPropertiesChanged();
        }
      }

      #endregion

      #region Material

      /// <summary>
      /// Mirrors the section method but draws on the steel-only material factory. The same null,
      /// one-element and two-or-more rules apply.
      /// </summary>
      [PropertyArticleItemsValues((int) CBGPlate_VisibilityID.LLBrace_Material, "LABEL_SER_00000062", typeof(LanguageStrings.ISStrings))]
      public NameImagePair[] LLBrace_MaterialArticleContent(String[] Criteria)
      {
        // As with sections, null gives the unfiltered overload, and an empty array must not be
        // passed.
        if(Criteria == null)
          return mArticleFactoryLLBrace_Material.CreateCollection();
        if(Criteria.Length <= 1)
          return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0]);
        else
          return mArticleFactoryLLBrace_Material.CreateCollection(Criteria[0], Criteria[1]);
      }

      /// <summary>
      /// Property of the visability of material selection list.
      /// </summary>
      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_Material)]
      public Boolean IsVisibleLLBrace_Material
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_Material); }
      }

      /// <summary>
      /// OrderIndex 1 places it right after the section, in the first group.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_Material, "LABEL_SER_00000022", typeof(LanguageStrings.ISStrings), OrderIndex = 1, Html = "MaterialIS", IsLeading = true)]
      public String LLBrace_Material
      {
        get { return mConnection.LLBrace_Material; }
        set
        {
          if(mConnection.LLBrace_Material == value)
            return;
          mConnection.LLBrace_Material = value;
          NotifyPropertiesChanged();
        }
      }

      #endregion

      #region SlopeAngle

      /// <summary>
      /// A Double compared with exact ==. Any difference in the stored value, however small, counts
      /// as a change and triggers a notification.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_SlopeAngle, "LABEL_SER_00000189", typeof(LanguageStrings.ISStrings), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true)]
      public Double LLBrace_SlopeAngle
      {
        get { return mConnection.LLBrace_SlopeAngle; }
        set
        {
          if(mConnection.LLBrace_SlopeAngle == value)
            return;
          mConnection.LLBrace_SlopeAngle = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_SlopeAngle)]
      public Boolean IsVisibleLLBrace_SlopeAngle
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_SlopeAngle); }
      }

      #endregion

      #region Rotation

      /// <summary>
      /// Same Int32-to-BraceRotationAngle bridge as ULBrace_Rotation in zone 6, keyed by the
      /// LLBrace_Rotation ID.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_Rotation, "LABEL_SER_0000018A", typeof(LanguageStrings.ISStrings), OrderIndex = 3, Html = "MemberFlip", IsLeading = true)]
      public Int32 LLBrace_Rotation
      {
        get { return Convert.ToInt32(mConnection.LLBrace_Rotation); }
        set
        {
          // The cast happens before comparing, so the stored enum and the incoming key are
          // compared as BraceRotationAngle values.
          if(mConnection.LLBrace_Rotation == (BraceRotationAngle)value)
            return;
          mConnection.LLBrace_Rotation = (BraceRotationAngle)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// All rotation angles.
      /// </summary>
      [PropertyValues((int) CBGPlate_VisibilityID.LLBrace_Rotation)]
      public DisplayedKeyValuePair<Int32>[] LLBrace_RotationList
      {
        // Rebuilt on each read, with the same five keys and labels as ULBrace_RotationList.
        get => new[] {
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.None,
             LanguageStrings.ISStrings.DROPDOWN_SER_0000007D ),
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle0,
             LanguageStrings.ISStrings.DROPDOWN_SER_00000077 ),
           new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle90,
             LanguageStrings.ISStrings.DROPDOWN_SER_00000078 ),
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle180,
             LanguageStrings.ISStrings.DROPDOWN_SER_00000079 ),
          new DisplayedKeyValuePair<Int32>(
            ( int ) BraceRotationAngle.Angle270,
             LanguageStrings.ISStrings.DROPDOWN_SER_0000007A ),
        };
      }

      /// <summary>
      /// True, if the property is visable.
      /// </summary>
      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_Rotation)]
      public Boolean IsVisibleLLBrace_Rotation
      {
        // Live IsActive query; it controls both the dropdown and the list above through the shared
        // ID.
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_Rotation); }
      }

      #endregion

      #region OutOfSquare

      /// <summary>
      /// Same label, order index and Html key as ULBrace_OSL in zone 6.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_OSL, "LABEL_SER_0000018B", typeof(LanguageStrings.ISStrings), OrderIndex = 4, Html = "BracesRotation", IsLeading = true)]
      public Boolean LLBrace_OSL
      {
        get { return mConnection.LLBrace_OSL; }
        set
        {
          if(mConnection.LLBrace_OSL == value)
            return;
          mConnection.LLBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_OSL)]
      public Boolean IsVisibleLLBrace_OSL
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_OSL); }
      }

      #endregion

      #region LengthOutSquare

      /// <summary>
      /// Same label, order index and Html key as ULBrace_LSOG in zone 6.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_LSOG, "LABEL_SER_0000018C", typeof(LanguageStrings.ISStrings), OrderIndex = 5, Html = "BraceLSOGEN", IsLeading = true)]
      public Boolean LLBrace_LSOG
      {
        get { return mConnection.LLBrace_LSOG; }
        set
        {
          if(mConnection.LLBrace_LSOG == value)
            return;
          mConnection.LLBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }


      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_LSOG)]
      public Boolean IsVisibleLLBrace_LSOG
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_LSOG); }
      }

      #endregion

      #region Invert

      /// <summary>
      /// Like ULBrace_Invert, it sets no Html key.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_Invert, "LABEL_SER_0000018D", typeof(LanguageStrings.ISStrings), OrderIndex = 6, IsLeading = true)]
      public Boolean LLBrace_Invert
      {
        get { return mConnection.LLBrace_Invert; }
        set
        {
          if(mConnection.LLBrace_Invert == value)
            return;
          mConnection.LLBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_Invert)]
      public Boolean IsVisibleLLBrace_Invert
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_Invert); }
      }

      #endregion

      #region Deviation_V

      /// <summary>
      /// Opens the run of properties with IsLeading false and is the last one in the first group
      /// (OrderIndex 7).
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_dV, "LABEL_SER_0000018E", typeof(LanguageStrings.ISStrings), OrderIndex = 7, Html = "VerForceEN", IsLeading = false)]
      [QuantitySpecifications("0 kn")]
      public Bentley.Structural.Units.Quantity LLBrace_dV
      {
        get { return mConnection.LLBrace_dV; }
        set
        {
          if(mConnection.LLBrace_dV == value)
            return;
          mConnection.LLBrace_dV = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_dV)]
      public Boolean IsVisibleLLBrace_dV
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_dV); }
      }

      #endregion

      #region Distance_x

      /// <summary>
      /// First property of the second group (OrderIndex 8), with the same 0 mm specification as its
      /// zone 6 counterpart.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_WP_x, "LABEL_SER_0000018F", typeof(LanguageStrings.ISStrings), OrderIndex = 8, Html = "BraceDisplEN", IsLeading = false)]
      [QuantitySpecifications("0 mm")]
      public Bentley.Structural.Units.Quantity LLBrace_WP_x
      {
        get { return mConnection.LLBrace_WP_x; }
        set
        {
          if(mConnection.LLBrace_WP_x == value)
            return;
          mConnection.LLBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_WP_x)]
      public Boolean IsVisibleLLBrace_WP_x
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_WP_x); }
      }

      #endregion

      #region Distance_y

      /// <summary>
      /// Pairs with LLBrace_WP_x; same Html key, with a different label and ID.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_WP_y, "LABEL_SER_00000190", typeof(LanguageStrings.ISStrings), OrderIndex = 9, Html = "BraceDisplEN", IsLeading = false)]
      [QuantitySpecifications("0 mm")]
      public Bentley.Structural.Units.Quantity LLBrace_WP_y
      {
        get { return mConnection.LLBrace_WP_y; }
        set
        {
          if(mConnection.LLBrace_WP_y == value)
            return;
          mConnection.LLBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_WP_y)]
      public Boolean IsVisibleLLBrace_WP_y
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_WP_y); }
      }

      #endregion

      #region Distance bolt-edge gusset

      /// <summary>
      /// Carries the 25 mm specification; the two gusset distances after it carry 50 mm.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_Le, "LABEL_SER_00000191", typeof(LanguageStrings.ISStrings), OrderIndex = 10, Html = "GussetLEN", IsLeading = false)]
      [QuantitySpecifications("25 mm")]
      public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_Le
      {
        get { return mConnection.LLBrace_GussetPlate_Le; }
        set
        {
          if(mConnection.LLBrace_GussetPlate_Le == value)
            return;
          mConnection.LLBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_Le)]
      public Boolean IsVisibleLLBrace_GussetPlate_Le
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_Le); }
      }

      #endregion

      #region Distance bolt-angle

      /// <summary>
      /// OrderIndex 11, with the same GussetLEN Html key as Le and LeI.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeS, "LABEL_SER_00000192", typeof(LanguageStrings.ISStrings), OrderIndex = 11, Html = "GussetLEN", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeS
      {
        get { return mConnection.LLBrace_GussetPlate_LeS; }
        set
        {
          if(mConnection.LLBrace_GussetPlate_LeS == value)
            return;
          mConnection.LLBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeS)]
      public Boolean IsVisibleLLBrace_GussetPlate_LeS
      {
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeS); }
      }

      #endregion

      #region Distance bolt-end gusset

      /// <summary>
      /// Last property of zone 7 (OrderIndex 12); its ID is the final entry checked by
      /// IsAnyDataActive.
      /// </summary>
      [Property((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeI, "LABEL_SER_00000193", typeof(LanguageStrings.ISStrings), OrderIndex = 12, Html = "GussetLEN", IsLeading = false)]
      [QuantitySpecifications("50 mm")]
      public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_LeI
      {
        get { return mConnection.LLBrace_GussetPlate_LeI; }
        set
        {
          if(mConnection.LLBrace_GussetPlate_LeI == value)
            return;
          mConnection.LLBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeI)]
      public Boolean IsVisibleLLBrace_GussetPlate_LeI
      {
        // Like every visibility getter here, it queries the connection on each read instead of
        // storing a flag.
        get { return mConnection.IsActive((int) CBGPlate_VisibilityID.LLBrace_GussetPlate_LeI); }
      }

      #endregion

      #endregion
    }

    #endregion

    #region Zone8

    [PropertyGroup("LABEL_SER_000000CC", typeof(LanguageStrings.ISStrings), 0, 7)]
    [PropertyGroup("LABEL_SER_000001EE", typeof(LanguageStrings.ISStrings), 8, 12)]
    private partial class GPlateCBB_VM_Zone8 : RegionZoneViewModel
    {
      #region Fields

      /// <summary>
      /// Zone 8 declares the same kind of fields as zone 7, but for LRBrace. The connection and
      /// database are readonly, so they can be assigned only in a constructor or an initializer.
      /// </summary>
      private readonly ISConnectionDesign.Connections.IGPlateCBB mConnection;
      private readonly IConnectionDatabase mDatabase;
      /// <summary>
      /// Factories for the LRBrace section and material lists. Unlike the two fields above, they
      /// are not readonly.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

      #endregion

    }

    #endregion
  }

  #endregion
}
