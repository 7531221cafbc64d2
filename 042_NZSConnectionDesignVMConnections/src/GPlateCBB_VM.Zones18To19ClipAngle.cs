/*
 * Exposes a set of connection inputs, such as bolt counts, spacings, edge distances, weld sizes
 * and a plate thickness, to a property editor as two nested zone view models, one per zone
 * rotation. Each editable property carries a numeric id. Its getter and setter pass straight
 * through to mConnection, and the setter raises NotifyPropertiesChanged only when the stored value
 * really changes. A matching IsVisible property asks mConnection.IsActive with the same id.
 * Enum-typed fields travel as ints so that int-keyed dropdown lists can drive them, and Zone19
 * also builds a steel-only material list from the connection database.
 */
using NZSConnectionDesign.Connections;
using System;
using NZSConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM.Database;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using General.Core;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM :  IConnectionViewModel
    {
		
		#region Zone rotations 0, 0, 270
		
		
		private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
		{


			#region ULBeamCnx_CA_SP_bolts_bolt_HT

			/// <summary>
			/// Dropdown options for id 584, tied to their property by that shared id rather than by
			/// name. The getter builds a new array on every read, so nothing is cached between
			/// calls.
			/// </summary>
			[PropertyValues(584)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList
			{
				// Keys 0 to 3 are the int values the editor writes back. The BP hole-type list at
				// id 596 repeats the same keys and strings.
				get { return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
					new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
					new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
					new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E), }; }
			}

			/// <summary>
			/// Visibility is recomputed from the connection on every query, so it follows whatever
			/// state mConnection is in at that moment.
			/// </summary>
			[PropertyVisible(584)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(584); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_bolts_bolt_VertSlot

			/// <summary>
			/// From here on, the id and the OrderIndex each rise by one per property (585/28,
			/// 586/29, and so on), which keeps the editor order in step with the id sequence.
			/// </summary>
			[Property(585, labelResourceKey: "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot
			{
				// Convert.ToInt32 on an enum gives its underlying integer, so a stored
				// SlotDirection with value 1 reads back as 1 and matches dropdown key 1 in the
				// list below.
				get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot); }
				set
				{
					// The incoming int is cast to SlotDirection before comparing. In C# such a
					// cast succeeds for any int, so the values that reach the connection are
					// limited only by the dropdown at id 585, which offers 0 and 1.
					if (mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value) return;
					mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
					// Runs only after the store, so anything it refreshes reads the new value. The
					// early return above keeps an unchanged value from triggering it.
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(585)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList
			{
				get { return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
					new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060), }; }
			}

			[PropertyVisible(585)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(585); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_bolts_nrow

			/// <summary>
			/// The row count is passed on as given, with no range check in this setter, so zero or
			/// negative values reach mConnection unchanged.
			/// </summary>
			[Property(586, labelResourceKey: "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
			public int ULBeamCnx_CA_SP_bolts_nrow
			{
				get { return mConnection.ULBeamCnx_CA_SP_bolts_nrow; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_bolts_nrow == value) return;
					mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(586)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(586); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_bolts_ncol

			[Property(587, labelResourceKey: "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
			public int ULBeamCnx_CA_SP_bolts_ncol
			{
				get { return mConnection.ULBeamCnx_CA_SP_bolts_ncol; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_bolts_ncol == value) return;
					mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(587)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(587); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_bolts_spaH

			/// <summary>
			/// Rows, columns, spacings and edge distances all share Html = "BoltsGroupAS", which
			/// ties them to the same Html entry.
			/// </summary>
			[Property(588, labelResourceKey: "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity ULBeamCnx_CA_SP_bolts_spaH
			{
				get { return mConnection.ULBeamCnx_CA_SP_bolts_spaH; }
				set
				{
					// The early return relies on the == operator of Quantity to tell whether the
					// value changed before writing it and notifying.
					if (mConnection.ULBeamCnx_CA_SP_bolts_spaH == value) return;
					mConnection.ULBeamCnx_CA_SP_bolts_spaH = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(588)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(588); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_bolts_spaV

			[Property(589, labelResourceKey: "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity ULBeamCnx_CA_SP_bolts_spaV
			{
				get { return mConnection.ULBeamCnx_CA_SP_bolts_spaV; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_bolts_spaV == value) return;
					mConnection.ULBeamCnx_CA_SP_bolts_spaV = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(589)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(589); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_Leh

			[Property(590, labelResourceKey: "LABEL_SER_00000026", typeof(NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity ULBeamCnx_CA_SP_Leh
			{
				get { return mConnection.ULBeamCnx_CA_SP_Leh; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_Leh == value) return;
					mConnection.ULBeamCnx_CA_SP_Leh = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(590)]
			public bool IsVisibleULBeamCnx_CA_SP_Leh { get { return mConnection.IsActive(590); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_Lev

			[Property(591, labelResourceKey: "LABEL_SER_00000027", typeof(NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity ULBeamCnx_CA_SP_Lev
			{
				get { return mConnection.ULBeamCnx_CA_SP_Lev; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_Lev == value) return;
					mConnection.ULBeamCnx_CA_SP_Lev = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(591)]
			public bool IsVisibleULBeamCnx_CA_SP_Lev { get { return mConnection.IsActive(591); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_welds_Weld

			/// <summary>
			/// The weld is held as a string. C# compares strings by value, so assigning an equal
			/// string, or null when null is already stored, returns early without notifying.
			/// </summary>
			[Property(592, labelResourceKey: "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
			public string ULBeamCnx_CA_SP_welds_Weld
			{
				get { return mConnection.ULBeamCnx_CA_SP_welds_Weld; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_welds_Weld == value) return;
					mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(592)]
			public bool IsVisibleULBeamCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(592); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_welds_Weld_Size

			[Property(593, labelResourceKey: "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Quantity ULBeamCnx_CA_SP_welds_Weld_Size
			{
				get { return mConnection.ULBeamCnx_CA_SP_welds_Weld_Size; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_welds_Weld_Size == value) return;
					mConnection.ULBeamCnx_CA_SP_welds_Weld_Size = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(593)]
			public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(593); } }
		
			#endregion

			#region ULBeamCnx_CA_WeldedToBeam

			/// <summary>
			/// The int shown in the editor is the underlying value of ConnectionTypes, converted
			/// both ways like the hole and slot fields.
			/// </summary>
			[Property(594, labelResourceKey: "LABEL_SER_0000005F", typeof(NZSStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
			public int ULBeamCnx_CA_WeldedToBeam
			{
				get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToBeam); }
				set
				{
					if (mConnection.ULBeamCnx_CA_WeldedToBeam == (ConnectionTypes)value) return;
					mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Only keys 1 and 2 are offered here. Unlike the hole and slot lists, this one has no
			/// key 0.
			/// </summary>
			[PropertyValues(594)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToBeamList
			{
				get { return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
					new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A), }; }
			}

			[PropertyVisible(594)]
			public bool IsVisibleULBeamCnx_CA_WeldedToBeam { get { return mConnection.IsActive(594); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_bolts_bolt

			/// <summary>
			/// The BP fields start here and repeat the SP sequence with ids 595 to 605 and
			/// OrderIndex 38 to 48. They reuse the SP label keys, except for Leh, which uses
			/// LABEL_SER_0000002A.
			/// </summary>
			[Property(595, labelResourceKey: "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)]
			public string ULBeamCnx_CA_BP_bolts_bolt
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_bolt; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_bolts_bolt == value) return;
					mConnection.ULBeamCnx_CA_BP_bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(595)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(595); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_bolts_bolt_HT

			/// <summary>
			/// The BP bolts repeat the SP hole type and slot layout with IDs 596 and 597, and they
			/// reuse the same labels and dropdown strings.
			/// </summary>
			[Property(596, labelResourceKey: "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT); }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value) return;
					mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(596)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_HTList
			{
				get { return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
					new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
					new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
					new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E), }; }
			}

			[PropertyVisible(596)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(596); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_bolts_bolt_VertSlot

			/// <summary>
			/// Works the same way as the SP slot property at id 585: the value is converted to an
			/// int for display and cast back to SlotDirection on set.
			/// </summary>
			[Property(597, labelResourceKey: "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value) return;
					mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(597)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_VertSlotList
			{
				get { return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
					new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060), }; }
			}

			[PropertyVisible(597)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(597); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_bolts_nrow

			[Property(598, labelResourceKey: "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_nrow
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_nrow; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_bolts_nrow == value) return;
					mConnection.ULBeamCnx_CA_BP_bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(598)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(598); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_bolts_ncol

			[Property(599, labelResourceKey: "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_ncol
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_ncol; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_bolts_ncol == value) return;
					mConnection.ULBeamCnx_CA_BP_bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(599)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(599); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_bolts_spaH

			[Property(600, labelResourceKey: "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity ULBeamCnx_CA_BP_bolts_spaH
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_spaH; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_bolts_spaH == value) return;
					mConnection.ULBeamCnx_CA_BP_bolts_spaH = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(600)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(600); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_bolts_spaV

			[Property(601, labelResourceKey: "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70.0 mm")]
			public Quantity ULBeamCnx_CA_BP_bolts_spaV
			{
				get { return mConnection.ULBeamCnx_CA_BP_bolts_spaV; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_bolts_spaV == value) return;
					mConnection.ULBeamCnx_CA_BP_bolts_spaV = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(601)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(601); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_Leh

			/// <summary>
			/// This is the one BP edge distance whose label differs from its SP counterpart
			/// (LABEL_SER_00000026), so the two horizontal edge distances show different captions.
			/// </summary>
			[Property(602, labelResourceKey: "LABEL_SER_0000002A", typeof(NZSStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity ULBeamCnx_CA_BP_Leh
			{
				get { return mConnection.ULBeamCnx_CA_BP_Leh; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_Leh == value) return;
					mConnection.ULBeamCnx_CA_BP_Leh = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(602)]
			public bool IsVisibleULBeamCnx_CA_BP_Leh { get { return mConnection.IsActive(602); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_Lev

			[Property(603, labelResourceKey: "LABEL_SER_00000027", typeof(NZSStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("35.0 mm")]
			public Quantity ULBeamCnx_CA_BP_Lev
			{
				get { return mConnection.ULBeamCnx_CA_BP_Lev; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_Lev == value) return;
					mConnection.ULBeamCnx_CA_BP_Lev = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(603)]
			public bool IsVisibleULBeamCnx_CA_BP_Lev { get { return mConnection.IsActive(603); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_welds_Weld

			[Property(604, labelResourceKey: "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
			public string ULBeamCnx_CA_BP_welds_Weld
			{
				get { return mConnection.ULBeamCnx_CA_BP_welds_Weld; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_welds_Weld == value) return;
					mConnection.ULBeamCnx_CA_BP_welds_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(604)]
			public bool IsVisibleULBeamCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(604); } }
		
			#endregion

			#region ULBeamCnx_CA_BP_welds_Weld_Size

			[Property(605, labelResourceKey: "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("3.0 mm")]
			public Quantity ULBeamCnx_CA_BP_welds_Weld_Size
			{
				get { return mConnection.ULBeamCnx_CA_BP_welds_Weld_Size; }
				set
				{
					if (mConnection.ULBeamCnx_CA_BP_welds_Weld_Size == value) return;
					mConnection.ULBeamCnx_CA_BP_welds_Weld_Size = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(605)]
			public bool IsVisibleULBeamCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(605); } }
		
			#endregion

			#region ULBeamCnx_CA_SP_L

			/// <summary>
			/// This SP length comes after all the BP fields, at id 606 and OrderIndex 49, so it is
			/// the last entry in Zone18.
			/// </summary>
			[Property(606, labelResourceKey: "LABEL_SER_0000002C", typeof(NZSStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]
			[QuantitySpecifications("200.0 mm")]
			public Quantity ULBeamCnx_CA_SP_L
			{
				get { return mConnection.ULBeamCnx_CA_SP_L; }
				set
				{
					if (mConnection.ULBeamCnx_CA_SP_L == value) return;
					mConnection.ULBeamCnx_CA_SP_L = value; 
					NotifyPropertiesChanged();     
				}
			} 

			[PropertyVisible(606)]
			public bool IsVisibleULBeamCnx_CA_SP_L { get { return mConnection.IsActive(606); } }
		
			#endregion

		}
		#endregion

		#region Zone rotations 0, 180, 270
		
		
		[PropertyGroup("LABEL_CAR_00000037", typeof(NZSStrings), 0, 4)]
		private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
		{
			
			
			/// <summary>
			/// Set once in the constructor. Every property getter and setter and every IsActive
			/// check in this zone goes through it.
			/// </summary>
			private readonly IGPlateCBB mConnection;
			
			
			/// <summary>
			/// Kept for the material lookups that the article factory's filter makes after
			/// construction.
			/// </summary>
			private readonly IConnectionDatabase mDatabase;

			
			/// <summary>
			/// Built once per zone instance and reused by each request for the material list.
			/// </summary>
			private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBrace_GussetPlate_Material;
			

			/// <summary>
			/// The constructor takes no null checks. A null Database fails at the first
			/// mDatabase.Materials access while the factory is being set up.
			/// </summary>
			public GPlateCBB_VM_Zone19(IGPlateCBB Connection, IConnectionDatabase Database)
			{
				mConnection = Connection;
				mDatabase = Database;

				
				// The filter receives an item key, looks that key up in mDatabase.Materials on
				// each call, and keeps only materials whose MaterialType is Steel.
				mArticleFactoryLLBrace_GussetPlate_Material = new ArticleCollectionFactory<Material, MaterialFilter>(
					mDatabase.Materials, (string Item)=>
						{
							// The lookup runs when the filter runs, not when the factory is built,
							// so it reflects the contents of Materials at that moment.
							return mDatabase.Materials[Item].MaterialType == MaterialTypes.Steel;
						});
				

			}

			
			/// <summary>
			/// Reports whether any property of this zone is active, so the zone can be hidden when
			/// none is. The IDs 607 to 611 must track the IDs used by the Property attributes in
			/// this zone. An id added to the zone but left out of this list will not keep the zone
			/// shown on its own.
			/// </summary>
			public override bool IsAnyDataActive()
			{
				// Stops at the first active id; the order of the IDs only affects how many
				// IsActive calls are made.
				foreach (var cBase in new int[] {607, 608, 609, 610, 611, })
					if (mConnection.IsActive(cBase)) return true;
				// Reached only when none of the five ids is active.
				return false;
			}
			

			
			/// <summary>
			/// Supplies the selectable items for property id 608, linked by that id. The label key
			/// names the list in the editor.
			/// </summary>
			[PropertyArticleItemsValues(608, labelResourceKey: "LABEL_CAR_0000003A", typeof(NZSStrings))]
			public NameImagePair[] LLBrace_GussetPlate_MaterialArticleContent(string[] Criteria)
			{
				// With no criteria, the factory returns its full steel-filtered collection.
				if (Criteria == null)
					return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection();
				// A single criterion goes to the one-argument CreateCollection overload.
				if (Criteria.Length <= 1)
					return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0]);
				// With two or more criteria, only the first two are used. For example, {"a", "b",
				// "c"} calls CreateCollection("a", "b") and ignores "c".
				return mArticleFactoryLLBrace_GussetPlate_Material.CreateCollection(Criteria[0], Criteria[1]);
			}
			

			
			#region LLBrace_GussetPlate_t

			/// <summary>
			/// Property 607, the first of the IDs 607 to 611 that IsAnyDataActive checks.
			/// OrderIndex restarts at 0 because this zone is its own property group.
			/// </summary>
			[Property(607, labelResourceKey: "LABEL_SER_00000046", typeof(NZSStrings), OrderIndex = 0, Html = "GussetAS", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_GussetPlate_t
			{
				// Read straight from the connection with no conversion, unlike the enum-backed
				// fields in Zone18.
				get { return mConnection.LLBrace_GussetPlate_t; }
				set
				{
					// An unchanged thickness returns here, so no change notification is raised.
					if (mConnection.LLBrace_GussetPlate_t == value) return;
					mConnection.LLBrace_GussetPlate_t = value; 
					// Runs after the write, so anything refreshed by it, including the zone's
					// IsAnyDataActive answer, sees the new thickness.
					NotifyPropertiesChanged();     
				}
			} 

			/// <summary>
			/// Uses the same id 607 that IsAnyDataActive checks, so when this property is visible
			/// the whole zone also counts as active.
			/// </summary>
			[PropertyVisible(607)]
			public bool IsVisibleLLBrace_GussetPlate_t { get { return mConnection.IsActive(607); } }
		
			#endregion
			

		}
		#endregion

    }
}
