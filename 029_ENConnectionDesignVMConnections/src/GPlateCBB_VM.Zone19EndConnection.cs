/*
 * Wraps one zone of the GPlateCBB connection's inputs as view-model properties for a property
 * editor. Each editable property reads and writes a field on mConnection, and its Property
 * attribute id also appears on a PropertyVisible getter that asks mConnection.IsActive with that
 * same id. Enum-backed inputs also carry a PropertyValues list of int keys and localized captions.
 * All state lives on mConnection and the view model stores nothing of its own. Every setter
 * follows the same order: compare with the stored value, return if equal, otherwise assign and
 * call NotifyPropertiesChanged.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using General.ControlsBuilder;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
namespace ENConnectionDesignVM.Connections
{
public partial class GPlateCBB_VM : IConnectionViewModel
{



	private partial class GPlateCBB_VM_Zone19 : RegionZoneViewModel
	{
		/// <summary>
		/// Adds no logic of its own: the result is whatever mConnection.IsActive reports for id
		/// 420, re-queried on every read.
		/// </summary>
		[PropertyVisible(420)]
		public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial {
			get { return mConnection.IsActive(420); }
		}
		/// <summary>
		/// The number 421 is the only link between this property and the PropertyVisible(421)
		/// getter, so renumbering one without the other separates the field from its visibility
		/// rule. For ids 421 through 447 the OrderIndex is the id minus 413: 421 gives 8, 433 gives
		/// 20, and 447 gives 34.
		/// </summary>
		[Property(421, "LABEL_SCR_00000048", typeof(ENStrings), OrderIndex = 8, Html = "SectionTEN", IsLeading = false)]
		public string LRBrace_DC_EndTeeSection {
			get { return mConnection.LRBrace_DC_EndTeeSection; }
			set {
				// Returning early when the value is unchanged keeps NotifyPropertiesChanged from
				// firing when the editor writes back the same text it just read. Only real edits
				// reach listeners.
				if (mConnection.LRBrace_DC_EndTeeSection==value)
					return;
				mConnection.LRBrace_DC_EndTeeSection = value;
				// Notification comes after the assignment, so any handler that reads this property
				// back during the notification already sees the new value.
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(421)]
		public bool IsVisibleLRBrace_DC_EndTeeSection {
			get { return mConnection.IsActive(421); }
		}
		[Property(422, "LABEL_SER_00000009", typeof(ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
		[QuantitySpecifications("10 mm")]
		public Quantity LRBrace_DC_EndTeePlateThickness {
			get { return mConnection.LRBrace_DC_EndTeePlateThickness; }
			set {
				// Equality here is the == operator defined on Quantity. Whether two values written
				// in different units count as equal is decided by that type, not by this setter.
				if (mConnection.LRBrace_DC_EndTeePlateThickness==value)
					return;
				mConnection.LRBrace_DC_EndTeePlateThickness = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(422)]
		public bool IsVisibleLRBrace_DC_EndTeePlateThickness {
			get { return mConnection.IsActive(422); }
		}
		[Property(423, "LABEL_SER_0000000A", typeof(ENStrings), OrderIndex = 10, Html = "EndConnectionType", IsLeading = false)]
		[QuantitySpecifications("12 mm")]
		public Quantity LRBrace_DC_EndFlangePlateThickness {
			get { return mConnection.LRBrace_DC_EndFlangePlateThickness; }
			set {
				if (mConnection.LRBrace_DC_EndFlangePlateThickness==value)
					return;
				mConnection.LRBrace_DC_EndFlangePlateThickness = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(423)]
		public bool IsVisibleLRBrace_DC_EndFlangePlateThickness {
			get { return mConnection.IsActive(423); }
		}
		/// <summary>
		/// The label key LABEL_SCR_00000049 is also used by the tie-rod plate material, so both
		/// rows share one caption even though they sit in different Html groups and write different
		/// connection fields.
		/// </summary>
		[Property(424, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 11, Html = "MaterialEN", IsLeading = false)]
		public string LRBrace_DC_EndPlateMaterial {
			get { return mConnection.LRBrace_DC_EndPlateMaterial; }
			set {
				if (mConnection.LRBrace_DC_EndPlateMaterial==value)
					return;
				mConnection.LRBrace_DC_EndPlateMaterial = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(424)]
		public bool IsVisibleLRBrace_DC_EndPlateMaterial {
			get { return mConnection.IsActive(424); }
		}
		[Property(425, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 12, Html = "EndConnectionType", IsLeading = false)]
		[QuantitySpecifications("10 mm")]
		public Quantity LRBrace_DC_EndPlateThickness {
			get { return mConnection.LRBrace_DC_EndPlateThickness; }
			set {
				if (mConnection.LRBrace_DC_EndPlateThickness==value)
					return;
				mConnection.LRBrace_DC_EndPlateThickness = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(425)]
		public bool IsVisibleLRBrace_DC_EndPlateThickness {
			get { return mConnection.IsActive(425); }
		}
		[Property(426, "LABEL_SER_0000000B", typeof(ENStrings), OrderIndex = 13, Html = "MaterialEN", IsLeading = false)]
		public string LRBrace_DC_CoverPlatesMaterial {
			get { return mConnection.LRBrace_DC_CoverPlatesMaterial; }
			set {
				if (mConnection.LRBrace_DC_CoverPlatesMaterial==value)
					return;
				mConnection.LRBrace_DC_CoverPlatesMaterial = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(426)]
		public bool IsVisibleLRBrace_DC_CoverPlatesMaterial {
			get { return mConnection.IsActive(426); }
		}
		[Property(427, "LABEL_SER_0000000C", typeof(ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
		[QuantitySpecifications("10 mm")]
		public Quantity LRBrace_DC_CoverPlatesSpliceGap {
			get { return mConnection.LRBrace_DC_CoverPlatesSpliceGap; }
			set {
				if (mConnection.LRBrace_DC_CoverPlatesSpliceGap==value)
					return;
				mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(427)]
		public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap {
			get { return mConnection.IsActive(427); }
		}
		[Property(428, "LABEL_SER_0000000D", typeof(ENStrings), OrderIndex = 15, Html = "EndConnectionType", IsLeading = false)]
		[QuantitySpecifications("10 mm")]
		public Quantity LRBrace_DC_CoverPlatesThickness {
			get { return mConnection.LRBrace_DC_CoverPlatesThickness; }
			set {
				if (mConnection.LRBrace_DC_CoverPlatesThickness==value)
					return;
				mConnection.LRBrace_DC_CoverPlatesThickness = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(428)]
		public bool IsVisibleLRBrace_DC_CoverPlatesThickness {
			get { return mConnection.IsActive(428); }
		}
		/// <summary>
		/// LABEL_SCR_0000005D is likewise shared with the tie-rod weld, so editing that resource
		/// string changes both captions at once.
		/// </summary>
		[Property(429, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 16, Html = "FilletWeldEN", IsLeading = false)]
		public string LRBrace_DC_EndWeld {
			get { return mConnection.LRBrace_DC_EndWeld; }
			set {
				if (mConnection.LRBrace_DC_EndWeld==value)
					return;
				mConnection.LRBrace_DC_EndWeld = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(429)]
		public bool IsVisibleLRBrace_DC_EndWeld {
			get { return mConnection.IsActive(429); }
		}
		[Property(430, "LABEL_SER_0000000E", typeof(ENStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
		[QuantitySpecifications("6 mm")]
		public Quantity LRBrace_DC_EndWeldSize {
			get { return mConnection.LRBrace_DC_EndWeldSize; }
			set {
				if (mConnection.LRBrace_DC_EndWeldSize==value)
					return;
				mConnection.LRBrace_DC_EndWeldSize = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(430)]
		public bool IsVisibleLRBrace_DC_EndWeldSize {
			get { return mConnection.IsActive(430); }
		}
		/// <summary>
		/// The connection stores this value as WeldTypeDraw, but the editor sees an int so it can
		/// bind to the key list in LRBrace_DC_EndWeldTypeList.
		/// </summary>
		[Property(431, "LABEL_SER_0000000F", typeof(ENStrings), OrderIndex = 18, Html = "WeldTypeAllCodes", IsLeading = false)]
		public int LRBrace_DC_EndWeldType {
			// Convert.ToInt32 turns the enum into its underlying number. For example, the member
			// whose value is 1 reads as 1, which selects the second entry of the list.
			get { return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }
			set {
				// Casting the stored enum to int makes the check a numeric comparison. Choosing
				// the key that is already stored returns without notifying.
				if ((int)mConnection.LRBrace_DC_EndWeldType==value)
					return;
				// The int is cast directly to WeldTypeDraw. Key 0 or 1 from the list therefore
				// becomes the member with that underlying value, so the list keys must stay
				// aligned with the enum's numbering.
				mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;
				NotifyPropertiesChanged();
			}
		}
		/// <summary>
		/// A new array is built on every read. Its two entries pair keys 0 and 1 with their
		/// captions, and the key, not the caption text, decides what the setter stores.
		/// </summary>
		[PropertyValues(431)]
		public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList {
			get {
				return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000021),
					new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000022),
				};
			}
		}
		[PropertyVisible(431)]
		public bool IsVisibleLRBrace_DC_EndWeldType {
			get { return mConnection.IsActive(431); }
		}
		[Property(432, "LABEL_SER_00000010", typeof(ENStrings), OrderIndex = 19, Html = "FilletWeldEN", IsLeading = false)]
		[QuantitySpecifications("8 mm")]
		public Quantity LRBrace_DC_EndTeeStemFlangeWeldSize {
			get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize; }
			set {
				if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize==value)
					return;
				mConnection.LRBrace_DC_EndTeeStemFlangeWeldSize = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(432)]
		public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldSize {
			get { return mConnection.IsActive(432); }
		}
		[Property(433, "LABEL_SER_00000013", typeof(ENStrings), OrderIndex = 20, Html = "SlottedWeldLength", IsLeading = false)]
		[QuantitySpecifications("100 mm")]
		public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength {
			get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
			set {
				if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength==value)
					return;
				mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(433)]
		public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength {
			get { return mConnection.IsActive(433); }
		}
		[Property(434, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 21, Html = "BoltsEN", IsLeading = false)]
		public string LRBrace_DC_Bolts_bolt {
			get { return mConnection.LRBrace_DC_Bolts_bolt; }
			set {
				if (mConnection.LRBrace_DC_Bolts_bolt==value)
					return;
				mConnection.LRBrace_DC_Bolts_bolt = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(434)]
		public bool IsVisibleLRBrace_DC_Bolts_bolt {
			get { return mConnection.IsActive(434); }
		}
		[Property(435, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
		public int LRBrace_DC_Bolts_bolt_HT {
			// The same int and enum round trip as the weld type, this time with HoleTypes. Picking
			// key 2 from the list stores (HoleTypes)2.
			get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_HT); }
			set {
				if ((int)mConnection.LRBrace_DC_Bolts_bolt_HT==value)
					return;
				mConnection.LRBrace_DC_Bolts_bolt_HT = (HoleTypes)value;
				NotifyPropertiesChanged();
			}
		}
		/// <summary>
		/// This list offers four keys, 0 through 3, each matched to its own caption resource. The
		/// gusset hole-type list repeats it exactly.
		/// </summary>
		[PropertyValues(435)]
		public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_HTList {
			get {
				return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
					new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
					new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
					new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043),
				};
			}
		}
		[PropertyVisible(435)]
		public bool IsVisibleLRBrace_DC_Bolts_bolt_HT {
			get { return mConnection.IsActive(435); }
		}
		[Property(436, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
		public int LRBrace_DC_Bolts_bolt_VertSlot {
			get { return Convert.ToInt32(mConnection.LRBrace_DC_Bolts_bolt_VertSlot); }
			set {
				if ((int)mConnection.LRBrace_DC_Bolts_bolt_VertSlot==value)
					return;
				// The stored value is (SlotDirection)value, so the choice made in the list maps to
				// the SlotDirection member with that number.
				mConnection.LRBrace_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyValues(436)]
		public DisplayedKeyValuePair<int>[] LRBrace_DC_Bolts_bolt_VertSlotList {
			// Key 0 is paired with DROPDOWN_SCR_00000068 and key 1 with DROPDOWN_SCR_00000067.
			// Swapping the captions without swapping the keys would change which label appears for
			// each stored direction.
			get {
				return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
					new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067),
				};
			}
		}
		[PropertyVisible(436)]
		public bool IsVisibleLRBrace_DC_Bolts_bolt_VertSlot {
			get { return mConnection.IsActive(436); }
		}
		/// <summary>
		/// The gusset-side hole and slot fields use the same keys and caption resources as the
		/// brace-side ones. Both sides therefore offer identical choices while writing to separate
		/// connection fields.
		/// </summary>
		[Property(437, "LABEL_SER_00000014", typeof(ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
		public int LRGusset_DC_Bolts_bolt_HT {
			get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT); }
			set {
				if ((int)mConnection.LRGusset_DC_Bolts_bolt_HT==value)
					return;
				mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyValues(437)]
		public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList {
			get {
				return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000040),
					new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000041),
					new DisplayedKeyValuePair<int>(2, ENStrings.DROPDOWN_SCR_00000042),
					new DisplayedKeyValuePair<int>(3, ENStrings.DROPDOWN_SCR_00000043),
				};
			}
		}
		[PropertyVisible(437)]
		public bool IsVisibleLRGusset_DC_Bolts_bolt_HT {
			get { return mConnection.IsActive(437); }
		}
		[Property(438, "LABEL_SER_00000015", typeof(ENStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
		public int LRGusset_DC_Bolts_bolt_VertSlot {
			get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
			set {
				if ((int)mConnection.LRGusset_DC_Bolts_bolt_VertSlot==value)
					return;
				mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyValues(438)]
		public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList {
			get {
				return new DisplayedKeyValuePair<int>[] {
					new DisplayedKeyValuePair<int>(0, ENStrings.DROPDOWN_SCR_00000068),
					new DisplayedKeyValuePair<int>(1, ENStrings.DROPDOWN_SCR_00000067),
				};
			}
		}
		[PropertyVisible(438)]
		public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot {
			get { return mConnection.IsActive(438); }
		}
		[Property(439, "LABEL_SER_00000020", typeof(ENStrings), OrderIndex = 26, Html = "BoltGroupEN", IsLeading = false)]
		public int LRBrace_DC_Bolts_ncol {
			// Column and row counts pass through as plain ints in both directions. Whatever number
			// the editor supplies, including zero, is stored as given.
			get { return mConnection.LRBrace_DC_Bolts_ncol; }
			set {
				if (mConnection.LRBrace_DC_Bolts_ncol==value)
					return;
				mConnection.LRBrace_DC_Bolts_ncol = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(439)]
		public bool IsVisibleLRBrace_DC_Bolts_ncol {
			get { return mConnection.IsActive(439); }
		}
		[Property(440, "LABEL_SER_00000021", typeof(ENStrings), OrderIndex = 27, Html = "BoltGroupEN", IsLeading = false)]
		public int LRBrace_DC_Bolts_nrow {
			get { return mConnection.LRBrace_DC_Bolts_nrow; }
			set {
				if (mConnection.LRBrace_DC_Bolts_nrow==value)
					return;
				mConnection.LRBrace_DC_Bolts_nrow = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(440)]
		public bool IsVisibleLRBrace_DC_Bolts_nrow {
			get { return mConnection.IsActive(440); }
		}
		[Property(441, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("70 mm")]
		public Quantity LRBrace_DC_Bolts_spaH {
			// Horizontal and vertical spacing each start from a 70 mm specification and are stored
			// independently. Changing one does not touch the other in this view model.
			get { return mConnection.LRBrace_DC_Bolts_spaH; }
			set {
				if (mConnection.LRBrace_DC_Bolts_spaH==value)
					return;
				mConnection.LRBrace_DC_Bolts_spaH = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(441)]
		public bool IsVisibleLRBrace_DC_Bolts_spaH {
			get { return mConnection.IsActive(441); }
		}
		[Property(442, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("70 mm")]
		public Quantity LRBrace_DC_Bolts_spaV {
			get { return mConnection.LRBrace_DC_Bolts_spaV; }
			set {
				if (mConnection.LRBrace_DC_Bolts_spaV==value)
					return;
				mConnection.LRBrace_DC_Bolts_spaV = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(442)]
		public bool IsVisibleLRBrace_DC_Bolts_spaV {
			get { return mConnection.IsActive(442); }
		}
		[Property(443, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 30, Html = "BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("40 mm")]
		public Quantity LRBrace_DC_Leh {
			// The two edge distances, Leh and Lev, each have a 40 mm specification. Like the
			// spacings, each setter writes only its own field before notifying.
			get { return mConnection.LRBrace_DC_Leh; }
			set {
				if (mConnection.LRBrace_DC_Leh==value)
					return;
				mConnection.LRBrace_DC_Leh = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(443)]
		public bool IsVisibleLRBrace_DC_Leh {
			get { return mConnection.IsActive(443); }
		}
		[Property(444, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 31, Html = "BoltGroupEN", IsLeading = false)]
		[QuantitySpecifications("40 mm")]
		public Quantity LRBrace_DC_Lev {
			get { return mConnection.LRBrace_DC_Lev; }
			set {
				if (mConnection.LRBrace_DC_Lev==value)
					return;
				mConnection.LRBrace_DC_Lev = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(444)]
		public bool IsVisibleLRBrace_DC_Lev {
			get { return mConnection.IsActive(444); }
		}
		/// <summary>
		/// The tie-rod inputs form their own TieRodBrace Html group. They use the same compare,
		/// assign and notify sequence as the end-connection fields above.
		/// </summary>
		[Property(445, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
		public string LRBrace_DC_TieRod_PlateMaterial {
			get { return mConnection.LRBrace_DC_TieRod_PlateMaterial; }
			set {
				if (mConnection.LRBrace_DC_TieRod_PlateMaterial==value)
					return;
				mConnection.LRBrace_DC_TieRod_PlateMaterial = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(445)]
		public bool IsVisibleLRBrace_DC_TieRod_PlateMaterial {
			get { return mConnection.IsActive(445); }
		}
		[Property(446, "LABEL_SER_00000016", typeof(ENStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
		[QuantitySpecifications("10 mm")]
		public Quantity LRBrace_DC_TieRod_PlateThickness {
			get { return mConnection.LRBrace_DC_TieRod_PlateThickness; }
			set {
				if (mConnection.LRBrace_DC_TieRod_PlateThickness==value)
					return;
				mConnection.LRBrace_DC_TieRod_PlateThickness = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(446)]
		public bool IsVisibleLRBrace_DC_TieRod_PlateThickness {
			get { return mConnection.IsActive(446); }
		}
		/// <summary>
		/// The setback specification is 20 mm, and this value is stored on the connection exactly
		/// as entered.
		/// </summary>
		[Property(447, "LABEL_SER_00000008", typeof(ENStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
		[QuantitySpecifications("20 mm")]
		public Quantity LRBrace_DC_TieRod_Setback {
			get { return mConnection.LRBrace_DC_TieRod_Setback; }
			set {
				if (mConnection.LRBrace_DC_TieRod_Setback==value)
					return;
				mConnection.LRBrace_DC_TieRod_Setback = value;
				NotifyPropertiesChanged();
			}
		}
		[PropertyVisible(447)]
		public bool IsVisibleLRBrace_DC_TieRod_Setback {
			get { return mConnection.IsActive(447); }
		}
		/// <summary>
		/// Unlike every other property here, this id is PropId.LRBrace_DC_TieRod_Weld cast to int
		/// rather than a literal number. Any PropertyVisible or PropertyValues attribute meant for
		/// this field must resolve to the same number to pair with it.
		/// </summary>
		[Property((int)PropId.LRBrace_DC_TieRod_Weld, "LABEL_SCR_0000005D", typeof(ENStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
		public string LRBrace_DC_TieRod_Weld {
			get { return mConnection.LRBrace_DC_TieRod_Weld; }
			set {
				// String comparison with == is by value in C#. Re-entering identical weld text
				// therefore returns early, and only a changed string is assigned and announced.
				if (mConnection.LRBrace_DC_TieRod_Weld==value)
					return;
				mConnection.LRBrace_DC_TieRod_Weld = value;
				NotifyPropertiesChanged();
			}
		}
	}
}
}
