/*
 * Edits one zone of a gusset plate connection's settings: bolt edge distances, tie-rod plate and
 * weld values, fillet weld lengths, claw angle bolting and splice bolting. Every value property
 * reads from and writes to mConnection. Each setter returns early when the new value equals the
 * stored one; otherwise it stores the value and then calls NotifyPropertiesChanged. Companion
 * IsVisible properties ask mConnection.IsActive with the same setting id, so the connection, not
 * this zone, decides whether a row shows. Two integer rows convert to and from the HoleTypes and
 * SlotDirection enums and supply their choices through PropertyValuesAttribute lists.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.LanguageStrings;
using AISCConnectionDesign.Connections;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using System;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel

    {
        #region ZONES

        private partial class GussetPlateTGB_VM_Zone15 : RegionZoneViewModel
        {
            /// <summary>
            /// Each editor row ties several values together. The first PropertyAttribute argument
            /// is the setting id, and the matching PropertyVisibleAttribute (or
            /// PropertyValuesAttribute) with the same id attaches visibility and choices to it.
            /// OrderIndex sets the row's position in the editor, here running 32 to 63 for IDs 419
            /// to 450. If you add or move a row, keep both numbers unique and in step. The getter
            /// and setter only forward to the same-named member of mConnection, so this zone holds
            /// no state of its own.
            /// </summary>
            [PropertyAttribute(419, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_Leh
            {
                // The getter reads mConnection on every call and caches nothing, so the editor
                // shows whatever the connection holds at that moment, including values changed by
                // other rows.
                get { return mConnection.LBranch_DC_Leh; }
                // The setters in this zone all follow the same three steps: compare, store,
                // notify. Keep that order if you add a row.
                set
                {
                    // Comparing first means re-entering an equal quantity stores nothing and
                    // raises no change notice. The comparison uses the == operator of
                    // Bentley.Structural.Units.Quantity, so equality follows that type's rules and
                    // not this zone's.
                    if (mConnection.LBranch_DC_Leh == value) 
                        return;

                    // The new value reaches mConnection before any notice is sent, so code that
                    // re-reads properties in response to the notice sees the updated value.
                    mConnection.LBranch_DC_Leh = value;
                    // NotifyPropertiesChanged is called without a property name, so the notice is
                    // not tied to this one row. That matters because IsVisible flags on other rows
                    // are computed from mConnection.IsActive and may differ after this value
                    // changes.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyVisibleAttribute(419) binds this flag to the row whose PropertyAttribute
            /// also carries 419. IsActive is evaluated on each read, so the answer always reflects
            /// the connection's current state.
            /// </summary>
            [PropertyVisibleAttribute(419)]
            public bool IsVisibleLBranch_DC_Leh { get { return mConnection.IsActive(419); } }


            /// <summary>
            /// Same pattern as id 419 with the next OrderIndex. Both rows share the Html value
            /// "BoltsGroupAS" and IsLeading = false, and each uses a 1.5 in quantity specification.
            /// </summary>
            [PropertyAttribute(420, "LABEL_SER_00000078", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_Lev
            {
                get { return mConnection.LBranch_DC_Lev; }
                set
                {
                    // Guard, store and notify are written on single lines here, but the order is
                    // the same as in the row above: an equal value leaves mConnection untouched
                    // and skips the notice.
                    if (mConnection.LBranch_DC_Lev == value) return;
                    mConnection.LBranch_DC_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The literal 420 must match the PropertyAttribute id above. A mismatch would attach
            /// this visibility flag to a different row or to none.
            /// </summary>
            [PropertyVisibleAttribute(420)]
            public bool IsVisibleLBranch_DC_Lev { get { return mConnection.IsActive(420); } }

            /// <summary>
            /// The id comes from the PropertyIDs enum cast to int rather than a literal. The
            /// PropertyVisibleAttribute below uses the identical cast, so both attributes always
            /// name the same id whatever the enum value is.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_TieRod_PlateMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_PlateMaterial
            {
                // String settings compare with C# string ==, which is ordinal and case-sensitive.
                // A value that differs only in letter case therefore counts as a change and is
                // stored and notified.
                get { return mConnection.LBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_PlateMaterial == value)
                        return;

                    mConnection.LBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsActive receives the same enum-derived id as this row's PropertyAttribute, keeping
            /// visibility bound to the material row.
            /// </summary>
            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_DC_TieRod_PlateMaterial)]
            public bool IsVisibleLBranch_DC_TieRod_PlateMaterial { get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_TieRod_PlateMaterial); } }


            /// <summary>
            /// The QuantitySpecificationsAttribute string "0.375 in" carries both a number and a
            /// unit. The rows from here down to the fillet weld group all specify inches.
            /// </summary>
            [PropertyAttribute(422, "LABEL_SER_0000002F", typeof(AISCStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.375 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.LBranch_DC_TieRod_PlateThickness; }
                set
                {
                    // An equal thickness returns before the assignment, so no notice is raised for
                    // a no-op edit.
                    if (mConnection.LBranch_DC_TieRod_PlateThickness == value) return;
                    mConnection.LBranch_DC_TieRod_PlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(422)]
            public bool IsVisibleLBranch_DC_TieRod_PlateThickness { get { return mConnection.IsActive(422); } }


            /// <summary>
            /// This setback row sits at OrderIndex 36, directly after the plate thickness row at
            /// 35, and shares its "TieRodBrace" Html value.
            /// </summary>
            [PropertyAttribute(423, "LABEL_SER_00000001", typeof(AISCStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_Setback
            {
                get { return mConnection.LBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_Setback == value) return;
                    mConnection.LBranch_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(423)]
            public bool IsVisibleLBranch_DC_TieRod_Setback { get { return mConnection.IsActive(423); } }


            /// <summary>
            /// Literal ids and PropertyIDs values feed the same int parameter of PropertyAttribute.
            /// A new literal id in this zone must not equal any PropertyIDs value used here, or two
            /// rows would share one id.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_TieRod_Weld, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public string LBranch_DC_TieRod_Weld
            {
                get { return mConnection.LBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_Weld == value)
                        return;
                    // The weld string is stored as given; this zone applies no check that it
                    // matches any list of weld names.
                    mConnection.LBranch_DC_TieRod_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_DC_TieRod_Weld)]
            public bool IsVisibleLBranch_DC_TieRod_Weld { get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_TieRod_Weld); } }


            /// <summary>
            /// An int row with no QuantitySpecificationsAttribute. The value passes to mConnection
            /// unchanged, with no range check in this zone, so zero or negative numbers reach the
            /// connection as entered. Its caption key, LABEL_SER_00000079, is also used by the row
            /// with id 432.
            /// </summary>
            [PropertyAttribute(425, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            public int LBranch_DC_TieRod_WeldD
            {
                get { return mConnection.LBranch_DC_TieRod_WeldD; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldD == value) return;
                    mConnection.LBranch_DC_TieRod_WeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(425)]
            public bool IsVisibleLBranch_DC_TieRod_WeldD { get { return mConnection.IsActive(425); } }


            /// <summary>
            /// Weld length is specified as "8 in", the same specification used by the toe and heel
            /// length rows further down.
            /// </summary>
            [PropertyAttribute(426, "LABEL_SER_00000031", typeof(AISCStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.LBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldLength == value) return;
                    mConnection.LBranch_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(426)]
            public bool IsVisibleLBranch_DC_TieRod_WeldLength { get { return mConnection.IsActive(426); } }


            /// <summary>
            /// Clearance row at OrderIndex 40, the last of the rows marked "TieRodBrace".
            /// </summary>
            [PropertyAttribute(427, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.25 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.LBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LBranch_DC_TieRod_WeldClearance == value) return;
                    mConnection.LBranch_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(427)]
            public bool IsVisibleLBranch_DC_TieRod_WeldClearance { get { return mConnection.IsActive(427); } }


            /// <summary>
            /// This is the only row in the zone that sets no Html argument. All its other arguments
            /// follow the same pattern as its neighbours.
            /// </summary>
            [PropertyAttribute(428, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 41, IsLeading = false)]
            [QuantitySpecificationsAttribute("0.75 in")]
            public Bentley.Structural.Units.Quantity LBranch_FlattenedEndClearance
            {
                get { return mConnection.LBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LBranch_FlattenedEndClearance == value) return;
                    mConnection.LBranch_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(428)]
            public bool IsVisibleLBranch_FlattenedEndClearance { get { return mConnection.IsActive(428); } }

            /// <summary>
            /// The toe and heel length rows (429 and 430) share the "FilletWeld" Html value and the
            /// "8 in" specification. Each still reads and writes its own member of mConnection, so
            /// changing one never changes the other here.
            /// </summary>
            [PropertyAttribute(429, "LABEL_SER_0000007A", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_Toe_L
            {
                get { return mConnection.LBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.LBranch_DC_Toe_L == value) return;
                    mConnection.LBranch_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(429)]
            public bool IsVisibleLBranch_DC_Toe_L { get { return mConnection.IsActive(429); } }


            /// <summary>
            /// Heel length row. Its visibility is checked separately through IsActive(430), so toe
            /// and heel rows can show or hide independently.
            /// </summary>
            [PropertyAttribute(430, "LABEL_SER_0000007B", typeof(AISCStrings), OrderIndex = 43, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecificationsAttribute("8 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_Heel_L
            {
                get { return mConnection.LBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.LBranch_DC_Heel_L == value) return;
                    mConnection.LBranch_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(430)]
            public bool IsVisibleLBranch_DC_Heel_L { get { return mConnection.IsActive(430); } }


            /// <summary>
            /// The weld string row uses an enum-derived id. Its visibility flag below uses the same
            /// cast expression.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_DC_Weld, "LABEL_SER_0000007C", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public string LBranch_DC_Weld
            {
                get { return mConnection.LBranch_DC_Weld; }
                set
                {
                    if (mConnection.LBranch_DC_Weld == value)
                        return;
                    mConnection.LBranch_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_DC_Weld)]
            public bool IsVisibleLBranch_DC_Weld { get { return mConnection.IsActive((int)PropertyIDs.LBranch_DC_Weld); } }


            /// <summary>
            /// Shares the caption key LABEL_SER_00000079 with row 425, so both rows show the same
            /// caption text under different Html values, "FilletWeld" here and "TieRodBrace" there.
            /// As with row 425, any int is forwarded unchecked.
            /// </summary>
            [PropertyAttribute(432, "LABEL_SER_00000079", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            public int LBranch_DC_Weld_D
            {
                get { return mConnection.LBranch_DC_Weld_D; }
                set
                {
                    if (mConnection.LBranch_DC_Weld_D == value) return;
                    mConnection.LBranch_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(432)]
            public bool IsVisibleLBranch_DC_Weld_D { get { return mConnection.IsActive(432); } }


            /// <summary>
            /// Quantity row with a "1 in" specification, the last inch-based row in the zone.
            /// </summary>
            [PropertyAttribute(433, "LABEL_SER_0000007D", typeof(AISCStrings), OrderIndex = 46, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecificationsAttribute("1 in")]
            public Bentley.Structural.Units.Quantity LBranch_DC_s
            {
                get { return mConnection.LBranch_DC_s; }
                set
                {
                    if (mConnection.LBranch_DC_s == value) return;
                    mConnection.LBranch_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(433)]
            public bool IsVisibleLBranch_DC_s { get { return mConnection.IsActive(433); } }

            /// <summary>
            /// Start of the claw angle group. The claw angle and claw material rows both take their
            /// ids from PropertyIDs, so neither id is fixed by a literal in this zone.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_Claw_Angle, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public string LBranch_Claw_Angle
            {
                get { return mConnection.LBranch_Claw_Angle; }
                set
                {
                    if (mConnection.LBranch_Claw_Angle == value)
                        return;
                    mConnection.LBranch_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_Claw_Angle)]
            public bool IsVisibleLBranch_Claw_Angle { get { return mConnection.IsActive((int)PropertyIDs.LBranch_Claw_Angle); } }


            /// <summary>
            /// The material row shares caption key LABEL_SCR_0000002D with the tie-rod plate
            /// material and splice material rows. Its Html value is "MaterialAS-NZS", not the
            /// "TieRodBrace" used by the tie-rod material row.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_Claw_Material, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 48, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LBranch_Claw_Material
            {
                get { return mConnection.LBranch_Claw_Material; }
                set
                {
                    if (mConnection.LBranch_Claw_Material == value)
                        return;
                    mConnection.LBranch_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_Claw_Material)]
            public bool IsVisibleLBranch_Claw_Material { get { return mConnection.IsActive((int)PropertyIDs.LBranch_Claw_Material); } }


            /// <summary>
            /// A bool row. The guard compares the two flags directly, so toggling to the stored
            /// value does nothing, and only a real flip writes to mConnection and notifies.
            /// </summary>
            [PropertyAttribute(436, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool LBranch_Claw_LSOGus
            {
                get { return mConnection.LBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.LBranch_Claw_LSOGus == value) return;
                    mConnection.LBranch_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(436)]
            public bool IsVisibleLBranch_Claw_LSOGus { get { return mConnection.IsActive(436); } }

            /// <summary>
            /// The claw bolt string row uses an enum-derived id and the "BoltsGroupAS" Html value.
            /// The splice bolt row at OrderIndex 60 uses "BoltsAS" instead.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 50, Html = "BoltsGroupAS", IsLeading = false)]
            public string LBranch_Claw_Bolts_bolt
            {
                get { return mConnection.LBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LBranch_Claw_Bolts_bolt == value)
                        return;
                    mConnection.LBranch_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_Claw_Bolts_bolt)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt { get { return mConnection.IsActive((int)PropertyIDs.LBranch_Claw_Bolts_bolt); } }


            /// <summary>
            /// Bolt row count, passed as an int with no bounds applied here. Its caption key
            /// LABEL_SER_00000073 is also used by the splice column count row with id 448.
            /// </summary>
            [PropertyAttribute(438, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 51, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_Claw_Bolts_nrow
            {
                get { return mConnection.LBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LBranch_Claw_Bolts_nrow == value)
                        return;
                    mConnection.LBranch_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(438)]
            public bool IsVisibleLBranch_Claw_Bolts_nrow { get { return mConnection.IsActive(438); } }


            /// <summary>
            /// From this row on, quantity specifications switch from inches to millimetres: "100
            /// mm" here, then 70, 40, 40, 0.0 and 70 mm in the rows that follow.
            /// </summary>
            [PropertyAttribute(439, "LABEL_CAR_0000001F", typeof(AISCStrings), OrderIndex = 52, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("100 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Gage
            {
                get { return mConnection.LBranch_Claw_Gage; }
                set
                {
                    if (mConnection.LBranch_Claw_Gage == value) return;
                    mConnection.LBranch_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(439)]
            public bool IsVisibleLBranch_Claw_Gage { get { return mConnection.IsActive(439); } }


            /// <summary>
            /// Vertical bolt spacing for the claw bolts, specified as "70 mm". The splice group's
            /// horizontal spacing row uses the same figure.
            /// </summary>
            [PropertyAttribute(440, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Bolts_spaV
            {
                get { return mConnection.LBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LBranch_Claw_Bolts_spaV == value) return;
                    mConnection.LBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(440)]
            public bool IsVisibleLBranch_Claw_Bolts_spaV { get { return mConnection.IsActive(440); } }


            /// <summary>
            /// The editor works with an int here while mConnection stores a HoleTypes value. The
            /// getter and setter translate between the two, and the list property below supplies
            /// the keys the editor offers.
            /// </summary>
            [PropertyAttribute(441, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its numeric value, the same number the (int)
                // cast in the setter produces, so the getter and setter agree on keys. For
                // example, if Oversize is stored, the getter returns (int)HoleTypes.Oversize,
                // which matches that entry's key in the list.
                get { return Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int only for comparison. Picking the entry that
                    // is already stored returns here without a write.
                    if ((int)mConnection.LBranch_Claw_Bolts_bolt_HT == value) return;
                    // The C# cast from int to HoleTypes does not check the number. The values
                    // listed in LBranch_Claw_Bolts_bolt_HTList are the ones that map to named
                    // members.
                    mConnection.LBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValuesAttribute(441) attaches this list to the hole type row by sharing its
            /// id.
            /// </summary>
            [PropertyValuesAttribute(441)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // The getter builds a new array on every read, so a caller that changes the
                    // returned array does not affect later reads. Each entry pairs an enum value,
                    // cast to int as the key, with a display string from AISCStrings. There are
                    // four entries: Standard, Oversize, ShortSlot and LongSlot.
                    return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
						new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
						new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
						new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
					};
                }
            }

            /// <summary>
            /// The hole type row's visibility comes from IsActive(441). The list attribute and the
            /// visibility attribute both key on the same id as the row.
            /// </summary>
            [PropertyVisibleAttribute(441)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(441); } }


            /// <summary>
            /// Works like the hole type row, but with the SlotDirection enum. The int key shown in
            /// the editor maps to Horizontal or Vertical through the list below.
            /// </summary>
            [PropertyAttribute(442, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 55, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Claw_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 gives the same number as the (int) cast used in the setter, so a
                // stored Vertical reads back as (int)SlotDirection.Vertical.
                get { return Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LBranch_Claw_Bolts_bolt_VertSlot == value) return;
                    // Any int is cast to SlotDirection without a range check. Only the two keys in
                    // LBranch_Claw_Bolts_bolt_VertSlotList correspond to named directions.
                    mConnection.LBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, Horizontal then Vertical, each keyed by the enum's int value. A new
            /// array is created on each read.
            /// </summary>
            [PropertyValuesAttribute(442)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
					{
						new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
						new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)
					};
                }
            }

            /// <summary>
            /// The slot direction row's visibility uses IsActive(442), the same id as its
            /// PropertyAttribute and PropertyValuesAttribute.
            /// </summary>
            [PropertyVisibleAttribute(442)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(442); } }


            /// <summary>
            /// Shares caption key LABEL_SER_00000077 with the row with id 419, but its
            /// specification is "40 mm" rather than "1.5 in".
            /// </summary>
            [PropertyAttribute(443, "LABEL_SER_00000077", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Leh
            {
                get { return mConnection.LBranch_Claw_Leh; }
                set
                {
                    if (mConnection.LBranch_Claw_Leh == value) return;
                    mConnection.LBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(443)]
            public bool IsVisibleLBranch_Claw_Leh { get { return mConnection.IsActive(443); } }


            /// <summary>
            /// Its caption key, LABEL_CAR_00000020, differs from LABEL_SER_00000078 used by the row
            /// with id 420, even though both rows have the same Lev suffix.
            /// </summary>
            [PropertyAttribute(444, "LABEL_CAR_00000020", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Lev
            {
                get { return mConnection.LBranch_Claw_Lev; }
                set
                {
                    if (mConnection.LBranch_Claw_Lev == value) return;
                    mConnection.LBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(444)]
            public bool IsVisibleLBranch_Claw_Lev { get { return mConnection.IsActive(444); } }


            /// <summary>
            /// The quantity specification is "0.0 mm", a zero value with a unit, and the Html value
            /// "ConnEccCBB" is used by no other row in this zone.
            /// </summary>
            [PropertyAttribute(445, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Claw_Ecc 
            {
                get { return mConnection.LBranch_Claw_Ecc; }
                set
                {
                    if (mConnection.LBranch_Claw_Ecc == value) return;
                    mConnection.LBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(445)]
            public bool IsVisibleLBranch_Claw_Ecc { get { return mConnection.IsActive(445); } }

            /// <summary>
            /// Start of the splice group. The material and bolt rows take their ids from
            /// PropertyIDs, and each visibility flag repeats the same cast.
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_Splice_Material, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 59, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LBranch_Splice_Material
            {
                get { return mConnection.LBranch_Splice_Material; }
                set
                {
                    if (mConnection.LBranch_Splice_Material == value)
                        return;
                    mConnection.LBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_Splice_Material)]
            public bool IsVisibleLBranch_Splice_Material { get { return mConnection.IsActive((int)PropertyIDs.LBranch_Splice_Material); } }


            /// <summary>
            /// The splice bolt row uses the "BoltsAS" Html value; the claw bolt row at OrderIndex
            /// 50 uses "BoltsGroupAS".
            /// </summary>
            [PropertyAttribute((int)PropertyIDs.LBranch_Splice_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsAS", IsLeading = false)]
            public string LBranch_Splice_Bolts_bolt
            {
                get { return mConnection.LBranch_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_bolt == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute((int)PropertyIDs.LBranch_Splice_Bolts_bolt)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt { get { return mConnection.IsActive((int)PropertyIDs.LBranch_Splice_Bolts_bolt); } }


            /// <summary>
            /// Column count shares caption key LABEL_SER_00000073 with the claw row count (id 438).
            /// The int is forwarded unchecked, so zero reaches mConnection as entered.
            /// </summary>
            [PropertyAttribute(448, "LABEL_SER_00000073", typeof(AISCStrings), OrderIndex = 61, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_Splice_Bolts_ncol
            {
                get { return mConnection.LBranch_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_ncol == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(448)]
            public bool IsVisibleLBranch_Splice_Bolts_ncol { get { return mConnection.IsActive(448); } }


            /// <summary>
            /// Row count, the last int row in the zone. It follows the same guard, store and notify
            /// order as every other setter here.
            /// </summary>
            [PropertyAttribute(449, "LABEL_SER_00000074", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroupAS", IsLeading = false)]
            public int LBranch_Splice_Bolts_nrow
            {
                get { return mConnection.LBranch_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_nrow == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(449)]
            public bool IsVisibleLBranch_Splice_Bolts_nrow { get { return mConnection.IsActive(449); } }


            /// <summary>
            /// Horizontal bolt spacing for the splice, specified as "70 mm" at OrderIndex 63, the
            /// highest index in this zone.
            /// </summary>
            [PropertyAttribute(450, "LABEL_SER_00000075", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70 mm")]
            public Bentley.Structural.Units.Quantity LBranch_Splice_Bolts_spaH
            {
                get { return mConnection.LBranch_Splice_Bolts_spaH; }
                set
                {
                    // An equal spacing returns early, so an unchanged value leaves mConnection as
                    // it was and raises no notice.
                    if (mConnection.LBranch_Splice_Bolts_spaH == value) return;
                    mConnection.LBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
        }

        #endregion Zone15
    }
}
