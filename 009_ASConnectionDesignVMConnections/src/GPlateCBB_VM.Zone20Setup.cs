/*
 * Exposes one zone of the brace connection editor by mapping property ids 613 to 620 onto the
 * IGPlateCBB connection, and supplies article pick lists for ids 621 to 678 from the connection
 * database. The constructor keeps the connection and database and builds one
 * ArticleCollectionFactory per pick list; each factory is tied to a database collection and, for
 * materials and sections, to a type or shape test. Each property getter reads straight from the
 * connection, and each setter writes back only when the value differs and then calls
 * NotifyPropertiesChanged. Visibility for each property, and for the zone as a whole through
 * IsAnyDataActive, comes from mConnection.IsActive, so the connection decides which inputs show.
 * The factories have to exist before any ArticleContent method runs, and the constructor creates
 * all fourteen of them.
 */
using System;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ASConnectionDesign;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesignVM.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
		{
			#region Constructor

			/// <summary>
			/// Both arguments are stored before any factory is built, because the filter lambdas
			/// read mDatabase. The lambdas capture the instance rather than a copy of the
			/// collection, so each test looks the item up in mDatabase at the moment the factory
			/// calls it, not at construction.
			/// </summary>
			public GPlateCBB_VM_Zone20( IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				// Material pick lists keep only entries whose MaterialType is Steel. The same test
				// is repeated in each of the six material factories here, so changing which
				// materials are offered means changing all six lambdas.
				mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

				// The tee section list admits only HSS_ROUND shapes, whereas the claw angle list
				// further down accepts two shapes.
				mArticleFactoryLLBrace_DC_EndTeeSection = new ArticleCollectionFactory<Section, SectionFilter>( mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.HSS_ROUND);

				mArticleFactoryLLBrace_DC_EndPlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryLLBrace_DC_CoverPlatesMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

				// Weld and bolt factories receive null in place of a filter lambda, so no type or
				// shape test from this class narrows their lists; what they show depends only on
				// the factory and the database collection.
				mArticleFactoryLLBrace_DC_EndWeld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null);

				mArticleFactoryLLBrace_DC_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null);

				mArticleFactoryLLBrace_DC_TieRod_PlateMaterial = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryLLBrace_DC_TieRod_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null);

				mArticleFactoryLLBrace_DC_Weld = new ArticleCollectionFactory<Weld, WeldFilter>( mDatabase.Welds, null);

				// An item passes when its Shape is L or TopHat. The database is indexed once per
				// comparison, and the second lookup runs only when the first comparison is false,
				// because || short-circuits.
				mArticleFactoryLLBrace_Claw_Angle = new ArticleCollectionFactory<Section, SectionFilter>( mDatabase.Sections, item => mDatabase.Sections[item].Shape == SectionShapes.L || mDatabase.Sections[item].Shape == SectionShapes.TopHat);

				mArticleFactoryLLBrace_Claw_Material = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryLLBrace_Claw_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null);

				mArticleFactoryLLBrace_Splice_Material = new ArticleCollectionFactory<Material, MaterialFilter>( mDatabase.Materials, item => mDatabase.Materials[item].MaterialType == MaterialTypes.Steel);

				mArticleFactoryLLBrace_Splice_Bolts_bolt = new ArticleCollectionFactory<Bolt, BoltFilter>( mDatabase.Bolts, null);

			}

#endregion

