/*
 * Exposes one group of connection inputs, with IDs 313 to 337, to the property editor through a
 * private nested zone view model of GPlateCVR_VM. Every editable property reads straight from
 * mConnection and writes back to it. When the incoming value equals the stored one, the setter
 * skips both the write and the NotifyPropertiesChanged call. Each Property ID is matched by number
 * to a PropertyVisible getter that asks mConnection.IsActive with the same ID. Enum-backed values
 * also get a PropertyValues list of int keys, which the setter casts back to the enum. These
 * members keep no state of their own; mConnection holds it all.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCVR_VM : IConnectionViewModel
    {
        #region "Nested Class: GPlateCVR_VM_Zone10 ########"
        private partial class GPlateCVR_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// The ID 313 is the key that ties this property to IsVisibleLRBeamCnx_CA_Material
            /// through PropertyVisible(313). Across this class, IDs 313 to 337 step together with
            /// OrderIndex 22 to 46, so each ID is 291 more than its OrderIndex (313 - 22 = 291, 337
            /// - 46 = 291).
            /// </summary>
            [Property(313, "LABEL_SCR_0000002D", typeof(AISCStrings), OrderIndex = 22, Html = "Material", IsLeading = false)]
            public string LRBeamCnx_CA_Material
            {
                get
                {
                    // Nothing is cached here; each read returns whatever string mConnection holds
                    // at that moment, null included.
                    return mConnection.LRBeamCnx_CA_Material;
                }
                set
                {
                    // In C#, string == compares text ordinally. Typing the same text again, or
                    // assigning null over null, returns here with no write and no notification.
                    if (mConnection.LRBeamCnx_CA_Material == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_Material = value;
                    // The notification runs only after the store above, so anything it triggers
                    // reads the new material. On an equal value it is never reached.
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyVisible(313) matches Property(313) by number alone. Changing one number
            /// without the other breaks that link.
            /// </summary>
            [PropertyVisible(313)]
            public bool IsVisibleLRBeamCnx_CA_Material
            {
                get
                {
                    // Visibility is worked out on each read rather than stored, so it follows
                    // mConnection's current state without any extra bookkeeping in this class.
                    return mConnection.IsActive(313);
                }
            }

            /// <summary>
            /// The Html key "BraceLSOS" is used exactly as written; it is passed through in the
            /// attribute and not used anywhere else in this code.
            /// </summary>
            [Property(314, "LABEL_SCR_000001AE", typeof(AISCStrings), OrderIndex = 23, Html = "BraceLSOS", IsLeading = false)]
            public bool LRBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_LongSideOnSupport;
                }
                set
                {
                    // For a bool, the early return means that setting the flag to the state it
                    // already has changes nothing and raises no notification.
                    if (mConnection.LRBeamCnx_CA_LongSideOnSupport == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(314)]
            public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport
            {
                get
                {
                    return mConnection.IsActive(314);
                }
            }

            /// <summary>
            /// The getter and setter pass the Quantity through untouched, with no unit conversion
            /// here. The "0.0 in" text appears only in the QuantitySpecifications attribute.
            /// </summary>
            [Property(315, "LABEL_SCR_00000177", typeof(AISCStrings), OrderIndex = 24, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Eccentricity;
                }
                set
                {
                    // This check uses the == operator defined for
                    // Bentley.Structural.Units.Quantity. Whether two equal amounts skip the write
                    // therefore depends on that type's own equality.
                    if (mConnection.LRBeamCnx_CA_Eccentricity == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_Eccentricity = value;
                    // The notification follows the write, so listeners see the new eccentricity
                    // and not the old one.
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(315)]
            public bool IsVisibleLRBeamCnx_CA_Eccentricity
            {
                get
                {
                    // IsActive(315) is asked afresh on every read, so this field can appear or
                    // hide as other inputs on mConnection change.
                    return mConnection.IsActive(315);
                }
            }

            /// <summary>
            /// The editor sees an int here, while mConnection stores a ConnectionTypes value. The
            /// offered ints come from LRBeamCnx_CA_WeldedToSupportList.
            /// </summary>
            [Property(316, "LABEL_SCR_000001A9", typeof(AISCStrings), OrderIndex = 25, Html = "boltedWelded", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    // Convert.ToInt32 on the enum yields its underlying number, which is the key
                    // matched against the list entries.
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport);
                }
                set
                {
                    // The comparison is made on the int form, so the stored enum never has to be
                    // parsed or looked up by name.
                    if ((int)mConnection.LRBeamCnx_CA_WeldedToSupport == value)
                        return;  //to avoid redundant calls
                    // C# accepts any int in this cast without checking that ConnectionTypes
                    // defines it. The value is stored exactly as it arrives from the editor.
                    mConnection.LRBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array is built on every read, and the key numbers are fixed in code. It offers
            /// only keys 1 and 2, with no 0 entry, so a stored value of 0 would match neither
            /// choice.
            /// </summary>
            [PropertyValues(316)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList
            {
                get
                {
                    // The display texts come from AISCStrings at the moment of each read. The keys
                    // 1 and 2 are the ones the setter casts to ConnectionTypes.
                    return new DisplayedKeyValuePair<int>[]
                    { 
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }
            [PropertyVisible(316)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToSupport
            {
                get
                {
                    // IsActive(316) decides visibility for this dropdown. Its value list is only
                    // built when that list property is read.
                    return mConnection.IsActive(316);
                }
            }

            /// <summary>
            /// The label key LABEL_SCR_0000007F is also used for LRBeamCnx_CA_BP_bolts_bolt. Both
            /// fields show the same caption but read and write separate members of mConnection.
            /// </summary>
            [Property(317, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 26, Html = "Bolt", IsLeading = false)]
            public string LRBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_bolt;
                }
                set
                {
                    // The same ordinal string rule as the material field applies: an unchanged
                    // bolt name produces no write and no notification.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_bolt == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(317)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(317);
                }
            }

            /// <summary>
            /// The int shown here maps to HoleTypes through the four keys in
            /// LRBeamCnx_CA_SP_bolts_bolt_HTList.
            /// </summary>
            [Property(318, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // Convert.ToInt32 turns the stored HoleTypes into its number. A stored value
                    // of 2, for example, selects the third list entry, the one with key 2.
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT == value)
                        return;  //to avoid redundant calls
                    // The cast stores the int as a HoleTypes value without checking it against the
                    // enum's members.
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list runs through keys 0, 1, 2 and 3 with no gaps. A new array is created on
            /// each read.
            /// </summary>
            [PropertyValues(318)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    { 
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            [PropertyVisible(318)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // IsActive(318) is queried on each read, like every visibility getter here.
                    return mConnection.IsActive(318);
                }
            }

            /// <summary>
            /// This field shares the Html key "HoleSlotAllCodes" with the hole-type field above,
            /// but it has its own ID, label and mConnection member.
            /// </summary>
            [Property(319, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // The stored SlotDirection is returned as its underlying number, so only 0 and
                    // 1 match entries in the list below.
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;  //to avoid redundant calls
                    // Any int reaching this setter is cast to SlotDirection unchecked and passed
                    // straight to mConnection.
                    mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// There are only two choices, keys 0 and 1, which makes this a two-way switch in the
            /// editor.
            /// </summary>
            [PropertyValues(319)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    { 
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }
            [PropertyVisible(319)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(319);
                }
            }

            /// <summary>
            /// The Gage and the row, column, spacing and edge-distance fields after it all carry
            /// the Html key "BoltsGroup". The "5.5 in" text sits in the attribute only; the getter
            /// returns mConnection's value as is.
            /// </summary>
            [Property(320, "LABEL_SCR_00000181", typeof(AISCStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_Gage;
                }
                set
                {
                    // Equality here again depends on the == operator of Quantity. A different
                    // amount goes on to the write and then the notification.
                    if (mConnection.LRBeamCnx_CA_Gage == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_Gage = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(320)]
            public bool IsVisibleLRBeamCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(320);
                }
            }

            /// <summary>
            /// The row count is a plain int passed through without any range check in this wrapper.
            /// Zero or a negative number reaches mConnection unchanged.
            /// </summary>
            [Property(321, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_nrow;
                }
                set
                {
                    // For ints, == is exact, so re-entering the same count is silently ignored.
                    if (mConnection.LRBeamCnx_CA_SP_bolts_nrow == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(321)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(321);
                }
            }

            /// <summary>
            /// The column count follows the same pass-through rule as the row count. Its bounds, if
            /// any, are not checked in this class.
            /// </summary>
            [Property(322, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_ncol == value)
                        return;  //to avoid redundant calls
                    // Storing before notifying means anything triggered by the notification sees
                    // the new column count.
                    mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(322)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(322);
                }
            }

            /// <summary>
            /// The horizontal spacing uses the same "3.0 in" attribute text as the vertical spacing
            /// that follows. The two are still stored in separate mConnection members.
            /// </summary>
            [Property(323, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 32, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_spaH;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaH == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                    // The notification is raised only when Quantity's == reports a change.
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(323)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(323);
                }
            }

            /// <summary>
            /// Setting the vertical spacing leaves LRBeamCnx_CA_SP_bolts_spaH untouched; each
            /// spacing writes only its own member.
            /// </summary>
            [Property(324, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 33, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_bolts_spaV == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(324)]
            public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(324);
                }
            }

            /// <summary>
            /// This edge distance and LRBeamCnx_CA_SP_Lev both carry the "1.25 in" attribute text
            /// but keep separate values on mConnection.
            /// </summary>
            [Property(325, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 34, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_Leh;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Leh == value)
                        return;  //to avoid redundant calls
                    // Only this member of mConnection is written. Other values that depend on it
                    // are left to the connection object and its IsActive answers.
                    mConnection.LRBeamCnx_CA_SP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(325)]
            public bool IsVisibleLRBeamCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(325);
                }
            }

            /// <summary>
            /// This property mirrors LRBeamCnx_CA_SP_Leh, with ID 326 and its own IsActive check.
            /// </summary>
            [Property(326, "LABEL_SCR_000000D9", typeof(AISCStrings), OrderIndex = 35, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_Lev;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_Lev == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_SP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(326)]
            public bool IsVisibleLRBeamCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(326);
                }
            }

            /// <summary>
            /// The weld is held as a string and compared ordinally, like the bolt name; this view
            /// model does not check its content.
            /// </summary>
            [Property(327, "LABEL_SCR_000001AA", typeof(AISCStrings), OrderIndex = 36, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_welds_Weld;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(327)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(327);
                }
            }

            /// <summary>
            /// Unlike the enum-backed ints, Weld_D is stored as an int on mConnection. It has no
            /// Convert call, no cast and no PropertyValues list, so any int typed is accepted here.
            /// </summary>
            [Property(328, "LABEL_SCR_00000172", typeof(AISCStrings), OrderIndex = 37, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_welds_Weld_D;
                }
                set
                {
                    // An unchanged weld value returns early, so no notification is raised.
                    if (mConnection.LRBeamCnx_CA_SP_welds_Weld_D == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_SP_welds_Weld_D = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(328)]
            public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_D
            {
                get
                {
                    // Visibility for Weld_D is decided separately from the weld string above,
                    // through IsActive(328).
                    return mConnection.IsActive(328);
                }
            }

            /// <summary>
            /// This field uses the same ConnectionTypes enum and the same two list texts as
            /// LRBeamCnx_CA_WeldedToSupport, but its own ID 329 and mConnection member, so the two
            /// choices are independent.
            /// </summary>
            [Property(329, "LABEL_SCR_00000184", typeof(AISCStrings), OrderIndex = 38, Html = "boltedWelded", IsLeading = false)]
            public int LRBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam);
                }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_WeldedToBeam == value)
                        return;  //to avoid redundant calls
                    // The cast to ConnectionTypes is unchecked, just as in the support-side
                    // setter.
                    mConnection.LRBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array with keys 1 and 2 is built each time, the same keys as the support-side
            /// list.
            /// </summary>
            [PropertyValues(329)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    { 
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000000F)
                    };
                }
            }
            [PropertyVisible(329)]
            public bool IsVisibleLRBeamCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive(329);
                }
            }

            /// <summary>
            /// The SP_ fields above and the BP_ fields from here on have the same shape. They
            /// differ only in IDs, OrderIndex values and the mConnection members they use. A change
            /// to one group usually needs the same change in the other.
            /// </summary>
            [Property(330, "LABEL_SCR_0000007F", typeof(AISCStrings), OrderIndex = 39, Html = "Bolt", IsLeading = false)]
            public string LRBeamCnx_CA_BP_bolts_bolt
            {
                // This reads its own mConnection member, so it can differ from the SP bolt even
                // though both show label LABEL_SCR_0000007F.
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_bolt == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(330)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(330);
                }
            }

            [Property(331, "LABEL_SCR_0000016D", typeof(AISCStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    // The stored HoleTypes value is turned into its number, which must match one
                    // of the four keys in LRBeamCnx_CA_BP_bolts_bolt_HTList for a choice to show.
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == value)
                        return;  //to avoid redundant calls
                    // The cast writes any int as HoleTypes without checking it; only the BP member
                    // changes.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(331)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // The keys 0 to 3 and their texts match the SP hole-type list entry for entry.
                    return new DisplayedKeyValuePair<int>[]
                    { 
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<int>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<int>(3, AISCStrings.DROPDOWN_JOA_0000009F)
                    };
                }
            }
            [PropertyVisible(331)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(331);
                }
            }

            [Property(332, "LABEL_SCR_0000016E", typeof(AISCStrings), OrderIndex = 41, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    // Only 0 and 1 correspond to entries in
                    // LRBeamCnx_CA_BP_bolts_bolt_VertSlotList.
                    return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
                        return;  //to avoid redundant calls
                    // The value is cast to SlotDirection unchecked and stored on the BP member
                    // alone.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(332)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    { 
                        new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_JOA_00000083)
                    };
                }
            }
            [PropertyVisible(332)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(332);
                }
            }

            [Property(333, "LABEL_SCR_00000081", typeof(AISCStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    // The BP row count is passed through like the SP one, with no range check in
                    // this class.
                    return mConnection.LRBeamCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(333)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(333);
                }
            }

            [Property(334, "LABEL_SCR_00000080", typeof(AISCStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value)
                        return;  //to avoid redundant calls
                    // The write precedes the notification, so anything it triggers reads the new
                    // BP column count.
                    mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(334)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(334);
                }
            }

            [Property(335, "LABEL_SCR_00000083", typeof(AISCStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    // Whether an equal spacing skips the write rests on the == operator of
                    // Quantity.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(335)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(335);
                }
            }

            [Property(336, "LABEL_SCR_00000082", typeof(AISCStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    // Only LRBeamCnx_CA_BP_bolts_spaV on mConnection is changed here.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value)
                        return;  //to avoid redundant calls
                    mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(336)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(336);
                }
            }

            /// <summary>
            /// This is the last entry in the zone: ID 337 with OrderIndex 46. It keeps the 291
            /// offset between ID and OrderIndex that holds for every property in this class.
            /// </summary>
            [Property(337, "LABEL_SCR_000000DA", typeof(AISCStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("1.25 in")]
            public Bentley.Structural.Units.Quantity LRBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_Leh;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Leh == value)
                        return;  //to avoid redundant calls
                    // Store first, then notify, the same order every setter in this zone follows.
                    mConnection.LRBeamCnx_CA_BP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(337)]
            public bool IsVisibleLRBeamCnx_CA_BP_Leh
            {
                get
                {
                    // IsActive(337) decides on each read whether this last field is shown.
                    return mConnection.IsActive(337);
                }
            }
        }
        #endregion
    }
}
