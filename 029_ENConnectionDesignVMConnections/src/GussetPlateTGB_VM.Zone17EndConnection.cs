/*
 * Connects one group of joint inputs in a property panel to the connection object held in
 * mConnection, for the end connection, tie rod and bolt settings of the LR branch and two LR
 * gusset hole settings. Each property reads straight from mConnection and writes back to it. A
 * setter does nothing when the new value equals the stored one; otherwise it writes the value and
 * then calls NotifyPropertiesChanged. Enum-backed inputs are exposed as ints so that a matching
 * PropertyValues list of integer keys and localized captions can drive a dropdown, and
 * PropertyVisible getters ask mConnection.IsActive with the field's id each time they are read.
 */
using ConnectionDesignFrameworkVM;
using General;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ENConnectionDesign.Connections;
using System;

namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {

        #region Zone 17


        private partial class GussetPlateTGB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Each editable field in this zone pairs with an IsVisible property carrying the same
            /// id, so the panel shows the field only while mConnection.IsActive returns true for
            /// that id. A new field needs its own unused id on both attributes, and the IDs must
            /// match or the field's visibility will follow some other field's state.
            /// </summary>
            [Property(476, "LABEL_SER_00000009", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 8, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndTeePlateThickness
            {
                // Nothing is cached in this zone: every read goes to mConnection. A value changed
                // there by other code therefore shows up the next time the panel reads the
                // property.
                get
                {
                    return mConnection.LRBranch_DC_EndTeePlateThickness;
                }
                set
                {
                    // Setting the value that is already stored returns here, before anything is
                    // written, so NotifyPropertiesChanged is not called. Every setter in this zone
                    // follows the same compare, write, notify order.
                    if (mConnection.LRBranch_DC_EndTeePlateThickness == value)
                    {
                       return;
                    }

                    // The new value is stored before NotifyPropertiesChanged runs. Anything that
                    // reacts to the notification by reading properties back therefore sees the
                    // updated thickness.
                    mConnection.LRBranch_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The id given to PropertyVisible is the same 476 that the Property attribute above
            /// uses, and this getter passes 476 to IsActive. The result is worked out again on
            /// every read, not kept.
            /// </summary>
            [PropertyVisible(476)]
            public bool IsVisibleLRBranch_DC_EndTeePlateThickness
            {
                get { return mConnection.IsActive(476); }
            }

            /// <summary>
            /// OrderIndex goes up by one with each id across this zone: id 476 has OrderIndex 8,
            /// 477 has 9, and 503 has 35, so OrderIndex is always the id minus 468. A field added
            /// between two others needs values that keep the panel in this order.
            /// </summary>
            [Property(477, "LABEL_SER_0000000A", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 9, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("12 mm")]
            public Quantity LRBranch_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.LRBranch_DC_EndFlangePlateThickness;
                }
                set
                {
                    if (mConnection.LRBranch_DC_EndFlangePlateThickness == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(477)]
            public bool IsVisibleLRBranch_DC_EndFlangePlateThickness
            {
                get { return mConnection.IsActive(477); }
            }

            /// <summary>
            /// This is a text input with no QuantitySpecifications attribute, unlike the thickness
            /// fields around it. Its label key LABEL_SCR_00000049 is also used by the tie rod plate
            /// material field with id 499, so both show the same caption text.
            /// </summary>
            [Property(478, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 10, Html = "MaterialEN", IsLeading = false)]
            
            public string LRBranch_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.LRBranch_DC_EndPlateMaterial;
                }
                set
                {
                    // For strings, == compares contents and not references. A value typed again
                    // with the same text returns early, and setting null while null is stored also
                    // counts as equal.
                    if (mConnection.LRBranch_DC_EndPlateMaterial == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(478)]
            public bool IsVisibleLRBranch_DC_EndPlateMaterial
            {
                get { return mConnection.IsActive(478); }
            }

            /// <summary>
            /// This plate thickness is kept apart from the tee plate (476) and flange plate (477)
            /// thicknesses, but all three use the Html value "EndConnectionType".
            /// </summary>
            [Property(479, "LABEL_SCR_000000AA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 11, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.LRBranch_DC_EndPlateThickness;
                }
                set
                {
                    if (mConnection.LRBranch_DC_EndPlateThickness == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(479)]
            public bool IsVisibleLRBranch_DC_EndPlateThickness
            {
                get { return mConnection.IsActive(479); }
            }

            /// <summary>
            /// Cover plate material is a free string, like the end plate material above it. Its
            /// equality check and notification follow the same pattern.
            /// </summary>
            [Property(480, "LABEL_SER_0000000B", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 12, Html = "MaterialEN", IsLeading = false)]
            
            public string LRBranch_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.LRBranch_DC_CoverPlatesMaterial;
                }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesMaterial == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(480)]
            public bool IsVisibleLRBranch_DC_CoverPlatesMaterial
            {
                get { return mConnection.IsActive(480); }
            }

            /// <summary>
            /// No range check happens here. A zero or negative splice gap reaches mConnection
            /// unchanged whenever it differs from the stored value.
            /// </summary>
            [Property(481, "LABEL_SER_0000000C", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 13, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.LRBranch_DC_CoverPlatesSpliceGap;
                }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesSpliceGap == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(481)]
            public bool IsVisibleLRBranch_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.IsActive(481); }
            }

            [Property(482, "LABEL_SER_0000000D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 14, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.LRBranch_DC_CoverPlatesThickness;
                }
                set
                {
                    if (mConnection.LRBranch_DC_CoverPlatesThickness == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(482)]
            public bool IsVisibleLRBranch_DC_CoverPlatesThickness
            {
                get { return mConnection.IsActive(482); }
            }

            /// <summary>
            /// The weld is chosen as text. Its label key LABEL_SCR_0000005D is the same one the tie
            /// rod weld field with id 502 uses.
            /// </summary>
            [Property(483, "LABEL_SCR_0000005D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 15, Html = "FilletWeldsEN", IsLeading = false)]
            
            public string LRBranch_DC_EndWeld
            {
                get
                {
                    return mConnection.LRBranch_DC_EndWeld;
                }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeld == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(483)]
            public bool IsVisibleLRBranch_DC_EndWeld
            {
                get { return mConnection.IsActive(483); }
            }

            /// <summary>
            /// This weld size shares the Html value "FilletWeldsEN" with the weld selection above.
            /// Size and weld are still stored separately, and each setter only sends its own
            /// notification.
            /// </summary>
            [Property(484, "LABEL_SER_0000001A", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 16, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_EndWeldSize
            {
                get
                {
                    return mConnection.LRBranch_DC_EndWeldSize;
                }
                set
                {
                    if (mConnection.LRBranch_DC_EndWeldSize == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_EndWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(484)]
            public bool IsVisibleLRBranch_DC_EndWeldSize
            {
                get { return mConnection.IsActive(484); }
            }

            /// <summary>
            /// The connection stores a SteelFrameConnectionElements.WeldTypeDraw enum, and this
            /// property exposes it as an int. That way the dropdown from
            /// LRBranch_DC_EndWeldTypeList can bind by integer key. This field has no Html value,
            /// unlike its neighbours.
            /// </summary>
            [Property(485, "LABEL_SER_0000000F", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 17, IsLeading = false)]
            public int LRBranch_DC_EndWeldType
            {
                get
                {
                    // Convert.ToInt32 on an enum returns its underlying number. A stored member
                    // whose numeric value is 1 reads as 1, which selects the list entry with key
                    // 1.
                    return Convert.ToInt32(mConnection.LRBranch_DC_EndWeldType);
                }
                set
                {
                    // The incoming int is cast to the enum only so it can be compared. The cast
                    // does not check that the number names a defined member, so a value such as 5
                    // would get past this point.
                    if ((SteelFrameConnectionElements.WeldTypeDraw)value == mConnection.LRBranch_DC_EndWeldType)
                    {
                       return;
                    }

                    // Boxing to object and then unboxing as WeldTypeDraw succeeds only while the
                    // enum's underlying type is int. With any other underlying type this line
                    // would throw InvalidCastException.
                    mConnection.LRBranch_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)(object)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(485) ties this list to the weld type field with the same id. Each
            /// read builds a new array.
            /// </summary>
            [PropertyValues(485)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_EndWeldTypeList
            {
                get
                {
                    // The keys 0 and 1 are the exact ints the setter casts to WeldTypeDraw. If the
                    // enum's numbering changes, these keys must change with it, or a choice in the
                    // panel will store a different member.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000021),
                        new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000022)
                    };
                }
            }
            [PropertyVisible(485)]
            public bool IsVisibleLRBranch_DC_EndWeldType
            {
                get { return mConnection.IsActive(485); }
            }

            /// <summary>
            /// Tee stem to flange weld size is one more Quantity in the fillet weld group. Like the
            /// other Quantity setters, its guard depends on how == is defined for Quantity.
            /// </summary>
            [Property(486, "LABEL_SER_00000010", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 18, Html = "FilletWeldsEN", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity LRBranch_DC_EndTeeStemFlangeWeldSize
            {
                get
                {
                    return mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize;
                }
                set
                {
                    if (mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_EndTeeStemFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(486)]
            public bool IsVisibleLRBranch_DC_EndTeeStemFlangeWeldSize
            {
                get { return mConnection.IsActive(486); }
            }

            /// <summary>
            /// This name does not follow the LRBranch_DC_ pattern, but the field still uses id 487
            /// for both attributes and OrderIndex 19, which keeps the order sequence. It sits under
            /// its own Html value "SlottedWeldLength".
            /// </summary>
            [Property(487, "LABEL_SER_0000001B", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 19, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength;
                }
                set
                {
                    if (mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength == value)
                    {
                       return;
                    }

                    mConnection.LRBranchDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(487)]
            public bool IsVisibleLRBranchDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.IsActive(487); }
            }

            /// <summary>
            /// The bolt is chosen as a string under the "BoltsAS" Html value. The hole and slot
            /// fields that follow describe holes for this bolt entry.
            /// </summary>
            [Property(488, "LABEL_SCR_000000BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 20, Html = "BoltsAS", IsLeading = false)]
            
            public string LRBranch_DC_Bolts_bolt
            {
                get
                {
                    return mConnection.LRBranch_DC_Bolts_bolt;
                }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_bolt == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(488)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt
            {
                get { return mConnection.IsActive(488); }
            }

            /// <summary>
            /// Hole type is a SteelFrameConnectionElements.HoleTypes enum shown as an int. It works
            /// the same way as the weld type field, including the cast through object in the
            /// setter.
            /// </summary>
            [Property(489, "LABEL_SCR_0000012A", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_DC_Bolts_bolt_HT
            {
                get
                {
                    // The number returned here has to match one of the keys 0 to 3 in
                    // LRBranch_DC_Bolts_bolt_HTList, or the dropdown has no matching entry to
                    // show.
                    return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_HT);
                }
                set
                {
                    // Here value is cast to HoleTypes without a range check. Only the dropdown
                    // list limits the choice to keys 0 to 3.
                    if ((SteelFrameConnectionElements.HoleTypes)value == mConnection.LRBranch_DC_Bolts_bolt_HT)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)(object)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(489)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // The list has four entries with keys 0 to 3. For example, choosing the third
                    // entry sends 2 to the setter, which stores (HoleTypes)2.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>(3, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000043)
                    };
                }
            }
            [PropertyVisible(489)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(489); }
            }

            /// <summary>
            /// Slot direction is a SteelFrameConnectionElements.SlotDirection enum exposed as an
            /// int, and the dropdown below offers keys 0 and 1.
            /// </summary>
            [Property(490, "LABEL_SCR_0000012B", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBranch_DC_Bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBranch_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((SteelFrameConnectionElements.SlotDirection)value == mConnection.LRBranch_DC_Bolts_bolt_VertSlot)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)(object)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(490)]
            public DisplayedKeyValuePair<int>[] LRBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The dropdown shows entries in the order of this array, not in the order of
                    // their resource key numbers. Key 0 is the first entry listed and key 1 the
                    // second.
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }
            [PropertyVisible(490)]
            public bool IsVisibleLRBranch_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(490); }
            }

            /// <summary>
            /// This and the next field write the LRGusset members of the joint, although they sit
            /// among the LRBranch bolt fields. Their IDs and OrderIndex values place them next to
            /// the branch bolt hole settings in the panel.
            /// </summary>
            [Property(491, "LABEL_SER_00000014", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 23, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_HT
            {
                // The getter reads the LRGusset hole type, not the LRBranch one. It converts the
                // enum to its number the same way as the branch field with id 489.
                get
                {
                    return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_HT);
                }
                set
                {
                    // Branch and gusset hole types are stored separately. Changing this field
                    // leaves LRBranch_DC_Bolts_bolt_HT as it is.
                    if ((SteelFrameConnectionElements.HoleTypes)value == mConnection.LRGusset_DC_Bolts_bolt_HT)
                    {
                       return;
                    }

                    mConnection.LRGusset_DC_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)(object)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The gusset list repeats the four branch hole type entries key for key. Both lists
            /// map to HoleTypes, so a change to that enum's numbering means updating both arrays.
            /// </summary>
            [PropertyValues(491)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000040),
                        new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000041),
                        new DisplayedKeyValuePair<int>(2, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000042),
                        new DisplayedKeyValuePair<int>(3, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000043)
                    };
                }
            }
            [PropertyVisible(491)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(491); }
            }

            [Property(492, "LABEL_SER_00000015", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRGusset_DC_Bolts_bolt_VertSlot
            {
                // The getter reads the gusset slot direction. Its number is matched against the
                // keys in LRGusset_DC_Bolts_bolt_VertSlotList.
                get
                {
                    return Convert.ToInt32(mConnection.LRGusset_DC_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((SteelFrameConnectionElements.SlotDirection)value == mConnection.LRGusset_DC_Bolts_bolt_VertSlot)
                    {
                       return;
                    }

                    mConnection.LRGusset_DC_Bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)(object)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// These entries match the branch slot list for id 490. Both feed SlotDirection through
            /// the same int cast, so they must stay in step.
            /// </summary>
            [PropertyValues(492)]
            public DisplayedKeyValuePair<int>[] LRGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                        new DisplayedKeyValuePair<int>(0, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000068),
                        new DisplayedKeyValuePair<int>(1, ENConnectionDesign.LanguageStrings.ENStrings.DROPDOWN_SCR_00000067)
                    };
                }
            }
            [PropertyVisible(492)]
            public bool IsVisibleLRGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(492); }
            }

            /// <summary>
            /// Column count is a plain int passed straight to mConnection. It has no enum and no
            /// dropdown, so the panel shows it as a number field.
            /// </summary>
            [Property(493, "LABEL_SER_0000001C", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 25, Html = "BoltsGroupEN", IsLeading = false)]
            
            public int LRBranch_DC_Bolts_ncol
            {
                get
                {
                    return mConnection.LRBranch_DC_Bolts_ncol;
                }
                set
                {
                    // Only equality is checked here. Zero, negative or very large counts are
                    // stored as given, and any limits are left to mConnection.
                    if (mConnection.LRBranch_DC_Bolts_ncol == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(493)]
            public bool IsVisibleLRBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(493); }
            }

            /// <summary>
            /// Row count works like the column count above it, with id 494 and OrderIndex 26 in the
            /// "BoltsGroupEN" Html group.
            /// </summary>
            [Property(494, "LABEL_SER_0000001D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 26, Html = "BoltsGroupEN", IsLeading = false)]
            
            public int LRBranch_DC_Bolts_nrow
            {
                get
                {
                    return mConnection.LRBranch_DC_Bolts_nrow;
                }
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
            [PropertyVisible(494)]
            public bool IsVisibleLRBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(494); }
            }

            /// <summary>
            /// Horizontal bolt spacing is a Quantity under the "BoltsGroupEN" Html value. It is
            /// stored separately from the vertical spacing with id 496, so changing one never
            /// writes the other.
            /// </summary>
            [Property(495, "LABEL_SCR_00000116", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 27, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_DC_Bolts_spaH
            {
                get
                {
                    return mConnection.LRBranch_DC_Bolts_spaH;
                }
                set
                {
                    if (mConnection.LRBranch_DC_Bolts_spaH == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(495)]
            public bool IsVisibleLRBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(495); }
            }

            /// <summary>
            /// Vertical spacing uses the same Html value and has its own visibility id, 496.
            /// </summary>
            [Property(496, "LABEL_SCR_000001B8", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 28, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBranch_DC_Bolts_spaV
            {
                get
                {
                    return mConnection.LRBranch_DC_Bolts_spaV;
                }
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
            [PropertyVisible(496)]
            public bool IsVisibleLRBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(496); }
            }

            /// <summary>
            /// Leh and Lev are the last two Quantity fields in the "BoltsGroupEN" Html group. Each
            /// one is stored as given with no check against the spacings above.
            /// </summary>
            [Property(497, "LABEL_SCR_000001B9", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 29, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_DC_Leh
            {
                get
                {
                    return mConnection.LRBranch_DC_Leh;
                }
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
            [PropertyVisible(497)]
            public bool IsVisibleLRBranch_DC_Leh
            {
                get { return mConnection.IsActive(497); }
            }

            /// <summary>
            /// Lev mirrors Leh with id 498 and OrderIndex 30. The setter writes only
            /// LRBranch_DC_Lev.
            /// </summary>
            [Property(498, "LABEL_SCR_000001BA", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 30, Html = "BoltsGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBranch_DC_Lev
            {
                get
                {
                    return mConnection.LRBranch_DC_Lev;
                }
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
            [PropertyVisible(498)]
            public bool IsVisibleLRBranch_DC_Lev
            {
                get { return mConnection.IsActive(498); }
            }

            /// <summary>
            /// This field starts the "TieRodBrace" Html group. Its label key is the same as the end
            /// plate material field with id 478, so the two captions read alike.
            /// </summary>
            [Property(499, "LABEL_SCR_00000049", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 31, Html = "TieRodBrace", IsLeading = false)]
            
            public string LRBranch_DC_TieRod_PlateMaterial
            {
                get
                {
                    return mConnection.LRBranch_DC_TieRod_PlateMaterial;
                }
                set
                {
                    if (mConnection.LRBranch_DC_TieRod_PlateMaterial == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_TieRod_PlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(499)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(499); }
            }

            /// <summary>
            /// Tie rod plate thickness is a Quantity in the "TieRodBrace" Html group and is stored
            /// separately from the end plate thickness with id 479.
            /// </summary>
            [Property(500, "LABEL_SER_00000016", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 32, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity LRBranch_DC_TieRod_PlateThickness
            {
                get
                {
                    return mConnection.LRBranch_DC_TieRod_PlateThickness;
                }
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
            [PropertyVisible(500)]
            public bool IsVisibleLRBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(500); }
            }

            /// <summary>
            /// The setback is passed through with only the equality guard, so any value that
            /// differs from the stored one is written and then notified.
            /// </summary>
            [Property(501, "LABEL_SER_00000008", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 33, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBranch_DC_TieRod_Setback
            {
                get
                {
                    return mConnection.LRBranch_DC_TieRod_Setback;
                }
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
            [PropertyVisible(501)]
            public bool IsVisibleLRBranch_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(501); }
            }

            /// <summary>
            /// Tie rod weld is text that uses the same label key as the end weld field with id 483.
            /// The two are stored in separate members of mConnection.
            /// </summary>
            [Property(502, "LABEL_SCR_0000005D", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            
            public string LRBranch_DC_TieRod_Weld
            {
                get
                {
                    return mConnection.LRBranch_DC_TieRod_Weld;
                }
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
            [PropertyVisible(502)]
            public bool IsVisibleLRBranch_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(502); }
            }

            /// <summary>
            /// Tie rod weld size has id 503 and OrderIndex 35, the highest values in this zone. A
            /// field appended after it would continue from 504 and 36 to keep the id and order
            /// sequence.
            /// </summary>
            [Property(503, "LABEL_SCR_0000005E", typeof(ENConnectionDesign.LanguageStrings.ENStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBranch_DC_TieRod_WeldSize
            {
                get
                {
                    return mConnection.LRBranch_DC_TieRod_WeldSize;
                }
                set
                {
                    // As in every other setter here, an unchanged size returns before writing, so
                    // NotifyPropertiesChanged runs only after an actual change.
                    if (mConnection.LRBranch_DC_TieRod_WeldSize == value)
                    {
                       return;
                    }

                    mConnection.LRBranch_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();
                }
            }
        }
    }
    #endregion
}
