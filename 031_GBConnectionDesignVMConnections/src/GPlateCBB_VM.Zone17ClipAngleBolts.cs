/*
 * Exposes a set of bolt group, weld, connection type and length settings to a property editor as
 * flat properties that read and write straight through to the connection model and keep no state
 * of their own. Each row is tied together by one numeric id: the PropertyAttribute that labels and
 * orders it, a PropertyVisible flag that asks the model IsActive for that same id, and, for
 * dropdowns, a PropertyValues list of key and label pairs. Enum values in the model are exposed as
 * int so dropdown keys can bind to them. A second nested class declares editor groups and holds a
 * connection, a database and article factory fields.
 */
using ConnectionDesignFramework.Framework;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;

namespace GBConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
		{
			/// <summary>
			/// Visibility is asked of the connection model by the same id the field's
			/// PropertyAttribute carries, so the field and its IsVisible flag must keep matching
			/// IDs or the editor will show or hide the wrong row.
			/// </summary>
			[PropertyVisible( 441 )]
			public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive( 441 );

			/// <summary>
			/// Across this class OrderIndex runs from 28 to 48 alongside ids 442 to 462, so each id
			/// equals its OrderIndex plus 414. For example, id 450 has OrderIndex 36. A row added
			/// between existing ones has to fit both sequences.
			/// </summary>
			[PropertyAttribute( 442, nameof( GBStrings.LABEL_RCL_00000060 ), typeof( GBStrings ), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false )]
			public int ULColCnx_CA_SP_bolts_nrow
			{
				// The getter reads the model on every call and nothing is cached here, so a value
				// changed in the model elsewhere appears on the next read.
				get => mConnection.ULColCnx_CA_SP_bolts_nrow;
				set
				{
					// Returning early on an equal value means that writing back the same number,
					// such as 3 over 3, neither touches the model nor raises a change
					// notification.
					if( mConnection.ULColCnx_CA_SP_bolts_nrow == value ) return;
					mConnection.ULColCnx_CA_SP_bolts_nrow = value;
					// NotifyPropertiesChanged is called with no property name. The IsVisible flags
					// are not stored but computed afresh from IsActive on each read, so they
					// reflect this change whenever the editor next reads them.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 442 )]
			public bool IsVisibleULColCnx_CA_SP_bolts_nrow => mConnection.IsActive( 442 );

			/// <summary>
			/// Row and column counts are plain ints passed through as entered. No range is enforced
			/// in this class, so zero or negative counts reach the model unchanged.
			/// </summary>
			[PropertyAttribute( 443, nameof( GBStrings.LABEL_RCL_0000005F ), typeof( GBStrings ), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false )]
			public int ULColCnx_CA_SP_bolts_ncol
			{
				get => mConnection.ULColCnx_CA_SP_bolts_ncol;
				set
				{
					if( mConnection.ULColCnx_CA_SP_bolts_ncol == value ) return;
					mConnection.ULColCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 443 )]
			public bool IsVisibleULColCnx_CA_SP_bolts_ncol => mConnection.IsActive( 443 );

			/// <summary>
			/// The quantity specification string differs from row to row: 76 mm for both spacings,
			/// 40 mm for the SP edge distances and 35 mm for the BP ones. A block copied between
			/// sides must keep its own strings.
			/// </summary>
			[PropertyAttribute( 444, nameof( GBStrings.LABEL_RCL_00000061 ), typeof( GBStrings ), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "76 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaH
			{
				get => mConnection.ULColCnx_CA_SP_bolts_spaH;
				set
				{
					// Equality here uses the == operator of the units library's Quantity type.
					// Whether two quantities given in different units count as equal is therefore
					// decided there, not in this setter.
					if( mConnection.ULColCnx_CA_SP_bolts_spaH == value ) return;
					mConnection.ULColCnx_CA_SP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 444 )]
			public bool IsVisibleULColCnx_CA_SP_bolts_spaH => mConnection.IsActive( 444 );

			[PropertyAttribute( 445, nameof( GBStrings.LABEL_RCL_00000062 ), typeof( GBStrings ), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "76 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_bolts_spaV
			{
				get => mConnection.ULColCnx_CA_SP_bolts_spaV;
				set
				{
					if( mConnection.ULColCnx_CA_SP_bolts_spaV == value ) return;
					mConnection.ULColCnx_CA_SP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 445 )]
			public bool IsVisibleULColCnx_CA_SP_bolts_spaV => mConnection.IsActive( 445 );

			/// <summary>
			/// The edge distance rows Leh and Lev share the BoltsGroup Html section with the counts
			/// and spacings rather than having a section of their own.
			/// </summary>
			[PropertyAttribute( 446, nameof( GBStrings.LABEL_RCL_000001BB ), typeof( GBStrings ), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "40 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Leh
			{
				get => mConnection.ULColCnx_CA_SP_Leh;
				set
				{
					if( mConnection.ULColCnx_CA_SP_Leh == value ) return;
					mConnection.ULColCnx_CA_SP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 446 )]
			public bool IsVisibleULColCnx_CA_SP_Leh => mConnection.IsActive( 446 );

			[PropertyAttribute( 447, nameof( GBStrings.LABEL_RCL_000001BC ), typeof( GBStrings ), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "40 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_Lev
			{
				get => mConnection.ULColCnx_CA_SP_Lev;
				set
				{
					if( mConnection.ULColCnx_CA_SP_Lev == value ) return;
					mConnection.ULColCnx_CA_SP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 447 )]
			public bool IsVisibleULColCnx_CA_SP_Lev => mConnection.IsActive( 447 );

			/// <summary>
			/// The weld row is a string, while its companion size row below is an int. This SP weld
			/// uses label 1B5, but the BP weld at id 460 uses 1BE, whereas the bolt group rows
			/// share labels across the two sides.
			/// </summary>
			[PropertyAttribute( 448, nameof( GBStrings.LABEL_RCL_000001B5 ), typeof( GBStrings ), OrderIndex = 34, Html = "FilletWeld", IsLeading = false )]
			public string ULColCnx_CA_SP_welds_Weld
			{
				get => mConnection.ULColCnx_CA_SP_welds_Weld;
				set
				{
					if( mConnection.ULColCnx_CA_SP_welds_Weld == value ) return;
					mConnection.ULColCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 448 )]
			public bool IsVisibleULColCnx_CA_SP_welds_Weld => mConnection.IsActive( 448 );

			[PropertyAttribute( 449, nameof( GBStrings.LABEL_RCL_000001FC ), typeof( GBStrings ), OrderIndex = 35, Html = "FilletWeld", IsLeading = false )]
			public int ULColCnx_CA_SP_welds_Weld_D
			{
				get => mConnection.ULColCnx_CA_SP_welds_Weld_D;
				set
				{
					if( mConnection.ULColCnx_CA_SP_welds_Weld_D == value ) return;
					mConnection.ULColCnx_CA_SP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 449 )]
			public bool IsVisibleULColCnx_CA_SP_welds_Weld_D => mConnection.IsActive( 449 );

			/// <summary>
			/// The model stores a ConnectionTypes value, but the editor binds ints, so the getter
			/// converts the enum to its underlying number and the setter casts back. Picking the
			/// second dropdown entry sends 2 and stores (ConnectionTypes)2, and the getter then
			/// returns 2, which keeps the same entry selected.
			/// </summary>
			[PropertyAttribute( 450, nameof( GBStrings.LABEL_RCL_000001BD ), typeof( GBStrings ), OrderIndex = 36, Html = "boltedWelded", IsLeading = false )]
			public int ULColCnx_CA_WeldedToBeam
			{
				get => Convert.ToInt32( mConnection.ULColCnx_CA_WeldedToBeam );
				set
				{
					// The comparison is made on the cast enum value. A C# enum cast does not check
					// that the number is a defined member, so an int outside the listed keys 1 and
					// 2 would still be stored.
					if( mConnection.ULColCnx_CA_WeldedToBeam == (ConnectionTypes) value )
					{
						return;
					}
					mConnection.ULColCnx_CA_WeldedToBeam = (ConnectionTypes) value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// This dropdown shares id 450 with the row above. A new array is built on every read.
			/// Its keys are 1 and 2 with no 0 entry, and they must keep matching the underlying
			/// ConnectionTypes numbers that the getter returns.
			/// </summary>
			[PropertyValues( 450 )]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToBeamList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>( 1, GBStrings.DROPDOWN_RCL_00000089 ),
						new DisplayedKeyValuePair<int>( 2, GBStrings.DROPDOWN_RCL_0000008A )
					};
				}
			}

			[PropertyVisible( 450 )]
			public bool IsVisibleULColCnx_CA_WeldedToBeam => mConnection.IsActive( 450 );

			[PropertyAttribute( 451, nameof( GBStrings.LABEL_RCL_0000005D ), typeof( GBStrings ), OrderIndex = 37, Html = "Bolt", IsLeading = false )]
			public string ULColCnx_CA_BP_bolts_bolt
			{
				get => mConnection.ULColCnx_CA_BP_bolts_bolt;
				set
				{
					if( mConnection.ULColCnx_CA_BP_bolts_bolt == value ) return;
					mConnection.ULColCnx_CA_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 451 )]
			public bool IsVisibleULColCnx_CA_BP_bolts_bolt => mConnection.IsActive( 451 );

			/// <summary>
			/// The hole type follows the same int-to-enum pattern with HoleTypes. It shares the
			/// HTSlot Html section with the slot direction row below.
			/// </summary>
			[PropertyAttribute( 452, nameof( GBStrings.LABEL_RCL_000001A2 ), typeof( GBStrings ), OrderIndex = 38, Html = "HTSlot", IsLeading = false )]
			public int ULColCnx_CA_BP_bolts_bolt_HT
			{
				get => Convert.ToInt32( mConnection.ULColCnx_CA_BP_bolts_bolt_HT );
				set
				{
					if( mConnection.ULColCnx_CA_BP_bolts_bolt_HT == (HoleTypes) value )
					{
						return;
					}
					mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes) value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The keys 0 to 3 are the HoleTypes numbers the setter casts to. Reordering the
			/// entries changes only their display order, but renumbering a key changes which enum
			/// value is stored.
			/// </summary>
			[PropertyValues( 452 )]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>( 0, GBStrings.DROPDOWN_RCL_00000018 ),
						new DisplayedKeyValuePair<int>( 1, GBStrings.DROPDOWN_RCL_00000019 ),
						new DisplayedKeyValuePair<int>( 2, GBStrings.DROPDOWN_RCL_0000001A ),
						new DisplayedKeyValuePair<int>( 3, GBStrings.DROPDOWN_RCL_0000001B )
					};
				}
			}

			[PropertyVisible( 452 )]
			public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive( 452 );

			/// <summary>
			/// The slot direction uses the same int-to-enum round trip with SlotDirection, and its
			/// list below offers only keys 0 and 1.
			/// </summary>
			[PropertyAttribute( 453, nameof( GBStrings.LABEL_RCL_000001A3 ), typeof( GBStrings ), OrderIndex = 39, Html = "HTSlot", IsLeading = false )]
			public int ULColCnx_CA_BP_bolts_bolt_VertSlot
			{
				get => Convert.ToInt32( mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot );
				set
				{
					if( mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection) value )
					{
						return;
					}
					mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection) value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues( 453 )]
			public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>( 0, GBStrings.DROPDOWN_RCL_00000011 ),
						new DisplayedKeyValuePair<int>( 1, GBStrings.DROPDOWN_RCL_00000012 )
					};
				}
			}

			[PropertyVisible( 453 )]
			public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive( 453 );

			/// <summary>
			/// This block repeats the bolt group settings for the BP side with its own field IDs
			/// 454 to 461, and reuses the same label strings as the SP side.
			/// </summary>
			[PropertyAttribute( 454, nameof( GBStrings.LABEL_RCL_00000060 ), typeof( GBStrings ), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false )]
			public int ULColCnx_CA_BP_bolts_nrow
			{
				get => mConnection.ULColCnx_CA_BP_bolts_nrow;
				set
				{
					if( mConnection.ULColCnx_CA_BP_bolts_nrow == value ) return;
					mConnection.ULColCnx_CA_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 454 )]
			public bool IsVisibleULColCnx_CA_BP_bolts_nrow => mConnection.IsActive( 454 );

			[PropertyAttribute( 455, nameof( GBStrings.LABEL_RCL_0000005F ), typeof( GBStrings ), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false )]
			public int ULColCnx_CA_BP_bolts_ncol
			{
				get => mConnection.ULColCnx_CA_BP_bolts_ncol;
				set
				{
					if( mConnection.ULColCnx_CA_BP_bolts_ncol == value ) return;
					mConnection.ULColCnx_CA_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 455 )]
			public bool IsVisibleULColCnx_CA_BP_bolts_ncol => mConnection.IsActive( 455 );

			[PropertyAttribute( 456, nameof( GBStrings.LABEL_RCL_00000061 ), typeof( GBStrings ), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "76 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaH
			{
				get => mConnection.ULColCnx_CA_BP_bolts_spaH;
				set
				{
					if( mConnection.ULColCnx_CA_BP_bolts_spaH == value ) return;
					mConnection.ULColCnx_CA_BP_bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 456 )]
			public bool IsVisibleULColCnx_CA_BP_bolts_spaH => mConnection.IsActive( 456 );

			[PropertyAttribute( 457, nameof( GBStrings.LABEL_RCL_00000062 ), typeof( GBStrings ), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "76 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_bolts_spaV
			{
				get => mConnection.ULColCnx_CA_BP_bolts_spaV;
				set
				{
					if( mConnection.ULColCnx_CA_BP_bolts_spaV == value ) return;
					mConnection.ULColCnx_CA_BP_bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 457 )]
			public bool IsVisibleULColCnx_CA_BP_bolts_spaV => mConnection.IsActive( 457 );

			[PropertyAttribute( 458, nameof( GBStrings.LABEL_RCL_000001BB ), typeof( GBStrings ), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "35 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Leh
			{
				get => mConnection.ULColCnx_CA_BP_Leh;
				set
				{
					if( mConnection.ULColCnx_CA_BP_Leh == value ) return;
					mConnection.ULColCnx_CA_BP_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 458 )]
			public bool IsVisibleULColCnx_CA_BP_Leh => mConnection.IsActive( 458 );

			[PropertyAttribute( 459, nameof( GBStrings.LABEL_RCL_000001BC ), typeof( GBStrings ), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false )]
			[QuantitySpecificationsAttribute( "35 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_BP_Lev
			{
				get => mConnection.ULColCnx_CA_BP_Lev;
				set
				{
					if( mConnection.ULColCnx_CA_BP_Lev == value ) return;
					mConnection.ULColCnx_CA_BP_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 459 )]
			public bool IsVisibleULColCnx_CA_BP_Lev => mConnection.IsActive( 459 );

			/// <summary>
			/// Unlike the bolt group rows above, which reuse the SP labels, the BP weld has its own
			/// label, 1BE.
			/// </summary>
			[PropertyAttribute( 460, nameof( GBStrings.LABEL_RCL_000001BE ), typeof( GBStrings ), OrderIndex = 46, Html = "FilletWeld", IsLeading = false )]
			public string ULColCnx_CA_BP_welds_Weld
			{
				get => mConnection.ULColCnx_CA_BP_welds_Weld;
				set
				{
					if( mConnection.ULColCnx_CA_BP_welds_Weld == value ) return;
					mConnection.ULColCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 460 )]
			public bool IsVisibleULColCnx_CA_BP_welds_Weld => mConnection.IsActive( 460 );

			/// <summary>
			/// The weld size row reuses label 1FC from the SP side's weld size row at id 449, so
			/// the two can be told apart only by their position and group.
			/// </summary>
			[PropertyAttribute( 461, nameof( GBStrings.LABEL_RCL_000001FC ), typeof( GBStrings ), OrderIndex = 47, Html = "FilletWeld", IsLeading = false )]
			public int ULColCnx_CA_BP_welds_Weld_D
			{
				get => mConnection.ULColCnx_CA_BP_welds_Weld_D;
				set
				{
					if( mConnection.ULColCnx_CA_BP_welds_Weld_D == value ) return;
					mConnection.ULColCnx_CA_BP_welds_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 461 )]
			public bool IsVisibleULColCnx_CA_BP_welds_Weld_D => mConnection.IsActive( 461 );

			/// <summary>
			/// This length row comes after the BP block, with OrderIndex 48 and its own LengthCnx
			/// Html section. Its specification string is written with one decimal place, as 250.0
			/// mm, unlike the other quantity rows.
			/// </summary>
			[PropertyAttribute( 462, nameof( GBStrings.LABEL_RCL_000001BF ), typeof( GBStrings ), OrderIndex = 48, Html = "LengthCnx", IsLeading = false )]
			[QuantitySpecificationsAttribute( "250.0 mm" )]
			public Bentley.Structural.Units.Quantity ULColCnx_CA_SP_L
			{
				get => mConnection.ULColCnx_CA_SP_L;
				set
				{
					if( mConnection.ULColCnx_CA_SP_L == value ) return;
					mConnection.ULColCnx_CA_SP_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible( 462 )]
			public bool IsVisibleULColCnx_CA_SP_L => mConnection.IsActive( 462 );
		}

		[PropertyGroupAttribute( nameof( GBStrings.LABEL_RCL_0000006C ), typeof( GBStrings ), 0, 1 )]
		[PropertyGroupAttribute( nameof( GBStrings.LABEL_RCL_0000014E ), typeof( GBStrings ), 2, 16 )]
		[PropertyGroupAttribute( nameof( GBStrings.LABEL_RCL_000001CA ), typeof( GBStrings ), 17, 18 )]
		[PropertyGroupAttribute( nameof( GBStrings.LABEL_RCL_000001CB ), typeof( GBStrings ), 19, 22 )]
		[PropertyGroupAttribute( nameof( GBStrings.LABEL_RCL_0000006D ), typeof( GBStrings ), 23, 35 )]
		[PropertyGroupAttribute( nameof( GBStrings.LABEL_RCL_000001CD ), typeof( GBStrings ), 36, 48 )]
		partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
		{
			/// <summary>
			/// The six group attributes on this class take pairs of numbers that form consecutive
			/// ranges: 0–1, 2–16, 17–18, 19–22, 23–35 and 36–48, with no gap or overlap. Widening
			/// one range therefore means moving the bound of its neighbour. The connection field is
			/// readonly, so it cannot be reassigned once construction ends.
			/// </summary>
			readonly IGPlateCBB mConnection;

			/// <summary>
			/// The database handle is also readonly. The article factory fields below are not, so
			/// they can be assigned after construction.
			/// </summary>
			readonly ConnectionDesignFramework.Database.IConnectionDatabase mDatabase;
			/// <summary>
			/// Ten factory fields each pair an article type with its matching filter type. The same
			/// article type recurs across fields: Material twice, Bolt three times, Weld four times
			/// and Section once, with a separate field for each use.
			/// </summary>
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBeamCnx_SP_Material;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBeamCnx_SP_BP_bolts_bolt;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBeamCnx_SP_SP_welds_Weld;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBeamCnx_DW_BP_welds_Weld;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryULBeamCnx_CA_Angle;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryULBeamCnx_CA_Material;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBeamCnx_CA_SP_bolts_bolt;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBeamCnx_CA_SP_welds_Weld;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryULBeamCnx_CA_BP_bolts_bolt;
			ConnectionDesignFrameworkVM.Database.ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryULBeamCnx_CA_BP_welds_Weld;
		}
	}
}
