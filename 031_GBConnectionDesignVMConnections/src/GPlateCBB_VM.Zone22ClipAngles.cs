/*
 * Presents one zone of a connection's input data to a property editor through a private nested
 * view model, which only the enclosing GPlateCBB_VM can create. Each public property reads and
 * writes a member of the same name on mConnection. Attributes give the editor a numeric id, a
 * label resource key, an OrderIndex and an Html tag. The id ties a value property to its IsVisible
 * companion and, for choice properties, to a list of keys and display strings. Setters write only
 * when the value differs and then call NotifyPropertiesChanged, and enum settings reach the editor
 * as int and are cast back on write.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;
using General.Core;
using General.DesktopControls.PropertyEditor;
using SteelFrameConnectionElements;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            #region Properties

            #region main beam connection - single plate : Single_plate

            /// <summary>
            /// The id 637 appears again in PropertyVisible(637) and in the IsActive(637) call
            /// below, so changing it means changing all three together. In this zone every id is
            /// its OrderIndex plus 624: 637 pairs with 13, and the last id, 663, pairs with 39.
            /// </summary>
            [QuantitySpecifications("76 mm")]
            [Property(637, "LABEL_RCL_0000014B", typeof(GBStrings),
            OrderIndex = 13, Html = "Single_plate",
            IsLeading = false)]
            public Quantity LLBeamCnx_SP_a
            {
                // The getter caches nothing and reads mConnection on each access, so the editor
                // shows what mConnection holds at that moment, including values written by other
                // code.
                get { return mConnection.LLBeamCnx_SP_a; }
                set
                {
                    // The equality check makes writing the current value a no-op, with no store
                    // and no NotifyPropertiesChanged. Re-setting an unchanged value therefore
                    // raises no refresh.
                    if (mConnection.LLBeamCnx_SP_a == value)
                    {
                        return;
                    }
                    // The store comes before the notification, so anything that reacts to
                    // NotifyPropertiesChanged and reads back through the getters sees the new
                    // value.
                    mConnection.LLBeamCnx_SP_a = value;
                    // The call passes no property name, so it does not single out this property.
                    // The IsVisible getters query mConnection.IsActive again on every read, so
                    // they reflect whatever this write changed.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored here. Each read asks mConnection.IsActive with this
            /// property's id, so whether the field shows can change after an edit to a different
            /// property without any code in this class.
            /// </summary>
            [PropertyVisible(637)]
            public bool IsVisibleLLBeamCnx_SP_a
            {
                get { return mConnection.IsActive(637); }
            }



            #endregion

            #region main beam connection - SP to D - weld : FilletWeld

            /// <summary>
            /// For this string setting, C# string == compares contents and is case-sensitive. A
            /// value that differs only in letter case counts as a change and is stored, while
            /// writing null over null is skipped.
            /// </summary>
            [Property(638, "LABEL_RCL_000000B6", typeof(GBStrings),
            OrderIndex = 14, Html = "FilletWeld",
            IsLeading = false)]
            public string LLBeamCnx_SP_SP_welds_Weld
            {
                // The weld text is passed through exactly as mConnection holds it; this property
                // does no parsing or trimming.
                get { return mConnection.LLBeamCnx_SP_SP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(638)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld
            {
                get { return mConnection.IsActive(638); }
            }

            /// <summary>
            /// This id, 639, uses the same label key, LABEL_RCL_000001FC, as id 659 further down.
            /// The label key is not unique in this zone; only the id and the mConnection member
            /// keep the two apart.
            /// </summary>
            [Property(639, "LABEL_RCL_000001FC", typeof(GBStrings),
            OrderIndex = 15, Html = "FilletWeld",
            IsLeading = false)]
            public int LLBeamCnx_SP_SP_welds_Weld_D
            {
                // Unlike the enum-backed settings, this int is read and stored without any cast,
                // so whatever integer the editor supplies, including zero or a negative number,
                // reaches mConnection unchanged.
                get { return mConnection.LLBeamCnx_SP_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_SP_welds_Weld_D == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(639)]
            public bool IsVisibleLLBeamCnx_SP_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(639); }
            }


            #endregion

            #region main beam connection - SP to D - bolts : Eccentricity of connection

            /// <summary>
            /// The eccentricity setting shares its label key LABEL_RCL_000001B0 and Html tag
            /// "ConnEccCBB" with id 646 below. The two stay separate because each binds to its own
            /// mConnection member.
            /// </summary>
            [QuantitySpecifications("0.0 mm")]
            [Property(640, "LABEL_RCL_000001B0", typeof(GBStrings),
            OrderIndex = 16, Html = "ConnEccCBB",
            IsLeading = false)]
            public Quantity LLBeamCnx_SP_Eccentricity
            {
                // A Quantity is returned as mConnection holds it; the "0.0 mm" text in
                // QuantitySpecifications is handed to the framework, and no code in this getter
                // reads it.
                get { return mConnection.LLBeamCnx_SP_Eccentricity; }
                set
                {
                    if (mConnection.LLBeamCnx_SP_Eccentricity == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(640)]
            public bool IsVisibleLLBeamCnx_SP_Eccentricity
            {
                get { return mConnection.IsActive(640); }
            }

            #endregion

            #region main beam connection - DW to BP - weld : FilletWeld

            /// <summary>
            /// OrderIndex runs from 13 to 39 in steps of one across this zone, with 641 at 17
            /// following 640 at 16. Adding a property in the middle means renumbering the ones
            /// after it to keep that sequence, and moving ids with them keeps the offset of 624.
            /// </summary>
            [Property(641, "LABEL_RCL_000000B6", typeof(GBStrings),
            OrderIndex = 17, Html = "FilletWeld",
            IsLeading = false)]
            public string LLBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(641)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld
            {
                get { return mConnection.IsActive(641); }
            }

            /// <summary>
            /// This follows the same string-then-int layout as 638 and 639, with the int stored
            /// raw. Its label key, LABEL_RCL_000001FF, differs from the one the other two weld ints
            /// share.
            /// </summary>
            [Property(642, "LABEL_RCL_000001FF", typeof(GBStrings),
            OrderIndex = 18, Html = "FilletWeld",
            IsLeading = false)]
            public int LLBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.LLBeamCnx_DW_BP_welds_Weld_D; }
                set
                {
                    if (mConnection.LLBeamCnx_DW_BP_welds_Weld_D == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_DW_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(642)]
            public bool IsVisibleLLBeamCnx_DW_BP_welds_Weld_D
            {
                get { return mConnection.IsActive(642); }
            }


            #endregion

            #region main beam connection - CA : AnglesG

            /// <summary>
            /// The angle is held as a string, so the editor exchanges text with mConnection. The
            /// check compares the text with ordinal string equality before writing.
            /// </summary>
            [Property(643, "LABEL_RCL_00000057", typeof(GBStrings),
            OrderIndex = 19, Html = "AnglesG",
            IsLeading = false)]
            public string LLBeamCnx_CA_Angle
            {
                get { return mConnection.LLBeamCnx_CA_Angle; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Angle == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(643)]
            public bool IsVisibleLLBeamCnx_CA_Angle
            {
                get { return mConnection.IsActive(643); }
            }

            /// <summary>
            /// The material is a string like the angle above. Both carry IsLeading = false, as does
            /// every property in this zone.
            /// </summary>
            [Property(644, "LABEL_RCL_0000001F", typeof(GBStrings),
            OrderIndex = 20, Html = "Material",
            IsLeading = false)]
            public string LLBeamCnx_CA_Material
            {
                get { return mConnection.LLBeamCnx_CA_Material; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Material == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(644)]
            public bool IsVisibleLLBeamCnx_CA_Material
            {
                get { return mConnection.IsActive(644); }
            }

            /// <summary>
            /// For this bool setting, == compares the two booleans directly, so toggling writes and
            /// notifies, while re-sending the same state returns early.
            /// </summary>
            [Property(645, "LABEL_RCL_000001F6", typeof(GBStrings),
            OrderIndex = 21, Html = "BraceLSOS",
            IsLeading = false)]
            public bool LLBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.LLBeamCnx_CA_LongSideOnSupport; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_LongSideOnSupport == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_LongSideOnSupport = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(645)]
            public bool IsVisibleLLBeamCnx_CA_LongSideOnSupport
            {
                get { return mConnection.IsActive(645); }
            }

            /// <summary>
            /// This eccentricity, id 646, mirrors id 640 in label, Html tag and quantity text, but
            /// reads and writes LLBeamCnx_CA_Eccentricity rather than the SP member.
            /// </summary>
            [QuantitySpecifications("0.0 mm")]
            [Property(646, "LABEL_RCL_000001B0", typeof(GBStrings),
            OrderIndex = 22, Html = "ConnEccCBB",
            IsLeading = false)]
            public Quantity LLBeamCnx_CA_Eccentricity
            {
                get { return mConnection.LLBeamCnx_CA_Eccentricity; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Eccentricity == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(646)]
            public bool IsVisibleLLBeamCnx_CA_Eccentricity
            {
                get { return mConnection.IsActive(646); }
            }

            /// <summary>
            /// This setting is a ConnectionTypes enum in mConnection, shown to the editor as an int
            /// so that it can match the integer keys of the list declared with PropertyValues(647).
            /// </summary>
            [Property(647, "LABEL_RCL_000001F1", typeof(GBStrings),
            OrderIndex = 23, Html = "boltedWelded",
            IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToSupport
            {
                // Convert.ToInt32 on an enum value returns its underlying number. A stored member
                // whose value is 2 reads as 2, which selects the entry keyed 2 in the list below.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToSupport); }
                set
                {
                    // The incoming int is cast to ConnectionTypes before comparing, so the test
                    // compares enum values. A C# cast keeps the number as it is, so picking key 1
                    // stores (ConnectionTypes)1.
                    if (mConnection.LLBeamCnx_CA_WeldedToSupport == (ConnectionTypes)value)
                    {
                        return;
                    }
                    // The same cast is repeated for the store, so the compared value and the
                    // written value are the same enum member.
                    mConnection.LLBeamCnx_CA_WeldedToSupport = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The list offers only keys 1 and 2, each with a display string from GBStrings. As an
            /// expression-bodied property it builds a new array on every read, so a caller that
            /// changes one array does not affect later reads.
            /// </summary>
            [PropertyValues(647)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToSupportList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)
                };

            /// <summary>
            /// The id 647 links this flag to the int property and the key list above. All three
            /// attributes must carry the same number.
            /// </summary>
            [PropertyVisible(647)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToSupport
            {
                get { return mConnection.IsActive(647); }
            }

            /// <summary>
            /// The gage uses "140 mm" as its quantity text, unlike the 76 mm and 35 mm entries
            /// further down, and belongs to the Html group "BoltsGroup" with the bolt rows,
            /// columns, spacings and edge distances.
            /// </summary>
            [QuantitySpecifications("140 mm")]
            [Property(648, "LABEL_RCL_000001BA", typeof(GBStrings),
            OrderIndex = 24, Html = "BoltsGroup",
            IsLeading = false)]
            public Quantity LLBeamCnx_CA_Gage
            {
                get { return mConnection.LLBeamCnx_CA_Gage; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_Gage == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_Gage = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(648)]
            public bool IsVisibleLLBeamCnx_CA_Gage
            {
                get { return mConnection.IsActive(648); }
            }

            /// <summary>
            /// The bolt is chosen as a string. Id 661 below uses the same label key,
            /// LABEL_RCL_0000005D, for the other bolt group, so the two fields carry the same label
            /// and are told apart by id and order.
            /// </summary>
            [Property(649, "LABEL_RCL_0000005D", typeof(GBStrings),
            OrderIndex = 25, Html = "Bolt",
            IsLeading = false)]
            public string LLBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(649)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(649); }
            }

            /// <summary>
            /// The hole type is a HoleTypes enum handled as an int, following the same
            /// cast-and-compare pattern as ConnectionTypes above.
            /// </summary>
            [Property(650, "LABEL_RCL_000001A2", typeof(GBStrings),
            OrderIndex = 26, Html = "HTSlot",
            IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_HT
            {
                // The getter turns the stored HoleTypes into its number, for example the member
                // valued 3 into 3, matching the last key in the list below.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // Casting first means the comparison is made on HoleTypes values, and an equal
                    // value leaves mConnection untouched.
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Four keys, 0 to 3, each with its own GBStrings entry. The list for id 662 uses the
            /// same keys and strings, so both bolt groups offer the same hole choices.
            /// </summary>
            [PropertyValues(650)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                    new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B),
                };

            [PropertyVisible(650)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(650); }
            }

            /// <summary>
            /// The slot direction uses SlotDirection and the same Html tag "HTSlot" as the hole
            /// type, and its OrderIndex of 27 places it right after the hole type at 26.
            /// </summary>
            [Property(651, "LABEL_RCL_000001A3", typeof(GBStrings),
            OrderIndex = 27, Html = "HTSlot",
            IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    // The int is cast to SlotDirection for both the comparison and the store, so
                    // keys 0 and 1 from the list below become (SlotDirection)0 and
                    // (SlotDirection)1.
                    if (mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Two keys, 0 and 1, each paired with a GBStrings display string. The array is rebuilt
            /// on each read, like the other lists.
            /// </summary>
            [PropertyValues(651)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_SP_bolts_bolt_VertSlotList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012),
                };

            [PropertyVisible(651)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(651); }
            }

            /// <summary>
            /// The row count is a plain int written as given, and the column count below follows
            /// the same path, so values such as 0 reach mConnection with no check in this class.
            /// </summary>
            [Property(652, "LABEL_RCL_00000060", typeof(GBStrings),
            OrderIndex = 28, Html = "BoltsGroup",
            IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(652)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(652); }
            }

            /// <summary>
            /// This differs from the row count only in its id, label key and mConnection member.
            /// Both sit in "BoltsGroup", at OrderIndex 28 and 29.
            /// </summary>
            [Property(653, "LABEL_RCL_0000005F", typeof(GBStrings),
            OrderIndex = 29, Html = "BoltsGroup",
            IsLeading = false)]
            public int LLBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(653)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(653); }
            }

            /// <summary>
            /// Horizontal spacing carries "76 mm" as its quantity text, as does the vertical
            /// spacing below and the first Quantity in this zone.
            /// </summary>
            [QuantitySpecifications("76 mm")]
            [Property(654, "LABEL_RCL_00000061", typeof(GBStrings),
            OrderIndex = 30, Html = "BoltsGroup",
            IsLeading = false)]
            public Quantity LLBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(654)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(654); }
            }

            /// <summary>
            /// The value is passed straight through. Only an unequal Quantity is stored and then
            /// followed by a notification.
            /// </summary>
            [QuantitySpecifications("76 mm")]
            [Property(655, "LABEL_RCL_00000062", typeof(GBStrings),
            OrderIndex = 31, Html = "BoltsGroup",
            IsLeading = false)]
            public Quantity LLBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LLBeamCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(655)]
            public bool IsVisibleLLBeamCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(655); }
            }

            /// <summary>
            /// The edge distances Leh and Lev both carry "35 mm" and sit next to each other at
            /// OrderIndex 32 and 33 in "BoltsGroup".
            /// </summary>
            [QuantitySpecifications("35 mm")]
            [Property(656, "LABEL_RCL_000001BB", typeof(GBStrings),
            OrderIndex = 32, Html = "BoltsGroup",
            IsLeading = false)]
            public Quantity LLBeamCnx_CA_SP_Leh
            {
                get { return mConnection.LLBeamCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_Leh == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(656)]
            public bool IsVisibleLLBeamCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(656); }
            }

            /// <summary>
            /// Like every Quantity setter here, this compares with == before writing, so the early
            /// return depends on how Quantity defines equality.
            /// </summary>
            [QuantitySpecifications("35 mm")]
            [Property(657, "LABEL_RCL_000001BC", typeof(GBStrings),
            OrderIndex = 33, Html = "BoltsGroup",
            IsLeading = false)]
            public Quantity LLBeamCnx_CA_SP_Lev
            {
                get { return mConnection.LLBeamCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_Lev == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(657)]
            public bool IsVisibleLLBeamCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(657); }
            }

            /// <summary>
            /// Unlike the other weld strings, this one uses label key LABEL_RCL_000001F2, while its
            /// int companion below shares LABEL_RCL_000001FC with id 639.
            /// </summary>
            [Property(658, "LABEL_RCL_000001F2", typeof(GBStrings),
            OrderIndex = 34, Html = "FilletWeld",
            IsLeading = false)]
            public string LLBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LLBeamCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(658)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(658); }
            }

            /// <summary>
            /// The int is stored raw like the other weld ints, so id 659 follows the same path as
            /// id 639 but writes a different mConnection member.
            /// </summary>
            [Property(659, "LABEL_RCL_000001FC", typeof(GBStrings),
            OrderIndex = 35, Html = "FilletWeld",
            IsLeading = false)]
            public int LLBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.LLBeamCnx_CA_SP_welds_Weld_D; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_SP_welds_Weld_D == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_SP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(659)]
            public bool IsVisibleLLBeamCnx_CA_SP_welds_Weld_D
            {
                get { return mConnection.IsActive(659); }
            }

            /// <summary>
            /// This setting uses ConnectionTypes in the same way as id 647, so an int from the
            /// editor becomes a ConnectionTypes value on write and comes back as its number on
            /// read.
            /// </summary>
            [Property(660, "LABEL_RCL_000001BD", typeof(GBStrings),
            OrderIndex = 36, Html = "boltedWelded",
            IsLeading = false)]
            public int LLBeamCnx_CA_WeldedToBeam
            {
                // Through Convert.ToInt32, the stored member valued 1 reads as key 1, which is the
                // first entry of the list below.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_WeldedToBeam); }
                set
                {
                    if (mConnection.LLBeamCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys 1 and 2 and their two display strings are the same as in the list for id
            /// 647. Changing one list alone would make the two settings offer different choices.
            /// </summary>
            [PropertyValues(660)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_WeldedToBeamList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000089),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000008A)
                };

            [PropertyVisible(660)]
            public bool IsVisibleLLBeamCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(660); }
            }

            /// <summary>
            /// The second bolt group starts here at OrderIndex 37. It repeats the bolt, hole type
            /// and slot direction layout of ids 649 to 651, with ids 661 to 663.
            /// </summary>
            [Property(661, "LABEL_RCL_0000005D", typeof(GBStrings),
            OrderIndex = 37, Html = "Bolt",
            IsLeading = false)]
            public string LLBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LLBeamCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(661)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(661); }
            }

            /// <summary>
            /// The cast-and-compare pattern is the same as for id 650; only the mConnection member
            /// differs.
            /// </summary>
            [Property(662, "LABEL_RCL_000001A2", typeof(GBStrings),
            OrderIndex = 38, Html = "HTSlot",
            IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the same four-entry list, keys 0 to 3, as for id 650, again built as a new
            /// array on every read.
            /// </summary>
            [PropertyValues(662)]
            public DisplayedKeyValuePair<int>[] LLBeamCnx_CA_BP_bolts_bolt_HTList =>
                new[]
                {
                    new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000018),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000019),
                    new DisplayedKeyValuePair<int>(2, GBStrings.DROPDOWN_RCL_0000001A),
                    new DisplayedKeyValuePair<int>(3, GBStrings.DROPDOWN_RCL_0000001B),
                };

            [PropertyVisible(662)]
            public bool IsVisibleLLBeamCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(662); }
            }

            /// <summary>
            /// At OrderIndex 39 and id 663, this is the last property of the zone, and it uses the
            /// same SlotDirection conversion as id 651.
            /// </summary>
            [Property(663, "LABEL_RCL_000001A3", typeof(GBStrings),
            OrderIndex = 39, Html = "HTSlot",
            IsLeading = false)]
            public int LLBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // The stored SlotDirection is returned as its number, so the member valued 0 reads
                // as 0.
                get { return Convert.ToInt32(mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Comparing after the cast means an int whose SlotDirection value is already
                    // stored causes no write and no notification.
                    if (mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    // The enum value is stored first and the notification follows, in the same
                    // order as every other setter in this zone.
                    mConnection.LLBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion

            #endregion Properties
        }
    }
}
