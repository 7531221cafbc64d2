/*
 * Exposes the left branch's claw and splice settings of a gusset-plate connection as editable
 * view-model properties, each forwarding to the connection held in mConnection. Every editable
 * property follows one pattern: the getter reads the connection, and the setter returns early on
 * an equal value, otherwise writes through and then calls NotifyPropertiesChanged. Each value
 * shares a GussetPlateTGBProperties id with an IsVisible property that asks mConnection.IsActive,
 * and enum-backed values also share it with an option list. Hole type and slot direction are
 * exposed as ints and cast to HoleTypes and SlotDirection at the boundary. A second zone class
 * declares the connection, database and article-factory fields plus property-group attributes.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign;
using ENConnectionDesign.Connections;
using General.Core;
using General.DesktopControls;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;
using System;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Implementation of the class for gusset-plate for TGB
    /// </summary>
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        private partial class GussetPlateTGB_VM_Zone16 : RegionZoneViewModel
        {
            /// <summary>
            /// Left-branch claw gage, stored on the connection as a Quantity; the
            /// GussetPlateTGBProperties id in this PropertyAttribute is reused by
            /// IsVisibleLBranch_Claw_Gage below, which ties the value to its visibility rule.
            /// </summary>
            [General.Core.QuantitySpecifications("100 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Claw_Gage, "LABEL_JOA_0000002E", typeof(ENStrings), OrderIndex = 48, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Claw_Gage
            {
                // Reads straight from the connection with no local copy, so the editor always
                // shows what the connection currently holds, including values changed by other
                // code.
                get { return mConnection.LBranch_Claw_Gage; }
                set
                {
                    // An equal value returns early, so re-entering the same quantity neither
                    // writes to the connection nor raises a change notification, and an edit that
                    // changes nothing triggers no refresh.
                    if (mConnection.LBranch_Claw_Gage == value)
                        return;
                    mConnection.LBranch_Claw_Gage = value;
                    // Called only after the write, so anything it triggers that re-reads this
                    // property or an IsVisible flag sees the new state, not the old one.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Claw_Gage)]
            public bool IsVisibleLBranch_Claw_Gage
            {
                // Recomputed on every read by asking the connection whether this property id is
                // active; nothing is cached here, so visibility follows the connection's state as
                // it changes.
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Claw_Gage); }
            }

            /// <summary>
            /// Vertical spacing of the claw bolts, using the same read, compare, write and notify
            /// sequence as the gage above.
            /// </summary>
            [General.Core.QuantitySpecifications("70 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_spaV, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 49, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Claw_Bolts_spaV
            {
                get { return mConnection.LBranch_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LBranch_Claw_Bolts_spaV == value)
                        return;
                    mConnection.LBranch_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_spaV)]
            public bool IsVisibleLBranch_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_spaV); }
            }

            /// <summary>
            /// Hole type is exposed as an int so the editor can bind it to the option list below,
            /// while the connection itself holds a HoleTypes value.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_HT, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 50, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum yields its underlying integer, which is the same key
                // used in LBranch_Claw_Bolts_bolt_HTList, so the current choice matches an entry
                // there.
                get { return Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The incoming int is cast before comparing; in C# an int outside the
                    // HoleTypes members casts without error, so this setter stores any value it
                    // receives without a range check.
                    if ((HoleTypes)value != mConnection.LBranch_Claw_Bolts_bolt_HT)
                    {
                        mConnection.LBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                        // The notification sits inside the change branch, so an unchanged hole
                        // type raises nothing, the same effect as the early return in the Quantity
                        // setters.
                        NotifyPropertiesChanged();
                    }
                }
            }

            /// <summary>
            /// Option list for the claw hole type; the shared property id in PropertyValues links
            /// it to the int property above.
            /// </summary>
            [PropertyValues((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, in the order Standard, Oversize,
                    // ShortSlot, LongSlot; each key is the enum's integer, so picking the third
                    // entry passes (int)HoleTypes.ShortSlot to the setter.
                    return new DisplayedKeyValuePair<int>[]
                    {
                                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_HT)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_HT); }
            }

            /// <summary>
            /// Slot direction uses the same int-to-enum bridge as the hole type, here over
            /// SlotDirection.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_VertSlot, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    // The cast to SlotDirection comes before the comparison, so enum values are
                    // compared rather than ints; an int that names no member still passes the cast
                    // and is stored.
                    if ((SlotDirection)value != mConnection.LBranch_Claw_Bolts_bolt_VertSlot)
                    {
                        mConnection.LBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Two entries, Vertical listed before Horizontal; their keys are the
                    // SlotDirection integers that the setter casts back.
                    return new DisplayedKeyValuePair<int>[]
                    {
                                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000068),
                                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000067),
                    };
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleLBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Claw_Bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// Horizontal edge distance for the claw; it and Lev below carry the same Html value,
            /// BoltsGroupEN, as the gage and bolt spacing.
            /// </summary>
            [General.Core.QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Claw_Leh, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 52, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Claw_Leh
            {
                get { return mConnection.LBranch_Claw_Leh; }
                set
                {
                    if (mConnection.LBranch_Claw_Leh == value)
                        return;
                    mConnection.LBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Claw_Leh)]
            public bool IsVisibleLBranch_Claw_Leh
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Claw_Leh); }
            }

            /// <summary>
            /// Vertical edge distance for the claw, following the same unchecked pass-through to
            /// the connection.
            /// </summary>
            [General.Core.QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Claw_Lev, "LABEL_SER_0000001F", typeof(ENStrings), OrderIndex = 53, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Claw_Lev
            {
                get { return mConnection.LBranch_Claw_Lev; }
                set
                {
                    if (mConnection.LBranch_Claw_Lev == value)
                        return;
                    mConnection.LBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Claw_Lev)]
            public bool IsVisibleLBranch_Claw_Lev
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Claw_Lev); }
            }

            /// <summary>
            /// Claw eccentricity; unlike the other lengths, its QuantitySpecifications text is a
            /// zero length.
            /// </summary>
            [General.Core.QuantitySpecifications("0.0 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Claw_Ecc, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 54, Html = "ConnEccCBB", IsLeading = false)]
            public Quantity LBranch_Claw_Ecc
            {
                get { return mConnection.LBranch_Claw_Ecc; }
                set
                {
                    // The comparison uses the Quantity type's == operator, so whether two
                    // quantities in different units count as equal, and therefore skip the write,
                    // depends on that type's equality.
                    if (mConnection.LBranch_Claw_Ecc == value)
                        return;
                    mConnection.LBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Claw_Ecc)]
            public bool IsVisibleLBranch_Claw_Ecc
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Claw_Ecc); }
            }

            /// <summary>
            /// Splice material is a plain string on the connection; this view model passes it
            /// through without checking it against any material list.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Material, "LABEL_SCR_00000049", typeof(ENStrings), OrderIndex = 55, Html = "MaterialEN", IsLeading = false)]
            public string LBranch_Splice_Material
            {
                get { return mConnection.LBranch_Splice_Material; }
                set
                {
                    // String == compares contents, so an equal string from a different instance is
                    // a no-op, and null compared with null is also treated as unchanged.
                    if (mConnection.LBranch_Splice_Material == value)
                        return;
                    mConnection.LBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Material)]
            public bool IsVisibleLBranch_Splice_Material
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Material); }
            }

            /// <summary>
            /// Splice bolt, held as a string and passed through like the material.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings), OrderIndex = 56, Html = "BoltsAS", IsLeading = false)]
            public string LBranch_Splice_Bolts_bolt
            {
                get { return mConnection.LBranch_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_bolt == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt); }
            }

            /// <summary>
            /// Number of splice bolt columns, kept as a plain int on the connection.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_ncol, "LABEL_SER_0000001C", typeof(ENStrings), OrderIndex = 57, Html = "BoltsGroupEN", IsLeading = false)]
            public int LBranch_Splice_Bolts_ncol
            {
                get { return mConnection.LBranch_Splice_Bolts_ncol; }
                set
                {
                    // Only equality is checked, so zero or negative counts are written to the
                    // connection as given; no bound is applied in this view model.
                    if (mConnection.LBranch_Splice_Bolts_ncol == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_ncol)]
            public bool IsVisibleLBranch_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_ncol); }
            }

            /// <summary>
            /// Number of splice bolt rows, with the same unchecked pass-through as the column
            /// count.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_nrow, "LABEL_SER_0000001D", typeof(ENStrings), OrderIndex = 58, Html = "BoltsGroupEN", IsLeading = false)]
            public int LBranch_Splice_Bolts_nrow
            {
                get { return mConnection.LBranch_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_nrow == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_nrow)]
            public bool IsVisibleLBranch_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_nrow); }
            }

            /// <summary>
            /// Horizontal splice bolt spacing; its label key is the same one used for the claw's
            /// vertical spacing, while the splice's vertical spacing below has its own key.
            /// </summary>
            [General.Core.QuantitySpecifications("70 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_spaH, "LABEL_SCR_00000116", typeof(ENStrings), OrderIndex = 59, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Splice_Bolts_spaH
            {
                get { return mConnection.LBranch_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_spaH == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_spaH)]
            public bool IsVisibleLBranch_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_spaH); }
            }

            /// <summary>
            /// Vertical splice bolt spacing, with its own label key and the same forwarding setter.
            /// </summary>
            [General.Core.QuantitySpecifications("70 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_spaV, "LABEL_SCR_000001B8", typeof(ENStrings), OrderIndex = 60, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Splice_Bolts_spaV
            {
                get { return mConnection.LBranch_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.LBranch_Splice_Bolts_spaV == value)
                        return;
                    mConnection.LBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_spaV)]
            public bool IsVisibleLBranch_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_spaV); }
            }

            /// <summary>
            /// Horizontal edge distance for the splice; it shares its label key with the claw's Leh
            /// but writes the splice's own field on the connection.
            /// </summary>
            [General.Core.QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Leh, "LABEL_SCR_000001B9", typeof(ENStrings), OrderIndex = 61, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Splice_Leh
            {
                get { return mConnection.LBranch_Splice_Leh; }
                set
                {
                    if (mConnection.LBranch_Splice_Leh == value)
                        return;
                    mConnection.LBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Leh)]
            public bool IsVisibleLBranch_Splice_Leh
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Leh); }
            }

            /// <summary>
            /// Vertical edge distance for the splice, stored separately from the claw's Lev.
            /// </summary>
            [General.Core.QuantitySpecifications("40 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Lev, "LABEL_SCR_000001BA", typeof(ENStrings), OrderIndex = 62, Html = "BoltsGroupEN", IsLeading = false)]
            public Quantity LBranch_Splice_Lev
            {
                get { return mConnection.LBranch_Splice_Lev; }
                set
                {
                    if (mConnection.LBranch_Splice_Lev == value)
                        return;
                    mConnection.LBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Lev)]
            public bool IsVisibleLBranch_Splice_Lev
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Lev); }
            }

            /// <summary>
            /// Splice plate thickness; its Html value, GussetSplices, is shared with
            /// LBranch_Splice_Double below.
            /// </summary>
            [General.Core.QuantitySpecifications("10 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_t, "LABEL_SCR_000000AA", typeof(ENStrings), OrderIndex = 63, Html = "GussetSplices", IsLeading = false)]
            public Quantity LBranch_Splice_t
            {
                get { return mConnection.LBranch_Splice_t; }
                set
                {
                    if (mConnection.LBranch_Splice_t == value)
                        return;
                    mConnection.LBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_t)]
            public bool IsVisibleLBranch_Splice_t
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_t); }
            }

            /// <summary>
            /// The same int-to-HoleTypes bridge as the claw hole type, but it reads and writes the
            /// splice's own field, so the two bolt groups keep independent hole types.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_HT, "LABEL_SCR_0000012A", typeof(ENStrings), OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Splice_Bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((HoleTypes)value != mConnection.LBranch_Splice_Bolts_bolt_HT)
                    {
                        mConnection.LBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    // Built afresh on each read with the same four entries in the same order as
                    // the claw list; the two arrays are separate, so editing one leaves the other
                    // unchanged.
                    return new DisplayedKeyValuePair<int>[]
                    {
                                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
                                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043),
                    };
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_HT)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_HT); }
            }

            /// <summary>
            /// Splice slot direction, converted to and from SlotDirection exactly as the claw's
            /// slot direction is.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_VertSlot, "LABEL_SCR_0000012B", typeof(ENStrings), OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    // An equal SlotDirection skips both the write and the notification.
                    if ((SlotDirection)value != mConnection.LBranch_Splice_Bolts_bolt_VertSlot)
                    {
                        mConnection.LBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                        NotifyPropertiesChanged();
                    }
                }
            }

            [PropertyValues((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] LBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000068),
                                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000067),
                    };
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleLBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// A boolean on the connection that this view model only forwards; any effect on other
            /// properties' visibility comes from the connection's IsActive answers, which are
            /// re-read on demand.
            /// </summary>
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Double, "LABEL_JOA_00000035", typeof(ENStrings), OrderIndex = 66, Html = "GussetSplices", IsLeading = false)]
            public bool LBranch_Splice_Double
            {
                get { return mConnection.LBranch_Splice_Double; }
                set
                {
                    if (mConnection.LBranch_Splice_Double == value)
                        return;
                    mConnection.LBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Double)]
            public bool IsVisibleLBranch_Splice_Double
            {
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Double); }
            }

            /// <summary>
            /// Splice eccentricity, with the same zero-length QuantitySpecifications text and
            /// ConnEccCBB Html value as the claw eccentricity.
            /// </summary>
            [General.Core.QuantitySpecifications("0.0 mm")]
            [PropertyAttribute((int)GussetPlateTGBProperties.LBranch_Splice_Ecc, "LABEL_GON_0000001D", typeof(ENStrings), OrderIndex = 67, Html = "ConnEccCBB", IsLeading = false)]
            public Quantity LBranch_Splice_Ecc
            {
                get { return mConnection.LBranch_Splice_Ecc; }
                set
                {
                    if (mConnection.LBranch_Splice_Ecc == value)
                        return;
                    mConnection.LBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)GussetPlateTGBProperties.LBranch_Splice_Ecc)]
            public bool IsVisibleLBranch_Splice_Ecc
            {
                // Last visibility flag of this zone, answered by IsActive for the splice
                // eccentricity id like every other flag here.
                get { return mConnection.IsActive((int)GussetPlateTGBProperties.LBranch_Splice_Ecc); }
            }
        }

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings),0,42)]
        [PropertyGroup("LABEL_JOA_00000036", typeof(ENStrings), 43, 54)]
        [PropertyGroup("LABEL_JOA_00000037", typeof(ENStrings), 55, 67)]
        private partial class GussetPlateTGB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Connection this zone works on; being readonly, it can be set only in a field
            /// initializer or constructor and stays the same object afterwards. The class's
            /// PropertyGroup attributes each pass a label key and two bounds that form contiguous
            /// spans 0 to 42, 43 to 54 and 55 to 67.
            /// </summary>
            private readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// Connection database, also readonly; the factory fields below are typed against
            /// record and filter types from the ConnectionDesignFramework.Database namespace.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;
            /// <summary>
            /// Each factory pairs an article type with its matching filter type, here Material with
            /// MaterialFilter; these fields are not readonly, so they may be assigned after
            /// construction.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBranch_DC_EndTeeConnectorMaterial;
            /// <summary>
            /// A Section factory, with SectionFilter as its filter type.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLRBranch_DC_EndTeeSection;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBranch_DC_EndPlateMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBranch_DC_CoverPlatesMaterial;
            /// <summary>
            /// A Weld factory, filtered by WeldFilter; the two other Weld factories below use the
            /// same pairing.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBranch_DC_EndWeld;
            /// <summary>
            /// A Bolt factory with BoltFilter, the same pairing used by the claw and splice bolt
            /// factories further down.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBranch_DC_Bolts_bolt;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBranch_DC_TieRod_PlateMaterial;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBranch_DC_TieRod_Weld;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Weld, ConnectionDesignFramework.Database.WeldFilter> mArticleFactoryLRBranch_DC_Weld;
            /// <summary>
            /// The claw angle uses a Section factory, not a Material one, matching the other
            /// section-based factory above.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Section, ConnectionDesignFramework.Database.SectionFilter> mArticleFactoryLRBranch_Claw_Angle;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBranch_Claw_Material;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBranch_Claw_Bolts_bolt;
            /// <summary>
            /// Factories for the splice material and splice bolts close the list, again pairing
            /// Material with MaterialFilter and Bolt with BoltFilter.
            /// </summary>
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Material, ConnectionDesignFramework.Database.MaterialFilter> mArticleFactoryLRBranch_Splice_Material;
            private ArticleCollectionFactory<ConnectionDesignFramework.Database.Bolt, ConnectionDesignFramework.Database.BoltFilter> mArticleFactoryLRBranch_Splice_Bolts_bolt;
        }
    }
}
