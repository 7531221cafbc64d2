using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        partial class GPlateCVR_VM_Zone8 : RegionZoneViewModel
        {
            #region ConnectionEdit Tab

            //Property Zone 8
            //End Connection Properties
            //-------------------------

            /// <summary>
            /// Defines the items used in the By Brace URFS and Claw Angle End Connection drop down
            /// </summary>
            [PropertyValues(170)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndConnectionTypeList
            {
                // A new array is built on every read. Each entry therefore uses the current
                // AISCStrings text, and no caller can change a list another caller holds.
                get
                {
                    // The keys are the stored values, not positions. The array order sets the
                    // order shown in the list, so the keys run 0, 2, 4, 1, 3, 5, 6. Moving an
                    // entry changes only where it appears. Changing a key changes what gets saved
                    // for that choice.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000080), //End Tee Connector
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_SER_00000003), //End Plate
                            new DisplayedKeyValuePair<int>(4, AISCStrings.DROPDOWN_SER_00000004), //Flattened Brace End
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B5), //End Tee Connector and Flange Cover (Using W/MT)
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_SER_00000005), //Double Angle End Plate
                            new DisplayedKeyValuePair<int>(5, AISCStrings.DROPDOWN_SER_00000006), //W/HSS End Plate
                            new DisplayedKeyValuePair<int>(6, AISCStrings.DROPDOWN_SER_00000007)  //Cover Plate End Plate
                        };
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndConnectionType property is visible
            /// </summary>
            [PropertyVisible(170)]
            public bool IsVisibleURBrace_DC_EndConnectionType
            {
                get
                {
                    // Visibility is decided entirely by the connection's IsActive. The id passed
                    // here must match the id in this property's attributes, or the field would
                    // show or hide based on another setting.
                    return mConnection.IsActive(170);
                }
            }

            /// <summary>
            /// Property that makes the table for the connection choices on the End Tee Connector.
            /// </summary>
            [Property(171, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 36, Html = "EndConnectionType")]
            public int URBrace_DC_EndTeeConnectorType
            {
                get
                {
                    // Convert.ToInt32 returns the enum's underlying number. The drop-down keys 0
                    // and 1 must equal the EndTeeConnectorType values they stand for.
                    return Convert.ToInt32(mConnection.URBrace_DC_EndTeeConnectorType);
                }
                set
                {
                    // Returning early when the value is unchanged keeps a repeat set from raising
                    // change notices for the whole panel. The cast accepts any int, so only the
                    // keys offered in the list constrain the value.
                    if (mConnection.URBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                        return;

                    // The value is stored before NotifyPropertiesChanged runs, so visibility
                    // checks made after the notice see the new tee connector choice.
                    mConnection.URBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    // This notifies more than the one property, so other fields whose visibility
                    // depends on this choice can refresh.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Defines the items used in the End Tee Connector Options drop down
            /// </summary>
            [PropertyValues(171)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Key 0 maps to the prequalified WT choice and key 1 to the standard weight
                    // WT. These must stay in step with the EndTeeConnectorType values.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_000000B6), //Use Prequalified W/MT WT Shape
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_000000B7)  //Use Standard Weight WT Shape
                        };
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndTeeConnectorType property is visible
            /// </summary>
            [PropertyVisible(171)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(171);
                }
            }

            /// <summary>
            /// Table for WT Shape Designation
            /// </summary>
            [Property(172, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 37, Html = "Material")]
            public string URBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeConnectorMaterial;
                }
                set
                {
                    // Plain string equality is used. A change only in case or spacing counts as a
                    // new value and triggers a refresh.
                    if (mConnection.URBrace_DC_EndTeeConnectorMaterial == value)
                        return;

                    mConnection.URBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndTeeConnectorMaterial property is visible
            /// </summary>
            [PropertyVisible(172)]
            public bool IsVisibleURBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(172);
                }
            }

            /// <summary>
            /// Table for Tee Section Designation
            /// </summary>
            [Property(173, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 38, Html = "SectionT")]
            public string URBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.URBrace_DC_EndTeeSection;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeSection == value)
                        return;

                    mConnection.URBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndTeeSection property is visible
            /// </summary>
            [PropertyVisible(173)]
            public bool IsVisibleURBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(173);
                }
            }

            /// <summary>
            /// Property that makes the table for the Plate Thickness.
            /// </summary>
            [Property(174, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 39, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndTeePlateThickness
            {
                get
                {
                    // The default shown comes from QuantitySpecifications as 0.75 in. The stored
                    // value is still whatever the connection holds.
                    return mConnection.URBrace_DC_EndTeePlateThickness;
                }
                set
                {
                    // Quantity values are compared with ==. An equal length given in other units
                    // is skipped only if Quantity equality accounts for units.
                    if (mConnection.URBrace_DC_EndTeePlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndTeePlateThickness property is visible
            /// </summary>
            [PropertyVisible(174)]
            public bool IsVisibleURBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(174);
                }
            }

            /// <summary>
            /// Property that makes the table for the Flattened Flange Plate Thickness.
            /// </summary>
            [Property(175, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 40, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndFlangePlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndFlangePlateThickness property is visible
            /// </summary>
            [PropertyVisible(175)]
            public bool IsVisibleURBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(175);
                }
            }

            /// <summary>
            /// Property that makes the table for the Flattened End Clearance.
            /// </summary>
            [Property(176, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 41)]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_FlattenedEndClearance
            {
                get
                {
                    // Flattened end clearance has no Html help key, unlike the plate thickness
                    // fields near it.
                    return mConnection.URBrace_FlattenedEndClearance;
                }
                set
                {
                    if (mConnection.URBrace_FlattenedEndClearance == value)
                        return;

                    mConnection.URBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_FlattenedEndClearance property is visible
            /// </summary>
            [PropertyVisible(176)]
            public bool IsVisibleURBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.IsActive(176);
                }
            }

            /// <summary>
            /// Table for End Plate Material Designation
            /// </summary>
            [Property(177, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 42, Html = "Material")]
            public string URBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateMaterial == value)
                        return;

                    mConnection.URBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndPlateMaterial property is visible
            /// </summary>
            [PropertyVisible(177)]
            public bool IsVisibleURBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(177);
                }
            }

            /// <summary>
            /// Property that makes the table for the End Plate Thickness.
            /// </summary>
            [Property(178, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 43, Html = "EndConnectionType")]
            [QuantitySpecifications("0.75 in")]
            public Quantity URBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.URBrace_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateThickness == value)
                        return;

                    mConnection.URBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndPlateThickness property is visible
            /// </summary>
            [PropertyVisible(178)]
            public bool IsVisibleURBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(178);
                }
            }

            /// <summary>
            /// Table for Splice Cover Plate Material Designation
            /// </summary>
            [Property(179, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 44, Html = "Material")]
            public string URBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesMaterial == value)
                        return;

                    mConnection.URBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_CoverPlatesMaterial property is visible
            /// </summary>
            [PropertyVisible(179)]
            public bool IsVisibleURBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(179);
                }
            }

            /// <summary>
            /// Property that makes the table for the Splice Cover Plate Gap.
            /// </summary>
            [Property(180, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 45)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    // The splice gap and cover plate thickness share a 0.5 in spec. Cover plate
                    // material uses a label of its own, not the shared material label.
                    return mConnection.URBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesSpliceGap == value)
                        return;

                    mConnection.URBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_CoverPlatesSpliceGap property is visible
            /// </summary>
            [PropertyVisible(180)]
            public bool IsVisibleURBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(180);
                }
            }

            /// <summary>
            /// Property that makes the table for the Cover Plate Thickness.
            /// </summary>
            [Property(181, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 46)]
            [QuantitySpecifications("0.5 in")]
            public Quantity URBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.URBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.URBrace_DC_CoverPlatesThickness == value)
                        return;

                    mConnection.URBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_CoverPlatesThickness property is visible
            /// </summary>
            [PropertyVisible(181)]
            public bool IsVisibleURBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(181);
                }
            }

            /// <summary>
            /// Property that makes the table for the Weld Size of End Connectors.
            /// </summary>
            [Property(182, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld")]
            public string URBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.URBrace_DC_EndWeld;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld == value)
                        return;

                    mConnection.URBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndWeld property is visible
            /// </summary>
            [PropertyVisible(182)]
            public bool IsVisibleURBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(182);
                }
            }

            /// <summary>
            /// Property that makes the table for the End Weld Size.
            /// </summary>
            [Property(183, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 48, Html = "FilletWeld")]
            public int URBrace_DC_EndWeld_D
            {
                get
                {
                    // The weld size is held as an int, not a Quantity, so no unit conversion is
                    // applied here.
                    return mConnection.URBrace_DC_EndWeld_D;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndWeld_D == value)
                        return;

                    mConnection.URBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndWeld_D property is visible
            /// </summary>
            [PropertyVisible(183)]
            public bool IsVisibleURBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.IsActive(183);
                }
            }

            /// <summary>
            /// Property that makes the table for the Weld Type of Cover Plates.
            /// </summary>
            [Property(184, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 49)]
            public int URBrace_DC_EndWeldType
            {
                get
                {
                    // The index maps to WeldTypeDraw by number. Key 0 is center and corner welds,
                    // and key 1 is corner welds only.
                    return Convert.ToInt32(mConnection.URBrace_DC_EndWeldType);
                }
                set
                {
                    // The int is cast to WeldTypeDraw before the comparison, so the value is
                    // compared as an enum.
                    if (mConnection.URBrace_DC_EndWeldType == (WeldTypeDraw)value)
                        return;

                    mConnection.URBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Defines the items used in the contract weld options drop down
            /// </summary>
            [PropertyValues(184)]
            public DisplayedKeyValuePair<int>[] URBrace_DC_EndWeldTypeList
            {
                get
                {
                    // Only two weld options are offered, even though the setter will store any
                    // cast value.
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000033), //Two Weld Lines on Cover Plates (Center and Corner of Welds)
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000034)  //Two Weld Lines on Cover Plates (Corner of Welds only)
                        };
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndWeldType property is visible
            /// </summary>
            [PropertyVisible(184)]
            public bool IsVisibleURBrace_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(184);
                }
            }

            /// <summary>
            /// Property that makes the table for the Weld Size of End Tee Flange Connection.
            /// </summary>
            [Property(185, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 50, Html = "FilletWeld")]
            public int URBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    // The stem-to-flange weld size is an int, kept separate from
                    // URBrace_DC_EndWeld_D. The two can be set on their own.
                    return mConnection.URBrace_DC_EndTeeStemFlangeWeldD;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;

                    mConnection.URBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndTeeStemFlangeWeldD property is visible
            /// </summary>
            [PropertyVisible(185)]
            public bool IsVisibleURBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(185);
                }
            }

            /// <summary>
            /// Property that makes the table for the Weld Clearance Between End Plate and Brace End.
            /// </summary>
            [Property(186, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 51, Html = "FilletWeld")]
            [QuantitySpecifications("0.3125 in")]
            public Quantity URBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    // The weld clearance spec is 0.3125 in, which is 5/16 in.
                    return mConnection.URBrace_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.URBrace_DC_EndPlateBraceWeldClearance == value)
                        return;

                    mConnection.URBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_DC_EndPlateBraceWeldClearance property is visible
            /// </summary>
            [PropertyVisible(186)]
            public bool IsVisibleURBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(186);
                }
            }

            /// <summary>
            /// Property that makes the table for the Slotted Weld Length of the directly bolted End Plate.
            /// </summary>
            [Property(187, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 52)]
            [QuantitySpecifications("8 in")]
            public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    // The slotted weld length spec is 8 in, the largest default in this zone.
                    return mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;

                    mConnection.URBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBraceDirectlyBoltedEndPlateSlottedWeldLength property is visible
            /// </summary>
            [PropertyVisible(187)]
            public bool IsVisibleURBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(187);
                }
            }

