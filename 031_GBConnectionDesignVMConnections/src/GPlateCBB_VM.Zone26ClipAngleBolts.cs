/*
 * Exposes a set of bolt, weld and length inputs of a connection to a property editor through a
 * nested zone view model inside the partial GPlateCBB_VM. Every editable property reads and writes
 * straight through to the shared mConnection object, and each has a paired IsVisible property
 * whose attribute carries the same integer id, so mConnection.IsActive for that id decides whether
 * the editor shows it. Setters return early when the new value equals the stored one, and
 * otherwise write it and then call NotifyPropertiesChanged. The attributes give the editor each
 * entry's label resource, sort position, section key and default quantity text.
 */
using Bentley.Structural.Units;
using General.Core;
using General.DesktopControls.PropertyEditor;
using General.ControlsBuilder;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using GBConnectionDesign.Connections;
using GBConnectionDesign.LanguageStrings;

namespace GBConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone26 : RegionZoneViewModel
        {
            /// <summary>
            /// Option list for editor entry 824, with two choices keyed 0 and 1 and localized
            /// captions. A fresh array is built on every read, so a caller that changes one result
            /// does not affect the next.
            /// </summary>
            [PropertyValues(824)]
            public DisplayedKeyValuePair<int>[] LRBeamCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                    {
                        new DisplayedKeyValuePair<int>(0, GBStrings.DROPDOWN_RCL_00000011),
                    new DisplayedKeyValuePair<int>(1, GBStrings.DROPDOWN_RCL_00000012)
                    };
                }
            }
            /// <summary>
            /// Visibility for entry 824 comes from the connection's active state for the same id
            /// that tags the option list above.
            /// </summary>
            [PropertyVisible(824)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_bolt_VertSlot
            {
                get
                {
                    return mConnection.IsActive(824);
                }
            }
            /// <summary>
            /// Bolt row count. OrderIndex 40 through 45 place this and the next five inputs one
            /// after another in the BoltsGroup section. The setter stores any int it is given,
            /// including zero or negative values.
            /// </summary>
            [Property(825, nameof(GBStrings.LABEL_RCL_00000060), typeof(GBStrings), OrderIndex = 40, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_nrow;
                }
                set
                {
                    // The equality guard stops a write-back of an unchanged value from raising
                    // notification. For example, setting 3 when 3 is already stored returns here
                    // and NotifyPropertiesChanged is not called.
                    if (mConnection.LRBeamCnx_CA_BP_bolts_nrow == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_bolts_nrow = value;
                    // Notification comes only after the assignment, so anything it triggers reads
                    // the new value from mConnection.
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(825)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_nrow
            {
                get
                {
                    return mConnection.IsActive(825);
                }
            }
            /// <summary>
            /// Bolt column count, id 826. It keeps the same read-through, guard and notify pattern
            /// as the row count.
            /// </summary>
            [Property(826, nameof(GBStrings.LABEL_RCL_0000005F), typeof(GBStrings), OrderIndex = 41, Html = "BoltsGroup", IsLeading = false)]
            public int LRBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_ncol;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_ncol == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(826)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_ncol
            {
                get
                {
                    return mConnection.IsActive(826);
                }
            }
            /// <summary>
            /// Horizontal bolt spacing as a Quantity, with "76 mm" as its quantity specification.
            /// The guard compares with the == operator of Quantity.
            /// </summary>
            [Property(827, nameof(GBStrings.LABEL_RCL_00000061), typeof(GBStrings), OrderIndex = 42, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_spaH;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaH == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(827)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaH
            {
                get
                {
                    return mConnection.IsActive(827);
                }
            }
            /// <summary>
            /// Vertical bolt spacing, id 828. It shares the "76 mm" specification with the
            /// horizontal spacing and sits next to it at OrderIndex 43.
            /// </summary>
            [Property(828, nameof(GBStrings.LABEL_RCL_00000062), typeof(GBStrings), OrderIndex = 43, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("76 mm")]
            public Quantity LRBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_bolts_spaV;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_bolts_spaV == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(828)]
            public bool IsVisibleLRBeamCnx_CA_BP_bolts_spaV
            {
                get
                {
                    return mConnection.IsActive(828);
                }
            }
            /// <summary>
            /// Edge distance input, id 829, with a "35 mm" specification. It is the fifth entry of
            /// BoltsGroup.
            /// </summary>
            [Property(829, nameof(GBStrings.LABEL_RCL_000001BB), typeof(GBStrings), OrderIndex = 44, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LRBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_Leh;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Leh == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(829)]
            public bool IsVisibleLRBeamCnx_CA_BP_Leh
            {
                get
                {
                    return mConnection.IsActive(829);
                }
            }
            /// <summary>
            /// Second edge distance input, id 830, also "35 mm". It is the last entry of BoltsGroup
            /// before the weld entries begin at OrderIndex 46.
            /// </summary>
            [Property(830, nameof(GBStrings.LABEL_RCL_000001BC), typeof(GBStrings), OrderIndex = 45, Html = "BoltsGroup", IsLeading = false)]
            [QuantitySpecifications("35 mm")]
            public Quantity LRBeamCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_Lev;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_Lev == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(830)]
            public bool IsVisibleLRBeamCnx_CA_BP_Lev
            {
                get
                {
                    return mConnection.IsActive(830);
                }
            }
            /// <summary>
            /// The id comes from the named constant LRBeamCnx_CA_BP_welds_WeldIndex instead of a
            /// literal. The same constant feeds the Property attribute, the PropertyVisible
            /// attribute and the IsActive call below, so all three stay tied to one id. Html
            /// "FilletWeld" starts a new editor section.
            /// </summary>
            [Property(LRBeamCnx_CA_BP_welds_WeldIndex, nameof(GBStrings.LABEL_RCL_000001BE), typeof(GBStrings), OrderIndex = 46, Html = "FilletWeld", IsLeading = false)]
            public string LRBeamCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_welds_Weld;
                }
                set
                {
                    // String equality compares by value, so assigning identical text, or null when
                    // null is stored, returns without notifying.
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(LRBeamCnx_CA_BP_welds_WeldIndex)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld
            {
                get
                {
                    return mConnection.IsActive(LRBeamCnx_CA_BP_welds_WeldIndex);
                }
            }
            /// <summary>
            /// Integer weld setting, id 832, shown in the same FilletWeld section as the weld text
            /// above.
            /// </summary>
            [Property(832, nameof(GBStrings.LABEL_RCL_000001FC), typeof(GBStrings), OrderIndex = 47, Html = "FilletWeld", IsLeading = false)]
            public int LRBeamCnx_CA_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_BP_welds_Weld_D;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_BP_welds_Weld_D == value)
                        return;
                    mConnection.LRBeamCnx_CA_BP_welds_Weld_D = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(832)]
            public bool IsVisibleLRBeamCnx_CA_BP_welds_Weld_D
            {
                get
                {
                    return mConnection.IsActive(832);
                }
            }
            /// <summary>
            /// Connection length, id 833, in its own LengthCnx section with a "250.0 mm"
            /// specification. At OrderIndex 48 it is the last entry in this zone.
            /// </summary>
            [Property(833, nameof(GBStrings.LABEL_RCL_000001BF), typeof(GBStrings), OrderIndex = 48, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecifications("250.0 mm")]
            public Quantity LRBeamCnx_CA_SP_L
            {
                get
                {
                    return mConnection.LRBeamCnx_CA_SP_L;
                }
                set
                {
                    if (mConnection.LRBeamCnx_CA_SP_L == value)
                        return;
                    mConnection.LRBeamCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }
            [PropertyVisible(833)]
            public bool IsVisibleLRBeamCnx_CA_SP_L
            {
                get
                {
                    // Visibility for the length entry follows IsActive(833), matching the id in
                    // the attribute above.
                    return mConnection.IsActive(833);
                }
            }
        }
    }
}
