/*
 * Exposes one zone of the gusset plate connection's inputs to a property editor as view-model
 * properties, each forwarding to the member of mConnection with the same name. Every property is
 * tied to a numeric id shared by its PropertyAttribute, its PropertyVisible flag and, for enum
 * inputs, a PropertyValues dropdown; the flag simply asks mConnection.IsActive with that id. Reads
 * go straight to the connection. Writes compare against the stored value, store the new one and
 * call NotifyPropertiesChanged only when the value differed. Enum-backed inputs travel through the
 * editor as ints and are cast back on write.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using System;

namespace ENConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
		{
			/// <summary>
			/// Id 149 binds this property to the PropertyValues list and PropertyVisible flag that
			/// follow it. OrderIndex runs at the id minus 128 throughout the zone (149 gives 21,
			/// 177 gives 49), so the editor order follows the id order.
			/// </summary>
			[PropertyAttribute(149, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBranch_DC_Bolts_bolt_HT
			{
				// The enum is widened to int so it can be matched against the int keys of the
				// dropdown list; Convert.ToInt32 on a HoleTypes value returns its underlying
				// number.
				get => Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_HT);
				set
				{
					// The incoming int is cast to HoleTypes before the comparison, so re-selecting
					// the current entry returns here and raises no notification.
					if (mConnection.URBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
						return;

					// The cast itself does no range check, so the dropdown list is what limits the
					// choices the editor offers to the four hole types.
					mConnection.URBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
					// Called without a property name and only after the connection holds the new
					// value, so anything read afterwards, including the IsActive flags, sees the
					// updated state.
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// This property is expression-bodied, so a new array is built on every read. Each key
			/// is the HoleTypes value cast to int, which matches what the getter returns, and each
			/// is paired with an ENStrings entry as its displayed text.
			/// </summary>
			[PropertyValues(149)]
			public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_HTList => new[]
			{
				new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
				new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
				new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
				new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043),
			};
			/// <summary>
			/// Visibility is recomputed from the connection on every read rather than cached, so it
			/// follows whatever IsActive reports for id 149 after each change.
			/// </summary>
			[PropertyVisible(149)]
			public bool IsVisibleURBranch_DC_Bolts_bolt_HT => mConnection.IsActive(149);

			/// <summary>
			/// Same forwarding pattern as the hole type input, applied to a SlotDirection value
			/// under its own id 150.
			/// </summary>
			[PropertyAttribute(150, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URBranch_DC_Bolts_bolt_VertSlot
			{
				// The getter converts a SlotDirection to its underlying int in the same way that
				// the hole type getter converts a HoleTypes value.
				get => Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_VertSlot);
				set
				{
					if (mConnection.URBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
						return;

					mConnection.URBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// Horizontal is listed before Vertical. The keys are the enum values cast to int, so
			/// the list order has no effect on which value gets stored.
			/// </summary>
			[PropertyValues(150)]
			public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_VertSlotList => new[]
			{
				new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
				new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067),
			};
			[PropertyVisible(150)]
			public bool IsVisibleURBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(150);

			/// <summary>
			/// Gusset-side counterpart of ids 149 and 150, using ids 151 and 152. It repeats the
			/// same four hole type entries in a separately built list.
			/// </summary>
			[PropertyAttribute(151, "LABEL_SER_00000014", typeof(ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URGusset_DC_Bolts_bolt_HT
			{
				get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
				set
				{
					if (mConnection.URGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
						return;

					mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(151)]
			public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList => new[]
			{
				new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
				new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
				new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
				new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043),
			};
			[PropertyVisible(151)]
			public bool IsVisibleURGusset_DC_Bolts_bolt_HT => mConnection.IsActive(151);

			/// <summary>
			/// Same slot direction handling as id 150, stored on the gusset member of the
			/// connection instead of the branch member.
			/// </summary>
			[PropertyAttribute(152, "LABEL_SER_00000015", typeof(ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int URGusset_DC_Bolts_bolt_VertSlot
			{
				get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
				set
				{
					if (mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
						return;

					mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyValues(152)]
			public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList => new[]
			{
				new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000068),
				new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000067),
			};
			[PropertyVisible(152)]
			public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(152);

			/// <summary>
			/// Plain int pass-through. No bounds are applied in this setter, so any count,
			/// including zero or a negative number, is handed to the connection unchanged.
			/// </summary>
			[PropertyAttribute(153, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 25, Html = "BoltsGroupEN", IsLeading = false)]
			public int URBranch_DC_Bolts_ncol
			{
				// Read directly with no conversion, unlike the enum-backed inputs above.
				get => mConnection.URBranch_DC_Bolts_ncol;
				set
				{
					// If the count is the same as the stored one, the setter returns early, so
					// entering the same number again raises no notification.
					if (mConnection.URBranch_DC_Bolts_ncol == value)
						return;

					mConnection.URBranch_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(153)]
			public bool IsVisibleURBranch_DC_Bolts_ncol => mConnection.IsActive(153);

			[PropertyAttribute(154, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 26, Html = "BoltsGroupEN", IsLeading = false)]
			public int URBranch_DC_Bolts_nrow
			{
				get => mConnection.URBranch_DC_Bolts_nrow;
				set
				{
					if (mConnection.URBranch_DC_Bolts_nrow == value)
						return;

					mConnection.URBranch_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(154)]
			public bool IsVisibleURBranch_DC_Bolts_nrow => mConnection.IsActive(154);

			/// <summary>
			/// Quantity inputs like this one carry a QuantitySpecifications string in millimetres
			/// alongside the id, label and Html key. The getter and setter pass the Quantity object
			/// straight through.
			/// </summary>
			[PropertyAttribute(155, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 27, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity URBranch_DC_Bolts_spaH
			{
				get => mConnection.URBranch_DC_Bolts_spaH;
				set
				{
					// Whether an equal Quantity skips the update depends on how Quantity defines
					// ==. The assignment and notification happen only when that comparison reports
					// a difference.
					if (mConnection.URBranch_DC_Bolts_spaH == value)
						return;

					mConnection.URBranch_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(155)]
			public bool IsVisibleURBranch_DC_Bolts_spaH => mConnection.IsActive(155);

			[PropertyAttribute(156, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 28, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity URBranch_DC_Bolts_spaV
			{
				get => mConnection.URBranch_DC_Bolts_spaV;
				set
				{
					if (mConnection.URBranch_DC_Bolts_spaV == value)
						return;

					mConnection.URBranch_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(156)]
			public bool IsVisibleURBranch_DC_Bolts_spaV => mConnection.IsActive(156);

			/// <summary>
			/// Ids 155 to 158 hold the branch bolt spacings and edge distances. Each one stores its
			/// Quantity separately, and the setters do not relate these values to one another.
			/// </summary>
			[PropertyAttribute(157, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 29, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity URBranch_DC_Leh
			{
				get => mConnection.URBranch_DC_Leh;
				set
				{
					if (mConnection.URBranch_DC_Leh == value)
						return;

					mConnection.URBranch_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(157)]
			public bool IsVisibleURBranch_DC_Leh => mConnection.IsActive(157);

			[PropertyAttribute(158, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 30, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity URBranch_DC_Lev
			{
				get => mConnection.URBranch_DC_Lev;
				set
				{
					if (mConnection.URBranch_DC_Lev == value)
						return;

					mConnection.URBranch_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(158)]
			public bool IsVisibleURBranch_DC_Lev => mConnection.IsActive(158);

			/// <summary>
			/// Ids 159 to 164 share the TieRodBrace Html key, which groups the tie-rod plate
			/// material, thickness and setback with its weld inputs.
			/// </summary>
			[PropertyAttribute(159, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 31, Html = "TieRodBrace", IsLeading = false)]
			public string URBranch_DC_TieRod_PlateMaterial
			{
				get => mConnection.URBranch_DC_TieRod_PlateMaterial;
				set
				{
					// Strings are compared with the string == operator. It is ordinal and
					// case-sensitive and treats two nulls as equal, so a change of letter case
					// alone counts as a new value and triggers a notification.
					if (mConnection.URBranch_DC_TieRod_PlateMaterial == value)
						return;

					mConnection.URBranch_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(159)]
			public bool IsVisibleURBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(159);

			[PropertyAttribute(160, "LABEL_SER_00000016", typeof(ENStrings), OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity URBranch_DC_TieRod_PlateThickness
			{
				get => mConnection.URBranch_DC_TieRod_PlateThickness;
				set
				{
					if (mConnection.URBranch_DC_TieRod_PlateThickness == value)
						return;

					mConnection.URBranch_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(160)]
			public bool IsVisibleURBranch_DC_TieRod_PlateThickness => mConnection.IsActive(160);

			[PropertyAttribute(161, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity URBranch_DC_TieRod_Setback
			{
				get => mConnection.URBranch_DC_TieRod_Setback;
				set
				{
					if (mConnection.URBranch_DC_TieRod_Setback == value)
						return;

					mConnection.URBranch_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(161)]
			public bool IsVisibleURBranch_DC_TieRod_Setback => mConnection.IsActive(161);

			/// <summary>
			/// Like the plate material, the tie-rod weld is held as a free string, so the same
			/// case-sensitive comparison decides whether a write goes through.
			/// </summary>
			[PropertyAttribute(162, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
			public string URBranch_DC_TieRod_Weld
			{
				get => mConnection.URBranch_DC_TieRod_Weld;
				set
				{
					if (mConnection.URBranch_DC_TieRod_Weld == value)
						return;

					mConnection.URBranch_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(162)]
			public bool IsVisibleURBranch_DC_TieRod_Weld => mConnection.IsActive(162);

			[PropertyAttribute(163, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity URBranch_DC_TieRod_WeldSize
			{
				get => mConnection.URBranch_DC_TieRod_WeldSize;
				set
				{
					if (mConnection.URBranch_DC_TieRod_WeldSize == value)
						return;

					mConnection.URBranch_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(163)]
			public bool IsVisibleURBranch_DC_TieRod_WeldSize => mConnection.IsActive(163);

			[PropertyAttribute(164, "LABEL_SER_00000017", typeof(ENStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity URBranch_DC_TieRod_WeldLength
			{
				get => mConnection.URBranch_DC_TieRod_WeldLength;
				set
				{
					if (mConnection.URBranch_DC_TieRod_WeldLength == value)
						return;

					mConnection.URBranch_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(164)]
			public bool IsVisibleURBranch_DC_TieRod_WeldLength => mConnection.IsActive(164);

			/// <summary>
			/// This is the only property in the zone declared without an Html key. Otherwise it
			/// follows the same id, visibility and notify-on-change pattern.
			/// </summary>
			[PropertyAttribute(165, "LABEL_SER_00000018", typeof(ENStrings), OrderIndex = 37, IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity URBranch_FlattenedEndClearance
			{
				get => mConnection.URBranch_FlattenedEndClearance;
				set
				{
					if (mConnection.URBranch_FlattenedEndClearance == value)
						return;

					mConnection.URBranch_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(165)]
			public bool IsVisibleURBranch_FlattenedEndClearance => mConnection.IsActive(165);

			/// <summary>
			/// Ids 166 to 169 share the FilletWeldsEN key: toe length, heel length, weld string and
			/// weld size, each stored on its own connection member.
			/// </summary>
			[PropertyAttribute(166, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 38, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity URBranch_DC_Toe_L
			{
				get => mConnection.URBranch_DC_Toe_L;
				set
				{
					if (mConnection.URBranch_DC_Toe_L == value)
						return;

					mConnection.URBranch_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(166)]
			public bool IsVisibleURBranch_DC_Toe_L => mConnection.IsActive(166);

			[PropertyAttribute(167, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 39, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity URBranch_DC_Heel_L
			{
				get => mConnection.URBranch_DC_Heel_L;
				set
				{
					if (mConnection.URBranch_DC_Heel_L == value)
						return;

					mConnection.URBranch_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(167)]
			public bool IsVisibleURBranch_DC_Heel_L => mConnection.IsActive(167);

			[PropertyAttribute(168, "LABEL_SER_0000001E", typeof(ENStrings), OrderIndex = 40, Html = "FilletWeldsEN", IsLeading = false)]
			public string URBranch_DC_Weld
			{
				get => mConnection.URBranch_DC_Weld;
				set
				{
					if (mConnection.URBranch_DC_Weld == value)
						return;

					mConnection.URBranch_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(168)]
			public bool IsVisibleURBranch_DC_Weld => mConnection.IsActive(168);

			/// <summary>
			/// This property uses the same label key as the tie-rod weld size at id 163, while
			/// binding to a different connection member and id.
			/// </summary>
			[PropertyAttribute(169, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 41, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity URBranch_DC_Weld_Size
			{
				get => mConnection.URBranch_DC_Weld_Size;
				set
				{
					if (mConnection.URBranch_DC_Weld_Size == value)
						return;

					mConnection.URBranch_DC_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(169)]
			public bool IsVisibleURBranch_DC_Weld_Size => mConnection.IsActive(169);

			/// <summary>
			/// Its Html key, GussetDistBetweenWeldAndPlateEnd, is used by no other property in this
			/// zone.
			/// </summary>
			[PropertyAttribute(170, "LABEL_SER_00000019", typeof(ENStrings), OrderIndex = 42, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Quantity URBranch_DC_s
			{
				get => mConnection.URBranch_DC_s;
				set
				{
					if (mConnection.URBranch_DC_s == value)
						return;

					mConnection.URBranch_DC_s = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(170)]
			public bool IsVisibleURBranch_DC_s => mConnection.IsActive(170);

			/// <summary>
			/// Ids 171 to 177 cover the claw angle, its material, the flag at 173 and the claw
			/// bolting. Every one of them except the material uses the ClawAngles or BoltsGroupEN
			/// key.
			/// </summary>
			[PropertyAttribute(171, "LABEL_JOA_0000002B", typeof(ENStrings), OrderIndex = 43, Html = "ClawAngles", IsLeading = false)]
			public string URBranch_Claw_Angle
			{
				get => mConnection.URBranch_Claw_Angle;
				set
				{
					if (mConnection.URBranch_Claw_Angle == value)
						return;

					mConnection.URBranch_Claw_Angle = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(171)]
			public bool IsVisibleURBranch_Claw_Angle => mConnection.IsActive(171);

			/// <summary>
			/// This property uses the same label key as the tie-rod plate material at id 159, but
			/// its Html key is MaterialEN rather than TieRodBrace.
			/// </summary>
			[PropertyAttribute(172, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 44, Html = "MaterialEN", IsLeading = false)]
			public string URBranch_Claw_Material
			{
				get => mConnection.URBranch_Claw_Material;
				set
				{
					if (mConnection.URBranch_Claw_Material == value)
						return;

					mConnection.URBranch_Claw_Material = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(172)]
			public bool IsVisibleURBranch_Claw_Material => mConnection.IsActive(172);

			/// <summary>
			/// The bool passes through without conversion. Setting it to its current value does
			/// nothing because of the equality check.
			/// </summary>
			[PropertyAttribute(173, "LABEL_JOA_0000002C", typeof(ENStrings), OrderIndex = 45, Html = "ClawAngles", IsLeading = false)]
			public bool URBranch_Claw_LSOGus
			{
				get => mConnection.URBranch_Claw_LSOGus;
				set
				{
					if (mConnection.URBranch_Claw_LSOGus == value)
						return;

					mConnection.URBranch_Claw_LSOGus = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(173)]
			public bool IsVisibleURBranch_Claw_LSOGus => mConnection.IsActive(173);

			/// <summary>
			/// The claw bolt is chosen as a string, unlike the enum-backed hole type inputs, so no
			/// PropertyValues list is attached to id 174.
			/// </summary>
			[PropertyAttribute(174, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 46, Html = "BoltsGroupEN", IsLeading = false)]
			public string URBranch_Claw_Bolts_bolt
			{
				get => mConnection.URBranch_Claw_Bolts_bolt;
				set
				{
					if (mConnection.URBranch_Claw_Bolts_bolt == value)
						return;

					mConnection.URBranch_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(174)]
			public bool IsVisibleURBranch_Claw_Bolts_bolt => mConnection.IsActive(174);

			/// <summary>
			/// Only a row count is exposed for the claw bolts, whereas the branch bolt group
			/// exposes both a column count and a row count at ids 153 and 154.
			/// </summary>
			[PropertyAttribute(175, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 47, Html = "BoltsGroupEN", IsLeading = false)]
			public int URBranch_Claw_Bolts_nrow
			{
				get => mConnection.URBranch_Claw_Bolts_nrow;
				set
				{
					if (mConnection.URBranch_Claw_Bolts_nrow == value)
						return;

					mConnection.URBranch_Claw_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(175)]
			public bool IsVisibleURBranch_Claw_Bolts_nrow => mConnection.IsActive(175);

			/// <summary>
			/// The gage and the vertical spacing that follows are the claw bolt dimensions. Both
			/// are Quantity pass-throughs with millimetre specifications.
			/// </summary>
			[PropertyAttribute(176, "LABEL_JOA_0000002E", typeof(ENStrings), OrderIndex = 48, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Quantity URBranch_Claw_Gage
			{
				get => mConnection.URBranch_Claw_Gage;
				set
				{
					if (mConnection.URBranch_Claw_Gage == value)
						return;

					mConnection.URBranch_Claw_Gage = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible(176)]
			public bool IsVisibleURBranch_Claw_Gage => mConnection.IsActive(176);

			[PropertyAttribute(177, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 49, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity URBranch_Claw_Bolts_spaV
			{
				get => mConnection.URBranch_Claw_Bolts_spaV;
				set
				{
					if (mConnection.URBranch_Claw_Bolts_spaV == value)
						return;

					mConnection.URBranch_Claw_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			/// <summary>
			/// This is the zone's last visibility flag. Like the others, it reads
			/// mConnection.IsActive live, using the same id as its property's attribute.
			/// </summary>
			[PropertyVisible(177)]
			public bool IsVisibleURBranch_Claw_Bolts_spaV => mConnection.IsActive(177);
		}
	}
}
