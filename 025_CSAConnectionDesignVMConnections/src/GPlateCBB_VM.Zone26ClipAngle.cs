/*
 * Exposes one zone of a connection's design inputs to a property editor. Every value lives in
 * mConnection: each getter reads it straight from there and each setter writes it back, so this
 * class keeps none of these values itself. Each input carries a numeric id (908 to 933) in its
 * PropertyAttribute, and the same id ties it to a PropertyVisible flag answered by
 * mConnection.IsActive(id) and, for choice inputs, to a PropertyValues list of key/label pairs.
 * Setters skip unchanged values; otherwise they write to mConnection and then call
 * NotifyPropertiesChanged. Enum-backed inputs are shown to the editor as ints and converted in
 * both directions.
 */
using System;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFrameworkVM;
using CSAConnectionDesign.Connections;
using CSAConnectionDesign.LanguageStrings;

namespace CSAConnectionDesignVM.Connections 
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {

        #region Zone Main Member Connection with Shear Plate Connecting to the Endplate
                private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
                {
                    /// <summary>
                    /// Id 908 ties this input to IsVisibleLRBeamCnx_SP_a through
                    /// PropertyVisible(908) and to mConnection.IsActive(908). The label is the
                    /// CSAStrings key given here. OrderIndex runs from 13 to 38 across this zone,
                    /// in step with the ids, so a new entry needs a fresh id and a matching
                    /// OrderIndex. The QuantitySpecifications string attaches "70.0 mm" to this
                    /// Quantity.
                    /// </summary>
                    [PropertyAttribute(908, "LABEL_DEP_00000152", typeof(CSAStrings), IsLeading=false, Html="ShearPlateCSA", OrderIndex=13)]
                    [QuantitySpecifications("70.0 mm")]
                    public Quantity LRBeamCnx_SP_a
                    {
                        // The getter reads mConnection each time with no cached copy, so a change
                        // made to the connection elsewhere shows up on the next read.
                        get { return mConnection.LRBeamCnx_SP_a; }
                        set
                        {
                            // The comparison reads through the getter, so the incoming value is
                            // checked against the value currently stored in mConnection. If they
                            // are equal, the setter returns before writing and raises no change
                            // notification.
                            if (LRBeamCnx_SP_a == value) return;
                            // The value is written before the notification so that any listener
                            // re-reading properties during NotifyPropertiesChanged sees the new
                            // value.
                            mConnection.LRBeamCnx_SP_a = value;
                            // No property name is passed here, so the call is not limited to this
                            // one property. That matters because the IsVisible flags in this zone
                            // are computed from mConnection and are not set directly.
                            NotifyPropertiesChanged();
                        }
                    }

                    /// <summary>
                    /// The editor uses this flag to decide whether input 908 is shown. It has no
                    /// setter, because visibility comes only from the connection.
                    /// </summary>
                    [PropertyVisible(908)]
                    public bool IsVisibleLRBeamCnx_SP_a
                    {
                        // IsActive is asked on every read with the same id as the attribute above,
                        // so the flag follows the connection's current state.
                        get { return mConnection.IsActive(908); }
                    }
                    /// <summary>
                    /// Text input for the shear plate weld. The C# string == compares contents, so
                    /// setting the same text again does nothing; null equals null, and null against
                    /// any text counts as a change.
                    /// </summary>
                    [PropertyAttribute(909, "LABEL_DEP_00000045", typeof(CSAStrings), IsLeading=false, Html="FilletWeldsCSA", OrderIndex=14)]
                    public string LRBeamCnx_SP_SP_welds_Weld
                    {
                        get { return mConnection.LRBeamCnx_SP_SP_welds_Weld; }
                        set
                        {
                            // The same early-return rule as the Quantity setters: an equal string
                            // causes neither a write nor a notification.
                            if (LRBeamCnx_SP_SP_welds_Weld == value) return;
                            mConnection.LRBeamCnx_SP_SP_welds_Weld = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(909)]
                    public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld
                    {
                        get { return mConnection.IsActive(909); }
                    }
                    /// <summary>
                    /// Weld size for the weld named above, with the "3.0 mm" quantity
                    /// specification. Its visibility is decided separately through id 910.
                    /// </summary>
                    [PropertyAttribute(910, "LABEL_DEP_00000158", typeof(CSAStrings), IsLeading=false, Html="FilletWeldsCSA", OrderIndex=15)]
                    [QuantitySpecifications("3.0 mm")]
                    public Quantity LRBeamCnx_SP_SP_welds_Weld_Size
                    {
                        get { return mConnection.LRBeamCnx_SP_SP_welds_Weld_Size; }
                        set
                        {
                            if (LRBeamCnx_SP_SP_welds_Weld_Size == value) return;
                            mConnection.LRBeamCnx_SP_SP_welds_Weld_Size = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(910)]
                    public bool IsVisibleLRBeamCnx_SP_SP_welds_Weld_Size
                    {
                        get { return mConnection.IsActive(910); }
                    }
                    /// <summary>
                    /// Label key LABEL_SER_00000020 is also used by id 917 further down. The two
                    /// entries stay distinct through their ids, their OrderIndex values and the
                    /// mConnection member each one reads and writes.
                    /// </summary>
                    [PropertyAttribute(911, "LABEL_SER_00000020", typeof(CSAStrings), IsLeading=false, Html="ConnEccCBB", OrderIndex=16)]
                    [QuantitySpecifications("0.0 mm")]
                    public Quantity LRBeamCnx_SP_Eccentricity
                    {
                        get { return mConnection.LRBeamCnx_SP_Eccentricity; }
                        set
                        {
                            if (LRBeamCnx_SP_Eccentricity == value) return;
                            mConnection.LRBeamCnx_SP_Eccentricity = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(911)]
                    public bool IsVisibleLRBeamCnx_SP_Eccentricity
                    {
                        get { return mConnection.IsActive(911); }
                    }
                    /// <summary>
                    /// Label key LABEL_DEP_0000011F is shared with id 929. This entry reads and
                    /// writes the DW_BP weld member, and id 929 the CA_SP one.
                    /// </summary>
                    [PropertyAttribute(912, "LABEL_DEP_0000011F", typeof(CSAStrings), IsLeading=false, Html="FilletWeldsCSA", OrderIndex=17)]
                    public string LRBeamCnx_DW_BP_welds_Weld
                    {
                        get { return mConnection.LRBeamCnx_DW_BP_welds_Weld; }
                        set
                        {
                            if (LRBeamCnx_DW_BP_welds_Weld == value) return;
                            mConnection.LRBeamCnx_DW_BP_welds_Weld = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(912)]
                    public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld
                    {
                        get { return mConnection.IsActive(912); }
                    }
                    /// <summary>
                    /// Size of the DW_BP weld, shown or hidden through id 913 independently of the
                    /// weld text at id 912.
                    /// </summary>
                    [PropertyAttribute(913, "LABEL_DEP_0000016A", typeof(CSAStrings), IsLeading=false, Html="FilletWeldsCSA", OrderIndex=18)]
                    [QuantitySpecifications("3.0 mm")]
                    public Quantity LRBeamCnx_DW_BP_welds_Weld_Size
                    {
                        get { return mConnection.LRBeamCnx_DW_BP_welds_Weld_Size; }
                        set
                        {
                            if (LRBeamCnx_DW_BP_welds_Weld_Size == value) return;
                            mConnection.LRBeamCnx_DW_BP_welds_Weld_Size = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(913)]
                    public bool IsVisibleLRBeamCnx_DW_BP_welds_Weld_Size
                    {
                        get { return mConnection.IsActive(913); }
                    }
                    /// <summary>
                    /// The angle is a plain string passed straight to mConnection, with no list or
                    /// check in this class.
                    /// </summary>
                    [PropertyAttribute(914, "LABEL_DEP_00000028", typeof(CSAStrings), IsLeading=false, Html="AnglesGussetAS", OrderIndex=19)]
                    public string LRBeamCnx_CA_Angle
                    {
                        get { return mConnection.LRBeamCnx_CA_Angle; }
                        set
                        {
                            if (LRBeamCnx_CA_Angle == value) return;
                            mConnection.LRBeamCnx_CA_Angle = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(914)]
                    public bool IsVisibleLRBeamCnx_CA_Angle
                    {
                        get { return mConnection.IsActive(914); }
                    }
                    /// <summary>
                    /// Material text for the angle, stored unchanged in
                    /// mConnection.LRBeamCnx_CA_Material.
                    /// </summary>
                    [PropertyAttribute(915, "LABEL_DEP_00000029", typeof(CSAStrings), IsLeading=false, Html="MaterialCSA", OrderIndex=20)]
                    public string LRBeamCnx_CA_Material
                    {
                        get { return mConnection.LRBeamCnx_CA_Material; }
                        set
                        {
                            if (LRBeamCnx_CA_Material == value) return;
                            mConnection.LRBeamCnx_CA_Material = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(915)]
                    public bool IsVisibleLRBeamCnx_CA_Material
                    {
                        get { return mConnection.IsActive(915); }
                    }
                    /// <summary>
                    /// A bool input. The editor works with the bool directly, with no int
                    /// conversion, unlike the enum-backed inputs below.
                    /// </summary>
                    [PropertyAttribute(916, "LABEL_SER_00000065", typeof(CSAStrings), IsLeading=false, Html="BraceLSOS", OrderIndex=21)]
                    public bool LRBeamCnx_CA_LongSideOnSupport
                    {
                        get { return mConnection.LRBeamCnx_CA_LongSideOnSupport; }
                        set
                        {
                            // Bool equality means toggling to the current state returns early and
                            // raises no notification.
                            if (LRBeamCnx_CA_LongSideOnSupport == value) return;
                            mConnection.LRBeamCnx_CA_LongSideOnSupport = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(916)]
                    public bool IsVisibleLRBeamCnx_CA_LongSideOnSupport
                    {
                        get { return mConnection.IsActive(916); }
                    }
                    /// <summary>
                    /// This quantity specification is "0.0 in", while the other specifications in
                    /// this zone are in millimetres. It pairs with the eccentricity at id 911
                    /// through the shared label key.
                    /// </summary>
                    [PropertyAttribute(917, "LABEL_SER_00000020", typeof(CSAStrings), IsLeading=false, Html="ConnEccCBB", OrderIndex=22)]
                    [QuantitySpecifications("0.0 in")]
                    public Quantity LRBeamCnx_CA_Eccentricity
                    {
                        get { return mConnection.LRBeamCnx_CA_Eccentricity; }
                        set
                        {
                            if (LRBeamCnx_CA_Eccentricity == value) return;
                            mConnection.LRBeamCnx_CA_Eccentricity = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(917)]
                    public bool IsVisibleLRBeamCnx_CA_Eccentricity
                    {
                        get { return mConnection.IsActive(917); }
                    }
                    /// <summary>
                    /// An int facade over mConnection's
                    /// SteelFrameConnectionElements.ConnectionTypes value, so the editor can bind
                    /// it to the key/value list at PropertyValues(918).
                    /// </summary>
                    [PropertyAttribute(918, "LABEL_SER_0000002B", typeof(CSAStrings), IsLeading=false, Html="BoltedWeldedAS-NZS", OrderIndex=23)]
                    public int LRBeamCnx_CA_WeldedToSupport
                    {
                        // Convert.ToInt32 on an enum returns its underlying number. For example, a
                        // stored member whose value is 2 reads back as 2, which matches the second
                        // key in the list below.
                        get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToSupport); }
                        set
                        {
                            // The stored enum is cast to int before comparing, so a value that is
                            // already stored returns early, as in the other setters.
                            if ((int)mConnection.LRBeamCnx_CA_WeldedToSupport == value) return;
                            // The cast from int to the enum does not check the number against the
                            // enum's defined members; C# accepts any int in this cast.
                            mConnection.LRBeamCnx_CA_WeldedToSupport = (SteelFrameConnectionElements.ConnectionTypes)value;
                            NotifyPropertiesChanged();
                        }
                    }
                    /// <summary>
                    /// PropertyValues(918) supplies the choices for id 918. The keys 1 and 2 are
                    /// the ints the getter returns and the setter casts, so they must stay equal to
                    /// the enum's numeric values.
                    /// </summary>
                    [PropertyValues(918)]
                    public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToSupportList
                    {
                        get
                        {
                            // A new array is built on every read, and the CSAStrings labels are
                            // fetched at that moment rather than stored.
                            return new[]
                            {
                                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)            
                            };
                        }
                    }

                    /// <summary>
                    /// Visibility of the welded/bolted choice at id 918, taken from
                    /// mConnection.IsActive(918).
                    /// </summary>
                    [PropertyVisible(918)]
                    public bool IsVisibleLRBeamCnx_CA_WeldedToSupport
                    {
                        get { return mConnection.IsActive(918); }
                    }
                    /// <summary>
                    /// Gage of the angle, with the "125.0 mm" quantity specification. It is stored
                    /// as a Quantity in mConnection with no conversion.
                    /// </summary>
                    [PropertyAttribute(919, "LABEL_SER_00000022", typeof(CSAStrings), IsLeading=false, Html="BoltsGroupAS", OrderIndex=24)]
                    [QuantitySpecifications("125.0 mm")]
                    public Quantity LRBeamCnx_CA_Gage
                    {
                        get { return mConnection.LRBeamCnx_CA_Gage; }
                        set
                        {
                            if (LRBeamCnx_CA_Gage == value) return;
                            mConnection.LRBeamCnx_CA_Gage = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(919)]
                    public bool IsVisibleLRBeamCnx_CA_Gage
                    {
                        get { return mConnection.IsActive(919); }
                    }
                    /// <summary>
                    /// Bolt text for the CA_SP bolt group. Label key LABEL_DEP_00000030 is also
                    /// used by id 932, the CA_BP bolt.
                    /// </summary>
                    [PropertyAttribute(920, "LABEL_DEP_00000030", typeof(CSAStrings), IsLeading=false, Html="BoltsCSA", OrderIndex=25)]
                    public string LRBeamCnx_CA_SP_bolts_bolt
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_bolts_bolt; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_bolts_bolt == value) return;
                            mConnection.LRBeamCnx_CA_SP_bolts_bolt = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(920)]
                    public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt
                    {
                        get { return mConnection.IsActive(920); }
                    }
                    /// <summary>
                    /// Hole type, shown as an int and stored in mConnection as
                    /// SteelFrameConnectionElements.HoleTypes. The conversions work the same way as
                    /// for the welded-to-support input.
                    /// </summary>
                    [PropertyAttribute(921, "LABEL_SER_00000023", typeof(CSAStrings), IsLeading=false, Html="HoleSlotAllCodes", OrderIndex=26)]
                    public int LRBeamCnx_CA_SP_bolts_bolt_HT
                    {
                        get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT); }
                        set
                        {
                            // Comparing the stored enum as an int means that choosing the same
                            // list key again (for example 3 when 3 is stored) does nothing.
                            if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT == value) return;
                            mConnection.LRBeamCnx_CA_SP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                            NotifyPropertiesChanged();
                        }
                    }
                    /// <summary>
                    /// Four choices keyed 0 to 3. Unlike the welded lists, these keys start at 0,
                    /// and each key must equal the HoleTypes value it stands for.
                    /// </summary>
                    [PropertyValues(921)]
                    public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_HTList
                    {
                        get
                        {
                            return new[]
                            {
                                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                                new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)            
                            };
                        }
                    }

                    [PropertyVisible(921)]
                    public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_HT
                    {
                        get { return mConnection.IsActive(921); }
                    }
                    /// <summary>
                    /// Slot direction, stored in mConnection as
                    /// SteelFrameConnectionElements.SlotDirection and exposed as an int for the
                    /// list at id 922.
                    /// </summary>
                    [PropertyAttribute(922, "LABEL_SER_00000024", typeof(CSAStrings), IsLeading=false, Html="HoleSlotAllCodes", OrderIndex=27)]
                    public int LRBeamCnx_CA_SP_bolts_bolt_VertSlot
                    {
                        get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                        set
                        {
                            // Same early return as the other enum-backed setters: the stored
                            // direction is cast to int and compared with the incoming key.
                            if ((int)mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                            mConnection.LRBeamCnx_CA_SP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;
                            NotifyPropertiesChanged();
                        }
                    }
                    /// <summary>
                    /// Two choices, keyed 0 and 1, which are cast straight to SlotDirection by the
                    /// setter above.
                    /// </summary>
                    [PropertyValues(922)]
                    public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_SP_bolts_bolt_VertSlotList
                    {
                        get
                        {
                            return new[]
                            {
                                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_00000067),
                                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_00000068)            
                            };
                        }
                    }

                    [PropertyVisible(922)]
                    public bool IsVisibleLRBeamCnx_CA_SP_bolts_bolt_VertSlot
                    {
                        get { return mConnection.IsActive(922); }
                    }
                    /// <summary>
                    /// Row count is a plain int stored without any check in this class, so zero or
                    /// negative numbers reach mConnection unchanged.
                    /// </summary>
                    [PropertyAttribute(923, "LABEL_SER_00000025", typeof(CSAStrings), IsLeading=false, Html="BoltsGroupAS", OrderIndex=28)]
                    public int LRBeamCnx_CA_SP_bolts_nrow
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_bolts_nrow; }
                        set
                        {
                            // Int equality makes setting the current row count a no-op, with no
                            // notification.
                            if (LRBeamCnx_CA_SP_bolts_nrow == value) return;
                            mConnection.LRBeamCnx_CA_SP_bolts_nrow = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(923)]
                    public bool IsVisibleLRBeamCnx_CA_SP_bolts_nrow
                    {
                        get { return mConnection.IsActive(923); }
                    }
                    /// <summary>
                    /// Column count of the same bolt group, with the same unchecked pass-through as
                    /// the row count.
                    /// </summary>
                    [PropertyAttribute(924, "LABEL_DEP_00000113", typeof(CSAStrings), IsLeading=false, Html="BoltsGroupAS", OrderIndex=29)]
                    public int LRBeamCnx_CA_SP_bolts_ncol
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_bolts_ncol; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_bolts_ncol == value) return;
                            mConnection.LRBeamCnx_CA_SP_bolts_ncol = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(924)]
                    public bool IsVisibleLRBeamCnx_CA_SP_bolts_ncol
                    {
                        get { return mConnection.IsActive(924); }
                    }
                    /// <summary>
                    /// Horizontal bolt spacing, with the "70.0 mm" quantity specification.
                    /// </summary>
                    [PropertyAttribute(925, "LABEL_SER_00000026", typeof(CSAStrings), IsLeading=false, Html="BoltsGroupAS", OrderIndex=30)]
                    [QuantitySpecifications("70.0 mm")]
                    public Quantity LRBeamCnx_CA_SP_bolts_spaH
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_bolts_spaH; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_bolts_spaH == value) return;
                            mConnection.LRBeamCnx_CA_SP_bolts_spaH = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(925)]
                    public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaH
                    {
                        get { return mConnection.IsActive(925); }
                    }
                    /// <summary>
                    /// Vertical bolt spacing, also "70.0 mm". Its visibility is decided on its own
                    /// through id 926, separately from the horizontal spacing.
                    /// </summary>
                    [PropertyAttribute(926, "LABEL_SER_00000027", typeof(CSAStrings), IsLeading=false, Html="BoltsGroupAS", OrderIndex=31)]
                    [QuantitySpecifications("70.0 mm")]
                    public Quantity LRBeamCnx_CA_SP_bolts_spaV
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_bolts_spaV; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_bolts_spaV == value) return;
                            mConnection.LRBeamCnx_CA_SP_bolts_spaV = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(926)]
                    public bool IsVisibleLRBeamCnx_CA_SP_bolts_spaV
                    {
                        get { return mConnection.IsActive(926); }
                    }
                    /// <summary>
                    /// Horizontal edge distance, with the "35.0 mm" quantity specification.
                    /// </summary>
                    [PropertyAttribute(927, "LABEL_SER_00000028", typeof(CSAStrings), IsLeading=false, Html="BoltsGroupAS", OrderIndex=32)]
                    [QuantitySpecifications("35.0 mm")]
                    public Quantity LRBeamCnx_CA_SP_Leh
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_Leh; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_Leh == value) return;
                            mConnection.LRBeamCnx_CA_SP_Leh = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(927)]
                    public bool IsVisibleLRBeamCnx_CA_SP_Leh
                    {
                        get { return mConnection.IsActive(927); }
                    }
                    /// <summary>
                    /// Vertical edge distance, with the same "35.0 mm" quantity specification as
                    /// the horizontal one.
                    /// </summary>
                    [PropertyAttribute(928, "LABEL_SER_00000029", typeof(CSAStrings), IsLeading=false, Html="BoltsGroupAS", OrderIndex=33)]
                    [QuantitySpecifications("35.0 mm")]
                    public Quantity LRBeamCnx_CA_SP_Lev
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_Lev; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_Lev == value) return;
                            mConnection.LRBeamCnx_CA_SP_Lev = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(928)]
                    public bool IsVisibleLRBeamCnx_CA_SP_Lev
                    {
                        get { return mConnection.IsActive(928); }
                    }
                    /// <summary>
                    /// Weld text for CA_SP, sharing label key LABEL_DEP_0000011F with id 912. The
                    /// two entries write different mConnection members.
                    /// </summary>
                    [PropertyAttribute(929, "LABEL_DEP_0000011F", typeof(CSAStrings), IsLeading=false, Html="FilletWeldsCSA", OrderIndex=34)]
                    public string LRBeamCnx_CA_SP_welds_Weld
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_welds_Weld; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_welds_Weld == value) return;
                            mConnection.LRBeamCnx_CA_SP_welds_Weld = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(929)]
                    public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld
                    {
                        get { return mConnection.IsActive(929); }
                    }
                    /// <summary>
                    /// Size of the CA_SP weld, with the "3.0 mm" quantity specification.
                    /// </summary>
                    [PropertyAttribute(930, "LABEL_DEP_000000C9", typeof(CSAStrings), IsLeading=false, Html="FilletWeldsCSA", OrderIndex=35)]
                    [QuantitySpecifications("3.0 mm")]
                    public Quantity LRBeamCnx_CA_SP_welds_Weld_Size
                    {
                        get { return mConnection.LRBeamCnx_CA_SP_welds_Weld_Size; }
                        set
                        {
                            if (LRBeamCnx_CA_SP_welds_Weld_Size == value) return;
                            mConnection.LRBeamCnx_CA_SP_welds_Weld_Size = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(930)]
                    public bool IsVisibleLRBeamCnx_CA_SP_welds_Weld_Size
                    {
                        get { return mConnection.IsActive(930); }
                    }
                    /// <summary>
                    /// Welded/bolted choice for the beam side. It is stored as ConnectionTypes like
                    /// the support-side choice at id 918 and uses the same keys.
                    /// </summary>
                    [PropertyAttribute(931, "LABEL_SER_00000063", typeof(CSAStrings), IsLeading=false, Html="BoltedWeldedAS-NZS", OrderIndex=36)]
                    public int LRBeamCnx_CA_WeldedToBeam
                    {
                        get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_WeldedToBeam); }
                        set
                        {
                            if ((int)mConnection.LRBeamCnx_CA_WeldedToBeam == value) return;
                            // The int key is cast to ConnectionTypes without a range check, the
                            // same as for the support-side choice.
                            mConnection.LRBeamCnx_CA_WeldedToBeam = (SteelFrameConnectionElements.ConnectionTypes)value;
                            NotifyPropertiesChanged();
                        }
                    }
                    /// <summary>
                    /// The same two keys and labels as the list at id 918, built again on each
                    /// read. If the enum values change, both lists must change with them.
                    /// </summary>
                    [PropertyValues(931)]
                    public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_WeldedToBeamList
                    {
                        get
                        {
                            return new[]
                            {
                                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000A),
                                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000B)            
                            };
                        }
                    }

                    [PropertyVisible(931)]
                    public bool IsVisibleLRBeamCnx_CA_WeldedToBeam
                    {
                        get { return mConnection.IsActive(931); }
                    }
                    /// <summary>
                    /// Bolt text for the CA_BP bolt group, stored unchanged in mConnection.
                    /// </summary>
                    [PropertyAttribute(932, "LABEL_DEP_00000030", typeof(CSAStrings), IsLeading=false, Html="BoltsCSA", OrderIndex=37)]
                    public string LRBeamCnx_CA_BP_bolts_bolt
                    {
                        get { return mConnection.LRBeamCnx_CA_BP_bolts_bolt; }
                        set
                        {
                            if (LRBeamCnx_CA_BP_bolts_bolt == value) return;
                            mConnection.LRBeamCnx_CA_BP_bolts_bolt = value;
                            NotifyPropertiesChanged();
                        }
                    }

                    [PropertyVisible(932)]
                    public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt
                    {
                        get { return mConnection.IsActive(932); }
                    }
                    /// <summary>
                    /// Hole type for the CA_BP bolts. It follows the same int-to-HoleTypes
                    /// conversion as id 921 but writes a separate mConnection member.
                    /// </summary>
                    [PropertyAttribute(933, "LABEL_SER_00000023", typeof(CSAStrings), IsLeading=false, Html="HoleSlotAllCodes", OrderIndex=38)]
                    public int LRBeamCnx_CA_BP_bolts_bolt_HT
                    {
                        get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT); }
                        set
                        {
                            if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == value) return;
                            mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                            NotifyPropertiesChanged();
                        }
                    }
                    /// <summary>
                    /// The same four keys, 0 to 3, as the list at id 921, so both hole-type inputs
                    /// offer the same choices.
                    /// </summary>
                    [PropertyValues(933)]
                    public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
                    {
                        get
                        {
                            return new[]
                            {
                                new DisplayedKeyValuePair<int>(0, CSAStrings.DROPDOWN_DEP_0000000C),
                                new DisplayedKeyValuePair<int>(1, CSAStrings.DROPDOWN_DEP_0000000D),
                                new DisplayedKeyValuePair<int>(2, CSAStrings.DROPDOWN_DEP_0000000E),
                                new DisplayedKeyValuePair<int>(3, CSAStrings.DROPDOWN_DEP_0000000F)            
                            };
                        }
                    }

                    /// <summary>
                    /// The last visibility flag in this zone. Like the others, it is evaluated on
                    /// each read through mConnection.IsActive with its own id.
                    /// </summary>
                    [PropertyVisible(933)]
                    public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT
                    {
                        get { return mConnection.IsActive(933); }
                    }
                }
         #endregion Zone ShearPlate	
    }
}
