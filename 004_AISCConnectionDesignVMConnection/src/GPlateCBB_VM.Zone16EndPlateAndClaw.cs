/*
 * Exposes one zone of a brace-connection model to a property editor: the ULBrace end-assembly
 * fields (tee, end plate, cover plates, end welds), a directly bolted gusset weld length, a
 * reinforcement toggle and the claw angle bolt group. Each field gets and sets through to the
 * same-named member of mConnection, and every setter returns early on an equal value, otherwise
 * assigns and calls NotifyPropertiesChanged. Fields are keyed by a numeric ID that ties the
 * Property attribute to a PropertyVisible getter, which asks mConnection.IsActive(id), and for
 * dropdowns to a PropertyValues list. Enum-backed fields travel to the editor as int and are cast
 * back on set.
 */
using System;

using AISCConnectionDesign;
using AISCConnectionDesign.LanguageStrings;


using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;
using General.DesktopControls;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.LanguageStrings;

using ConnectionDesignFrameworkVM;

using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone16 : RegionZoneViewModel
        {
            #region Braces
            #region DC - End Assembly
            /// <summary>
            /// Dropdown entries for ID 476. Each entry pairs the integer value of an
            /// EndTeeConnectorType member with a localized label, so the editor stores the int key
            /// and the model gets it back as that enum value.
            /// </summary>
            [PropertyValues(476)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                // A new array is built on every read. A caller that changes the returned array
                // therefore cannot change what the next read returns.
                get
                {
                    // Welded comes first and Bolted second, so that is the order the two choices
                    // are offered in.
                    DisplayedKeyValuePair<int>[] tmp = { 
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Welded, AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>((int)EndTeeConnectorType.Bolted, AISCStrings.DROPDOWN_JOA_000000B7)};
                    return tmp;
                }
            }
            /// <summary>
            /// Visibility for ID 476 is not cached in the view model; it is asked of the connection
            /// model on each read, so it follows whatever state IsActive reports at that moment.
            /// </summary>
            [PropertyVisible(476)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(476);
                }
            }

            /// <summary>
            /// String fields like this one hold no value of their own and pass straight through to
            /// mConnection. The label key is also used by IDs 482 and 495, so the same caption can
            /// appear in several places in the editor. OrderIndex here is the ID minus 446 (477
            /// gives 31), and that offset holds for every Property attribute down to ID 505 (59).
            /// </summary>
            [Property(477, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 31, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // Returning early on an equal value means that reselecting the current
                    // material changes nothing in the model and raises no notification.
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value) return;
                    // The model is written before NotifyPropertiesChanged is called, so anything
                    // that reads back during the notification sees the new value.
                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(477)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    // Like every other visibility getter in this zone, this one only forwards its
                    // own ID to IsActive. The ID must match the one in the Property attribute
                    // above, or the field would take its visibility from another entry.
                    return mConnection.IsActive(477);
                }
            }
            /// <summary>
            /// The tee section is picked as a plain string. The blank line between the attribute
            /// and the property does not affect how the attribute applies.
            /// </summary>
            [Property(478, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 32, Html = "SectionT", IsLeading = false)]

            public string ULBrace_DC_EndTeeSection
            {
                get { return mConnection.ULBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value) return;
                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }

            }
            /// <summary>
            /// Visibility for the tee section (ID 478) is read live from the model through
            /// IsActive.
            /// </summary>
            [PropertyVisible(478)]
            public bool IsVisibleULBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(478);
                }
            }
            /// <summary>
            /// IDs 479 and 483 share a label and help topic, but they edit different model values:
            /// the tee plate thickness and the end plate thickness. QuantitySpecifications gives
            /// the default size as a unit string, here 0.75 in.
            /// </summary>
            [Property(479, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 33, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                // Quantity fields hand the model's Quantity object to the editor. The attribute's
                // unit string, "0.75 in" on the field above, is the default size for the field.
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set
                {
                    // The test uses Quantity's == operator, so whether two sizes count as equal,
                    // for example the same length in other units, is decided by that type and not
                    // here.
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(479)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(479);
                }
            }
            /// <summary>
            /// ID 480 keeps the 0.75 in default and the help topic of ID 479 but has its own label.
            /// It writes the flange plate thickness rather than the tee plate thickness.
            /// </summary>
            [Property(480, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 34, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
                set
                {
                    // The same early return applies: an unchanged thickness leaves the model alone
                    // and raises no notification.
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness == value) return;
                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(480)]
            public bool IsVisibleULBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(480);
                }
            }

            /// <summary>
            /// Unlike its neighbours, this member has no DC_ in its name, yet it keeps the same ID
            /// and OrderIndex sequence (481, 35) and the same pass-through pattern in both
            /// directions.
            /// </summary>
            [Property(481, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 35, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                // The getter returns the model's Quantity as it is, with no conversion or default
                // applied. The 0.75 in in the attribute is not substituted here.
                get
                {
                    return mConnection.ULBrace_FlattenedEndClearance;
                }
                set
                {
                    if (mConnection.ULBrace_FlattenedEndClearance == value) return;
                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(481)]
            public bool IsVisibleULBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.IsActive(481);
                }
            }

            /// <summary>
            /// This material field shares its label with IDs 477 and 495 but points its help topic
            /// at MaterialEN rather than Material.
            /// </summary>
            [Property(482, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 36, Html = "MaterialEN", IsLeading = false)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.ULBrace_DC_EndPlateMaterial;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value) return;
                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(482)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(482);
                }
            }
            /// <summary>
            /// ID 483 writes ULBrace_DC_EndPlateThickness, a separate model value from the tee
            /// plate thickness of ID 479, even though both show the same label and default.
            /// </summary>
            [Property(483, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 37, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value) return;
                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(483)]
            public bool IsVisibleULBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(483);
                }
            }

            /// <summary>
            /// Material for the cover plates. Like the other material fields it is a plain string
            /// with no list of allowed values here, so any text reaches the model.
            /// </summary>
            [Property(484, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 38, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.ULBrace_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesMaterial == value) return;
                    mConnection.ULBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(484)]
            public bool IsVisibleULBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(484);
                }
            }
            /// <summary>
            /// The cover plate fields ID 485 and ID 486 both default to 0.5 in and share the
            /// GussetSplices help topic. ID 485 sets the splice gap.
            /// </summary>
            [Property(485, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 39, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]

            public Quantity ULBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.ULBrace_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value) return;
                    mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(485)]
            public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(485);
                }
            }
            /// <summary>
            /// This field sets the thickness of the cover plates, also with a 0.5 in default.
            /// </summary>
            [Property(486, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 40, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.ULBrace_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesThickness == value) return;
                    mConnection.ULBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(486)]
            public bool IsVisibleULBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(486);
                }
            }
            /// <summary>
            /// The end weld is given as a string, and it comes before its integer companion at ID
            /// 488 in OrderIndex (41, then 42).
            /// </summary>
            [Property(487, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public string ULBrace_DC_EndWeld
            {
                get { return mConnection.ULBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld == value) return;
                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(487)]
            public bool IsVisibleULBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(487);
                }
            }
            /// <summary>
            /// A plain int passed to the model without conversion or bounds. Zero, negative or very
            /// large numbers are stored as given, and any check is left to mConnection.
            /// </summary>
            [Property(488, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndWeld_D
            {
                get { return mConnection.ULBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld_D == value) return;
                    mConnection.ULBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(488)]
            public bool IsVisibleULBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.IsActive(488);
                }
            }
            /// <summary>
            /// This attribute has no Html topic, unlike the fields around it. The model holds a
            /// WeldTypeDraw enum, and the editor sees it as its integer value.
            /// </summary>
            [Property(489, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 43, IsLeading = false)]
            public int ULBrace_DC_EndWeldType
            {
                // Convert.ToInt32 on the enum gives its underlying number, so Fillet or Flange
                // reaches the editor as the same int key used in the list below.
                get { return Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType); }
                set
                {
                    // The comparison is made on the int cast before anything is assigned. An int
                    // with no matching WeldTypeDraw member is still cast and stored, because the
                    // cast does not check the value, so the list below is what limits the choices
                    // in the editor.
                    if ((int)mConnection.ULBrace_DC_EndWeldType == value) return;
                    mConnection.ULBrace_DC_EndWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers Fillet and Flange as the only two end weld types, each keyed by its enum's
            /// integer value.
            /// </summary>
            [PropertyValues(489)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] tmp = { 
                                        new DisplayedKeyValuePair<int> ((int)WeldTypeDraw.Fillet, AISCStrings.DROPDOWN_JOA_00000033),
                                        new DisplayedKeyValuePair<int> ((int)WeldTypeDraw.Flange, AISCStrings.DROPDOWN_JOA_00000034)};
                    return tmp;
                }
            }
            [PropertyVisible(489)]
            public bool IsVisibleULBrace_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(489);
                }
            }
            /// <summary>
            /// An integer weld value for the tee stem to flange joint. Like ID 488 it is stored
            /// exactly as entered, with no conversion.
            /// </summary>
            [Property(490, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.ULBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldD == value) return;
                    mConnection.ULBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(490)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(490);
                }
            }

            /// <summary>
            /// The clearance between the end plate weld and the brace defaults to 0.3125 in, the
            /// smallest default among the Quantity fields in the DC section.
            /// </summary>
            [Property(491, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.ULBrace_DC_EndPlateBraceWeldClearance;
                }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value) return;
                    mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(491)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(491);
                }
            }
            #endregion
            #region APEX - Directly Bolted Gusset
            /// <summary>
            /// The only field in this region. It has no Html help topic and defaults to 4 in, the
            /// largest default length in this zone.
            /// </summary>
            [Property(492, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 46, IsLeading = false)]
            [QuantitySpecifications("4 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value) return;
                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(492)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(492);
                }
            }
            #endregion
            #region APEX - Reinforcement Plates
            /// <summary>
            /// A bool toggle, shown by the editor as an on/off value, that passes straight to
            /// ULBrace_WithReinforcementArea on the model.
            /// </summary>
            [Property(493, "LABEL_SCR_00000166", typeof(AISCStrings), OrderIndex = 47, Html = "BraceReinforcement", IsLeading = false)]
            public bool ULBrace_WithReinforcementArea
            {
                get { return mConnection.ULBrace_WithReinforcementArea; }
                set
                {
                    // Setting the toggle to its current state is ignored, so only a real change
                    // reaches the model and NotifyPropertiesChanged.
                    if (mConnection.ULBrace_WithReinforcementArea == value) return;
                    mConnection.ULBrace_WithReinforcementArea = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(493)]
            public bool IsVisibleULBrace_WithReinforcementArea
            {
                get
                {
                    return mConnection.IsActive(493);
                }
            }
            #endregion
            #region APEX - Claws
            /// <summary>
            /// The claw angle section is a string selection. The claw fields that follow are IDs
            /// 494 to 505, with OrderIndex 48 to 59.
            /// </summary>
            [Property(494, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                get
                {
                    return mConnection.ULBrace_Claw_Angle;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Angle == value) return;
                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(494)]
            public bool IsVisibleULBrace_Claw_Angle
            {
                get
                {
                    return mConnection.IsActive(494);
                }
            }
            [Property(495, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 49, Html = "Material", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                get
                {
                    return mConnection.ULBrace_Claw_Material;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value) return;
                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(495)]
            public bool IsVisibleULBrace_Claw_Material
            {
                get
                {
                    return mConnection.IsActive(495);
                }
            }
            /// <summary>
            /// A bool claw option, passed straight through to the model. It shares the ClawAngles
            /// help topic with the angle section at ID 494.
            /// </summary>
            [Property(496, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 50, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                get { return mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.ULBrace_Claw_LSOGus == value) return;
                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(496)]
            public bool IsVisibleULBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.IsActive(496);
                }
            }

            /// <summary>
            /// The claw bolt is chosen as a string. The hole type (498), row count (499), spacing
            /// (501) and slot direction (502) that follow all edit the same claw bolt group on the
            /// model.
            /// </summary>
            [Property(497, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 51, Html = "BoltsGroup", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.ULBrace_Claw_Bolts_bolt;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(497)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(497);
                }
            }
            /// <summary>
            /// Hole type travels as the int value of the model's HoleTypes enum. The getter
            /// converts with Convert.ToInt32 and the setter casts back, in the same way as the weld
            /// type at ID 489.
            /// </summary>
            [Property(498, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four hole types are offered, in this order: Standard, Oversize, DoubleRoundSlot and
            /// OversizedDoubleRoundSlot. Other HoleTypes members cannot be picked from this list.
            /// </summary>
            [PropertyValues(498)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] tmp = { 
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),  
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009D), 
                        new DisplayedKeyValuePair<int>((int)HoleTypes.DoubleRoundSlot, AISCStrings.DROPDOWN_JOA_0000009E), 
                        new DisplayedKeyValuePair<int>((int)HoleTypes.OversizedDoubleRoundSlot, AISCStrings.DROPDOWN_JOA_0000009F) };
                    return tmp;
                }
            }
            [PropertyVisible(498)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(498);
                }
            }
            /// <summary>
            /// The row count is a plain int passed through unchecked, so zero or a negative count
            /// is stored as given.
            /// </summary>
            [Property(499, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 53, Html = "BoltsGroup", IsLeading = false)]
            public int ULBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.ULBrace_Claw_Bolts_nrow;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_nrow == value) return;
                    mConnection.ULBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(499)]
            public bool IsVisibleULBrace_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(499);
                }
            }
            /// <summary>
            /// Claw gage defaults to 5.5 in. Like every Quantity field here, it is compared with ==
            /// before it is written.
            /// </summary>
            [Property(500, "LABEL_SCR_00000175", typeof(AISCStrings), OrderIndex = 54, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity ULBrace_Claw_Gage
            {
                get
                {
                    return mConnection.ULBrace_Claw_Gage;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Gage == value) return;
                    mConnection.ULBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(500)]
            public bool IsVisibleULBrace_Claw_Gage
            {
                get
                {
                    return mConnection.IsActive(500);
                }
            }
            /// <summary>
            /// Bolt spacing for the claw group, with a default of 3.0 in.
            /// </summary>
            [Property(501, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 55, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity ULBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.ULBrace_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_spaV == value) return;
                    mConnection.ULBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(501)]
            public bool IsVisibleULBrace_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(501);
                }
            }
            /// <summary>
            /// Slot direction is kept on the model as a SlotDirection enum and handed to the editor
            /// as its integer value.
            /// </summary>
            [Property(502, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 56, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_VertSlot == value) return;
                    mConnection.ULBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Horizontal is listed before Vertical. Because each entry is keyed by its enum value,
            /// a selection maps back to the right member whatever position it has in the list.
            /// </summary>
            [PropertyValues(502)]
            public DisplayedKeyValuePair<int>[] ULBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] tmp = { 
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, AISCStrings.DROPDOWN_JOA_00000083),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082)};
                    return tmp;
                }
            }
            [PropertyVisible(502)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(502);
                }
            }
            /// <summary>
            /// IDs 503 and 504 both default to 1.5 in and share the BoltsGroup help topic, but they
            /// write separate model values, ULBrace_Claw_Leh and ULBrace_Claw_Lev.
            /// </summary>
            [Property(503, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 57, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Leh
            {
                get
                {
                    return mConnection.ULBrace_Claw_Leh;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Leh == value) return;
                    mConnection.ULBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(503)]
            public bool IsVisibleULBrace_Claw_Leh
            {
                get
                {
                    return mConnection.IsActive(503);
                }
            }
            [Property(504, "LABEL_SCR_00000176", typeof(AISCStrings), OrderIndex = 58, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Quantity ULBrace_Claw_Lev
            {
                get
                {
                    return mConnection.ULBrace_Claw_Lev;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Lev == value) return;
                    mConnection.ULBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(504)]
            public bool IsVisibleULBrace_Claw_Lev
            {
                get
                {
                    return mConnection.IsActive(504);
                }
            }
            /// <summary>
            /// Claw eccentricity defaults to 0.0 in and is the only field whose help topic is
            /// ConnEccCBB. A zero value is a normal entry here and is stored like any other.
            /// </summary>
            [Property(505, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 59, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity ULBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.ULBrace_Claw_Ecc;
                }
                set
                {
                    if (mConnection.ULBrace_Claw_Ecc == value) return;
                    mConnection.ULBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The last visibility getter in the zone. Like the others, it reads IsActive on each
            /// call rather than keeping a flag.
            /// </summary>
            [PropertyVisible(505)]
            public bool IsVisibleULBrace_Claw_Ecc
            {
                get
                {
                    return mConnection.IsActive(505);
                }
            }
            #endregion
            #endregion
        }
    }
}
