/*
 * Exposes one zone of the gusset plate connection's inputs to a property editor as a flat set of
 * properties, each reading and writing the same-named value on the shared connection object
 * mConnection. Inputs are grouped by one RANGE_TRIPLET id. The editable value carries
 * PropertyAttribute with its label key, OrderIndex and help topic. An IsVisible flag asks
 * mConnection.IsActive about that id. Enum-backed inputs also get a list of integer keys with
 * display texts for a dropdown. The zone class declares no fields, so mConnection holds every
 * value and decides which inputs apply, and each setter stores its value before it calls
 * NotifyPropertiesChanged.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using System.Linq;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
	#region CONNECTION DESIGN VIEW MODEL

	public partial class GussetPlateTGB_VM : IConnectionViewModel
	{
		partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
		{
			#region Zone16

			#region Freeform Begin
			#endregion

			/// <summary>
			/// LR Branch - Directly Welded
			/// The end fabrication type of the directly welded branch
			/// </summary>
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDTEETYPE)]
			public bool IsVisibleLRBranch_DC_EndWeldType
			{
				// Read-only: there is no setter, so the editor can only query this flag, and its
				// result changes only when the state inside mConnection that IsActive reads
				// changes.
				get
				{
					// Visibility is asked of the connection by the same range id the matching
					// editable property uses. If the two IDs differ, the field shows or hides on
					// another input's state.
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDTEETYPE);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The size of the fillet weld at the end fabrication of the directly welded branch
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDTEESTEMFLANGEWELDSIZE, "LABEL_SER_0000018D", typeof(ASStrings), OrderIndex = 21, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("8 mm")]
			public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize
			{
				// Returns the connection's stored Quantity directly; the view model keeps no copy,
				// so a value changed on mConnection by other code shows up on the next read.
				get
				{
					return mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize;
				}
				// Write-through setter with no validation of its own: any Quantity the editor
				// produces, including zero or a negative size, reaches mConnection's setter
				// unchanged.
				set
				{
					// Equality uses Quantity's own == operator; a value it reports equal to the
					// stored one returns before both the store and the notification, so a no-op
					// edit raises no change.
					if (mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize == value)
						return;
					mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize = value;
					// The store comes first so that anything reacting to the notification and
					// rereading properties sees the new value; swapping these two lines would
					// expose the old one.
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDTEESTEMFLANGEWELDSIZE)]
			public bool IsVisibleLRBranch_DC_EndTeeStemFlangeWeldSize
			{
				// Visibility is not cached: each read calls IsActive afresh, so the flag follows
				// the current state of mConnection without any update step in this class.
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDTEESTEMFLANGEWELDSIZE);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The size of the clearnace between the end of the branch plate and the weld at the end fabrication of the directly welded branch
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDPLATEBRACEWELDCLEARANCE, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 22, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("5 mm")]
			public Quantity LRBranch_DC_EndPlateBraceWeldClearance
			{
				// Passes through the clearance held by mConnection; the getter does no unit
				// conversion, so the caller receives whatever units the stored Quantity carries.
				get
				{
					return mConnection.LRBranch_DC_EndPlateBraceWeldClearance;
				}
				set
				{
					// For example, with 5 mm stored, an edit to 5 mm makes this check true and the
					// setter returns; an edit to 6 mm stores the new value and raises one
					// notification.
					if (mConnection.LRBranch_DC_EndPlateBraceWeldClearance == value)
						return;
					mConnection.LRBranch_DC_EndPlateBraceWeldClearance = value;
					// NotifyPropertiesChanged takes no property name here, so the notification is
					// not tied to this clearance alone.
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDPLATEBRACEWELDCLEARANCE)]
			public bool IsVisibleLRBranch_DC_EndPlateBraceWeldClearance
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_ENDPLATEBRACEWELDCLEARANCE);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The weld return at the end fabrication of the directly welded branch on the near side
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DIRECTLYWELDRETURN, "LABEL_SER_0000018F", typeof(ASStrings), OrderIndex = 23, Html = "WeldReturn", IsLeading = false)]
			public bool LRBranchDirectlyWeldReturn
			{
				// A plain bool, so the editor gets true or false with no conversion, and unlike
				// the enum-backed inputs there is no value list for it.
				get
				{
					return mConnection.LRBranchDirectlyWeldReturn;
				}
				set
				{
					// Toggling on and then off writes and notifies twice; only setting the state
					// it already holds is skipped.
					if (mConnection.LRBranchDirectlyWeldReturn == value)
						return;
					mConnection.LRBranchDirectlyWeldReturn = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DIRECTLYWELDRETURN)]
			public bool IsVisibleLRBranchDirectlyWeldReturn
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DIRECTLYWELDRETURN);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The length of the slotted weld at the end fabrication of the directly welded branch
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DIRECTLYBOLTEDENDPLATESLOTTEDWELDLENGTH, "LABEL_SER_00000246", typeof(ASStrings), OrderIndex = 24, Html = "SlottedWeldLength", IsLeading = false)]
			[QuantitySpecifications("100 mm")]
			public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength
			{
				get
				{
					// The slotted weld length is read straight from mConnection like the other
					// quantities; the QuantitySpecifications argument above is not used by this
					// getter.
					return mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength;
				}
				set
				{
					// The same compare, store, notify order as the other quantity setters applies,
					// so a repeated length leaves both mConnection and listeners untouched.
					if (mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
						return;
					mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DIRECTLYBOLTEDENDPLATESLOTTEDWELDLENGTH)]
			public bool IsVisibleLRBranchDirectlyBoltedEndPlateSlottedWeldLength
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DIRECTLYBOLTEDENDPLATESLOTTEDWELDLENGTH);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The bolt size
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
			public string LRBranch_DC_Bolts_bolt
			{
				// The bolt is held as a string, not an enum, so it has no value list here and any
				// text, empty or not, is passed to mConnection as given.
				get
				{
					return mConnection.LRBranch_DC_Bolts_bolt;
				}
				set
				{
					// String == compares characters ordinally, not references, so a new string
					// with the same text counts as unchanged; a null input also matches a null
					// stored value and returns early.
					if (mConnection.LRBranch_DC_Bolts_bolt == value)
						return;
					mConnection.LRBranch_DC_Bolts_bolt = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT)]
			public bool IsVisibleLRBranch_DC_Bolts_bolt
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Select the hole type
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_HT, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBranch_DC_Bolts_bolt_HT
			{
				get
				{
					// Exposes the HoleTypes enum as an int: Convert.ToInt32 yields the member's
					// underlying number, which is the same kind of key the list below offers.
					return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_HT);
				}
				set
				{
					// The incoming int is cast to HoleTypes before comparing; C# accepts that cast
					// for any int, so the range of stored values is set by the keys the editor is
					// given.
					if (mConnection.LRBranch_DC_Bolts_bolt_HT == (HoleTypes)value)
						return;
					mConnection.LRBranch_DC_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Carries the same range id as the int property above; each key is a HoleTypes member
			/// cast to int so it can be matched against the getter's result.
			/// </summary>
			[PropertyValues((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_HT)]
			public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_HTList
			{
				get
				{

					// A new array is built on every read, so the display texts are fetched from
					// ASStrings at the time of each read.
					return new[] {
						new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000D),
						new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_0000000E),
						new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000F),
						new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_00000010)
					};
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_HT)]
			public bool IsVisibleLRBranch_DC_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_HT);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Select HORIZONTAL or VERTICAL
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_VERTSLOT, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRBranch_DC_Bolts_bolt_VertSlot
			{
				get
				{
					// Same int bridge as the hole type, here over SlotDirection, so the editor
					// works with integers while mConnection keeps the enum.
					return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_VertSlot);
				}
				set
				{
					// If the editor sends the Vertical key while Vertical is already stored, the
					// cast compares equal and nothing is written or announced.
					if (mConnection.LRBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
						return;
					mConnection.LRBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_VERTSLOT)]
			public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_VertSlotList
			{
				get
				{

					// Two entries in array order, Vertical before Horizontal, each keyed by its
					// SlotDirection member cast to int.
					return new[] {
						new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, ASStrings.DROPDOWN_SER_0000005C),
						new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, ASStrings.DROPDOWN_SER_0000005B)
					};
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_VERTSLOT)]
			public bool IsVisibleLRBranch_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_BOLT_VERTSLOT);
				}
			}

			/// <summary>
			/// LR Gusset - Directly Welded
			/// Select the hole type
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_HT, "LABEL_SER_00000224", typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRGusset_DC_Bolts_bolt_HT
			{
				// This input and the slot direction after it belong to the gusset, not the branch,
				// but use the same int-to-enum bridge and take OrderIndex 28 and 29 in this zone's
				// run.
				get
				{
					return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
				}
				set
				{
					// The cast to HoleTypes happens on both sides of the comparison path, so
					// equality is decided on the enum value, not on the raw int.
					if (mConnection.LRGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
						return;
					mConnection.LRGusset_DC_Bolts_bolt_HT = (HoleTypes)value;
					NotifyPropertiesChanged();
				}
			}

			/// <summary>
			/// Tagged with the gusset hole type id, so it pairs with the gusset property above and
			/// is separate from the branch hole type list.
			/// </summary>
			[PropertyValues((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_HT)]
			public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
			{
				get
				{

					return new[] {
						new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000D),
						new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_0000000E),
						new DisplayedKeyValuePair<int>((int) HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000F),
						new DisplayedKeyValuePair<int>((int) HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_00000010)
					};
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_HT)]
			public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_HT);
				}
			}

			/// <summary>
			/// LR Gusset - Directly Welded
			/// Select HORIZONTAL or VERTICAL
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_VERTSLOT, "LABEL_SER_00000225", typeof(ASStrings), OrderIndex = 29, Html = "HoleSlotAllCodes", IsLeading = false)]
			public int LRGusset_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
				}
				// Stores the gusset slot direction on its own member of mConnection; changing it
				// leaves the branch slot direction as it was.
				set
				{
					if (mConnection.LRGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
						return;
					mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_VERTSLOT)]
			public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
			{
				get
				{

					// Offers the same two directions, with the same display texts, as the branch
					// slot list.
					return new[] {
						new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, ASStrings.DROPDOWN_SER_0000005C),
						new DisplayedKeyValuePair<int>((int) SlotDirection.Horizontal, ASStrings.DROPDOWN_SER_0000005B)
					};
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_VERTSLOT)]
			public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRGUSSET_DC_BOLTS_BOLT_VERTSLOT);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Enter the number of columns of bolts
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_NCOL, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
			public int LRBranch_DC_Bolts_ncol
			{
				get
				{
					// The column count is a plain int with no conversion or bounds check here;
					// zero or negative counts go straight to mConnection.
					return mConnection.LRBranch_DC_Bolts_ncol;
				}
				set
				{
					// Guard against rewriting the same count; a changed count is stored and then
					// announced with a single notification.
					if (mConnection.LRBranch_DC_Bolts_ncol == value)
						return;
					mConnection.LRBranch_DC_Bolts_ncol = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_NCOL)]
			public bool IsVisibleLRBranch_DC_Bolts_ncol
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_NCOL);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Enter the number of rows of bolts
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_NROW, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
			public int LRBranch_DC_Bolts_nrow
			{
				get
				{
					// The row count mirrors the column count: no bounds are applied in this class,
					// and the value is read back from mConnection each time.
					return mConnection.LRBranch_DC_Bolts_nrow;
				}
				set
				{
					if (mConnection.LRBranch_DC_Bolts_nrow == value)
						return;
					mConnection.LRBranch_DC_Bolts_nrow = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_NROW)]
			public bool IsVisibleLRBranch_DC_Bolts_nrow
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_NROW);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Enter the spacing of bolts in the horizontal direction
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_SPAH, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LRBranch_DC_Bolts_spaH
			{
				get
				{
					// Horizontal bolt spacing held by mConnection; this getter returns it as
					// stored, without combining it with the column count.
					return mConnection.LRBranch_DC_Bolts_spaH;
				}
				set
				{
					// Quantity equality decides the early return, so spacing edits that compare
					// equal to the stored value do nothing.
					if (mConnection.LRBranch_DC_Bolts_spaH == value)
						return;
					mConnection.LRBranch_DC_Bolts_spaH = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_SPAH)]
			public bool IsVisibleLRBranch_DC_Bolts_spaH
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_SPAH);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Enter the spacing of bolts in the vertical direction
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_SPAV, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("70 mm")]
			public Quantity LRBranch_DC_Bolts_spaV
			{
				get
				{
					// The vertical spacing is stored separately from the horizontal one, so
					// editing one never changes the other through this class.
					return mConnection.LRBranch_DC_Bolts_spaV;
				}
				set
				{
					if (mConnection.LRBranch_DC_Bolts_spaV == value)
						return;
					mConnection.LRBranch_DC_Bolts_spaV = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_SPAV)]
			public bool IsVisibleLRBranch_DC_Bolts_spaV
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_BOLTS_SPAV);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Enter the bolts end distance in the top flange
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_LEH, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LRBranch_DC_Leh
			{
				get
				{
					// The end distance is returned as stored; no relation to the spacing or counts
					// is enforced in this view model.
					return mConnection.LRBranch_DC_Leh;
				}
				set
				{
					if (mConnection.LRBranch_DC_Leh == value)
						return;
					mConnection.LRBranch_DC_Leh = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_LEH)]
			public bool IsVisibleLRBranch_DC_Leh
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_LEH);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// Enter the bolt edge distance
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_LEV, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 35, Html = "BoltsGroupAS", IsLeading = false)]
			[QuantitySpecifications("40 mm")]
			public Quantity LRBranch_DC_Lev
			{
				get
				{
					return mConnection.LRBranch_DC_Lev;
				}
				set
				{
					// Skips an unchanged edge distance, otherwise writes it through and notifies.
					if (mConnection.LRBranch_DC_Lev == value)
						return;
					mConnection.LRBranch_DC_Lev = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_LEV)]
			public bool IsVisibleLRBranch_DC_Lev
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_LEV);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The grade of the tie rod plate
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATEMATERIAL, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
			public string LRBranch_DC_TieRod_PlateMaterial
			{
				get
				{
					// The plate grade is a free string, like the bolt, so there is no dropdown
					// list and any text reaches mConnection.
					return mConnection.LRBranch_DC_TieRod_PlateMaterial;
				}
				set
				{
					if (mConnection.LRBranch_DC_TieRod_PlateMaterial == value)
						return;
					mConnection.LRBranch_DC_TieRod_PlateMaterial = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATEMATERIAL)]
			public bool IsVisibleLRBranch_DC_TieRod_PlateMaterial
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATEMATERIAL);
				}
			}

			/// <summary>
			/// LR Tension Branch
			/// The thickness of the tie rod plate
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATETHICKNESS, "LABEL_SER_0000021D", typeof(ASStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("10 mm")]
			public Quantity LRBranch_DC_TieRod_PlateThickness
			{
				get
				{
					// The tie rod plate thickness passes through unchanged in both directions; the
					// view model keeps no minimum or maximum.
					return mConnection.LRBranch_DC_TieRod_PlateThickness;
				}
				set
				{
					if (mConnection.LRBranch_DC_TieRod_PlateThickness == value)
						return;
					mConnection.LRBranch_DC_TieRod_PlateThickness = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATETHICKNESS)]
			public bool IsVisibleLRBranch_DC_TieRod_PlateThickness
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATETHICKNESS);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The type of tie rod plate component: Regular or Shear lug.
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATECOMPONENTTYPE, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 38, Html = "PlateComponentType", IsLeading = false)]
			public int LRBranch_DC_TieRod_PlateComponentType
			{
				get
				{
					// Exposes PlateComponentType as an int in the same way as the hole type, so
					// the list below supplies the keys the editor may send back.
					return Convert.ToInt32(mConnection.LRBranch_DC_TieRod_PlateComponentType);
				}
				set
				{
					// Any int is cast to PlateComponentType before it is compared and stored.
					if (mConnection.LRBranch_DC_TieRod_PlateComponentType == (PlateComponentType)value)
						return;
					mConnection.LRBranch_DC_TieRod_PlateComponentType = (PlateComponentType)value;
					NotifyPropertiesChanged();
				}
			}

			[PropertyValues((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATECOMPONENTTYPE)]
			public DisplayedKeyValuePair<int>[] LRBranch_DC_TieRod_PlateComponentTypeList
			{
				get
				{

					// Offers two entries, TopFlange and BottomFlange, each keyed by its member's
					// integer value.
					return new[] {
						new DisplayedKeyValuePair<int>((int) PlateComponentType.TopFlange, ASStrings.DROPDOWN_SER_00000043),
						new DisplayedKeyValuePair<int>((int) PlateComponentType.BottomFlange, ASStrings.DROPDOWN_SER_00000044)
					};
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATECOMPONENTTYPE)]
			public bool IsVisibleLRBranch_DC_TieRod_PlateComponentType
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_PLATECOMPONENTTYPE);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The distance from the end of the directly welded branch to the face of the chord measured back along the branch
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_SETBACK, "LABEL_SER_0000021E", typeof(ASStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBranch_DC_TieRod_Setback
			{
				get
				{
					// The setback is read from mConnection on every access; nothing in this class
					// derives it from other inputs.
					return mConnection.LRBranch_DC_TieRod_Setback;
				}
				set
				{
					if (mConnection.LRBranch_DC_TieRod_Setback == value)
						return;
					mConnection.LRBranch_DC_TieRod_Setback = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_SETBACK)]
			public bool IsVisibleLRBranch_DC_TieRod_Setback
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_SETBACK);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The type of welds between the tie rod plate and the branch
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELD, "LABEL_SER_0000008E", typeof(ASStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
			public string LRBranch_DC_TieRod_Weld
			{
				get
				{
					// The tie rod weld type is another free string; string equality decides
					// whether the setter returns early.
					return mConnection.LRBranch_DC_TieRod_Weld;
				}
				set
				{
					if (mConnection.LRBranch_DC_TieRod_Weld == value)
						return;
					mConnection.LRBranch_DC_TieRod_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELD)]
			public bool IsVisibleLRBranch_DC_TieRod_Weld
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELD);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The size of the welds between the tie rod plate and the branch
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDSIZE, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 41, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("6 mm")]
			public Quantity LRBranch_DC_TieRod_WeldSize
			{
				get
				{
					// Returns the stored tie rod weld size; it is held apart from the end
					// fabrication fillet size near the top of this zone.
					return mConnection.LRBranch_DC_TieRod_WeldSize;
				}
				set
				{
					if (mConnection.LRBranch_DC_TieRod_WeldSize == value)
						return;
					mConnection.LRBranch_DC_TieRod_WeldSize = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDSIZE)]
			public bool IsVisibleLRBranch_DC_TieRod_WeldSize
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDSIZE);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The length of welds on both sides of the tie rod plate
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDLENGTH, "LABEL_SER_0000021F", typeof(ASStrings), OrderIndex = 42, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LRBranch_DC_TieRod_WeldLength
			{
				get
				{
					// The weld length is passed through as stored, with no check against the plate
					// thickness or setback.
					return mConnection.LRBranch_DC_TieRod_WeldLength;
				}
				set
				{
					if (mConnection.LRBranch_DC_TieRod_WeldLength == value)
						return;
					mConnection.LRBranch_DC_TieRod_WeldLength = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDLENGTH)]
			public bool IsVisibleLRBranch_DC_TieRod_WeldLength
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDLENGTH);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The amount that the tie rod plate is shorter than the full length welded region
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDCLEARANCE, "LABEL_SER_0000018E", typeof(ASStrings), OrderIndex = 43, Html = "TieRodBrace", IsLeading = false)]
			[QuantitySpecifications("5 mm")]
			public Quantity LRBranch_DC_TieRod_WeldClearance
			{
				get
				{
					// Uses the same label key as the end plate clearance earlier in this zone, so
					// both inputs share label text while storing separate values.
					return mConnection.LRBranch_DC_TieRod_WeldClearance;
				}
				set
				{
					if (mConnection.LRBranch_DC_TieRod_WeldClearance == value)
						return;
					mConnection.LRBranch_DC_TieRod_WeldClearance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDCLEARANCE)]
			public bool IsVisibleLRBranch_DC_TieRod_WeldClearance
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TIEROD_WELDCLEARANCE);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// LR Branch. The distance between the end of flattened tube and the main weld toe
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_FLATTENEDENDCLEARANCE, "LABEL_SER_00000221", typeof(ASStrings), OrderIndex = 44, IsLeading = false)]
			[QuantitySpecifications("20 mm")]
			public Quantity LRBranch_FlattenedEndClearance
			{
				get
				{
					// Clearance for the flattened tube end, passed through as stored like the
					// other quantity inputs in this zone.
					return mConnection.LRBranch_FlattenedEndClearance;
				}
				set
				{
					if (mConnection.LRBranch_FlattenedEndClearance == value)
						return;
					mConnection.LRBranch_FlattenedEndClearance = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_FLATTENEDENDCLEARANCE)]
			public bool IsVisibleLRBranch_FlattenedEndClearance
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_FLATTENEDENDCLEARANCE);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// LR Branch. The toe weld length
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TOE_L, "LABEL_SER_00000196", typeof(ASStrings), OrderIndex = 45, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LRBranch_DC_Toe_L
			{
				get
				{
					// Toe weld length as held by mConnection, stored separately from the heel
					// length below.
					return mConnection.LRBranch_DC_Toe_L;
				}
				set
				{
					if (mConnection.LRBranch_DC_Toe_L == value)
						return;
					mConnection.LRBranch_DC_Toe_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TOE_L)]
			public bool IsVisibleLRBranch_DC_Toe_L
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_TOE_L);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// LR Branch. The heel weld length
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_HEEL_L, "LABEL_SER_00000197", typeof(ASStrings), OrderIndex = 46, Html = "FilletWeldsAS", IsLeading = false)]
			[QuantitySpecifications("200 mm")]
			public Quantity LRBranch_DC_Heel_L
			{
				get
				{
					// Heel weld length; a change here leaves the toe length untouched, since each
					// setter writes only its own member.
					return mConnection.LRBranch_DC_Heel_L;
				}
				set
				{
					if (mConnection.LRBranch_DC_Heel_L == value)
						return;
					mConnection.LRBranch_DC_Heel_L = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_HEEL_L)]
			public bool IsVisibleLRBranch_DC_Heel_L
			{
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_HEEL_L);
				}
			}

			/// <summary>
			/// LR Branch - Directly Welded
			/// The fillet weld type for the connections
			/// </summary>
			[PropertyAttribute((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_WELD, "LABEL_SER_00000247", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
			public string LRBranch_DC_Weld
			{
				get
				{
					// The fillet weld type is a string, compared by content before it is written
					// and announced.
					return mConnection.LRBranch_DC_Weld;
				}
				set
				{
					if (mConnection.LRBranch_DC_Weld == value)
						return;
					mConnection.LRBranch_DC_Weld = value;
					NotifyPropertiesChanged();
				}
			}
			[PropertyVisible((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_WELD)]
			public bool IsVisibleLRBranch_DC_Weld
			{
				// The last visibility flag in the zone; like the others it asks IsActive about its
				// own range id on every read.
				get
				{
					return mConnection.IsActive((int)GussetPlateTGB_Control.RANGE_TRIPLET.LRBRANCH_DC_WELD);
				}
			}

			#region Freeform End
			#endregion
			#endregion
		}
	}
	#endregion CONNECTION DESIGN VIEW MODEL
}
