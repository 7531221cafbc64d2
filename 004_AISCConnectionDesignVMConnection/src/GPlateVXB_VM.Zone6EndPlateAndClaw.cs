/*
 * Exposes one zone's end plate, cover plate, end weld, claw angle and splice inputs to a property
 * editor, as members of the private nested zone view model. Each input is a property tagged with a
 * numeric ID, and a matching IsVisible property with the same ID asks mConnection.IsActive(ID)
 * whether the row is shown. Getters and setters pass straight through to the same-named member of
 * mConnection, so the view model keeps no state of its own. Each setter returns early on an equal
 * value; otherwise it writes the value and then calls NotifyPropertiesChanged. Enum-valued inputs
 * are shown as ints, and a PropertyValues list with the same ID supplies their key and label
 * pairs.
 */
using System;
using System.Collections.Generic;

using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using SteelFrameConnectionElements;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using Lang = AISCConnectionDesign.LanguageStrings.AISCStrings;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone6 : RegionZoneViewModel
        {
            //-------------------------------------------------------------------------------------
            [Property(86, nameof(Lang.LABEL_JOA_00000020), typeof(AISCStrings), IsLeading = false, OrderIndex = 33, Html = @"EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                // Reads the value from mConnection on every call and caches nothing here, so the
                // editor always gets whatever the connection currently holds.
                get { return mConnection.URBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Returning early on an equal value skips NotifyPropertiesChanged, so
                    // re-committing an unchanged cell raises no notification. Equality here is
                    // whatever == the Quantity type defines.
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value)
                        return;
                    // The model is written before NotifyPropertiesChanged runs, so anything that
                    // reacts to the notification reads the new thickness, not the old one.
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility uses the same ID, 86, as the Property attribute above. IsActive is asked
            /// again on each read, so a re-read after a change reflects the connection's current
            /// active state.
            /// </summary>
            [PropertyVisible(86)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(86); } }
            //-------------------------------------------------------------------------------------
            [Property(87, nameof(Lang.LABEL_SER_00000034), typeof(AISCStrings), IsLeading = false, OrderIndex = 34, Html = @"EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                // Follows the same pass-through pattern as the tee plate thickness. ID 87 with
                // OrderIndex 34 keeps the rule OrderIndex = ID − 53 that holds for every row in
                // this zone (87 − 53 = 34).
                get { return mConnection.URBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Property(87), PropertyVisible(87) and IsActive(87) share one ID, so renumbering a
            /// row means changing all three together.
            /// </summary>
            [PropertyVisible(87)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness { get { return mConnection.IsActive(87); } }
            //-------------------------------------------------------------------------------------
            [Property(88, nameof(Lang.LABEL_SER_00000033), typeof(AISCStrings), IsLeading = false, OrderIndex = 35, Html = @"FlattenedClearance")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_FlattenedEndClearance
            {
                // FlattenedClearance is an Html tag used by this row alone in the zone. The
                // Quantity passes to mConnection unchanged.
                get { return mConnection.URBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(88)]
            public bool IsVisibleURBrace_FlattenedEndClearance { get { return mConnection.IsActive(88); } }
            //-------------------------------------------------------------------------------------
            [Property(89, nameof(Lang.LABEL_SCR_0000002D), typeof(AISCStrings), IsLeading = false, OrderIndex = 36, Html = @"Material")]
            public string URBrace_DC_EndPlateMaterial
            {
                // Material is a plain string rather than a Quantity, so no QuantitySpecifications
                // attribute goes with it, and the text passes to mConnection untouched.
                get { return mConnection.URBrace_DC_EndPlateMaterial; }
                set
                {
                    // String == compares contents ordinally and accepts null on either side.
                    // Retyping identical text is therefore a no-op, while a change only in letter
                    // case still counts as a new value.
                    if (mConnection.URBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every IsVisible property here, this computes its result on each read rather
            /// than storing a flag.
            /// </summary>
            [PropertyVisible(89)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(89); } }
            //-------------------------------------------------------------------------------------
            [Property(90, nameof(Lang.LABEL_JOA_00000020), typeof(AISCStrings), IsLeading = false, OrderIndex = 37, Html = @"EndConnectionType")]
            [QuantitySpecifications("8 in")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                // Shares the label key LABEL_JOA_00000020 with the tee plate thickness row (ID
                // 86), so both rows get the same caption. Only the IDs 86 and 90 and their
                // OrderIndex values 33 and 37 tell them apart.
                get { return mConnection.URBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(90)]
            public bool IsVisibleURBrace_DC_EndPlateThickness { get { return mConnection.IsActive(90); } }
            //-------------------------------------------------------------------------------------
            [Property(91, nameof(Lang.LABEL_SER_00000035), typeof(AISCStrings), IsLeading = false, OrderIndex = 38, Html = @"Material")]
            public string URBrace_DC_CoverPlatesMaterial
            {
                // Cover plate material uses the label LABEL_SER_00000035 rather than the
                // LABEL_SCR_0000002D key shared by the end plate, claw and splice material rows.
                get { return mConnection.URBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(91)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial { get { return mConnection.IsActive(91); } }
            //-------------------------------------------------------------------------------------
            [Property(92, nameof(Lang.LABEL_SER_00000036), typeof(AISCStrings), IsLeading = false, OrderIndex = 39, Html = @"GussetSplices")]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                // Splice gap and cover plate thickness (IDs 92 and 93) are the only two rows
                // tagged GussetSplices. Both are Quantity values passed straight to mConnection.
                get { return mConnection.URBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(92)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap { get { return mConnection.IsActive(92); } }
            //-------------------------------------------------------------------------------------
            [Property(93, nameof(Lang.LABEL_SER_00000037), typeof(AISCStrings), IsLeading = false, OrderIndex = 40, Html = @"GussetSplices")]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.URBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(93)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness { get { return mConnection.IsActive(93); } }
            ////########################################################################################################################################
            //  End Plates
            //-------------------------------------------------------------------------------------
            [Property(94, nameof(Lang.LABEL_SCR_00000153), typeof(AISCStrings), IsLeading = false, OrderIndex = 41, Html = @"FilletWeld")]
            public string URBrace_DC_EndWeld
            {
                // The end weld is held as a string on mConnection and edited as free text. The
                // weld size that goes with it is the separate int property with ID 95.
                get { return mConnection.URBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value)
                        return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(94)]
            public bool IsVisibleURBrace_DC_EndWeld { get { return mConnection.IsActive(94); } }
            //-------------------------------------------------------------------------------------
            [Property(95, nameof(Lang.LABEL_SCR_00000172), typeof(AISCStrings), IsLeading = false, OrderIndex = 42, Html = @"FilletWeld")]
            public int URBrace_DC_EndWeld_D
            {
                // Weld size is an int, so the guard compares by plain value and no unit conversion
                // happens in this view model.
                get { return mConnection.URBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(95)]
            public bool IsVisibleURBrace_DC_EndWeld_D { get { return mConnection.IsActive(95); } }
            //-------------------------------------------------------------------------------------
            [Property(96, nameof(Lang.LABEL_SER_00000039), typeof(AISCStrings), IsLeading = false, OrderIndex = 43)]
            public int URBrace_DC_EndWeldType
            {
                // Convert.ToInt32 turns the WeldTypeDraw value into its underlying integer. This
                // is the same number used as a key in URBrace_DC_EndWeldTypeList, so the value
                // read here lines up with one of the list's entries.
                get { return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType); }
                set
                {
                    // The comparison is done on the int form before any cast, so picking the entry
                    // already in effect changes nothing and raises no notification.
                    if ((int)mConnection.URBrace_DC_EndWeldType == value)
                        return;
                    // An int-to-enum cast does not check that the number names a WeldTypeDraw
                    // member; whatever int arrives is stored as that enum value.
                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(96) supplies the key and label choices for the int property with the
            /// same ID. This row, unlike its neighbours, carries no Html tag.
            /// </summary>
            [PropertyValues(96)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    // A new list and array are built on every read, so no instance is shared
                    // between callers. Two choices are offered, keyed by (int)WeldTypeDraw.Weld
                    // and (int)WeldTypeDraw.Weld_Max.
                    return new List<DisplayedKeyValuePair<int>>{
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Weld, Lang.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Weld_Max, Lang.DROPDOWN_JOA_00000034)
                    }.ToArray();
                }
            }

            [PropertyVisible(96)]
            public bool IsVisibleURBrace_DC_EndWeldType { get { return mConnection.IsActive(96); } }

            [Property(97, nameof(Lang.LABEL_SER_0000003A), typeof(AISCStrings), IsLeading = false, OrderIndex = 44, Html = @"FilletWeld")]
            public int URBrace_DC_EndTeeStemFlangeWeldD
            {
                // Uses the same int pass-through as URBrace_DC_EndWeld_D, tagged FilletWeld with
                // ID 97 and OrderIndex 44.
                get { return mConnection.URBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(97)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldD { get { return mConnection.IsActive(97); } }

            [Property(98, nameof(Lang.LABEL_SER_00000032), typeof(AISCStrings), IsLeading = false, OrderIndex = 45, Html = @"FilletWeld")]
            [QuantitySpecifications("0.3125 in")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                // This Quantity clearance sits in the FilletWeld group rather than under a
                // clearance tag. Reads and writes go to the mConnection member of the same name.
                get { return mConnection.URBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(98)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance { get { return mConnection.IsActive(98); } }
            //-------------------------------------------------------------------------------------
            [Property(99, nameof(Lang.LABEL_JOA_00000021), typeof(AISCStrings), IsLeading = false, OrderIndex = 46, Html = @"SlottedWeldLength")]
            [QuantitySpecifications("8 in")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                // Unlike the rows above, this name has no URBrace_DC_ prefix, but it still maps
                // one-to-one onto the mConnection member of the same name.
                get { return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(99)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(99); } }
            ////########################################################################################################################################
            //  Claw Angles
            //-------------------------------------------------------------------------------------
            [Property(100, nameof(Lang.LABEL_SCR_000000EA), typeof(AISCStrings), IsLeading = false, OrderIndex = 47, Html = @"ClawAngles")]
            public string URBrace_Claw_Angle
            {
                // The claw angle section is stored as a string, like the bolt and material names,
                // and is passed through without any parsing.
                get { return mConnection.URBrace_Claw_Angle; }
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value)
                        return;
                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(100)]
            public bool IsVisibleURBrace_Claw_Angle { get { return mConnection.IsActive(100); } }
            //-------------------------------------------------------------------------------------
            [Property(101, nameof(Lang.LABEL_SCR_0000002D), typeof(AISCStrings), IsLeading = false, OrderIndex = 48, Html = @"Material")]
            public string URBrace_Claw_Material
            {
                // Reuses the label key LABEL_SCR_0000002D, which is shared with the end plate and
                // splice material rows (IDs 89 and 112).
                get { return mConnection.URBrace_Claw_Material; }
                set
                {
                    if (mConnection.URBrace_Claw_Material == value)
                        return;
                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(101)]
            public bool IsVisibleURBrace_Claw_Material { get { return mConnection.IsActive(101); } }
            //-------------------------------------------------------------------------------------
            [Property(102, nameof(Lang.LABEL_SCR_00000174), typeof(AISCStrings), IsLeading = false, OrderIndex = 49, Html = @"ClawAngles")]
            public bool URBrace_Claw_LSOGus
            {
                // This is the only bool input row in the zone. The guard compares true and false
                // directly, so only a real toggle writes to mConnection and notifies.
                get { return mConnection.URBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value)
                        return;
                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(102)]
            public bool IsVisibleURBrace_Claw_LSOGus { get { return mConnection.IsActive(102); } }
            //-------------------------------------------------------------------------------------
            [Property(103, nameof(Lang.LABEL_SCR_0000007F), typeof(AISCStrings), IsLeading = false, OrderIndex = 50, Html = @"BoltsGroup")]
            public string URBrace_Claw_Bolts_bolt
            {
                // The bolt designation for the claw angles is a string. The splice bolt row (ID
                // 113) uses the same label key, LABEL_SCR_0000007F.
                get { return mConnection.URBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(103)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt { get { return mConnection.IsActive(103); } }
            //-------------------------------------------------------------------------------------
            [Property(104, nameof(Lang.LABEL_SCR_0000016D), typeof(AISCStrings), IsLeading = false, OrderIndex = 51, Html = @"HoleSlotAllCodes")]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                // Returns the HoleTypes value as its integer, which matches one of the keys in
                // URBrace_Claw_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The cast stores any int as a HoleTypes value; only the four keys in the list
                    // below correspond to the members offered here.
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers four hole types. The splice bolt list under ID 114 is built with the same
            /// four entries, so changing the choices here needs the same change there to keep both
            /// rows alike.
            /// </summary>
            [PropertyValues(104)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new List<DisplayedKeyValuePair<int>>{
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, Lang.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, Lang.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, Lang.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, Lang.DROPDOWN_JOA_0000009F)
                    }.ToArray();
                }
            }

            [PropertyVisible(104)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(104); } }
            //-------------------------------------------------------------------------------------
            [Property(105, nameof(Lang.LABEL_SCR_0000016E), typeof(AISCStrings), IsLeading = false, OrderIndex = 52, Html = @"HoleSlotAllCodes")]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                // SlotDirection is shown as an int in the same way as the hole type, and ID 105
                // selects both its list and its visibility.
                get { return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(105)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Lists two entries, Vertical then Horizontal. Because each key is the enum
                    // value itself, reordering the entries does not change which direction a
                    // stored int means.
                    return new List<DisplayedKeyValuePair<int>>{
                            new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, Lang.DROPDOWN_JOA_00000083),
                            new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, Lang.DROPDOWN_JOA_00000082),
                    }.ToArray();
                }
            }

            [PropertyVisible(105)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(105); } }
            //-------------------------------------------------------------------------------------
            [Property(106, nameof(Lang.LABEL_SCR_00000081), typeof(AISCStrings), IsLeading = false, OrderIndex = 53, Html = @"BoltsGroup")]
            public int URBrace_Claw_Bolts_nrow
            {
                // The claw bolt row count is a plain int. This view model enforces no range, so
                // zero or negative values pass straight to mConnection.
                get { return mConnection.URBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(106)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(106); } }
            //-------------------------------------------------------------------------------------
            [Property(107, nameof(Lang.LABEL_SCR_00000175), typeof(AISCStrings), IsLeading = false, OrderIndex = 54, Html = @"BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity URBrace_Claw_Gage
            {
                // Gage, vertical spacing and the two edge distances (IDs 107 to 110) are all
                // Quantity inputs in the BoltsGroup tag, each with its own QuantitySpecifications
                // string.
                get { return mConnection.URBrace_Claw_Gage; }
                set
                {
                    if (mConnection.URBrace_Claw_Gage == value)
                        return;
                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(107)]
            public bool IsVisibleURBrace_Claw_Gage { get { return mConnection.IsActive(107); } }
            //-------------------------------------------------------------------------------------
            [Property(108, nameof(Lang.LABEL_SCR_00000082), typeof(AISCStrings), IsLeading = false, OrderIndex = 55, Html = @"BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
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

            [PropertyVisible(108)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(108); } }
            //-------------------------------------------------------------------------------------
            [Property(109, nameof(Lang.LABEL_SCR_000000DA), typeof(AISCStrings), IsLeading = false, OrderIndex = 56, Html = @"BoltsGroup")]
            [QuantitySpecifications("1.5 in")]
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

            [PropertyVisible(109)]
            public bool IsVisibleURBrace_Claw_Leh { get { return mConnection.IsActive(109); } }
            //-------------------------------------------------------------------------------------
            [Property(110, nameof(Lang.LABEL_SCR_00000176), typeof(AISCStrings), IsLeading = false, OrderIndex = 57, Html = @"BoltsGroup")]
            [QuantitySpecifications("1.5 in")]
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

            [PropertyVisible(110)]
            public bool IsVisibleURBrace_Claw_Lev { get { return mConnection.IsActive(110); } }
            //-------------------------------------------------------------------------------------
            [Property(111, nameof(Lang.LABEL_SCR_00000177), typeof(AISCStrings), IsLeading = false, OrderIndex = 58, Html = @"ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Quantity URBrace_Claw_Ecc
            {
                // Eccentricity is the only row tagged ConnEccCBB, and like the others it passes
                // the Quantity through unchanged.
                get { return mConnection.URBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.URBrace_Claw_Ecc == value)
                        return;
                    mConnection.URBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(111)]
            public bool IsVisibleURBrace_Claw_Ecc { get { return mConnection.IsActive(111); } }
            //######################################################################################################################################## 
            //  Splices
            //-------------------------------------------------------------------------------------
            [Property(112, nameof(Lang.LABEL_SCR_0000002D), typeof(AISCStrings), IsLeading = false, OrderIndex = 59, Html = @"Material")]
            public string URBrace_Splice_Material
            {
                // Splice inputs run from IDs 112 to 114 and OrderIndex 59 to 61, carrying on from
                // the claw angle rows without a gap.
                get { return mConnection.URBrace_Splice_Material; }
                // The splice setters follow the same guard, write, notify order as every other
                // input in this zone.
                set
                {
                    if (mConnection.URBrace_Splice_Material == value)
                        return;
                    mConnection.URBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(112)]
            public bool IsVisibleURBrace_Splice_Material { get { return mConnection.IsActive(112); } }
            //-------------------------------------------------------------------------------------
            [Property(113, nameof(Lang.LABEL_SCR_0000007F), typeof(AISCStrings), IsLeading = false, OrderIndex = 60, Html = @"Bolt")]
            public string URBrace_Splice_Bolts_bolt
            {
                // Tagged Bolt rather than BoltsGroup, which is the tag the claw bolt row uses.
                get { return mConnection.URBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.URBrace_Splice_Bolts_bolt == value)
                        return;
                    mConnection.URBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(113)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt { get { return mConnection.IsActive(113); } }
            //-------------------------------------------------------------------------------------
            [Property(114, nameof(Lang.LABEL_SCR_0000016D), typeof(AISCStrings), IsLeading = false, OrderIndex = 61, Html = @"HoleSlotAllCodes")]
            public int URBrace_Splice_Bolts_bolt_HT
            {
                // Uses the same integer conversion as the claw hole type, but reads the splice's
                // own HoleTypes member on mConnection.
                get { return Convert.ToInt32(mConnection.URBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBrace_Splice_Bolts_bolt_HT == value)
                        return;
                    // Writes only the splice hole type; the claw hole type under ID 104 is a
                    // separate member and is left alone.
                    mConnection.URBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keyed to ID 114, so it pairs with URBrace_Splice_Bolts_bolt_HT. A fresh four-entry
            /// array is returned on each read.
            /// </summary>
            [PropertyValues(114)]
            public DisplayedKeyValuePair<int>[] URBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new List<DisplayedKeyValuePair<int>>{
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, Lang.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, Lang.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, Lang.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, Lang.DROPDOWN_JOA_0000009F)
                    }.ToArray();
                }
            }

            /// <summary>
            /// The last row of the zone: IsActive(114) decides whether the splice hole type is
            /// visible, just as the other IDs do for their rows.
            /// </summary>
            [PropertyVisible(114)]
            public bool IsVisibleURBrace_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(114); } }
        }
    }
}
