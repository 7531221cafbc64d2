/*
 * Exposes a block of connection inputs to a property editor. The inputs are hole types, slot
 * directions and plate component type as int keys, bolt counts, length quantities, text entries
 * and one flag. Every getter reads straight from the shared mConnection object, and every setter
 * writes straight back, so the view model holds no copy of its own. Each value carries a numeric
 * id in its PropertyAttribute, and the same id links its optional PropertyValues list and its
 * PropertyVisible flag, which asks mConnection.IsActive. Each setter returns early on an unchanged
 * value; otherwise it writes first and then calls NotifyPropertiesChanged.
 */
using System;
using System.CodeDom;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.ControlsBuilder;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM :IConnectionViewModel
    {
		private partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
		{
			#region Connection Properties

			#region ULBrace_DC.Bolts.bolt.HT

			/// <summary>
			/// Ids in this block run from 457 to 484 and OrderIndex from 26 to 53, both rising by
			/// one per property. A new entry therefore needs a free value in both series, and its
			/// id must be repeated in the PropertyValues and PropertyVisible attributes that go
			/// with it.
			/// </summary>
			[PropertyAttribute(457, "LABEL_SER_00000023",typeof(NZSStrings), OrderIndex = 26, Html = "HoleSlotAllCodes",IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_HT
			{
				// Convert.ToInt32 on the HoleTypes value yields its underlying number, so a stored
				// (HoleTypes)2 comes out as key 2, which is one of the keys in
				// ULBrace_DC_Bolts_bolt_HTList.
				get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_HT); }
				set
				{
					// The incoming key is cast to HoleTypes before comparing. Writing key 1 while
					// (HoleTypes)1 is already stored therefore returns here with no write and no
					// notification.
					if (mConnection.ULBrace_DC_Bolts_bolt_HT == (HoleTypes)value) return;
					// An int-to-enum cast does no range check, so whatever int arrives is stored
					// as a HoleTypes value unchanged.
					mConnection.ULBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
					// Raised only after the write, so anything that reads back through these
					// getters in response sees the new value.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Paired with the int property through id 457. Keys 0 to 3 are the same numbers the
			/// getter and setter convert to and from.
			/// </summary>
			[PropertyValues(457)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_HTList
			{
				get
				{
					// A new array is built on every read, so callers never share or modify one
					// list instance.
					return new[]
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
						new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
						new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
					};
				}
			}

			[PropertyVisible(457)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_HT
			{
				// Visibility is not decided in this class. It is whatever mConnection.IsActive
				// reports for this property's own id, 457.
				get { return mConnection.IsActive(457); }
			}

			#endregion

			#region ULBrace_DC.Bolts.bolt.VertSlot

			[PropertyAttribute(458, "LABEL_SER_00000024",typeof(NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes",IsLeading = false)]
			public int ULBrace_DC_Bolts_bolt_VertSlot
			{
				// Same int-to-enum bridge as the hole type, but over SlotDirection.
				get { return Convert.ToInt32(mConnection.ULBrace_DC_Bolts_bolt_VertSlot); }
				set
				{
					// Comparing as SlotDirection means re-sending the stored key, say 0 when
					// (SlotDirection)0 is held, skips the write and the notification.
					if (mConnection.ULBrace_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return;
					mConnection.ULBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(458)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// Only keys 0 and 1 are offered. ULGusset_DC_Bolts_bolt_VertSlotList offers
					// the same two entries.
					return new[]
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)
					};
				}
			}

			[PropertyVisible(458)]
			public bool IsVisibleULBrace_DC_Bolts_bolt_VertSlot
			{
				// Tied to id 458. The connection, not this class, decides when the slot direction
				// row is active.
				get { return mConnection.IsActive(458); }
			}

			#endregion

			#region ULGusset_DC.Bolts.bolt.HT

			/// <summary>
			/// Same shape as the ULBrace hole type, but with id 459 and a different label key. It
			/// reads and writes separate mConnection members, so the two bolt groups are set
			/// independently.
			/// </summary>
			[PropertyAttribute(459, "LABEL_JOA_00000008",typeof(NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes",IsLeading = false)]
			public int ULGusset_DC_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_HT); }
				set
				{
					// Compares on the int side rather than casting value to HoleTypes. Both forms
					// compare the same underlying number, so key 3 against a stored (HoleTypes)3
					// returns early either way.
					if ((int)mConnection.ULGusset_DC_Bolts_bolt_HT == value) return;
					mConnection.ULGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(459)]
			public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_HTList
			{
				get
				{
					// Same four keys and labels as ULBrace_DC_Bolts_bolt_HTList, so both groups
					// offer the same hole type choices.
					return new[]
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
						new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
						new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
					};
				}
			}

			[PropertyVisible(459)]
			public bool IsVisibleULGusset_DC_Bolts_bolt_HT
			{
				get { return mConnection.IsActive(459); }
			}

			#endregion

			#region ULGusset_DC.Bolts.bolt.VertSlot

			[PropertyAttribute(460, "LABEL_JOA_00000009",typeof(NZSStrings), OrderIndex = 29, Html = "HoleSlotAllCodes",IsLeading = false)]
			public int ULGusset_DC_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
				set
				{
					// As in the hole type setter above, the stored SlotDirection is cast to int
					// for the comparison. The cast back to SlotDirection happens only on an actual
					// change.
					if ((int)mConnection.ULGusset_DC_Bolts_bolt_VertSlot == value) return;
					mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(460)]
			public DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					return new[]
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000060),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000005F)
					};
				}
			}

			[PropertyVisible(460)]
			public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
			{
				// Visible only while mConnection reports id 460 as active.
				get { return mConnection.IsActive(460); }
			}

			#endregion

			#region ULBrace_DC.Bolts.ncol

			/// <summary>
			/// No PropertyValues attribute accompanies this int, unlike the enum-backed ints, so no
			/// fixed key list is supplied for it.
			/// </summary>
			[PropertyAttribute(461, "LABEL_SER_00000055",typeof(NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS",IsLeading = false)]
			public int ULBrace_DC_Bolts_ncol
			{
				get { return mConnection.ULBrace_DC_Bolts_ncol; }
				set
				{
					// No bounds are applied here. Zero or a negative count is passed to
					// mConnection as given.
					if (mConnection.ULBrace_DC_Bolts_ncol == value) return;
					mConnection.ULBrace_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(461)]
			public bool IsVisibleULBrace_DC_Bolts_ncol
			{
				get { return mConnection.IsActive(461); }
			}

			#endregion

			#region ULBrace_DC.Bolts.nrow

			/// <summary>
			/// Row count partner of ULBrace_DC_Bolts_ncol, with the next id (462) and OrderIndex
			/// (31), and the same BoltsGroupAS Html value.
			/// </summary>
			[PropertyAttribute(462, "LABEL_SER_00000056",typeof(NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS",IsLeading=false)]
			public int ULBrace_DC_Bolts_nrow
			{
				get { return mConnection.ULBrace_DC_Bolts_nrow; }
				set
				{
					// The same early return applies: re-entering the current count writes nothing
					// and raises no notification.
					if (mConnection.ULBrace_DC_Bolts_nrow == value) return;
					mConnection.ULBrace_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(462)]
			public bool IsVisibleULBrace_DC_Bolts_nrow
			{
				get { return mConnection.IsActive(462); }
			}

			#endregion

			#region ULBrace_DC.Bolts.spaH

			/// <summary>
			/// Each Quantity property carries a QuantitySpecifications attribute with a fixed text,
			/// here "70 mm". ULBrace_DC_Bolts_spaV carries the same text.
			/// </summary>
			[PropertyAttribute(463, "LABEL_CAR_000000F7",typeof(NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS",IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity ULBrace_DC_Bolts_spaH
			{
				get { return mConnection.ULBrace_DC_Bolts_spaH; }
				set
				{
					// Equality goes through the == operator of Quantity, so what counts as
					// unchanged is decided by that type.
					if (mConnection.ULBrace_DC_Bolts_spaH == value) return;
					mConnection.ULBrace_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(463)]
			public bool IsVisibleULBrace_DC_Bolts_spaH
			{
				get { return mConnection.IsActive(463); }
			}

			#endregion

			#region ULBrace_DC.Bolts.spaV

			/// <summary>
			/// Vertical counterpart of ULBrace_DC_Bolts_spaH, id 464. It is stored in its own
			/// mConnection member, so the two spacings can differ.
			/// </summary>
			[PropertyAttribute(464, "LABEL_SER_00000057",typeof(NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS",IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity ULBrace_DC_Bolts_spaV
			{
				get { return mConnection.ULBrace_DC_Bolts_spaV; }
				set
				{
					if (mConnection.ULBrace_DC_Bolts_spaV == value) return;
					mConnection.ULBrace_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(464)]
			public bool IsVisibleULBrace_DC_Bolts_spaV
			{
				get { return mConnection.IsActive(464); }
			}

			#endregion

			#region ULBrace_DC.Leh

			/// <summary>
			/// Shares the BoltsGroupAS Html value with the bolt counts and spacings, and carries
			/// "40 mm" like ULBrace_DC_Lev.
			/// </summary>
			[PropertyAttribute(465, "LABEL_SER_00000058",typeof(NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS",IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity ULBrace_DC_Leh
			{
				get { return mConnection.ULBrace_DC_Leh; }
				set
				{
					if (mConnection.ULBrace_DC_Leh == value) return;
					mConnection.ULBrace_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(465)]
			public bool IsVisibleULBrace_DC_Leh
			{
				get { return mConnection.IsActive(465); }
			}

			#endregion

			#region ULBrace_DC.Lev

			[PropertyAttribute(466, "LABEL_SER_00000059",typeof(NZSStrings), OrderIndex = 35, Html = "BoltsGroupAS",IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity ULBrace_DC_Lev
			{
				get { return mConnection.ULBrace_DC_Lev; }
				set
				{
					// Like every setter here, the write goes straight into mConnection with no
					// checking at this level.
					if (mConnection.ULBrace_DC_Lev == value) return;
					mConnection.ULBrace_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(466)]
			public bool IsVisibleULBrace_DC_Lev
			{
				get { return mConnection.IsActive(466); }
			}

			#endregion

			#region ULBrace_DC_TieRod_PlateMaterial

			/// <summary>
			/// Material is a free string, not a key into a list, since id 467 has no PropertyValues
			/// attribute. Its label key LABEL_CAR_0000001A is also used by ULBrace_Claw_Material.
			/// </summary>
			[PropertyAttribute(467, "LABEL_CAR_0000001A",typeof(NZSStrings), OrderIndex = 36, Html = "MaterialAS-NZS",IsLeading = false)]
			public string ULBrace_DC_TieRod_PlateMaterial
			{
				get
				{
					return mConnection.ULBrace_DC_TieRod_PlateMaterial;
				}
				set
				{
					// String == compares contents with case sensitivity, so a value that differs
					// only in letter case counts as a change and is written.
					if (mConnection.ULBrace_DC_TieRod_PlateMaterial == value) return;
					mConnection.ULBrace_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(467)]
			public bool IsVisibleULBrace_DC_TieRod_PlateMaterial
			{
				get { return mConnection.IsActive(467); }
			}

			#endregion

			#region ULBrace_DC_TieRod_PlateThickness

			/// <summary>
			/// The only property in this block whose Html value is TieRodBrace.
			/// </summary>
			[PropertyAttribute(468, "LABEL_JOA_0000000A",typeof(NZSStrings), OrderIndex = 37, Html = "TieRodBrace",IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity ULBrace_DC_TieRod_PlateThickness
			{
				get { return mConnection.ULBrace_DC_TieRod_PlateThickness; }
				set
				{
					if (mConnection.ULBrace_DC_TieRod_PlateThickness == value) return;
					mConnection.ULBrace_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(468)]
			public bool IsVisibleULBrace_DC_TieRod_PlateThickness
			{
				get { return mConnection.IsActive(468); }
			}

			#endregion

			#region ULBrace_DC_TieRod_PlateComponentType

			[PropertyAttribute(469, "LABEL_CAR_000000A7",typeof(NZSStrings), OrderIndex = 38, Html = "PlateComponentType",IsLeading = false)]
			public int ULBrace_DC_TieRod_PlateComponentType
			{
				// Convert.ToInt32 turns the stored PlateComponentType into key 0 or 1, matching
				// the two entries in ULBrace_DC_TieRod_PlateComponentTypeList.
				get { return Convert.ToInt32(mConnection.ULBrace_DC_TieRod_PlateComponentType); }
				set
				{
					// The key is cast to PlateComponentType for both the comparison and the write.
					// As with the other enum casts here, no range check is made.
					if (mConnection.ULBrace_DC_TieRod_PlateComponentType == (PlateComponentType)value) return;
					mConnection.ULBrace_DC_TieRod_PlateComponentType = (PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(469)]
			public DisplayedKeyValuePair<int>[] ULBrace_DC_TieRod_PlateComponentTypeList
			{
				get
				{
					// Keys 0 and 1 are the PlateComponentType numbers offered for id 469, rebuilt
					// on every read.
					return new[]
					{
						new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
						new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
					};
				}
			}

			[PropertyVisible(469)]
			public bool IsVisibleULBrace_DC_TieRod_PlateComponentType
			{
				get { return mConnection.IsActive(469); }
			}

			#endregion

			#region ULBrace_DC_TieRod_Setback

			/// <summary>
			/// The Html value BraceSetback is used only here. The length is stored in mConnection
			/// as given.
			/// </summary>
			[PropertyAttribute(470, "LABEL_JOA_0000000B",typeof(NZSStrings), OrderIndex = 39, Html = "BraceSetback",IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity ULBrace_DC_TieRod_Setback
			{
				get { return mConnection.ULBrace_DC_TieRod_Setback; }
				set
				{
					if (mConnection.ULBrace_DC_TieRod_Setback == value) return;
					mConnection.ULBrace_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(470)]
			public bool IsVisibleULBrace_DC_TieRod_Setback
			{
				get { return mConnection.IsActive(470); }
			}

			#endregion

			#region ULBrace_DC_TieRod_Weld

			/// <summary>
			/// Text entry for the id 471 weld. It uses the FilletWeldsAS Html value, as do the weld
			/// size, length, clearance and the toe and heel lengths that follow.
			/// </summary>
			[PropertyAttribute(471, "LABEL_CAR_00000076",typeof(NZSStrings), OrderIndex = 40, Html = "FilletWeldsAS",IsLeading = false)]
			public string ULBrace_DC_TieRod_Weld
			{
				get
				{
					return mConnection.ULBrace_DC_TieRod_Weld;
				}
				set
				{
					if (mConnection.ULBrace_DC_TieRod_Weld == value) return;
					mConnection.ULBrace_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(471)]
			public bool IsVisibleULBrace_DC_TieRod_Weld
			{
				get { return mConnection.IsActive(471); }
			}

			#endregion

			#region ULBrace_DC_TieRod_WeldSize

			/// <summary>
			/// Uses the same label key, LABEL_CAR_00000077, as ULBrace_DC_Weld_Size (id 479). The
			/// two rows are told apart by id and OrderIndex.
			/// </summary>
			[PropertyAttribute(472, "LABEL_CAR_00000077",typeof(NZSStrings), OrderIndex = 41, Html = "FilletWeldsAS",IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity ULBrace_DC_TieRod_WeldSize
			{
				get { return mConnection.ULBrace_DC_TieRod_WeldSize; }
				set
				{
					if (mConnection.ULBrace_DC_TieRod_WeldSize == value) return;
					mConnection.ULBrace_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(472)]
			public bool IsVisibleULBrace_DC_TieRod_WeldSize
			{
				get { return mConnection.IsActive(472); }
			}

			#endregion

			#region ULBrace_DC_TieRod_WeldLength

			[PropertyAttribute(473, "LABEL_JOA_0000000C",typeof(NZSStrings), OrderIndex = 42, Html = "FilletWeldsAS",IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity ULBrace_DC_TieRod_WeldLength
			{
				get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
				set
				{
					if (mConnection.ULBrace_DC_TieRod_WeldLength == value) return;
					mConnection.ULBrace_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(473)]
			public bool IsVisibleULBrace_DC_TieRod_WeldLength
			{
				get { return mConnection.IsActive(473); }
			}

			#endregion

			#region ULBrace_DC_TieRod_WeldClearance

			/// <summary>
			/// Shares the FilletWeldsAS Html value with the weld entries. Its getter and setter
			/// follow the same read-through and compare-then-write steps.
			/// </summary>
			[PropertyAttribute(474, "LABEL_SER_00000052",typeof(NZSStrings), OrderIndex = 43, Html = "FilletWeldsAS",IsLeading = false)]
			[QuantitySpecifications("5 mm")]
			public Quantity ULBrace_DC_TieRod_WeldClearance
			{
				get
				{
					return mConnection.ULBrace_DC_TieRod_WeldClearance;
				}
				set
				{
					if (mConnection.ULBrace_DC_TieRod_WeldClearance == value) return;
					mConnection.ULBrace_DC_TieRod_WeldClearance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(474)]
			public bool IsVisibleULBrace_DC_TieRod_WeldClearance
			{
				get { return mConnection.IsActive(474); }
			}

			#endregion

			#region ULBrace_FlattenedEndClearance

			/// <summary>
			/// The only PropertyAttribute in this block that sets no Html value.
			/// </summary>
			[PropertyAttribute(475, "LABEL_JOA_0000000D",typeof(NZSStrings), OrderIndex = 44, IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity ULBrace_FlattenedEndClearance
			{
				get { return mConnection.ULBrace_FlattenedEndClearance; }
				set
				{
					if (mConnection.ULBrace_FlattenedEndClearance == value) return;
					mConnection.ULBrace_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(475)]
			public bool IsVisibleULBrace_FlattenedEndClearance
			{
				get { return mConnection.IsActive(475); }
			}

			#endregion

			#region ULBrace_DC_Toe_L

			/// <summary>
			/// Paired with ULBrace_DC_Heel_L. Both carry "200 mm" and the FilletWeldsAS Html value
			/// but are stored separately in mConnection.
			/// </summary>
			[PropertyAttribute(476, "LABEL_SER_0000005A",typeof(NZSStrings), OrderIndex = 45, Html = "FilletWeldsAS",IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity ULBrace_DC_Toe_L
			{
				get { return mConnection.ULBrace_DC_Toe_L; }
				set
				{
					if (mConnection.ULBrace_DC_Toe_L == value) return;
					mConnection.ULBrace_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(476)]
			public bool IsVisibleULBrace_DC_Toe_L
			{
				get { return mConnection.IsActive(476); }
			}

			#endregion

			#region ULBrace_DC_Heel_L

			[PropertyAttribute(477, "LABEL_SER_0000005B",typeof(NZSStrings), OrderIndex = 46, Html = "FilletWeldsAS",IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity ULBrace_DC_Heel_L
			{
				get { return mConnection.ULBrace_DC_Heel_L; }
				set
				{
					// Writing the heel length leaves the toe length untouched. Each setter changes
					// exactly one mConnection member.
					if (mConnection.ULBrace_DC_Heel_L == value) return;
					mConnection.ULBrace_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(477)]
			public bool IsVisibleULBrace_DC_Heel_L
			{
				get { return mConnection.IsActive(477); }
			}

			#endregion

			#region ULBrace_DC_Weld

			/// <summary>
			/// A second weld text entry, id 478, separate from ULBrace_DC_TieRod_Weld. Its size is
			/// ULBrace_DC_Weld_Size below.
			/// </summary>
			[PropertyAttribute(478, "LABEL_SER_0000005C",typeof(NZSStrings), OrderIndex = 47, Html = "FilletWeldsAS",IsLeading = false)]
			public string ULBrace_DC_Weld
			{
				get
				{
					return mConnection.ULBrace_DC_Weld;
				}
				set
				{
					if (mConnection.ULBrace_DC_Weld == value) return;
					mConnection.ULBrace_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(478)]
			public bool IsVisibleULBrace_DC_Weld
			{
				get { return mConnection.IsActive(478); }
			}

			#endregion

			#region ULBrace_DC_Weld_Size

			/// <summary>
			/// The label key repeats the one on ULBrace_DC_TieRod_WeldSize, with a distinct id,
			/// 479, and OrderIndex, 48.
			/// </summary>
			[PropertyAttribute(479, "LABEL_CAR_00000077",typeof(NZSStrings), OrderIndex = 48, Html = "FilletWeldsAS",IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity ULBrace_DC_Weld_Size
			{
				get { return mConnection.ULBrace_DC_Weld_Size; }
				set
				{
					if (mConnection.ULBrace_DC_Weld_Size == value) return;
					mConnection.ULBrace_DC_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(479)]
			public bool IsVisibleULBrace_DC_Weld_Size
			{
				get { return mConnection.IsActive(479); }
			}

			#endregion

			#region ULBrace_DC_s

			/// <summary>
			/// The only property with the Html value GussetDistBetweenWeldAndPlateEnd. It carries
			/// "25 mm".
			/// </summary>
			[PropertyAttribute(480, "LABEL_SER_0000005D",typeof(NZSStrings), OrderIndex = 49, Html = "GussetDistBetweenWeldAndPlateEnd",IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Quantity ULBrace_DC_s
			{
				get { return mConnection.ULBrace_DC_s; }
				set
				{
					if (mConnection.ULBrace_DC_s == value) return;
					mConnection.ULBrace_DC_s = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(480)]
			public bool IsVisibleULBrace_DC_s
			{
				get { return mConnection.IsActive(480); }
			}

			#endregion

			#region ULBrace_Claw_Angle

			/// <summary>
			/// Free text, like the material and bolt entries. It shares the GussetAngles Html value
			/// with ULBrace_Claw_LSOGus.
			/// </summary>
			[PropertyAttribute(481, "LABEL_CAR_00000019",typeof(NZSStrings), OrderIndex = 50, Html = "GussetAngles",IsLeading = false)]
			public string ULBrace_Claw_Angle
			{
				get
				{
					return mConnection.ULBrace_Claw_Angle;
				}
				set
				{
					if (mConnection.ULBrace_Claw_Angle == value) return;
					mConnection.ULBrace_Claw_Angle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(481)]
			public bool IsVisibleULBrace_Claw_Angle
			{
				get { return mConnection.IsActive(481); }
			}
			#endregion

			#region ULBrace_Claw_Material

			/// <summary>
			/// Same label key as ULBrace_DC_TieRod_PlateMaterial, but a separate mConnection member
			/// and id, 482.
			/// </summary>
			[PropertyAttribute(482, "LABEL_CAR_0000001A",typeof(NZSStrings), OrderIndex = 51, Html = "MaterialAS-NZS",IsLeading = false)]
			public string ULBrace_Claw_Material
			{
				get
				{
					return mConnection.ULBrace_Claw_Material;
				}
				set
				{
					if (mConnection.ULBrace_Claw_Material == value) return;
					mConnection.ULBrace_Claw_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(482)]
			public bool IsVisibleULBrace_Claw_Material
			{
				get { return mConnection.IsActive(482); }
			}
			#endregion

			#region ULBrace_Claw_LSOGus

			/// <summary>
			/// The one bool property in this block. It passes true or false straight through.
			/// </summary>
			[PropertyAttribute(483, "LABEL_JOA_0000000E",typeof(NZSStrings), OrderIndex = 52, Html = "GussetAngles",IsLeading = false)]
			public bool ULBrace_Claw_LSOGus
			{
				get
				{
					return mConnection.ULBrace_Claw_LSOGus;
				}
				set
				{
					// Even for a bool, the early return keeps a repeated write of the same value
					// from raising a notification.
					if (mConnection.ULBrace_Claw_LSOGus == value) return;
					mConnection.ULBrace_Claw_LSOGus = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(483)]
			public bool IsVisibleULBrace_Claw_LSOGus
			{
				get { return mConnection.IsActive(483); }
			}
			#endregion

			#region ULBrace_Claw_Bolts_bolt

			/// <summary>
			/// The last entry, at id 484 and OrderIndex 53. It is a free string that shares the
			/// BoltsGroupAS Html value with the ULBrace_DC bolt layout.
			/// </summary>
			[PropertyAttribute(484, "LABEL_CAR_00000021",typeof(NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS",IsLeading = false)]
			public string ULBrace_Claw_Bolts_bolt
			{
				get
				{
					return mConnection.ULBrace_Claw_Bolts_bolt;
				}
				set
				{
					if (mConnection.ULBrace_Claw_Bolts_bolt == value) return;
					mConnection.ULBrace_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(484)]
			public bool IsVisibleULBrace_Claw_Bolts_bolt
			{
				// As with every PropertyVisible getter here, the answer comes only from
				// mConnection.IsActive for the matching id.
				get { return mConnection.IsActive(484); }
			}

			#endregion
			#endregion
		}
	}
}
