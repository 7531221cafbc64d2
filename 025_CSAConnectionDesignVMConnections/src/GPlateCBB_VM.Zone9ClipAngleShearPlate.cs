/*
 * Exposes the column-connection inputs of one region zone to a property editor. Each input is a
 * property that passes straight through to a field of mConnection. Most inputs form a group that
 * shares one numeric id: a Property attribute with a label key, an OrderIndex and an Html group,
 * sometimes a PropertyValues array of dropdown choices, and a PropertyVisible flag read from
 * mConnection.IsActive with that id. Enum fields are shown to the editor as int and cast back when
 * set. Every setter returns early when the value is unchanged; otherwise it writes mConnection and
 * then calls NotifyPropertiesChanged, so the notification always follows the stored change.
 */
using System;
using General.Core;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using ConnectionDesignFrameworkVM;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        /// <summary>
        /// Region zone view model.
        /// </summary>
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Column Connection

            #region Welded

            /// <summary>
            /// OrderIndex equals the id minus 80 for every property in this zone: 99 gives 19, 114
            /// gives 34 and 125 gives 45. A renumbered id therefore needs its OrderIndex moved with
            /// it to keep that pattern.
            /// </summary>
            [Property(99, "LABEL_SER_0000002B", typeof(CSAStrings), OrderIndex = 19, Html = "boltedWelded", IsLeading = false)]
            public int RColCnx_CA_WeldedToBeam
            {
                // Convert.ToInt32 reads the stored ConnectionTypes through the enum's IConvertible
                // support. The editor gets the underlying integer, which is the same integer the
                // list at id 99 uses as its key, so the current entry can be matched.
                get { return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToBeam); }
                set
                {
                    // The incoming int is cast to ConnectionTypes before the comparison. Picking
                    // the entry that is already selected returns here, without touching the
                    // connection and without raising a notification.
                    if (mConnection.RColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                        return;

                    // A C# cast to an enum does not check the value against the declared members,
                    // so any int is stored as given. Only the two entries in the list below limit
                    // what the editor offers.
                    mConnection.RColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    // The call comes after the write, so anything that reacts to it reads the
                    // updated field and not the old one.
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two choices are keyed by the same integers that the property above returns. A
            /// new array is built on every read, so two reads never return the same instance.
            /// </summary>
            [PropertyValues(99)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted, CSAStrings.DROPDOWN_DEP_0000000A),
                        new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded, CSAStrings.DROPDOWN_DEP_0000000B),
                    };
                }
            }

            /// <summary>
            /// The visibility decision is left to mConnection.IsActive, which is passed the same
            /// id, 99, that the Property attribute above carries.
            /// </summary>
            [PropertyVisible(99)]
            public bool IsVisibleRColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(99); }
            }

            #endregion

            #region BP

            /// <summary>
            /// IDs 100 to 110 and OrderIndex 20 to 30 rise together, so the BP inputs keep their
            /// place in the editor after the welded choice. The label key is shared with the SP
            /// bolt input at id 114.
            /// </summary>
            [Property(100, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 20, Html = "BoltsCSA", IsLeading = false)]
            public string RColCnx_CA_BP_bolts_bolt
            {
                // The bolt designation is a plain string and is not checked here. Any string,
                // including an empty one, is compared and stored like any other value.
                get { return mConnection.RColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_bolt == value)
                        return;

                    mConnection.RColCnx_CA_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(100)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt
            {
                // Each IsVisible property in this zone passes its own literal id to IsActive. When
                // an input is renumbered, this literal has to change together with the Property
                // and PropertyVisible attributes.
                get { return mConnection.IsActive(100); }
            }

            /// <summary>
            /// This is the hole type of the BP bolts. Its label key LABEL_SER_00000023 is reused at
            /// id 115 for the SP hole type, so the two inputs are told apart only by their id,
            /// their field and their position.
            /// </summary>
            [Property(101, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 21, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_HT
            {
                // The HoleTypes value is returned as its int so that it matches a key in the list
                // at id 101.
                get { return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The comparison is made after casting to HoleTypes. Choosing the current hole
                    // type again leaves both the connection and the notifications untouched.
                    if (mConnection.RColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.RColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// There are four choices: Standard, Oversize, ShortSlot and LongSlot, built afresh on
            /// each read. The identical list is repeated at id 115 for the SP bolts, so a change to
            /// the hole types offered has to be made in both places to keep the two groups alike.
            /// </summary>
            [PropertyValues(101)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }

            [PropertyVisible(101)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(101); }
            }

            /// <summary>
            /// This is the slot direction of the BP bolt holes, stored as SlotDirection and exposed
            /// as int in the same way as the hole type. It shares the HoleSlotAllCodes Html group
            /// with id 101.
            /// </summary>
            [Property(102, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 22, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Horizontal and Vertical are keyed by their SlotDirection integers. The same pair
            /// appears at id 116 for the SP group.
            /// </summary>
            [PropertyValues(102)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }

            [PropertyVisible(102)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(102); }
            }

            /// <summary>
            /// The row count of the BP bolt group is passed straight through as int. No range check
            /// is made here, so zero or negative counts are written to the connection as given.
            /// </summary>
            [Property(103, "LABEL_SER_00000025", typeof(CSAStrings), OrderIndex = 23, Html = "BoltsGroupAS", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_nrow
            {
                // The stored int is returned directly. Unlike the enum inputs there is no
                // conversion, so the editor sees the count exactly as it is held.
                get { return mConnection.RColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_nrow == value)
                        return;

                    mConnection.RColCnx_CA_BP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(103)]
            public bool IsVisibleRColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(103); }
            }

            /// <summary>
            /// This is the column count of the BP bolts. Its label key LABEL_DEP_00000113 is shared
            /// with the SP column count at id 118.
            /// </summary>
            [Property(104, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 24, Html = "BoltsGroupAS", IsLeading = false)]
            public int RColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.RColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_ncol == value)
                        return;

                    mConnection.RColCnx_CA_BP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(104)]
            public bool IsVisibleRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(104); }
            }

            /// <summary>
            /// This is the horizontal bolt spacing, held as a Quantity. Its 70.0 mm specification
            /// string is the same as at ids 106, 119 and 120.
            /// </summary>
            [Property(105, "LABEL_SER_00000026", typeof(CSAStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.RColCnx_CA_BP_bolts_spaH; }
                set
                {
                    // Whether a new Quantity counts as unchanged depends on the == operator
                    // defined for Quantity. When it reports equal, nothing is written and nothing
                    // is notified.
                    if (mConnection.RColCnx_CA_BP_bolts_spaH == value)
                        return;

                    mConnection.RColCnx_CA_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(105)]
            public bool IsVisibleRColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(105); }
            }

            /// <summary>
            /// This is the vertical counterpart of id 105. It has the same 70.0 mm specification
            /// string and the same BoltsGroupAS Html group, and comes one OrderIndex later, at 26.
            /// </summary>
            [Property(106, "LABEL_SER_00000027", typeof(CSAStrings), OrderIndex = 26, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.RColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_spaV == value)
                        return;

                    mConnection.RColCnx_CA_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(106)]
            public bool IsVisibleRColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(106); }
            }

            /// <summary>
            /// This is the horizontal edge distance of the BP bolts. It is specified as 35.0 mm,
            /// like ids 108, 121 and 122.
            /// </summary>
            [Property(107, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_CA_BP_Leh
            {
                get { return mConnection.RColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_Leh == value)
                        return;

                    mConnection.RColCnx_CA_BP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(107)]
            public bool IsVisibleRColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(107); }
            }

            /// <summary>
            /// This is the vertical edge distance. At OrderIndex 28 it is the last BP bolt-group
            /// input before the two weld inputs at 29 and 30.
            /// </summary>
            [Property(108, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_CA_BP_Lev
            {
                get { return mConnection.RColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_Lev == value)
                        return;

                    mConnection.RColCnx_CA_BP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(108)]
            public bool IsVisibleRColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(108); }
            }

            /// <summary>
            /// The weld designation is a string. The C# == on strings is ordinal and
            /// case-sensitive, so a value that differs only in letter case counts as a change and
            /// is written.
            /// </summary>
            [Property(109, "LABEL_SER_0000002D", typeof(CSAStrings), OrderIndex = 29, Html = "FilletWeldsCSA", IsLeading = false)]
            public string RColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.RColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_welds_Weld == value)
                        return;

                    mConnection.RColCnx_CA_BP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(109)]
            public bool IsVisibleRColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(109); }
            }

            /// <summary>
            /// RColCnx_CA_BP_welds_Weld_Size property
            /// </summary>
            [Property(110, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 30, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity RColCnx_CA_BP_welds_Weld_Size
            {
                // The Quantity is passed through unchanged. Its 3.0 mm specification string
                // matches the SP weld size at id 125, and both sit in the FilletWeldsCSA group.
                get { return mConnection.RColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.RColCnx_CA_BP_welds_Weld_Size == value)
                        return;

                    mConnection.RColCnx_CA_BP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(110)]
            public bool IsVisibleRColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(110); }
            }

            #endregion

            #region SP

            /// <summary>
            /// The SP region begins here with the plate length. Its IDs run from 111 and its
            /// OrderIndex from 31, continuing directly from the BP region.
            /// </summary>
            [Property(111, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 31, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity RColCnx_CA_SP_L
            {
                // Of the SP inputs, this is the only one whose backing field keeps the _CA_ part
                // of the name. It is also the only input in this zone in the LengthCnx Html group.
                get { return mConnection.RColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.RColCnx_CA_SP_L == value)
                        return;

                    mConnection.RColCnx_CA_SP_L = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(111)]
            public bool IsVisibleRColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(111); }
            }

            /// <summary>
            /// The plate thickness is backed by RColCnx_SP_tp, with no _CA_ in its name. Trace it
            /// into the connection by that full name.
            /// </summary>
            [Property(112, "LABEL_SER_00000060", typeof(CSAStrings), OrderIndex = 32, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Quantity RColCnx_SP_tp
            {
                get { return mConnection.RColCnx_SP_tp; }
                set
                {
                    if (mConnection.RColCnx_SP_tp == value)
                        return;

                    mConnection.RColCnx_SP_tp = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(112)]
            public bool IsVisibleRColCnx_SP_tp
            {
                get { return mConnection.IsActive(112); }
            }

            /// <summary>
            /// The material is a string and is compared ordinally before it is written. No other
            /// input in this zone uses the MaterialCSA Html group.
            /// </summary>
            [Property(113, "LABEL_DEP_00000029", typeof(CSAStrings), OrderIndex = 33, Html = "MaterialCSA", IsLeading = false)]
            public string RColCnx_SP_Material
            {
                get { return mConnection.RColCnx_SP_Material; }
                set
                {
                    if (mConnection.RColCnx_SP_Material == value)
                        return;

                    mConnection.RColCnx_SP_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(113)]
            public bool IsVisibleRColCnx_SP_Material
            {
                get { return mConnection.IsActive(113); }
            }

            /// <summary>
            /// This uses the same label key as id 100, but it writes the SP bolt field, not the BP
            /// one. The two must not be confused when IDs are renumbered.
            /// </summary>
            [Property(114, "LABEL_DEP_00000030", typeof(CSAStrings), OrderIndex = 34, Html = "BoltsCSA", IsLeading = false)]
            public string RColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.RColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_bolt == value)
                        return;

                    mConnection.RColCnx_SP_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(114)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(114); }
            }

            /// <summary>
            /// This mirrors id 101, with the same label key, Html group and choices. It reads and
            /// writes RColCnx_SP_BP_bolts_bolt_HT instead, and OrderIndex 35 keeps it right after
            /// the SP bolt at 34.
            /// </summary>
            [Property(115, "LABEL_SER_00000023", typeof(CSAStrings), OrderIndex = 35, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_HT
            {
                // The value is exposed as int through Convert.ToInt32, so it can be matched
                // against the keys of the list at id 115.
                get { return Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_bolt_HT == (HoleTypes)value)
                        return;

                    mConnection.RColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The list is built anew on each read. Its keys are the HoleTypes integers that the
            /// setter above casts back.
            /// </summary>
            [PropertyValues(115)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, CSAStrings.DROPDOWN_DEP_0000000C),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, CSAStrings.DROPDOWN_DEP_0000000D),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, CSAStrings.DROPDOWN_DEP_0000000E),
                        new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, CSAStrings.DROPDOWN_DEP_0000000F),
                    };
                }
            }

            [PropertyVisible(115)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(115); }
            }

            /// <summary>
            /// This is the SP slot direction, paired with the list at id 116. Its values go from
            /// SlotDirection to int and back in the same way as in the BP group.
            /// </summary>
            [Property(116, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 36, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                        return;

                    mConnection.RColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyValues(116)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068),
                    };
                }
            }

            [PropertyVisible(116)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(116); }
            }

            /// <summary>
            /// This is the SP row count. Unlike the BP row count at id 103, it sits in the
            /// ShearPlateCSA Html group and has its own label key, LABEL_DEP_00000109.
            /// </summary>
            [Property(117, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 37, Html = "ShearPlateCSA", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.RColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_nrow == value)
                        return;

                    mConnection.RColCnx_SP_BP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(117)]
            public bool IsVisibleRColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(117); }
            }

            /// <summary>
            /// This is the SP column count. It has the same label key as id 104, so the label alone
            /// does not tell it apart from the BP column count.
            /// </summary>
            [Property(118, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 38, Html = "ShearPlateCSA", IsLeading = false)]
            public int RColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.RColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_ncol == value)
                        return;

                    mConnection.RColCnx_SP_BP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(118)]
            public bool IsVisibleRColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(118); }
            }

            /// <summary>
            /// This is the SP horizontal spacing, specified as 70.0 mm like id 105. It is placed in
            /// the ShearPlateCSA group rather than BoltsGroupAS, and uses a LABEL_DEP key where the
            /// BP spacings use LABEL_SER keys.
            /// </summary>
            [Property(119, "LABEL_DEP_00000154", typeof(CSAStrings), OrderIndex = 39, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.RColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_spaH == value)
                        return;

                    mConnection.RColCnx_SP_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(119)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(119); }
            }

            /// <summary>
            /// This is the SP vertical spacing. Like id 119, it keeps the 70.0 mm specification
            /// string and the ShearPlateCSA group.
            /// </summary>
            [Property(120, "LABEL_DEP_00000155", typeof(CSAStrings), OrderIndex = 40, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.RColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.RColCnx_SP_BP_bolts_spaV == value)
                        return;

                    mConnection.RColCnx_SP_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(120)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(120); }
            }

            /// <summary>
            /// In this region the vertical edge distance comes before the horizontal one, which is
            /// the opposite of the BP order at IDs 107 and 108. OrderIndex follows the IDs, so the
            /// editor shows them in this order.
            /// </summary>
            [Property(121, "LABEL_SER_00000061", typeof(CSAStrings), OrderIndex = 41, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_SP_BP_Lev
            {
                get { return mConnection.RColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.RColCnx_SP_BP_Lev == value)
                        return;

                    mConnection.RColCnx_SP_BP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(121)]
            public bool IsVisibleRColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(121); }
            }

            /// <summary>
            /// This is backed by RColCnx_SP_BP_Leh, not the BP field RColCnx_CA_BP_Leh. At
            /// OrderIndex 42 it follows the SP vertical edge distance.
            /// </summary>
            [Property(122, "LABEL_SER_00000062", typeof(CSAStrings), OrderIndex = 42, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity RColCnx_SP_BP_Leh
            {
                get { return mConnection.RColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.RColCnx_SP_BP_Leh == value)
                        return;

                    mConnection.RColCnx_SP_BP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(122)]
            public bool IsVisibleRColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(122); }
            }

            /// <summary>
            /// RColCnx_SP_a is a Quantity with a 70.0 mm specification string. It is the last
            /// ShearPlateCSA input before the SP weld inputs.
            /// </summary>
            [Property(123, "LABEL_DEP_00000152", typeof(CSAStrings), OrderIndex = 43, Html = "ShearPlateCSA", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity RColCnx_SP_a
            {
                get { return mConnection.RColCnx_SP_a; }
                set
                {
                    if (mConnection.RColCnx_SP_a == value)
                        return;

                    mConnection.RColCnx_SP_a = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(123)]
            public bool IsVisibleRColCnx_SP_a
            {
                get { return mConnection.IsActive(123); }
            }

            /// <summary>
            /// This is the SP weld designation, a string in the FilletWeldsCSA group shared with
            /// the BP welds at ids 109 and 110. It uses label key LABEL_DEP_00000045 rather than
            /// the key used at id 109.
            /// </summary>
            [Property(124, "LABEL_DEP_00000045", typeof(CSAStrings), OrderIndex = 44, Html = "FilletWeldsCSA", IsLeading = false)]
            public string RColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.RColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.RColCnx_SP_SP_welds_Weld == value)
                        return;

                    mConnection.RColCnx_SP_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(124)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(124); }
            }

            /// <summary>
            /// This is the SP weld size, the last input of the zone at id 125 and OrderIndex 45.
            /// </summary>
            [Property(125, "LABEL_DEP_00000158", typeof(CSAStrings), OrderIndex = 45, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity RColCnx_SP_SP_welds_Weld_Size
            {
                // The Quantity is read straight from the connection, with no conversion in either
                // direction, unlike the enum-backed inputs.
                get { return mConnection.RColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.RColCnx_SP_SP_welds_Weld_Size == value)
                        return;

                    mConnection.RColCnx_SP_SP_welds_Weld_Size = value;
                    this.NotifyPropertiesChanged();
                }
            }

            #endregion

            #endregion
        }
    }
}