#region Public methods

			/// <summary>
			/// The id list has to cover every id this zone shows, including the list IDs such as
			/// 621 and 678. An id missing from the array could be active while the zone still
			/// reports no data.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// Spirit dependencies: 
                // LLBrace_ConnectorType : 613
                // LLBrace_s : 614
                // LowerLeftBraceDirectlyBoltedEndPlateBraceSetback : 615
                // LLBrace_WithAngles : 616
                // LLBrace_WithPlates : 617
                // LLBrace_DC_Welded : 618
                // LLBrace_DC_EndConnectionType : 619
                // LLBrace_DC_EndTeeConnectorType : 620

                // ResourceContents dependencies:
                // LLBrace_DC_EndTeeConnectorMaterialArticleContent
                // LLBrace_DC_EndTeeSectionArticleContent
                // LLBrace_DC_EndPlateMaterialArticleContent
                // LLBrace_DC_CoverPlatesMaterialArticleContent
                // LLBrace_DC_EndWeldArticleContent
                // LLBrace_DC_Bolts_boltArticleContent
                // LLBrace_DC_TieRod_PlateMaterialArticleContent
                // LLBrace_DC_TieRod_WeldArticleContent
                // LLBrace_DC_WeldArticleContent
                // LLBrace_Claw_AngleArticleContent
                // LLBrace_Claw_MaterialArticleContent
                // LLBrace_Claw_Bolts_boltArticleContent
                // LLBrace_Splice_MaterialArticleContent
                // LLBrace_Splice_Bolts_boltArticleContent


				foreach ( int i in new int[] { 613,614,615,616,617,618,619,620,621,622,623,624,625,626,627,628,629,630,631,632,633,634,635,636,637,638,639,640,641,642,643,644,645,646,647,648,649,650,651,652,653,654,655,656,657,658,659,660,661,662,663,664,665,666,667,668,669,670,671,672,673,674,675,676,677,678,679,680,681,682,683,684,685,686,687,688,689 } )
				{
					// The scan stops at the first active id, so the zone shows as active when even
					// one of its inputs applies, including IDs 621 to 689 that have no property in
					// this file.
					if (mConnection.IsActive( i ))
					{
						return true;
					}
				}

				// False only when none of the listed IDs are active, which lets the editor hide
				// the whole zone.
				return false;
			}

			#endregion

