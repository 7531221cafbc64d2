/*
 * Presents one zone's slice of a gusset-plate connection's settings to a property editor as
 * pass-through properties over the connection object in mConnection. Each numbered property has an
 * attribute-tagged value property carrying its ID, label resource, OrderIndex and Html key. It
 * also has an IsVisible getter that asks mConnection.IsActive for the same ID, and dropdowns add a
 * key/caption list tagged PropertyValues with that ID. Getters read straight from mConnection and
 * setters write straight back, so the view model holds no copy that could go stale. Every setter
 * ignores an equal value; otherwise it stores first and then calls the base
 * NotifyPropertiesChanged.
 */
using System;
using General.ControlsBuilder;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using Bentley.Structural.Units;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone11 : RegionZoneViewModel
        {
            #region P118

            /// <summary>
            /// PropertyValues(118) ties these pairs to the property with ID 118. The int key is the
            /// value that gets selected and stored, and the CSAStrings caption is only what the
            /// editor displays for it.
            /// </summary>
            [PropertyValues(118)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so two reads return distinct arrays with
                    // equal contents, and no caller can alter a list that another caller later
                    // sees.
                    return new DisplayedKeyValuePair<int>[]
                    {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            /// <summary>
            /// Visibility for 118 comes only from mConnection.IsActive(118). This getter adds no
            /// logic of its own, so whatever condition hides or shows the field is decided by the
            /// connection.
            /// </summary>
            [PropertyVisible(118)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(118); }
            }

            #endregion

            #region P119

            /// <summary>
            /// The int here is the raw SlotDirection number. The editor and the list below work in
            /// ints, while the connection stores the enum. OrderIndex rises by one per property
            /// through this zone, from 24 at P119 to 52 at P147, which is the ID minus 95 in each
            /// case.
            /// </summary>
            [Property(119, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 24,
             Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_DC_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on an enum yields its underlying number. For example, a stored
                // direction whose number is 1 comes back as 1 and matches dropdown key 1, so the
                // current choice round-trips to the right entry.
                get { return Convert.ToInt32(mConnection.URBranch_DC_Bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is cast before comparing, so the test is enum against enum.
                    // Re-selecting the entry that is already current returns here without storing
                    // or notifying.
                    if (mConnection.URBranch_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    // A C# cast to an enum accepts any int, including one with no named member, so
                    // this line itself does not restrict the value to the keys the list offers.
                    mConnection.URBranch_DC_Bolts_bolt_VertSlot = (SlotDirection)value;

                    // Notification comes after the store, so anything that reacts to it and reads
                    // from mConnection sees the new value. With the order reversed, listeners
                    // would read the old one.
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Only keys 0 and 1 are offered, so a choice made through this list reaches the setter
            /// above as one of those two SlotDirection numbers.
            /// </summary>
            [PropertyValues(119)]
            public DisplayedKeyValuePair<int>[] URBranch_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Key 0 shows DROPDOWN_DEP_00000068 and key 1 shows DROPDOWN_DEP_00000067; the
                    // string IDs are in reverse order on purpose to fit the enum values. Don't
                    // sort them.
                    return new DisplayedKeyValuePair<int>[]
                    {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
                    };
                }
            }

            /// <summary>
            /// Visibility for 119 follows the same rule as 118: only mConnection.IsActive with the
            /// matching ID decides it.
            /// </summary>
            [PropertyVisible(119)]
            public bool IsVisibleURBranch_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(119); }
            }

            #endregion

            #region P120

            /// <summary>
            /// P120 handles URGusset_DC_Bolts_bolt_HT the way the branch hole type is listed in
            /// P118, but it converts through HoleTypes rather than SlotDirection. P119 to P121
            /// share the HoleSlotAllCodes Html key.
            /// </summary>
            [Property(120, "LABEL_SER_00000080", typeof(CSAStrings), OrderIndex = 25,
             Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_HT
            {
                // For example, if the stored HoleTypes number is 3, this returns 3 and the editor
                // shows the caption paired with key 3 in list 120.
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_HT); }
                set
                {
                    // The int is cast to HoleTypes first so the comparison is enum to enum; an
                    // equal value skips both the store and the notification.
                    if (mConnection.URGusset_DC_Bolts_bolt_HT == (HoleTypes)value)
                        return;
                    mConnection.URGusset_DC_Bolts_bolt_HT = (HoleTypes)value;

                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// These are the same four key/caption pairs as list 118, but written as a separate
            /// literal. Editing one list leaves the other unchanged.
            /// </summary>
            [PropertyValues(120)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                            new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                            new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                            new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                            new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)
                    };
                }
            }

            [PropertyVisible(120)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(120); }
            }

            #endregion

            #region P121

            /// <summary>
            /// P121 repeats the P119 handling for the gusset slot direction: same
            /// int-to-SlotDirection conversion, same early return, and the same store-then-notify
            /// order.
            /// </summary>
            [Property(121, "LABEL_SER_00000081", typeof(CSAStrings), OrderIndex = 26,
                Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URGusset_DC_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URGusset_DC_Bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.URGusset_DC_Bolts_bolt_VertSlot == (SlotDirection)value)
                        return;
                    mConnection.URGusset_DC_Bolts_bolt_VertSlot = (SlotDirection)value;

                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys and captions match list 119 exactly, including the caption order noted
            /// there.
            /// </summary>
            [PropertyValues(121)]
            public DisplayedKeyValuePair<int>[] URGusset_DC_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000068),
                        new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000067),
                    };
                }
            }

            /// <summary>
            /// Visibility for 121 depends only on mConnection.IsActive(121), independent of the
            /// visibility of 119.
            /// </summary>
            [PropertyVisible(121)]
            public bool IsVisibleURGusset_DC_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(121); }
            }

            #endregion

            #region P122

            /// <summary>
            /// The column count passes through as a plain int with no enum cast and no range check
            /// in this setter. A value of 0 or a negative count reaches the connection as given.
            /// </summary>
            [Property(122, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 27,
             Html = "BoltsGroupCSA", IsLeading = false)]
            public int URBranch_DC_Bolts_ncol
            {
                get { return mConnection.URBranch_DC_Bolts_ncol; }
                set
                {
                    // An equal count returns before the store, so retyping the current number
                    // raises no change notification.
                    if (mConnection.URBranch_DC_Bolts_ncol == value)
                        return;
                    mConnection.URBranch_DC_Bolts_ncol = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(122)]
            public bool IsVisibleURBranch_DC_Bolts_ncol
            {
                get { return mConnection.IsActive(122); }
            }

            #endregion

            #region P123

            /// <summary>
            /// The row count uses the same int pass-through as P122. Its ID appears in both
            /// Property and PropertyVisible, and that shared ID is what pairs the field with
            /// IsActive(123).
            /// </summary>
            [Property(123, "LABEL_SER_00000057", typeof(CSAStrings), OrderIndex = 28,
             Html = "BoltsGroupCSA", IsLeading = false)]
            public int URBranch_DC_Bolts_nrow
            {
                get { return mConnection.URBranch_DC_Bolts_nrow; }
                set
                {
                    if (mConnection.URBranch_DC_Bolts_nrow == value)
                        return;
                    mConnection.URBranch_DC_Bolts_nrow = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(123)]
            public bool IsVisibleURBranch_DC_Bolts_nrow
            {
                get { return mConnection.IsActive(123); }
            }

            #endregion

            #region P124
            /// <summary>
            /// P124 is the first Quantity-valued property in this zone. The connection's Quantity
            /// object passes through untouched, and the attribute attaches a 70 mm specification
            /// string to it.
            /// </summary>
            [Property(124, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 29,
             Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_DC_Bolts_spaH
            {
                get { return mConnection.URBranch_DC_Bolts_spaH; }
                set
                {
                    // Whether this early return happens depends on the == that Quantity defines.
                    // When it reports equal, both the store and the notification are skipped.
                    if (mConnection.URBranch_DC_Bolts_spaH == value)
                        return;
                    mConnection.URBranch_DC_Bolts_spaH = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(124)]
            public bool IsVisibleURBranch_DC_Bolts_spaH
            {
                get { return mConnection.IsActive(124); }
            }

            #endregion

            #region P125

            /// <summary>
            /// P125 mirrors P124 for the other spacing value, with the same 70 mm specification
            /// string, the BoltsGroupCSA key, and the next OrderIndex.
            /// </summary>
            [Property(125, "LABEL_SER_00000059", typeof(CSAStrings), OrderIndex = 30,
             Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_DC_Bolts_spaV
            {
                get { return mConnection.URBranch_DC_Bolts_spaV; }
                set
                {
                    if (mConnection.URBranch_DC_Bolts_spaV == value)
                        return;
                    mConnection.URBranch_DC_Bolts_spaV = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(125)]
            public bool IsVisibleURBranch_DC_Bolts_spaV
            {
                get { return mConnection.IsActive(125); }
            }

            #endregion

            #region P126

            /// <summary>
            /// P126 and P127 carry a 40 mm specification string and the same BoltsGroupCSA key as
            /// the spacing pair, and they sit at OrderIndex 31 and 32.
            /// </summary>
            [Property(126, "LABEL_SER_0000005A", typeof(CSAStrings), OrderIndex = 31,
             Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_DC_Leh
            {
                get { return mConnection.URBranch_DC_Leh; }
                set
                {
                    if (mConnection.URBranch_DC_Leh == value)
                        return;
                    mConnection.URBranch_DC_Leh = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(126)]
            public bool IsVisibleURBranch_DC_Leh
            {
                get { return mConnection.IsActive(126); }
            }

            #endregion

            #region P127

            /// <summary>
            /// Like every property here, P127 keeps the same ID in its Property and PropertyVisible
            /// tags, so changing one without the other would break the pairing with IsActive.
            /// </summary>
            [Property(127, "LABEL_SER_0000005B", typeof(CSAStrings), OrderIndex = 32,
             Html = "BoltsGroupCSA", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_DC_Lev
            {
                get { return mConnection.URBranch_DC_Lev; }
                set
                {
                    if (mConnection.URBranch_DC_Lev == value)
                        return;
                    mConnection.URBranch_DC_Lev = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(127)]
            public bool IsVisibleURBranch_DC_Lev
            {
                get { return mConnection.IsActive(127); }
            }

            #endregion

            #region P128

            /// <summary>
            /// P128 switches to a string value under the TieRodBrace key. In C#, == on strings
            /// compares contents, so an identical string is ignored, while null and empty count as
            /// different values and switching between them is a change.
            /// </summary>
            [Property(128, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "TieRodBrace"  ,IsLeading = false)]
            public string URBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.URBranch_DC_TieRod_PlateMaterial; }
                set
                {
                    if (mConnection.URBranch_DC_TieRod_PlateMaterial == value)
                        return;
                    mConnection.URBranch_DC_TieRod_PlateMaterial = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(128)]
            public bool IsVisibleURBranch_DC_TieRod_PlateMaterial
            {
                get { return mConnection.IsActive(128); }
            }

            #endregion

            #region P129

            /// <summary>
            /// Plate thickness is a Quantity tagged with a 10 mm specification string; it stores
            /// and notifies only when == reports a difference.
            /// </summary>
            [Property(129, "LABEL_DEP_00000150", typeof(CSAStrings), OrderIndex = 34, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.URBranch_DC_TieRod_PlateThickness; }
                set
                {
                    if (mConnection.URBranch_DC_TieRod_PlateThickness == value)
                        return;
                    mConnection.URBranch_DC_TieRod_PlateThickness = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(129)]
            public bool IsVisibleURBranch_DC_TieRod_PlateThickness
            {
                get { return mConnection.IsActive(129); }
            }

            #endregion

            #region P130

            /// <summary>
            /// The setback uses a 20 mm specification string and occupies OrderIndex 35 within the
            /// TieRodBrace group.
            /// </summary>
            [Property(130, "LABEL_DEP_0000001E", typeof(CSAStrings), OrderIndex = 35, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_DC_TieRod_Setback
            {
                get { return mConnection.URBranch_DC_TieRod_Setback; }
                set
                {
                    if (mConnection.URBranch_DC_TieRod_Setback == value)
                        return;
                    mConnection.URBranch_DC_TieRod_Setback = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(130)]
            public bool IsVisibleURBranch_DC_TieRod_Setback
            {
                get { return mConnection.IsActive(130); }
            }

            #endregion

            #region P131

            /// <summary>
            /// P131 is the second string field in the TieRodBrace group and uses the same
            /// content-based string comparison as P128.
            /// </summary>
            [Property(131, "LABEL_DEP_00000089", typeof(CSAStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            public string URBranch_DC_TieRod_Weld
            {
                get { return mConnection.URBranch_DC_TieRod_Weld; }
                set
                {
                    if (mConnection.URBranch_DC_TieRod_Weld == value)
                        return;
                    mConnection.URBranch_DC_TieRod_Weld = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(131)]
            public bool IsVisibleURBranch_DC_TieRod_Weld
            {
                get { return mConnection.IsActive(131); }
            }

            #endregion

            #region P132

            /// <summary>
            /// P132 uses the same label resource as P139, so both fields show the same caption text
            /// even though they write different fields on mConnection.
            /// </summary>
            [Property(132, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.URBranch_DC_TieRod_WeldSize; }
                set
                {
                    if (mConnection.URBranch_DC_TieRod_WeldSize == value)
                        return;
                    mConnection.URBranch_DC_TieRod_WeldSize = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(132)]
            public bool IsVisibleURBranch_DC_TieRod_WeldSize
            {
                get { return mConnection.IsActive(132); }
            }

            #endregion

            #region P133

            /// <summary>
            /// The weld length carries a 200 mm specification string and follows the usual pattern
            /// of reading directly, skipping equal values, then storing and notifying.
            /// </summary>
            [Property(133, "LABEL_SER_00000082", typeof(CSAStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.URBranch_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.URBranch_DC_TieRod_WeldLength == value)
                        return;
                    mConnection.URBranch_DC_TieRod_WeldLength = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(133)]
            public bool IsVisibleURBranch_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(133); }
            }

            #endregion

            #region P134

            /// <summary>
            /// The weld clearance carries a 5 mm specification string and is the last property in
            /// this zone tagged with the TieRodBrace key.
            /// </summary>
            [Property(134, "LABEL_SER_00000053", typeof(CSAStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity URBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.URBranch_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.URBranch_DC_TieRod_WeldClearance == value)
                        return;
                    mConnection.URBranch_DC_TieRod_WeldClearance = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(134)]
            public bool IsVisibleURBranch_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(134); }
            }

            #endregion

            #region P135

            /// <summary>
            /// P135 is the only Property in this zone declared without an Html value; otherwise it
            /// behaves like the other Quantity fields.
            /// </summary>
            [Property(135, "LABEL_SER_00000083", typeof(CSAStrings), OrderIndex = 40, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity URBranch_FlattenedEndClearance
            {
                get { return mConnection.URBranch_FlattenedEndClearance; }
                set
                {
                    if (mConnection.URBranch_FlattenedEndClearance == value)
                        return;
                    mConnection.URBranch_FlattenedEndClearance = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(135)]
            public bool IsVisibleURBranch_FlattenedEndClearance
            {
                get { return mConnection.IsActive(135); }
            }

            #endregion

            #region P136

            /// <summary>
            /// P136 to P139 share the FilletWeldsCSA key. The toe and heel lengths each carry a 200
            /// mm specification string.
            /// </summary>
            [Property(136, "LABEL_SER_0000005C", typeof(CSAStrings), OrderIndex = 41, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_Toe_L
            {
                get { return mConnection.URBranch_DC_Toe_L; }
                set
                {
                    if (mConnection.URBranch_DC_Toe_L == value)
                        return;
                    mConnection.URBranch_DC_Toe_L = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(136)]
            public bool IsVisibleURBranch_DC_Toe_L
            {
                get { return mConnection.IsActive(136); }
            }

            #endregion

            #region P137

            /// <summary>
            /// The heel length stores independently of the toe length; neither setter reads or
            /// adjusts the other value.
            /// </summary>
            [Property(137, "LABEL_SER_0000005D", typeof(CSAStrings), OrderIndex = 42, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity URBranch_DC_Heel_L
            {
                get { return mConnection.URBranch_DC_Heel_L; }
                set
                {
                    if (mConnection.URBranch_DC_Heel_L == value)
                        return;
                    mConnection.URBranch_DC_Heel_L = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(137)]
            public bool IsVisibleURBranch_DC_Heel_L
            {
                get { return mConnection.IsActive(137); }
            }

            #endregion

            #region P138

            /// <summary>
            /// P138 holds the weld as a string, so the content-based string comparison decides
            /// whether a notification is raised.
            /// </summary>
            [Property(138, "LABEL_CAR_0000002B", typeof(CSAStrings), OrderIndex = 43, Html = "FilletWeldsCSA", IsLeading = false)]
            public string URBranch_DC_Weld
            {
                get { return mConnection.URBranch_DC_Weld; }
                set
                {
                    if (mConnection.URBranch_DC_Weld == value)
                        return;
                    mConnection.URBranch_DC_Weld = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(138)]
            public bool IsVisibleURBranch_DC_Weld
            {
                get { return mConnection.IsActive(138); }
            }

            #endregion

            #region P139

            /// <summary>
            /// P139 reuses the label resource of P132 and the same 6 mm specification string, but
            /// writes URBranch_DC_Weld_Size.
            /// </summary>
            [Property(139, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity URBranch_DC_Weld_Size
            {
                get { return mConnection.URBranch_DC_Weld_Size; }
                set
                {
                    if (mConnection.URBranch_DC_Weld_Size == value)
                        return;
                    mConnection.URBranch_DC_Weld_Size = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(139)]
            public bool IsVisibleURBranch_DC_Weld_Size
            {
                get { return mConnection.IsActive(139); }
            }

            #endregion

            #region P140

            /// <summary>
            /// P140 has its own Html key, shared with no other property in this zone, and a 25 mm
            /// specification string.
            /// </summary>
            [Property(140, "LABEL_SER_0000005F", typeof(CSAStrings), OrderIndex = 45, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity URBranch_DC_s
            {
                get { return mConnection.URBranch_DC_s; }
                set
                {
                    if (mConnection.URBranch_DC_s == value)
                        return;
                    mConnection.URBranch_DC_s = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(140)]
            public bool IsVisibleURBranch_DC_s
            {
                get { return mConnection.IsActive(140); }
            }

            #endregion

            #region P141

            /// <summary>
            /// P141 starts the ClawAngles fields with a string value. The same Html key reappears
            /// on P143, while P142 between them uses a different key.
            /// </summary>
            [Property(141, "LABEL_DEP_00000028", typeof(CSAStrings), OrderIndex = 46, Html = "ClawAngles", IsLeading = false)]
            public string URBranch_Claw_Angle
            {
                get { return mConnection.URBranch_Claw_Angle; }
                set
                {
                    if (mConnection.URBranch_Claw_Angle == value)
                        return;
                    mConnection.URBranch_Claw_Angle = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(141)]
            public bool IsVisibleURBranch_Claw_Angle
            {
                get { return mConnection.IsActive(141); }
            }

            #endregion

            #region P142

            /// <summary>
            /// P142 reuses the label resource of P128, so its caption matches that field's caption
            /// while it writes a different value.
            /// </summary>
            [Property(142, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 47, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_Claw_Material
            {
                get { return mConnection.URBranch_Claw_Material; }
                set
                {
                    if (mConnection.URBranch_Claw_Material == value)
                        return;
                    mConnection.URBranch_Claw_Material = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(142)]
            public bool IsVisibleURBranch_Claw_Material
            {
                get { return mConnection.IsActive(142); }
            }

            #endregion

            #region P143

            /// <summary>
            /// P143 is the only bool in this zone. Setting the current state returns early, while a
            /// real flip stores the new state and then notifies.
            /// </summary>
            [Property(143, "LABEL_CAR_00000031", typeof(CSAStrings), OrderIndex = 48, Html = "ClawAngles", IsLeading = false)]
            public bool URBranch_Claw_LSOGus
            {
                get { return mConnection.URBranch_Claw_LSOGus; }
                set
                {
                    if (mConnection.URBranch_Claw_LSOGus == value)
                        return;
                    mConnection.URBranch_Claw_LSOGus = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(143)]
            public bool IsVisibleURBranch_Claw_LSOGus
            {
                get { return mConnection.IsActive(143); }
            }

            #endregion

            #region P144

            /// <summary>
            /// P144 begins the BoltsGroupAS fields with a string value, compared by contents like
            /// the other string fields here.
            /// </summary>
            [Property(144, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 49,
             Html = "BoltsGroupAS", IsLeading = false)]
            public string URBranch_Claw_Bolts_bolt
            {
                get { return mConnection.URBranch_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.URBranch_Claw_Bolts_bolt == value)
                        return;
                    mConnection.URBranch_Claw_Bolts_bolt = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(144)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(144); }
            }

            #endregion

            #region P145

            /// <summary>
            /// The claw row count reuses the label resource of P122. Like the other ints it is
            /// stored as given, with no range check in this setter.
            /// </summary>
            [Property(145, "LABEL_SER_00000056", typeof(CSAStrings), OrderIndex = 50,
             Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Claw_Bolts_nrow
            {
                get { return mConnection.URBranch_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.URBranch_Claw_Bolts_nrow == value)
                        return;
                    mConnection.URBranch_Claw_Bolts_nrow = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(145)]
            public bool IsVisibleURBranch_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(145); }
            }

            #endregion

            #region P146

            /// <summary>
            /// The gage carries a 100 mm specification string, the largest among the bolt-group
            /// fields in this zone.
            /// </summary>
            [Property(146, "LABEL_CAR_00000032", typeof(CSAStrings), OrderIndex = 51,
             Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity URBranch_Claw_Gage
            {
                get { return mConnection.URBranch_Claw_Gage; }
                set
                {
                    if (mConnection.URBranch_Claw_Gage == value)
                        return;
                    mConnection.URBranch_Claw_Gage = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(146)]
            public bool IsVisibleURBranch_Claw_Gage
            {
                get { return mConnection.IsActive(146); }
            }

            #endregion

            #region P147

            /// <summary>
            /// P147 reuses the label resource of P124 and the 70 mm specification string, and at
            /// OrderIndex 52 it is the last property in this zone.
            /// </summary>
            [Property(147, "LABEL_SER_00000058", typeof(CSAStrings), OrderIndex = 52 ,Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_Claw_Bolts_spaV
            {
                get { return mConnection.URBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.URBranch_Claw_Bolts_spaV == value)
                        return;
                    mConnection.URBranch_Claw_Bolts_spaV = value;

                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(147)]
            public bool IsVisibleURBranch_Claw_Bolts_spaV
            {
                // Visibility for the final property also comes only from mConnection.IsActive with
                // its own ID, matching every other IsVisible getter here.
                get { return mConnection.IsActive(147); }
            }

            #endregion
        }
    }
}
