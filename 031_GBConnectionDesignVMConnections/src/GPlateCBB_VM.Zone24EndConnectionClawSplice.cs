/*
 * Exposes a run of connection settings as attributed properties that a property editor reads:
 * brace weld lengths and sizes, the end connection and its end tee or end plate details, claw
 * angle bolting, and splice material and bolts. Every value lives on mConnection. Getters read
 * straight through to it. Setters return early on an equal value, otherwise write the new one and
 * then call NotifyPropertiesChanged. Each field's Property attribute carries a numeric ID, and the
 * same ID links it to an IsVisible property that asks mConnection.IsActive and, for dropdowns, to
 * a PropertyValues list of key and label pairs. Enum-typed settings reach the editor as ints and
 * are cast back on write.
 */
using ConnectionDesignFramework.Framework;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region D'INCLURE
        #region GPlateCBB_VM_Zone24
        private partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 696 is the key shared by this attribute, PropertyVisible(696) below and the
            /// IsActive(696) call, so changing one without the others detaches the field from its
            /// visibility rule. OrderIndex 13 places it in the zone's sequence, which rises by one
            /// per field up to 42.
            /// </summary>
            [Property(696, "LABEL_RCL_000001A4", typeof(GBStrings), OrderIndex = 13, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity LRBrace_DC_Toe_L
            {
                // Reads straight from mConnection with no local copy, so the editor always shows
                // the connection's current value.
                get { return mConnection.LRBrace_DC_Toe_L; }
                set
                {
                    // Comparing first means that assigning the value already held returns before
                    // any write, so only a real change reaches NotifyPropertiesChanged. Without
                    // the check, every assignment would raise a notification.
                    if (mConnection.LRBrace_DC_Toe_L == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_Toe_L = value;
                    // The notification comes after the write, so anything it triggers reads the
                    // new value rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is worked out on every read by passing this field's ID to
            /// mConnection.IsActive. Nothing is cached here, so the answer can change after any
            /// other setting changes.
            /// </summary>
            [PropertyVisible(696)]
            public bool IsVisibleLRBrace_DC_Toe_L { get { return mConnection.IsActive(696); } }



            /// <summary>
            /// Same pattern as the toe length, with ID 697 and OrderIndex 14, and the same 250.0 mm
            /// specification string.
            /// </summary>
            [Property(697, "LABEL_RCL_000001A5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity LRBrace_DC_Heel_L
            {
                get { return mConnection.LRBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(697)]
            public bool IsVisibleLRBrace_DC_Heel_L { get { return mConnection.IsActive(697); } }



            /// <summary>
            /// This string is passed through unchanged; an empty or null string is compared and
            /// stored like any other value, because the view model does no checking of its own.
            /// </summary>
            [Property(698, "LABEL_RCL_000001A6", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]

            public string LRBrace_DC_Weld
            {
                get { return mConnection.LRBrace_DC_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(698)]
            public bool IsVisibleLRBrace_DC_Weld { get { return mConnection.IsActive(698); } }



            /// <summary>
            /// Caption LABEL_RCL_000001FC is also used by ID 709, so two fields can show the same
            /// label. Only the IDs keep them apart for visibility and ordering.
            /// </summary>
            [Property(699, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 16, Html = "FilletWeld", IsLeading = false)]

            public int LRBrace_DC_Weld_D
            {
                get { return mConnection.LRBrace_DC_Weld_D; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld_D == value)
                    {
                        return;
                    }

                    // This setter applies no range check: zero or a negative number is written to
                    // mConnection as given.
                    mConnection.LRBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(699)]
            public bool IsVisibleLRBrace_DC_Weld_D { get { return mConnection.IsActive(699); } }



            /// <summary>
            /// Quantity field carrying a 25 mm specification string. Its setter follows the same
            /// equal-value guard as the length fields above.
            /// </summary>
            [Property(700, "LABEL_RCL_000001A8", typeof(GBStrings), OrderIndex = 17, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LRBrace_DC_s
            {
                get { return mConnection.LRBrace_DC_s; }
                set
                {
                    if (mConnection.LRBrace_DC_s == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(700)]
            public bool IsVisibleLRBrace_DC_s { get { return mConnection.IsActive(700); } }



            /// <summary>
            /// Exposed as an int so the editor can bind it to the PropertyValues(701) list, while
            /// mConnection holds a HollowSectionEndConnectionType.
            /// </summary>
            [Property(701, "LABEL_RCL_000001A9", typeof(GBStrings), OrderIndex = 18, Html = "TeeSlottedEN", IsLeading = false)]
            
            public int LRBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 on the enum yields its underlying number. For example, a setting
                // whose underlying value is 1 reads as 1, which matches the list entry with key 1.
                get { return System.Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType); }
                set
                {
                    // The incoming int is cast to the enum before comparing. Picking key 0 while
                    // the setting already has underlying value 0 therefore returns without
                    // notifying.
                    if (mConnection.LRBrace_DC_EndConnectionType == (HollowSectionEndConnectionType)value)
                    {
                        return;
                    }

                    // A C# cast accepts any int without checking it against the enum's named
                    // members, so a value outside the list keys, such as 5, would be stored as is.
                    // The list keys 0 and 1 are the values the editor offers.
                    mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(701) ties this list to the field with ID 701. Each key is the int the
            /// setter will cast to HollowSectionEndConnectionType.
            /// </summary>
            [PropertyValues(701)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // A new array is built on every read; its two entries pair keys 0 and 1 with
                    // GBStrings dropdown texts.
                    return new DisplayedKeyValuePair<int>[]
                    {    new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000080),
                        new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000081)
                    };
                }
            }
            [PropertyVisible(701)]
            public bool IsVisibleLRBrace_DC_EndConnectionType { get { return mConnection.IsActive(701); } }



            /// <summary>
            /// Same int-to-enum bridge as the end connection type, here for ID 702 and the
            /// EndTeeConnectorType enum on mConnection.
            /// </summary>
            [Property(702, "LABEL_RCL_000001AA", typeof(GBStrings), OrderIndex = 19, Html = "TeeSlottedEN", IsLeading = false)]
            
            public int LRBrace_DC_EndTeeConnectorType
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType); }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeConnectorType == (EndTeeConnectorType)value)
                    {
                        return;
                    }

                    // The cast runs again on the write, so the stored enum has exactly the
                    // underlying value of the chosen key.
                    mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(702)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    // Keys 0 and 1 become (EndTeeConnectorType)0 and (EndTeeConnectorType)1 in the
                    // setter; the text shown beside each comes from GBStrings.
                    return new DisplayedKeyValuePair<int>[]
                    {    new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000082),
                        new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000083)
                    };
                }
            }
            [PropertyVisible(702)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType { get { return mConnection.IsActive(702); } }



            /// <summary>
            /// Caption LABEL_RCL_0000001F is shared with the material fields at IDs 706, 712 and
            /// 723, so the labels alone do not tell these fields apart in code.
            /// </summary>
            [Property(703, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 20, Html = "MaterialEN", IsLeading = false)]

            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LRBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(703)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial { get { return mConnection.IsActive(703); } }



            /// <summary>
            /// Section name held as a plain string, with the same equal-value guard and
            /// notification as the other string fields.
            /// </summary>
            [Property(704, "LABEL_RCL_0000001A", typeof(GBStrings), OrderIndex = 21, Html = "SectionTEN", IsLeading = false)]

            public string LRBrace_DC_EndTeeSection
            {
                get { return mConnection.LRBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(704)]
            public bool IsVisibleLRBrace_DC_EndTeeSection { get { return mConnection.IsActive(704); } }



            /// <summary>
            /// LABEL_RCL_000001AB is also the caption of the end plate thickness at ID 707, and
            /// both fields carry a 20 mm specification string.
            /// </summary>
            [Property(705, "LABEL_RCL_000001AB", typeof(GBStrings), OrderIndex = 22, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndTeePlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(705)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness { get { return mConnection.IsActive(705); } }


            /// <summary>
            /// The end plate material and thickness sit next to the end tee fields with their own
            /// IDs; IsActive decides which of the two groups is shown for the current end
            /// connection type.
            /// </summary>
            [Property(706, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 23, Html = "MaterialEN", IsLeading = false)]

            public string LRBrace_DC_EndPlateMaterial
            {
                // Reads straight through to mConnection like the end tee material, but from a
                // separate member.
                get { return mConnection.LRBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateMaterial == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(706)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial { get { return mConnection.IsActive(706); } }


            /// <summary>
            /// OrderIndex 24 follows the end plate material at 23, so plate thickness comes after
            /// plate material, just as the tee thickness at 22 follows the tee material at 20.
            /// </summary>
            [Property(707, "LABEL_RCL_000001AB", typeof(GBStrings), OrderIndex = 24, Html = "TeeSlottedEN", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get { return mConnection.LRBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndPlateThickness == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(707)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness { get { return mConnection.IsActive(707); } }



            /// <summary>
            /// The weld is held as a string, while the field with ID 709 that follows holds its
            /// size as an int.
            /// </summary>
            [Property(708, "LABEL_RCL_00000157", typeof(GBStrings), OrderIndex = 25, Html = "FilletWeldEN", IsLeading = false)]

            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(708)]
            public bool IsVisibleLRBrace_DC_EndWeld { get { return mConnection.IsActive(708); } }



            /// <summary>
            /// Reuses the LABEL_RCL_000001FC caption from ID 699. The setter accepts any int,
            /// including zero or a negative one.
            /// </summary>
            [Property(709, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 26, Html = "FilletWeldEN", IsLeading = false)]

            public int LRBrace_DC_EndWeld_D
            {
                get { return mConnection.LRBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.LRBrace_DC_EndWeld_D == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(709)]
            public bool IsVisibleLRBrace_DC_EndWeld_D { get { return mConnection.IsActive(709); } }


            /// <summary>
            /// Unlike its neighbours, this attribute sets no Html value, and the property name
            /// departs from the LRBrace_DC_ prefix. It still reads and writes the mConnection
            /// member with the same name.
            /// </summary>
            [Property(710, "LABEL_RCL_000001C2", typeof(GBStrings), OrderIndex = 27, IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                    {
                        return;
                    }

                    mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for ID 710 comes, like the others, from IsActive alone, so it has no
            /// direct tie to the end connection type field.
            /// </summary>
            [PropertyVisible(710)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength { get { return mConnection.IsActive(710); } }
            #endregion



            #region GPlateCBB_VM_Zone25
            #region PROPRIETES
            /// <summary>
            /// Claw angle fields start at ID 711 and OrderIndex 28, continuing the numbering
            /// straight on from the end connection fields in the same class.
            /// </summary>
            [Property(711, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 28, Html = "ClawAngles", IsLeading = false)]

            public string LRBrace_Claw_Angle
            {
                // The angle is a string read directly from mConnection, with no parsing or lookup
                // here.
                get { return mConnection.LRBrace_Claw_Angle; }
                set
                {
                    if (mConnection.LRBrace_Claw_Angle == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(711)]
            public bool IsVisibleLRBrace_Claw_Angle { get { return mConnection.IsActive(711); } }


            /// <summary>
            /// Another use of the shared material caption LABEL_RCL_0000001F, this time with Html
            /// value Material rather than MaterialEN.
            /// </summary>
            [Property(712, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 29, Html = "Material", IsLeading = false)]

            public string LRBrace_Claw_Material
            {
                get { return mConnection.LRBrace_Claw_Material; }
                set
                {
                    if (mConnection.LRBrace_Claw_Material == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(712)]
            public bool IsVisibleLRBrace_Claw_Material { get { return mConnection.IsActive(712); } }




            /// <summary>
            /// Bool setting. Because of the equality check, setting it to the value already held
            /// sends no notification.
            /// </summary>
            [Property(713, "LABEL_RCL_000001AD", typeof(GBStrings), OrderIndex = 30, Html = "ClawAngles", IsLeading = false)]

            public bool LRBrace_Claw_LSOGus
            {
                get { return mConnection.LRBrace_Claw_LSOGus; }
                set
                {
                    if (mConnection.LRBrace_Claw_LSOGus == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(713)]
            public bool IsVisibleLRBrace_Claw_LSOGus { get { return mConnection.IsActive(713); } }


            /// <summary>
            /// Bolt held as a string; its caption LABEL_RCL_0000005D is reused by the splice bolt
            /// at ID 724.
            /// </summary>
            [Property(714, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]

            public string LRBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LRBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(714)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt { get { return mConnection.IsActive(714); } }


            /// <summary>
            /// Exposed as an int over HoleTypes, so the PropertyValues(715) list and the cast in
            /// the setter must agree on keys.
            /// </summary>
            [Property(715, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 32, Html = "HTSlot", IsLeading = false)]
            
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }

                    // For example, choosing key 2 stores (HoleTypes)2 on mConnection.
                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(715)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries with keys 0 to 3, built anew on every read; the same GBStrings
                    // texts are not reused by the slot direction list.
                    return new DisplayedKeyValuePair<int>[]
                    {    new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2,GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3,GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }
            [PropertyVisible(715)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT { get { return mConnection.IsActive(715); } }


            /// <summary>
            /// Row count as a plain int. The setter checks only equality, so zero or a negative
            /// count passes through.
            /// </summary>
            [Property(716, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]

            public int LRBrace_Claw_Bolts_nrow
            {
                get { return mConnection.LRBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(716)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow { get { return mConnection.IsActive(716); } }


            /// <summary>
            /// Quantity field with a 140 mm specification string; it belongs to the same BoltsGroup
            /// Html value as the bolt and row fields.
            /// </summary>
            [Property(717, "LABEL_RCL_000001AE", typeof(GBStrings), OrderIndex = 34, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public Quantity LRBrace_Claw_Gage
            {
                get { return mConnection.LRBrace_Claw_Gage; }
                set
                {
                    if (mConnection.LRBrace_Claw_Gage == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(717)]
            public bool IsVisibleLRBrace_Claw_Gage { get { return mConnection.IsActive(717); } }


            /// <summary>
            /// Spacing field with a 76 mm specification string and the same equal-value guard.
            /// </summary>
            [Property(718, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 35, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LRBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(718)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV { get { return mConnection.IsActive(718); } }



            /// <summary>
            /// The field is stored as SlotDirection and offered through the two-entry list with the
            /// same ID, 719.
            /// </summary>
            [Property(719, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 36, Html = "HTSlot", IsLeading = false)]
            
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(719)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 carries DROPDOWN_RCL_00000012 and key 1 carries DROPDOWN_RCL_00000011,
                    // so the stored value follows the keys, not the order of the GBStrings names.
                    return new DisplayedKeyValuePair<int>[]
                    {    new DisplayedKeyValuePair<int>(0,GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>(1,GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }
            [PropertyVisible(719)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot { get { return mConnection.IsActive(719); } }


            /// <summary>
            /// Both this field and the one with ID 721 carry a 40 mm specification string but have
            /// different captions.
            /// </summary>
            [Property(720, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 37, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_Claw_Leh
            {
                get { return mConnection.LRBrace_Claw_Leh; }
                set
                {
                    if (mConnection.LRBrace_Claw_Leh == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(720)]
            public bool IsVisibleLRBrace_Claw_Leh { get { return mConnection.IsActive(720); } }


            [Property(721, "LABEL_RCL_000001AF", typeof(GBStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_Claw_Lev
            {
                get { return mConnection.LRBrace_Claw_Lev; }
                set
                {
                    if (mConnection.LRBrace_Claw_Lev == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(721)]
            public bool IsVisibleLRBrace_Claw_Lev { get { return mConnection.IsActive(721); } }


            /// <summary>
            /// This field has a 0.0 mm specification string and uses Html value ConnEccCBB, unlike
            /// the BoltsGroup value of the claw bolt fields around it.
            /// </summary>
            [Property(722, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 39, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBrace_Claw_Ecc
            {
                get { return mConnection.LRBrace_Claw_Ecc; }
                set
                {
                    if (mConnection.LRBrace_Claw_Ecc == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(722)]
            public bool IsVisibleLRBrace_Claw_Ecc { get { return mConnection.IsActive(722); } }
            #endregion
            #endregion



            #region GPlateCBB_VM_Zone26
            /// <summary>
            /// The splice zone continues the same id and OrderIndex sequence from the claw angle
            /// zone, so IDs 723 onward and order 40 onward are already taken.
            /// </summary>
            [Property(723, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 40, Html = "Material", IsLeading = false)]

            public string LRBrace_Splice_Material
            {
                // Same read-through as the claw material, from the splice member of mConnection.
                get { return mConnection.LRBrace_Splice_Material; }
                set
                {
                    if (mConnection.LRBrace_Splice_Material == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(723)]
            public bool IsVisibleLRBrace_Splice_Material { get { return mConnection.IsActive(723); } }


            /// <summary>
            /// The splice bolt shares caption LABEL_RCL_0000005D with the claw bolt but uses Html
            /// value Bolt.
            /// </summary>
            [Property(724, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 41, Html = "Bolt", IsLeading = false)]

            public string LRBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LRBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(724)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt { get { return mConnection.IsActive(724); } }


            /// <summary>
            /// Same HoleTypes bridge as the claw bolt hole type at ID 715: the getter returns the
            /// enum's underlying int, and the setter casts the int back before comparing and
            /// writing.
            /// </summary>
            [Property(725, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 42, Html = "HTSlot", IsLeading = false)]
            
            public int LRBrace_Splice_Bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LRBrace_Splice_Bolts_bolt_HT); }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }

                    // As with the other enum fields, any int is cast without a range check before
                    // being stored.
                    mConnection.LRBrace_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            #endregion
        }
        #endregion
    }
}
