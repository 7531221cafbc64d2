/*
 * Exposes the zone 8 inputs, covering the single plate and the clip angle, to a property editor as
 * a thin layer over the connection model held in mConnection. Each input is a group of members
 * tied by one numeric ID: a value property marked with Property, a flag marked with
 * PropertyVisible that asks mConnection.IsActive for that ID, and, for enum-backed choices, a list
 * marked with PropertyValues. Getters read the model directly and setters write to it, so this
 * view model keeps no copy of any value. Enum fields are shown to the editor as ints and cast back
 * on write, and length inputs carry a quantity text through QuantitySpecifications.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// A class for connection view model.
    /// </summary>
    public partial class GPlateBP_VM : IConnectionViewModel
    {
        #region Zone 8
        /// <summary>
        /// A class for zone 8's view model.
        /// </summary>
        partial class GPlateBP_VM_Zone8 : RegionZoneViewModel
        {
            /// <summary>
            /// The number in Property, PropertyVisible and PropertyValues ties a value to its
            /// visibility flag and its dropdown list; the three must use the same id or the editor
            /// will not pair them.
            /// </summary>
            [Property(232, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Leh
            {
                // Reads the model on every access and keeps no cached copy, so a value changed in
                // the model shows up on the editor's next read.
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    // Each setter returns early when the value is unchanged, so
                    // NotifyPropertiesChanged only fires on a real edit; the same pattern is used
                    // by every property in this zone.
                    if (mConnection.URColCnx_SP_BP_Leh == value) return;
                    // The write must come before NotifyPropertiesChanged; otherwise the editor
                    // would re-read the old value when it refreshes.
                    mConnection.URColCnx_SP_BP_Leh = value;
                    // Notifies every property rather than just this one, because an edit can
                    // change which other fields IsActive reports as visible.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyVisible(232) must match the id in the Property attribute of
            /// URColCnx_SP_BP_Leh above.
            /// </summary>
            [PropertyVisible(232)]
            public bool IsVisibleURColCnx_SP_BP_Leh
            {
                // Visibility is decided entirely by the connection model for id 232; this view
                // model keeps no state of its own.
                get { return mConnection.IsActive(232); }
            }

            /// <summary>
            /// In this zone the IDs run from 232 to 259, and OrderIndex runs from 9 to 36 in the
            /// same order. A new input therefore needs both an ID not already used here and its own
            /// OrderIndex.
            /// </summary>
            [Property(233, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set
                {
                    // Quantity values are compared with == before the write, so an edit that
                    // produces an equal quantity neither writes nor notifies.
                    if (mConnection.URColCnx_SP_a == value) return;
                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(233)]
            public bool IsVisibleURColCnx_SP_a
            {
                get { return mConnection.IsActive(233); }
            }

            /// <summary>
            /// This bolt setting carries no quantity default; it is a plain string passed through
            /// to the connection model unchanged.
            /// </summary>
            [Property(234, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 11, Html = "Bolt", IsLeading = false)]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
                set
                {
                    // String == compares by value, so retyping the same bolt name is not treated
                    // as an edit. A null from the editor is stored like any other value whenever
                    // it differs from the current one.
                    if (mConnection.URColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.URColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(234)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(234); }
            }

            /// <summary>
            /// This int property and the list at PropertyValues(235) together form one dropdown:
            /// the editor shows the list's text and reads or writes the matching key through this
            /// property.
            /// </summary>
            [Property(235, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 12, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying number, which matches the
                    // keys of the HoleTypes dropdown list, so the editor can select the current
                    // entry by key.
                    return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT);
                }
                set
                {
                    // Comparing as int avoids storing and notifying when the editor writes back
                    // the same choice, which would otherwise raise change events on every refresh
                    // of the dropdown.
                    if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_HT == value) return;
                    // The cast from int is unchecked: a value outside the four listed HoleTypes is
                    // stored as is, so the dropdown keys below are the only values the editor is
                    // expected to send.
                    mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Example: if the model holds HoleTypes.Oversize, the getter above returns that enum's
            /// number. The editor then selects the third entry here, because its key is built from
            /// the same enum value.
            /// </summary>
            [PropertyValues(235)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on each read, so callers must not rely on getting the
                    // same instance back; the keys are the enum numbers the setter casts back to
                    // HoleTypes.
                    return new[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009D),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009E),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }

            [PropertyVisible(235)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(235); }
            }

            [Property(236, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 13, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Converts the stored SlotDirection to its number so it lines up with the keys
                    // in the list for ID 236.
                    return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    // Compared as int, like the hole type setter, so writing back the key that is
                    // already selected does nothing.
                    if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    // Any int is cast to SlotDirection without a range check; only the two keys
                    // listed in the matching dropdown are meant to reach this setter.
                    mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(236)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only two choices exist here: a vertical slot, or one entry covering both
                    // round holes and horizontal slots.
                    return new[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083),
                                   new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }

            [PropertyVisible(236)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(236); }
            }

            /// <summary>
            /// Weld names are plain strings, and the model receives the text exactly as the editor
            /// sends it.
            /// </summary>
            [Property(237, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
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

            [PropertyVisible(237)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(237); }
            }

            /// <summary>
            /// Weld size is held as an int, not a Quantity, so no unit default applies to it.
            /// </summary>
            [Property(238, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld_D; }
                set
                {
                    // Weld size is compared and stored as an int. Zero or negative sizes are not
                    // filtered here and reach the model as they are.
                    if (mConnection.URColCnx_SP_SP_welds_Weld_D == value) return;
                    mConnection.URColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(238)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(238); }
            }

            /// <summary>
            /// The default eccentricity is zero inches.
            /// </summary>
            [Property(239, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_SP_Eccentricity
            {
                get { return mConnection.URColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_SP_Eccentricity == value) return;
                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(239)]
            public bool IsVisibleURColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(239); }
            }

            /// <summary>
            /// IDs 237 and 238 cover one weld and IDs 240 and 241 another, under different labels.
            /// Each pair has its own IsActive ID, so either pair can be shown without the other.
            /// </summary>
            [Property(240, "LABEL_SCR_00000038", typeof(AISCStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(240)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(240); }
            }

            [Property(241, "LABEL_SCR_0000017E", typeof(AISCStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld_D == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(241)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(241); }
            }

            /// <summary>
            /// The clip angle inputs start at ID 242. Like the other strings in this zone, the
            /// value is passed through with no lookup or validation.
            /// </summary>
            [Property(242, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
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

            [PropertyVisible(242)]
            public bool IsVisibleURColCnx_CA_Angle
            {
                get { return mConnection.IsActive(242); }
            }

            [Property(243, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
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

            [PropertyVisible(243)]
            public bool IsVisibleURColCnx_CA_Material
            {
                get { return mConnection.IsActive(243); }
            }

            [Property(244, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URColCnx_CA_LongSideOnSupport; }
                set
                {
                    // A bool input is written and notified only when the flag actually changes;
                    // writing the same value back is ignored.
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(244)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(244); }
            }

            /// <summary>
            /// Uses the same label as URColCnx_SP_Eccentricity but a different id, so each
            /// eccentricity field keeps its own visibility rule.
            /// </summary>
            [Property(245, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_Eccentricity
            {
                get { return mConnection.URColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_CA_Eccentricity == value) return;
                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(245)]
            public bool IsVisibleURColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(245); }
            }

            /// <summary>
            /// The model holds this setting as ConnectionTypes, but it is shown as an int so the
            /// editor can pair it with the list at PropertyValues(246).
            /// </summary>
            [Property(246, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                get
                {
                    // Example: a model value of ConnectionTypes.Welded gives that enum's number,
                    // which is the key of the second entry in the list below, so that entry is
                    // selected.
                    return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport);
                }
                set
                {
                    if ((int)mConnection.URColCnx_CA_WeldedToSupport == value) return;
                    // The int from the dropdown is cast straight to ConnectionTypes; only the
                    // BOLTED and WELDED keys listed below are offered.
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(246)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Keys are the ConnectionTypes numbers, matching what the getter returns
                    // through Convert.ToInt32.
                    return new[] { new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                                   new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F) };
                }
            }

            [PropertyVisible(246)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(246); }
            }

            /// <summary>
            /// The bolt group inputs at IDs 247 to 253 are mostly lengths with inch quantity texts:
            /// 5.5 in for the gage, 3.0 in for each spacing and 1.5 in for each edge distance.
            /// </summary>
            [Property(247, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_Gage
            {
                get { return mConnection.URColCnx_CA_Gage; }
                set
                {
                    if (mConnection.URColCnx_CA_Gage == value) return;
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(247)]
            public bool IsVisibleURColCnx_CA_Gage
            {
                get { return mConnection.IsActive(247); }
            }

            /// <summary>
            /// Row and column counts are ints passed straight through; any bounds on them are left
            /// to the connection model.
            /// </summary>
            [Property(248, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 25, Html = "BoltsGroup", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // Row and column counts are compared as ints, so setting the same count again
                    // does nothing; a count of zero is passed on like any other value.
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(248)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(248); }
            }

            [Property(249, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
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

            [PropertyVisible(249)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(249); }
            }

            [Property(250, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(250)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(250); }
            }

            /// <summary>
            /// The vertical spacing uses the same 3.0 in text as the horizontal spacing at ID 250,
            /// but it is stored in a separate model field.
            /// </summary>
            [Property(251, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.URColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(251)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(251); }
            }

            /// <summary>
            /// The two edge distances, at IDs 252 and 253, each carry 1.5 in and are written to
            /// separate model fields.
            /// </summary>
            [Property(252, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Leh
            {
                get { return mConnection.URColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Leh == value) return;
                    mConnection.URColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(252)]
            public bool IsVisibleURColCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(252); }
            }

            [Property(253, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Lev
            {
                get { return mConnection.URColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_Lev == value) return;
                    mConnection.URColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(253)]
            public bool IsVisibleURColCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(253); }
            }

            /// <summary>
            /// Shares its label with URColCnx_SP_BP_bolts_bolt; the id 254 keeps it separate in
            /// visibility and ordering.
            /// </summary>
            [Property(254, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 31, Html = "Bolt", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                // Reads and writes a model field separate from URColCnx_SP_BP_bolts_bolt, so the
                // two bolt names can differ even though they share a label.
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(254)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(254); }
            }

            [Property(255, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 32, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // Returns this input's own hole type, independent of the value behind ID 235.
                    return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_HT == value) return;
                    // Same cast and same list of keys as the hole type setter for ID 235, but this
                    // writes the clip angle's own field.
                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(255)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Same four hole types as the list for id 235; both lists must stay in step
                    // with the HoleTypes values the setters accept.
                    return new[] { new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009D),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009E),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F) };
                }
            }

            [PropertyVisible(255)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(255); }
            }

            [Property(256, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 33, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // Writes a model field separate from the one behind ID 236, so the two slot
                    // settings change independently.
                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(256)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Same two slot directions as the list for id 236.
                    return new[] { new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000083),
                                   new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000082) };
                }
            }

            [PropertyVisible(256)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(256); }
            }

            /// <summary>
            /// IDs 257 and 258 reuse the labels of 237 and 238 but read and write separate model
            /// fields and have their own visibility checks.
            /// </summary>
            [Property(257, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 34, Html = "FilletWeld", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(257)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(257); }
            }

            [Property(258, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 35, Html = "FilletWeld", IsLeading = false)]
            public int URColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.URColCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld_D == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(258)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(258); }
            }

            /// <summary>
            /// Shares the boltedWelded Html value with ID 246 but stores into a separate
            /// ConnectionTypes field, so the support side and the beam side can be set differently.
            /// </summary>
            [Property(259, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 36, Html = "boltedWelded", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                get
                {
                    // Returns the number behind the model's ConnectionTypes value. This int is all
                    // the editor receives for this ID, and the setter casts it straight back.
                    return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam);
                }
                set
                {
                    if ((int)mConnection.URColCnx_CA_WeldedToBeam == value) return;
                    // Same int-to-ConnectionTypes mapping as the support-side setting; no dropdown
                    // list with id 259 is defined in this zone.
                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
        #endregion
    }
}
