/*
 * Presents one zone of the gusset plate view model as editable properties tagged with attributes.
 * The zone covers the tie rod weld, the flattened brace end, the fillet weld toe and heel, claw
 * angle bolting and the brace splice. Each property passes through to the member of mConnection
 * with the same name: the getter reads it, and the setter either returns early on an equal value
 * or writes the value and calls NotifyPropertiesChanged. Each Property ID from 202 to 232 has a
 * PropertyVisible flag with the same ID that calls mConnection.IsActive(id), and two
 * PropertyValues lists with matching IDs supply the hole type and slot direction choices.
 * OrderIndex runs from 36 to 66 and is always the ID minus 166.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            #region Base of tie brace flattened (mm)

            /// <summary>
            /// Answers visibility for ID 201 through mConnection.IsActive(201); every flag below
            /// follows this pattern, so the number in the attribute and the number passed to
            /// IsActive must stay the same.
            /// </summary>
            [PropertyVisible(201)]
            public bool IsVisibleUBranch_DC_TieRod_Setback { get { return mConnection.IsActive(201); } }

            #endregion

            #region Tie rod weld
            #region Weld Type

            /// <summary>
            /// ID 202 opens the tie rod weld fields, IDs 202 to 205, which all name the TieRodBrace
            /// help topic; its OrderIndex of 36 is 202 minus 166, the offset every property in this
            /// class keeps.
            /// </summary>
            [Property(202, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string UBranch_DC_TieRod_Weld
            {
                // Reads straight from the connection with no cached copy, so the editor shows
                // whatever the connection holds at that moment.
                get { return mConnection.UBranch_DC_TieRod_Weld; }
                set
                {
                    // String == compares contents ordinally and with case, so a value that differs
                    // only in letter case still counts as a change and is written.
                    if (mConnection.UBranch_DC_TieRod_Weld == value) return;

                    // The write comes before the notification, so anything refreshed by
                    // NotifyPropertiesChanged reads the new value back through these getters.
                    mConnection.UBranch_DC_TieRod_Weld = value;
                    // No property name is passed here or in any other setter of this class.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Hides or shows the tie rod weld type row according to mConnection.IsActive(202).
            /// </summary>
            [PropertyVisible(202)]
            public bool IsVisibleUBranch_DC_TieRod_Weld { get { return mConnection.IsActive(202); } }
            #endregion

            #region Weld Size (mm)

            /// <summary>
            /// Tie rod weld size uses label key LABEL_DEP_000000C9, which the fillet weld size at
            /// ID 210 also uses, so both rows get the same caption and differ by help topic and
            /// position.
            /// </summary>
            [Property(203, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_TieRod_WeldSize
            {
                // Passes the connection's Quantity through unchanged; the view model does no unit
                // conversion of its own.
                get { return mConnection.UBranch_DC_TieRod_WeldSize; }
                set
                {
                    // Equality here is whatever the Quantity type's == operator decides; a value
                    // it treats as equal is dropped with no write and no notification.
                    if (mConnection.UBranch_DC_TieRod_WeldSize == value) return;

                    mConnection.UBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(203)]
            public bool IsVisibleUBranch_DC_TieRod_WeldSize { get { return mConnection.IsActive(203); } }
            #endregion

            #region Weld Length (mm)

            /// <summary>
            /// Tie rod weld length, ID 204 with OrderIndex 38, keeps the same read, compare, write
            /// and notify steps as the weld size above.
            /// </summary>
            [Property(204, "LABEL_SER_00000082", typeof(CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_TieRod_WeldLength
            {
                // Read-through getter, so the value shown always comes from the connection.
                get { return mConnection.UBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.UBranch_DC_TieRod_WeldLength == value) return;

                    // Written only after the equality check has failed, so each real change raises
                    // exactly one notification.
                    mConnection.UBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(204)]
            public bool IsVisibleUBranch_DC_TieRod_WeldLength { get { return mConnection.IsActive(204); } }
            #endregion

            #region Weld Clearance (mm)

            /// <summary>
            /// Weld clearance, ID 205, is the last of the four properties that use the TieRodBrace
            /// help topic.
            /// </summary>
            [Property(205, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity UBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.UBranch_DC_TieRod_WeldClearance; }
                set
                {
                    // Setting the clearance to its current value returns here, which keeps
                    // repeated edits of the same number from raising change notifications.
                    if (mConnection.UBranch_DC_TieRod_WeldClearance == value) return;

                    mConnection.UBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(205)]
            public bool IsVisibleUBranch_DC_TieRod_WeldClearance { get { return mConnection.IsActive(205); } }
            #endregion
            #endregion

            #region Flattened End Clearance (mm)

            /// <summary>
            /// Flattened end clearance is the only property in this class without an Html help
            /// topic; otherwise it follows the same pass-through pattern.
            /// </summary>
            [Property(206, "LABEL_SER_00000083", typeof(CSAStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity UBranch_FlattenedEndClearance
            {
                get { return mConnection.UBranch_FlattenedEndClearance; }
                set
                {
                    // Same early return as every other setter: no write and no notification when
                    // the value is unchanged.
                    if (mConnection.UBranch_FlattenedEndClearance == value) return;

                    mConnection.UBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(206)]
            public bool IsVisibleUBranch_FlattenedEndClearance { get { return mConnection.IsActive(206); } }
            #endregion

            #region Toe Length (mm)

            /// <summary>
            /// Toe and heel lengths share the fillet weld help topic with the weld type and size
            /// that follow, IDs 207 to 210.
            /// </summary>
            [Property(207, "LABEL_SER_0000005C", typeof(CSAStrings), OrderIndex = 41, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_Toe_L
            {
                // Toe length is read straight from the connection's UBranch_DC_Toe_L.
                get { return mConnection.UBranch_DC_Toe_L; }
                set
                {
                    // An unchanged toe length returns here without notifying.
                    if (mConnection.UBranch_DC_Toe_L == value) return;

                    mConnection.UBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(207)]
            public bool IsVisibleUBranch_DC_Toe_L { get { return mConnection.IsActive(207); } }
            #endregion

            #region Heel Length (mm)

            /// <summary>
            /// Heel length, ID 208 with OrderIndex 42, sits beside the toe length and names the
            /// same help topic.
            /// </summary>
            [Property(208, "LABEL_SER_0000005D", typeof(CSAStrings), OrderIndex = 42, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity UBranch_DC_Heel_L
            {
                get { return mConnection.UBranch_DC_Heel_L; }
                set
                {
                    // An unchanged heel length returns here, so only real edits reach the
                    // connection.
                    if (mConnection.UBranch_DC_Heel_L == value) return;

                    mConnection.UBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(208)]
            public bool IsVisibleUBranch_DC_Heel_L { get { return mConnection.IsActive(208); } }
            #endregion

            #region Weld Type

            /// <summary>
            /// Fillet weld type is held as a string, like the tie rod weld type at ID 202, but it
            /// is written to the connection's separate UBranch_DC_Weld member.
            /// </summary>
            [Property(209, "LABEL_CAR_0000002B", typeof(CSAStrings), OrderIndex = 43, Html = "FilletWeldsCSA", IsLeading = false)]
            public string UBranch_DC_Weld
            {
                get { return mConnection.UBranch_DC_Weld; }
                set
                {
                    // Ordinal string compare, as for the tie rod weld type; a change in letter
                    // case alone is still written.
                    if (mConnection.UBranch_DC_Weld == value) return;

                    mConnection.UBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(209)]
            public bool IsVisibleUBranch_DC_Weld { get { return mConnection.IsActive(209); } }
            #endregion

            #region Weld Size (mm)

            /// <summary>
            /// Fillet weld size, ID 210, closes the four properties that use the FilletWeldsCSA
            /// help topic, IDs 207 to 210.
            /// </summary>
            [Property(210, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity UBranch_DC_Weld_Size
            {
                get { return mConnection.UBranch_DC_Weld_Size; }
                set
                {
                    // An unchanged fillet weld size returns here.
                    if (mConnection.UBranch_DC_Weld_Size == value) return;

                    mConnection.UBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(210)]
            public bool IsVisibleUBranch_DC_Weld_Size { get { return mConnection.IsActive(210); } }
            #endregion

            #region Distance Between Weld And Plate End (mm)

            /// <summary>
            /// The distance from the weld to the plate end is stored on the connection as
            /// UBranch_DC_s and has a help topic of its own.
            /// </summary>
            [Property(211, "LABEL_SER_0000005F", typeof(CSAStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity UBranch_DC_s
            {
                get { return mConnection.UBranch_DC_s; }
                set
                {
                    // Same early return when the distance is unchanged.
                    if (mConnection.UBranch_DC_s == value) return;

                    mConnection.UBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(211)]
            public bool IsVisibleUBranch_DC_s { get { return mConnection.IsActive(211); } }
            #endregion

            #region Claw angle capacity

            /// <summary>
            /// ID 212 opens the claw angle fields, IDs 212 to 223, all written to UBranch_Claw
            /// members of the connection; the angle itself is chosen as a string.
            /// </summary>
            [Property(212, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string UBranch_Claw_Angle
            {
                get { return mConnection.UBranch_Claw_Angle; }
                set
                {
                    // An unchanged claw angle string returns here.
                    if (mConnection.UBranch_Claw_Angle == value) return;

                    mConnection.UBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(212)]
            public bool IsVisibleUBranch_Claw_Angle { get { return mConnection.IsActive(212); } }
            #endregion

            #region Material Code

            /// <summary>
            /// Claw material uses the same label key and MaterialAS-NZS help topic as the splice
            /// material at ID 224, but writes UBranch_Claw_Material.
            /// </summary>
            [Property(213, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 47, Html = "MaterialAS-NZS", IsLeading = false)]
            public string UBranch_Claw_Material
            {
                get { return mConnection.UBranch_Claw_Material; }
                set
                {
                    // An unchanged material code returns without notifying.
                    if (mConnection.UBranch_Claw_Material == value) return;

                    mConnection.UBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(213)]
            public bool IsVisibleUBranch_Claw_Material { get { return mConnection.IsActive(213); } }
            #endregion

            #region Claw Plates Support LSO Gusset Plate

            /// <summary>
            /// Boolean property; == on bool means only a real toggle is written and notified.
            /// </summary>
            [Property(214, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool UBranch_Claw_LSOGus
            {
                get { return mConnection.UBranch_Claw_LSOGus; }
                set
                {
                    // Setting the flag to its current state returns here, so re-checking an
                    // already checked box does nothing.
                    if (mConnection.UBranch_Claw_LSOGus == value) return;

                    mConnection.UBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(214)]
            public bool IsVisibleUBranch_Claw_LSOGus { get { return mConnection.IsActive(214); } }
            #endregion

            #region Bolt Size Code

            /// <summary>
            /// Claw bolt size uses the same label key as the splice bolt size at ID 225, but names
            /// the BoltsGroupAS help topic where the splice names BoltsAS.
            /// </summary>
            [Property(215, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 49, Html = "BoltsGroupAS", IsLeading = false)]
            public string UBranch_Claw_Bolts_bolt
            {
                get { return mConnection.UBranch_Claw_Bolts_bolt; }
                set
                {
                    // An unchanged bolt size code returns here.
                    if (mConnection.UBranch_Claw_Bolts_bolt == value) return;

                    mConnection.UBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(215)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt { get { return mConnection.IsActive(215); } }
            #endregion

            #region No of Bolt Rows

            /// <summary>
            /// The row count is an int written to the connection as given; this setter applies no
            /// range check of its own.
            /// </summary>
            [Property(216, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_Claw_Bolts_nrow
            {
                get { return mConnection.UBranch_Claw_Bolts_nrow; }
                set
                {
                    // Integer compare is exact, so any different count is written and notified.
                    if (mConnection.UBranch_Claw_Bolts_nrow == value) return;

                    mConnection.UBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(216)]
            public bool IsVisibleUBranch_Claw_Bolts_nrow { get { return mConnection.IsActive(216); } }
            #endregion

            #region Bolt Edge Gage, G/a (mm)

            /// <summary>
            /// Bolt edge gage for the claw angles, ID 217, uses the same help topic as the other
            /// claw bolt fields.
            /// </summary>
            [Property(217, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity UBranch_Claw_Gage
            {
                get { return mConnection.UBranch_Claw_Gage; }
                set
                {
                    // An unchanged gage returns here.
                    if (mConnection.UBranch_Claw_Gage == value) return;

                    mConnection.UBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(217)]
            public bool IsVisibleUBranch_Claw_Gage { get { return mConnection.IsActive(217); } }
            #endregion

            #region Vertical Bolts Spacing

            /// <summary>
            /// Vertical spacing of the claw bolts uses the same label key as the splice horizontal
            /// spacing at ID 228.
            /// </summary>
            [Property(218, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Claw_Bolts_spaV
            {
                get { return mConnection.UBranch_Claw_Bolts_spaV; }
                set
                {
                    // An unchanged spacing returns here.
                    if (mConnection.UBranch_Claw_Bolts_spaV == value) return;

                    mConnection.UBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(218)]
            public bool IsVisibleUBranch_Claw_Bolts_spaV { get { return mConnection.IsActive(218); } }
            #endregion
            #region hole types

            /// <summary>
            /// Shows the HoleTypes enum as an int, so the editor can match it against the integer
            /// keys of UBranch_Claw_Bolts_bolt_HTList.
            /// </summary>
            [Property(219, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 53, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 gives the enum's underlying number; a stored value whose number
                // is 2 is shown as the entry with key 2.
                get { return Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int for the compare, so the check works on
                    // numbers: choosing key 1 when the stored number is already 1 returns here.
                    if ((int)mConnection.UBranch_Claw_Bolts_bolt_HT == value) return;

                    // The cast to HoleTypes does not check the range, so any int is stored as
                    // given; the choices offered to the user are keys 0 to 3 from the list below.
                    mConnection.UBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(219) ties this list to the hole type property; a new array is built
            /// on every read.
            /// </summary>
            [PropertyValues(219)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_HTList
            {
                get
                {

                    // Each key is the number the setter casts to HoleTypes, so the entry with key
                    // 3 is stored as (HoleTypes)3; reordering the keys changes what each caption
                    // selects.
                    return new DisplayedKeyValuePair<int>[]
                    {
                                         new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                                         new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                                         new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                                         new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F),
                     };
                }
            }
            [PropertyVisible(219)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(219); } }

            /// <summary>
            /// Slot direction follows the same int-to-enum pattern as the hole type, using
            /// SlotDirection and ID 220.
            /// </summary>
            [Property(220, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int UBranch_Claw_Bolts_bolt_VertSlot
            {
                // The underlying enum number is returned for the editor to match against the keys
                // 0 and 1 below.
                get { return Convert.ToInt32(mConnection.UBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // The compare is on numbers, as for the hole type.
                    if ((int)mConnection.UBranch_Claw_Bolts_bolt_VertSlot == value) return;

                    // Casting to SlotDirection does not check the range; through this list only 0
                    // or 1 arrives.
                    mConnection.UBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The slot direction choices are rebuilt on each read, keyed to match the setter's
            /// cast.
            /// </summary>
            [PropertyValues(220)]
            public DisplayedKeyValuePair<int>[] UBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {

                    // Key 0 is captioned with DROPDOWN_DEP_00000068 and key 1 with
                    // DROPDOWN_DEP_00000067, so the caption order does not follow the resource
                    // names.
                    return new DisplayedKeyValuePair<int>[]
                    {
                                         new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                                         new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
                     };
                }
            }
            [PropertyVisible(220)]
            public bool IsVisibleUBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(220); } }
            #endregion
            #region Horz Edge Distance, Leh (mm)

            /// <summary>
            /// Horizontal edge distance for the claw bolts uses the same label key,
            /// LABEL_SER_0000005A, as the splice's horizontal edge distance at ID 230.
            /// </summary>
            [Property(221, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Leh
            {
                get { return mConnection.UBranch_Claw_Leh; }
                set
                {
                    // An unchanged edge distance returns here.
                    if (mConnection.UBranch_Claw_Leh == value) return;

                    mConnection.UBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(221)]
            public bool IsVisibleUBranch_Claw_Leh { get { return mConnection.IsActive(221); } }
            #endregion

            #region Vertical Edge Distance, Lev (mm)

            /// <summary>
            /// The claw vertical edge distance uses label key LABEL_CAR_00000033, while the
            /// splice's vertical edge distance at ID 231 uses LABEL_SER_0000005B.
            /// </summary>
            [Property(222, "LABEL_CAR_00000033", typeof(CSAStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Claw_Lev
            {
                get { return mConnection.UBranch_Claw_Lev; }
                set
                {
                    // An unchanged vertical edge distance returns here.
                    if (mConnection.UBranch_Claw_Lev == value) return;

                    mConnection.UBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(222)]
            public bool IsVisibleUBranch_Claw_Lev { get { return mConnection.IsActive(222); } }
            #endregion
            #region ECC (mm)

            /// <summary>
            /// Eccentricity, ID 223, closes the claw angle fields and has its own help topic.
            /// </summary>
            [Property(223, "LABEL_SER_00000020", typeof(CSAStrings), OrderIndex = 57, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity UBranch_Claw_Ecc
            {
                get { return mConnection.UBranch_Claw_Ecc; }
                set
                {
                    // An unchanged eccentricity returns without notifying.
                    if (mConnection.UBranch_Claw_Ecc == value) return;

                    mConnection.UBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(223)]
            public bool IsVisibleUBranch_Claw_Ecc { get { return mConnection.IsActive(223); } }
            #endregion

            #region Brace Splice
            #region Material Code

            /// <summary>
            /// This starts the brace splice group, IDs 224 to 232, whose fields are written to the
            /// UBranch_Splice members of the connection.
            /// </summary>
            [Property(224, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 58, Html = "MaterialAS-NZS", IsLeading = false)]
            public string UBranch_Splice_Material
            {
                // Splice material is read from the connection's UBranch_Splice_Material, separate
                // from the claw material above.
                get { return mConnection.UBranch_Splice_Material; }
                set
                {
                    if (mConnection.UBranch_Splice_Material == value) return;

                    mConnection.UBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(224)]
            public bool IsVisibleUBranch_Splice_Material { get { return mConnection.IsActive(224); } }
            #endregion

            #region Bolt Size Code

            /// <summary>
            /// Splice bolt size, ID 225, is the only bolt size in this class that names the BoltsAS
            /// help topic.
            /// </summary>
            [Property(225, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 59, Html = "BoltsAS", IsLeading = false)]
            public string UBranch_Splice_Bolts_bolt
            {
                get { return mConnection.UBranch_Splice_Bolts_bolt; }
                set
                {
                    // An unchanged splice bolt size returns here.
                    if (mConnection.UBranch_Splice_Bolts_bolt == value) return;

                    mConnection.UBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(225)]
            public bool IsVisibleUBranch_Splice_Bolts_bolt { get { return mConnection.IsActive(225); } }
            #endregion

            #region No of Bolt Columns

            /// <summary>
            /// The splice column count is an int with no range check here; the value goes to
            /// UBranch_Splice_Bolts_ncol as given.
            /// </summary>
            [Property(226, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_Splice_Bolts_ncol
            {
                get { return mConnection.UBranch_Splice_Bolts_ncol; }
                set
                {
                    // Exact int compare; only a different count is written.
                    if (mConnection.UBranch_Splice_Bolts_ncol == value) return;

                    mConnection.UBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(226)]
            public bool IsVisibleUBranch_Splice_Bolts_ncol { get { return mConnection.IsActive(226); } }
            #endregion

            #region No of Bolt Rows

            /// <summary>
            /// Splice row count, ID 227, is written to UBranch_Splice_Bolts_nrow, separate from the
            /// claw row count at ID 216.
            /// </summary>
            [Property(227, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int UBranch_Splice_Bolts_nrow
            {
                get { return mConnection.UBranch_Splice_Bolts_nrow; }
                set
                {
                    // An unchanged row count returns here.
                    if (mConnection.UBranch_Splice_Bolts_nrow == value) return;

                    mConnection.UBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(227)]
            public bool IsVisibleUBranch_Splice_Bolts_nrow { get { return mConnection.IsActive(227); } }
            #endregion

            #region Horz Bolt Spacing, Sh (mm)

            /// <summary>
            /// Horizontal splice bolt spacing pairs with the vertical spacing at ID 229 below.
            /// </summary>
            [Property(228, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaH
            {
                get { return mConnection.UBranch_Splice_Bolts_spaH; }
                set
                {
                    // An unchanged horizontal spacing returns here.
                    if (mConnection.UBranch_Splice_Bolts_spaH == value) return;

                    mConnection.UBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(228)]
            public bool IsVisibleUBranch_Splice_Bolts_spaH { get { return mConnection.IsActive(228); } }
            #endregion

            #region Vert Bolt Spacing, Sv (mm)

            /// <summary>
            /// Vertical splice bolt spacing goes to UBranch_Splice_Bolts_spaV, separate from the
            /// claw's vertical spacing at ID 218.
            /// </summary>
            [Property(229, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaV
            {
                get { return mConnection.UBranch_Splice_Bolts_spaV; }
                set
                {
                    // An unchanged vertical spacing returns here.
                    if (mConnection.UBranch_Splice_Bolts_spaV == value) return;

                    mConnection.UBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(229)]
            public bool IsVisibleUBranch_Splice_Bolts_spaV { get { return mConnection.IsActive(229); } }
            #endregion

            #region Horz Edge Distance, Leh (mm)

            /// <summary>
            /// Splice horizontal edge distance, ID 230 with OrderIndex 64.
            /// </summary>
            [Property(230, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 64, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Leh
            {
                get { return mConnection.UBranch_Splice_Leh; }
                set
                {
                    if (mConnection.UBranch_Splice_Leh == value) return;

                    mConnection.UBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(230)]
            public bool IsVisibleUBranch_Splice_Leh { get { return mConnection.IsActive(230); } }
            #endregion

            #region Vertical Edge Distance, Lev (mm)

            /// <summary>
            /// Splice vertical edge distance, ID 231 with OrderIndex 65.
            /// </summary>
            [Property(231, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Lev
            {
                get { return mConnection.UBranch_Splice_Lev; }
                set
                {
                    // An unchanged edge distance returns here.
                    if (mConnection.UBranch_Splice_Lev == value) return;

                    mConnection.UBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(231)]
            public bool IsVisibleUBranch_Splice_Lev { get { return mConnection.IsActive(231); } }
            #endregion

            #region Gusset Splice Thickness

            /// <summary>
            /// Splice plate thickness, ID 232 with OrderIndex 66, is the last property of the zone
            /// and the only one that names the GussetSplices help topic.
            /// </summary>
            [Property(232, "LABEL_DEP_00000105", typeof(CSAStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_Splice_t
            {
                get { return mConnection.UBranch_Splice_t; }
                set
                {
                    // An unchanged thickness returns without a write or a notification.
                    if (mConnection.UBranch_Splice_t == value) return;

                    mConnection.UBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The last visibility flag, answered by mConnection.IsActive(232) like every other
            /// flag in this class.
            /// </summary>
            [PropertyVisible(232)]
            public bool IsVisibleUBranch_Splice_t { get { return mConnection.IsActive(232); } }
            #endregion
            #endregion
        }
    }
}
