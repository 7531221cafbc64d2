/*
 * Exposes part of the horizontal gusset connection to a property editor through two nested zone
 * view models, which read and write values on a connection object rather than keeping their own
 * copies. Each shown editable value carries a numeric ID, and a boolean tagged with the same ID
 * asks the connection whether that ID is active, so the editor can show or hide the field. Setters
 * drop unchanged values; otherwise they write to the connection first and notify second. Zone7
 * also builds article-list factories over the connection database once, in its constructor. Its
 * content methods then turn the editor's search criteria into name-and-image lists from those
 * factories.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;

namespace AISCConnectionDesignVM.Connections
{
  public partial class HorizontalGussetCBB_VM : IConnectionViewModel
  {
    #region Zone6

    private partial class HorizontalGussetCBB_VM_Zone6 : RegionZoneViewModel
    {
      /// <summary>
      /// Visibility for ID 30 is read from the connection on every get, not cached, so it follows
      /// whatever other edits have switched on or off.
      /// </summary>
      [ PropertyVisible( 30 ) ]
      public bool IsVisibleFrontRightGussetThickness
      {
        get
        {
          // The zone keeps no flag of its own here; if the connection's rule for ID 30 changes,
          // the next read reflects it.
          return mConnection.IsActive( 30 );
        }
      }

      /// <summary>
      /// The attribute ties this string to ID 31 and puts it first in the zone's order; the label
      /// key is resolved through AISCStrings.
      /// </summary>
      [ Property( 31, "LABEL_SCR_0000002D", typeof( AISCStrings ), OrderIndex = 1, Html = "Material" ) ]
      public string FrontRightGussetMaterial
      {
        get
        {
          // The getter hands back the connection's value directly, so the editor shows the current
          // material even after the connection is changed elsewhere.
          return mConnection.FrontRightGussetMaterial;
        }
        set
        {
          // An equal value returns early, so re-assigning the current material raises no change
          // notice and causes no extra editor refresh.
          if( mConnection.FrontRightGussetMaterial == value )
            return;
          mConnection.FrontRightGussetMaterial = value;
          // Notifying after the write lets the editor re-read visibility, since changing one value
          // can switch other IDs on or off.
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Pairs with ID 31 above; the editor links a value to its visibility only through the
      /// matching number, so both attributes must change together if the ID is renumbered.
      /// </summary>
      [ PropertyVisible( 31 ) ]
      public bool IsVisibleFrontRightGussetMaterial
      {
        get
        {
          return mConnection.IsActive( 31 );
        }
      }

      /// <summary>
      /// Length fields carry a QuantitySpecifications string in inches alongside the ID; here ID 32
      /// gets "1.25 in" and sits second in order.
      /// </summary>
      [ Property( 32, "LABEL_MAR_00000071", typeof( AISCStrings ), OrderIndex = 2, Html = "HorizontalGussetPlate" ) ]
      [ QuantitySpecifications( "1.25 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetColumnClearance
      {
        get
        {
          return mConnection.FrontRightGussetColumnClearance;
        }
        set
        {
          // The comparison uses the Quantity type's == operator, so a value equal to the stored
          // one is dropped before it reaches the connection.
          if( mConnection.FrontRightGussetColumnClearance == value )
            return;
          mConnection.FrontRightGussetColumnClearance = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 32 ) ]
      public bool IsVisibleFrontRightGussetColumnClearance
      {
        get
        {
          return mConnection.IsActive( 32 );
        }
      }

      /// <summary>
      /// In this zone OrderIndex rises by one with each ID, from ID 31 at 1 to ID 44 at 14, so the
      /// index is the ID minus 30; ID 33 at 3 fits that rule.
      /// </summary>
      [ Property( 33, "LABEL_MAR_00000072", typeof( AISCStrings ), OrderIndex = 3, Html = "HorizontalGussetPlate" ) ]
      [ QuantitySpecifications( "1 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetFlangeSideOffset
      {
        get
        {
          return mConnection.FrontRightGussetFlangeSideOffset;
        }
        set
        {
          if( mConnection.FrontRightGussetFlangeSideOffset == value )
            return;
          mConnection.FrontRightGussetFlangeSideOffset = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 33 ) ]
      public bool IsVisibleFrontRightGussetFlangeSideOffset
      {
        get
        {
          return mConnection.IsActive( 33 );
        }
      }

      /// <summary>
      /// ID 34 carries "0.1 in", the smallest quantity string in this zone; the value itself is
      /// stored only on the connection.
      /// </summary>
      [ Property( 34, "LABEL_MAR_00000073", typeof( AISCStrings ), OrderIndex = 4, Html = "HorizontalGussetPlate" ) ]
      [ QuantitySpecifications( "0.1 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetBeamClearance
      {
        get
        {
          return mConnection.FrontRightGussetBeamClearance;
        }
        set
        {
          if( mConnection.FrontRightGussetBeamClearance == value )
            return;
          mConnection.FrontRightGussetBeamClearance = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 34 ) ]
      public bool IsVisibleFrontRightGussetBeamClearance
      {
        get
        {
          return mConnection.IsActive( 34 );
        }
      }

      /// <summary>
      /// IDs 35 and 36 share one Html value, and IDs 32 to 34 and 39 to 44 share another, so that
      /// value groups several fields rather than naming one.
      /// </summary>
      [ Property( 35, "LABEL_MAR_0000004E", typeof( AISCStrings ), OrderIndex = 5, Html = "GussetPerpendicularLengths" ) ]
      [ QuantitySpecifications( "5 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetSingleBeamGussetBeamSideLength
      {
        get
        {
          return mConnection.FrontRightGussetSingleBeamGussetBeamSideLength;
        }
        set
        {
          if( mConnection.FrontRightGussetSingleBeamGussetBeamSideLength == value )
            return;
          mConnection.FrontRightGussetSingleBeamGussetBeamSideLength = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 35 ) ]
      public bool IsVisibleFrontRightGussetSingleBeamGussetBeamSideLength
      {
        get
        {
          return mConnection.IsActive( 35 );
        }
      }

      [ Property( 36, "LABEL_MAR_0000004F", typeof( AISCStrings ), OrderIndex = 6, Html = "GussetPerpendicularLengths" ) ]
      [ QuantitySpecifications( "5 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetSingleBeamGussetColumnSideLength
      {
        get
        {
          return mConnection.FrontRightGussetSingleBeamGussetColumnSideLength;
        }
        set
        {
          if( mConnection.FrontRightGussetSingleBeamGussetColumnSideLength == value )
            return;
          mConnection.FrontRightGussetSingleBeamGussetColumnSideLength = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 36 ) ]
      public bool IsVisibleFrontRightGussetSingleBeamGussetColumnSideLength
      {
        get
        {
          return mConnection.IsActive( 36 );
        }
      }

      /// <summary>
      /// IDs 37 and 38 map to the connection's L1 and L2 under two different Html values, and both
      /// carry "3 in".
      /// </summary>
      [ Property( 37, "LABEL_MAR_00000077", typeof( AISCStrings ), OrderIndex = 7, Html = "HorzBraceDistRightBeamSide" ) ]
      [ QuantitySpecifications( "3 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetL1
      {
        get
        {
          return mConnection.FrontRightGussetL1;
        }
        set
        {
          if( mConnection.FrontRightGussetL1 == value )
            return;
          mConnection.FrontRightGussetL1 = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 37 ) ]
      public bool IsVisibleFrontRightGussetL1
      {
        get
        {
          return mConnection.IsActive( 37 );
        }
      }

      [ Property( 38, "LABEL_MAR_00000075", typeof( AISCStrings ), OrderIndex = 8, Html = "HorzBraceDistFrontBeamSide" ) ]
      [ QuantitySpecifications( "3 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetL2
      {
        get
        {
          return mConnection.FrontRightGussetL2;
        }
        set
        {
          if( mConnection.FrontRightGussetL2 == value )
            return;
          mConnection.FrontRightGussetL2 = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 38 ) ]
      public bool IsVisibleFrontRightGussetL2
      {
        get
        {
          return mConnection.IsActive( 38 );
        }
      }

      /// <summary>
      /// IDs 39 and 40 each read and write their own connection member, and this view model applies
      /// no check between the flange-side and web-side distances.
      /// </summary>
      [ Property( 39, "LABEL_MAR_0000006B", typeof( AISCStrings ), OrderIndex = 9, Html = "HorizontalGussetPlate" ) ]
      [ QuantitySpecifications( "2 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetFlangeSideDistanceToConnector
      {
        get
        {
          return mConnection.FrontRightGussetFlangeSideDistanceToConnector;
        }
        set
        {
          if( mConnection.FrontRightGussetFlangeSideDistanceToConnector == value )
            return;
          mConnection.FrontRightGussetFlangeSideDistanceToConnector = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 39 ) ]
      public bool IsVisibleFrontRightGussetFlangeSideDistanceToConnector
      {
        get
        {
          return mConnection.IsActive( 39 );
        }
      }

      [ Property( 40, "LABEL_MAR_0000006C", typeof( AISCStrings ), OrderIndex = 10, Html = "HorizontalGussetPlate" ) ]
      [ QuantitySpecifications( "2 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetWebSideDistanceToConnector
      {
        get
        {
          return mConnection.FrontRightGussetWebSideDistanceToConnector;
        }
        set
        {
          if( mConnection.FrontRightGussetWebSideDistanceToConnector == value )
            return;
          mConnection.FrontRightGussetWebSideDistanceToConnector = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 40 ) ]
      public bool IsVisibleFrontRightGussetWebSideDistanceToConnector
      {
        get
        {
          return mConnection.IsActive( 40 );
        }
      }

      /// <summary>
      /// Toggling the brace-side cut can change whether the edge distance and inside-cut distance
      /// fields, IDs 43 and 44, are active.
      /// </summary>
      [ Property( 41, "LABEL_JOA_00000026", typeof( AISCStrings ), OrderIndex = 11, Html = "HorizontalGussetPlate" ) ]
      public bool FrontRightGussetConsiderDiagonalCutOnBraceSide
      {
        get
        {
          return mConnection.FrontRightGussetConsiderDiagonalCutOnBraceSide;
        }
        set
        {
          if( mConnection.FrontRightGussetConsiderDiagonalCutOnBraceSide == value )
            return;
          mConnection.FrontRightGussetConsiderDiagonalCutOnBraceSide = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 41 ) ]
      public bool IsVisibleFrontRightGussetConsiderDiagonalCutOnBraceSide
      {
        get
        {
          return mConnection.IsActive( 41 );
        }
      }

      /// <summary>
      /// The column-side cut flag, ID 42, follows the same pattern as the brace-side flag. The
      /// setter changes no other field itself; it only notifies, so the editor asks IsActive again
      /// for each ID.
      /// </summary>
      [ Property( 42, "LABEL_JOA_00000027", typeof( AISCStrings ), OrderIndex = 12, Html = "HorizontalGussetPlate" ) ]
      public bool FrontRightGussetConsiderDiagonalCutOnColumnSide
      {
        get
        {
          return mConnection.FrontRightGussetConsiderDiagonalCutOnColumnSide;
        }
        set
        {
          if( mConnection.FrontRightGussetConsiderDiagonalCutOnColumnSide == value )
            return;
          mConnection.FrontRightGussetConsiderDiagonalCutOnColumnSide = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 42 ) ]
      public bool IsVisibleFrontRightGussetConsiderDiagonalCutOnColumnSide
      {
        get
        {
          return mConnection.IsActive( 42 );
        }
      }

      /// <summary>
      /// ID 43 is one of the two fields the brace-side toggle can switch, and its visibility getter
      /// below is where that switch shows.
      /// </summary>
      [ Property( 43, "LABEL_JOA_00000028", typeof( AISCStrings ), OrderIndex = 13, Html = "HorizontalGussetPlate" ) ]
      [ QuantitySpecifications( "1.5 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetDiagonalCutEdgeDistanceToBolts
      {
        get
        {
          return mConnection.FrontRightGussetDiagonalCutEdgeDistanceToBolts;
        }
        set
        {
          if( mConnection.FrontRightGussetDiagonalCutEdgeDistanceToBolts == value )
            return;
          mConnection.FrontRightGussetDiagonalCutEdgeDistanceToBolts = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 43 ) ]
      public bool IsVisibleFrontRightGussetDiagonalCutEdgeDistanceToBolts
      {
        get
        {
          return mConnection.IsActive( 43 );
        }
      }

      /// <summary>
      /// ID 44 is the last field of Zone6, and Zone7's fields start at 45, so the shown ID ranges
      /// of the two zones meet without overlap.
      /// </summary>
      [ Property( 44, "LABEL_MAR_00000039", typeof( AISCStrings ), OrderIndex = 14, Html = "HorizontalGussetPlate" ) ]
      [ QuantitySpecifications( "3.0 in" ) ]
      public Bentley.Structural.Units.Quantity FrontRightGussetDistanceFromGussetInsideCutToBraceConnector
      {
        get
        {
          return mConnection.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector;
        }
        set
        {
          if( mConnection.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector == value )
            return;
          mConnection.FrontRightGussetDistanceFromGussetInsideCutToBraceConnector = value;
          NotifyPropertiesChanged();
        }
      }

      [ PropertyVisible( 44 ) ]
      public bool IsVisibleFrontRightGussetDistanceFromGussetInsideCutToBraceConnector
      {
        get
        {
          return mConnection.IsActive( 44 );
        }
      }
    }

    #endregion

    #region Zone7

    [ PropertyGroup( "LABEL_SCR_00000096", typeof( AISCStrings ), 0, 0 ) ]
    [ PropertyGroup( "LABEL_SCR_00000190", typeof( AISCStrings ), 1, 3 ) ]
    [ PropertyGroup( "LABEL_SER_00000016", typeof( AISCStrings ), 4, 10 ) ]
    [ PropertyGroup( "LABEL_MAR_0000001C", typeof( AISCStrings ), 11, 24 ) ]
    [ PropertyGroup( "LABEL_MAR_00000020", typeof( AISCStrings ), 25, 38 ) ]
    [ PropertyGroup( "LABEL_SER_00000018", typeof( AISCStrings ), 39, 49 ) ]
    private partial class HorizontalGussetCBB_VM_Zone7 : RegionZoneViewModel
    {
      /// <summary>
      /// The connection holds the design values and decides which IDs are active; this zone only
      /// forwards edits to it and never stores values itself.
      /// </summary>
      readonly AISCConnectionDesign.Connections.IHorizontalGussetCBB mConnection;
      /// <summary>
      /// The database is used to build the factories, and the section and material filters also
      /// look up each item by key through this field.
      /// </summary>
      readonly IConnectionDatabase mDatabase;

      /// <summary>
      /// Each article field gets its own factory instance, even where two fields draw on the same
      /// database list, as with the three weld factories.
      /// </summary>
      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightBeamToGussetDirectlyWeldedWeld;
      ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryRightBeamToGussetAngleSection;
      ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryRightBeamToGussetAngleMaterial;
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightBeamToGussetAngleBeamSideBolts;
      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightBeamToGussetAngleBeamSideWeld;
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightBeamToGussetAngleSupportSideBolts;
      ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryRightBeamToGussetAngleSupportSideWeld;
      ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryRightBeamToGussetBolts;

      /// <summary>
      /// The constructor stores the connection and database before building the factories. The
      /// factory lines read mDatabase, so moving them above the assignment would dereference a null
      /// field.
      /// </summary>
      public HorizontalGussetCBB_VM_Zone7( AISCConnectionDesign.Connections.IHorizontalGussetCBB Connection, IConnectionDatabase Database )
      {
        mConnection = Connection;
        mDatabase = Database;
        // A null filter lets every weld in the database into this list; only the angle section and
        // angle material factories narrow their items.
        mArticleFactoryRightBeamToGussetDirectlyWeldedWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null );

        // Angle
        mArticleFactoryRightBeamToGussetAngleSection = new ArticleCollectionFactory<Section, SectionFilter>( mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.L );
        // Materials are narrowed the same way, to those whose MaterialType is Steel.
        mArticleFactoryRightBeamToGussetAngleMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel );
        mArticleFactoryRightBeamToGussetAngleBeamSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null );
        mArticleFactoryRightBeamToGussetAngleBeamSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null );
        mArticleFactoryRightBeamToGussetAngleSupportSideBolts = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null );
        mArticleFactoryRightBeamToGussetAngleSupportSideWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null );

        // The bolts factory for ID 84 is separate from the two angle bolt factories, although all
        // three read mDatabase.Bolts unfiltered.
        mArticleFactoryRightBeamToGussetBolts = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null );
      }

      public override bool IsAnyDataActive()
      {
        // The panel counts as having data while any one of IDs 45 to 94 is active; the loop stops
        // at the first active id and returns false only when none is, so an id added to this zone
        // must be added here too or the zone may hide while it is the only active field.
        foreach( var entry in new int[] { 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76, 77, 78, 79, 80, 81, 82, 83, 84, 85, 86, 87, 88, 89, 90, 91, 92, 93, 94 } )
        {
          // Example: if only ID 94 is active, the loop checks 45 through 93, finds none, and
          // returns true on the last entry. The PropertyGroup ranges on this class span 0 to 49,
          // fifty positions, the same count as the IDs listed here.
          if( mConnection.IsActive( entry ) )
            return true;
        }
        return false;
      }

      /// <summary>
      /// Criteria chooses the CreateCollection overload. Null asks for the whole list, a
      /// one-element array passes only its first item, and two or more pass the first two and
      /// ignore the rest. ID 46 gets weld items.
      /// </summary>
      [ PropertyArticleItemsValues( 46, "LABEL_SCR_00000277", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetDirectlyWeldedWeldArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetDirectlyWeldedWeld.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetDirectlyWeldedWeld.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetDirectlyWeldedWeld.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// The dispatch is the same as the weld list, but the factory behind ID 50 has the L-shape
      /// filter, so even the null-criteria call yields angle sections only.
      /// </summary>
      [ PropertyArticleItemsValues( 50, "LABEL_SCR_00000275", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetAngleSectionArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetAngleSection.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// ID 51 uses the steel-only factory, so every criteria path is limited to steel materials.
      /// </summary>
      [ PropertyArticleItemsValues( 51, "LABEL_SCR_00000276", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetAngleMaterialArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetAngleMaterial.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// IDs 57, 71 and 84 share one label key for their bolt lists, yet each calls its own factory
      /// instance.
      /// </summary>
      [ PropertyArticleItemsValues( 57, "LABEL_SCR_0000007F", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetAngleBeamSideBoltsArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetAngleBeamSideBolts.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// ID 68, like IDs 46 and 82, uses the weld label key; the three-way split on Criteria is
      /// unchanged.
      /// </summary>
      [ PropertyArticleItemsValues( 68, "LABEL_SCR_00000277", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetAngleBeamSideWeldArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetAngleBeamSideWeld.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// Support-side bolts for ID 71 come from a factory separate from the beam-side bolts of ID
      /// 57, though both are unfiltered over the same bolt list.
      /// </summary>
      [ PropertyArticleItemsValues( 71, "LABEL_SCR_0000007F", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetAngleSupportSideBoltsArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetAngleSupportSideBolts.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// ID 82 ends the angle group of weld lists and has its own unfiltered weld factory.
      /// </summary>
      [ PropertyArticleItemsValues( 82, "LABEL_SCR_00000277", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetAngleSupportSideWeldArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetAngleSupportSideWeld.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// ID 84 is the last article list of this zone and the only bolts list outside the angle
      /// fields.
      /// </summary>
      [ PropertyArticleItemsValues( 84, "LABEL_SCR_0000007F", typeof( AISCStrings ) ) ]
      public NameImagePair[] RightBeamToGussetBoltsArticleContent( string[] Criteria )
      {
        if( Criteria == null )
          return mArticleFactoryRightBeamToGussetBolts.CreateCollection();
        if( Criteria.Length <= 1 )
          return mArticleFactoryRightBeamToGussetBolts.CreateCollection( Criteria[ 0 ] );
        return mArticleFactoryRightBeamToGussetBolts.CreateCollection( Criteria[ 0 ], Criteria[ 1 ] );
      }

      /// <summary>
      /// ID 45 is the first field of Zone7, at OrderIndex 0. Its getter turns the connector-type
      /// enum into an int with Convert.ToInt32, so the editor works with plain numbers.
      /// </summary>
      [ Property( 45, "LABEL_SER_00000005", typeof( AISCStrings ), OrderIndex = 0, Html = "HorizontalGussetConnectorType" ) ]
      public int RightBeamToGussetConnectorType
      {
        get
        {
          return Convert.ToInt32( mConnection.RightBeamToGussetConnectorType );
        }
        set
        {
          // The comparison casts the enum to int, so the same number coming back from the list
          // counts as unchanged. The setter casts whatever int it gets straight to
          // GussetConnectorType, with no range check of its own.
          if( (int) mConnection.RightBeamToGussetConnectorType == value )
            return;
          mConnection.RightBeamToGussetConnectorType = (SteelFrameConnectionElements.GussetConnectorType) value;
          NotifyPropertiesChanged();
        }
      }

      /// <summary>
      /// Only keys 2 and 3 are offered, each with a dropdown label from AISCStrings, and a new
      /// array is built on each get. The keys are cast to the enum by the setter, so they must stay
      /// in step with GussetConnectorType values.
      /// </summary>
      [ PropertyValues( 45 ) ]
      public DisplayedKeyValuePair<int>[] RightBeamToGussetConnectorTypeList
      {
        get
        {
          return new[] { new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_JOA_00000003 ), new DisplayedKeyValuePair<int>( 3, AISCStrings.DROPDOWN_JOA_00000004 ) };
        }
      }

      /// <summary>
      /// Whether ID 45 shows is asked of the connection on every read. Because 45 is in
      /// IsAnyDataActive's list, an active connector type alone keeps the zone shown.
      /// </summary>
      [ PropertyVisible( 45 ) ]
      public bool IsVisibleRightBeamToGussetConnectorType
      {
        get
        {
          return mConnection.IsActive( 45 );
        }
      }
    }
    #endregion
  }
}
