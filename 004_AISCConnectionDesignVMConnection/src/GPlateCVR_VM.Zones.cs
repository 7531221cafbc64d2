/*
 * Presents brace and gusset input fields of a connection to a property editor, grouped into zone
 * view models that each cover one brace. Every editable property reads from and writes straight
 * through to the shared IGPlateCVR connection object, and a setter calls NotifyPropertiesChanged
 * only after the stored value really changes. Each field carries a numeric id in its attributes,
 * and the matching IsVisible property and any PropertyValues list reuse that id, so the
 * connection's IsActive answer decides what the editor shows. The second zone also builds filtered
 * section and material catalogs from the connection database when constructed. It reports whether
 * any of its ids are active so the whole zone can be shown or hidden.
 */
namespace AISCConnectionDesignVM.Connections
{
  using System;

  using General.Core;
  using General.DesktopControls;
  using General.DesktopControls.PropertyEditor;

  using Bentley.Structural.Units;
  using ConnectionDesignFramework.Framework;
  using ConnectionDesignFramework.Database;

  using ConnectionDesignFrameworkVM;
  using ConnectionDesignFrameworkVM.Database;

  using SteelFrameConnectionElements;
  using AISCConnectionDesign.LanguageStrings;
  using AISCConnectionDesign.Connections;


  partial class GPlateCVR_VM : IConnectionViewModel
  {
    partial class GPlateCVR_VM_Zone5 : RegionZoneViewModel
    {
      /// <summary>
      /// Drop-down entries for field 55: keys 0 to 4, each paired with a localized label. A new
      /// array is built on every read. The keys are the integer values the field stores, so they
      /// must stay in step with how the connection's rotation value converts to int.
      /// </summary>
      [PropertyValues( 55 )]
      public DisplayedKeyValuePair<int>[] LLBrace_RotationList
      {
        get
        {

          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
            new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072)
          };
        }
      }

      /// <summary>
      /// The editor pairs this flag with field 55 through the shared id. It asks the connection on
      /// every read, so the answer follows whatever state the connection currently holds.
      /// </summary>
      [PropertyVisible(55)]
      public bool IsVisibleLLBrace_Rotation { get { return mConnection.IsActive( 55 ); } }

