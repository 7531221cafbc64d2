/*
 * Exposes the splice-end fields of one zone to a property editor: bolt counts, spacings, edge
 * distances, plate thickness, slot direction, a double-plate flag and an eccentricity. Each
 * editable property reads from and writes to the mConnection object. Its setter follows the same
 * order every time: compare with the stored value, store the new one, then call
 * NotifyPropertiesChanged. Every field also has an IsVisible property whose integer matches the id
 * in its PropertyAttribute or PropertyValues attribute. That property asks mConnection.IsActive
 * for the id, so the connection, not this view model, decides what is shown. Dropdown fields also
 * get a list property that pairs stored int keys with localized labels.
 */
using Bentley.Structural.Units;
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using GBConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM
    {
        /// <summary>
        /// Zone20
        /// </summary>
        private partial class GPlateCBB_VM_Zone20
        {
            #region Properties

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_bolt_HT values list.</summary>
            [PropertyValues(564)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_HTList
            {
                // A new array is built on every read. Keys 0 to 3 are the int values the editor
                // stores for field 564, and each is shown with its localized label.
                // PropertyValues(564) is the only link between this list and that field id.
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                        new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                        new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B)
                    };
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_bolt_HT visibility.</summary>
            [PropertyVisible(564)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_HT
            {
                // Returns whatever the connection reports for id 564, so showing or hiding this
                // field depends only on the connection's state.
                get { return mConnection.IsActive(564); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Bolts_ncol value.</summary>
            [PropertyAttribute(565, "LABEL_RCL_000001B1", typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_ncol
            {
                get { return mConnection.LLBrace_Splice_Bolts_ncol; }
                // Setting the same count again returns early, so NotifyPropertiesChanged does not
                // fire for edits that change nothing.
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_ncol == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Bolts_ncol = value;

                    // Called only after the new value is stored, so anything it prompts to re-read
                    // properties sees the updated count rather than the old one.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_ncol visibility.</summary>
            [PropertyVisible(565)]
            public bool IsVisibleLLBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(565); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Bolts_nrow value.</summary>
            [PropertyAttribute(566, "LABEL_RCL_000001B2", typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            public int LLBrace_Splice_Bolts_nrow
            {
                get { return mConnection.LLBrace_Splice_Bolts_nrow; }
                // Uses the same compare, store, notify order as LLBrace_Splice_Bolts_ncol. No
                // range check is made here, so any int, zero or negative included, is passed
                // straight to the connection.
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Bolts_nrow = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_nrow visibility.</summary>
            [PropertyVisible(566)]
            public bool IsVisibleLLBrace_Splice_Bolts_nrow
            {
                // Field 566 has its own visibility id, so the row count can be hidden while the
                // column count stays visible, or the other way round.
                get { return mConnection.IsActive(566); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Bolts_spaH value.</summary>
            [PropertyAttribute(567, "LABEL_RCL_00000062", typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LLBrace_Splice_Bolts_spaH
            {
                get { return mConnection.LLBrace_Splice_Bolts_spaH; }
                // The early return relies on Quantity's == operator, so whether a re-entered
                // spacing counts as a change depends on how Quantity defines equality.
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_spaH == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Bolts_spaH = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_spaH visibility.</summary>
            [PropertyVisible(567)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaH
            {
                // Horizontal and vertical spacing have separate ids, 567 and 568, so the
                // connection can switch each one on or off on its own.
                get { return mConnection.IsActive(567); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Bolts_spaV value.</summary>
            [PropertyAttribute(568, "LABEL_RCL_00000061", typeof(GBStrings), OrderIndex = 46, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LLBrace_Splice_Bolts_spaV
            {
                get { return mConnection.LLBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.LLBrace_Splice_Bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Bolts_spaV = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_spaV visibility.</summary>
            [PropertyVisible(568)]
            public bool IsVisibleLLBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(568); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Leh value.</summary>
            [PropertyAttribute(569, "LABEL_RCL_00000142", typeof(GBStrings), OrderIndex = 47, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LLBrace_Splice_Leh
            {
                // Sits in the same "BoltsGroup" Html group as the bolt counts and spacings;
                // OrderIndex 47 places it between the spacings (45, 46) and the other edge
                // distance (48).
                get { return mConnection.LLBrace_Splice_Leh; }
                set
                {
                    if (mConnection.LLBrace_Splice_Leh == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Leh = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Leh visibility.</summary>
            [PropertyVisible(569)]
            public bool IsVisibleLLBrace_Splice_Leh
            {
                get { return mConnection.IsActive(569); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Lev value.</summary>
            [PropertyAttribute(570, "LABEL_RCL_00000143", typeof(GBStrings), OrderIndex = 48, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LLBrace_Splice_Lev
            {
                get { return mConnection.LLBrace_Splice_Lev; }
                // Follows the same guard-then-store-then-notify order as the horizontal edge
                // distance above; the value is stored as given, with no unit conversion or bounds
                // check in this setter.
                set
                {
                    if (mConnection.LLBrace_Splice_Lev == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Lev = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Lev visibility.</summary>
            [PropertyVisible(570)]
            public bool IsVisibleLLBrace_Splice_Lev
            {
                get { return mConnection.IsActive(570); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_t value.</summary>
            [PropertyAttribute(571, "LABEL_RCL_0000007C", typeof(GBStrings), OrderIndex = 49, Html = "splatebs", IsLeading = false)]
            [QuantitySpecifications("10.0 mm")]
            public Quantity LLBrace_Splice_t
            {
                // Thickness shares the "splatebs" Html group with LLBrace_Splice_Double, not the
                // bolt group, even though their OrderIndex values (49 and 51) are close to the
                // bolt fields.
                get { return mConnection.LLBrace_Splice_t; }
                set
                {
                    if (mConnection.LLBrace_Splice_t == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_t = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_t visibility.</summary>
            [PropertyVisible(571)]
            public bool IsVisibleLLBrace_Splice_t
            {
                get { return mConnection.IsActive(571); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Bolts_bolt_VertSlot value.</summary>
            [PropertyAttribute(572, "LABEL_RCL_000001A3", typeof(GBStrings), OrderIndex = 50, Html = "HTSlot", IsLeading = false)]
            public int LLBrace_Splice_Bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on the SlotDirection enum gives its underlying number, so the
                // editor works with the plain ints listed in
                // LLBrace_Splice_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.LLBrace_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // The stored enum is cast to int before the comparison, so picking the entry
                    // already selected returns without notifying.
                    if ((int)mConnection.LLBrace_Splice_Bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // The int is cast to SlotDirection without checking that it is a defined
                    // member. For example, picking list key 1 stores (SlotDirection)1, and the
                    // getter then returns 1 again.
                    mConnection.LLBrace_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_bolt_VertSlot values list.</summary>
            [PropertyValues(572)]
            public DisplayedKeyValuePair<int>[] LLBrace_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Only keys 0 and 1 are offered, and they are the values the setter above
                    // casts to SlotDirection.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000012),
                        new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000011)
                    };
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Bolts_bolt_VertSlot visibility.</summary>
            [PropertyVisible(572)]
            public bool IsVisibleLLBrace_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(572); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Double value.</summary>
            [PropertyAttribute(573, "LABEL_RCL_0000012F", typeof(GBStrings), OrderIndex = 51, Html = "splatebs", IsLeading = false)]
            public bool LLBrace_Splice_Double
            {
                // A plain bool, so it needs no conversion, unlike the enum-backed slot field.
                get { return mConnection.LLBrace_Splice_Double; }
                set
                {
                    if (mConnection.LLBrace_Splice_Double == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Double = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Double visibility.</summary>
            [PropertyVisible(573)]
            public bool IsVisibleLLBrace_Splice_Double
            {
                // Visibility for the double-plate flag is keyed to id 573, the same id as its
                // PropertyAttribute.
                get { return mConnection.IsActive(573); }
            }

            /// <summary>
            /// Gets or sets the LLBrace_Splice_Ecc value.</summary>
            [PropertyAttribute(574, "LABEL_RCL_000001B0", typeof(GBStrings), OrderIndex = 52, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LLBrace_Splice_Ecc
            {
                // The eccentricity has its own Html group, "ConnEccCBB", and comes last in this
                // zone's order at OrderIndex 52.
                get { return mConnection.LLBrace_Splice_Ecc; }
                set
                {
                    if (mConnection.LLBrace_Splice_Ecc == value)
                    {
                        return;
                    }

                    mConnection.LLBrace_Splice_Ecc = value;

                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Gets the LLBrace_Splice_Ecc visibility.</summary>
            [PropertyVisible(574)]
            public bool IsVisibleLLBrace_Splice_Ecc
            {
                // The last id in this zone is 574; the next zone's ids start at 575.
                get { return mConnection.IsActive(574); }
            }

            #endregion
        }
    }
}
