/*
 * Exposes a block of connection settings to a property editor as one display zone of the enclosing
 * connection view model, reading and writing each value straight through to the shared mConnection
 * object. Each editable property carries an ID (91 to 117) that links it to its other attributes:
 * PropertyValues marks the dropdown list for an ID and PropertyVisible marks the flag that decides
 * whether the editor shows it. Every setter returns early when the incoming value equals the
 * stored one; otherwise it writes to mConnection and then calls NotifyPropertiesChanged.
 * Enum-typed settings are presented to the editor as Int32 keys and cast back to their enum type
 * on write.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
	public partial class GPlateCVR_VM : IConnectionViewModel
	{
		private partial class GPlateCVR_VM_Zone7 : RegionZoneViewModel
		{
			/// <summary>
			/// ID 91 is the key shared by this attribute, the PropertyValues list and the
			/// PropertyVisible flag below, so all three must change together if the ID is
			/// renumbered.
			/// </summary>
			[PropertyAttribute(91, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 7, Html = "HoleSlotAllCodes" , IsLeading = false)]
			public Int32 URBeamCnx_SP_BP_bolts_bolt_HT 
			{
			  // Convert.ToInt32 on an enum yields its underlying number, which is the key the
			  // editor matches against the entries of the list marked PropertyValues(91).
			  get { return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT); }
			  set
			  {
				  // The incoming key is cast to HoleTypes before comparing, so the check is done
				  // in enum terms; a C# cast from int does not check that the number is a defined
				  // member, so only the list's keys keep the stored value within the dropdown's
				  // choices.
				  if (mConnection.URBeamCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
				  {
					 // Returning here skips both the write and the change notification when the
					 // editor sends back the value already held.
					 return;
				  }
				  mConnection.URBeamCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
				  // Called only after the write, so whatever runs on notification reads the new
				  // value from mConnection.
				  NotifyPropertiesChanged();
			  }
			}
			[PropertyValues(91)]
			public DisplayedKeyValuePair<Int32>[] URBeamCnx_SP_BP_bolts_bolt_HTList
			  {
				 get
				 {
					 // A new array is built on each read; keys 0 to 3 are the numbers this
					 // property's getter and setter convert to and from HoleTypes.
					 return new[]
					 {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						 new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						 new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F),
					 };
				 }
			  }
			/// <summary>
			/// Visibility is not stored here; it is asked of mConnection with the same ID, so it
			/// can change whenever the connection's state changes.
			/// </summary>
			[PropertyVisible(91)]
			public Boolean IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT { get { return mConnection.IsActive(91); } }

			/// <summary>
			/// Same pattern as ID 91, but the int key is cast to SlotDirection.
			/// </summary>
			[PropertyAttribute(92, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 8, Html = "HoleSlotAllCodes" , IsLeading = false)]
			public Int32 URBeamCnx_SP_BP_bolts_bolt_VertSlot 
			{
			  get { return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot); }
			  set
			  {
				  if (mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
				  {
					 return;
				  }
				  mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
				  NotifyPropertiesChanged();
			  }
			}
			[PropertyValues(92)]
			public DisplayedKeyValuePair<Int32>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
			  {
				 get
				 {
					 // Only two choices, keys 0 and 1, are offered for SlotDirection.
					 return new[]
					 {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000082),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000083),
					 };
				 }
			  }
			[PropertyVisible(92)]
			public Boolean IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(92); } }

			/// <summary>
			/// Plain Int32 settings pass through unchanged; the setter applies no range check, so
			/// zero or negative counts are stored as given.
			/// </summary>
			[PropertyAttribute(93, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate" , IsLeading = false)]
			public Int32 URBeamCnx_SP_BP_bolts_nrow { get { return mConnection.URBeamCnx_SP_BP_bolts_nrow; } set { if (mConnection.URBeamCnx_SP_BP_bolts_nrow == value) { return; } mConnection.URBeamCnx_SP_BP_bolts_nrow = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(93)]
			public Boolean IsVisibleURBeamCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(93); } }

			[PropertyAttribute(94, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate" , IsLeading = false)]
			public Int32 URBeamCnx_SP_BP_bolts_ncol { get { return mConnection.URBeamCnx_SP_BP_bolts_ncol; } set { if (mConnection.URBeamCnx_SP_BP_bolts_ncol == value) { return; } mConnection.URBeamCnx_SP_BP_bolts_ncol = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(94)]
			public Boolean IsVisibleURBeamCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(94); } }

			/// <summary>
			/// The string in QuantitySpecifications is a quantity with units, parsed by the
			/// property editor. The OrderIndex values run in sequence through this zone and set the
			/// display order, not the IDs.
			/// </summary>
			[PropertyAttribute(95, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate" , IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBeamCnx_SP_BP_bolts_spaH { get { return mConnection.URBeamCnx_SP_BP_bolts_spaH; } set { if (mConnection.URBeamCnx_SP_BP_bolts_spaH == value) { return; } mConnection.URBeamCnx_SP_BP_bolts_spaH = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(95)]
			public Boolean IsVisibleURBeamCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(95); } }

			/// <summary>
			/// Vertical counterpart of ID 95, with the same 3.0 in quantity specification.
			/// </summary>
			[PropertyAttribute(96, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate" , IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBeamCnx_SP_BP_bolts_spaV { get { return mConnection.URBeamCnx_SP_BP_bolts_spaV; } set { if (mConnection.URBeamCnx_SP_BP_bolts_spaV == value) { return; } mConnection.URBeamCnx_SP_BP_bolts_spaV = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(96)]
			public Boolean IsVisibleURBeamCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(96); } }

			/// <summary>
			/// ID 97 and ID 98 share the 2.0 in specification; the two edge-distance style values
			/// are edited separately and each notifies on its own change.
			/// </summary>
			[PropertyAttribute(97, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate" , IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity URBeamCnx_SP_BP_Lev { get { return mConnection.URBeamCnx_SP_BP_Lev; } set { if (mConnection.URBeamCnx_SP_BP_Lev == value) { return; } mConnection.URBeamCnx_SP_BP_Lev = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(97)]
			public Boolean IsVisibleURBeamCnx_SP_BP_Lev { get { return mConnection.IsActive(97); } }

			[PropertyAttribute(98, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 14, Html = "Single_plate" , IsLeading = false)]
			[QuantitySpecifications("2.0 in")]
			public Quantity URBeamCnx_SP_BP_Leh { get { return mConnection.URBeamCnx_SP_BP_Leh; } set { if (mConnection.URBeamCnx_SP_BP_Leh == value) { return; } mConnection.URBeamCnx_SP_BP_Leh = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(98)]
			public Boolean IsVisibleURBeamCnx_SP_BP_Leh { get { return mConnection.IsActive(98); } }

			/// <summary>
			/// The 3.0 in string here is the quantity specification for this field, passed like the
			/// others in this zone to the property editor.
			/// </summary>
			[PropertyAttribute(99, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 15, Html = "Single_plate" , IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBeamCnx_SP_a { get { return mConnection.URBeamCnx_SP_a; } set { if (mConnection.URBeamCnx_SP_a == value) { return; } mConnection.URBeamCnx_SP_a = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(99)]
			public Boolean IsVisibleURBeamCnx_SP_a { get { return mConnection.IsActive(99); } }

			/// <summary>
			/// String == compares by value and accepts null on either side without throwing, so
			/// setting null when null is stored returns early.
			/// </summary>
			[PropertyAttribute(100, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 16, Html = "FilletWeld" , IsLeading = false)]
			public String URBeamCnx_SP_SP_welds_Weld { get { return mConnection.URBeamCnx_SP_SP_welds_Weld; } set { if (mConnection.URBeamCnx_SP_SP_welds_Weld == value) { return; } mConnection.URBeamCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(100)]
			public Boolean IsVisibleURBeamCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(100); } }

			/// <summary>
			/// Int32 companion to the string at ID 100; the two are written and notified
			/// independently, so nothing here keeps them consistent with each other.
			/// </summary>
			[PropertyAttribute(101, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld" , IsLeading = false)]
			public Int32 URBeamCnx_SP_SP_welds_Weld_D { get { return mConnection.URBeamCnx_SP_SP_welds_Weld_D; } set { if (mConnection.URBeamCnx_SP_SP_welds_Weld_D == value) { return; } mConnection.URBeamCnx_SP_SP_welds_Weld_D = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(101)]
			public Boolean IsVisibleURBeamCnx_SP_SP_welds_Weld_D { get { return mConnection.IsActive(101); } }

			/// <summary>
			/// Quantity comparison uses whatever equality Quantity defines; only when it reports
			/// equal is the notification skipped.
			/// </summary>
			[PropertyAttribute(102, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 18, Html = "ConnEccCBB" , IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity URBeamCnx_SP_Eccentricity { get { return mConnection.URBeamCnx_SP_Eccentricity; } set { if (mConnection.URBeamCnx_SP_Eccentricity == value) { return; } mConnection.URBeamCnx_SP_Eccentricity = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(102)]
			public Boolean IsVisibleURBeamCnx_SP_Eccentricity { get { return mConnection.IsActive(102); } }

			/// <summary>
			/// Reuses the label key of ID 100, so the editor shows the same caption twice; the
			/// distinct IDs keep the two values, their visibility and their notifications apart.
			/// </summary>
			[PropertyAttribute(103, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 19, Html = "FilletWeld" , IsLeading = false)]
			public String URBeamCnx_DW_BP_welds_Weld { get { return mConnection.URBeamCnx_DW_BP_welds_Weld; } set { if (mConnection.URBeamCnx_DW_BP_welds_Weld == value) { return; } mConnection.URBeamCnx_DW_BP_welds_Weld = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(103)]
			public Boolean IsVisibleURBeamCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(103); } }

			/// <summary>
			/// Paired with the string at ID 103 in the same way as IDs 100 and 101.
			/// </summary>
			[PropertyAttribute(104, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 20, Html = "FilletWeld" , IsLeading = false)]
			public Int32 URBeamCnx_DW_BP_welds_Weld_D { get { return mConnection.URBeamCnx_DW_BP_welds_Weld_D; } set { if (mConnection.URBeamCnx_DW_BP_welds_Weld_D == value) { return; } mConnection.URBeamCnx_DW_BP_welds_Weld_D = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(104)]
			public Boolean IsVisibleURBeamCnx_DW_BP_welds_Weld_D { get { return mConnection.IsActive(104); } }

			/// <summary>
			/// The angle is held as a string and stored without validation in this setter.
			/// </summary>
			[PropertyAttribute(105, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 21, Html = "AnglesG" , IsLeading = false)]
			public String URBeamCnx_CA_Angle { get { return mConnection.URBeamCnx_CA_Angle; } set { if (mConnection.URBeamCnx_CA_Angle == value) { return; } mConnection.URBeamCnx_CA_Angle = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(105)]
			public Boolean IsVisibleURBeamCnx_CA_Angle { get { return mConnection.IsActive(105); } }

			[PropertyAttribute(106, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 22, Html = "Material" , IsLeading = false)]
			public String URBeamCnx_CA_Material { get { return mConnection.URBeamCnx_CA_Material; } set { if (mConnection.URBeamCnx_CA_Material == value) { return; } mConnection.URBeamCnx_CA_Material = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(106)]
			public Boolean IsVisibleURBeamCnx_CA_Material { get { return mConnection.IsActive(106); } }

			/// <summary>
			/// A Boolean maps directly to mConnection with no conversion; the early return still
			/// applies when the value is unchanged.
			/// </summary>
			[PropertyAttribute(107, "LABEL_SCR_000001AE", typeof(AISCStrings), OrderIndex = 23, Html = "BraceLSOS" , IsLeading = false)]
			public Boolean URBeamCnx_CA_LongSideOnSupport { get { return mConnection.URBeamCnx_CA_LongSideOnSupport; } set { if (mConnection.URBeamCnx_CA_LongSideOnSupport == value) { return; } mConnection.URBeamCnx_CA_LongSideOnSupport = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(107)]
			public Boolean IsVisibleURBeamCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(107); } }

			/// <summary>
			/// Separate eccentricity value from ID 102, though both share label key and help topic;
			/// each reads and writes its own field on mConnection.
			/// </summary>
			[PropertyAttribute(108, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 24, Html = "ConnEccCBB" , IsLeading = false)]
			[QuantitySpecifications("0.0 in")]
			public Quantity URBeamCnx_CA_Eccentricity { get { return mConnection.URBeamCnx_CA_Eccentricity; } set { if (mConnection.URBeamCnx_CA_Eccentricity == value) { return; } mConnection.URBeamCnx_CA_Eccentricity = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(108)]
			public Boolean IsVisibleURBeamCnx_CA_Eccentricity { get { return mConnection.IsActive(108); } }

			/// <summary>
			/// Same int-to-enum pattern as ID 91, here with ConnectionTypes.
			/// </summary>
			[PropertyAttribute(109, "LABEL_SCR_000001A9", typeof(AISCStrings), OrderIndex = 25, Html = "boltedWelded" , IsLeading = false)]
			public Int32 URBeamCnx_CA_WeldedToSupport 
			{
			  // Returns the enum's underlying number; if mConnection holds a value outside keys 1
			  // and 2, the editor gets a number not present in the list.
			  get { return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport); }
			  set
			  {
				  if (mConnection.URBeamCnx_CA_WeldedToSupport == (ConnectionTypes)value)
				  {
					 return;
				  }
				  mConnection.URBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
				  NotifyPropertiesChanged();
			  }
			}
			[PropertyValues(109)]
			public DisplayedKeyValuePair<Int32>[] URBeamCnx_CA_WeldedToSupportList
			  {
				 get
				 {
					 // Keys start at 1, not 0, so the dropdown offers only the two numbers 1 and 2
					 // for ConnectionTypes.
					 return new[]
					 {
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000000E),
						 new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000000F),
					 };
				 }
			  }
			/// <summary>
			/// Like every IsVisible flag in this zone, it asks mConnection.IsActive with the ID of
			/// the property it governs.
			/// </summary>
			[PropertyVisible(109)]
			public Boolean IsVisibleURBeamCnx_CA_WeldedToSupport { get { return mConnection.IsActive(109); } }

			/// <summary>
			/// Start of the group for the angle's bolts; IDs 110 to 117 mirror the plate bolt
			/// settings at IDs 91 to 96 with their own fields on mConnection.
			/// </summary>
			[PropertyAttribute(110, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 26, Html = "Bolt" , IsLeading = false)]
			public String URBeamCnx_CA_SP_bolts_bolt { get { return mConnection.URBeamCnx_CA_SP_bolts_bolt; } set { if (mConnection.URBeamCnx_CA_SP_bolts_bolt == value) { return; } mConnection.URBeamCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(110)]
			public Boolean IsVisibleURBeamCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(110); } }

			/// <summary>
			/// Same label, help topic and hole-type list as ID 91, but bound to a different field,
			/// so the two hole types are set independently.
			/// </summary>
			[PropertyAttribute(111, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes" , IsLeading = false)]
			public Int32 URBeamCnx_CA_SP_bolts_bolt_HT 
			{
			  get { return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT); }
			  set
			  {
				  // Cast and compare exactly as at ID 91; a key outside 0 to 3 would still be cast
				  // and stored.
				  if (mConnection.URBeamCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
				  {
					 return;
				  }
				  mConnection.URBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
				  NotifyPropertiesChanged();
			  }
			}
			[PropertyValues(111)]
			public DisplayedKeyValuePair<Int32>[] URBeamCnx_CA_SP_bolts_bolt_HTList
			  {
				 get
				 {
					 // Identical entries to the list for ID 91, rebuilt on each read.
					 return new[]
					 {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
						 new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
						 new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F),
					 };
				 }
			  }
			[PropertyVisible(111)]
			public Boolean IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(111); } }

			/// <summary>
			/// Mirrors ID 92 for the angle bolts, using the SlotDirection cast.
			/// </summary>
			[PropertyAttribute(112, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 28, Html = "HoleSlotAllCodes" , IsLeading = false)]
			public Int32 URBeamCnx_CA_SP_bolts_bolt_VertSlot 
			{
			  get { return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot); }
			  set
			  {
				  if (mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
				  {
					 return;
				  }
				  mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
				  NotifyPropertiesChanged();
			  }
			}
			[PropertyValues(112)]
			public DisplayedKeyValuePair<Int32>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList
			  {
				 get
				 {
					 // Same two keys, 0 and 1, as the list for ID 92.
					 return new[]
					 {
						 new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000082),
						 new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000083),
					 };
				 }
			  }
			[PropertyVisible(112)]
			public Boolean IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(112); } }

			/// <summary>
			/// Gage uses a 5.5 in specification, the only one in this zone that differs from the
			/// 0.0, 2.0 and 3.0 in values.
			/// </summary>
			[PropertyAttribute(113, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup" , IsLeading = false)]
			[QuantitySpecifications("5.5 in")]
			public Quantity URBeamCnx_CA_Gage { get { return mConnection.URBeamCnx_CA_Gage; } set { if (mConnection.URBeamCnx_CA_Gage == value) { return; } mConnection.URBeamCnx_CA_Gage = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(113)]
			public Boolean IsVisibleURBeamCnx_CA_Gage { get { return mConnection.IsActive(113); } }

			/// <summary>
			/// Row and column counts for the angle bolts are stored as given, with no range check,
			/// like IDs 93 and 94.
			/// </summary>
			[PropertyAttribute(114, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup" , IsLeading = false)]
			public Int32 URBeamCnx_CA_SP_bolts_nrow { get { return mConnection.URBeamCnx_CA_SP_bolts_nrow; } set { if (mConnection.URBeamCnx_CA_SP_bolts_nrow == value) { return; } mConnection.URBeamCnx_CA_SP_bolts_nrow = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(114)]
			public Boolean IsVisibleURBeamCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(114); } }

			[PropertyAttribute(115, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup" , IsLeading = false)]
			public Int32 URBeamCnx_CA_SP_bolts_ncol { get { return mConnection.URBeamCnx_CA_SP_bolts_ncol; } set { if (mConnection.URBeamCnx_CA_SP_bolts_ncol == value) { return; } mConnection.URBeamCnx_CA_SP_bolts_ncol = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(115)]
			public Boolean IsVisibleURBeamCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(115); } }

			/// <summary>
			/// Horizontal spacing for the angle bolts, with the same 3.0 in specification as ID 95.
			/// </summary>
			[PropertyAttribute(116, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup" , IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBeamCnx_CA_SP_bolts_spaH { get { return mConnection.URBeamCnx_CA_SP_bolts_spaH; } set { if (mConnection.URBeamCnx_CA_SP_bolts_spaH == value) { return; } mConnection.URBeamCnx_CA_SP_bolts_spaH = value; NotifyPropertiesChanged(); } }
			[PropertyVisible(116)]
			public Boolean IsVisibleURBeamCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(116); } }

			/// <summary>
			/// The last ID in this zone, 117, with OrderIndex 33 continuing the display sequence
			/// that runs from 7.
			/// </summary>
			[PropertyAttribute(117, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup" , IsLeading = false)]
			[QuantitySpecifications("3.0 in")]
			public Quantity URBeamCnx_CA_SP_bolts_spaV { get { return mConnection.URBeamCnx_CA_SP_bolts_spaV; } set { if (mConnection.URBeamCnx_CA_SP_bolts_spaV == value) { return; } mConnection.URBeamCnx_CA_SP_bolts_spaV = value; NotifyPropertiesChanged(); } }
		}
	}
}
