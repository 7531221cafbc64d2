/*
 * Exposes the connection's URBranch claw and splice settings to a property editor. Each public
 * property reads and writes straight through to mConnection, and its attributes tie it to an
 * IGussetPlateTGB.PropertyIndex entry, a localized label key from ENStrings, an Html key and an
 * OrderIndex. Every setter follows one pattern: it returns early when the incoming value equals
 * the stored one, and otherwise writes the value and calls NotifyPropertiesChanged, so unchanged
 * edits raise no notification. Enum-valued settings are exposed as int and paired with a
 * PropertyValues list of selectable keys. Each setting also has an IsVisible twin that asks
 * mConnection.IsActive with the same index.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Bentley.Structural.Units;
using ENConnectionDesign.Connections;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFramework.Database;
using ConnectionDesignFrameworkVM.Database;
using ENConnectionDesign.LanguageStrings;


namespace ENConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_VM : IConnectionViewModel
    {
        #region Zone Definitions

        private partial class GussetPlateTGB_VM_Zone12 : RegionZoneViewModel
        {
            #region Properties

            /// <summary>
            /// The hole type is stored on the connection as the HoleTypes enum but exposed here as
            /// int, so the editor can match it against the integer keys in
            /// URBranch_Claw_Bolts_bolt_HTList. The splice hole type further down uses the same
            /// label key and Html key, with OrderIndex 64 instead of 50.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_HT, "LABEL_SCR_0000012A", typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 50)]
            public int URBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on an enum value returns its underlying integer, so the getter
                // yields the same numbers that the dropdown list builds with (int)HoleTypes casts.
                get { return Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_HT); }
                set
                {
                    // The stored enum is cast to int before the comparison, so the check runs in
                    // the same integer space the editor sends. Re-selecting the current entry
                    // therefore returns here without writing or notifying.
                    if ((int)mConnection.URBranch_Claw_Bolts_bolt_HT == value)
                        return;

                    // The int from the editor is cast back to HoleTypes. Values taken from
                    // URBranch_Claw_Bolts_bolt_HTList round-trip exactly, because each key in that
                    // list was produced by casting a HoleTypes member to int.
                    mConnection.URBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    // The notification is raised only after mConnection holds the new value, so
                    // anything that reacts to it reads the updated state, including the IsActive
                    // checks behind the IsVisible properties.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Supplies the choices for the property that carries the same PropertyIndex. The
            /// editor stores only the int key and shows the paired ENStrings caption.
            /// </summary>
            [PropertyValues((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, and it holds four entries in this order:
                    // Standard, Oversize, ShortSlot, LongSlot. The splice hole-type list below
                    // repeats the same four entries and captions.
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)

                    };
                }
            }

            /// <summary>
            /// Visibility is not computed here. It is delegated entirely to mConnection.IsActive
            /// with the same index, so whether the row shows depends on the connection's current
            /// state.
            /// </summary>
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_HT)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_HT
            {
                // Because this getter is evaluated on demand, a change made through any setter in
                // this class can alter the result. NotifyPropertiesChanged is what prompts the
                // editor to evaluate it again.
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_HT); }
            }

            /// <summary>
            /// The slot direction is stored as SlotDirection and exposed as int. It follows the
            /// same cast, compare, write and notify steps as the hole-type property above it.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_VertSlot, "LABEL_SCR_0000012B", typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 51)]
            public int URBranch_Claw_Bolts_bolt_VertSlot
            {
                // Returns the underlying integer of the stored SlotDirection, which matches the
                // keys in URBranch_Claw_Bolts_bolt_VertSlotList.
                get { return Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBranch_Claw_Bolts_bolt_VertSlot == value)
                        return;

                    // The int from the editor is cast to SlotDirection. Keys taken from the
                    // companion list are the enum's own values, so they map back to Vertical or
                    // Horizontal.
                    mConnection.URBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers two choices, Vertical first and Horizontal second. The caption keys run 68
            /// then 67, so the list order does not follow the key numbering.
            /// </summary>
            [PropertyValues((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // The local array is built fresh on each read and then returned, in the same
                    // way as the expression-bodied hole-type list.
                    var list = new[]
                    {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000068),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000067)
                    };

                    return list;
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_VertSlot)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// This is a Quantity setting that carries a QuantitySpecifications string of "40 mm".
            /// URBranch_Splice_Leh further down uses the same label key, Html key and specification
            /// string, with OrderIndex 61 instead of 52.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Leh, "LABEL_SCR_000001B9", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 52)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Claw_Leh
            {
                // Returns the connection's Quantity as it is; no unit conversion happens in this
                // layer.
                get { return mConnection.URBranch_Claw_Leh; }
                set
                {
                    // The guard uses the == operator defined for Quantity, so what counts as an
                    // unchanged value is decided by that type. When the values match, no write and
                    // no notification happen.
                    if (mConnection.URBranch_Claw_Leh == value)
                        return;

                    mConnection.URBranch_Claw_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Leh)]
            public bool IsVisibleURBranch_Claw_Leh
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Leh); }
            }

            /// <summary>
            /// Shares the "40 mm" specification and the BoltsGroupEN Html key with the property
            /// above. It follows the same setter guard and IsActive visibility pattern.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Lev, "LABEL_SER_0000001F", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 53)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Claw_Lev
            {
                get { return mConnection.URBranch_Claw_Lev; }
                set
                {
                    if (mConnection.URBranch_Claw_Lev == value)
                        return;

                    mConnection.URBranch_Claw_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Lev)]
            public bool IsVisibleURBranch_Claw_Lev
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Lev); }
            }

            /// <summary>
            /// The eccentricity is specified as "0.0 mm". It shares its label key and the
            /// ConnEccCBB Html key with URBranch_Splice_Ecc, which sits at OrderIndex 67.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Ecc, "LABEL_GON_0000001D", typeof(ENStrings), Html = "ConnEccCBB", OrderIndex = 54)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBranch_Claw_Ecc
            {
                get { return mConnection.URBranch_Claw_Ecc; }
                set
                {
                    if (mConnection.URBranch_Claw_Ecc == value)
                        return;

                    mConnection.URBranch_Claw_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Ecc)]
            public bool IsVisibleURBranch_Claw_Ecc
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Claw_Ecc); }
            }

            /// <summary>
            /// Material is held as a plain string name. Equality here is ordinary string equality,
            /// which is case-sensitive, so a value that differs only in letter case counts as a
            /// change.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Material, "LABEL_SCR_00000049", typeof(ENStrings), Html = "MaterialEN", OrderIndex = 55)]
            public string URBranch_Splice_Material
            {
                get { return mConnection.URBranch_Splice_Material; }
                set
                {
                    // For string properties the guard is case-sensitive, so re-entering the same
                    // text with different casing still writes the value and raises a notification.
                    if (mConnection.URBranch_Splice_Material == value)
                        return;

                    mConnection.URBranch_Splice_Material = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Material)]
            public bool IsVisibleURBranch_Splice_Material
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Material); }
            }

            /// <summary>
            /// The splice bolt is also a string name. It is compared and written in the same way as
            /// the material property.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt, "LABEL_SCR_000000BA", typeof(ENStrings), Html = "BoltsAS", OrderIndex = 56)]
            public string URBranch_Splice_Bolts_bolt
            {
                get { return mConnection.URBranch_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_bolt == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt); }
            }

            /// <summary>
            /// ncol and nrow are plain int counts written straight to mConnection. Nothing in these
            /// setters checks their range; they only skip the write when the value is unchanged.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_ncol, "LABEL_SER_0000001C", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 57)]
            public int URBranch_Splice_Bolts_ncol
            {
                get { return mConnection.URBranch_Splice_Bolts_ncol; }
                set
                {
                    // With an int the equality test is exact, so any different count, zero or
                    // negative included, passes through to the connection and raises a
                    // notification.
                    if (mConnection.URBranch_Splice_Bolts_ncol == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_ncol)]
            public bool IsVisibleURBranch_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_ncol); }
            }

            /// <summary>
            /// Row count mirrors the column count above: same guard, same write-through and same
            /// IsActive visibility check.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_nrow, "LABEL_SER_0000001D", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 58)]
            public int URBranch_Splice_Bolts_nrow
            {
                get { return mConnection.URBranch_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_nrow == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_nrow)]
            public bool IsVisibleURBranch_Splice_Bolts_nrow
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_nrow); }
            }

            /// <summary>
            /// Horizontal and vertical bolt spacing share the "70 mm" specification string and the
            /// BoltsGroupEN Html key. They take consecutive OrderIndex values, 59 and 60.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_spaH, "LABEL_SCR_00000116", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 59)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaH
            {
                get { return mConnection.URBranch_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_spaH == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_spaH)]
            public bool IsVisibleURBranch_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_spaH); }
            }

            /// <summary>
            /// Follows the same Quantity guard and write-through as URBranch_Splice_Bolts_spaH.
            /// Only the PropertyIndex, label key and OrderIndex differ.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_spaV, "LABEL_SCR_000001B8", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 60)]
            [QuantitySpecifications("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaV
            {
                get { return mConnection.URBranch_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_spaV == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_spaV)]
            public bool IsVisibleURBranch_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_spaV); }
            }

            /// <summary>
            /// This is the splice counterpart of URBranch_Claw_Leh. It uses the same label key,
            /// Html key and "40 mm" specification but binds to a different PropertyIndex entry.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Leh, "LABEL_SCR_000001B9", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 61)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Splice_Leh
            {
                get { return mConnection.URBranch_Splice_Leh; }
                set
                {
                    if (mConnection.URBranch_Splice_Leh == value)
                        return;

                    mConnection.URBranch_Splice_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Leh)]
            public bool IsVisibleURBranch_Splice_Leh
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Leh); }
            }

            /// <summary>
            /// Splice vertical edge distance, specified as "40 mm" and shown at OrderIndex 62 right
            /// after URBranch_Splice_Leh.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Lev, "LABEL_SCR_000001BA", typeof(ENStrings), Html = "BoltsGroupEN", OrderIndex = 62)]
            [QuantitySpecifications("40 mm")]
            public Quantity URBranch_Splice_Lev
            {
                get { return mConnection.URBranch_Splice_Lev; }
                set
                {
                    if (mConnection.URBranch_Splice_Lev == value)
                        return;

                    mConnection.URBranch_Splice_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Lev)]
            public bool IsVisibleURBranch_Splice_Lev
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Lev); }
            }

            /// <summary>
            /// Splice plate thickness, specified as "10 mm". It is grouped under the GussetSplices
            /// Html key together with URBranch_Splice_Double.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_t, "LABEL_SCR_000000AA", typeof(ENStrings), Html = "GussetSplices", OrderIndex = 63)]
            [QuantitySpecifications("10 mm")]
            public Quantity URBranch_Splice_t
            {
                get { return mConnection.URBranch_Splice_t; }
                set
                {
                    if (mConnection.URBranch_Splice_t == value)
                        return;

                    mConnection.URBranch_Splice_t = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_t)]
            public bool IsVisibleURBranch_Splice_t
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_t); }
            }

            /// <summary>
            /// The splice hole type repeats the claw hole-type pattern with the splice
            /// PropertyIndex. Both rows show the same label, and they are told apart by OrderIndex
            /// and by where they sit in the editor.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_HT, "LABEL_SCR_0000012A", typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 64)]
            public int URBranch_Splice_Bolts_bolt_HT
            {
                // Returns the underlying integer of the stored HoleTypes value, which matches the
                // keys in URBranch_Splice_Bolts_bolt_HTList.
                get { return Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.URBranch_Splice_Bolts_bolt_HT == value)
                        return;

                    // Casts the editor's int back to HoleTypes. The write happens only after the
                    // guard on the line above confirms that the integer differs from the stored
                    // one.
                    mConnection.URBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Builds the same four hole-type choices in the same order as the claw list. The copy
            /// is separate so that it can be bound to the splice PropertyIndex.
            /// </summary>
            [PropertyValues((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ENStrings.DROPDOWN_SCR_00000040),
                new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ENStrings.DROPDOWN_SCR_00000041),
                new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ENStrings.DROPDOWN_SCR_00000042),
                new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ENStrings.DROPDOWN_SCR_00000043)

                    };
                }
            }

            /// <summary>
            /// Visibility of the splice hole type is decided independently of the claw hole type,
            /// because each asks IsActive with its own index.
            /// </summary>
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_HT)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_HT
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_HT); }
            }

            /// <summary>
            /// The splice slot direction uses the same int exposure and companion list as the claw
            /// slot direction, bound to the splice index at OrderIndex 65.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_VertSlot, "LABEL_SCR_0000012B", typeof(ENStrings), Html = "HoleSlotAllCodes", OrderIndex = 65)]
            public int URBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.URBranch_Splice_Bolts_bolt_VertSlot == value)
                        return;

                    // The cast to SlotDirection round-trips the Vertical and Horizontal keys
                    // supplied by URBranch_Splice_Bolts_bolt_VertSlotList.
                    mConnection.URBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Offers the same two entries, in the same order, as the claw slot-direction list.
            /// </summary>
            [PropertyValues((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    var list = new[]
                    {
                new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical, ENStrings.DROPDOWN_SCR_00000068),
                new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal, ENStrings.DROPDOWN_SCR_00000067)
                    };
                    return list;
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_VertSlot)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Bolts_bolt_VertSlot); }
            }

            /// <summary>
            /// A bool flag written straight through. Toggling it raises NotifyPropertiesChanged,
            /// which makes the editor evaluate the IsVisible getters again against
            /// mConnection.IsActive.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Double, "LABEL_JOA_00000035", typeof(ENStrings), Html = "GussetSplices", OrderIndex = 66)]
            public bool URBranch_Splice_Double
            {
                get { return mConnection.URBranch_Splice_Double; }
                set
                {
                    // For a bool, the guard means that a repeat of the current state, for example
                    // setting true when it is already true, returns without writing or notifying.
                    if (mConnection.URBranch_Splice_Double == value)
                        return;

                    mConnection.URBranch_Splice_Double = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Double)]
            public bool IsVisibleURBranch_Splice_Double
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Double); }
            }

            /// <summary>
            /// The splice eccentricity is the last entry in this zone at OrderIndex 67. It uses the
            /// "0.0 mm" specification shared with URBranch_Claw_Ecc.
            /// </summary>
            [PropertyAttribute((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Ecc, "LABEL_GON_0000001D", typeof(ENStrings), Html = "ConnEccCBB", OrderIndex = 67)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity URBranch_Splice_Ecc
            {
                get { return mConnection.URBranch_Splice_Ecc; }
                set
                {
                    if (mConnection.URBranch_Splice_Ecc == value)
                        return;

                    mConnection.URBranch_Splice_Ecc = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Ecc)]
            public bool IsVisibleURBranch_Splice_Ecc
            {
                get { return mConnection.IsActive((int)IGussetPlateTGB.PropertyIndex.URBranch_Splice_Ecc); }
            }
            #endregion


        }

        [PropertyGroup("LABEL_SCR_00000087", typeof(ENStrings), 0, 42)]
        [PropertyGroup("LABEL_JOA_00000036", typeof(ENStrings), 43, 54)]
        [PropertyGroup("LABEL_JOA_00000037", typeof(ENStrings), 55, 67)]
        private partial class GussetPlateTGB_VM_Zone13 : RegionZoneViewModel
        {
            #region Bolt

            /// <summary>
            /// Zone13 declares three PropertyGroup ranges, 0 to 42, 43 to 54 and 55 to 67, each
            /// with its own ENStrings label. The fields below each hold an ArticleCollectionFactory
            /// typed by article kind and filter: Material, Section, Weld or Bolt.
            /// </summary>
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_EndTeeConnectorMaterial;
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_DC_EndTeeSection;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_EndPlateMaterial;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_CoverPlatesMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_EndWeld;
            /// <summary>
            /// The bolt factories are typed ArticleCollectionFactory&lt;Bolt, BoltFilter&gt;,
            /// unlike the material, section and weld factories around them. Each field's name pairs
            /// it with one UBranch setting.
            /// </summary>
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_DC_Bolts_bolt;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_DC_TieRod_PlateMaterial;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_TieRod_Weld;
            ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryUBranch_DC_Weld;
            ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryUBranch_Claw_Angle;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Claw_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_Claw_Bolts_bolt;
            ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryUBranch_Splice_Material;
            ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryUBranch_Splice_Bolts_bolt;
            #endregion
            /// <summary>
            /// Being readonly, this connection reference can be assigned only in a field
            /// initializer or a constructor. Every later read in Zone13 therefore sees the same
            /// object.
            /// </summary>
            readonly IGussetPlateTGB mConnection;
            /// <summary>
            /// The database reference is also readonly, so it is fixed once the Zone13 instance has
            /// been constructed.
            /// </summary>
            readonly IConnectionDatabase mDatabase;
        }
        #endregion
    }
}
