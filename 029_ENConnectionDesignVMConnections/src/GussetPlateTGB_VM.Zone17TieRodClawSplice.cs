/*
 * Presents one block of a gusset plate connection's inputs to a property editor panel: single
 * values, dropdown choices and visibility flags for welds, a claw part with its bolt group and a
 * splice part with its bolt group. Each value property reads straight from the matching member of
 * mConnection, and its setter returns early when the new value equals the stored one; otherwise it
 * writes and then calls NotifyPropertiesChanged. A visibility flag is paired with its value
 * property by sharing a numeric ID in PropertyVisible. The flag asks mConnection.IsActive with
 * that ID on every read, so this class keeps no state of its own. Hole type and slot direction are
 * stored as enums but exposed as ints, and PropertyValues links each one by ID to a list of
 * allowed keys.
 */
using General.Core;
using ENConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using System;
using ENConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
		#region Region Connection Components
		private partial class GussetPlateTGB_VM_Zone17 : RegionZoneViewModel
		{
			/// <summary>
			/// Pairs with ID 503 through the attribute and holds no cached value, so the flag
			/// reflects the connection's state at the moment the editor reads it.
			/// </summary>
			[PropertyVisible(503)]
			public bool IsVisibleLRBranch_DC_TieRod_WeldSize
			{
				get
				{
					return mConnection.IsActive(503);
				}
			}
			
			/// <summary>
			/// IDs 504 to 533 and OrderIndex 36 to 65 rise together in step. Insert a field by
			/// giving both a value in sequence, so the panel order stays the same as the
			/// declaration order.
			/// </summary>
			[Property(504, "LABEL_SER_00000017", typeof(ENStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_DC_TieRod_WeldLength
			{
				get { return mConnection.LRBranch_DC_TieRod_WeldLength; }
				set
				{
					// The early return means an unchanged length causes neither a write nor a
					// notification. "Unchanged" is decided by whatever equality the Quantity
					// type's == operator defines, not by reference.
					if (mConnection.LRBranch_DC_TieRod_WeldLength == value) return;
					// The write happens before the notification, so anything reacting to
					// NotifyPropertiesChanged reads the new value back through the getter.
					mConnection.LRBranch_DC_TieRod_WeldLength = value;
					// The call passes no property name, so it is not tied to this one field.
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(504)]
			public bool IsVisibleLRBranch_DC_TieRod_WeldLength
			{
				get
				{
					// IsActive(504) is worked out afresh on each get. If another input on
					// mConnection changes what is active, the new visibility shows up the next
					// time the editor reads this flag.
					return mConnection.IsActive(504);
				}
			}
			
			/// <summary>
			/// Unlike the attributes around it, this one gives no Html argument.
			/// </summary>
			[Property(505, "LABEL_SER_00000018", typeof(ENStrings), OrderIndex = 37, IsLeading = false)]
			[QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_FlattenedEndClearance
			{
				get { return mConnection.LRBranch_FlattenedEndClearance; }
				set
				{
					if (mConnection.LRBranch_FlattenedEndClearance == value) return;
					mConnection.LRBranch_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(505)]
			public bool IsVisibleLRBranch_FlattenedEndClearance
			{
				get
				{
					return mConnection.IsActive(505);
				}
			}
			
			/// <summary>
			/// Toe and heel lengths (506, 507) share the Html value "FilletWeldsEN" with the weld
			/// choice and size at 508 and 509, placed one after another by OrderIndex 38 to 41.
			/// </summary>
			[Property(506, "LABEL_SCR_000001BB", typeof(ENStrings), OrderIndex = 38, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_DC_Toe_L
			{
				get { return mConnection.LRBranch_DC_Toe_L; }
				set
				{
					if (mConnection.LRBranch_DC_Toe_L == value) return;
					mConnection.LRBranch_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(506)]
			public bool IsVisibleLRBranch_DC_Toe_L
			{
				get
				{
					return mConnection.IsActive(506);
				}
			}
			
			[Property(507, "LABEL_SCR_000001BC", typeof(ENStrings), OrderIndex = 39, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_DC_Heel_L
			{
				get { return mConnection.LRBranch_DC_Heel_L; }
				set
				{
					if (mConnection.LRBranch_DC_Heel_L == value) return;
					mConnection.LRBranch_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(507)]
			public bool IsVisibleLRBranch_DC_Heel_L
			{
				get
				{
					return mConnection.IsActive(507);
				}
			}
			
			/// <summary>
			/// A string-valued input stored as text on mConnection, with no conversion in either
			/// direction.
			/// </summary>
			[Property(508, "LABEL_SER_0000001E", typeof(ENStrings), OrderIndex = 40, Html = "FilletWeldsEN", IsLeading = false)]
			public string LRBranch_DC_Weld
			{
				get { return mConnection.LRBranch_DC_Weld; }
				set
				{
					// C# string == compares contents, so equal text from a different instance
					// still returns early, and null over null returns early too.
					if (mConnection.LRBranch_DC_Weld == value) return;
					mConnection.LRBranch_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(508)]
			public bool IsVisibleLRBranch_DC_Weld
			{
				get
				{
					return mConnection.IsActive(508);
				}
			}
			
			[Property(509, "LABEL_SCR_0000005E", typeof(ENStrings), OrderIndex = 41, Html = "FilletWeldsEN", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_DC_Weld_Size
			{
				get { return mConnection.LRBranch_DC_Weld_Size; }
				set
				{
					if (mConnection.LRBranch_DC_Weld_Size == value) return;
					mConnection.LRBranch_DC_Weld_Size = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(509)]
			public bool IsVisibleLRBranch_DC_Weld_Size
			{
				get
				{
					return mConnection.IsActive(509);
				}
			}
			
			[Property(510, "LABEL_SER_00000019", typeof(ENStrings), OrderIndex = 42, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
			[QuantitySpecifications("25 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_DC_s
			{
				get { return mConnection.LRBranch_DC_s; }
				set
				{
					if (mConnection.LRBranch_DC_s == value) return;
					mConnection.LRBranch_DC_s = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(510)]
			public bool IsVisibleLRBranch_DC_s
			{
				get
				{
					return mConnection.IsActive(510);
				}
			}
			
			/// <summary>
			/// Another text input. Like 508, it is passed through unchanged, and an equal string
			/// causes no notification.
			/// </summary>
			[Property(511, "LABEL_JOA_0000002B", typeof(ENStrings), OrderIndex = 43, Html = "ClawAngles", IsLeading = false)]
			public string LRBranch_Claw_Angle
			{
				get { return mConnection.LRBranch_Claw_Angle; }
				set
				{
					if (mConnection.LRBranch_Claw_Angle == value) return;
					mConnection.LRBranch_Claw_Angle = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(511)]
			public bool IsVisibleLRBranch_Claw_Angle
			{
				get
				{
					return mConnection.IsActive(511);
				}
			}
			
			/// <summary>
			/// Uses the same label key as the splice material at 523, so both rows show the same
			/// label text. Their places in the panel differ only through OrderIndex 44 and 55.
			/// </summary>
			[Property(512, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 44, Html = "MaterialEN", IsLeading = false)]
			public string LRBranch_Claw_Material
			{
				get { return mConnection.LRBranch_Claw_Material; }
				set
				{
					if (mConnection.LRBranch_Claw_Material == value) return;
					mConnection.LRBranch_Claw_Material = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(512)]
			public bool IsVisibleLRBranch_Claw_Material
			{
				get
				{
					return mConnection.IsActive(512);
				}
			}
			
			[Property(513, "LABEL_JOA_0000002C", typeof(ENStrings), OrderIndex = 45, Html = "ClawAngles", IsLeading = false)]
			public bool LRBranch_Claw_LSOGus
			{
				get { return mConnection.LRBranch_Claw_LSOGus; }
				set
				{
					// bool equality: only a real flip from true to false, or back, reaches the
					// write and the notification.
					if (mConnection.LRBranch_Claw_LSOGus == value) return;
					mConnection.LRBranch_Claw_LSOGus = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(513)]
			public bool IsVisibleLRBranch_Claw_LSOGus
			{
				get
				{
					return mConnection.IsActive(513);
				}
			}
			
			[Property(514, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 46, Html = "BoltsGroupEN", IsLeading = false)]
			public string LRBranch_Claw_Bolts_bolt
			{
				get { return mConnection.LRBranch_Claw_Bolts_bolt; }
				set
				{
					if (mConnection.LRBranch_Claw_Bolts_bolt == value) return;
					mConnection.LRBranch_Claw_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(514)]
			public bool IsVisibleLRBranch_Claw_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(514);
				}
			}
			
			/// <summary>
			/// This int count goes to mConnection unchanged, including zero or a negative number.
			/// </summary>
			[Property(515, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 47, Html = "BoltsGroupEN", IsLeading = false)]
			public int LRBranch_Claw_Bolts_nrow
			{
				get { return mConnection.LRBranch_Claw_Bolts_nrow; }
				set
				{
					if (mConnection.LRBranch_Claw_Bolts_nrow == value) return;
					mConnection.LRBranch_Claw_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(515)]
			public bool IsVisibleLRBranch_Claw_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive(515);
				}
			}
			
			[Property(516, "LABEL_JOA_0000002E", typeof(ENStrings), OrderIndex = 48, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Gage
			{
				get { return mConnection.LRBranch_Claw_Gage; }
				set
				{
					if (mConnection.LRBranch_Claw_Gage == value) return;
					mConnection.LRBranch_Claw_Gage = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(516)]
			public bool IsVisibleLRBranch_Claw_Gage
			{
				get
				{
					return mConnection.IsActive(516);
				}
			}
			
			[Property(517, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 49, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Bolts_spaV
			{
				get { return mConnection.LRBranch_Claw_Bolts_spaV; }
				set
				{
					if (mConnection.LRBranch_Claw_Bolts_spaV == value) return;
					mConnection.LRBranch_Claw_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(517)]
			public bool IsVisibleLRBranch_Claw_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive(517);
				}
			}
			
			[PropertyValues(518)]
			public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_HTList
			{
				get
				{
					// Builds a new four-entry array on every get. Each key is the numeric value of
					// a HoleTypes member, and each shown text comes from ENStrings at the time of
					// the read. PropertyValues(518) ties this list to the int property marked
					// Property(518) below.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}
			
			/// <summary>
			/// Exposed as int so its value can be matched against the integer keys of the list at
			/// 518. For example, a stored HoleTypes.Oversize reads back as the same number the list
			/// keyed as (int)HoleTypes.Oversize.
			/// </summary>
			[Property(518, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBranch_Claw_Bolts_bolt_HT
			{
				// Convert.ToInt32 on the boxed enum yields its underlying numeric value, the same
				// number that (int) gives in the setter's comparison.
				get { return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_HT); }
				set
				{
					if ((int)mConnection.LRBranch_Claw_Bolts_bolt_HT == value) return;
					// The int is cast back to HoleTypes. C# enum casts do not check that the
					// number names a member, so whatever number arrives is stored; the dropdown
					// offers only the four keys from the list.
					mConnection.LRBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(518)]
			public bool IsVisibleLRBranch_Claw_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(518);
				}
			}
			
			[PropertyValues(519)]
			public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_VertSlotList
			{
				get
				{
					// Two entries, keyed by SlotDirection.Normal and SlotDirection.Parallel. As
					// with the hole-type list, a fresh array is built on each read.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Normal, ENStrings.DROPDOWN_SCR_00000068),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Parallel, ENStrings.DROPDOWN_SCR_00000067)
					};
				}
			}
			
			[Property(519, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBranch_Claw_Bolts_bolt_VertSlot
			{
				get { return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_VertSlot); }
				set
				{
					// Compares through (int) so that both sides are plain numbers, then casts the
					// incoming value to SlotDirection only when it differs.
					if ((int)mConnection.LRBranch_Claw_Bolts_bolt_VertSlot == value) return;
					mConnection.LRBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(519)]
			public bool IsVisibleLRBranch_Claw_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive(519);
				}
			}
			
			/// <summary>
			/// Shares its label key with the splice edge distance at 529. OrderIndex 52 and 61 keep
			/// the two apart in the panel.
			/// </summary>
			[Property(520, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 52, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Leh
			{
				get { return mConnection.LRBranch_Claw_Leh; }
				set
				{
					if (mConnection.LRBranch_Claw_Leh == value) return;
					mConnection.LRBranch_Claw_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(520)]
			public bool IsVisibleLRBranch_Claw_Leh
			{
				get
				{
					return mConnection.IsActive(520);
				}
			}
			
			[Property(521, "LABEL_SER_0000001F", typeof(ENStrings), OrderIndex = 53, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Lev
			{
				get { return mConnection.LRBranch_Claw_Lev; }
				set
				{
					if (mConnection.LRBranch_Claw_Lev == value) return;
					mConnection.LRBranch_Claw_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(521)]
			public bool IsVisibleLRBranch_Claw_Lev
			{
				get
				{
					return mConnection.IsActive(521);
				}
			}
			
			/// <summary>
			/// A Quantity passed through like the lengths above; the setter's early return applies
			/// in the same way.
			/// </summary>
			[Property(522, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 54, Html = "ConnEccCBB", IsLeading = false)]
			[QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Claw_Ecc
			{
				get { return mConnection.LRBranch_Claw_Ecc; }
				set
				{
					if (mConnection.LRBranch_Claw_Ecc == value) return;
					mConnection.LRBranch_Claw_Ecc = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(522)]
			public bool IsVisibleLRBranch_Claw_Ecc
			{
				get
				{
					return mConnection.IsActive(522);
				}
			}
			
			/// <summary>
			/// Starts the splice inputs, which run from ID 523 to 533 and OrderIndex 55 to 65.
			/// These mirror the claw bolt group's fields with separate storage on mConnection.
			/// </summary>
			[Property(523, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 55, Html = "MaterialEN", IsLeading = false)]
			public string LRBranch_Splice_Material
			{
				get { return mConnection.LRBranch_Splice_Material; }
				set
				{
					if (mConnection.LRBranch_Splice_Material == value) return;
					mConnection.LRBranch_Splice_Material = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(523)]
			public bool IsVisibleLRBranch_Splice_Material
			{
				get
				{
					return mConnection.IsActive(523);
				}
			}
			
			[Property(524, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 56, Html = "BoltsAS", IsLeading = false)]
			public string LRBranch_Splice_Bolts_bolt
			{
				get { return mConnection.LRBranch_Splice_Bolts_bolt; }
				set
				{
					if (mConnection.LRBranch_Splice_Bolts_bolt == value) return;
					mConnection.LRBranch_Splice_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(524)]
			public bool IsVisibleLRBranch_Splice_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive(524);
				}
			}
			
			/// <summary>
			/// Column and row counts for the splice are separate ints on mConnection. Setting one
			/// does not touch the other, apart from the shared NotifyPropertiesChanged call.
			/// </summary>
			[Property(525, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 57, Html = "BoltsGroupEN", IsLeading = false)]
			public int LRBranch_Splice_Bolts_ncol
			{
				get { return mConnection.LRBranch_Splice_Bolts_ncol; }
				set
				{
					if (mConnection.LRBranch_Splice_Bolts_ncol == value) return;
					mConnection.LRBranch_Splice_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(525)]
			public bool IsVisibleLRBranch_Splice_Bolts_ncol
			{
				get
				{
					return mConnection.IsActive(525);
				}
			}
			
			[Property(526, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 58, Html = "BoltsGroupEN", IsLeading = false)]
			public int LRBranch_Splice_Bolts_nrow
			{
				get { return mConnection.LRBranch_Splice_Bolts_nrow; }
				set
				{
					if (mConnection.LRBranch_Splice_Bolts_nrow == value) return;
					mConnection.LRBranch_Splice_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(526)]
			public bool IsVisibleLRBranch_Splice_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive(526);
				}
			}
			
			/// <summary>
			/// Horizontal and vertical spacings are independent Quantities. Each setter's early
			/// return compares only its own stored value.
			/// </summary>
			[Property(527, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 59, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Bolts_spaH
			{
				get { return mConnection.LRBranch_Splice_Bolts_spaH; }
				set
				{
					if (mConnection.LRBranch_Splice_Bolts_spaH == value) return;
					mConnection.LRBranch_Splice_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(527)]
			public bool IsVisibleLRBranch_Splice_Bolts_spaH
			{
				get
				{
					return mConnection.IsActive(527);
				}
			}
			
			[Property(528, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 60, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Bolts_spaV
			{
				get { return mConnection.LRBranch_Splice_Bolts_spaV; }
				set
				{
					if (mConnection.LRBranch_Splice_Bolts_spaV == value) return;
					mConnection.LRBranch_Splice_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(528)]
			public bool IsVisibleLRBranch_Splice_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive(528);
				}
			}
			
			[Property(529, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 61, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Leh
			{
				get { return mConnection.LRBranch_Splice_Leh; }
				set
				{
					if (mConnection.LRBranch_Splice_Leh == value) return;
					mConnection.LRBranch_Splice_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(529)]
			public bool IsVisibleLRBranch_Splice_Leh
			{
				get
				{
					return mConnection.IsActive(529);
				}
			}
			
			[Property(530, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 62, Html = "BoltsGroupEN", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_Lev
			{
				get { return mConnection.LRBranch_Splice_Lev; }
				set
				{
					if (mConnection.LRBranch_Splice_Lev == value) return;
					mConnection.LRBranch_Splice_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(530)]
			public bool IsVisibleLRBranch_Splice_Lev
			{
				get
				{
					return mConnection.IsActive(530);
				}
			}
			
			/// <summary>
			/// Another Quantity passthrough; the same early-return and notify order as the other
			/// setters applies.
			/// </summary>
			[Property(531, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 63, Html = "GussetSplices", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity LRBranch_Splice_t
			{
				get { return mConnection.LRBranch_Splice_t; }
				set
				{
					if (mConnection.LRBranch_Splice_t == value) return;
					mConnection.LRBranch_Splice_t = value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(531)]
			public bool IsVisibleLRBranch_Splice_t
			{
				get
				{
					return mConnection.IsActive(531);
				}
			}
			
			[PropertyValues(532)]
			public DisplayedKeyValuePair<int>[] LRBranch_Splice_Bolts_bolt_HTList
			{
				get
				{
					// Built separately from the claw list at 518, so the two properties never
					// share an array instance. Any change to the allowed hole types has to be made
					// in both lists.
					return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)
					};
				}
			}
			
			/// <summary>
			/// Same int-over-enum pattern as 518, linked to the list above by the shared ID 532.
			/// </summary>
			[Property(532, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBranch_Splice_Bolts_bolt_HT
			{
				get { return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_HT); }
				set
				{
					if ((int)mConnection.LRBranch_Splice_Bolts_bolt_HT == value) return;
					// The cast accepts any int, as at 357; the dropdown normally limits values to
					// the listed keys.
					mConnection.LRBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}
			
			[PropertyVisible(532)]
			public bool IsVisibleLRBranch_Splice_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive(532);
				}
			}
			
			/// <summary>
			/// Last of the run: ID 533 with OrderIndex 65, which is 533 minus 468. A field added
			/// after it would take ID 534 and OrderIndex 66 to keep the same pairing.
			/// </summary>
			[Property(533, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBranch_Splice_Bolts_bolt_VertSlot
			{
				// Reads the stored SlotDirection as its numeric value, matching the keys that the
				// slot-direction list builds with (int) casts.
				get { return Convert.ToInt32(mConnection.LRBranch_Splice_Bolts_bolt_VertSlot); }
				set
				{
					if ((int)mConnection.LRBranch_Splice_Bolts_bolt_VertSlot == value) return;
					// Notification follows the enum write, so a re-read through the getter already
					// returns the new number.
					mConnection.LRBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}
		}
		#endregion
    }
}
