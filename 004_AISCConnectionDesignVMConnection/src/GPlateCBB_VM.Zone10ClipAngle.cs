/*
 * Lets a property editor read and edit one block of a steel connection's settings: a second bolt
 * and weld group, their hole and slot options, the end plate, and the weld at the beam's top
 * flange. Each setting is a property that reads from and writes to the shared mConnection object,
 * with an id in its Property attribute. A paired IsVisible property carries the same id in
 * PropertyVisible and asks mConnection.IsActive with that id. Enum-backed settings also have a
 * list marked PropertyValues with that id, which supplies the integer keys and display strings for
 * a dropdown. Setters skip equal values; otherwise they write through and then call
 * NotifyPropertiesChanged.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        
        #region Left Column FR Web Plate placement CAP
        partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {

            // Part 47
            [PropertyVisible(209)]
            public bool IsVisibleLColCnx_CA_SP_bolts_ncol
            {
                // Visibility is not cached: each read calls mConnection.IsActive again, so it
                // always reflects the connection's current state, including changes made by other
                // setters in this zone.
                get
                {
                    // The id passed here must match the PropertyVisible id on this property. That
                    // is the only link between this flag and setting 209.
                    return mConnection.IsActive(209);
                }
            }
            // Part 48
            [Property(210, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaH
            {
                // The getter is a straight pass-through, so the view model holds no copy of the
                // value. Two view models over the same mConnection would see each other's writes.
                get { return mConnection.LColCnx_CA_SP_bolts_spaH; }
                set
                {
                    // The Quantity comparison uses the == operator of
                    // Bentley.Structural.Units.Quantity. The early return means assigning the
                    // current value again writes nothing and raises no change notification.
                    if (mConnection.LColCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    // The write happens before the notification, so a handler that reads any
                    // getter in this zone gets the new value back, not the old one.
                    mConnection.LColCnx_CA_SP_bolts_spaH = value;
                    // No property name is passed, so the notification is not tied to this one
                    // setting. Because visibility flags are recomputed on every read, a change
                    // here can show or hide other fields when they are read again.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The visibility id 210 matches the Property id of LColCnx_CA_SP_bolts_spaH above. If
            /// either is edited alone, the field is driven by another setting's active state.
            /// </summary>
            [PropertyVisible(210)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(210);
                }
            }
            #region Part 49
            /// <summary>
            /// This uses the same label key as setting 223, and setting 210 shares its label key
            /// with 222. Settings 211 to 213 and 215 likewise match 223 to 225 and 227, so the two
            /// bolt groups in this zone are told apart by id and OrderIndex, not by label. Across
            /// the zone, OrderIndex equals id minus 182, for example 211 gives 29.
            /// </summary>
            [Property(211, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaV
            {
                // The value is read straight from mConnection, so the specification string "3.0
                // in" on the attribute is not applied here. The getter returns whatever the
                // connection holds.
                get { return mConnection.LColCnx_CA_SP_bolts_spaV; }
                set
                {
                    // The same guard and write-then-notify order as the horizontal spacing above.
                    // Keep the two setters in step if either changes.
                    if (mConnection.LColCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(211)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(211);
                }
            }
            #endregion
            #region Part 50
            /// <summary>
            /// The two edge-distance settings of this group carry different specification strings:
            /// 1.25 in here and 1.5 in for setting 213. The matching pair in the second group, 224
            /// and 225, both carry 1.25 in.
            /// </summary>
            [Property(212, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Leh
            {
                get { return mConnection.LColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(212)]
            public bool IsVisibleLColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(212);
                }
            }
            #endregion
            #region Part 51
            /// <summary>
            /// The fourth spacing or edge setting of the group, with ids 210 to 213 following in
            /// order. The pattern of setter guard, write and notify is the same as the three before
            /// it.
            /// </summary>
            [Property(213, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.5 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Lev
            {
                get { return mConnection.LColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(213)]
            public bool IsVisibleLColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(213);
                }
            }
            #endregion
            #region Part 52
            /// <summary>
            /// A string-valued weld setting that is stored as given. Nothing here checks or parses
            /// the text; mConnection receives it exactly as typed or chosen.
            /// </summary>
            [Property(214, "LABEL_SCR_0000017D", typeof(AISCStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public string LColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld; }
                set
                {
                    // object.Equals treats two nulls as equal and a null against a string as
                    // unequal. So clearing an already-null value is a no-op, while first setting a
                    // value from null always writes and notifies.
                    if (object.Equals(mConnection.LColCnx_CA_SP_welds_Weld, value))
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(214)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(214);
                }
            }
            #endregion
            #region Part 53
            /// <summary>
            /// Unlike the weld string above, this is held as an int. Its value passes through
            /// unchanged, with no range check in this zone.
            /// </summary>
            [Property(215, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
            public int LColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld_D; }
                set
                {
                    // object.Equals on two ints boxes both values and compares them by value. The
                    // result is the same as ==, for example 5 against 5 returns early.
                    if (object.Equals(mConnection.LColCnx_CA_SP_welds_Weld_D, value))
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(215)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(215);
                }
            }
            #endregion
            #region Part 54
            /// <summary>
            /// The editor sees this enum-backed setting as an int. The getter converts
            /// ConnectionTypes to its underlying integer, and the setter casts the int back.
            /// </summary>
            [Property(216, "LABEL_SCR_000001A9", typeof(AISCStrings), OrderIndex = 34, Html = "boltedWelded", IsLeading = false)]
            public int LColCnx_CA_WeldedToBeam
            {
                // Convert.ToInt32 on an enum value returns its underlying number, so a stored
                // ConnectionTypes with value 2 is shown as 2. That key selects the matching entry
                // in the list below.
                get { return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToBeam); }
                set
                {
                    // The cast from int to ConnectionTypes does not check that the number is a
                    // defined member. The comparison and the write therefore accept any integer
                    // the editor sends.
                    if (mConnection.LColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                    {
                        return;
                    }
                    // This stores the enum, not the int. A later read goes back through
                    // Convert.ToInt32, so the round trip 2 to ConnectionTypes to 2 is lossless.
                    mConnection.LColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Linked to setting 216 through the shared id. The keys must equal the ConnectionTypes
            /// integers the getter returns, or no entry is shown as selected.
            /// </summary>
            [PropertyValues(216)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // A new array is built on every read, so callers cannot change a shared
                    // instance. The choices offered are only keys 1 and 2; key 0 is not listed.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_0000000E ),
                        new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_JOA_0000000F )
                    };
                }
            }
            [PropertyVisible(216)]
            public bool IsVisibleLColCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive(216);
                }
            }
            #endregion
            #region Part 55
            /// <summary>
            /// This starts the second bolt group, whose member names use BP where the first group
            /// used SP. The bolt is a plain string, guarded with object.Equals like the weld
            /// strings.
            /// </summary>
            [Property(217, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 35, Html = "Bolt", IsLeading = false)]
            public string LColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (object.Equals(mConnection.LColCnx_CA_BP_bolts_bolt, value))
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(217)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(217);
                }
            }
            #endregion
            #region Part 56
            /// <summary>
            /// The hole type is exposed as an int over the HoleTypes enum, and the dropdown below
            /// offers keys 0 to 3.
            /// </summary>
            [Property(218, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_HT
            {
                // The getter returns the HoleTypes underlying number. For example, a stored value
                // whose number is 3 selects the fourth list entry.
                get { return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // As with the other enum settings, the int is cast to HoleTypes without
                    // checking that the member exists.
                    if (mConnection.LColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys 0 to 3 run in order and are matched to HoleTypes by their numeric value.
            /// Adding an enum member needs a new entry here before it can be picked.
            /// </summary>
            [PropertyValues(218)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Each read returns a fresh four-element array built from the AISCStrings
                    // resources at that moment.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_0000009C ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_0000009D ),
                        new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_JOA_0000009E ),
                        new DisplayedKeyValuePair<int>( 3, AISCStrings.DROPDOWN_JOA_0000009F )
                    };
                }
            }
            [PropertyVisible(218)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(218);
                }
            }
            #endregion
            #region Part 57
            /// <summary>
            /// Exposed as an int over SlotDirection, with a two-entry dropdown holding keys 0 and
            /// 1.
            /// </summary>
            [Property(219, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 37, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The setter casts to SlotDirection before comparing, so the guard and the
                    // write both work on enum values, not raw ints.
                    if (mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Both keys, 0 and 1, must match SlotDirection numbers so that the getter's integer
            /// selects an entry.
            /// </summary>
            [PropertyValues(219)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_00000082 ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_00000083 )
                    };
                }
            }
            [PropertyVisible(219)]
            public bool IsVisibleLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(219);
                }
            }
            #endregion
            #region Part 58
            /// <summary>
            /// The row count is a plain int, passed through without bounds. A zero or negative
            /// count reaches mConnection unchanged.
            /// </summary>
            [Property(220, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 38, Html = "BoltsGroup", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LColCnx_CA_BP_bolts_nrow; }
                set
                {
                    // Boxed int equality, so setting the current count again is a no-op.
                    if (object.Equals(mConnection.LColCnx_CA_BP_bolts_nrow, value))
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(220)]
            public bool IsVisibleLColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(220);
                }
            }
            #endregion
            #region Part 59
            /// <summary>
            /// The column count works like the row count above, with ids 220 and 221 following in
            /// order.
            /// </summary>
            [Property(221, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 39, Html = "BoltsGroup", IsLeading = false)]
            public int LColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (object.Equals(mConnection.LColCnx_CA_BP_bolts_ncol, value))
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(221)]
            public bool IsVisibleLColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(221);
                }
            }
            #endregion
            #region Part 60
            /// <summary>
            /// Same label key and "3.0 in" specification as setting 210 in the first group. Only
            /// the id and OrderIndex (40 here, 28 there) tell the two apart.
            /// </summary>
            [Property(222, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(222)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(222);
                }
            }
            #endregion
            #region Part 61
            /// <summary>
            /// Vertical spacing for the second group. It mirrors setting 211, with the same label
            /// and specification string.
            /// </summary>
            [Property(223, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LColCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(223)]
            public bool IsVisibleLColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(223);
                }
            }
            #endregion
            #region Part 62
            /// <summary>
            /// The first of the two edge settings for the second group. It carries 1.25 in, the
            /// same as its first-group counterpart at 212.
            /// </summary>
            [Property(224, "LABEL_SCR_00000182", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_BP_Leh
            {
                get { return mConnection.LColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LColCnx_CA_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(224)]
            public bool IsVisibleLColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(224);
                }
            }
            #endregion
            #region Part 63
            /// <summary>
            /// Unlike setting 213 in the first group, which carries 1.5 in, this one carries 1.25
            /// in.
            /// </summary>
            [Property(225, "LABEL_SCR_00000183", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_BP_Lev
            {
                get { return mConnection.LColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LColCnx_CA_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(225)]
            public bool IsVisibleLColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(225);
                }
            }
            #endregion
            #region Part 64
            /// <summary>
            /// A weld string for the second group. Its label key differs from the first group's
            /// weld string, while the weld setting after it reuses the same label as setting 215.
            /// </summary>
            [Property(226, "LABEL_SCR_000001AA", typeof(AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public string LColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (object.Equals(mConnection.LColCnx_CA_BP_welds_Weld, value))
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(226)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(226);
                }
            }
            #endregion
            #region Part 65
            /// <summary>
            /// The second group's int weld setting, guarded with boxed equality like setting 215.
            /// </summary>
            [Property(227, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false)]
            public int LColCnx_CA_BP_welds_Weld_D
            {
                get { return mConnection.LColCnx_CA_BP_welds_Weld_D; }
                set
                {
                    if (object.Equals(mConnection.LColCnx_CA_BP_welds_Weld_D, value))
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(227)]
            public bool IsVisibleLColCnx_CA_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(227);
                }
            }
            #endregion
            #region Part 66
            /// <summary>
            /// The only setting in this block with the "LengthCnx" Html tag and the specification
            /// string "10.0 in". Its id and OrderIndex follow straight on from setting 227.
            /// </summary>
            [Property(228, "LABEL_SCR_00000186", typeof(AISCStrings),
                OrderIndex = 46, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("10.0 in")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_L
            {
                get { return mConnection.LColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_L == value)
                    {
                        return;
                    }
                    mConnection.LColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(228)]
            public bool IsVisibleLColCnx_CA_SP_L
            {
                get
                {
                    return mConnection.IsActive(228);
                }
            }
            #endregion

            #region Part 68
            #region 42c
            /// <summary>
            /// Exposed as an int over ExtendedPlateConfiguration, with a four-entry dropdown below.
            /// </summary>
            [Property(229, "LABEL_SER_0000003D", typeof(AISCStrings),
                OrderIndex = 47, Html = "BoltedEndPlate", IsLeading = false)]
            public int LeftColumnBEPlateType
            {
                get { return Convert.ToInt32(mConnection.LeftColumnBEPlateType); }
                set
                {
                    // Any int is cast to ExtendedPlateConfiguration without validation, so a key
                    // outside 0 to 3 is still stored.
                    if (mConnection.LeftColumnBEPlateType == (ExtendedPlateConfiguration)value)
                    {
                        return;
                    }
                    mConnection.LeftColumnBEPlateType = (ExtendedPlateConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys 0 to 3 must line up with the ExtendedPlateConfiguration numbers. The last
            /// entry takes its text from a different resource prefix than the first three.
            /// </summary>
            [PropertyValues(229)]
            public DisplayedKeyValuePair<int>[] LeftColumnBEPlateTypeList
            {
                get
                {
                    // A new array is built on each read. Entry order here sets the dropdown order,
                    // separate from the key values.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_SER_00000008 ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_SER_00000009 ),
                        new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_SER_0000000A ),
                        new DisplayedKeyValuePair<int>( 3, AISCStrings.DROPDOWN_JOA_00000064 )
                    };
                }
            }
            [PropertyVisible(229)]
            public bool IsVisibleLeftColumnBEPlateType
            {
                get
                {
                    return mConnection.IsActive(229);
                }
            }
            #endregion
            #region 42d
            /// <summary>
            /// A material string stored as given. object.Equals makes null-to-null a no-op and
            /// null-to-text a write.
            /// </summary>
            [Property(230, "LABEL_SCR_000000A6", typeof(AISCStrings),
                OrderIndex = 48, Html = "Material", IsLeading = false)]
            public string LeftColumnEndplateMaterial
            {
                get { return mConnection.LeftColumnEndplateMaterial; }
                set
                {
                    // The same guard as the other string settings: equal strings, compared by
                    // value, skip both the write and the notification.
                    if (object.Equals(mConnection.LeftColumnEndplateMaterial, value))
                    {
                        return;
                    }
                    mConnection.LeftColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(230)]
            public bool IsVisibleLeftColumnEndplateMaterial
            {
                get
                {
                    return mConnection.IsActive(230);
                }
            }
            #endregion
            #region 42e
            /// <summary>
            /// A Quantity setting carrying "0.75 in", guarded with Quantity equality and notified
            /// after the write.
            /// </summary>
            [Property(231, "LABEL_SCR_0000007B", typeof(AISCStrings),
                OrderIndex = 49, Html = "BoltedEndPlate", IsLeading = false)]
            [QuantitySpecifications("0.75 in")]
            public Bentley.Structural.Units.Quantity LeftColumnTp
            {
                get { return mConnection.LeftColumnTp; }
                set
                {
                    if (mConnection.LeftColumnTp == value)
                    {
                        return;
                    }
                    mConnection.LeftColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(231)]
            public bool IsVisibleLeftColumnTp
            {
                get
                {
                    return mConnection.IsActive(231);
                }
            }
            #endregion
            #region 42f
            /// <summary>
            /// The top and bottom extension distances each default to 0.625 in and are separate
            /// settings with separate visibility IDs.
            /// </summary>
            [Property(232, "LABEL_SCR_000001C9", typeof(AISCStrings),
                OrderIndex = 50, Html = "BoltedEndPlate", IsLeading = false)]
            [QuantitySpecifications("0.625 in")]
            public Bentley.Structural.Units.Quantity LeftColumnFlushExtensionDistance
            {
                // Reads the top extension distance from mConnection. Its specification string is
                // not applied here.
                get { return mConnection.LeftColumnFlushExtensionDistance; }
                set
                {
                    if (mConnection.LeftColumnFlushExtensionDistance == value)
                    {
                        return;
                    }
                    mConnection.LeftColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(232)]
            public bool IsVisibleLeftColumnFlushExtensionDistance
            {
                get
                {
                    return mConnection.IsActive(232);
                }
            }
            #endregion
            #region 42g
            /// <summary>
            /// The bottom counterpart of setting 232. Because the two have separate ids, IsActive
            /// can show one and hide the other.
            /// </summary>
            [Property(233, "LABEL_SER_0000008B", typeof(AISCStrings),
                OrderIndex = 51, Html = "BoltedEndPlate", IsLeading = false)]
            [QuantitySpecifications("0.625 in")]
            public Bentley.Structural.Units.Quantity LeftColumnBottomFlushExtensionDistance
            {
                get { return mConnection.LeftColumnBottomFlushExtensionDistance; }
                set
                {
                    if (mConnection.LeftColumnBottomFlushExtensionDistance == value)
                    {
                        return;
                    }
                    mConnection.LeftColumnBottomFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(233)]
            public bool IsVisibleLeftColumnBottomFlushExtensionDistance
            {
                get
                {
                    return mConnection.IsActive(233);
                }
            }
            #endregion
            #endregion

            #region Part 69
            #region 43c
            /// <summary>
            /// Exposed as an int over WeldTypeDraw, with a three-entry dropdown. Its Html tag is
            /// shared with the weld string setting 235 that follows.
            /// </summary>
            [Property(234, "LABEL_SER_0000003E", typeof(AISCStrings),
                OrderIndex = 52, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public int LeftColumnBeamTopFlangeWeldType
            {
                get { return Convert.ToInt32(mConnection.LeftColumnBeamTopFlangeWeldType); }
                set
                {
                    // The cast to WeldTypeDraw happens in both the comparison and the write. A
                    // value of 1 is stored as the member numbered 1, and the getter then shows it
                    // as 1.
                    if (mConnection.LeftColumnBeamTopFlangeWeldType == (WeldTypeDraw)value)
                    {
                        return;
                    }
                    mConnection.LeftColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys 0 to 2 must match WeldTypeDraw numbers for the current value to appear
            /// selected.
            /// </summary>
            [PropertyValues(234)]
            public DisplayedKeyValuePair<int>[] LeftColumnBeamTopFlangeWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, AISCStrings.DROPDOWN_JOA_00000033 ),
                        new DisplayedKeyValuePair<int>( 1, AISCStrings.DROPDOWN_JOA_00000034 ),
                        new DisplayedKeyValuePair<int>( 2, AISCStrings.DROPDOWN_JOA_00000035 )
                    };
                }
            }
            [PropertyVisible(234)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeldType
            {
                get
                {
                    return mConnection.IsActive(234);
                }
            }
            #endregion
            #region 43d
            /// <summary>
            /// The last setting in the zone is a string weld description, with id 235 and
            /// OrderIndex 53, keeping the offset of 182.
            /// </summary>
            [Property(235, "LABEL_SCR_000001CB", typeof(AISCStrings),
                OrderIndex = 53, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string LeftColumnBeamTopFlangeWeld
            {
                get { return mConnection.LeftColumnBeamTopFlangeWeld; }
                set
                {
                    if (object.Equals(mConnection.LeftColumnBeamTopFlangeWeld, value))
                    {
                        return;
                    }
                    mConnection.LeftColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The last visibility flag in the zone. Like every other flag here, it is recomputed
            /// from mConnection.IsActive on each read.
            /// </summary>
            [PropertyVisible(235)]
            public bool IsVisibleLeftColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.IsActive(235);
                }
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
