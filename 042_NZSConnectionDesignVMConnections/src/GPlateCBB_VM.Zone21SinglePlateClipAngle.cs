/*
 * Exposes one zone of a connection model's settings to a property editor, with each setting as a
 * property that reads and writes the model through mConnection and keeps no value of its own. Each
 * setting carries attributes: a numeric ID (700 to 727), a label key from NZSStrings, an Html key
 * and an OrderIndex. A companion IsVisible property with the same ID asks the model IsActive(ID)
 * on every read. Settings backed by an enum are shown to the editor as int, and a companion array
 * marked PropertyValuesAttribute with the same ID lists the allowed keys and their display
 * strings. Every setter follows one order: compare with the model, return if equal, write the
 * model, then call NotifyPropertiesChanged.
 */
using System;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;

namespace NZSConnectionDesignVM.Connections
{
    /// <summary>
    /// ViewModel that is a wrapper for the Connection/Model: GPlateCBB
    /// </summary>
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Active Regions

        #region Zone21
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            #region Connection ID: 700
            /// <summary>
            /// A visibility flag is matched to its setting only by the integer in this attribute
            /// and the same integer passed to IsActive. When a block is copied for a new setting,
            /// both numbers must change together, or the flag will answer for another setting.
            /// </summary>
            [PropertyVisibleAttribute(700)]
            public bool IsVisibleLLColCnx_SP_BP_Lev
            {
                get
                {
                    // The model decides which settings apply; this getter only reports that answer each
                    // time it is read.
                    return mConnection.IsActive(700);
                }
            }
            #endregion Connection ID: 700
            #region Connection ID: 701
            /// <summary>
            /// Bearing Plate leh (height)
            /// </summary>
            [PropertyAttribute(701, "LABEL_CAR_00000027", typeof(NZSStrings),
               Html="WSPlateAS",
               IsLeading = false,
               OrderIndex = 13 )]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LLColCnx_SP_BP_Leh
            {
                // The getter reads the model on each access and caches nothing. Because of this,
                // nothing here needs resyncing when the model's value changes by another route.
                get { return mConnection.LLColCnx_SP_BP_Leh; }
                // OrderIndex rises by one for each ID in this zone, equal to the ID minus 688. For
                // example, 701 gives 13, 712 gives 24 and 727 gives 39. A new setting placed
                // between existing ones has to shift the indexes that follow it.
                set
                {
                    // Equality here is decided by the == operator of the Quantity type. Any
                    // tolerance or unit handling in that comparison decides whether an edit counts
                    // as a change.
                    if (mConnection.LLColCnx_SP_BP_Leh == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    // The model is written before the notification below, so anything that reacts
                    // to the notification and reads the model sees the new value and not the old
                    // one.
                    mConnection.LLColCnx_SP_BP_Leh = value;
                    // NotifyPropertiesChanged is called without naming this property. Which
                    // properties it announces is decided inside that method, not narrowed by this
                    // setter.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The flag shares ID 701 with the bearing plate height setting above, which is how the
            /// two are paired.
            /// </summary>
            [PropertyVisibleAttribute(701)]
            public bool IsVisibleLLColCnx_SP_BP_Leh
            {
                get
                {
                    // The answer is asked for on every read and never stored here. Whatever the
                    // model reports at the moment of reading is what the editor gets, even right
                    // after a write to another setting.
                    return mConnection.IsActive(701);
                }
            }
            #endregion Connection ID: 701
            #region Connection ID: 702
            /// <summary>
            /// Bearing Plate a (width)
            /// </summary>
            [PropertyAttribute(702, "LABEL_CAR_00000168", typeof(NZSStrings),
               Html = "WSPlateAS",
               IsLeading = false,
               OrderIndex = 14 )]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LLColCnx_SP_a
            {
                // The getter reads the bearing plate width from the model each time, the same way
                // as the height at ID 701.
                get { return mConnection.LLColCnx_SP_a; }
                set
                {
                    // Equality uses the Quantity == operator, so re-entering an equal width stops
                    // here without writing to the model or raising a notification.
                    if (mConnection.LLColCnx_SP_a == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_SP_a = value;
                    // The notification comes last, after the model holds the new width.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(702)]
            public bool IsVisibleLLColCnx_SP_a
            {
                get
                {
                    // Visibility of the width follows the model's IsActive(702) and is evaluated
                    // afresh on each read.
                    return mConnection.IsActive(702);
                }
            }
            #endregion Connection ID: 702
            #region Connection ID: 703
            /// <summary>
            /// Weld type
            /// </summary>
            [PropertyAttribute(703, "LABEL_CAR_00000032", typeof(NZSStrings),
               Html="FilletWeldsAS",
               IsLeading = false,
               OrderIndex = 15 )]
            public string LLColCnx_SP_SP_welds_Weld
            {
                // String settings use C# string ==, which compares characters exactly. Text that
                // differs only in case or trailing spaces counts as a change and is written
                // through.
                get { return mConnection.LLColCnx_SP_SP_welds_Weld; }
                set
                {
                    // A null and an empty string are not equal under string ==. Switching between
                    // them therefore writes to the model and notifies.
                    if (mConnection.LLColCnx_SP_SP_welds_Weld == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_SP_SP_welds_Weld = value;
                    // The notification fires once per real change, and only after the new weld
                    // type is stored.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(703)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(703);
                }
            }
            #endregion Connection ID: 703
            #region Connection ID: 704
            /// <summary>
            /// Weld size
            /// </summary>
            [PropertyAttribute(704, "LABEL_JOA_0000001F", typeof(NZSStrings),
               Html="FilletWeldsAS",
               IsLeading = false,
               OrderIndex = 16 )]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Quantity LLColCnx_SP_SP_welds_Weld_Size
            {
                // The weld size shares the "FilletWeldsAS" Html key with the weld type at ID 703
                // and with the other weld settings in this zone.
                get { return mConnection.LLColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    // An equal size returns early. A different size, even one only slightly
                    // different under Quantity's comparison, goes through to the model.
                    if (mConnection.LLColCnx_SP_SP_welds_Weld_Size == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(704)]
            public bool IsVisibleLLColCnx_SP_SP_welds_Weld_Size
            {
                get
                {
                    // Visibility of the weld size is checked separately from the weld type at ID
                    // 703. The two can therefore be shown or hidden independently, depending on
                    // what the model answers for each ID.
                    return mConnection.IsActive(704);
                }
            }
            #endregion Connection ID: 704
            #region Connection ID: 705
            /// <summary>
            /// Eccentricity
            /// </summary>
            [PropertyAttribute(705, "LABEL_SER_00000020", typeof(NZSStrings),
               Html="ConnEccCBB",
               IsLeading = false,
               OrderIndex = 17 )]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Quantity LLColCnx_SP_Eccentricity
            {
                // This eccentricity uses the same label key, LABEL_SER_00000020, as the angle
                // eccentricity at ID 711. Only the ID, the model member and OrderIndex (17 here,
                // 23 there) tell the two apart.
                get { return mConnection.LLColCnx_SP_Eccentricity; }
                set
                {
                    // The model member for this setting is separate from the angle eccentricity at
                    // ID 711, so writing one does not write the other.
                    if (mConnection.LLColCnx_SP_Eccentricity == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(705)]
            public bool IsVisibleLLColCnx_SP_Eccentricity
            {
                get
                {
                    // The flag is keyed by ID 705, which is distinct from the flag for the angle
                    // eccentricity at ID 711.
                    return mConnection.IsActive(705);
                }
            }
            #endregion Connection ID: 705
            #region Connection ID: 706
            /// <summary>
            /// Weld type
            /// </summary>
            [PropertyAttribute(706, "LABEL_CAR_0000010D", typeof(NZSStrings),
               Html="FilletWeldsAS",
               IsLeading = false,
               OrderIndex = 18 )]
            public string LLColCnx_DW_BP_welds_Weld
            {
                // This weld type uses label key LABEL_CAR_0000010D, which the support weld type at
                // ID 723 also uses. The two are separate model members, so each has its own value.
                get { return mConnection.LLColCnx_DW_BP_welds_Weld; }
                set
                {
                    // The comparison is an exact string match, as for the weld type at ID 703.
                    if (mConnection.LLColCnx_DW_BP_welds_Weld == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(706)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld
            {
                get
                {
                    // Visibility follows the model's IsActive(706), independent of ID 703.
                    return mConnection.IsActive(706);
                }
            }
            #endregion Connection ID: 706
            #region Connection ID: 707
            /// <summary>
            /// Weld size
            /// </summary>
            [PropertyAttribute(707, "LABEL_CAR_00000077", typeof(NZSStrings),
               Html="FilletWeldsAS",
               IsLeading = false,
               OrderIndex = 19 )]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Quantity LLColCnx_DW_BP_welds_Weld_Size
            {
                // This weld size uses label key LABEL_CAR_00000077, which the support weld size at
                // ID 724 also uses. It reads and writes its own model member.
                get { return mConnection.LLColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    // An equal value returns before any write, so the editor is not notified for a
                    // repeated entry.
                    if (mConnection.LLColCnx_DW_BP_welds_Weld_Size == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(707)]
            public bool IsVisibleLLColCnx_DW_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(707);
                }
            }
            #endregion Connection ID: 707
            #region Connection ID: 708
            /// <summary>
            /// Angle Gusset - Sides
            /// </summary>
            [PropertyAttribute(708, "LABEL_CAR_00000019", typeof(NZSStrings),
               Html="AnglesGussetAS",
               IsLeading = false,
               OrderIndex = 20 )]
            public string LLColCnx_CA_Angle
            {
                // The angle is carried as text. Whatever string the editor supplies is stored
                // unchanged, since this setter does no parsing or lookup.
                get { return mConnection.LLColCnx_CA_Angle; }
                set
                {
                    // An identical string returns early. Any other string, including null, reaches
                    // the model.
                    if (mConnection.LLColCnx_CA_Angle == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(708)]
            public bool IsVisibleLLColCnx_CA_Angle
            {
                get
                {
                    return mConnection.IsActive(708);
                }
            }
            #endregion Connection ID: 708
            #region Connection ID: 709
            /// <summary>
            /// Angle gusset Material Sides
            /// </summary>
            [PropertyAttribute(709, "LABEL_CAR_0000001A", typeof(NZSStrings),
               Html="MaterialAS-NZS",
               IsLeading = false,
               OrderIndex = 21 )]
            public string LLColCnx_CA_Material
            {
                // The material is held as a string in the model and passed through unchanged, like
                // the angle at ID 708.
                get { return mConnection.LLColCnx_CA_Material; }
                set
                {
                    if (mConnection.LLColCnx_CA_Material == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_Material = value;
                    // The notification follows the model write, so a listener reading the material
                    // sees the new text.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(709)]
            public bool IsVisibleLLColCnx_CA_Material
            {
                get
                {
                    return mConnection.IsActive(709);
                }
            }
            #endregion Connection ID: 709
            #region Connection ID: 710
            /// <summary>
            /// Long Side of Angle is on the supporting member
            /// </summary>
            [PropertyAttribute(710, "LABEL_SER_0000001F", typeof(NZSStrings),
               Html="BraceLSOS",
               IsLeading = false,
               OrderIndex = 22 )]
            public bool LLColCnx_CA_LongSideOnSupport
            {
                // For a bool setting, the equality check means only a real toggle writes and
                // notifies. Setting true when the value is already true does nothing.
                get { return mConnection.LLColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LLColCnx_CA_LongSideOnSupport == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    // A toggle from false to true, or back, writes once and then raises one
                    // notification.
                    mConnection.LLColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(710)]
            public bool IsVisibleLLColCnx_CA_LongSideOnSupport
            {
                get
                {
                    // Visibility of this option follows IsActive(710) on each read.
                    return mConnection.IsActive(710);
                }
            }
            #endregion Connection ID: 710
            #region Connection ID: 711
            /// <summary>
            /// Eccentricity
            /// </summary>
            [PropertyAttribute(711, "LABEL_SER_00000020", typeof(NZSStrings),
               Html="ConnEccCBB",
               IsLeading = false,
               OrderIndex = 23 )]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Quantity LLColCnx_CA_Eccentricity
            {
                // The angle eccentricity is the counterpart of the bearing plate eccentricity at
                // ID 705. It shares that label key but has its own model member and OrderIndex 23.
                get { return mConnection.LLColCnx_CA_Eccentricity; }
                set
                {
                    // The Quantity == operator decides equality, as in every other Quantity setter
                    // in this zone.
                    if (mConnection.LLColCnx_CA_Eccentricity == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(711)]
            public bool IsVisibleLLColCnx_CA_Eccentricity
            {
                get
                {
                    return mConnection.IsActive(711);
                }
            }
            #endregion Connection ID: 711
            #region Connection ID: 712
            /// <summary>
            /// WeldedToSupport
            /// </summary>
            [PropertyAttribute(712, "LABEL_SER_00000021", typeof(NZSStrings),
               Html="BoltedWeldedAS-NZS",
               IsLeading = false,
               OrderIndex = 24 )]
            public int LLColCnx_CA_WeldedToSupport
            {
                // The model stores a ConnectionTypes enum value. Convert.ToInt32 turns it into its
                // underlying number, which is the key the editor matches against the list below.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToSupport); }
                set
                {
                    // The incoming int is cast to ConnectionTypes before comparing, because the
                    // model member is typed as the enum. For example, picking the "Welded" entry
                    // sends (int)ConnectionTypes.Welded, which casts back to
                    // ConnectionTypes.Welded.
                    if (mConnection.LLColCnx_CA_WeldedToSupport == (SteelFrameConnectionElements.ConnectionTypes)value) 
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    // A C# cast from int to an enum does not check that the number is one of the
                    // named values. Any int given here is stored as is.
                    mConnection.LLColCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(712)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToSupportList
            {
                // A new two-entry array is built on every read, in the order Bolted then Welded.
                // Each key is the enum's own integer value, so a selection round-trips exactly
                // through the getter's Convert.ToInt32 and the setter's cast.
                get { return new DisplayedKeyValuePair<int>[] { 
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, NZSStrings.DROPDOWN_CAR_00000009),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, NZSStrings.DROPDOWN_CAR_0000000A)
               }; }
            }
            [PropertyVisibleAttribute(712)]
            public bool IsVisibleLLColCnx_CA_WeldedToSupport
            {
                get
                {
                    // The flag shares ID 712 with the setting and its value list, so all three are
                    // tied to the same model entry.
                    return mConnection.IsActive(712);
                }
            }
            #endregion Connection ID: 712
            #region Connection ID: 713
            /// <summary>
            /// Column bolts gage
            /// </summary>
            [PropertyAttribute(713, "LABEL_SER_00000022", typeof(NZSStrings),
               Html="BoltsGroupAS",
               IsLeading = false,
               OrderIndex = 25 )]
            [QuantitySpecificationsAttribute("125.0 mm")]
            public Quantity LLColCnx_CA_Gage
            {
                // The gage is a Quantity read from and written to the model like the other
                // dimensions. Its attribute also carries the specification string "125.0 mm".
                get { return mConnection.LLColCnx_CA_Gage; }
                set
                {
                    // Re-entering the same gage returns here, so no notification is raised.
                    if (mConnection.LLColCnx_CA_Gage == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(713)]
            public bool IsVisibleLLColCnx_CA_Gage
            {
                get
                {
                    return mConnection.IsActive(713);
                }
            }
            #endregion Connection ID: 713
            #region Connection ID: 714
            /// <summary>
            /// Column bolts bolt size
            /// </summary>
            [PropertyAttribute(714, "LABEL_CAR_00000021", typeof(NZSStrings),
               Html="BoltsAS",
               IsLeading = false,
               OrderIndex = 26 )]
            public string LLColCnx_CA_SP_bolts_bolt
            {
                // The bolt size is stored as a string and compared exactly. A different spelling
                // of the same size counts as a change.
                get { return mConnection.LLColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_bolt == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(714)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(714);
                }
            }
            #endregion Connection ID: 714
            #region Connection ID: 715
            /// <summary>
            /// Column bolts hole type
            /// </summary>
            [PropertyAttribute(715, "LABEL_SER_00000023", typeof(NZSStrings),
               Html="HoleSlotAllCodes",
               IsLeading = false,
               OrderIndex = 27 )]
            public int LLColCnx_CA_SP_bolts_bolt_HT
            {
                // The hole type is held in the model as a HoleTypes enum and surfaced as its
                // integer value, the same way ID 712 handles ConnectionTypes.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // The value is cast to HoleTypes before comparing, so equality is checked
                    // between enum values, not between ints.
                    if (mConnection.LLColCnx_CA_SP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) 
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    // An int that matches none of the four listed entries still casts and is
                    // stored, since enum casts are not checked.
                    mConnection.LLColCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(715)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_HTList
            {
                // A new array of four entries is built on each read: Standard, Oversize,
                // ShortSlot, LongSlot. The beam bolt list at ID 727 is built the same way with the
                // same keys and strings.
                get { return new DisplayedKeyValuePair<int>[] { 
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E)
               }; }
            }
            [PropertyVisibleAttribute(715)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_HT
            {
                get
                {
                    // Visibility of the hole type follows IsActive(715), separately from the slot
                    // orientation at ID 716.
                    return mConnection.IsActive(715);
                }
            }
            #endregion Connection ID: 715
            #region Connection ID: 716
            /// <summary>
            /// Column bolts vertical Slot Orientation
            /// </summary>
            [PropertyAttribute(716, "LABEL_SER_00000024", typeof(NZSStrings),
               Html="HoleSlotAllCodes",
               IsLeading = false,
               OrderIndex = 28 )]
            public int LLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // The slot direction is a SlotDirection enum in the model, converted to int for
                // the editor and cast back in the setter.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    // The comparison is made between SlotDirection values, after the incoming int
                    // has been cast.
                    if (mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == (SteelFrameConnectionElements.SlotDirection)value) 
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(716)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                // The list has two entries, Perpendicular then Parallel, keyed by the enum's
                // integer values so they match what the getter returns.
                get { return new DisplayedKeyValuePair<int>[] { 
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Perpendicular, NZSStrings.DROPDOWN_CAR_0000005F),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.SlotDirection.Parallel, NZSStrings.DROPDOWN_CAR_00000060)
               }; }
            }
            [PropertyVisibleAttribute(716)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get
                {
                    // This flag uses the model's IsActive(716), on its own and apart from the hole
                    // type flag.
                    return mConnection.IsActive(716);
                }
            }
            #endregion Connection ID: 716
            #region Connection ID: 717
            /// <summary>
            /// Support bolts nrow - number of rows of bolts (1 per cond plate line)
            /// </summary>
            [PropertyAttribute(717, "LABEL_CAR_000000F5", typeof(NZSStrings),
               Html="BoltsGroupAS",
               IsLeading = false,
               OrderIndex = 29 )]
            public int LLColCnx_CA_SP_bolts_nrow
            {
                // The row count is a plain int on both sides, so no conversion happens. Any
                // integer, including zero or a negative one, is passed to the model unchanged.
                get { return mConnection.LLColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // Only a change in the count writes and notifies. Setting 3 when the model
                    // already holds 3 returns here.
                    if (mConnection.LLColCnx_CA_SP_bolts_nrow == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(717)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(717);
                }
            }
            #endregion Connection ID: 717
            #region Connection ID: 718
            /// <summary>
            /// Support bolts ncol - number of columns of bolts (1 per cond plate line)
            /// </summary>
            [PropertyAttribute(718, "LABEL_CAR_000000FF", typeof(NZSStrings),
               Html="BoltsGroupAS",
               IsLeading = false,
               OrderIndex = 30 )]
            public int LLColCnx_CA_SP_bolts_ncol
            {
                // Like the row count, the column count needs no conversion and carries no range
                // check in this setter.
                get { return mConnection.LLColCnx_CA_SP_bolts_ncol; }
                set
                {
                    // An equal count returns early. Any other integer reaches the model.
                    if (mConnection.LLColCnx_CA_SP_bolts_ncol == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(718)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(718);
                }
            }
            #endregion Connection ID: 718
            #region Connection ID: 719
            /// <summary>
            /// Column bolts spaH pitch - vertical distance between adjacent col bolts
            /// </summary>
            [PropertyAttribute(719, "LABEL_CAR_00000024", typeof(NZSStrings),
               Html="BoltsGroupAS",
               IsLeading = false,
               OrderIndex = 31 )]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaH
            {
                // The spacing is a Quantity, read and written on the model's own member with no
                // derived value computed here.
                get { return mConnection.LLColCnx_CA_SP_bolts_spaH; }
                set
                {
                    // Equality is by Quantity ==. An equal spacing returns without touching the
                    // model.
                    if (mConnection.LLColCnx_CA_SP_bolts_spaH == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(719)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(719);
                }
            }
            #endregion Connection ID: 719
            #region Connection ID: 720
            /// <summary>
            /// Column bolts spaV pitch - horizontal distance between adjacent col bolts
            /// </summary>
            [PropertyAttribute(720, "LABEL_CAR_00000025", typeof(NZSStrings),
               Html="BoltsGroupAS",
               IsLeading = false,
               OrderIndex = 32 )]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaV
            {
                // This is the second spacing of the same bolt group, stored in its own model
                // member apart from spaH at ID 719.
                get { return mConnection.LLColCnx_CA_SP_bolts_spaV; }
                set
                {
                    // As with spaH, only a differing Quantity is written to the model.
                    if (mConnection.LLColCnx_CA_SP_bolts_spaV == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(720)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(720);
                }
            }
            #endregion Connection ID: 720
            #region Connection ID: 721
            /// <summary>
            /// Distance from horizontal bolt to top of gusset (beam end)
            /// </summary>
            [PropertyAttribute(721, "LABEL_JOA_00000013", typeof(NZSStrings),
               Html="BoltsGroupAS",
               IsLeading = false,
               OrderIndex = 33 )]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Leh
            {
                // This edge distance is a Quantity passed straight through, with the same early
                // return on equal input.
                get { return mConnection.LLColCnx_CA_SP_Leh; }
                set
                {
                    // The check runs before the write, so repeated edits of the same distance
                    // cause no model write and no notification.
                    if (mConnection.LLColCnx_CA_SP_Leh == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(721)]
            public bool IsVisibleLLColCnx_CA_SP_Leh
            {
                get
                {
                    return mConnection.IsActive(721);
                }
            }
            #endregion Connection ID: 721
            #region Connection ID: 722
            /// <summary>
            /// Distance from vertical bolt to edge of web (end of angle)
            /// </summary>
            [PropertyAttribute(722, "LABEL_JOA_00000014", typeof(NZSStrings),
               Html="BoltsGroupAS",
               IsLeading = false,
               OrderIndex = 34 )]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Lev
            {
                // This second edge distance of the bolt group has its own model member,
                // independent of Leh at ID 721.
                get { return mConnection.LLColCnx_CA_SP_Lev; }
                set
                {
                    // An equal distance returns here, the same as every other Quantity setting in
                    // this zone.
                    if (mConnection.LLColCnx_CA_SP_Lev == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(722)]
            public bool IsVisibleLLColCnx_CA_SP_Lev
            {
                get
                {
                    return mConnection.IsActive(722);
                }
            }
            #endregion Connection ID: 722
            #region Connection ID: 723
            /// <summary>
            /// Support weld - weld type
            /// </summary>
            [PropertyAttribute(723, "LABEL_CAR_0000010D", typeof(NZSStrings),
               Html="FilletWeldsAS",
               IsLeading = false,
               OrderIndex = 35 )]
            public string LLColCnx_CA_SP_welds_Weld
            {
                // Support weld type for the angle gusset, separate from the bearing-plate welds at
                // IDs 703 and 706.
                get { return mConnection.LLColCnx_CA_SP_welds_Weld; }
                // The setter compares exactly as a string, then writes and notifies in the same
                // order as every other setter here.
                set
                {
                    if (mConnection.LLColCnx_CA_SP_welds_Weld == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_welds_Weld = value;
                    // The notification comes only after the support weld type has been stored.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(723)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(723);
                }
            }
            #endregion Connection ID: 723
            #region Connection ID: 724
            /// <summary>
            /// Support weld - weld size
            /// </summary>
            [PropertyAttribute(724, "LABEL_CAR_00000077", typeof(NZSStrings),
               Html="FilletWeldsAS",
               IsLeading = false,
               OrderIndex = 36 )]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Quantity LLColCnx_CA_SP_welds_Weld_Size
            {
                // This support weld size shares label key LABEL_CAR_00000077 with ID 707 but reads
                // and writes its own model member.
                get { return mConnection.LLColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    // A repeated size returns before the model write.
                    if (mConnection.LLColCnx_CA_SP_welds_Weld_Size == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(724)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive(724);
                }
            }
            #endregion Connection ID: 724
            #region Connection ID: 725
            /// <summary>
            /// WeldedToBeam
            /// </summary>
            [PropertyAttribute(725, "LABEL_SER_0000005F", typeof(NZSStrings),
               Html="BoltedWeldedAS-NZS",
               IsLeading = false,
               OrderIndex = 37 )]
            public int LLColCnx_CA_WeldedToBeam
            {
                // The setting follows the same int-to-ConnectionTypes pattern as ID 712, but it
                // reads and writes its own model member.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToBeam); }
                set
                {
                    // The cast to ConnectionTypes happens before the comparison, matching the
                    // enum-typed model member.
                    if (mConnection.LLColCnx_CA_WeldedToBeam == (SteelFrameConnectionElements.ConnectionTypes)value) 
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    // Unlisted integers are cast and stored without a check, as with ID 712.
                    mConnection.LLColCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValuesAttribute(725)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToBeamList
            {
                // The array is built again on each read with the same two entries as the ID 712
                // list, Bolted then Welded. Changing one list does not change the other.
                get { return new DisplayedKeyValuePair<int>[] { 
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Bolted, NZSStrings.DROPDOWN_CAR_00000009),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.ConnectionTypes.Welded, NZSStrings.DROPDOWN_CAR_0000000A)
               }; }
            }
            [PropertyVisibleAttribute(725)]
            public bool IsVisibleLLColCnx_CA_WeldedToBeam
            {
                get
                {
                    // Visibility is checked through IsActive(725), so this choice can be hidden
                    // while ID 712 is shown, or the other way round.
                    return mConnection.IsActive(725);
                }
            }
            #endregion Connection ID: 725
            #region Connection ID: 726
            /// <summary>
            /// Beam bolts bolt size
            /// </summary>
            [PropertyAttribute(726, "LABEL_CAR_00000021", typeof(NZSStrings),
               Html="BoltsAS",
               IsLeading = false,
               OrderIndex = 38 )]
            public string LLColCnx_CA_BP_bolts_bolt
            {
                // The bolt size is stored as a string and compared exactly, in the same way as ID
                // 714, but in its own model member.
                get { return mConnection.LLColCnx_CA_BP_bolts_bolt; }
                set
                {
                    // An identical string returns early. Any other value, including null, is
                    // written and then announced.
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt == value)
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisibleAttribute(726)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(726);
                }
            }
            #endregion Connection ID: 726
            #region Connection ID: 727
            /// <summary>
            /// Beam bolts hole type
            /// </summary>
            [PropertyAttribute(727, "LABEL_SER_00000023", typeof(NZSStrings),
               Html="HoleSlotAllCodes",
               IsLeading = false,
               OrderIndex = 39 )]
            public int LLColCnx_CA_BP_bolts_bolt_HT
            {
                // The hole type is converted from the HoleTypes enum to its integer, as for ID
                // 715, but from its own model member.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast to HoleTypes before it is compared with the model's
                    // value.
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt_HT == (SteelFrameConnectionElements.HoleTypes)value) 
                        return;                               // This is important else "PropertyEditor.HandlePropertyChanged(prop, true);" will be called ad libitum
                    mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list is linked to the hole type property above only through the shared ID 727 in
            /// this attribute and in the property's PropertyAttribute.
            /// </summary>
            [PropertyValuesAttribute(727)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_HTList
            {
                // The four entries match the ID 715 list in keys, strings and order, so both hole
                // type dropdowns offer the same choices.
                get { return new DisplayedKeyValuePair<int>[] { 
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Standard, NZSStrings.DROPDOWN_CAR_0000000B),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.Oversize, NZSStrings.DROPDOWN_CAR_0000000C),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.ShortSlot, NZSStrings.DROPDOWN_CAR_0000000D),
                   new DisplayedKeyValuePair<int>((int)SteelFrameConnectionElements.HoleTypes.LongSlot, NZSStrings.DROPDOWN_CAR_0000000E)
               }; }
            }
            #endregion Connection ID: 727

        }
        #endregion Zone21
        #endregion Active Regions

    }

}
