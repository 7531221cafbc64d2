/*
 * Exposes one zone's share of a steel connection's inputs to a property editor. Each public
 * property is a thin pass-through onto the matching member of mConnection, so the connection holds
 * all the state and this class keeps none of its own. Attributes tie each property to a control id
 * from IGPlateCBBUIControlsTmp, a localized label key and a display order. Through that shared id,
 * the editor pairs a value property with its IsVisible flag and, for enum-backed choices, with a
 * List of options. Setters skip equal values; otherwise they write first and then call
 * NotifyPropertiesChanged, so listeners hear only of real changes and always read the new value.
 * Visibility flags call mConnection.IsActive on every read, so they follow the connection's
 * current state instead of a cached snapshot.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using Structural = Bentley.Structural;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;

namespace ASConnectionDesignVM.Connections
{
    using LanguageStrings = ASConnectionDesign.LanguageStrings.ASStrings;
    using ASConnectionDesign.Connections;
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            #region Added for zone LLBeamCnx_SP_BP_bolts

            /// <summary>
            /// Declares only a visibility flag for the LLBeamCnx_SP_BP_bolts_spaV control. The
            /// class exposes no value for that id, unlike the LLBeamCnx_CA_SP_bolts_spaV pair
            /// further down, which has both.
            /// </summary>
            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_bolts_spaV)]
            public bool IsVisibleLLBeamCnx_SP_BP_bolts_spaV
            {
                // IsActive is asked afresh on every read, with the same control id as the
                // attribute, so the answer tracks whatever the connection holds at that moment;
                // nothing is cached in this class.
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_bolts_spaV); }

            }

            #endregion




            #region LLBeamCnx_SP_BP_Lev

            /// <summary>
            /// The Property attribute binds the control id, the label key resolved through
            /// LanguageStrings, the Html string and the position among this zone's rows. OrderIndex
            /// 11 is the lowest here, and the rest run up to 37. The id must match the one on
            /// IsVisibleLLBeamCnx_SP_BP_Lev so the editor can pair the value with its visibility.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_Lev, "LABEL_MAD_0000001F", typeof(LanguageStrings), OrderIndex = 11, Html= "WSPlateAS")]
            [QuantitySpecifications("35.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_SP_BP_Lev
            {
                // Reads straight through to the connection, so the editor always shows the stored
                // value, including a value that other code wrote to the connection.
                get { return mConnection.LLBeamCnx_SP_BP_Lev; }
                // Every editable property in this class uses the same setter pattern: compare,
                // return on equality, write, then notify.
                set
                {
                    // Returning early on an equal value stops a change notification for an edit
                    // that changes nothing. For example, committing 35.0 mm over a stored 35.0 mm
                    // notifies no one. Equality here is whatever == means for
                    // Structural.Units.Quantity.
                    if (mConnection.LLBeamCnx_SP_BP_Lev == value)
                        return;
                    // This class writes the value without range checks, so a zero or negative
                    // quantity reaches the connection unchanged.
                    mConnection.LLBeamCnx_SP_BP_Lev = value;
                    // The notification comes after the write, so any handler that re-reads
                    // properties sees the new value. Swapping these two lines would let listeners
                    // read the old one. The call names no property, so it does not say which value
                    // changed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Uses the same control id as the Property attribute above; that shared id is what
            /// links this flag to LLBeamCnx_SP_BP_Lev in the editor.
            /// </summary>
            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_Lev)]
            public bool IsVisibleLLBeamCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_Lev); }

            }

            #endregion

            #region LLBeamCnx_SP_BP_Leh

            /// <summary>
            /// Same pass-through pattern as LLBeamCnx_SP_BP_Lev, with the next display slot (12)
            /// and the same 35.0 mm quantity specification string.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_Leh, "LABEL_MAD_00000020", typeof(LanguageStrings), OrderIndex = 12, Html= "WSPlateAS")]
            [QuantitySpecifications("35.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LLBeamCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_BP_Leh == value)
                        return;
                    mConnection.LLBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_Leh)]
            public bool IsVisibleLLBeamCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_BP_Leh); }

            }

            #endregion

            #region LLBeamCnx_SP_a

            /// <summary>
            /// Display slot 13. Its quantity specification string is 70.0 mm, twice the 35.0 mm of
            /// the two rows above.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_a, "LABEL_MAD_00000021", typeof(LanguageStrings), OrderIndex = 13, Html= "WSPlateAS")]
            [QuantitySpecifications("70.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_SP_a
            {
                get { return mConnection.LLBeamCnx_SP_a; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_a == value)
                        return;
                    mConnection.LLBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_a)]
            public bool IsVisibleLLBeamCnx_SP_a
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_a); }

            }

            #endregion



            #region LLBeamCnx_SP_SP_welds_Weld

            /// <summary>
            /// A string-valued input with no QuantitySpecifications attribute, so this class gives
            /// the editor no unit specification for it. Its label key comes from the SER set, while
            /// the three rows above use MAD keys.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_SP_welds_Weld, "LABEL_SER_0000004B", typeof(LanguageStrings), OrderIndex = 14, Html= "FilletWeldsAS")]
            public string LLBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    // String == in C# compares contents, so retyping identical text is a no-op.
                    // Two nulls also count as equal and raise no notification.
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.LLBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_SP_welds_Weld)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_SP_welds_Weld); }

            }

            #endregion

            #region LLBeamCnx_SP_SP_welds_Weld_Size

            /// <summary>
            /// Weld size row at slot 15 with a 3.0 mm specification string. It shares the
            /// FilletWeldsAS Html string with the weld row above.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_SP_welds_Weld_Size, "LABEL_MAD_00000022", typeof(LanguageStrings), OrderIndex = 15, Html= "FilletWeldsAS")]
            [QuantitySpecifications("3.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LLBeamCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LLBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_SP_welds_Weld_Size)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_SP_welds_Weld_Size); }

            }

            #endregion

            #region LLBeamCnx_SP_Eccentricity

            /// <summary>
            /// Label key LABEL_SER_00000174 is reused by LLBeamCnx_CA_Eccentricity at slot 22, so
            /// both rows show the same localized text and differ only by their ids and positions.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_Eccentricity, "LABEL_SER_00000174", typeof(LanguageStrings), OrderIndex = 16, Html= "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_SP_Eccentricity
            {
                get { return mConnection.LLBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_Eccentricity == value)
                        return;
                    mConnection.LLBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_Eccentricity)]
            public bool IsVisibleLLBeamCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_SP_Eccentricity); }

            }

            #endregion


            #region LLBeamCnx_DW_BP_welds_Weld

            /// <summary>
            /// Label key LABEL_SER_00000138 is also used by LLBeamCnx_CA_SP_welds_Weld at slot 34;
            /// the distinct control ids keep their values and visibility apart.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_DW_BP_welds_Weld, "LABEL_SER_00000138", typeof(LanguageStrings), OrderIndex = 17, Html= "FilletWeldsAS")]
            public string LLBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_DW_BP_welds_Weld)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_DW_BP_welds_Weld); }

            }

            #endregion

            #region LLBeamCnx_DW_BP_welds_Weld_Size

            /// <summary>
            /// Slot 18, with a 3.0 mm specification string and the same setter rule: an equal
            /// Quantity returns before the write.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_DW_BP_welds_Weld_Size, "LABEL_SER_0000019D", typeof(LanguageStrings), OrderIndex = 18, Html= "FilletWeldsAS")]
            [QuantitySpecifications("3.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld_Size == value)
                        return;
                    mConnection.LLBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_DW_BP_welds_Weld_Size)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_DW_BP_welds_Weld_Size); }

            }

            #endregion


            #region LLBeamCnx_CA_Angle

            /// <summary>
            /// A string-valued selection stored on the connection as text. This class supplies no
            /// option list for it, unlike the int-backed choices further down.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Angle, "LABEL_SER_00000032", typeof(LanguageStrings), OrderIndex = 19, Html= "AnglesGussetAS")]
            public string LLBeamCnx_CA_Angle
            {
                get { return mConnection.LLBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Angle == value)
                        return;
                    mConnection.LLBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Angle)]
            public bool IsVisibleLLBeamCnx_CA_Angle
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Angle); }

            }

            #endregion

            #region LLBeamCnx_CA_Material

            /// <summary>
            /// Material text passes through without checks. An empty string or null is written to
            /// the connection like any other value that differs from the stored one.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Material, "LABEL_SER_00000033", typeof(LanguageStrings), OrderIndex = 20, Html= "MaterialAS-NZS")]
            public string LLBeamCnx_CA_Material
            {
                get { return mConnection.LLBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Material == value)
                        return;
                    mConnection.LLBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Material)]
            public bool IsVisibleLLBeamCnx_CA_Material
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Material); }

            }

            #endregion

            #region LLBeamCnx_CA_LongSideOnSupport

            /// <summary>
            /// The only bool input in this zone; the editor receives a plain true or false.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_LongSideOnSupport, "LABEL_SER_0000019E", typeof(LanguageStrings), OrderIndex = 21, Html= "BraceLSOS")]
            public bool LLBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LLBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    // Assigning the flag its current value returns here, so toggling to the
                    // current state raises no notification.
                    if (mConnection.LLBeamCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_LongSideOnSupport)]
            public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_LongSideOnSupport); }

            }

            #endregion

            #region LLBeamCnx_CA_Eccentricity

            /// <summary>
            /// Shares label key LABEL_SER_00000174 and Html ConnEccCBB with
            /// LLBeamCnx_SP_Eccentricity. Its quantity specification string is written in inches
            /// (0.0 in), while the other quantities in this zone use millimetres.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Eccentricity, "LABEL_SER_00000174", typeof(LanguageStrings), OrderIndex = 22, Html= "ConnEccCBB")]
            [QuantitySpecifications("0.0 in")]
            public Structural.Units.Quantity LLBeamCnx_CA_Eccentricity
            {
                get { return mConnection.LLBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LLBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Eccentricity)]
            public bool IsVisibleLLBeamCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Eccentricity); }

            }

            #endregion

            #region LLBeamCnx_CA_WeldedToSupport

            /// <summary>
            /// An enum-backed choice exposed as an int, so the editor can bind it to the options in
            /// LLBeamCnx_CA_WeldedToSupportList through the shared control id.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToSupport, "LABEL_SER_0000017D", typeof(LanguageStrings), OrderIndex = 23, Html= "BoltedWeldedAS-NZS")]
            public int LLBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on the enum gives its underlying number, which is what the keys
                // 1 and 2 in the option list are compared against.
                get { return System.Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToSupport); }
                set
                {
                    // The stored enum is cast to int before comparing, so the test is on the
                    // numeric key the editor sent. For example, picking key 2 when 2 is stored
                    // returns here without writing.
                    if ((int)mConnection.LLBeamCnx_CA_WeldedToSupport == value)
                        return;
                    // A C# cast to an enum accepts any int, so a number other than 1 or 2 would be
                    // stored as an unnamed ConnectionTypes value rather than rejected.
                    mConnection.LLBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues with the same id tells the editor which option list belongs to
            /// LLBeamCnx_CA_WeldedToSupport.
            /// </summary>
            [PropertyValues((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToSupport)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // A new array is built on each read. Its keys must match the ConnectionTypes
                    // numbers the setter casts to; only the labels come from LanguageStrings.
                    return new[]
                               {
                                    new DisplayedKeyValuePair<int>(1, LanguageStrings.DROPDOWN_SER_0000000B),
                                    new DisplayedKeyValuePair<int>(2, LanguageStrings.DROPDOWN_SER_0000000C),
                              };

                }
            }


            /// <summary>
            /// Same id again; this is the third attribute on that control, after Property and
            /// PropertyValues.
            /// </summary>
            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToSupport)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToSupport); }

            }

            #endregion

            #region LLBeamCnx_CA_Gage

            /// <summary>
            /// Slot 24 with a 125.0 mm specification string, the largest specification string in
            /// this zone.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Gage, "LABEL_SER_00000176", typeof(LanguageStrings), OrderIndex = 24, Html= "BoltsGroupAS")]
            [QuantitySpecifications("125.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_CA_Gage
            {
                get { return mConnection.LLBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Gage == value)
                        return;
                    mConnection.LLBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Gage)]
            public bool IsVisibleLLBeamCnx_CA_Gage
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_Gage); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_bolts_bolt

            /// <summary>
            /// Label key LABEL_SER_0000003A and Html BoltsAS are reused by
            /// LLBeamCnx_CA_BP_bolts_bolt at slot 37.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt, "LABEL_SER_0000003A", typeof(LanguageStrings), OrderIndex = 25, Html= "BoltsAS")]
            public string LLBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_bolts_bolt_HT

            /// <summary>
            /// Backed by HoleTypes and exposed as an int; the option list below offers keys 0 to 3.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_HT, "LABEL_SER_00000177", typeof(LanguageStrings), OrderIndex = 26, Html= "HoleSlotAllCodes")]
            public int LLBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Converting the enum gives its number, so the editor can select the matching key
                // among 0 to 3.
                get { return System.Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // Compared as an int, so re-selecting the stored key (for example 0 over 0)
                    // writes nothing and notifies no one.
                    if ((int)mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    // The cast does no validation: any int is stored as a HoleTypes value, so only
                    // the option list keeps choices within 0 to 3.
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Options for LLBeamCnx_CA_SP_bolts_bolt_HT: four entries keyed 0 to 3, rebuilt on
            /// every read.
            /// </summary>
            [PropertyValues((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Each key must equal the HoleTypes number it stands for, because the setter
                    // casts the chosen int straight to the enum.
                    return new[]
                               {
                                    new DisplayedKeyValuePair<int>(0, LanguageStrings.DROPDOWN_SER_0000000D),
                                    new DisplayedKeyValuePair<int>(1, LanguageStrings.DROPDOWN_SER_0000000E),
                                    new DisplayedKeyValuePair<int>(2, LanguageStrings.DROPDOWN_SER_0000000F),
                                    new DisplayedKeyValuePair<int>(3, LanguageStrings.DROPDOWN_SER_00000010),
                              };

                }
            }


            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_HT)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_HT); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_bolts_bolt_VertSlot

            /// <summary>
            /// Slot 27 reuses the HoleSlotAllCodes Html string from the hole type row; its value is
            /// a SlotDirection exposed as an int.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_VertSlot, "LABEL_SER_00000178", typeof(LanguageStrings), OrderIndex = 27, Html= "HoleSlotAllCodes")]
            public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    // As with the other enum setters, the cast does not check that the int is 0 or
                    // 1.
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two options, keyed 0 and 1, matching the SlotDirection numbers the setter casts to.
            /// </summary>
            [PropertyValues((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // The array is allocated on each read, so every caller gets a separate copy
                    // and changing it does not affect later reads.
                    return new[]
                               {
                                    new DisplayedKeyValuePair<int>(0, LanguageStrings.DROPDOWN_SER_0000005B),
                                    new DisplayedKeyValuePair<int>(1, LanguageStrings.DROPDOWN_SER_0000005C),
                              };

                }
            }


            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_VertSlot)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_bolt_VertSlot); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_bolts_nrow

            /// <summary>
            /// Row count stored as a plain int. No bound is enforced here, so zero or a negative
            /// count passes through to the connection.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_nrow, "LABEL_SER_0000014A", typeof(LanguageStrings), OrderIndex = 28, Html= "BoltsGroupAS")]
            public int LLBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    // An equal count returns early; any other count, such as going from 2 to 3, is
                    // written and then notified.
                    if (mConnection.LLBeamCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_nrow)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_nrow); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_bolts_ncol

            /// <summary>
            /// Column count at slot 29, with the same unchecked int pass-through as the row count
            /// above.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_ncol, "LABEL_SER_00000128", typeof(LanguageStrings), OrderIndex = 29, Html= "BoltsGroupAS")]
            public int LLBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_ncol)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_ncol); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_bolts_spaH

            /// <summary>
            /// Slot 30 with a 70.0 mm specification string, paired by id with
            /// IsVisibleLLBeamCnx_CA_SP_bolts_spaH.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_spaH, "LABEL_SER_00000179", typeof(LanguageStrings), OrderIndex = 30, Html= "BoltsGroupAS")]
            [QuantitySpecifications("70.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_spaH)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_spaH); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_bolts_spaV

            /// <summary>
            /// Value property for the CA spaV control at slot 31. It is separate from the SP_BP
            /// spaV control, whose only member in this class is the visibility flag at the top.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_spaV, "LABEL_SER_00000132", typeof(LanguageStrings), OrderIndex = 31, Html= "BoltsGroupAS")]
            [QuantitySpecifications("70.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_spaV)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_bolts_spaV); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_Leh

            /// <summary>
            /// Slot 32 with a 35.0 mm specification string, the same size as LLBeamCnx_SP_BP_Leh
            /// but bound to a different control id.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_Leh, "LABEL_SER_0000017A", typeof(LanguageStrings), OrderIndex = 32, Html= "BoltsGroupAS")]
            [QuantitySpecifications("35.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_CA_SP_Leh
            {
                get { return mConnection.LLBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_Leh == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_Leh)]
            public bool IsVisibleLLBeamCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_Leh); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_Lev

            /// <summary>
            /// Slot 33 with a 35.0 mm specification string; the setter follows the same
            /// write-then-notify order as every other setter here.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_Lev, "LABEL_SER_0000017B", typeof(LanguageStrings), OrderIndex = 33, Html= "BoltsGroupAS")]
            [QuantitySpecifications("35.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_CA_SP_Lev
            {
                get { return mConnection.LLBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_Lev == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_Lev)]
            public bool IsVisibleLLBeamCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_Lev); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_welds_Weld

            /// <summary>
            /// Shares label key LABEL_SER_00000138 with LLBeamCnx_DW_BP_welds_Weld; the control ids
            /// differ, so each row keeps its own value and visibility.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_welds_Weld, "LABEL_SER_00000138", typeof(LanguageStrings), OrderIndex = 34, Html= "FilletWeldsAS")]
            public string LLBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_welds_Weld)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_welds_Weld); }

            }

            #endregion

            #region LLBeamCnx_CA_SP_welds_Weld_Size

            /// <summary>
            /// Slot 35 with a 3.0 mm specification string, like the two other weld size rows in
            /// this zone.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_welds_Weld_Size, "LABEL_SER_0000008F", typeof(LanguageStrings), OrderIndex = 35, Html= "FilletWeldsAS")]
            [QuantitySpecifications("3.0 mm")]
            public Structural.Units.Quantity LLBeamCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LLBeamCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LLBeamCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_welds_Weld_Size)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_SP_welds_Weld_Size); }

            }

            #endregion

            #region LLBeamCnx_CA_WeldedToBeam

            /// <summary>
            /// A second ConnectionTypes choice, built like LLBeamCnx_CA_WeldedToSupport with keys 1
            /// and 2, but stored in a separate member of the connection.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToBeam, "LABEL_SER_0000019B", typeof(LanguageStrings), OrderIndex = 36, Html= "BoltedWeldedAS-NZS")]
            public int LLBeamCnx_CA_WeldedToBeam
            {
                get { return System.Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToBeam); }
                set
                {
                    // Compared on the numeric value, so choosing the key that is already stored is
                    // a no-op.
                    if ((int)mConnection.LLBeamCnx_CA_WeldedToBeam == value)
                        return;
                    mConnection.LLBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Its own option list, bound by the LLBeamCnx_CA_WeldedToBeam id; the entries match
            /// those of LLBeamCnx_CA_WeldedToSupportList.
            /// </summary>
            [PropertyValues((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToBeam)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    // The two lists are written out separately, so editing only one would make the
                    // two controls offer different choices for the same ConnectionTypes values.
                    return new[]
                               {
                                    new DisplayedKeyValuePair<int>(1, LanguageStrings.DROPDOWN_SER_0000000B),
                                    new DisplayedKeyValuePair<int>(2, LanguageStrings.DROPDOWN_SER_0000000C),
                              };

                }
            }


            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToBeam)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_WeldedToBeam); }

            }

            #endregion

            #region LLBeamCnx_CA_BP_bolts_bolt

            /// <summary>
            /// The highest display slot in this zone (37). It is the same string pass-through as
            /// LLBeamCnx_CA_SP_bolts_bolt, with the same label key and Html string.
            /// </summary>
            [Property((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_BP_bolts_bolt, "LABEL_SER_0000003A", typeof(LanguageStrings), OrderIndex = 37, Html= "BoltsAS")]
            public string LLBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt == value)
                        return;
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility flag for the last row, read live from IsActive like every other flag
            /// here.
            /// </summary>
            [PropertyVisible((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_BP_bolts_bolt)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive((int)IGPlateCBBUIControlsTmp.LLBeamCnx_CA_BP_bolts_bolt); }

            }

            #endregion
        }
    }
}
