/*
 * Exposes one zone of a connection property editor as pass-through properties over the shared
 * mConnection object, holding no values of its own. Each editable value carries a
 * PropertyAttribute whose first argument is a numeric id. A PropertyVisible property with the same
 * id reports mConnection.IsActive(id), and enum-backed values also get a PropertyValues array with
 * that id that supplies their dropdown choices. Every setter compares the incoming value with what
 * mConnection holds and returns early when they are equal; otherwise it writes through and then
 * calls NotifyPropertiesChanged. Because nothing is cached, each get reflects the current state of
 * mConnection, and the OrderIndex arguments number the editable rows 1 to 27 in the order they
 * appear.
 */
using System;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Design;
using ConnectionDesignFrameworkVM;


namespace AISCConnectionDesignVM.Connections
{
    
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// The numeric id in each attribute is what matches an editable property to its
            /// IsVisible flag and to any choice list, so renumbering one of them means renumbering
            /// its partners too; ids here run from 182 to 209.
            /// </summary>
            [PropertyVisible(182)]
            public bool IsVisibleLColCnx_ClipType
            {
                // IsActive is asked on every read rather than stored, so a change made through any
                // setter below shows up the next time this flag is read.
                get { return mConnection.IsActive(182); }
            }

            /// <summary>
            /// This is the only row in the zone marked IsLeading = true; every later attribute
            /// passes false. OrderIndex starts at 1 here and rises by one per editable row.
            /// </summary>
            [PropertyAttribute(183, "LABEL_SCR_000001A8", typeof(AISCStrings),  OrderIndex = 1, Html = "Setback", IsLeading = true)]
            [QuantitySpecifications("1.5 in")]
            public Quantity LeftBeam_s
            {
                get { return mConnection.LeftBeam_s; }
                set 
                {
                    // Returning on equality means re-entering the value already shown neither
                    // writes to mConnection nor raises a notification; equality is whatever ==
                    // means for the Quantity type.
                    if (mConnection.LeftBeam_s == value) return;
                    mConnection.LeftBeam_s = value;
                    // The notification comes after the write, so anything that reads the
                    // properties in response sees the new value rather than the old one.
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(183)]
            public bool IsVisibleLeftBeam_s
            {
                get { return mConnection.IsActive(183); }
            }

            /// <summary>
            /// LABEL_SCR_0000007B is used only on this row, whereas several later label keys
            /// (material, bolt, hole type, slot, row and column counts, eccentricity) are shared
            /// between the LColCnx_SP and LColCnx_CA rows.
            /// </summary>
            [PropertyAttribute(184, "LABEL_SCR_0000007B", typeof(AISCStrings),  OrderIndex = 2, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("0.25 in")]
            public Quantity LColCnx_SP_tp
            {
                get { return mConnection.LColCnx_SP_tp; }
                set 
                {
                    // Same early-return rule as the setback: a repeated value leaves mConnection
                    // and its listeners untouched.
                    if (mConnection.LColCnx_SP_tp == value) return;
                    mConnection.LColCnx_SP_tp = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(184)]
            public bool IsVisibleLColCnx_SP_tp
            {
                get { return mConnection.IsActive(184); }
            }

            /// <summary>
            /// Shares label key LABEL_SCR_0000002D with LColCnx_CA_Material further down; the two
            /// rows differ only by id, OrderIndex and the field they write, not by the label text.
            /// </summary>
            [PropertyAttribute(185, "LABEL_SCR_0000002D", typeof(AISCStrings),  OrderIndex = 3, Html = "Material", IsLeading = false)]
            public string LColCnx_SP_Material
            {
                get { return mConnection.LColCnx_SP_Material; }
                set 
                {
                    // String == compares contents, so an equal string built elsewhere still counts
                    // as no change, and two nulls also compare equal and return early.
                    if (mConnection.LColCnx_SP_Material == value) return;
                    mConnection.LColCnx_SP_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(185)]
            public bool IsVisibleLColCnx_SP_Material
            {
                get { return mConnection.IsActive(185); }
            }

            /// <summary>
            /// Bolt rows store their selection as a plain string passed straight to mConnection; no
            /// lookup or validation happens in this layer.
            /// </summary>
            [PropertyAttribute(186, "LABEL_SCR_0000007F", typeof(AISCStrings),  OrderIndex = 4, Html = "Bolt", IsLeading = false)]
            public string LColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.LColCnx_SP_BP_bolts_bolt; }
                set 
                {
                    if (mConnection.LColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.LColCnx_SP_BP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(186)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt
            {
                get { return mConnection.IsActive(186); }
            }

            /// <summary>
            /// Presents the HoleTypes field as an Int32 so the editor can bind it to the integer
            /// keys of the choice list that shares id 187.
            /// </summary>
            [PropertyAttribute(187, "LABEL_SCR_0000016D", typeof(AISCStrings),  OrderIndex = 5, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LColCnx_SP_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying number; for example, a
                // HoleTypes value whose underlying number is 2 reads back as 2 and matches the
                // third entry of the list below.
                get { return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_HT); }
                set 
                {
                    // Comparing by underlying number means choosing the entry already selected
                    // leaves mConnection unchanged and raises no notification.
                    if ((Int32)mConnection.LColCnx_SP_BP_bolts_bolt_HT == value) return;
                    // The int-to-enum cast accepts any integer without checking it names a
                    // HoleTypes member; the values offered to the user come from the list with the
                    // same id.
                    mConnection.LColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value; 
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Keys 0 to 3 pair with localized display strings; a new array is built on each get,
            /// so the AISCStrings members are read again every time the list is requested.
            /// </summary>
            [PropertyValues(187)]
            public DisplayedKeyValuePair<Int32>[] LColCnx_SP_BP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                        {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                        
                        };

                }
            }
            [PropertyVisible(187)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(187); }
            }

            /// <summary>
            /// Same Int32 wrapping as the hole type, here over SlotDirection, with its two choices
            /// supplied by the list with id 188.
            /// </summary>
            [PropertyAttribute(188, "LABEL_SCR_0000016E", typeof(AISCStrings),  OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot); }
                set 
                {
                    if ((Int32)mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    // Same unchecked int-to-enum cast as the hole-type setter; only the keys 0 and
                    // 1 are offered below.
                    mConnection.LColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value; 
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(188)]
            public DisplayedKeyValuePair<Int32>[] LColCnx_SP_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, keys 0 and 1; this pair of display strings is reused unchanged
                    // for the LColCnx_CA slot list.
                    return new[]
                        {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000083),
                        
                        };

                }
            }
            [PropertyVisible(188)]
            public bool IsVisibleLColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(188); }
            }

