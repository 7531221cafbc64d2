/*
 * Exposes one group of brace end-connection settings from the connection model to the property
 * editor as a nested zone view model, covering Property IDs 289 to 318. Each property forwards get
 * and set straight to the shared mConnection object, so this class holds no state of its own and
 * always shows the model's current value. Every setter returns early when the value is unchanged;
 * otherwise it writes the model first and then calls NotifyPropertiesChanged. IDs 289 to 317 are
 * each paired by number with a PropertyVisible member that asks mConnection.IsActive for the same
 * ID. The enum settings 295, 296 and 309 also get a PropertyValues list under the same ID, and
 * enum fields are surfaced as int so that dropdown keys and property values share one type.
 */
using System;
using General.DesktopControls.PropertyEditor;
using General.Core;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// The first argument is the ID that ties this property to its PropertyVisible(289)
            /// partner below. The label key and resource type name a string in AISCStrings. Label
            /// keys are not unique in this group: LABEL_SER_00000032 also labels ID 311, so two
            /// rows can show the same text while writing different model fields. OrderIndex runs
            /// from 23 here to 52 at ID 318, one step per ID, so it always equals the ID minus 266
            /// (289 − 266 = 23).
            /// </summary>
            [Property(289, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, IsLeading = false, Html = "TieRodBrace")]
            [QuantitySpecifications("0.25 in")]
            public Quantity URBrace_DC_TieRod_WeldClearance
            {
                // Reads the model field on every get instead of caching it, so a change made
                // elsewhere in mConnection shows up the next time the editor reads this property.
                get => mConnection.URBrace_DC_TieRod_WeldClearance;
                set
                {
                    // The equality guard stops the notification when the editor writes back the
                    // value it just read. For example, setting 0.25 in while the model already
                    // holds 0.25 in returns here and raises nothing.
                    if (mConnection.URBrace_DC_TieRod_WeldClearance == value) return;
                    mConnection.URBrace_DC_TieRod_WeldClearance = value;
                    // Notification comes after the assignment so that anything reacting to it,
                    // including the IsVisible getters that query IsActive, already sees the new
                    // model value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Computed on every read with no stored flag, so visibility follows whatever
            /// mConnection.IsActive(289) reports at that moment, for example after another setting
            /// in the model has changed.
            /// </summary>
            [PropertyVisible(289)]
            public bool IsVisibleURBrace_DC_TieRod_WeldClearance => mConnection.IsActive(289);


            /// <summary>
            /// Toe and heel lengths (IDs 290 and 291) share the "FilletWeld" Html key and the same
            /// "10.0 in" quantity string, but they write separate model fields.
            /// </summary>
            [Property(290, "LABEL_SCR_0000016F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, IsLeading = false, Html = "FilletWeld")]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Toe_L
            {
                get => mConnection.URBrace_DC_Toe_L;
                set
                {
                    if (mConnection.URBrace_DC_Toe_L == value) return;
                    mConnection.URBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(290)]
            public bool IsVisibleURBrace_DC_Toe_L => mConnection.IsActive(290);


            [Property(291, "LABEL_SCR_00000170", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, IsLeading = false, Html = "FilletWeld")]
            [QuantitySpecifications("10.0 in")]
            public Quantity URBrace_DC_Heel_L
            {
                get => mConnection.URBrace_DC_Heel_L;
                set
                {
                    if (mConnection.URBrace_DC_Heel_L == value) return;
                    mConnection.URBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(291)]
            public bool IsVisibleURBrace_DC_Heel_L => mConnection.IsActive(291);


            /// <summary>
            /// A string property, so it has no QuantitySpecifications attribute. In the guard
            /// below, C# string == compares contents, and two nulls count as equal, so writing null
            /// over null also returns without a notification.
            /// </summary>
            [Property(292, "LABEL_SCR_00000171", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, IsLeading = false, Html = "FilletWeld")]
            public string URBrace_DC_Weld
            {
                get => mConnection.URBrace_DC_Weld;
                set
                {
                    if (mConnection.URBrace_DC_Weld == value) return;
                    mConnection.URBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(292)]
            public bool IsVisibleURBrace_DC_Weld => mConnection.IsActive(292);


            /// <summary>
            /// A plain int that is passed through unchanged. No range or unit is applied in this
            /// class; whatever int the editor supplies reaches the model.
            /// </summary>
            [Property(293, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, IsLeading = false, Html = "FilletWeld")]
            public int URBrace_DC_Weld_D
            {
                get => mConnection.URBrace_DC_Weld_D;
                set
                {
                    if (mConnection.URBrace_DC_Weld_D == value) return;
                    mConnection.URBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(293)]
            public bool IsVisibleURBrace_DC_Weld_D => mConnection.IsActive(293);


            /// <summary>
            /// Like every Quantity property here, the attribute carries a quantity string with an
            /// inch unit, here "1.0 in".
            /// </summary>
            [Property(294, "LABEL_SCR_00000173", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, IsLeading = false, Html = "GussetDistBetweenWeldAndPlateEnd")]
            [QuantitySpecifications("1.0 in")]
            public Quantity URBrace_DC_s
            {
                get => mConnection.URBrace_DC_s;
                set
                {
                    if (mConnection.URBrace_DC_s == value) return;
                    mConnection.URBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(294)]
            public bool IsVisibleURBrace_DC_s => mConnection.IsActive(294);


            /// <summary>
            /// The model stores a HollowSectionEndConnectionType enum, but the editor works with
            /// int. The getter and setter convert between the two so that the value matches the int
            /// keys in URBrace_DC_EndConnectionTypeList.
            /// </summary>
            [Property(295, "LABEL_JOA_0000001E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, IsLeading = false, Html = "EndConnectionType")]
            public int URBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 on an enum yields its underlying integer, which is the same
                // number the list below produces with its (int) casts.
                get => Convert.ToInt32(mConnection.URBrace_DC_EndConnectionType);
                set
                {
                    // The incoming int is cast back to the enum before the comparison, so the
                    // unchanged check and the assignment both work on the model's own type.
                    if ((HollowSectionEndConnectionType)value == mConnection.URBrace_DC_EndConnectionType) return;
                    mConnection.URBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the dropdown for ID 295 with seven entries, each pairing an enum member's
            /// integer key with a display string. Because of the =&gt; body, a new array is built
            /// on each read, so the display strings are fetched from AISCStrings every time the
            /// list is requested.
            /// </summary>
            [PropertyValues(295)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList => new DisplayedKeyValuePair<int>[]
            {
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.FlattenedPlate, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndSlot, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndSplit, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.LongitudinalStiffener, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TSectionDirectWeldedAccessHole, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.TSectionReducedSet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.DirectlyBoltedPlate, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000007),
            };

            [PropertyVisible(295)]
            public bool IsVisibleURBrace_DC_EndConnectionType => mConnection.IsActive(295);


            [Property(296, "LABEL_JOA_0000001F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, IsLeading = false, Html = "EndConnectionType")]
            public int URBrace_DC_EndTeeConnectorType
            {
                // Same int/enum round trip as ID 295. Picking the Bolted entry hands the setter
                // (int)EndTeeConnectorType.Bolted, which the setter casts back to Bolted before
                // storing it.
                get => Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                set
                {
                    if ((EndTeeConnectorType)value == mConnection.URBrace_DC_EndTeeConnectorType) return;
                    mConnection.URBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices only, Welded and Bolted, keyed by their enum integers so they match the
            /// int returned by URBrace_DC_EndTeeConnectorType.
            /// </summary>
            [PropertyValues(296)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Welded, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B6),
                new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Bolted, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B7),
            };

            [PropertyVisible(296)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType => mConnection.IsActive(296);


            /// <summary>
            /// LABEL_SCR_0000002D is shared with IDs 302 and 315, so three material rows carry the
            /// same label text. The ID and the model field are what tell them apart.
            /// </summary>
            [Property(297, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, IsLeading = false, Html = "Material")]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get => mConnection.URBrace_DC_EndTeeConnectorMaterial;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value) return;
                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(297)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(297);


            [Property(298, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, IsLeading = false, Html = "SectionT")]
            public string URBrace_DC_EndTeeSection
            {
                get => mConnection.URBrace_DC_EndTeeSection;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value) return;
                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(298)]
            public bool IsVisibleURBrace_DC_EndTeeSection => mConnection.IsActive(298);


            /// <summary>
            /// Uses the same label key and Html value as ID 303, but writes
            /// URBrace_DC_EndTeePlateThickness, which is a different model field from
            /// URBrace_DC_EndPlateThickness.
            /// </summary>
            [Property(299, "LABEL_JOA_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, IsLeading = false, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get => mConnection.URBrace_DC_EndTeePlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(299)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness => mConnection.IsActive(299);


            /// <summary>
            /// Shares the "EndConnectionType" Html key and the "0.75 in" string with the tee plate
            /// thickness, but it is a separate model field with its own ID (300).
            /// </summary>
            [Property(300, "LABEL_SER_00000034", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, IsLeading = false, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                get => mConnection.URBrace_DC_EndFlangePlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(300)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness => mConnection.IsActive(300);


            /// <summary>
            /// The name has no _DC_ segment, unlike its neighbours. It is used as is and forwards
            /// to the model member of the same name.
            /// </summary>
            [Property(301, "LABEL_SER_00000033", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, IsLeading = false, Html = "FlattenedClearance")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get => mConnection.URBrace_FlattenedEndClearance;
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value) return;
                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(301)]
            public bool IsVisibleURBrace_FlattenedEndClearance => mConnection.IsActive(301);


            /// <summary>
            /// The plate material and plate thickness (IDs 302 and 303) are separate model fields
            /// from the tee settings above.
            /// </summary>
            [Property(302, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, IsLeading = false, Html = "Material")]
            public string URBrace_DC_EndPlateMaterial
            {
                get => mConnection.URBrace_DC_EndPlateMaterial;
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value) return;
                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(302)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial => mConnection.IsActive(302);


            /// <summary>
            /// Same label key as ID 299, so the two thickness rows look alike in the editor. Which
            /// one is shown depends on IsActive(299) and IsActive(303) separately.
            /// </summary>
            [Property(303, "LABEL_JOA_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, IsLeading = false, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get => mConnection.URBrace_DC_EndPlateThickness;
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value) return;
                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(303)]
            public bool IsVisibleURBrace_DC_EndPlateThickness => mConnection.IsActive(303);


            /// <summary>
            /// Cover plate settings span IDs 304 to 306: a material string plus two Quantity
            /// values, both declared with "0.5 in".
            /// </summary>
            [Property(304, "LABEL_SER_00000035", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, IsLeading = false, Html = "Material")]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get => mConnection.URBrace_DC_CoverPlatesMaterial;
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(304)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial => mConnection.IsActive(304);


            /// <summary>
            /// The splice gap and the cover plate thickness (ID 306) share the "GussetSplices" Html
            /// key and the same quantity string, but each has its own visibility check.
            /// </summary>
            [Property(305, "LABEL_SER_00000036", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, IsLeading = false, Html = "GussetSplices")]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get => mConnection.URBrace_DC_CoverPlatesSpliceGap;
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(305)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(305);


            [Property(306, "LABEL_SER_00000037", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, IsLeading = false, Html = "GussetSplices")]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                get => mConnection.URBrace_DC_CoverPlatesThickness;
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(306)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness => mConnection.IsActive(306);


            /// <summary>
            /// The end weld settings cover IDs 307 to 310: a string, an int, an enum exposed as
            /// int, and another int for the tee stem-to-flange weld.
            /// </summary>
            [Property(307, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, IsLeading = false, Html = "FilletWeld")]
            public string URBrace_DC_EndWeld
            {
                get => mConnection.URBrace_DC_EndWeld;
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value) return;
                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(307)]
            public bool IsVisibleURBrace_DC_EndWeld => mConnection.IsActive(307);


            [Property(308, "LABEL_SER_00000038", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, IsLeading = false, Html = "FilletWeld")]
            public int URBrace_DC_EndWeld_D
            {
                get => mConnection.URBrace_DC_EndWeld_D;
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value) return;
                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(308)]
            public bool IsVisibleURBrace_DC_EndWeld_D => mConnection.IsActive(308);


            [Property(309, "LABEL_SER_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, IsLeading = false, Html = "FilletWeld")]
            public int URBrace_DC_EndWeldType
            {
                // Returns the WeldTypeDraw value as its integer, so it lines up with the keys in
                // URBrace_DC_EndWeldTypeList.
                get => Convert.ToInt32(mConnection.URBrace_DC_EndWeldType);
                set
                {
                    if ((WeldTypeDraw)value == mConnection.URBrace_DC_EndWeldType) return;
                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers two entries, Fillet and Slotted, each keyed by its WeldTypeDraw integer. As
            /// with the other lists, a new array is created on every read.
            /// </summary>
            [PropertyValues(309)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Fillet, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Slotted, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034),
            };

            [PropertyVisible(309)]
            public bool IsVisibleURBrace_DC_EndWeldType => mConnection.IsActive(309);


            [Property(310, "LABEL_SER_0000003A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, IsLeading = false, Html = "FilletWeld")]
            public int URBrace_DC_EndTeeStemFlangeWeldD
            {
                // An int pass-through with the same guard-then-notify pattern. Only a differing
                // int reaches the model.
                get => mConnection.URBrace_DC_EndTeeStemFlangeWeldD;
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(310)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(310);


            /// <summary>
            /// Reuses the label of ID 289 with a different quantity string ("0.3125 in") and a
            /// different model field, so the two clearance rows differ only by ID, order and
            /// visibility.
            /// </summary>
            [Property(311, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, IsLeading = false, Html = "FilletWeld")]
            [QuantitySpecifications("0.3125 in")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get => mConnection.URBrace_DC_EndPlateBraceWeldClearance;
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(311)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(311);


            /// <summary>
            /// The attribute sets no Html argument. The getter and setter follow the same guard,
            /// write, notify order as the rest.
            /// </summary>
            [Property(312, "LABEL_JOA_00000021", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get => mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(312)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(312);


            /// <summary>
            /// A bool property, so the grid shows it as a checkbox. Toggling it raises
            /// notifications, which can change what IsActive reports for other IDs.
            /// </summary>
            [Property(313, "LABEL_SCR_00000166", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, IsLeading = false, Html = "BraceReinforcement")]
            public bool URBrace_WithReinforcementArea
            {
                // Reads the model flag directly, so the checkbox state is always the model's
                // current value.
                get => mConnection.URBrace_WithReinforcementArea;
                set
                {
                    if (mConnection.URBrace_WithReinforcementArea == value) return;
                    mConnection.URBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(313)]
            public bool IsVisibleURBrace_WithReinforcementArea => mConnection.IsActive(313);


            /// <summary>
            /// The claw angle settings run from ID 314 to 318: angle, material, a bool, the bolt,
            /// and the hole type.
            /// </summary>
            [Property(314, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, IsLeading = false, Html = "ClawAngles")]
            public string URBrace_Claw_Angle
            {
                get => mConnection.URBrace_Claw_Angle;
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value) return;
                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(314)]
            public bool IsVisibleURBrace_Claw_Angle => mConnection.IsActive(314);


            [Property(315, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49, IsLeading = false, Html = "Material")]
            public string URBrace_Claw_Material
            {
                get => mConnection.URBrace_Claw_Material;
                set
                {
                    if (mConnection.URBrace_Claw_Material == value) return;
                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(315)]
            public bool IsVisibleURBrace_Claw_Material => mConnection.IsActive(315);


            [Property(316, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, IsLeading = false, Html = "ClawAngles")]
            public bool URBrace_Claw_LSOGus
            {
                // A bool forwarded as is. The name is used as it stands in the model.
                get => mConnection.URBrace_Claw_LSOGus;
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value) return;
                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(316)]
            public bool IsVisibleURBrace_Claw_LSOGus => mConnection.IsActive(316);


            [Property(317, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, IsLeading = false, Html = "BoltsGroup")]
            public string URBrace_Claw_Bolts_bolt
            {
                // A string pass-through. Equal strings, including null over null, skip the
                // notification.
                get => mConnection.URBrace_Claw_Bolts_bolt;
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value) return;
                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(317)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt => mConnection.IsActive(317);

            /// <summary>
            /// HoleTypes is exposed as int in the same way as the other enum fields.
            /// </summary>
            [Property(318, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 52, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                // Converts the stored HoleTypes value to its underlying integer for the editor.
                get => Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT);
                set
                {
                    // Casts the int back to HoleTypes before comparing and storing, so an
                    // unchanged selection returns early and a new one is written before
                    // NotifyPropertiesChanged.
                    if ((HoleTypes)value == mConnection.URBrace_Claw_Bolts_bolt_HT) return;
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
}
