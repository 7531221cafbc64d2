/*
 * Exposes one block of a connection's brace end-plate, cover-plate, weld, claw-angle and splice
 * inputs to a property editor by wrapping fields of mConnection in attributed properties. Every
 * input property reads straight from mConnection. Its setter returns early when the new value
 * equals the stored one; otherwise it writes the field and then calls NotifyPropertiesChanged.
 * Each Property attribute carries a numeric id, and a PropertyVisible property with the same id
 * reports visibility by passing that id to mConnection.IsActive. Where present, a PropertyValues
 * property with the same id supplies dropdown choices. Enumerated fields reach the editor as int
 * and are cast back to their enum type on write.
 */
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            // End plate thickness
            [Property(839, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 33, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndTeePlateThickness
            {
                // No local copy is kept. The getter reads mConnection on every call, so a change
                // made to the connection by other code shows up on the next read without any
                // notification from here.
                get { return mConnection.LRBrace_DC_EndTeePlateThickness; }
                set
                {
                    // The equality guard stops an unchanged value, such as the editor writing back
                    // what it just read, from reaching the connection and from triggering a
                    // notification.
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    // The notification comes after the field is written, so anything that reacts
                    // to it and calls the getter above gets the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The number in PropertyVisible matches the id in the Property attribute of the input
            /// above (839). Those matching ids are the only link between this flag and that input.
            /// </summary>
            [PropertyVisible(839)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness
            {
                // Visibility is not cached. IsActive is asked again with the same id on every
                // read, so the flag follows whatever state mConnection holds at that moment,
                // including changes made by other setters.
                get { return mConnection.IsActive(839); }
            }
            /// <summary>
            /// Ids and OrderIndex advance together through this block: 839 has OrderIndex 33, 840
            /// has 34, and so on up to 868 with 62. A property placed inside this run needs both an
            /// unused id and an OrderIndex that fits the sequence.
            /// </summary>
            [Property(840, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 34, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                    // Same order as the other setters: guard, write, notify. Skipping the guard
                    // would raise a notification even when the editor commits an unchanged
                    // thickness.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(840)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(840); }
            }
            /// <summary>
            /// This attribute has no Html argument, unlike its neighbours 839 and 840. Only the id,
            /// label key and OrderIndex are given.
            /// </summary>
            [Property(841, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 35, IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LRBrace_FlattenedEndClearance
            {
                get { return mConnection.LRBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LRBrace_FlattenedEndClearance == value) return;
                    mConnection.LRBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(841)]
            public bool IsVisibleLRBrace_FlattenedEndClearance
            {
                get { return mConnection.IsActive(841); }
            }
            // End plate material
            [Property(842, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 36, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                get { return mConnection.LRBrace_DC_EndPlateMaterial; }
                set
                {
                    // Material is a plain string, so == here is ordinal and case-sensitive. A name
                    // that differs only in letter case counts as a change, is stored and raises a
                    // notification.
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value) return;
                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(842)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(842); }
            }
            // End plate thickness
            [Property(843, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 37, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndPlateThickness
            {
                // This input uses the label key LABEL_JOA_00000020, the same key as id 839 above.
                // The two rows are told apart by their ids 839 and 843, not by their captions.
                get { return mConnection.LRBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value) return;
                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(843)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness
            {
                // Paired with input 843 through the shared id. An id typed wrongly here would tie
                // this flag to a different row.
                get { return mConnection.IsActive(843); }
            }
            // Cover plate material
            [Property(844, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 38, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LRBrace_DC_CoverPlatesMaterial; }
                set
                {
                    // Same ordinal string comparison as the end plate material. A null value
                    // compares equal only to a stored null.
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.LRBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(844)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(844); }
            }
            // Cover plate gap
            [Property(845, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 39, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                // The stored value is the Quantity kept on mConnection. QuantitySpecifications on
                // the attribute list above does not change what this getter returns.
                get { return mConnection.LRBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(845)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(845); }
            }
            // Cover plate thickness
            [Property(846, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBrace_DC_CoverPlatesThickness; }
                set
                {
                    // Equality is decided by the Quantity == operator before the field is
                    // replaced, so a commit that changes nothing stops here.
                    if (mConnection.LRBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.LRBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(846)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(846); }
            }
            // end plate weld type
            [Property(847, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    // The weld is held as a string like the materials, so the same ordinal
                    // comparison decides whether a notification is raised.
                    if (mConnection.LRBrace_DC_EndWeld == value) return;
                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(847)]
            public bool IsVisibleLRBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(847); }
            }
            // end plate weld size
            [Property(848, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndWeld_D
            {
                // Weld size is a plain int taken from the editor as is. No range is enforced in
                // this property, so any int the editor supplies reaches mConnection.
                get { return mConnection.LRBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld_D == value) return;
                    mConnection.LRBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(848)]
            public bool IsVisibleLRBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(848); }
            }
            // end plate weld type
            [Property(849, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 43, IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on an enum yields its underlying integer. An enum member with
                // value 1 reads as 1, which matches key 1 in the list below and lets the editor
                // select that entry.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }
                set
                {
                    // The comparison is made on the int form, so the enum is replaced only when
                    // the chosen key differs. The cast below does no range check; the stored value
                    // stays within the listed keys only because the editor offers those keys.
                    if (((int)mConnection.LRBrace_DC_EndWeldType) == value) return;
                    mConnection.LRBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(849) binds this list to the weld type input. Each key is the int the
            /// setter casts to WeldTypeDraw, so picking key 0 stores the enum member whose value is
            /// 0.
            /// </summary>
            [PropertyValues(849)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList
            {
                get
                {
                    // A new array is built on every read, and the display text is fetched from
                    // AISCStrings at that moment, so the list always shows the current resource
                    // strings.
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033 /* Flue */),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034 /* NonFlue */)
                };
                }
            }
            [PropertyVisible(849)]
            public bool IsVisibleLRBrace_DC_EndWeldType
            {
                get { return mConnection.IsActive(849); }
            }
            // tee flange weld size
            [Property(850, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    // Another plain int weld size. It follows the same guard, write and notify
                    // order as the end plate weld size above.
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.LRBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(850)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.IsActive(850); }
            }
            // end plate - brace weld clearance
            [Property(851, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Bentley.Structural.Units.Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                // Clearance is a Quantity like the plate thicknesses. Its spec string on the
                // attribute list differs from the thickness defaults, but the read and write path
                // is the same.
                get { return mConnection.LRBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(851)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(851); }
            }
            // end plate slotted weld length
            [Property(852, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 46, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Bentley.Structural.Units.Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // Unlike most names in this block, this one has no underscore segments, but it
                    // is still backed by a field of the same name on mConnection.
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(852)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(852); }
            }
            // Brace reinforcement
            [Property(853, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 47, Html = "BraceReinforcement", IsLeading = false)]
            public bool LRBrace_WithReinforcementArea
            {
                get { return mConnection.LRBrace_WithReinforcementArea; }
                set
                {
                    // For a bool the guard means choosing the current state does nothing. A real
                    // toggle writes and notifies, and the IsVisible getters re-read IsActive on
                    // their next call, so any effect this flag has on them appears without extra
                    // code here.
                    if (mConnection.LRBrace_WithReinforcementArea == value) return;
                    mConnection.LRBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(853)]
            public bool IsVisibleLRBrace_WithReinforcementArea
            {
                get { return mConnection.IsActive(853); }
            }
            // Claw angle
            [Property(854, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public string LRBrace_Claw_Angle
            {
                get { return mConnection.LRBrace_Claw_Angle; }
                set
                {
                    // The claw angle is a string and is stored as given. Any lookup of the section
                    // it names happens outside this property.
                    if (mConnection.LRBrace_Claw_Angle == value) return;
                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(854)]
            public bool IsVisibleLRBrace_Claw_Angle
            {
                get { return mConnection.IsActive(854); }
            }
            // Claw angles material
            [Property(855, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 49, Html = "Material", IsLeading = false)]
            public string LRBrace_Claw_Material
            {
                // The label key LABEL_SCR_0000002D is shared with ids 842 and 866, so three
                // material rows can show the same caption. Their ids keep them apart.
                get { return mConnection.LRBrace_Claw_Material; }
                set
                {
                    if (mConnection.LRBrace_Claw_Material == value) return;
                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(855)]
            public bool IsVisibleLRBrace_Claw_Material
            {
                get { return mConnection.IsActive(855); }
            }
            [Property(856, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 50, Html = "ClawAngles", IsLeading = false)]
            public bool LRBrace_Claw_LSOGus
            {
                get { return mConnection.LRBrace_Claw_LSOGus; }
                set
                {
                    // Boolean flag using the same guard, write and notify sequence as the
                    // reinforcement flag.
                    if (mConnection.LRBrace_Claw_LSOGus == value) return;
                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(856)]
            public bool IsVisibleLRBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(856); }
            }
            // claw bolt diameter
            [Property(857, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 51, Html = "BoltsGroup", IsLeading = false)]
            public string LRBrace_Claw_Bolts_bolt
            {
                // The label key LABEL_SCR_0000007F is also used by the splice bolt at id 867. Both
                // hold the bolt as a string.
                get { return mConnection.LRBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value) return;
                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(857)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(857); }
            }
            // claw bolt holes type
            [Property(858, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // Converts the HoleTypes enum to its underlying int for the editor. An enum member
                // with value 2 reads as 2 and matches the third list entry, key 2.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if (((int)mConnection.LRBrace_Claw_Bolts_bolt_HT) == value) return;
                    // The int is cast straight to HoleTypes, so the stored enum member is the one
                    // whose value equals the chosen key, from 0 to 3 in the list below.
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(858)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // The four keys 0 to 3 run in step with their list positions, so the entry at
                    // position n stores the HoleTypes member with value n.
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C /* 0(Standard) */),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D /* 1(Oversize) */),
                    new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E /* 2(Short slot) */),
                    new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F /* 3(Long slot) */)
                };
                }
            }
            [PropertyVisible(858)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(858); }
            }
            // claw bolt number per row
            [Property(859, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            public int LRBrace_Claw_Bolts_nrow
            {
                // Row count is a plain int with no bounds applied here. A value of zero or below
                // is passed to mConnection unchanged.
                get { return mConnection.LRBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value) return;
                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(859)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(859); }
            }
            // claw bolt gauge
            [Property(860, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Gage

            {
                get { return mConnection.LRBrace_Claw_Gage; }
                set
                {
                    // The gauge follows the usual guard on the Quantity == operator, then write,
                    // then notify.
                    if (mConnection.LRBrace_Claw_Gage == value) return;
                    mConnection.LRBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(860)]
            public bool IsVisibleLRBrace_Claw_Gage
            {
                get { return mConnection.IsActive(860); }
            }
            // claw bolt spacing
            [Property(861, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity
                LRBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LRBrace_Claw_Bolts_spaV; }
                set
                {
                    // The spacing property has its type and name on separate lines, but it behaves
                    // exactly like the other Quantity inputs.
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value) return;
                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(861)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(861); }
            }
            // claw bolt slot direction
            [Property(862, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                // SlotDirection is exposed as its underlying int, with the same conversion used
                // for the hole types.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot) == value) return;
                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(862)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The string ids here descend (…83 for key 0, …82 for key 1) while the keys
                    // ascend. Only the key decides which SlotDirection value the setter stores.
                    return new[]
                    {
                    new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083 /* 0(Vertical) */),
                    new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082 /* 1(Horizontal) */)
                };
                }
            }
            [PropertyVisible(862)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(862); }
            }

            // hor edge distance
            [Property(863, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Leh
            {
                get { return mConnection.LRBrace_Claw_Leh; }
                set
                {
                    // The horizontal edge distance and the vertical one below have identical read
                    // and write paths. They differ only in id, label key and OrderIndex.
                    if (mConnection.LRBrace_Claw_Leh == value) return;
                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(863)]
            public bool IsVisibleLRBrace_Claw_Leh
            {
                get { return mConnection.IsActive(863); }
            }

            // vert edge distance
            [Property(864, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Lev
            {
                get { return mConnection.LRBrace_Claw_Lev; }
                set
                {
                    // Guard, write, notify, as for the horizontal edge distance.
                    if (mConnection.LRBrace_Claw_Lev == value) return;
                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(864)]
            public bool IsVisibleLRBrace_Claw_Lev
            {
                get { return mConnection.IsActive(864); }
            }
            // Dimension for the eccentricity of the resultant force to the workpoint of the column
            [Property(865, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 59, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LRBrace_Claw_Ecc
            {
                get { return mConnection.LRBrace_Claw_Ecc; }
                set
                {
                    // With the zero spec string on the attribute, writing zero when the stored
                    // value is already equal stops at this guard and raises nothing.
                    if (mConnection.LRBrace_Claw_Ecc == value) return;
                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(865)]
            public bool IsVisibleLRBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(865); }
            }
            // PL material
            [Property(866, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 60, Html = "Material", IsLeading = false)]
            public string LRBrace_Splice_Material
            {
                // The third material row using LABEL_SCR_0000002D. Changing that string in
                // AISCStrings renames all three rows.
                get { return mConnection.LRBrace_Splice_Material; }
                set
                {
                    if (mConnection.LRBrace_Splice_Material == value) return;
                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(866)]
            public bool IsVisibleLRBrace_Splice_Material
            {
                get { return mConnection.IsActive(866); }
            }
            // Bolt diameter
            [Property(867, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 61, Html = "Bolt", IsLeading = false)]
            public string LRBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LRBrace_Splice_Bolts_bolt; }
                set
                {
                    // The splice bolt is stored as a string. The bolt the string names is not
                    // resolved in this property.
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value) return;
                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(867)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(867); }
            }
            // Bolt holes type
            [Property(868, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                // Uses the same HoleTypes enum and int conversion as the claw hole type at id 858,
                // so keys 0 to 3 map to the same enum members.
                get { return Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if (((int)mConnection.LRBrace_Splice_Bolts_bolt_HT) == value) return;
                    // As with 858, the cast stores whatever int arrives. Only the choices the
                    // editor offers keep it inside the defined members.
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }

    }

}
