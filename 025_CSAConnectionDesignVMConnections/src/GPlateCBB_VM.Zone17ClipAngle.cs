/*
 * Binds one zone of connection settings to a property editor grid, with each public property
 * passing straight through to the member of mConnection that has the same name. Reads go from the
 * grid to a getter and on to mConnection. Writes go through a setter that skips equal values,
 * stores the new one and then calls NotifyPropertiesChanged. Enum-backed fields are exposed as int
 * and paired with a PropertyValues list of key and label pairs, and every field has a
 * PropertyVisible getter that asks mConnection.IsActive with that field's id. The class keeps no
 * state of its own, so what is shown and stored is all held by mConnection.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// IDs 517 to 542 tie each field's Property, PropertyValues and PropertyVisible
            /// attributes together. The id must match on all three, and in the IsActive call, or
            /// the grid pairs the wrong list or visibility with the field.
            /// </summary>
            [Property(517, "LABEL_SER_00000021", typeof(CSAStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULColCnx_CA_WeldedToSupport
            {
                // The enum is cast to int for the grid, so the number returned is the enum's
                // underlying value. That is the same number used as a key in the
                // ULColCnx_CA_WeldedToSupportList entries below.
                get { return (int) mConnection.ULColCnx_CA_WeldedToSupport; }
                set
                {
                    // The comparison is made on the int form. Setting the value already stored
                    // returns here, so there is no assignment and no NotifyPropertiesChanged call,
                    // and re-selecting the same entry raises nothing.
                    if ((int) mConnection.ULColCnx_CA_WeldedToSupport == value) return;
                    // A C# cast to ConnectionTypes accepts any int, not only the two keys offered
                    // in the list. This setter does not check the value against that list before
                    // storing it.
                    mConnection.ULColCnx_CA_WeldedToSupport = (ConnectionTypes) value;
                    // This call comes after the store, so anything it triggers reads the new value
                    // from mConnection. That includes IsActive results for other fields that
                    // depend on this choice.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys are the ConnectionTypes values cast to int, matching what the getter returns,
            /// and labels come from CSAStrings. A stored value that is neither Bolted nor Welded
            /// has no entry here and so no label.
            /// </summary>
            [PropertyValues(517)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on every read. The trailing comma after the last entry
                    // is legal in a C# array initializer and adds no element.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted,CSAStrings.DROPDOWN_DEP_0000000A),
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded,CSAStrings.DROPDOWN_DEP_0000000B),
                    };
                }
            }
            /// <summary>
            /// Visibility is not decided in this class; the result is whatever mConnection.IsActive
            /// returns for 517. To show or hide this field under other conditions, change IsActive,
            /// not this getter.
            /// </summary>
            [PropertyVisible(517)]
            public bool IsVisibleULColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(517); } }


            /// <summary>
            /// OrderIndex rises by one with each id, from 23 at 517 to 48 at 542, so here it equals
            /// the id minus 494. For 518, 518 − 494 = 24. The label key uses nameof, which yields
            /// the member name as a string, the same kind of value as a literal key. Unlike a
            /// literal, nameof stops compiling if the member is renamed.
            /// </summary>
            [Property(518, nameof(CSAStrings.LABEL_SER_00000022), typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity ULColCnx_CA_Gage 
            { 
                // No unit conversion or rounding happens in this getter. It returns mConnection's
                // Quantity unchanged in form, and QuantitySpecifications on the property is read
                // elsewhere.
                get { return mConnection.ULColCnx_CA_Gage; }
                set
                {
                    // Whether the store and notification are skipped depends on the == operator
                    // defined for Quantity, not on anything in this class.
                    if (mConnection.ULColCnx_CA_Gage == value) return;
                    mConnection.ULColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(518)]
            public bool IsVisibleULColCnx_CA_Gage     { get { return mConnection.IsActive(518); } }


            /// <summary>
            /// This shares the label key LABEL_DEP_00000030 with 531, so the two bolt fields show
            /// the same label text. Only their id, OrderIndex and backing member differ.
            /// </summary>
            [Property(519, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), OrderIndex = 25, Html = "BoltsCSA", IsLeading = false)]
            public string ULColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.ULColCnx_CA_SP_bolts_bolt; }
                set
                {
                    // For string, == compares content, and two nulls count as equal, so setting
                    // null over null is skipped. An empty string and null are different values, so
                    // switching between them stores and notifies.
                    if (mConnection.ULColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(519)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(519); } }


            /// <summary>
            /// 520 and 521 share the Html value HoleSlotAllCodes while keeping their own ids. The
            /// grid tells them apart by id, not by that string.
            /// </summary>
            [Property(520, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_HT
            {
                // The getter casts HoleTypes to int so that it matches the int keys in
                // ULColCnx_CA_SP_bolts_bolt_HTList.
                get { return (int) mConnection.ULColCnx_CA_SP_bolts_bolt_HT; }
                set
                {
                    if ((int) mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value) return;
                    // As with the connection type, any int is cast to HoleTypes here, including
                    // one with no entry in the list below.
                    mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list has four entries, in the order Standard, Oversize, ShortSlot, LongSlot.
            /// Each key is that member's int value. A stored HoleTypes value outside these four has
            /// no matching label.
            /// </summary>
            [PropertyValues(520)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            /// <summary>
            /// Visibility for the hole type comes from IsActive(520) alone. It is not tied here to
            /// the bolt field 519 being visible.
            /// </summary>
            [PropertyVisible(520)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(520); } }


            /// <summary>
            /// This int holds a SlotDirection, not a yes-or-no flag. The name ends in VertSlot, but
            /// both Horizontal and Vertical can be stored.
            /// </summary>
            [Property(521, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return (int) mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot; }
                set
                {
                    if ((int) mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // The int is cast to SlotDirection without a range check, the same way the
                    // other enum setters work.
                    mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// There are two entries, Horizontal then Vertical, each keyed by the enum's int value,
            /// so the getter's int selects one of them.
            /// </summary>
            [PropertyValues(521)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,CSAStrings.DROPDOWN_DEP_00000067),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }
            [PropertyVisible(521)]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(521); } }


            /// <summary>
            /// The row count is a plain int with no enum and no PropertyValues list, so the grid
            /// gets no fixed set of choices for it.
            /// </summary>
            [Property(522, nameof(CSAStrings.LABEL_SER_00000025), typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_nrow 
            { 
                get { return mConnection.ULColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // There is no range check, so zero or negative counts are passed to
                    // mConnection as given. Only an equal value is filtered out.
                    if (mConnection.ULColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(522)]
            public bool IsVisibleULColCnx_CA_SP_bolts_nrow     { get { return mConnection.IsActive(522); } }


            /// <summary>
            /// The column count follows the same pattern as the row count, under its own id 523 and
            /// OrderIndex 29.
            /// </summary>
            [Property(523, nameof(CSAStrings.LABEL_DEP_00000113), typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_SP_bolts_ncol 
            { 
                get { return mConnection.ULColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(523)]
            public bool IsVisibleULColCnx_CA_SP_bolts_ncol     { get { return mConnection.IsActive(523); } }


            /// <summary>
            /// spaH and spaV carry the same QuantitySpecifications text and the same Html value.
            /// They differ only in id, label key, OrderIndex and backing member.
            /// </summary>
            [Property(524, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_SP_bolts_spaH 
            { 
                get { return mConnection.ULColCnx_CA_SP_bolts_spaH; }
                set
                {
                    // As in every Quantity setter here, the value reaches mConnection unchanged,
                    // and any limits would have to be applied there.
                    if (mConnection.ULColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(524)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaH     { get { return mConnection.IsActive(524); } }


            [Property(525, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_SP_bolts_spaV 
            { 
                get { return mConnection.ULColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.ULColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(525)]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaV     { get { return mConnection.IsActive(525); } }


            /// <summary>
            /// Leh and Lev at 526 and 527 are separate Quantity fields with their own ids. Hiding
            /// one through IsActive leaves the other's visibility to its own id.
            /// </summary>
            [Property(526, "LABEL_SER_00000028", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_SP_Leh 
            { 
                get { return mConnection.ULColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_Leh == value) return;
                    mConnection.ULColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(526)]
            public bool IsVisibleULColCnx_CA_SP_Leh     { get { return mConnection.IsActive(526); } }


            [Property(527, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_SP_Lev 
            { 
                get { return mConnection.ULColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_Lev == value) return;
                    mConnection.ULColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(527)]
            public bool IsVisibleULColCnx_CA_SP_Lev     { get { return mConnection.IsActive(527); } }


            /// <summary>
            /// The weld is held as a string, like the bolt at 519. It has no PropertyValues list,
            /// so this class offers no choice list for it.
            /// </summary>
            [Property(528, nameof(CSAStrings.LABEL_DEP_0000011F), typeof(CSAStrings), OrderIndex = 34, Html = "FilletWeldsCSA", IsLeading = false)]
            public string ULColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.ULColCnx_CA_SP_welds_Weld; }
                set
                {
                    // A string equal by content to the stored one returns early, so no
                    // notification is raised.
                    if (mConnection.ULColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.ULColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(528)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld     { get { return mConnection.IsActive(528); } }


            /// <summary>
            /// The weld size is a Quantity, like the other lengths, and follows the same
            /// guard-store-notify order.
            /// </summary>
            [Property(529, nameof(CSAStrings.LABEL_DEP_000000C9), typeof(CSAStrings), OrderIndex = 35, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULColCnx_CA_SP_welds_Weld_Size 
            { 
                get { return mConnection.ULColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    // The equality check uses Quantity's ==, as in the other length setters.
                    if (mConnection.ULColCnx_CA_SP_welds_Weld_Size == value) return;
                    mConnection.ULColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(529)]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld_Size     { get { return mConnection.IsActive(529); } }

            /// <summary>
            /// This starts the second group, IDs 530 to 541. It mirrors 517 to 529 field for field,
            /// with BP members in place of SP members.
            /// </summary>
            [Property(530, nameof( CSAStrings.LABEL_SER_00000063), typeof( CSAStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int ULColCnx_CA_WeldedToBeam
            {
                // The BP group has no counterpart to the Gage field 518. So WeldedToBeam sits 13
                // ids after WeldedToSupport (530 against 517), but each later BP field sits 12
                // after its SP partner: nrow is 522 and 534, and weld size is 529 and 541.
                get { return (int) mConnection.ULColCnx_CA_WeldedToBeam; }
                set
                {
                    if ((int) mConnection.ULColCnx_CA_WeldedToBeam == value) return;
                    mConnection.ULColCnx_CA_WeldedToBeam = (ConnectionTypes) value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(530)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // The entries are the same as the list for 517, but they are built separately
                    // on each read. A change to one list is not seen by the other.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted,CSAStrings.DROPDOWN_DEP_0000000A),
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded,CSAStrings.DROPDOWN_DEP_0000000B),
                    };
                }
            }
            [PropertyVisible(530)]
            public bool IsVisibleULColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(530); } }


            /// <summary>
            /// The bolt string for this group is stored in ULColCnx_CA_BP_bolts_bolt, separate from
            /// the SP bolt at 519, so editing one never changes the other.
            /// </summary>
            [Property(531, nameof(CSAStrings.LABEL_DEP_00000030), typeof(CSAStrings), OrderIndex = 37, Html = "BoltsCSA", IsLeading = false)]
            public string ULColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.ULColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(531)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(531); } }


            /// <summary>
            /// This reuses the label key LABEL_SER_00000023 from 520, so the hole type fields of
            /// both groups show the same label.
            /// </summary>
            [Property(532, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 38, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_HT
            {
                get { return (int) mConnection.ULColCnx_CA_BP_bolts_bolt_HT; }
                set
                {
                    if ((int) mConnection.ULColCnx_CA_BP_bolts_bolt_HT == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(532)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // There are four hole-type entries in the same order as 520's list, but they
                    // are built independently.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,CSAStrings.DROPDOWN_DEP_0000000C),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,CSAStrings.DROPDOWN_DEP_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,CSAStrings.DROPDOWN_DEP_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(532)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(532); } }


            [Property(533, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return (int) mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot; }
                set
                {
                    if ((int) mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(533)]
            public DisplayedKeyValuePair<int>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,CSAStrings.DROPDOWN_DEP_00000067),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }
            [PropertyVisible(533)]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(533); } }


            /// <summary>
            /// The row and column counts for this group take no enum and no range check, the same
            /// as 522 and 523.
            /// </summary>
            [Property(534, nameof(CSAStrings.LABEL_SER_00000025), typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_nrow 
            { 
                get { return mConnection.ULColCnx_CA_BP_bolts_nrow; }
                set
                {
                    // Only an equal value is skipped, so any other int, including zero, is stored
                    // and notified.
                    if (mConnection.ULColCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(534)]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow     { get { return mConnection.IsActive(534); } }


            [Property(535, nameof(CSAStrings.LABEL_DEP_00000113), typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int ULColCnx_CA_BP_bolts_ncol 
            { 
                get { return mConnection.ULColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(535)]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol     { get { return mConnection.IsActive(535); } }


            /// <summary>
            /// The spacing Quantity follows the guard-store-notify order used by every setter in
            /// this class.
            /// </summary>
            [Property(536, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_BP_bolts_spaH 
            { 
                get { return mConnection.ULColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(536)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH     { get { return mConnection.IsActive(536); } }


            [Property(537, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity ULColCnx_CA_BP_bolts_spaV 
            { 
                get { return mConnection.ULColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.ULColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(537)]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV     { get { return mConnection.IsActive(537); } }


            /// <summary>
            /// Its label key LABEL_SER_0000002C differs from LABEL_SER_00000028 on the matching SP
            /// field 526, so the two edge fields may show different label text.
            /// </summary>
            [Property(538, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_BP_Leh 
            { 
                get { return mConnection.ULColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Leh == value) return;
                    mConnection.ULColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(538)]
            public bool IsVisibleULColCnx_CA_BP_Leh     { get { return mConnection.IsActive(538); } }


            [Property(539, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity ULColCnx_CA_BP_Lev 
            { 
                get { return mConnection.ULColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_Lev == value) return;
                    mConnection.ULColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(539)]
            public bool IsVisibleULColCnx_CA_BP_Lev     { get { return mConnection.IsActive(539); } }


            /// <summary>
            /// This weld string is stored separately from the SP weld at 528, under id 540.
            /// </summary>
            [Property(540, nameof(CSAStrings.LABEL_DEP_0000011F), typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string ULColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.ULColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(540)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld     { get { return mConnection.IsActive(540); } }


            /// <summary>
            /// The weld size for this group mirrors 529 in its QuantitySpecifications text and Html
            /// value.
            /// </summary>
            [Property(541, nameof(CSAStrings.LABEL_DEP_000000C9), typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity ULColCnx_CA_BP_welds_Weld_Size 
            { 
                get { return mConnection.ULColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.ULColCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.ULColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(541)]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld_Size     { get { return mConnection.IsActive(541); } }

            /// <summary>
            /// Although its name carries SP, this length comes after the BP group with OrderIndex
            /// 48, the highest in the class. Its Html value, LengthCnx, is used by no other field
            /// here.
            /// </summary>
            [Property(542, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity ULColCnx_CA_SP_L 
            { 
                // The getter returns mConnection's length with no conversion, like the other
                // Quantity getters.
                get { return mConnection.ULColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.ULColCnx_CA_SP_L == value) return;
                    mConnection.ULColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is the last id in the range. IsActive(542) decides alone whether the length is
            /// shown, separately from the visibility of the SP or BP fields.
            /// </summary>
            [PropertyVisible(542)]
            public bool IsVisibleULColCnx_CA_SP_L     { get { return mConnection.IsActive(542); } }
        }
    }
}
