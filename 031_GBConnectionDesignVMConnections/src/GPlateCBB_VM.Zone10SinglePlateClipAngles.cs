/*
 * Exposes part of a steel connection's settings (ids 149 to 177) to an attribute-driven property
 * editor, as one zone of the GPlateCBB_VM view model. Each editable property reads and writes the
 * same field on the shared mConnection object. A setter returns early when the value is unchanged;
 * otherwise it stores the value and then calls NotifyPropertiesChanged. Each id also has an
 * IsVisible flag that returns mConnection.IsActive(id). Enum-backed settings travel as int, with a
 * PropertyValues array listing the allowed keys and their display strings.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using System;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region VMRegionZone
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            #region SPlateOnColumnSpecs
            #region SPlateOnColumnTabBolts
            /// <summary>
            /// Dropdown entries for id 149, the slot direction of the single-plate bolts. The keys
            /// are the int values of SlotDirection, so whatever int the editor stores for that id
            /// must be one of these two. The same pair appears again for id 168.
            /// </summary>
            [PropertyValues(149)]
            public DisplayedKeyValuePair<int>[] LColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // A new array is built on every read. Callers therefore get a fresh copy each
                    // time, and the order shown is always Longitudinal then Transverse.
                    DisplayedKeyValuePair<int>[] mSlotDirectionList = new DisplayedKeyValuePair<int>[]  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Longitudinal, GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Transverse, GBStrings.DROPDOWN_RCL_00000012)
                    };
                    return mSlotDirectionList;
                }
            }

            /// <summary>
            /// Bound to id 149 through PropertyVisible. The value is computed on every read from
            /// mConnection.IsActive, so it follows the connection's current state rather than being
            /// cached here.
            /// </summary>
            [PropertyVisible(149)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(149); } }

            /// <summary>
            /// Row count of the single-plate bolt group. It uses the id, label key and OrderIndex 7
            /// from the attribute, and OrderIndex rises by one per property through this zone up to
            /// 34.
            /// </summary>
            [Property(150, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LColCnx_SP_BP_bolts_nrow; }
                set
                {
                    // The guard stops a write of the current value from raising a change
                    // notification. For example, setting 3 when nrow is already 3 returns at once,
                    // while setting 4 stores it and then notifies.
                    if (mConnection.LColCnx_SP_BP_bolts_nrow == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_nrow = value;
                    // Notification comes after the store, so anything that re-reads properties in
                    // response sees the new count.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(150)]
            public bool IsVisibleLColCnx_SP_BP_bolts_nrow { get { return mConnection.IsActive(150); } }

            /// <summary>
            /// Column count of the same bolt group. It follows the same guard, store and notify
            /// order as the row count.
            /// </summary>
            [Property(151, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public int LColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LColCnx_SP_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LColCnx_SP_BP_bolts_ncol == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(151)]
            public bool IsVisibleLColCnx_SP_BP_bolts_ncol { get { return mConnection.IsActive(151); } }

            /// <summary>
            /// Horizontal bolt spacing as a unit-bearing Quantity. The attribute carries the text
            /// "76 mm".
            /// </summary>
            [Property(152, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LColCnx_SP_BP_bolts_spaH; }
                set
                {
                    // Equality here uses the == operator of Bentley.Structural.Units.Quantity, so
                    // what counts as unchanged is whatever that operator decides.
                    if (mConnection.LColCnx_SP_BP_bolts_spaH == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(152)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaH { get { return mConnection.IsActive(152); } }

            [Property(153, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LColCnx_SP_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LColCnx_SP_BP_bolts_spaV == value)
                        return;
                    mConnection.LColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(153)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaV { get { return mConnection.IsActive(153); } }

            /// <summary>
            /// Vertical edge distance of the single plate. The attribute carries "50 mm", the same
            /// text as the horizontal edge distance that follows.
            /// </summary>
            [Property(154, "LABEL_RCL_00000063", typeof(GBStrings), OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Lev
            {
                get { return mConnection.LColCnx_SP_BP_Lev; }
                set
                {
                    if (mConnection.LColCnx_SP_BP_Lev == value)
                        return;
                    mConnection.LColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(154)]
            public bool IsVisibleLColCnx_SP_BP_Lev { get { return mConnection.IsActive(154); } }

            /// <summary>
            /// Horizontal edge distance of the single plate. It has its own id, 155, and so its own
            /// IsActive check.
            /// </summary>
            [Property(155, "LABEL_RCL_00000064", typeof(GBStrings), OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_BP_Leh
            {
                get { return mConnection.LColCnx_SP_BP_Leh; }
                set
                {
                    if (mConnection.LColCnx_SP_BP_Leh == value)
                        return;
                    mConnection.LColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(155)]
            public bool IsVisibleLColCnx_SP_BP_Leh { get { return mConnection.IsActive(155); } }

            /// <summary>
            /// Plate dimension named a in the connection model, passed through unchanged. Its
            /// attribute carries "76 mm".
            /// </summary>
            [Property(156, "LABEL_RCL_0000014B", typeof(GBStrings), OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_a
            {
                get { return mConnection.LColCnx_SP_a; }
                set
                {
                    if (mConnection.LColCnx_SP_a == value)
                        return;
                    mConnection.LColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(156)]
            public bool IsVisibleLColCnx_SP_a { get { return mConnection.IsActive(156); } }
            #endregion

            /// <summary>
            /// Weld designation kept as free text. The editor can set any string; no list is
            /// attached to id 157.
            /// </summary>
            [Property(157, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string LColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LColCnx_SP_SP_welds_Weld; }
                set
                {
                    // String == compares content ordinally and treats two nulls as equal, so
                    // re-setting null over null does not notify.
                    if (mConnection.LColCnx_SP_SP_welds_Weld == value)
                        return;
                    mConnection.LColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(157)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(157); } }

            /// <summary>
            /// Weld size stored as an int, under label key LABEL_RCL_000001FC; the angle weld at id
            /// 176 reuses that key.
            /// </summary>
            [Property(158, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public int LColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.LColCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LColCnx_SP_SP_welds_Weld_D == value)
                        return;
                    mConnection.LColCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(158)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld_D { get { return mConnection.IsActive(158); } }

            /// <summary>
            /// Eccentricity of the single-plate connection. Its label key LABEL_RCL_000001B0 is
            /// reused by the angle eccentricity at id 163, so the two rows share a caption but stay
            /// separate settings.
            /// </summary>
            [Property(159, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_SP_Eccentricity
            {
                get { return mConnection.LColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LColCnx_SP_Eccentricity == value)
                        return;
                    mConnection.LColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(159)]
            public bool IsVisibleLColCnx_SP_Eccentricity { get { return mConnection.IsActive(159); } }
            #endregion

            #region ColumnAngleSpecs
            /// <summary>
            /// Angle section chosen for the clip angles, kept as a string on the connection. This
            /// begins the ids 160 to 163.
            /// </summary>
            [Property(160, "LABEL_RCL_00000057", typeof(GBStrings), OrderIndex = 17, Html = "AnglesG", IsLeading = false)]
            public string LColCnx_CA_Angle
            {
                get { return mConnection.LColCnx_CA_Angle; }
                set
                {
                    if (mConnection.LColCnx_CA_Angle == value)
                        return;
                    mConnection.LColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(160)]
            public bool IsVisibleLColCnx_CA_Angle { get { return mConnection.IsActive(160); } }

            /// <summary>
            /// Material of the clip angles, also a string. It shares the guard and notify order of
            /// the other setters.
            /// </summary>
            [Property(161, "LABEL_RCL_0000001F", typeof(GBStrings), OrderIndex = 18, Html = "Material", IsLeading = false)]
            public string LColCnx_CA_Material
            {
                get { return mConnection.LColCnx_CA_Material; }
                set
                {
                    if (mConnection.LColCnx_CA_Material == value)
                        return;
                    mConnection.LColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(161)]
            public bool IsVisibleLColCnx_CA_Material { get { return mConnection.IsActive(161); } }

            /// <summary>
            /// Boolean flag for which leg of the angle lies on the support. Because bool compares
            /// by value, toggling it always notifies, while re-setting the same value does nothing.
            /// </summary>
            [Property(162, "LABEL_RCL_000001B8", typeof(GBStrings), OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public bool LColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LColCnx_CA_LongSideOnSupport == value)
                        return;
                    mConnection.LColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(162)]
            public bool IsVisibleLColCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(162); } }

            /// <summary>
            /// Angle eccentricity. Its value is independent of the single-plate eccentricity even
            /// though the label key is the same.
            /// </summary>
            [Property(163, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 20, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Eccentricity
            {
                get { return mConnection.LColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LColCnx_CA_Eccentricity == value)
                        return;
                    mConnection.LColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(163)]
            public bool IsVisibleLColCnx_CA_Eccentricity { get { return mConnection.IsActive(163); } }
            #endregion

            #region BeamAngleSpecs
            #region BeamToSupportWelding
            /// <summary>
            /// Whether the angles are welded or bolted to the support. The connection stores a
            /// ConnectionTypes enum, and the editor works with its int value.
            /// </summary>
            [Property(164, "LABEL_RCL_000001B9", typeof(GBStrings), OrderIndex = 21, Html = "boltedWelded", IsLeading = false)]
            public int LColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on the enum returns its underlying integer value, which matches
                // the keys in the list at id 164.
                get { return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToSupport); }
                set
                {
                    // Comparing as int lets the incoming key be checked against the stored enum
                    // without first converting it back.
                    if ((int)mConnection.LColCnx_CA_WeldedToSupport == value)
                        return;
                    // A C# cast from int to an enum accepts any integer, so the value stored is
                    // exactly the key received. Keys taken from the list below are Welded or
                    // Bolted.
                    mConnection.LColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The two choices for id 164, Welded first and then Bolted. It is rebuilt on each
            /// read.
            /// </summary>
            [PropertyValues(164)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToSupportList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] mBeamToSupportConnTypeList = new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_00000089),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_0000008A)
                    };
                    return mBeamToSupportConnTypeList;
                }
            }

            [PropertyVisible(164)]
            public bool IsVisibleLColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(164); } }

            /// <summary>
            /// Gage of the angle bolt group. The attribute carries "140 mm".
            /// </summary>
            [Property(165, "LABEL_RCL_000001BA", typeof(GBStrings), OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("140 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_Gage
            {
                get { return mConnection.LColCnx_CA_Gage; }
                set
                {
                    if (mConnection.LColCnx_CA_Gage == value)
                        return;
                    mConnection.LColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(165)]
            public bool IsVisibleLColCnx_CA_Gage { get { return mConnection.IsActive(165); } }

            /// <summary>
            /// Bolt designation for the angle bolt group, kept as a string like the weld fields.
            /// </summary>
            [Property(166, "LABEL_RCL_0000005D", typeof(GBStrings), OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string LColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(166)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(166); } }

            /// <summary>
            /// Hole type for the angle bolts, carried as the int of the HoleTypes enum and
            /// converted in both directions like id 164.
            /// </summary>
            [Property(167, "LABEL_RCL_000001A2", typeof(GBStrings), OrderIndex = 24, Html = "HTSlot", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LColCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(167)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // Four entries in fixed order: Standard, Oversize, ShortSlot and LongSlot. The
                    // editor can only offer these keys for id 167.
                    DisplayedKeyValuePair<int>[] mHoleTypeList = new DisplayedKeyValuePair<int>[]  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                    return mHoleTypeList;
                }
            }

            [PropertyVisible(167)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(167); } }

            /// <summary>
            /// Slot direction for the angle bolts. It converts between int and SlotDirection the
            /// same way as the hole type.
            /// </summary>
            [Property(168, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 25, Html = "HTSlot", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Same keys and display strings as the list at id 149. Changing one of the two lists
            /// leaves the other unchanged.
            /// </summary>
            [PropertyValues(168)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] mSlotDirectionList = new DisplayedKeyValuePair<int>[]  {
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Longitudinal, GBStrings.DROPDOWN_RCL_00000011),
                        new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Transverse, GBStrings.DROPDOWN_RCL_00000012)
                    };
                    return mSlotDirectionList;
                }
            }

            [PropertyVisible(168)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(168); } }

            /// <summary>
            /// Row count of the angle bolt group. Its label key matches the single-plate row count
            /// at id 150, while the value is a separate field.
            /// </summary>
            [Property(169, "LABEL_RCL_00000060", typeof(GBStrings), OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(169)]
            public bool IsVisibleLColCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(169); } }

            /// <summary>
            /// Column count of the angle bolt group. It reuses the caption of id 151.
            /// </summary>
            [Property(170, "LABEL_RCL_0000005F", typeof(GBStrings), OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            public int LColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(170)]
            public bool IsVisibleLColCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(170); } }

            /// <summary>
            /// Horizontal spacing of the angle bolts. It reuses the label key of id 152 and the "76
            /// mm" attribute text.
            /// </summary>
            [Property(171, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 28, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(171)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(171); } }

            /// <summary>
            /// Vertical spacing of the angle bolts. It pairs with id 153 in caption and attribute
            /// text.
            /// </summary>
            [Property(172, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 29, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.LColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(172)]
            public bool IsVisibleLColCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(172); } }

            /// <summary>
            /// Horizontal edge distance on the angle. Its attribute text, "35 mm", differs from the
            /// single-plate value.
            /// </summary>
            [Property(173, "LABEL_RCL_000001BB", typeof(GBStrings), OrderIndex = 30, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Leh
            {
                get { return mConnection.LColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Leh == value)
                        return;
                    mConnection.LColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(173)]
            public bool IsVisibleLColCnx_CA_SP_Leh { get { return mConnection.IsActive(173); } }

            /// <summary>
            /// Vertical edge distance on the angle. Its attribute carries "40 mm".
            /// </summary>
            [Property(174, "LABEL_RCL_000001BC", typeof(GBStrings), OrderIndex = 31, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Bentley.Structural.Units.Quantity LColCnx_CA_SP_Lev
            {
                get { return mConnection.LColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_Lev == value)
                        return;
                    mConnection.LColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(174)]
            public bool IsVisibleLColCnx_CA_SP_Lev { get { return mConnection.IsActive(174); } }

            /// <summary>
            /// Weld designation for the angles, using the same label key and Html value as the
            /// single-plate weld at id 157.
            /// </summary>
            [Property(175, "LABEL_RCL_000001B5", typeof(GBStrings), OrderIndex = 32, Html = "FilletWeld", IsLeading = false)]
            public string LColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_welds_Weld == value)
                        return;
                    mConnection.LColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(175)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(175); } }

            /// <summary>
            /// Weld size for the angles as an int. Equal values skip the notification.
            /// </summary>
            [Property(176, "LABEL_RCL_000001FC", typeof(GBStrings), OrderIndex = 33, Html = "FilletWeld", IsLeading = false)]
            public int LColCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.LColCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LColCnx_CA_SP_welds_Weld_D == value)
                        return;
                    mConnection.LColCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(176)]
            public bool IsVisibleLColCnx_CA_SP_welds_Weld_D { get { return mConnection.IsActive(176); } }
            #endregion

            #region WeldCleatAngleToSupportingPlateWeldCleatAngleToSupportingPlate
            /// <summary>
            /// Whether the angles are welded or bolted to the beam. It works exactly like id 164
            /// but reads and writes the WeldedToBeam field.
            /// </summary>
            [Property(177, "LABEL_RCL_000001F1", typeof(GBStrings), OrderIndex = 34, Html = "boltedWelded", IsLeading = false)]

            public int LColCnx_CA_WeldedToBeam
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToBeam); }
                set
                {
                    if ((int)mConnection.LColCnx_CA_WeldedToBeam == value)
                        return;
                    mConnection.LColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Builds the same Welded and Bolted pair as id 164, under its own id 177.
            /// </summary>
            [PropertyValues(177)]
            public DisplayedKeyValuePair<int>[] LColCnx_CA_WeldedToBeamList
            {
                get
                {
                    DisplayedKeyValuePair<int>[] mBeamToSupportConnTypeList = new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, GBStrings.DROPDOWN_RCL_00000089),
                    new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, GBStrings.DROPDOWN_RCL_0000008A)
                    };
                    return mBeamToSupportConnTypeList;
                }
            }

            /// <summary>
            /// Last flag of this zone. It reads mConnection.IsActive(177), the same id as the
            /// property above.
            /// </summary>
            [PropertyVisible(177)]
            public bool IsVisibleLColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(177); } }
            #endregion
            #endregion
        }
        #endregion
    }
}
