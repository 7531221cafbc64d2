/*
 * Exposes a block of connection settings as editable, attribute-described properties of a nested
 * view model that reads and writes straight through to the shared mConnection object. Each setting
 * pairs a Property-tagged accessor with a PropertyVisible-tagged flag that carries the same
 * numeric id, and the flag asks mConnection.IsActive with that id whether the entry is currently
 * active. Setters store a value only when it differs from the one already held, and then call
 * NotifyPropertiesChanged, so assigning an equal value triggers no refresh. Enum-backed settings
 * are surfaced as int, and a PropertyValues-tagged array under the same id supplies the key and
 * display-text pairs to choose from.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
namespace ASConnectionDesignVM.Connections {
    public partial class GPlateCBB_VM : IConnectionViewModel {
        #region RegionZoneViewModel Derived classes

        private partial class GPlateCBB_VM_Zone18 : RegionZoneViewModel {

            /// <summary>
            /// Visibility flag for entry 566. Like every IsVisible member in this class, it stores
            /// nothing and queries mConnection.IsActive again on each read, so a change made
            /// elsewhere in the connection can switch the entry on or off without any state kept
            /// here.
            /// </summary>
            [PropertyVisible(566)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_nrow => mConnection.IsActive(566);

            /// <summary>
            /// Int setting with id 567. OrderIndex 8 begins the running sequence of this class,
            /// which climbs by one per setting up to 35. The label key LABEL_SER_00000128 is also
            /// used by id 588, so the two entries are told apart by their ids and backing members,
            /// not by their label text.
            /// </summary>
            [Property(567, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 8, IsLeading = false, Html = "WSPlateAS")]
            public int ULBeamCnx_SP_BP_bolts_ncol {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_ncol; }
                set {
                    // This is the equality guard. If the connection already holds 3, writing 3
                    // skips both the store and the notification. Changing 2 to 3 stores 3 and then
                    // notifies.
                    if (mConnection.ULBeamCnx_SP_BP_bolts_ncol != value) {
                        mConnection.ULBeamCnx_SP_BP_bolts_ncol = value;
                        // The notification comes after the store, so anything that re-reads values
                        // or IsVisible flags in response sees the updated connection rather than
                        // the old value.
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Uses id 567 to match the Property attribute above. Settings and their visibility
            /// flags are linked only by this shared number, so renumbering one attribute means
            /// renumbering its partner too.
            /// </summary>
            [PropertyVisible(567)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_ncol => mConnection.IsActive(567);

            /// <summary>
            /// Quantity-typed setting with id 568. QuantitySpecifications attaches the length
            /// string 70.0 mm to it, and the same string appears on ids 569 and 572.
            /// </summary>
            [Property(568, "LABEL_MAD_0000001D", typeof(ASStrings), OrderIndex = 9, IsLeading = false, Html = "WSPlateAS"), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaH {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_spaH; }
                set {
                    // The guard relies on the inequality defined for Quantity. The connection
                    // member is written, and a notification raised, only when that operator
                    // reports a difference.
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaH != value) {
                        mConnection.ULBeamCnx_SP_BP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(568)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaH => mConnection.IsActive(568);

            /// <summary>
            /// Id 569 follows id 568 at OrderIndex 10 and has the same 70.0 mm specification, but
            /// it reads and writes its own connection member.
            /// </summary>
            [Property(569, "LABEL_MAD_0000001E", typeof(ASStrings), OrderIndex = 10, IsLeading = false, Html = "WSPlateAS"), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_bolts_spaV {
                get { return mConnection.ULBeamCnx_SP_BP_bolts_spaV; }
                set {
                    if (mConnection.ULBeamCnx_SP_BP_bolts_spaV != value) {
                        mConnection.ULBeamCnx_SP_BP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(569)]
            public bool IsVisibleULBeamCnx_SP_BP_bolts_spaV => mConnection.IsActive(569);

            /// <summary>
            /// Ids 570 and 571 carry 35.0 mm in their specifications, half the 70.0 mm given to ids
            /// 568 and 569.
            /// </summary>
            [Property(570, "LABEL_MAD_0000001F", typeof(ASStrings), OrderIndex = 11, IsLeading = false, Html = "WSPlateAS"), QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Lev {
                get { return mConnection.ULBeamCnx_SP_BP_Lev; }
                set {
                    if (mConnection.ULBeamCnx_SP_BP_Lev != value) {
                        mConnection.ULBeamCnx_SP_BP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(570)]
            public bool IsVisibleULBeamCnx_SP_BP_Lev => mConnection.IsActive(570);

            /// <summary>
            /// Same write-if-different pattern as id 570. Notice that here, at ids 570 and 571, the
            /// Lev member comes before the Leh member.
            /// </summary>
            [Property(571, "LABEL_MAD_00000020", typeof(ASStrings), OrderIndex = 12, IsLeading = false, Html = "WSPlateAS"), QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_BP_Leh {
                get { return mConnection.ULBeamCnx_SP_BP_Leh; }
                set {
                    if (mConnection.ULBeamCnx_SP_BP_Leh != value) {
                        mConnection.ULBeamCnx_SP_BP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(571)]
            public bool IsVisibleULBeamCnx_SP_BP_Leh => mConnection.IsActive(571);

            /// <summary>
            /// Id 572 closes the run of settings tagged with the WSPlateAS Html value. The settings
            /// after it switch to other Html values.
            /// </summary>
            [Property(572, "LABEL_MAD_00000021", typeof(ASStrings), OrderIndex = 13, IsLeading = false, Html = "WSPlateAS"), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_a {
                get { return mConnection.ULBeamCnx_SP_a; }
                set {
                    if (mConnection.ULBeamCnx_SP_a != value) {
                        mConnection.ULBeamCnx_SP_a = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(572)]
            public bool IsVisibleULBeamCnx_SP_a => mConnection.IsActive(572);

            /// <summary>
            /// String-valued setting with id 573. C# string inequality compares content ordinally,
            /// so assigning a string with identical characters stores nothing and raises no
            /// notification.
            /// </summary>
            [Property(573, "LABEL_SER_0000004B", typeof(ASStrings), OrderIndex = 14, IsLeading = false, Html = "FilletWeldsAS")]
            public string ULBeamCnx_SP_SP_welds_Weld {
                get { return mConnection.ULBeamCnx_SP_SP_welds_Weld; }
                set {
                    if (mConnection.ULBeamCnx_SP_SP_welds_Weld != value) {
                        mConnection.ULBeamCnx_SP_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(573)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld => mConnection.IsActive(573);

            /// <summary>
            /// Companion Quantity to id 573, with a 3.0 mm specification. Each of the two has its
            /// own visibility id, so each can be shown or hidden independently of the other.
            /// </summary>
            [Property(574, "LABEL_MAD_00000022", typeof(ASStrings), OrderIndex = 15, IsLeading = false, Html = "FilletWeldsAS"), QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_SP_welds_Weld_Size {
                get { return mConnection.ULBeamCnx_SP_SP_welds_Weld_Size; }
                set {
                    if (mConnection.ULBeamCnx_SP_SP_welds_Weld_Size != value) {
                        mConnection.ULBeamCnx_SP_SP_welds_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(574)]
            public bool IsVisibleULBeamCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(574);

            /// <summary>
            /// Id 575 shares the label key LABEL_SER_00000174 with id 581. Its specification string
            /// is 0.0 mm.
            /// </summary>
            [Property(575, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 16, IsLeading = false, Html = "ConnEccCBB"), QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_SP_Eccentricity {
                get { return mConnection.ULBeamCnx_SP_Eccentricity; }
                set {
                    if (mConnection.ULBeamCnx_SP_Eccentricity != value) {
                        mConnection.ULBeamCnx_SP_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(575)]
            public bool IsVisibleULBeamCnx_SP_Eccentricity => mConnection.IsActive(575);

            /// <summary>
            /// Id 576 starts another string-and-size pair, matching ids 573 and 574. Its label key
            /// LABEL_SER_00000138 is reused by id 593.
            /// </summary>
            [Property(576, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 17, IsLeading = false, Html = "FilletWeldsAS")]
            public string ULBeamCnx_DW_BP_welds_Weld {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld; }
                set {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld != value) {
                        mConnection.ULBeamCnx_DW_BP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(576)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld => mConnection.IsActive(576);

            /// <summary>
            /// Size partner of id 576, again with a 3.0 mm specification. Its flag queries
            /// IsActive(577) on its own, separately from the flag for 576.
            /// </summary>
            [Property(577, "LABEL_SER_0000019D", typeof(ASStrings), OrderIndex = 18, IsLeading = false, Html = "FilletWeldsAS"), QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_DW_BP_welds_Weld_Size {
                get { return mConnection.ULBeamCnx_DW_BP_welds_Weld_Size; }
                set {
                    if (mConnection.ULBeamCnx_DW_BP_welds_Weld_Size != value) {
                        mConnection.ULBeamCnx_DW_BP_welds_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(577)]
            public bool IsVisibleULBeamCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(577);

            /// <summary>
            /// Id 578 opens the settings whose backing members start with ULBeamCnx_CA. These run
            /// through id 594 at the end of the class.
            /// </summary>
            [Property(578, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 19, IsLeading = false, Html = "AnglesGussetAS")]
            public string ULBeamCnx_CA_Angle {
                get { return mConnection.ULBeamCnx_CA_Angle; }
                set {
                    if (mConnection.ULBeamCnx_CA_Angle != value) {
                        mConnection.ULBeamCnx_CA_Angle = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(578)]
            public bool IsVisibleULBeamCnx_CA_Angle => mConnection.IsActive(578);

            /// <summary>
            /// String setting with id 579, tagged with its own Html value rather than sharing one
            /// with its neighbours.
            /// </summary>
            [Property(579, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 20, IsLeading = false, Html = "MaterialAS-NZS")]
            public string ULBeamCnx_CA_Material {
                get { return mConnection.ULBeamCnx_CA_Material; }
                set {
                    if (mConnection.ULBeamCnx_CA_Material != value) {
                        mConnection.ULBeamCnx_CA_Material = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(579)]
            public bool IsVisibleULBeamCnx_CA_Material => mConnection.IsActive(579);

            /// <summary>
            /// This is the only bool setting in the class. The same change-then-notify rule
            /// applies, so switching true to false stores the new value and notifies once, while
            /// assigning false over false does nothing.
            /// </summary>
            [Property(580, "LABEL_SER_0000019E", typeof(ASStrings), OrderIndex = 21, IsLeading = false, Html = "BraceLSOS")]
            public bool ULBeamCnx_CA_LongSideOnSupport {
                get { return mConnection.ULBeamCnx_CA_LongSideOnSupport; }
                set {
                    if (mConnection.ULBeamCnx_CA_LongSideOnSupport != value) {
                        mConnection.ULBeamCnx_CA_LongSideOnSupport = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(580)]
            public bool IsVisibleULBeamCnx_CA_LongSideOnSupport => mConnection.IsActive(580);

            /// <summary>
            /// Shares the label key LABEL_SER_00000174 with id 575. Unlike the neighbouring length
            /// entries, its specification string is given in inches.
            /// </summary>
            [Property(581, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 22, IsLeading = false, Html = "ConnEccCBB"), QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Eccentricity {
                get { return mConnection.ULBeamCnx_CA_Eccentricity; }
                set {
                    if (mConnection.ULBeamCnx_CA_Eccentricity != value) {
                        mConnection.ULBeamCnx_CA_Eccentricity = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(581)]
            public bool IsVisibleULBeamCnx_CA_Eccentricity => mConnection.IsActive(581);

            /// <summary>
            /// Backed by the ConnectionTypes enum but exposed as int, so it can bind to the
            /// int-keyed list under id 582. The getter uses Convert.ToInt32, which returns the enum
            /// value's underlying number.
            /// </summary>
            [Property(582, "LABEL_SER_0000017D", typeof(ASStrings), OrderIndex = 23, IsLeading = false, Html = "BoltedWeldedAS-NZS")]
            public int ULBeamCnx_CA_WeldedToSupport {
                get { return System.Convert.ToInt32(mConnection.ULBeamCnx_CA_WeldedToSupport); }
                set {
                    // The comparison happens in int form, and the value is cast back to
                    // ConnectionTypes only on a change. For example, picking the Welded entry
                    // while Bolted is stored gives a different int, so the enum is replaced and a
                    // notification follows.
                    if ((int)mConnection.ULBeamCnx_CA_WeldedToSupport != value) {
                        mConnection.ULBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Linked to the setting by id 582. Each key is an enum member's int value and each
            /// display text comes from ASStrings, so every key here must be a value the setter can
            /// cast back. The expression body builds a new array on every read.
            /// </summary>
            [PropertyValues(582)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_WeldedToSupportList => 
                new DisplayedKeyValuePair<int>[] { 
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, ASStrings.DROPDOWN_SER_0000000B), 
                    new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, ASStrings.DROPDOWN_SER_0000000C) 
                };

            [PropertyVisible(582)]
            public bool IsVisibleULBeamCnx_CA_WeldedToSupport => mConnection.IsActive(582);

            /// <summary>
            /// Quantity setting with a 125.0 mm specification, the largest length string in this
            /// class.
            /// </summary>
            [Property(583, "LABEL_SER_00000176", typeof(ASStrings), OrderIndex = 24, IsLeading = false, Html = "BoltsGroupAS"), QuantitySpecifications("125.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_Gage {
                get { return mConnection.ULBeamCnx_CA_Gage; }
                set {
                    if (mConnection.ULBeamCnx_CA_Gage != value) {
                        mConnection.ULBeamCnx_CA_Gage = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(583)]
            public bool IsVisibleULBeamCnx_CA_Gage => mConnection.IsActive(583);

            /// <summary>
            /// String setting with id 584. At OrderIndex 25 it comes just before the two
            /// int-over-enum settings, ids 585 and 586.
            /// </summary>
            [Property(584, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 25, IsLeading = false, Html = "BoltsAS")]
            public string ULBeamCnx_CA_SP_bolts_bolt {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_bolt; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_bolt != value) {
                        mConnection.ULBeamCnx_CA_SP_bolts_bolt = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(584)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt => mConnection.IsActive(584);

            /// <summary>
            /// Backed by the HoleTypes enum and exposed as int. It uses the same
            /// convert-compare-cast sequence as id 582, with its choices listed under id 585.
            /// </summary>
            [Property(585, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 26, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int ULBeamCnx_CA_SP_bolts_bolt_HT {
                get { return System.Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT); }
                set {
                    if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT != value) {
                        mConnection.ULBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Lists four HoleTypes members in the order ShortSlot, LongSlot, NSL, Oversize. Their
            /// int values are the keys the setter receives and compares against the stored enum.
            /// </summary>
            [PropertyValues(585)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_HTList =>
                new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ASStrings.DROPDOWN_SER_0000000D), 
                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ASStrings.DROPDOWN_SER_0000000E), 
                    new DisplayedKeyValuePair<int>((int)HoleTypes.NSL, ASStrings.DROPDOWN_SER_0000000F), 
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ASStrings.DROPDOWN_SER_00000010) 
                };

            [PropertyVisible(585)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(585);

            /// <summary>
            /// Same int-over-enum scheme, applied to the SlotDirection enum.
            /// </summary>
            [Property(586, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 27, IsLeading = false, Html = "HoleSlotAllCodes")]
            public int ULBeamCnx_CA_SP_bolts_bolt_VertSlot {
                get { return System.Convert.ToInt32(mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set {
                    if ((int)mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot != value) {
                        mConnection.ULBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Two entries, Vertical then Horizontal. Each display text comes from its own
            /// ASStrings member.
            /// </summary>
            [PropertyValues(586)]
            public DisplayedKeyValuePair<int>[] ULBeamCnx_CA_SP_bolts_bolt_VertSlotList =>
                new DisplayedKeyValuePair<int>[] {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ASStrings.DROPDOWN_SER_0000005B), 
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ASStrings.DROPDOWN_SER_0000005C) 
                };

            [PropertyVisible(586)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(586);

            /// <summary>
            /// Int setting with id 587 and label key LABEL_SER_0000014A. It is compared and stored
            /// directly, with no enum conversion.
            /// </summary>
            [Property(587, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 28, IsLeading = false, Html = "BoltsGroupAS")]
            public int ULBeamCnx_CA_SP_bolts_nrow {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_nrow; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_nrow != value) {
                        mConnection.ULBeamCnx_CA_SP_bolts_nrow = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(587)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_nrow => mConnection.IsActive(587);

            /// <summary>
            /// Id 588 reuses the label key LABEL_SER_00000128 from id 567, but it writes a
            /// different connection member.
            /// </summary>
            [Property(588, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 29, IsLeading = false, Html = "BoltsGroupAS")]
            public int ULBeamCnx_CA_SP_bolts_ncol {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_ncol; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_ncol != value) {
                        mConnection.ULBeamCnx_CA_SP_bolts_ncol = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(588)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_ncol => mConnection.IsActive(588);

            /// <summary>
            /// Like id 568, this Quantity has a 70.0 mm specification but its own id and backing
            /// member, 589.
            /// </summary>
            [Property(589, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 30, IsLeading = false, Html = "BoltsGroupAS"), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaH {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_spaH; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_spaH != value) {
                        mConnection.ULBeamCnx_CA_SP_bolts_spaH = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(589)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_spaH => mConnection.IsActive(589);

            /// <summary>
            /// Id 590 also has a 70.0 mm specification and uses the same write-if-different guard
            /// as the other Quantity settings.
            /// </summary>
            [Property(590, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 31, IsLeading = false, Html = "BoltsGroupAS"), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_bolts_spaV {
                get { return mConnection.ULBeamCnx_CA_SP_bolts_spaV; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_bolts_spaV != value) {
                        mConnection.ULBeamCnx_CA_SP_bolts_spaV = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(590)]
            public bool IsVisibleULBeamCnx_CA_SP_bolts_spaV => mConnection.IsActive(590);

            /// <summary>
            /// Ids 591 and 592 place the Leh member before the Lev member, the reverse of the order
            /// used for ids 570 and 571. Both have 35.0 mm specifications.
            /// </summary>
            [Property(591, "LABEL_SER_0000017A", typeof(ASStrings), OrderIndex = 32, IsLeading = false, Html = "BoltsGroupAS"), QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Leh {
                get { return mConnection.ULBeamCnx_CA_SP_Leh; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_Leh != value) {
                        mConnection.ULBeamCnx_CA_SP_Leh = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(591)]
            public bool IsVisibleULBeamCnx_CA_SP_Leh => mConnection.IsActive(591);

            /// <summary>
            /// Last of the 35.0 mm pair. Its visibility comes from IsActive(592).
            /// </summary>
            [Property(592, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 33, IsLeading = false, Html = "BoltsGroupAS"), QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_Lev {
                get { return mConnection.ULBeamCnx_CA_SP_Lev; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_Lev != value) {
                        mConnection.ULBeamCnx_CA_SP_Lev = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(592)]
            public bool IsVisibleULBeamCnx_CA_SP_Lev => mConnection.IsActive(592);

            /// <summary>
            /// Id 593 shares the label key LABEL_SER_00000138 with id 576. It is the third
            /// string-and-size pair, along with ids 573 and 576.
            /// </summary>
            [Property(593, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 34, IsLeading = false, Html = "FilletWeldsAS")]
            public string ULBeamCnx_CA_SP_welds_Weld {
                get { return mConnection.ULBeamCnx_CA_SP_welds_Weld; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_welds_Weld != value) {
                        mConnection.ULBeamCnx_CA_SP_welds_Weld = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyVisible(593)]
            public bool IsVisibleULBeamCnx_CA_SP_welds_Weld => mConnection.IsActive(593);

            /// <summary>
            /// Size partner of id 593 with a 3.0 mm specification, at OrderIndex 35, the highest in
            /// this class.
            /// </summary>
            [Property(594, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 35, IsLeading = false, Html = "FilletWeldsAS"), QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULBeamCnx_CA_SP_welds_Weld_Size {
                get { return mConnection.ULBeamCnx_CA_SP_welds_Weld_Size; }
                set {
                    if (mConnection.ULBeamCnx_CA_SP_welds_Weld_Size != value) {
                        mConnection.ULBeamCnx_CA_SP_welds_Weld_Size = value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// The visibility flag for id 594 closes the class. Any new setting needs its own id on
            /// both its Property attribute and its PropertyVisible attribute, plus a PropertyValues
            /// list if it is enum-backed.
            /// </summary>
            [PropertyVisible(594)]
            public bool IsVisibleULBeamCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(594);
        }
        #endregion
    }
}
