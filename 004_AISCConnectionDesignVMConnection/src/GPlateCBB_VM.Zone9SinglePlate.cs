/*
 * Exposes the right column connection inputs of the enclosing connection view model (single plate,
 * clip angles and their bolts, welds and offsets) as editable properties that read and write
 * fields of mConnection. Each input is tied together by one numeric id that appears on its
 * Property attribute, on its visibility property and, for choice inputs, on its PropertyValues
 * list, so a property editor can pair a value with its options and its show/hide test. Every
 * setter writes only when the new value differs and then calls NotifyPropertiesChanged.
 * Enum-backed inputs are exposed as int, and their list properties supply matching int keys with
 * display strings from AISCStrings. RightColumnBoltArticleContent separately forwards up to two
 * criteria strings to a bolt article factory.
 */
using Bentley.Structural.Units;
using System;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM: IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9: RegionZoneViewModel
        {
            /// <summary>
            /// Builds the bolt article choices registered under id 162, which sits outside the 102
            /// to 127 block used by the properties below. The number of criteria picks the factory
            /// overload: a null or empty array calls the parameterless overload, one entry is
            /// passed alone, and two or more pass only the first two entries.
            /// </summary>
            [PropertyArticleItemsValuesAttribute(162, "LABEL_SCR_0000007F", typeof(AISCStrings))]
            public NameImagePair[] RightColumnBoltArticleContent(string[] Criteria)
            {
                // Null is tested before Length, so a null Criteria reaches the parameterless call
                // instead of throwing on the Length read.
                if (Criteria == null || Criteria.Length == 0)
                {
                    return mArticleFactoryRightColumnBolt.CreateCollection();
                }
                else if (Criteria.Length <= 1)
                {
                    // Length is exactly 1 here, because 0 was handled by the branch above; for a
                    // one-element array only Criteria[0] is forwarded.
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0]);
                }
                else //just assume it is bolt
                {
                    // Two or more entries reach this branch; for an array of three strings,
                    // indices 0 and 1 are forwarded and index 2 is dropped.
                    return mArticleFactoryRightColumnBolt.CreateCollection(Criteria[0], Criteria[1]);
                }
            }



            #region Right Beam - two single tee options [IdRColCnxClipType]
            /// <summary>
            /// Exposed as int rather than as the enum type, so the editor can match the current
            /// value against the int keys of RColCnx_ClipTypeList under the same id 102.
            /// </summary>
            [Property(102, "LABEL_SCR_0000017A", typeof(AISCStrings), OrderIndex = 0, Html = "CnxType", IsLeading = false)]
            public int RColCnx_ClipType
            {
                // Convert.ToInt32 on the enum field yields its underlying numeric value, which is
                // the same number used as a key in the list below.
                get { return Convert.ToInt32(mConnection.RColCnx_ClipType); }
                set
                {
                    // Comparing in int form lets the incoming value be tested before any cast; an
                    // equal value leaves the model untouched and raises no notification.
                    if ((int)mConnection.RColCnx_ClipType != value)
                    {
                        // The int is cast back to GussetConnectorType for storage, and
                        // NotifyPropertiesChanged runs only after the write so listeners read the
                        // new value.
                        mConnection.RColCnx_ClipType = (SteelFrameConnectionElements.GussetConnectorType)value; NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Returns a new three-entry array on each read, keyed by the enum values cast to int.
            /// For example, when the model holds ClipAngles, RColCnx_ClipType returns
            /// (int)ClipAngles, which equals the key of the second entry, so that entry is the one
            /// matched.
            /// </summary>
            [PropertyValues(102)]
            public DisplayedKeyValuePair<int>[] RColCnx_ClipTypeList
            {
                get
                {
                    {
                        //three types
                        return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.SinglePlate, AISCStrings.DROPDOWN_JOA_00000002),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.ClipAngles,AISCStrings.DROPDOWN_JOA_00000003),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.GussetConnectorType.Clipped, AISCStrings.DROPDOWN_SER_0000000B)
                        };
                    }
                }
            }

            /// <summary>
            /// Visibility is delegated to mConnection.IsActive with the same id 102, so the
            /// connection model, not this class, decides whether the input is shown.
            /// </summary>
            [PropertyVisible(102)]

            public bool IsVisibleRColCnx_ClipType
            {
                get { return mConnection.IsActive(102); }
            }
            #endregion

            #region Right Beam s [IdRightBeam_s ]


            /// <summary>
            /// The only input in this zone marked IsLeading = true; its quantity attribute carries
            /// an inch value like the other Quantity inputs here.
            /// </summary>
            [Property(103, "LABEL_SCR_000001A8", typeof(AISCStrings), OrderIndex = 1, Html = "BraceSetback", IsLeading = true)]
            [QuantitySpecificationsAttribute("1.5 in")]
            public Bentley.Structural.Units.Quantity RightBeam_s
            {
                get { return mConnection.RightBeam_s; }

                set
                {
                    // The inequality test keeps a repeated assignment of the same quantity from
                    // writing again or raising a change notification.
                    if (mConnection.RightBeam_s != value) { mConnection.RightBeam_s = value; NotifyPropertiesChanged(); }
                }
            }

            /// <summary>
            /// Uses id 103, matching the Property attribute above; a mismatched id here would
            /// attach the visibility test to a different input.
            /// </summary>
            [PropertyVisible(103)]
            public bool IsVisibleRightBeam_s
            {
                get { return mConnection.IsActive(103); }
            }
            #endregion

            #region connectionTypes [IdRColCnxSP_tp ]

            /// <summary>
            /// Property IDs run from 102 upward in step with OrderIndex. Each id links the
            /// Property, PropertyValues and PropertyVisible attributes of one input.
            /// </summary>
            [Property(104, "LABEL_SCR_0000007B", typeof(AISCStrings), OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.25 in")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_tp
            {
                get { return mConnection.RColCnx_SP_tp; }

                set
                {
                    // Same compare-then-write pattern as the other setters, applied to the single
                    // plate thickness field.
                    if (mConnection.RColCnx_SP_tp != value) { mConnection.RColCnx_SP_tp = value; NotifyPropertiesChanged(); }
                }
            }
            [PropertyVisible(104)]
            public bool IsVisibleRColCnx_SP_tp
            {
                // Shown or hidden by the connection model through IsActive(104).
                get { return mConnection.IsActive(104); }
            }

            #endregion

            #region Material [IdRColCnxSP_Material ]

            /// <summary>
            /// Shares label LABEL_SCR_0000002D with the clip angle material at id 120; the two
            /// inputs are told apart only by their ids 105 and 120 and their order indexes.
            /// </summary>
            [Property(105, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string RColCnx_SP_Material
            {
                get { return mConnection.RColCnx_SP_Material; }

                set
                {
                    // A string comparison by value, so setting the same material text again
                    // changes nothing and raises no notification.
                    if (mConnection.RColCnx_SP_Material != value) { mConnection.RColCnx_SP_Material = value; NotifyPropertiesChanged(); }
                }
            }

            [PropertyVisible(105)]
            public bool IsVisibleRColCnx_SP_Material
            {
                get { return mConnection.IsActive(105); }
            }
            #endregion

            #region C_botOfficeRightCol BP_bolts_bolt [IdRColCnxSP_BP_boltsBolt]

            /// <summary>
            /// Uses the same label key LABEL_SCR_0000007F as the bolt article method at id 162, but
            /// this property stores the chosen bolt text directly on mConnection.
            /// </summary>
            [Property(106, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string RColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.RColCnx_SP_BP_bolts_bolt; }
                // The setter is written on one line but follows the same rule as the others: write
                // and notify only when the text differs.
                set { if (mConnection.RColCnx_SP_BP_bolts_bolt != value) { mConnection.RColCnx_SP_BP_bolts_bolt = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(106)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(106); }
            }
            #endregion

            #region BP bolts bolt_HT [IdRColCnxSP_BP_boltsBolt_HT ]

            /// <summary>
            /// Hole type is stored as a HoleTypes enum and exposed as int; its options come from
            /// RColCnx_SP_BP_bolts_bolt_HTList under id 107.
            /// </summary>
            [Property(107, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_HT
            {
                // Returns the enum's numeric value so it lines up with the list keys below.
                get { return Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_HT != value)
                    {
                        // The cast turns the editor's int back into HoleTypes before it is stored.
                        mConnection.RColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(107)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    {
                        // Four entries built fresh on each read. For example, a model value of
                        // Oversize makes the getter return (int)Oversize, which matches the fourth
                        // key here.
                        return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009F)
                        };
                    }
                }
            }


            [PropertyVisible(107)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_HT
            {
                // Visibility for the hole type comes from IsActive(107), independent of the bolt
                // text input's own test at id 106.
                get { return mConnection.IsActive(107); }
            }
            #endregion

            #region BP_bolts_bolt_VertSlot [IdRColCnxSP_BP_boltsBolt_VertSlot ]
            /// <summary>
            /// Slot direction is stored as SlotDirection and exposed as int; it shares the Html
            /// value HoleSlotAllCodes with the hole type input above.
            /// </summary>
            [Property(108, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot != value)
                    {
                        // The int from the editor is cast back to SlotDirection before being
                        // written.
                        mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(108)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    {
                        // Two options, Vertical then Horizontal, keyed by the enum values cast to
                        // int so they match the getter's result.
                        return new DisplayedKeyValuePair<int>[]{
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,AISCStrings.DROPDOWN_JOA_00000083)

                        };
                    }
                }
            }


            [PropertyVisible(108)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                // Shown only when IsActive(108) returns true for the connection model.
                get { return mConnection.IsActive(108); }
            }
            #endregion

            #region BP bolts_nrow [IdRColCnxSP_BP_boltsnrow ]
            /// <summary>
            /// A plain int with no value list and no quantity attribute, so the editor offers free
            /// entry; this setter applies no bounds of its own before passing the count to
            /// mConnection.
            /// </summary>
            [Property(109, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.RColCnx_SP_BP_bolts_nrow; }
                // Only a changed row count is written, and only then is NotifyPropertiesChanged
                // called.
                set { if (mConnection.RColCnx_SP_BP_bolts_nrow != value) { mConnection.RColCnx_SP_BP_bolts_nrow = value; NotifyPropertiesChanged(); } }
            }


            [PropertyVisible(109)]
            public bool IsVisibleRColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(109); }
            }

            #endregion

            #region BP_bolts_ncol [IdRColCnxSP_BP_boltsncol ]
            /// <summary>
            /// Column count mirrors the row count input: plain int, no value list, and written only
            /// when it differs.
            /// </summary>
            [Property(110, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.RColCnx_SP_BP_bolts_ncol; }
                set { if (mConnection.RColCnx_SP_BP_bolts_ncol != value) { mConnection.RColCnx_SP_BP_bolts_ncol = value; NotifyPropertiesChanged(); } }
            }


            [PropertyVisible(110)]
            public bool IsVisibleRColCnx_SP_BP_bolts_ncol
            {
                // Visibility under id 110 comes from the connection model.
                get { return mConnection.IsActive(110); }
            }
            #endregion

            #region BP bolts spaH [IdRColCnxSP_BP_boltsspaH ]
            /// <summary>
            /// Horizontal bolt spacing as a Quantity; the whole accessor sits on one line yet keeps
            /// the compare, write and notify order used by every setter here.
            /// </summary>
            [Property(111, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_BP_bolts_spaH
            { get { return mConnection.RColCnx_SP_BP_bolts_spaH; } set { if (mConnection.RColCnx_SP_BP_bolts_spaH != value) { mConnection.RColCnx_SP_BP_bolts_spaH = value; NotifyPropertiesChanged(); } } }


            [PropertyVisible(111)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaH
            { get { return mConnection.IsActive(111); } }
            #endregion


            #region BP bolts spaV [IdRColCnxSP_BP_boltsspaV]
            /// <summary>
            /// Vertical bolt spacing, id 112, with the same one-line accessor pattern as the
            /// horizontal spacing above.
            /// </summary>
            [Property(112, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_BP_bolts_spaV
            { get { return mConnection.RColCnx_SP_BP_bolts_spaV; } set { if (mConnection.RColCnx_SP_BP_bolts_spaV != value) { mConnection.RColCnx_SP_BP_bolts_spaV = value; NotifyPropertiesChanged(); } } }


            [PropertyVisible(112)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaV
            { get { return mConnection.IsActive(112); } }

            #endregion

            #region BP_Lev[IdRColCnxSP_BP_Lev ]

            /// <summary>
            /// Quantity input at id 113 with an inch value of 2.0 on its quantity attribute, the
            /// same value as the input at id 114.
            /// </summary>
            [Property(113, "LABEL_SCR_00000084", typeof(AISCStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("2.0 in")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_BP_Lev
            { get { return mConnection.RColCnx_SP_BP_Lev; } set { if (mConnection.RColCnx_SP_BP_Lev != value) { mConnection.RColCnx_SP_BP_Lev = value; NotifyPropertiesChanged(); } } }


            [PropertyVisible(113)]
            public bool IsVisibleRColCnx_SP_BP_Lev
            { get { return mConnection.IsActive(113); } }


            #endregion

            #region BP_Leh[IdRColCnxSP_BP_Leh ]
            /// <summary>
            /// Quantity input at id 114, placed at OrderIndex 12 directly after id 113.
            /// </summary>
            [Property(114, "LABEL_SCR_00000085", typeof(AISCStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("2.0 in")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_BP_Leh
            { get { return mConnection.RColCnx_SP_BP_Leh; } set { if (mConnection.RColCnx_SP_BP_Leh != value) { mConnection.RColCnx_SP_BP_Leh = value; NotifyPropertiesChanged(); } } }

            [PropertyVisible(114)]
            public bool IsVisibleRColCnx_SP_BP_Leh
            { get { return mConnection.IsActive(114); } }


            #endregion

            #region SP_a [IdRColCnxSPa]

            /// <summary>
            /// Quantity input at id 115 with an inch value of 3.0 on its quantity attribute.
            /// </summary>
            [Property(115, "LABEL_SCR_0000017C", typeof(AISCStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 in")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_a
            { get { return mConnection.RColCnx_SP_a; } set { if (mConnection.RColCnx_SP_a != value) { mConnection.RColCnx_SP_a = value; NotifyPropertiesChanged(); } } }


            [PropertyVisible(115)]
            public bool IsVisibleRColCnx_SP_a
            { get { return mConnection.IsActive(115); } }


            #endregion

            #region SP_welds_Weld [IdRColCnxSP_SP_welds_Weld ]

            /// <summary>
            /// Weld choice stored as text; it and the weld size at id 117 share the Html value
            /// FilletWeld.
            /// </summary>
            [Property(116, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string RColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.RColCnx_SP_SP_welds_Weld; }
                set { if (mConnection.RColCnx_SP_SP_welds_Weld != value) { mConnection.RColCnx_SP_SP_welds_Weld = value; NotifyPropertiesChanged(); } }
            }


            [PropertyVisible(116)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(116); }
            }
            #endregion

            #region SP welds Weld D [IdRColCnxSP_SP_welds_WeldD ]
            /// <summary>
            /// Weld size is a plain int with no value list, so any int the editor sends is compared
            /// and, if different, written.
            /// </summary>
            [Property(117, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int RColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.RColCnx_SP_SP_welds_Weld_D; }
                set { if (mConnection.RColCnx_SP_SP_welds_Weld_D != value) { mConnection.RColCnx_SP_SP_welds_Weld_D = value; NotifyPropertiesChanged(); } }
            }


            [PropertyVisible(117)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(117); }
            }
            #endregion


            #region Eccentricity in Base Column direction [IdRColCnxSPeccentricity ]
            /// <summary>
            /// Single plate eccentricity shares label LABEL_SCR_00000177 and Html ConnEccCBB with
            /// the clip angle eccentricity at id 122; only the id and the mConnection field differ.
            /// </summary>
            [Property(118, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 in")]
            public Bentley.Structural.Units.Quantity RColCnx_SP_Eccentricity
            {
                get { return mConnection.RColCnx_SP_Eccentricity; }

                set
                {
                    // Unchanged eccentricity values skip both the write and the notification.
                    if (mConnection.RColCnx_SP_Eccentricity != value) { mConnection.RColCnx_SP_Eccentricity = value; NotifyPropertiesChanged(); }
                }
            }
            [PropertyVisible(118)]
            public bool IsVisibleRColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(118); }
            }

            #endregion

            #region CA_Angle [IdRColCnxCAAngle ]

            /// <summary>
            /// Clip angle section text, the first input of the clip angle group starting at id 119;
            /// it shares the Html value AnglesG with the checkbox at id 121.
            /// </summary>
            [Property(119, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 17, Html = "AnglesG", IsLeading = false)]
            public string RColCnx_CA_Angle
            {
                get { return mConnection.RColCnx_CA_Angle; }

                set
                {
                    if (mConnection.RColCnx_CA_Angle != value) { mConnection.RColCnx_CA_Angle = value; NotifyPropertiesChanged(); }
                }
            }


            [PropertyVisible(119)]
            public bool IsVisibleRColCnx_CA_Angle
            {
                get { return mConnection.IsActive(119); }
            }
            #endregion

            #region Material [IdRColCnxCA_Material ]

            /// <summary>
            /// Clip angle material at id 120, separate from the single plate material at id 105
            /// even though both use the same label.
            /// </summary>
            [Property(120, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 18, Html = "Material", IsLeading = false)]
            public string RColCnx_CA_Material
            {
                get { return mConnection.RColCnx_CA_Material; }

                set
                {
                    if (mConnection.RColCnx_CA_Material != value) { mConnection.RColCnx_CA_Material = value; NotifyPropertiesChanged(); }
                }
            }

            [PropertyVisible(120)]
            public bool IsVisibleRColCnx_CA_Material
            {
                get { return mConnection.IsActive(120); }
            }
            #endregion

            #region LongSideOnSupport Checkbox [IdRColCnxCALongSideOnSupport ]

            /// <summary>
            /// A bool checkbox input; the setter compares bools directly, since no enum conversion
            /// is involved.
            /// </summary>
            [Property(121, "LABEL_SCR_0000017F", typeof(AISCStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public bool RColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.RColCnx_CA_LongSideOnSupport; }
                set { if (mConnection.RColCnx_CA_LongSideOnSupport != value) { mConnection.RColCnx_CA_LongSideOnSupport = value; NotifyPropertiesChanged(); } }
            }


            [PropertyVisible(121)]
            public bool IsVisibleRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(121); }
            }
            #endregion

            #region Eccentricity in  Support direction [IdRColCnxCAeccentricity ]
            //this is eccentricity in  support direction

            [Property(122, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 20, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 in")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_Eccentricity
            {
                // Eccentricity for the clip angle connection, stored in its own field apart from
                // RColCnx_SP_Eccentricity.
                get { return mConnection.RColCnx_CA_Eccentricity; }

                set
                {
                    if (mConnection.RColCnx_CA_Eccentricity != value) { mConnection.RColCnx_CA_Eccentricity = value; NotifyPropertiesChanged(); }
                }
            }
            [PropertyVisible(122)]
            public bool IsVisibleRColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(122); }
            }

            #endregion

            #region Connect to support [IdRColCnxCAL ]

            /// <summary>
            /// Despite its name, this holds a ConnectionTypes enum value exposed as int, chosen
            /// from the Bolted and Welded keys in the list under id 123.
            /// </summary>
            [Property(123, "LABEL_SCR_00000180", typeof(AISCStrings), OrderIndex = 21, Html = "boltedWelded", IsLeading = false)]
            public int RColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToSupport); }
                set
                {
                    if ((int)mConnection.RColCnx_CA_WeldedToSupport != value)
                    {
                        // The cast back to ConnectionTypes stores the choice; notification follows
                        // the write.
                        mConnection.RColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value; NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Two entries, Bolted then Welded, built fresh on each read with keys equal to the
            /// enum values cast to int.
            /// </summary>
            [PropertyValues(123)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToSupportList
            {
                get
                {
                    { return new DisplayedKeyValuePair<int>[]{
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                    }
                }
            }

            [PropertyVisible(123)]
            public bool IsVisibleRColCnx_CA_WeldedToSupport
            {
                // Shown only when IsActive(123) returns true.
                get { return mConnection.IsActive(123); }
            }
            #endregion


            #region gage  [IdRColCnxCAgage]

            /// <summary>
            /// Gage quantity at id 124 with an inch value of 5.5 on its quantity attribute; it uses
            /// the Html value BoltsGroup.
            /// </summary>
            [Property(124, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecificationsAttribute("5.5 in")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_Gage
            { get { return mConnection.RColCnx_CA_Gage; } set { if (mConnection.RColCnx_CA_Gage != value) { mConnection.RColCnx_CA_Gage = value; NotifyPropertiesChanged(); } } }


            [PropertyVisible(124)]
            public bool IsVisibleRColCnx_CA_Gage
            { get { return mConnection.IsActive(124); } }


            #endregion

            #region CA_Bolt [IdRColCnxCA_Bolt]

            /// <summary>
            /// Despite the SP in its name, this is the clip angle group's bolt text under id 125,
            /// stored in a field separate from the single plate bolt at id 106.
            /// </summary>
            [Property(125, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string RColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.RColCnx_CA_SP_bolts_bolt; }
                set { if (mConnection.RColCnx_CA_SP_bolts_bolt != value) { mConnection.RColCnx_CA_SP_bolts_bolt = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(125)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(125); }
            }
            #endregion

            #region CA_Bolt_HT [IdRColCnxCA_BoltHT ]

            /// <summary>
            /// Clip angle hole type, exposed as int over the HoleTypes enum like the single plate
            /// hole type at id 107.
            /// </summary>
            [Property(126, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_HT != value)
                    {
                        // The int from the editor is cast to HoleTypes and stored in the clip
                        // angle field, not the single plate field.
                        mConnection.RColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value; NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(126)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    {
                        // The same four hole type keys and strings as the list for id 107, built
                        // as a separate array on each read.
                        return new DisplayedKeyValuePair<int>[]
                        {
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, AISCStrings.DROPDOWN_JOA_0000009C),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot,AISCStrings.DROPDOWN_JOA_0000009D),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, AISCStrings.DROPDOWN_JOA_0000009E),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, AISCStrings.DROPDOWN_JOA_0000009F)
                        };
                    }
                }
            }


            [PropertyVisible(126)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT
            {
                // Visibility for the clip angle hole type comes from IsActive(126).
                get { return mConnection.IsActive(126); }
            }
            #endregion

            #region CA_bolt_VertSlot [IdRColCnxCA_boltVertSlot ]
            /// <summary>
            /// Clip angle slot direction at id 127, the last OrderIndex in this zone (25), stored
            /// as SlotDirection and exposed as int.
            /// </summary>
            [Property(127, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot != value)
                    {
                        // Cast back to SlotDirection before writing the clip angle field, then
                        // NotifyPropertiesChanged runs.
                        mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value; NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues(127)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    {
                        // Vertical and Horizontal keys, the same pair as the single plate slot
                        // list at id 108, matched against the int returned by the getter above.
                        return new DisplayedKeyValuePair<int>[]{
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Vertical, AISCStrings.DROPDOWN_JOA_00000082),
                            new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Horizontal,AISCStrings.DROPDOWN_JOA_00000083)

                        };
                    }
                }
            }
            #endregion
        }

    }
}