            /// <summary>
            /// Row and column counts are plain Int32 values passed straight through with no
            /// conversion or range check here, so zero or a negative number reaches mConnection as
            /// entered.
            /// </summary>
            [PropertyAttribute(189, "LABEL_SCR_00000081", typeof(AISCStrings),  OrderIndex = 7, Html = "Single_plate", IsLeading = false)]
            public Int32 LColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.LColCnx_SP_BP_bolts_nrow; }
                set 
                {
                    if (mConnection.LColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.LColCnx_SP_BP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(189)]
            public bool IsVisibleLColCnx_SP_BP_bolts_nrow
            {
                get { return mConnection.IsActive(189); }
            }

            /// <summary>
            /// Column count for the same bolt pattern as the row count above; the two are set
            /// independently and neither setter looks at the other.
            /// </summary>
            [PropertyAttribute(190, "LABEL_SCR_00000080", typeof(AISCStrings),  OrderIndex = 8, Html = "Single_plate", IsLeading = false)]
            public Int32 LColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.LColCnx_SP_BP_bolts_ncol; }
                set 
                {
                    if (mConnection.LColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.LColCnx_SP_BP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(190)]
            public bool IsVisibleLColCnx_SP_BP_bolts_ncol
            {
                get { return mConnection.IsActive(190); }
            }

            /// <summary>
            /// LColCnx_SP_BP_bolts_spaH and LColCnx_SP_BP_bolts_spaV (ids 191 and 192) share the
            /// 3.0 in specification string with LColCnx_SP_a, but each writes its own field of
            /// mConnection.
            /// </summary>
            [PropertyAttribute(191, "LABEL_SCR_00000082", typeof(AISCStrings),  OrderIndex = 9, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.LColCnx_SP_BP_bolts_spaH; }
                set 
                {
                    if (mConnection.LColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.LColCnx_SP_BP_bolts_spaH = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(191)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaH
            {
                get { return mConnection.IsActive(191); }
            }

            [PropertyAttribute(192, "LABEL_SCR_00000083", typeof(AISCStrings),  OrderIndex = 10, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.LColCnx_SP_BP_bolts_spaV; }
                set 
                {
                    if (mConnection.LColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.LColCnx_SP_BP_bolts_spaV = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(192)]
            public bool IsVisibleLColCnx_SP_BP_bolts_spaV
            {
                get { return mConnection.IsActive(192); }
            }

            /// <summary>
            /// LColCnx_SP_BP_Lev and LColCnx_SP_BP_Leh both use the 2.0 in specification string and
            /// are separate fields, so changing one leaves the other as it was.
            /// </summary>
            [PropertyAttribute(193, "LABEL_SCR_00000084", typeof(AISCStrings),  OrderIndex = 11, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity LColCnx_SP_BP_Lev
            {
                get { return mConnection.LColCnx_SP_BP_Lev; }
                set 
                {
                    if (mConnection.LColCnx_SP_BP_Lev == value) return;
                    mConnection.LColCnx_SP_BP_Lev = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(193)]
            public bool IsVisibleLColCnx_SP_BP_Lev
            {
                get { return mConnection.IsActive(193); }
            }

            [PropertyAttribute(194, "LABEL_SCR_00000085", typeof(AISCStrings),  OrderIndex = 12, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("2.0 in")]
            public Quantity LColCnx_SP_BP_Leh
            {
                get { return mConnection.LColCnx_SP_BP_Leh; }
                set 
                {
                    if (mConnection.LColCnx_SP_BP_Leh == value) return;
                    mConnection.LColCnx_SP_BP_Leh = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(194)]
            public bool IsVisibleLColCnx_SP_BP_Leh
            {
                get { return mConnection.IsActive(194); }
            }

            [PropertyAttribute(195, "LABEL_SCR_0000017C", typeof(AISCStrings),  OrderIndex = 13, Html = "Single_plate", IsLeading = false)]
            [QuantitySpecifications("3.0 in")]
            public Quantity LColCnx_SP_a
            {
                get { return mConnection.LColCnx_SP_a; }
                set 
                {
                    if (mConnection.LColCnx_SP_a == value) return;
                    mConnection.LColCnx_SP_a = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(195)]
            public bool IsVisibleLColCnx_SP_a
            {
                get { return mConnection.IsActive(195); }
            }

            /// <summary>
            /// The weld is chosen as a string and written unchanged; LColCnx_SP_SP_welds_Weld_D on
            /// the next row is a separate Int32 with its own id.
            /// </summary>
            [PropertyAttribute(196, "LABEL_SCR_0000017D", typeof(AISCStrings),  OrderIndex = 14, Html = "FilletWeld", IsLeading = false)]
            public string LColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.LColCnx_SP_SP_welds_Weld; }
                set 
                {
                    if (mConnection.LColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.LColCnx_SP_SP_welds_Weld = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(196)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(196); }
            }

            /// <summary>
            /// Unlike the Quantity rows, this Int32 carries no QuantitySpecifications attribute and
            /// is compared and stored as a bare number.
            /// </summary>
            [PropertyAttribute(197, "LABEL_SCR_00000172", typeof(AISCStrings),  OrderIndex = 15, Html = "FilletWeld", IsLeading = false)]
            public Int32 LColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.LColCnx_SP_SP_welds_Weld_D; }
                set 
                {
                    if (mConnection.LColCnx_SP_SP_welds_Weld_D == value) return;
                    mConnection.LColCnx_SP_SP_welds_Weld_D = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(197)]
            public bool IsVisibleLColCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(197); }
            }

            /// <summary>
            /// The eccentricity rows at ids 198 and 202 share label key LABEL_SCR_00000177 and the
            /// 0.0 in specification string but write to separate fields, so one can change without
            /// affecting the other.
            /// </summary>
            [PropertyAttribute(198, "LABEL_SCR_00000177", typeof(AISCStrings),  OrderIndex = 16, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LColCnx_SP_Eccentricity
            {
                get { return mConnection.LColCnx_SP_Eccentricity; }
                set 
                {
                    if (mConnection.LColCnx_SP_Eccentricity == value) return;
                    mConnection.LColCnx_SP_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(198)]
            public bool IsVisibleLColCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(198); }
            }

            /// <summary>
            /// The LColCnx_CA rows start here at id 199 and OrderIndex 17 and continue to the end
            /// of the zone, after the LColCnx_SP rows.
            /// </summary>
            [PropertyAttribute(199, "LABEL_SCR_000000EA", typeof(AISCStrings),  OrderIndex = 17, Html = "AnglesG", IsLeading = false)]
            public string LColCnx_CA_Angle
            {
                get { return mConnection.LColCnx_CA_Angle; }
                set 
                {
                    if (mConnection.LColCnx_CA_Angle == value) return;
                    mConnection.LColCnx_CA_Angle = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(199)]
            public bool IsVisibleLColCnx_CA_Angle
            {
                get { return mConnection.IsActive(199); }
            }

            [PropertyAttribute(200, "LABEL_SCR_0000002D", typeof(AISCStrings),  OrderIndex = 18, Html = "Material", IsLeading = false)]
            public string LColCnx_CA_Material
            {
                get { return mConnection.LColCnx_CA_Material; }
                set 
                {
                    if (mConnection.LColCnx_CA_Material == value) return;
                    mConnection.LColCnx_CA_Material = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(200)]
            public bool IsVisibleLColCnx_CA_Material
            {
                get { return mConnection.IsActive(200); }
            }

            /// <summary>
            /// A plain Boolean comparison: setting the flag to its current state is a no-op, and
            /// only a real toggle writes and notifies.
            /// </summary>
            [PropertyAttribute(201, "LABEL_SCR_0000017F", typeof(AISCStrings),  OrderIndex = 19, Html = "AnglesG", IsLeading = false)]
            public Boolean LColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LColCnx_CA_LongSideOnSupport; }
                set 
                {
                    if (mConnection.LColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.LColCnx_CA_LongSideOnSupport = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(201)]
            public bool IsVisibleLColCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(201); }
            }

            [PropertyAttribute(202, "LABEL_SCR_00000177", typeof(AISCStrings),  OrderIndex = 20, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 in")]
            public Quantity LColCnx_CA_Eccentricity
            {
                get { return mConnection.LColCnx_CA_Eccentricity; }
                set 
                {
                    if (mConnection.LColCnx_CA_Eccentricity == value) return;
                    mConnection.LColCnx_CA_Eccentricity = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(202)]
            public bool IsVisibleLColCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(202); }
            }

            /// <summary>
            /// Wraps the ConnectionTypes field as an Int32 in the same way as the hole-type rows,
            /// bound to the list with id 203.
            /// </summary>
            [PropertyAttribute(203, "LABEL_SCR_00000180", typeof(AISCStrings),  OrderIndex = 21, Html = "boltedWelded", IsLeading = false)]
            public Int32 LColCnx_CA_WeldedToSupport
            {
                // An underlying number other than 1 or 2 is still returned unchanged by this
                // getter; it simply has no matching entry in the list below.
                get { return Convert.ToInt32(mConnection.LColCnx_CA_WeldedToSupport); }
                set 
                {
                    if ((Int32)mConnection.LColCnx_CA_WeldedToSupport == value) return;
                    // The cast is unchecked, so the integer picked in the editor becomes the
                    // ConnectionTypes value with that underlying number.
                    mConnection.LColCnx_CA_WeldedToSupport = (ConnectionTypes)value; 
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyValues(203)]
            public DisplayedKeyValuePair<Int32>[] LColCnx_CA_WeldedToSupportList
            {
                get
                {
                    // Unlike the hole-type and slot lists, these keys start at 1, offering the
                    // ConnectionTypes values with underlying numbers 1 and 2.
                    return new[]
                        {
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000000E),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000000F),
                        
                        };

                }
            }
            [PropertyVisible(203)]
            public bool IsVisibleLColCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(203); }
            }

            /// <summary>
            /// The gage uses the largest specification string in the zone, 5.5 in, and, like every
            /// Quantity row, is compared with the Quantity type's == before writing.
            /// </summary>
            [PropertyAttribute(204, "LABEL_SCR_00000181", typeof(AISCStrings),  OrderIndex = 22, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("5.5 in")]
            public Quantity LColCnx_CA_Gage
            {
                get { return mConnection.LColCnx_CA_Gage; }
                set 
                {
                    if (mConnection.LColCnx_CA_Gage == value) return;
                    mConnection.LColCnx_CA_Gage = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(204)]
            public bool IsVisibleLColCnx_CA_Gage
            {
                get { return mConnection.IsActive(204); }
            }

            /// <summary>
            /// The LColCnx_CA bolt rows at ids 205 to 209 repeat the label keys and choice lists of
            /// the LColCnx_SP bolt rows at ids 186 to 190, but read and write their own fields of
            /// mConnection.
            /// </summary>
            [PropertyAttribute(205, "LABEL_SCR_0000007F", typeof(AISCStrings),  OrderIndex = 23, Html = "Bolt", IsLeading = false)]
            public string LColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LColCnx_CA_SP_bolts_bolt; }
                set 
                {
                    if (mConnection.LColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.LColCnx_CA_SP_bolts_bolt = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(205)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(205); }
            }

            [PropertyAttribute(206, "LABEL_SCR_0000016D", typeof(AISCStrings),  OrderIndex = 24, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LColCnx_CA_SP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_HT); }
                set 
                {
                    // Compares underlying numbers, as in the LColCnx_SP hole-type setter, so
                    // re-selecting the current entry does nothing.
                    if ((Int32)mConnection.LColCnx_CA_SP_bolts_bolt_HT == value) return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value; 
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Same keys and display strings as LColCnx_SP_BP_bolts_bolt_HTList, but built as an
            /// independent array, so editing one list's entries does not change the other.
            /// </summary>
            [PropertyValues(206)]
            public DisplayedKeyValuePair<Int32>[] LColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    return new[]
                        {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_0000009C),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_0000009D),
                        new DisplayedKeyValuePair<Int32>(2, AISCStrings.DROPDOWN_JOA_0000009E),
                        new DisplayedKeyValuePair<Int32>(3, AISCStrings.DROPDOWN_JOA_0000009F),
                        
                        };

                }
            }
            [PropertyVisible(206)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(206); }
            }

            [PropertyAttribute(207, "LABEL_SCR_0000016E", typeof(AISCStrings),  OrderIndex = 25, Html = "HoleSlotAllCodes", IsLeading = false)]
            public Int32 LColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot); }
                set 
                {
                    // The unchecked cast and early return behave exactly as in the LColCnx_SP slot
                    // setter.
                    if ((Int32)mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot == value) return;
                    mConnection.LColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value; 
                    this.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two entries, keys 0 and 1, matching the LColCnx_SP slot list entry for entry.
            /// </summary>
            [PropertyValues(207)]
            public DisplayedKeyValuePair<Int32>[] LColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new[]
                        {
                        new DisplayedKeyValuePair<Int32>(0, AISCStrings.DROPDOWN_JOA_00000082),
                        new DisplayedKeyValuePair<Int32>(1, AISCStrings.DROPDOWN_JOA_00000083),
                        
                        };

                }
            }
            [PropertyVisible(207)]
            public bool IsVisibleLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(207); }
            }

            /// <summary>
            /// Shares label key LABEL_SCR_00000081 with the LColCnx_SP row count but uses the
            /// BoltsGroup Html value rather than Single_plate.
            /// </summary>
            [PropertyAttribute(208, "LABEL_SCR_00000081", typeof(AISCStrings),  OrderIndex = 26, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LColCnx_CA_SP_bolts_nrow; }
                set 
                {
                    // Any integer, including zero or a negative one, is written through unchanged
                    // when it differs from the stored count.
                    if (mConnection.LColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.LColCnx_CA_SP_bolts_nrow = value;
                    this.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(208)]
            public bool IsVisibleLColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(208); }
            }

            /// <summary>
            /// Last editable row of the zone, with id 209 and OrderIndex 27.
            /// </summary>
            [PropertyAttribute(209, "LABEL_SCR_00000080", typeof(AISCStrings),  OrderIndex = 27, Html = "BoltsGroup", IsLeading = false)]
            public Int32 LColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LColCnx_CA_SP_bolts_ncol; }
                set 
                {
                    // Same early-return-then-notify sequence as every other setter: an equal value
                    // returns before the write, and a different one is stored before
                    // NotifyPropertiesChanged runs.
                    if (mConnection.LColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.LColCnx_CA_SP_bolts_ncol = value;
                    this.NotifyPropertiesChanged();
                }
            }

        }
    }
}
