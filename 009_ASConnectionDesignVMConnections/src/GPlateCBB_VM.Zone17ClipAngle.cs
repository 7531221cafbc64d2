/*
 * Exposes one zone of a connection's settings to a property editor as a nested view model. The
 * fields are a bolt, hole, spacing and weld group, split into an SP set (535–545) and a BP set
 * (547–556), each following a connection-type choice (533 and 546). Every property reads and
 * writes straight through to mConnection and keeps no local copy, so the connection object owns
 * all values. The editor ties members together by a shared numeric ID: Property gives label, order
 * and help key, PropertyVisible marks a flag that asks mConnection.IsActive with that ID on each
 * read, and PropertyValues supplies the choices for integer-backed enum fields. Setters skip
 * unchanged values; otherwise they write first and then call NotifyPropertiesChanged.
 */
using System;
using System.Windows;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ASConnectionDesign.Connections;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Boolean pass-through. The early return on an unchanged value keeps
            /// NotifyPropertiesChanged from firing on a redundant set, such as the editor writing
            /// back the value it just read. OrderIndex runs in step with the ID through this whole
            /// zone as ID − 509, so 531 gives 22 and the last field, 556, gives 47.
            /// </summary>
            [Property( 531, "LABEL_SER_00000173", typeof( ASStrings ), OrderIndex = 22, Html = "BraceLSOS" )]
            public bool ULColCnx_CA_LongSideOnSupport { get => mConnection.ULColCnx_CA_LongSideOnSupport; set { if (mConnection.ULColCnx_CA_LongSideOnSupport == value) { return; } mConnection.ULColCnx_CA_LongSideOnSupport = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Visibility is keyed by the same number as the Property attribute (531). If the two
            /// IDs disagree, the editor shows or hides the wrong field.
            /// </summary>
            [PropertyVisible( 531 )]
            public bool IsVisibleULColCnx_CA_LongSideOnSupport => mConnection.IsActive( 531 );

            /// <summary>
            /// Quantity pass-through carrying a "0.0 mm" quantity spec. The spec is attribute data
            /// only; the getter and setter hand the Quantity to and from mConnection unchanged, and
            /// the early return depends on how Quantity defines ==.
            /// </summary>
            [Property( 532, "LABEL_SER_00000174", typeof( ASStrings ), OrderIndex = 23, Html = "ConnEccCBB" )]
            [QuantitySpecifications( "0.0 mm" )]
            public Quantity ULColCnx_CA_Eccentricity { get => mConnection.ULColCnx_CA_Eccentricity; set { if (mConnection.ULColCnx_CA_Eccentricity == value) { return; } mConnection.ULColCnx_CA_Eccentricity = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Evaluated on every read rather than cached, so the flag follows whatever mConnection
            /// currently reports for ID 532, even after other fields change.
            /// </summary>
            [PropertyVisible( 532 )]
            public bool IsVisibleULColCnx_CA_Eccentricity => mConnection.IsActive( 532 );

            /// <summary>
            /// Enum exposed as Int32 so the editor can bind it to the key list at 533. The getter
            /// converts the stored ConnectionTypes value to its number, and the setter compares
            /// numerically before casting the int back. For example, choosing key 2 stores the
            /// ConnectionTypes member whose value is 2. The cast accepts any int, so the offered
            /// keys come only from the list below.
            /// </summary>
            [Property( 533, "LABEL_SER_00000175", typeof( ASStrings ), OrderIndex = 24, Html = "BoltedWeldedAS-NZS" )]
            public Int32 ULColCnx_CA_WeldedToSupport { get => Convert.ToInt32( mConnection.ULColCnx_CA_WeldedToSupport ); set { if ((Int32)mConnection.ULColCnx_CA_WeldedToSupport == value) { return; } mConnection.ULColCnx_CA_WeldedToSupport = (ConnectionTypes)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Applies to the next member despite the blank line between them. A new array is built
            /// on each read. Keys 1 and 2 must equal ConnectionTypes numeric values because the
            /// setter casts them directly; the same two dropdown strings are reused at 546.
            /// </summary>
            [PropertyValues( 533 )]

            public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_WeldedToSupportList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C) };

            [PropertyVisible( 533 )]
            public bool IsVisibleULColCnx_CA_WeldedToSupport => mConnection.IsActive( 533 );

            /// <summary>
            /// Same pass-through as the other Quantity fields, with a "125.0 mm" spec; it is the
            /// only field in the zone with that spec and has no BP counterpart.
            /// </summary>
            [Property( 534, "LABEL_SER_00000176", typeof( ASStrings ), OrderIndex = 25, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "125.0 mm" )]
            public Quantity ULColCnx_CA_Gage { get => mConnection.ULColCnx_CA_Gage; set { if (mConnection.ULColCnx_CA_Gage == value) { return; } mConnection.ULColCnx_CA_Gage = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Visibility flag for 534. As with the others, it only reports IsActive and has no
            /// effect on the stored Gage value.
            /// </summary>
            [PropertyVisible( 534 )]
            public bool IsVisibleULColCnx_CA_Gage => mConnection.IsActive( 534 );

            /// <summary>
            /// String == compares by content, so re-entering identical text does not notify, and a
            /// null set over a stored null also returns early. The label key is shared with 547.
            /// </summary>
            [Property( 535, "LABEL_SER_0000003A", typeof( ASStrings ), OrderIndex = 26, Html = "BoltsAS" )]
            public String ULColCnx_CA_SP_bolts_bolt { get => mConnection.ULColCnx_CA_SP_bolts_bolt; set { if (mConnection.ULColCnx_CA_SP_bolts_bolt == value) { return; } mConnection.ULColCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 535 )]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt => mConnection.IsActive( 535 );

            /// <summary>
            /// HoleTypes stored as an enum and surfaced as Int32 for the dropdown at 536. The round
            /// trip is numeric: key 3 from the list casts to the HoleTypes member with value 3.
            /// </summary>
            [Property( 536, "LABEL_SER_00000177", typeof( ASStrings ), OrderIndex = 27, Html = "HoleSlotAllCodes" )]
            public Int32 ULColCnx_CA_SP_bolts_bolt_HT { get => Convert.ToInt32( mConnection.ULColCnx_CA_SP_bolts_bolt_HT ); set { if ((Int32)mConnection.ULColCnx_CA_SP_bolts_bolt_HT == value) { return; } mConnection.ULColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Four keys, 0 through 3, that must line up with HoleTypes values. The identical key
            /// and string set is rebuilt at 548, so a change here needs the same change there to
            /// keep both hole-type dropdowns consistent.
            /// </summary>
            [PropertyValues( 536 )]

            public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) };

            [PropertyVisible( 536 )]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive( 536 );

            /// <summary>
            /// SlotDirection surfaced as Int32, using the same convert-on-read and cast-on-write
            /// round trip as the hole type above.
            /// </summary>
            [Property( 537, "LABEL_SER_00000178", typeof( ASStrings ), OrderIndex = 28, Html = "HoleSlotAllCodes" )]
            public Int32 ULColCnx_CA_SP_bolts_bolt_VertSlot { get => Convert.ToInt32( mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot ); set { if ((Int32)mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot == value) { return; } mConnection.ULColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Two keys, 0 and 1, passed straight to the SlotDirection cast. The list is duplicated
            /// at 549.
            /// </summary>
            [PropertyValues( 537 )]

            public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C) };

            [PropertyVisible( 537 )]
            public bool IsVisibleULColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive( 537 );

            /// <summary>
            /// Plain int pass-through. No clamping happens here, so zero or negative row counts are
            /// forwarded to mConnection as given.
            /// </summary>
            [Property( 538, "LABEL_SER_0000014A", typeof( ASStrings ), OrderIndex = 29, Html = "BoltsGroupAS" )]
            public Int32 ULColCnx_CA_SP_bolts_nrow { get => mConnection.ULColCnx_CA_SP_bolts_nrow; set { if (mConnection.ULColCnx_CA_SP_bolts_nrow == value) { return; } mConnection.ULColCnx_CA_SP_bolts_nrow = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 538 )]
            public bool IsVisibleULColCnx_CA_SP_bolts_nrow => mConnection.IsActive( 538 );

            /// <summary>
            /// Column count; like nrow, any integer is forwarded. Shares its label key with 551.
            /// </summary>
            [Property( 539, "LABEL_SER_00000128", typeof( ASStrings ), OrderIndex = 30, Html = "BoltsGroupAS" )]
            public Int32 ULColCnx_CA_SP_bolts_ncol { get => mConnection.ULColCnx_CA_SP_bolts_ncol; set { if (mConnection.ULColCnx_CA_SP_bolts_ncol == value) { return; } mConnection.ULColCnx_CA_SP_bolts_ncol = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 539 )]
            public bool IsVisibleULColCnx_CA_SP_bolts_ncol => mConnection.IsActive( 539 );

            /// <summary>
            /// The horizontal and vertical bolt spacings (spaH, spaV) both default to a 70.0 mm
            /// display spec. They are separate fields with separate IDs, 540 and 541.
            /// </summary>
            [Property( 540, "LABEL_SER_00000179", typeof( ASStrings ), OrderIndex = 31, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "70.0 mm" )]
            public Quantity ULColCnx_CA_SP_bolts_spaH { get => mConnection.ULColCnx_CA_SP_bolts_spaH; set { if (mConnection.ULColCnx_CA_SP_bolts_spaH == value) { return; } mConnection.ULColCnx_CA_SP_bolts_spaH = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Visibility for the horizontal spacing, independent of the vertical spacing flag at
            /// 541.
            /// </summary>
            [PropertyVisible( 540 )]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaH => mConnection.IsActive( 540 );

            /// <summary>
            /// Uses label key LABEL_SER_00000132, which 553 reuses for the BP vertical spacing.
            /// </summary>
            [Property( 541, "LABEL_SER_00000132", typeof( ASStrings ), OrderIndex = 32, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "70.0 mm" )]
            public Quantity ULColCnx_CA_SP_bolts_spaV { get => mConnection.ULColCnx_CA_SP_bolts_spaV; set { if (mConnection.ULColCnx_CA_SP_bolts_spaV == value) { return; } mConnection.ULColCnx_CA_SP_bolts_spaV = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 541 )]
            public bool IsVisibleULColCnx_CA_SP_bolts_spaV => mConnection.IsActive( 541 );

            /// <summary>
            /// "35.0 mm" spec, matching 543. Its label key, 0000017A, differs from the BP
            /// counterpart at 554 (0000017E), while the Lev pair at 543 and 555 share 0000017B.
            /// </summary>
            [Property( 542, "LABEL_SER_0000017A", typeof( ASStrings ), OrderIndex = 33, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "35.0 mm" )]
            public Quantity ULColCnx_CA_SP_Leh { get => mConnection.ULColCnx_CA_SP_Leh; set { if (mConnection.ULColCnx_CA_SP_Leh == value) { return; } mConnection.ULColCnx_CA_SP_Leh = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Visibility for the SP Leh field, keyed by 542.
            /// </summary>
            [PropertyVisible( 542 )]
            public bool IsVisibleULColCnx_CA_SP_Leh => mConnection.IsActive( 542 );

            /// <summary>
            /// Same "35.0 mm" spec and pass-through as Leh, stored in its own mConnection member.
            /// </summary>
            [Property( 543, "LABEL_SER_0000017B", typeof( ASStrings ), OrderIndex = 34, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "35.0 mm" )]
            public Quantity ULColCnx_CA_SP_Lev { get => mConnection.ULColCnx_CA_SP_Lev; set { if (mConnection.ULColCnx_CA_SP_Lev == value) { return; } mConnection.ULColCnx_CA_SP_Lev = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 543 )]
            public bool IsVisibleULColCnx_CA_SP_Lev => mConnection.IsActive( 543 );

            /// <summary>
            /// Weld text for the SP set; content comparison and the early return behave as for the
            /// bolt string at 535.
            /// </summary>
            [Property( 544, "LABEL_SER_00000138", typeof( ASStrings ), OrderIndex = 35, Html = "FilletWeldsAS" )]
            public String ULColCnx_CA_SP_welds_Weld { get => mConnection.ULColCnx_CA_SP_welds_Weld; set { if (mConnection.ULColCnx_CA_SP_welds_Weld == value) { return; } mConnection.ULColCnx_CA_SP_welds_Weld = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 544 )]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld => mConnection.IsActive( 544 );

            /// <summary>
            /// "3.0 mm" spec. This is the only weld-size field in the zone; the BP weld at 556 has
            /// no size companion here.
            /// </summary>
            [Property( 545, "LABEL_SER_0000008F", typeof( ASStrings ), OrderIndex = 36, Html = "FilletWeldsAS" )]
            [QuantitySpecifications( "3.0 mm" )]
            public Quantity ULColCnx_CA_SP_welds_Weld_Size { get => mConnection.ULColCnx_CA_SP_welds_Weld_Size; set { if (mConnection.ULColCnx_CA_SP_welds_Weld_Size == value) { return; } mConnection.ULColCnx_CA_SP_welds_Weld_Size = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Visibility for the SP weld size, keyed by 545.
            /// </summary>
            [PropertyVisible( 545 )]
            public bool IsVisibleULColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive( 545 );

            /// <summary>
            /// Same ConnectionTypes round trip as 533, but bound to a separate stored value.
            /// Setting one never changes the other.
            /// </summary>
            [Property( 546, "LABEL_SER_0000019B", typeof( ASStrings ), OrderIndex = 37, Html = "BoltedWeldedAS-NZS" )]
            public Int32 ULColCnx_CA_WeldedToBeam { get => Convert.ToInt32( mConnection.ULColCnx_CA_WeldedToBeam ); set { if ((Int32)mConnection.ULColCnx_CA_WeldedToBeam == value) { return; } mConnection.ULColCnx_CA_WeldedToBeam = (ConnectionTypes)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Identical keys and strings to the list at 533, built as its own array on each read.
            /// </summary>
            [PropertyValues( 546 )]

            public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_WeldedToBeamList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C) };

            /// <summary>
            /// Visibility for the BP connection-type choice, keyed by 546.
            /// </summary>
            [PropertyVisible( 546 )]
            public bool IsVisibleULColCnx_CA_WeldedToBeam => mConnection.IsActive( 546 );

            /// <summary>
            /// Opens the BP set, which mirrors 535–544 member for member with both the ID and the
            /// OrderIndex shifted by 12. For example, 535 at OrderIndex 26 becomes 547 at 38. Edits
            /// on either side touch only their own mConnection member.
            /// </summary>
            [Property( 547, "LABEL_SER_0000003A", typeof( ASStrings ), OrderIndex = 38, Html = "BoltsAS" )]
            public String ULColCnx_CA_BP_bolts_bolt { get => mConnection.ULColCnx_CA_BP_bolts_bolt; set { if (mConnection.ULColCnx_CA_BP_bolts_bolt == value) { return; } mConnection.ULColCnx_CA_BP_bolts_bolt = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 547 )]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt => mConnection.IsActive( 547 );

            /// <summary>
            /// HoleTypes round trip for the BP bolts, backed by its own list at 548.
            /// </summary>
            [Property( 548, "LABEL_SER_00000177", typeof( ASStrings ), OrderIndex = 39, Html = "HoleSlotAllCodes" )]
            public Int32 ULColCnx_CA_BP_bolts_bolt_HT { get => Convert.ToInt32( mConnection.ULColCnx_CA_BP_bolts_bolt_HT ); set { if ((Int32)mConnection.ULColCnx_CA_BP_bolts_bolt_HT == value) { return; } mConnection.ULColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Must stay in step with the list at 536 and with HoleTypes numeric values.
            /// </summary>
            [PropertyValues( 548 )]

            public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E), new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F), new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010) };

            /// <summary>
            /// Visibility for the BP hole type, keyed by 548.
            /// </summary>
            [PropertyVisible( 548 )]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_HT => mConnection.IsActive( 548 );

            /// <summary>
            /// SlotDirection round trip for the BP bolts.
            /// </summary>
            [Property( 549, "LABEL_SER_00000178", typeof( ASStrings ), OrderIndex = 40, Html = "HoleSlotAllCodes" )]
            public Int32 ULColCnx_CA_BP_bolts_bolt_VertSlot { get => Convert.ToInt32( mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot ); set { if ((Int32)mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot == value) { return; } mConnection.ULColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Same two keys as 537; both are cast straight to SlotDirection.
            /// </summary>
            [PropertyValues( 549 )]

            public DisplayedKeyValuePair<Int32>[] ULColCnx_CA_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B), new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C) };

            [PropertyVisible( 549 )]
            public bool IsVisibleULColCnx_CA_BP_bolts_bolt_VertSlot => mConnection.IsActive( 549 );

            /// <summary>
            /// BP row count; any integer is forwarded without bounds, as with 538.
            /// </summary>
            [Property( 550, "LABEL_SER_0000014A", typeof( ASStrings ), OrderIndex = 41, Html = "BoltsGroupAS" )]
            public Int32 ULColCnx_CA_BP_bolts_nrow { get => mConnection.ULColCnx_CA_BP_bolts_nrow; set { if (mConnection.ULColCnx_CA_BP_bolts_nrow == value) { return; } mConnection.ULColCnx_CA_BP_bolts_nrow = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 550 )]
            public bool IsVisibleULColCnx_CA_BP_bolts_nrow => mConnection.IsActive( 550 );

            /// <summary>
            /// BP column count; forwarded as given.
            /// </summary>
            [Property( 551, "LABEL_SER_00000128", typeof( ASStrings ), OrderIndex = 42, Html = "BoltsGroupAS" )]
            public Int32 ULColCnx_CA_BP_bolts_ncol { get => mConnection.ULColCnx_CA_BP_bolts_ncol; set { if (mConnection.ULColCnx_CA_BP_bolts_ncol == value) { return; } mConnection.ULColCnx_CA_BP_bolts_ncol = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 551 )]
            public bool IsVisibleULColCnx_CA_BP_bolts_ncol => mConnection.IsActive( 551 );

            /// <summary>
            /// "70.0 mm" spec, matching the SP horizontal spacing at 540.
            /// </summary>
            [Property( 552, "LABEL_SER_00000179", typeof( ASStrings ), OrderIndex = 43, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "70.0 mm" )]
            public Quantity ULColCnx_CA_BP_bolts_spaH { get => mConnection.ULColCnx_CA_BP_bolts_spaH; set { if (mConnection.ULColCnx_CA_BP_bolts_spaH == value) { return; } mConnection.ULColCnx_CA_BP_bolts_spaH = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 552 )]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaH => mConnection.IsActive( 552 );

            /// <summary>
            /// Shares LABEL_SER_00000132 with 541.
            /// </summary>
            [Property( 553, "LABEL_SER_00000132", typeof( ASStrings ), OrderIndex = 44, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "70.0 mm" )]
            public Quantity ULColCnx_CA_BP_bolts_spaV { get => mConnection.ULColCnx_CA_BP_bolts_spaV; set { if (mConnection.ULColCnx_CA_BP_bolts_spaV == value) { return; } mConnection.ULColCnx_CA_BP_bolts_spaV = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 553 )]
            public bool IsVisibleULColCnx_CA_BP_bolts_spaV => mConnection.IsActive( 553 );

            /// <summary>
            /// "35.0 mm" spec; its label key is the one that differs from the SP Leh at 542.
            /// </summary>
            [Property( 554, "LABEL_SER_0000017E", typeof( ASStrings ), OrderIndex = 45, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "35.0 mm" )]
            public Quantity ULColCnx_CA_BP_Leh { get => mConnection.ULColCnx_CA_BP_Leh; set { if (mConnection.ULColCnx_CA_BP_Leh == value) { return; } mConnection.ULColCnx_CA_BP_Leh = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 554 )]
            public bool IsVisibleULColCnx_CA_BP_Leh => mConnection.IsActive( 554 );

            /// <summary>
            /// Shares LABEL_SER_0000017B with 543.
            /// </summary>
            [Property( 555, "LABEL_SER_0000017B", typeof( ASStrings ), OrderIndex = 46, Html = "BoltsGroupAS" )]
            [QuantitySpecifications( "35.0 mm" )]
            public Quantity ULColCnx_CA_BP_Lev { get => mConnection.ULColCnx_CA_BP_Lev; set { if (mConnection.ULColCnx_CA_BP_Lev == value) { return; } mConnection.ULColCnx_CA_BP_Lev = value; NotifyPropertiesChanged(); } }

            [PropertyVisible( 555 )]
            public bool IsVisibleULColCnx_CA_BP_Lev => mConnection.IsActive( 555 );

            /// <summary>
            /// Last editable field of the zone, at OrderIndex 47; string content comparison as at
            /// 544.
            /// </summary>
            [Property( 556, "LABEL_SER_00000138", typeof( ASStrings ), OrderIndex = 47, Html = "FilletWeldsAS" )]
            public String ULColCnx_CA_BP_welds_Weld { get => mConnection.ULColCnx_CA_BP_welds_Weld; set { if (mConnection.ULColCnx_CA_BP_welds_Weld == value) { return; } mConnection.ULColCnx_CA_BP_welds_Weld = value; NotifyPropertiesChanged(); } }

            /// <summary>
            /// Closing visibility flag; its ID, 556, must match the Property attribute above it.
            /// </summary>
            [PropertyVisible( 556 )]
            public bool IsVisibleULColCnx_CA_BP_welds_Weld => mConnection.IsActive( 556 );
        }
    }
}
