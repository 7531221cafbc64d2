/*
 * Exposes one zone of a connection's input values to a property grid, each property a pass-through
 * to the field of the same name on mConnection. Each editable property carries a numeric id in its
 * Property attribute. A bool property marked PropertyVisible with the same id answers its
 * visibility by asking mConnection.IsActive with that id. Enum-valued fields also get a
 * PropertyValues property with that id, which supplies the keyed dropdown entries. Setters compare
 * first and return on an equal value; otherwise they store into mConnection and only then call
 * NotifyPropertiesChanged, so anything reacting to the change reads the connection's new state.
 */
namespace NZSConnectionDesignVM.Connections
{
    using Bentley.Structural.Units;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using NZSConnectionDesign.Connections;
    using NZSConnectionDesign.LanguageStrings;
    using SteelFrameConnectionElements;
    
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        # region Nested type: GPlateCBB_VM_Zone25

        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            #region Nested type: GPlateCBB_VM_Zone25

            /// <summary>
            /// The attribute id and the IsActive argument are the same number, as in every
            /// visibility flag in this class. The flag reflects whatever activity state mConnection
            /// reports for id 881, and none is held in this view model.
            /// </summary>
            [PropertyVisible(881)]
            public bool IsVisibleLRColCnx_SP_BP_Lev { get { return mConnection.IsActive(881); } }

