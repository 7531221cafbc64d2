/*
 * Exposes one zone of a connection's inputs to a property editor. Each value property forwards to
 * the member of the same name on mConnection and is tied by the Property attribute to a numeric ID
 * from 90 to 116. Its optional choice list is marked with PropertyValues and its visibility flag
 * with PropertyVisible, both using the same ID, so the editor matches the three parts by ID and
 * not by name. Each setter compares with the stored value, returns early if nothing changed, and
 * otherwise writes to mConnection before calling NotifyPropertiesChanged. Enum-backed inputs are
 * surfaced as int so that list keys can be plain integers. None of these properties keeps a value
 * of its own: every read goes back to mConnection.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ASConnectionDesign.Connections;
using LanguageStrings = ASConnectionDesign.LanguageStrings;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            /// <summary>
            /// These are the choices for ID 89, keys 0 and 1. The same two display strings appear
            /// again for ID 108, so both slot inputs offer identical options while writing to
            /// different members. A fresh array is built on every get, so two reads never return
            /// the same array instance.
            /// </summary>
            [PropertyValues(89)]
            public DisplayedKeyValuePair<int>[] RColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000005B ),
                        new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000005C )
                    };
                }
            }

            /// <summary>
            /// Visibility is not cached. Each read asks mConnection.IsActive with the same ID as
            /// the matching value property, so the answer follows the connection's current state.
            /// </summary>
            [PropertyVisible(89)]
            public bool IsVisibleRColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive( 89 );

            /// <summary>
            /// OrderIndex equals the ID minus 82 for every input in this zone. For example, ID 90
            /// gives 90 − 82 = 8, ID 104 gives 22 and ID 116 gives 34. Keep that offset in step
            /// when placing a new input among these.
            /// </summary>
            [Property( 90, "LABEL_SER_000001BB", typeof( LanguageStrings.ASStrings ), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false )]
            public int RColCnx_SP_BP_bolts_nrow
            {
                get => mConnection.RColCnx_SP_BP_bolts_nrow;
                set
                {
                    // The early return makes assigning the current value a no-op. mConnection is
                    // not written and no notification is raised.
                    if( mConnection.RColCnx_SP_BP_bolts_nrow == value ) return;
                    // The connection is written before NotifyPropertiesChanged runs, so anything
                    // reacting to the notification reads the new value. Swapping these two lines
                    // would notify while the old value is still stored.
                    mConnection.RColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(90)]
            public bool IsVisibleRColCnx_SP_BP_bolts_nrow => mConnection.IsActive( 90 );

            /// <summary>
            /// This is a plain int like the row count above, with no range check in this class.
            /// Zero or negative counts go straight to mConnection.
            /// </summary>
            [Property( 91, "LABEL_SER_000001BC", typeof( LanguageStrings.ASStrings ), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false )]
            public int RColCnx_SP_BP_bolts_ncol
            {
                get => mConnection.RColCnx_SP_BP_bolts_ncol;
                set
                {
                    if( mConnection.RColCnx_SP_BP_bolts_ncol == value ) return;
                    mConnection.RColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(91)]
            public bool IsVisibleRColCnx_SP_BP_bolts_ncol => mConnection.IsActive( 91 );

            /// <summary>
            /// The unit string given to QuantitySpecifications belongs only to the attribute. The
            /// getter and setter pass the Quantity through unchanged.
            /// </summary>
            [Property( 92, "LABEL_SER_0000003D", typeof( LanguageStrings.ASStrings ), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications( "60 mm" )]
            public Quantity RColCnx_SP_BP_bolts_spaH
            {
                get => mConnection.RColCnx_SP_BP_bolts_spaH;
                set
                {
                    // Whatever equality the Quantity type defines for == decides whether this
                    // write is skipped.
                    if( mConnection.RColCnx_SP_BP_bolts_spaH == value ) return;
                    mConnection.RColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(92)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaH => mConnection.IsActive( 92 );

            /// <summary>
            /// This is the second spacing of the RColCnx_SP_BP_ bolt group. Its attribute carries
            /// 70 mm against 60 mm for the first spacing at ID 92.
            /// </summary>
            [Property( 93, "LABEL_SER_0000003E", typeof( LanguageStrings.ASStrings ), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications( "70 mm" )]
            public Quantity RColCnx_SP_BP_bolts_spaV
            {
                get => mConnection.RColCnx_SP_BP_bolts_spaV;
                set
                {
                    if( mConnection.RColCnx_SP_BP_bolts_spaV == value ) return;
                    mConnection.RColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(93)]
            public bool IsVisibleRColCnx_SP_BP_bolts_spaV => mConnection.IsActive( 93 );

            /// <summary>
            /// In this group Lev comes first at ID 94 and Leh second at ID 95. The RColCnx_CA_SP_
            /// pair at IDs 113 and 114 has the opposite order, Leh then Lev.
            /// </summary>
            [Property( 94, "LABEL_SER_0000003F", typeof( LanguageStrings.ASStrings ), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications( "40 mm" )]
            public Quantity RColCnx_SP_BP_Lev
            {
                get => mConnection.RColCnx_SP_BP_Lev;
                set
                {
                    if( mConnection.RColCnx_SP_BP_Lev == value ) return;
                    mConnection.RColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(94)]
            public bool IsVisibleRColCnx_SP_BP_Lev => mConnection.IsActive( 94 );

            [Property( 95, "LABEL_SER_00000040", typeof( LanguageStrings.ASStrings ), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications( "50 mm" )]
            public Quantity RColCnx_SP_BP_Leh
            {
                get => mConnection.RColCnx_SP_BP_Leh;
                set
                {
                    if( mConnection.RColCnx_SP_BP_Leh == value ) return;
                    mConnection.RColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(95)]
            public bool IsVisibleRColCnx_SP_BP_Leh => mConnection.IsActive( 95 );

            /// <summary>
            /// This Quantity feeds mConnection.RColCnx_SP_a directly. Nothing here relates it to
            /// the bolt spacings or edge distances.
            /// </summary>
            [Property( 96, "LABEL_SER_00000213", typeof( LanguageStrings.ASStrings ), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false )]
            [QuantitySpecifications( "55 mm" )]
            public Quantity RColCnx_SP_a
            {
                get => mConnection.RColCnx_SP_a;
                set
                {
                    if( mConnection.RColCnx_SP_a == value ) return;
                    mConnection.RColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(96)]
            public bool IsVisibleRColCnx_SP_a => mConnection.IsActive( 96 );

            /// <summary>
            /// IDs 97 and 115 use the same caption key, LABEL_SER_0000017C. The editor shows the
            /// same label for both weld entries, and they are told apart only by ID, OrderIndex and
            /// the mConnection member each one writes.
            /// </summary>
            [Property( 97, "LABEL_SER_0000017C", typeof( LanguageStrings.ASStrings ), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false )]
            public string RColCnx_SP_SP_welds_Weld
            {
                get => mConnection.RColCnx_SP_SP_welds_Weld;
                set
                {
                    // C# compares strings by value here, so an equal string built elsewhere counts
                    // as unchanged. Null compared with null also skips the write.
                    if( mConnection.RColCnx_SP_SP_welds_Weld == value ) return;
                    mConnection.RColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(97)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld => mConnection.IsActive( 97 );

            /// <summary>
            /// The attribute carries 8 mm here against 3.0 mm for the other weld size at ID 116.
            /// The two sizes are separate members of mConnection.
            /// </summary>
            [Property( 98, "LABEL_SER_00000205", typeof( LanguageStrings.ASStrings ), OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false )]
            [QuantitySpecifications( "8 mm" )]
            public Quantity RColCnx_SP_SP_welds_Weld_Size
            {
                get => mConnection.RColCnx_SP_SP_welds_Weld_Size;
                set
                {
                    if( mConnection.RColCnx_SP_SP_welds_Weld_Size == value ) return;
                    mConnection.RColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(98)]
            public bool IsVisibleRColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive( 98 );

            /// <summary>
            /// This shares caption key LABEL_SER_00000174 with ID 103, but the two eccentricity
            /// inputs write different members of mConnection.
            /// </summary>
            [Property( 99, "LABEL_SER_00000174", typeof( LanguageStrings.ASStrings ), OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false )]
            [QuantitySpecifications( "0.0 in" )]
            public Quantity RColCnx_SP_Eccentricity
            {
                get => mConnection.RColCnx_SP_Eccentricity;
                set
                {
                    if( mConnection.RColCnx_SP_Eccentricity == value ) return;
                    mConnection.RColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(99)]
            public bool IsVisibleRColCnx_SP_Eccentricity => mConnection.IsActive( 99 );

            /// <summary>
            /// The value is stored as text in mConnection. No list of allowed values is attached to
            /// ID 100 here, so the setter accepts any string.
            /// </summary>
            [Property( 100, "LABEL_SER_00000032", typeof( LanguageStrings.ASStrings ), OrderIndex = 18, Html = "AnglesGussetAS", IsLeading = false )]
            public string RColCnx_CA_Angle
            {
                get => mConnection.RColCnx_CA_Angle;
                set
                {
                    if( mConnection.RColCnx_CA_Angle == value ) return;
                    mConnection.RColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(100)]
            public bool IsVisibleRColCnx_CA_Angle => mConnection.IsActive( 100 );

            /// <summary>
            /// This is also a free-text value with no PropertyValues list for ID 101. Whatever
            /// string the editor supplies is written as is.
            /// </summary>
            [Property( 101, "LABEL_SER_00000033", typeof( LanguageStrings.ASStrings ), OrderIndex = 19, Html = "MaterialAS-NZS", IsLeading = false )]
            public string RColCnx_CA_Material
            {
                get => mConnection.RColCnx_CA_Material;
                set
                {
                    if( mConnection.RColCnx_CA_Material == value ) return;
                    mConnection.RColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(101)]
            public bool IsVisibleRColCnx_CA_Material => mConnection.IsActive( 101 );

            /// <summary>
            /// The bool passes straight through without a choice list. The early return still
            /// applies when the value is set to what is already stored.
            /// </summary>
            [Property( 102, "LABEL_SER_00000173", typeof( LanguageStrings.ASStrings ), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false )]
            public bool RColCnx_CA_LongSideOnSupport
            {
                get => mConnection.RColCnx_CA_LongSideOnSupport;
                set
                {
                    // A bool has only two states, so this check skips exactly the writes that
                    // would repeat the stored state.
                    if( mConnection.RColCnx_CA_LongSideOnSupport == value ) return;
                    mConnection.RColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(102)]
            public bool IsVisibleRColCnx_CA_LongSideOnSupport => mConnection.IsActive( 102 );

            /// <summary>
            /// This uses the same caption key as ID 99. OrderIndex 21 places it after the
            /// RColCnx_CA_ inputs at IDs 100 to 102.
            /// </summary>
            [Property( 103, "LABEL_SER_00000174", typeof( LanguageStrings.ASStrings ), OrderIndex = 21, Html = "ConnEccCBB", IsLeading = false )]
            [QuantitySpecifications( "0.0 mm" )]
            public Quantity RColCnx_CA_Eccentricity
            {
                get => mConnection.RColCnx_CA_Eccentricity;
                set
                {
                    if( mConnection.RColCnx_CA_Eccentricity == value ) return;
                    mConnection.RColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(103)]
            public bool IsVisibleRColCnx_CA_Eccentricity => mConnection.IsActive( 103 );

            /// <summary>
            /// The editor sees an int while mConnection holds a ConnectionTypes value. The getter
            /// converts with Convert.ToInt32 and the setter casts back. For example, picking key 2
            /// from the list at ID 104 compares (int)stored with 2 and, if they differ, stores
            /// (ConnectionTypes)2.
            /// </summary>
            [Property( 104, "LABEL_SER_00000175", typeof( LanguageStrings.ASStrings ), OrderIndex = 22, Html = "BoltedWeldedAS-NZS", IsLeading = false )]
            public int RColCnx_CA_WeldedToSupport
            {
                get => Convert.ToInt32( mConnection.RColCnx_CA_WeldedToSupport );
                set
                {
                    // The comparison is made on the int form of the stored enum. It therefore
                    // compares the same two numbers the editor and the list work with.
                    if( (int)mConnection.RColCnx_CA_WeldedToSupport == value ) return;
                    // A plain enum cast accepts any int. The keys offered by the list at ID 104
                    // are what limit the stored values to the shown choices.
                    mConnection.RColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(104)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Keys start at 1 here, not 0, so a stored value that converts to 0 has no
                    // matching entry in this list.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000000B ),
                        new DisplayedKeyValuePair<int>( 2, LanguageStrings.ASStrings.DROPDOWN_SER_0000000C )
                    };
                }
            }

            /// <summary>
            /// This flag belongs to the int-backed input at ID 104. It is read live like every
            /// other flag in this zone.
            /// </summary>
            [PropertyVisible(104)]
            public bool IsVisibleRColCnx_CA_WeldedToSupport => mConnection.IsActive( 104 );

            /// <summary>
            /// This quantity is grouped under the BoltsGroupAS tag with IDs 105 and 109 to 114,
            /// separate from the RColCnx_SP_BP_ bolt inputs.
            /// </summary>
            [Property( 105, "LABEL_SER_00000176", typeof( LanguageStrings.ASStrings ), OrderIndex = 23, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications( "125 mm" )]
            public Quantity RColCnx_CA_Gage
            {
                get => mConnection.RColCnx_CA_Gage;
                set
                {
                    if( mConnection.RColCnx_CA_Gage == value ) return;
                    mConnection.RColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(105)]
            public bool IsVisibleRColCnx_CA_Gage => mConnection.IsActive( 105 );

            /// <summary>
            /// The bolt is kept as text, like the weld and angle strings. No choice list with ID
            /// 106 is attached to it here.
            /// </summary>
            [Property( 106, "LABEL_SER_0000003A", typeof( LanguageStrings.ASStrings ), OrderIndex = 24, Html = "BoltsAS", IsLeading = false )]
            public string RColCnx_CA_SP_bolts_bolt
            {
                get => mConnection.RColCnx_CA_SP_bolts_bolt;
                set
                {
                    if( mConnection.RColCnx_CA_SP_bolts_bolt == value ) return;
                    mConnection.RColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(106)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt => mConnection.IsActive( 106 );

            /// <summary>
            /// This uses the same int bridge as ID 104, here converting to and from HoleTypes. The
            /// list at ID 107 supplies keys 0 to 3.
            /// </summary>
            [Property( 107, "LABEL_SER_00000177", typeof( LanguageStrings.ASStrings ), OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false )]
            public int RColCnx_CA_SP_bolts_bolt_HT
            {
                get => Convert.ToInt32( mConnection.RColCnx_CA_SP_bolts_bolt_HT );
                set
                {
                    // The comparison is on the int form, matching the keys the editor hands in.
                    if( (int)mConnection.RColCnx_CA_SP_bolts_bolt_HT == value ) return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(107)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // There are four entries with keys 0, 1, 2 and 3. The key, not the array
                    // position, is what the setter casts to HoleTypes.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000000D ),
                        new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000000E ),
                        new DisplayedKeyValuePair<int>( 2, LanguageStrings.ASStrings.DROPDOWN_SER_0000000F ),
                        new DisplayedKeyValuePair<int>( 3, LanguageStrings.ASStrings.DROPDOWN_SER_00000010 )
                    };
                }
            }

            [PropertyVisible(107)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive( 107 );

            /// <summary>
            /// This uses the int bridge again, to SlotDirection. Its two choices come from the list
            /// at ID 108.
            /// </summary>
            [Property( 108, "LABEL_SER_00000178", typeof( LanguageStrings.ASStrings ), OrderIndex = 26, Html = "HoleSlotAllCodes", IsLeading = false )]
            public int RColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32( mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot );
                set
                {
                    // If the incoming int equals the stored direction's int, the write and
                    // notification are skipped.
                    if( (int)mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot == value ) return;
                    mConnection.RColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(108)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // These are the same keys and strings as the list for ID 89. Changing either
                    // list alone makes the two slot inputs diverge.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>( 0, LanguageStrings.ASStrings.DROPDOWN_SER_0000005B ),
                        new DisplayedKeyValuePair<int>( 1, LanguageStrings.ASStrings.DROPDOWN_SER_0000005C )
                    };
                }
            }

            [PropertyVisible(108)]
            public bool IsVisibleRColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive( 108 );

            /// <summary>
            /// The angle's bolt group has its own row and column counts, separate from the plate's
            /// counts at IDs 90 and 91.
            /// </summary>
            [Property( 109, "LABEL_SER_0000014A", typeof( LanguageStrings.ASStrings ), OrderIndex = 27, Html = "BoltsGroupAS", IsLeading = false )]
            public int RColCnx_CA_SP_bolts_nrow
            {
                get => mConnection.RColCnx_CA_SP_bolts_nrow;
                set
                {
                    if( mConnection.RColCnx_CA_SP_bolts_nrow == value ) return;
                    mConnection.RColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(109)]
            public bool IsVisibleRColCnx_CA_SP_bolts_nrow => mConnection.IsActive( 109 );

            /// <summary>
            /// This is the column count for the RColCnx_CA_SP_ bolt group. As with ID 91, any int,
            /// including zero, is written unchanged.
            /// </summary>
            [Property( 110, "LABEL_SER_00000128", typeof( LanguageStrings.ASStrings ), OrderIndex = 28, Html = "BoltsGroupAS", IsLeading = false )]
            public int RColCnx_CA_SP_bolts_ncol
            {
                get => mConnection.RColCnx_CA_SP_bolts_ncol;
                set
                {
                    if( mConnection.RColCnx_CA_SP_bolts_ncol == value ) return;
                    mConnection.RColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(110)]
            public bool IsVisibleRColCnx_CA_SP_bolts_ncol => mConnection.IsActive( 110 );

            /// <summary>
            /// Both spacings in this group carry 70.0 mm in their attributes. The RColCnx_SP_BP_
            /// pair at IDs 92 and 93 carries 60 mm and 70 mm.
            /// </summary>
            [Property( 111, "LABEL_SER_00000179", typeof( LanguageStrings.ASStrings ), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications( "70.0 mm" )]
            public Quantity RColCnx_CA_SP_bolts_spaH
            {
                get => mConnection.RColCnx_CA_SP_bolts_spaH;
                set
                {
                    if( mConnection.RColCnx_CA_SP_bolts_spaH == value ) return;
                    mConnection.RColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(111)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaH => mConnection.IsActive( 111 );

            /// <summary>
            /// This follows the same write-then-notify order as every other setter in this zone.
            /// </summary>
            [Property( 112, "LABEL_SER_00000132", typeof( LanguageStrings.ASStrings ), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications( "70.0 mm" )]
            public Quantity RColCnx_CA_SP_bolts_spaV
            {
                get => mConnection.RColCnx_CA_SP_bolts_spaV;
                set
                {
                    if( mConnection.RColCnx_CA_SP_bolts_spaV == value ) return;
                    mConnection.RColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(112)]
            public bool IsVisibleRColCnx_CA_SP_bolts_spaV => mConnection.IsActive( 112 );

            /// <summary>
            /// Leh and Lev here both carry 35.0 mm. Their counterparts at IDs 94 and 95 carry 40 mm
            /// and 50 mm.
            /// </summary>
            [Property( 113, "LABEL_SER_0000017A", typeof( LanguageStrings.ASStrings ), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications( "35.0 mm" )]
            public Quantity RColCnx_CA_SP_Leh
            {
                get => mConnection.RColCnx_CA_SP_Leh;
                set
                {
                    if( mConnection.RColCnx_CA_SP_Leh == value ) return;
                    mConnection.RColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(113)]
            public bool IsVisibleRColCnx_CA_SP_Leh => mConnection.IsActive( 113 );

            [Property( 114, "LABEL_SER_0000017B", typeof( LanguageStrings.ASStrings ), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false )]
            [QuantitySpecifications( "35.0 mm" )]
            public Quantity RColCnx_CA_SP_Lev
            {
                get => mConnection.RColCnx_CA_SP_Lev;
                set
                {
                    if( mConnection.RColCnx_CA_SP_Lev == value ) return;
                    mConnection.RColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(114)]
            public bool IsVisibleRColCnx_CA_SP_Lev => mConnection.IsActive( 114 );

            /// <summary>
            /// The weld is stored as text, with the same caption as ID 97 but written to a
            /// different member.
            /// </summary>
            [Property( 115, "LABEL_SER_0000017C", typeof( LanguageStrings.ASStrings ), OrderIndex = 33, Html = "FilletWeldsAS", IsLeading = false )]
            public string RColCnx_CA_SP_welds_Weld
            {
                get => mConnection.RColCnx_CA_SP_welds_Weld;
                set
                {
                    // String value equality decides the skip, so an unchanged weld name raises no
                    // notification.
                    if( mConnection.RColCnx_CA_SP_welds_Weld == value ) return;
                    mConnection.RColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(115)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld => mConnection.IsActive( 115 );

            /// <summary>
            /// This weld size carries 3.0 mm in its attribute, separate from the 8 mm entry at ID
            /// 98.
            /// </summary>
            [Property( 116, "LABEL_SER_0000008F", typeof( LanguageStrings.ASStrings ), OrderIndex = 34, Html = "FilletWeldsAS", IsLeading = false )]
            [QuantitySpecifications( "3.0 mm" )]
            public Quantity RColCnx_CA_SP_welds_Weld_Size
            {
                get => mConnection.RColCnx_CA_SP_welds_Weld_Size;
                set
                {
                    if( mConnection.RColCnx_CA_SP_welds_Weld_Size == value ) return;
                    mConnection.RColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the last input of this zone. Its OrderIndex of 34 closes the run that starts
            /// at 8 for ID 90.
            /// </summary>
            [PropertyVisible(116)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive( 116 );

        }
    }
}
