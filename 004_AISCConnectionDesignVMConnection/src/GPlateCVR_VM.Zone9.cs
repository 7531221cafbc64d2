/*
 * Exposes the Zone9 ULBrace end connection, end tee, end plate, cover plate, weld and claw
 * settings of the GPlateCVR connection to a property editor as one nested view model. Every value
 * property passes straight through to the matching member of mConnection; its setter returns early
 * when the new value equals the stored one, and otherwise it writes the value and then calls
 * NotifyPropertiesChanged. Attributes tie each value to a GPlateCVR_Groups key, a label key from
 * AISCStrings and an OrderIndex running from 36 to 62. A PropertyVisible companion asks
 * mConnection.IsActive with that same key, and PropertyValues companions build the option arrays
 * for enum-backed fields, which travel to the editor as int.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using Bentley.Structural.Units;
using General;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM
    {
        private partial class GPlateCVR_VM_Zone9 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// Supplies the seven choices for the Zone9ULBrace_DC_EndConnectionType group. Each
            /// entry pairs a HollowSectionEndConnectionType member, cast to int, with its dropdown
            /// text from AISCStrings, so the int keys follow the enum's declared values and the
            /// entries sit in this array order.
            /// </summary>
            [PropertyValues(GPlateCVR_Groups.Zone9ULBrace_DC_EndConnectionType)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // A new array is built on every read, so a caller that changes the returned
                    // array or its order does not alter what later reads return.
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndPlateBolted, AISCStrings.DROPDOWN_JOA_00000080),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndTee, AISCStrings.DROPDOWN_SER_00000003),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.CoverPlatesWelded, AISCStrings.DROPDOWN_SER_00000004),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.EndPlateHybrid, AISCStrings.DROPDOWN_JOA_000000B5),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.CoverPlatesHybrid, AISCStrings.DROPDOWN_SER_00000005),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.CoverPlatesBolted, AISCStrings.DROPDOWN_SER_00000006),
                new DisplayedKeyValuePair<int>((int)HollowSectionEndConnectionType.Claw, AISCStrings.DROPDOWN_SER_00000007)
                    };
                }
            }

            /// <summary>
            /// Whether the end connection type choice is shown is decided entirely by
            /// mConnection.IsActive for the same group key used on the options list; this getter
            /// adds no logic of its own, so any change to when the choice appears has to be made in
            /// the connection model.
            /// </summary>
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndConnectionType)]
            public bool IsVisibleULBrace_DC_EndConnectionType
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndConnectionType); }
            }

            /// <summary>
            /// Integer face of the EndTeeConnectorType value stored on mConnection. It is matched
            /// to ULBrace_DC_EndTeeConnectorTypeList and to its visibility getter through the
            /// shared Zone9ULBrace_DC_EndTeeConnectorType key, and OrderIndex 36 starts this zone's
            /// run, which rises by one for each value property down to 62.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorType, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 36, Html = "EndConnectionType", IsLeading = false)]
            public int ULBrace_DC_EndTeeConnectorType
            {
                // Convert.ToInt32 turns the stored enum into its numeric value, so the editor
                // receives the same integer that the matching list entry carries as its key.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType); }
                set
                {
                    // Comparing before writing means that choosing the entry already selected
                    // neither touches mConnection nor calls NotifyPropertiesChanged, so writing
                    // back an unchanged value causes no change notice.
                    if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value)
                        return;
                    // The cast performs no range check: C# lets any int be held in an enum
                    // variable, so a number other than the two listed keys would be stored as that
                    // raw number.
                    mConnection.ULBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    // Called only after the model holds the new value, so any read made in
                    // response, including a fresh read of the IsVisible properties, sees the
                    // updated connection state.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, Bolted and Welded, keyed by their EndTeeConnectorType values cast to
            /// int; the group key ties this list to the ULBrace_DC_EndTeeConnectorType property.
            /// </summary>
            [PropertyValues(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorType)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Bolted, AISCStrings.DROPDOWN_JOA_000000B6),
                new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Welded, AISCStrings.DROPDOWN_JOA_000000B7),
                    };
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorType)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType
            {
                // Like every visibility getter in this class, it asks mConnection.IsActive with
                // the group key of the property it governs.
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorType); }
            }

            /// <summary>
            /// The tee material is held as a plain string with no check here; the label key
            /// LABEL_SCR_0000002D is shared with the end plate and claw material properties, so all
            /// three show the same caption.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 37, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // String == compares contents in C#, so re-entering the same text is skipped;
                    // null and an empty string count as different values, and switching between
                    // them is written and notified.
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value)
                        return;
                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorMaterial)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeConnectorMaterial); }
            }

            /// <summary>
            /// The tee section is kept as a string and written exactly as the editor delivers it.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeSection, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 38, Html = "SectionT", IsLeading = false)]
            public string ULBrace_DC_EndTeeSection
            {
                get { return mConnection.ULBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value)
                        return;
                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeSection)]
            public bool IsVisibleULBrace_DC_EndTeeSection
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeSection); }
            }

            /// <summary>
            /// Plate thickness as a Quantity with the label key LABEL_JOA_00000020 and
            /// QuantitySpecifications of "8 in", the same pair used by
            /// ULBrace_DC_EndPlateThickness; the two differ in group key and OrderIndex, 39 versus
            /// 43.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeePlateThickness, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 39, Html = "EndConnectionType", IsLeading = false),
            QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set
                {
                    // The early return depends on how Quantity defines ==; only when it reports
                    // the values equal are the write and the notification skipped.
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value)
                        return;
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeePlateThickness)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeePlateThickness); }
            }

            /// <summary>
            /// End flange plate thickness; its QuantitySpecifications of "0.75 in" matches the one
            /// on ULBrace_FlattenedEndClearance.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndFlangePlateThickness, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 40, Html = "EndConnectionType", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness == value)
                        return;
                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndFlangePlateThickness)]
            public bool IsVisibleULBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndFlangePlateThickness); }
            }

            /// <summary>
            /// Clearance for the flattened end, passed through to mConnection without any bounds
            /// applied here, so zero or negative quantities are stored as given.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_FlattenedEndClearance, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 41, Html = "FlattenedClearance", IsLeading = false),
            QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                get { return mConnection.ULBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.ULBrace_FlattenedEndClearance == value)
                        return;
                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_FlattenedEndClearance)]
            public bool IsVisibleULBrace_FlattenedEndClearance
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_FlattenedEndClearance); }
            }

            /// <summary>
            /// End plate material uses the same label key as the tee and claw material properties
            /// and is stored unchanged as a string.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateMaterial, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 42, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.ULBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateMaterial)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateMaterial); }
            }

            /// <summary>
            /// Shares its label key, Html value and "8 in" specification with
            /// ULBrace_DC_EndTeePlateThickness; only the group key separates them, and that key
            /// also decides visibility through mConnection.IsActive.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateThickness, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 43, Html = "EndConnectionType", IsLeading = false),
            QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateThickness)]
            public bool IsVisibleULBrace_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateThickness); }
            }

            /// <summary>
            /// Cover plate material has its own label key, LABEL_SER_00000035, unlike the three
            /// other material properties, which share one.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesMaterial, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 44, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.ULBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesMaterial == value)
                        return;
                    mConnection.ULBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesMaterial)]
            public bool IsVisibleULBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesMaterial); }
            }

            /// <summary>
            /// The splice gap and the cover plate thickness below both carry QuantitySpecifications
            /// of "0.5 in" and sit at consecutive OrderIndex values, 45 and 46.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesSpliceGap, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 45, Html = "EndConnectionType", IsLeading = false),
             QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.ULBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value)
                        return;
                    mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesSpliceGap)]
            public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesSpliceGap); }
            }

            /// <summary>
            /// Cover plate thickness is written to mConnection unchanged; no relation to the splice
            /// gap is enforced here.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesThickness, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 46, Html = "EndConnectionType", IsLeading = false),
             QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.ULBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesThickness == value)
                        return;
                    mConnection.ULBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesThickness)]
            public bool IsVisibleULBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_CoverPlatesThickness); }
            }

            /// <summary>
            /// The end weld is held as a string; its Html value "FilletWeld" is shared with
            /// ULBrace_DC_EndWeld_D, ULBrace_DC_EndTeeStemFlangeWeldD and
            /// ULBrace_DC_EndPlateBraceWeldClearance.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeld, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public string ULBrace_DC_EndWeld
            {
                get { return mConnection.ULBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld == value)
                        return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeld)]
            public bool IsVisibleULBrace_DC_EndWeld
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeld); }
            }

            /// <summary>
            /// A plain int passed straight through; nothing here limits its range, so zero or
            /// negative numbers are stored and notified like any other change.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeld_D, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 48, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndWeld_D
            {
                get { return mConnection.ULBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld_D == value)
                        return;
                    mConnection.ULBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeld_D)]
            public bool IsVisibleULBrace_DC_EndWeld_D
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeld_D); }
            }

            /// <summary>
            /// Integer face of the WeldTypeDraw value; along with
            /// ULBraceDirectlyBoltedEndPlateSlottedWeldLength it is one of two properties in this
            /// zone whose Property attribute sets no Html value.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeldType, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 49, IsLeading = false)]
            public int ULBrace_DC_EndWeldType
            {
                // Convert.ToInt32 yields the enum's numeric value, which is also the key in
                // ULBrace_DC_EndWeldTypeList.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndWeldType == value)
                        return;
                    // As with the other enum setters, the int is cast without validation, so only
                    // the two list keys correspond to named WeldTypeDraw members.
                    mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers the two WeldTypeDraw choices, Inside and Outside, in that order, as int keys
            /// with AISCStrings texts.
            /// </summary>
            [PropertyValues(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeldType)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Inside, AISCStrings.DROPDOWN_JOA_00000033),
                new DisplayedKeyValuePair<int>((int)WeldTypeDraw.Outside, AISCStrings.DROPDOWN_JOA_00000034),
                    };
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeldType)]
            public bool IsVisibleULBrace_DC_EndWeldType
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndWeldType); }
            }

            /// <summary>
            /// Stem-to-flange weld value for the end tee, kept as an int with no range check before
            /// it reaches mConnection.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeStemFlangeWeldD, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 50, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.ULBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldD == value)
                        return;
                    mConnection.ULBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeStemFlangeWeldD)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndTeeStemFlangeWeldD); }
            }

            /// <summary>
            /// Weld clearance as a Quantity with QuantitySpecifications of "0.3125 in", the
            /// smallest specification string in this zone.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateBraceWeldClearance, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 51, Html = "FilletWeld", IsLeading = false),
            QuantitySpecifications("0.3125 in")]
            public Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.ULBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value)
                        return;
                    mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateBraceWeldClearance)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_DC_EndPlateBraceWeldClearance); }
            }

            /// <summary>
            /// The property and its group key are both spelled without an underscore after ULBrace,
            /// unlike their neighbours, so any lookup by name must use this exact spelling.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBraceDirectlyBoltedEndPlateSlottedWeldLength, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 52, IsLeading = false),
            QuantitySpecifications("8 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                        return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBraceDirectlyBoltedEndPlateSlottedWeldLength)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBraceDirectlyBoltedEndPlateSlottedWeldLength); }
            }

            /// <summary>
            /// Claw angle held as a string; its Html value "ClawAngles" is shared with
            /// ULBrace_Claw_LSOGus.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Angle, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 53, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                get { return mConnection.ULBrace_Claw_Angle; }
                set
                {
                    if (mConnection.ULBrace_Claw_Angle == value)
                        return;
                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Angle)]
            public bool IsVisibleULBrace_Claw_Angle
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Angle); }
            }

            /// <summary>
            /// Claw material, the third property here to use label key LABEL_SCR_0000002D.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Material, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 54, Html = "Material", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                get { return mConnection.ULBrace_Claw_Material; }
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value)
                        return;
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Material)]
            public bool IsVisibleULBrace_Claw_Material
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Material); }
            }

            /// <summary>
            /// The only bool value in this zone; bool equality makes the setter skip both the write
            /// and the notification when the stored state already matches.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_LSOGus, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 55, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                get { return mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.ULBrace_Claw_LSOGus == value)
                        return;
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_LSOGus)]
            public bool IsVisibleULBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_LSOGus); }
            }

            /// <summary>
            /// The claw bolt is held as a string and written exactly as the editor delivers it.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 56, Html = "BoltsGroup", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt); }
            }

            /// <summary>
            /// Integer face of the claw bolt HoleTypes value; it shares the Html value
            /// "HoleSlotAllCodes" with ULBrace_Claw_Bolts_bolt_VertSlot.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_HT, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value)
                        return;
                    // The int is cast to HoleTypes without checking, so a value outside the four
                    // listed keys is stored as that raw number.
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four hole choices, Standard, Oversize, ShortSlot and LongSlot, in that order, each
            /// keyed by its HoleTypes value cast to int.
            /// </summary>
            [PropertyValues(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_HT)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_HT); }
            }

            /// <summary>
            /// Row count for the claw bolts, passed through as an int; zero or negative counts are
            /// not rejected here.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_nrow, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.ULBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_nrow)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_nrow); }
            }

            /// <summary>
            /// Claw gage as a Quantity with QuantitySpecifications of "5.5 in", the largest
            /// specification among the claw settings.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Gage, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 59, Html = "BoltsGroup", IsLeading = false),
             QuantitySpecifications("5.5 in")]
            public Quantity ULBrace_Claw_Gage
            {
                get { return mConnection.ULBrace_Claw_Gage; }
                set
                {
                    if (mConnection.ULBrace_Claw_Gage == value)
                        return;
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Gage)]
            public bool IsVisibleULBrace_Claw_Gage
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Gage); }
            }

            /// <summary>
            /// Bolt spacing value with QuantitySpecifications of "3.0 in", stored unchanged on
            /// mConnection.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_spaV, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 60, Html = "BoltsGroup", IsLeading = false),
             QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get { return mConnection.ULBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value)
                        return;
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_spaV)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_spaV); }
            }

            /// <summary>
            /// Despite its name, this holds an int that maps to either SlotDirection member,
            /// horizontal or vertical, and not a yes-or-no flag.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_VertSlot, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;
                    // Casting without validation means only the two list keys match named
                    // SlotDirection members.
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Lists Horizontal before Vertical; each key is the SlotDirection value cast to int,
            /// which is what the getter above returns.
            /// </summary>
            [PropertyValues(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                    };
                }
            }

            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// Carries the last OrderIndex in this zone, 62, with QuantitySpecifications of "1.5
            /// in"; a property added after it would continue from 63.
            /// </summary>
            [Property(GPlateCVR_Groups.Zone9ULBrace_Claw_Leh, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 62, Html = "BoltsGroup", IsLeading = false),
             QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Leh
            {
                get { return mConnection.ULBrace_Claw_Leh; }
                set
                {
                    if (mConnection.ULBrace_Claw_Leh == value)
                        return;
                    mConnection.ULBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Closes this zone's properties; like the rest, its visibility depends only on
            /// mConnection.IsActive for its group key.
            /// </summary>
            [PropertyVisible(GPlateCVR_Groups.Zone9ULBrace_Claw_Leh)]
            public bool IsVisibleULBrace_Claw_Leh
            {
                get { return mConnection.IsActive(GPlateCVR_Groups.Zone9ULBrace_Claw_Leh); }
            }
            #endregion
        }
    }
}