            /// <summary>
            /// OrderIndex rises by one from 13 here to 39 on the last property, in step with the
            /// ids 882 to 908. Inserting a property between existing ones means choosing an id and
            /// an OrderIndex that keep both sequences consistent.
            /// </summary>
            [Property(882, "LABEL_CAR_00000027", typeof(NZSStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_SP_BP_Leh
            {
                // The getter reads mConnection directly with no cached copy, so a change made to
                // the connection by other code shows on the next read.
                get { return mConnection.LRColCnx_SP_BP_Leh; }
                set
                {
                    // The early return skips both the store and the notification when Quantity's
                    // == reports the incoming value equal to the stored one. For example,
                    // re-entering a 35 mm value that compares equal to the current 35 mm leaves
                    // the connection untouched and raises nothing.
                    if (mConnection.LRColCnx_SP_BP_Leh == value)
                        return;

                    mConnection.LRColCnx_SP_BP_Leh = value;

                    // The notification comes after the assignment because every getter reads
                    // through to mConnection. Listeners that re-read properties during the
                    // notification therefore see the new value, not the old one.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(882)]
            public bool IsVisibleLRColCnx_SP_BP_Leh { get { return mConnection.IsActive(882); } }

            /// <summary>
            /// The same read-through, compare, store and notify pattern as the edge-distance
            /// property above, with 70.0 mm as its QuantitySpecifications text.
            /// </summary>
            [Property(883, "LABEL_CAR_00000168", typeof(NZSStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_SP_a
            {
                get { return mConnection.LRColCnx_SP_a; }
                set
                {
                    if (mConnection.LRColCnx_SP_a == value)
                        return;

                    mConnection.LRColCnx_SP_a = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(883)]
            public bool IsVisibleLRColCnx_SP_a { get { return mConnection.IsActive(883); } }

            /// <summary>
            /// Weld designations are stored as strings. The == check is ordinary C# string
            /// equality, which is ordinal and case-sensitive, so a value differing only in letter
            /// case counts as a change and is stored and notified.
            /// </summary>
            [Property(884, "LABEL_CAR_00000032", typeof(NZSStrings), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LRColCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_SP_SP_welds_Weld == value)
                        return;

                    mConnection.LRColCnx_SP_SP_welds_Weld = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(884)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld { get { return mConnection.IsActive(884); } }

            /// <summary>
            /// The weld size pairs with the weld string above, next in id (885) and OrderIndex
            /// (16), but the two are set and stored independently. Changing one does not touch the
            /// other here.
            /// </summary>
            [Property(885, "LABEL_JOA_0000001F", typeof(NZSStrings), OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRColCnx_SP_SP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_SP_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_SP_SP_welds_Weld_Size == value)
                        return;

                    mConnection.LRColCnx_SP_SP_welds_Weld_Size = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(885)]
            public bool IsVisibleLRColCnx_SP_SP_welds_Weld_Size { get { return mConnection.IsActive(885); } }

            /// <summary>
            /// Label key LABEL_SER_00000020 is shared with the eccentricity property at id 892. The
            /// two rows are distinguished by id and OrderIndex, not by their label.
            /// </summary>
            [Property(886, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRColCnx_SP_Eccentricity
            {
                get { return mConnection.LRColCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LRColCnx_SP_Eccentricity == value)
                        return;

                    mConnection.LRColCnx_SP_Eccentricity = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(886)]
            public bool IsVisibleLRColCnx_SP_Eccentricity { get { return mConnection.IsActive(886); } }

            /// <summary>
            /// Label key LABEL_CAR_0000010D is reused at id 904, and LABEL_CAR_00000077 on the next
            /// property is reused at id 905. Those later weld properties write different fields on
            /// mConnection, so the repeated labels do not mean shared data.
            /// </summary>
            [Property(887, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRColCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LRColCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld == value)
                        return;

                    mConnection.LRColCnx_DW_BP_welds_Weld = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(887)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld { get { return mConnection.IsActive(887); } }

            [Property(888, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRColCnx_DW_BP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_DW_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_DW_BP_welds_Weld_Size == value)
                        return;

                    mConnection.LRColCnx_DW_BP_welds_Weld_Size = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(888)]
            public bool IsVisibleLRColCnx_DW_BP_welds_Weld_Size { get { return mConnection.IsActive(888); } }

            /// <summary>
            /// Angle and material designations are plain strings passed straight to the connection.
            /// No list is offered for them in this class, so any text the grid supplies is stored
            /// as given.
            /// </summary>
            [Property(889, "LABEL_CAR_00000019", typeof(NZSStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public string LRColCnx_CA_Angle
            {
                get { return mConnection.LRColCnx_CA_Angle; }
                set
                {
                    if (mConnection.LRColCnx_CA_Angle == value)
                        return;

                    mConnection.LRColCnx_CA_Angle = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(889)]
            public bool IsVisibleLRColCnx_CA_Angle { get { return mConnection.IsActive(889); } }

            [Property(890, "LABEL_CAR_0000001A", typeof(NZSStrings), OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
            public string LRColCnx_CA_Material
            {
                get { return mConnection.LRColCnx_CA_Material; }
                set
                {
                    if (mConnection.LRColCnx_CA_Material == value)
                        return;

                    mConnection.LRColCnx_CA_Material = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(890)]
            public bool IsVisibleLRColCnx_CA_Material { get { return mConnection.IsActive(890); } }

            /// <summary>
            /// A bool pass-through. With only two possible values, the equality check returns early
            /// whenever the grid writes back the same state it just read.
            /// </summary>
            [Property(891, "LABEL_SER_0000001F", typeof(NZSStrings), OrderIndex = 22, Html = "BraceLSOS", IsLeading = false)]
            public bool LRColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LRColCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LRColCnx_CA_LongSideOnSupport == value)
                        return;

                    mConnection.LRColCnx_CA_LongSideOnSupport = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(891)]
            public bool IsVisibleLRColCnx_CA_LongSideOnSupport { get { return mConnection.IsActive(891); } }

            [Property(892, "LABEL_SER_00000020", typeof(NZSStrings), OrderIndex = 23, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRColCnx_CA_Eccentricity
            {
                get { return mConnection.LRColCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LRColCnx_CA_Eccentricity == value)
                        return;

                    mConnection.LRColCnx_CA_Eccentricity = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(892)]
            public bool IsVisibleLRColCnx_CA_Eccentricity { get { return mConnection.IsActive(892); } }

            /// <summary>
            /// The connection holds this as a ConnectionTypes enum, but the grid edits it as an
            /// int. The getter widens the enum, the setter narrows the int back, and the
            /// PropertyValues list with the same id 893 supplies the choices.
            /// </summary>
            [Property(893, "LABEL_SER_00000021", typeof(NZSStrings), OrderIndex = 24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on an enum value returns its underlying number, which is the key
                // the grid matches against the dropdown list entries.
                get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToSupport); }
                set
                {
                    // Comparing as ints keeps the early return consistent with the getter: picking
                    // the entry already shown produces no store and no notification.
                    if ((int)mConnection.LRColCnx_CA_WeldedToSupport == value)
                        return;

                    // A C# cast from int to an enum does not check that the number is one the enum
                    // defines. The value passed in is expected to be one of the keys from
                    // LRColCnx_CA_WeldedToSupportList. For example, choosing key 2 while 1 is
                    // stored casts 2 to ConnectionTypes, stores it, then notifies.
                    mConnection.LRColCnx_CA_WeldedToSupport = (ConnectionTypes)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys here are the numbers the setter casts to ConnectionTypes, so they must stay
            /// equal to that enum's numeric values for the right member to be stored. A fresh array
            /// is built on every read, so callers never share one instance.
            /// </summary>
            [PropertyValues(893)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // This list offers keys 1 and 2 only, with no entry for 0, unlike the
                    // hole-type and slot lists below, which start at 0.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
                    };
                }
            }
 
            [PropertyVisible(893)]
            public bool IsVisibleLRColCnx_CA_WeldedToSupport { get { return mConnection.IsActive(893); } }

            /// <summary>
            /// A bolt-group dimension stored as a Quantity like the others, and changed only
            /// through the same equality-guarded setter.
            /// </summary>
            [Property(894, "LABEL_SER_00000022", typeof(NZSStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity LRColCnx_CA_Gage
            {
                get { return mConnection.LRColCnx_CA_Gage; }
                set
                {
                    if (mConnection.LRColCnx_CA_Gage == value)
                        return;

                    mConnection.LRColCnx_CA_Gage = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(894)]
            public bool IsVisibleLRColCnx_CA_Gage { get { return mConnection.IsActive(894); } }

            [Property(895, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string LRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(895)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt { get { return mConnection.IsActive(895); } }

            /// <summary>
            /// Hole type travels through the grid as an int and is cast to HoleTypes on store. The
            /// four keys 0 to 3 in the list below are the values the setter expects to receive.
            /// </summary>
            [Property(896, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_HT == value)
                        return;

                    // The cast accepts any int, so the list keys are what keep the stored
                    // HoleTypes within the values offered in the dropdown.
                    mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys 0 to 3 must match HoleTypes' numeric values. The same four keys and
            /// dropdown labels are repeated for the bolts at id 908, so a change to one list
            /// usually needs the same change in the other.
            /// </summary>
            [PropertyValues(896)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }
 
            [PropertyVisible(896)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT { get { return mConnection.IsActive(896); } }

            /// <summary>
            /// Slot direction uses the same int-to-enum pattern as hole type, here casting to
            /// SlotDirection. Its list offers two keys, 0 and 1.
            /// </summary>
            [Property(897, "LABEL_SER_00000024", typeof(NZSStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Keys 0 and 1 are the numbers cast to SlotDirection on store, so they must stay
            /// aligned with that enum's numeric values.
            /// </summary>
            [PropertyValues(897)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060)
                    };
                }
            }
 
            [PropertyVisible(897)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(897); } }

            /// <summary>
            /// Row count is stored as given. The setter has no range check, so zero or a negative
            /// number is passed to the connection unchanged, and any limit has to come from the
            /// connection or the grid.
            /// </summary>
            [Property(898, "LABEL_CAR_000000F5", typeof(NZSStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_nrow == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_nrow = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(898)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(898); } }

            /// <summary>
            /// Column count follows the same rule as the row count: only equality with the stored
            /// value stops a write.
            /// </summary>
            [Property(899, "LABEL_CAR_000000FF", typeof(NZSStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_ncol == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_ncol = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(899)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(899); } }

            /// <summary>
            /// Horizontal spacing. The equality guard compares Quantity values through Quantity's
            /// own == operator.
            /// </summary>
            [Property(900, "LABEL_CAR_00000024", typeof(NZSStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaH == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_spaH = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(900)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(900); } }

            /// <summary>
            /// Vertical spacing pairs with the horizontal spacing above. Both carry 70.0 mm as
            /// their QuantitySpecifications text.
            /// </summary>
            [Property(901, "LABEL_CAR_00000025", typeof(NZSStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaV == value)
                        return;

                    mConnection.LRColCnx_CA_SP_bolts_spaV = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(901)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(901); } }

            /// <summary>
            /// Label key LABEL_JOA_00000013 here and LABEL_JOA_00000014 on the next property
            /// distinguish these two edge distances from the plate edge distance at id 882, which
            /// uses a different label.
            /// </summary>
            [Property(902, "LABEL_JOA_00000013", typeof(NZSStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_CA_SP_Leh
            {
                get { return mConnection.LRColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Leh == value)
                        return;

                    mConnection.LRColCnx_CA_SP_Leh = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(902)]
            public bool IsVisibleLRColCnx_CA_SP_Leh { get { return mConnection.IsActive(902); } }

            [Property(903, "LABEL_JOA_00000014", typeof(NZSStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRColCnx_CA_SP_Lev
            {
                get { return mConnection.LRColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Lev == value)
                        return;

                    mConnection.LRColCnx_CA_SP_Lev = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(903)]
            public bool IsVisibleLRColCnx_CA_SP_Lev { get { return mConnection.IsActive(903); } }

            /// <summary>
            /// These two weld properties share their labels with ids 887 and 888 but read and write
            /// the CA_SP fields on mConnection, not the DW_BP ones.
            /// </summary>
            [Property(904, "LABEL_CAR_0000010D", typeof(NZSStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LRColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld == value)
                        return;

                    mConnection.LRColCnx_CA_SP_welds_Weld = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(904)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(904); } }

            [Property(905, "LABEL_CAR_00000077", typeof(NZSStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld_Size == value)
                        return;

                    mConnection.LRColCnx_CA_SP_welds_Weld_Size = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(905)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(905); } }

            /// <summary>
            /// This mirrors LRColCnx_CA_WeldedToSupport: a ConnectionTypes field edited as an int,
            /// with its own list and visibility under id 906.
            /// </summary>
            [Property(906, "LABEL_SER_0000005F", typeof(NZSStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRColCnx_CA_WeldedToBeam
            {
                get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToBeam); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_WeldedToBeam == value)
                        return;

                    // As with the other enum setters, the int is cast without a range check. The
                    // entries of LRColCnx_CA_WeldedToBeamList are the expected inputs.
                    mConnection.LRColCnx_CA_WeldedToBeam = (ConnectionTypes)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The same keys 1 and 2 and the same dropdown labels as the support-side list. Both
            /// lists must change together if ConnectionTypes' values change.
            /// </summary>
            [PropertyValues(906)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
                    };
                }
            }
 
            [PropertyVisible(906)]
            public bool IsVisibleLRColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(906); } }

            /// <summary>
            /// The label LABEL_CAR_00000021 is shared with id 895. This property stores into the BP
            /// bolt field, separate from the SP bolt field.
            /// </summary>
            [Property(907, "LABEL_CAR_00000021", typeof(NZSStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)]
            public string LRColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt == value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_bolt = value;

                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(907)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(907); } }

            /// <summary>
            /// Hole type for the BP bolts. It uses the same label key and the same HoleTypes cast
            /// as id 896 but stores into a separate field on mConnection.
            /// </summary>
            [Property(908, "LABEL_SER_00000023", typeof(NZSStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return System.Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_BP_bolts_bolt_HT == value)
                        return;

                    mConnection.LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// These are the same four keys and labels as LRColCnx_CA_SP_bolts_bolt_HTList, and
            /// they must match HoleTypes' numeric values for the setter's cast to store the
            /// intended member.
            /// </summary>
            [PropertyValues(908)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                        new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                        new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                        new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
                    };
                }
            }
 
            #endregion
        }


        #endregion
    }
}
