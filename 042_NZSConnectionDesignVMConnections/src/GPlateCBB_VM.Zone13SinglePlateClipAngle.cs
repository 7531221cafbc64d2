/*
 * Exposes one zone of a connection's inputs to an attribute-driven property editor, as a nested
 * class inside GPlateCBB_VM. Every input property reads straight from the mConnection object. Its
 * setter writes back only when the new value differs and then calls NotifyPropertiesChanged, so
 * the view model keeps no copy of the data. Each input is paired with an IsVisible property that
 * asks mConnection.IsActive with the same id. The three enum-backed inputs are shown as ints, each
 * with a PropertyValues list of keys and display strings.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using System;
using Bentley.Structural.Units;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone13 : RegionZoneViewModel
        {
            /// <summary>
            /// Each property in this zone carries one integer id, and the same id is used in its
            /// Property attribute, its PropertyVisible attribute, any PropertyValues list and the
            /// mConnection.IsActive call. If a new input copies a block and changes only some of
            /// these IDs, its label, visibility and pick list will come from different inputs.
            /// </summary>
            [Property(336, nameof(NZSStrings.LABEL_CAR_00000024), typeof(NZSStrings), 
                OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaH
            {
                // The getter does no caching or conversion, so the editor shows whatever
                // mConnection holds at the moment of the read, including values changed elsewhere
                // on mConnection.
                get => mConnection.URColCnx_SP_BP_bolts_spaH;
                set
                {
                    // The equality check makes a write of the same value a no-op: nothing is
                    // stored and NotifyPropertiesChanged is not called. Every setter in this zone
                    // follows this same check, assign, notify order, and removing the check would
                    // raise a notification on each identical edit.
                    if (mConnection.URColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.URColCnx_SP_BP_bolts_spaH = value;
                    // This call comes only after the new value is stored, so anything that reacts
                    // to the notification reads the updated spacing rather than the old one.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility is recomputed on every read from mConnection.IsActive(336). The view
            /// model stores no flag, so the answer follows whatever state IsActive consults when
            /// the editor asks.
            /// </summary>
            [PropertyVisible(336)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaH => mConnection.IsActive(336);

            /// <summary>
            /// The attribute reuses the label keys from the horizontal spacing input above, and the
            /// vertical spacing just below reuses them as well. The same keys come back again for
            /// the clip-angle bolt group at IDs 357 and 358.
            /// </summary>
            [Property(337, nameof(NZSStrings.LABEL_CAR_00000025), typeof(NZSStrings), 
                OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_BP_bolts_spaV
            {
                get => mConnection.URColCnx_SP_BP_bolts_spaV;
                set
                {
                    // A Quantity is stored exactly as the editor passes it. This setter applies no
                    // range or unit check, so a zero or negative spacing reaches mConnection
                    // unchanged.
                    if (mConnection.URColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.URColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(337)]
            public bool IsVisibleURColCnx_SP_BP_bolts_spaV => mConnection.IsActive(337);

            /// <summary>
            /// The edge distances of this bolt group are declared vertical first (338) and then
            /// horizontal (339). The CA bolt group further down declares horizontal (359) before
            /// vertical (360), so when reordering, move ids and OrderIndex together rather than
            /// assuming one pattern.
            /// </summary>
            [Property(338, nameof(NZSStrings.LABEL_CAR_00000026), typeof(NZSStrings), 
                OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Lev
            {
                get => mConnection.URColCnx_SP_BP_Lev;
                set
                {
                    // Same check, assign and notify order as the spacing inputs, so an unchanged
                    // edge distance sends no notification.
                    if (mConnection.URColCnx_SP_BP_Lev == value) return;
                    mConnection.URColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(338)]
            public bool IsVisibleURColCnx_SP_BP_Lev => mConnection.IsActive(338);

            [Property(339, nameof(NZSStrings.LABEL_CAR_00000027), typeof(NZSStrings), 
                OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_SP_BP_Leh
            {
                get => mConnection.URColCnx_SP_BP_Leh;
                set
                {
                    if (mConnection.URColCnx_SP_BP_Leh == value) return;
                    mConnection.URColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(339)]
            public bool IsVisibleURColCnx_SP_BP_Leh => mConnection.IsActive(339);

            /// <summary>
            /// OrderIndex runs from 10 through 37 with no gaps, and every id in this zone equals
            /// its OrderIndex plus 326; here 340 is 14 plus 326. Inserting an input in the middle
            /// means shifting the later ids and indexes, or the two sequences stop lining up.
            /// </summary>
            [Property(340, nameof(NZSStrings.LABEL_CAR_00000168), typeof(NZSStrings), 
                OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_SP_a
            {
                get => mConnection.URColCnx_SP_a;
                set
                {
                    if (mConnection.URColCnx_SP_a == value) return;
                    mConnection.URColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(340)]
            public bool IsVisibleURColCnx_SP_a => mConnection.IsActive(340);

            /// <summary>
            /// String inputs such as this weld selection are compared with ==, which for strings is
            /// an ordinal value comparison. A change in letter case alone therefore counts as a new
            /// value and is stored. A null is stored like any other string, and setting null twice
            /// in a row does nothing the second time.
            /// </summary>
            [Property(341, nameof(NZSStrings.LABEL_CAR_00000032), typeof(NZSStrings), 
                OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false)]
            public string URColCnx_SP_SP_welds_Weld
            {
                get => mConnection.URColCnx_SP_SP_welds_Weld;
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.URColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(341)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld => mConnection.IsActive(341);

            /// <summary>
            /// The weld size is a separate input from the weld selection above, so changing one
            /// does not touch the other here, and each has its own visibility id.
            /// </summary>
            [Property(342, nameof(NZSStrings.LABEL_JOA_0000001F), typeof(NZSStrings), 
                OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_SP_SP_welds_Weld_Size
            {
                get => mConnection.URColCnx_SP_SP_welds_Weld_Size;
                set
                {
                    if (mConnection.URColCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.URColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(342)]
            public bool IsVisibleURColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(342);

            /// <summary>
            /// This eccentricity input and the CA one at id 349 share both the label key and the
            /// ConnEccCBB help page, so in the editor they can only be told apart by their position
            /// and their visibility.
            /// </summary>
            [Property(343, nameof(NZSStrings.LABEL_SER_00000020), typeof(NZSStrings), 
                OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_SP_Eccentricity
            {
                // Like the other getters, this one returns mConnection's value directly, so a
                // reset made on mConnection shows up on the next read without any notification
                // from this class.
                get => mConnection.URColCnx_SP_Eccentricity;
                set
                {
                    if (mConnection.URColCnx_SP_Eccentricity == value) return;
                    mConnection.URColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(343)]
            public bool IsVisibleURColCnx_SP_Eccentricity => mConnection.IsActive(343);

            /// <summary>
            /// These two weld inputs reuse the label keys of the clip-angle weld inputs at IDs 361
            /// and 362. The help page is the same for all of them.
            /// </summary>
            [Property(344, nameof(NZSStrings.LABEL_CAR_0000010D), typeof(NZSStrings), 
                OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string URColCnx_DW_BP_welds_Weld
            {
                // The DW weld pair sits between the SP and CA inputs in OrderIndex (18 and 19), so
                // it appears between those groups wherever OrderIndex decides placement.
                get => mConnection.URColCnx_DW_BP_welds_Weld;
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(344)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld => mConnection.IsActive(344);

            [Property(345, nameof(NZSStrings.LABEL_CAR_00000077), typeof(NZSStrings), 
                OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_DW_BP_welds_Weld_Size
            {
                get => mConnection.URColCnx_DW_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.URColCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.URColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(345)]
            public bool IsVisibleURColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(345);

            /// <summary>
            /// Angle and material are plain strings here. This view model attaches no
            /// PropertyValues list to them, unlike the int-backed inputs further down.
            /// </summary>
            [Property(346, nameof(NZSStrings.LABEL_CAR_00000019), typeof(NZSStrings), 
                OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public string URColCnx_CA_Angle
            {
                get => mConnection.URColCnx_CA_Angle;
                set
                {
                    if (mConnection.URColCnx_CA_Angle == value) return;
                    mConnection.URColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(346)]
            public bool IsVisibleURColCnx_CA_Angle => mConnection.IsActive(346);

            [Property(347, nameof(NZSStrings.LABEL_CAR_0000001A), typeof(NZSStrings), 
                OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URColCnx_CA_Material
            {
                get => mConnection.URColCnx_CA_Material;
                set
                {
                    if (mConnection.URColCnx_CA_Material == value) return;
                    mConnection.URColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(347)]
            public bool IsVisibleURColCnx_CA_Material => mConnection.IsActive(347);

            /// <summary>
            /// A bool input needs no pick list. The same equality check applies, so setting it to
            /// its current state stores nothing and sends no notification.
            /// </summary>
            [Property(348, nameof(NZSStrings.LABEL_SER_0000001F), typeof(NZSStrings), 
                OrderIndex = 22, Html = "BraceLSOS", IsLeading = false)]
            public bool URColCnx_CA_LongSideOnSupport
            {
                get => mConnection.URColCnx_CA_LongSideOnSupport;
                set
                {
                    if (mConnection.URColCnx_CA_LongSideOnSupport == value) return;
                    mConnection.URColCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(348)]
            public bool IsVisibleURColCnx_CA_LongSideOnSupport => mConnection.IsActive(348);

            [Property(349, nameof(NZSStrings.LABEL_SER_00000020), typeof(NZSStrings), 
                OrderIndex = 23, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URColCnx_CA_Eccentricity
            {
                get => mConnection.URColCnx_CA_Eccentricity;
                set
                {
                    if (mConnection.URColCnx_CA_Eccentricity == value) return;
                    mConnection.URColCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(349)]
            public bool IsVisibleURColCnx_CA_Eccentricity => mConnection.IsActive(349);

            /// <summary>
            /// The input is exposed as int rather than ConnectionTypes, which matches the
            /// DisplayedKeyValuePair&lt;int&gt; entries in the list below.
            /// </summary>
            [Property(350, nameof(NZSStrings.LABEL_SER_00000021), typeof(NZSStrings), 
                OrderIndex = 24, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on the enum yields its underlying number. For example, the
                // member with value 2 reads back as 2, which equals the key of the second list
                // entry.
                get => Convert.ToInt32(mConnection.URColCnx_CA_WeldedToSupport);
                set
                {

                    // The int-to-ConnectionTypes cast does not check that the number names a
                    // defined member, so both the comparison and the stored value use the raw
                    // number. Only the keys offered in the list below keep the choice to 1 or 2.
                    if (mConnection.URColCnx_CA_WeldedToSupport == (ConnectionTypes)value) return;
                    mConnection.URColCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// A new array is built on each read of this property. Keys 1 and 2 have to equal the
            /// underlying values the getter returns, otherwise the stored value has no matching
            /// entry. The same two keys and strings are repeated for id 363.
            /// </summary>
            [PropertyValues(350)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToSupportList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009), 
                    new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A), 
                };
            [PropertyVisible(350)]
            public bool IsVisibleURColCnx_CA_WeldedToSupport => mConnection.IsActive(350);

            [Property(351, nameof(NZSStrings.LABEL_SER_00000022), typeof(NZSStrings), 
                OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("125.0 mm")]
            public Quantity URColCnx_CA_Gage
            {
                // The CA gage is the only distance in this zone with a 125.0 mm specification.
                // Like the others, it is stored without any check against the spacing or edge
                // distances.
                get => mConnection.URColCnx_CA_Gage;
                set
                {
                    if (mConnection.URColCnx_CA_Gage == value) return;
                    mConnection.URColCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(351)]
            public bool IsVisibleURColCnx_CA_Gage => mConnection.IsActive(351);

            [Property(352, nameof(NZSStrings.LABEL_CAR_00000021), typeof(NZSStrings), 
                OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string URColCnx_CA_SP_bolts_bolt
            {
                // The bolt is chosen as a string, as the weld and angle are. Its hole type and
                // slot direction follow as separate int inputs with their own lists.
                get => mConnection.URColCnx_CA_SP_bolts_bolt;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_bolt == value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(352)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt => mConnection.IsActive(352);

            [Property(353, nameof(NZSStrings.LABEL_SER_00000023), typeof(NZSStrings), 
                OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_HT);
                set
                {

                    // The cast to HoleTypes works like the ConnectionTypes cast: any int is
                    // accepted, and a value equal to the stored one is ignored.
                    if (mConnection.URColCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// This list starts at key 0 and covers 0 through 3, unlike the ConnectionTypes lists,
            /// which start at 1. Each key is cast straight to HoleTypes in the setter, so the keys
            /// must stay in step with that enum's numbering.
            /// </summary>
            [PropertyValues(353)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B), 
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C), 
                    new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D), 
                    new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E), 
                };
            [PropertyVisible(353)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_HT => mConnection.IsActive(353);

            [Property(354, nameof(NZSStrings.LABEL_SER_00000024), typeof(NZSStrings), 
                OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot);
                set
                {

                    // The selected key, 0 or 1 from the list below, is cast to SlotDirection and
                    // compared before storing, so reselecting the current direction does nothing.
                    if (mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value) return;
                    mConnection.URColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(354)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_SP_bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F), 
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060), 
                };
            [PropertyVisible(354)]
            public bool IsVisibleURColCnx_CA_SP_bolts_bolt_VertSlot => mConnection.IsActive(354);

            /// <summary>
            /// Row and column counts are plain ints with no bounds applied here. Zero, negative or
            /// very large counts pass straight to mConnection.
            /// </summary>
            [Property(355, nameof(NZSStrings.LABEL_CAR_000000F5), typeof(NZSStrings), 
                OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_nrow
            {
                get => mConnection.URColCnx_CA_SP_bolts_nrow;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_nrow == value) return;
                    mConnection.URColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(355)]
            public bool IsVisibleURColCnx_CA_SP_bolts_nrow => mConnection.IsActive(355);

            [Property(356, nameof(NZSStrings.LABEL_CAR_000000FF), typeof(NZSStrings), 
                OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int URColCnx_CA_SP_bolts_ncol
            {
                get => mConnection.URColCnx_CA_SP_bolts_ncol;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_ncol == value) return;
                    mConnection.URColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(356)]
            public bool IsVisibleURColCnx_CA_SP_bolts_ncol => mConnection.IsActive(356);

            [Property(357, nameof(NZSStrings.LABEL_CAR_00000024), typeof(NZSStrings), 
                OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaH
            {
                // These CA spacings have the same names, labels and 70.0 mm specification as the
                // inputs at 336 and 337. They are stored in separate mConnection properties and
                // use the BoltsGroupAS help page instead of WSPlateAS.
                get => mConnection.URColCnx_CA_SP_bolts_spaH;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaH == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(357)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaH => mConnection.IsActive(357);

            [Property(358, nameof(NZSStrings.LABEL_CAR_00000025), typeof(NZSStrings), 
                OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity URColCnx_CA_SP_bolts_spaV
            {
                get => mConnection.URColCnx_CA_SP_bolts_spaV;
                set
                {
                    if (mConnection.URColCnx_CA_SP_bolts_spaV == value) return;
                    mConnection.URColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(358)]
            public bool IsVisibleURColCnx_CA_SP_bolts_spaV => mConnection.IsActive(358);

            /// <summary>
            /// The CA edge distances use JOA label keys, while the edge distances at 338 and 339
            /// use CAR keys, so their labels can differ even though the property names match.
            /// </summary>
            [Property(359, nameof(NZSStrings.LABEL_JOA_00000013), typeof(NZSStrings), 
                OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Leh
            {
                get => mConnection.URColCnx_CA_SP_Leh;
                set
                {
                    if (mConnection.URColCnx_CA_SP_Leh == value) return;
                    mConnection.URColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(359)]
            public bool IsVisibleURColCnx_CA_SP_Leh => mConnection.IsActive(359);

            [Property(360, nameof(NZSStrings.LABEL_JOA_00000014), typeof(NZSStrings), 
                OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity URColCnx_CA_SP_Lev
            {
                get => mConnection.URColCnx_CA_SP_Lev;
                set
                {
                    if (mConnection.URColCnx_CA_SP_Lev == value) return;
                    mConnection.URColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(360)]
            public bool IsVisibleURColCnx_CA_SP_Lev => mConnection.IsActive(360);

            [Property(361, nameof(NZSStrings.LABEL_CAR_0000010D), typeof(NZSStrings), 
                OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
            public string URColCnx_CA_SP_welds_Weld
            {
                get => mConnection.URColCnx_CA_SP_welds_Weld;
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(361)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld => mConnection.IsActive(361);

            [Property(362, nameof(NZSStrings.LABEL_CAR_00000077), typeof(NZSStrings), 
                OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity URColCnx_CA_SP_welds_Weld_Size
            {
                // Weld size changes are checked and stored the same way as the other Quantity
                // inputs, with no link to the weld string above.
                get => mConnection.URColCnx_CA_SP_welds_Weld_Size;
                set
                {
                    if (mConnection.URColCnx_CA_SP_welds_Weld_Size == value) return;
                    mConnection.URColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(362)]
            public bool IsVisibleURColCnx_CA_SP_welds_Weld_Size => mConnection.IsActive(362);

            /// <summary>
            /// This is the second ConnectionTypes input, with the same int cast and the same
            /// two-entry list as id 350. The setter writes only URColCnx_CA_WeldedToBeam, so the
            /// choice at 350 is left as it is.
            /// </summary>
            [Property(363, nameof(NZSStrings.LABEL_SER_0000005F), typeof(NZSStrings), 
                OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int URColCnx_CA_WeldedToBeam
            {
                get => Convert.ToInt32(mConnection.URColCnx_CA_WeldedToBeam);
                set
                {

                    if (mConnection.URColCnx_CA_WeldedToBeam == (ConnectionTypes)value) return;
                    mConnection.URColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyValues(363)]
            public DisplayedKeyValuePair<int>[] URColCnx_CA_WeldedToBeamList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009), 
                    new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A), 
                };
            /// <summary>
            /// The last input in the zone, at OrderIndex 37. Its visibility comes from
            /// IsActive(363) like every other input, so it is shown or hidden independently of the
            /// WeldedToSupport choice above unless IsActive itself links them.
            /// </summary>
            [PropertyVisible(363)]
            public bool IsVisibleURColCnx_CA_WeldedToBeam => mConnection.IsActive(363);

        }
    }
}
