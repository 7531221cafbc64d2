/*
 * Exposes the brace end-assembly and claw settings of the connection to the property editor as a
 * flat list of bindable properties. Each property passes straight through to the member of the
 * same name on mConnection. Each one carries a [Property(id, ...)] attribute and a
 * [PropertyVisible(id)] flag, answered by mConnection.IsActive(id) with the same id. The
 * enum-backed properties also have a [PropertyValues(id)] dropdown list under that id. Setters
 * write to mConnection and call NotifyPropertiesChanged only when the incoming value differs from
 * the stored one. Enum settings travel as int both ways: they are cast to the enum on write and
 * converted back on read.
 */
using System;
using System.Windows;

using Bentley.Structural.Units;

using General.Core;
using General.DesktopControls.PropertyEditor;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;

using SteelFrameConnectionElements;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        //*********** Zone 9 ***********
        private partial class GPlateVXB_VM_Zone9 : RegionZoneViewModel
        {
            #region "LRBrace DC Heel value changed"
            /// <summary>
            /// Ids 294 to 321 and OrderIndex 25 to 52 rise together in this zone, one step per
            /// property, so id minus OrderIndex stays 269 (294-25 and 321-52). The id is what ties
            /// this attribute to the PropertyVisible entry below it and, for enum settings, to a
            /// PropertyValues list.
            /// </summary>
            [Property(294, "LABEL_SCR_00000170", typeof(AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Quantity LRBrace_DC_Heel_L
            {
                // The getter reads mConnection on every get rather than a cached copy, so it shows
                // the model's current value, including one written through another setter.
                get { return mConnection.LRBrace_DC_Heel_L; }
                set
                {
                    // The inequality guard means that writing back an unchanged value, such as one
                    // the editor just read, causes neither a write to mConnection nor a
                    // notification.
                    if (mConnection.LRBrace_DC_Heel_L != value)
                    {
                        // The value lives only on mConnection, and the getter reads it from there,
                        // so there is no separate backing field to keep in step.
                        mConnection.LRBrace_DC_Heel_L = value;
                        // This runs after the assignment, so anything it triggers sees the new
                        // value. It takes no property name, so it does not say which of the
                        // properties changed.
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility is not cached. Each read asks mConnection.IsActive(294), the same id as
            /// the Property attribute above, so the answer can change between reads as other
            /// settings change.
            /// </summary>
            [PropertyVisible(294)]
            public bool IsVisibleLRBrace_DC_Heel_L => mConnection.IsActive(294);
            #endregion

            #region "LRBrace DC Weld value changed"
            /// <summary>
            /// A free-text weld setting. The guard uses string value equality, so null, empty or
            /// any other differing string is stored and announced like any other change.
            /// </summary>
            [Property(295, "LABEL_SCR_00000171", typeof(AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_Weld
            {
                // This returns the stored string as is, with no formatting or defaulting, so
                // whatever the setter last stored (null included) comes back.
                get { return mConnection.LRBrace_DC_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld != value)
                    {
                        mConnection.LRBrace_DC_Weld = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 295, so the weld row's visibility follows mConnection.IsActive(295)
            /// independently of the heel length row.
            /// </summary>
            [PropertyVisible(295)]
            public bool IsVisibleLRBrace_DC_Weld => mConnection.IsActive(295);
            #endregion

            #region "LRBrace DC Weld D value changed"
            /// <summary>
            /// The label key LABEL_SCR_00000172 is used again for id 311 further down, so those two
            /// rows share their text and are told apart only by id and position.
            /// </summary>
            [Property(296, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 27, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_Weld_D
            {
                get { return mConnection.LRBrace_DC_Weld_D; }
                set
                {
                    // This is a plain int comparison, so only a different number reaches
                    // mConnection. Setting 0 when 0 is stored does nothing.
                    if (mConnection.LRBrace_DC_Weld_D != value)
                    {
                        mConnection.LRBrace_DC_Weld_D = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Tied to id 296, one above the weld text row, matching the step-by-one numbering.
            /// </summary>
            [PropertyVisible(296)]
            public bool IsVisibleLRBrace_DC_Weld_D => mConnection.IsActive(296);
            #endregion

            #region "LRBrace DC s value changed"
            /// <summary>
            /// Same Quantity pattern as the heel length at id 294, but with its own Html key and a
            /// QuantitySpecifications string of "1.0 in".
            /// </summary>
            [Property(297, "LABEL_SCR_00000173", typeof(AISCStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("1.0 in")]
            public Quantity LRBrace_DC_s
            {
                get { return mConnection.LRBrace_DC_s; }
                set
                {
                    // Quantity values are compared with the != operator defined for Quantity, and
                    // only a differing value is written and notified.
                    if (mConnection.LRBrace_DC_s != value)
                    {
                        mConnection.LRBrace_DC_s = value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 297 is asked of mConnection on each read, like every other flag in
            /// this zone.
            /// </summary>
            [PropertyVisible(297)]
            public bool IsVisibleLRBrace_DC_s => mConnection.IsActive(297);
            #endregion

            #region "LRBrace DC EndConnectionType changed"
            /// <summary>
            /// An enum setting shown to the editor as int. The int it reads and writes must be one
            /// of the keys in the list at id 298 for the editor to match it to an entry.
            /// </summary>
            [Property(298, "LABEL_JOA_0000001E", typeof(AISCStrings), OrderIndex = 29, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 on the enum gives its underlying number. For example, whatever
                // number Flattened has is the key the first entry of the list below uses, so the
                // stored type maps back to its entry.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndConnectionType); }
                set
                {
                    // The incoming int is cast to HollowSectionEndConnectionType before comparing,
                    // so equality is checked in enum terms and the same cast value is what gets
                    // stored.
                    if (mConnection.LRBrace_DC_EndConnectionType != (HollowSectionEndConnectionType)value)
                    {
                        mConnection.LRBrace_DC_EndConnectionType = (HollowSectionEndConnectionType)value;

                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// A new array is built on every read, listing seven members in display order. Each key
            /// is the member's int value, the same form the getter returns, and each text comes
            /// from an AISCStrings dropdown entry.
            /// </summary>
            [PropertyValues(298)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndConnectionTypeList => new DisplayedKeyValuePair<int>[] {
                                                                                    new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.Flattened), AISCStrings.DROPDOWN_JOA_00000080),
                                                                                    new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.StiffenedEnd), AISCStrings.DROPDOWN_SER_00000003),
                                                                                    new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.EndPlates), AISCStrings.DROPDOWN_SER_00000004),
                                                                                    new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.Criuched), AISCStrings.DROPDOWN_JOA_000000B5),
                                                                                    new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.Stiffener), AISCStrings.DROPDOWN_SER_00000005),
                                                                                    new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.CoverPlates), AISCStrings.DROPDOWN_SER_00000006),
                                                                                    new DisplayedKeyValuePair<int>((int)(HollowSectionEndConnectionType.EndTee), AISCStrings.DROPDOWN_SER_00000007),
                                                                                };


            /// <summary>
            /// Keyed to id 298, the same id as the Property and PropertyValues attributes above, so
            /// row and list share one visibility answer.
            /// </summary>
            [PropertyVisible(298)]
            public bool IsVisibleLRBrace_DC_EndConnectionType => mConnection.IsActive(298);
            #endregion

            #region "LRBrace DC End Tee Connector Type"
            /// <summary>
            /// This reuses Html "EndConnectionType" from id 298 but stores a separate
            /// EndTeeConnectorType enum, carried as int in the same way.
            /// </summary>
            [Property(299, "LABEL_JOA_0000001F", typeof(AISCStrings), OrderIndex = 30, Html = "EndConnectionType", IsLeading = false)]
            public int LRBrace_DC_EndTeeConnectorType
            {
                // Convert.ToInt32 gives the enum's underlying number, matching the keys built in
                // the list for id 299.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndTeeConnectorType); }
                set
                {
                    // The incoming int is cast to EndTeeConnectorType before both the comparison
                    // and the store, as in the other enum setters.
                    if (mConnection.LRBrace_DC_EndTeeConnectorType != (EndTeeConnectorType)value)
                    {
                        mConnection.LRBrace_DC_EndTeeConnectorType = (EndTeeConnectorType)value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// This offers only the two members EndWelded and YieldLineBolted. A new array is built
            /// on each read, keyed by their int values.
            /// </summary>
            [PropertyValues(299)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndTeeConnectorTypeList => new DisplayedKeyValuePair<int>[] {
                                                                                    new DisplayedKeyValuePair<int>((int)(EndTeeConnectorType.EndWelded), AISCStrings.DROPDOWN_JOA_000000B6),
                                                                                    new DisplayedKeyValuePair<int>((int)(EndTeeConnectorType.YieldLineBolted), AISCStrings.DROPDOWN_JOA_000000B7)
                                                                                    };


            /// <summary>
            /// Visibility is asked of mConnection with id 299 on each read.
            /// </summary>
            [PropertyVisible(299)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorType => mConnection.IsActive(299);
            #endregion

            #region "LRBrace DC End Tee Material Changed"
            /// <summary>
            /// The label key LABEL_SCR_0000002D is also used at ids 305 and 317, so three material
            /// rows share one label text and differ by id and position.
            /// </summary>
            [Property(300, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 31, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.LRBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    // This is a string value comparison, so only a differing material name is
                    // stored and triggers a notification.
                    if (mConnection.LRBrace_DC_EndTeeConnectorMaterial != value)
                    {
                        mConnection.LRBrace_DC_EndTeeConnectorMaterial = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 300, so this material row's visibility is decided separately from the
            /// end plate material at 305 and the claw material at 317.
            /// </summary>
            [PropertyVisible(300)]
            public bool IsVisibleLRBrace_DC_EndTeeConnectorMaterial => mConnection.IsActive(300);
            #endregion

            #region "LRBrace DC End Tee Section Changed"
            /// <summary>
            /// A text setting; the value is stored and returned as given, with the usual change
            /// guard.
            /// </summary>
            [Property(301, "LABEL_SCR_00000028", typeof(AISCStrings), OrderIndex = 32, Html = "SectionT", IsLeading = false)]
            public string LRBrace_DC_EndTeeSection
            {
                get { return mConnection.LRBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.LRBrace_DC_EndTeeSection != value)
                    {
                        mConnection.LRBrace_DC_EndTeeSection = value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Tied to id 301, so this row shows or hides independently of the connector type row
            /// at 299.
            /// </summary>
            [PropertyVisible(301)]
            public bool IsVisibleLRBrace_DC_EndTeeSection => mConnection.IsActive(301);
            #endregion


            #region "LRBrace DC End Tee Plate Thickness changed"
            /// <summary>
            /// The label key LABEL_JOA_00000020 is reused at id 306, so both rows share that text.
            /// Each reads and writes its own member of mConnection.
            /// </summary>
            [Property(302, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 33, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndTeePlateThickness; }
                set
                {
                    // The Quantity inequality guard keeps an equal thickness from being written
                    // again or announced.
                    if (mConnection.LRBrace_DC_EndTeePlateThickness != value)
                    {
                        mConnection.LRBrace_DC_EndTeePlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 302, so visibility follows mConnection.IsActive(302) on every read.
            /// </summary>
            [PropertyVisible(302)]
            public bool IsVisibleLRBrace_DC_EndTeePlateThickness => mConnection.IsActive(302);
            #endregion

            #region "LRBrace DC Flange Plate Thickness changed"
            /// <summary>
            /// Same Quantity pass-through as the tee plate thickness above, with its own member and
            /// label key but the same Html key and "0.75 in" specification string.
            /// </summary>
            [Property(303, "LABEL_SER_00000034", typeof(AISCStrings), OrderIndex = 34, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.LRBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.LRBrace_DC_EndFlangePlateThickness != value)
                    {
                        mConnection.LRBrace_DC_EndFlangePlateThickness = value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 303 is read from mConnection each time.
            /// </summary>
            [PropertyVisible(303)]
            public bool IsVisibleLRBrace_DC_EndFlangePlateThickness => mConnection.IsActive(303);
            #endregion

            #region "LRBrace Flattened End Clearance changed"
            /// <summary>
            /// Unlike its neighbours, the member name has no DC segment. It still reads and writes
            /// mConnection the same way and keeps its place in the sequence at id 304, OrderIndex
            /// 35.
            /// </summary>
            [Property(304, "LABEL_SER_00000033", typeof(AISCStrings), OrderIndex = 35, Html = "FlattenedClearance", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_FlattenedEndClearance
            {
                get { return mConnection.LRBrace_FlattenedEndClearance; }
                set
                {
                    // Only a differing clearance value reaches mConnection and the notification.
                    if (mConnection.LRBrace_FlattenedEndClearance != value)
                    {
                        mConnection.LRBrace_FlattenedEndClearance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 304, so this row's visibility is independent of the end connection type
            /// row even though both belong to the end assembly settings.
            /// </summary>
            [PropertyVisible(304)]
            public bool IsVisibleLRBrace_FlattenedEndClearance => mConnection.IsActive(304);
            #endregion

            #region "LRBrace Endplate Material Changed"
            /// <summary>
            /// Shares label LABEL_SCR_0000002D with ids 300 and 317, but binds to its own member,
            /// LRBrace_DC_EndPlateMaterial.
            /// </summary>
            [Property(305, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 36, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_EndPlateMaterial
            {
                get { return mConnection.LRBrace_DC_EndPlateMaterial; }
                set
                {
                    // A string value comparison, as in the other material setters, so null or
                    // empty input is stored when it differs.
                    if (mConnection.LRBrace_DC_EndPlateMaterial != value)
                    {
                        mConnection.LRBrace_DC_EndPlateMaterial = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 305 is asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(305)]
            public bool IsVisibleLRBrace_DC_EndPlateMaterial => mConnection.IsActive(305);
            #endregion

            #region "LRBrace Endplate thickness changed"
            /// <summary>
            /// Uses the same label key LABEL_JOA_00000020 as id 302, but binds to
            /// LRBrace_DC_EndPlateThickness, so the two rows share text and hold separate values.
            /// </summary>
            [Property(306, "LABEL_JOA_00000020", typeof(AISCStrings), OrderIndex = 37, Html = "EndConnectionType", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Quantity LRBrace_DC_EndPlateThickness
            {
                get { return mConnection.LRBrace_DC_EndPlateThickness; }
                set
                {
                    // The Quantity guard means re-entering the same thickness neither writes to
                    // mConnection nor calls the notification.
                    if (mConnection.LRBrace_DC_EndPlateThickness != value)
                    {
                        mConnection.LRBrace_DC_EndPlateThickness = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 306, so visibility is asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(306)]
            public bool IsVisibleLRBrace_DC_EndPlateThickness => mConnection.IsActive(306);
            #endregion

            #region "LRBrace Cover Plates Material changed"
            /// <summary>
            /// Material for the cover plates, with its own label key. It follows the same string
            /// pass-through and guard as the other material settings.
            /// </summary>
            [Property(307, "LABEL_SER_00000035", typeof(AISCStrings), OrderIndex = 38, Html = "Material", IsLeading = false)]
            public string LRBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.LRBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.LRBrace_DC_CoverPlatesMaterial != value)
                    {
                        mConnection.LRBrace_DC_CoverPlatesMaterial = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility is asked of mConnection with id 307 on each read.
            /// </summary>
            [PropertyVisible(307)]
            public bool IsVisibleLRBrace_DC_CoverPlatesMaterial => mConnection.IsActive(307);
            #endregion

            #region "LRBrace Cover Plates gap changed"
            /// <summary>
            /// Gap and thickness below share the Html key GussetSplices and the "0.5 in"
            /// specification string, but bind to separate members.
            /// </summary>
            [Property(308, "LABEL_SER_00000036", typeof(AISCStrings), OrderIndex = 39, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.LRBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    // Only a differing gap is written and announced.
                    if (mConnection.LRBrace_DC_CoverPlatesSpliceGap != value)
                    {
                        mConnection.LRBrace_DC_CoverPlatesSpliceGap = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 308, so the gap row's visibility is decided on its own.
            /// </summary>
            [PropertyVisible(308)]
            public bool IsVisibleLRBrace_DC_CoverPlatesSpliceGap => mConnection.IsActive(308);
            #endregion

            #region "LRBrace Cover Plates thickness changed"
            /// <summary>
            /// The next id and OrderIndex (309, 40) after the splice gap. This is a Quantity
            /// pass-through with its own label key.
            /// </summary>
            [Property(309, "LABEL_SER_00000037", typeof(AISCStrings), OrderIndex = 40, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecifications("0.5 in")]
            public Quantity LRBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.LRBrace_DC_CoverPlatesThickness; }
                set
                {
                    // The inequality guard on Quantity avoids a redundant write and notification.
                    if (mConnection.LRBrace_DC_CoverPlatesThickness != value)
                    {
                        mConnection.LRBrace_DC_CoverPlatesThickness = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 309 is read from mConnection each time.
            /// </summary>
            [PropertyVisible(309)]
            public bool IsVisibleLRBrace_DC_CoverPlatesThickness => mConnection.IsActive(309);
            #endregion

            #region "LRBrace DC End Weld value changed"
            /// <summary>
            /// A text weld setting at id 310, separate from the weld at id 295 and with its own
            /// label key and member.
            /// </summary>
            [Property(310, "LABEL_SCR_00000153", typeof(AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public string LRBrace_DC_EndWeld
            {
                get { return mConnection.LRBrace_DC_EndWeld; }
                set
                {
                    // A string value comparison, so only a changed weld string is stored and
                    // announced.
                    if (mConnection.LRBrace_DC_EndWeld != value)
                    {
                        mConnection.LRBrace_DC_EndWeld = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 310 and asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(310)]
            public bool IsVisibleLRBrace_DC_EndWeld => mConnection.IsActive(310);
            #endregion

            #region "LRBrace DC End Weld D value changed"
            /// <summary>
            /// Shares label key LABEL_SCR_00000172 with id 296. This one binds to
            /// LRBrace_DC_EndWeld_D, so the two int rows are told apart by id and position.
            /// </summary>
            [Property(311, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndWeld_D
            {
                get { return mConnection.LRBrace_DC_EndWeld_D; }
                set
                {
                    // An int comparison; only a different number is written and announced.
                    if (mConnection.LRBrace_DC_EndWeld_D != value)
                    {
                        mConnection.LRBrace_DC_EndWeld_D = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 311 is asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(311)]
            public bool IsVisibleLRBrace_DC_EndWeld_D => mConnection.IsActive(311);
            #endregion

            #region "LRBrace DC End Weld Type changed"
            /// <summary>
            /// This is the only property in this zone with no Html argument. Otherwise it follows
            /// the int-to-enum pattern, here with WeldTypeDraw.
            /// </summary>
            [Property(312, "LABEL_SER_00000039", typeof(AISCStrings), OrderIndex = 43, IsLeading = false)]
            public int LRBrace_DC_EndWeldType
            {
                // Convert.ToInt32 gives the WeldTypeDraw member's underlying number, the same form
                // as the keys in the list for id 312.
                get { return Convert.ToInt32(mConnection.LRBrace_DC_EndWeldType); }
                set
                {
                    // The int is cast to WeldTypeDraw before comparing and storing, so both steps
                    // work on the enum value.
                    if (mConnection.LRBrace_DC_EndWeldType != (WeldTypeDraw)value)
                    {
                        mConnection.LRBrace_DC_EndWeldType = (WeldTypeDraw)value;

                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// This offers two members, FilletDouble and FilletPartial. A new array is built on
            /// each read.
            /// </summary>
            [PropertyValues(312)]
            public DisplayedKeyValuePair<int>[] LRBrace_DC_EndWeldTypeList => new DisplayedKeyValuePair<int>[] {
                                                                                    new DisplayedKeyValuePair<int>((int)(WeldTypeDraw.FilletDouble), AISCStrings.DROPDOWN_JOA_00000033),
                                                                                    new DisplayedKeyValuePair<int>((int)(WeldTypeDraw.FilletPartial), AISCStrings.DROPDOWN_JOA_00000034)
                                                                                };
            /// <summary>
            /// Keyed to id 312, the same id as the Property and PropertyValues attributes just
            /// above.
            /// </summary>
            [PropertyVisible(312)]
            public bool IsVisibleLRBrace_DC_EndWeldType => mConnection.IsActive(312);
            #endregion

            #region "LRBrace DC Tee F value changed"
            /// <summary>
            /// An int setting with the usual change guard and its own label key.
            /// </summary>
            [Property(313, "LABEL_SER_0000003A", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int LRBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.LRBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    // Only a different number reaches mConnection and the notification.
                    if (mConnection.LRBrace_DC_EndTeeStemFlangeWeldD != value)
                    {
                        mConnection.LRBrace_DC_EndTeeStemFlangeWeldD = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility is asked of mConnection with id 313 on each read.
            /// </summary>
            [PropertyVisible(313)]
            public bool IsVisibleLRBrace_DC_EndTeeStemFlangeWeldD => mConnection.IsActive(313);
            #endregion

            #region "LRBrace DC End Plate Brace Weld Clearance value changed"
            /// <summary>
            /// A Quantity pass-through whose QuantitySpecifications string, "0.3125 in", differs
            /// from its neighbours'.
            /// </summary>
            [Property(314, "LABEL_SER_00000032", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            [QuantitySpecifications("0.3125 in")]
            public Quantity LRBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.LRBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    // The Quantity inequality guard prevents an unchanged clearance from being
                    // written again or announced.
                    if (mConnection.LRBrace_DC_EndPlateBraceWeldClearance != value)
                    {
                        mConnection.LRBrace_DC_EndPlateBraceWeldClearance = value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 314, so visibility follows mConnection.IsActive(314).
            /// </summary>
            [PropertyVisible(314)]
            public bool IsVisibleLRBrace_DC_EndPlateBraceWeldClearance => mConnection.IsActive(314);
            #endregion

            #region "LRBrace Slotted Weld Length for Directly Bolted End Plate changed"
            /// <summary>
            /// The member name has no underscore segments, unlike most neighbours, but it binds
            /// through mConnection the same way at id 315, OrderIndex 46.
            /// </summary>
            [Property(315, "LABEL_JOA_00000021", typeof(AISCStrings), OrderIndex = 46, Html = "SlottedWeldLength", IsLeading = false)]
            [QuantitySpecifications("8 in")]
            public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    // Only a differing length is written and triggers the notification.
                    if (mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength != value)
                    {
                        mConnection.LRBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 315 is asked of mConnection each time it is read.
            /// </summary>
            [PropertyVisible(315)]
            public bool IsVisibleLRBraceDirectlyBoltedEndPlateSlottedWeldLength => mConnection.IsActive(315);
            #endregion

            #region "LRBrace Claw Angles Changed"
            /// <summary>
            /// The claw angle settings start here, still in the same id sequence at 316, OrderIndex
            /// 47. The value is stored as text.
            /// </summary>
            [Property(316, "LABEL_SCR_000000EA", typeof(AISCStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public string LRBrace_Claw_Angle
            {
                get { return mConnection.LRBrace_Claw_Angle; }
                set
                {
                    // A string value comparison, so null or empty input is stored when it differs
                    // from the current text.
                    if (mConnection.LRBrace_Claw_Angle != value)
                    {
                        mConnection.LRBrace_Claw_Angle = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 316, so the claw angle row's visibility is decided independently of the
            /// end assembly rows above.
            /// </summary>
            [PropertyVisible(316)]
            public bool IsVisibleLRBrace_Claw_Angle => mConnection.IsActive(316);
            #endregion

            #region "LRBrace Claw Angles Material Changed"
            /// <summary>
            /// The third use of label LABEL_SCR_0000002D, bound here to LRBrace_Claw_Material.
            /// </summary>
            [Property(317, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 48, Html = "Material", IsLeading = false)]
            public string LRBrace_Claw_Material
            {
                get { return mConnection.LRBrace_Claw_Material; }
                set
                {
                    // Only a differing material string is stored and announced.
                    if (mConnection.LRBrace_Claw_Material != value)
                    {
                        mConnection.LRBrace_Claw_Material = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 317 is asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(317)]
            public bool IsVisibleLRBrace_Claw_Material => mConnection.IsActive(317);
            #endregion

            #region "LRBrace Claw LSO Gus value changed"
            /// <summary>
            /// The only bool in this zone. The guard compares the two flags, so setting the state
            /// already stored does nothing.
            /// </summary>
            [Property(318, "LABEL_SCR_00000174", typeof(AISCStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool LRBrace_Claw_LSOGus
            {
                get { return mConnection.LRBrace_Claw_LSOGus; }
                set
                {
                    // Only a real toggle writes to mConnection and calls the notification.
                    if (mConnection.LRBrace_Claw_LSOGus != value)
                    {
                        mConnection.LRBrace_Claw_LSOGus = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Keyed to id 318, so the flag row's visibility is asked of mConnection on each read.
            /// </summary>
            [PropertyVisible(318)]
            public bool IsVisibleLRBrace_Claw_LSOGus => mConnection.IsActive(318);
            #endregion

            #region "_LRBrace Claw Bolts bolt value changed"
            /// <summary>
            /// A text bolt setting with its own Html key, BoltsGroup, and the usual string guard.
            /// </summary>
            [Property(319, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 50, Html = "BoltsGroup", IsLeading = false)]
            public string LRBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LRBrace_Claw_Bolts_bolt; }
                set
                {
                    // A string value comparison; only a different bolt string is written and
                    // announced.
                    if (mConnection.LRBrace_Claw_Bolts_bolt != value)
                    {
                        mConnection.LRBrace_Claw_Bolts_bolt = value;

                        NotifyPropertiesChanged();
                    }
                }
            }


            /// <summary>
            /// Visibility for id 319 is read from mConnection each time.
            /// </summary>
            [PropertyVisible(319)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt => mConnection.IsActive(319);
            #endregion

            #region "LRBrace Claw Bolts Hole Type changed"
            /// <summary>
            /// HoleTypes is carried as int. This property and id 321 share the Html key
            /// HoleSlotAllCodes.
            /// </summary>
            [Property(320, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 gives the HoleTypes member's underlying number, matching the
                // keys in the list for id 320.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // The int is cast to HoleTypes before comparing and storing, as in the other
                    // enum setters.
                    if (mConnection.LRBrace_Claw_Bolts_bolt_HT != (HoleTypes)value)
                    {
                        mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;

                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// This lists four members in display order: Standard, Oversize, ShortSlot and
            /// LongSlot. A new array is built on each read.
            /// </summary>
            [PropertyValues(320)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList => new DisplayedKeyValuePair<int>[] {
                                                                                    new DisplayedKeyValuePair<int>((int)(HoleTypes.Standard), AISCStrings.DROPDOWN_JOA_0000009C),
                                                                                    new DisplayedKeyValuePair<int>((int)(HoleTypes.Oversize), AISCStrings.DROPDOWN_JOA_0000009D),
                                                                                    new DisplayedKeyValuePair<int>((int)(HoleTypes.ShortSlot), AISCStrings.DROPDOWN_JOA_0000009E),
                                                                                    new DisplayedKeyValuePair<int>((int)(HoleTypes.LongSlot), AISCStrings.DROPDOWN_JOA_0000009F)
                                                                                    };

            /// <summary>
            /// Keyed to id 320, the same id as its Property and PropertyValues attributes.
            /// </summary>
            [PropertyVisible(320)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT => mConnection.IsActive(320);
            #endregion

            #region "LRBrace Claw Bolts Vert Slot changed"
            /// <summary>
            /// Despite the name VertSlot, this stores a SlotDirection enum, carried as int, whose
            /// list below offers both Horizontal and Vertical.
            /// </summary>
            [Property(321, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 52, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 gives the SlotDirection member's number, the key form used by
                // the list for id 321.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is cast to SlotDirection before the comparison and the
                    // store.
                    if (mConnection.LRBrace_Claw_Bolts_bolt_VertSlot != (SlotDirection)value)
                    {
                        mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;

                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// This offers two members, Horizontal first and then Vertical. A new array is built on
            /// each read.
            /// </summary>
            [PropertyValues(321)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[] {
                                                                                    new DisplayedKeyValuePair<int>((int)(SlotDirection.Horizontal), AISCStrings.DROPDOWN_JOA_00000083),
                                                                                    new DisplayedKeyValuePair<int>((int)(SlotDirection.Vertical), AISCStrings.DROPDOWN_JOA_00000082)
                                                                                    };


            /// <summary>
            /// The last property in this zone: id 321 at OrderIndex 52, with visibility asked of
            /// mConnection on each read.
            /// </summary>
            [PropertyVisible(321)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot => mConnection.IsActive(321);
            #endregion
        }
    }
}
