/*
 * Connects one zone of the GPlateCBB_VM input worksheet to a property editor through the nested
 * GPlateCBB_VM_Zone10 view model. The properties here store nothing themselves; every read and
 * write goes to the matching member of mConnection. Each editable property carries a Property
 * attribute that names its CBBWorksheetRows row, a label key in ASStrings and an OrderIndex. Most
 * of them are paired with an IsVisible property, tagged PropertyVisible for the same row, which
 * asks mConnection.IsActive about that row. Enum-backed fields are exposed as int and come with a
 * PropertyValues array of dropdown choices keyed by the same int. Setters return early when the
 * value is unchanged; otherwise they write through and then call NotifyPropertiesChanged.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using SteelFrameConnectionElements;
using System;
using DesktopControls = General.DesktopControls;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// This ViewModel is too long, I have to split to it for each zones
    /// </summary>
    public partial class GPlateCBB_VM:IConnectionViewModel
    {

        /// <summary>
        /// '' ViewModel for the Input data worksheet
        /// </summary>
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region Zone10 properties
            /// <summary>
            /// The Property attribute ties this member to its worksheet row by casting the
            /// CBBWorksheetRows value to int. The same int appears in the PropertyVisible attribute
            /// on IsVisibleLColCnx_SP_BP_bolts_bolt, so a change to the row must be made in both
            /// places. The label key is also used by LColCnx_CA_SP_bolts_bolt at OrderIndex 24.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 5, Html = "BoltsAS", IsLeading = false)]
            public string LColCnx_SP_BP_bolts_bolt
            {
                // Reads mConnection on every get and keeps no copy, so the editor sees the
                // connection's current bolt string even if mConnection was changed elsewhere.
                get => mConnection.LColCnx_SP_BP_bolts_bolt;
                set
                {
                    // String == compares contents, so committing the same text again returns here
                    // without touching mConnection or raising NotifyPropertiesChanged, even when
                    // the new string is a different instance.
                    if (mConnection.LColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.LColCnx_SP_BP_bolts_bolt = value;
                    // Called with no arguments and only after the new value is stored, so anything
                    // it triggers reads the updated mConnection member.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Evaluated on each read rather than cached, so whether this row shows follows
            /// mConnection.IsActive for the row at the moment of the query.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt);
            /// <summary>
            /// The hole type is stored on mConnection as a HoleTypes enum but exposed as int, so it
            /// lines up with the int keys of LColCnx_SP_BP_bolts_bolt_HTList.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_HT, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum yields its underlying numeric value. For example, if
                // HoleTypes.LongSlot is stored, the getter returns (int)HoleTypes.LongSlot, which
                // is the key of the second dropdown entry.
                get => Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_HT);
                set
                {
                    // The stored enum is cast to int for the comparison, so the incoming int is
                    // checked for change before it is converted.
                    if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_HT == value) return;
                    // The cast from int to HoleTypes does not check the value against the named
                    // members, so the stored value is exactly the key that arrived.
                    mConnection.LColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new four-entry array on every read. Each entry pairs a HoleTypes member
            /// cast to int with a localized ASStrings text, in the order ShortSlot, LongSlot, NSL,
            /// Oversize. The keys use the same cast as the getter, so the stored value matches one
            /// entry's key.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyValues((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
            new DisplayedKeyValuePair<int>((int)HoleTypes.NSL, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010),
            };

            /// <summary>
            /// Uses the same row id as the Property attribute on LColCnx_SP_BP_bolts_bolt_HT, and
            /// reports mConnection.IsActive for that row on each read.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_HT)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_HT);
            /// <summary>
            /// Uses the same int-over-enum pattern as the hole type, with SlotDirection as the
            /// stored type. Its label key is also used by LColCnx_CA_SP_bolts_bolt_VertSlot.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_VertSlot, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // Returns the numeric value of the stored SlotDirection. For example,
                // SlotDirection.Vertical comes back as (int)SlotDirection.Vertical, the key of the
                // second entry in LColCnx_SP_BP_bolts_bolt_VertSlotList.
                get => Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot);
                set
                {
                    // As with the hole type, the comparison is done in int space by casting the
                    // stored SlotDirection.
                    if ((int)mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    // Any int that passes the equality check is cast to SlotDirection as it stands
                    // and written to mConnection.
                    mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers exactly two choices, NONE and Vertical, each keyed by its SlotDirection value
            /// cast to int. A fresh array is returned on every read.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyValues((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)SlotDirection.NONE, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
            new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
            };

            /// <summary>
            /// Slot-direction visibility is checked against its own row, separately from the
            /// hole-type row. Nothing in this class links the two flags.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_bolt_VertSlot);
            /// <summary>
            /// Row count for the LColCnx_SP_BP bolt group, passed straight through as an int. Its
            /// label key differs from the one on LColCnx_CA_SP_bolts_nrow further down.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_nrow, "LABEL_SER_000001BB", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_nrow
            {
                get => mConnection.LColCnx_SP_BP_bolts_nrow;
                set
                {
                    // There is no range check here, so 0 or a negative count is stored on
                    // mConnection as given. Only a write equal to the current count is skipped.
                    if (mConnection.LColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.LColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_nrow)]
            public bool IsVisibleLColCnx_SP_BP_bolts_nrow => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_nrow);
            /// <summary>
            /// Column count for the same bolt group. Its OrderIndex of 9 directly follows the row
            /// count's 8, and both share the WSPlateAS Html value.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_ncol, "LABEL_SER_000001BC", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_ncol
            {
                get => mConnection.LColCnx_SP_BP_bolts_ncol;
                set
                {
                    // Like the row count, any int including 0 goes through to mConnection. The
                    // check only suppresses notification for an unchanged count.
                    if (mConnection.LColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.LColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_ncol)]
            public bool IsVisibleLColCnx_SP_BP_bolts_ncol => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_ncol);
            /// <summary>
            /// 60 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_spaH, "LABEL_SER_0000003D", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaH
            {
                // The Bentley.Structural.Units.Quantity value is passed through unchanged. The
                // QuantitySpecifications attribute carries "60 mm", the same figure as the
                // summary, but neither accessor applies it.
                get => mConnection.LColCnx_SP_BP_bolts_spaH;
                set
                {
                    // Whether a new Quantity counts as equal, including one entered in another
                    // unit, is decided by the == operator of the Quantity type, not by this class.
                    if (mConnection.LColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.LColCnx_SP_BP_bolts_spaH = value;
                    // Notification follows the write, the same ordering every setter in this zone
                    // uses.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Shown only while mConnection.IsActive reports the horizontal-spacing row as active.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_spaH)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaH => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_spaH);
            /// <summary>
            /// 70 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_spaV, "LABEL_SER_0000003E", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaV
            {
                // Uses the same pass-through as LColCnx_SP_BP_bolts_spaH, with "70 mm" in
                // QuantitySpecifications. Each spacing has its own worksheet row, label key and
                // visibility flag.
                get => mConnection.LColCnx_SP_BP_bolts_spaV;
                set
                {
                    // An equal Quantity returns early, so re-entering the current spacing raises
                    // no notification.
                    if (mConnection.LColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.LColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_spaV)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaV => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_bolts_spaV);
            /// <summary>
            /// 40 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_Lev, "LABEL_SER_0000003F", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Lev
            {
                // Stores and returns the value as given. The 40 mm figure in the attribute is
                // metadata on the property; neither accessor substitutes it, even when mConnection
                // holds some other value.
                get => mConnection.LColCnx_SP_BP_Lev;
                set
                {
                    // Uses the same early return as the other Quantity setters; anything else is
                    // written to mConnection before notifying.
                    if (mConnection.LColCnx_SP_BP_Lev == value) return;
                    mConnection.LColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_Lev)]
            public bool IsVisibleLColCnx_SP_BP_Lev => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_Lev);
            /// <summary>
            /// 50 mm
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_Leh, "LABEL_SER_00000040", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Leh
            {
                // The fourth Quantity row sharing the WSPlateAS Html value, with "50 mm" in its
                // QuantitySpecifications. Like the others, it writes through only when the value
                // differs.
                get => mConnection.LColCnx_SP_BP_Leh;
                set
                {
                    // If the values are equal, neither mConnection nor listeners see anything.
                    if (mConnection.LColCnx_SP_BP_Leh == value) return;
                    mConnection.LColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_Leh)]
            public bool IsVisibleLColCnx_SP_BP_Leh => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_BP_Leh);
            /// <summary>
            /// 55 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_a, "LABEL_SER_00000213", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_a
            {
                // LColCnx_SP_a, at 55 mm, is the last row here with Html set to WSPlateAS. The
                // next property switches to FilletWeldsAS.
                get => mConnection.LColCnx_SP_a;
                set
                {
                    // Same change check as the other Quantity setters. Unchanged values stop here.
                    if (mConnection.LColCnx_SP_a == value) return;
                    mConnection.LColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_a)]
            public bool IsVisibleLColCnx_SP_a => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_a);
            /// <summary>
            /// The weld designation is kept as a string. It shares the FilletWeldsAS Html value
            /// with the weld size at OrderIndex 16.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_SP_welds_Weld, "LABEL_SER_0000017C", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false)]
            public string LColCnx_SP_SP_welds_Weld
            {
                get => mConnection.LColCnx_SP_SP_welds_Weld;
                set
                {
                    // Content comparison on strings means re-entering the same designation leaves
                    // mConnection untouched.
                    if (mConnection.LColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.LColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_SP_welds_Weld)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_SP_welds_Weld);
            /// <summary>
            /// 8.0 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_SP_welds_Weld_Size, "LABEL_SER_00000205", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_SP_welds_Weld_Size
            {
                // Unlike LColCnx_SP_SP_welds_Weld, this is a Quantity. The weld designation and
                // its size live in separate mConnection members and can be changed independently.
                get => mConnection.LColCnx_SP_SP_welds_Weld_Size;
                set
                {
                    // Skips both the write and the notification when the size entered equals the
                    // stored one.
                    if (mConnection.LColCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.LColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_SP_welds_Weld_Size)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_SP_welds_Weld_Size);
            /// <summary>
            /// 0.0 in 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_Eccentricity, "LABEL_SER_00000174", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_Eccentricity
            {
                // Shares its label key and its ConnEccCBB Html value with LColCnx_CA_Eccentricity.
                // The two still read and write separate members on mConnection, so setting one
                // leaves the other as it was.
                get => mConnection.LColCnx_SP_Eccentricity;
                set
                {
                    if (mConnection.LColCnx_SP_Eccentricity == value) return;
                    // Writes the new eccentricity before NotifyPropertiesChanged, so any handler
                    // reading mConnection sees the new value.
                    mConnection.LColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_Eccentricity)]
            public bool IsVisibleLColCnx_SP_Eccentricity => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_SP_Eccentricity);
            /// <summary>
            /// The angle is held as a string. OrderIndex 18 starts the run of LColCnx_CA rows,
            /// which continues without gaps through 31 at the end of this zone.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Angle, "LABEL_SER_00000032", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 18, Html = "AnglesGussetAS", IsLeading = false)]
            public string LColCnx_CA_Angle
            {
                get => mConnection.LColCnx_CA_Angle;
                set
                {
                    // An equal string returns early, so setting the same angle designation again
                    // raises no notification.
                    if (mConnection.LColCnx_CA_Angle == value) return;
                    mConnection.LColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Angle)]
            public bool IsVisibleLColCnx_CA_Angle => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Angle);
            /// <summary>
            /// The material is also a plain string, with MaterialAS-NZS as its Html value. No
            /// lookup or conversion happens in the view model.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Material, "LABEL_SER_00000033", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 19, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LColCnx_CA_Material
            {
                get => mConnection.LColCnx_CA_Material;
                set
                {
                    // The content check here mirrors the one on the angle, so an unchanged
                    // material leaves mConnection untouched.
                    if (mConnection.LColCnx_CA_Material == value) return;
                    mConnection.LColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Material)]
            public bool IsVisibleLColCnx_CA_Material => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Material);
            /// <summary>
            /// The stored member is already bool, so unlike the enum-backed fields no conversion is
            /// needed. The equality check still avoids a notification when the same state is set
            /// again.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_LongSideOnSupport, "LABEL_SER_00000173", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public bool LColCnx_CA_LongSideOnSupport
            {
                get => mConnection.LColCnx_CA_LongSideOnSupport;
                set
                {
                    // Equal values return early; false-to-false or true-to-true writes do nothing.
                    if (mConnection.LColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.LColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for this flag comes from mConnection.IsActive, like every other IsVisible
            /// property in this zone.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_LongSideOnSupport)]
            public bool IsVisibleLColCnx_CA_LongSideOnSupport => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_LongSideOnSupport);
            /// <summary>
            /// 0.0 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Eccentricity, "LABEL_SER_00000174", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 21, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Eccentricity
            {
                // Has the same label key as LColCnx_SP_Eccentricity but a separate row id and a
                // separate mConnection member. Its QuantitySpecifications reads "0.0 mm".
                get => mConnection.LColCnx_CA_Eccentricity;
                set
                {
                    // Same guarded write as the other Quantity setters, so equal values produce no
                    // notification.
                    if (mConnection.LColCnx_CA_Eccentricity == value) return;
                    mConnection.LColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Eccentricity)]
            public bool IsVisibleLColCnx_CA_Eccentricity => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Eccentricity);
            /// <summary>
            /// Whether the angle is bolted or welded to the support is stored as a ConnectionTypes
            /// enum and exposed as int, matching the keys of LColCnx_CA_WeldedToSupportList.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_WeldedToSupport, "LABEL_SER_00000175", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 22, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LColCnx_CA_WeldedToSupport
            {
                // For example, with ConnectionTypes.Welded stored, the getter returns
                // (int)ConnectionTypes.Welded, the key of the second list entry.
                get => Convert.ToInt32(mConnection.LColCnx_CA_WeldedToSupport);
                set
                {
                    // The stored enum is cast to int for the comparison, so an unchanged selection
                    // returns before any cast of the incoming value.
                    if ((int)mConnection.LColCnx_CA_WeldedToSupport == value) return;
                    // The int is cast to ConnectionTypes without checking it against the named
                    // members; the list below supplies the keys offered.
                    mConnection.LColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, Bolted then Welded, each keyed by its ConnectionTypes value cast to
            /// int. A new array is built on each read.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyValues((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_WeldedToSupport)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToSupportList => new DisplayedKeyValuePair<int>[]
            {
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000B),
            new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000C),
            };

            /// <summary>
            /// Shown only while mConnection.IsActive reports the welded-to-support row as active.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_WeldedToSupport)]
            public bool IsVisibleLColCnx_CA_WeldedToSupport => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_WeldedToSupport);
            /// <summary>
            /// 125 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Gage, "LABEL_SER_00000176", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 23, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Gage
            {
                // Gage at 125 mm uses BoltsGroupAS, which the LColCnx_CA_SP rows from OrderIndex
                // 27 to 31 also use.
                get => mConnection.LColCnx_CA_Gage;
                set
                {
                    // A changed gage is written to mConnection before the notification; an equal
                    // one is ignored.
                    if (mConnection.LColCnx_CA_Gage == value) return;
                    mConnection.LColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Gage)]
            public bool IsVisibleLColCnx_CA_Gage => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_Gage);
            /// <summary>
            /// The bolt string for the LColCnx_CA_SP group. It uses the same label key as
            /// LColCnx_SP_BP_bolts_bolt, but the two are separate mConnection members and can
            /// differ.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt, "LABEL_SER_0000003A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 24, Html = "BoltsAS", IsLeading = false)]
            public string LColCnx_CA_SP_bolts_bolt
            {
                get => mConnection.LColCnx_CA_SP_bolts_bolt;
                set
                {
                    // String content comparison skips a write of the same bolt designation.
                    if (mConnection.LColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.LColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt);
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_HT, "LABEL_SER_00000177", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_bolt_HT
            {
                // The getter and setter start on the same line here, but the logic is the same as
                // LColCnx_SP_BP_bolts_bolt_HT: enum to int on read, guarded int-to-enum cast on
                // write.
                get => Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_HT); set
                {
                    // The comparison is in int space, so selecting the current hole type again
                    // returns here.
                    if ((int)mConnection.LColCnx_CA_SP_bolts_bolt_HT == value) return;
                    // The incoming int becomes a HoleTypes value through a plain cast and replaces
                    // the stored hole type.
                    mConnection.LColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same four HoleTypes choices, in the same order, as LColCnx_SP_BP_bolts_bolt_HTList,
            /// but built as a separate array on each read.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyValues((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),
            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),
            new DisplayedKeyValuePair<int>((int)HoleTypes.NSL, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),
            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_00000010),
            };

            /// <summary>
            /// Tied to this group's hole-type row, so its visibility can differ from the other bolt
            /// group's.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_HT)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_HT);
            /// <summary>
            /// Slot direction for this bolt group, exposed as int over SlotDirection. It shares its
            /// label key with LColCnx_SP_BP_bolts_bolt_VertSlot.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_VertSlot, "LABEL_SER_00000178", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Returns the numeric SlotDirection value; a stored NONE gives
                // (int)SlotDirection.NONE, the key of the first list entry.
                get => Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {
                    // Compares as ints and returns early on an unchanged selection.
                    if ((int)mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // The cast is unchecked against named SlotDirection members and stores the int
                    // as received.
                    mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, NONE and Vertical, rebuilt on each read just like the other bolt
            /// group's list.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyValues((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] {
            new DisplayedKeyValuePair<int>((int)SlotDirection.NONE, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005B),
            new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ASConnectionDesign.LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),
            };

            /// <summary>
            /// Reports mConnection.IsActive for this group's slot-direction row on every read.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_VertSlot)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_bolt_VertSlot);
            /// <summary>
            /// Row count for the LColCnx_CA_SP bolt group. Its label key is not the one used for
            /// LColCnx_SP_BP_bolts_nrow, and the int passes through without range checks.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_nrow, "LABEL_SER_0000014A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_nrow
            {
                get => mConnection.LColCnx_CA_SP_bolts_nrow;
                set
                {
                    // An equal count returns early; 0 or a negative count is written like any
                    // other value.
                    if (mConnection.LColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.LColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_nrow)]
            public bool IsVisibleLColCnx_CA_SP_bolts_nrow => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_nrow);
            /// <summary>
            /// Column count for the same group, also using the BoltsGroupAS Html value and stored
            /// unchecked.
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_ncol, "LABEL_SER_00000128", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_ncol
            {
                get => mConnection.LColCnx_CA_SP_bolts_ncol;
                set
                {
                    // Only an unchanged column count is skipped; every other int reaches
                    // mConnection.
                    if (mConnection.LColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.LColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for the column count follows its own row, separately from the row count
            /// above.
            /// </summary>
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_ncol)]
            public bool IsVisibleLColCnx_CA_SP_bolts_ncol => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_ncol);
            /// <summary>
            /// 70.0 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_spaH, "LABEL_SER_00000179", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaH
            {
                // The horizontal spacing here has "70.0 mm" in QuantitySpecifications and a
                // different label key from LColCnx_SP_BP_bolts_spaH.
                get => mConnection.LColCnx_CA_SP_bolts_spaH;
                set
                {
                    // An equal Quantity returns early; a different one is stored before
                    // NotifyPropertiesChanged runs.
                    if (mConnection.LColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.LColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_spaH)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaH => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_spaH);
            /// <summary>
            /// 70.0 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_spaV, "LABEL_SER_00000132", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaV
            {
                // The vertical spacing matches the horizontal figure of 70.0 mm, but it is a
                // separate row and a separate mConnection member.
                get => mConnection.LColCnx_CA_SP_bolts_spaV;
                set
                {
                    // Same guarded write, so a spacing equal to the current one triggers nothing.
                    if (mConnection.LColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.LColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [DesktopControls.PropertyEditor.PropertyVisible((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_spaV)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaV => mConnection.IsActive((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_bolts_spaV);
            /// <summary>
            /// 35.0 mm 
            /// </summary>
            [DesktopControls.PropertyEditor.Property((int)ASConnectionDesign.Connections.CBBWorksheetRows.LColCnx_CA_SP_Leh, "LABEL_SER_0000017A", typeof(ASConnectionDesign.LanguageStrings.ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Leh
            {
                // The last editable property in the zone, at the highest OrderIndex of 31. Its
                // QuantitySpecifications carries "35.0 mm", which neither accessor applies.
                get => mConnection.LColCnx_CA_SP_Leh;
                set
                {
                    // Like every setter here, an equal value stops the write; otherwise
                    // mConnection is updated and then NotifyPropertiesChanged is called.
                    if (mConnection.LColCnx_CA_SP_Leh == value) return;
                    mConnection.LColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
    }
}