#endregion

            #region OptionsTab

            /// <summary>
            /// Choose Angle designation from the table like L4 X 3 1/2 X 1/4 - AISC 15th Edition ASD
            /// </summary>
            [Property(188, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 53, Html = "ClawAngles")]
            public string URBrace_Claw_Angle
            {
                get
                {
                    return mConnection.URBrace_Claw_Angle;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Angle == value)
                        return;

                    mConnection.URBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_Claw_Angle property is visible
            /// </summary>
            [PropertyVisible(188)]
            public bool IsVisibleURBrace_Claw_Angle
            {
                get
                {
                    return mConnection.IsActive(188);
                }
            }

            /// <summary>
            /// Table for Angle Gusset Designation.
            /// </summary>
            [Property(189, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 54, Html = "Material")]
            public string URBrace_Claw_Material
            {
                get
                {
                    return mConnection.URBrace_Claw_Material;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Material == value)
                        return;

                    mConnection.URBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_Claw_Material property is visible
            /// </summary>
            [PropertyVisible(189)]
            public bool IsVisibleURBrace_Claw_Material
            {
                get
                {
                    return mConnection.IsActive(189);
                }
            }

            /// <summary>
            /// A boolean toggle for the claw angle. It uses the same guard-then-notify pattern as
            /// the other settings.
            /// </summary>
            [Property(190, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 55, Html = "ClawAngles")]
            public bool URBrace_Claw_LSOGus
            {
                get
                {
                    // The value is read directly from the connection, so a change made elsewhere
                    // shows on the next read.
                    return mConnection.URBrace_Claw_LSOGus;
                }
                set
                {
                    if (mConnection.URBrace_Claw_LSOGus == value)
                        return;

                    mConnection.URBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_Claw_LSOGus property is visible
            /// </summary>
            [PropertyVisible(190)]
            public bool IsVisibleURBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.IsActive(190);
                }
            }

            /// <summary>
            /// Table for Nominal Bolt Diameter Designation
            /// </summary>
            [Property(191, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup")]
            public string URBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.URBrace_Claw_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt == value)
                        return;

                    mConnection.URBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Returns whether or not the URBrace_Claw_Bolts_bolt property is visible
            /// </summary>
            [PropertyVisible(191)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(191);
                }
            }

            /// <summary>
            /// Property that sets the hole type of the claw angle bolts.
            /// </summary>
            [Property(192, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 57, Html = "HoleSlotAllCodes")]
            public int URBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    // The value is the HoleTypes underlying number. It must match one of the keys
                    // 0 to 3 in the list below.
                    return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_HT);
                }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt_HT == (HoleTypes)value)
                        return;

                    // The cast uses the fully qualified HoleTypes type. It is the same enum the
                    // comparison above uses.
                    mConnection.URBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list supplies the choices for property 192, the claw bolt hole type. Keys 0 to
            /// 3 must line up with HoleTypes.
            /// </summary>
            [PropertyValues(192)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                        };
                }
            }

            /// <summary>
            /// Returns whether or not the URBrace_Claw_Bolts_bolt_HT property is visible
            /// </summary>
            [PropertyVisible(192)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(192);
                }
            }

            /// <summary>
            /// Property that sets the number of bolt rows on the claw angles.
            /// </summary>
            [Property(193, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup")]
            public int URBrace_Claw_Bolts_nrow
            {
                get
                {
                    // The row count is stored as given. No lower or upper limit is applied in this
                    // view model.
                    return mConnection.URBrace_Claw_Bolts_nrow;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_nrow == value)
                        return;

                    mConnection.URBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Returns whether or not the URBrace_Claw_Bolts_nrow property is visible
            /// </summary>
            [PropertyVisible(193)]
            public bool IsVisibleURBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(193);
                }
            }

            /// <summary>
            /// Table for Vertical Gage between bolts in column
            /// </summary>
            [Property(194, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 59, Html = "BoltsGroup")]
            [QuantitySpecifications("5.5 in")]
            public Quantity URBrace_Claw_Gage
            {
                get
                {
                    // The gage spec is 5.5 in. The vertical bolt spacing below defaults to 3.0 in.
                    return mConnection.URBrace_Claw_Gage;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Gage == value)
                        return;

                    mConnection.URBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_Claw_Gage property is visible
            /// </summary>
            [PropertyVisible(194)]
            public bool IsVisibleURBrace_Claw_Gage
            {
                get
                {
                    return mConnection.IsActive(194);
                }
            }

            /// <summary>
            /// Table that sets the Vertical bolt spacing if Bolts Range Height option is on.
            /// </summary>
            [Property(195, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsGroup")]
            [QuantitySpecifications("3.0 in")]
            public Quantity URBrace_Claw_Bolts_spaV
            {
                get
                {
                    // This property reads and writes the spacing directly. Whether it appears is
                    // left to IsActive(195).
                    return mConnection.URBrace_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_spaV == value)
                        return;

                    mConnection.URBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_Claw_Bolts_spaV property is visible
            /// </summary>
            [PropertyVisible(195)]
            public bool IsVisibleURBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(195);
                }
            }

            /// <summary>
            /// Property that toggles "Horizontal" or "Vertical" direction of slotted holes.
            /// </summary>
            [Property(196, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes")]
            public int URBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    // 0 means horizontal and 1 means vertical, matching the SlotDirection values
                    // listed below.
                    return Convert.ToInt32(mConnection.URBrace_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if (mConnection.URBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.URBrace_Claw_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list supplies the choices for property 196. Key 0 is Horizontal and key 1 is
            /// Vertical, so the key order is not the order of the string IDs.
            /// </summary>
            [PropertyValues(196)]
            public DisplayedKeyValuePair<int>[] URBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000083), //Horizontal
                            new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000082)  //Vertical
                        };
                }
            }

            /// <summary>
            /// Returns whether or not the URBrace_Claw_Bolts_bolt_VertSlot property is visible
            /// </summary>
            [PropertyVisible(196)]
            public bool IsVisibleURBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(196);
                }
            }

            /// <summary>
            /// Table for the Edge Distance on Angle Claw
            /// </summary>
            [Property(197, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup")]
            [QuantitySpecifications("1.5 in")]
            public Quantity URBrace_Claw_Leh
            {
                get
                {
                    // The claw edge distance spec is 1.5 in.
                    return mConnection.URBrace_Claw_Leh;
                }
                set
                {
                    if (mConnection.URBrace_Claw_Leh == value)
                        return;

                    mConnection.URBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Returns whether or not the URBrace_Claw_Leh property is visible
            /// </summary>
            [PropertyVisible(197)]
            public bool IsVisibleURBrace_Claw_Leh
            {
                get
                {
                    // Like every other field in this zone, visibility depends only on IsActive
                    // with the matching id.
                    return mConnection.IsActive(197);
                }
            }

#endregion
        }
    }
}
