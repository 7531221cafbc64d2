/*
 * Exposes the URBranch weld, claw-angle and splice inputs of a gusset plate connection as
 * properties of a nested region view model, each a pass-through to the member of the same name on
 * mConnection. Each setter compares the incoming value with the stored one and returns early when
 * they match; otherwise it writes to mConnection and then calls the base NotifyPropertiesChanged.
 * Each visibility flag calls mConnection.IsActive with the same numeric ID its
 * PropertyVisibleAttribute carries. Enum-backed fields are exposed as int, and a
 * PropertyValuesAttribute list with the matching ID supplies the allowed keys and their display
 * strings.
 */
using General.Core;
using General.DesktopControls.PropertyEditor;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// Gusset Plate TGB VM
    /// </summary>
    public partial class GussetPlateTGB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
        /// <summary>
        /// Region VM Model Object.
        /// </summary>
        private partial class GussetPlateTGB_VM_Zone11 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            /// <summary>
            /// This flag is read-only and is computed again on each access. Nothing is cached here,
            /// so it reports whatever mConnection.IsActive(147) returns at the moment it is read.
            /// </summary>
            [PropertyVisibleAttribute(147)]
            public bool IsVisibleURBranch_DC_Weld
            {
                get
                {
                    return mConnection.IsActive(147);
                }
            }


            /// <summary>
            /// URBranch_DC_Weld_Size
            /// </summary>
            [PropertyAttribute(148, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("6 mm")]
            public Quantity URBranch_DC_Weld_Size
            {
                // Returns the stored Quantity directly. This view model does no unit conversion or
                // rounding, so the value comes back exactly as mConnection holds it.
                get
                {
                    return mConnection.URBranch_DC_Weld_Size;
                }
                // The equality check runs before the write. When the Quantity == operator reports
                // the new value equal to the stored one, such as 6 mm over 6 mm, mConnection is
                // left untouched and no change notification is raised.
                set
                {
                    if (mConnection.URBranch_DC_Weld_Size == value)
                        return;

                    mConnection.URBranch_DC_Weld_Size = value;
                    // The write comes first and the notification second. Anything that reacts to
                    // the notification and reads this property back then sees the new value, not
                    // the old one.
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 148 ties this flag to the PropertyAttribute(148) above. If the IDs differ, the
            /// flag controls some other field.
            /// </summary>
            [PropertyVisibleAttribute(148)]
            public bool IsVisibleURBranch_DC_Weld_Size
            {
                get
                {
                    // The value is not cached; a change in what IsActive(148) reports shows up on
                    // the next read of this flag.
                    return mConnection.IsActive(148);
                }
            }


            /// <summary>
            /// URBranch_DC_s
            /// </summary>
            [PropertyAttribute(149, "LABEL_SER_00000199", typeof(ASStrings), OrderIndex = 49, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecificationsAttribute("25 mm")]
            public Quantity URBranch_DC_s
            {
                get
                {
                    return mConnection.URBranch_DC_s;
                }
                // QuantitySpecificationsAttribute carries "25 mm" for this field, but the setter
                // itself applies no range or unit check. Any Quantity reaching it is written to
                // mConnection as is, including zero or negative lengths.
                set
                {
                    if (mConnection.URBranch_DC_s == value)
                        return;

                    mConnection.URBranch_DC_s = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IDs rise by one from field to field (148, 149, 150 …), and each OrderIndex is its ID
            /// minus 100; for example, ID 149 has OrderIndex 49. Keep both in step when inserting a
            /// field so it does not collide with a neighbour's ID or order.
            /// </summary>
            [PropertyVisibleAttribute(149)]
            public bool IsVisibleURBranch_DC_s
            {
                get
                {
                    return mConnection.IsActive(149);
                }
            }


            /// <summary>
            /// URBranch_Claw_Angle
            /// </summary>
            [PropertyAttribute(150, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 50, Html = "ClawAngles", IsLeading = false)]
            public string URBranch_Claw_Angle
            {
                // A plain string passes through in both directions. The view model neither trims
                // nor validates it, so an empty or null string is handed to mConnection unchanged.
                get
                {
                    return mConnection.URBranch_Claw_Angle;
                }
                set
                {
                    // String == compares contents, not references. Re-entering the same text from
                    // a different string instance therefore still returns early, and a null value
                    // matches only a stored null.
                    if (mConnection.URBranch_Claw_Angle == value)
                        return;

                    mConnection.URBranch_Claw_Angle = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(150)]
            public bool IsVisibleURBranch_Claw_Angle
            {
                get
                {
                    return mConnection.IsActive(150);
                }
            }


            /// <summary>
            /// URBranch_Claw_Material
            /// </summary>
            [PropertyAttribute(151, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 51, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_Claw_Material
            {
                // Uses label key LABEL_SER_00000033, the same key as URBranch_Splice_Material, so
                // changing that resource text changes both captions.
                get
                {
                    return mConnection.URBranch_Claw_Material;
                }
                set
                {
                    // As with the other string setters, equal text skips both the write and the
                    // notification, so reselecting the current material raises nothing.
                    if (mConnection.URBranch_Claw_Material == value)
                        return;

                    mConnection.URBranch_Claw_Material = value;
                    base.NotifyPropertiesChanged();
                }
            }



            [PropertyVisibleAttribute(151)]
            public bool IsVisibleURBranch_Claw_Material
            {
                get
                {
                    return mConnection.IsActive(151);
                }
            }



            /// <summary>
            /// URBranch_Claw_LSOGus
            /// </summary>
            [PropertyAttribute(152, "LABEL_SER_00000228", typeof(ASStrings), OrderIndex = 52, Html = "ClawAngles", IsLeading = false)]
            public bool URBranch_Claw_LSOGus
            {
                // Shares the Html key "ClawAngles" with URBranch_Claw_Angle instead of having its
                // own key. As a bool, it only reaches mConnection and the notification when the
                // value actually flips.
                get
                {
                    return mConnection.URBranch_Claw_LSOGus;
                }
                set
                {
                    if (mConnection.URBranch_Claw_LSOGus == value)
                        return;

                    mConnection.URBranch_Claw_LSOGus = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(152)]
            public bool IsVisibleURBranch_Claw_LSOGus
            {
                get
                {
                    return mConnection.IsActive(152);
                }
            }


            /// <summary>
            /// URBranch_Claw_Bolts_bolt
            /// </summary>
            [PropertyAttribute(153, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 53, Html = "BoltsGroupAS", IsLeading = false)]
            public string URBranch_Claw_Bolts_bolt
            {
                // Label key LABEL_SER_0000003A is also used by URBranch_Splice_Bolts_bolt. The two
                // properties differ in their Html key: BoltsGroupAS here and BoltsAS on the splice
                // bolt.
                get
                {
                    return mConnection.URBranch_Claw_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBranch_Claw_Bolts_bolt == value)
                        return;

                    mConnection.URBranch_Claw_Bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(153)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(153);
                }
            }


            /// <summary>
            /// URBranch_Claw_Bolts_nrow
            /// </summary>
            [PropertyAttribute(154, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 54, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Claw_Bolts_nrow
            {
                // The int passes through unchanged. A zero or negative row count is not rejected
                // here and goes straight to mConnection. Its label key, LABEL_SER_00000191, is
                // shared with URBranch_Splice_Bolts_ncol.
                get
                {
                    return mConnection.URBranch_Claw_Bolts_nrow;
                }
                set
                {
                    // Equal ints return early. Typing the same row count again therefore produces
                    // no write and no notification.
                    if (mConnection.URBranch_Claw_Bolts_nrow == value)
                        return;

                    mConnection.URBranch_Claw_Bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(154)]
            public bool IsVisibleURBranch_Claw_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(154);
                }
            }


            /// <summary>
            /// URBranch_Claw_Gage
            /// </summary>
            [PropertyAttribute(155, "LABEL_SER_00000229", typeof(ASStrings), OrderIndex = 55, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("100 mm")]
            public Quantity URBranch_Claw_Gage
            {
                // A Quantity pass-through with the spec string "100 mm". Like the other Quantity
                // setters here, it relies on the Quantity == operator to detect an unchanged
                // value.
                get
                {
                    return mConnection.URBranch_Claw_Gage;
                }
                set
                {
                    if (mConnection.URBranch_Claw_Gage == value)
                        return;

                    mConnection.URBranch_Claw_Gage = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(155)]
            public bool IsVisibleURBranch_Claw_Gage
            {
                get
                {
                    return mConnection.IsActive(155);
                }
            }


            /// <summary>
            /// URBranch_Claw_Bolts_spaV
            /// </summary>
            [PropertyAttribute(156, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 56, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity URBranch_Claw_Bolts_spaV
            {
                // LABEL_SER_00000121 is reused by URBranch_Splice_Bolts_spaH, so this claw spacing
                // and that splice spacing share one caption key.
                get
                {
                    return mConnection.URBranch_Claw_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBranch_Claw_Bolts_spaV == value)
                        return;

                    mConnection.URBranch_Claw_Bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(156)]
            public bool IsVisibleURBranch_Claw_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(156);
                }
            }


            /// <summary>
            /// URBranch_Claw_Bolts_bolt_HT
            /// </summary>
            [PropertyAttribute(157, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 57, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 on the enum gives its underlying integer, which is the key space
                // the list below uses. For example, a stored hole type whose underlying number is
                // 2 matches the entry with key 2.
                get
                {
                    return Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_HT);
                }
                set
                {
                    // The stored enum is cast to int so the comparison happens in the same integer
                    // space as the incoming value. Picking the already selected key then returns
                    // early.
                    if ((int)mConnection.URBranch_Claw_Bolts_bolt_HT == value)
                        return;

                    // The cast from int to HoleTypes does no range check in C#. Key n from the
                    // list becomes (HoleTypes)n, and the keys 0 to 3 are the only choices this
                    // class offers for the field.
                    mConnection.URBranch_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Tied to field 157 by the matching PropertyValuesAttribute ID. A new array is built
            /// on every read, so no instance is shared between callers; the keys 0 to 3 map
            /// directly onto the HoleTypes values the setter casts to.
            /// </summary>
            [PropertyValuesAttribute(157)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                            {
                                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                                new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                                new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
                            };
                }
            }

            [PropertyVisibleAttribute(157)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(157);
                }
            }



            /// <summary>
            /// URBranch_Claw_Bolts_bolt_VertSlot
            /// </summary>
            [PropertyAttribute(158, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 58, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Claw_Bolts_bolt_VertSlot
            {
                // Uses the same int-over-enum scheme as the hole type, here with SlotDirection and
                // two keys, 0 and 1.
                get
                {
                    return Convert.ToInt32(mConnection.URBranch_Claw_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URBranch_Claw_Bolts_bolt_VertSlot == value)
                        return;

                    // Key 1 from the list below becomes (SlotDirection)1. The int is cast without
                    // a range check, so only the listed keys map to entries shown in the list.
                    mConnection.URBranch_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Lists key 0 before key 1, using the same pair of display strings as
            /// URBranch_Splice_Bolts_bolt_VertSlotList. The array is rebuilt on each read.
            /// </summary>
            [PropertyValuesAttribute(158)]
            public DisplayedKeyValuePair<int>[] URBranch_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                            {
                                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
                            };
                }
            }


            [PropertyVisibleAttribute(158)]
            public bool IsVisibleURBranch_Claw_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(158);
                }
            }



            /// <summary>
            /// URBranch_Claw_Leh
            /// </summary>

            [PropertyAttribute(159, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 59, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity URBranch_Claw_Leh
            {
                // LABEL_SER_00000194 also labels URBranch_Splice_Leh. By contrast,
                // URBranch_Claw_Lev uses LABEL_SER_0000022A while URBranch_Splice_Lev uses
                // LABEL_SER_00000195, so the claw and splice fields only partly share captions.
                get
                {
                    return mConnection.URBranch_Claw_Leh;
                }
                set
                {
                    // An unchanged Quantity returns early here as well, so reapplying a 40 mm
                    // value over a stored 40 mm raises no notification when == treats them as
                    // equal.
                    if (mConnection.URBranch_Claw_Leh == value)
                        return;

                    mConnection.URBranch_Claw_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(159)]
            public bool IsVisibleURBranch_Claw_Leh
            {
                get
                {
                    return mConnection.IsActive(159);
                }
            }


            /// <summary>
            /// URBranch_Claw_Lev
            /// </summary>
            [PropertyAttribute(160, "LABEL_SER_0000022A", typeof(ASStrings), OrderIndex = 60, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity URBranch_Claw_Lev
            {
                get
                {
                    return mConnection.URBranch_Claw_Lev;
                }
                set
                {
                    // The setter has no cross-check against URBranch_Claw_Leh or the bolt spacing.
                    // Each length is stored independently of the others.
                    if (mConnection.URBranch_Claw_Lev == value)
                        return;

                    mConnection.URBranch_Claw_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(160)]
            public bool IsVisibleURBranch_Claw_Lev
            {
                get
                {
                    return mConnection.IsActive(160);
                }
            }


            /// <summary>
            /// URBranch_Claw_Ecc
            /// </summary>
            [PropertyAttribute(161, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 61, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Quantity URBranch_Claw_Ecc
            {
                // The spec string here is "0.0 mm". When == reports a written zero equal to a
                // stored zero, the early return skips the write and the notification.
                get
                {
                    return mConnection.URBranch_Claw_Ecc;
                }
                set
                {
                    if (mConnection.URBranch_Claw_Ecc == value)
                        return;

                    mConnection.URBranch_Claw_Ecc = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(161)]
            public bool IsVisibleURBranch_Claw_Ecc
            {
                get
                {
                    return mConnection.IsActive(161);
                }
            }


            /// <summary>
            /// URBranch_Splice_Material
            /// </summary>
            [PropertyAttribute(162, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 62, Html = "MaterialAS-NZS", IsLeading = false)]
            public string URBranch_Splice_Material
            {
                // Uses the same label key and Html key as URBranch_Claw_Material. Only the
                // property ID (162) and the mConnection member it reaches tell the two apart.
                get
                {
                    return mConnection.URBranch_Splice_Material;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Material == value)
                        return;

                    mConnection.URBranch_Splice_Material = value;
                    base.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(162)]
            public bool IsVisibleURBranch_Splice_Material
            {
                get
                {
                    return mConnection.IsActive(162);
                }
            }

            /// <summary>
            /// URBranch_Splice_PlatesComponentType
            /// </summary>
            [PropertyAttribute(163, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 63, Html = "PlateComponentType", IsLeading = false)]
            public int URBranch_Splice_PlatesComponentType
            {
                // Exposes PlateComponentType as its underlying int. The list below offers keys 0
                // and 1, and the setter turns key 1 into (PlateComponentType)1.
                get
                {
                    return Convert.ToInt32(mConnection.URBranch_Splice_PlatesComponentType);
                }
                set
                {
                    if ((int)mConnection.URBranch_Splice_PlatesComponentType == value)
                        return;

                    // The int is cast to PlateComponentType without a range check; the list with
                    // ID 163 is the only source of choices this class provides.
                    mConnection.URBranch_Splice_PlatesComponentType = (PlateComponentType)value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Built again on each read. Its two keys must stay aligned with the numbers the setter
            /// casts to PlateComponentType.
            /// </summary>
            [PropertyValuesAttribute(163)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_PlatesComponentTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                            {
                                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000043),
                                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_00000044)
                            };
                }
            }

            [PropertyVisibleAttribute(163)]
            public bool IsVisibleURBranch_Splice_PlatesComponentType
            {
                get
                {
                    return mConnection.IsActive(163);
                }
            }


            /// <summary>
            /// URBranch_Splice_Bolts_bolt
            /// </summary>
            [PropertyAttribute(164, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 64, Html = "BoltsAS", IsLeading = false)]
            public string URBranch_Splice_Bolts_bolt
            {
                // Uses Html key "BoltsAS", unlike the claw bolt, which uses "BoltsGroupAS", even
                // though both use label key LABEL_SER_0000003A.
                get
                {
                    return mConnection.URBranch_Splice_Bolts_bolt;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_bolt == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_bolt = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(164)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(164);
                }
            }


            /// <summary>
            /// URBranch_Splice_Bolts_ncol
            /// </summary>
            [PropertyAttribute(165, "LABEL_SER_00000191", typeof(ASStrings), OrderIndex = 65, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_ncol
            {
                // Splice columns and rows are separate int fields with distinct IDs (165 and 166)
                // and distinct label keys (00000191 and 00000192). Changing both therefore writes
                // twice and notifies twice.
                get
                {
                    return mConnection.URBranch_Splice_Bolts_ncol;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_ncol == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_ncol = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(165)]
            public bool IsVisibleURBranch_Splice_Bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(165);
                }
            }


            /// <summary>
            /// URBranch_Splice_Bolts_nrow
            /// </summary>
            [PropertyAttribute(166, "LABEL_SER_00000192", typeof(ASStrings), OrderIndex = 66, Html = "BoltsGroupAS", IsLeading = false)]
            public int URBranch_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.URBranch_Splice_Bolts_nrow;
                }
                set
                {
                    // Like the column count, a zero or negative row count is not rejected here; it
                    // is handed straight to mConnection.
                    if (mConnection.URBranch_Splice_Bolts_nrow == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_nrow = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(166)]
            public bool IsVisibleURBranch_Splice_Bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(166);
                }
            }



            /// <summary>
            /// URBranch_Splice_Bolts_spaH
            /// </summary>
            [PropertyAttribute(167, "LABEL_SER_00000121", typeof(ASStrings), OrderIndex = 67, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaH
            {
                // LABEL_SER_00000121 is shared with URBranch_Claw_Bolts_spaV, so this horizontal
                // splice spacing and that claw spacing carry the same caption key.
                get
                {
                    return mConnection.URBranch_Splice_Bolts_spaH;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_spaH == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_spaH = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(167)]
            public bool IsVisibleURBranch_Splice_Bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(167);
                }
            }



            /// <summary>
            /// URBranch_Splice_Bolts_spaV
            /// </summary>
            [PropertyAttribute(168, "LABEL_SER_00000193", typeof(ASStrings), OrderIndex = 68, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70 mm")]
            public Quantity URBranch_Splice_Bolts_spaV
            {
                // Label key LABEL_SER_00000193 is distinct from the key of the horizontal spacing.
                // Both spacings carry the spec string "70 mm".
                get
                {
                    return mConnection.URBranch_Splice_Bolts_spaV;
                }
                set
                {
                    if (mConnection.URBranch_Splice_Bolts_spaV == value)
                        return;

                    mConnection.URBranch_Splice_Bolts_spaV = value;
                    base.NotifyPropertiesChanged();
                }
            }


            [PropertyVisibleAttribute(168)]
            public bool IsVisibleURBranch_Splice_Bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(168);
                }
            }


            /// <summary>
            /// URBranch_Splice_Leh
            /// </summary>
            [PropertyAttribute(169, "LABEL_SER_00000194", typeof(ASStrings), OrderIndex = 69, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity URBranch_Splice_Leh
            {
                get
                {
                    return mConnection.URBranch_Splice_Leh;
                }
                set
                {
                    // This length is stored independently of the splice spacings and the bolt
                    // counts; the setter does no cross-check between them.
                    if (mConnection.URBranch_Splice_Leh == value)
                        return;

                    mConnection.URBranch_Splice_Leh = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(169)]
            public bool IsVisibleURBranch_Splice_Leh
            {
                get
                {
                    return mConnection.IsActive(169);
                }
            }


            /// <summary>
            /// URBranch_Splice_Lev
            /// </summary>
            [PropertyAttribute(170, "LABEL_SER_00000195", typeof(ASStrings), OrderIndex = 70, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("40 mm")]
            public Quantity URBranch_Splice_Lev
            {
                get
                {
                    return mConnection.URBranch_Splice_Lev;
                }
                set
                {
                    // Uses label key LABEL_SER_00000195, distinct from URBranch_Claw_Lev, even
                    // though the two fields share the "40 mm" spec string.
                    if (mConnection.URBranch_Splice_Lev == value)
                        return;

                    mConnection.URBranch_Splice_Lev = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(170)]
            public bool IsVisibleURBranch_Splice_Lev
            {
                get
                {
                    return mConnection.IsActive(170);
                }
            }


            /// <summary>
            /// URBranch_Splice_t
            /// </summary>
            [PropertyAttribute(171, "LABEL_SER_0000018B", typeof(ASStrings), OrderIndex = 71, Html = "GussetSplices", IsLeading = false)]
            [QuantitySpecificationsAttribute("10 mm")]
            public Quantity URBranch_Splice_t
            {
                // Spec string "10 mm". The Html key "GussetSplices" is shared with
                // URBranch_Splice_Double, which makes these two the only splice fields here not
                // under BoltsGroupAS, BoltsAS or HoleSlotAllCodes.
                get
                {
                    return mConnection.URBranch_Splice_t;
                }
                set
                {
                    if (mConnection.URBranch_Splice_t == value)
                        return;

                    mConnection.URBranch_Splice_t = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(171)]
            public bool IsVisibleURBranch_Splice_t
            {
                get
                {
                    return mConnection.IsActive(171);
                }
            }


            /// <summary>
            /// URBranch_Splice_Bolts_bolt_HT
            /// </summary>
            [PropertyAttribute(172, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 72, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_HT
            {
                get
                {
                    // Same underlying-integer read as the claw hole type; the stored HoleTypes
                    // value is returned as its int key.
                    return Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_HT);
                }
                set
                {
                    if ((int)mConnection.URBranch_Splice_Bolts_bolt_HT == value)
                        return;

                    // Key n becomes (HoleTypes)n with no range check. The list below limits the
                    // offered choices to 0 through 3.
                    mConnection.URBranch_Splice_Bolts_bolt_HT = (HoleTypes)value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// Uses the same four keys and display strings as the claw hole-type list. The two
            /// lists are built separately, so editing one does not change the other.
            /// </summary>
            [PropertyValuesAttribute(172)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                            {
                                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                                new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                                new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010)
                            };
                }
            }

            [PropertyVisibleAttribute(172)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive(172);
                }
            }


            /// <summary>
            /// URBranch_Splice_Bolts_bolt_VertSlot
            /// </summary>
            [PropertyAttribute(173, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 73, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int URBranch_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    // Returns the SlotDirection as its int key, matching key 0 or 1 in the list
                    // below.
                    return Convert.ToInt32(mConnection.URBranch_Splice_Bolts_bolt_VertSlot);
                }
                set
                {
                    if ((int)mConnection.URBranch_Splice_Bolts_bolt_VertSlot == value)
                        return;

                    // The cast accepts any int; the two-entry list with ID 173 is what limits the
                    // offered choices.
                    mConnection.URBranch_Splice_Bolts_bolt_VertSlot = (SlotDirection)value;
                    base.NotifyPropertiesChanged();
                }
            }


            /// <summary>
            /// A duplicate of the claw slot list, with the same keys and strings in the same order.
            /// It is rebuilt on each read.
            /// </summary>
            [PropertyValuesAttribute(173)]
            public DisplayedKeyValuePair<int>[] URBranch_Splice_Bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                            {
                                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005C),
                                new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005B)
                            };
                }
            }


            [PropertyVisibleAttribute(173)]
            public bool IsVisibleURBranch_Splice_Bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(173);
                }
            }



            /// <summary>
            /// URBranch_Splice_Double
            /// </summary>
            [PropertyAttribute(174, "LABEL_SER_000001D1", typeof(ASStrings), OrderIndex = 74, Html = "GussetSplices", IsLeading = false)]
            public bool URBranch_Splice_Double
            {
                get
                {
                    return mConnection.URBranch_Splice_Double;
                }
                set
                {
                    // For a bool, the early return leaves only a real flip to write and notify.
                    // Setting true over a stored true does nothing.
                    if (mConnection.URBranch_Splice_Double == value)
                        return;

                    mConnection.URBranch_Splice_Double = value;
                    base.NotifyPropertiesChanged();
                }
            }

            [PropertyVisibleAttribute(174)]
            public bool IsVisibleURBranch_Splice_Double
            {
                get
                {
                    return mConnection.IsActive(174);
                }
            }


            /// <summary>
            /// URBranch_Splice_Ecc
            /// </summary>
            [PropertyAttribute(175, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 75, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecificationsAttribute("0.0 mm")]
            public Quantity URBranch_Splice_Ecc
            {
                get
                {
                    return mConnection.URBranch_Splice_Ecc;
                }
                set
                {
                    // Uses the same label key, Html key and "0.0 mm" spec string as
                    // URBranch_Claw_Ecc. Only ID 175 and the mConnection member distinguish the
                    // two.
                    if (mConnection.URBranch_Splice_Ecc == value)
                        return;

                    mConnection.URBranch_Splice_Ecc = value;
                    base.NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsActive(175) ends the ID sequence here. A field added after it would take ID 176
            /// and OrderIndex 76 to keep the pattern.
            /// </summary>
            [PropertyVisibleAttribute(175)]
            public bool IsVisibleURBranch_Splice_Ecc
            {
                get
                {
                    return mConnection.IsActive(175);
                }
            }

        }
    }
}
