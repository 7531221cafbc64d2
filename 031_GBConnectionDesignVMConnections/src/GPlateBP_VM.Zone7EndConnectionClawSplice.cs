/*
 * Presents the URBrace end connection, claw and splice settings of a GPlateBP connection to an
 * attribute-driven property editor. Each setting has a value property that carries a
 * GPlateBPControl id, and a matching IsVisible property with the same id that asks
 * mConnection.IsActive. Enum-backed settings also have a list of int codes and labels under that
 * id. Getters read mConnection directly. Setters skip equal values, write to mConnection and then
 * call NotifyPropertiesChanged, so any flag or list read afterward reflects the new model state.
 */
namespace GBConnectionDesignVM.Connections
{
	using System;

	using Bentley.Structural.Units;
	using General.Core;
	using General.DesktopControls.PropertyEditor;
	using GBConnectionDesign.Connections;
	using GBConnectionDesign.LanguageStrings;
	using ConnectionDesignFramework.Framework;
	using ConnectionDesignFrameworkVM;
	using SteelFrameConnectionElements;

	#region GPlateBP_VM

	public partial class GPlateBP_VM : IConnectionViewModel
	{
		#region Zone7

		private partial class GPlateBP_VM_Zone7: RegionZoneViewModel
		{
			/// <summary>
			/// The attributes tie each control id to a label key and an OrderIndex. OrderIndex runs
			/// from 13 to 43 across this zone, one step per entry, so a new entry placed in the
			/// middle needs the following indexes moved up to keep the sequence free of repeats.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_Toe_L,
				"LABEL_RCL_000001A4", typeof(GBStrings),
				OrderIndex = 13,
				Html = "FilletWeld",
				IsLeading = false
			)]
			[QuantitySpecifications("10.0 in")]
			public Quantity URBrace_DC_Toe_L
			{
				// Each property in this zone reads and writes straight through to mConnection and
				// keeps no copy, so the model is the only store of the value.
				get { return mConnection.URBrace_DC_Toe_L; }
				set
				{
					// Equal values return early, so setting the same value does not raise change
					// notices and does not trigger another design refresh.
					if (mConnection.URBrace_DC_Toe_L == value) return;
					mConnection.URBrace_DC_Toe_L = value;
					// NotifyPropertiesChanged is raised after the write, so listeners read the new
					// model value. The visibility flags below also depend on the model, so they
					// can change as a result.
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_Toe_L)]
			public bool IsVisibleURBrace_DC_Toe_L
			{
				// The entry is shown only while the model reports this control id as active. The
				// id must match the one on PropertyAttribute, or the entry's visibility will
				// follow some other control.
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_Toe_L); }
			}

			/// <summary>
			/// The heel length follows the toe length pattern: the same Html group and spec, with
			/// an OrderIndex one higher than the toe entry.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_Heel_L,
				"LABEL_RCL_000001A5", typeof(GBStrings),
				OrderIndex = 14,
				Html = "FilletWeld",
				IsLeading = false
			)]
			[QuantitySpecifications("10.0 in")]
			public Quantity URBrace_DC_Heel_L
			{
				// Like every getter here, this reads mConnection on each call. A change that other
				// code makes to the model therefore shows the next time the editor reads the
				// property.
				get { return mConnection.URBrace_DC_Heel_L; }
				set
				{
					if (mConnection.URBrace_DC_Heel_L == value) return;
					mConnection.URBrace_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Each IsVisible property calls IsActive on every read and keeps no cached flag. It
			/// can only lag the model if the editor does not read it again after a change notice.
			/// </summary>
			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_Heel_L)]
			public bool IsVisibleURBrace_DC_Heel_L
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_Heel_L); }
			}

			/// <summary>
			/// The weld is a plain string, and the view model does not check it against any list of
			/// weld names. Whatever text the editor sends is written if it differs from the stored
			/// text.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_Weld,
				"LABEL_RCL_000001A6", typeof(GBStrings),
				OrderIndex = 15,
				Html = "FilletWeld",
				IsLeading = false
			)]
			public string URBrace_DC_Weld
			{
				get { return mConnection.URBrace_DC_Weld; }
				set
				{
					// String values are compared with ==, which is an ordinal, case-sensitive
					// check, so a change in case alone counts as a new value.
					if (mConnection.URBrace_DC_Weld == value) return;
					mConnection.URBrace_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_Weld)]
			public bool IsVisibleURBrace_DC_Weld
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_Weld); }
			}

			/// <summary>
			/// Label key LABEL_RCL_000001A7 is also used by the end weld size below, so both
			/// entries carry the same caption, and editing that string changes both.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_Weld_D,
				"LABEL_RCL_000001A7", typeof(GBStrings),
				OrderIndex = 16,
				Html = "FilletWeld",
				IsLeading = false
			)]
			public int URBrace_DC_Weld_D
			{
				get { return mConnection.URBrace_DC_Weld_D; }
				set
				{
					if (mConnection.URBrace_DC_Weld_D == value) return;
					// The value is stored as it comes, including zero or a negative number. No
					// range is enforced in this class, so any limits have to come from mConnection
					// or the editor.
					mConnection.URBrace_DC_Weld_D = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_Weld_D)]
			public bool IsVisibleURBrace_DC_Weld_D
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_Weld_D); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_s,
				"LABEL_RCL_000001A8", typeof(GBStrings),
				OrderIndex = 17,
				Html = "FilletWeld",
				IsLeading = false
			)]
			[QuantitySpecifications("1.0 in")]
			public Quantity URBrace_DC_s
			{
				get { return mConnection.URBrace_DC_s; }
				set
				{
					if (mConnection.URBrace_DC_s == value) return;
					mConnection.URBrace_DC_s = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_s)]
			public bool IsVisibleURBrace_DC_s
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_s); }
			}

			/// <summary>
			/// Worked case: with TeeSlotted stored, picking the Bolted row sends
			/// (int)HollowSectionEndConnectionType.Bolted. The setter sees a different code, casts
			/// it back, writes it and notifies. Picking TeeSlotted again would stop at the early
			/// return.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndConnectionType,
				"LABEL_RCL_000001A9", typeof(GBStrings),
				OrderIndex = 18,
				Html = "TeeSlottedEN",
				IsLeading = false
			)]
			public int URBrace_DC_EndConnectionType
			{
				// The getter widens the stored enum with Convert.ToInt32 so the editor binds an
				// int; the setter casts back. The int codes in the list below must match the enum
				// values, or the selected entry will not show.
				get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
				set
				{
					// The comparison is on the int code, so re-selecting the current entry skips
					// the write and the refresh.
					if ((int)mConnection.URBrace_DC_EndConnectionType == value) return;
					// The cast does not check that the value is a defined member of
					// HollowSectionEndConnectionType; the editor is meant to pass only codes from
					// the list below.
					mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// This list shares its control id with URBrace_DC_EndConnectionType and its visibility
			/// property. Keep the three ids equal when copying this pattern, or the list will
			/// attach to a different entry.
			/// </summary>
			[PropertyValuesAttribute((int)GPlateBPControl.URBrace_DC_EndConnectionType)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
			{
				get
				{
					// A new array is built on every read, so callers must not expect the same
					// instance twice. Only these two entries are offered; any other stored value
					// has no matching entry to display.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TeeSlotted, GBStrings.DROPDOWN_RCL_00000080),
						new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Bolted, GBStrings.DROPDOWN_RCL_00000081),
					};
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndConnectionType)]
			public bool IsVisibleURBrace_DC_EndConnectionType
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndConnectionType); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndTeeConnectorType,
				"LABEL_RCL_000001AA", typeof(GBStrings),
				OrderIndex = 19,
				Html = "TeeSlottedEN",
				IsLeading = false
			)]
			public int URBrace_DC_EndTeeConnectorType
			{
				// Same int bridge as the end connection type: the editor sees the int code, and
				// the model keeps EndTeeConnectorType.
				get { return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
				set
				{
					// Convert.ToInt32 in the getter and the (int) cast here give the same number
					// for any enum value within int range. The code compared here is therefore the
					// one the editor was shown.
					if ((int)mConnection.URBrace_DC_EndTeeConnectorType == value) return;
					mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The labels come from the DROPDOWN_RCL_00000082 and DROPDOWN_RCL_00000083 keys, which
			/// are separate from the keys used by the end connection type list. Changing a caption
			/// in one list leaves the other list unchanged.
			/// </summary>
			[PropertyValuesAttribute((int)GPlateBPControl.URBrace_DC_EndTeeConnectorType)]
			public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
			{
				get
				{
					// Offers only Round and Square. The label keys are looked up through GBStrings
					// on each read, so the text follows the current language.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Section, GBStrings.DROPDOWN_RCL_00000082),
						new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Plate, GBStrings.DROPDOWN_RCL_00000083),
					};
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndTeeConnectorType)]
			public bool IsVisibleURBrace_DC_EndTeeConnectorType
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndTeeConnectorType); }
			}

			/// <summary>
			/// LABEL_RCL_0000001F is shared by all four material entries in this zone: the end tee
			/// connector, the end plate, the claw and the splice. All four carry one caption, while
			/// each writes its own model property.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndTeeConnectorMaterial,
				"LABEL_RCL_0000001F", typeof(GBStrings),
				OrderIndex = 20,
				Html = "MaterialEN",
				IsLeading = false
			)]
			public string URBrace_DC_EndTeeConnectorMaterial
			{
				// A null from the editor is compared and stored like any other string, since == on
				// strings accepts null on either side.
				get { return mConnection.URBrace_DC_EndTeeConnectorMaterial; }
				set
				{
					if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
					mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndTeeConnectorMaterial)]
			public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndTeeConnectorMaterial); }
			}

			/// <summary>
			/// The tee section is a plain string with no PropertyValuesAttribute list. Unlike the
			/// int-coded entries, this class offers no fixed choices for it.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndTeeSection,
				"LABEL_RCL_0000001A", typeof(GBStrings),
				OrderIndex = 21,
				Html = "SectionTEN",
				IsLeading = false
			)]
			public string URBrace_DC_EndTeeSection
			{
				get { return mConnection.URBrace_DC_EndTeeSection; }
				set
				{
					if (mConnection.URBrace_DC_EndTeeSection == value) return;
					mConnection.URBrace_DC_EndTeeSection = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndTeeSection)]
			public bool IsVisibleURBrace_DC_EndTeeSection
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndTeeSection); }
			}

			/// <summary>
			/// This entry and the end plate thickness below share label key LABEL_RCL_000001AB and
			/// the 20 mm spec. Their control ids differ, so IsActive decides their visibility
			/// separately.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndTeePlateThickness,
				"LABEL_RCL_000001AB", typeof(GBStrings),
				OrderIndex = 22,
				Html = "TeeSlottedEN",
				IsLeading = false
			)]
			[QuantitySpecifications("20 mm")]
			public Quantity URBrace_DC_EndTeePlateThickness
			{
				get { return mConnection.URBrace_DC_EndTeePlateThickness; }
				set
				{
					if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
					mConnection.URBrace_DC_EndTeePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndTeePlateThickness)]
			public bool IsVisibleURBrace_DC_EndTeePlateThickness
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndTeePlateThickness); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndPlateMaterial,
				"LABEL_RCL_0000001F", typeof(GBStrings),
				OrderIndex = 23,
				Html = "MaterialEN",
				IsLeading = false
			)]
			public string URBrace_DC_EndPlateMaterial
			{
				get { return mConnection.URBrace_DC_EndPlateMaterial; }
				set
				{
					if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
					mConnection.URBrace_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndPlateMaterial)]
			public bool IsVisibleURBrace_DC_EndPlateMaterial
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndPlateMaterial); }
			}

			/// <summary>
			/// Reads and writes URBrace_DC_EndPlateThickness, a separate model property from the
			/// tee plate thickness above, although apart from the id and OrderIndex the attributes
			/// match.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndPlateThickness,
				"LABEL_RCL_000001AB", typeof(GBStrings),
				OrderIndex = 24,
				Html = "TeeSlottedEN",
				IsLeading = false
			)]
			[QuantitySpecifications("20 mm")]
			public Quantity URBrace_DC_EndPlateThickness
			{
				get { return mConnection.URBrace_DC_EndPlateThickness; }
				set
				{
					if (mConnection.URBrace_DC_EndPlateThickness == value) return;
					mConnection.URBrace_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndPlateThickness)]
			public bool IsVisibleURBrace_DC_EndPlateThickness
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndPlateThickness); }
			}

			/// <summary>
			/// The end weld entries mirror the weld and weld size pair above, a string followed by
			/// an int. They use their own control ids and model properties, so setting one pair
			/// never writes the other.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndWeld,
				"LABEL_RCL_00000157", typeof(GBStrings),
				OrderIndex = 25,
				Html = "FilletWeldEN",
				IsLeading = false
			)]
			public string URBrace_DC_EndWeld
			{
				get { return mConnection.URBrace_DC_EndWeld; }
				set
				{
					if (mConnection.URBrace_DC_EndWeld == value) return;
					mConnection.URBrace_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndWeld)]
			public bool IsVisibleURBrace_DC_EndWeld
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndWeld); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_DC_EndWeld_D,
				"LABEL_RCL_000001A7", typeof(GBStrings),
				OrderIndex = 26,
				Html = "FilletWeldEN",
				IsLeading = false
			)]
			public int URBrace_DC_EndWeld_D
			{
				get { return mConnection.URBrace_DC_EndWeld_D; }
				set
				{
					if (mConnection.URBrace_DC_EndWeld_D == value) return;
					mConnection.URBrace_DC_EndWeld_D = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_DC_EndWeld_D)]
			public bool IsVisibleURBrace_DC_EndWeld_D
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_DC_EndWeld_D); }
			}

			/// <summary>
			/// The id URBraceDirectlyBoltedEndPlateSlottedWeldLength has no underscore after
			/// URBrace, unlike its neighbours. It is spelled the same in GPlateBPControl, this
			/// attribute and the visibility check, so all three refer to one id.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBraceDirectlyBoltedEndPlateSlottedWeldLength,
				"LABEL_RCL_000001AC", typeof(GBStrings),
				OrderIndex = 27,
				IsLeading = false
			)]
			[QuantitySpecifications("100 mm")]
			public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
			{
				get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
				set
				{
					if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
					mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBraceDirectlyBoltedEndPlateSlottedWeldLength)]
			public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBraceDirectlyBoltedEndPlateSlottedWeldLength); }
			}

			/// <summary>
			/// The claw angle is a string, like the material and bolt entries, so the chosen angle
			/// goes to mConnection as text with no parsing here.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Angle,
				"LABEL_RCL_00000057", typeof(GBStrings),
				OrderIndex = 28,
				Html = "ClawAngles",
				IsLeading = false
			)]
			public string URBrace_Claw_Angle
			{
				get { return mConnection.URBrace_Claw_Angle; }
				set
				{
					if (mConnection.URBrace_Claw_Angle == value) return;
					mConnection.URBrace_Claw_Angle = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Angle)]
			public bool IsVisibleURBrace_Claw_Angle
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Angle); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Material,
				"LABEL_RCL_0000001F", typeof(GBStrings),
				OrderIndex = 29,
				Html = "Material",
				IsLeading = false
			)]
			public string URBrace_Claw_Material
			{
				get { return mConnection.URBrace_Claw_Material; }
				set
				{
					if (mConnection.URBrace_Claw_Material == value) return;
					mConnection.URBrace_Claw_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Material)]
			public bool IsVisibleURBrace_Claw_Material
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Material); }
			}

			/// <summary>
			/// A bool setter writes whenever the editor sends the opposite of the stored flag. The
			/// early return fires only when the same state is sent again, for example true while
			/// true is held.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_LSOGus,
				"LABEL_RCL_000001AD", typeof(GBStrings),
				OrderIndex = 30,
				Html = "ClawAngles",
				IsLeading = false
			)]
			public bool URBrace_Claw_LSOGus
			{
				get { return mConnection.URBrace_Claw_LSOGus; }
				set
				{
					if (mConnection.URBrace_Claw_LSOGus == value) return;
					mConnection.URBrace_Claw_LSOGus = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_LSOGus)]
			public bool IsVisibleURBrace_Claw_LSOGus
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_LSOGus); }
			}

			/// <summary>
			/// The row count is taken as it comes: entering 0 stores 0 and still raises the change
			/// notice, since the only check is equality with the stored count.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_nrow,
				"LABEL_RCL_00000060", typeof(GBStrings),
				OrderIndex = 31,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			public int URBrace_Claw_Bolts_nrow
			{
				get { return mConnection.URBrace_Claw_Bolts_nrow; }
				set
				{
					if (mConnection.URBrace_Claw_Bolts_nrow == value) return;
					mConnection.URBrace_Claw_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_nrow)]
			public bool IsVisibleURBrace_Claw_Bolts_nrow
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Bolts_nrow); }
			}

			/// <summary>
			/// Gage, vertical spacing and the two edge distances below are all Quantity entries in
			/// the BoltsGroup Html group with inch specs. Each writes only its own model property.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Gage,
				"LABEL_RCL_000001AE", typeof(GBStrings),
				OrderIndex = 32,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			[QuantitySpecifications("5.5 in")]
			public Quantity URBrace_Claw_Gage
			{
				get { return mConnection.URBrace_Claw_Gage; }
				set
				{
					if (mConnection.URBrace_Claw_Gage == value) return;
					mConnection.URBrace_Claw_Gage = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Gage)]
			public bool IsVisibleURBrace_Claw_Gage
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Gage); }
			}

			/// <summary>
			/// Label key LABEL_RCL_00000062 is shared with the splice horizontal spacing at the end
			/// of the zone. Both spacings carry one caption but set different model values.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_spaV,
				"LABEL_RCL_00000062", typeof(GBStrings),
				OrderIndex = 33,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBrace_Claw_Bolts_spaV
			{
				get { return mConnection.URBrace_Claw_Bolts_spaV; }
				set
				{
					if (mConnection.URBrace_Claw_Bolts_spaV == value) return;
					mConnection.URBrace_Claw_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_spaV)]
			public bool IsVisibleURBrace_Claw_Bolts_spaV
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Bolts_spaV); }
			}

			/// <summary>
			/// The bolt is held as a string name, not as an int code, so this class gives it no
			/// drop-down list.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt,
				"LABEL_RCL_0000005D", typeof(GBStrings),
				OrderIndex = 34,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			public string URBrace_Claw_Bolts_bolt
			{
				get { return mConnection.URBrace_Claw_Bolts_bolt; }
				set
				{
					if (mConnection.URBrace_Claw_Bolts_bolt == value) return;
					mConnection.URBrace_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt)]
			public bool IsVisibleURBrace_Claw_Bolts_bolt
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Bolts_bolt); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_HT,
				"LABEL_RCL_000001A2", typeof(GBStrings),
				OrderIndex = 35,
				Html = "HTSlot",
				IsLeading = false
			)]
			public int URBrace_Claw_Bolts_bolt_HT
			{
				// The hole type is exposed as an int for the drop-down. Any new HoleTypes member
				// also needs an entry in the list below before it can be chosen here.
				get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
				// Worked case: with Standard stored, choosing the ShortSlot row sends
				// (int)HoleTypes.ShortSlot. The codes differ, so the setter casts the value to
				// HoleTypes, stores it and notifies. Choosing Standard again would stop at the
				// early return.
				set
				{
					if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value) return;
					// The cast back to HoleTypes does not validate the value; whatever int arrives
					// is stored.
					mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Four codes are offered. A stored HoleTypes value outside these four has no row whose
			/// code matches it.
			/// </summary>
			[PropertyValuesAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_HT)]
			public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
			{
				get
				{
					// The order of this array is the order shown in the drop-down, starting with
					// Std.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B),
					};
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_HT)]
			public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_HT); }
			}

			/// <summary>
			/// Stored as SlotDirection and exposed as an int, this entry shares the HTSlot Html
			/// group with the hole type above.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_VertSlot,
				"LABEL_RCL_000001A3", typeof(GBStrings),
				OrderIndex = 36,
				Html = "HTSlot",
				IsLeading = false
			)]
			public int URBrace_Claw_Bolts_bolt_VertSlot
			{
				// The slot direction is stored as SlotDirection and shown as an int code, in the
				// same way as the hole type.
				get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value) return;
					mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValuesAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_VertSlot)]
			public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
			{
				get
				{
					// Vertical comes first here, even though its label key comes after the
					// Horizontal key, so the display order is set by this array and not by the
					// keys.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, GBStrings.DROPDOWN_RCL_00000012),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, GBStrings.DROPDOWN_RCL_00000011),
					};
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_VertSlot)]
			public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Bolts_bolt_VertSlot); }
			}

			/// <summary>
			/// Both edge distances use the 1.5 in spec. They are separate model values, so changing
			/// Leh does not touch Lev.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Leh,
				"LABEL_RCL_00000142", typeof(GBStrings),
				OrderIndex = 37,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			[QuantitySpecifications("1.5 in")]
			public Quantity URBrace_Claw_Leh
			{
				get { return mConnection.URBrace_Claw_Leh; }
				set
				{
					if (mConnection.URBrace_Claw_Leh == value) return;
					mConnection.URBrace_Claw_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Leh)]
			public bool IsVisibleURBrace_Claw_Leh
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Leh); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Lev,
				"LABEL_RCL_000001AF", typeof(GBStrings),
				OrderIndex = 38,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			[QuantitySpecifications("1.5 in")]
			public Quantity URBrace_Claw_Lev
			{
				get { return mConnection.URBrace_Claw_Lev; }
				set
				{
					if (mConnection.URBrace_Claw_Lev == value) return;
					mConnection.URBrace_Claw_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Lev)]
			public bool IsVisibleURBrace_Claw_Lev
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Lev); }
			}

			/// <summary>
			/// The eccentricity spec is 0.0 in, so zero is an expected setting here. The setter
			/// still compares with == and returns early when zero is set again over zero.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Claw_Ecc,
				"LABEL_RCL_000001B0", typeof(GBStrings),
				OrderIndex = 39,
				Html = "ConnEccCBB",
				IsLeading = false
			)]
			[QuantitySpecifications("0.0 in")]
			public Quantity URBrace_Claw_Ecc
			{
				get { return mConnection.URBrace_Claw_Ecc; }
				set
				{
					if (mConnection.URBrace_Claw_Ecc == value) return;
					mConnection.URBrace_Claw_Ecc = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Claw_Ecc)]
			public bool IsVisibleURBrace_Claw_Ecc
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Claw_Ecc); }
			}

			/// <summary>
			/// The splice material reuses the shared material label, and its setter writes
			/// URBrace_Splice_Material only.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Splice_Material,
				"LABEL_RCL_0000001F", typeof(GBStrings),
				OrderIndex = 40,
				Html = "Material",
				IsLeading = false
			)]
			public string URBrace_Splice_Material
			{
				get { return mConnection.URBrace_Splice_Material; }
				set
				{
					if (mConnection.URBrace_Splice_Material == value) return;
					mConnection.URBrace_Splice_Material = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Splice_Material)]
			public bool IsVisibleURBrace_Splice_Material
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Splice_Material); }
			}

			/// <summary>
			/// Column and row counts are plain ints with no limit in this class. A value such as -1
			/// is compared, stored and followed by a change notice just like a valid count.
			/// </summary>
			[PropertyAttribute((int)GPlateBPControl.URBrace_Splice_Bolts_ncol,
				"LABEL_RCL_000001B1", typeof(GBStrings),
				OrderIndex = 41,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			public int URBrace_Splice_Bolts_ncol
			{
				get { return mConnection.URBrace_Splice_Bolts_ncol; }
				set
				{
					if (mConnection.URBrace_Splice_Bolts_ncol == value) return;
					mConnection.URBrace_Splice_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Splice_Bolts_ncol)]
			public bool IsVisibleURBrace_Splice_Bolts_ncol
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Splice_Bolts_ncol); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_Splice_Bolts_nrow,
				"LABEL_RCL_000001B2", typeof(GBStrings),
				OrderIndex = 42,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			public int URBrace_Splice_Bolts_nrow
			{
				get { return mConnection.URBrace_Splice_Bolts_nrow; }
				set
				{
					if (mConnection.URBrace_Splice_Bolts_nrow == value) return;
					mConnection.URBrace_Splice_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisibleAttribute((int)GPlateBPControl.URBrace_Splice_Bolts_nrow)]
			public bool IsVisibleURBrace_Splice_Bolts_nrow
			{
				get { return mConnection.IsActive((int)GPlateBPControl.URBrace_Splice_Bolts_nrow); }
			}

			[PropertyAttribute((int)GPlateBPControl.URBrace_Splice_Bolts_spaH,
				"LABEL_RCL_00000062", typeof(GBStrings),
				OrderIndex = 43,
				Html = "BoltsGroup",
				IsLeading = false
			)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBrace_Splice_Bolts_spaH
			{
				// The getter and setter follow the same read-through and compare-then-write steps
				// as every other Quantity entry in this zone.
				get { return mConnection.URBrace_Splice_Bolts_spaH; }
				set
				{
					if (mConnection.URBrace_Splice_Bolts_spaH == value) return;
					mConnection.URBrace_Splice_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
		#endregion // Zone7
		}
	}

	#endregion // GPlateBP_VM
}
