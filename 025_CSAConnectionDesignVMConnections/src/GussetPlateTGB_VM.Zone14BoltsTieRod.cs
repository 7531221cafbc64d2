/*
 * Exposes one zone of the GussetPlateTGB_VM connection inputs to an attribute-driven property
 * editor: weld sizes and clearances, bolt selection, hole and slot types, bolt group layout,
 * tie-rod plate data and weld lengths. Each public property reads from and writes to the matching
 * member of the shared mConnection object, so the class keeps no values of its own. One integer id
 * ties the attributes together: PropertyAttribute on the editable value, PropertyVisible on its
 * IsVisible twin, which passes that id to mConnection.IsActive, and PropertyValues on the offered
 * keys for enum-backed choices. Every setter returns early on an equal value; otherwise it writes
 * first and then calls NotifyPropertiesChanged.
 */
using System;
using System.Linq;
using General.DesktopControls.PropertyEditor;
using General.Core;
using CSAConnectionDesignVM.Connections;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
	// ReSharper disable once UnusedMember.Global
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		#region RegionZoneVMs
		private partial class GussetPlateTGB_VM_Zone14 : RegionZoneViewModel
		{
			// Weld plate to tube
			[PropertyAttribute( 326, "LABEL_SER_00000052", typeof( CSAStrings ),
				OrderIndex = 18, Html = "FilletWeldsCSA" )]
			[QuantitySpecifications( "6 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_EndTeeStemFlangeWeldSize
			{
				// The getter passes the value straight through, so the editor always shows what
				// mConnection holds at the moment it reads, not a cached copy.
				get => mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize;
				set
				{
					// An equal value returns before anything is written or announced, so
					// committing the same weld size again raises no change notification. The
					// comparison uses the Quantity type's own == operator.
					if( mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize == value )
					{
						return;
					}
					// The store comes before NotifyPropertiesChanged. Anything that reacts to the
					// notification and reads back through these getters therefore sees the new
					// value. Swapping the two lines would let it read the old one.
					mConnection.LLBranch_DC_EndTeeStemFlangeWeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Id 326 matches the PropertyAttribute above. Whether the field is shown depends on
			/// mConnection.IsActive for that same id, asked again on every read of this property.
			/// </summary>
			[PropertyVisible( 326 )]
			public bool IsVisibleLLBranch_DC_EndTeeStemFlangeWeldSize => mConnection.IsActive( 326 );
			// Direct Weld End Plate Weld Setback
			[PropertyAttribute( 327, "LABEL_SER_00000053", typeof( CSAStrings ), OrderIndex = 19, Html = "FilletWeldsCSA" )]
			[QuantitySpecifications( "5 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_EndPlateBraceWeldClearance
			{
				// The clearance has its own id, 327, so it can be shown or hidden apart from the
				// weld size even though both use the FilletWeldsCSA help page.
				get => mConnection.LLBranch_DC_EndPlateBraceWeldClearance;
				set
				{
					if( mConnection.LLBranch_DC_EndPlateBraceWeldClearance == value )
					{
						return;
					}
					mConnection.LLBranch_DC_EndPlateBraceWeldClearance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 327 )]
			public bool IsVisibleLLBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive( 327 );
			// Direct Weld End Plate Weld Return
			[PropertyAttribute( 328, "LABEL_SER_00000054", typeof( CSAStrings ), OrderIndex = 20, Html = "WeldReturn" )]
			public bool LLBranchDirectlyWeldReturn
			{
				// This bool follows the same path as the quantities. Setting it to the state
				// already stored is a no-op and raises no notification.
				get => mConnection.LLBranchDirectlyWeldReturn;
				set
				{
					if( mConnection.LLBranchDirectlyWeldReturn == value )
					{
						return;
					}
					mConnection.LLBranchDirectlyWeldReturn = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 328 )]
			public bool IsVisibleLLBranchDirectlyWeldReturn => mConnection.IsActive( 328 );
			// Minimum stack slot length
			[PropertyAttribute( 329, "LABEL_CAR_0000002A", typeof( CSAStrings ),
				OrderIndex = 21, Html = "SlottedWeldLength" )]
			[QuantitySpecifications( "100 mm" )]
			public Bentley.Structural.Units.Quantity LLBranchDirectlyBoltedEndPlateSlottedWeldLength
			{
				// The 100 mm in QuantitySpecifications sits only on the attribute. The getter does
				// not substitute it, so the value shown is whatever mConnection stores.
				get => mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength;
				set
				{
					if( mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength == value )
					{
						return;
					}
					mConnection.LLBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 329 )]
			public bool IsVisibleLLBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive( 329 );
			// Bolt selection type
			[PropertyAttribute( 330, "LABEL_DEP_00000030", typeof( CSAStrings ), OrderIndex = 22, Html = "BoltsCSA" )]
			public string LLBranch_DC_Bolts_bolt
			{
				// The bolt selection is kept as a string. String == compares content, so
				// re-entering the same name, or null replacing null, returns early.
				get => mConnection.LLBranch_DC_Bolts_bolt;
				set
				{
					if( mConnection.LLBranch_DC_Bolts_bolt == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 330 )]
			public bool IsVisibleLLBranch_DC_Bolts_bolt => mConnection.IsActive( 330 );
			// Tube bolt hole type
			[PropertyAttribute( 331, "LABEL_SER_00000023", typeof( CSAStrings ),
				OrderIndex = 23, Html = "HoleSlotAllCodes" )]
			public int LLBranch_DC_Bolts_bolt_HT
			{
				// The stored value is a HoleTypes enum. Convert.ToInt32 turns it into its
				// underlying number so the editor can match it against the integer keys in
				// LLBranch_DC_Bolts_bolt_HTList. For example, a stored member whose underlying
				// value is 2 is shown as the entry keyed 2.
				get => Convert.ToInt32( mConnection.LLBranch_DC_Bolts_bolt_HT );
				set
				{
					// The stored enum is cast to int before the comparison, so picking the entry
					// already shown changes nothing.
					if( (int)mConnection.LLBranch_DC_Bolts_bolt_HT == value )
					{
						return;
					}
					// The chosen key becomes a HoleTypes member by a direct cast. This relies on
					// the list keys 0 to 3 matching the enum's underlying values.
					mConnection.LLBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// PropertyValues( 331 ) binds this array as the choices for the hole-type property.
			/// Its keys are the numbers the setter casts to HoleTypes, and its labels come from
			/// CSAStrings. A new array is built on every read.
			/// </summary>
			[PropertyValues( 331 )]
			public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_HTList => new[]
			{
				new DisplayedKeyValuePair<int>( 0, CSAStrings.DROPDOWN_DEP_0000000C ),
				new DisplayedKeyValuePair<int>( 1, CSAStrings.DROPDOWN_DEP_0000000D ),
				new DisplayedKeyValuePair<int>( 2, CSAStrings.DROPDOWN_DEP_0000000E ),
				new DisplayedKeyValuePair<int>( 3, CSAStrings.DROPDOWN_DEP_0000000F )
			};

			/// <summary>
			/// This visibility check covers the hole-type value; its choice list shares the same id
			/// 331.
			/// </summary>
			[PropertyVisible( 331 )]
			public bool IsVisibleLLBranch_DC_Bolts_bolt_HT => mConnection.IsActive( 331 );

			// Vert slot
			[PropertyAttribute( 332, "LABEL_SER_00000024", typeof( CSAStrings ), OrderIndex = 24,
				Html = "HoleSlotAllCodes" )]
			public int LLBranch_DC_Bolts_bolt_VertSlot
			{
				// The round trip matches the hole type, but with SlotDirection: the getter gives
				// the underlying number and the setter casts the picked key back.
				get => Convert.ToInt32( mConnection.LLBranch_DC_Bolts_bolt_VertSlot );
				set
				{
					if( (int)mConnection.LLBranch_DC_Bolts_bolt_VertSlot == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Key 0 is labelled DROPDOWN_DEP_00000068 and key 1 DROPDOWN_DEP_00000067. This
			/// pairing decides which SlotDirection each displayed text selects, so swapping the
			/// entries would change what is stored.
			/// </summary>
			[PropertyValues( 332 )]
			public DisplayedKeyValuePair<int>[] LLBranch_DC_Bolts_bolt_VertSlotList => new[]
			{
				new DisplayedKeyValuePair<int>( 0, CSAStrings.DROPDOWN_DEP_00000068 ),
				new DisplayedKeyValuePair<int>( 1, CSAStrings.DROPDOWN_DEP_00000067 )
			};

			[PropertyVisible( 332 )]
			public bool IsVisibleLLBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive( 332 );

			// Gusset bolt hole type
			[PropertyAttribute( 333, "LABEL_SER_00000080", typeof( CSAStrings ),
				OrderIndex = 25, Html = "HoleSlotAllCodes" )]
			public int LLGusset_DC_Bolts_bolt_HT
			{
				// The gusset side repeats the branch hole-type pattern against its own mConnection
				// member, so branch and gusset hole types are chosen independently.
				get => Convert.ToInt32( mConnection.LLGusset_DC_Bolts_bolt_HT );
				set
				{
					if( (int)mConnection.LLGusset_DC_Bolts_bolt_HT == value )
					{
						return;
					}
					mConnection.LLGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The gusset list uses the same four keys and labels as LLBranch_DC_Bolts_bolt_HTList,
			/// so a given number means the same entry on branch and gusset.
			/// </summary>
			[PropertyValues( 333 )]
			public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_HTList => new[]
			{
				new DisplayedKeyValuePair<int>( 0, CSAStrings.DROPDOWN_DEP_0000000C ),
				new DisplayedKeyValuePair<int>( 1, CSAStrings.DROPDOWN_DEP_0000000D ),
				new DisplayedKeyValuePair<int>( 2, CSAStrings.DROPDOWN_DEP_0000000E ),
				new DisplayedKeyValuePair<int>( 3, CSAStrings.DROPDOWN_DEP_0000000F )
			};

			[PropertyVisible( 333 )]
			public bool IsVisibleLLGusset_DC_Bolts_bolt_HT => mConnection.IsActive( 333 );

			// Gusset vert slot
			[PropertyAttribute( 334, "LABEL_SER_00000081", typeof( CSAStrings ), OrderIndex = 26,
				Html = "HoleSlotAllCodes" )]
			public int LLGusset_DC_Bolts_bolt_VertSlot
			{
				// The gusset slot direction is stored apart from the branch slot direction and
				// uses the same cast from int to SlotDirection.
				get => Convert.ToInt32( mConnection.LLGusset_DC_Bolts_bolt_VertSlot );
				set
				{
					if( (int)mConnection.LLGusset_DC_Bolts_bolt_VertSlot == value )
					{
						return;
					}
					mConnection.LLGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The gusset slot list has the same keys and label order as the branch slot list. Key
			/// 0 again shows DROPDOWN_DEP_00000068.
			/// </summary>
			[PropertyValues( 334 )]
			public DisplayedKeyValuePair<int>[] LLGusset_DC_Bolts_bolt_VertSlotList => new[]
			{
				new DisplayedKeyValuePair<int>( 0, CSAStrings.DROPDOWN_DEP_00000068 ),
				new DisplayedKeyValuePair<int>( 1, CSAStrings.DROPDOWN_DEP_00000067 )
			};

			[PropertyVisible( 334 )]
			public bool IsVisibleLLGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive( 334 );

			// Number of bolt columns
			[PropertyAttribute( 335, "LABEL_SER_00000056", typeof( CSAStrings ), OrderIndex = 27,
				Html = "BoltsGroupCSA" )]
			public int LLBranch_DC_Bolts_ncol
			{
				// The column count goes to mConnection exactly as entered, whatever its sign or
				// size. Only equality with the stored count is checked.
				get => mConnection.LLBranch_DC_Bolts_ncol;
				set
				{
					if( mConnection.LLBranch_DC_Bolts_ncol == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 335 )]
			public bool IsVisibleLLBranch_DC_Bolts_ncol => mConnection.IsActive( 335 );
			// Number of bolt rows
			[PropertyAttribute( 336, "LABEL_SER_00000057", typeof( CSAStrings ), OrderIndex = 28,
				Html = "BoltsGroupCSA" )]
			public int LLBranch_DC_Bolts_nrow
			{
				// The row count is handled like the column count. Rows and columns are separate
				// members, so changing one leaves the other at its stored value.
				get => mConnection.LLBranch_DC_Bolts_nrow;
				set
				{
					if( mConnection.LLBranch_DC_Bolts_nrow == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 336 )]
			public bool IsVisibleLLBranch_DC_Bolts_nrow => mConnection.IsActive( 336 );
			// Bolt spacing horizontal
			[PropertyAttribute( 337, "LABEL_SER_00000058", typeof( CSAStrings ), OrderIndex = 29,
				Html = "BoltsGroupCSA" )]
			[QuantitySpecifications( "70 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_Bolts_spaH
			{
				// Horizontal spacing has its own id, 337, separate from vertical spacing, 338.
				// Each can therefore be hidden on its own while the other stays editable.
				get => mConnection.LLBranch_DC_Bolts_spaH;
				set
				{
					if( mConnection.LLBranch_DC_Bolts_spaH == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 337 )]
			public bool IsVisibleLLBranch_DC_Bolts_spaH => mConnection.IsActive( 337 );
			// Bolt spacing vertical
			[PropertyAttribute( 338, "LABEL_SER_00000059", typeof( CSAStrings ), OrderIndex = 30,
				Html = "BoltsGroupCSA" )]
			[QuantitySpecifications( "70 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_Bolts_spaV
			{
				get => mConnection.LLBranch_DC_Bolts_spaV;
				set
				{
					if( mConnection.LLBranch_DC_Bolts_spaV == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 338 )]
			public bool IsVisibleLLBranch_DC_Bolts_spaV => mConnection.IsActive( 338 );
			// Horizontal edge distance
			[PropertyAttribute( 339, "LABEL_SER_0000005A", typeof( CSAStrings ), OrderIndex = 31,
				Html = "BoltsGroupCSA" )]
			[QuantitySpecifications( "40 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_Leh
			{
				// The horizontal edge distance is stored as a Quantity with a 40 mm specification,
				// like the vertical edge distance below. The two are kept as separate members.
				get => mConnection.LLBranch_DC_Leh;
				set
				{
					if( mConnection.LLBranch_DC_Leh == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 339 )]
			public bool IsVisibleLLBranch_DC_Leh => mConnection.IsActive( 339 );
			// Vertical edge distance
			[PropertyAttribute( 340, "LABEL_SER_0000005B", typeof( CSAStrings ), OrderIndex = 32, Html = "BoltsGroupCSA" )]
			[QuantitySpecifications( "40 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_Lev
			{
				get => mConnection.LLBranch_DC_Lev;
				set
				{
					if( mConnection.LLBranch_DC_Lev == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 340 )]
			public bool IsVisibleLLBranch_DC_Lev => mConnection.IsActive( 340 );
			// Plate material
			[PropertyAttribute( 341, "LABEL_DEP_00000029", typeof( CSAStrings ), OrderIndex = 33,
				Html = "TieRodBrace" )]
			public string LLBranch_DC_TieRod_PlateMaterial
			{
				// The tie-rod plate material is a free string passed to mConnection unchanged. The
				// group of ids 341 to 347 all use the TieRodBrace help page.
				get => mConnection.LLBranch_DC_TieRod_PlateMaterial;
				set
				{
					if( mConnection.LLBranch_DC_TieRod_PlateMaterial == value )
					{
						return;
					}
					mConnection.LLBranch_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 341 )]
			public bool IsVisibleLLBranch_DC_TieRod_PlateMaterial => mConnection.IsActive( 341 );
			// Plate thickness
			[PropertyAttribute( 342, "LABEL_DEP_00000150", typeof( CSAStrings ),
				OrderIndex = 34, Html = "TieRodBrace" )]
			[QuantitySpecifications( "10 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_PlateThickness
			{
				// The plate thickness carries a 10 mm specification and follows the usual pattern:
				// compare, store, then notify.
				get => mConnection.LLBranch_DC_TieRod_PlateThickness;
				set
				{
					if( mConnection.LLBranch_DC_TieRod_PlateThickness == value )
					{
						return;
					}
					mConnection.LLBranch_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 342 )]
			public bool IsVisibleLLBranch_DC_TieRod_PlateThickness => mConnection.IsActive( 342 );
			// Setback
			[PropertyAttribute( 343, "LABEL_DEP_0000001E", typeof( CSAStrings ), OrderIndex = 35,
				Html = "TieRodBrace" )]
			[QuantitySpecifications( "20 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_Setback
			{
				// The tie-rod setback, 20 mm in its specification, is a separate member from
				// LLBranch_DC_s near the end of this zone.
				get => mConnection.LLBranch_DC_TieRod_Setback;
				set
				{
					if( mConnection.LLBranch_DC_TieRod_Setback == value )
					{
						return;
					}
					mConnection.LLBranch_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 343 )]
			public bool IsVisibleLLBranch_DC_TieRod_Setback => mConnection.IsActive( 343 );
			// Weld type
			[PropertyAttribute( 344, "LABEL_DEP_00000089", typeof( CSAStrings ), OrderIndex = 36,
				Html = "TieRodBrace" )]
			public string LLBranch_DC_TieRod_Weld
			{
				// The tie-rod weld type is stored apart from LLBranch_DC_Weld, id 351, so the two
				// weld choices never overwrite each other.
				get => mConnection.LLBranch_DC_TieRod_Weld;
				set
				{
					if( mConnection.LLBranch_DC_TieRod_Weld == value )
					{
						return;
					}
					mConnection.LLBranch_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 344 )]
			public bool IsVisibleLLBranch_DC_TieRod_Weld => mConnection.IsActive( 344 );
			// Weld size
			[PropertyAttribute( 345, "LABEL_DEP_000000C9", typeof( CSAStrings ), OrderIndex = 37,
				Html = "TieRodBrace" )]
			[QuantitySpecifications( "6 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_WeldSize
			{
				// This property and LLBranch_DC_Weld_Size further down share the label
				// LABEL_DEP_000000C9 but write to different members of mConnection. Only their
				// ids, 345 and 352, tell them apart in the editor.
				get => mConnection.LLBranch_DC_TieRod_WeldSize;
				set
				{
					if( mConnection.LLBranch_DC_TieRod_WeldSize == value )
					{
						return;
					}
					mConnection.LLBranch_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 345 )]
			public bool IsVisibleLLBranch_DC_TieRod_WeldSize => mConnection.IsActive( 345 );
			// Weld Length
			[PropertyAttribute( 346, "LABEL_SER_00000082", typeof( CSAStrings ), OrderIndex = 38,
				Html = "TieRodBrace" )]
			[QuantitySpecifications( "200 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_WeldLength
			{
				get => mConnection.LLBranch_DC_TieRod_WeldLength;
				set
				{
					if( mConnection.LLBranch_DC_TieRod_WeldLength == value )
					{
						return;
					}
					mConnection.LLBranch_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 346 )]
			public bool IsVisibleLLBranch_DC_TieRod_WeldLength => mConnection.IsActive( 346 );
			// Weld Clearance
			[PropertyAttribute( 347, "LABEL_SER_00000053", typeof( CSAStrings ), OrderIndex = 39,
				Html = "TieRodBrace" )]
			[QuantitySpecifications( "5 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_TieRod_WeldClearance
			{
				// The tie-rod weld clearance reuses label LABEL_SER_00000053 from id 327 but
				// stores into its own member.
				get => mConnection.LLBranch_DC_TieRod_WeldClearance;
				set
				{
					if( mConnection.LLBranch_DC_TieRod_WeldClearance == value )
					{
						return;
					}
					mConnection.LLBranch_DC_TieRod_WeldClearance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 347 )]
			public bool IsVisibleLLBranch_DC_TieRod_WeldClearance => mConnection.IsActive( 347 );
			// Bolted end plate flattened end clearance
			[PropertyAttribute( 348, "LABEL_SER_00000083", typeof( CSAStrings ), OrderIndex = 40 )]
			[QuantitySpecifications( "20 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_FlattenedEndClearance
			{
				// Unlike its neighbours, this PropertyAttribute gives no Html value. The other
				// arguments follow the same form.
				get => mConnection.LLBranch_FlattenedEndClearance;
				set
				{
					if( mConnection.LLBranch_FlattenedEndClearance == value )
					{
						return;
					}
					mConnection.LLBranch_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 348 )]
			public bool IsVisibleLLBranch_FlattenedEndClearance => mConnection.IsActive( 348 );
			// Toe weld length
			[PropertyAttribute( 349, "LABEL_SER_0000005C", typeof( CSAStrings ), OrderIndex = 41,
				Html = "FilletWeldsCSA" )]
			[QuantitySpecifications( "200 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_Toe_L
			{
				// Toe and heel weld lengths are two members, each with a 200 mm specification and
				// its own visibility id, 349 and 350.
				get => mConnection.LLBranch_DC_Toe_L;
				set
				{
					if( mConnection.LLBranch_DC_Toe_L == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 349 )]
			public bool IsVisibleLLBranch_DC_Toe_L => mConnection.IsActive( 349 );
			// Heel weld length
			[PropertyAttribute( 350, "LABEL_SER_0000005D", typeof( CSAStrings ), OrderIndex = 42,
				Html = "FilletWeldsCSA" )]
			[QuantitySpecifications( "200 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_Heel_L
			{
				get => mConnection.LLBranch_DC_Heel_L;
				set
				{
					if( mConnection.LLBranch_DC_Heel_L == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 350 )]
			public bool IsVisibleLLBranch_DC_Heel_L => mConnection.IsActive( 350 );
			// Weld type
			[PropertyAttribute( 351, "LABEL_CAR_0000002B", typeof( CSAStrings ), OrderIndex = 43,
				Html = "FilletWeldsCSA" )]
			public string LLBranch_DC_Weld
			{
				// The general weld type for the branch is a string compared by content. Setting
				// the stored name again is a no-op.
				get => mConnection.LLBranch_DC_Weld;
				set
				{
					if( mConnection.LLBranch_DC_Weld == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 351 )]
			public bool IsVisibleLLBranch_DC_Weld => mConnection.IsActive( 351 );
			// Weld size
			[PropertyAttribute( 352, "LABEL_DEP_000000C9", typeof( CSAStrings ), OrderIndex = 44,
				Html = "FilletWeldsCSA" )]
			[QuantitySpecifications( "6 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_Weld_Size
			{
				get => mConnection.LLBranch_DC_Weld_Size;
				set
				{
					if( mConnection.LLBranch_DC_Weld_Size == value )
					{
						return;
					}
					mConnection.LLBranch_DC_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 352 )]
			public bool IsVisibleLLBranch_DC_Weld_Size => mConnection.IsActive( 352 );
			// Distance from beam end to closest bolt or weld
			[PropertyAttribute( 353, "LABEL_SER_0000005F", typeof( CSAStrings ), OrderIndex = 45,
				Html = "GussetDistBetweenWeldAndPlateEnd" )]
			[QuantitySpecifications( "25 mm" )]
			public Bentley.Structural.Units.Quantity LLBranch_DC_s
			{
				// This is the last property of the zone, with id 353 and OrderIndex 45. It
				// continues the run that began at id 326 with OrderIndex 18, so throughout this
				// zone each id is 308 above its OrderIndex, for example 335 − 27 = 308.
				get => mConnection.LLBranch_DC_s;
				set
				{
					if( mConnection.LLBranch_DC_s == value )
					{
						return;
					}
					mConnection.LLBranch_DC_s = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible( 353 )]
			public bool IsVisibleLLBranch_DC_s => mConnection.IsActive( 353 );
		}
		#endregion
	}
}
