/*
 * Binds the right column's weld, bolt, hole, slot, spacing and bolt-row settings held in
 * mConnection to a property editor zone, through the nested partial class GPlateCBB_VM_Zone10.
 * Each editable property carries a numeric ID from 115 to 137 in its Property attribute, and an
 * IsVisible flag carries the same ID under PropertyVisible and asks mConnection.IsActive for it.
 * Choice properties also add a List array under PropertyValues with that ID. Getters read straight
 * from mConnection, and setters write back only when the value differs, then call
 * NotifyPropertiesChanged. Enum-backed choices pass between the editor and the connection as int,
 * cast in both directions.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
		partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
			#region Right Column Beam Top Flange Weld Size
			/// <summary>
			/// Right Column Beam Top Flange Weld Size
			/// </summary>
			[Property(115, "LABEL_SCR_000000AF", typeof(ENStrings), OrderIndex = 7, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity RightColumnBeamTopFlangeWeldSize
			{
				// Reads the size from mConnection on every access with no local copy, so the
				// editor sees whatever the connection currently holds.
				get
				{
					return mConnection.RightColumnBeamTopFlangeWeldSize;
				}
				// Returns early when the incoming Quantity equals the stored one, so committing
				// the same size again writes nothing and raises no notification.
				set
				{
					if (mConnection.RightColumnBeamTopFlangeWeldSize == value)
						return;
					mConnection.RightColumnBeamTopFlangeWeldSize = value;
					// Called only after the connection already holds the new size, so anything
					// that re-reads properties in response sees the updated value.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The number 115 is the only link between this flag and the size property above, so
			/// renumbering one without the other breaks the pairing.
			/// </summary>
			[PropertyVisible(115)]
			public bool IsVisibleRightColumnBeamTopFlangeWeldSize { get { return mConnection.IsActive(115); } }
			#endregion

			#region Right Column Beam Bottom Flange Weld Type
			/// <summary>
			/// Right Column Beam Bottom Flange Weld Type
			/// </summary>
			[Property(116, "LABEL_SCR_000000B0", typeof(ENStrings), OrderIndex = 8, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public int RightColumnBeamBottomFlangeWeldType
			{
				// Convert.ToInt32 on the WeldTypeDraw value gives its underlying number, which is
				// the same number the list below uses as a key.
				get
				{
					return Convert.ToInt32(mConnection.RightColumnBeamBottomFlangeWeldType);
				}
				set
				{
					// The comparison is done on ints, the form the editor passes in. For example,
					// choosing the Blunt entry while Blunt is already stored returns here without
					// a write.
					if ((int)mConnection.RightColumnBeamBottomFlangeWeldType == value)
						return;
					// C# performs no member check on an int-to-enum cast, so the number is stored
					// as a WeldTypeDraw exactly as received.
					mConnection.RightColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Builds a new three-entry array on each read, keyed by the integer values of Normal,
			/// Blunt and None to match what the property above returns.
			/// </summary>
			[PropertyValues(116)]
			public DisplayedKeyValuePair<int>[] RightColumnBeamBottomFlangeWeldTypeList
			{
				get
				{
					// The texts come from ENStrings entries and are only shown; the integer keys
					// are what reach the setter.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Normal, ENStrings.DROPDOWN_SCR_00000021),
						new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Blunt, ENStrings.DROPDOWN_SCR_00000022),
						new DisplayedKeyValuePair<int>((int)WeldTypeDraw.None, ENStrings.DROPDOWN_SCR_0000003F)
					};
				}
			}

			/// <summary>
			/// The weld type choice is shown or hidden through IsActive(116), separately from the
			/// weld text and size fields, which use 117 and 118.
			/// </summary>
			[PropertyVisible(116)]
			public bool IsVisibleRightColumnBeamBottomFlangeWeldType { get { return mConnection.IsActive(116); } }
			#endregion

			#region Right Column Beam Bottom Flange Weld
			/// <summary>
			/// Right Column Beam Bottom Flange Weld
			/// </summary>
			[Property(117, "LABEL_SCR_000000B1", typeof(ENStrings), OrderIndex = 9, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public String RightColumnBeamBottomFlangeWeld
			{
				get
				{
					// The weld is held as plain text in the connection and is passed through
					// unchanged, including null.
					return mConnection.RightColumnBeamBottomFlangeWeld;
				}
				set
				{
					// String == compares contents, so retyping identical text returns here, and a
					// null compared with a null also counts as equal.
					if (mConnection.RightColumnBeamBottomFlangeWeld == value)
						return;
					mConnection.RightColumnBeamBottomFlangeWeld = value;
					// Only a real change in the weld text reaches this notification.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Uses ID 117, matching the Property attribute of the bottom flange weld text.
			/// </summary>
			[PropertyVisible(117)]
			public bool IsVisibleRightColumnBeamBottomFlangeWeld { get { return mConnection.IsActive(117); } }
			#endregion

			#region Right Column Beam Bottom Flange Weld Size
			/// <summary>
			/// Right Column Beam Bottom Flange Weld Size
			/// </summary>
			[Property(118, "LABEL_SCR_000000B2", typeof(ENStrings), OrderIndex = 10, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity RightColumnBeamBottomFlangeWeldSize
			{
				get
				{
					// The bottom flange size has its own stored value in the connection, separate
					// from the top flange size, so the two can differ.
					return mConnection.RightColumnBeamBottomFlangeWeldSize;
				}
				set
				{
					// Uses the same guard as the top flange size: an equal Quantity leaves the
					// connection untouched.
					if (mConnection.RightColumnBeamBottomFlangeWeldSize == value)
						return;
					mConnection.RightColumnBeamBottomFlangeWeldSize = value;
					// Raised only when the bottom flange size has actually changed.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility comes from IsActive(118) alone, not from the weld type or weld text
			/// flags.
			/// </summary>
			[PropertyVisible(118)]
			public bool IsVisibleRightColumnBeamBottomFlangeWeldSize { get { return mConnection.IsActive(118); } }
			#endregion

			#region Right Column Web Shear Weld
			/// <summary>
			/// Right Column Web Shear Weld
			/// </summary>
			[Property(119, "LABEL_SCR_000000B3", typeof(ENStrings), OrderIndex = 11, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			public String RightColumnWebShearWeld
			{
				get
				{
					// The web shear weld is text, like the bottom flange weld, and is passed
					// through as stored.
					return mConnection.RightColumnWebShearWeld;
				}
				set
				{
					// Identical text, or null replacing null, ends the setter here.
					if (mConnection.RightColumnWebShearWeld == value)
						return;
					mConnection.RightColumnWebShearWeld = value;
					// Notifies only after the new web shear weld text is written.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 119 on the connection.
			/// </summary>
			[PropertyVisible(119)]
			public bool IsVisibleRightColumnWebShearWeld { get { return mConnection.IsActive(119); } }
			#endregion

			#region Right Column Web Shear Weld Size
			/// <summary>
			/// Right Column Web Shear Weld Size
			/// </summary>
			[Property(120, "LABEL_SCR_000000B4", typeof(ENStrings), OrderIndex = 12, Html = "BoltedEndPlateWeldingEN", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Quantity RightColumnWebShearWeldSize
			{
				get
				{
					// The QuantitySpecifications string on this size is 8 mm, unlike the 10 mm on
					// both flange weld sizes.
					return mConnection.RightColumnWebShearWeldSize;
				}
				set
				{
					// An unchanged size does not reach the write or the notification.
					if (mConnection.RightColumnWebShearWeldSize == value)
						return;
					mConnection.RightColumnWebShearWeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 120, the last weld-related ID before the bolt settings begin at 121.
			/// </summary>
			[PropertyVisible(120)]
			public bool IsVisibleRightColumnWebShearWeldSize { get { return mConnection.IsActive(120); } }
			#endregion

			#region Right Column Bolt
			/// <summary>
			/// Right Column Bolt
			/// </summary>
			[Property(121, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 13, Html = "BoltsEN", IsLeading = false)]
			public String RightColumnBolt
			{
				get
				{
					// The bolt is held as a string in the connection and is returned as is.
					return mConnection.RightColumnBolt;
				}
				set
				{
					// String equality by content means that re-entering the same bolt text is
					// ignored.
					if (mConnection.RightColumnBolt == value)
						return;
					mConnection.RightColumnBolt = value;
					// Raised only for a changed bolt string.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The bolt field shows or hides through IsActive(121).
			/// </summary>
			[PropertyVisible(121)]
			public bool IsVisibleRightColumnBolt { get { return mConnection.IsActive(121); } }
			#endregion

			#region Right Column Column Plate Bolts Bolt HT
			/// <summary>
			/// Right Column Column Plate Bolts Bolt HT
			/// </summary>
			[Property(122, "LABEL_SCR_000000E0", typeof(ENStrings), OrderIndex = 14, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightColumnColumnPlateBoltsBoltHT
			{
				get
				{
					// The hole type goes out as the underlying int of its HoleTypes value,
					// matching the list keys below.
					return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltHT);
				}
				set
				{
					// This casts the incoming int to HoleTypes before comparing, the opposite
					// direction from the weld type setter, but equal numbers still return here.
					if (mConnection.RightColumnColumnPlateBoltsBoltHT == (HoleTypes)value)
						return;
					// The int is stored as a HoleTypes value without any member check.
					mConnection.RightColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Four options, Standard, OversizedRoundSlot, ShortSlot and LongSlot, are built into a
			/// new array on each read.
			/// </summary>
			[PropertyValues(122)]
			public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>((int)HoleTypes.OversizedRoundSlot, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}

			/// <summary>
			/// Column plate hole type visibility uses ID 122.
			/// </summary>
			[PropertyVisible(122)]
			public bool IsVisibleRightColumnColumnPlateBoltsBoltHT { get { return mConnection.IsActive(122); } }
			#endregion

			#region Right Column Column Plate Bolts Bolt Vert. Slot
			/// <summary>
			/// Right Column Column Plate Bolts Bolt Vert. Slot
			/// </summary>
			[Property(123, "LABEL_SCR_000000E1", typeof(ENStrings), OrderIndex = 15, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightColumnColumnPlateBoltsBoltVertSlot
			{
				get
				{
					// The slot direction is returned as the int of its SlotDirection value.
					return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltVertSlot);
				}
				set
				{
					// Returns early when the cast value matches the stored direction, so
					// reselecting Up while Up is stored does nothing.
					if (mConnection.RightColumnColumnPlateBoltsBoltVertSlot == (SlotDirection)value)
						return;
					// Stores the cast SlotDirection; no member check is applied to the number.
					mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Only Up and Down are offered as keys for this choice.
			/// </summary>
			[PropertyValues(123)]
			public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Up, ENStrings.DROPDOWN_SCR_00000044),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Down, ENStrings.DROPDOWN_SCR_00000045)
					};
				}
			}

			/// <summary>
			/// Visibility follows IsActive(123), independent of the hole type flag at 122.
			/// </summary>
			[PropertyVisible(123)]
			public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(123); } }
			#endregion

			#region Right Column End Plate Bolts Bolt HT
			/// <summary>
			/// Right Column End Plate Bolts Bolt HT
			/// </summary>
			[Property(124, "LABEL_SCR_000000BB", typeof(ENStrings), OrderIndex = 16, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightColumnEndPlateBoltsBoltHT
			{
				get
				{
					// The end plate hole type is stored apart from the column plate hole type at
					// ID 122, so the two plates can use different holes.
					return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltHT);
				}
				set
				{
					// Same compare-then-write pattern as the column plate hole type, acting on the
					// end plate value.
					if (mConnection.RightColumnEndPlateBoltsBoltHT == (HoleTypes)value)
						return;
					mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(124)]
			public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList
			{
				get
				{
					// A separate array with the same four HoleTypes keys and labels as the column
					// plate list, rebuilt on every read.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>((int)HoleTypes.OversizedRoundSlot, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}

			/// <summary>
			/// Checks ID 124 on the connection.
			/// </summary>
			[PropertyVisible(124)]
			public bool IsVisibleRightColumnEndPlateBoltsBoltHT { get { return mConnection.IsActive(124); } }
			#endregion

			#region Right Column End Plate Bolts Bolt Vert. Slot
			/// <summary>
			/// Right Column End Plate Bolts Bolt Vert. Slot
			/// </summary>
			[Property(125, "LABEL_SCR_000000BC", typeof(ENStrings), OrderIndex = 17, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int RightColumnEndPlateBoltsBoltVertSlot
			{
				get
				{
					// The end plate slot direction, returned as an int.
					return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltVertSlot);
				}
				set
				{
					// An unchanged direction returns before the cast value is written.
					if (mConnection.RightColumnEndPlateBoltsBoltVertSlot == (SlotDirection)value)
						return;
					mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(125)]
			public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList
			{
				get
				{
					// Up and Down again, with the same labels as the column plate slot list.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Up, ENStrings.DROPDOWN_SCR_00000044),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Down, ENStrings.DROPDOWN_SCR_00000045)
					};
				}
			}

			/// <summary>
			/// Checks ID 125, the last ID in the hole and slot group.
			/// </summary>
			[PropertyVisible(125)]
			public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot { get { return mConnection.IsActive(125); } }
			#endregion

			#region Right Column spa h
			/// <summary>
			/// Right Column spa h
			/// </summary>
			[Property(126, "LABEL_SCR_000000BD", typeof(ENStrings), OrderIndex = 18, Html = "BoltedEndPlateEN", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity RightColumnSpaH
			{
				get
				{
					// RightColumnSpaH is a Quantity held in the connection and passed through
					// unchanged.
					return mConnection.RightColumnSpaH;
				}
				set
				{
					// Returns without notifying when the Quantity compares equal to the stored
					// one.
					if (mConnection.RightColumnSpaH == value)
						return;
					mConnection.RightColumnSpaH = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility uses ID 126.
			/// </summary>
			[PropertyVisible(126)]
			public bool IsVisibleRightColumnSpaH { get { return mConnection.IsActive(126); } }
			#endregion

			#region Right Column Lev
			/// <summary>
			/// Right Column Lev
			/// </summary>
			[Property(127, "LABEL_SCR_000000BE", typeof(ENStrings), OrderIndex = 19, Html = "BoltedEndPlateEN", IsLeading = false)]
			[QuantitySpecifications("50 mm")]
			public Quantity RightColumnLev
			{
				get
				{
					// RightColumnLev is read from the connection on each access.
					return mConnection.RightColumnLev;
				}
				set
				{
					// An equal Quantity leaves RightColumnLev and the notification untouched.
					if (mConnection.RightColumnLev == value)
						return;
					mConnection.RightColumnLev = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility uses ID 127.
			/// </summary>
			[PropertyVisible(127)]
			public bool IsVisibleRightColumnLev { get { return mConnection.IsActive(127); } }
			#endregion

			#region Right Column Leh
			/// <summary>
			/// Right Column Leh
			/// </summary>
			[Property(128, "LABEL_SCR_000000BF", typeof(ENStrings), OrderIndex = 20, Html = "BoltedEndPlateEN", IsLeading = false)]
			[QuantitySpecifications("55 mm")]
			public Quantity RightColumnLeh
			{
				get
				{
					// RightColumnLeh is read straight from the connection.
					return mConnection.RightColumnLeh;
				}
				set
				{
					// Equal Quantities return before the write.
					if (mConnection.RightColumnLeh == value)
						return;
					mConnection.RightColumnLeh = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility uses ID 128, the last ID before the bolt row settings.
			/// </summary>
			[PropertyVisible(128)]
			public bool IsVisibleRightColumnLeh { get { return mConnection.IsActive(128); } }
			#endregion

			#region Right Column Outer Top Bolt Row
			/// <summary>
			/// Right Column Outer Top Bolt Row
			/// </summary>
			[Property(129, "LABEL_SCR_000001A6", typeof(ENStrings), OrderIndex = 21, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]

			public int RightColumnOuterTopBoltRow
			{
				get
				{
					// Convert.ToInt32 yields the int the list keys use, while the setter compares
					// the incoming int with the stored row directly.
					return Convert.ToInt32(mConnection.RightColumnOuterTopBoltRow);
				}
				set
				{
					// Selecting the entry keyed 3 while 3 is stored returns here; any other key is
					// written as received.
					if (mConnection.RightColumnOuterTopBoltRow == value)
						return;
					mConnection.RightColumnOuterTopBoltRow = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Six choices keyed 1 to 6, with no 0 entry, unlike the inner bottom row list.
			/// </summary>
			[PropertyValues(129)]
			public DisplayedKeyValuePair<int>[] RightColumnOuterTopBoltRowList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
						new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
						new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
						new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
						new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
					}
					;
				}
			}

			/// <summary>
			/// Outer top row visibility uses ID 129, separate from its spacing at 130 and its
			/// flange distance at 131.
			/// </summary>
			[PropertyVisible(129)]
			public bool IsVisibleRightColumnOuterTopBoltRow { get { return mConnection.IsActive(129); } }
			#endregion

			#region Right Column Outer Top Bolt Spa v
			/// <summary>
			/// Right Column Outer Top Bolt Spa v
			/// </summary>
			[Property(130, "LABEL_SCR_000001A7", typeof(ENStrings), OrderIndex = 22, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity RightColumnOuterTopBoltSpaV
			{
				get
				{
					// The outer top bolt spacing is read from the connection.
					return mConnection.RightColumnOuterTopBoltSpaV;
				}
				set
				{
					// An equal spacing ends the setter without notifying.
					if (mConnection.RightColumnOuterTopBoltSpaV == value)
						return;
					mConnection.RightColumnOuterTopBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 130.
			/// </summary>
			[PropertyVisible(130)]
			public bool IsVisibleRightColumnOuterTopBoltSpaV { get { return mConnection.IsActive(130); } }
			#endregion

			#region Right Column Outer Top Bolt Beam Flange Distance
			/// <summary>
			/// Right Column Outer Top Bolt Beam Flange Distance
			/// </summary>
			[Property(131, "LABEL_SCR_000000E2", typeof(ENStrings), OrderIndex = 23, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity RightColumnOuterTopBoltBeamFlangeDistance
			{
				get
				{
					// The outer top bolt-to-flange distance, passed through from the connection.
					return mConnection.RightColumnOuterTopBoltBeamFlangeDistance;
				}
				set
				{
					// Skips the write when the distance is unchanged.
					if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value)
						return;
					mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 131.
			/// </summary>
			[PropertyVisible(131)]
			public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance { get { return mConnection.IsActive(131); } }
			#endregion

			#region Right Column Inner Top Bolt Row
			/// <summary>
			/// Right Column Inner Top Bolt Row
			/// </summary>
			[Property(132, "LABEL_SCR_000000C1", typeof(ENStrings), OrderIndex = 24, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			public int RightColumnInnerTopBoltRow
			{
				get
				{
					// The inner top row is returned through Convert.ToInt32, as with the outer top
					// row.
					return Convert.ToInt32(mConnection.RightColumnInnerTopBoltRow);
				}
				set
				{
					// An equal row number returns here; a different key from the list below is
					// stored as is.
					if (mConnection.RightColumnInnerTopBoltRow == value)
						return;
					mConnection.RightColumnInnerTopBoltRow = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The same six keys and labels as the outer top row list, but in an array of its own.
			/// </summary>
			[PropertyValues(132)]
			public DisplayedKeyValuePair<int>[] RightColumnInnerTopBoltRowList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
						new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
						new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
						new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
						new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
					}
					;
				}
			}

			/// <summary>
			/// Checks ID 132.
			/// </summary>
			[PropertyVisible(132)]
			public bool IsVisibleRightColumnInnerTopBoltRow { get { return mConnection.IsActive(132); } }
			#endregion

			#region Right Column Inner Top Bolt Beam Flange Distance
			/// <summary>
			/// Right Column Inner Top Bolt Beam Flange Distance
			/// </summary>
			[Property(133, "LABEL_SCR_000000C2", typeof(ENStrings), OrderIndex = 25, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("60 mm")]
			public Quantity RightColumnInnerTopBoltBeamFlangeDistance
			{
				get
				{
					// The inner top and inner bottom distances have separate IDs, 133 and 136.
					// This lets their visibility be switched independently through IsActive.
					return mConnection.RightColumnInnerTopBoltBeamFlangeDistance;
				}
				set
				{
					// The inner top distance is written only when it differs from the stored
					// Quantity.
					if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance == value)
						return;
					mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 133.
			/// </summary>
			[PropertyVisible(133)]
			public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance { get { return mConnection.IsActive(133); } }
			#endregion

			#region Right Column Inner Top Bolt Spa v
			/// <summary>
			/// Right Column Inner Top Bolt Spa v
			/// </summary>
			[Property(134, "LABEL_SCR_000000C3", typeof(ENStrings), OrderIndex = 26, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity RightColumnInnerTopBoltSpaV
			{
				get
				{
					// The inner top bolt spacing, read from the connection on every access.
					return mConnection.RightColumnInnerTopBoltSpaV;
				}
				set
				{
					// An unchanged spacing returns before the write.
					if (mConnection.RightColumnInnerTopBoltSpaV == value)
						return;
					mConnection.RightColumnInnerTopBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 134.
			/// </summary>
			[PropertyVisible(134)]
			public bool IsVisibleRightColumnInnerTopBoltSpaV { get { return mConnection.IsActive(134); } }
			#endregion

			#region Right Column Inner Bottom Bolt Row
			/// <summary>
			/// Right Column Inner Bottom Bolt Row
			/// </summary>
			[Property(135, "LABEL_SCR_000000C4", typeof(ENStrings), OrderIndex = 27, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			public int RightColumnInnerBottomBoltRow
			{
				get
				{
					// The inner bottom row comes back as an int through Convert.ToInt32, and may
					// be 0 when the list below was used.
					return Convert.ToInt32(mConnection.RightColumnInnerBottomBoltRow);
				}
				set
				{
					// A key of 0 is handled like any other number and is written only if it
					// differs from the stored row.
					if (mConnection.RightColumnInnerBottomBoltRow == value)
						return;
					mConnection.RightColumnInnerBottomBoltRow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(135)]
			public DisplayedKeyValuePair<int>[] RightColumnInnerBottomBoltRowList
			{
				get
				{
					// Seven entries: key 0 with its own label, then keys 1 to 6 reusing the top
					// row labels, so only this row can be set to 0 from its list.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_0000004C),
						new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000046),
						new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000047),
						new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000048),
						new DisplayedKeyValuePair<int>(4, ENStrings.DROPDOWN_SCR_00000049),
						new DisplayedKeyValuePair<int>(5, ENStrings.DROPDOWN_SCR_0000004A),
						new DisplayedKeyValuePair<int>(6, ENStrings.DROPDOWN_SCR_0000004B)
					}
					;
				}
			}

			/// <summary>
			/// Checks ID 135.
			/// </summary>
			[PropertyVisible(135)]
			public bool IsVisibleRightColumnInnerBottomBoltRow { get { return mConnection.IsActive(135); } }
			#endregion

			#region Right Column Inner Bottom Bolt Beam Flange Distance
			/// <summary>
			/// Right Column Inner Bottom Bolt Beam Flange Distance
			/// </summary>
			[Property(136, "LABEL_SCR_000000C5", typeof(ENStrings), OrderIndex = 28, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("60 mm")]
			public Quantity RightColumnInnerBottomBoltBeamFlangeDistance
			{
				get
				{
					// The inner bottom distance is stored separately from the inner top distance
					// at ID 133.
					return mConnection.RightColumnInnerBottomBoltBeamFlangeDistance;
				}
				set
				{
					// Equal distances return without notifying.
					if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance == value)
						return;
					mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 136.
			/// </summary>
			[PropertyVisible(136)]
			public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance { get { return mConnection.IsActive(136); } }
			#endregion

			#region Right Column Inner Bottom Bolt Spa v
			/// <summary>
			/// Right Column Inner Bottom Bolt Spa v
			/// </summary>
			[Property(137, "LABEL_SCR_000000C6", typeof(ENStrings), OrderIndex = 29, Html = "BoltedEndPlateBoltsEN", IsLeading = false)]
			[QuantitySpecifications("90 mm")]
			public Quantity RightColumnInnerBottomBoltSpaV
			{
				get
				{
					// The inner bottom bolt spacing, passed through from the connection.
					return mConnection.RightColumnInnerBottomBoltSpaV;
				}
				set
				{
					// Returns early for an unchanged spacing.
					if (mConnection.RightColumnInnerBottomBoltSpaV == value)
						return;
					mConnection.RightColumnInnerBottomBoltSpaV = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Checks ID 137, the highest ID in this zone.
			/// </summary>
			[PropertyVisible(137)]
			public bool IsVisibleRightColumnInnerBottomBoltSpaV { get { return mConnection.IsActive(137); } }
			#endregion

        }
    }
}
