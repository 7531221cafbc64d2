/*
 * Presents the end-connection inputs of the gusset plate connection to a property editor, as one
 * zone of a larger view model. Every property reads from and writes to the matching member of
 * mConnection, so the zone holds no values of its own. Each setter returns early on an equal
 * value, otherwise writes through and then calls NotifyPropertiesChanged. Each input carries a
 * numeric ID (204 to 231) that a companion IsVisible member passes to mConnection.IsActive, which
 * decides whether the input is shown. Enum-backed inputs are exposed as int, with a PropertyValues
 * list of the allowed keys and display strings.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
		private partial class GussetPlateTGB_VM_Zone13 : ConnectionDesignFrameworkVM.RegionZoneViewModel
		{
			/// <summary>
			/// ID 204 appears twice, here and in PropertyVisible(204) below. The two must change
			/// together, or the input will take its visibility from another ID's state.
			/// </summary>
			[Property(204, "LABEL_SER_00000009", typeof(ENStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndTeePlateThickness
			{
				// The getter returns the connection's current value on each read, so a change made
				// to mConnection elsewhere appears here without any copy to refresh.
				get { return mConnection.UBranch_DC_EndTeePlateThickness; }
				set
				{
					// An equal value returns before any write, so writing back an unchanged value
					// raises no change notification.
					if (mConnection.UBranch_DC_EndTeePlateThickness == value) { return; }
					mConnection.UBranch_DC_EndTeePlateThickness = value;
					// The notification is raised only after the new value is stored, so anything
					// that re-reads the properties sees the updated thickness.
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The view model has no visibility rule of its own; showing or hiding this input
			/// depends entirely on mConnection.IsActive for ID 204.
			/// </summary>
			[PropertyVisible(204)]
			public bool IsVisibleUBranch_DC_EndTeePlateThickness { get { return mConnection.IsActive(204); } }



			/// <summary>
			/// In this zone OrderIndex always equals the ID minus 196. For example, ID 205 gets 9,
			/// and the last input, 231, gets 35. This keeps the editor order the same as the ID
			/// order.
			/// </summary>
			[Property(205, "LABEL_SER_0000000A", typeof(ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("12 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndFlangePlateThickness
			{
				get { return mConnection.UBranch_DC_EndFlangePlateThickness; }
				set
				{
					if (mConnection.UBranch_DC_EndFlangePlateThickness == value) { return; }
					mConnection.UBranch_DC_EndFlangePlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(205)]
			public bool IsVisibleUBranch_DC_EndFlangePlateThickness { get { return mConnection.IsActive(205); } }



			/// <summary>
			/// A string input under the MaterialEN group key. That key splits the EndConnectionType
			/// run, so group keys here do not follow contiguous OrderIndex ranges.
			/// </summary>
			[Property(206, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 10, Html = "MaterialEN", IsLeading = false)]
			public string UBranch_DC_EndPlateMaterial
			{
				get { return mConnection.UBranch_DC_EndPlateMaterial; }
				set
				{
					// Strings are compared by value, so assigning an equal string that is a
					// different instance still returns early.
					if (mConnection.UBranch_DC_EndPlateMaterial == value) { return; }
					mConnection.UBranch_DC_EndPlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(206)]
			public bool IsVisibleUBranch_DC_EndPlateMaterial { get { return mConnection.IsActive(206); } }



			/// <summary>
			/// This input returns to the EndConnectionType group after the material input at 206.
			/// Any grouping by Html key must collect inputs that are not adjacent in OrderIndex.
			/// </summary>
			[Property(207, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndPlateThickness
			{
				get { return mConnection.UBranch_DC_EndPlateThickness; }
				set
				{
					if (mConnection.UBranch_DC_EndPlateThickness == value) { return; }
					mConnection.UBranch_DC_EndPlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(207)]
			public bool IsVisibleUBranch_DC_EndPlateThickness { get { return mConnection.IsActive(207); } }



			/// <summary>
			/// The second MaterialEN input. It has its own label key, and its value is kept apart
			/// from the end plate material at 206.
			/// </summary>
			[Property(208, "LABEL_SER_0000000B", typeof(ENStrings), OrderIndex = 12, Html = "MaterialEN", IsLeading = false)]
			public string UBranch_DC_CoverPlatesMaterial
			{
				get { return mConnection.UBranch_DC_CoverPlatesMaterial; }
				set
				{
					if (mConnection.UBranch_DC_CoverPlatesMaterial == value) { return; }
					mConnection.UBranch_DC_CoverPlatesMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(208)]
			public bool IsVisibleUBranch_DC_CoverPlatesMaterial { get { return mConnection.IsActive(208); } }



			/// <summary>
			/// A Quantity input like the thicknesses. It writes its own member, so the splice gap
			/// and the cover plate thickness at 210 can be set independently.
			/// </summary>
			[Property(209, "LABEL_SER_0000000C", typeof(ENStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_CoverPlatesSpliceGap
			{
				get { return mConnection.UBranch_DC_CoverPlatesSpliceGap; }
				set
				{
					if (mConnection.UBranch_DC_CoverPlatesSpliceGap == value) { return; }
					mConnection.UBranch_DC_CoverPlatesSpliceGap = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(209)]
			public bool IsVisibleUBranch_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(209); } }



			/// <summary>
			/// The last EndConnectionType input in this zone.
			/// </summary>
			[Property(210, "LABEL_SER_0000000D", typeof(ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_CoverPlatesThickness
			{
				get { return mConnection.UBranch_DC_CoverPlatesThickness; }
				set
				{
					if (mConnection.UBranch_DC_CoverPlatesThickness == value) { return; }
					mConnection.UBranch_DC_CoverPlatesThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(210)]
			public bool IsVisibleUBranch_DC_CoverPlatesThickness { get { return mConnection.IsActive(210); } }



			/// <summary>
			/// The label key LABEL_SCR_0000005D is also used by the tie-rod weld at 230. The two
			/// inputs share display text but write different members and have separate visibility
			/// IDs.
			/// </summary>
			[Property(211, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 15, Html = "FilletWeldsEN", IsLeading = false)]
			public string UBranch_DC_EndWeld
			{
				get { return mConnection.UBranch_DC_EndWeld; }
				set
				{
					if (mConnection.UBranch_DC_EndWeld == value) { return; }
					mConnection.UBranch_DC_EndWeld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(211)]
			public bool IsVisibleUBranch_DC_EndWeld { get { return mConnection.IsActive(211); } }



			/// <summary>
			/// The weld size pairs with the weld string above through the FilletWeldsEN group key
			/// and the consecutive IDs 211 and 212.
			/// </summary>
			[Property(212, "LABEL_SER_0000001A", typeof(ENStrings), OrderIndex = 16, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndWeldSize
			{
				get { return mConnection.UBranch_DC_EndWeldSize; }
				set
				{
					if (mConnection.UBranch_DC_EndWeldSize == value) { return; }
					mConnection.UBranch_DC_EndWeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(212)]
			public bool IsVisibleUBranch_DC_EndWeldSize { get { return mConnection.IsActive(212); } }



			/// <summary>
			/// ID 213 is the only input in this zone with no Html group key. It is an int view of
			/// an enum held on mConnection.
			/// </summary>
			[Property(213, "LABEL_SER_0000000F", typeof(ENStrings), OrderIndex = 17, IsLeading = false)]
			public int UBranch_DC_EndWeldType
			{
				// Convert.ToInt32 on the stored WeldTypeDraw gives its numeric value. For example,
				// a stored Fillet reads back as (int)WeldTypeDraw.Fillet, which matches a key in
				// the list below, so the editor can select the matching entry.
				get { return Convert.ToInt32(mConnection.UBranch_DC_EndWeldType); }
				set
				{
					// The incoming int is cast to WeldTypeDraw both for the comparison and for the
					// store. A C# enum cast does not check the range, so this setter accepts any
					// int it is given.
					if (mConnection.UBranch_DC_EndWeldType == (WeldTypeDraw) value) { return; }
					mConnection.UBranch_DC_EndWeldType = (WeldTypeDraw) value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// PropertyValues(213) links this list to the weld-type input. The editor can offer
			/// only these two keys, Slot then Fillet, each a cast of the same enum the getter
			/// converts.
			/// </summary>
			[PropertyValues(213)]
			public DisplayedKeyValuePair<int>[] UBranch_DC_EndWeldTypeList
			{
				get
				{
					// A new array is built on every read. Callers get a fresh list each time, and
					// nothing here caches it.
					return new DisplayedKeyValuePair<int>[]
					{ 
						new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Slot, ENStrings.DROPDOWN_SCR_00000021),
						new DisplayedKeyValuePair<int>((int) WeldTypeDraw.Fillet, ENStrings.DROPDOWN_SCR_00000022)
					};
				}
			}

			[PropertyVisible(213)]
			public bool IsVisibleUBranch_DC_EndWeldType { get { return mConnection.IsActive(213); } }



			/// <summary>
			/// The tee stem-to-flange weld size joins the FilletWeldsEN group with 211 and 212, but
			/// it stores its own member on mConnection.
			/// </summary>
			[Property(214, "LABEL_SER_00000010", typeof(ENStrings), OrderIndex = 18, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_EndTeeStemFlangeWeldSize
			{
				get { return mConnection.UBranch_DC_EndTeeStemFlangeWeldSize; }
				set
				{
					if (mConnection.UBranch_DC_EndTeeStemFlangeWeldSize == value) { return; }
					mConnection.UBranch_DC_EndTeeStemFlangeWeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(214)]
			public bool IsVisibleUBranch_DC_EndTeeStemFlangeWeldSize { get { return mConnection.IsActive(214); } }



			/// <summary>
			/// This is the only input under the SlottedWeldLength group key. Its name lacks the
			/// _DC_ segment used by its neighbours, so lookups by name must use the name exactly as
			/// written here.
			/// </summary>
			[Property(215, "LABEL_SER_0000001B", typeof(ENStrings), OrderIndex = 19, Html = "SlottedWeldLength", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Bentley.Structural.Units.Quantity UBranchDirectlyBoltedEndPlateSlottedWeldLength
			{
				get { return mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength; }
				set
				{
					if (mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength == value) { return; }
					mConnection.UBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(215)]
			public bool IsVisibleUBranchDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(215); } }



			/// <summary>
			/// The bolt input uses the BoltsAS group key, while the bolt group layout inputs from
			/// 221 on use BoltsGroupEN.
			/// </summary>
			[Property(216, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 20, Html = "BoltsAS", IsLeading = false)]
			public string UBranch_DC_Bolts_bolt
			{
				get { return mConnection.UBranch_DC_Bolts_bolt; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_bolt == value) { return; }
					mConnection.UBranch_DC_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(216)]
			public bool IsVisibleUBranch_DC_Bolts_bolt { get { return mConnection.IsActive(216); } }



			/// <summary>
			/// Hole type is held as a HoleTypes enum and exposed as int, the same way as the weld
			/// type at 213.
			/// </summary>
			[Property(217, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UBranch_DC_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_HT); }
				set
				{
					// The int is cast to HoleTypes before comparing, so the equality check runs on
					// enum values and matches the write on the next line.
					if (mConnection.UBranch_DC_Bolts_bolt_HT == (HoleTypes) value) { return; }
					mConnection.UBranch_DC_Bolts_bolt_HT = (HoleTypes) value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(217)]
			public DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_HTList
			{
				get
				{
					// There are four choices, Standard, Oversize, ShortSlot and LongSlot, in that
					// order. Each key is the enum's numeric value, so it round-trips through the
					// getter.
					return new DisplayedKeyValuePair<int>[]
					{ 
						new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}

			[PropertyVisible(217)]
			public bool IsVisibleUBranch_DC_Bolts_bolt_HT { get { return mConnection.IsActive(217); } }



			/// <summary>
			/// Slot direction uses the SlotDirection enum under the same HoleSlotAllCodes group as
			/// the hole type above.
			/// </summary>
			[Property(218, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UBranch_DC_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.UBranch_DC_Bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.UBranch_DC_Bolts_bolt_VertSlot == (SlotDirection) value) { return; }
					mConnection.UBranch_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(218)]
			public DisplayedKeyValuePair<int>[] UBranch_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					// The list puts Vertical before Horizontal, and its display strings run in the
					// reverse key order (…68 then …67). Reordering the entries changes the
					// editor's order without changing any stored value.
					return new DisplayedKeyValuePair<int>[]
					{ 
						new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000068),
						new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000067)
					};
				}
			}

			[PropertyVisible(218)]
			public bool IsVisibleUBranch_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(218); } }



			/// <summary>
			/// This holds the hole type for the gusset side of the bolts, separate from the
			/// branch-side value at 217. It offers the same four choices, and its visibility comes
			/// from its own ID.
			/// </summary>
			[Property(219, "LABEL_SER_00000014", typeof(ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UGusset_DC_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_HT); }
				set
				{
					if (mConnection.UGusset_DC_Bolts_bolt_HT == (HoleTypes) value) { return; }
					mConnection.UGusset_DC_Bolts_bolt_HT = (HoleTypes) value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(219)]
			public DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_HTList
			{
				get
				{
					// This list is built exactly like the one at 217, so both sides offer the same
					// keys and display strings.
					return new DisplayedKeyValuePair<int>[]
					{ 
						new DisplayedKeyValuePair<int>((int) HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>((int) HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}

			[PropertyVisible(219)]
			public bool IsVisibleUGusset_DC_Bolts_bolt_HT { get { return mConnection.IsActive(219); } }



			/// <summary>
			/// The gusset-side slot direction, paired with 219 as 218 is paired with 217.
			/// </summary>
			[Property(220, "LABEL_SER_00000015", typeof(ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int UGusset_DC_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.UGusset_DC_Bolts_bolt_VertSlot); }
				set
				{
					if (mConnection.UGusset_DC_Bolts_bolt_VertSlot == (SlotDirection) value) { return; }
					mConnection.UGusset_DC_Bolts_bolt_VertSlot = (SlotDirection) value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues(220)]
			public DisplayedKeyValuePair<int>[] UGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{
					return new DisplayedKeyValuePair<int>[]
					{ 
						new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000068),
						new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000067)
					};
				}
			}

			[PropertyVisible(220)]
			public bool IsVisibleUGusset_DC_Bolts_bolt_VertSlot { get { return mConnection.IsActive(220); } }



			/// <summary>
			/// Column and row counts are plain ints, stored without conversion. No bound is applied
			/// here, so zero or negative counts reach mConnection unchanged.
			/// </summary>
			[Property(221, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 25, Html = "BoltsGroupEN", IsLeading = false)]
			public int UBranch_DC_Bolts_ncol
			{
				get { return mConnection.UBranch_DC_Bolts_ncol; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_ncol == value) { return; }
					mConnection.UBranch_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(221)]
			public bool IsVisibleUBranch_DC_Bolts_ncol { get { return mConnection.IsActive(221); } }



			/// <summary>
			/// The row count pairs with the column count above under BoltsGroupEN.
			/// </summary>
			[Property(222, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 26, Html = "BoltsGroupEN", IsLeading = false)]
			public int UBranch_DC_Bolts_nrow
			{
				get { return mConnection.UBranch_DC_Bolts_nrow; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_nrow == value) { return; }
					mConnection.UBranch_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(222)]
			public bool IsVisibleUBranch_DC_Bolts_nrow { get { return mConnection.IsActive(222); } }



			/// <summary>
			/// The horizontal and vertical bolt spacings are separate Quantity members, written
			/// independently. Both have a QuantitySpecifications of 70 mm.
			/// </summary>
			[Property(223, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 27, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaH
			{
				get { return mConnection.UBranch_DC_Bolts_spaH; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_spaH == value) { return; }
					mConnection.UBranch_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(223)]
			public bool IsVisibleUBranch_DC_Bolts_spaH { get { return mConnection.IsActive(223); } }



			/// <summary>
			/// The vertical spacing follows the horizontal one through consecutive IDs and order
			/// indexes, 223/27 and 224/28.
			/// </summary>
			[Property(224, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 28, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Bolts_spaV
			{
				get { return mConnection.UBranch_DC_Bolts_spaV; }
				set
				{
					if (mConnection.UBranch_DC_Bolts_spaV == value) { return; }
					mConnection.UBranch_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(224)]
			public bool IsVisibleUBranch_DC_Bolts_spaV { get { return mConnection.IsActive(224); } }



			/// <summary>
			/// Leh and Lev form a pair, as spaH and spaV do above; they are ordered horizontal then
			/// vertical through consecutive IDs and order indexes.
			/// </summary>
			[Property(225, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 29, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Leh
			{
				get { return mConnection.UBranch_DC_Leh; }
				set
				{
					if (mConnection.UBranch_DC_Leh == value) { return; }
					mConnection.UBranch_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(225)]
			public bool IsVisibleUBranch_DC_Leh { get { return mConnection.IsActive(225); } }



			[Property(226, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 30, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_Lev
			{
				get { return mConnection.UBranch_DC_Lev; }
				set
				{
					if (mConnection.UBranch_DC_Lev == value) { return; }
					mConnection.UBranch_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(226)]
			public bool IsVisibleUBranch_DC_Lev { get { return mConnection.IsActive(226); } }



			/// <summary>
			/// Tie-rod plate fields are grouped under the TieRodBrace Html key. They appear only
			/// when the connection marks their IDs active, independently of the end plate fields
			/// above.
			/// </summary>
			[Property(227, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 31, Html = "TieRodBrace", IsLeading = false)]
			public string UBranch_DC_TieRod_PlateMaterial
			{
				get { return mConnection.UBranch_DC_TieRod_PlateMaterial; }
				set
				{
					if (mConnection.UBranch_DC_TieRod_PlateMaterial == value) { return; }
					mConnection.UBranch_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(227)]
			public bool IsVisibleUBranch_DC_TieRod_PlateMaterial { get { return mConnection.IsActive(227); } }



			[Property(228, "LABEL_SER_00000016", typeof(ENStrings), OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_PlateThickness
			{
				get { return mConnection.UBranch_DC_TieRod_PlateThickness; }
				set
				{
					if (mConnection.UBranch_DC_TieRod_PlateThickness == value) { return; }
					mConnection.UBranch_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(228)]
			public bool IsVisibleUBranch_DC_TieRod_PlateThickness { get { return mConnection.IsActive(228); } }



			/// <summary>
			/// The setback has a QuantitySpecifications of 20 mm, which is larger than those on the
			/// tie-rod plate thickness and weld size nearby.
			/// </summary>
			[Property(229, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_Setback
			{
				get { return mConnection.UBranch_DC_TieRod_Setback; }
				set
				{
					if (mConnection.UBranch_DC_TieRod_Setback == value) { return; }
					mConnection.UBranch_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(229)]
			public bool IsVisibleUBranch_DC_TieRod_Setback { get { return mConnection.IsActive(229); } }



			/// <summary>
			/// This shares its label key with the end weld at 141 but writes
			/// UBranch_DC_TieRod_Weld. Editing one input leaves the other unchanged.
			/// </summary>
			[Property(230, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
			public string UBranch_DC_TieRod_Weld
			{
				get { return mConnection.UBranch_DC_TieRod_Weld; }
				set
				{
					if (mConnection.UBranch_DC_TieRod_Weld == value) { return; }
					mConnection.UBranch_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyVisible(230)]
			public bool IsVisibleUBranch_DC_TieRod_Weld { get { return mConnection.IsActive(230); } }



			/// <summary>
			/// The tie-rod weld size uses a different label key from the end weld size at 212,
			/// although both have a QuantitySpecifications of 6 mm.
			/// </summary>
			[Property(231, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Bentley.Structural.Units.Quantity UBranch_DC_TieRod_WeldSize
			{
				get { return mConnection.UBranch_DC_TieRod_WeldSize; }
				set
				{
					if (mConnection.UBranch_DC_TieRod_WeldSize == value) { return; }
					mConnection.UBranch_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// The last visibility member in the zone, for ID 231. Like the others, it reads
			/// IsActive on every access and caches nothing.
			/// </summary>
			[PropertyVisible(231)]
			public bool IsVisibleUBranch_DC_TieRod_WeldSize { get { return mConnection.IsActive(231); } }
		}
    }
}
