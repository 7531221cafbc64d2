/*
 * Presents one zone of the gusset plate view model to a property editor as a flat run of
 * attributed properties, each backed by the same-named member of mConnection. Every getter reads
 * straight from mConnection and every setter writes back only when the incoming value differs,
 * then calls NotifyPropertiesChanged. Each field also has an IsVisible property that asks
 * mConnection.IsActive with the field's own id. Enum-backed fields (slot direction, hole type) are
 * shown as int and paired with a list of key and caption entries. The class keeps no state of its
 * own, so all reads reflect mConnection at the moment they run.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            #region ZoneLRGusset_DC: Right Gusset - Design Criteria
            #region Bolts
            /// <summary>
            /// Across this zone the PropertyAttribute id always equals OrderIndex plus 450 (476 and
            /// 26 here, 505 and 55 on the last field). The same 476 appears in the PropertyValues
            /// and PropertyVisible attributes below and in the IsActive call, so all of these refer
            /// to this field by that number.
            /// </summary>
            [PropertyAttribute(476, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on the SlotDirection value yields its underlying number, which
                // is the same key used for each entry in LRGusset_DC_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // The int is cast to SlotDirection before comparing, so equality is checked on
                    // enum values. When they match, the early return skips both the write and the
                    // notification.
                    if (mConnection.LRGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    // An int-to-enum cast does not check that the number names a defined member,
                    // so whatever int arrives here is stored as a SlotDirection.
                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;
                    // The notification runs after the model is updated, so anything it triggers
                    // reads the new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each key is a SlotDirection value cast to int, matching the getter's conversion, so
            /// the current value can be matched to an entry by key.
            /// </summary>
            [PropertyValues(476)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // A new two-entry array, Vertical then Horizontal, is built on every read, so
                    // no caller shares or can alter a cached instance.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)(SlotDirection.Vertical), CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)(SlotDirection.Horizontal), CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }

            /// <summary>
            /// Visibility is not stored; it is recomputed on each read from
            /// mConnection.IsActive(476), so it follows the model's state as it is at that moment.
            /// </summary>
            [PropertyVisible(476)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot => mConnection.IsActive(476);


            /// <summary>
            /// The value is a plain int with no range check here, so zero or negative counts are
            /// written to mConnection unchanged.
            /// </summary>
            [PropertyAttribute(477, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupCSA", IsLeading = false)]
            public int LRBranch_DC_Bolts_ncol
            {
                // This is a direct pass-through, so the editor sees whatever count mConnection
                // currently holds, including values set by other code.
                get { return mConnection.LRBranch_DC_Bolts_ncol; }
                set
                {
                    // Int equality means re-entering the same count is a no-op that raises no
                    // notification.
                    if (mConnection.LRBranch_DC_Bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(477)]
            public bool IsVisibleLRBranch_DC_Bolts_ncol => mConnection.IsActive(477);

            /// <summary>
            /// Row count follows the same rules as the column count above: no range check, early
            /// return on an equal value, and notification only after a change.
            /// </summary>
            [PropertyAttribute(478, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupCSA", IsLeading = false)]
            public int LRBranch_DC_Bolts_nrow
            {
                get { return mConnection.LRBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(478)]
            public bool IsVisibleLRBranch_DC_Bolts_nrow => mConnection.IsActive(478);

            /// <summary>
            /// Quantity-typed fields carry a QuantitySpecifications attribute with a unit-bearing
            /// text alongside the usual editor attribute; here it is "70 mm".
            /// </summary>
            [PropertyAttribute(479, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 29, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_DC_Bolts_spaH
            {
                get { return mConnection.LRBranch_DC_Bolts_spaH; }
                set
                {
                    // Whether == on Quantity compares amounts or references depends on the
                    // Quantity type. When it reports equal, the setter returns before writing or
                    // notifying.
                    if (mConnection.LRBranch_DC_Bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 479 is taken from mConnection.IsActive(479) on each read.
            /// </summary>
            [PropertyVisible(479)]
            public bool IsVisibleLRBranch_DC_Bolts_spaH => mConnection.IsActive(479);
            /// <summary>
            /// Vertical spacing sits at id 480 and OrderIndex 30, keeping the id equal to
            /// OrderIndex plus 450.
            /// </summary>
            [PropertyAttribute(480, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 30, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_DC_Bolts_spaV
            {
                get { return mConnection.LRBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(480)]
            public bool IsVisibleLRBranch_DC_Bolts_spaV => mConnection.IsActive(480);

            /// <summary>
            /// Horizontal edge distance uses the BoltsGroupCSA Html key, the same as the bolt count
            /// and spacing fields above it.
            /// </summary>
            [PropertyAttribute(481, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 31, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_DC_Leh
            {
                get { return mConnection.LRBranch_DC_Leh; }
                set
                {
                    if (mConnection.LRBranch_DC_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(481)]
            public bool IsVisibleLRBranch_DC_Leh => mConnection.IsActive(481);

            /// <summary>
            /// Vertical edge distance, id 482, is the last field of the Bolts region; the TieRod
            /// &amp; Brace fields continue the numbering at 483.
            /// </summary>
            [PropertyAttribute(482, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 32, Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_DC_Lev
            {
                get { return mConnection.LRBranch_DC_Lev; }
                set
                {
                    if (mConnection.LRBranch_DC_Lev == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Like every visibility property here, this passes its field's id straight to
            /// IsActive, so renumbering the attribute without this call would split the two.
            /// </summary>
            [PropertyVisible(482)]
            public bool IsVisibleLRBranch_DC_Lev => mConnection.IsActive(482);
            #endregion
            #region TieRod & Brace
            /// <summary>
            /// This field uses the label key LABEL_DEP_00000029, the same key as
            /// LRBranch_Claw_Material at id 497, so both show the same caption.
            /// </summary>
            [PropertyAttribute(483, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            public string LRBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.LRBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    // String == compares contents ordinally. Null compared with null returns
                    // early, while null and an empty string count as different and lead to a
                    // write.
                    if (mConnection.LRBranch_DC_TieRod_PlateMaterial == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(483)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateMaterial => mConnection.IsActive(483);

            /// <summary>
            /// Plate thickness for the tie-rod plate, with the TieRodBrace Html key shared by ids
            /// 483 to 489.
            /// </summary>
            [PropertyAttribute(484, "LABEL_DEP_00000150", typeof(CSAStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.LRBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.LRBranch_DC_TieRod_PlateThickness == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(484)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateThickness => mConnection.IsActive(484);

            /// <summary>
            /// Setback is exposed as a Quantity and follows the same compare, write, then notify
            /// sequence as the other fields.
            /// </summary>
            [PropertyAttribute(485, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_DC_TieRod_Setback
            {
                get { return mConnection.LRBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LRBranch_DC_TieRod_Setback == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(485)]
            public bool IsVisibleLRBranch_DC_TieRod_Setback => mConnection.IsActive(485);

            /// <summary>
            /// The weld is held as a string, so any text, including null, can be stored; only an
            /// exact match with the current value is skipped.
            /// </summary>
            [PropertyAttribute(486, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string LRBranch_DC_TieRod_Weld
            {
                get { return mConnection.LRBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LRBranch_DC_TieRod_Weld == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(486)]
            public bool IsVisibleLRBranch_DC_TieRod_Weld => mConnection.IsActive(486);

            /// <summary>
            /// This field shares the label key LABEL_DEP_000000C9 with LRBranch_DC_Weld_Size at id
            /// 494, so both show the same caption.
            /// </summary>
            [PropertyAttribute(487, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.LRBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.LRBranch_DC_TieRod_WeldSize == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(487)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldSize => mConnection.IsActive(487);

            /// <summary>
            /// Weld length at id 488 uses the label key LABEL_SER_00000082 and the TieRodBrace Html
            /// key.
            /// </summary>
            [PropertyAttribute(488, "LABEL_SER_00000082", typeof(CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LRBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.LRBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LRBranch_DC_TieRod_WeldLength == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(488)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldLength => mConnection.IsActive(488);

            /// <summary>
            /// Weld clearance, id 489, is the last field tagged TieRodBrace.
            /// </summary>
            [PropertyAttribute(489, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LRBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.LRBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LRBranch_DC_TieRod_WeldClearance == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(489)]
            public bool IsVisibleLRBranch_DC_TieRod_WeldClearance => mConnection.IsActive(489);

            /// <summary>
            /// Unlike its neighbours, this attribute sets no Html argument; its id 490 and
            /// OrderIndex 40 still follow the plus-450 numbering.
            /// </summary>
            [PropertyAttribute(490, "LABEL_SER_00000083", typeof(CSAStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_FlattenedEndClearance
            {
                get { return mConnection.LRBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LRBranch_FlattenedEndClearance == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(490)]
            public bool IsVisibleLRBranch_FlattenedEndClearance => mConnection.IsActive(490);

            /// <summary>
            /// Toe length, id 491, starts the group of three fields tagged FilletWeldsCSA.
            /// </summary>
            [PropertyAttribute(491, "LABEL_SER_0000005C", typeof(CSAStrings), OrderIndex = 41, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LRBranch_DC_Toe_L
            {
                get { return mConnection.LRBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.LRBranch_DC_Toe_L == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(491)]
            public bool IsVisibleLRBranch_DC_Toe_L => mConnection.IsActive(491);

            /// <summary>
            /// Heel length follows the same pattern as toe length: a Quantity checked with ==,
            /// written and notified only on change.
            /// </summary>
            [PropertyAttribute(492, "LABEL_SER_0000005D", typeof(CSAStrings), OrderIndex = 42, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LRBranch_DC_Heel_L
            {
                get { return mConnection.LRBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.LRBranch_DC_Heel_L == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(492)]
            public bool IsVisibleLRBranch_DC_Heel_L => mConnection.IsActive(492);

            /// <summary>
            /// The weld designation is a string, so the setter's check is the ordinal string
            /// comparison described for the plate material.
            /// </summary>
            [PropertyAttribute(493, "LABEL_CAR_0000002B", typeof(CSAStrings), OrderIndex = 43, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRBranch_DC_Weld
            {
                get { return mConnection.LRBranch_DC_Weld; }
                set
                {
                    if (mConnection.LRBranch_DC_Weld == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(493)]
            public bool IsVisibleLRBranch_DC_Weld => mConnection.IsActive(493);

            /// <summary>
            /// Weld size at id 494 closes the FilletWeldsCSA group.
            /// </summary>
            [PropertyAttribute(494, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_Weld_Size
            {
                get { return mConnection.LRBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.LRBranch_DC_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(494)]
            public bool IsVisibleLRBranch_DC_Weld_Size => mConnection.IsActive(494);

            /// <summary>
            /// This field's Html key, GussetDistBetweenWeldAndPlateEnd, is used by no other field
            /// in this zone.
            /// </summary>
            [PropertyAttribute(495, "LABEL_SER_0000005F", typeof(CSAStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LRBranch_DC_s
            {
                get { return mConnection.LRBranch_DC_s; }
                set
                {
                    if (mConnection.LRBranch_DC_s == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 495 is the last id before the claw-angle region, which continues at 496.
            /// </summary>
            [PropertyVisible(495)]
            public bool IsVisibleLRBranch_DC_s => mConnection.IsActive(495);

            #endregion
            #endregion
            #region ZoneLRBranch_Claw: Right Branch - Claw
            /// <summary>
            /// From this point on, the fields belong to the claw-angle part of this zone. Their IDs
            /// continue from 496 and their OrderIndex values continue from 46.
            /// </summary>
            [PropertyAttribute(496, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string LRBranch_Claw_Angle
            {
                // The angle is a string passed straight through to and from mConnection.
                get { return mConnection.LRBranch_Claw_Angle; }
                set
                {
                    if (mConnection.LRBranch_Claw_Angle == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(496)]
            public bool IsVisibleLRBranch_Claw_Angle => mConnection.IsActive(496);

            /// <summary>
            /// Claw material at id 497 uses the Html key MaterialAS-NZS and shares its label key
            /// with the tie-rod plate material at 483.
            /// </summary>
            [PropertyAttribute(497, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 47, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBranch_Claw_Material
            {
                get { return mConnection.LRBranch_Claw_Material; }
                set
                {
                    if (mConnection.LRBranch_Claw_Material == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(497)]
            public bool IsVisibleLRBranch_Claw_Material => mConnection.IsActive(497);

            /// <summary>
            /// Bool equality makes re-setting the same flag a no-op. Flipping it writes the new
            /// value and raises a notification.
            /// </summary>
            [PropertyAttribute(498, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool LRBranch_Claw_LSOGus
            {
                get { return mConnection.LRBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.LRBranch_Claw_LSOGus == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(498)]
            public bool IsVisibleLRBranch_Claw_LSOGus => mConnection.IsActive(498);

            /// <summary>
            /// The claw bolt is held as a string; changing it triggers the same notification as any
            /// other field, and nothing here updates the dependent bolt fields.
            /// </summary>
            [PropertyAttribute(499, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 49, Html = "BoltsGroupAS", IsLeading = false)]
            public string LRBranch_Claw_Bolts_bolt
            {
                get { return mConnection.LRBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBranch_Claw_Bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(499)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt => mConnection.IsActive(499);

            /// <summary>
            /// The claw row count is an int with no range check, written to mConnection as given.
            /// </summary>
            [PropertyAttribute(500, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBranch_Claw_Bolts_nrow
            {
                get { return mConnection.LRBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBranch_Claw_Bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(500)]
            public bool IsVisibleLRBranch_Claw_Bolts_nrow => mConnection.IsActive(500);

            /// <summary>
            /// Gage is a Quantity tagged BoltsGroupAS, like the other claw bolt-group fields.
            /// </summary>
            [PropertyAttribute(501, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBranch_Claw_Gage
            {
                get { return mConnection.LRBranch_Claw_Gage; }
                set
                {
                    if (mConnection.LRBranch_Claw_Gage == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(501)]
            public bool IsVisibleLRBranch_Claw_Gage => mConnection.IsActive(501);

            /// <summary>
            /// Claw vertical spacing, id 502, is a separate member from LRBranch_DC_Bolts_spaV at
            /// 480; the two are read and written independently.
            /// </summary>
            [PropertyAttribute(502, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_Claw_Bolts_spaV
            {
                get { return mConnection.LRBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBranch_Claw_Bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(502)]
            public bool IsVisibleLRBranch_Claw_Bolts_spaV => mConnection.IsActive(502);

            /// <summary>
            /// Hole type is exposed as an int, handled the same way as the slot-direction fields:
            /// the getter converts the enum to its number and the setter casts back.
            /// </summary>
            [PropertyAttribute(503, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 53, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 turns the HoleTypes value into its underlying number, the key
                // that LRBranch_Claw_Bolts_bolt_HTList uses for each entry.
                get { return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The comparison runs on HoleTypes values after the cast, so an int equal to
                    // the current member's number returns early.
                    if (mConnection.LRBranch_Claw_Bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    // The cast does not check that the int names a defined HoleTypes member; the
                    // number is stored as given.
                    mConnection.LRBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(503)]
            public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // The list holds four entries, in this order: Standard, Oversize, ShortSlot,
                    // LongSlot. It is rebuilt on each read, with keys from the enum casts.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)(HoleTypes.Standard), CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)(HoleTypes.Oversize), CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)(HoleTypes.ShortSlot), CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)(HoleTypes.LongSlot), CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }
            [PropertyVisible(503)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt_HT => mConnection.IsActive(503);

            /// <summary>
            /// This repeats the slot-direction pattern of LRGusset_DC_Bolts_bolt_VertSlot, but for
            /// the claw bolts, under its own id 504 and label key.
            /// </summary>
            [PropertyAttribute(504, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LRBranch_Claw_Bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(504)]
            public DisplayedKeyValuePair<int>[] LRBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Both entries mirror the gusset slot-direction list exactly, with the same
                    // two keys and captions in the same order.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)(SlotDirection.Vertical), CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>((int)(SlotDirection.Horizontal), CSAStrings.DROPDOWN_DEP_00000067)
                    };
                }
            }

            [PropertyVisible(504)]
            public bool IsVisibleLRBranch_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(504);

            /// <summary>
            /// Claw horizontal edge distance, id 505 and OrderIndex 55, is the last field in this
            /// zone.
            /// </summary>
            [PropertyAttribute(505, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_Claw_Leh
            {
                get { return mConnection.LRBranch_Claw_Leh; }
                set
                {
                    if (mConnection.LRBranch_Claw_Leh == value)
                    {
                        return;
                    }
                    mConnection.LRBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The final visibility check passes id 505 to IsActive, matching the attribute above.
            /// </summary>
            [PropertyVisible(505)]
            public bool IsVisibleLRBranch_Claw_Leh => mConnection.IsActive(505);
            #endregion
        }
    }
}
