/*
 * Exposes the claw and splice settings of the connection held in mConnection as editable rows of a
 * property editor. Each value property reads straight from mConnection, and its setter writes back
 * only when the new value differs, then calls NotifyPropertiesChanged. Each row carries a numeric
 * id in its Property attribute. A PropertyVisible property with the same id asks
 * mConnection.IsActive(id) whether the row is shown, and for enum-backed rows a PropertyValues
 * property with that id supplies the drop-down choices. Enum settings pass through the editor as
 * int, converted on get and cast back on set. Claw rows use ids 300 to 311 and splice rows use 312
 * to 325.
 */
using System;

using ConnectionDesignFramework.Framework;

using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.LanguageStrings;

using ConnectionDesignFrameworkVM;

using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    #region GPlateCBB
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        #region Properties Regions

        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The claw angle is stored as a string on mConnection. Id 300 ties this row to
            /// IsVisibleURBrace_Claw_Angle. OrderIndex is the id minus 250 on every row shown here,
            /// so 300 gives 50 and 325 gives 75.
            /// </summary>
            [Property(300, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 50, Html = "GussetAngles", IsLeading = false)]
            public string URBrace_Claw_Angle
            {
                // There is no local backing field. The value lives only on mConnection, so a
                // change made elsewhere on the connection shows here on the next read.
                get { return mConnection.URBrace_Claw_Angle; }
                set
                {
                    // String == compares content, so retyping the same text returns before
                    // anything is stored or notified.
                    if (mConnection.URBrace_Claw_Angle == value)
                        return;
                    mConnection.URBrace_Claw_Angle = value;

                    // The notification is raised only after the new value is stored, so anything
                    // reacting to it reads the updated value.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is tied to row 300 by the matching id, not by the property name.
            /// </summary>
            [PropertyVisible(300)]
            public bool IsVisibleURBrace_Claw_Angle
            {
                // IsActive is queried on every read and the result is not cached, so the row
                // follows whatever mConnection.IsActive reports for id 300 at that moment.
                get { return mConnection.IsActive(300); }
            }
            /// <summary>
            /// This material row uses label key LABEL_CAR_0000001A, as does the splice material row
            /// at id 312. Only the id and OrderIndex tell the two rows apart.
            /// </summary>
            [Property(301, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 51, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_Claw_Material
            {
                get { return mConnection.URBrace_Claw_Material; }
                set
                {
                    if (mConnection.URBrace_Claw_Material == value)
                        return;
                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(301)]
            public bool IsVisibleURBrace_Claw_Material
            {
                get { return mConnection.IsActive(301); }
            }
            /// <summary>
            /// Because bool equality is used, checking or unchecking to the current state returns
            /// early and raises no notification.
            /// </summary>
            [Property(302, "LABEL_JOA_0000000E", typeof(NZSStrings), OrderIndex = 52, Html = "GussetAngles", IsLeading = false)]
            public bool URBrace_Claw_LSOGus
            {
                get { return mConnection.URBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value)
                        return;
                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(302)]
            public bool IsVisibleURBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(302); }
            }
            /// <summary>
            /// The bolt is held as a string. It is grouped under Html key BoltsGroupAS, as are the
            /// claw nrow, gage, spacing, Leh and Lev rows that follow.
            /// </summary>
            [Property(303, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public string URBrace_Claw_Bolts_bolt
            {
                get { return mConnection.URBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(303)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(303); }
            }
            /// <summary>
            /// The setter stores any integer, including zero or a negative number, because no range
            /// check is made here.
            /// </summary>
            [Property(304, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Claw_Bolts_nrow
            {
                get { return mConnection.URBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(304)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(304); }
            }
            /// <summary>
            /// Quantity rows carry a QuantitySpecifications string with its unit, here 100 mm. The
            /// getter and setter pass the Quantity through unchanged.
            /// </summary>
            [Property(305, "LABEL_JOA_0000000F", typeof(NZSStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBrace_Claw_Gage
            {
                get { return mConnection.URBrace_Claw_Gage; }
                set
                {
                    // The comparison uses the == operator of Quantity. A true result skips both
                    // the store and the notification.
                    if (mConnection.URBrace_Claw_Gage == value)
                        return;
                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(305)]
            public bool IsVisibleURBrace_Claw_Gage
            {
                get { return mConnection.IsActive(305); }
            }
            /// <summary>
            /// The claw spaV row is specified as 70 mm, the same figure as the splice spaH and spaV
            /// rows at ids 317 and 318.
            /// </summary>
            [Property(306, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_Claw_Bolts_spaV
            {
                get { return mConnection.URBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(306)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(306); }
            }
            /// <summary>
            /// The hole type is an enum on mConnection but an int here, so the editor can bind it
            /// to the key list at id 307.
            /// </summary>
            [Property(307, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 yields the enum's underlying number. That is the same kind of
                // key used in the list below, so the stored value can be matched to a list entry.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // Casting the stored enum to int lets the incoming key be compared directly,
                    // so picking the current entry again returns early.
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The cast does not check that value names a defined HoleTypes member. The
                    // choices offered by the list at id 307 are what keep the keys among the four
                    // listed types.
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This property supplies the drop-down for id 307. Each pair joins a HoleTypes value,
            /// as an int, with its localized text.
            /// </summary>
            [PropertyValues(307)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, with entries in the order Standard,
                    // Oversize, ShortSlot, LongSlot.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E),
                     };
                }
            }
            [PropertyVisible(307)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(307); }
            }
            /// <summary>
            /// Slot direction follows the same int-to-enum round trip as the hole type, with
            /// SlotDirection as the enum.
            /// </summary>
            [Property(308, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list has two entries, Horizontal first and then Vertical. Each key is the enum's
            /// int value, matching what the getter above returns.
            /// </summary>
            [PropertyValues(308)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_00000060),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_0000005F),
                     };
                }
            }
            [PropertyVisible(308)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(308); }
            }
            /// <summary>
            /// This Leh row is specified at 40 mm. Its label key LABEL_SER_00000058 is shared with
            /// the splice Leh row at id 319.
            /// </summary>
            [Property(309, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Claw_Leh
            {
                get { return mConnection.URBrace_Claw_Leh; }
                set
                {
                    if (mConnection.URBrace_Claw_Leh == value)
                        return;
                    mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(309)]
            public bool IsVisibleURBrace_Claw_Leh
            {
                get { return mConnection.IsActive(309); }
            }
            /// <summary>
            /// The Lev row is also specified at 40 mm, the figure shared by all four Leh and Lev
            /// rows in this zone.
            /// </summary>
            [Property(310, "LABEL_JOA_00000010", typeof(NZSStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Claw_Lev
            {
                get { return mConnection.URBrace_Claw_Lev; }
                set
                {
                    if (mConnection.URBrace_Claw_Lev == value)
                        return;
                    mConnection.URBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(310)]
            public bool IsVisibleURBrace_Claw_Lev
            {
                get { return mConnection.IsActive(310); }
            }
            /// <summary>
            /// This Ecc row is specified as 0.0 mm and grouped under Html key ConnEccCBB, as is the
            /// splice Ecc row at id 325. It closes the claw rows.
            /// </summary>
            [Property(311, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 61, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBrace_Claw_Ecc
            {
                get { return mConnection.URBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.URBrace_Claw_Ecc == value)
                        return;
                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(311)]
            public bool IsVisibleURBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(311); }
            }
            /// <summary>
            /// This is the first splice row. From id 312 on, rows read splice values from
            /// mConnection, and OrderIndex continues the claw sequence at 62.
            /// </summary>
            [Property(312, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 62, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBrace_Splice_Material
            {
                get { return mConnection.URBrace_Splice_Material; }
                set
                {
                    if (mConnection.URBrace_Splice_Material == value)
                        return;
                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(312)]
            public bool IsVisibleURBrace_Splice_Material
            {
                get { return mConnection.IsActive(312); }
            }
            /// <summary>
            /// The plate component type is exposed as an int and offered through the two-entry list
            /// at id 313.
            /// </summary>
            [Property(313, "LABEL_CAR_000000A7", typeof(NZSStrings), OrderIndex = 63, Html = "PlateComponentType", IsLeading = false)]
            public int URBrace_Splice_PlatesComponentType
            {
                get { return Convert.ToInt32(mConnection.URBrace_Splice_PlatesComponentType); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_PlatesComponentType == value)
                        return;
                    // The plain cast here mirrors Convert.ToInt32 in the getter, so a key survives
                    // the round trip. For example, the EndPlate key read out and written back
                    // compares equal and returns early.
                    mConnection.URBrace_Splice_PlatesComponentType = (SteelFrameConnectionElements.PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(313)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_PlatesComponentTypeList
            {
                get
                {
                    // Plate is listed before EndPlate. The keys are the enum's underlying values,
                    // not positions in this array.
                    return new DisplayedKeyValuePair<int>[]
                    {                       
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.Plate, NZSStrings.DROPDOWN_CAR_00000045),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.PlateComponentType.EndPlate, NZSStrings.DROPDOWN_CAR_00000046),
                     };
                }
            }
            [PropertyVisible(313)]
            public bool IsVisibleURBrace_Splice_PlatesComponentType
            {
                get { return mConnection.IsActive(313); }
            }
            /// <summary>
            /// Unlike the claw bolt row at id 303, this splice bolt row uses Html key BoltsAS
            /// rather than BoltsGroupAS.
            /// </summary>
            [Property(314, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 64, Html = "BoltsAS", IsLeading = false)]
            public string URBrace_Splice_Bolts_bolt
            {
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(314)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(314); }
            }
            /// <summary>
            /// Both ncol and nrow are plain ints that are stored as given, with no bounds check.
            /// </summary>
            [Property(315, "LABEL_SER_00000055", typeof(NZSStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Splice_Bolts_ncol
            {
                get { return mConnection.URBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_ncol == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(315)]
            public bool IsVisibleURBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(315); }
            }
            [Property(316, "LABEL_SER_00000056", typeof(NZSStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBrace_Splice_Bolts_nrow
            {
                get { return mConnection.URBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(316)]
            public bool IsVisibleURBrace_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive(316); }
            }
            /// <summary>
            /// The splice spaH and spaV rows are separate Quantity rows, each specified as 70 mm
            /// and each with its own id and visibility flag.
            /// </summary>
            [Property(317, "LABEL_CAR_000000F7", typeof(NZSStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_Splice_Bolts_spaH
            {
                get { return mConnection.URBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaH == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(317)]
            public bool IsVisibleURBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(317); }
            }
            [Property(318, "LABEL_SER_00000057", typeof(NZSStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBrace_Splice_Bolts_spaV
            {
                get { return mConnection.URBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_spaV == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(318)]
            public bool IsVisibleURBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(318); }
            }
            /// <summary>
            /// The splice Leh and Lev rows use label keys LABEL_SER_00000058 and
            /// LABEL_SER_00000059. The claw Lev row uses LABEL_JOA_00000010.
            /// </summary>
            [Property(319, "LABEL_SER_00000058", typeof(NZSStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Splice_Leh
            {
                get { return mConnection.URBrace_Splice_Leh; }
                set
                {
                    if (mConnection.URBrace_Splice_Leh == value)
                        return;
                    mConnection.URBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(319)]
            public bool IsVisibleURBrace_Splice_Leh
            {
                get { return mConnection.IsActive(319); }
            }
            [Property(320, "LABEL_SER_00000059", typeof(NZSStrings), OrderIndex = 70, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBrace_Splice_Lev
            {
                get { return mConnection.URBrace_Splice_Lev; }
                set
                {
                    if (mConnection.URBrace_Splice_Lev == value)
                        return;
                    mConnection.URBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(320)]
            public bool IsVisibleURBrace_Splice_Lev
            {
                get { return mConnection.IsActive(320); }
            }
            /// <summary>
            /// The t row is specified at 10 mm. It is grouped under Html key GussetSplices together
            /// with the Double flag at id 324.
            /// </summary>
            [Property(321, "LABEL_SER_0000002E", typeof(NZSStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBrace_Splice_t
            {
                get { return mConnection.URBrace_Splice_t; }
                set
                {
                    if (mConnection.URBrace_Splice_t == value)
                        return;
                    mConnection.URBrace_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(321)]
            public bool IsVisibleURBrace_Splice_t
            {
                get { return mConnection.IsActive(321); }
            }
            /// <summary>
            /// This row follows the same hole-type pattern as id 307, but is bound to the splice
            /// hole type on mConnection and to its own list at id 322.
            /// </summary>
            [Property(322, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list is rebuilt on each read with the same four entries as the claw list, so
            /// changing the offered hole types means editing both arrays.
            /// </summary>
            [PropertyValues(322)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E),
                     };
                }
            }
            [PropertyVisible(322)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(322); }
            }
            /// <summary>
            /// Splice slot direction uses the same round trip as the claw row: the int key goes out
            /// and is cast back to SlotDirection on the way in.
            /// </summary>
            [Property(323, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 73, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(323)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, NZSStrings.DROPDOWN_CAR_00000060),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, NZSStrings.DROPDOWN_CAR_0000005F),
                     };
                }
            }
            [PropertyVisible(323)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(323); }
            }
            /// <summary>
            /// Setting this bool to its current value returns before NotifyPropertiesChanged is
            /// called.
            /// </summary>
            [Property(324, "LABEL_CAR_0000013A", typeof(NZSStrings), OrderIndex = 74, Html = "GussetSplices", IsLeading = false)]
            public bool URBrace_Splice_Double
            {
                get { return mConnection.URBrace_Splice_Double; }
                set
                {
                    if (mConnection.URBrace_Splice_Double == value)
                        return;
                    mConnection.URBrace_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(324)]
            public bool IsVisibleURBrace_Splice_Double
            {
                get { return mConnection.IsActive(324); }
            }
            /// <summary>
            /// This is the last row of the zone, with id 325 and OrderIndex 75, so the 250 offset
            /// holds through to the end.
            /// </summary>
            [Property(325, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 75, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBrace_Splice_Ecc
            {
                get { return mConnection.URBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.URBrace_Splice_Ecc == value)
                        return;
                    mConnection.URBrace_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Like every visibility flag here, this one pairs with its row only through the shared
            /// number, 325, passed to mConnection.IsActive.
            /// </summary>
            [PropertyVisible(325)]
            public bool IsVisibleURBrace_Splice_Ecc
            {
                get { return mConnection.IsActive(325); }
            }
        }
        #endregion
    }
    #endregion
}
