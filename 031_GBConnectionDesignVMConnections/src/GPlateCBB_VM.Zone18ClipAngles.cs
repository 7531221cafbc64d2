/*
 * Exposes one zone's worth of beam connection settings to a property editor by passing every read
 * and write through to the mConnection object, so this view model keeps no values of its own. Each
 * setter writes only when the new value differs and then calls NotifyPropertiesChanged on the base
 * class. Each matching IsVisible property asks mConnection.IsActive with the same numeric id.
 * Enum-backed settings are shown as ints, and each is paired with a fixed array of int keys and
 * localized strings. Ids 476 to 502 and OrderIndex 13 to 39 both rise by one per field, in the
 * same order.
 */
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace GBConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
		private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel
		{
			/// <summary>
			/// Property IDs 476 to 502 are shared between each [Property], its [PropertyVisible]
			/// partner and, for choice fields, its [PropertyValues] list. The editor pairs them by
			/// id, so an id changed on one attribute alone leaves a field with the wrong visibility
			/// or no choices.
			/// </summary>
			[Property(476, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_SP_a
			{
				get
				{
					// The value is read from mConnection on every get, so the editor always shows
					// the connection's current value and never a stale one.
					return this.mConnection.ULBeamCnx_SP_a;
				}
				set
				{
					// This equality guard makes assigning an unchanged value a no-op: nothing is
					// written and no notification fires. A bound editor can therefore push back
					// the same value without starting a change cycle.
					if (this.mConnection.ULBeamCnx_SP_a != value)
					{
						this.mConnection.ULBeamCnx_SP_a = value;
						// The notification comes after the write, so anything that reads back in
						// response sees the new value. That includes the IsVisible getters, which
						// go through mConnection.IsActive.
						base.NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// The number here must equal the id in the matching Property attribute above; this
			/// getter's own IsActive call uses the same number.
			/// </summary>
			[PropertyVisible(476)]
			public bool IsVisibleULBeamCnx_SP_a
			{
				get
				{
					// Visibility is decided entirely by the connection for id 476. The view model
					// adds no rule of its own, so whether the field is hidden depends only on
					// mConnection's state.
					return this.mConnection.IsActive(476);
				}
			}

			/// <summary>
			/// Two weld fields share label LABEL_RCL_000000B6 and differ only by property name and
			/// id. When adding fields, keep labels and IDs distinct in the code, because the shared
			/// label cannot tell them apart.
			/// </summary>
			[Property(477, "LABEL_RCL_000000B6", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
			public string ULBeamCnx_SP_SP_welds_Weld
			{
				get
				{
					return this.mConnection.ULBeamCnx_SP_SP_welds_Weld;
				}
				set
				{
					// C# compares strings by value with !=. A null and an empty string are still
					// different, so changing one to the other writes the value and notifies.
					if (this.mConnection.ULBeamCnx_SP_SP_welds_Weld != value)
					{
						this.mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(477)]
			public bool IsVisibleULBeamCnx_SP_SP_welds_Weld
			{
				get
				{
					return this.mConnection.IsActive(477);
				}
			}

			/// <summary>
			/// The weld size is a plain int with no QuantitySpecifications, unlike the Quantity
			/// fields, so no unit is attached to it here. Its label is reused by the size field at
			/// id 498.
			/// </summary>
			[Property(478, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
			public int ULBeamCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return this.mConnection.ULBeamCnx_SP_SP_welds_Weld_D;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_SP_SP_welds_Weld_D != value)
					{
						this.mConnection.ULBeamCnx_SP_SP_welds_Weld_D = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(478)]
			public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_D
			{
				get
				{
					return this.mConnection.IsActive(478);
				}
			}

			/// <summary>
			/// This uses the same eccentricity label and the same "0.0 mm" specification as the
			/// field at id 485, but it reads and writes a separate connection property.
			/// </summary>
			[Property(479, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_SP_Eccentricity
			{
				get
				{
					return this.mConnection.ULBeamCnx_SP_Eccentricity;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_SP_Eccentricity != value)
					{
						this.mConnection.ULBeamCnx_SP_Eccentricity = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(479)]
			public bool IsVisibleULBeamCnx_SP_Eccentricity
			{
				get
				{
					return this.mConnection.IsActive(479);
				}
			}

			/// <summary>
			/// Ids 480 and 481 repeat the weld name and weld size pattern of 477 and 478 for the
			/// DW_BP welds. The size label at 481 is 000001FF, not 000001FC.
			/// </summary>
			[Property(480, "LABEL_RCL_000000B6", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
			public string ULBeamCnx_DW_BP_welds_Weld
			{
				get
				{
					return this.mConnection.ULBeamCnx_DW_BP_welds_Weld;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_DW_BP_welds_Weld != value)
					{
						this.mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(480)]
			public bool IsVisibleULBeamCnx_DW_BP_welds_Weld
			{
				get
				{
					return this.mConnection.IsActive(480);
				}
			}

			[Property(481, "LABEL_RCL_000001FF", typeof(GBStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
			public int ULBeamCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return this.mConnection.ULBeamCnx_DW_BP_welds_Weld_D;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_DW_BP_welds_Weld_D != value)
					{
						this.mConnection.ULBeamCnx_DW_BP_welds_Weld_D = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(481)]
			public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_D
			{
				get
				{
					return this.mConnection.IsActive(481);
				}
			}

			/// <summary>
			/// The CA fields start here and run to id 502; every one of them maps to a
			/// ULBeamCnx_CA_ property on mConnection.
			/// </summary>
			[Property(482, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
			public string ULBeamCnx_CA_Angle
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_Angle;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_Angle != value)
					{
						this.mConnection.ULBeamCnx_CA_Angle = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(482)]
			public bool IsVisibleULBeamCnx_CA_Angle
			{
				get
				{
					return this.mConnection.IsActive(482);
				}
			}

			[Property(483, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
			public string ULBeamCnx_CA_Material
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_Material;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_Material != value)
					{
						this.mConnection.ULBeamCnx_CA_Material = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(483)]
			public bool IsVisibleULBeamCnx_CA_Material
			{
				get
				{
					return this.mConnection.IsActive(483);
				}
			}

			/// <summary>
			/// This is a bool setting, so the guard is a plain bool comparison and the editor gets
			/// no values list for it.
			/// </summary>
			[Property(484, "LABEL_RCL_000001F6", typeof(GBStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
			public bool ULBeamCnx_CA_LongSideOnSupport
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_LongSideOnSupport;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_LongSideOnSupport != value)
					{
						this.mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(484)]
			public bool IsVisibleULBeamCnx_CA_LongSideOnSupport
			{
				get
				{
					return this.mConnection.IsActive(484);
				}
			}

			[Property(485, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Eccentricity
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_Eccentricity;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_Eccentricity != value)
					{
						this.mConnection.ULBeamCnx_CA_Eccentricity = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(485)]
			public bool IsVisibleULBeamCnx_CA_Eccentricity
			{
				get
				{
					return this.mConnection.IsActive(485);
				}
			}

			/// <summary>
			/// The connection stores a ConnectionTypes enum, but the editor sees an int. The getter
			/// and setter convert in each direction, and the list at 306 supplies the choices.
			/// </summary>
			[Property(486, "LABEL_RCL_000001F1", typeof(GBStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
			public int ULBeamCnx_CA_WeldedToSupport
			{
				get
				{
					// Convert.ToInt32 on an enum returns its underlying number, and that number is
					// what the editor matches against the keys in the values list.
					return Convert.ToInt32(this.mConnection.ULBeamCnx_CA_WeldedToSupport);
				}
				set
				{
					// Casting the stored enum to int lets it be compared directly with the
					// incoming int, so choosing the entry that is already selected notifies
					// nothing.
					if ((int)this.mConnection.ULBeamCnx_CA_WeldedToSupport != value)
					{
						// The cast accepts any int and nothing here checks its range. For example,
						// picking the second list entry stores (ConnectionTypes)2.
						this.mConnection.ULBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			/// <summary>
			/// This list is tied to id 486 by the PropertyValues attribute, and its keys are the
			/// ints the setter above receives.
			/// </summary>
			[PropertyValues(486)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList
			{
				get
				{
					// A new array is built on every get. Its keys are 1 and 2, with no 0, so a
					// stored value of 0 would not match any entry.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)
					};
				}
			}

			[PropertyVisible(486)]
			public bool IsVisibleULBeamCnx_CA_WeldedToSupport
			{
				get
				{
					// As with every other field in this zone, the getter adds no visibility logic
					// beyond mConnection.IsActive.
					return this.mConnection.IsActive(486);
				}
			}

			/// <summary>
			/// The gage is a Quantity with a "140 mm" specification. The bolt spacings use "76 mm"
			/// and the edge distances "35 mm".
			/// </summary>
			[Property(487, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("140 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Gage
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_Gage;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_Gage != value)
					{
						this.mConnection.ULBeamCnx_CA_Gage = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(487)]
			public bool IsVisibleULBeamCnx_CA_Gage
			{
				get
				{
					return this.mConnection.IsActive(487);
				}
			}

			/// <summary>
			/// The bolt is held as a free string. It shares its label with the bolt field at id
			/// 500, and only the id and property name tell the two apart.
			/// </summary>
			[Property(488, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
			public string ULBeamCnx_CA_SP_bolts_bolt
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_bolts_bolt;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_bolts_bolt != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(488)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt
			{
				get
				{
					return this.mConnection.IsActive(488);
				}
			}

			/// <summary>
			/// The hole type is exposed as an int and cast to HoleTypes on write; the list at 398
			/// gives the allowed keys.
			/// </summary>
			[Property(489, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 26, Html = "HTSlot", IsLeading = false)]
			public int ULBeamCnx_CA_SP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT);
				}
				set
				{
					if ((int)this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(489)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList
			{
				get
				{
					// The keys are 0 through 3, four entries in all. The same four strings in the
					// same order are used again for id 501.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
						new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
					};
				}
			}

			[PropertyVisible(489)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT
			{
				get
				{
					return this.mConnection.IsActive(489);
				}
			}

			/// <summary>
			/// The slot direction is cast to SlotDirection. Its two-entry list uses keys 0 and 1,
			/// unlike the ConnectionTypes lists, which start at 1.
			/// </summary>
			[Property(490, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 27, Html = "HTSlot", IsLeading = false)]
			public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot);
				}
				set
				{
					if ((int)this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(490)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList
			{
				get
				{
					// Only keys 0 and 1 are offered. Any other int reaching the setter through
					// code would still be cast and stored.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012)
					};
				}
			}

			[PropertyVisible(490)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot
			{
				get
				{
					return this.mConnection.IsActive(490);
				}
			}

			/// <summary>
			/// The row count is passed to mConnection unchecked, so a zero or negative count
			/// reaches the connection as it is; any limits would have to be enforced there.
			/// </summary>
			[Property(491, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
			public int ULBeamCnx_CA_SP_bolts_nrow
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_bolts_nrow;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_bolts_nrow != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(491)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow
			{
				get
				{
					return this.mConnection.IsActive(491);
				}
			}

			/// <summary>
			/// The column count behaves like the row count: the value is stored without bounds and
			/// a notification follows only when it changes.
			/// </summary>
			[Property(492, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
			public int ULBeamCnx_CA_SP_bolts_ncol
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_bolts_ncol;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_bolts_ncol != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(492)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol
			{
				get
				{
					return this.mConnection.IsActive(492);
				}
			}

			/// <summary>
			/// The horizontal and vertical spacings at 493 and 494 share the "76 mm" specification
			/// but have separate labels and connection properties.
			/// </summary>
			[Property(493, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaH
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_bolts_spaH;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_bolts_spaH != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_bolts_spaH = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(493)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH
			{
				get
				{
					return this.mConnection.IsActive(493);
				}
			}

			[Property(494, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("76 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaV
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_bolts_spaV;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_bolts_spaV != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_bolts_spaV = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(494)]
			public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV
			{
				get
				{
					return this.mConnection.IsActive(494);
				}
			}

			/// <summary>
			/// The edge distances at 495 and 496 carry "35 mm"; like every Quantity field here,
			/// they are compared with != before being written.
			/// </summary>
			[Property(495, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("35 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Leh
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_Leh;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_Leh != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_Leh = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(495)]
			public bool IsVisibleULBeamCnx_CA_SP_Leh
			{
				get
				{
					return this.mConnection.IsActive(495);
				}
			}

			[Property(496, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
			[QuantitySpecifications("35 mm")]
			public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Lev
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_Lev;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_Lev != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_Lev = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(496)]
			public bool IsVisibleULBeamCnx_CA_SP_Lev
			{
				get
				{
					return this.mConnection.IsActive(496);
				}
			}

			/// <summary>
			/// This weld field has its own label, 000001F2, rather than the shared 000000B6 used by
			/// the weld fields at 477 and 480.
			/// </summary>
			[Property(497, "LABEL_RCL_000001F2", typeof(GBStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
			public string ULBeamCnx_CA_SP_welds_Weld
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_welds_Weld;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_welds_Weld != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(497)]
			public bool IsVisibleULBeamCnx_CA_SP_welds_Weld
			{
				get
				{
					return this.mConnection.IsActive(497);
				}
			}

			/// <summary>
			/// This reuses label 000001FC from id 478 but is bound to the CA_SP weld size, which is
			/// a different connection property.
			/// </summary>
			[Property(498, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
			public int ULBeamCnx_CA_SP_welds_Weld_D
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_SP_welds_Weld_D;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_SP_welds_Weld_D != value)
					{
						this.mConnection.ULBeamCnx_CA_SP_welds_Weld_D = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(498)]
			public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_D
			{
				get
				{
					return this.mConnection.IsActive(498);
				}
			}

			/// <summary>
			/// This follows the same pattern as the support setting at 486: an int on the editor
			/// side, ConnectionTypes in the connection, and the same two choices.
			/// </summary>
			[Property(499, "LABEL_RCL_000001BD", typeof(GBStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
			public int ULBeamCnx_CA_WeldedToBeam
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBeamCnx_CA_WeldedToBeam);
				}
				set
				{
					if ((int)this.mConnection.ULBeamCnx_CA_WeldedToBeam != value)
					{
						this.mConnection.ULBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(499)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToBeamList
			{
				get
				{
					// The keys and strings are identical to the list at 311, so both weld-or-bolt
					// choices offer the same options with keys 1 and 2.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)
					};
				}
			}

			[PropertyVisible(499)]
			public bool IsVisibleULBeamCnx_CA_WeldedToBeam
			{
				get
				{
					return this.mConnection.IsActive(499);
				}
			}

			/// <summary>
			/// Ids 500 to 502 repeat the SP bolt group from 488 to 490 with the same labels and
			/// lists, but they read and write the separate CA_BP properties.
			/// </summary>
			[Property(500, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 37, Html = "Bolt", IsLeading = false)]
			public string ULBeamCnx_CA_BP_bolts_bolt
			{
				get
				{
					return this.mConnection.ULBeamCnx_CA_BP_bolts_bolt;
				}
				set
				{
					if (this.mConnection.ULBeamCnx_CA_BP_bolts_bolt != value)
					{
						this.mConnection.ULBeamCnx_CA_BP_bolts_bolt = value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyVisible(500)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt
			{
				get
				{
					return this.mConnection.IsActive(500);
				}
			}

			[Property(501, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 38, Html = "HTSlot", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_bolt_HT
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT);
				}
				set
				{
					if ((int)this.mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT != value)
					{
						this.mConnection.ULBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
						base.NotifyPropertiesChanged();
					}
				}
			}

			[PropertyValues(501)]
			public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_BP_bolts_bolt_HTList
			{
				get
				{
					// This list is a copy of the one at 403 with keys 0 to 3. Changing one list
					// does not change the other.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
						new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
						new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
						new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
					};
				}
			}

			[PropertyVisible(501)]
			public bool IsVisibleULBeamCnx_CA_BP_bolts_bolt_HT
			{
				get
				{
					return this.mConnection.IsActive(501);
				}
			}

			/// <summary>
			/// Id 502 has OrderIndex 39, the highest in this zone; it is stored on the connection
			/// as a SlotDirection.
			/// </summary>
			[Property(502, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 39, Html = "HTSlot", IsLeading = false)]
			public int ULBeamCnx_CA_BP_bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(this.mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot);
				}
				set
				{
					// The guard compares the stored enum as an int, so re-selecting the current
					// slot direction writes nothing.
					if ((int)this.mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot != value)
					{
						// The int is cast to SlotDirection without a range check before it reaches
						// the connection.
						this.mConnection.ULBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
						base.NotifyPropertiesChanged();
					}
				}
			}
		}
	}
}
