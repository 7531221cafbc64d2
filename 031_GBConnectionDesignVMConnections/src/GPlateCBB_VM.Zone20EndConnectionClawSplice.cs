/*
 * Presents one zone of a connection's settings to a property editor as rows of a nested view
 * model, covering the LLBrace_DC end connection, LLBrace_Claw angle bolting and LLBrace_Splice
 * groups. Each row is a property whose getter reads straight from mConnection and whose setter
 * writes back only when the value differs, then calls NotifyPropertiesChanged. Rows tagged
 * PropertyVisibleAttribute get their visibility from mConnection.IsActive with the row's numeric
 * ID. Enum-backed rows are shown as int, and a list property tagged PropertyValuesAttribute with
 * the same ID supplies their dropdown choices. The view model keeps no copy of any value, so
 * mConnection holds the state that every row reads and writes, while the dropdown lists are built
 * fresh in the view model.
 */
using System;

using General.Core;
using General.DesktopControls.PropertyEditor;

using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone20 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// Row ID 535 sits at OrderIndex 13, and every row in this zone keeps the same pairing:
            /// the ID is the OrderIndex plus 522 (535 = 13 + 522, 549 = 27 + 522, 564 = 42 + 522).
            /// The quantity attribute carries a length string with its unit, here 250.0 mm.
            /// </summary>
            [PropertyAttribute(535, "LABEL_RCL_000001A4", typeof(GBStrings), OrderIndex = 13, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("250.0 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Toe_L
            {
                get
                {
                    // Reads whatever mConnection holds at the moment of the read. Nothing is
                    // cached, so a value changed elsewhere on the connection shows up the next
                    // time the editor asks.
                    return mConnection.LLBrace_DC_Toe_L;
                }
                set
                {
                    // The equality guard makes re-entering the current value a no-op: nothing is
                    // written and NotifyPropertiesChanged is not called, so an unchanged edit
                    // causes no refresh. For Quantity the comparison uses that type's own ==
                    // operator.
                    if (mConnection.LLBrace_DC_Toe_L == value)
                        return;
                    // The write comes before the notification, so anything re-read while handling
                    // it, including the IsVisible getters that consult mConnection.IsActive,
                    // already sees the new value.
                    mConnection.LLBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The id here must match the id in the PropertyAttribute above, 535. The editor pairs
            /// the visibility flag with its row by that number. If the two IDs differ, the row
            /// follows some other field's state.
            /// </summary>
            [PropertyVisibleAttribute(535)]
            public bool IsVisibleLLBrace_DC_Toe_L
            {
                get
                {
                    // Visibility is not stored in the view model. IsActive(535) is asked on every
                    // read, so a change to another setting can show or hide this row once the
                    // editor reads it again.
                    return mConnection.IsActive(535);
                }
            }

            /// <summary>
            /// Same guard, write and notify pattern as row 535. The toe and heel lengths share the
            /// 250.0 mm quantity string but have their own labels, 000001A4 and 000001A5.
            /// </summary>
            [PropertyAttribute(536, "LABEL_RCL_000001A5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("250.0 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.LLBrace_DC_Heel_L;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Heel_L == value)
                        return;
                    mConnection.LLBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(536)]
            public bool IsVisibleLLBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.IsActive(536);
                }
            }

            /// <summary>
            /// A string row with no quantity attribute. String == compares by value, so assigning
            /// an equal string held in a different instance is skipped. Null against null also
            /// counts as equal.
            /// </summary>
            [PropertyAttribute(537, "LABEL_RCL_000001A6", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public string LLBrace_DC_Weld
            {
                get
                {
                    return mConnection.LLBrace_DC_Weld;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Weld == value)
                        return;
                    mConnection.LLBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(537)]
            public bool IsVisibleLLBrace_DC_Weld
            {
                get
                {
                    return mConnection.IsActive(537);
                }
            }

            /// <summary>
            /// Label 000001FC is reused by row 548, LLBrace_DC_EndWeld_D, so the two rows differ on
            /// screen only by position (OrderIndex 16 vs 26). Int32 here is the same type as the
            /// int used at 548.
            /// </summary>
            [PropertyAttribute(538, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]
            public Int32 LLBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.LLBrace_DC_Weld_D;
                }
                set
                {
                    if (mConnection.LLBrace_DC_Weld_D == value)
                        return;
                    mConnection.LLBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(538)]
            public bool IsVisibleLLBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.IsActive(538);
                }
            }

            /// <summary>
            /// Quantity row whose attribute string is 25 mm, one tenth of the 250.0 mm used by the
            /// two length rows above it.
            /// </summary>
            [PropertyAttribute(539, "LABEL_RCL_000001A8", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("25 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_DC_s
            {
                get
                {
                    return mConnection.LLBrace_DC_s;
                }
                set
                {
                    if (mConnection.LLBrace_DC_s == value)
                        return;
                    mConnection.LLBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(539)]
            public bool IsVisibleLLBrace_DC_s
            {
                get
                {
                    return mConnection.IsActive(539);
                }
            }

            /// <summary>
            /// An enum-backed value exposed as int, so the editor can match it against the int keys
            /// of LLBrace_DC_EndConnectionTypeList, which shares ID 540 through
            /// PropertyValuesAttribute.
            /// </summary>
            [PropertyAttribute(540, "LABEL_RCL_000001A9", typeof(GBStrings), OrderIndex = 18, Html = "TeeSlottedEN", IsLeading = false)]
            public int LLBrace_DC_EndConnectionType
            {
                get
                {
                    // Convert.ToInt32 turns the enum into its numeric value. For example, a member
                    // whose value is 1 reads as 1 and selects the second dropdown entry.
                    return Convert.ToInt32(mConnection.LLBrace_DC_EndConnectionType);
                }
                set
                {
                    // The current enum is cast to int and compared with the incoming int before
                    // anything is cast back, so choosing the entry that is already selected skips
                    // the write.
                    if ((int)mConnection.LLBrace_DC_EndConnectionType == value)
                        return;
                    // A plain cast to HollowSectionEndConnectionType carries the int across
                    // unchanged. The keys 0 and 1 in the list must therefore equal the enum's
                    // numeric values for a chosen entry to land on the intended member.
                    mConnection.LLBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(540)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // A new array is built on every read. Keys 0 and 1 are the only values this
                    // dropdown offers for row 540, each paired with a text from GBStrings.
                    return new[]{
                            new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000080),
                            new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000081)
                        };
                }
            }

            [PropertyVisibleAttribute(540)]
            public bool IsVisibleLLBrace_DC_EndConnectionType
            {
                get
                {
                    return mConnection.IsActive(540);
                }
            }

            /// <summary>
            /// Same int-over-enum pattern as row 540, here backed by EndTeeConnectorType, with its
            /// choices in LLBrace_DC_EndTeeConnectorTypeList under ID 541.
            /// </summary>
            [PropertyAttribute(541, "LABEL_RCL_000001AA", typeof(GBStrings), OrderIndex = 19, Html = "TeeSlottedEN", IsLeading = false)]
            public int LLBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    if ((int)mConnection.LLBrace_DC_EndTeeConnectorType == value)
                        return;
                    // The int is cast straight to EndTeeConnectorType, so key 0 or 1 from the list
                    // below becomes the member with that numeric value.
                    mConnection.LLBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValuesAttribute(541)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Again keys 0 and 1, but labelled with DROPDOWN 00000082 and 00000083 rather
                    // than the 00000080 and 00000081 of row 540. The two dropdowns therefore show
                    // different texts for the same keys.
                    return new[]{
                            new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000082),
                            new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000083)
                        };
                }
            }

            [PropertyVisibleAttribute(541)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(541);
                }
            }

            /// <summary>
            /// Label 0000001F is shared by every material row in this zone. They are told apart
            /// only by their property IDs, 542, 545, 551 and 562.
            /// </summary>
            [PropertyAttribute(542, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "MaterialEN", IsLeading = false)]
            public string LLBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // Reads the tee connector material string as held on mConnection. Its label is
                    // shared, so the row is identified by ID 542.
                    return mConnection.LLBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(542)]
            public bool IsVisibleLLBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(542);
                }
            }

            /// <summary>
            /// Tee section is held as a string and is compared and set like the other string rows.
            /// Its Html value, SectionTEN, is used by no other row in this zone.
            /// </summary>
            [PropertyAttribute(543, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 21, Html = "SectionTEN", IsLeading = false)]
            public string LLBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.LLBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.LLBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(543)]
            public bool IsVisibleLLBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(543);
                }
            }

            /// <summary>
            /// Label 000001AB is shared with row 546, LLBrace_DC_EndPlateThickness. Both carry a 20
            /// mm quantity string, so on screen they are told apart only by position, OrderIndex 22
            /// vs 24.
            /// </summary>
            [PropertyAttribute(544, "LABEL_RCL_000001AB", typeof(GBStrings), OrderIndex = 22, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecificationsAttribute("20 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(544)]
            public bool IsVisibleLLBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(544);
                }
            }

            /// <summary>
            /// The end plate material uses Html MaterialEN, like row 542. The claw and splice
            /// material rows 551 and 562 use Material instead.
            /// </summary>
            [PropertyAttribute(545, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 23, Html = "MaterialEN", IsLeading = false)]
            public string LLBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.LLBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(545)]
            public bool IsVisibleLLBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(545);
                }
            }

            /// <summary>
            /// Mirrors row 544 in label, quantity string and Html, but reads and writes the end
            /// plate thickness on mConnection rather than the tee plate thickness.
            /// </summary>
            [PropertyAttribute(546, "LABEL_RCL_000001AB", typeof(GBStrings), OrderIndex = 24, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecificationsAttribute("20 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.LLBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(546)]
            public bool IsVisibleLLBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(546);
                }
            }

            /// <summary>
            /// The end weld rows 547 and 548 use Html FilletWeldEN, where the earlier weld rows 535
            /// to 539 use FilletWeld.
            /// </summary>
            [PropertyAttribute(547, "LABEL_RCL_00000157", typeof(GBStrings), OrderIndex = 25, Html = "FilletWeldEN", IsLeading = false)]
            public string LLBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.LLBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeld == value)
                        return;
                    mConnection.LLBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(547)]
            public bool IsVisibleLLBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(547);
                }
            }

            /// <summary>
            /// Shares label 000001FC with row 538. This weld size is a plain int, so any int the
            /// editor sends, including 0, is passed to mConnection with only the equality guard in
            /// between.
            /// </summary>
            [PropertyAttribute(548, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 26, Html = "FilletWeldEN", IsLeading = false)]
            public int LLBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.LLBrace_DC_EndWeld_D;
                }
                set
                {
                    if (mConnection.LLBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.LLBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(548)]
            public bool IsVisibleLLBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.IsActive(548);
                }
            }



            /// <summary>
            /// Unlike its neighbours, this row sets no Html value and its name does not follow the
            /// LLBrace_DC_ prefix. It still keeps the usual guard, write and notify order, written
            /// here on single lines. Its quantity string is 100 mm.
            /// </summary>
            [PropertyAttribute(549, "LABEL_RCL_000001C2", typeof(GBStrings), OrderIndex = 27, IsLeading = false)]
            [QuantitySpecificationsAttribute("100 mm", null)]
            public Bentley.Structural.Units.Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(549)]
            public bool IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    // Visibility for row 549 comes from IsActive(549) on each read, like every
                    // other row that has a PropertyVisibleAttribute.
                    return mConnection.IsActive(549);
                }
            }



            /// <summary>
            /// The claw angle rows start here with IDs 550 to 561. The bolt settings below use IDs
            /// 553 to 560.
            /// </summary>
            [PropertyAttribute(550, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 28, Html = "ClawAngles", IsLeading = false)]
            public string LLBrace_Claw_Angle
            {
                // The claw angle is selected as a string and passed through unchanged. The same
                // Html value, ClawAngles, also tags row 552.
                get
                {
                    return mConnection.LLBrace_Claw_Angle;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Angle == value)
                        return;
                    mConnection.LLBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(550)]
            public bool IsVisibleLLBrace_Claw_Angle
            {
                get
                {
                    return mConnection.IsActive(550);
                }
            }
            /// <summary>
            /// The claw material uses Html Material and the same label as the other material rows.
            /// ID 551 keeps it apart from them.
            /// </summary>
            [PropertyAttribute(551, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 29, Html = "Material", IsLeading = false)]
            public string LLBrace_Claw_Material
            {
                get
                {
                    return mConnection.LLBrace_Claw_Material;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Material == value)
                        return;
                    mConnection.LLBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(551)]
            public bool IsVisibleLLBrace_Claw_Material
            {
                get
                {
                    return mConnection.IsActive(551);
                }
            }
            /// <summary>
            /// A bool row. The guard compares true or false directly, so a checkbox set back to its
            /// current state writes nothing and raises no notification.
            /// </summary>
            [PropertyAttribute(552, "LABEL_RCL_000001AD", typeof(GBStrings), OrderIndex = 30, Html = "ClawAngles", IsLeading = false)]
            public bool LLBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.LLBrace_Claw_LSOGus;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_LSOGus == value)
                        return;
                    mConnection.LLBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(552)]
            public bool IsVisibleLLBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.IsActive(552);
                }
            }
            /// <summary>
            /// The bolt is chosen as a string. Label 0000005D also names the splice bolt row 563,
            /// which uses Html Bolt where this row uses BoltsGroup.
            /// </summary>
            [PropertyAttribute(553, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            public string LLBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_Claw_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(553)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(553);
                }
            }
            /// <summary>
            /// Hole type is shown as an int over HoleTypes, with four choices in
            /// LLBrace_Claw_Bolts_bolt_HTList under ID 554. Label 000001A2 is reused by the splice
            /// hole type row 564.
            /// </summary>
            [PropertyAttribute(554, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 32, Html = "HTSlot", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LLBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The int from the dropdown is cast directly to HoleTypes. Picking the third
                    // entry sends 2, which becomes the member whose numeric value is 2.
                    mConnection.LLBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(554)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Keys 0 to 3, four entries. This is the largest choice list in the zone, and
                    // each key must match a HoleTypes numeric value for the setter's cast.
                    return new[]{
                            new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                            new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                            new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                            new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                        };
                }
            }
            [PropertyVisibleAttribute(554)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(554);
                }
            }
            [PropertyAttribute(555, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                get
                {
                    // Returns the bolt row count from mConnection as a plain int with no
                    // conversion.
                    return mConnection.LLBrace_Claw_Bolts_nrow;
                }
                set
                {
                    // Any int is accepted here, including 0 or a negative count, and is stored as
                    // given if it differs from the current count.
                    if (mConnection.LLBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(555)]
            public bool IsVisibleLLBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(555);
                }
            }
            /// <summary>
            /// Gage is a quantity row with a 140 mm attribute string. It belongs to the BoltsGroup
            /// rows that run from 553 to 560.
            /// </summary>
            [PropertyAttribute(556, "LABEL_RCL_000001AE", typeof(GBStrings), OrderIndex = 34, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("140 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Gage
            {
                get
                {
                    return mConnection.LLBrace_Claw_Gage;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Gage == value)
                        return;
                    mConnection.LLBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(556)]
            public bool IsVisibleLLBrace_Claw_Gage
            {
                get
                {
                    return mConnection.IsActive(556);
                }
            }
            /// <summary>
            /// Vertical bolt spacing, with a 76 mm attribute string. It is compared and stored like
            /// the other quantity rows.
            /// </summary>
            [PropertyAttribute(557, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 35, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("76 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.LLBrace_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(557)]
            public bool IsVisibleLLBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(557);
                }
            }
            /// <summary>
            /// Slot direction is shown as an int over SlotDirection, with its two choices listed
            /// under ID 558. Label 000001A3 differs from the hole type label 000001A2 at 554,
            /// although both rows use Html HTSlot.
            /// </summary>
            [PropertyAttribute(558, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 36, Html = "HTSlot", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LLBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(558)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 is paired with DROPDOWN 00000012 and key 1 with 00000011, so the label
                    // numbers run opposite to the key order. The key, not the position of the
                    // label, is what the setter casts to SlotDirection.
                    return new[]{
                            new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
                            new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011)
                        };
                }
            }
            [PropertyVisibleAttribute(558)]
            public bool IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(558);
                }
            }
            /// <summary>
            /// Leh and Lev at 559 and 560 both carry a 40 mm attribute string, but they have
            /// separate labels (00000142 and 000001AF) and separate fields on mConnection.
            /// </summary>
            [PropertyAttribute(559, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 37, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Leh
            {
                get
                {
                    return mConnection.LLBrace_Claw_Leh;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Leh == value)
                        return;
                    mConnection.LLBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(559)]
            public bool IsVisibleLLBrace_Claw_Leh
            {
                get
                {
                    return mConnection.IsActive(559);
                }
            }
            /// <summary>
            /// Same shape as row 559. Changing one of these two rows leaves the other untouched,
            /// since each setter writes only its own field.
            /// </summary>
            [PropertyAttribute(560, "LABEL_RCL_000001AF", typeof(GBStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Lev
            {
                get
                {
                    return mConnection.LLBrace_Claw_Lev;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Lev == value)
                        return;
                    mConnection.LLBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(560)]
            public bool IsVisibleLLBrace_Claw_Lev
            {
                get
                {
                    return mConnection.IsActive(560);
                }
            }
            /// <summary>
            /// Eccentricity row with a 0.0 mm attribute string. Its Html value, ConnEccCBB, is used
            /// by no other row in this zone.
            /// </summary>
            [PropertyAttribute(561, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 39, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 mm", null)]
            public Bentley.Structural.Units.Quantity LLBrace_Claw_Ecc
            {
                get
                {
                    // Reads the claw eccentricity from mConnection as a Quantity, with no
                    // conversion.
                    return mConnection.LLBrace_Claw_Ecc;
                }
                set
                {
                    if (mConnection.LLBrace_Claw_Ecc == value)
                        return;
                    mConnection.LLBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(561)]
            public bool IsVisibleLLBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.IsActive(561);
                }
            }

            /// <summary>
            /// The splice material uses Html Material, as the claw material row 551 does. The
            /// shared label means ID 562 alone identifies it.
            /// </summary>
            [PropertyAttribute(562, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 40, Html = "Material", IsLeading = false)]
            public string LLBrace_Splice_Material
            {
                get
                {
                    return mConnection.LLBrace_Splice_Material;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Material == value)
                        return;
                    mConnection.LLBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(562)]
            public bool IsVisibleLLBrace_Splice_Material
            {
                get
                {
                    return mConnection.IsActive(562);
                }
            }
            /// <summary>
            /// The splice bolt row uses Html Bolt, where the claw bolt row 553 uses BoltsGroup. The
            /// label 0000005D is the same on both.
            /// </summary>
            [PropertyAttribute(563, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 41, Html = "Bolt", IsLeading = false)]
            public string LLBrace_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.LLBrace_Splice_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.LLBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(563)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(563);
                }
            }
            /// <summary>
            /// The splice hole type mirrors row 554: it is shown as an int over HoleTypes, carries
            /// label 000001A2, and uses the same compare-as-int guard.
            /// </summary>
            [PropertyAttribute(564, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 42, Html = "HTSlot", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    // A plain cast carries the editor's int into HoleTypes, so a key such as 3
                    // becomes the member with numeric value 3 before the notification is raised.
                    mConnection.LLBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

        }
    }
}
