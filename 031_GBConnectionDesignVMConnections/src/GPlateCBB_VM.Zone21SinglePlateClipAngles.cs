/*
 * Presents one zone of a connection's settings to a property editor, holding no values of its own.
 * Every editable property reads and writes the matching member of mConnection directly, and each
 * setter writes and calls NotifyPropertiesChanged only when the new value differs from the stored
 * one. Each setting carries a number in its Property attribute. The same number is passed to
 * mConnection.IsActive by its IsVisible companion and tags any option list marked PropertyValues,
 * which links a value to its visibility and its choices. Settings backed by an enum are exposed to
 * the editor as ints and converted on every read and write.
 */
using System;

using Bentley.Structural.Units;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;

using ConnectionDesignFrameworkVM;

using General.Core;

using General.DesktopControls.PropertyEditor;

using GBConnectionDesign.Connections;

using SteelFrameConnectionElements;

using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 21

        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            /// <summary>
            /// Options for setting 575, keyed 0 to 3 with labels from GBStrings. A new array is
            /// built on every read, so changing a returned array has no effect on later reads.
            /// </summary>
            [PropertyValues(575)]
            public DisplayedKeyValuePair<int>[] LLColCnx_ClipTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000022)
,new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000084)
,new DisplayedKeyValuePair<int>(2,GBStrings.DROPDOWN_RCL_00000085)
,new DisplayedKeyValuePair<int>(3,GBStrings.DROPDOWN_RCL_00000086)
                    };
                }
            }

            /// <summary>
            /// Visibility is never cached here: each read asks mConnection.IsActive with the
            /// setting's number. It therefore reflects whatever the connection reports at that
            /// moment, and every IsVisible property below follows the same pattern.
            /// </summary>
            [PropertyVisible(575)]
            public bool IsVisibleLLColCnx_ClipType => mConnection.IsActive(575);

            /// <summary>
            /// Setting 576 has OrderIndex 1. OrderIndex rises by one per setting through to 27 for
            /// setting 602, which gives the settings of this zone their relative order.
            /// </summary>
            [Property(576, "LABEL_RCL_000001B4", typeof(GBStrings), OrderIndex = 1, Html = "Setback", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LLBrace_GussetPlate_sC
            {
                // Reads pass straight through to mConnection, so a value changed on the connection
                // by other code shows up on the next read without anything here to refresh.
                get { return this.mConnection.LLBrace_GussetPlate_sC; }
                set
                {
                    // The equality check uses Quantity's == operator. When the incoming value
                    // compares equal to the stored one, nothing is written and no notification is
                    // raised, so re-entering the current value does not trigger a change cycle.
                    if (this.mConnection.LLBrace_GussetPlate_sC == value) { return; }
                    this.mConnection.LLBrace_GussetPlate_sC = value;
                    // Notifying after the assignment means any listener that reads back sees the
                    // new value. The call takes no property name here, so it does not single out
                    // this setting.
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(576)]
            public bool IsVisibleLLBrace_GussetPlate_sC => mConnection.IsActive(576);

            /// <summary>
            /// Setting 577 follows the same read-through, compare, write, then notify sequence as
            /// setting 576. Only the stored member and its attribute values differ.
            /// </summary>
            [Property(577, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LLColCnx_SP_tp
            {
                get { return this.mConnection.LLColCnx_SP_tp; }
                set
                {
                    // Comparing before assigning also keeps the connection member from being
                    // rewritten with an equal Quantity, leaving the stored instance untouched in
                    // that case.
                    if (this.mConnection.LLColCnx_SP_tp == value) { return; }
                    this.mConnection.LLColCnx_SP_tp = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(577)]
            public bool IsVisibleLLColCnx_SP_tp => mConnection.IsActive(577);

            [Property(578, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string LLColCnx_SP_Material
            {
                get { return this.mConnection.LLColCnx_SP_Material; }
                set
                {
                    // String == in C# is ordinal and case-sensitive. A value that differs from the
                    // stored one only in letter case therefore counts as a change and is written
                    // through with a notification.
                    if (this.mConnection.LLColCnx_SP_Material == value) { return; }
                    this.mConnection.LLColCnx_SP_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(578)]
            public bool IsVisibleLLColCnx_SP_Material => mConnection.IsActive(578);

            [Property(579, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string LLColCnx_SP_BP_bolts_bolt
            {
                // The bolt is held as a string on the connection and is passed through unchanged;
                // no lookup or validation happens in this view model.
                get { return this.mConnection.LLColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_BP_bolts_bolt == value) { return; }
                    this.mConnection.LLColCnx_SP_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(579)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt => mConnection.IsActive(579);

            [Property(580, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 5, Html = "HTSlot", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_HT
            {
                // The connection stores a HoleTypes enum while the editor works with ints, so the
                // getter converts with Convert.ToInt32 and the setter casts back. The keys in the
                // matching option list must equal the enum's underlying values for a choice to
                // round-trip.
                get { return Convert.ToInt32(this.mConnection.LLColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // Both sides are compared as HoleTypes after the cast. A C# enum cast does not
                    // check range, so an int such as 7 with no matching member would be stored as
                    // is; only the option list limits what the editor offers.
                    if (this.mConnection.LLColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value) { return; }
                    this.mConnection.LLColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 to 3 are the ints the setter of setting 580 casts to HoleTypes. The same four
            /// labels and keys are built again for setting 601 further down.
            /// </summary>
            [PropertyValues(580)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000018)
,new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000019)
,new DisplayedKeyValuePair<int>(2,GBStrings.DROPDOWN_RCL_0000001A)
,new DisplayedKeyValuePair<int>(3,GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            [PropertyVisible(580)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(580);

            [Property(581, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 6, Html = "HTSlot", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // This is the same int-to-enum round trip as the hole type, here using
                // SlotDirection, with two choices keyed 0 and 1 in the list below.
                get { return Convert.ToInt32(this.mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Casting before comparing means the check is made on enum values. For
                    // example, picking key 1 while the connection already holds (SlotDirection)1
                    // returns without a notification.
                    if (this.mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value) { return; }
                    this.mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(581)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, keys 0 and 1, are the only values the setter of setting 581
                    // receives from this list.
                    return new DisplayedKeyValuePair<int>[]
                    {
new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000011)
,new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }

            [PropertyVisible(581)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(581);

            [Property(582, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_nrow
            {
                // A plain int passed straight through with no range check. Zero or a negative
                // count passes the equality test and is written to the connection as given.
                get { return this.mConnection.LLColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_BP_bolts_nrow == value) { return; }
                    this.mConnection.LLColCnx_SP_BP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(582)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_nrow => mConnection.IsActive(582);

            [Property(583, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_ncol
            {
                // The column count follows the same unchecked pass-through as the row count. Any
                // limits on the pair are left to the connection.
                get { return this.mConnection.LLColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_BP_bolts_ncol == value) { return; }
                    this.mConnection.LLColCnx_SP_BP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(583)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_ncol => mConnection.IsActive(583);

            [Property(584, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LLColCnx_SP_BP_bolts_spaH
            {
                // The horizontal spacing is a Quantity read from and written to the connection as
                // is. Its counterpart, setting 585, is handled the same way.
                get { return this.mConnection.LLColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_BP_bolts_spaH == value) { return; }
                    this.mConnection.LLColCnx_SP_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(584)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaH => mConnection.IsActive(584);

            [Property(585, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LLColCnx_SP_BP_bolts_spaV
            {
                get { return this.mConnection.LLColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_BP_bolts_spaV == value) { return; }
                    this.mConnection.LLColCnx_SP_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(585)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaV => mConnection.IsActive(585);

            [Property(586, "LABEL_RCL_00000063", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLColCnx_SP_BP_Lev
            {
                // The edge-distance settings 586 and 587 each write only their own member.
                // Changing one does not touch the other here, though the shared notification is
                // raised after either changes.
                get { return this.mConnection.LLColCnx_SP_BP_Lev; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_BP_Lev == value) { return; }
                    this.mConnection.LLColCnx_SP_BP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(586)]
            public bool IsVisibleLLColCnx_SP_BP_Lev => mConnection.IsActive(586);

            [Property(587, "LABEL_RCL_00000064", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity LLColCnx_SP_BP_Leh
            {
                get { return this.mConnection.LLColCnx_SP_BP_Leh; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_BP_Leh == value) { return; }
                    this.mConnection.LLColCnx_SP_BP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(587)]
            public bool IsVisibleLLColCnx_SP_BP_Leh => mConnection.IsActive(587);

            [Property(588, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LLColCnx_SP_a
            {
                // Setting 588 is a pass-through Quantity like the other dimensions of this group,
                // with no conversion or rounding applied in the view model.
                get { return this.mConnection.LLColCnx_SP_a; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_a == value) { return; }
                    this.mConnection.LLColCnx_SP_a = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(588)]
            public bool IsVisibleLLColCnx_SP_a => mConnection.IsActive(588);

            [Property(589, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string LLColCnx_SP_SP_welds_Weld
            {
                // The weld is held as a string. Its companion setting 590 holds a separate int
                // that is written independently, so the two may be changed in either order.
                get { return this.mConnection.LLColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_SP_welds_Weld == value) { return; }
                    this.mConnection.LLColCnx_SP_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(589)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld => mConnection.IsActive(589);

            [Property(590, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int LLColCnx_SP_SP_welds_Weld_D
            {
                // A plain int passed through without bounds. Zero or a negative value is stored
                // exactly as entered.
                get { return this.mConnection.LLColCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_SP_welds_Weld_D == value) { return; }
                    this.mConnection.LLColCnx_SP_SP_welds_Weld_D = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(590)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld_D => mConnection.IsActive(590);

            [Property(591, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLColCnx_SP_Eccentricity
            {
                // Eccentricity settings 591 and 597 share the same label key and are backed by
                // different connection members, so each is edited and notified separately.
                get { return this.mConnection.LLColCnx_SP_Eccentricity; }
                set
                {
                    if (this.mConnection.LLColCnx_SP_Eccentricity == value) { return; }
                    this.mConnection.LLColCnx_SP_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(591)]
            public bool IsVisibleLLColCnx_SP_Eccentricity => mConnection.IsActive(591);

            [Property(592, "LABEL_RCL_000001B6", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            public string LLColCnx_DW_BP_welds_Weld
            {
                // A second weld pair, settings 592 and 593, follows the same string-plus-int
                // pattern as settings 589 and 590, backed by its own members.
                get { return this.mConnection.LLColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (this.mConnection.LLColCnx_DW_BP_welds_Weld == value) { return; }
                    this.mConnection.LLColCnx_DW_BP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(592)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld => mConnection.IsActive(592);

            [Property(593, "LABEL_RCL_000001FE", typeof(GBStrings), OrderIndex = 18, Html = "FilletWeld", IsLeading = false)]
            public int LLColCnx_DW_BP_welds_Weld_D
            {
                get { return this.mConnection.LLColCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (this.mConnection.LLColCnx_DW_BP_welds_Weld_D == value) { return; }
                    this.mConnection.LLColCnx_DW_BP_welds_Weld_D = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(593)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld_D => mConnection.IsActive(593);

            [Property(594, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public string LLColCnx_CA_Angle
            {
                // Settings 594 to 602 form the last group. Each still gets its visibility from
                // mConnection.IsActive with its own number, independent of the others.
                get { return this.mConnection.LLColCnx_CA_Angle; }
                set
                {
                    if (this.mConnection.LLColCnx_CA_Angle == value) { return; }
                    this.mConnection.LLColCnx_CA_Angle = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(594)]
            public bool IsVisibleLLColCnx_CA_Angle => mConnection.IsActive(594);

            [Property(595, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "Material", IsLeading = false)]
            public string LLColCnx_CA_Material
            {
                // Settings 578 and 595 share a label key but write to different members, so the
                // same label can appear twice with separate values.
                get { return this.mConnection.LLColCnx_CA_Material; }
                set
                {
                    if (this.mConnection.LLColCnx_CA_Material == value) { return; }
                    this.mConnection.LLColCnx_CA_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(595)]
            public bool IsVisibleLLColCnx_CA_Material => mConnection.IsActive(595);

            [Property(596, "LABEL_RCL_000001B8", typeof(GBStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LLColCnx_CA_LongSideOnSupport
            {
                // A bool passed through; the equality check means toggling to the current state
                // raises no notification.
                get { return this.mConnection.LLColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (this.mConnection.LLColCnx_CA_LongSideOnSupport == value) { return; }
                    this.mConnection.LLColCnx_CA_LongSideOnSupport = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(596)]
            public bool IsVisibleLLColCnx_CA_LongSideOnSupport => mConnection.IsActive(596);

            [Property(597, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLColCnx_CA_Eccentricity
            {
                get { return this.mConnection.LLColCnx_CA_Eccentricity; }
                set
                {
                    if (this.mConnection.LLColCnx_CA_Eccentricity == value) { return; }
                    this.mConnection.LLColCnx_CA_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(597)]
            public bool IsVisibleLLColCnx_CA_Eccentricity => mConnection.IsActive(597);

            [Property(598, "LABEL_RCL_000001B9", typeof(GBStrings), OrderIndex = 23, Html = "boltedWelded", IsLeading = false)]
            public int LLColCnx_CA_WeldedToSupport
            {
                // The connection stores a ConnectionTypes value that is shown as an int. The
                // option list below begins at key 1, so the editor is not offered 0, but the
                // setter itself would still cast 0 if it were sent.
                get { return Convert.ToInt32(this.mConnection.LLColCnx_CA_WeldedToSupport); }
                set
                {
                    // The cast is unchecked, as with the other enum settings, so whatever int
                    // arrives is stored as a ConnectionTypes value after the equality test.
                    if (this.mConnection.LLColCnx_CA_WeldedToSupport == (ConnectionTypes)value) { return; }
                    this.mConnection.LLColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(598)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Only keys 1 and 2 are listed. These are the ints the setter of setting 598
                    // casts to ConnectionTypes when a choice is made in the editor.
                    return new DisplayedKeyValuePair<int>[]
                    {
new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000089)
,new DisplayedKeyValuePair<int>(2,GBStrings.DROPDOWN_RCL_0000008A)
                    };
                }
            }

            [PropertyVisible(598)]
            public bool IsVisibleLLColCnx_CA_WeldedToSupport => mConnection.IsActive(598);

            [Property(599, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 24, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public Quantity LLColCnx_CA_Gage
            {
                // The gage is a Quantity passed straight through. Like every other dimension here,
                // it is not checked against the bolt spacing or edge settings in this view model.
                get { return this.mConnection.LLColCnx_CA_Gage; }
                set
                {
                    if (this.mConnection.LLColCnx_CA_Gage == value) { return; }
                    this.mConnection.LLColCnx_CA_Gage = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(599)]
            public bool IsVisibleLLColCnx_CA_Gage => mConnection.IsActive(599);

            [Property(600, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 25, Html = "Bolt", IsLeading = false)]
            public string LLColCnx_CA_SP_bolts_bolt
            {
                // The bolt for this group is stored separately from setting 579's bolt, so the two
                // bolt groups can differ.
                get { return this.mConnection.LLColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_bolts_bolt == value) { return; }
                    this.mConnection.LLColCnx_CA_SP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(600)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt => mConnection.IsActive(600);

            [Property(601, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 26, Html = "HTSlot", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_HT
            {
                // Same HoleTypes round trip as setting 580. The editor's int is converted on read
                // and cast on write, and the list keys must match the enum's underlying values.
                get { return Convert.ToInt32(this.mConnection.LLColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value) { return; }
                    this.mConnection.LLColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(601)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // These four entries repeat the keys and labels of setting 580's list. A
                    // change to one list does not carry over to the other.
                    return new DisplayedKeyValuePair<int>[]
                    {
new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000018)
,new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000019)
,new DisplayedKeyValuePair<int>(2,GBStrings.DROPDOWN_RCL_0000001A)
,new DisplayedKeyValuePair<int>(3,GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            [PropertyVisible(601)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(601);

            [Property(602, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 27, Html = "HTSlot", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Same SlotDirection conversion as setting 581, applied to this group's own
                // connection member.
                get { return Convert.ToInt32(this.mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if (this.mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value) { return; }
                    this.mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(602)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Keys 0 and 1 for setting 602 mirror setting 581's list. The setter casts
                    // whichever one is picked to SlotDirection.
                    return new DisplayedKeyValuePair<int>[]
                    {
new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000011)
,new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }
        }
        #endregion
    }
}
