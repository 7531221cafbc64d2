/*
 * Exposes one zone of editable fields for a single connection to a property editor, with every
 * field reading and writing the connection object held in mConnection. Each editable field carries
 * a numeric id from 450 to 476. Most fields have an IsVisible companion tagged with the same id,
 * which asks the connection whether that id is active. Enum-backed fields also have a keyed
 * dropdown list tagged with the id. Setters write straight into the connection and then raise the
 * base class's change notification, so the connection holds all the state and this class keeps
 * none of its own.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Members;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Drawing;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
		{
			/// <summary>
			/// In this file each OrderIndex equals the id minus 446 (450 → 4, 459 → 13, 476 → 30),
			/// so OrderIndex and id rise together. The id is also the key that ties this property
			/// to the PropertyVisible and PropertyValues members carrying the same number. Changing
			/// one without the others detaches them.
			/// </summary>
			[Property(450, "LABEL_SCR_0000016C", typeof(AISCStrings), OrderIndex = 4, Html = "CnxType", IsLeading = false)]
			public bool ULBrace_WithPlates
			{
				get
				{
					return this.mConnection.ULBrace_WithPlates;
				}
				set
				{
					// Assigning the value already held returns early, so repeated writes of the
					// same value neither touch the connection nor raise a notification.
					if (this.mConnection.ULBrace_WithPlates == value)
					{
						return;
					}
					this.mConnection.ULBrace_WithPlates = value;
					// Notification comes after the write, so anything that re-reads properties in
					// response sees the updated connection, including the IsVisible members that
					// query IsActive.
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Visibility is not stored here. Each read asks the connection whether id 450 is
			/// active, so the answer follows whatever state the connection holds when it is read.
			/// </summary>
			[PropertyVisible(450)]
			public bool IsVisibleULBrace_WithPlates
			{
				get
				{
					return this.mConnection.IsActive(450);
				}
			}

			/// <summary>
			/// This enum-backed field is exposed as an int so it can pair with the keyed list for
			/// id 451. The getter turns ConnectionTypes into its integer value and the setter casts
			/// the int back.
			/// </summary>
			[Property(451, "LABEL_SCR_00000030", typeof(AISCStrings), OrderIndex = 5, Html = "boltedWeldedDC", IsLeading = false)]
			public int ULBrace_DC_Welded
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBrace_DC_Welded);
				}
				set
				{
					// The comparison is done on the integer form, so setting 2 while the
					// connection holds the member whose value is 2 is a no-op.
					if ((int)this.mConnection.ULBrace_DC_Welded == value)
					{
						return;
					}
					// A C# cast to an enum keeps whatever integer it receives. The choices offered
					// for this field come from ULBrace_DC_WeldedList.
					this.mConnection.ULBrace_DC_Welded = (ConnectionTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// This is the dropdown source for id 451, and a new array is built on every read. It
			/// offers only keys 1 and 2, and these must equal ConnectionTypes integer values for
			/// the getter's result to match an entry.
			/// </summary>
			[PropertyValues(451)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_WeldedList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
					};
				}
			}

			[PropertyVisible(451)]
			public bool IsVisibleULBrace_DC_Welded
			{
				get
				{
					return this.mConnection.IsActive(451);
				}
			}

			[Property(452, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 6, Html = "Bolt", IsLeading = false)]
			public string ULBrace_DC_Bolts_bolt
			{
				get
				{
					return this.mConnection.ULBrace_DC_Bolts_bolt;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Bolts_bolt == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Bolts_bolt = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(452)]
			public bool IsVisibleULBrace_DC_Bolts_bolt
			{
				get
				{
					return this.mConnection.IsActive(452);
				}
			}

			/// <summary>
			/// The hole type makes the same int/enum round trip as id 451, here over HoleTypes.
			/// </summary>
			[Property(453, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBrace_DC_Bolts_bolt_HT);
				}
				set
				{
					if ((int)this.mConnection.ULBrace_DC_Bolts_bolt_HT == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Keys 0 to 3 are the HoleTypes integer values offered. The same four display strings
			/// are reused by the gusset hole-type list at id 455.
			/// </summary>
			[PropertyValues(453)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}

			[PropertyVisible(453)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_HT
			{
				get
				{
					return this.mConnection.IsActive(453);
				}
			}

			/// <summary>
			/// Slot direction is stored on the connection as SlotDirection. The list below offers
			/// keys 0 and 1.
			/// </summary>
			[Property(454, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBrace_DC_Bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)this.mConnection.ULBrace_DC_Bolts_bolt_VertSlot == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(454)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}

			[PropertyVisible(454)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return this.mConnection.IsActive(454);
				}
			}

			/// <summary>
			/// Ids 455 and 456 write the ULGusset hole type and slot direction, which sit among the
			/// ULBrace bolt fields at OrderIndex 9 and 10. They reuse the ULBrace lists' keys and
			/// strings, so a key change in one list only stays consistent if it is repeated in the
			/// other.
			/// </summary>
			[Property(455, "LABEL_MAR_0000003C", typeof(AISCStrings), OrderIndex = 9, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULGusset_DC_Bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULGusset_DC_Bolts_bolt_HT);
				}
				set
				{
					if ((int)this.mConnection.ULGusset_DC_Bolts_bolt_HT == value)
					{
						return;
					}
					this.mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
					base.NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The list has the same four keys and strings as ULBrace_DC_Bolts_bolt_HTList, but it
			/// is a separate array bound to id 455.
			/// </summary>
			[PropertyValues(455)]
			public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
					};
				}
			}

			[PropertyVisible(455)]
			public bool IsVisibleULGusset_DC_Bolts_bolt_HT
			{
				get
				{
					return this.mConnection.IsActive(455);
				}
			}

			[Property(456, "LABEL_MAR_0000003D", typeof(AISCStrings), OrderIndex = 10, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULGusset_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value)
					{
						return;
					}
					this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(456)]
			public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)
					};
				}
			}

			[PropertyVisible(456)]
			public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return this.mConnection.IsActive(456);
				}
			}

			/// <summary>
			/// The column count is a plain int with no conversion. The setter follows the same
			/// guard, write and notify sequence as the other fields.
			/// </summary>
			[Property(457, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 11, Html = "BoltsGroup", IsLeading = false)]
			public int ULBrace_DC_Bolts_ncol
			{
				get
				{
					return this.mConnection.ULBrace_DC_Bolts_ncol;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Bolts_ncol == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Bolts_ncol = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(457)]
			public bool IsVisibleULBrace_DC_Bolts_ncol
			{
				get
				{
					return this.mConnection.IsActive(457);
				}
			}

			/// <summary>
			/// The row count pairs with the column count at id 457, and both are stored
			/// independently on the connection.
			/// </summary>
			[Property(458, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 12, Html = "BoltsGroup", IsLeading = false)]
			public int ULBrace_DC_Bolts_nrow
			{
				get
				{
					return this.mConnection.ULBrace_DC_Bolts_nrow;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Bolts_nrow == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Bolts_nrow = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(458)]
			public bool IsVisibleULBrace_DC_Bolts_nrow
			{
				get
				{
					return this.mConnection.IsActive(458);
				}
			}

			/// <summary>
			/// This field holds a Quantity and passes it through unchanged. The
			/// QuantitySpecifications string is attribute metadata attached next to the Property
			/// tag.
			/// </summary>
			[Property(459, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 13, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULBrace_DC_Bolts_spaH
			{
				get
				{
					return this.mConnection.ULBrace_DC_Bolts_spaH;
				}
				set
				{
					// The early return relies on Quantity's == operator, so whether two quantities
					// count as equal is decided by that type.
					if (this.mConnection.ULBrace_DC_Bolts_spaH == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Bolts_spaH = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(459)]
			public bool IsVisibleULBrace_DC_Bolts_spaH
			{
				get
				{
					return this.mConnection.IsActive(459);
				}
			}

			[Property(460, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 14, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity ULBrace_DC_Bolts_spaV
			{
				get
				{
					return this.mConnection.ULBrace_DC_Bolts_spaV;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Bolts_spaV == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Bolts_spaV = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(460)]
			public bool IsVisibleULBrace_DC_Bolts_spaV
			{
				get
				{
					return this.mConnection.IsActive(460);
				}
			}

			[Property(461, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 15, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity ULBrace_DC_Leh
			{
				get
				{
					return this.mConnection.ULBrace_DC_Leh;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Leh == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Leh = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(461)]
			public bool IsVisibleULBrace_DC_Leh
			{
				get
				{
					return this.mConnection.IsActive(461);
				}
			}

			[Property(462, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 16, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("1.5 in")]
			public Quantity ULBrace_DC_Lev
			{
				get
				{
					return this.mConnection.ULBrace_DC_Lev;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Lev == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Lev = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(462)]
			public bool IsVisibleULBrace_DC_Lev
			{
				get
				{
					return this.mConnection.IsActive(462);
				}
			}

			[Property(463, "LABEL_SCR_000000A6", typeof(AISCStrings), OrderIndex = 17, Html = "TieRodBrace", IsLeading = false)]
			public string ULBrace_DC_TieRod_PlateMaterial
			{
				get
				{
					return this.mConnection.ULBrace_DC_TieRod_PlateMaterial;
				}
				set
				{
					// String equality here compares contents, and null compared with null is also
					// equal and returns early.
					if (this.mConnection.ULBrace_DC_TieRod_PlateMaterial == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(463)]
			public bool IsVisibleULBrace_DC_TieRod_PlateMaterial
			{
				get
				{
					return this.mConnection.IsActive(463);
				}
			}

			/// <summary>
			/// The tie-rod plate thickness, setback, weld length and clearance (ids 464, 465, 468
			/// and 469) are all Quantity fields that follow this same pass-through.
			/// </summary>
			[Property(464, "LABEL_SCR_00000037", typeof(AISCStrings), OrderIndex = 18, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("0.5 in")]
			public Quantity ULBrace_DC_TieRod_PlateThickness
			{
				get
				{
					return this.mConnection.ULBrace_DC_TieRod_PlateThickness;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_TieRod_PlateThickness == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_TieRod_PlateThickness = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(464)]
			public bool IsVisibleULBrace_DC_TieRod_PlateThickness
			{
				get
				{
					return this.mConnection.IsActive(464);
				}
			}

			[Property(465, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 19, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("0.75 in")]
			public Quantity ULBrace_DC_TieRod_Setback
			{
				get
				{
					return this.mConnection.ULBrace_DC_TieRod_Setback;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_TieRod_Setback == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_TieRod_Setback = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(465)]
			public bool IsVisibleULBrace_DC_TieRod_Setback
			{
				get
				{
					return this.mConnection.IsActive(465);
				}
			}

			/// <summary>
			/// This tie-rod weld string goes with the int ULBrace_DC_TieRod_WeldD at id 467 and the
			/// quantities at 468 and 469. All of them share the TieRodBrace Html group.
			/// </summary>
			[Property(466, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 20, Html = "TieRodBrace", IsLeading = false)]
			public string ULBrace_DC_TieRod_Weld
			{
				get
				{
					return this.mConnection.ULBrace_DC_TieRod_Weld;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_TieRod_Weld == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_TieRod_Weld = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(466)]
			public bool IsVisibleULBrace_DC_TieRod_Weld
			{
				get
				{
					return this.mConnection.IsActive(466);
				}
			}

			[Property(467, "LABEL_SER_00000030", typeof(AISCStrings), OrderIndex = 21, Html = "TieRodBrace", IsLeading = false)]
			public int ULBrace_DC_TieRod_WeldD
			{
				get
				{
					return this.mConnection.ULBrace_DC_TieRod_WeldD;
				}
				set
				{
					// This is an int compare with no enum conversion, unlike the dropdown-backed
					// fields.
					if (this.mConnection.ULBrace_DC_TieRod_WeldD == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_TieRod_WeldD = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(467)]
			public bool IsVisibleULBrace_DC_TieRod_WeldD
			{
				get
				{
					return this.mConnection.IsActive(467);
				}
			}

			[Property(468, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("8 in")]
			public Quantity ULBrace_DC_TieRod_WeldLength
			{
				get
				{
					return this.mConnection.ULBrace_DC_TieRod_WeldLength;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_TieRod_WeldLength == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_TieRod_WeldLength = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(468)]
			public bool IsVisibleULBrace_DC_TieRod_WeldLength
			{
				get
				{
					return this.mConnection.IsActive(468);
				}
			}

			[Property(469, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("0.25 in")]
			public Quantity ULBrace_DC_TieRod_WeldClearance
			{
				get
				{
					return this.mConnection.ULBrace_DC_TieRod_WeldClearance;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_TieRod_WeldClearance == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_TieRod_WeldClearance = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(469)]
			public bool IsVisibleULBrace_DC_TieRod_WeldClearance
			{
				get
				{
					return this.mConnection.IsActive(469);
				}
			}

			/// <summary>
			/// Toe and heel lengths (ids 470 and 471) share the FilletWeld group with the weld
			/// string at 472 and the int at 473. Each is a separate field on the connection, and
			/// nothing in this class keeps them consistent with one another.
			/// </summary>
			[Property(470, "LABEL_SCR_0000016F", typeof(AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false)]
			[QuantitySpecifications("10.0 in")]
			public Quantity ULBrace_DC_Toe_L
			{
				get
				{
					return this.mConnection.ULBrace_DC_Toe_L;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Toe_L == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Toe_L = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(470)]
			public bool IsVisibleULBrace_DC_Toe_L
			{
				get
				{
					return this.mConnection.IsActive(470);
				}
			}

			[Property(471, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
			[QuantitySpecifications("10.0 in")]
			public Quantity ULBrace_DC_Heel_L
			{
				get
				{
					return this.mConnection.ULBrace_DC_Heel_L;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Heel_L == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Heel_L = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(471)]
			public bool IsVisibleULBrace_DC_Heel_L
			{
				get
				{
					return this.mConnection.IsActive(471);
				}
			}

			[Property(472, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
			public string ULBrace_DC_Weld
			{
				get
				{
					return this.mConnection.ULBrace_DC_Weld;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Weld == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Weld = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(472)]
			public bool IsVisibleULBrace_DC_Weld
			{
				get
				{
					return this.mConnection.IsActive(472);
				}
			}

			/// <summary>
			/// Like the tie-rod WeldD at id 467, this int is written directly with no list or
			/// conversion.
			/// </summary>
			[Property(473, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 27, Html = "FilletWeld", IsLeading = false)]
			public int ULBrace_DC_Weld_D
			{
				get
				{
					return this.mConnection.ULBrace_DC_Weld_D;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_Weld_D == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_Weld_D = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(473)]
			public bool IsVisibleULBrace_DC_Weld_D
			{
				get
				{
					return this.mConnection.IsActive(473);
				}
			}

			/// <summary>
			/// ULBrace_DC_s at id 474 is the only field in its Html group in this zone.
			/// </summary>
			[Property(474, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecifications("1.0 in")]
			public Quantity ULBrace_DC_s
			{
				get
				{
					return this.mConnection.ULBrace_DC_s;
				}
				set
				{
					if (this.mConnection.ULBrace_DC_s == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_s = value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(474)]
			public bool IsVisibleULBrace_DC_s
			{
				get
				{
					return this.mConnection.IsActive(474);
				}
			}

			/// <summary>
			/// The end connection type makes the int round trip through
			/// HollowSectionEndConnectionType, like the other enum-backed fields.
			/// </summary>
			[Property(475, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 29, Html = "EndConnectionType", IsLeading = false)]
			public int ULBrace_DC_EndConnectionType
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBrace_DC_EndConnectionType);
				}
				set
				{
					if ((int)this.mConnection.ULBrace_DC_EndConnectionType == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
					base.NotifyPropertiesChanged();
				}
			}

			[PropertyValues(475)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
			{
				get
				{
					// The keys are the enum's integer values and are not in numeric order (0, 2,
					// 4, 1, 3, 5, 6). Moving an entry only changes its place in the array, while
					// changing a key changes which enum member that entry selects.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080),
						new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003),
						new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004),
						new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5),
						new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005),
						new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006),
						new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)
					};
				}
			}

			/// <summary>
			/// Visibility for id 475 is read from the connection's IsActive, like every other
			/// IsVisible member here.
			/// </summary>
			[PropertyVisible(475)]
			public bool IsVisibleULBrace_DC_EndConnectionType
			{
				get
				{
					return this.mConnection.IsActive(475);
				}
			}

			/// <summary>
			/// The tee connector type, id 476, has OrderIndex 30, the last in this zone. It is
			/// exposed as an int over EndTeeConnectorType.
			/// </summary>
			[Property(476, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 30, Html = "EndConnectionType", IsLeading = false)]
			public int ULBrace_DC_EndTeeConnectorType
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBrace_DC_EndTeeConnectorType);
				}
				set
				{
					// As with the other enum fields, the guard compares the stored member's
					// integer value with the incoming int before casting and writing.
					if ((int)this.mConnection.ULBrace_DC_EndTeeConnectorType == value)
					{
						return;
					}
					this.mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
					base.NotifyPropertiesChanged();
				}
			}
		}
	}
}
