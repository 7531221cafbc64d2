/*
 * Exposes one block of a gusset-plate connection's settings to a property editor as a nested zone
 * view model. Every property reads from and writes to the shared mConnection object, so the view
 * model keeps no copy of its own. Each setting carries a Property attribute with a numeric ID, and
 * a matching PropertyVisible member asks mConnection.IsActive with that same ID whether the row
 * should show. Hole-type and slot-direction enums are shown as integers, and a PropertyValues
 * member with the same ID supplies their dropdown entries. Every setter returns early on an
 * unchanged value; otherwise it writes through and then calls NotifyPropertiesChanged.
 */
using System;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// A view model for GussetPlateTGB
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            #region Property Editor properties - Zone3

            /// <summary>
            /// IDs in this block run from 119 to 147 and OrderIndex from 20 to 48, so each
            /// OrderIndex equals the ID minus 99 (119 gives 20, 147 gives 48). That offset holds
            /// for every row below, so a row inserted mid-block breaks the pattern unless the later
            /// indexes shift too. This label key is reused at ID 139, so the caption alone does not
            /// identify the row.
            /// </summary>
            [Property(119, "LABEL_SER_00000032", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 20)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBranch_DC_EndPlateBraceWeldClearance
            {
                // The getter forwards straight to mConnection with no caching, so the editor shows
                // whatever the connection holds at the moment of reading, including changes made
                // elsewhere.
                get => mConnection.URBranch_DC_EndPlateBraceWeldClearance;
                set
                {
                    // The setter stops here when the value is unchanged, so assigning the current
                    // length again writes nothing and raises no notification; the comparison uses
                    // Quantity's == operator.
                    if (mConnection.URBranch_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBranch_DC_EndPlateBraceWeldClearance = value;
                    // Notification comes after the write, so anything that reacts to it and reads
                    // back through the getter sees the new value; swapping the two lines would let
                    // it read the old one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored; mConnection.IsActive(119) recomputes it on each read. The
            /// ID must match the one in the Property attribute above, or the row's visibility would
            /// follow a different setting.
            /// </summary>
            [PropertyVisible(119)]
            public bool IsVisibleURBranch_DC_EndPlateBraceWeldClearance => mConnection.IsActive(119);

            /// <summary>
            /// A boolean needs no value list or quantity spec; it follows the same guard, write and
            /// notify steps as the quantities.
            /// </summary>
            [Property(120, "LABEL_SER_00000071", typeof(AISCStrings), Html = "WeldReturn", IsLeading = false, OrderIndex = 21)]
            public bool URBranchDirectlyWeldReturn
            {
                get => mConnection.URBranchDirectlyWeldReturn;
                set
                {
                    if (mConnection.URBranchDirectlyWeldReturn == value) return;

                    mConnection.URBranchDirectlyWeldReturn = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(120)]
            public bool IsVisibleURBranchDirectlyWeldReturn => mConnection.IsActive(120);

            /// <summary>
            /// The spec string for this row is 4 in, written in the same number-then-unit form as
            /// every length spec in this block.
            /// </summary>
            [Property(121, "LABEL_SER_00000072", typeof(AISCStrings), Html = "SlottedWeldLength", IsLeading = false, OrderIndex = 22)]
            [QuantitySpecifications("4 in")]
            public Quantity URBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength == value) return;

                    mConnection.URBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(121)]
            public bool IsVisibleURBranchDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(121);

            /// <summary>
            /// The bolt is a plain string handed to mConnection unchanged; nothing here checks it
            /// against a list, so an empty or null string is written like any other value that
            /// differs from the current one.
            /// </summary>
            [Property(122, "LABEL_SCR_0000007F", typeof(AISCStrings), Html = "Bolt", IsLeading = false, OrderIndex = 23)]
            public string URBranch_DC_Bolts_bolt
            {
                get => mConnection.URBranch_DC_Bolts_bolt;
                set
                {
                    if (mConnection.URBranch_DC_Bolts_bolt == value) return;
                    mConnection.URBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(122)]
            public bool IsVisibleURBranch_DC_Bolts_bolt => mConnection.IsActive(122);

            /// <summary>
            /// Hole type for the branch bolts is an enum on the connection but an int here, so the
            /// editor row can work with the integer keys of the list that PropertyValues(123)
            /// supplies.
            /// </summary>
            [Property(123, "LABEL_SCR_0000016D", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 24)]
            public int URBranch_DC_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying number. The setter's (int)
                // cast and the list's keys produce that same number, so when one of the four
                // listed members is stored, the getter's value matches one of the keys.
                get => Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.URBranch_DC_Bolts_bolt_HT == value) return;
                    // The int is cast back to HoleTypes, which maps the number to the member that
                    // has that underlying value.
                    mConnection.URBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(123) ties this list to the hole-type row above. Each read builds a
            /// new array, so a caller may keep or alter the one it gets without affecting later
            /// reads.
            /// </summary>
            [PropertyValues(123)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The entries come in the order Standard, Oversize, ShortSlot, LongSlot. Each
                    // is keyed by the member's underlying int and captioned with a localized
                    // dropdown string; the gusset bolts at ID 125 reuse the same four captions.
                    return new[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }
            [PropertyVisible(123)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_HT => mConnection.IsActive(123);

            /// <summary>
            /// Slot direction follows the same int-over-enum pattern as hole type, with two choices
            /// instead of four.
            /// </summary>
            [Property(124, "LABEL_SCR_0000016E", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 25)]
            public int URBranch_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.URBranch_DC_Bolts_bolt_VertSlot == value) return;
                    // Casting back to SlotDirection restores the member whose underlying value was
                    // picked from the list at ID 124.
                    mConnection.URBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(124)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Horizontal is listed before Vertical, so the captions appear in that order.
                    // The keys still come from the enum values, not from positions in the list.
                    return new[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }
            [PropertyVisible(124)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_VertSlot => mConnection.IsActive(124);

            /// <summary>
            /// The gusset bolt hole type repeats the branch pattern at ID 123 but reads and writes
            /// the URGusset_ field on mConnection, so the two bolt groups can hold different hole
            /// types.
            /// </summary>
            [Property(125, "LABEL_MAR_0000003C", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 26)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_HT == value) return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(125)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    // This list duplicates the branch hole-type list rather than sharing it, so a
                    // new hole type must be added to both to appear in both rows.
                    return new[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }
            [PropertyVisible(125)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT => mConnection.IsActive(125);

            /// <summary>
            /// Gusset slot direction mirrors the branch slot row at ID 124 but keeps its own value
            /// on the connection and its own visibility ID, 126.
            /// </summary>
            [Property(126, "LABEL_MAR_0000003D", typeof(AISCStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 27)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.URGusset_DC_Bolts_bolt_VertSlot == value) return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(126)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The two entries come in the same order as in the branch slot list, and a new
                    // array is built on each read.
                    return new[] { new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }
            [PropertyVisible(126)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(126);

            /// <summary>
            /// The column count of the branch bolt group is a plain int; nothing in this setter
            /// limits it, so zero or a negative number is passed to the connection as entered.
            /// </summary>
            [Property(127, "LABEL_SER_00000073", typeof(AISCStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 28)]
            public int URBranch_DC_Bolts_ncol
            {
                get => mConnection.URBranch_DC_Bolts_ncol;
                set
                {
                    if (mConnection.URBranch_DC_Bolts_ncol == value) return;
                    mConnection.URBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(127)]
            public bool IsVisibleURBranch_DC_Bolts_ncol => mConnection.IsActive(127);

            /// <summary>
            /// The row count pairs with the column count above. Its OrderIndex of 29 places it
            /// right after the column count at 28, and both share the BoltsGroupAS help topic.
            /// </summary>
            [Property(128, "LABEL_SER_00000074", typeof(AISCStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 29)]
            public int URBranch_DC_Bolts_nrow
            {
                get => mConnection.URBranch_DC_Bolts_nrow;
                set
                {
                    if (mConnection.URBranch_DC_Bolts_nrow == value) return;
                    mConnection.URBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(128)]
            public bool IsVisibleURBranch_DC_Bolts_nrow => mConnection.IsActive(128);

            /// <summary>
            /// The horizontal and vertical spacings each carry a 3 in spec, and they are stored in
            /// separate fields, so changing one leaves the other as it was.
            /// </summary>
            [Property(129, "LABEL_SER_00000075", typeof(AISCStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 30)]
            [QuantitySpecifications("3 in")]
            public Quantity URBranch_DC_Bolts_spaH
            {
                get => mConnection.URBranch_DC_Bolts_spaH;
                set
                {
                    if (mConnection.URBranch_DC_Bolts_spaH == value) return;
                    mConnection.URBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(129)]
            public bool IsVisibleURBranch_DC_Bolts_spaH => mConnection.IsActive(129);

            [Property(130, "LABEL_SER_00000076", typeof(AISCStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 31)]
            [QuantitySpecifications("3 in")]
            public Quantity URBranch_DC_Bolts_spaV
            {
                get => mConnection.URBranch_DC_Bolts_spaV;
                set
                {
                    if (mConnection.URBranch_DC_Bolts_spaV == value) return;
                    mConnection.URBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(130)]
            public bool IsVisibleURBranch_DC_Bolts_spaV => mConnection.IsActive(130);

            /// <summary>
            /// The two edge distances carry 1.5 in specs and pass through as entered; this view
            /// model does not relate them to the spacings or the bolt counts.
            /// </summary>
            [Property(131, "LABEL_SER_00000077", typeof(AISCStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 32)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBranch_DC_Leh
            {
                get => mConnection.URBranch_DC_Leh;
                set
                {
                    if (mConnection.URBranch_DC_Leh == value) return;
                    mConnection.URBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(131)]
            public bool IsVisibleURBranch_DC_Leh => mConnection.IsActive(131);

            [Property(132, "LABEL_SER_00000078", typeof(AISCStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 33)]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBranch_DC_Lev
            {
                get => mConnection.URBranch_DC_Lev;
                set
                {
                    if (mConnection.URBranch_DC_Lev == value) return;
                    mConnection.URBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(132)]
            public bool IsVisibleURBranch_DC_Lev => mConnection.IsActive(132);

            /// <summary>
            /// This label text is shared with URBranch_Claw_Material (147). The distinct IDs keep
            /// their visibility and order separate even though both show the same caption.
            /// </summary>
            [Property(133, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 34)]
            public string URBranch_DC_TieRod_PlateMaterial
            {
                // The plate material is a string passed through like the bolt and weld names, with
                // the same guard against unchanged values.
                get => mConnection.URBranch_DC_TieRod_PlateMaterial;
                set
                {
                    if (mConnection.URBranch_DC_TieRod_PlateMaterial == value) return;
                    mConnection.URBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(133)]
            public bool IsVisibleURBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(133);

            /// <summary>
            /// The tie-rod rows from ID 133 to 139 all share the TieRodBrace help topic; this plate
            /// thickness carries a 0.375 in spec.
            /// </summary>
            [Property(134, "LABEL_SER_0000002F", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 35)]
            [QuantitySpecifications("0.375 in")]
            public Quantity URBranch_DC_TieRod_PlateThickness
            {
                get => mConnection.URBranch_DC_TieRod_PlateThickness;
                set
                {
                    if (mConnection.URBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.URBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(134)]
            public bool IsVisibleURBranch_DC_TieRod_PlateThickness => mConnection.IsActive(134);

            [Property(135, "LABEL_SER_00000001", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 36)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBranch_DC_TieRod_Setback
            {
                get => mConnection.URBranch_DC_TieRod_Setback;
                set
                {
                    if (mConnection.URBranch_DC_TieRod_Setback == value) return;
                    mConnection.URBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(135)]
            public bool IsVisibleURBranch_DC_TieRod_Setback => mConnection.IsActive(135);

            [Property(136, "LABEL_SCR_00000153", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 37)]
            public string URBranch_DC_TieRod_Weld
            {
                get => mConnection.URBranch_DC_TieRod_Weld;
                set
                {
                    if (mConnection.URBranch_DC_TieRod_Weld == value) return;
                    mConnection.URBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(136)]
            public bool IsVisibleURBranch_DC_TieRod_Weld => mConnection.IsActive(136);

            /// <summary>
            /// This weld size is an int, unlike the Quantity lengths around it. It reuses the
            /// caption of ID 144 but reads its own field on mConnection.
            /// </summary>
            [Property(137, "LABEL_SER_00000079", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 38)]
            public int URBranch_DC_TieRod_WeldD
            {
                get => mConnection.URBranch_DC_TieRod_WeldD;
                set
                {
                    if (mConnection.URBranch_DC_TieRod_WeldD == value) return;
                    mConnection.URBranch_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(137)]
            public bool IsVisibleURBranch_DC_TieRod_WeldD => mConnection.IsActive(137);

            [Property(138, "LABEL_SER_00000031", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 39)]
            [QuantitySpecifications("8 in")]
            public Quantity URBranch_DC_TieRod_WeldLength
            {
                get => mConnection.URBranch_DC_TieRod_WeldLength;
                set
                {
                    if (mConnection.URBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.URBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(138)]
            public bool IsVisibleURBranch_DC_TieRod_WeldLength => mConnection.IsActive(138);

            /// <summary>
            /// This clearance reuses the caption and the 0.25 in spec of ID 119 yet reads a
            /// separate field, so the two clearances can hold different values.
            /// </summary>
            [Property(139, "LABEL_SER_00000032", typeof(AISCStrings), Html = "TieRodBrace", IsLeading = false, OrderIndex = 40)]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBranch_DC_TieRod_WeldClearance
            {
                get => mConnection.URBranch_DC_TieRod_WeldClearance;
                set
                {
                    if (mConnection.URBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.URBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(139)]
            public bool IsVisibleURBranch_DC_TieRod_WeldClearance => mConnection.IsActive(139);

            /// <summary>
            /// This row sets no Html topic, unlike every other row in the block; its 0.75 in spec
            /// matches the tie-rod setback.
            /// </summary>
            [Property(140, "LABEL_SER_00000033", typeof(AISCStrings), IsLeading = false, OrderIndex = 41)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBranch_FlattenedEndClearance
            {
                get => mConnection.URBranch_FlattenedEndClearance;
                set
                {
                    if (mConnection.URBranch_FlattenedEndClearance == value) return;
                    mConnection.URBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(140)]
            public bool IsVisibleURBranch_FlattenedEndClearance => mConnection.IsActive(140);

            /// <summary>
            /// The toe and heel lengths each carry an 8 in spec and are stored in separate fields,
            /// so each one is set on its own.
            /// </summary>
            [Property(141, "LABEL_SER_0000007A", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 42)]
            [QuantitySpecifications("8 in")]
            public Quantity URBranch_DC_Toe_L
            {
                get => mConnection.URBranch_DC_Toe_L;
                set
                {
                    if (mConnection.URBranch_DC_Toe_L == value) return;
                    mConnection.URBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(141)]
            public bool IsVisibleURBranch_DC_Toe_L => mConnection.IsActive(141);

            [Property(142, "LABEL_SER_0000007B", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 43)]
            [QuantitySpecifications("8 in")]
            public Quantity URBranch_DC_Heel_L
            {
                get => mConnection.URBranch_DC_Heel_L;
                set
                {
                    if (mConnection.URBranch_DC_Heel_L == value) return;
                    mConnection.URBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(142)]
            public bool IsVisibleURBranch_DC_Heel_L => mConnection.IsActive(142);

            /// <summary>
            /// The weld is a string and its size at ID 144 is an int. They use separate visibility
            /// IDs, so one can be shown while the other is hidden.
            /// </summary>
            [Property(143, "LABEL_SER_0000007C", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 44)]
            public string URBranch_DC_Weld
            {
                get => mConnection.URBranch_DC_Weld;
                set
                {
                    if (mConnection.URBranch_DC_Weld == value) return;
                    mConnection.URBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(143)]
            public bool IsVisibleURBranch_DC_Weld => mConnection.IsActive(143);

            [Property(144, "LABEL_SER_00000079", typeof(AISCStrings), Html = "FilletWeld", IsLeading = false, OrderIndex = 45)]
            public int URBranch_DC_Weld_D
            {
                get => mConnection.URBranch_DC_Weld_D;
                set
                {
                    if (mConnection.URBranch_DC_Weld_D == value) return;
                    mConnection.URBranch_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(144)]
            public bool IsVisibleURBranch_DC_Weld_D => mConnection.IsActive(144);

            /// <summary>
            /// The s distance carries a 1 in spec and is the only row in this block with the
            /// GussetDistBetweenWeldAndPlateEnd topic.
            /// </summary>
            [Property(145, "LABEL_SER_0000007D", typeof(AISCStrings), Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false, OrderIndex = 46)]
            [QuantitySpecifications("1 in")]
            public Quantity URBranch_DC_s
            {
                get => mConnection.URBranch_DC_s;
                set
                {
                    if (mConnection.URBranch_DC_s == value) return;
                    mConnection.URBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(145)]
            public bool IsVisibleURBranch_DC_s => mConnection.IsActive(145);

            /// <summary>
            /// The claw angle and its material are strings passed through unchanged. They show only
            /// when IsActive reports IDs 146 and 147 as active.
            /// </summary>
            [Property(146, "LABEL_SCR_000000EA", typeof(AISCStrings), Html = "ClawAngles", IsLeading = false, OrderIndex = 47)]
            public string URBranch_Claw_Angle
            {
                get => mConnection.URBranch_Claw_Angle;
                set
                {
                    if (mConnection.URBranch_Claw_Angle == value) return;
                    mConnection.URBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(146)]
            public bool IsVisibleURBranch_Claw_Angle => mConnection.IsActive(146);

            /// <summary>
            /// The material shares its caption with ID 133 but uses the MaterialAS-NZS topic, so
            /// the two rows point to different help even though their labels read the same.
            /// </summary>
            [Property(147, "LABEL_SCR_0000002D", typeof(AISCStrings), Html = "MaterialAS-NZS", IsLeading = false, OrderIndex = 48)]
            public string URBranch_Claw_Material
            {
                get => mConnection.URBranch_Claw_Material;
                set
                {
                    if (mConnection.URBranch_Claw_Material == value) return;
                    mConnection.URBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The block ends at ID 147. Like every row here, its visibility depends only on
            /// mConnection.IsActive, and the zone holds no state apart from mConnection.
            /// </summary>
            [PropertyVisible(147)]
            public bool IsVisibleURBranch_Claw_Material => mConnection.IsActive(147);

            #endregion Property Editor properties - Zone3
        }
    }
}
