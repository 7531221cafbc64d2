/*
 * Exposes one zone of connection settings as a private nested view model whose properties each
 * read and write a member of mConnection with the same name, keeping no data of its own. Every
 * editable property carries a Property attribute with a numeric id from 213 to 242. A companion
 * IsVisible property, tagged PropertyVisible with the same id, returns mConnection.IsActive for
 * that id, so whether a row shows is decided by the connection, not here. Dropdown settings add a
 * PropertyValues list under the same id, whose integer keys are cast straight to the connection's
 * enum types. Setters compare first and return on an equal value, so only a real change is written
 * through and followed by NotifyPropertiesChanged.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region PropertyZones

        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The first argument is the id that binds this row to its PropertyVisible and
            /// PropertyValues partners. OrderIndex in this zone is always the id minus 200 (213
            /// gives 13), so adding a row means keeping both numbers in step.
            /// QuantitySpecifications carries a value string with its unit, here 250.0 mm.
            /// </summary>
            [Property(213, "LABEL_RCL_000001A4", typeof (GBStrings), OrderIndex = 13, Html = "FilletWeld")]
            [QuantitySpecifications("250.0 mm")]
            public Quantity URBrace_DC_Toe_L
            {
                // Nothing is copied or cached: each read goes to mConnection, so the value
                // returned is whatever the connection holds at that moment, including changes made
                // by other code.
                get { return mConnection.URBrace_DC_Toe_L; }
                set
                {
                    // The early return means assigning the value already stored neither writes to
                    // the connection nor raises a notification. The comparison uses Quantity's ==
                    // operator.
                    if (mConnection.URBrace_DC_Toe_L == value)
                        return;
                    // No range or unit check happens in this class; the incoming Quantity is
                    // handed to mConnection as received.
                    mConnection.URBrace_DC_Toe_L = value;
                    // NotifyPropertiesChanged takes no property name, so the notice is not tied to
                    // this member. The visibility getters are recomputed from IsActive on every
                    // read, so anything re-read after this call sees the connection's current
                    // state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Returns the connection's IsActive answer for id 213 with no logic of its own, so
            /// showing or hiding this row is changed in the connection, not in this class.
            /// </summary>
            [PropertyVisible(213)]
            public bool IsVisibleURBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(213); }
            }

            /// <summary>
            /// Follows the same pattern as id 213, with the same 250.0 mm quantity string and the
            /// FilletWeld Html argument; the two rows are told apart by id and label.
            /// </summary>
            [Property(214, "LABEL_RCL_000001A5", typeof (GBStrings), OrderIndex = 14, Html = "FilletWeld")]
            [QuantitySpecifications("250.0 mm")]
            public Quantity URBrace_DC_Heel_L
            {
                get { return mConnection.URBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value)
                        return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(214)]
            public bool IsVisibleURBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(214); }
            }

            /// <summary>
            /// Held as a plain string and compared with string ==, which is ordinal and
            /// case-sensitive, so a change only in letter case still counts as new and is written
            /// through.
            /// </summary>
            [Property(215, "LABEL_RCL_000001A6", typeof (GBStrings), OrderIndex = 15, Html = "FilletWeld")]
            public string URBrace_DC_Weld
            {
                get { return mConnection.URBrace_DC_Weld; }
                set
                {
                    if (mConnection.URBrace_DC_Weld == value)
                        return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(215)]
            public bool IsVisibleURBrace_DC_Weld
            {
                get { return mConnection.IsActive(215); }
            }

            /// <summary>
            /// Stored as a bare int with no QuantitySpecifications, unlike the length rows, so no
            /// unit is attached on this path. Its label LABEL_RCL_000001FC is used again by id 226.
            /// </summary>
            [Property(216, "LABEL_RCL_000001FC", typeof (GBStrings), OrderIndex = 16, Html = "FilletWeld")]
            public int URBrace_DC_Weld_D
            {
                get { return mConnection.URBrace_DC_Weld_D; }
                set
                {
                    if (mConnection.URBrace_DC_Weld_D == value)
                        return;
                    mConnection.URBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(216)]
            public bool IsVisibleURBrace_DC_Weld_D
            {
                get { return mConnection.IsActive(216); }
            }

            [Property(217, "LABEL_RCL_000001A8", typeof (GBStrings), OrderIndex = 17, Html = "FilletWeld")]
            [QuantitySpecifications("25 mm")]
            public Quantity URBrace_DC_s
            {
                get { return mConnection.URBrace_DC_s; }
                set
                {
                    if (mConnection.URBrace_DC_s == value)
                        return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(217)]
            public bool IsVisibleURBrace_DC_s
            {
                get { return mConnection.IsActive(217); }
            }

            /// <summary>
            /// The editor sees an int while the connection stores a HollowSectionEndConnectionType.
            /// The getter and setter convert in each direction, and the PropertyValues(218) list
            /// supplies the ints that can be picked.
            /// </summary>
            [Property(218, "LABEL_RCL_000001A9", typeof (GBStrings), OrderIndex = 18, Html = "TeeSlottedEN")]
            public int URBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 on the enum boxes it and returns its numeric value, so an enum
                // member numbered 1 is returned as 1, which matches list key 1.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType); }
                set
                {
                    // Comparing through an int cast checks for a change before any enum conversion
                    // of value; equal numbers mean no write and no notice.
                    if ((int) mConnection.URBrace_DC_EndConnectionType == value)
                        return;
                    // The int is cast straight to the enum, so list keys 0 and 1 must equal the
                    // enum's numeric values. The cast itself accepts any int, not only the keys
                    // the list offers.
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new array on every read, pairing each enum number with a display string
            /// from GBStrings; the entries are listed in key order, 0 then 1.
            /// </summary>
            [PropertyValues(218)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000080),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000081)
                    };
                }
            }

            /// <summary>
            /// When IsActive(218) is false, the property can still be read and written, because
            /// neither accessor consults visibility.
            /// </summary>
            [PropertyVisible(218)]
            public bool IsVisibleURBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive(218); }
            }

            /// <summary>
            /// Uses the same int-over-enum scheme as id 218, here over EndTeeConnectorType, with
            /// keys 0 and 1 from its own PropertyValues(219) list.
            /// </summary>
            [Property(219, "LABEL_RCL_000001AA", typeof (GBStrings), OrderIndex = 19, Html = "TeeSlottedEN")]
            public int URBrace_DC_EndTeeConnectorType
            {
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int) mConnection.URBrace_DC_EndTeeConnectorType == value)
                        return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(219)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000082),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000083)
                    };
                }
            }

            [PropertyVisible(219)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType
            {
                get { return mConnection.IsActive(219); }
            }

            /// <summary>
            /// Material rows in this zone all reuse the label LABEL_RCL_0000001F (ids 220, 223, 229
            /// and 240), so the id and OrderIndex, not the label, tell them apart. Their Html
            /// arguments are MaterialEN for ids 220 and 223 and Material for ids 229 and 240.
            /// </summary>
            [Property(220, "LABEL_RCL_0000001F", typeof (GBStrings), OrderIndex = 20, Html = "MaterialEN")]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.URBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(220)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(220); }
            }

            /// <summary>
            /// The section name is held as a string, and the setter writes it through unchanged,
            /// with no lookup against any section list in this class.
            /// </summary>
            [Property(221, "LABEL_RCL_0000001A", typeof (GBStrings), OrderIndex = 21, Html = "SectionTEN")]
            public string URBrace_DC_EndTeeSection
            {
                get { return mConnection.URBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(221)]
            public bool IsVisibleURBrace_DC_EndTeeSection
            {
                get { return mConnection.IsActive(221); }
            }

            /// <summary>
            /// Ids 222 and 224 share the label LABEL_RCL_000001AB and the 20 mm quantity string;
            /// this setter writes only URBrace_DC_EndTeePlateThickness.
            /// </summary>
            [Property(222, "LABEL_RCL_000001AB", typeof (GBStrings), OrderIndex = 22, Html = "TeeSlottedEN")]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.URBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(222)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(222); }
            }

            /// <summary>
            /// Uses the same label as id 220 but writes a different member,
            /// URBrace_DC_EndPlateMaterial, so the two material rows are distinguished only by id
            /// and OrderIndex.
            /// </summary>
            [Property(223, "LABEL_RCL_0000001F", typeof (GBStrings), OrderIndex = 23, Html = "MaterialEN")]
            public string URBrace_DC_EndPlateMaterial
            {
                get { return mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(223)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(223); }
            }

            /// <summary>
            /// Shares the label and 20 mm quantity string of id 222, but this setter writes only
            /// URBrace_DC_EndPlateThickness.
            /// </summary>
            [Property(224, "LABEL_RCL_000001AB", typeof (GBStrings), OrderIndex = 24, Html = "TeeSlottedEN")]
            [QuantitySpecifications("20 mm")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get { return mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(224)]
            public bool IsVisibleURBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(224); }
            }

            /// <summary>
            /// The string at id 225 and the int at id 226 mirror the weld pair at ids 215 and 216,
            /// with the FilletWeldEN Html argument instead of FilletWeld.
            /// </summary>
            [Property(225, "LABEL_RCL_00000157", typeof (GBStrings), OrderIndex = 25, Html = "FilletWeldEN")]
            public string URBrace_DC_EndWeld
            {
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value)
                        return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(225)]
            public bool IsVisibleURBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(225); }
            }

            [Property(226, "LABEL_RCL_000001FC", typeof (GBStrings), OrderIndex = 26, Html = "FilletWeldEN")]
            public int URBrace_DC_EndWeld_D
            {
                get { return mConnection.URBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(226)]
            public bool IsVisibleURBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(226); }
            }

            /// <summary>
            /// This is the only row in the zone whose Property attribute has no Html argument. Its
            /// quantity string is 100 mm, and it forwards like every other length row.
            /// </summary>
            [Property(227, "LABEL_RCL_000001C2", typeof (GBStrings), OrderIndex = 27)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(227)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(227); }
            }

            /// <summary>
            /// Claw rows run from id 228 to id 239. Each asks IsActive for its own id, so
            /// visibility is decided row by row, not for the group as a whole.
            /// </summary>
            [Property(228, "LABEL_RCL_00000057", typeof (GBStrings), OrderIndex = 28, Html = "ClawAngles")]
            public string URBrace_Claw_Angle
            {
                get { return mConnection.URBrace_Claw_Angle; }
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value)
                        return;
                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(228)]
            public bool IsVisibleURBrace_Claw_Angle
            {
                get { return mConnection.IsActive(228); }
            }

            [Property(229, "LABEL_RCL_0000001F", typeof (GBStrings), OrderIndex = 29, Html = "Material")]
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

            [PropertyVisible(229)]
            public bool IsVisibleURBrace_Claw_Material
            {
                get { return mConnection.IsActive(229); }
            }

            /// <summary>
            /// In this bool row, setting false when the stored value is already false does nothing,
            /// while a flip writes through and raises one notification.
            /// </summary>
            [Property(230, "LABEL_RCL_000001AD", typeof (GBStrings), OrderIndex = 30, Html = "ClawAngles")]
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

            [PropertyVisible(230)]
            public bool IsVisibleURBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(230); }
            }

            /// <summary>
            /// The bolt is kept as a string; its label LABEL_RCL_0000005D appears again at id 241
            /// for the splice bolt.
            /// </summary>
            [Property(231, "LABEL_RCL_0000005D", typeof (GBStrings), OrderIndex = 31, Html = "BoltsGroup")]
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

            [PropertyVisible(231)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(231); }
            }

            /// <summary>
            /// Hole type is exposed as an int over HoleTypes, and the list at id 232 offers four
            /// keys, 0 to 3, which the setter casts to HoleTypes.
            /// </summary>
            [Property(232, "LABEL_RCL_000001A2", typeof (GBStrings), OrderIndex = 32, Html = "HTSlot")]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int) mConnection.URBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Holds the same four entries as the list at id 242 and is built anew on each read. A
            /// new HoleTypes member would need an entry in both lists to appear in either one.
            /// </summary>
            [PropertyValues(232)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            [PropertyVisible(232)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(232); }
            }

            /// <summary>
            /// The row count is held as an int with no lower bound here, so zero or negative counts
            /// pass straight to mConnection.
            /// </summary>
            [Property(233, "LABEL_RCL_00000060", typeof (GBStrings), OrderIndex = 33, Html = "BoltsGroup")]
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

            [PropertyVisible(233)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(233); }
            }

            /// <summary>
            /// The quantity string is 140 mm. The value is forwarded as received, with no check
            /// against the bolt row count at id 233.
            /// </summary>
            [Property(234, "LABEL_RCL_000001AE", typeof (GBStrings), OrderIndex = 34, Html = "BoltsGroup")]
            [QuantitySpecifications("140 mm")]
            public Quantity URBrace_Claw_Gage
            {
                get { return mConnection.URBrace_Claw_Gage; }
                set
                {
                    if (mConnection.URBrace_Claw_Gage == value)
                        return;
                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(234)]
            public bool IsVisibleURBrace_Claw_Gage
            {
                get { return mConnection.IsActive(234); }
            }

            /// <summary>
            /// The quantity string is 76 mm. Spacing is forwarded without any check against the row
            /// count at id 233 or the length at id 234.
            /// </summary>
            [Property(235, "LABEL_RCL_00000062", typeof (GBStrings), OrderIndex = 35, Html = "BoltsGroup")]
            [QuantitySpecifications("76 mm")]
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

            [PropertyVisible(235)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(235); }
            }

            /// <summary>
            /// Slot direction is an int over SlotDirection. List key 0 shows DROPDOWN_RCL_00000012
            /// and key 1 shows DROPDOWN_RCL_00000011, so the string ids run opposite to the keys;
            /// only the key reaches the enum cast.
            /// </summary>
            [Property(236, "LABEL_RCL_000001A3", typeof (GBStrings), OrderIndex = 36, Html = "HTSlot")]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int) mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(236)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }

            [PropertyVisible(236)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(236); }
            }

            [Property(237, "LABEL_RCL_00000142", typeof (GBStrings), OrderIndex = 37, Html = "BoltsGroup")]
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

            [PropertyVisible(237)]
            public bool IsVisibleURBrace_Claw_Leh
            {
                get { return mConnection.IsActive(237); }
            }

            [Property(238, "LABEL_RCL_000001AF", typeof (GBStrings), OrderIndex = 38, Html = "BoltsGroup")]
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

            [PropertyVisible(238)]
            public bool IsVisibleURBrace_Claw_Lev
            {
                get { return mConnection.IsActive(238); }
            }

            /// <summary>
            /// Its quantity string, 0.0 mm, is the only zero among this zone's quantity strings.
            /// Writing a value equal to the stored one raises nothing, so re-entering zero over
            /// zero changes nothing.
            /// </summary>
            [Property(239, "LABEL_RCL_000001B0", typeof (GBStrings), OrderIndex = 39, Html = "ConnEccCBB")]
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

            [PropertyVisible(239)]
            public bool IsVisibleURBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(239); }
            }

            /// <summary>
            /// The splice rows, ids 240 to 242, close the zone. Their material and bolt rows reuse
            /// labels from the claw group and are separated only by id and OrderIndex.
            /// </summary>
            [Property(240, "LABEL_RCL_0000001F", typeof (GBStrings), OrderIndex = 40, Html = "Material")]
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

            [PropertyVisible(240)]
            public bool IsVisibleURBrace_Splice_Material
            {
                get { return mConnection.IsActive(240); }
            }

            [Property(241, "LABEL_RCL_0000005D", typeof (GBStrings), OrderIndex = 41, Html = "Bolt")]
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

            [PropertyVisible(241)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(241); }
            }

            /// <summary>
            /// Hole type for the splice bolts is converted exactly as at id 232 and fed by its own
            /// identical four-entry list under PropertyValues(242).
            /// </summary>
            [Property(242, "LABEL_RCL_000001A2", typeof (GBStrings), OrderIndex = 42, Html = "HTSlot")]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int) mConnection.URBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    // List keys 0 to 3 become HoleTypes members by numeric value, the same mapping
                    // the claw bolt row uses, so the two rows offer the same choices only while
                    // the two lists match.
                    mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes) value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(242)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }
        }
        #endregion
    }
}
