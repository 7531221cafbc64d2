/*
 * Zone 26 exposes one group of connection inputs to a property editor: a bolt slot direction, bolt
 * rows and columns, horizontal and vertical bolt spacing, two edge distances, a weld and weld
 * size, and one length. Each editable property reads and writes straight through to the shared
 * mConnection object, so the view model keeps no copy of its own. A setter returns early on an
 * unchanged value; otherwise it stores the value and then calls NotifyPropertiesChanged. Each
 * property is paired by its LogicalGrouping id with an IsVisible property that asks
 * mConnection.IsActive, and the slot property also with a dropdown list. OrderIndex 39 to 48 sets
 * their order in the editor.
 */
using ConnectionDesignFramework.Framework;
using General.DesktopControls.PropertyEditor;
using General.Core;
using CSAConnectionDesign.Framework;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFrameworkVM;
using System;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using General.DesktopControls;

namespace CSAConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Region Zone ViewModels
        
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// The model keeps this value as a SlotDirection enum, but the editor works with int
            /// keys, so the property converts in both directions.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_ConnectionType, "LABEL_SER_00000024", typeof(CSAStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                // Convert.ToInt32 on an enum gives its underlying number, which matches the keys
                // built in the list below with (int) casts.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is cast to SlotDirection before the comparison; C# allows
                    // that cast for any int, even one that is not a named member.
                    if ((SlotDirection)value == mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot) return;
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification comes after the write, so anything that reacts to it reads the
                    // new slot direction.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This shares the slot property's grouping id, which ties the list to that property as
            /// its choices; each key is the int the setter receives.
            /// </summary>
            [PropertyValues((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_ConnectionType)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // A new two-entry array, Out then Vertical, is built on every read, with
                    // labels from the CSAStrings resources.
                    return new[]
                    {
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Out, CSAStrings.DROPDOWN_DEP_00000067),
                        new DisplayedKeyValuePair<int>((int) SlotDirection.Vertical, CSAStrings.DROPDOWN_DEP_00000068)
                    };
                }
            }

            /// <summary>
            /// Visibility is worked out again on every read from mConnection.IsActive, so it can
            /// change after other inputs change and no state is kept here.
            /// </summary>
            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_ConnectionType)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_ConnectionType); } }

            /// <summary>
            /// The row count goes to the model unchecked, so zero or a negative value is stored as
            /// given.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFG, "LABEL_DEP_00000109", typeof(CSAStrings), OrderIndex = 40, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    // An equal value returns before any write or notification, so setting the same
                    // number twice raises no second refresh.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value) return;
                    mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFG)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFG); } }

            /// <summary>
            /// The column count follows the same pattern as the rows, with its own grouping id for
            /// visibility.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFK, "LABEL_DEP_00000113", typeof(CSAStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value) return;
                    mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFK)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFK); } }

            /// <summary>
            /// Horizontal bolt spacing is a Quantity, and the QuantitySpecifications attribute
            /// carries a millimetre string for the editor.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFL, "LABEL_DEP_0000010A", typeof(CSAStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    // The early return depends on the Quantity equality comparison; only when it
                    // reports a difference is the value stored and a change raised.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value) return;
                    mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFL)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFL); } }

            /// <summary>
            /// Vertical spacing mirrors the horizontal one: the same 70.0 mm specification and next
            /// OrderIndex, under its own grouping id.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFM, "LABEL_DEP_0000010B", typeof(CSAStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value) return;
                    mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFM)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFM); } }

            /// <summary>
            /// This and the next property hold two edge distances, each with a 35.0 mm
            /// specification string.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFN, "LABEL_SER_0000002C", typeof(CSAStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_CA_BP_Leh
            {
                get { return mConnection.LRBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Leh == value) return;
                    mConnection.LRBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFN)]
            public bool IsVisibleLRBeamCnx_CA_BP_Leh { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFN); } }

            /// <summary>
            /// Its visibility comes from a separate grouping id, so this edge distance can be
            /// hidden while the other stays shown.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFO, "LABEL_SER_00000029", typeof(CSAStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LRBeamCnx_CA_BP_Lev
            {
                get { return mConnection.LRBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Lev == value) return;
                    mConnection.LRBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFO)]
            public bool IsVisibleLRBeamCnx_CA_BP_Lev { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_bolts_CategoryFO); } }

            /// <summary>
            /// The weld is chosen by a string. The == here compares string contents, and two nulls
            /// count as equal, so no notification is raised in that case.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFQ, "LABEL_DEP_0000011F", typeof(CSAStrings), OrderIndex = 46, Html = "FilletWeldsCSA", IsLeading = false)]
            public string LRBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    // The string is stored as given, with no trimming or validation.
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value) return;
                    mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFQ)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFQ); } }

            /// <summary>
            /// The weld size has a 3.0 mm specification string and the same write-then-notify order
            /// as the others.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFR, "LABEL_DEP_000000C9", typeof(CSAStrings), OrderIndex = 47, Html = "FilletWeldsCSA", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LRBeamCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld_Size == value) return;
                    mConnection.LRBeamCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFR)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_BP_welds_CategoryFR); } }

            /// <summary>
            /// Unlike the earlier properties, which use the bolts and welds groupings, this length
            /// uses a grouping named with SP; its specification string is 200.0 mm.
            /// </summary>
            [Property((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_SP_CategoryFT, "LABEL_SER_0000002E", typeof(CSAStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity LRBeamCnx_CA_SP_L
            {
                get { return mConnection.LRBeamCnx_CA_SP_L; }
                set
                {
                    // As in every setter here, an unchanged value leaves mConnection untouched and
                    // raises nothing.
                    if (mConnection.LRBeamCnx_CA_SP_L == value) return;
                    mConnection.LRBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This is the last visibility check in the zone and, like the others, reads the
            /// model's IsActive state on every call.
            /// </summary>
            [PropertyVisible((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_SP_CategoryFT)]
            public bool IsVisibleLRBeamCnx_CA_SP_L { get { return mConnection.IsActive((int)LogicalGrouping.GPlateCBB_LRBeamCnx_CA_SP_CategoryFT); } }
            };
        #endregion
    }
    }
