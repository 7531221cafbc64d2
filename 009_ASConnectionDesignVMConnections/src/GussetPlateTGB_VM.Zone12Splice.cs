/*
 * Exposes one zone's splice settings as editable property-editor rows, and each getter and setter
 * goes straight through to the connection held in mConnection. Each row pairs a value property
 * tagged with an id and a visibility property that asks the connection whether that id is active,
 * so the connection alone decides which rows appear. A setter writes only when the new value
 * differs from the stored one, and only then raises a change notification. Enum-backed settings
 * are shown to the editor as int values, and each comes with a dropdown list whose integer keys
 * are cast straight back to the enum.
 */
using LanguageStrings = ASConnectionDesign.LanguageStrings;
namespace ASConnectionDesignVM.Connections
{
    using System;
    using Bentley.Structural.Units;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using SteelFrameConnectionElements;

    public partial class GussetPlateTGB_VM
    {
        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            /// <summary>
            /// IDs run 238 to 251 in this class, and each property's OrderIndex goes up by one with
            /// its id (238 → 62 … 251 → 75). Keep both sequences in step when inserting a row, or
            /// the editor order and the visibility lookups drift apart.
            /// </summary>
            [Property(238, "LABEL_SER_00000033", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 62, Html = "MaterialAS-NZS")]
            public string UBranch_Splice_Material
            {
                // Reads from the connection on every call, so the row always shows the stored
                // value rather than a cached copy.
                get { return mConnection.UBranch_Splice_Material; }
                // The equality check returns before notifying, so assigning the same string again
                // raises no change notification; only a real change writes through and calls
                // NotifyPropertiesChanged.
                set { if (mConnection.UBranch_Splice_Material == value) { return; } else { mConnection.UBranch_Splice_Material = value; NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// Visibility uses the same id, 238, as the value row, so a row and its visibility
            /// always follow one setting's active state.
            /// </summary>
            [PropertyVisible(238)]
            public bool IsVisibleUBranch_Splice_Material { get { return mConnection.IsActive(238); } }

            [Property(239, "LABEL_SER_000000C1", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 63, Html = "PlateComponentType")]
            public int UBranch_Splice_PlatesComponentType
            {
                // The enum is handed to the editor as its underlying integer, so the keys 0 and 1
                // in the list below stand for the PlateComponentType members with those values.
                get { return Convert.ToInt32(mConnection.UBranch_Splice_PlatesComponentType); }
                // The incoming int is cast to PlateComponentType without a range check, because C#
                // allows that cast for any int. For example, picking the second entry sends 1, the
                // cast stores (PlateComponentType)1, and the getter then returns 1, so the same
                // entry stays selected.
                set { if ((Int32)mConnection.UBranch_Splice_PlatesComponentType == value) { return; } else { mConnection.UBranch_Splice_PlatesComponentType = (PlateComponentType)value; NotifyPropertiesChanged(); } }
            }

            [PropertyValues(239)]
            public DisplayedKeyValuePair<int>[] UBranch_Splice_PlatesComponentTypeList
            {
                // A new array is built on every read. Its keys must match the integers the getter
                // can return, or the editor finds no entry for the current value.
                get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, LanguageStrings.ASStrings.DROPDOWN_SER_00000043),new DisplayedKeyValuePair<int>(1, LanguageStrings.ASStrings.DROPDOWN_SER_00000044)}; }
            }

            [PropertyVisible(239)]
            public bool IsVisibleUBranch_Splice_PlatesComponentType { get { return mConnection.IsActive(239); } }

