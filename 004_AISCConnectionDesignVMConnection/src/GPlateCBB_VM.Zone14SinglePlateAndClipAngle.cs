/*
 * Presents one zone of the GPlateCBB connection editor as bindable properties: single-plate bolt,
 * geometry and weld settings first, then clip-angle settings. Every property reads and writes
 * straight through to mConnection, the IGPlateCBB instance, so the view model keeps no copy of its
 * own and the connection object is the single store. Each value is tagged with a PropertyAttribute
 * id. A PropertyVisible getter with the same id asks mConnection.IsActive whether to show it.
 * Where the stored value is an enum, a PropertyValues getter with that id supplies the dropdown
 * choices. Setters skip unchanged values and call NotifyPropertiesChanged only after the write, so
 * listeners see the new state.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

using IConnection = AISCConnectionDesign.Connections.IGPlateCBB;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone14 : RegionZoneViewModel
        {
            /// <summary>
            /// Ids in this zone run from 396 to 422 and OrderIndex runs from 3 to 29. Each
            /// OrderIndex equals its id minus 393, so OrderIndex rises in step with the id. A new
            /// or moved field needs an unused id and an OrderIndex that keeps this sequence.
            /// </summary>
            [PropertyAttribute(396, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string URBeamCnx_SP_Material
            {
                // The getter returns whatever mConnection holds at the moment of the call. A
                // change made directly on the connection shows up on the next read, but no
                // notification fires for it from here.
                get { return mConnection.URBeamCnx_SP_Material; }
                set
                {
                    // The equality guard returns before any write when the new value equals the
                    // current one, so rebinding the same material causes no notification. String
                    // == compares contents, so an equal but separate string instance is also
                    // skipped.
                    if (mConnection.URBeamCnx_SP_Material==value) return;
                    mConnection.URBeamCnx_SP_Material=value;
                    // Because the notification comes after the write, any code that reacts to it,
                    // such as a reread of the IsVisible getters, works from the updated
                    // connection.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// IsActive is queried on every read and not cached. Visibility therefore follows the
            /// connection's current state, for example after another field in this zone changes.
            /// </summary>
            [PropertyVisible(396)]
            public bool IsVisibleURBeamCnx_SP_Material
            {
                get
                {
                    // The id passed here must equal the id in the PropertyAttribute above. If they
                    // differ, the field is shown or hidden according to some other setting.
                    return mConnection.IsActive(396);
                }
            }
            /// <summary>
            /// The bolt is held as a string and passed through unchanged. The clip-angle bolt at id
            /// 418 reuses label key LABEL_SCR_0000007F and the same Bolt group, so only the id and
            /// OrderIndex tell the two apart.
            /// </summary>
            [PropertyAttribute(397, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string URBeamCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt==value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(397)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(397);
                }
            }
            /// <summary>
            /// The connection stores this value as a HoleTypes enum, while the property editor
            /// works with int keys. The getter and setter convert between the two.
            /// </summary>
            [PropertyAttribute(398, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum yields its underlying number. For example, a
                // HoleTypes member with value 2 reads back as 2, which matches key 2 in the list
                // below.
                get { return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast to HoleTypes before it is compared and stored. A C#
                    // enum cast does not check range, so an int outside the listed keys 0 to 3 is
                    // stored as it is rather than rejected.
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt_HT==(HoleTypes)value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_HT=(HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues id 398 ties this list to the hole-type property. Each pair maps an
            /// int key to a localized display string, and the keys must match HoleTypes values for
            /// the casts above to select the intended member.
            /// </summary>
            [PropertyValues(398)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so no caller shares or changes another
                    // caller's instance. The entries are listed in key order, 0 through 3.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(398)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(398);
                }
            }
            /// <summary>
            /// Slot direction follows the same int-to-enum pattern as the hole type, with
            /// SlotDirection in place of HoleTypes and two choices instead of four.
            /// </summary>
            [PropertyAttribute(399, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // As with hole type, the cast accepts any int. Setting 1 stores the
                    // SlotDirection member whose value is 1, and setting the current value returns
                    // early.
                    if (mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot==(SlotDirection)value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_bolt_VertSlot=(SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(399)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are listed. A stored SlotDirection with any other numeric
                    // value would read back as an int that has no matching entry here.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            [PropertyVisible(399)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(399);
                }
            }
            /// <summary>
            /// The row count is a plain int passed straight through, with no conversion. This
            /// property does no range check, so a zero or negative count reaches mConnection
            /// unchanged.
            /// </summary>
            [PropertyAttribute(400, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_nrow==value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_nrow=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(400)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(400);
                }
            }
            /// <summary>
            /// The column count follows the same pass-through rule as the row count. Both are in
            /// the Single_plate group, while their clip-angle counterparts at ids 421 and 422 reuse
            /// the same label keys under BoltsGroup.
            /// </summary>
            [PropertyAttribute(401, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int URBeamCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_ncol==value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_ncol=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(401)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(401);
                }
            }
            /// <summary>
            /// A Quantity carries its unit with it. QuantitySpecifications attaches an inch-based
            /// specification string to the field, and the value is stored on mConnection with no
            /// unit conversion here.
            /// </summary>
            [PropertyAttribute(402, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaH; }
                set
                {
                    // The guard relies on the == operator of Quantity to detect an unchanged
                    // spacing. The write and the notification happen only when it reports a
                    // difference.
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaH==value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaH=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(402)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(402);
                }
            }
            /// <summary>
            /// Vertical spacing pairs with the horizontal spacing above. It has the same 3.0 in
            /// specification string and the same read-through, guarded-write pattern.
            /// </summary>
            [PropertyAttribute(403, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URBeamCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_bolts_spaV==value) return;
                    mConnection.URBeamCnx_SP_BP_bolts_spaV=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(403)]
            public bool IsVisibleURBeamCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(403);
                }
            }
            /// <summary>
            /// Lev and Leh, at ids 404 and 405, share the 2.0 in specification string rather than
            /// the 3.0 in string on the spacings. Each remains an independent field on mConnection.
            /// </summary>
            [PropertyAttribute(404, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBeamCnx_SP_BP_Lev
            {
                get { return mConnection.URBeamCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Lev==value) return;
                    mConnection.URBeamCnx_SP_BP_Lev=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(404)]
            public bool IsVisibleURBeamCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(404);
                }
            }
            [PropertyAttribute(405, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity URBeamCnx_SP_BP_Leh
            {
                get { return mConnection.URBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.URBeamCnx_SP_BP_Leh==value) return;
                    mConnection.URBeamCnx_SP_BP_Leh=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(405)]
            public bool IsVisibleURBeamCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(405);
                }
            }
            /// <summary>
            /// URBeamCnx_SP_a is the last Single_plate field. OrderIndex 13 places it after both
            /// edge values and before the weld group that starts at 14.
            /// </summary>
            [PropertyAttribute(406, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBeamCnx_SP_a
            {
                get { return mConnection.URBeamCnx_SP_a; }
                set
                {
                    if (mConnection.URBeamCnx_SP_a==value) return;
                    mConnection.URBeamCnx_SP_a=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(406)]
            public bool IsVisibleURBeamCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(406);
                }
            }
            /// <summary>
            /// The weld is identified by a string, like the material and the bolt. Label key
            /// LABEL_SCR_0000008D is also used for URBeamCnx_DW_BP_welds_Weld at id 410, in the
            /// same FilletWeld group.
            /// </summary>
            [PropertyAttribute(407, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld==value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(407)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(407);
                }
            }
            [PropertyAttribute(408, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_SP_SP_welds_Weld_D
            {
                // Unlike hole type or slot direction, the weld value is already an int on
                // mConnection. It passes through without Convert or a cast and has no
                // PropertyValues list.
                get { return mConnection.URBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_SP_SP_welds_Weld_D==value) return;
                    mConnection.URBeamCnx_SP_SP_welds_Weld_D=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(408)]
            public bool IsVisibleURBeamCnx_SP_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(408);
                }
            }
            /// <summary>
            /// The property shares its label key with URBeamCnx_CA_Eccentricity. IDs 409 and 415
            /// keep them apart for visibility and ordering.
            /// </summary>
            [PropertyAttribute(409, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBeamCnx_SP_Eccentricity
            {
                get { return mConnection.URBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.URBeamCnx_SP_Eccentricity==value) return;
                    mConnection.URBeamCnx_SP_Eccentricity=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(409)]
            public bool IsVisibleURBeamCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(409);
                }
            }
            /// <summary>
            /// This second weld pair, ids 410 and 411, reads and writes the DW_BP members of
            /// mConnection instead of the SP_SP ones. Edits made through these properties leave the
            /// plate weld above untouched.
            /// </summary>
            [PropertyAttribute(410, "LABEL_SCR_0000008D", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string URBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld==value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(410)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(410);
                }
            }
            /// <summary>
            /// The size label here is LABEL_SCR_000000C8, not the 0000172 key used at id 408. The
            /// two weld-size fields therefore show different labels, although both sit in
            /// FilletWeld.
            /// </summary>
            [PropertyAttribute(411, "LABEL_SCR_000000C8", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int URBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URBeamCnx_DW_BP_welds_Weld_D==value) return;
                    mConnection.URBeamCnx_DW_BP_welds_Weld_D=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(411)]
            public bool IsVisibleURBeamCnx_DW_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(411);
                }
            }
            /// <summary>
            /// Clip-angle fields begin here at id 412, and from this point every property maps to a
            /// CA member of mConnection. Several of them reuse single-plate label keys, so edits
            /// must keep the ids distinct.
            /// </summary>
            [PropertyAttribute(412, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string URBeamCnx_CA_Angle
            {
                get { return mConnection.URBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Angle==value) return;
                    mConnection.URBeamCnx_CA_Angle=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(412)]
            public bool IsVisibleURBeamCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(412);
                }
            }
            /// <summary>
            /// This reuses the same label key as URBeamCnx_SP_Material. The two fields are told
            /// apart only by their IDs, 396 and 413.
            /// </summary>
            [PropertyAttribute(413, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string URBeamCnx_CA_Material
            {
                get { return mConnection.URBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Material==value) return;
                    mConnection.URBeamCnx_CA_Material=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(413)]
            public bool IsVisibleURBeamCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(413);
                }
            }
            [PropertyAttribute(414, "LABEL_SCR_000001AE", typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URBeamCnx_CA_LongSideOnSupport
            {
                // The bool is passed through as it is. The guard still applies, so setting the
                // current state again does nothing.
                get { return mConnection.URBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.URBeamCnx_CA_LongSideOnSupport==value) return;
                    mConnection.URBeamCnx_CA_LongSideOnSupport=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(414)]
            public bool IsVisibleURBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(414);
                }
            }
            [PropertyAttribute(415, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBeamCnx_CA_Eccentricity
            {
                get { return mConnection.URBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Eccentricity==value) return;
                    mConnection.URBeamCnx_CA_Eccentricity=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(415)]
            public bool IsVisibleURBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(415);
                }
            }
            [PropertyAttribute(416, "LABEL_SCR_000001A9", typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int URBeamCnx_CA_WeldedToSupport
            {
                // The connection stores a ConnectionTypes enum, and Convert.ToInt32 turns it into
                // the int key that the list below offers.
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_WeldedToSupport); }
                set
                {
                    // The value is cast back to ConnectionTypes. For example, choosing the entry
                    // with key 2 stores the member whose underlying value is 2.
                    if (mConnection.URBeamCnx_CA_WeldedToSupport==(ConnectionTypes)value) return;
                    mConnection.URBeamCnx_CA_WeldedToSupport=(ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(416)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Keys here start at 1, not 0. A ConnectionTypes value of 0 held by
                    // mConnection would read back as 0 and match no entry in this list.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F),
                    };
                }
            }
            [PropertyVisible(416)]
            public bool IsVisibleURBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(416);
                }
            }
            /// <summary>
            /// Gage has its own 5.5 in specification string. It sits in BoltsGroup with the
            /// clip-angle bolt counts below, not in Single_plate.
            /// </summary>
            [PropertyAttribute(417, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity URBeamCnx_CA_Gage
            {
                get { return mConnection.URBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.URBeamCnx_CA_Gage==value) return;
                    mConnection.URBeamCnx_CA_Gage=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(417)]
            public bool IsVisibleURBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(417);
                }
            }
            [PropertyAttribute(418, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string URBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt==value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(418)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(418);
                }
            }
            [PropertyAttribute(419, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_HT
            {
                // The clip-angle hole type repeats the conversion used at id 398 but reads and
                // writes URBeamCnx_CA_SP_bolts_bolt_HT. The two hole types are therefore stored
                // separately.
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt_HT==(HoleTypes)value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_HT=(HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(419)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // This list repeats the one at id 398 entry for entry, and each getter builds
                    // its own array. A change to the HoleTypes choices has to be made in both
                    // places.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                    };
                }
            }
            [PropertyVisible(419)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(419);
                }
            }
            [PropertyAttribute(420, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Slot direction for the clip-angle bolts mirrors id 399 and converts the same
                // way, but it stores into its own CA member.
                get { return Convert.ToInt32(mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot==(SlotDirection)value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_bolt_VertSlot=(SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(420)]
            public DisplayedKeyValuePair<int>[] URBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // These are the same two keys as in the single-plate slot list. A stored value
                    // outside 0 and 1 has no display entry.
                    return new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083),
                    };
                }
            }
            [PropertyVisible(420)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(420);
                }
            }
            [PropertyAttribute(421, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_nrow
            {
                // Counts for the clip-angle bolt group pass straight through as ints, like the
                // single-plate counts. They share those counts' label keys, LABEL_SCR_00000081 and
                // LABEL_SCR_00000080.
                get { return mConnection.URBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_nrow==value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_nrow=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(421)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(421);
                }
            }
            [PropertyAttribute(422, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            public int URBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.URBeamCnx_CA_SP_bolts_ncol==value) return;
                    mConnection.URBeamCnx_CA_SP_bolts_ncol=value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(422)]
            public bool IsVisibleURBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    // Id 422 closes this zone. A property added after it would take the next
                    // unused id and, to keep the sequence, OrderIndex 30.
                    return mConnection.IsActive(422);
                }
            }
        }
    }
}