#region Property lists

			/// <summary>
			/// The attribute binds this list to id 621, which is one of the ids scanned in
			/// IsAnyDataActive, and gives it the same label key as the other material lists in this
			/// zone.
			/// </summary>
			[PropertyArticleItemsValues(621,"LABEL_SER_00000053",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_EndTeeConnectorMaterialArticleContent( string[] Criteria )
			{
				// A null Criteria asks the factory for its collection with no criterion at all.
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection();
				}
				else
				{
					// With exactly one entry only Criteria[0] is passed. With two or more only the
					// first two reach the factory. For example, {"A","B","C"} becomes
					// CreateCollection("A","B"), and "C" is dropped.
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_EndTeeConnectorMaterial.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This uses the same three-way dispatch on Criteria as the material list above, but
			/// over the HSS_ROUND section factory, under id 622.
			/// </summary>
			[PropertyArticleItemsValues(622,"LABEL_SER_00000052",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_EndTeeSectionArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_EndTeeSection.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// The end plate material list for id 625 is built from its own steel-only factory,
			/// separate from the tee connector material factory, although the test is the same.
			/// </summary>
			[PropertyArticleItemsValues(625,"LABEL_SER_00000053",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_EndPlateMaterialArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_EndPlateMaterial.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the cover plate material list for id 628, with the same null, one-entry and
			/// two-entry dispatch.
			/// </summary>
			[PropertyArticleItemsValues(628,"LABEL_SER_00000053",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_CoverPlatesMaterialArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_CoverPlatesMaterial.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// The weld list for id 632 comes from an unfiltered weld factory. Ids 654 and 661 use
			/// separate weld factories built the same way.
			/// </summary>
			[PropertyArticleItemsValues(632,"LABEL_SER_00000057",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_EndWeldArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_EndWeld.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the bolt list for id 639. Like the claw and splice bolt lists, its factory
			/// was given no filter lambda.
			/// </summary>
			[PropertyArticleItemsValues(639,"LABEL_SER_0000003A",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_Bolts_boltArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the tie rod plate material list for id 650, again limited to Steel by its
			/// factory.
			/// </summary>
			[PropertyArticleItemsValues(650,"LABEL_SER_00000053",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_TieRod_PlateMaterialArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_TieRod_PlateMaterial.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the tie rod weld list for id 654. Only the factory instance differs from the
			/// other weld lists.
			/// </summary>
			[PropertyArticleItemsValues(654,"LABEL_SER_00000057",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_TieRod_WeldArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_TieRod_Weld.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the weld list for id 661, the third weld factory in this zone.
			/// </summary>
			[PropertyArticleItemsValues(661,"LABEL_SER_00000057",typeof(ASStrings))]
			public NameImagePair[] LLBrace_DC_WeldArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_DC_Weld.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_DC_Weld.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_DC_Weld.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the claw angle list for id 664. It is the only list here whose factory
			/// accepts two section shapes, L and TopHat.
			/// </summary>
			[PropertyArticleItemsValues(664,"LABEL_SER_00000052",typeof(ASStrings))]
			public NameImagePair[] LLBrace_Claw_AngleArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_Claw_Angle.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_Claw_Angle.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_Claw_Angle.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the claw material list for id 665, limited to Steel.
			/// </summary>
			[PropertyArticleItemsValues(665,"LABEL_SER_00000053",typeof(ASStrings))]
			public NameImagePair[] LLBrace_Claw_MaterialArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_Claw_Material.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_Claw_Material.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_Claw_Material.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the claw bolt list for id 667, taken from its own unfiltered bolt factory.
			/// </summary>
			[PropertyArticleItemsValues(667,"LABEL_SER_0000003A",typeof(ASStrings))]
			public NameImagePair[] LLBrace_Claw_Bolts_boltArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_Claw_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the splice material list for id 676, limited to Steel.
			/// </summary>
			[PropertyArticleItemsValues(676,"LABEL_SER_00000053",typeof(ASStrings))]
			public NameImagePair[] LLBrace_Splice_MaterialArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_Splice_Material.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_Splice_Material.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_Splice_Material.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}

			/// <summary>
			/// This is the splice bolt list for id 678, the last pick list of the zone and one of
			/// the ids named in the IsAnyDataActive summary.
			/// </summary>
			[PropertyArticleItemsValues(678,"LABEL_SER_0000003A",typeof(ASStrings))]
			public NameImagePair[] LLBrace_Splice_Bolts_boltArticleContent( string[] Criteria )
			{
				if(Criteria == null)
				{
					return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection();
				}
				else
				{
					if(Criteria.Length <= 1)
					{
						return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection( Criteria[0] );
					}
					else
					{
						return mArticleFactoryLLBrace_Splice_Bolts_bolt.CreateCollection( Criteria[0], Criteria[1]);
					}
				}
			}
			#endregion

			#region Properties

			/// <summary>
			/// The enum is exposed as Int32 so the editor can match the value against the integer
			/// keys listed in LLBrace_ConnectorTypeList, which shares id 613.
			/// </summary>
			[Property(613,"LABEL_SER_000001AF",typeof(ASStrings),OrderIndex=0,Html="BoltedBraceConnectorType",IsLeading=false)]
			public Int32 LLBrace_ConnectorType
			{
				get
				{
					return Convert.ToInt32(mConnection.LLBrace_ConnectorType);
				}
				set
				{
					// A C# enum cast accepts any Int32, so the incoming integer is converted
					// without a membership check. An equal value returns early, and neither the
					// connection write nor the notification happens.
					if(mConnection.LLBrace_ConnectorType == (BraceConnectorType)value) 
					{
						return;
					}

					mConnection.LLBrace_ConnectorType = (BraceConnectorType)value;
					// Notification follows the write, so anything reading properties back during
					// the notification already sees the new connector type.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys are the integer forms of BraceConnectorType.HSSMember and ClawAngle, each
			/// paired with a localized display string. The getter builds a new array on every read.
			/// </summary>
			[PropertyValues(613)]
			public DisplayedKeyValuePair<Int32>[] LLBrace_ConnectorTypeList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[]
					{
						new DisplayedKeyValuePair<Int32>((Int32)BraceConnectorType.HSSMember,ASStrings.DROPDOWN_SER_00000099),
						new DisplayedKeyValuePair<Int32>((Int32)BraceConnectorType.ClawAngle,ASStrings.DROPDOWN_SER_0000009A),
					};
				}
			}

			[PropertyVisible(613)]
			public bool IsVisibleLLBrace_ConnectorType
			{
				get
				{
					// Visibility uses the same IsActive query as IsAnyDataActive, so one answer
					// from the connection both shows this input and counts it toward the zone
					// being active.
					return mConnection.IsActive(613);
				}
			}

			/// <summary>
			/// Id 614 is the only property in this zone marked IsLeading=true. Its value is a
			/// Quantity, and the QuantitySpecifications string is passed to the attribute as
			/// written.
			/// </summary>
			[Property(614,"LABEL_SER_0000021E",typeof(ASStrings),OrderIndex=1,Html="SetbackCBB",IsLeading=true)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_s
			{
				get
				{
					return mConnection.LLBrace_s;
				}
				set
				{
					// The comparison relies on whatever equality the Quantity type defines. An
					// equal value returns without touching the connection or notifying.
					if( mConnection.LLBrace_s == value )
					{
						return;
					}

					mConnection.LLBrace_s = value;
					
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(614)]
			public bool IsVisibleLLBrace_s
			{
				get
				{
					return mConnection.IsActive(614);
				}
			}

			/// <summary>
			/// This property (id 615, OrderIndex 2) follows the same read, compare, write and
			/// notify pattern as LLBrace_s, with the same QuantitySpecifications string.
			/// </summary>
			[Property(615,"LABEL_SER_00000184",typeof(ASStrings),OrderIndex=2,Html="BracesSetback",IsLeading=false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback;
				}
				set
				{
					// Skipping equal values keeps a re-entered identical setback from raising a
					// change notification.
					if( mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback == value )
					{
						return;
					}

					mConnection.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = value;
					
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(615)]
			public bool IsVisibleLowerLeftBraceDirectlyBoltedEndPlateBraceSetback
			{
				get
				{
					return mConnection.IsActive(615);
				}
			}

			/// <summary>
			/// This flag for id 616 is passed straight through to the connection. Setting it to its
			/// current value is a no-op.
			/// </summary>
			[Property(616,"LABEL_SER_00000185",typeof(ASStrings),OrderIndex=3,Html="GussetAngles",IsLeading=false)]
			public bool LLBrace_WithAngles
			{
				get
				{
					return mConnection.LLBrace_WithAngles;
				}
				set
				{
					if( mConnection.LLBrace_WithAngles == value )
					{
						return;
					}

					mConnection.LLBrace_WithAngles = value;
					
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(616)]
			public bool IsVisibleLLBrace_WithAngles
			{
				get
				{
					return mConnection.IsActive(616);
				}
			}

			/// <summary>
			/// This flag for id 617 works like LLBrace_WithAngles, with its own id, label and
			/// OrderIndex 4.
			/// </summary>
			[Property(617,"LABEL_SER_00000186",typeof(ASStrings),OrderIndex=4,Html="GussetSplices",IsLeading=false)]
			public bool LLBrace_WithPlates
			{
				get
				{
					return mConnection.LLBrace_WithPlates;
				}
				set
				{
					if( mConnection.LLBrace_WithPlates == value )
					{
						return;
					}

					mConnection.LLBrace_WithPlates = value;
					
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(617)]
			public bool IsVisibleLLBrace_WithPlates
			{
				get
				{
					return mConnection.IsActive(617);
				}
			}

			/// <summary>
			/// The ConnectionTypes enum is exposed as Int32 so it can be matched against the Bolted
			/// and Welded keys in LLBrace_DC_WeldedList.
			/// </summary>
			[Property(618,"LABEL_SER_00000039",typeof(ASStrings),OrderIndex=5,Html="BoltedWelded",IsLeading=false)]
			public Int32 LLBrace_DC_Welded
			{
				get
				{
					return Convert.ToInt32(mConnection.LLBrace_DC_Welded);
				}
				set
				{
					// The integer from the editor is cast to ConnectionTypes before comparison. An
					// unchanged value returns without writing or notifying.
					if(mConnection.LLBrace_DC_Welded == (ConnectionTypes)value) 
					{
						return;
					}

					mConnection.LLBrace_DC_Welded = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The two entries map ConnectionTypes.Bolted and ConnectionTypes.Welded to their
			/// display strings, in that order.
			/// </summary>
			[PropertyValues(618)]
			public DisplayedKeyValuePair<Int32>[] LLBrace_DC_WeldedList
			{
				get
				{
					return new DisplayedKeyValuePair<Int32>[]
					{
						new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Bolted,ASStrings.DROPDOWN_SER_0000000B),
						new DisplayedKeyValuePair<Int32>((Int32)ConnectionTypes.Welded,ASStrings.DROPDOWN_SER_0000000C),
					};
				}
			}

			[PropertyVisible(618)]
			public bool IsVisibleLLBrace_DC_Welded
			{
				get
				{
					return mConnection.IsActive(618);
				}
			}

			/// <summary>
			/// The seven HollowSectionEndConnectionType choices for id 619 travel through this
			/// property as integers.
			/// </summary>
			[Property(619,"LABEL_SER_00000187",typeof(ASStrings),OrderIndex=6,Html="EndConnectionType",IsLeading=false)]
			public Int32 LLBrace_DC_EndConnectionType
			{
				get
				{
					return Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType);
				}
				set
				{
					// The cast happens on both the comparison and the write, so the connection
					// only ever receives a HollowSectionEndConnectionType value.
					if(mConnection.LLBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value) 
					{
						return;
					}

					mConnection.LLBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(619)]
			public DisplayedKeyValuePair<Int32>[] LLBrace_DC_EndConnectionTypeList
			{
				get
				{
					// The list has seven entries with None first. Callers get entries in this
					// array order, whatever order the enum members are declared in.
					return new DisplayedKeyValuePair<Int32>[]
					{
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.None,ASStrings.DROPDOWN_SER_00000064),
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.Center,ASStrings.DROPDOWN_SER_0000008C),
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.OverlapBottom,ASStrings.DROPDOWN_SER_0000008D),
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.NonCircularFlange,ASStrings.DROPDOWN_SER_00000065),
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.OverlapTop,ASStrings.DROPDOWN_SER_0000008E),
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.OverlapBoth,ASStrings.DROPDOWN_SER_0000008F),
						new DisplayedKeyValuePair<Int32>((Int32)HollowSectionEndConnectionType.Welded,ASStrings.DROPDOWN_SER_00000090),
					};
				}
			}

			[PropertyVisible(619)]
			public bool IsVisibleLLBrace_DC_EndConnectionType
			{
				get
				{
					// This visibility check for id 619 follows the same IsActive pattern as the
					// other PropertyVisible members in this zone.
					return mConnection.IsActive(619);
				}
			}
			
			/// <summary>
			/// This property (OrderIndex 7) shares the Html key EndConnectionType with id 619, but
			/// it carries its own label and the EndTeeConnectorType enum.
			/// </summary>
			[Property(620,"LABEL_SER_00000188",typeof(ASStrings),OrderIndex=7,Html="EndConnectionType",IsLeading=false)]
			public Int32 LLBrace_DC_EndTeeConnectorType
            {
				get
				{
					return Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType);
				}
				set
				{
					// The integer is cast to EndTeeConnectorType and compared first, so an
					// unchanged selection neither writes to the connection nor triggers
					// NotifyPropertiesChanged.
					if(mConnection.LLBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value) 
					{
						return;
					}

					mConnection.LLBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
					NotifyPropertiesChanged();
				}
			}
        
            #endregion

			}

		}
}
