/*
 * Presents one zone of a connection's inputs (a setback, single-plate bolt, weld and eccentricity
 * settings, then CA angle settings) as properties for an attribute-driven property editor. The
 * nested zone class keeps no values of its own. Every getter reads, and every setter writes, the
 * same-named member of mConnection, so the editor and the connection share one copy of each value.
 * Each edited property has a numeric ID in its Property attribute. A companion IsVisible property
 * tagged PropertyVisible with that same ID asks mConnection.IsActive for it. The int properties
 * backed by enums also get a PropertyValues list under that ID. Every setter compares first and
 * calls NotifyPropertiesChanged only after a changed value has been stored.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.Connections;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

#region ZONE13 -     INTERNAL VIEWMODEL CLASS
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {

            #region Propriétés

            /// <summary>
            /// IDs in this zone run from 254 to 281 and OrderIndex from 1 to 28, so each ID is 253
            /// plus its OrderIndex. The Property, PropertyVisible and PropertyValues attributes of
            /// one field are matched only by that shared number, so an ID edited in one place must
            /// be edited in the others.
            /// </summary>
            [Property(254, "LABEL_RCL_000001B4", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 1, Html = "Setback")]
            [General.Core.QuantitySpecifications("40 mm")]
            public Quantity URBrace_GussetPlate_sC
            {
                // The getter reads straight from mConnection with no local cache, so a value that
                // other code changes on the connection shows up here on the next read.
                get { return mConnection.URBrace_GussetPlate_sC; }
                set
                {
                    // The guard returns before storing or notifying when the editor hands back the
                    // value already held. It uses whatever == the Quantity type defines, so an
                    // unchanged commit never reaches NotifyPropertiesChanged.
                    if (mConnection.URBrace_GussetPlate_sC == value)
                        return;
                    mConnection.URBrace_GussetPlate_sC = value;
                    // Notification comes only after the new value is stored on mConnection, so
                    // anything reacting to it reads the updated value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored in this class. It is whatever mConnection.IsActive returns
            /// for 254, the same ID as the Property attribute above, and it is asked again on every
            /// read.
            /// </summary>
            [PropertyVisible(254)]
            public bool IsVisibleURBrace_GussetPlate_sC
            { get { return mConnection.IsActive(254); } }

            /// <summary>
            /// This follows the same read, compare, store and notify sequence as the setback, with
            /// a 6 mm specification.
            /// </summary>
            [Property(255, "LABEL_RCL_0000007C", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 2, Html = "Single_plate")]
            [General.Core.QuantitySpecifications("6 mm")]
            public Quantity URColCnx_SP_tp
            {
                get { return mConnection.URColCnx_SP_tp; }
                set
                {
                    if (mConnection.URColCnx_SP_tp == value)
                        return;
                    mConnection.URColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(255)]
            public bool IsVisibleURColCnx_SP_tp
            { get { return mConnection.IsActive(255); } }

            [Property(256, "LABEL_RCL_0000001F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 3, Html = "Material")]
            public string URColCnx_SP_Material
            {
                get { return mConnection.URColCnx_SP_Material; }
                set
                {
                    // String == compares contents, and two nulls count as equal. Setting null
                    // while the connection already holds null therefore returns early without a
                    // notification.
                    if (mConnection.URColCnx_SP_Material == value)
                        return;
                    mConnection.URColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(256)]
            public bool IsVisibleURColCnx_SP_Material
            { get { return mConnection.IsActive(256); } }

            /// <summary>
            /// LABEL_RCL_0000005D is also used by URColCnx_CA_SP_bolts_bolt at ID 278. The two bolt
            /// fields show the same label text and differ only by ID, OrderIndex and Html group.
            /// </summary>
            [Property(257, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 4, Html = "Bolt")]
            public string URColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.URColCnx_SP_BP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_bolt == value)
                        return;
                    mConnection.URColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(257)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt
            { get { return mConnection.IsActive(257); } }

            /// <summary>
            /// The editor works with an int while mConnection stores a HoleTypes value. The getter
            /// converts the enum to its integer and the setter casts back, so the keys in the list
            /// below must equal the enum's underlying values.
            /// </summary>
            [Property(258, "LABEL_RCL_000001A2", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 5, Html = "HTSlot")]
            public int URColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying number. For example, a stored
                // value whose number is 2 reads as 2 and matches the third entry of the list
                // below.
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int before the comparison, so the check compares
                    // two integers, the same form the editor supplies.
                    if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_HT == value)
                        return;
                    // The int-to-HoleTypes cast does not check the number against the enum's
                    // defined members. An integer outside the list's 0 to 3 would be stored as it
                    // is.
                    mConnection.URColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Each read builds a new four-entry array with keys 0 through 3 and texts from
            /// GBStrings. Nothing is cached here, so every call returns a fresh array.
            /// </summary>
            [PropertyValues(258)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001B),
                    };
                }
            }

            [PropertyVisible(258)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_HT
            { get { return mConnection.IsActive(258); } }

            /// <summary>
            /// This is the same int-to-enum bridge as the hole type, but over SlotDirection with
            /// two keys, 0 and 1. It shares LABEL_RCL_000001A3 with ID 280.
            /// </summary>
            [Property(259, "LABEL_RCL_000001A3", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 6, Html = "HTSlot")]
            public int URColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot == value)
                        return;
                    // The cast stores the chosen key as a SlotDirection. An int other than 0 or 1
                    // would pass through the cast unchanged.
                    mConnection.URColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(259)]
            public DisplayedKeyValuePair<int>[] URColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Only two entries are offered, so this dropdown can produce only the keys 0
                    // and 1 for the setter above.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000012),
                    };
                }
            }

            [PropertyVisible(259)]
            public bool IsVisibleURColCnx_SP_BP_bolts_bolt_VertSlot
            { get { return mConnection.IsActive(259); } }

            /// <summary>
            /// The row count is a plain int stored as given. There is no range check here, so zero
            /// or a negative count reaches mConnection unchanged, and the column count below
            /// behaves the same way.
            /// </summary>
            [Property(260, "LABEL_RCL_00000060", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 7, Html = "Single_plate")]
            public int URColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.URColCnx_SP_BP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.URColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(260)]
            public bool IsVisibleURColCnx_SP_BP_bolts_nrow
            { get { return mConnection.IsActive(260); } }

            [Property(261, "LABEL_RCL_0000005F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 8, Html = "Single_plate")]
            public int URColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.URColCnx_SP_BP_bolts_ncol; }
                set
                {
                    // As with the row count, only equality is tested before the value is stored.
                    if (mConnection.URColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.URColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(261)]
            public bool IsVisibleURColCnx_SP_BP_bolts_ncol
            { get { return mConnection.IsActive(261); } }

            /// <summary>
            /// The two spacings spaH and spaV both carry a 76 mm specification but are separate
            /// members. Setting one never changes the other here.
            /// </summary>
            [Property(262, "LABEL_RCL_00000061", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 9, Html = "Single_plate")]
            [General.Core.QuantitySpecifications("76 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaH; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(262)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH
            { get { return mConnection.IsActive(262); } }

            [Property(263, "LABEL_RCL_00000062", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 10, Html = "Single_plate")]
            [General.Core.QuantitySpecifications("76 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.URColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(263)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV
            { get { return mConnection.IsActive(263); } }

            /// <summary>
            /// Lev and Leh both carry a 50 mm specification and are stored independently through
            /// their own IDs, 264 and 265.
            /// </summary>
            [Property(264, "LABEL_RCL_00000063", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 11, Html = "Single_plate")]
            [General.Core.QuantitySpecifications("50 mm")]
            public Quantity URColCnx_SP_BP_Lev
            {
                get { return mConnection.URColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Lev == value)
                        return;
                    mConnection.URColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(264)]
            public bool IsVisibleURColCnx_SP_BP_Lev
            { get { return mConnection.IsActive(264); } }

            [Property(265, "LABEL_RCL_00000064", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 12, Html = "Single_plate")]
            [General.Core.QuantitySpecifications("50 mm")]
            public Quantity URColCnx_SP_BP_Leh
            {
                get { return mConnection.URColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.URColCnx_SP_BP_Leh == value)
                        return;
                    mConnection.URColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(265)]
            public bool IsVisibleURColCnx_SP_BP_Leh
            { get { return mConnection.IsActive(265); } }

            /// <summary>
            /// This uses the same 76 mm specification as the bolt spacings, but it is a distinct
            /// member of mConnection with its own visibility ID, 266.
            /// </summary>
            [Property(266, "LABEL_RCL_0000014B", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 13, Html = "Single_plate")]
            [General.Core.QuantitySpecifications("76 mm")]
            public Quantity URColCnx_SP_a
            {
                get { return mConnection.URColCnx_SP_a; }
                set
                {
                    if (mConnection.URColCnx_SP_a == value)
                        return;
                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(266)]
            public bool IsVisibleURColCnx_SP_a
            { get { return mConnection.IsActive(266); } }

            /// <summary>
            /// The weld is chosen as a string, while its _D companion at ID 268 is a plain int. The
            /// two are stored separately, so nothing in this class keeps them in step.
            /// </summary>
            [Property(267, "LABEL_RCL_000001B5", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 14, Html = "FilletWeld")]
            public string URColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.URColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.URColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(267)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld
            { get { return mConnection.IsActive(267); } }

            [Property(268, "LABEL_RCL_000001FC", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 15, Html = "FilletWeld")]
            public int URColCnx_SP_SP_welds_Weld_D
            {
                // Unlike the hole-type and slot fields, this int is read and written directly,
                // with no enum conversion and no PropertyValues list.
                get { return mConnection.URColCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld_D == value)
                        return;
                    mConnection.URColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(268)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_D
            { get { return mConnection.IsActive(268); } }

            /// <summary>
            /// LABEL_RCL_000001B0 and the ConnEccCBB group are shared with URColCnx_CA_Eccentricity
            /// at ID 275. Both carry a "0.0 mm" specification but are stored in separate members of
            /// mConnection.
            /// </summary>
            [Property(269, "LABEL_RCL_000001B0", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 16, Html = "ConnEccCBB")]
            [General.Core.QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_SP_Eccentricity
            {
                get { return mConnection.URColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(269)]
            public bool IsVisibleURColCnx_SP_Eccentricity
            { get { return mConnection.IsActive(269); } }

            /// <summary>
            /// The DW weld pair at IDs 270 and 271 repeats the string-plus-int pattern of the SP
            /// weld pair at 267 and 268, with its own labels.
            /// </summary>
            [Property(270, "LABEL_RCL_000001B6", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 17, Html = "FilletWeld")]
            public string URColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value)
                        return;
                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(270)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld
            { get { return mConnection.IsActive(270); } }

            [Property(271, "LABEL_RCL_000001FE", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 18, Html = "FilletWeld")]
            public int URColCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.URColCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld_D == value)
                        return;
                    mConnection.URColCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(271)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_D
            { get { return mConnection.IsActive(271); } }

            /// <summary>
            /// From ID 272 on, the properties read and write the URColCnx_CA members of
            /// mConnection. Several of them mirror single-plate fields under new IDs.
            /// </summary>
            [Property(272, "LABEL_RCL_00000057", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 19, Html = "AnglesG")]
            public string URColCnx_CA_Angle
            {
                get { return mConnection.URColCnx_CA_Angle; }
                set
                {
                    if (mConnection.URColCnx_CA_Angle == value)
                        return;
                    mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(272)]
            public bool IsVisibleURColCnx_CA_Angle
            { get { return mConnection.IsActive(272); } }

            /// <summary>
            /// This uses the same label resource as URColCnx_SP_Material. The two are told apart
            /// only by their IDs, 256 and 273, and by OrderIndex.
            /// </summary>
            [Property(273, "LABEL_RCL_0000001F", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 20, Html = "Material")]
            public string URColCnx_CA_Material
            {
                get { return mConnection.URColCnx_CA_Material; }
                set
                {
                    if (mConnection.URColCnx_CA_Material == value)
                        return;
                    mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(273)]
            public bool IsVisibleURColCnx_CA_Material
            { get { return mConnection.IsActive(273); } }

            /// <summary>
            /// A bool passes through unchanged. The guard compares the two bools, so re-ticking the
            /// same state does not notify.
            /// </summary>
            [Property(274, "LABEL_RCL_000001B8", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 21, Html = "BraceLSOS")]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.URColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(274)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport
            { get { return mConnection.IsActive(274); } }

            [Property(275, "LABEL_RCL_000001B0", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 22, Html = "ConnEccCBB")]
            [General.Core.QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get { return mConnection.URColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.URColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(275)]
            public bool IsVisibleURColCnx_CA_Eccentricity
            { get { return mConnection.IsActive(275); } }

            /// <summary>
            /// This is the only dropdown here whose keys start at 1: the list offers 1 and 2 and no
            /// 0. If mConnection holds a ConnectionTypes value whose number is 0, it reads back as
            /// 0 and matches no list entry.
            /// </summary>
            [Property(276, "LABEL_RCL_000001B9", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 23, Html = "boltedWelded")]
            public int URColCnx_CA_WeldedToSupport
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_WeldedToSupport == value)
                        return;
                    // The selected key, 1 or 2, is cast to ConnectionTypes. As with the other
                    // casts, an integer outside the list would be stored without a check.
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(276)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Note the missing comma after the last element, unlike the other lists. This
                    // does not change the array, which still holds two entries.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000089),
                        new DisplayedKeyValuePair<int>(2, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000008A)
                    };
                }
            }

            [PropertyVisible(276)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport
            { get { return mConnection.IsActive(276); } }

            /// <summary>
            /// The gage carries a 140 mm specification, the largest in this zone, and sits in the
            /// BoltsGroup Html group rather than a single-plate one.
            /// </summary>
            [Property(277, "LABEL_RCL_000001BA", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 24, Html = "BoltsGroup")]
            [General.Core.QuantitySpecifications("140 mm")]
            public Quantity URColCnx_CA_Gage
            {
                get { return mConnection.URColCnx_CA_Gage; }
                set
                {
                    if (mConnection.URColCnx_CA_Gage == value)
                        return;
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(277)]
            public bool IsVisibleURColCnx_CA_Gage
            { get { return mConnection.IsActive(277); } }

            /// <summary>
            /// The label is shared with URColCnx_SP_BP_bolts_bolt at ID 257. The CA bolt is a
            /// separate string on mConnection, so changing one bolt leaves the other as it was.
            /// </summary>
            [Property(278, "LABEL_RCL_0000005D", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 25, Html = "Bolt")]
            public string URColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.URColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(278)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt
            { get { return mConnection.IsActive(278); } }

            /// <summary>
            /// This has the same label and HoleTypes bridge as ID 258 but works on the CA bolt
            /// member. The two hole types can hold different values.
            /// </summary>
            [Property(279, "LABEL_RCL_000001A2", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 26, Html = "HTSlot")]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(279)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // The entries repeat the 258 list key for key and text for text. A change to
                    // the hole-type choices has to be made in both copies to keep them alike.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_0000001B),
                    };
                }
            }

            [PropertyVisible(279)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT
            { get { return mConnection.IsActive(279); } }

            [Property(280, "LABEL_RCL_000001A3", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 27, Html = "HTSlot")]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // This is the CA counterpart of the SlotDirection field at ID 259, with the same
                // conversion in the getter and cast in the setter.
                get { return Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(280)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // The same two keys, 0 and 1, are offered as in the single-plate slot list.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>(1, GBConnectionDesign.LanguageStrings.GBStrings.DROPDOWN_RCL_00000012),
                    };
                }
            }

            [PropertyVisible(280)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot
            { get { return mConnection.IsActive(280); } }

            /// <summary>
            /// This is the last property of the zone, at OrderIndex 28 and ID 281. It reuses the
            /// single-plate row-count label LABEL_RCL_00000060 but sits in the BoltsGroup Html
            /// group. Like that count, the int is stored without a range check.
            /// </summary>
            [Property(281, "LABEL_RCL_00000060", typeof(GBConnectionDesign.LanguageStrings.GBStrings), OrderIndex = 28, Html = "BoltsGroup")]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.URColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// As with every field above, visibility is asked of mConnection.IsActive under this
            /// field's own ID, 281.
            /// </summary>
            [PropertyVisible(281)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow
            { get { return mConnection.IsActive(281); } }

            #endregion

        }
#endregion

    }
}
