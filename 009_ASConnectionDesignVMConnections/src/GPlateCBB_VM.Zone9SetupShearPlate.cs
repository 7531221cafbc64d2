/*
 * Exposes one group of right-column connection settings of an IGPlateCBB connection to a property
 * editor as numbered properties whose getters and setters pass straight through to the connection
 * object. The constructor builds one article collection factory per catalog-backed input from the
 * database's materials, bolts, welds and sections, and each ...ArticleContent method, tagged with
 * a property id, asks its factory for the choices the editor lists. Each editable property has a
 * PropertyVisible getter that asks the connection whether its id is active, and enum-backed ones
 * also have a PropertyValues dropdown list. Setters ignore unchanged values; otherwise they write
 * through and call NotifyPropertiesChanged. IsAnyDataActive tells whether any id from 82 to 163 is
 * active.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;

using ASConnectionDesign;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Connections;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Provides VM (viewmodel) of the IGPlateCBB connection.
    /// </summary>
    public partial class GPlateCBB_VM:IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone9:RegionZoneViewModel
        {
            /// <summary>
            /// Keeps the connection and database for every later member, then builds the article
            /// factories that the ...ArticleContent methods rely on; those methods would fail if
            /// called before this constructor had assigned the factories.
            /// </summary>
            public GPlateCBB_VM_Zone9( IGPlateCBB Connection, IConnectionDatabase Database )
            {
                // Every getter, setter and visibility check in this class reads or writes this
                // connection, so the view model holds no copy of the values itself.
                this.mConnection = Connection;
                this.mDatabase = Database;

                // The filter delegate gets an item name, looks it up in mDatabase.Materials and
                // keeps it only if its MaterialType is Steel, so non-steel materials never reach
                // the material dropdown of property 86.
                mArticleFactoryRColCnx_SP_Material = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, delegate( string Item )
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                } );
                // Bolt factories are built without a filter delegate, so no item is dropped here;
                // any narrowing comes only from the criteria passed to CreateCollection.
                mArticleFactoryRColCnx_SP_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts );
                // Weld factories, like the bolt ones, are built without a filter delegate.
                mArticleFactoryRColCnx_SP_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );
                mArticleFactoryRColCnx_CA_Angle = new ArticleCollectionFactory<Section, SectionFilter>( mDatabase.Sections, delegate( string Item )
                {
                    return ( mDatabase.Sections[Item].Shape == SectionShapes.Angle ) ||
                           ( mDatabase.Sections[Item].Shape == SectionShapes.WT );
                } );
                // Same steel-only rule as the single plate material factory, built as a separate
                // instance so the list for property 101 has its own factory.
                mArticleFactoryRColCnx_CA_Material = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, delegate( string Item )
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                } );
                // Each bolt and weld input gets its own factory even when the source collection is
                // the same, so every ...ArticleContent method works with a factory that no other
                // method uses.
                mArticleFactoryRColCnx_CA_SP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts );
                mArticleFactoryRColCnx_CA_SP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );
                mArticleFactoryRColCnx_CA_BP_bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts );
                mArticleFactoryRColCnx_CA_BP_welds_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );
                // Endplate material list for property 131, again limited to steel by the same
                // delegate test.
                mArticleFactoryRightColumnEndplateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, delegate( string Item )
                {
                    return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
                } );
                // Three separate weld factories follow, one each for the top flange, bottom flange
                // and web shear weld lists (ids 137, 140 and 142).
                mArticleFactoryRightColumnBeamTopFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );
                mArticleFactoryRightColumnBeamBottomFlangeWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );
                mArticleFactoryRightColumnWebShearWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds );
                // Last factory built, serving the bolt list of property 144.
                mArticleFactoryRightColumnBolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts );
            }

            /// <summary>
            /// Lets the owning view model ask whether this zone has anything to show, by asking the
            /// connection about each id in a fixed range.
            /// </summary>
            public override Boolean IsAnyDataActive()
            {
                // Holds 82 consecutive ids, 82 through 163, which include every id used by the
                // Property and article attributes in this class.
                int[] references = new[]
                {
                    82, 83, 84, 85, 86, 87, 88, 89, 90, 91,
                    92, 93, 94, 95, 96, 97, 98, 99, 100, 101,
                    102, 103, 104, 105, 106, 107, 108, 109, 110, 111,
                    112, 113, 114, 115, 116, 117, 118, 119, 120, 121,
                    122, 123, 124, 125, 126, 127, 128, 129, 130, 131,
                    132, 133, 134, 135, 136, 137, 138, 139, 140, 141,
                    142, 143, 144, 145, 146, 147, 148, 149, 150, 151,
                    152, 153, 154, 155, 156, 157, 158, 159, 160, 161,
                    162, 163
                };
                // Checks ids in ascending order and stops at the first active one; if only 90 is
                // active, ids 82 to 89 return false, 90 returns true and the loop ends there.
                foreach (int reference in references)
                {
                    if (mConnection.IsActive(reference))
                    {
                        return true;
                    }
                }
                // Reached only when the connection reports every id from 82 to 163 as inactive.
                return false;
            }

            /// <summary>
            /// The attribute ties this list to property id 86, the RColCnx_SP_Material string
            /// property below, so the editor fills that field from the steel-only factory.
            /// </summary>
            [PropertyArticleItemsValues( 86, "LABEL_SER_00000053", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_SP_MaterialArticleContent( string[] Criteria )
            {
                // With no criteria the factory builds its full collection through the
                // parameterless overload.
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_SP_Material.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    // A single criterion is passed on alone, picking the one-argument overload.
                    return mArticleFactoryRColCnx_SP_Material.CreateCollection( Criteria[0] );
                }
                else
                {
                    // With two or more criteria only the first two are passed on; any further
                    // entries are ignored.
                    return mArticleFactoryRColCnx_SP_Material.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Supplies the bolt choices for id 87, the RColCnx_SP_BP_bolts_bolt property, with the
            /// same null, one and two-criteria dispatch as the material list.
            /// </summary>
            [PropertyArticleItemsValues( 87, "LABEL_SER_0000003A", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_SP_BP_bolts_boltArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_SP_BP_bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Weld list for id 97, using the unfiltered weld factory and the same criteria
            /// dispatch.
            /// </summary>
            [PropertyArticleItemsValues( 97, "LABEL_SER_00000057", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_SP_SP_welds_WeldArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_SP_SP_welds_Weld.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Section list for id 100; only Angle and WT shapes come back because of the factory's
            /// filter.
            /// </summary>
            [PropertyArticleItemsValues( 100, "LABEL_SER_00000052", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_CA_AngleArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_CA_Angle.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_CA_Angle.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_CA_Angle.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Steel material list for id 101, built from its own factory rather than the one used
            /// for id 86.
            /// </summary>
            [PropertyArticleItemsValues( 101, "LABEL_SER_00000053", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_CA_MaterialArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_CA_Material.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_CA_Material.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_CA_Material.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Bolt list for id 106, dispatched on Criteria like the lists above.
            /// </summary>
            [PropertyArticleItemsValues( 106, "LABEL_SER_0000003A", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_CA_SP_bolts_boltArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_CA_SP_bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Weld list for id 115.
            /// </summary>
            [PropertyArticleItemsValues( 115, "LABEL_SER_00000057", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_CA_SP_welds_WeldArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_CA_SP_welds_Weld.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Bolt list for id 118.
            /// </summary>
            [PropertyArticleItemsValues( 118, "LABEL_SER_0000003A", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_CA_BP_bolts_boltArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_CA_BP_bolts_bolt.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Weld list for id 127.
            /// </summary>
            [PropertyArticleItemsValues( 127, "LABEL_SER_00000057", typeof( ASStrings ) )]
            public NameImagePair[] RColCnx_CA_BP_welds_WeldArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRColCnx_CA_BP_welds_Weld.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Steel material list for id 131, served by the endplate material factory.
            /// </summary>
            [PropertyArticleItemsValues( 131, "LABEL_SER_00000053", typeof( ASStrings ) )]
            public NameImagePair[] RightColumnEndplateMaterialArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRightColumnEndplateMaterial.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Weld list for id 137 from the top flange weld factory.
            /// </summary>
            [PropertyArticleItemsValues( 137, "LABEL_SER_00000057", typeof( ASStrings ) )]
            public NameImagePair[] RightColumnBeamTopFlangeWeldArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRightColumnBeamTopFlangeWeld.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Weld list for id 140 from the bottom flange weld factory.
            /// </summary>
            [PropertyArticleItemsValues( 140, "LABEL_SER_00000057", typeof( ASStrings ) )]
            public NameImagePair[] RightColumnBeamBottomFlangeWeldArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRightColumnBeamBottomFlangeWeld.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Weld list for id 142 from the web shear weld factory.
            /// </summary>
            [PropertyArticleItemsValues( 142, "LABEL_SER_00000057", typeof( ASStrings ) )]
            public NameImagePair[] RightColumnWebShearWeldArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRightColumnWebShearWeld.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Bolt list for id 144, the last article list in this class.
            /// </summary>
            [PropertyArticleItemsValues( 144, "LABEL_SER_0000003A", typeof( ASStrings ) )]
            public NameImagePair[] RightColumnBoltArticleContent( string[] Criteria )
            {
                if( Criteria == null )
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection();
                }
                else if( Criteria.Length <= 1 )
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection( Criteria[0] );
                }
                else
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection( Criteria[0], Criteria[1] );
                }
            }
            
            /// <summary>
            /// Exposes the GussetConnectorType enum as an Int32 so the editor can bind it to the
            /// integer keys of RColCnx_ClipTypeList.
            /// </summary>
            [Property( 82, "LABEL_SER_0000019A", typeof( ASStrings ), OrderIndex = 0, Html = "CnxType", IsLeading = false )]
            public Int32 RColCnx_ClipType
            {
                get
                {
                    return (Int32)mConnection.RColCnx_ClipType;
                }
                set
                {
                    // Returning early on an equal value keeps NotifyPropertiesChanged from firing
                    // when the editor writes back the value it just read.
                    if( ( (Int32)mConnection.RColCnx_ClipType ) == value ) return;
                    mConnection.RColCnx_ClipType = (GussetConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers three choices, bolted end plate, single plate and directly welded, each keyed
            /// by the enum's integer value; a new array is built on every read.
            /// </summary>
            [PropertyValues(82)]
            public DisplayedKeyValuePair<Int32>[] RColCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>( (Int32)GussetConnectorType.BoltedEndPlate, ASStrings.DROPDOWN_MAD_00000008 ),
                        new DisplayedKeyValuePair<Int32>( (Int32)GussetConnectorType.SinglePlate, ASStrings.DROPDOWN_SER_00000068 ),
                        new DisplayedKeyValuePair<Int32>( (Int32)GussetConnectorType.DirectlyWelded, ASStrings.DROPDOWN_MAD_00000007 )
                    };
                }
            }

            /// <summary>
            /// The row for id 82 is shown only while the connection reports that id as active.
            /// </summary>
            [PropertyVisible(82)]
            public Boolean IsVisibleRColCnx_ClipType
            {
                get
                {
                    return mConnection.IsActive(82);
                }
            }
            
            /// <summary>
            /// The only property in this class marked IsLeading = true; its value is a Quantity
            /// carrying units, with QuantitySpecifications given as "10 mm".
            /// </summary>
            [Property( 83, "LABEL_SER_0000012A", typeof( ASStrings ), OrderIndex = 1, Html = "SetbackCBB", IsLeading = true )]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RBeam_s
            {
                get
                {
                    return mConnection.RBeam_s;
                }
                set
                {
                    // Compares with the Quantity type's own equality, so an equal value skips the
                    // write and the change notification.
                    if ( mConnection.RBeam_s == value ) return;
                    mConnection.RBeam_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(83)]
            public Boolean IsVisibleRBeam_s
            {
                get
                {
                    return mConnection.IsActive(83);
                }
            }
            
            /// <summary>
            /// Int32 view of the PlateComponentType enum for id 84, bound to the two keys in
            /// RColCnx_SP_PlateTypeList.
            /// </summary>
            [Property( 84, "LABEL_SER_000000C1", typeof( ASStrings ), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false )]
            public Int32 RColCnx_SP_PlateType
            {
                get
                {
                    return (Int32)mConnection.RColCnx_SP_PlateType;
                }
                set
                {
                    if( ( (Int32)mConnection.RColCnx_SP_PlateType ) == value ) return;
                    mConnection.RColCnx_SP_PlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices only: top flange and bottom flange.
            /// </summary>
            [PropertyValues(84)]
            public DisplayedKeyValuePair<Int32>[] RColCnx_SP_PlateTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>( (Int32)PlateComponentType.TopFlange, ASStrings.DROPDOWN_SER_00000043 ),
                        new DisplayedKeyValuePair<Int32>( (Int32)PlateComponentType.BottomFlange, ASStrings.DROPDOWN_SER_00000044 )
                    };
                }
            }

            /// <summary>
            /// Row for id 84 follows the connection's active flag.
            /// </summary>
            [PropertyVisible(84)]
            public Boolean IsVisibleRColCnx_SP_PlateType
            {
                get
                {
                    return mConnection.IsActive(84);
                }
            }
            
            /// <summary>
            /// Plate thickness as a unit-carrying Quantity for id 85, with QuantitySpecifications
            /// given as "10 mm".
            /// </summary>
            [Property( 85, "LABEL_SER_0000018B", typeof( ASStrings ), OrderIndex = 3, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_tp
            {
                get
                {
                    return mConnection.RColCnx_SP_tp;
                }
                set
                {
                    if ( mConnection.RColCnx_SP_tp == value ) return;
                    mConnection.RColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(85)]
            public Boolean IsVisibleRColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(85);
                }
            }
            
            /// <summary>
            /// Holds a material name as a string; the choices come from
            /// RColCnx_SP_MaterialArticleContent, which shares id 86.
            /// </summary>
            [Property( 86, "LABEL_SER_00000033", typeof( ASStrings ), OrderIndex = 4, Html = "MaterialAS-NZS", IsLeading = false )]
            public String RColCnx_SP_Material
            {
                get
                {
                    return mConnection.RColCnx_SP_Material;
                }
                set
                {
                    // String comparison, so a name that differs only in case still counts as a
                    // change and is written through.
                    if ( mConnection.RColCnx_SP_Material == value ) return;
                    mConnection.RColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(86)]
            public Boolean IsVisibleRColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(86);
                }
            }
            
            /// <summary>
            /// Bolt name for id 87, picked from RColCnx_SP_BP_bolts_boltArticleContent.
            /// </summary>
            [Property( 87, "LABEL_SER_0000003A", typeof( ASStrings ), OrderIndex = 5, Html = "BoltsAS", IsLeading = false )]
            public String RColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.RColCnx_SP_BP_bolts_bolt;
                }
                set
                {
                    if ( mConnection.RColCnx_SP_BP_bolts_bolt == value ) return;
                    mConnection.RColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(87)]
            public Boolean IsVisibleRColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(87);
                }
            }
            
            /// <summary>
            /// Int32 view of the HoleTypes enum for id 88, bound to the four keys in the list
            /// below.
            /// </summary>
            [Property( 88, "LABEL_SER_00000177", typeof( ASStrings ), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false )]
            public Int32 RColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return (Int32)mConnection.RColCnx_SP_BP_bolts_bolt_HT;
                }
                set
                {
                    if( ( (Int32)mConnection.RColCnx_SP_BP_bolts_bolt_HT ) == value ) return;
                    mConnection.RColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers four hole types, short slot, long slot, NSL and oversize, each keyed by its
            /// enum integer value.
            /// </summary>
            [PropertyValues(88)]
            public DisplayedKeyValuePair<Int32>[] RColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<Int32>[]
                    {
                        new DisplayedKeyValuePair<Int32>( (Int32)HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000D ),
                        new DisplayedKeyValuePair<Int32>( (Int32)HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_0000000E ),
                        new DisplayedKeyValuePair<Int32>( (Int32)HoleTypes.NSL, ASStrings.DROPDOWN_SER_0000000F ),
                        new DisplayedKeyValuePair<Int32>( (Int32)HoleTypes.Oversize, ASStrings.DROPDOWN_SER_00000010 )
                    };
                }
            }

            [PropertyVisible(88)]
            public Boolean IsVisibleRColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(88);
                }
            }
            
            /// <summary>
            /// Int32 view of the SlotDirection enum for id 89; unlike the properties above it has
            /// no PropertyValues list or PropertyVisible getter in this class.
            /// </summary>
            [Property( 89, "LABEL_SER_00000178", typeof( ASStrings ), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false )]
            public Int32 RColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return (Int32)mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot;
                }
                set
                {
                    if( ( (Int32)mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot ) == value ) return;
                    // The integer is cast back to SlotDirection before it is stored on the
                    // connection, in the same way the other enum setters cast their values.
                    mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
