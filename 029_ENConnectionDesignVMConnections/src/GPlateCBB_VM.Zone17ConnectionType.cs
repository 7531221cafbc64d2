/*
 * Exposes the lower-left brace settings of an IGPlateCBB connection to a property editor as one
 * region zone, with every property reading and writing straight through to the connection held in
 * mConnection. Attributes tie each property to a numeric data id, a label string and an order
 * index. The IsVisible companions and IsAnyDataActive ask the connection whether those ids are
 * active, so visibility follows the connection's current state. Setters write only changed values
 * and then call NotifyPropertiesChanged. The ArticleContent methods serve pick lists of materials,
 * sections, welds and bolts from factories that the constructor builds once over mDatabase.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using LanguageStrings = ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
    #region zone 17

        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Both arguments are stored before any factory is built. Each factory takes a
            /// collection read from mDatabase, and most filter lambdas look items up in mDatabase
            /// when they run, so building a factory first would dereference an unset field.
            /// </summary>
            public GPlateCBB_VM_Zone17( IGPlateCBB Connection, IConnectionDatabase Database )
            {
                mConnection = Connection;
                mDatabase = Database;

                // Material factories keep only entries whose MaterialType equals
                // MaterialTypes.Any. The lambda receives an item key and indexes
                // mDatabase.Materials with it each time it is evaluated, rather than holding the
                // material itself.
                mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material,
                    MaterialFilter>( mDatabase.Materials,
                                     Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any );

                // The end tee section list is restricted to sections whose Shape is
                // SectionShapes.I_ANY.
                mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections, Item => mDatabase.Sections[Item].Shape == SectionShapes.I_ANY );

                mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any );

                mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any );

                // Weld and bolt factories are built without a predicate, so no shape or type
                // filter is applied to those lists here.
                mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );

                mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts );

                mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material,
                    MaterialFilter>( mDatabase.Materials,
                                     Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any );

                mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>(
                    mDatabase.Welds );

                mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );

                // The claw angle list admits two shapes: a section passes when its Shape is
                // SectionShapes.L or SectionShapes.AngleWithTubeCheck.
                mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>(
                    mDatabase.Sections,
                    Item => mDatabase.Sections[Item].Shape == SectionShapes.L ||
                        mDatabase.Sections[Item].Shape == SectionShapes.AngleWithTubeCheck );

                mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any );

                mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts );

                mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
                    mDatabase.Materials, Item => mDatabase.Materials[Item].MaterialType == MaterialTypes.Any );

                mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>(
                    mDatabase.Bolts );
            }

            /// <summary>
            /// Returns true as soon as any id in the zone's range is active, so the caller can tell
            /// whether the zone has anything to show.
            /// </summary>
            public override bool IsAnyDataActive()
            {
                // The IDs 336 to 404 run without gaps and cover every id used by the attributes in
                // this zone. Some IDs, such as 345 and 346, have no property in this zone but are
                // still checked. If an id is added to or removed from the zone, update this array
                // to match.
                int[] dataIDs =
                {
                    336, 337, 338, 339, 340, 341, 342, 343, 344, 345, 346, 347, 348, 349, 350, 351, 352, 353, 354,
                    355, 356, 357, 358,
                    359, 360, 361, 362, 363, 364, 365, 366, 367, 368, 369, 370, 371, 372, 373, 374, 375, 376, 377,
                    378, 379, 380, 381,
                    382, 383, 384, 385, 386, 387, 388, 389, 390, 391, 392, 393, 394, 395, 396, 397, 398, 399, 400,
                    401, 402, 403, 404
                };

                // The scan stops at the first active id. If only 350 is active, IsActive is called
                // for 336 through 350, fifteen calls, before returning true. With none active, all
                // 69 ids are checked.
                foreach( int item in dataIDs )
                {
                    if( mConnection.IsActive( item ) )
                        return true;
                }

                // This is reached only when none of the IDs is active, so the zone can be hidden.
                return false;
            }


            /// <summary>
            /// Only this first property carries IsLeading = true and OrderIndex 0. The properties
            /// that follow raise OrderIndex by one for each id. QuantitySpecifications attaches the
            /// string "20 mm" to this quantity.
            /// </summary>
            [PropertyAttribute( 336, nameof( LanguageStrings.ENStrings.LABEL_SER_00000008 ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 0,
                Html = "SetbackCBB", IsLeading = true ), QuantitySpecifications( "20 mm" )]
            public Bentley.Structural.Units.Quantity LLBrace_s
            {
                // The getter returns the connection's value directly. The view model keeps no
                // copy, so a change made to the connection elsewhere shows on the next read.
                get => mConnection.LLBrace_s;
                set
                {
                    // An equal value returns before the connection is written or
                    // NotifyPropertiesChanged runs, so entering the same value again raises no
                    // notification.
                    if( mConnection.LLBrace_s == value ) return;
                    mConnection.LLBrace_s = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Read from the connection each time, so this changes as soon as other settings change
            /// which ids the connection reports active. The same pattern holds for every IsVisible
            /// property below.
            /// </summary>
            [PropertyVisible( 336 )]
            public bool IsVisibleLLBrace_s => mConnection.IsActive( 336 );

            [PropertyAttribute( 337, nameof( LanguageStrings.ENStrings.LABEL_SCR_000001B0 ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 1,
                Html = "BracesSetback" ), QuantitySpecifications( "20 mm" )]
            public Bentley.Structural.Units.Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
            {
                get => mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback;
                set
                {
                    if( mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback == value ) return;

                    mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 337 )]
            public bool IsVisibleLowerLeftBraceDirectlyBoltedEndPlateBraceSetback =>
                mConnection.IsActive( 337 );

            /// <summary>
            /// The boolean switches below are forwarded directly to the connection. Any change to
            /// them can alter which other IDs are reported as active.
            /// </summary>
            [PropertyAttribute( 338, nameof( LanguageStrings.ENStrings.LABEL_SCR_000001B1 ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 2,
                Html = "GussetAngles" )]
            public bool LLBrace_WithAngles
            {
                get => mConnection.LLBrace_WithAngles;
                set
                {
                    if( mConnection.LLBrace_WithAngles == value ) return;

                    // The connection is updated before NotifyPropertiesChanged, so anything read
                    // in response to the notification already reflects the new switch value.
                    mConnection.LLBrace_WithAngles = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 338 )]
            public bool IsVisibleLLBrace_WithAngles => mConnection.IsActive( 338 );

            [PropertyAttribute( 339, nameof( LanguageStrings.ENStrings.LABEL_SCR_000001B2 ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 3,
                Html = "GussetSplices" )]
            public bool LLBrace_WithPlates
            {
                get => mConnection.LLBrace_WithPlates;
                set
                {
                    if( mConnection.LLBrace_WithPlates == value ) return;

                    mConnection.LLBrace_WithPlates = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible( 339 )]
            public bool IsVisibleLLBrace_WithPlates => mConnection.IsActive( 339 );

            [PropertyAttribute( 340, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000009B ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 4,
                Html = "BoltedWelded" )]
            public int LLBrace_DC_Welded
            {
                // The editor works with int while the connection stores a ConnectionTypes enum.
                // Convert.ToInt32 yields the enum's underlying number, and the setter casts the
                // int back.
                get => Convert.ToInt32( mConnection.LLBrace_DC_Welded );
                set
                {
                    // The comparison is made on the numeric value, so the int from the editor is
                    // checked without first converting it to the enum.
                    if( (int) mConnection.LLBrace_DC_Welded == value ) return;
                    mConnection.LLBrace_DC_Welded = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 1 and 2 are offered. The key, not the entry's position, reaches the setter
            /// as value. A new array is built on each read.
            /// </summary>
            [PropertyValues( 340 )]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_WeldedList => new[]
            {
                new DisplayedKeyValuePair<int>( 1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000060 ),
                new DisplayedKeyValuePair<int>( 2, LanguageStrings.ENStrings.DROPDOWN_SCR_00000061 )
            };

            [PropertyVisible( 340 )]
            public bool IsVisibleLLBrace_DC_Welded => mConnection.IsActive( 340 );

            [PropertyAttribute( 341, nameof( LanguageStrings.ENStrings.LABEL_SCR_000001B3 ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 5,
                Html = "EndConnectionType" )]
            public int LLBrace_DC_EndConnectionType
            {
                get => Convert.ToInt32( mConnection.LLBrace_DC_EndConnectionType );
                set
                {
                    if( (int) mConnection.LLBrace_DC_EndConnectionType == value ) return;
                    // The int is cast directly to HollowSectionEndConnectionType, so each key in
                    // the list below must match that enum's numbering.
                    mConnection.LLBrace_DC_EndConnectionType =
                        (HollowSectionEndConnectionType) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Entries are listed in display order 0, 2, 4, 1, 3, 5, 6, not numeric order. Picking
            /// the third entry passes key 4 to the setter, which stores
            /// (HollowSectionEndConnectionType) 4; the entry's position in the list plays no part.
            /// </summary>
            [PropertyValues( 341 )]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList => new[]
            {
                new DisplayedKeyValuePair<int>( 0, LanguageStrings.ENStrings.DROPDOWN_SCR_0000006D ),
                new DisplayedKeyValuePair<int>( 2, LanguageStrings.ENStrings.DROPDOWN_SER_00000008 ),
                new DisplayedKeyValuePair<int>( 4, LanguageStrings.ENStrings.DROPDOWN_SER_00000009 ),
                new DisplayedKeyValuePair<int>( 1, LanguageStrings.ENStrings.DROPDOWN_SCR_0000006E ),
                new DisplayedKeyValuePair<int>( 3, LanguageStrings.ENStrings.DROPDOWN_SER_0000000A ),
                new DisplayedKeyValuePair<int>( 5, LanguageStrings.ENStrings.DROPDOWN_SER_0000000B ),
                new DisplayedKeyValuePair<int>( 6, LanguageStrings.ENStrings.DROPDOWN_SER_0000000C )
            };

            [PropertyVisible( 341 )]
            public bool IsVisibleLLBrace_DC_EndConnectionType => mConnection.IsActive( 341 );

            /// <summary>
            /// This field reuses the Html string "EndConnectionType" from the property above while
            /// keeping its own id 342 and its own label.
            /// </summary>
            [PropertyAttribute( 342, nameof( LanguageStrings.ENStrings.LABEL_SCR_000001B4 ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 6,
                Html = "EndConnectionType" )]
            public int LLBrace_DC_EndTeeConnectorType
            {
                get => Convert.ToInt32( mConnection.LLBrace_DC_EndTeeConnectorType );
                set
                {
                    if( (int) mConnection.LLBrace_DC_EndTeeConnectorType == value ) return;
                    // The same int-to-enum round trip as above, here with EndTeeConnectorType. The
                    // list below offers keys 0 and 1.
                    mConnection.LLBrace_DC_EndTeeConnectorType = (EndTeeConnectorType) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues( 342 )]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList => new[]
            {
                new DisplayedKeyValuePair<int>( 0, LanguageStrings.ENStrings.DROPDOWN_SCR_0000006F ),
                new DisplayedKeyValuePair<int>( 1, LanguageStrings.ENStrings.DROPDOWN_SCR_00000070 )
            };

            [PropertyVisible( 342 )]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType =>
                mConnection.IsActive( 342 );


            [PropertyAttribute( 343, nameof( LanguageStrings.ENStrings.LABEL_SCR_00000049 ),
                typeof( LanguageStrings.ENStrings ),
                OrderIndex = 7,
                Html = "MaterialEN" )]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                // The material is held as a string on the connection and compared with string
                // equality in the setter. The matching pick list comes from the ArticleContent
                // method with id 343.
                get => mConnection.LLBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if( mConnection.LLBrace_DC_EndTeeConnectorMaterial == value ) return;

                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IDs 343, 344, 347 and onward link these article lists to their fields. Several of
            /// these lists share a label string while pointing at separate factories.
            /// </summary>
            [PropertyArticleItemsValues( 343, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008B ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent( string[] Criteria )
            {
                // A null Criteria asks the factory for its whole collection, with no criteria
                // applied.
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();

                // One element passes Criteria[0] alone. Two or more pass the first two and ignore
                // the rest; for example, {"a", "b", "c"} calls CreateCollection("a", "b").
                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

            [PropertyArticleItemsValues( 344, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008A ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent( string[] Criteria )
            {
                // The same null, one or two dispatch as the method above, applied here to the
                // I_ANY section factory. Every ArticleContent method in this zone follows this
                // shape and differs only in the factory it uses.
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// The end plate and cover plate materials use separate factory instances even though
            /// their filters match, so each list is built by its own factory.
            /// </summary>
            [PropertyArticleItemsValues( 347, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008B ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

            [PropertyArticleItemsValues( 349, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008B ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// Weld lists use the unfiltered weld factories, so this list draws on whatever
            /// mDatabase.Welds entries the factory returns for the given criteria.
            /// </summary>
            [PropertyArticleItemsValues( 352, nameof( LanguageStrings.ENStrings.LABEL_SCR_00000091 ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_EndWeldArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_EndWeld.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_EndWeld.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// The bolt lists for ids 357, 383 and 393 each have their own factory over
            /// mDatabase.Bolts, built without a filter.
            /// </summary>
            [PropertyArticleItemsValues( 357, nameof( LanguageStrings.ENStrings.LABEL_SCR_000000BA ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// The tie rod plate material uses the same MaterialTypes.Any filter as the other
            /// material factories.
            /// </summary>
            [PropertyArticleItemsValues( 368, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008B ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// The tie rod weld list has its own unfiltered weld factory, separate from the end
            /// weld and brace weld lists.
            /// </summary>
            [PropertyArticleItemsValues( 371, nameof( LanguageStrings.ENStrings.LABEL_SCR_00000091 ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection( Criteria[0], Criteria[1] );
            }

            [PropertyArticleItemsValues( 377, nameof( LanguageStrings.ENStrings.LABEL_SCR_00000091 ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_DC_WeldArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_DC_Weld.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_DC_Weld.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_DC_Weld.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// This list is served by the factory that admits L and AngleWithTubeCheck sections,
            /// not by the I_ANY factory that shares its label string.
            /// </summary>
            [PropertyArticleItemsValues( 380, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008A ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_Claw_AngleArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_Claw_Angle.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_Claw_Angle.CreateCollection( Criteria[0], Criteria[1] );
            }

            [PropertyArticleItemsValues( 381, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008B ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_Claw_MaterialArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_Claw_Material.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_Claw_Material.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_Claw_Material.CreateCollection( Criteria[0], Criteria[1] );
            }

            [PropertyArticleItemsValues( 383, nameof( LanguageStrings.ENStrings.LABEL_SCR_000000BA ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// Splice material, id 392, uses its own MaterialTypes.Any factory.
            /// </summary>
            [PropertyArticleItemsValues( 392, nameof( LanguageStrings.ENStrings.LABEL_SCR_0000008B ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_Splice_MaterialArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_Splice_Material.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_Splice_Material.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_Splice_Material.CreateCollection( Criteria[0], Criteria[1] );
            }

            /// <summary>
            /// This is the last article method, at id 393. Ids from 394 up to 404 still count in
            /// IsAnyDataActive, although no property here uses them.
            /// </summary>
            [PropertyArticleItemsValues( 393, nameof( LanguageStrings.ENStrings.LABEL_SCR_000000BA ),
                typeof( LanguageStrings.ENStrings ) )]
            public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent( string[] Criteria )
            {
                if( Criteria == null ) return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();

                return Criteria.Length <= 1
                    ? mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection( Criteria[0] )
                    : mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
            }
        }

        #endregion
    }
}
