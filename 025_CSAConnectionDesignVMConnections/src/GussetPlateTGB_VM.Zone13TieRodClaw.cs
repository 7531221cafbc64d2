/*
 * Exposes one block of the gusset plate connection's inputs, IDs 263 through 292, to a property
 * editor as a nested zone view model. Each public property forwards its getter and setter to the
 * shared mConnection object, so the zone keeps no values of its own and several zones can show the
 * same connection. The numeric ID in each Property attribute is repeated on a PropertyVisible
 * getter that asks mConnection.IsActive for that ID and, for enum-backed choices, on a
 * PropertyValues getter that builds the dropdown entries. Setters return early on an unchanged
 * value; otherwise they write to the connection first and then call NotifyPropertiesChanged. Enum
 * fields are surfaced as int so that dropdown keys line up with the enum's integer values.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using System.Diagnostics.CodeAnalysis;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
		{
			#region ULGusset_DC_Bolts_bolt_VertSlot
			/// <summary>
			/// ID 263 is the only ULGusset field in this zone; the rest are ULBranch fields. The
			/// same number is repeated on the PropertyValues and PropertyVisible attributes below,
			/// so changing an ID means changing all three together.
			/// </summary>
			[Property(263, "LABEL_SER_00000081", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULGusset_DC_Bolts_bolt_VertSlot
			{
				// The connection stores a SlotDirection; Convert.ToInt32 turns it into the integer
				// key used by the dropdown list, so stored values match keys 0 and 1 there.
				get { return Convert.ToInt32(this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot); }
				// The int is cast straight back to SlotDirection, and a C# enum cast checks no
				// range, so an integer outside the listed keys, for example 5, is stored as is.
				// The equality test means re-selecting the current entry writes nothing and raises
				// no notification.
				set { if (this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value) return; this.mConnection.ULGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value; this.NotifyPropertiesChanged(); }
			}
			/// <summary>
			/// Builds a new two-element array on every read. Key 0 and key 1 are the integer forms
			/// of SlotDirection values, and the display text is read from the localized string
			/// resources at that moment.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyValues(263)]
			public General.Core.DisplayedKeyValuePair<int>[] ULGusset_DC_Bolts_bolt_VertSlotList
			{
				get { return new General.Core.DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068), new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067)}; }
			}
			/// <summary>
			/// Visibility comes only from the connection's IsActive for ID 263, so showing or
			/// hiding this field needs no state in the view model.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyVisible(263)]
			public bool IsVisibleULGusset_DC_Bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive(263); }
			}
			#endregion

			#region ULBranch_DC_Bolts_ncol
			/// <summary>
			/// OrderIndex sets the position in the editor. The values in this zone run 26 through
			/// 55 in step with the IDs 263 through 292, so an inserted field means renumbering the
			/// fields that follow it.
			/// </summary>
			[Property(264, "LABEL_SER_00000056", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 27, Html = "BoltsGroupCSA", IsLeading = false)]
			public int ULBranch_DC_Bolts_ncol
			{
				// The count is passed through without bounds checks, so zero or negative column
				// counts reach the connection exactly as entered.
				get { return this.mConnection.ULBranch_DC_Bolts_ncol; }
				// The write comes before NotifyPropertiesChanged, so anything that reads this
				// property in response to the notification already sees the new count.
				set { if (this.mConnection.ULBranch_DC_Bolts_ncol == value) return; this.mConnection.ULBranch_DC_Bolts_ncol = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(264)]
			public bool IsVisibleULBranch_DC_Bolts_ncol
			{
				get { return mConnection.IsActive(264); }
			}
			#endregion

			#region ULBranch_DC_Bolts_nrow
			/// <summary>
			/// ncol and nrow for this bolt group sit next to each other, IDs 264 and 265 and
			/// OrderIndex 27 and 28, and both carry Html = BoltsGroupCSA.
			/// </summary>
			[Property(265, "LABEL_SER_00000057", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 28, Html = "BoltsGroupCSA", IsLeading = false)]
			public int ULBranch_DC_Bolts_nrow
			{
				get { return this.mConnection.ULBranch_DC_Bolts_nrow; }
				// Same pattern as the column count: no range check, an equal value returns early,
				// and a new value is written and then announced.
				set { if (this.mConnection.ULBranch_DC_Bolts_nrow == value) return; this.mConnection.ULBranch_DC_Bolts_nrow = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(265)]
			public bool IsVisibleULBranch_DC_Bolts_nrow
			{
				get { return mConnection.IsActive(265); }
			}
			#endregion

			#region ULBranch_DC_Bolts_spaH
			/// <summary>
			/// The attribute attaches the quantity specification text "70 mm" to this
			/// Quantity-typed spacing; the vertical spacing at ID 267 uses the same text.
			/// </summary>
			[Property(266, "LABEL_SER_00000058", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 29, Html = "BoltsGroupCSA", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity ULBranch_DC_Bolts_spaH
			{
				get { return this.mConnection.ULBranch_DC_Bolts_spaH; }
				// Quantity values are compared with the type's == operator, so assigning a spacing
				// equal to the stored one returns without a notification.
				set { if (this.mConnection.ULBranch_DC_Bolts_spaH == value) return; this.mConnection.ULBranch_DC_Bolts_spaH = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(266)]
			public bool IsVisibleULBranch_DC_Bolts_spaH
			{
				get { return mConnection.IsActive(266); }
			}
			#endregion

			#region ULBranch_DC_Bolts_spaV
			[Property(267, "LABEL_SER_00000059", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 30, Html = "BoltsGroupCSA", IsLeading = false)]
			[General.Core.QuantitySpecifications("70 mm")]
			public Quantity ULBranch_DC_Bolts_spaV
			{
				get { return this.mConnection.ULBranch_DC_Bolts_spaV; }
				set { if (this.mConnection.ULBranch_DC_Bolts_spaV == value) return; this.mConnection.ULBranch_DC_Bolts_spaV = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(267)]
			public bool IsVisibleULBranch_DC_Bolts_spaV
			{
				get { return mConnection.IsActive(267); }
			}
			#endregion

			#region ULBranch_DC_Leh
			/// <summary>
			/// LABEL_SER_0000005A also labels ULBranch_Claw_Leh at ID 292. Label keys can be shared
			/// between fields, so only the numeric ID tells two fields apart.
			/// </summary>
			[Property(268, "LABEL_SER_0000005A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 31, Html = "BoltsGroupCSA", IsLeading = false)]
			[General.Core.QuantitySpecifications("40 mm")]
			public Quantity ULBranch_DC_Leh
			{
				// Reads the connection's value each time instead of caching it, so changes made to
				// the connection elsewhere show here on the next read.
				get { return this.mConnection.ULBranch_DC_Leh; }
				set { if (this.mConnection.ULBranch_DC_Leh == value) return; this.mConnection.ULBranch_DC_Leh = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(268)]
			public bool IsVisibleULBranch_DC_Leh
			{
				get { return mConnection.IsActive(268); }
			}
			#endregion

			#region ULBranch_DC_Lev
			[Property(269, "LABEL_SER_0000005B", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 32, Html = "BoltsGroupCSA", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity ULBranch_DC_Lev
			{
				get { return this.mConnection.ULBranch_DC_Lev; }
				set { if (this.mConnection.ULBranch_DC_Lev == value) return; this.mConnection.ULBranch_DC_Lev = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(269)]
			public bool IsVisibleULBranch_DC_Lev
			{
				get { return mConnection.IsActive(269); }
			}
			#endregion

			#region ULBranch_DC_TieRod_PlateMaterial
			/// <summary>
			/// IDs 270 through 276 all carry Html = TieRodBrace. This label key is shared with
			/// ULBranch_Claw_Material at ID 284.
			/// </summary>
			[Property(270, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
			public string ULBranch_DC_TieRod_PlateMaterial
			{
				get { return this.mConnection.ULBranch_DC_TieRod_PlateMaterial; }
				// String == compares contents, so an identical text, or null when the stored value
				// is also null, returns early. Any other text, including an empty string, is
				// stored and announced.
				set { if (this.mConnection.ULBranch_DC_TieRod_PlateMaterial == value) return; this.mConnection.ULBranch_DC_TieRod_PlateMaterial = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(270)]
			public bool IsVisibleULBranch_DC_TieRod_PlateMaterial
			{
				get { return mConnection.IsActive(270); }
			}
			#endregion

			#region ULBranch_DC_TieRod_PlateThickness
			/// <summary>
			/// Quantity with the specification text "10 mm"; like every Quantity setter in this
			/// zone it is checked only for equality with the stored value.
			/// </summary>
			[Property(271, "LABEL_DEP_00000150", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
			[General.Core.QuantitySpecifications("10 mm")]
			public Quantity ULBranch_DC_TieRod_PlateThickness
			{
				get { return this.mConnection.ULBranch_DC_TieRod_PlateThickness; }
				set { if (this.mConnection.ULBranch_DC_TieRod_PlateThickness == value) return; this.mConnection.ULBranch_DC_TieRod_PlateThickness = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(271)]
			public bool IsVisibleULBranch_DC_TieRod_PlateThickness
			{
				get { return mConnection.IsActive(271); }
			}
			#endregion

			#region ULBranch_DC_TieRod_Setback
			/// <summary>
			/// Setback at ID 272, OrderIndex 35; the specification text is "20 mm", the same as the
			/// flattened end clearance at ID 277.
			/// </summary>
			[Property(272, "LABEL_DEP_0000001E", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
			[General.Core.QuantitySpecifications("20 mm")]
			public Quantity ULBranch_DC_TieRod_Setback
			{
				get { return this.mConnection.ULBranch_DC_TieRod_Setback; }
				set { if (this.mConnection.ULBranch_DC_TieRod_Setback == value) return; this.mConnection.ULBranch_DC_TieRod_Setback = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(272)]
			public bool IsVisibleULBranch_DC_TieRod_Setback
			{
				get { return mConnection.IsActive(272); }
			}
			#endregion

			#region ULBranch_DC_TieRod_Weld
			[Property(273, "LABEL_DEP_00000089", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
			public string ULBranch_DC_TieRod_Weld
			{
				// The weld is held as a string by the connection and passed through unchanged;
				// this view model offers no list of allowed values for it.
				get { return this.mConnection.ULBranch_DC_TieRod_Weld; }
				set { if (this.mConnection.ULBranch_DC_TieRod_Weld == value) return; this.mConnection.ULBranch_DC_TieRod_Weld = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(273)]
			public bool IsVisibleULBranch_DC_TieRod_Weld
			{
				get { return mConnection.IsActive(273); }
			}
			#endregion

			#region ULBranch_DC_TieRod_WeldSize
			/// <summary>
			/// LABEL_DEP_000000C9 also labels ULBranch_DC_Weld_Size at ID 281, and both fields
			/// carry the specification text "6 mm".
			/// </summary>
			[Property(274, "LABEL_DEP_000000C9", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
			[General.Core.QuantitySpecifications("6 mm")]
			public Quantity ULBranch_DC_TieRod_WeldSize
			{
				get { return this.mConnection.ULBranch_DC_TieRod_WeldSize; }
				set { if (this.mConnection.ULBranch_DC_TieRod_WeldSize == value) return; this.mConnection.ULBranch_DC_TieRod_WeldSize = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(274)]
			public bool IsVisibleULBranch_DC_TieRod_WeldSize
			{
				get { return mConnection.IsActive(274); }
			}
			#endregion

			#region ULBranch_DC_TieRod_WeldLength
			/// <summary>
			/// Weld length with the specification text "200 mm", the same text used by the toe and
			/// heel lengths at IDs 278 and 279.
			/// </summary>
			[Property(275, "LABEL_SER_00000082", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
			[General.Core.QuantitySpecifications("200 mm")]
			public Quantity ULBranch_DC_TieRod_WeldLength
			{
				get { return this.mConnection.ULBranch_DC_TieRod_WeldLength; }
				set { if (this.mConnection.ULBranch_DC_TieRod_WeldLength == value) return; this.mConnection.ULBranch_DC_TieRod_WeldLength = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(275)]
			public bool IsVisibleULBranch_DC_TieRod_WeldLength
			{
				get { return mConnection.IsActive(275); }
			}
			#endregion

			#region ULBranch_DC_TieRod_WeldClearance
			[Property(276, "LABEL_SER_00000053", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
			[General.Core.QuantitySpecifications("5 mm")]
			public Quantity ULBranch_DC_TieRod_WeldClearance
			{
				// Follows the common pattern: read from the connection, return early on an equal
				// value, otherwise write and call NotifyPropertiesChanged.
				get { return this.mConnection.ULBranch_DC_TieRod_WeldClearance; }
				set { if (this.mConnection.ULBranch_DC_TieRod_WeldClearance == value) return; this.mConnection.ULBranch_DC_TieRod_WeldClearance = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(276)]
			public bool IsVisibleULBranch_DC_TieRod_WeldClearance
			{
				get { return mConnection.IsActive(276); }
			}
			#endregion

			#region ULBranch_FlattenedEndClearance
			/// <summary>
			/// Unlike the other fields in this zone, this attribute gives no Html value.
			/// </summary>
			[Property(277, "LABEL_SER_00000083", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 40, IsLeading = false)]
			[General.Core.QuantitySpecifications("20 mm")]
			public Quantity ULBranch_FlattenedEndClearance
			{
				get { return this.mConnection.ULBranch_FlattenedEndClearance; }
				set { if (this.mConnection.ULBranch_FlattenedEndClearance == value) return; this.mConnection.ULBranch_FlattenedEndClearance = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(277)]
			public bool IsVisibleULBranch_FlattenedEndClearance
			{
				get { return mConnection.IsActive(277); }
			}
			#endregion

			#region ULBranch_DC_Toe_L
			/// <summary>
			/// IDs 278 through 281, the toe length, heel length, weld and weld size, all carry Html
			/// = FilletWeldsCSA.
			/// </summary>
			[Property(278, "LABEL_SER_0000005C", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 41, Html = "FilletWeldsCSA", IsLeading = false)]
			[General.Core.QuantitySpecifications("200 mm")]
			public Quantity ULBranch_DC_Toe_L
			{
				get { return this.mConnection.ULBranch_DC_Toe_L; }
				set { if (this.mConnection.ULBranch_DC_Toe_L == value) return; this.mConnection.ULBranch_DC_Toe_L = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(278)]
			public bool IsVisibleULBranch_DC_Toe_L
			{
				get { return mConnection.IsActive(278); }
			}
			#endregion

			#region ULBranch_DC_Heel_L
			/// <summary>
			/// Heel length at ID 279 is set up the same way as the toe length before it, with the
			/// same specification text.
			/// </summary>
			[Property(279, "LABEL_SER_0000005D", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 42, Html = "FilletWeldsCSA", IsLeading = false)]
			[General.Core.QuantitySpecifications("200 mm")]
			public Quantity ULBranch_DC_Heel_L
			{
				get { return this.mConnection.ULBranch_DC_Heel_L; }
				set { if (this.mConnection.ULBranch_DC_Heel_L == value) return; this.mConnection.ULBranch_DC_Heel_L = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(279)]
			public bool IsVisibleULBranch_DC_Heel_L
			{
				get { return mConnection.IsActive(279); }
			}
			#endregion

			#region ULBranch_DC_Weld
			[Property(280, "LABEL_CAR_0000002B", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 43, Html = "FilletWeldsCSA", IsLeading = false)]
			public string ULBranch_DC_Weld
			{
				// Stored and compared as a string, so the name is kept exactly as entered.
				get { return this.mConnection.ULBranch_DC_Weld; }
				set { if (this.mConnection.ULBranch_DC_Weld == value) return; this.mConnection.ULBranch_DC_Weld = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(280)]
			public bool IsVisibleULBranch_DC_Weld
			{
				get { return mConnection.IsActive(280); }
			}
			#endregion

			#region ULBranch_DC_Weld_Size
			[Property(281, "LABEL_DEP_000000C9", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
			[General.Core.QuantitySpecifications("6 mm")]
			public Quantity ULBranch_DC_Weld_Size
			{
				get { return this.mConnection.ULBranch_DC_Weld_Size; }
				set { if (this.mConnection.ULBranch_DC_Weld_Size == value) return; this.mConnection.ULBranch_DC_Weld_Size = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(281)]
			public bool IsVisibleULBranch_DC_Weld_Size
			{
				get { return mConnection.IsActive(281); }
			}
			#endregion

			#region ULBranch_DC_s
			/// <summary>
			/// ULBranch_DC_s is a Quantity with the specification text "25 mm"; it uses its own
			/// Html value, GussetDistBetweenWeldAndPlateEnd.
			/// </summary>
			[Property(282, "LABEL_SER_0000005F", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[General.Core.QuantitySpecifications("25 mm")]
			public Quantity ULBranch_DC_s
			{
				get { return this.mConnection.ULBranch_DC_s; }
				set { if (this.mConnection.ULBranch_DC_s == value) return; this.mConnection.ULBranch_DC_s = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(282)]
			public bool IsVisibleULBranch_DC_s
			{
				get { return mConnection.IsActive(282); }
			}
			#endregion

			#region ULBranch_Claw_Angle
			/// <summary>
			/// The claw fields run from ID 283 to ID 292 at OrderIndex 46 through 55; this one and
			/// ID 285 carry Html = ClawAngles.
			/// </summary>
			[Property(283, "LABEL_DEP_00000028", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
			public string ULBranch_Claw_Angle
			{
				get { return this.mConnection.ULBranch_Claw_Angle; }
				set { if (this.mConnection.ULBranch_Claw_Angle == value) return; this.mConnection.ULBranch_Claw_Angle = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(283)]
			public bool IsVisibleULBranch_Claw_Angle
			{
				get { return mConnection.IsActive(283); }
			}
			#endregion

			#region ULBranch_Claw_Material
			/// <summary>
			/// The claw material carries Html = MaterialAS-NZS, and its label key matches the tie
			/// rod plate material at ID 270.
			/// </summary>
			[Property(284, "LABEL_DEP_00000029", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 47, Html = "MaterialAS-NZS", IsLeading = false)]
			public string ULBranch_Claw_Material
			{
				get { return this.mConnection.ULBranch_Claw_Material; }
				set { if (this.mConnection.ULBranch_Claw_Material == value) return; this.mConnection.ULBranch_Claw_Material = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(284)]
			public bool IsVisibleULBranch_Claw_Material
			{
				get { return mConnection.IsActive(284); }
			}
			#endregion

			#region ULBranch_Claw_LSOGus
			/// <summary>
			/// A bool is stored as is, with no cast and no PropertyValues list, unlike the
			/// enum-backed fields in this zone.
			/// </summary>
			[Property(285, "LABEL_CAR_00000031", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
			public bool ULBranch_Claw_LSOGus
			{
				// Returns the connection's flag directly; the setter below only writes and
				// notifies when the flag actually changes.
				get { return this.mConnection.ULBranch_Claw_LSOGus; }
				set { if (this.mConnection.ULBranch_Claw_LSOGus == value) return; this.mConnection.ULBranch_Claw_LSOGus = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(285)]
			public bool IsVisibleULBranch_Claw_LSOGus
			{
				get { return mConnection.IsActive(285); }
			}
			#endregion

			#region ULBranch_Claw_Bolts_bolt
			/// <summary>
			/// The claw bolt fields from ID 286 through 292 carry Html = BoltsGroupAS or
			/// HoleSlotAllCodes.
			/// </summary>
			[Property(286, "LABEL_DEP_00000030", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 49, Html = "BoltsGroupAS", IsLeading = false)]
			public string ULBranch_Claw_Bolts_bolt
			{
				get { return this.mConnection.ULBranch_Claw_Bolts_bolt; }
				set { if (this.mConnection.ULBranch_Claw_Bolts_bolt == value) return; this.mConnection.ULBranch_Claw_Bolts_bolt = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(286)]
			public bool IsVisibleULBranch_Claw_Bolts_bolt
			{
				get { return mConnection.IsActive(286); }
			}
			#endregion

			#region ULBranch_Claw_Bolts_nrow
			/// <summary>
			/// This row count uses the label key LABEL_SER_00000056, the same key as
			/// ULBranch_DC_Bolts_ncol at ID 264.
			/// </summary>
			[Property(287, "LABEL_SER_00000056", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
			public int ULBranch_Claw_Bolts_nrow
			{
				// The int is passed through with no bounds check, so zero or negative row counts
				// reach the connection unchanged.
				get { return this.mConnection.ULBranch_Claw_Bolts_nrow; }
				set { if (this.mConnection.ULBranch_Claw_Bolts_nrow == value) return; this.mConnection.ULBranch_Claw_Bolts_nrow = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(287)]
			public bool IsVisibleULBranch_Claw_Bolts_nrow
			{
				get { return mConnection.IsActive(287); }
			}
			#endregion

			#region ULBranch_Claw_Gage
			/// <summary>
			/// Gage with the specification text "100 mm"; it sits between the claw row count and
			/// the claw vertical spacing in OrderIndex.
			/// </summary>
			[Property(288, "LABEL_CAR_00000032", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("100 mm")]
			public Quantity ULBranch_Claw_Gage
			{
				get { return this.mConnection.ULBranch_Claw_Gage; }
				set { if (this.mConnection.ULBranch_Claw_Gage == value) return; this.mConnection.ULBranch_Claw_Gage = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(288)]
			public bool IsVisibleULBranch_Claw_Gage
			{
				get { return mConnection.IsActive(288); }
			}
			#endregion

			#region ULBranch_Claw_Bolts_spaV
			/// <summary>
			/// Same label key and specification text as ULBranch_DC_Bolts_spaH at ID 266, but a
			/// different ID, so the two fields are shown and hidden independently.
			/// </summary>
			[Property(289, "LABEL_SER_00000058", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("70 mm")]
			public Quantity ULBranch_Claw_Bolts_spaV
			{
				get { return this.mConnection.ULBranch_Claw_Bolts_spaV; }
				set { if (this.mConnection.ULBranch_Claw_Bolts_spaV == value) return; this.mConnection.ULBranch_Claw_Bolts_spaV = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(289)]
			public bool IsVisibleULBranch_Claw_Bolts_spaV
			{
				get { return mConnection.IsActive(289); }
			}
			#endregion

			#region ULBranch_Claw_Bolts_bolt_HT
			/// <summary>
			/// The hole type is backed by the HoleTypes enum and exposed as int, so the four keys 0
			/// to 3 in the list below are the integer forms of its values.
			/// </summary>
			[Property(290, "LABEL_SER_00000023", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 53, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBranch_Claw_Bolts_bolt_HT
			{
				// Convert.ToInt32 turns the stored HoleTypes into its integer key, for example a
				// stored value with integer 2 selects the third dropdown entry.
				get { return Convert.ToInt32(this.mConnection.ULBranch_Claw_Bolts_bolt_HT); }
				// The cast to HoleTypes does no range check, so an integer such as 7 is stored
				// even though the list offers only keys 0 to 3.
				set { if (this.mConnection.ULBranch_Claw_Bolts_bolt_HT == (HoleTypes)value) return; this.mConnection.ULBranch_Claw_Bolts_bolt_HT = (HoleTypes)value; this.NotifyPropertiesChanged(); }
			}
			/// <summary>
			/// Returns a fresh four-element array on every read, each entry pairing a HoleTypes
			/// integer with a localized display string.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyValues(290)]
			public General.Core.DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_HTList
			{
				get { return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000C) , new General.Core.DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000D) , new General.Core.DisplayedKeyValuePair<int>(2, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000E) , new General.Core.DisplayedKeyValuePair<int>(3, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_0000000F) }; }
			}
			/// <summary>
			/// Visibility for ID 290 is decided by the connection alone, in the same way as for
			/// every other field in this zone.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyVisible(290)]
			public bool IsVisibleULBranch_Claw_Bolts_bolt_HT
			{
				get { return mConnection.IsActive(290); }
			}
			#endregion

			#region ULBranch_Claw_Bolts_bolt_VertSlot
			/// <summary>
			/// The second SlotDirection field in this zone; it uses the same dropdown keys and text
			/// as the gusset slot field at ID 263, under a different label key.
			/// </summary>
			[Property(291, "LABEL_SER_00000024", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int ULBranch_Claw_Bolts_bolt_VertSlot
			{
				// Converts the stored SlotDirection to its integer dropdown key, in the same way
				// as the getter at ID 263.
				get { return Convert.ToInt32(this.mConnection.ULBranch_Claw_Bolts_bolt_VertSlot); }
				// Casts back without a range check, in the same way as the gusset slot setter; an
				// equal value returns early with no notification.
				set { if (this.mConnection.ULBranch_Claw_Bolts_bolt_VertSlot == (SlotDirection)value) return; this.mConnection.ULBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value; this.NotifyPropertiesChanged(); }
			}
			/// <summary>
			/// Builds the same two entries as the ID 263 list, so a change to one list's text or
			/// keys does not carry over to the other.
			/// </summary>
			[General.DesktopControls.PropertyEditor.PropertyValues(291)]
			public General.Core.DisplayedKeyValuePair<int>[] ULBranch_Claw_Bolts_bolt_VertSlotList
			{
				get { return new General.Core.DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000068), new DisplayedKeyValuePair<int>(1, CSAConnectionDesign.LanguageStrings.CSAStrings.DROPDOWN_DEP_00000067)}; }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(291)]
			public bool IsVisibleULBranch_Claw_Bolts_bolt_VertSlot
			{
				get { return mConnection.IsActive(291); }
			}
			#endregion

			#region ULBranch_Claw_Leh
			/// <summary>
			/// ID 292 is the last one in this zone, at OrderIndex 55, and shares its label key and
			/// the specification text "40 mm" with ULBranch_DC_Leh at ID 268.
			/// </summary>
			[Property(292, "LABEL_SER_0000005A", typeof(CSAConnectionDesign.LanguageStrings.CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
			[General.Core.QuantitySpecifications("40 mm")]
			public Quantity ULBranch_Claw_Leh
			{
				get { return this.mConnection.ULBranch_Claw_Leh; }
				set { if (this.mConnection.ULBranch_Claw_Leh == value) return; this.mConnection.ULBranch_Claw_Leh = value; this.NotifyPropertiesChanged(); }
			}
			[General.DesktopControls.PropertyEditor.PropertyVisible(292)]
			public bool IsVisibleULBranch_Claw_Leh
			{
				// As in every other visibility getter, the ID passed to IsActive must match the
				// number in the Property attribute above.
				get { return mConnection.IsActive(292); }
			}
			#endregion
		}
	}
}
