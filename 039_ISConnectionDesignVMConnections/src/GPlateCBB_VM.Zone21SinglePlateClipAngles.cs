/*
 * Exposes twenty-seven values held by mConnection as zone 21 of GPlateCBB_VM, using attributes
 * from the PropertyEditor namespace. Each value has a property tagged with a numeric id, and a
 * getter and setter that read and write mConnection directly. Each also has an IsVisible companion
 * that asks mConnection.IsActive for the same id. Ids run 668 to 694 and OrderIndex runs 1 to 27,
 * both rising by one in declaration order. Every setter returns early on an unchanged value, so
 * NotifyPropertiesChanged runs only after a real write. Five enum-backed values are shown as ints,
 * each paired with a PropertyValues list of allowed keys.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using System;
namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 21
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            #region Properties
            /// <summary>
            /// The id 668 is what this attribute shares with PropertyVisible(668) further down,
            /// since the member names differ. The label key is read from ISStrings, which is given
            /// as the resource type.
            /// </summary>
            [Property(668, "LABEL_SER_00000195", typeof(ISStrings), OrderIndex = 1,
                        Html = "EndProjectionEN", IsLeading = false), QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity LLBrace_GussetPlate_sC
            {
                get
                {
                    // Reads straight from mConnection on each call. The view model keeps no copy,
                    // so a value changed elsewhere in mConnection shows on the next read.
                    return mConnection.LLBrace_GussetPlate_sC;

                }

                set
                {
                    // Uses the Quantity == operator. When it reports equality, the setter leaves
                    // mConnection alone and raises nothing, so re-entering the current value
                    // causes no notification.
                    if (mConnection.LLBrace_GussetPlate_sC == value)
                    {
                        return;
                    }

                    // Writing before notifying means anything reacting to the notification reads
                    // the new value back through the getter.
                    mConnection.LLBrace_GussetPlate_sC = value;
                    // No property name is passed. Every setter in this zone makes this same call
                    // after its write.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is not stored here. It is whatever mConnection.IsActive(668) returns at
            /// the moment of the read, so it can change after other values are written.
            /// </summary>
            [PropertyVisible(668)]
            public bool IsVisibleLLBrace_GussetPlate_sC
            {
                get
                {
                    return mConnection.IsActive(668);
                }
            }

            /// <summary>
            /// Id 669 and OrderIndex 2 each follow the previous entry by one, a step kept through
            /// to id 694 and OrderIndex 27.
            /// </summary>
            [Property(669, "LABEL_SER_000001DE", typeof(ISStrings), OrderIndex = 2,
                        Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_tp
            {
                get
                {
                    return mConnection.LLColCnx_SP_tp;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_tp == value)
                    {
                        return;
                    }

                    // The write goes straight to mConnection. Nothing in this class checks the
                    // thickness against a range or against any other value.
                    mConnection.LLColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(669)]
            public bool IsVisibleLLColCnx_SP_tp
            {
                get
                {
                    return mConnection.IsActive(669);
                }
            }

            /// <summary>
            /// LABEL_SER_00000022 is also the label of LLColCnx_CA_Material (id 687), so both
            /// entries show the same label text and differ only by id and OrderIndex.
            /// </summary>
            [Property(670, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 3,
                        Html = "MaterialIS", IsLeading = false)]
            public string LLColCnx_SP_Material
            {
                get
                {
                    return mConnection.LLColCnx_SP_Material;

                }

                set
                {
                    // String == compares contents, so an equal string from a different instance
                    // counts as no change. Null against a stored null also returns early.
                    if (mConnection.LLColCnx_SP_Material == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(670)]
            public bool IsVisibleLLColCnx_SP_Material
            {
                get
                {
                    return mConnection.IsActive(670);
                }
            }

            /// <summary>
            /// Shares LABEL_SER_00000093 and the Html value BoltsIS with LLColCnx_CA_SP_bolts_bolt
            /// (id 692).
            /// </summary>
            [Property(671, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 4,
                        Html = "BoltsIS", IsLeading = false)]
            public string LLColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_bolts_bolt;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(671)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(671);
                }
            }
            /// <summary>
            /// This is the first enum-backed entry. The editor sees an int, while mConnection
            /// stores a HoleTypes value, and the two are converted both ways below.
            /// </summary>
            [Property(672, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 5,
                        Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 turns the stored HoleTypes value into its underlying number.
                    // That number is the key matched against LLColCnx_SP_BP_bolts_bolt_HTList.
                    return Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_HT);

                }
                set
                {
                    // Casting the stored enum to int makes the comparison number-to-number. For
                    // example, an incoming 2 against a stored HoleTypes numbered 2 returns early.
                    if ((int)mConnection.LLColCnx_SP_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // The int is cast straight to HoleTypes. The cast accepts any int, so the keys
                    // 0 to 3 offered by the list below are the values this entry presents for
                    // choice.
                    mConnection.LLColCnx_SP_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds a new four-entry array on each read. Keys 0 to 3 are the numbers the setter
            /// receives, and the DROPDOWN strings are their display texts.
            /// LLColCnx_CA_SP_bolts_bolt_HTList has the same keys and texts.
            /// </summary>
            [PropertyValues(672)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                            new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                            new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                            new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                            new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
                                };
                }
            }
            /// <summary>
            /// Only visibility depends on IsActive(672). The getter, setter and list above do not
            /// check it and keep working whether or not the entry is shown.
            /// </summary>
            [PropertyVisible(672)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(672);
                }
            }

            /// <summary>
            /// This is the second enum-backed entry, converting between int and SlotDirection in
            /// the same way as the hole-type entry above it.
            /// </summary>
            [Property(673, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 6,
                        Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Returns the SlotDirection number, which is 0 or 1 when the stored value came
                    // from the list below.
                    return Convert.ToInt32(mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot);

                }
                set
                {
                    if ((int)mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // For example, choosing the second list entry sends 1, which is cast to the
                    // SlotDirection member numbered 1 and stored.
                    mConnection.LLColCnx_SP_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, keys 0 and 1, built fresh on each read.
            /// LLColCnx_CA_SP_bolts_bolt_VertSlotList has the same keys and texts.
            /// </summary>
            [PropertyValues(673)]
            public DisplayedKeyValuePair<int>[] LLColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                            new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
                            new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057)
                                };
                }
            }
            [PropertyVisible(673)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(673);
                }
            }

            /// <summary>
            /// A plain int count. No bounds are applied here, so zero or a negative number is
            /// passed to mConnection as given.
            /// </summary>
            [Property(674, "LABEL_SER_000001DF", typeof(ISStrings), OrderIndex = 7,
                        Html = "SPGussetInterfaces", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_bolts_nrow;

                }

                set
                {
                    // Plain int equality, so entering the current count again neither writes nor
                    // notifies.
                    if (mConnection.LLColCnx_SP_BP_bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(674)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(674);
                }
            }

            /// <summary>
            /// Follows the same int pattern as LLColCnx_SP_BP_bolts_nrow, with id 675 one above it
            /// and no range check in this class.
            /// </summary>
            [Property(675, "LABEL_SER_000001A6", typeof(ISStrings), OrderIndex = 8,
                        Html = "SPGussetInterfaces", IsLeading = false)]
            public int LLColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_bolts_ncol;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_ncol == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(675)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(675);
                }
            }

            /// <summary>
            /// The QuantitySpecifications string is written in millimetres, as are those of every
            /// Quantity entry in this zone.
            /// </summary>
            [Property(676, "LABEL_SER_000001E0", typeof(ISStrings), OrderIndex = 9,
                        Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_bolts_spaH;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_spaH == value)
                    {
                        return;
                    }

                    // Only this one value in mConnection is written. Any dependence of other
                    // values on the spacing is outside this setter.
                    mConnection.LLColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(676)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(676);
                }
            }

            /// <summary>
            /// Carries the same "70.0 mm" specification and Html value as
            /// LLColCnx_SP_BP_bolts_spaH, differing in label and id.
            /// </summary>
            [Property(677, "LABEL_SER_000001E1", typeof(ISStrings), OrderIndex = 10,
                        Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_bolts_spaV;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_BP_bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(677)]
            public bool IsVisibleLLColCnx_SP_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(677);
                }
            }


            /// <summary>
            /// Carries "35.0 mm", as does LLColCnx_SP_BP_Leh, the next entry. The two differ in
            /// label, id and backing member.
            /// </summary>
            [Property(678, "LABEL_SER_000001E2", typeof(ISStrings), OrderIndex = 11,
                        Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_Lev;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_BP_Lev == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(678)]
            public bool IsVisibleLLColCnx_SP_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(678);
                }
            }


            /// <summary>
            /// Id 679 and OrderIndex 12 continue the one-step sequence after LLColCnx_SP_BP_Lev.
            /// </summary>
            [Property(679, "LABEL_SER_000001E3", typeof(ISStrings), OrderIndex = 12,
                        Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.LLColCnx_SP_BP_Leh;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_BP_Leh == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(679)]
            public bool IsVisibleLLColCnx_SP_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(679);
                }
            }

            /// <summary>
            /// The last entry in this zone with the Html value SPGussetInterfaces. The entries that
            /// follow switch to weld, eccentricity and angle topics.
            /// </summary>
            [Property(680, "LABEL_SER_000001E4", typeof(ISStrings), OrderIndex = 13,
                        Html = "SPGussetInterfaces", IsLeading = false), QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_a
            {
                get
                {
                    return mConnection.LLColCnx_SP_a;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_a == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(680)]
            public bool IsVisibleLLColCnx_SP_a
            {
                get
                {
                    return mConnection.IsActive(680);
                }
            }

            /// <summary>
            /// This string entry is followed by a Quantity size entry. The same string-then-size
            /// pairing repeats at ids 684 and 685.
            /// </summary>
            [Property(681, "LABEL_SER_000000C7", typeof(ISStrings), OrderIndex = 14,
                        Html = "FilletWeldEN", IsLeading = false)]
            public string LLColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.LLColCnx_SP_SP_welds_Weld;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_SP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(681)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(681);
                }
            }

            /// <summary>
            /// Written on its own. This setter does not compare the size against
            /// LLColCnx_SP_SP_welds_Weld or LLColCnx_SP_tp.
            /// </summary>
            [Property(682, "LABEL_SER_000001E5", typeof(ISStrings), OrderIndex = 15,
                        Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LLColCnx_SP_SP_welds_Weld_Size;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_SP_welds_Weld_Size == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(682)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(682);
                }
            }

            /// <summary>
            /// LABEL_SER_000001A1 and the Html value ConnEccCBB are shared with
            /// LLColCnx_CA_Eccentricity (id 689). Both specify "0.0 mm".
            /// </summary>
            [Property(683, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 16,
                        Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.LLColCnx_SP_Eccentricity;

                }

                set
                {
                    if (mConnection.LLColCnx_SP_Eccentricity == value)
                    {
                        return;
                    }

                    // The stored Quantity is replaced as given. Any sign or size is left for
                    // mConnection to handle.
                    mConnection.LLColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(683)]
            public bool IsVisibleLLColCnx_SP_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(683);
                }
            }

            /// <summary>
            /// Uses the same Html value as the weld entries at ids 681 and 682, but with a separate
            /// label and backing member.
            /// </summary>
            [Property(684, "LABEL_SER_000001E6", typeof(ISStrings), OrderIndex = 17,
                        Html = "FilletWeldEN", IsLeading = false)]
            public string LLColCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.LLColCnx_DW_BP_welds_Weld;

                }

                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(684)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(684);
                }
            }

            /// <summary>
            /// Its label, LABEL_SER_00000039, differs from that of the weld size at id 682, even
            /// though both specify "3.0 mm".
            /// </summary>
            [Property(685, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 18,
                        Html = "FilletWeldEN", IsLeading = false), QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.LLColCnx_DW_BP_welds_Weld_Size;

                }

                set
                {
                    if (mConnection.LLColCnx_DW_BP_welds_Weld_Size == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(685)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(685);
                }
            }

            /// <summary>
            /// A string entry that begins the run of LLColCnx_CA_ members, which continues to the
            /// end of the zone.
            /// </summary>
            [Property(686, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 19,
                        Html = "AnglesGussetInterfaces", IsLeading = false)]
            public string LLColCnx_CA_Angle
            {
                get
                {
                    return mConnection.LLColCnx_CA_Angle;

                }

                set
                {
                    if (mConnection.LLColCnx_CA_Angle == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(686)]
            public bool IsVisibleLLColCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(686);
                }
            }

            /// <summary>
            /// Same label and Html value as LLColCnx_SP_Material (id 670), but it writes the
            /// separate LLColCnx_CA_Material member.
            /// </summary>
            [Property(687, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 20,
                        Html = "MaterialIS", IsLeading = false)]
            public string LLColCnx_CA_Material
            {
                get
                {
                    return mConnection.LLColCnx_CA_Material;

                }

                set
                {
                    if (mConnection.LLColCnx_CA_Material == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(687)]
            public bool IsVisibleLLColCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(687);
                }
            }

            /// <summary>
            /// The only bool entry in this zone. Bool == means re-selecting the current state
            /// returns early.
            /// </summary>
            [Property(688, "LABEL_SER_000001A2", typeof(ISStrings), OrderIndex = 21,
                        Html = "BraceLSOS", IsLeading = false)]
            public bool LLColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.LLColCnx_CA_LongSideOnSupport;

                }

                set
                {
                    if (mConnection.LLColCnx_CA_LongSideOnSupport == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(688)]
            public bool IsVisibleLLColCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(688);
                }
            }

            /// <summary>
            /// Mirrors LLColCnx_SP_Eccentricity in label, Html value and specification, but it is
            /// stored in its own member of mConnection.
            /// </summary>
            [Property(689, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 22,
                        Html = "ConnEccCBB", IsLeading = false), QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.LLColCnx_CA_Eccentricity;

                }

                set
                {
                    if (mConnection.LLColCnx_CA_Eccentricity == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(689)]
            public bool IsVisibleLLColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(689);
                }
            }


            /// <summary>
            /// This is the third enum-backed entry, converting between int and ConnectionTypes.
            /// </summary>
            [Property(690, "LABEL_SER_000001A3", typeof(ISStrings), OrderIndex = 23,
                        Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LLColCnx_CA_WeldedToSupport
            {
                get
                {
                    // Convert.ToInt32 gives the ConnectionTypes number. The list below has keys 1
                    // and 2 only, so no other number has a listed display text.
                    return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToSupport);

                }
                set
                {
                    if ((int)mConnection.LLColCnx_CA_WeldedToSupport == value)
                    {
                        return;
                    }

                    // For example, choosing the second list entry sends 2, which is cast to the
                    // ConnectionTypes member numbered 2 and stored in mConnection.
                    mConnection.LLColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Unlike the other lists in this zone, the keys start at 1. There are two entries, 1
            /// and 2, and key 0 is not offered.
            /// </summary>
            [PropertyValues(690)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToSupportList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                            new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000052),
                            new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000053)
                                    };
                }
            }
            [PropertyVisible(690)]
            public bool IsVisibleLLColCnx_CA_WeldedToSupport
            {
                get
                {
                    return mConnection.IsActive(690);
                }
            }

            /// <summary>
            /// Carries "125.0 mm", the largest specification in this zone. Its Html value,
            /// BoltGroupEN, is used by no other entry here.
            /// </summary>
            [Property(691, "LABEL_SER_000001A4", typeof(ISStrings), OrderIndex = 24,
                        Html = "BoltGroupEN", IsLeading = false), QuantitySpecifications("125.0 mm")]
            public Bentley.Structural.Units.Quantity LLColCnx_CA_Gage
            {
                get
                {
                    return mConnection.LLColCnx_CA_Gage;

                }

                set
                {
                    if (mConnection.LLColCnx_CA_Gage == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(691)]
            public bool IsVisibleLLColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(691);
                }
            }

            /// <summary>
            /// Its label and Html value match LLColCnx_SP_BP_bolts_bolt (id 671), but it writes the
            /// separate LLColCnx_CA_SP_bolts_bolt member.
            /// </summary>
            [Property(692, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 25,
                        Html = "BoltsIS", IsLeading = false)]
            public string LLColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.LLColCnx_CA_SP_bolts_bolt;

                }

                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.LLColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(692)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(692);
                }
            }

            /// <summary>
            /// Repeats the HoleTypes conversion used for id 672, with its own backing member in
            /// mConnection.
            /// </summary>
            [Property(693, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 26,
                        Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // Returns the underlying HoleTypes number, which the editor matches against
                    // keys 0 to 3 of LLColCnx_CA_SP_bolts_bolt_HTList.
                    return Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_HT);

                }
                set
                {
                    if ((int)mConnection.LLColCnx_CA_SP_bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // Cast straight to HoleTypes without range handling. For example, key 3 stores
                    // the HoleTypes member numbered 3.
                    mConnection.LLColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A fresh array on each read, with the same four keys and DROPDOWN texts as
            /// LLColCnx_SP_BP_bolts_bolt_HTList.
            /// </summary>
            [PropertyValues(693)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                            new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_0000003C),
                            new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_0000003D),
                            new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_0000003E),
                            new DisplayedKeyValuePair<int>(3, ISStrings.DROPDOWN_SER_0000003F)
                                };
                }
            }
            [PropertyVisible(693)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(693);
                }
            }

            /// <summary>
            /// The last enum-backed entry and the last entry in the zone, with id 694 and
            /// OrderIndex 27.
            /// </summary>
            [Property(694, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 27,
                        Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // Returns the SlotDirection number as an int for matching against keys 0 and
                    // 1.
                    return Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot);

                }
                set
                {
                    if ((int)mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // Cast straight to SlotDirection. The write and notification happen only when
                    // the number differs from the stored one.
                    mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two entries, keys 0 and 1, with the same texts as
            /// LLColCnx_SP_BP_bolts_bolt_VertSlotList.
            /// </summary>
            [PropertyValues(694)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]{
                            new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000056),
                            new DisplayedKeyValuePair<int>(1, ISStrings.DROPDOWN_SER_00000057)
                                };
                }
            }
            /// <summary>
            /// Like every IsVisible member here, it passes its own id to mConnection.IsActive and
            /// returns the result unchanged.
            /// </summary>
            [PropertyVisible(694)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(694);
                }
            }



            #endregion
        }
        #endregion
    }

}
