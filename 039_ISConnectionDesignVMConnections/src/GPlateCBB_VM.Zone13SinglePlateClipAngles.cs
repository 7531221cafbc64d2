/*
 * Exposes one group of a connection's column-end settings to a property grid, as properties on a
 * nested zone view model. Each property reads from and writes to mConnection directly, and each
 * setter calls NotifyPropertiesChanged only when the incoming value differs from the stored one.
 * Attributes tie each property to an id. Property supplies the label key, grid position, Html key
 * and, for lengths, a default quantity. PropertyVisible binds an IsVisible flag that asks
 * mConnection.IsActive with the same id. PropertyValues binds the dropdown list for fields whose
 * enum value travels as an int. The properties in this part keep no state of their own.
 */
using System;
using SteelFrameConnectionElements;
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.ControlsBuilder;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesignVM;
using ISConnectionDesignVM.Connections;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// The GPL-CBB I-Section connection behind code.
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Class RegionZoneViewModel_Zone13...
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            #region Column End Connection

            #region Single Plate

            #region Single Plate Rigid
            /// <summary>
            /// Each editable field has a property id, shared with its PropertyVisible and
            /// PropertyValues members, and an OrderIndex that sets its place in the grid. The IDs
            /// run 321 to 348 and the order indexes 2 to 29, one step apart, so a field added in
            /// the middle shifts every later pair. The quantity specification gives the default
            /// shown, here 6.0 mm.
            /// </summary>
            [Property(321, "LABEL_SER_000001DE", typeof(ISStrings), OrderIndex = 2, Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("6.0 mm")]
            public Quantity URColCnx_SP_tp
            {
                // The getter returns whatever the connection holds, so the grid always shows the
                // connection's current value rather than a copy kept here.
                get { return mConnection.URColCnx_SP_tp; }
                set
                {
                    // Equality uses the Quantity type's own == operator. Writing back the value
                    // already stored returns early, so no change notification is raised and no
                    // refresh follows.
                    if (mConnection.URColCnx_SP_tp == value) return;
                    mConnection.URColCnx_SP_tp = value;
                    // Notification happens only after the connection has been updated, so anything
                    // that re-reads properties in response, including the IsVisible flags, sees
                    // the new value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is decided entirely by the connection through IsActive with the same id
            /// as the Property attribute. If the two IDs differ, the field is shown or hidden by
            /// another field's rule.
            /// </summary>
            [PropertyVisible(321)]
            public bool IsVisibleURColCnx_SP_tp => mConnection.IsActive(321);

            /// <summary>
            /// The id here comes from the ISProperties member cast to int, not a literal. Property
            /// and PropertyVisible must name the same member, or visibility would follow a
            /// different field.
            /// </summary>
            [Property((int)ISProperties.URColCnx_SP_Material, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3, Html = "MaterialIS", IsLeading = false)]
            public string URColCnx_SP_Material
            {
                get { return mConnection.URColCnx_SP_Material; }
                set
                {
                    if (mConnection.URColCnx_SP_Material == value) return;
                    mConnection.URColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This is evaluated on every read and nothing is cached, so a change elsewhere shows
            /// up the next time the grid queries it.
            /// </summary>
            [PropertyVisible((int)ISProperties.URColCnx_SP_Material)]
            public bool IsVisibleURColCnx_SP_Material => mConnection.IsActive((int)ISProperties.URColCnx_SP_Material);

            /// <summary>
            /// The bolt is passed as a plain string. The same label key is reused by the angled
            /// group's bolt field at OrderIndex 25.
            /// </summary>
            [Property(323, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4, Html = "BoltsIS", IsLeading = false)]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.URColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(323)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt => mConnection.IsActive(323);

            /// <summary>
            /// The grid edits this as an int key, while the connection stores a HoleTypes value.
            /// The getter and setter convert between them, and the list under PropertyValues(324)
            /// supplies the allowed keys.
            /// </summary>
            [Property(324, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 turns the enum into its underlying number. For example, a stored
                // member whose value is 2 is returned as 2, which selects the list entry with key
                // 2.
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int before comparing, so reselecting the entry
                    // that is already chosen returns early without notifying.
                    if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_HT == value) return;
                    // A C# cast from int to an enum does not check that the number names a defined
                    // member, so any int is stored as given. The dropdown limits what the grid
                    // offers to keys 0 to 3.
                    mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys 0 to 3 have to line up with the HoleTypes values for the getter's number to
            /// select an entry. A new array is built on every read.
            /// </summary>
            [PropertyValues(324)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // The labels come from ISStrings at the moment the array is built, so each
                    // read yields the strings for the current resource lookup.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            [PropertyVisible(324)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(324);

            /// <summary>
            /// This follows the same int-to-enum pattern as the hole type, here with SlotDirection.
            /// Only keys 0 and 1 are offered by the list under PropertyValues(325).
            /// </summary>
            [Property(325, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The comparison is on the cast int, matching the int key the grid sends back.
                    if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, keys 0 and 1. A stored SlotDirection with any other underlying number
            /// would match no entry.
            /// </summary>
            [PropertyValues(325)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057),
                    };
                }
            }
            [PropertyVisible(325)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(325);

            /// <summary>
            /// The row count is passed through with no range check, so zero or a negative number
            /// reaches the connection unchanged.
            /// </summary>
            [Property(326, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 7, Html = "SPGussetInterfaces", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.URColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(326)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow => mConnection.IsActive(326);

            /// <summary>
            /// The column count is passed through unchecked, like the row count. Its label key is
            /// also used for the angled group's column count at OrderIndex 29, while the two row
            /// counts use different label keys.
            /// </summary>
            [Property(327, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 8, Html = "SPGussetInterfaces", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.URColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(327)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol => mConnection.IsActive(327);

            /// <summary>
            /// Horizontal and vertical spacing share a 70.0 mm default and the same Html key as the
            /// plate thickness.
            /// </summary>
            [Property(328, "LABEL_SER_000001E0", typeof(ISStrings), OrderIndex = 9, Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(328)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH => mConnection.IsActive(328);

            [Property(329, "LABEL_SER_000001E1", typeof(ISStrings), OrderIndex = 10, Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(329)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV => mConnection.IsActive(329);

            /// <summary>
            /// Both edge distances default to 35.0 mm, half of the 70.0 mm spacing defaults above.
            /// </summary>
            [Property(330, "LABEL_SER_000001E2", typeof(ISStrings), OrderIndex = 11, Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Lev
            {
                get { return mConnection.URColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Lev == value) return;
                    mConnection.URColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(330)]
            public bool IsVisibleURColCnx_SP_BP_Lev => mConnection.IsActive(330);

            [Property(331, "LABEL_SER_000001E3", typeof(ISStrings), OrderIndex = 12, Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Leh
            {
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Leh == value) return;
                    mConnection.URColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(331)]
            public bool IsVisibleURColCnx_SP_BP_Leh => mConnection.IsActive(331);

            /// <summary>
            /// This defaults to 70.0 mm, the same as the spacings, and is written to the connection
            /// as given.
            /// </summary>
            [Property(332, "LABEL_SER_000001E4", typeof(ISStrings), OrderIndex = 13, Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set
                {
                    if (mConnection.URColCnx_SP_a == value) return;
                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(332)]
            public bool IsVisibleURColCnx_SP_a => mConnection.IsActive(332);

            /// <summary>
            /// The weld is identified by a string and its id comes from an ISProperties member. The
            /// size that goes with it follows at OrderIndex 15.
            /// </summary>
            [Property((int)ISProperties.URColCnx_SP_SP_welds_Weld, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14, Html = "FilletWeldEN", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.URColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)ISProperties.URColCnx_SP_SP_welds_Weld)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld => mConnection.IsActive((int)ISProperties.URColCnx_SP_SP_welds_Weld);

            /// <summary>
            /// This defaults to 3.0 mm, the same default as the direct-welded weld size at
            /// OrderIndex 18, though the two use different label keys.
            /// </summary>
            [Property(334, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.URColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(334)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(334);

            /// <summary>
            /// This defaults to 0.0 mm. The same label key and Html key are reused by the angled
            /// group's eccentricity at OrderIndex 22, so the two are told apart only by their
            /// position in the grid and by which one IsActive shows.
            /// </summary>
            [Property(335, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_SP_Eccentricity
            {
                get { return mConnection.URColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_SP_Eccentricity == value) return;
                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(335)]
            public bool IsVisibleURColCnx_SP_Eccentricity => mConnection.IsActive(335);
            #endregion

            #region Direct Welded
            /// <summary>
            /// The direct welded fields use IDs 336 and 337; when the connection marks them active,
            /// the single-plate fields are expected to be hidden through their own IDs.
            /// </summary>
            [Property((int)ISProperties.URColCnx_DW_BP_welds_Weld, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17, Html = "FilletWeldEN", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                // This reads straight from the connection, like the single-plate weld. Both weld
                // fields are string-typed, but each is stored in its own connection member.
                get { return mConnection.URColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)ISProperties.URColCnx_DW_BP_welds_Weld)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld => mConnection.IsActive((int)ISProperties.URColCnx_DW_BP_welds_Weld);

            /// <summary>
            /// This uses a different label key from the single-plate weld size, although both share
            /// the FilletWeldEN Html key and a 3.0 mm default.
            /// </summary>
            [Property(337, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 18, Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(337)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(337);

            #endregion

            #region Single Plate Angled
            /// <summary>
            /// The angled group starts at OrderIndex 19, directly after the direct-welded pair. Its
            /// angle is passed as a string and its id comes from an ISProperties member.
            /// </summary>
            [Property((int)ISProperties.URColCnx_CA_Angle, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19, Html = "AnglesGussetInterfaces", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get { return mConnection.URColCnx_CA_Angle; }
                set
                {
                    if (mConnection.URColCnx_CA_Angle == value) return;
                    mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)ISProperties.URColCnx_CA_Angle)]
            public bool IsVisibleURColCnx_CA_Angle => mConnection.IsActive((int)ISProperties.URColCnx_CA_Angle);

            /// <summary>
            /// This shares its label key and Html key with the single-plate material at OrderIndex
            /// 3, but it writes a separate connection member.
            /// </summary>
            [Property((int)ISProperties.URColCnx_CA_Material, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20, Html = "MaterialIS", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get { return mConnection.URColCnx_CA_Material; }
                set
                {
                    if (mConnection.URColCnx_CA_Material == value) return;
                    mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)ISProperties.URColCnx_CA_Material)]
            public bool IsVisibleURColCnx_CA_Material => mConnection.IsActive((int)ISProperties.URColCnx_CA_Material);

            /// <summary>
            /// This is a bool toggle. The guard stops a repeated click on the same state from
            /// notifying.
            /// </summary>
            [Property(340, "LABEL_SER_000001A2", typeof(ISStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(340)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport => mConnection.IsActive(340);

            /// <summary>
            /// This defaults to 0.0 mm and is stored separately from the single-plate eccentricity,
            /// even though the grid shows the same label for both.
            /// </summary>
            [Property(341, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get { return mConnection.URColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_CA_Eccentricity == value) return;
                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(341)]
            public bool IsVisibleURColCnx_CA_Eccentricity => mConnection.IsActive(341);

            /// <summary>
            /// The grid edits this as an int key, while the connection stores a ConnectionTypes
            /// value. Its list under PropertyValues(342) starts at key 1, not 0.
            /// </summary>
            [Property(342, "LABEL_SER_000001A3", typeof(ISStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                // If the connection holds a ConnectionTypes value whose underlying number is 0,
                // this returns 0, which matches neither list entry.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport); }
                set
                {
                    // The cast accepts any int. Picking the entry with key 2 stores
                    // (ConnectionTypes)2, and reselecting it returns here without notifying.
                    if ((int)mConnection.URColCnx_CA_WeldedToSupport == value) return;
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only keys 1 and 2 are offered, so through this dropdown the grid can set no other
            /// ConnectionTypes number.
            /// </summary>
            [PropertyValues(342)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new two-entry array is built on each read, with labels taken from
                    // ISStrings at that time.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053),
                    };
                }
            }
            [PropertyVisible(342)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport => mConnection.IsActive(342);

            /// <summary>
            /// The gage defaults to 125.0 mm, unlike the 70.0 mm spacings of the single-plate
            /// group, and it uses the BoltGroupEN Html key.
            /// </summary>
            [Property(343, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24, Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("125.0 mm")]
            public Quantity URColCnx_CA_Gage
            {
                get { return mConnection.URColCnx_CA_Gage; }
                set
                {
                    if (mConnection.URColCnx_CA_Gage == value) return;
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(343)]
            public bool IsVisibleURColCnx_CA_Gage => mConnection.IsActive(343);

            /// <summary>
            /// The angled group's bolt is stored separately from the single-plate bolt at id 323,
            /// even though the two share a label key and an Html key.
            /// </summary>
            [Property(344, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25, Html = "BoltsIS", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(344)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt => mConnection.IsActive(344);

            /// <summary>
            /// This repeats the HoleTypes pattern of id 324 for the angled group, including the
            /// same four list keys and label strings.
            /// </summary>
            [Property(345, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// These keys match the single-plate hole list, so both groups map the same int to the
            /// same HoleTypes value.
            /// </summary>
            [PropertyValues(345)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                        new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                        new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F),
                    };
                }
            }
            [PropertyVisible(345)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(345);

            /// <summary>
            /// This repeats the SlotDirection pattern of id 325, with keys 0 and 1.
            /// </summary>
            [Property(346, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array is built on each read, with the same two keys and labels as the
            /// single-plate slot list.
            /// </summary>
            [PropertyValues(346)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
                        new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057),
                    };
                }
            }
            [PropertyVisible(346)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(346);

            /// <summary>
            /// The row count is passed through with no range check. It uses a different label key
            /// and Html key from the single-plate row count at id 326.
            /// </summary>
            [Property(347, "LABEL_SER_000001A5", typeof(ISStrings), OrderIndex = 28, Html = "BoltGroupEN", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(347)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow => mConnection.IsActive(347);

            /// <summary>
            /// The column count is the last field in the grid order, at OrderIndex 29, and it is
            /// passed through with no range check.
            /// </summary>
            [Property(348, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 29, Html = "BoltGroupEN", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.URColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.URColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Like every flag here, this only forwards the id to IsActive, so whether the field
            /// shows depends entirely on the connection.
            /// </summary>
            [PropertyVisible(348)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol => mConnection.IsActive(348);
            #endregion

            #endregion

            #endregion

        }
        #endregion
    }
}
