/*
 * Exposes one zone of connection inputs as properties that a property editor can bind to, and
 * stores nothing of its own: every getter reads the matching member of mConnection and every
 * setter writes back to it. A write that changes the stored value is followed by
 * NotifyPropertiesChanged, and a write of the same value returns before it. Each IsVisible
 * property asks mConnection.IsActive with the connector id of the input it belongs to. Inputs
 * backed by an enum are shown as int, and a List property gives the editor int keys with localized
 * labels. The OrderIndex values in this file run from 34 to 58 in steps of one.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using NZSConnectionDesign.Connections;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Nested Types

        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Public Properties

            /// <summary>
            /// The Property attribute ties this member to a connector id, a label key looked up in
            /// NZSStrings, a help topic name and an OrderIndex. QuantitySpecifications passes the
            /// string "3.0 mm" to this quantity input. The other quantity inputs below carry their
            /// own strings, such as "70.0 mm", "35.0 mm" and "200.0 mm". New inputs should keep the
            /// OrderIndex run unbroken.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_SP_welds_Weld_Size, "LABEL_CAR_00000077", typeof(NZSStrings),
                Html = "FilletWeldsAS", OrderIndex = 34, IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    // The getter keeps no copy, so each read goes straight to mConnection. A value
                    // changed on the connection by other code shows up on the next read.
                    return mConnection.RColCnx_CA_SP_welds_Weld_Size;
                }
                set
                {
                    // This equality guard means assigning the value already stored raises no
                    // change notice, so a rebind that writes the same value back triggers no
                    // refresh. Every setter in this class follows the same guard, store, notify
                    // pattern.
                    if (mConnection.RColCnx_CA_SP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    // The value is stored before NotifyPropertiesChanged runs, so anything that
                    // reacts to the notice and reads through a getter sees the new value.
                    // Reversing the two lines would expose the old one.
                    mConnection.RColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is worked out on each read and never cached. The connector id passed to
            /// IsActive must be the same id used in this input's Property attribute, or the field
            /// would show and hide by another input's rule.
            /// </summary>
            [PropertyVisible((int)ConnectorIds.RColCnx_CA_SP_welds_Weld_Size)]
            public bool IsVisibleRColCnx_CA_SP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_SP_welds_Weld_Size);
                }
            }

            /// <summary>
            /// This is an enum-backed input shown to the editor as an int. The getter converts
            /// ConnectionTypes to its number, and the setter casts the number back before comparing
            /// and storing it.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_WeldedToBeam, "LABEL_SER_00000029", typeof(NZSStrings),
                Html = "BoltedWeldedAS-NZS", OrderIndex = 35, IsLeading = false)]
            public int RColCnx_CA_WeldedToBeam
            {
                get
                {
                    // Convert.ToInt32 returns the enum member's underlying number. For example, a
                    // member whose value is 2 reads as 2, which is the key that selects the second
                    // label in the list below.
                    return Convert.ToInt32(mConnection.RColCnx_CA_WeldedToBeam);
                }
                set
                {
                    // Casting an int to a C# enum does no range check. Whatever number arrives is
                    // compared and stored as a ConnectionTypes value, whether or not the enum
                    // defines a member for it.
                    if (mConnection.RColCnx_CA_WeldedToBeam == (ConnectionTypes)value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// A new array is built on every read, so callers cannot change a shared list. The keys
            /// here are 1 and 2, and no entry uses key 0. The labels come from NZSStrings, so they
            /// follow the current resource culture when the getter runs.
            /// </summary>
            [PropertyValues((int)ConnectorIds.RColCnx_CA_WeldedToBeam)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000009),
                               new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000A)
                           };
                }
            }

            /// <summary>
            /// This reports whether the welded-or-bolted choice is active, using the same connector
            /// id as the input above it.
            /// </summary>
            [PropertyVisible((int)ConnectorIds.RColCnx_CA_WeldedToBeam)]
            public bool IsVisibleRColCnx_CA_WeldedToBeam
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_WeldedToBeam);
                }
            }

            /// <summary>
            /// This is a string input. The C# == operator compares strings by value and allows null
            /// on either side. Writing null while null is stored therefore returns early, and
            /// writing an equal string that is a different instance also raises no notice.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt, "LABEL_CAR_00000021", typeof(NZSStrings),
                Html = "BoltsAS", OrderIndex = 36, IsLeading = false)]
            public string RColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_bolt;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_bolt == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt);
                }
            }

            /// <summary>
            /// This is a hole-type input backed by HoleTypes and exposed as int. It uses the same
            /// convert-on-read and cast-on-write pattern as the other enum inputs.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_HT, "LABEL_SER_00000023", typeof(NZSStrings),
                Html = "HoleSlotAllCodes", OrderIndex = 37, IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_HT);
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_HT)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // There are four choices, keyed 0 to 3. A key is only meaningful if the
                    // HoleTypes member with that underlying number is the one the label describes,
                    // so the keys must stay matched to the enum's values.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000000B),
                               new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_0000000C),
                               new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_0000000D),
                               new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_CAR_0000000E)
                           };
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_HT)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_HT
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_HT);
                }
            }

            /// <summary>
            /// This is a slot input backed by SlotDirection. Its Html topic is the same one used by
            /// the hole-type input above it.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_VertSlot, "LABEL_SER_00000024", typeof(NZSStrings),
                Html = "HoleSlotAllCodes", OrderIndex = 38, IsLeading = false)]
            public int RColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return Convert.ToInt32(mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot);
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_VertSlot)]
            public DisplayedKeyValuePair<int>[] RColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // There are two choices, keyed 0 and 1, which are read back through
                    // Convert.ToInt32 and cast to SlotDirection on write.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000005F),
                               new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000060)
                           };
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_VertSlot)]
            public bool IsVisibleRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_bolts_bolt_VertSlot);
                }
            }

            /// <summary>
            /// The setter takes any int without a range check, so 0 or a negative count is stored
            /// as given. Any limit on row counts has to come from the editor or from mConnection.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_bolts_nrow, "LABEL_CAR_000000F5", typeof(NZSStrings),
                Html = "BoltsGroupAS", OrderIndex = 39, IsLeading = false)]
            public int RColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_bolts_nrow)]
            public bool IsVisibleRColCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_bolts_nrow);
                }
            }

            /// <summary>
            /// This is the column count, with the same unchecked int guard-store-notify pattern as
            /// the row count above. Both use the BoltsGroupAS help topic.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_bolts_ncol, "LABEL_CAR_000000FF", typeof(NZSStrings),
                Html = "BoltsGroupAS", OrderIndex = 40, IsLeading = false)]
            public int RColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_bolts_ncol)]
            public bool IsVisibleRColCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_bolts_ncol);
                }
            }

            /// <summary>
            /// This is a quantity input whose QuantitySpecifications string is "70.0 mm". Its
            /// equality check uses the == operator of Bentley.Structural.Units.Quantity.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_bolts_spaH, "LABEL_CAR_00000024", typeof(NZSStrings),
                Html = "BoltsGroupAS", OrderIndex = 41, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_bolts_spaH)]
            public bool IsVisibleRColCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_bolts_spaH);
                }
            }

            /// <summary>
            /// This input mirrors the one above, with its own connector id, label key and
            /// OrderIndex 42.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_bolts_spaV, "LABEL_CAR_00000025", typeof(NZSStrings),
                Html = "BoltsGroupAS", OrderIndex = 42, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_bolts_spaV)]
            public bool IsVisibleRColCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_bolts_spaV);
                }
            }

            /// <summary>
            /// This is a quantity input with the specification string "35.0 mm". It is grouped
            /// under the BoltsGroupAS topic with the row, column and spacing inputs.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_Leh, "LABEL_SER_0000002A", typeof(NZSStrings),
                Html = "BoltsGroupAS", OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_Leh;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_Leh == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_Leh)]
            public bool IsVisibleRColCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_Leh);
                }
            }

            /// <summary>
            /// This input has the same form as the one above but uses its own connector id and a
            /// label key from the JOA series.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_Lev, "LABEL_JOA_00000014", typeof(NZSStrings),
                Html = "BoltsGroupAS", OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_Lev;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_Lev == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_Lev)]
            public bool IsVisibleRColCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_Lev);
                }
            }

            /// <summary>
            /// This is a weld input held as a string. It shares the FilletWeldsAS help topic with
            /// the weld-size quantity that follows it.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_welds_Weld, "LABEL_SER_0000002B", typeof(NZSStrings),
                Html = "FilletWeldsAS", OrderIndex = 45, IsLeading = false)]
            public string RColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_welds_Weld;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_welds_Weld)]
            public bool IsVisibleRColCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_welds_Weld);
                }
            }

            /// <summary>
            /// This input has the same label key and specification string, "3.0 mm", as the first
            /// input in this class. It is distinguished only by its connector id and OrderIndex 46.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_BP_welds_Weld_Size, "LABEL_CAR_00000077", typeof(NZSStrings),
                Html = "FilletWeldsAS", OrderIndex = 46, IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.RColCnx_CA_BP_welds_Weld_Size;
                }
                set
                {
                    if (mConnection.RColCnx_CA_BP_welds_Weld_Size == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_BP_welds_Weld_Size)]
            public bool IsVisibleRColCnx_CA_BP_welds_Weld_Size
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_BP_welds_Weld_Size);
                }
            }

            /// <summary>
            /// This is a length input with the specification string "200.0 mm" and the LengthCnx
            /// help topic.
            /// </summary>
            [Property((int)ConnectorIds.RColCnx_CA_SP_L, "LABEL_SER_0000002C", typeof(NZSStrings),
                Html = "LengthCnx", OrderIndex = 47, IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Bentley.Structural.Units.Quantity RColCnx_CA_SP_L
            {
                get
                {
                    return mConnection.RColCnx_CA_SP_L;
                }
                set
                {
                    if (mConnection.RColCnx_CA_SP_L == value)
                    {
                        return;
                    }
                    mConnection.RColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RColCnx_CA_SP_L)]
            public bool IsVisibleRColCnx_CA_SP_L
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RColCnx_CA_SP_L);
                }
            }

            /// <summary>
            /// This is an input backed by ExtendedPlateConfiguration and exposed as int, like the
            /// other enum inputs, so an unchecked cast is applied on write.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnBEPlateType, "LABEL_SER_0000002D", typeof(NZSStrings),
                Html = "BoltedEndPlateEN", OrderIndex = 48, IsLeading = false)]
            public int RightColumnBEPlateType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnBEPlateType);
                }
                set
                {
                    if (mConnection.RightColumnBEPlateType == (ExtendedPlateConfiguration)value)
                    {
                        return;
                    }
                    mConnection.RightColumnBEPlateType = (ExtendedPlateConfiguration)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectorIds.RightColumnBEPlateType)]
            public DisplayedKeyValuePair<int>[] RightColumnBEPlateTypeList
            {
                get
                {
                    // There are four choices keyed 0 to 3. Reordering or renumbering these entries
                    // changes which enum member each label selects.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_SER_00000005),
                               new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_SER_00000006),
                               new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_SER_00000007),
                               new DisplayedKeyValuePair<int>(3, NZSStrings.DROPDOWN_SER_00000008)
                           };
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnBEPlateType)]
            public bool IsVisibleRightColumnBEPlateType
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RightColumnBEPlateType);
                }
            }

            /// <summary>
            /// This is a material input held as a string. Its value passes through to mConnection
            /// unchanged.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnEndplateMaterial, "LABEL_CAR_00000104", typeof(NZSStrings),
                Html = "MaterialAS-NZS", OrderIndex = 49, IsLeading = false)]
            public string RightColumnEndplateMaterial
            {
                get
                {
                    return mConnection.RightColumnEndplateMaterial;
                }
                set
                {
                    if (mConnection.RightColumnEndplateMaterial == value)
                    {
                        return;
                    }
                    mConnection.RightColumnEndplateMaterial = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnEndplateMaterial)]
            public bool IsVisibleRightColumnEndplateMaterial
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RightColumnEndplateMaterial);
                }
            }

            /// <summary>
            /// The specification string here is written as "20 mm" without a decimal, while several
            /// inputs above use forms like "3.0 mm". The string is passed to the attribute exactly
            /// as written.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnTp, "LABEL_CAR_000000F2", typeof(NZSStrings),
                Html = "BoltedEndPlateNZS", OrderIndex = 50, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Bentley.Structural.Units.Quantity RightColumnTp
            {
                get
                {
                    return mConnection.RightColumnTp;
                }
                set
                {
                    if (mConnection.RightColumnTp == value)
                    {
                        return;
                    }
                    mConnection.RightColumnTp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnTp)]
            public bool IsVisibleRightColumnTp
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RightColumnTp);
                }
            }

            /// <summary>
            /// This is an input backed by PlateComponentType, converted to int on read and cast
            /// back on write.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnEndPlateComponentType, "LABEL_CAR_000000A7", typeof(NZSStrings),
                Html = "PlateComponentType", OrderIndex = 51, IsLeading = false)]
            public int RightColumnEndPlateComponentType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnEndPlateComponentType);
                }
                set
                {
                    if (mConnection.RightColumnEndPlateComponentType == (PlateComponentType)value)
                    {
                        return;
                    }
                    mConnection.RightColumnEndPlateComponentType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectorIds.RightColumnEndPlateComponentType)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateComponentTypeList
            {
                get
                {
                    // There are two choices, keyed 0 and 1, that map to PlateComponentType members
                    // by underlying number.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_00000045),
                               new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000046)
                           };
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnEndPlateComponentType)]
            public bool IsVisibleRightColumnEndPlateComponentType
            {
                get
                {
                    return mConnection.IsActive((int)ConnectorIds.RightColumnEndPlateComponentType);
                }
            }

            /// <summary>
            /// This is a quantity input with the specification string "15 mm", shown under the
            /// BoltedEndPlateNZS topic next to the plate thickness.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnFlushExtensionDistance, "LABEL_SER_0000002F", typeof(NZSStrings),
                Html = "BoltedEndPlateNZS", OrderIndex = 52, IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Bentley.Structural.Units.Quantity RightColumnFlushExtensionDistance
            {
                get
                {
                    return mConnection.RightColumnFlushExtensionDistance;
                }
                set
                {
                    if (mConnection.RightColumnFlushExtensionDistance == value)
                    {
                        return;
                    }
                    mConnection.RightColumnFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnFlushExtensionDistance)]
            public bool IsVisibleRightColumnFlushExtensionDistance
            {
                get
                {
                    // The call is split over two lines but still passes this input's own connector
                    // id to IsActive.
                    return mConnection.IsActive(
                        (int)ConnectorIds.RightColumnFlushExtensionDistance);
                }
            }

            /// <summary>
            /// This matches the input above, with the same "15 mm" specification string, but uses
            /// its own connector id and label key. The two can therefore be switched active or
            /// inactive separately through IsActive.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnBottomFlushExtensionDistance, "LABEL_SER_000000AF",
                typeof(NZSStrings), Html = "BoltedEndPlateNZS", OrderIndex = 53, IsLeading = false)]
            [QuantitySpecifications("15 mm")]
            public Bentley.Structural.Units.Quantity RightColumnBottomFlushExtensionDistance
            {
                get
                {
                    return mConnection.RightColumnBottomFlushExtensionDistance;
                }
                set
                {
                    if (mConnection.RightColumnBottomFlushExtensionDistance == value)
                    {
                        return;
                    }
                    mConnection.RightColumnBottomFlushExtensionDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnBottomFlushExtensionDistance)]
            public bool IsVisibleRightColumnBottomFlushExtensionDistance
            {
                get
                {
                    return mConnection.IsActive(
                        (int)ConnectorIds.RightColumnBottomFlushExtensionDistance);
                }
            }

            /// <summary>
            /// This is a weld-type input backed by WeldTypeDraw and exposed as int. It shares the
            /// GussetBoltedEndPlateWeldingNZS topic with the weld and size inputs that follow.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnBeamTopFlangeWeldType, "LABEL_SER_00000030", typeof(NZSStrings),
                Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 54, IsLeading = false)]
            public int RightColumnBeamTopFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnBeamTopFlangeWeldType);
                }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeldType == (WeldTypeDraw)value)
                    {
                        return;
                    }
                    mConnection.RightColumnBeamTopFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectorIds.RightColumnBeamTopFlangeWeldType)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamTopFlangeWeldTypeList
            {
                get
                {
                    // There are three choices, keyed 0 to 2. The list for the bottom flange weld
                    // type further down uses the same keys and labels, so changing one list
                    // without the other makes the two dropdowns differ.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F),
                               new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030),
                               new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000066)
                           };
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnBeamTopFlangeWeldType)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldType
            {
                get
                {
                    return mConnection.IsActive(
                        (int)ConnectorIds.RightColumnBeamTopFlangeWeldType);
                }
            }

            /// <summary>
            /// This is a weld input held as a string, with the same guard-store-notify setter as
            /// every other input here.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnBeamTopFlangeWeld, "LABEL_SER_00000031", typeof(NZSStrings),
                Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 55, IsLeading = false)]
            public string RightColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.RightColumnBeamTopFlangeWeld;
                }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeld == value)
                    {
                        return;
                    }
                    mConnection.RightColumnBeamTopFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnBeamTopFlangeWeld)]
            public bool IsVisibleRightColumnBeamTopFlangeWeld
            {
                get
                {
                    return mConnection.IsActive(
                        (int)ConnectorIds.RightColumnBeamTopFlangeWeld);
                }
            }

            /// <summary>
            /// This is a weld-size quantity with the specification string "10 mm". Its label key
            /// comes from the JOA series, unlike its neighbours.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnBeamTopFlangeWeldSize, "LABEL_JOA_00000015", typeof(NZSStrings),
                Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 56, IsLeading = false)]
            [QuantitySpecifications("10 mm")]
            public Bentley.Structural.Units.Quantity RightColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.RightColumnBeamTopFlangeWeldSize;
                }
                set
                {
                    if (mConnection.RightColumnBeamTopFlangeWeldSize == value)
                    {
                        return;
                    }
                    mConnection.RightColumnBeamTopFlangeWeldSize = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnBeamTopFlangeWeldSize)]
            public bool IsVisibleRightColumnBeamTopFlangeWeldSize
            {
                get
                {
                    return mConnection.IsActive(
                        (int)ConnectorIds.RightColumnBeamTopFlangeWeldSize);
                }
            }

            /// <summary>
            /// This is the bottom-flange counterpart of the top flange weld-type input, with its
            /// own connector id and OrderIndex 57.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnBeamBottomFlangeWeldType, "LABEL_SER_00000033",
                typeof(NZSStrings), Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 57, IsLeading = false)]
            public int RightColumnBeamBottomFlangeWeldType
            {
                get
                {
                    return Convert.ToInt32(mConnection.RightColumnBeamBottomFlangeWeldType);
                }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeldType == (WeldTypeDraw)value)
                    {
                        return;
                    }
                    mConnection.RightColumnBeamBottomFlangeWeldType = (WeldTypeDraw)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues((int)ConnectorIds.RightColumnBeamBottomFlangeWeldType)]
            public DisplayedKeyValuePair<int>[] RightColumnBeamBottomFlangeWeldTypeList
            {
                get
                {
                    // This list is identical to the top flange weld-type list, keyed 0 to 2 with
                    // the same NZSStrings labels.
                    return new DisplayedKeyValuePair<int>[]
                           {
                               new DisplayedKeyValuePair<int>(0, NZSStrings.DROPDOWN_CAR_0000002F),
                               new DisplayedKeyValuePair<int>(1, NZSStrings.DROPDOWN_CAR_00000030),
                               new DisplayedKeyValuePair<int>(2, NZSStrings.DROPDOWN_CAR_00000066)
                           };
                }
            }

            [PropertyVisible((int)ConnectorIds.RightColumnBeamBottomFlangeWeldType)]
            public bool IsVisibleRightColumnBeamBottomFlangeWeldType
            {
                get
                {
                    return mConnection.IsActive(
                        (int)ConnectorIds.RightColumnBeamBottomFlangeWeldType);
                }
            }

            /// <summary>
            /// This is the last input in the zone, at OrderIndex 58, and follows the same string
            /// forwarding pattern as the top flange weld input.
            /// </summary>
            [Property((int)ConnectorIds.RightColumnBeamBottomFlangeWeld, "LABEL_SER_00000034", typeof(NZSStrings),
                Html = "GussetBoltedEndPlateWeldingNZS", OrderIndex = 58, IsLeading = false)]
            public string RightColumnBeamBottomFlangeWeld
            {
                get
                {
                    return mConnection.RightColumnBeamBottomFlangeWeld;
                }
                set
                {
                    if (mConnection.RightColumnBeamBottomFlangeWeld == value)
                    {
                        return;
                    }
                    mConnection.RightColumnBeamBottomFlangeWeld = value;
                    NotifyPropertiesChanged();
                }
            }

            #endregion
        }

        #endregion
    }
}