            [Property(240, "LABEL_SER_0000003A", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 64, Html = "BoltsAS")]
            public string UBranch_Splice_Bolts_bolt
            {
                // The bolt is held as a plain string, with no list or lookup in this zone, so the
                // text passes to the connection unchanged.
                get { return mConnection.UBranch_Splice_Bolts_bolt; }
                set { if (mConnection.UBranch_Splice_Bolts_bolt == value) { return; } else { mConnection.UBranch_Splice_Bolts_bolt = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(240)]
            public bool IsVisibleUBranch_Splice_Bolts_bolt { get { return mConnection.IsActive(240); } }

            [Property(241, "LABEL_SER_00000191", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 65, Html = "BoltsGroupAS")]
            public int UBranch_Splice_Bolts_ncol
            {
                // The column count passes through as any int. No lower or upper bound is applied
                // here, so zero or a negative count reaches the connection as given.
                get { return mConnection.UBranch_Splice_Bolts_ncol; }
                set { if (mConnection.UBranch_Splice_Bolts_ncol == value) { return; } else { mConnection.UBranch_Splice_Bolts_ncol = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(241)]
            public bool IsVisibleUBranch_Splice_Bolts_ncol { get { return mConnection.IsActive(241); } }

            [Property(242, "LABEL_SER_00000192", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 66, Html = "BoltsGroupAS")]
            public int UBranch_Splice_Bolts_nrow
            {
                // The row count follows the same rule as the column count: it is stored unchanged,
                // with only the equality check in front.
                get { return mConnection.UBranch_Splice_Bolts_nrow; }
                set { if (mConnection.UBranch_Splice_Bolts_nrow == value) { return; } else { mConnection.UBranch_Splice_Bolts_nrow = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(242)]
            public bool IsVisibleUBranch_Splice_Bolts_nrow { get { return mConnection.IsActive(242); } }

            [Property(243, "LABEL_SER_00000121", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 67, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaH
            {
                // Quantity values pass through as they are, and the setter's comparison relies on
                // the == operator that Quantity provides.
                get { return mConnection.UBranch_Splice_Bolts_spaH; }
                set { if (mConnection.UBranch_Splice_Bolts_spaH == value) { return; } else { mConnection.UBranch_Splice_Bolts_spaH = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(243)]
            public bool IsVisibleUBranch_Splice_Bolts_spaH { get { return mConnection.IsActive(243); } }

            [Property(244, "LABEL_SER_00000193", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 68, Html = "BoltsGroupAS")]
            [QuantitySpecifications("70 mm")]
            public Quantity UBranch_Splice_Bolts_spaV
            {
                // The vertical spacing has its own id, 244, separate from the horizontal spacing's
                // id, 243, so the connection can show one spacing row without the other.
                get { return mConnection.UBranch_Splice_Bolts_spaV; }
                set { if (mConnection.UBranch_Splice_Bolts_spaV == value) { return; } else { mConnection.UBranch_Splice_Bolts_spaV = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(244)]
            public bool IsVisibleUBranch_Splice_Bolts_spaV { get { return mConnection.IsActive(244); } }

            [Property(245, "LABEL_SER_00000194", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 69, Html = "BoltsGroupAS")]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Leh
            {
                // Leh and Lev, rows 245 and 246, are separate Quantity rows, and each is stored
                // and compared on its own.
                get { return mConnection.UBranch_Splice_Leh; }
                set { if (mConnection.UBranch_Splice_Leh == value) { return; } else { mConnection.UBranch_Splice_Leh = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(245)]
            public bool IsVisibleUBranch_Splice_Leh { get { return mConnection.IsActive(245); } }

            [Property(246, "LABEL_SER_00000195", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 70, Html = "BoltsGroupAS")]
            [QuantitySpecifications("40 mm")]
            public Quantity UBranch_Splice_Lev
            {
                get { return mConnection.UBranch_Splice_Lev; }
                set { if (mConnection.UBranch_Splice_Lev == value) { return; } else { mConnection.UBranch_Splice_Lev = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(246)]
            public bool IsVisibleUBranch_Splice_Lev { get { return mConnection.IsActive(246); } }

            [Property(247, "LABEL_SER_0000018B", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 71, Html = "GussetSplices")]
            [QuantitySpecifications("10 mm")]
            public Quantity UBranch_Splice_t
            {
                // The thickness is written only when it differs, so re-entering the same Quantity
                // leaves the connection untouched and raises no notification.
                get { return mConnection.UBranch_Splice_t; }
                set { if (mConnection.UBranch_Splice_t == value) { return; } else { mConnection.UBranch_Splice_t = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(247)]
            public bool IsVisibleUBranch_Splice_t { get { return mConnection.IsActive(247); } }

            /// <summary>
            /// The hole type and the slot direction are separate rows with separate IDs (248 and
            /// 249). Whether each is shown depends only on its own IsActive result.
            /// </summary>
            [Property(248, "LABEL_SER_00000177", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 72, Html = "HoleSlotAllCodes")]
            public int UBranch_Splice_Bolts_bolt_HT
            {
                // This uses the same int-to-enum pattern as row 239, but over HoleTypes with four
                // keys, 0 to 3.
                get { return Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_HT); }
                // The cast back to HoleTypes also takes any int. A key outside 0 to 3 would be
                // stored as an unnamed enum value and not rejected.
                set { if ((Int32)mConnection.UBranch_Splice_Bolts_bolt_HT == value) { return; } else { mConnection.UBranch_Splice_Bolts_bolt_HT = (HoleTypes)value; NotifyPropertiesChanged(); } }
            }

            [PropertyValues(248)]
            public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_HTList
            {
                // The four keys must line up with the HoleTypes values the getter returns. An enum
                // member with no key here would leave the dropdown without a matching entry.
                get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, LanguageStrings.ASStrings.DROPDOWN_SER_0000000D),new DisplayedKeyValuePair<int>(1, LanguageStrings.ASStrings.DROPDOWN_SER_0000000E),new DisplayedKeyValuePair<int>(2, LanguageStrings.ASStrings.DROPDOWN_SER_0000000F),new DisplayedKeyValuePair<int>(3, LanguageStrings.ASStrings.DROPDOWN_SER_00000010)}; }
            }

            [PropertyVisible(248)]
            public bool IsVisibleUBranch_Splice_Bolts_bolt_HT { get { return mConnection.IsActive(248); } }

            [Property(249, "LABEL_SER_00000178", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 73, Html = "HoleSlotAllCodes")]
            public int UBranch_Splice_Bolts_bolt_VertSlot
            {
                // SlotDirection is shown as its integer value, in the same way as the hole type.
                get { return Convert.ToInt32(mConnection.UBranch_Splice_Bolts_bolt_VertSlot); }
                // When the value changes, it is cast to SlotDirection and stored, and one
                // notification follows.
                set { if ((Int32)mConnection.UBranch_Splice_Bolts_bolt_VertSlot == value) { return; } else { mConnection.UBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value; NotifyPropertiesChanged(); } }
            }

            [PropertyValues(249)]
            public DisplayedKeyValuePair<int>[] UBranch_Splice_Bolts_bolt_VertSlotList
            {
                // Each string is matched to its key by the pair itself, not by its position in the
                // string ids: key 0 carries the first string listed and key 1 the second.
                get { return new DisplayedKeyValuePair<int>[]{new DisplayedKeyValuePair<int>(0, LanguageStrings.ASStrings.DROPDOWN_SER_0000005C),new DisplayedKeyValuePair<int>(1, LanguageStrings.ASStrings.DROPDOWN_SER_0000005B)}; }
            }

            [PropertyVisible(249)]
            public bool IsVisibleUBranch_Splice_Bolts_bolt_VertSlot { get { return mConnection.IsActive(249); } }

            [Property(250, "LABEL_SER_000001D1", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 74, Html = "GussetSplices")]
            public bool UBranch_Splice_Double
            {
                // A bool row needs no list. The editor binds the true or false value directly.
                get { return mConnection.UBranch_Splice_Double; }
                // Toggling twice in a row gives two writes and two notifications, because each
                // toggle changes the value.
                set { if (mConnection.UBranch_Splice_Double == value) { return; } else { mConnection.UBranch_Splice_Double = value; NotifyPropertiesChanged(); } }
            }

            [PropertyVisible(250)]
            public bool IsVisibleUBranch_Splice_Double { get { return mConnection.IsActive(250); } }

            /// <summary>
            /// The eccentricity is a Quantity like the spacings, and it follows the same compare,
            /// write and notify order.
            /// </summary>
            [Property(251, "LABEL_SER_00000174", typeof(LanguageStrings.ASStrings), IsLeading = false, OrderIndex = 75, Html = "ConnEccCBB")]
            [QuantitySpecifications("0.0 mm")]
            public Quantity UBranch_Splice_Ecc
            {
                get { return mConnection.UBranch_Splice_Ecc; }
                set { if (mConnection.UBranch_Splice_Ecc == value) { return; } else { mConnection.UBranch_Splice_Ecc = value; NotifyPropertiesChanged(); } }
            }

            /// <summary>
            /// This is the last row of the zone, with id 251 and OrderIndex 75, at the top of both
            /// sequences in this class.
            /// </summary>
            [PropertyVisible(251)]
            public bool IsVisibleUBranch_Splice_Ecc { get { return mConnection.IsActive(251); } }
        }
    }
}