      [Property( 56, "LABEL_SCR_00000158", typeof( AISCStrings ), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false )]
      public bool LLBrace_DoubleSection
      {
        get { return mConnection.LLBrace_DoubleSection; }
        set
        {
          // Writing back an unchanged value returns early, so no change notification is raised
          // when nothing changed.
          if( mConnection.LLBrace_DoubleSection == value )
            return;

          mConnection.LLBrace_DoubleSection = value;
          // The notification goes out only after the connection holds the new value, so listeners
          // that re-read properties, including the IsVisible flags, see the stored state.
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(56)]
      public bool IsVisibleLLBrace_DoubleSection { get { return mConnection.IsActive( 56 ); } }

      /// <summary>
      /// Same pass-through pattern as the other boolean flags. IsLeading differs from the
      /// double-section field above, while the id, label and OrderIndex keep it in its own slot.
      /// </summary>
      [Property( 57, "LABEL_SCR_00000159", typeof( AISCStrings ), OrderIndex = 5, Html = "BraceOrient", IsLeading = true )]
      public bool LLBrace_OSL
      {
        get { return mConnection.LLBrace_OSL; }
        set
        {
          if( mConnection.LLBrace_OSL == value )
            return;

          mConnection.LLBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(57)]
      public bool IsVisibleLLBrace_OSL { get { return mConnection.IsActive( 57 ); } }

      /// <summary>
      /// The flag is stored on the connection as given. No other property in this zone is written
      /// alongside it.
      /// </summary>
      [Property( 58, "LABEL_SCR_0000015A", typeof( AISCStrings ), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true )]
      public bool LLBrace_LSOG
      {
        get { return mConnection.LLBrace_LSOG; }
        set
        {
          if( mConnection.LLBrace_LSOG == value )
            return;

          mConnection.LLBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(58)]
      public bool IsVisibleLLBrace_LSOG { get { return mConnection.IsActive( 58 ); } }

      /// <summary>
      /// Boolean pass-through for id 59. The connection alone decides what the flag changes.
      /// </summary>
      [Property( 59, "LABEL_SCR_0000015B", typeof( AISCStrings ), OrderIndex = 7, Html = "InvertDirectionLocalAxes", IsLeading = true )]
      public bool LLBrace_Invert
      {
        get { return mConnection.LLBrace_Invert; }
        set
        {
          if( mConnection.LLBrace_Invert == value )
            return;

          mConnection.LLBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(59)]
      public bool IsVisibleLLBrace_Invert { get { return mConnection.IsActive( 59 ); } }

      /// <summary>
      /// The Quantity is handed to the connection unchanged. The QuantitySpecifications string
      /// travels with the attribute for the editor's use, and this property does no conversion of
      /// its own.
      /// </summary>
      [Property( 60, "LABEL_SCR_0000015D", typeof( AISCStrings ), OrderIndex = 8, Html = "MemberLength", IsLeading = true )]
      [QuantitySpecifications( "10 ft" )]
      public Quantity LLBrace_Length
      {
        get { return mConnection.LLBrace_Length; }
        set
        {
          if( mConnection.LLBrace_Length == value )
            return;

          mConnection.LLBrace_Length = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(60)]
      public bool IsVisibleLLBrace_Length { get { return mConnection.IsActive( 60 ); } }

      /// <summary>
      /// WP_x and WP_y share one Html key and one quantity specification. They differ only by id
      /// (61 and 62) and OrderIndex (9 and 10), so those two values are what keep them apart in the
      /// editor.
      /// </summary>
      [Property( 61, "LABEL_SCR_0000015E", typeof( AISCStrings ), OrderIndex = 9, Html = "BraceDispl", IsLeading = false )]
      [QuantitySpecifications( "0.00 in" )]
      public Quantity LLBrace_WP_x
      {
        get { return mConnection.LLBrace_WP_x; }
        set
        {
          if( mConnection.LLBrace_WP_x == value )
            return;

          mConnection.LLBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(61)]
      public bool IsVisibleLLBrace_WP_x { get { return mConnection.IsActive( 61 ); } }

      [Property( 62, "LABEL_SCR_0000015F", typeof( AISCStrings ), OrderIndex = 10, Html = "BraceDispl", IsLeading = false )]
      [QuantitySpecifications( "0.00 in" )]
      public Quantity LLBrace_WP_y
      {
        get { return mConnection.LLBrace_WP_y; }
        set
        {
          if( mConnection.LLBrace_WP_y == value )
            return;

          mConnection.LLBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(62)]
      public bool IsVisibleLLBrace_WP_y { get { return mConnection.IsActive( 62 ); } }

      /// <summary>
      /// Three gusset dimensions follow with ids 63, 64 and 65. Le carries a "1.0 in"
      /// specification, while LeS and LeI carry "2.0 in".
      /// </summary>
      [Property( 63, "LABEL_SCR_00000160", typeof( AISCStrings ), OrderIndex = 11, Html = "GussetL", IsLeading = false )]
      [QuantitySpecifications( "1.0 in" )]
      public Quantity LLBrace_GussetPlate_Le
      {
        get { return mConnection.LLBrace_GussetPlate_Le; }
        set
        {
          if( mConnection.LLBrace_GussetPlate_Le == value )
            return;

          mConnection.LLBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(63)]
      public bool IsVisibleLLBrace_GussetPlate_Le { get { return mConnection.IsActive( 63 ); } }

      [Property( 64, "LABEL_SCR_0000028E", typeof( AISCStrings ), OrderIndex = 12, Html = "GussetL", IsLeading = false )]
      [QuantitySpecifications( "2.0 in" )]
      public Quantity LLBrace_GussetPlate_LeS
      {
        get { return mConnection.LLBrace_GussetPlate_LeS; }
        set
        {
          if( mConnection.LLBrace_GussetPlate_LeS == value )
            return;

          mConnection.LLBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(64)]
      public bool IsVisibleLLBrace_GussetPlate_LeS { get { return mConnection.IsActive( 64 ); } }

      [Property( 65, "LABEL_SCR_0000028F", typeof( AISCStrings ), OrderIndex = 13, Html = "GussetL", IsLeading = false )]
      [QuantitySpecifications( "2.0 in" )]
      public Quantity LLBrace_GussetPlate_LeI
      {
        get { return mConnection.LLBrace_GussetPlate_LeI; }
        set
        {
          if( mConnection.LLBrace_GussetPlate_LeI == value )
            return;

          mConnection.LLBrace_GussetPlate_LeI = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(65)]
      public bool IsVisibleLLBrace_GussetPlate_LeI { get { return mConnection.IsActive( 65 ); } }

      /// <summary>
      /// Horizontal and vertical gusset lengths use ids 66 and 67 with identical specifications.
      /// Like the fields above, each setter guards against equal values before notifying.
      /// </summary>
      [Property( 66, "LABEL_SCR_000001AB", typeof( AISCStrings ), OrderIndex = 14, Html = "Gusset", IsLeading = false )]
      [QuantitySpecifications( "37 in" )]
      public Quantity LLBrace_GussetPlate_HorLength
      {
        get { return mConnection.LLBrace_GussetPlate_HorLength; }
        set
        {
          if( mConnection.LLBrace_GussetPlate_HorLength == value )
            return;

          mConnection.LLBrace_GussetPlate_HorLength = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(66)]
      public bool IsVisibleLLBrace_GussetPlate_HorLength { get { return mConnection.IsActive( 66 ); } }

      [Property( 67, "LABEL_SCR_000001B8", typeof( AISCStrings ), OrderIndex = 15, Html = "Gusset", IsLeading = false )]
      [QuantitySpecifications( "37 in" )]
      public Quantity LLBrace_GussetPlate_VerLength
      {
        get { return mConnection.LLBrace_GussetPlate_VerLength; }
        set
        {
          if( mConnection.LLBrace_GussetPlate_VerLength == value )
            return;

          mConnection.LLBrace_GussetPlate_VerLength = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(67)]
      public bool IsVisibleLLBrace_GussetPlate_VerLength { get { return mConnection.IsActive( 67 ); } }
    }


    [PropertyGroup( "LABEL_SCR_00000096", typeof( AISCStrings ), 0, 8 )]
    [PropertyGroup( "LABEL_SCR_0000018B", typeof( AISCStrings ), 9, 15 )]
    partial class GPlateCVR_VM_Zone6 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection is set once in the constructor. Every getter, setter and visibility check
      /// in this zone goes through it.
      /// </summary>
      private readonly IGPlateCVR mConnection;
      /// <summary>
      /// The filter lambdas below look items up through this field each time they run, so they read
      /// from the database given to the constructor.
      /// </summary>
      private readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Built once per zone instance in the constructor. The article-content methods for ids 68
      /// and 69 create their collections from these factories.
      /// </summary>
      private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLRBrace_Section;
      private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLRBrace_Material;

      public GPlateCVR_VM_Zone6(IGPlateCVR Connection, IConnectionDatabase Database)
      {
        mConnection = Connection;
        mDatabase = Database;

        // The predicate looks up each item key in mDatabase.Sections and accepts I, T, rectangular
        // and circular HSS, round bar and three angle-leg shapes. A section of any other shape is
        // left out of the section picker.
        mArticleFactoryLRBrace_Section = new ArticleCollectionFactory<Section, SectionFilter>( mDatabase.Sections,
          (Item) => ( mDatabase.Sections[ Item ].Shape == SectionShapes.I ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.T ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.HSS_RECT ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.HSS_CIRC ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.HSS_CIRC ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.ROUND_BAR ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.AngleLeg90 ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.AngleLeg120 ||
                      mDatabase.Sections[ Item ].Shape == SectionShapes.AngleLeg135 ) );

        // Only materials whose type is Steel pass this filter. Any other material type never
        // appears in the material picker for this brace.
        mArticleFactoryLRBrace_Material = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials,
          (Item) => ( mDatabase.Materials[ Item ].MaterialType == MaterialTypes.Steel  ) );
      }

      public override bool IsAnyDataActive()
      {
        // Must stay in step with the IDs 68 to 83 this zone binds; a field whose id is left out
        // can be active while the zone still reports no active data and is hidden.
        foreach( int zoneid in new int[] { 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83 } )
        {
          // Returns at the first active id. With none active, the loop checks all sixteen ids and
          // falls through to false.
          if ( this.mConnection.IsActive( zoneid ) )
            return true;
        }

        return false;
      }

      /// <summary>
      /// Supplies the picker items for field 68 by delegating to the section factory, so only
      /// sections that passed the constructor's shape filter can appear.
      /// </summary>
      [PropertyArticleItemsValues( 68, "LABEL_SCR_00000275", typeof( AISCStrings ) )]
      public NameImagePair[] LRBrace_SectionArticleContent( string[] Criteria )
      {
        // Null or empty criteria give the unfiltered collection, and one criterion passes
        // Criteria[0]. Two or more pass only the first two, so a three-element array such as {a,
        // b, c} ignores c.
        if( Criteria == null || Criteria.Length == 0 )
          return this.mArticleFactoryLRBrace_Section.CreateCollection();
        else if( Criteria.Length <= 1 )
          return this.mArticleFactoryLRBrace_Section.CreateCollection( Criteria[ 0 ] );
        else
          return this.mArticleFactoryLRBrace_Section.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// Picker items for field 69, built from the steel-only material factory. The criteria are
      /// handled the same way as for sections.
      /// </summary>
      [PropertyArticleItemsValues( 69, "LABEL_SCR_00000276", typeof( AISCStrings ) )]
      public NameImagePair[] LRBrace_MaterialArticleContent( string[] Criteria )
      {
        if( Criteria == null || Criteria.Length == 0 )
          return this.mArticleFactoryLRBrace_Material.CreateCollection();
        else if( Criteria.Length <= 1 )
          return this.mArticleFactoryLRBrace_Material.CreateCollection( Criteria[ 0 ] );
        else
          return this.mArticleFactoryLRBrace_Material.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// The section name is stored as a plain string. The picker for the same id offers only the
      /// filtered names, but this setter accepts whatever string it is given.
      /// </summary>
      [Property( 68, "LABEL_SCR_00000028", typeof( AISCStrings ), OrderIndex = 0, Html = "BracesSection", IsLeading = true )]
      public string LRBrace_Section
      {
        get{ return mConnection.LRBrace_Section; }
        set
        {
          if( mConnection.LRBrace_Section == value )
            return;

          mConnection.LRBrace_Section = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(68)]
      public bool IsVisibleLRBrace_Section { get { return mConnection.IsActive( 68 ); } }

      [Property( 69, "LABEL_SCR_0000002D", typeof( AISCStrings ), OrderIndex = 1, Html = "Material", IsLeading = true )]
      public string LRBrace_Material
      {
        get{ return mConnection.LRBrace_Material; }
        set
        {
          if( mConnection.LRBrace_Material == value )
            return;

          mConnection.LRBrace_Material = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(69)]
      public bool IsVisibleLRBrace_Material { get { return mConnection.IsActive( 69 ); } }

      /// <summary>
      /// The slope angle is a double compared with exact ==, so any difference, however small,
      /// counts as a change and triggers a notification.
      /// </summary>
      [Property( 70, "LABEL_SCR_00000156", typeof( AISCStrings ), OrderIndex = 2, Html = "SlopeAngleBraces", IsLeading = true )]
      public double LRBrace_SlopeAngle
      {
        get{ return mConnection.LRBrace_SlopeAngle; }
        set
        {
          if( mConnection.LRBrace_SlopeAngle == value )
            return;

          mConnection.LRBrace_SlopeAngle = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(70)]
      public bool IsVisibleLRBrace_SlopeAngle { get { return mConnection.IsActive( 70 ); } }

      /// <summary>
      /// The connection stores a BraceRotationAngle enum, while the editor works with int keys from
      /// the list for id 71.
      /// </summary>
      [Property( 71, "LABEL_SCR_00000157", typeof( AISCStrings ), OrderIndex = 3, Html = "BracesRotation", IsLeading = true )]
      public int LRBrace_Rotation
      {
        // Convert.ToInt32 turns the enum into its underlying integer; for example, a stored value
        // of underlying 2 reads as 2 and selects the third drop-down entry.
        get { return Convert.ToInt32( mConnection.LRBrace_Rotation ); }
        set
        {
          // Comparing on the integer cast lets the int from the editor be checked against the enum
          // without converting it first.
          if( (int)this.mConnection.LRBrace_Rotation == value )
            return;

          // The chosen key is cast straight to the enum. Picking entry 3 stores
          // (BraceRotationAngle)3, which reads back as 3 through the getter.
          this.mConnection.LRBrace_Rotation = (BraceRotationAngle)value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Same keys and labels as the list for id 55. Each matching field here sits 16 ids above its
      /// counterpart there, for example 55 and 71 for rotation, or 56 and 72 for the double-section
      /// flag.
      /// </summary>
      [PropertyValues( 71 )]
      public DisplayedKeyValuePair<int>[] LRBrace_RotationList
      {
        get
        {

          return new DisplayedKeyValuePair<int>[]
          {
            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000006E),
            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000006F),
            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_00000070),
            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_00000071),
            new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_JOA_00000072)
          };
        }
      }

      [PropertyVisible(71)]
      public bool IsVisibleLRBrace_Rotation { get { return mConnection.IsActive( 71 ); } }

      /// <summary>
      /// Mirrors field 56 with the same label, OrderIndex and Html key; only the id and the
      /// connection member differ.
      /// </summary>
      [Property( 72, "LABEL_SCR_00000158", typeof( AISCStrings ), OrderIndex = 4, Html = "BraceTDouble", IsLeading = false )]
      public bool LRBrace_DoubleSection
      {
        get{ return mConnection.LRBrace_DoubleSection; }
        set
        {
          if( mConnection.LRBrace_DoubleSection == value )
            return;

          mConnection.LRBrace_DoubleSection = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(72)]
      public bool IsVisibleLRBrace_DoubleSection { get { return mConnection.IsActive( 72 ); } }

      /// <summary>
      /// OSL, LSOG and Invert repeat the guarded pass-through pattern. They use ids 73 to 75, each
      /// 16 above its counterpart field.
      /// </summary>
      [Property( 73, "LABEL_SCR_00000159", typeof( AISCStrings ), OrderIndex = 5, Html = "BraceOrient", IsLeading = true )]
      public bool LRBrace_OSL
      {
        get{ return mConnection.LRBrace_OSL; }
        set
        {
          if( mConnection.LRBrace_OSL == value )
            return;

          mConnection.LRBrace_OSL = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(73)]
      public bool IsVisibleLRBrace_OSL { get { return mConnection.IsActive( 73 ); } }

      [Property( 74, "LABEL_SCR_0000015A", typeof( AISCStrings ), OrderIndex = 6, Html = "BraceLSOG", IsLeading = true )]
      public bool LRBrace_LSOG
      {
        get{ return mConnection.LRBrace_LSOG; }
        set
        {
          if( mConnection.LRBrace_LSOG == value )
            return;

          mConnection.LRBrace_LSOG = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(74)]
      public bool IsVisibleLRBrace_LSOG { get { return mConnection.IsActive( 74 ); } }

      [Property( 75, "LABEL_SCR_0000015B", typeof( AISCStrings ), OrderIndex = 7, Html = "InvertDirectionLocalAxes", IsLeading = true )]
      public bool LRBrace_Invert
      {
        get{ return mConnection.LRBrace_Invert; }
        set
        {
          if( mConnection.LRBrace_Invert == value )
            return;

          mConnection.LRBrace_Invert = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(75)]
      public bool IsVisibleLRBrace_Invert { get { return mConnection.IsActive( 75 ); } }

      /// <summary>
      /// Length uses the same "10 ft" specification as the matching field 60, and the value goes to
      /// the connection unchanged.
      /// </summary>
      [Property( 76, "LABEL_SCR_0000015D", typeof( AISCStrings ), OrderIndex = 8, Html = "MemberLength", IsLeading = true )]
      [QuantitySpecifications( "10 ft" )]
      public Quantity LRBrace_Length
      {
        get{ return mConnection.LRBrace_Length; }
        set
        {
          if( mConnection.LRBrace_Length == value )
            return;

          mConnection.LRBrace_Length = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(76)]
      public bool IsVisibleLRBrace_Length { get { return mConnection.IsActive( 76 ); } }

      /// <summary>
      /// Work-point offsets use ids 77 and 78 with OrderIndex 9 and 10. That places them in the
      /// second property group declared on this class.
      /// </summary>
      [Property( 77, "LABEL_SCR_0000015E", typeof( AISCStrings ), OrderIndex = 9, Html = "BraceDispl", IsLeading = false )]
      [QuantitySpecifications( "0.00 in" )]
      public Quantity LRBrace_WP_x
      {
        get{ return mConnection.LRBrace_WP_x; }
        set
        {
          if( mConnection.LRBrace_WP_x == value )
            return;

          mConnection.LRBrace_WP_x = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(77)]
      public bool IsVisibleLRBrace_WP_x { get { return mConnection.IsActive( 77 ); } }

      [Property( 78, "LABEL_SCR_0000015F", typeof( AISCStrings ), OrderIndex = 10, Html = "BraceDispl", IsLeading = false )]
      [QuantitySpecifications( "0.00 in" )]
      public Quantity LRBrace_WP_y
      {
        get{ return mConnection.LRBrace_WP_y; }
        set
        {
          if( mConnection.LRBrace_WP_y == value )
            return;

          mConnection.LRBrace_WP_y = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(78)]
      public bool IsVisibleLRBrace_WP_y { get { return mConnection.IsActive( 78 ); } }

      /// <summary>
      /// Gusset dimensions for this brace keep the same specifications as fields 63 to 65. The 1.0
      /// in and 2.0 in strings are carried over to ids 79 and 80.
      /// </summary>
      [Property( 79, "LABEL_SCR_00000160", typeof( AISCStrings ), OrderIndex = 11, Html = "GussetL", IsLeading = false )]
      [QuantitySpecifications( "1.0 in" )]
      public Quantity LRBrace_GussetPlate_Le
      {
        get{ return mConnection.LRBrace_GussetPlate_Le; }
        set
        {
          if( mConnection.LRBrace_GussetPlate_Le == value )
            return;

          mConnection.LRBrace_GussetPlate_Le = value;
          NotifyPropertiesChanged();
        }
      }

      [PropertyVisible(79)]
      public bool IsVisibleLRBrace_GussetPlate_Le { get { return mConnection.IsActive( 79 ); } }

      [Property( 80, "LABEL_SCR_0000028E", typeof( AISCStrings ), OrderIndex = 12, Html = "GussetL", IsLeading = false )]
      [QuantitySpecifications( "2.0 in" )]
      public Quantity LRBrace_GussetPlate_LeS
      {
        get{ return mConnection.LRBrace_GussetPlate_LeS; }
        set
        {
          if( mConnection.LRBrace_GussetPlate_LeS == value )
            return;

          mConnection.LRBrace_GussetPlate_LeS = value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Visibility for field 80 is read from the connection. Id 80 also appears in the list that
      /// IsAnyDataActive checks.
      /// </summary>
      [PropertyVisible(80)]
      public bool IsVisibleLRBrace_GussetPlate_LeS { get { return mConnection.IsActive( 80 ); } }
    }
  }
}
