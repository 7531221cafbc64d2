/*
 * Exposes connection settings as bindable view-model properties for one zone of the editor: bolt
 * spacing and edge distances, plate and weld data for the tie-rod end, flattened-end clearance,
 * fillet weld lengths, claw angle and bolts, and splice material. Every property reads straight
 * from mConnection and writes straight back to it, so this class keeps no state of its own. Each
 * value property carries a numeric id in its Property attribute. The matching IsVisible property,
 * marked PropertyVisible with the same id, asks mConnection.IsActive(id) whether to show it.
 * Enum-backed fields are exposed as int, and each has a PropertyValues list with that id to fill
 * its dropdown.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.ControlsBuilder;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM :IConnectionViewModel
    {
		private partial class GPlateCBB_VM_Zone20 : RegionZoneViewModel
		{
			/// <summary>
			/// The number 647 is the key that ties this property to IsVisibleLLBrace_DC_Bolts_spaV
			/// below, so both attributes must change together. OrderIndex places the field in the
			/// editor, and in this class it runs from 34 to 63 in step with the ids 647 to 676.
			/// QuantitySpecifications gives the quantity spec as text, here "70 mm".
			/// </summary>
			[Property(647, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LLBrace_DC_Bolts_spaV
			{
				// The getter passes the value through with no cache, so the editor always shows
				// what mConnection holds right now, including changes made elsewhere.
				get { return mConnection.LLBrace_DC_Bolts_spaV; }
				// The setter compares with == and returns early when the value is unchanged.
				// Writing the same value again therefore causes no store and no change
				// notification. This keeps round trips from the editor from starting a new
				// refresh.
				set { if (mConnection.LLBrace_DC_Bolts_spaV == value) { return; }; 
					  mConnection.LLBrace_DC_Bolts_spaV = value; 
					  // NotifyPropertiesChanged runs only after the new value is stored. Anything
					  // it triggers, such as re-reading the IsVisible properties, then sees the
					  // updated connection.
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(647)]
			public bool IsVisibleLLBrace_DC_Bolts_spaV
			{
				// Visibility is worked out again on every read from mConnection.IsActive(647).
				// Nothing in this class raises a change for the IsVisible properties directly;
				// they depend on the NotifyPropertiesChanged call in the setters.
				get { return mConnection.IsActive(647); }
			}
			/// <summary>
			/// This has the same 40 mm spec as LLBrace_DC_Lev (649) and LLBrace_Claw_Leh (673), but
			/// each is a separate value on mConnection.
			/// </summary>
			[Property(648, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_DC_Leh
			{
				get { return mConnection.LLBrace_DC_Leh; }
				set { if (mConnection.LLBrace_DC_Leh == value) { return; }; 
					  mConnection.LLBrace_DC_Leh = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(648)]
			public bool IsVisibleLLBrace_DC_Leh
			{
				get { return mConnection.IsActive(648); }
			}
			[Property(649, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 36, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_DC_Lev
			{
				get { return mConnection.LLBrace_DC_Lev; }
				set { if (mConnection.LLBrace_DC_Lev == value) { return; }; 
					  mConnection.LLBrace_DC_Lev = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(649)]
			public bool IsVisibleLLBrace_DC_Lev
			{
				get { return mConnection.IsActive(649); }
			}
			/// <summary>
			/// This is a string field, so it has no QuantitySpecifications. Its label key
			/// LABEL_SER_00000033 is also used by the claw material (665) and the splice material
			/// (676), so those three fields show the same caption.
			/// </summary>
			[Property(650, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
			public string LLBrace_DC_TieRod_PlateMaterial
			{
				get { return mConnection.LLBrace_DC_TieRod_PlateMaterial; }
				set { if (mConnection.LLBrace_DC_TieRod_PlateMaterial == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_PlateMaterial = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(650)]
			public bool IsVisibleLLBrace_DC_TieRod_PlateMaterial
			{
				get { return mConnection.IsActive(650); }
			}
			[Property(651, "LABEL_SER_0000021D", typeof(ASStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LLBrace_DC_TieRod_PlateThickness
			{
				// This has the same pass-through and guarded setter as the fields above. The 10 mm
				// text is only the spec from the attribute, not a value this class enforces.
				get { return mConnection.LLBrace_DC_TieRod_PlateThickness; }
				set { if (mConnection.LLBrace_DC_TieRod_PlateThickness == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_PlateThickness = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(651)]
			public bool IsVisibleLLBrace_DC_TieRod_PlateThickness
			{
				get { return mConnection.IsActive(651); }
			}
			/// <summary>
			/// The editor works with an int, while mConnection stores a PlateComponentType enum.
			/// The getter and setter below convert between the two.
			/// </summary>
			[Property(652, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 39, Html = "PlateComponentType", IsLeading = false)]
			public int LLBrace_DC_TieRod_PlateComponentType
			{
				// Convert.ToInt32 on an enum returns its underlying integer. That value is the key
				// the dropdown list below matches against.
				get { return Convert.ToInt32(mConnection.LLBrace_DC_TieRod_PlateComponentType); }
				// The old value is cast to int so it can be compared with the incoming key. The
				// cast back to PlateComponentType does not check that value names a declared
				// member. In practice the accepted keys are the two the list offers.
				set { if ((int)mConnection.LLBrace_DC_TieRod_PlateComponentType == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_PlateComponentType = (PlateComponentType)value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyValues(652)]
			public DisplayedKeyValuePair<int>[] LLBrace_DC_TieRod_PlateComponentTypeList
			{
				// A new two-entry array is built on every read. Key 0 and key 1 are turned into
				// PlateComponentType by the setter's cast, so these keys must match the enum's
				// underlying values.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044) }; }
			}
			[PropertyVisible(652)]
			public bool IsVisibleLLBrace_DC_TieRod_PlateComponentType
			{
				get { return mConnection.IsActive(652); }
			}
			/// <summary>
			/// Setback has the same 20 mm spec as LLBrace_FlattenedEndClearance at 658.
			/// </summary>
			[Property(653, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_DC_TieRod_Setback
			{
				get { return mConnection.LLBrace_DC_TieRod_Setback; }
				set { if (mConnection.LLBrace_DC_TieRod_Setback == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_Setback = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(653)]
			public bool IsVisibleLLBrace_DC_TieRod_Setback
			{
				get { return mConnection.IsActive(653); }
			}
			/// <summary>
			/// The weld is held as a string and compared with ==. For strings this is ordinal value
			/// equality, so a difference in case counts as a change.
			/// </summary>
			[Property(654, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
			public string LLBrace_DC_TieRod_Weld
			{
				get { return mConnection.LLBrace_DC_TieRod_Weld; }
				set { if (mConnection.LLBrace_DC_TieRod_Weld == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_Weld = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(654)]
			public bool IsVisibleLLBrace_DC_TieRod_Weld
			{
				get { return mConnection.IsActive(654); }
			}
			/// <summary>
			/// This shares label key LABEL_SER_0000008F with LLBrace_DC_Weld_Size at 662. The two
			/// fields are separate values on mConnection.
			/// </summary>
			[Property(655, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LLBrace_DC_TieRod_WeldSize
			{
				get { return mConnection.LLBrace_DC_TieRod_WeldSize; }
				set { if (mConnection.LLBrace_DC_TieRod_WeldSize == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_WeldSize = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(655)]
			public bool IsVisibleLLBrace_DC_TieRod_WeldSize
			{
				get { return mConnection.IsActive(655); }
			}
			/// <summary>
			/// Weld length uses a 200 mm spec, the same as the toe and heel lengths at 659 and 660.
			/// </summary>
			[Property(656, "LABEL_SER_0000021F", typeof(ASStrings), OrderIndex = 43, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LLBrace_DC_TieRod_WeldLength
			{
				get { return mConnection.LLBrace_DC_TieRod_WeldLength; }
				set { if (mConnection.LLBrace_DC_TieRod_WeldLength == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_WeldLength = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(656)]
			public bool IsVisibleLLBrace_DC_TieRod_WeldLength
			{
				get { return mConnection.IsActive(656); }
			}
			/// <summary>
			/// This is the smallest spec in the class after the 0.0 mm eccentricity.
			/// </summary>
			[Property(657, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 44, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("5 mm")]
			public Quantity LLBrace_DC_TieRod_WeldClearance
			{
				get { return mConnection.LLBrace_DC_TieRod_WeldClearance; }
				set { if (mConnection.LLBrace_DC_TieRod_WeldClearance == value) { return; }; 
					  mConnection.LLBrace_DC_TieRod_WeldClearance = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(657)]
			public bool IsVisibleLLBrace_DC_TieRod_WeldClearance
			{
				get { return mConnection.IsActive(657); }
			}
			/// <summary>
			/// This is the only Property attribute in the class with no Html argument.
			/// </summary>
			[Property(658, "LABEL_SER_00000221", typeof(ASStrings), OrderIndex = 45, IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LLBrace_FlattenedEndClearance
			{
				get { return mConnection.LLBrace_FlattenedEndClearance; }
				set { if (mConnection.LLBrace_FlattenedEndClearance == value) { return; }; 
					  mConnection.LLBrace_FlattenedEndClearance = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(658)]
			public bool IsVisibleLLBrace_FlattenedEndClearance
			{
				get { return mConnection.IsActive(658); }
			}
			/// <summary>
			/// LLBrace_DC_Toe_L and LLBrace_DC_Heel_L (660) are stored separately even though both
			/// start from a 200 mm spec. Changing one does not change the other.
			/// </summary>
			[Property(659, "LABEL_SER_00000196", typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LLBrace_DC_Toe_L
			{
				get { return mConnection.LLBrace_DC_Toe_L; }
				set { if (mConnection.LLBrace_DC_Toe_L == value) { return; }; 
					  mConnection.LLBrace_DC_Toe_L = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(659)]
			public bool IsVisibleLLBrace_DC_Toe_L
			{
				get { return mConnection.IsActive(659); }
			}
			[Property(660, "LABEL_SER_00000197", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LLBrace_DC_Heel_L
			{
				get { return mConnection.LLBrace_DC_Heel_L; }
				set { if (mConnection.LLBrace_DC_Heel_L == value) { return; }; 
					  mConnection.LLBrace_DC_Heel_L = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(660)]
			public bool IsVisibleLLBrace_DC_Heel_L
			{
				get { return mConnection.IsActive(660); }
			}
			/// <summary>
			/// Together with the size at 662 and the toe and heel lengths, this string belongs to
			/// the FilletWeldsAS Html group.
			/// </summary>
			[Property(661, "LABEL_SER_00000198", typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
			public string LLBrace_DC_Weld
			{
				get { return mConnection.LLBrace_DC_Weld; }
				set { if (mConnection.LLBrace_DC_Weld == value) { return; }; 
					  mConnection.LLBrace_DC_Weld = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(661)]
			public bool IsVisibleLLBrace_DC_Weld
			{
				get { return mConnection.IsActive(661); }
			}
			[Property(662, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 49, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LLBrace_DC_Weld_Size
			{
				get { return mConnection.LLBrace_DC_Weld_Size; }
				set { if (mConnection.LLBrace_DC_Weld_Size == value) { return; }; 
					  mConnection.LLBrace_DC_Weld_Size = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(662)]
			public bool IsVisibleLLBrace_DC_Weld_Size
			{
				get { return mConnection.IsActive(662); }
			}
			/// <summary>
			/// LLBrace_DC_s has a 25 mm spec and is gated by id 663.
			/// </summary>
			[Property(663, "LABEL_SER_00000199", typeof(ASStrings), OrderIndex = 50, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
			public Quantity LLBrace_DC_s
			{
				get { return mConnection.LLBrace_DC_s; }
				set { if (mConnection.LLBrace_DC_s == value) { return; }; 
					  mConnection.LLBrace_DC_s = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(663)]
			public bool IsVisibleLLBrace_DC_s
			{
				get { return mConnection.IsActive(663); }
			}
			/// <summary>
			/// The claw angle is a free string value with no dropdown list here. What mConnection
			/// accepts is decided by mConnection, not by this class.
			/// </summary>
			[Property(664, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 51, Html = "ClawAngles", IsLeading = false)]
			public string LLBrace_Claw_Angle
			{
				get { return mConnection.LLBrace_Claw_Angle; }
				set { if (mConnection.LLBrace_Claw_Angle == value) { return; }; 
					  mConnection.LLBrace_Claw_Angle = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(664)]
			public bool IsVisibleLLBrace_Claw_Angle
			{
				get { return mConnection.IsActive(664); }
			}
			[Property(665, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 52, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LLBrace_Claw_Material
			{
				get { return mConnection.LLBrace_Claw_Material; }
				set { if (mConnection.LLBrace_Claw_Material == value) { return; }; 
					  mConnection.LLBrace_Claw_Material = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(665)]
			public bool IsVisibleLLBrace_Claw_Material
			{
				get { return mConnection.IsActive(665); }
			}
			/// <summary>
			/// This bool uses the same guard as the other fields. Toggling it stores the value and
			/// calls NotifyPropertiesChanged once, and setting it to its current state does
			/// nothing.
			/// </summary>
			[Property(666, "LABEL_SER_00000228", typeof(ASStrings), OrderIndex = 53, Html = "ClawAngles", IsLeading = false)]
			public bool LLBrace_Claw_LSOGus
			{
				get { return mConnection.LLBrace_Claw_LSOGus; }
				set { if (mConnection.LLBrace_Claw_LSOGus == value) { return; }; 
					  mConnection.LLBrace_Claw_LSOGus = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(666)]
			public bool IsVisibleLLBrace_Claw_LSOGus
			{
				get { return mConnection.IsActive(666); }
			}
			[Property(667, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
			public string LLBrace_Claw_Bolts_bolt
			{
				get { return mConnection.LLBrace_Claw_Bolts_bolt; }
				set { if (mConnection.LLBrace_Claw_Bolts_bolt == value) { return; }; 
					  mConnection.LLBrace_Claw_Bolts_bolt = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(667)]
			public bool IsVisibleLLBrace_Claw_Bolts_bolt
			{
				get { return mConnection.IsActive(667); }
			}
			/// <summary>
			/// The row count goes straight to mConnection as an int, with no conversion and no
			/// range check in this class. Zero or negative input reaches the connection unchanged.
			/// </summary>
			[Property(668, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
			public int LLBrace_Claw_Bolts_nrow
			{
				get { return mConnection.LLBrace_Claw_Bolts_nrow; }
				set { if (mConnection.LLBrace_Claw_Bolts_nrow == value) { return; }; 
					  mConnection.LLBrace_Claw_Bolts_nrow = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(668)]
			public bool IsVisibleLLBrace_Claw_Bolts_nrow
			{
				get { return mConnection.IsActive(668); }
			}
			/// <summary>
			/// The gage has a 100 mm spec and is gated by id 669.
			/// </summary>
			[Property(669, "LABEL_SER_00000229", typeof(ASStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Quantity LLBrace_Claw_Gage
			{
				get { return mConnection.LLBrace_Claw_Gage; }
				set { if (mConnection.LLBrace_Claw_Gage == value) { return; }; 
					  mConnection.LLBrace_Claw_Gage = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(669)]
			public bool IsVisibleLLBrace_Claw_Gage
			{
				get { return mConnection.IsActive(669); }
			}
			/// <summary>
			/// The claw bolt spacing has the same 70 mm spec as LLBrace_DC_Bolts_spaV at 647, but
			/// the two label keys differ.
			/// </summary>
			[Property(670, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 57, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LLBrace_Claw_Bolts_spaV
			{
				get { return mConnection.LLBrace_Claw_Bolts_spaV; }
				set { if (mConnection.LLBrace_Claw_Bolts_spaV == value) { return; }; 
					  mConnection.LLBrace_Claw_Bolts_spaV = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(670)]
			public bool IsVisibleLLBrace_Claw_Bolts_spaV
			{
				get { return mConnection.IsActive(670); }
			}
			/// <summary>
			/// The hole type is stored as the HoleTypes enum and exposed as an int in the same way
			/// as the plate component type at 652.
			/// </summary>
			[Property(671, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBrace_Claw_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }
				set { if ((int)mConnection.LLBrace_Claw_Bolts_bolt_HT == value) { return; }; 
					  mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyValues(671)]
			public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
			{
				// This offers four keys, 0 to 3, which the setter casts to HoleTypes. Any key
				// added here must exist as an underlying HoleTypes value.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) }; }
			}
			[PropertyVisible(671)]
			public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
			{
				get { return mConnection.IsActive(671); }
			}
			[Property(672, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 59, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LLBrace_Claw_Bolts_bolt_VertSlot
			{
				// The slot direction is stored as SlotDirection. Keys from the list below go
				// through the same int cast as the other enum fields.
				get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }
				set { if ((int)mConnection.LLBrace_Claw_Bolts_bolt_VertSlot == value) { return; }; 
					  mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyValues(672)]
			public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
			{
				// Entries appear in the order given, key 0 first and then key 1, whatever order
				// their label keys have.
				get { return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B) }; }
			}
			[PropertyVisible(672)]
			public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive(672); }
			}
			[Property(673, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_Claw_Leh
			{
				get { return mConnection.LLBrace_Claw_Leh; }
				set { if (mConnection.LLBrace_Claw_Leh == value) { return; }; 
					  mConnection.LLBrace_Claw_Leh = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(673)]
			public bool IsVisibleLLBrace_Claw_Leh
			{
				get { return mConnection.IsActive(673); }
			}
			/// <summary>
			/// This shares the 40 mm spec with LLBrace_Claw_Leh (673), but uses label
			/// LABEL_SER_0000022A rather than the LABEL_SER_00000195 used by LLBrace_DC_Lev.
			/// </summary>
			[Property(674, "LABEL_SER_0000022A", typeof(ASStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LLBrace_Claw_Lev
			{
				get { return mConnection.LLBrace_Claw_Lev; }
				set { if (mConnection.LLBrace_Claw_Lev == value) { return; }; 
					  mConnection.LLBrace_Claw_Lev = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(674)]
			public bool IsVisibleLLBrace_Claw_Lev
			{
				get { return mConnection.IsActive(674); }
			}
			/// <summary>
			/// The eccentricity spec is "0.0 mm", the only zero spec in the class. Through the ==
			/// guard, setting zero when the stored value is already zero causes no notification.
			/// </summary>
			[Property(675, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 62, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
			public Quantity LLBrace_Claw_Ecc
			{
				get { return mConnection.LLBrace_Claw_Ecc; }
				set { if (mConnection.LLBrace_Claw_Ecc == value) { return; }; 
					  mConnection.LLBrace_Claw_Ecc = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(675)]
			public bool IsVisibleLLBrace_Claw_Ecc
			{
				get { return mConnection.IsActive(675); }
			}
			/// <summary>
			/// This is the last field in the zone, at OrderIndex 63. It reuses LABEL_SER_00000033
			/// and the MaterialAS-NZS Html group from LLBrace_Claw_Material.
			/// </summary>
			[Property(676, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 63, Html = "MaterialAS-NZS", IsLeading = false)]
			public string LLBrace_Splice_Material
			{
				get { return mConnection.LLBrace_Splice_Material; }
				set { if (mConnection.LLBrace_Splice_Material == value) { return; }; 
					  mConnection.LLBrace_Splice_Material = value; 
					  NotifyPropertiesChanged(); }
			}
			[PropertyVisible(676)]
			public bool IsVisibleLLBrace_Splice_Material
			{
				// Like every IsVisible property here, this returns IsActive for its own id only
				// and does not depend on the other fields in this class.
				get { return mConnection.IsActive(676); }
			}
		}
    }
}
