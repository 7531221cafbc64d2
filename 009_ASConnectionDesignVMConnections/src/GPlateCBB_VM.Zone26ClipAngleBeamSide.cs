/*
 * Exposes one zone of a connection's inputs as editable properties: a hole type, a slot direction,
 * bolt row and column counts, two spacings, two edge distances, a weld string with its size, and a
 * length. Each property reads from and writes to a same-named member of mConnection. A shared
 * integer id links each Property attribute to its PropertyVisible member and, for the two
 * enum-backed choices, to a PropertyValues list. Every setter returns early when the value is
 * unchanged; otherwise it writes to mConnection and then calls NotifyPropertiesChanged.
 */
using System;
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using Q = General.Core.QuantitySpecificationsAttribute;

using ConnectionDesignFramework.Framework;


using ASConnectionDesign.Connections;

namespace ASConnectionDesignVM.Connections
{
    using Str = ASConnectionDesign.LanguageStrings.ASStrings;

    /// <summary>
    /// This is the CBB_VM class for the GPlateCBB connection class
    /// </summary>
    public partial class GPlateCBB_VM : ConnectionDesignFrameworkVM.IConnectionViewModel
    {
#region Regions
        /************************************************
         *                   REGIONS                    *
         ***********************************************/
        partial class GPlateCBB_VM_Zone26 : ConnectionDesignFrameworkVM.RegionZoneViewModel
        {
            #region Bolts

            /// <summary>
            /// Id 959 is shared with the values list and the visibility member below; OrderIndex 38
            /// starts this zone's sequence, which runs to 48.
            /// </summary>
            [Property(959, "LABEL_SER_00000177", typeof(Str), Html = "HoleSlotAllCodes", OrderIndex = 38, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_HT
            {
                // Convert.ToInt32 yields the enum's underlying number, so the editor works with
                // the same int keys that the list below offers.
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // Compares as int so that re-selecting the current entry skips both the write
                    // and the change notification.
                    if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT == value)
                    {
                        return;
                    }

                    // The chosen key is cast back to HoleTypes by number: choosing key 2 stores
                    // (HoleTypes)2.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_HT = (SteelFrameConnectionElements.HoleTypes)value;

                    // Runs only after the write, so anything it triggers reads the updated
                    // connection value.
                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// PropertyValues(959) pairs this list with property 959; the getter builds a new
            /// four-entry array with keys 0 to 3 on each call.
            /// </summary>
            [PropertyValues(959)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, Str.DROPDOWN_SER_0000000D),
                        new DisplayedKeyValuePair<int>(1, Str.DROPDOWN_SER_0000000E),
                        new DisplayedKeyValuePair<int>(2, Str.DROPDOWN_SER_0000000F),
                        new DisplayedKeyValuePair<int>(3, Str.DROPDOWN_SER_00000010)
                    };
                }
            }
            /// <summary>
            /// Visibility is not stored here; it is asked from mConnection.IsActive with the same
            /// id each time it is read.
            /// </summary>
            [PropertyVisible(959)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(959); }
            }

