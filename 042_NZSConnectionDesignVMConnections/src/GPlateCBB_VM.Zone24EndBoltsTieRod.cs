/*
 * Connects one zone of a connection's design inputs to a property editor. Each public property
 * reads and writes the member of the same name on mConnection, so the connection object holds all
 * the state and this view model keeps no copy of its own. A numeric id is shared by a property's
 * Property, PropertyValues and PropertyVisible attributes. That id links the editable value to its
 * visibility flag, which comes from mConnection.IsActive(id), and, for enum-backed inputs, to a
 * list of keyed dropdown entries. Every setter returns early when the value is unchanged;
 * otherwise it writes through to the connection and then calls NotifyPropertiesChanged.
 */
using System.Runtime.CompilerServices;
using System;
using System.Windows.Controls;
using System.Windows;
using System.Xml.Serialization;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using NZSConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		#region property groups
		private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
		{
			/// <summary>
			/// Dropdown entries for id 819, with keys 0 to 3 paired with localized strings. The key
			/// is the int the editor hands back when an entry is picked, and this list has the same
			/// four keys and strings as the list for id 821.
			/// </summary>
			[PropertyValues(819)]
			public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList
			{
				get 
				{
					// A new array is built on every read, so callers can never share or alter a
					// cached list between reads.
					return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)};
				}
			}

			/// <summary>
			/// Visibility is never stored here. It is asked of the connection each time, so it
			/// follows whatever the connection decides for id 819 after other inputs change.
			/// </summary>
			[PropertyVisible(819)]
			public bool IsVisibleLRBrace_DC_Bolts_bolt_HT { get { return mConnection.IsActive(819); } }

			/// <summary>
			/// The enum-backed slot choice is exposed as an int so the editor can match it against
			/// the integer keys of the list for id 820.
			/// </summary>
			[Property(820, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					// Convert.ToInt32 on an enum yields its underlying integral value. For
					// example, a stored member whose value is 1 reads back as 1, which selects the
					// list entry with key 1.
					return System.Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot);
				}
				set
				{
					// The stored enum is compared as an int before any cast, so picking the entry
					// already selected returns here without touching the connection or raising a
					// notification.
					if ((int) mConnection.LRBrace_DC_Bolts_bolt_VertSlot == value)
						return;

					// Casting an int to an enum in C# does not check that the value names a
					// member. The list offers keys 0 and 1, but any int assigned here is stored as
					// given.
					mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
					// This is called only after the connection has been updated, so anything that
					// reacts by reading properties, including the IsActive checks, sees the new
					// value.
					NotifyPropertiesChanged();

				}
			}

			[PropertyValues(820)]
			public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList
			{
				get 
				{
					// The slot list has exactly two entries, keys 0 and 1. The same keys and
					// strings are used for the gusset slot list at id 822.
					return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)};
				}
			}

			/// <summary>
			/// Shown or hidden according to mConnection.IsActive(820), which is read again on each
			/// get.
			/// </summary>
			[PropertyVisible(820)]
			public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(820); } }

			/// <summary>
			/// Hole type for the gusset side, exposed as an int. It follows the same int-and-enum
			/// round trip as the slot property at id 820, but casts to HoleTypes.
			/// </summary>
			[Property(821, "LABEL_JOA_00000008", typeof(NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRGusset_DC_Bolts_bolt_HT
			{
				get
				{
					return System.Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
				}
				set
				{
					if ((int) mConnection.LRGusset_DC_Bolts_bolt_HT == value)
						return;

					// An int from the four-entry list (0 to 3) becomes a HoleTypes value. As at id
					// 820, the cast itself enforces no range.
					mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes) value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyValues(821)]
			public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
			{
				get 
				{
					return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C), new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D), new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)};
				}
			}

			[PropertyVisible(821)]
			public bool IsVisibleLRGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(821); } }

			[Property(822, "LABEL_JOA_00000009", typeof(NZSStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRGusset_DC_Bolts_bolt_VertSlot
			{
				get
				{
					// Reads the gusset slot direction as its integral value, matching keys 0 or 1
					// of the list for id 822.
					return System.Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
				}
				set
				{
					if ((int) mConnection.LRGusset_DC_Bolts_bolt_VertSlot == value)
						return;

					// Stores the picked key as a SlotDirection, after the early return above has
					// filtered out unchanged picks.
					mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyValues(822)]
			public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
			{
				get 
				{
					return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)};
				}
			}

			[PropertyVisible(822)]
			public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(822); } }

			/// <summary>
			/// A plain int passed straight through. No range check is made here, so zero or
			/// negative counts reach the connection unchanged.
			/// </summary>
			[Property(823, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
			public int LRBrace_DC_Bolts_ncol
			{
				get
				{
					return mConnection.LRBrace_DC_Bolts_ncol;
				}
				set
				{
					// Integer equality decides the no-op case. Re-entering the same count raises
					// no notification.
					if (mConnection.LRBrace_DC_Bolts_ncol == value)
						return;

					mConnection.LRBrace_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(823)]
			public bool IsVisibleLRBrace_DC_Bolts_ncol { get { return mConnection.IsActive(823); } }

			/// <summary>
			/// Row count for the same bolt group as the column count at id 823, handled the same
			/// way with no bounds applied here.
			/// </summary>
			[Property(824, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
			public int LRBrace_DC_Bolts_nrow
			{
				get
				{
					return mConnection.LRBrace_DC_Bolts_nrow;
				}
				set
				{
					if (mConnection.LRBrace_DC_Bolts_nrow == value)
						return;

					mConnection.LRBrace_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(824)]
			public bool IsVisibleLRBrace_DC_Bolts_nrow { get { return mConnection.IsActive(824); } }

			/// <summary>
			/// Quantity-typed inputs carry a QuantitySpecifications attribute with a length string,
			/// here "70 mm". The attribute is read elsewhere and changes nothing in this getter or
			/// setter.
			/// </summary>
			[Property(825, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LRBrace_DC_Bolts_spaH
			{
				get
				{
					return mConnection.LRBrace_DC_Bolts_spaH;
				}
				set
				{
					// Whether a Quantity counts as unchanged is decided by the == operator defined
					// for Quantity.
					if (mConnection.LRBrace_DC_Bolts_spaH == value)
						return;

					mConnection.LRBrace_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(825)]
			public bool IsVisibleLRBrace_DC_Bolts_spaH { get { return mConnection.IsActive(825); } }

			[Property(826, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LRBrace_DC_Bolts_spaV
			{
				get
				{
					return mConnection.LRBrace_DC_Bolts_spaV;
				}
				set
				{
					if (mConnection.LRBrace_DC_Bolts_spaV == value)
						return;

					mConnection.LRBrace_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(826)]
			public bool IsVisibleLRBrace_DC_Bolts_spaV { get { return mConnection.IsActive(826); } }

			/// <summary>
			/// Length input handled like the spacing inputs above. Its attribute carries "40 mm",
			/// as does the one at id 828.
			/// </summary>
			[Property(827, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LRBrace_DC_Leh
			{
				get
				{
					return mConnection.LRBrace_DC_Leh;
				}
				set
				{
					if (mConnection.LRBrace_DC_Leh == value)
						return;

					mConnection.LRBrace_DC_Leh = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(827)]
			public bool IsVisibleLRBrace_DC_Leh { get { return mConnection.IsActive(827); } }

			[Property(828, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LRBrace_DC_Lev
			{
				get
				{
					return mConnection.LRBrace_DC_Lev;
				}
				set
				{
					if (mConnection.LRBrace_DC_Lev == value)
						return;

					mConnection.LRBrace_DC_Lev = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(828)]
			public bool IsVisibleLRBrace_DC_Lev { get { return mConnection.IsActive(828); } }

			/// <summary>
			/// String inputs compare with string ==, which compares contents ordinally. Assigning
			/// null when the stored value is already null is therefore treated as unchanged.
			/// </summary>
			[Property(829, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 36, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LRBrace_DC_TieRod_PlateMaterial
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_PlateMaterial;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_PlateMaterial == value)
						return;

					mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(829)]
			public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(829); } }

			/// <summary>
			/// Plate thickness is a Quantity with the same write-through and change check as the
			/// other lengths.
			/// </summary>
			[Property(830, "LABEL_JOA_0000000A", typeof(NZSStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LRBrace_DC_TieRod_PlateThickness
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_PlateThickness;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_PlateThickness == value)
						return;

					mConnection.LRBrace_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(830)]
			public bool IsVisibleLRBrace_DC_TieRod_PlateThickness { get { return mConnection.IsActive(830); } }

			/// <summary>
			/// Plate component type is exposed as an int over the PlateComponentType enum, using
			/// the two keys from the list for id 831.
			/// </summary>
			[Property(831, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 38, Html = "PlateComponentType", IsLeading = false)]
			public int LRBrace_DC_TieRod_PlateComponentType
			{
				get
				{
					return System.Convert.ToInt32(mConnection.LRBrace_DC_TieRod_PlateComponentType);
				}
				set
				{
					if ((int) mConnection.LRBrace_DC_TieRod_PlateComponentType == value)
						return;

					// An unchecked enum cast. A key of 0 or 1 from the list maps to the enum
					// member with that integral value.
					mConnection.LRBrace_DC_TieRod_PlateComponentType = (PlateComponentType) value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyValues(831)]
			public DisplayedKeyValuePair<int>[] LRBrace_DC_TieRod_PlateComponentTypeList
			{
				get 
				{
					// Two entries, keys 0 and 1, each built fresh on every read.
					return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045), new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)};
				}
			}

			[PropertyVisible(831)]
			public bool IsVisibleLRBrace_DC_TieRod_PlateComponentType { get { return mConnection.IsActive(831); } }

			/// <summary>
			/// A setback length whose QuantitySpecifications string is "20 mm". Change detection
			/// uses Quantity equality.
			/// </summary>
			[Property(832, "LABEL_JOA_0000000B", typeof(NZSStrings), OrderIndex = 39, Html = "BraceSetback", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBrace_DC_TieRod_Setback
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_Setback;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_Setback == value)
						return;

					mConnection.LRBrace_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(832)]
			public bool IsVisibleLRBrace_DC_TieRod_Setback { get { return mConnection.IsActive(832); } }

			/// <summary>
			/// Weld choice is held as a string, so any text, including null or empty, is passed to
			/// the connection as is.
			/// </summary>
			[Property(833, "LABEL_CAR_00000076", typeof(NZSStrings), OrderIndex = 40, Html = "FilletWeldsAS", IsLeading = false)]
			public string LRBrace_DC_TieRod_Weld
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_Weld;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_Weld == value)
						return;

					mConnection.LRBrace_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(833)]
			public bool IsVisibleLRBrace_DC_TieRod_Weld { get { return mConnection.IsActive(833); } }

			/// <summary>
			/// The weld size at id 834 uses the same label resource as the weld size at id 841, but
			/// writes a different connection member.
			/// </summary>
			[Property(834, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 41, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LRBrace_DC_TieRod_WeldSize
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_WeldSize;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_WeldSize == value)
						return;

					mConnection.LRBrace_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(834)]
			public bool IsVisibleLRBrace_DC_TieRod_WeldSize { get { return mConnection.IsActive(834); } }

			/// <summary>
			/// The weld length uses "200 mm" in its specification, as do the toe and heel lengths
			/// at ids 838 and 839.
			/// </summary>
			[Property(835, "LABEL_JOA_0000000C", typeof(NZSStrings), OrderIndex = 42, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LRBrace_DC_TieRod_WeldLength
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_WeldLength;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_WeldLength == value)
						return;

					mConnection.LRBrace_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(835)]
			public bool IsVisibleLRBrace_DC_TieRod_WeldLength { get { return mConnection.IsActive(835); } }

			/// <summary>
			/// The weld clearance is a Quantity with a "5 mm" specification string and is handled
			/// like the other lengths.
			/// </summary>
			[Property(836, "LABEL_SER_00000052", typeof(NZSStrings), OrderIndex = 43, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("5 mm")]
			public Quantity LRBrace_DC_TieRod_WeldClearance
			{
				get
				{
					return mConnection.LRBrace_DC_TieRod_WeldClearance;
				}
				set
				{
					if (mConnection.LRBrace_DC_TieRod_WeldClearance == value)
						return;

					mConnection.LRBrace_DC_TieRod_WeldClearance = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(836)]
			public bool IsVisibleLRBrace_DC_TieRod_WeldClearance { get { return mConnection.IsActive(836); } }

			/// <summary>
			/// Unlike its neighbours, this property's Property attribute gives no Html value.
			/// Reading and writing work exactly as for the other Quantity inputs.
			/// </summary>
			[Property(837, "LABEL_JOA_0000000D", typeof(NZSStrings), OrderIndex = 44, IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBrace_FlattenedEndClearance
			{
				get
				{
					return mConnection.LRBrace_FlattenedEndClearance;
				}
				set
				{
					if (mConnection.LRBrace_FlattenedEndClearance == value)
						return;

					mConnection.LRBrace_FlattenedEndClearance = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(837)]
			public bool IsVisibleLRBrace_FlattenedEndClearance { get { return mConnection.IsActive(837); } }

			/// <summary>
			/// Toe and heel lengths (ids 838 and 839) are separate connection members. Each one
			/// notifies on its own change.
			/// </summary>
			[Property(838, "LABEL_SER_0000005A", typeof(NZSStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LRBrace_DC_Toe_L
			{
				get
				{
					return mConnection.LRBrace_DC_Toe_L;
				}
				set
				{
					if (mConnection.LRBrace_DC_Toe_L == value)
						return;

					mConnection.LRBrace_DC_Toe_L = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(838)]
			public bool IsVisibleLRBrace_DC_Toe_L { get { return mConnection.IsActive(838); } }

			[Property(839, "LABEL_SER_0000005B", typeof(NZSStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LRBrace_DC_Heel_L
			{
				get
				{
					return mConnection.LRBrace_DC_Heel_L;
				}
				set
				{
					if (mConnection.LRBrace_DC_Heel_L == value)
						return;

					mConnection.LRBrace_DC_Heel_L = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(839)]
			public bool IsVisibleLRBrace_DC_Heel_L { get { return mConnection.IsActive(839); } }

			/// <summary>
			/// A second weld string for the brace connection, separate from the tie-rod weld at id
			/// 833, with the same string equality rules.
			/// </summary>
			[Property(840, "LABEL_SER_0000005C", typeof(NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
			public string LRBrace_DC_Weld
			{
				get
				{
					return mConnection.LRBrace_DC_Weld;
				}
				set
				{
					if (mConnection.LRBrace_DC_Weld == value)
						return;

					mConnection.LRBrace_DC_Weld = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(840)]
			public bool IsVisibleLRBrace_DC_Weld { get { return mConnection.IsActive(840); } }

			[Property(841, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LRBrace_DC_Weld_Size
			{
				get
				{
					return mConnection.LRBrace_DC_Weld_Size;
				}
				set
				{
					if (mConnection.LRBrace_DC_Weld_Size == value)
						return;

					mConnection.LRBrace_DC_Weld_Size = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(841)]
			public bool IsVisibleLRBrace_DC_Weld_Size { get { return mConnection.IsActive(841); } }

			/// <summary>
			/// The QuantitySpecifications string here is "25 mm". Otherwise it follows the usual
			/// Quantity write-through.
			/// </summary>
			[Property(842, "LABEL_SER_0000005D", typeof(NZSStrings), OrderIndex = 49, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Quantity LRBrace_DC_s
			{
				get
				{
					return mConnection.LRBrace_DC_s;
				}
				set
				{
					if (mConnection.LRBrace_DC_s == value)
						return;

					mConnection.LRBrace_DC_s = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(842)]
			public bool IsVisibleLRBrace_DC_s { get { return mConnection.IsActive(842); } }

			/// <summary>
			/// The angle section is chosen as a string rather than an enum, so it has no
			/// PropertyValues list in this class.
			/// </summary>
			[Property(843, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 50, Html = "GussetAngles", IsLeading = false)]
			public string LRBrace_Claw_Angle
			{
				get
				{
					return mConnection.LRBrace_Claw_Angle;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Angle == value)
						return;

					mConnection.LRBrace_Claw_Angle = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(843)]
			public bool IsVisibleLRBrace_Claw_Angle { get { return mConnection.IsActive(843); } }

			/// <summary>
			/// Material text for the claw. It shares its label resource with the tie-rod plate
			/// material at id 829 but stores into a different member.
			/// </summary>
			[Property(844, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 51, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LRBrace_Claw_Material
			{
				get
				{
					return mConnection.LRBrace_Claw_Material;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Material == value)
						return;

					mConnection.LRBrace_Claw_Material = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(844)]
			public bool IsVisibleLRBrace_Claw_Material { get { return mConnection.IsActive(844); } }

			/// <summary>
			/// A bool input. Setting it to its current state returns early, so toggling notifies
			/// only on a real change.
			/// </summary>
			[Property(845, "LABEL_JOA_0000000E", typeof(NZSStrings), OrderIndex = 52, Html = "GussetAngles", IsLeading = false)]
			public bool LRBrace_Claw_LSOGus
			{
				get
				{
					return mConnection.LRBrace_Claw_LSOGus;
				}
				set
				{
					if (mConnection.LRBrace_Claw_LSOGus == value)
						return;

					mConnection.LRBrace_Claw_LSOGus = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(845)]
			public bool IsVisibleLRBrace_Claw_LSOGus { get { return mConnection.IsActive(845); } }

			/// <summary>
			/// Bolt choice for the claw group is held as a string and passed straight to the
			/// connection.
			/// </summary>
			[Property(846, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
			public string LRBrace_Claw_Bolts_bolt
			{
				get
				{
					return mConnection.LRBrace_Claw_Bolts_bolt;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Bolts_bolt == value)
						return;

					mConnection.LRBrace_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();

				}
			}

			[PropertyVisible(846)]
			public bool IsVisibleLRBrace_Claw_Bolts_bolt { get { return mConnection.IsActive(846); } }

			/// <summary>
			/// Row count for the claw bolt group, an unbounded int like the counts at ids 823 and
			/// 824.
			/// </summary>
			[Property(847, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
			public int LRBrace_Claw_Bolts_nrow
			{
				get
				{
					return mConnection.LRBrace_Claw_Bolts_nrow;
				}
				set
				{
					if (mConnection.LRBrace_Claw_Bolts_nrow == value)
						return;

					mConnection.LRBrace_Claw_Bolts_nrow = value;
					NotifyPropertiesChanged();

				}
			}

			/// <summary>
			/// The last visibility flag in this zone, again taken live from mConnection.IsActive
			/// with the id of its property.
			/// </summary>
			[PropertyVisible(847)]
			public bool IsVisibleLRBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(847); } }
		}

		#endregion
	}
}
