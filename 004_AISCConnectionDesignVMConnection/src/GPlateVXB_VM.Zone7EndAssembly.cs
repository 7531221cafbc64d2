/*
 * Exposes one group of brace-end connection inputs as editable properties of a nested zone view
 * model inside GPlateVXB_VM, read by an attribute-driven property editor. Each value property
 * reads and writes straight through to the matching member of the connection object in
 * mConnection, so the zone keeps no copy of its own. A setter returns early when the new value
 * equals the stored one; otherwise it stores the value and then calls NotifyPropertiesChanged.
 * Each Property attribute carries a numeric ID that ties the value to a PropertyVisible getter,
 * and for enum-backed values to a PropertyValues list, under the same ID. Visibility comes from
 * mConnection.IsActive with that ID, so the connection decides which fields the editor shows. IDs
 * run 147 to 176 and OrderIndex runs 22 to 51, each rising by one per property.
 */
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using AISCConnectionDesign.Connections;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using System;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateVXB_VM : IConnectionViewModel
    {
        #region Nested Zone Classes

        private partial class GPlateVXB_VM_Zone7 : RegionZoneViewModel
        {
            /// <summary>
            /// ID 147 is the key that links this value to IsVisibleULBrace_DC_TieRod_WeldLength
            /// below. The label key is looked up in AISCStrings. QuantitySpecifications passes the
            /// editor a quantity string in inches.
            /// </summary>
            [Property(147, "LABEL_SER_00000031", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 22, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_TieRod_WeldLength
            {
                // Reads the connection on every get, so a value changed elsewhere on mConnection
                // shows up here with no extra bookkeeping.
                get { return mConnection.ULBrace_DC_TieRod_WeldLength; }
                set
                {
                    // Compares with the Quantity equality operator. Writing back an equal quantity
                    // stores nothing and raises no change notification.
                    if (mConnection.ULBrace_DC_TieRod_WeldLength == value)
                    {
                        return;
                    }

                    // The store comes before the notification, so any handler that reads this
                    // property back sees the new length.
                    mConnection.ULBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The number must match the ID in the Property attribute above; that shared number is
            /// how the editor pairs a field with its visibility getter.
            /// </summary>
            [PropertyVisible(147)]
            public bool IsVisibleULBrace_DC_TieRod_WeldLength
            {
                get
                {
                    // Passes the same ID 147 to the connection, which alone decides whether this
                    // field is active. The zone adds no condition of its own.
                    return mConnection.IsActive(147);
                }
            }

            /// <summary>
            /// Shares its label key with ID 170, so both clearances show the same caption. The
            /// distinct IDs keep the two values and their visibility apart.
            /// </summary>
            [Property(148, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 23, Html = "TieRodBrace", IsLeading = false), QuantitySpecifications("0.25 in")]
            public Quantity ULBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.ULBrace_DC_TieRod_WeldClearance; }
                set
                {
                    // An equal quantity returns here without touching the connection or notifying.
                    if (mConnection.ULBrace_DC_TieRod_WeldClearance == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(148)]
            public bool IsVisibleULBrace_DC_TieRod_WeldClearance
            {
                get
                {
                    return mConnection.IsActive(148);
                }
            }

            /// <summary>
            /// Toe and heel lengths, IDs 149 and 150, carry the same quantity string and the same
            /// FilletWeld group, and they sit next to each other in OrderIndex 24 and 25.
            /// </summary>
            [Property(149, "LABEL_SCR_0000016F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 24, Html = "FilletWeld", IsLeading = false), QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Toe_L
            {
                get { return mConnection.ULBrace_DC_Toe_L; }
                set
                {
                    // Same early return as the other setters: only a real change reaches the
                    // connection and the notification.
                    if (mConnection.ULBrace_DC_Toe_L == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(149)]
            public bool IsVisibleULBrace_DC_Toe_L
            {
                get
                {
                    return mConnection.IsActive(149);
                }
            }

            /// <summary>
            /// The heel length mirrors the toe length above; only the ID, label key and OrderIndex
            /// differ.
            /// </summary>
            [Property(150, "LABEL_SCR_00000170", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 25, Html = "FilletWeld", IsLeading = false), QuantitySpecifications("10.0 in")]
            public Quantity ULBrace_DC_Heel_L
            {
                get { return mConnection.ULBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.ULBrace_DC_Heel_L == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(150)]
            public bool IsVisibleULBrace_DC_Heel_L
            {
                get
                {
                    return mConnection.IsActive(150);
                }
            }

            /// <summary>
            /// A string value, so no QuantitySpecifications applies. The == on strings compares
            /// contents, and two nulls count as equal, so setting null over null is a no-op.
            /// </summary>
            [Property(151, "LABEL_SCR_00000171", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 26, Html = "FilletWeld", IsLeading = false)]
            public string ULBrace_DC_Weld
            {
                get { return mConnection.ULBrace_DC_Weld; }
                set
                {
                    if (mConnection.ULBrace_DC_Weld == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(151)]
            public bool IsVisibleULBrace_DC_Weld
            {
                get
                {
                    return mConnection.IsActive(151);
                }
            }

            /// <summary>
            /// The weld D value is a plain int on both sides, so it needs no conversion, unlike the
            /// enum-backed properties further down.
            /// </summary>
            [Property(152, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 27, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_Weld_D
            {
                get { return mConnection.ULBrace_DC_Weld_D; }
                set
                {
                    // Integer equality: re-entering the current number does nothing.
                    if (mConnection.ULBrace_DC_Weld_D == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(152)]
            public bool IsVisibleULBrace_DC_Weld_D
            {
                get
                {
                    return mConnection.IsActive(152);
                }
            }

            /// <summary>
            /// Spacing value with its own Html group; otherwise the same pass-through pattern as
            /// the other quantities.
            /// </summary>
            [Property(153, "LABEL_SCR_00000173", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 28, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false), QuantitySpecifications("1.0 in")]
            public Quantity ULBrace_DC_s
            {
                get { return mConnection.ULBrace_DC_s; }
                set
                {
                    if (mConnection.ULBrace_DC_s == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_s = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(153)]
            public bool IsVisibleULBrace_DC_s
            {
                get
                {
                    return mConnection.IsActive(153);
                }
            }

            /// <summary>
            /// The connection stores a HollowSectionEndConnectionType enum, but the editor works
            /// with int keys. The getter and setter convert between the two, and the list under
            /// PropertyValues(154) supplies the choices.
            /// </summary>
            [Property(154, "LABEL_JOA_0000001E", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 29, Html = "EndConnectionType", IsLeading = false)]
            public int ULBrace_DC_EndConnectionType
            {
                // Convert.ToInt32 on an enum yields its underlying integer. This integer is what
                // the editor matches against the keys in ULBrace_DC_EndConnectionTypeList.
                get { return System.Convert.ToInt32(mConnection.ULBrace_DC_EndConnectionType); }
                set
                {
                    // Casts the stored enum to int so it can be compared with the incoming key.
                    // Picking the entry already selected returns without a store.
                    if ((int)mConnection.ULBrace_DC_EndConnectionType == value)
                    {
                        return;
                    }

                    // The int-to-enum cast does no range check; the stored value is whatever
                    // integer the editor hands in. The offered choices come from the list under ID
                    // 154. Example: selecting the second entry passes 2, and if the current value
                    // is 0, 2 is cast and stored.
                    mConnection.ULBrace_DC_EndConnectionType = (SteelFrameConnectionElements.HollowSectionEndConnectionType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(154) binds this list to the int property with the same ID. Each pair
            /// is an integer key and its localized caption from AISCStrings.
            /// </summary>
            [PropertyValues(154)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndConnectionTypeList
            {
                get
                {
                    // The entries appear in array order, and their keys run 0, 2, 4, 1, 3, 5, 6.
                    // The key, not the position, is what reaches the setter: choosing the fourth
                    // entry passes 1. A new array is built on every get.
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000080),
                        new DisplayedKeyValuePair<int>(2, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000003),
                        new DisplayedKeyValuePair<int>(4, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000004),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B5),
                        new DisplayedKeyValuePair<int>(3, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000005),
                        new DisplayedKeyValuePair<int>(5, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000006),
                        new DisplayedKeyValuePair<int>(6, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_SER_00000007),
                    };
                }
            }

            [PropertyVisible(154)]
            public bool IsVisibleULBrace_DC_EndConnectionType
            {
                get
                {
                    // Even when hidden, the value stays on the connection; this getter only
                    // reports whether ID 154 is active.
                    return mConnection.IsActive(154);
                }
            }

            /// <summary>
            /// Uses the same EndConnectionType Html group as ID 154. Its value is an
            /// EndTeeConnectorType enum, exposed as int the same way.
            /// </summary>
            [Property(155, "LABEL_JOA_0000001F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 30, Html = "EndConnectionType", IsLeading = false)]
            public int ULBrace_DC_EndTeeConnectorType
            {
                // Converts the stored enum to its integer so the editor can match it to a key in
                // the list under ID 155.
                get { return System.Convert.ToInt32(mConnection.ULBrace_DC_EndTeeConnectorType); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndTeeConnectorType == value)
                    {
                        return;
                    }

                    // Same unchecked cast as the end connection type: the incoming key becomes the
                    // enum value directly.
                    mConnection.ULBrace_DC_EndTeeConnectorType = (SteelFrameConnectionElements.EndTeeConnectorType)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two choices, keys 0 and 1, listed in key order, so position and key agree here.
            /// </summary>
            [PropertyValues(155)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndTeeConnectorTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B6),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_000000B7),
                    };
                }
            }

            [PropertyVisible(155)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorType
            {
                get
                {
                    return mConnection.IsActive(155);
                }
            }

            /// <summary>
            /// The label key LABEL_SCR_0000002D is shared by the material fields under IDs 156, 161
            /// and 173; each has its own ID and backing member.
            /// </summary>
            [Property(156, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 31, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_EndTeeConnectorMaterial
            {
                get { return mConnection.ULBrace_DC_EndTeeConnectorMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeConnectorMaterial == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndTeeConnectorMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(156)]
            public bool IsVisibleULBrace_DC_EndTeeConnectorMaterial
            {
                get
                {
                    return mConnection.IsActive(156);
                }
            }

            /// <summary>
            /// Tee section name, stored as a string on the connection with the usual equal-value
            /// early return.
            /// </summary>
            [Property(157, "LABEL_SCR_00000028", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 32, Html = "SectionT", IsLeading = false)]
            public string ULBrace_DC_EndTeeSection
            {
                get { return mConnection.ULBrace_DC_EndTeeSection; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeSection == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndTeeSection = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(157)]
            public bool IsVisibleULBrace_DC_EndTeeSection
            {
                get
                {
                    return mConnection.IsActive(157);
                }
            }

            /// <summary>
            /// Shares the label key LABEL_JOA_00000020 with ID 162, so the tee plate and end plate
            /// thicknesses carry the same caption. Their IDs keep visibility separate.
            /// </summary>
            [Property(158, "LABEL_JOA_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 33, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_EndTeePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndTeePlateThickness; }
                set
                {
                    // Quantity equality guards the store, as in every Quantity setter here.
                    if (mConnection.ULBrace_DC_EndTeePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndTeePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(158)]
            public bool IsVisibleULBrace_DC_EndTeePlateThickness
            {
                get
                {
                    return mConnection.IsActive(158);
                }
            }

            /// <summary>
            /// The end flange plate thickness follows the same read-through, guarded-write pattern
            /// under ID 159.
            /// </summary>
            [Property(159, "LABEL_SER_00000034", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 34, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_DC_EndFlangePlateThickness
            {
                get { return mConnection.ULBrace_DC_EndFlangePlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndFlangePlateThickness == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndFlangePlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(159)]
            public bool IsVisibleULBrace_DC_EndFlangePlateThickness
            {
                get
                {
                    return mConnection.IsActive(159);
                }
            }

            /// <summary>
            /// The name carries no DC segment, but it is wired exactly like the others: ID 160 for
            /// the value and for IsActive.
            /// </summary>
            [Property(160, "LABEL_SER_00000033", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 35, Html = "FlattenedClearance", IsLeading = false), QuantitySpecifications("0.75 in")]
            public Quantity ULBrace_FlattenedEndClearance
            {
                get { return mConnection.ULBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.ULBrace_FlattenedEndClearance == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(160)]
            public bool IsVisibleULBrace_FlattenedEndClearance
            {
                get
                {
                    return mConnection.IsActive(160);
                }
            }

            /// <summary>
            /// The second field using the shared material label. ID 161 makes its visibility
            /// independent of the tee connector material under ID 156.
            /// </summary>
            [Property(161, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 36, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_EndPlateMaterial
            {
                get { return mConnection.ULBrace_DC_EndPlateMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateMaterial == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndPlateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(161)]
            public bool IsVisibleULBrace_DC_EndPlateMaterial
            {
                get
                {
                    return mConnection.IsActive(161);
                }
            }

            /// <summary>
            /// Same label key and quantity string as ID 158; the backing member on the connection
            /// is ULBrace_DC_EndPlateThickness.
            /// </summary>
            [Property(162, "LABEL_JOA_00000020", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 37, Html = "EndConnectionType", IsLeading = false), QuantitySpecifications("8 in")]
            public Quantity ULBrace_DC_EndPlateThickness
            {
                get { return mConnection.ULBrace_DC_EndPlateThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateThickness == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndPlateThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(162)]
            public bool IsVisibleULBrace_DC_EndPlateThickness
            {
                get
                {
                    return mConnection.IsActive(162);
                }
            }

            /// <summary>
            /// Cover plate material uses its own label key, LABEL_SER_00000035, rather than the
            /// shared material caption.
            /// </summary>
            [Property(163, "LABEL_SER_00000035", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 38, Html = "Material", IsLeading = false)]
            public string ULBrace_DC_CoverPlatesMaterial
            {
                get { return mConnection.ULBrace_DC_CoverPlatesMaterial; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesMaterial == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_CoverPlatesMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(163)]
            public bool IsVisibleULBrace_DC_CoverPlatesMaterial
            {
                get
                {
                    return mConnection.IsActive(163);
                }
            }

            /// <summary>
            /// IDs 164 and 165 both fall in the GussetSplices Html group and carry the same
            /// quantity string.
            /// </summary>
            [Property(164, "LABEL_SER_00000036", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 39, Html = "GussetSplices", IsLeading = false), QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesSpliceGap
            {
                get { return mConnection.ULBrace_DC_CoverPlatesSpliceGap; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesSpliceGap == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_CoverPlatesSpliceGap = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(164)]
            public bool IsVisibleULBrace_DC_CoverPlatesSpliceGap
            {
                get
                {
                    return mConnection.IsActive(164);
                }
            }

            /// <summary>
            /// Thickness of the cover plates, stored through the connection like the splice gap
            /// above it.
            /// </summary>
            [Property(165, "LABEL_SER_00000037", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 40, Html = "GussetSplices", IsLeading = false), QuantitySpecifications("0.5 in")]
            public Quantity ULBrace_DC_CoverPlatesThickness
            {
                get { return mConnection.ULBrace_DC_CoverPlatesThickness; }
                set
                {
                    if (mConnection.ULBrace_DC_CoverPlatesThickness == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_CoverPlatesThickness = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(165)]
            public bool IsVisibleULBrace_DC_CoverPlatesThickness
            {
                get
                {
                    return mConnection.IsActive(165);
                }
            }

            /// <summary>
            /// A string weld value for the end. It shares the FilletWeld group with the weld under
            /// ID 151 but maps to a separate member on the connection.
            /// </summary>
            [Property(166, "LABEL_SCR_00000153", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 41, Html = "FilletWeld", IsLeading = false)]
            public string ULBrace_DC_EndWeld
            {
                get { return mConnection.ULBrace_DC_EndWeld; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(166)]
            public bool IsVisibleULBrace_DC_EndWeld
            {
                get
                {
                    return mConnection.IsActive(166);
                }
            }

            /// <summary>
            /// Reuses the label key of ID 152, so both weld D fields show one caption. The values
            /// live in different members of the connection.
            /// </summary>
            [Property(167, "LABEL_SCR_00000172", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 42, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndWeld_D
            {
                get { return mConnection.ULBrace_DC_EndWeld_D; }
                set
                {
                    if (mConnection.ULBrace_DC_EndWeld_D == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndWeld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(167)]
            public bool IsVisibleULBrace_DC_EndWeld_D
            {
                get
                {
                    return mConnection.IsActive(167);
                }
            }

            /// <summary>
            /// This is the only Property attribute here with no Html argument. The value is a
            /// WeldTypeDraw enum exposed as int.
            /// </summary>
            [Property(168, "LABEL_SER_00000039", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 43, IsLeading = false)]
            public int ULBrace_DC_EndWeldType
            {
                // The enum's underlying integer becomes the key matched against
                // ULBrace_DC_EndWeldTypeList.
                get { return System.Convert.ToInt32(mConnection.ULBrace_DC_EndWeldType); }
                set
                {
                    if ((int)mConnection.ULBrace_DC_EndWeldType == value)
                    {
                        return;
                    }

                    // The incoming key is cast straight to WeldTypeDraw; keys 0 and 1 are the ones
                    // the list offers.
                    mConnection.ULBrace_DC_EndWeldType = (SteelFrameConnectionElements.WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Tied to ID 168 through PropertyValues. Two entries, listed in key order.
            /// </summary>
            [PropertyValues(168)]
            public DisplayedKeyValuePair<int>[] ULBrace_DC_EndWeldTypeList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000033),
                        new DisplayedKeyValuePair<int>(1, AISCConnectionDesign.LanguageStrings.AISCStrings.DROPDOWN_JOA_00000034),
                    };
                }
            }

            [PropertyVisible(168)]
            public bool IsVisibleULBrace_DC_EndWeldType
            {
                get
                {
                    return mConnection.IsActive(168);
                }
            }

            /// <summary>
            /// An int weld size for the tee stem to flange joint, with no conversion, under ID 169.
            /// </summary>
            [Property(169, "LABEL_SER_0000003A", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 44, Html = "FilletWeld", IsLeading = false)]
            public int ULBrace_DC_EndTeeStemFlangeWeldD
            {
                get { return mConnection.ULBrace_DC_EndTeeStemFlangeWeldD; }
                set
                {
                    if (mConnection.ULBrace_DC_EndTeeStemFlangeWeldD == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndTeeStemFlangeWeldD = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(169)]
            public bool IsVisibleULBrace_DC_EndTeeStemFlangeWeldD
            {
                get
                {
                    return mConnection.IsActive(169);
                }
            }

            /// <summary>
            /// Shares the label key of ID 148 and carries its own quantity string, 0.3125 in.
            /// </summary>
            [Property(170, "LABEL_SER_00000032", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 45, Html = "FilletWeld", IsLeading = false), QuantitySpecifications("0.3125 in")]
            public Quantity ULBrace_DC_EndPlateBraceWeldClearance
            {
                get { return mConnection.ULBrace_DC_EndPlateBraceWeldClearance; }
                set
                {
                    if (mConnection.ULBrace_DC_EndPlateBraceWeldClearance == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_DC_EndPlateBraceWeldClearance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(170)]
            public bool IsVisibleULBrace_DC_EndPlateBraceWeldClearance
            {
                get
                {
                    return mConnection.IsActive(170);
                }
            }

            /// <summary>
            /// The name follows a different pattern from its neighbors; the binding is still by ID
            /// 171 through the attribute and IsActive, not by name.
            /// </summary>
            [Property(171, "LABEL_JOA_00000021", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 46, Html = "SlottedWeldLength", IsLeading = false), QuantitySpecifications("8 in")]
            public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get { return mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength; }
                set
                {
                    if (mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength == value)
                    {
                        return;
                    }

                    mConnection.ULBraceDirectlyBoltedEndPlateSlottedWeldLength = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(171)]
            public bool IsVisibleULBraceDirectlyBoltedEndPlateSlottedWeldLength
            {
                get
                {
                    return mConnection.IsActive(171);
                }
            }

            /// <summary>
            /// The claw angle is held as a string on the connection. IDs 172 to 176 make up the
            /// last run in this zone.
            /// </summary>
            [Property(172, "LABEL_SCR_000000EA", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public string ULBrace_Claw_Angle
            {
                get { return mConnection.ULBrace_Claw_Angle; }
                set
                {
                    if (mConnection.ULBrace_Claw_Angle == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(172)]
            public bool IsVisibleULBrace_Claw_Angle
            {
                get
                {
                    return mConnection.IsActive(172);
                }
            }

            /// <summary>
            /// The third use of the shared material label, scoped by ID 173.
            /// </summary>
            [Property(173, "LABEL_SCR_0000002D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 48, Html = "Material", IsLeading = false)]
            public string ULBrace_Claw_Material
            {
                get { return mConnection.ULBrace_Claw_Material; }
                set
                {
                    if (mConnection.ULBrace_Claw_Material == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Claw_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(173)]
            public bool IsVisibleULBrace_Claw_Material
            {
                get
                {
                    return mConnection.IsActive(173);
                }
            }

            /// <summary>
            /// A bool toggle. Its setter returns early when the flag already holds the requested
            /// state, so toggling to the same state raises no notification.
            /// </summary>
            [Property(174, "LABEL_SCR_00000174", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool ULBrace_Claw_LSOGus
            {
                get { return mConnection.ULBrace_Claw_LSOGus; }
                set
                {
                    // A bool == comparison: only a flip of the value reaches the store and the
                    // notification.
                    if (mConnection.ULBrace_Claw_LSOGus == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(174)]
            public bool IsVisibleULBrace_Claw_LSOGus
            {
                get
                {
                    return mConnection.IsActive(174);
                }
            }

            /// <summary>
            /// Bolt selection for the claw angles, kept as a string on the connection.
            /// </summary>
            [Property(175, "LABEL_SCR_0000007F", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 50, Html = "BoltsGroup", IsLeading = false)]
            public string ULBrace_Claw_Bolts_bolt
            {
                get { return mConnection.ULBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.ULBrace_Claw_Bolts_bolt == value)
                    {
                        return;
                    }

                    mConnection.ULBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(175)]
            public bool IsVisibleULBrace_Claw_Bolts_bolt
            {
                get
                {
                    return mConnection.IsActive(175);
                }
            }

            /// <summary>
            /// Hole type is a HoleTypes enum exposed as int, with the same conversion pair as the
            /// other enum-backed properties.
            /// </summary>
            [Property(176, "LABEL_SCR_0000016D", typeof(AISCConnectionDesign.LanguageStrings.AISCStrings), OrderIndex = 51, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULBrace_Claw_Bolts_bolt_HT
            {
                // Convert.ToInt32 yields the underlying integer of the stored HoleTypes value.
                get { return System.Convert.ToInt32(mConnection.ULBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.ULBrace_Claw_Bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // The incoming integer is cast to HoleTypes without a range check and stored,
                    // then change is announced.
                    mConnection.ULBrace_Claw_Bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
        }
        #endregion
    }
}