            /// <summary>
            /// Same pattern as 959, but stored as SlotDirection and placed one position later
            /// (OrderIndex 39).
            /// </summary>
            [Property(960, "LABEL_SER_00000178", typeof(Str), Html = "HoleSlotAllCodes", OrderIndex = 39, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // An unchanged choice returns here, so no notification is raised.
                    if ((int)mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot == value)
                    {
                        return;
                    }

                    // List key 0 or 1 is cast directly to the SlotDirection with that number.
                    mConnection.LRBeamCnx_CA_BP_bolts_bolt_VertSlot = (SteelFrameConnectionElements.SlotDirection)value;

                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Only two keys are offered, 0 and 1, matching the cast in the setter.
            /// </summary>
            [PropertyValues(960)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, Str.DROPDOWN_SER_0000005B),
                        new DisplayedKeyValuePair<int>(1, Str.DROPDOWN_SER_0000005C)
                    };
                }
            }
            /// <summary>
            /// Reuses id 960, so this row shows or hides with the connection's state for that id.
            /// </summary>
            [PropertyVisible(960)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(960); }
            }

            /// <summary>
            /// A plain int passthrough with no conversion; the setter places no limit on the value,
            /// so zero or a negative count is written as given.
            /// </summary>
            [Property(961, "LABEL_SER_00000130", typeof(Str), Html = "BoltsGroupAS", OrderIndex = 40, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_nrow; }
                set
                {
                    // Equal counts return early, so the change notification fires only on a real
                    // change.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;

                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(961)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(961); }
            }

            /// <summary>
            /// Mirrors the row count above with id 962 and the next OrderIndex, 41.
            /// </summary>
            [Property(962, "LABEL_SER_00000128", typeof(Str), Html = "BoltsGroupAS", OrderIndex = 41, IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;

                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(962)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(962); }
            }

            /// <summary>
            /// The Q attribute attaches a 70.0 mm quantity specification to this Quantity input;
            /// ids 963 to 966 all follow this same shape.
            /// </summary>
            [Property(963, "LABEL_SER_0000019F", typeof(Str), Html = "BoltsGroupAS", OrderIndex = 42, IsLeading = false)]
            [Q("70.0 mm")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_spaH; }
                set
                {
                    // Equality here uses Quantity's == operator; an equal value skips both the
                    // write and the notification.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;

                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(963)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(963); }
            }

            /// <summary>
            /// Same shape as the other spacing with its own id 964; both carry the same 70.0 mm
            /// specification.
            /// </summary>
            [Property(964, "LABEL_SER_000001A0", typeof(Str), Html = "BoltsGroupAS", OrderIndex = 43, IsLeading = false)]
            [Q("70.0 mm")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LRBeamCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;

                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(964)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(964); }
            }

            /// <summary>
            /// An edge-distance input with a 35.0 mm quantity specification, shared with the next
            /// property.
            /// </summary>
            [Property(965, "LABEL_SER_0000017E", typeof(Str), Html = "BoltsGroupAS", OrderIndex = 44, IsLeading = false)]
            [Q("35.0 mm")]
            public Quantity LRBeamCnx_CA_BP_Leh
            {
                get { return mConnection.LRBeamCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Leh == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_Leh = value;

                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(965)]
            public bool IsVisibleLRBeamCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(965); }
            }

            /// <summary>
            /// Last entry of the bolts group, OrderIndex 45; it also carries a 35.0 mm
            /// specification.
            /// </summary>
            [Property(966, "LABEL_SER_0000017B", typeof(Str), Html = "BoltsGroupAS", OrderIndex = 45, IsLeading = false)]
            [Q("35.0 mm")]
            public Quantity LRBeamCnx_CA_BP_Lev
            {
                get { return mConnection.LRBeamCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Lev == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_Lev = value;

                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(966)]
            public bool IsVisibleLRBeamCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(966); }
            }
            #endregion

            #region Welds
            /// <summary>
            /// Weld is held as a string; C# string == compares content, so a null value set over
            /// null, or identical text, returns early.
            /// </summary>
            [Property(967, "LABEL_SER_00000138", typeof(Str), Html = "FilletWeldsAS", OrderIndex = 46, IsLeading = false)]
            public string LRBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LRBeamCnx_CA_BP_welds_Weld; }
                set
                {
                    // Differences in case or spacing count as a change and are written through.
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_welds_Weld = value;

                    base.NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(967)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(967); }
            }

            /// <summary>
            /// Weld size carries a 3.0 mm quantity specification and shares the FilletWeldsAS Html
            /// key with the weld above.
            /// </summary>
            [Property(968, "LABEL_SER_0000008F", typeof(Str), Html = "FilletWeldsAS", OrderIndex = 47, IsLeading = false)]
            [Q("3.0 mm")]
            public Quantity LRBeamCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LRBeamCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld_Size == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_BP_welds_Weld_Size = value;

                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Id 968 is checked on its own, so the size row's visibility can differ from the weld
            /// row's.
            /// </summary>
            [PropertyVisible(968)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(968); }
            }
            #endregion

            /// <summary>
            /// Sits outside the Bolts and Welds regions, with its own LengthCnx Html key;
            /// OrderIndex 48 makes it the last item in this zone, and it carries a 200.0 mm
            /// specification.
            /// </summary>
            [Property(969, "LABEL_SER_00000180", typeof(Str), Html = "LengthCnx", OrderIndex = 48, IsLeading = false)]
            [Q("200.0 mm")]
            public Quantity LRBeamCnx_CA_SP_L
            {
                get { return mConnection.LRBeamCnx_CA_SP_L; }
                set
                {
                    // Unchanged lengths return here without notifying.
                    if (mConnection.LRBeamCnx_CA_SP_L == value)
                    {
                        return;
                    }

                    mConnection.LRBeamCnx_CA_SP_L = value;

                    base.NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Visibility for id 969 is again decided by mConnection.IsActive, read fresh on each
            /// access.
            /// </summary>
            [PropertyVisible(969)]
            public bool IsVisibleLRBeamCnx_CA_SP_L
            {
                get { return mConnection.IsActive(969); }
            }
        }

        #endregion Regions
    }
}
