/*
 * Exposes brace end-plate, cover-plate, claw-angle and splice settings of a connection to a
 * property editor, as a nested view-model zone over the shared mConnection object. Each value
 * property reads straight through to mConnection. Its setter writes back only when the new value
 * differs, then calls NotifyPropertiesChanged. A numeric ID ties each field to an IsVisible flag
 * that asks mConnection.IsActive with that same ID. Enum-backed fields are exposed as int and get
 * a PropertyValues list under the same ID, whose keys are cast directly to the enum.
 */
#region Using directives
using System;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.ControlsBuilder;
#endregion

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM :  IConnectionViewModel
    {
        private partial class GPlateVXB_VM_Zone8 : RegionZoneViewModel
        {
            #region Dimensions

            /// <summary>
            /// Visibility for ID 232 is worked out again from mConnection.IsActive(232) on every
            /// read. Nothing in this class caches it, so a change on mConnection shows up the next
            /// time the editor asks.
            /// </summary>
            [PropertyVisible(232)]
            public Boolean IsVisibleLLBrace_FlattenedEndClearance => mConnection.IsActive(232);

            /// <summary>
            /// Property IDs 233 to 260 run in step with OrderIndex 36 to 63. Keep both sequences
            /// unique when inserting a field, or the editor may show fields out of order or pair
            /// them with the wrong visibility or value list.
            /// </summary>
            [Property(233, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 36, Html = "Material", IsLeading = false)]
            public String LLBrace_DC_EndPlateMaterial
            {
                // There is no local copy, so a value changed on mConnection by other code is what
                // the editor reads next.
                get { return mConnection.LLBrace_DC_EndPlateMaterial; }

                // The early return skips both the write and the notification when the editor sets
                // the value already held. String == compares text, so an equal string from another
                // instance, or null against null, counts as unchanged.
                set { if (mConnection.LLBrace_DC_EndPlateMaterial == value) return; mConnection.LLBrace_DC_EndPlateMaterial = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// The number here must equal the ID in the Property attribute above, because that
            /// shared number is the only thing pairing this flag with the material field.
            /// </summary>
            [PropertyVisible(233)]
            public Boolean IsVisibleLLBrace_DC_EndPlateMaterial => mConnection.IsActive(233);

            [QuantitySpecifications("0.75 in")]
            [Property(234, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 37, Html = "EndConnectionType", IsLeading = false)]
            public Quantity LLBrace_DC_EndPlateThickness
            {
                get { return mConnection.LLBrace_DC_EndPlateThickness; }

                set
                {
                    // The comparison uses Quantity's own == operator, and whatever that operator
                    // treats as equal is neither written nor announced.
                    if (mConnection.LLBrace_DC_EndPlateThickness == value)
                        return;
                    // The write comes before NotifyPropertiesChanged, so anything that reads the
                    // property during the notification already sees the new thickness.
                    mConnection.LLBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(234)]
            public Boolean IsVisibleLLBrace_DC_EndPlateThickness => mConnection.IsActive(234);

            /// <summary>
            /// The cover-plate fields that follow use IDs 235 to 237 and OrderIndex 38 to 40,
            /// keeping the one-to-one step with the IDs.
            /// </summary>
            [Property(235, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 38, Html = "Material", IsLeading = false)]
            public String LLBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LLBrace_DC_CoverPlatesMaterial; }

                // The same guard-then-write-then-notify pattern as the end plate material, applied
                // to the cover plate material string on mConnection.
                set { if (mConnection.LLBrace_DC_CoverPlatesMaterial == value) return; mConnection.LLBrace_DC_CoverPlatesMaterial = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(235)]
            public Boolean IsVisibleLLBrace_DC_CoverPlatesMaterial => mConnection.IsActive(235);

            [QuantitySpecifications("0.5 in")]
            [Property(236, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 39, Html = "GussetSplices", IsLeading = false)]
            public Quantity LLBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LLBrace_DC_CoverPlatesSpliceGap; }

                set
                {
                    // An unchanged gap returns before touching mConnection, so re-entering the
                    // same value raises no change notification.
                    if (mConnection.LLBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(236)]
            public Boolean IsVisibleLLBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(236);

            [QuantitySpecifications("0.5 in")]
            [Property(237, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 40, Html = "GussetSplices", IsLeading = false)]
            public Quantity LLBrace_DC_CoverPlatesThickness
            {
                // The getter returns whatever Quantity mConnection holds; no unit conversion
                // happens in this layer.
                get { return mConnection.LLBrace_DC_CoverPlatesThickness; }

                set
                {
                    if (mConnection.LLBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.LLBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(237)]
            public Boolean IsVisibleLLBrace_DC_CoverPlatesThickness => mConnection.IsActive(237);

            /// <summary>
            /// LLBrace_DC_EndWeld and LLBrace_DC_EndWeld_D are two separate mConnection members,
            /// each with its own ID (238 and 239) and visibility flag.
            /// </summary>
            [Property(238, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public String LLBrace_DC_EndWeld
            {
                get { return mConnection.LLBrace_DC_EndWeld; }

                // Setting the same weld string again returns at once, so no notification fires.
                set { if (mConnection.LLBrace_DC_EndWeld == value) return; mConnection.LLBrace_DC_EndWeld = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(238)]
            public Boolean IsVisibleLLBrace_DC_EndWeld => mConnection.IsActive(238);

            /// <summary>
            /// A plain int with no PropertyValues list, so the editor offers no fixed choices for
            /// it.
            /// </summary>
            [Property(239, "LABEL_SCR_00000172", typeof(AISCStrings),
              OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndWeld_D
            {
                get { return mConnection.LLBrace_DC_EndWeld_D; }

                // No range or sign check is made here; zero or a negative number passes straight
                // to mConnection if it differs from the stored value.
                set { if (mConnection.LLBrace_DC_EndWeld_D == value) return; mConnection.LLBrace_DC_EndWeld_D = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(239)]
            public Boolean IsVisibleLLBrace_DC_EndWeld_D => mConnection.IsActive(239);

            /// <summary>
            /// The int shown to the editor is the numeric value of the WeldTypeDraw enum held by
            /// mConnection.
            /// </summary>
            [Property(240, "LABEL_SER_00000039", typeof(AISCStrings),
              OrderIndex = 43, IsLeading = false)]
            public int LLBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on the enum gives its underlying number. That number lines up
                // with keys 0 and 1 in LLBrace_DC_EndWeldTypeList.
                get { return Convert.ToInt32(mConnection.LLBrace_DC_EndWeldType); }

                // For example, picking key 1 compares (int)LLBrace_DC_EndWeldType with 1. If they
                // differ, it stores (WeldTypeDraw)1 and notifies. The cast does not check the
                // number, so the list's keys are what keep the value within range.
                set { if (((int)mConnection.LLBrace_DC_EndWeldType) == value) return; mConnection.LLBrace_DC_EndWeldType = (WeldTypeDraw)value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// PropertyValues(240) is what attaches this list to the int property with ID 240.
            /// </summary>
            [PropertyValues(240)]
            public DisplayedKeyValuePair<int>[] LLBrace_DC_EndWeldTypeList
            {
                get
                {
                    // A new two-item array is built on every read. Its keys must keep matching the
                    // WeldTypeDraw values, because the setter casts the chosen key directly.
                    return new[] {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)};
                }
            }

            [PropertyVisible(240)]
            public Boolean IsVisibleLLBrace_DC_EndWeldType => mConnection.IsActive(240);

            [Property(241, "LABEL_SER_0000003A", typeof(AISCStrings),
              OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int LLBrace_DC_EndTeeStemFlangeWeldD
            {
                // A weld size held as an int on mConnection and passed through unchanged in both
                // directions.
                get { return mConnection.LLBrace_DC_EndTeeStemFlangeWeldD; }

                // The equality guard is the only check here, so any int, zero included, is stored
                // when it differs from the current size.
                set { if (mConnection.LLBrace_DC_EndTeeStemFlangeWeldD == value) return; mConnection.LLBrace_DC_EndTeeStemFlangeWeldD = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(241)]
            public Boolean IsVisibleLLBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(241);

            [QuantitySpecifications("0.3125 in")]
            [Property(242, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            public Quantity LLBrace_DC_EndPlateBraceWeldClearance
            {
                // A clearance length held as a Quantity on mConnection; the attribute above gives
                // "0.3125 in" as its quantity specification.
                get { return mConnection.LLBrace_DC_EndPlateBraceWeldClearance; }

                set
                {
                    // An equal clearance returns early, so neither mConnection nor listeners see a
                    // change.
                    if (mConnection.LLBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.LLBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(242)]
            public Boolean IsVisibleLLBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(242);

            /// <summary>
            /// The ID 243, not this property's name, is what links the field to
            /// IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength.
            /// </summary>
            [QuantitySpecifications("8 in")]
            [Property(243, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 46, Html = "SlottedWeldLength", IsLeading = false)]
            public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength; }

                set
                {
                    // The same guard as the other Quantity setters: return if equal, otherwise
                    // write then notify.
                    if (mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.LLBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(243)]
            public Boolean IsVisibleLLBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(243);

            /// <summary>
            /// The claw-angle fields begin here, with IDs 244 to 255 and OrderIndex 47 to 58.
            /// </summary>
            [Property(244, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public String LLBrace_Claw_Angle
            {
                get { return mConnection.LLBrace_Claw_Angle; }

                // Setting the claw angle string again to the same text returns without notifying.
                set { if (mConnection.LLBrace_Claw_Angle == value) return; mConnection.LLBrace_Claw_Angle = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(244)]
            public Boolean IsVisibleLLBrace_Claw_Angle => mConnection.IsActive(244);

            /// <summary>
            /// Label LABEL_SCR_0000002D is shared with the end plate and splice material fields.
            /// The editor tells these three apart by ID and OrderIndex, not by label text.
            /// </summary>
            [Property(245, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 48, Html = "Material", IsLeading = false)]
            public String LLBrace_Claw_Material
            {
                get { return mConnection.LLBrace_Claw_Material; }

                set { if (mConnection.LLBrace_Claw_Material == value) return; mConnection.LLBrace_Claw_Material = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(245)]
            public Boolean IsVisibleLLBrace_Claw_Material => mConnection.IsActive(245);

            [Property(246, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public Boolean LLBrace_Claw_LSOGus
            {
                // A Boolean toggle kept on mConnection; the editor reads it straight through.
                get { return mConnection.LLBrace_Claw_LSOGus; }

                // Only a real flip of the flag writes and notifies; setting the same bool again
                // does nothing.
                set { if (mConnection.LLBrace_Claw_LSOGus == value) return; mConnection.LLBrace_Claw_LSOGus = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(246)]
            public Boolean IsVisibleLLBrace_Claw_LSOGus => mConnection.IsActive(246);

            /// <summary>
            /// LABEL_SCR_0000007F is also the label for the splice bolt field with ID 257.
            /// </summary>
            [Property(247, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 50, Html = "BoltsGroup", IsLeading = false)]
            public String LLBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LLBrace_Claw_Bolts_bolt; }

                // An unchanged bolt string returns before any write or notification.
                set { if (mConnection.LLBrace_Claw_Bolts_bolt == value) return; mConnection.LLBrace_Claw_Bolts_bolt = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(247)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_bolt => mConnection.IsActive(247);

            [Property(248, "LABEL_SCR_0000016D", typeof(AISCStrings),
              OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_HT
            {
                // Shows the HoleTypes enum as its number, which must match one of the keys 0 to 3
                // in LLBrace_Claw_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_HT); }

                // For example, key 2 stores (HoleTypes)2. If the stored enum already casts to 2,
                // the setter returns without notifying.
                set { if (((int)mConnection.LLBrace_Claw_Bolts_bolt_HT) == value) return; mConnection.LLBrace_Claw_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(248)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Four keys, 0 to 3, each with its own dropdown label. The splice hole-type
                    // list repeats these same four pairs.
                    return new[] {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(248)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(248);

            [Property(249, "LABEL_SCR_0000016E", typeof(AISCStrings),
              OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Claw_Bolts_bolt_VertSlot
            {
                // Shows the SlotDirection enum as its number, which lines up with keys 0 and 1 of
                // LLBrace_Claw_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LLBrace_Claw_Bolts_bolt_VertSlot); }

                // The chosen key is cast to SlotDirection without a range check. Key 0 stores
                // (SlotDirection)0 and key 1 stores (SlotDirection)1.
                set { if (((int)mConnection.LLBrace_Claw_Bolts_bolt_VertSlot) == value) return; mConnection.LLBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(249)]
            public DisplayedKeyValuePair<int>[] LLBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 takes DROPDOWN_JOA_00000083 and key 1 takes DROPDOWN_JOA_00000082. The
                    // display order is tied to the keys, not to the label IDs, so sorting by label
                    // id would swap the stored directions.
                    return new[] {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }

            [PropertyVisible(249)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(249);

            [Property(250, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Claw_Bolts_nrow
            {
                // A plain int count read directly from mConnection, with no list of choices.
                get { return mConnection.LLBrace_Claw_Bolts_nrow; }

                // Zero or a negative row count is stored as given whenever it differs from the
                // current value; no bounds are applied here.
                set { if (mConnection.LLBrace_Claw_Bolts_nrow == value) return; mConnection.LLBrace_Claw_Bolts_nrow = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(250)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_nrow => mConnection.IsActive(250);

            [QuantitySpecifications("5.5 in")]
            [Property(251, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            public Quantity LLBrace_Claw_Gage
            {
                // The gage Quantity is passed through from mConnection with no conversion.
                get { return mConnection.LLBrace_Claw_Gage; }

                set
                {
                    // Writing an equal gage returns before the write, so no change notification is
                    // raised.
                    if (mConnection.LLBrace_Claw_Gage == value)
                        return;
                    mConnection.LLBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(251)]
            public Boolean IsVisibleLLBrace_Claw_Gage => mConnection.IsActive(251);

            [QuantitySpecifications("3.0 in")]
            [Property(252, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            public Quantity LLBrace_Claw_Bolts_spaV
            {
                // The bolt spacing Quantity is passed through from mConnection with no conversion.
                get { return mConnection.LLBrace_Claw_Bolts_spaV; }

                set
                {
                    // An equal spacing returns early; only a real change reaches mConnection and
                    // the notification.
                    if (mConnection.LLBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.LLBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(252)]
            public Boolean IsVisibleLLBrace_Claw_Bolts_spaV => mConnection.IsActive(252);

            [QuantitySpecifications("1.5 in")]
            [Property(253, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            public Quantity LLBrace_Claw_Leh
            {
                // Passes mConnection.LLBrace_Claw_Leh through as a Quantity.
                get { return mConnection.LLBrace_Claw_Leh; }

                set
                {
                    // Same early-return guard as the other Quantity setters.
                    if (mConnection.LLBrace_Claw_Leh == value)
                        return;
                    mConnection.LLBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(253)]
            public Boolean IsVisibleLLBrace_Claw_Leh => mConnection.IsActive(253);

            [QuantitySpecifications("1.5 in")]
            [Property(254, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
            public Quantity LLBrace_Claw_Lev
            {
                // Passes mConnection.LLBrace_Claw_Lev through as a Quantity; it has its own ID,
                // 254, separate from LLBrace_Claw_Leh.
                get { return mConnection.LLBrace_Claw_Lev; }

                set
                {
                    if (mConnection.LLBrace_Claw_Lev == value)
                        return;
                    mConnection.LLBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(254)]
            public Boolean IsVisibleLLBrace_Claw_Lev => mConnection.IsActive(254);

            /// <summary>
            /// The quantity specification here is "0.0 in", so a zero eccentricity is a value the
            /// field is set up to carry.
            /// </summary>
            [QuantitySpecifications("0.0 in")]
            [Property(255, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            public Quantity LLBrace_Claw_Ecc
            {
                get { return mConnection.LLBrace_Claw_Ecc; }

                set
                {
                    // Writing the same eccentricity, zero included, returns without a
                    // notification.
                    if (mConnection.LLBrace_Claw_Ecc == value)
                        return;
                    mConnection.LLBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(255)]
            public Boolean IsVisibleLLBrace_Claw_Ecc => mConnection.IsActive(255);

            /// <summary>
            /// The splice fields start here, with IDs 256 to 260 and OrderIndex 59 to 63, ending
            /// the range the summary comment describes.
            /// </summary>
            [Property(256, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 59, Html = "Material", IsLeading = false)]
            public String LLBrace_Splice_Material
            {
                get { return mConnection.LLBrace_Splice_Material; }

                // An equal splice material string returns before the write.
                set { if (mConnection.LLBrace_Splice_Material == value) return; mConnection.LLBrace_Splice_Material = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(256)]
            public Boolean IsVisibleLLBrace_Splice_Material => mConnection.IsActive(256);

            [Property(257, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 60, Html = "Bolt", IsLeading = false)]
            public String LLBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LLBrace_Splice_Bolts_bolt; }

                // Setting the same splice bolt string again is ignored, so no notification fires.
                set { if (mConnection.LLBrace_Splice_Bolts_bolt == value) return; mConnection.LLBrace_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); }
            }

            [PropertyVisible(257)]
            public Boolean IsVisibleLLBrace_Splice_Bolts_bolt => mConnection.IsActive(257);

            [Property(258, "LABEL_SCR_0000016D", typeof(AISCStrings),
              OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_HT
            {
                // Shows the splice bolt HoleTypes enum as a number, matched against the four keys
                // of LLBrace_Splice_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_HT); }

                // The setter works like the claw hole type: key 3, for example, stores
                // (HoleTypes)3 on the splice bolts alone, leaving the claw bolts unchanged.
                set { if (((int)mConnection.LLBrace_Splice_Bolts_bolt_HT) == value) return; mConnection.LLBrace_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(258)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // A fresh four-item array on each read, with the same key-to-label pairs as
                    // the claw hole-type list. Changing one list without the other would label the
                    // two hole-type fields differently.
                    return new[] {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)};
                }
            }

            [PropertyVisible(258)]
            public Boolean IsVisibleLLBrace_Splice_Bolts_bolt_HT => mConnection.IsActive(258);

            [Property(259, "LABEL_SCR_0000016E", typeof(AISCStrings),
              OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                // Shows the splice SlotDirection enum as its number for the int keys of
                // LLBrace_Splice_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot); }

                // The chosen key is cast straight to SlotDirection and stored on the splice bolts
                // only.
                set { if (((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot) == value) return; mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); }
            }

            [PropertyValues(259)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The key-to-label pairing copies the claw slot-direction list, so both fields
                    // give the same meaning to keys 0 and 1.
                    return new[] {
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)};
                }
            }

            [PropertyVisible(259)]
            public Boolean IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot => mConnection.IsActive(259);

            [Property(260, "LABEL_SCR_000001BC", typeof(AISCStrings), OrderIndex = 63, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                // A plain int column count read from mConnection, with no list of choices.
                get { return mConnection.LLBrace_Splice_Bolts_ncol; }

                // No bounds are applied: any differing int, zero or negative included, is written
                // and then announced.
                set { if (mConnection.LLBrace_Splice_Bolts_ncol == value) return; mConnection.LLBrace_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); }
            }

            /// <summary>
            /// ID 260 closes the range; a new field added after it would take ID 261 and OrderIndex
            /// 64 to keep the pairing.
            /// </summary>
            [PropertyVisible(260)]
            public Boolean IsVisibleLLBrace_Splice_Bolts_ncol => mConnection.IsActive(260);
            #endregion
        }
    }
}
