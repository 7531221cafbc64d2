/*
 * Exposes one zone of a connection's design inputs to a property editor, as a nested view model
 * over the connection object held in mConnection. Each input is a property tagged with an editor
 * ID, a label key looked up in ASStrings and an order index. Its getter reads the matching member
 * of mConnection, and its setter writes it back only when the value differs, then calls
 * NotifyPropertiesChanged. Every ID here also has an IsVisible flag that asks mConnection.IsActive
 * about that ID, so the connection's own state decides which rows show. Enum-valued members are
 * presented as ints, with a PropertyValues list giving the selectable keys and their localized
 * captions.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using System;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Region_Zone_View_Models
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Visibility for ID 931 is matched to its input by the ID in the attribute, not by the
            /// property name. It is recomputed from mConnection.IsActive on every read, so nothing
            /// is stored in this class.
            /// </summary>
            [PropertyVisible(931)]
            public bool IsVisibleLRBeamCnx_SP_BP_bolts_spaV => mConnection.IsActive(931);

            /// <summary>
            /// The first argument is the editor ID shared with the PropertyVisible flag below. The
            /// label key is resolved in ASStrings, and OrderIndex 11 places this row first among
            /// the rows in this class, whose indexes run up to 37.
            /// </summary>
            [PropertyAttribute(932, "LABEL_MAD_0000001F", typeof(ASStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_SP_BP_Lev
            {
                // Reads straight through to the connection, so the editor shows whatever the
                // connection holds, including values changed by other inputs.
                get { return mConnection.LRBeamCnx_SP_BP_Lev; }
                set
                {
                    // The early return means setting an equal value raises no notification, for
                    // example when the editor writes back the value it just read.
                    if (mConnection.LRBeamCnx_SP_BP_Lev == value) return;
                    // The write has to happen before the notification, because listeners re-read
                    // this property and the IsVisible flags from mConnection.
                    mConnection.LRBeamCnx_SP_BP_Lev = value;
                    // The notification covers more than this property, because a change here may
                    // switch other IDs on or off through IsActive.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Evaluated on demand from IsActive(932), so it reflects the connection state at the
            /// moment the editor asks, typically after a notification.
            /// </summary>
            [PropertyVisible(932)]
            public bool IsVisibleLRBeamCnx_SP_BP_Lev => mConnection.IsActive(932);

            /// <summary>
            /// OrderIndex 12 puts this row directly after LRBeamCnx_SP_BP_Lev. Both rows share the
            /// WSPlateAS Html key and the 35.0 mm quantity specification.
            /// </summary>
            [PropertyAttribute(933, "LABEL_MAD_00000020", typeof(ASStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_SP_BP_Leh
            {
                get { return mConnection.LRBeamCnx_SP_BP_Leh; }
                set
                {
                    // Uses the same compare, write and notify sequence as LRBeamCnx_SP_BP_Lev, and
                    // the write must precede NotifyPropertiesChanged for the same reason.
                    if (mConnection.LRBeamCnx_SP_BP_Leh == value) return;
                    mConnection.LRBeamCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(933)]
            public bool IsVisibleLRBeamCnx_SP_BP_Leh => mConnection.IsActive(933);

            /// <summary>
            /// Carries a 70.0 mm specification, twice the 35.0 mm of the two rows above, and
            /// continues the order at 13.
            /// </summary>
            [PropertyAttribute(934, "LABEL_MAD_00000021", typeof(ASStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_SP_a
            {
                get { return mConnection.LRBeamCnx_SP_a; }
                set
                {
                    // An unchanged value returns here, before any assignment or notification.
                    if (mConnection.LRBeamCnx_SP_a == value) return;
                    mConnection.LRBeamCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(934)]
            public bool IsVisibleLRBeamCnx_SP_a => mConnection.IsActive(934);

            /// <summary>
            /// This string input has no QuantitySpecifications attribute, unlike the Quantity rows
            /// around it.
            /// </summary>
            [PropertyAttribute(935, "LABEL_SER_0000004B", typeof(ASStrings), OrderIndex = 14, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    // String == in C# compares contents, so an equal string held in a different
                    // instance still counts as unchanged and returns here.
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld == value) return;
                    mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(935)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld => mConnection.IsActive(935);

            /// <summary>
            /// Shares the FilletWeldsAS Html key with the string weld row just above and follows it
            /// in order, 14 then 15.
            /// </summary>
            [PropertyAttribute(936, "LABEL_MAD_00000022", typeof(ASStrings), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRBeamCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.LRBeamCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(936)]
            public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(936);

            /// <summary>
            /// Uses the label key LABEL_SER_00000174, which LRBeamCnx_CA_Eccentricity also uses.
            /// The two rows therefore show the same caption and differ only by ID, 937 versus 943,
            /// and by order index, 16 versus 22.
            /// </summary>
            [PropertyAttribute(937, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBeamCnx_SP_Eccentricity
            {
                get { return mConnection.LRBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LRBeamCnx_SP_Eccentricity == value) return;
                    mConnection.LRBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(937)]
            public bool IsVisibleLRBeamCnx_SP_Eccentricity => mConnection.IsActive(937);

            /// <summary>
            /// Its label key LABEL_SER_00000138 is also used by LRBeamCnx_CA_SP_welds_Weld (ID
            /// 955), so the caption alone does not identify the row.
            /// </summary>
            [PropertyAttribute(938, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 17, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld == value) return;
                    mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(938)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(938);

            [PropertyAttribute(939, "LABEL_SER_0000019D", typeof(ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRBeamCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRBeamCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.LRBeamCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(939)]
            public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(939);

            /// <summary>
            /// Begins the run of CA rows, which covers IDs 940 to 958 and order indexes 19 to 37
            /// and continues to the end of this class.
            /// </summary>
            [PropertyAttribute(940, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 19, Html = "AnglesGussetAS", IsLeading = false)]
            public string LRBeamCnx_CA_Angle
            {
                get { return mConnection.LRBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Angle == value) return;
                    mConnection.LRBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(940)]
            public bool IsVisibleLRBeamCnx_CA_Angle => mConnection.IsActive(940);

            /// <summary>
            /// Plain string pass-through; each change still notifies, since other rows' IsActive
            /// results may depend on it.
            /// </summary>
            [PropertyAttribute(941, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 20, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRBeamCnx_CA_Material
            {
                get { return mConnection.LRBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Material == value) return;
                    mConnection.LRBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(941)]
            public bool IsVisibleLRBeamCnx_CA_Material => mConnection.IsActive(941);

            /// <summary>
            /// A bool row: there is no PropertyValues list, and the editor gets the true/false
            /// value directly.
            /// </summary>
            [PropertyAttribute(942, "LABEL_SER_0000019E", typeof(ASStrings), OrderIndex = 21, Html = "BraceLSOS", IsLeading = false)]
            public bool LRBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    // Boolean equality, so toggling to the value already held is ignored.
                    if (mConnection.LRBeamCnx_CA_LongSideOnSupport == value) return;
                    mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(942)]
            public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport => mConnection.IsActive(942);

            /// <summary>
            /// Same label key as LRBeamCnx_SP_Eccentricity (ID 937). This row has its own ID 943
            /// and Html key ConnEccCBB.
            /// </summary>
            [PropertyAttribute(943, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 22, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LRBeamCnx_CA_Eccentricity
            {
                get { return mConnection.LRBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Eccentricity == value) return;
                    mConnection.LRBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(943)]
            public bool IsVisibleLRBeamCnx_CA_Eccentricity => mConnection.IsActive(943);

            /// <summary>
            /// The connection stores a ConnectionTypes value, but the editor sees an int so it can
            /// match the keys in LRBeamCnx_CA_WeldedToSupportList.
            /// </summary>
            [PropertyAttribute(944, "LABEL_SER_0000017D", typeof(ASStrings), OrderIndex = 23, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on the enum yields its underlying number. For example, a stored
                // member numbered 2 reads as 2, which selects the list entry with key 2.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport); }
                set
                {
                    // Casting the stored enum to int compares in the same key space the list uses.
                    // If the connection holds member 1 and the editor sends 1, nothing is written.
                    if ((int)mConnection.LRBeamCnx_CA_WeldedToSupport == value) return;
                    // A C# cast from int to an enum performs no range check of its own, so the int
                    // is stored as whichever member has that number.
                    mConnection.LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array is built on each read. Keys 1 and 2 are the numbers the setter casts to
            /// ConnectionTypes, and their captions come from ASStrings.
            /// </summary>
            [PropertyValues(944)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList =>
                            new DisplayedKeyValuePair<int>[]
                            {
                                                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B),
                                                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C),
                            };
            /// <summary>
            /// Hides or shows the bolted/welded choice for ID 944 according to
            /// mConnection.IsActive.
            /// </summary>
            [PropertyVisible(944)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToSupport => mConnection.IsActive(944);

            /// <summary>
            /// The largest quantity specification in this class at 125.0 mm. It shares the
            /// BoltsGroupAS Html key with the bolt-count and spacing rows further down.
            /// </summary>
            [PropertyAttribute(945, "LABEL_SER_00000176", typeof(ASStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity LRBeamCnx_CA_Gage
            {
                get { return mConnection.LRBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_Gage == value) return;
                    mConnection.LRBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(945)]
            public bool IsVisibleLRBeamCnx_CA_Gage => mConnection.IsActive(945);

            /// <summary>
            /// Uses label key LABEL_SER_0000003A, as LRBeamCnx_CA_BP_bolts_bolt (ID 958) does, so
            /// both bolt rows show the same caption.
            /// </summary>
            [PropertyAttribute(946, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 25, Html = "BoltsAS", IsLeading = false)]
            public string LRBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(946)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt => mConnection.IsActive(946);

            /// <summary>
            /// Backed by a HoleTypes enum on the connection and exposed as an int for the dropdown,
            /// following the same pattern as LRBeamCnx_CA_WeldedToSupport.
            /// </summary>
            [PropertyAttribute(947, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_HT
            {
                // Convert.ToInt32 turns the stored HoleTypes member into the key the list below
                // uses.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                    // The int from the editor is cast back to HoleTypes. The cast stores whichever
                    // member carries that number.
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Four keys, 0 through 3. Unlike the bolted/welded lists, this one starts at 0,
            /// matching the HoleTypes numbers the setter casts.
            /// </summary>
            [PropertyValues(947)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList =>
                            new DisplayedKeyValuePair<int>[]
                            {
                                                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                                                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                                                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                                                        new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010),
                            };
            [PropertyVisible(947)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(947);

            [PropertyAttribute(948, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Reads the SlotDirection member as its underlying int so that it lines up with
                // keys 0 and 1 in the list below.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    // The cast back to SlotDirection is the only conversion. The value is written
                    // as received once it differs from the stored one.
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, keys 0 and 1, each with a caption looked up from ASStrings on every
            /// read of the list.
            /// </summary>
            [PropertyValues(948)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList =>
                            new DisplayedKeyValuePair<int>[]
                            {
                                                        new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B),
                                                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C),
                            };
            [PropertyVisible(948)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(948);

            /// <summary>
            /// A plain int with no PropertyValues list. The setter forwards any integer, including
            /// zero or a negative one, to the connection unchanged.
            /// </summary>
            [PropertyAttribute(949, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(949)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow => mConnection.IsActive(949);

            /// <summary>
            /// Handled the same way as the row count above: an int compared and forwarded as given,
            /// with notification only on change.
            /// </summary>
            [PropertyAttribute(950, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(950)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol => mConnection.IsActive(950);

            /// <summary>
            /// Shares the 70.0 mm specification and BoltsGroupAS Html key with
            /// LRBeamCnx_CA_SP_bolts_spaV, which follows at order 31.
            /// </summary>
            [PropertyAttribute(951, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(951)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH => mConnection.IsActive(951);

            /// <summary>
            /// Only a different value reaches the connection; an equal spacing returns early
            /// without notifying.
            /// </summary>
            [PropertyAttribute(952, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(952)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(952);

            /// <summary>
            /// In this pair Leh comes first at order 32 and Lev follows at 33. In the SP_BP pair
            /// near the top of the class, Lev comes first.
            /// </summary>
            [PropertyAttribute(953, "LABEL_SER_0000017A", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_CA_SP_Leh
            {
                get { return mConnection.LRBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Leh == value) return;
                    mConnection.LRBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(953)]
            public bool IsVisibleLRBeamCnx_CA_SP_Leh => mConnection.IsActive(953);

            /// <summary>
            /// Follows the same 35.0 mm specification and compare-write-notify pattern as
            /// LRBeamCnx_CA_SP_Leh.
            /// </summary>
            [PropertyAttribute(954, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_CA_SP_Lev
            {
                get { return mConnection.LRBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Lev == value) return;
                    mConnection.LRBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(954)]
            public bool IsVisibleLRBeamCnx_CA_SP_Lev => mConnection.IsActive(954);

            /// <summary>
            /// Shares label key LABEL_SER_00000138 with LRBeamCnx_DW_BP_welds_Weld (ID 938), but
            /// sits at order 34 under its own ID 955.
            /// </summary>
            [PropertyAttribute(955, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 34, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld == value) return;
                    mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(955)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(955);

            /// <summary>
            /// A weld size with the same 3.0 mm specification as the other weld-size rows in this
            /// class.
            /// </summary>
            [PropertyAttribute(956, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRBeamCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld_Size == value) return;
                    mConnection.LRBeamCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(956)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(956);

            /// <summary>
            /// Uses the same int-over-ConnectionTypes scheme as LRBeamCnx_CA_WeldedToSupport, but
            /// reads and writes LRBeamCnx_CA_WeldedToBeam on the connection.
            /// </summary>
            [PropertyAttribute(957, "LABEL_SER_0000019B", typeof(ASStrings), OrderIndex = 36, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam); }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_WeldedToBeam == value) return;
                    mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers the same two entries, keys 1 and 2 with the same captions, as
            /// LRBeamCnx_CA_WeldedToSupportList.
            /// </summary>
            [PropertyValues(957)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList =>
                            new DisplayedKeyValuePair<int>[]
                            {
                                                        new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B),
                                                        new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C),
                            };
            [PropertyVisible(957)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToBeam => mConnection.IsActive(957);

            /// <summary>
            /// Same label key and BoltsAS Html key as LRBeamCnx_CA_SP_bolts_bolt. Order 37 makes it
            /// the last row in this class.
            /// </summary>
            [PropertyAttribute(958, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 37, Html = "BoltsAS", IsLeading = false)]
            public string LRBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt == value) return;
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The final visibility flag, for ID 958, again read directly from
            /// mConnection.IsActive.
            /// </summary>
            [PropertyVisible(958)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt => mConnection.IsActive(958);
        }

        #endregion
    }
}
