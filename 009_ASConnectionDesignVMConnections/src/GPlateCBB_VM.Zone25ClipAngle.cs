/*
 * Exposes one zone of a connection's settings to a property editor as flat bindable properties,
 * each of which reads and writes the same-named member of mConnection and keeps no copy of its
 * own. Each editable property carries a Property attribute with a numeric id from 896 to 920 and
 * an OrderIndex from 25 to 49; the OrderIndex is always the id minus 871. Each also has a
 * PropertyVisible partner that passes the same id to mConnection.IsActive, and the enum-backed
 * ones also have a PropertyValues list under that id. The ids run through Gage (896), an SP block
 * (897–907), the WeldedToBeam choice (908), a BP block that repeats the SP layout (909–919), and
 * SP_L (920).
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using ConnectionDesignFrameworkVM;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone25 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 896 ties this property to IsVisibleLRColCnx_CA_Gage below; OrderIndex 25 is its
            /// place in the editor, and the next property takes 26.
            /// </summary>
            [Property(896, "LABEL_SER_00000176", typeof(ASStrings), OrderIndex = 25, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("125.0 mm")]
            public Quantity LRColCnx_CA_Gage
            {
                // The getter reads mConnection on every access, so the editor always shows the
                // connection's current value, including changes made elsewhere.
                get { return mConnection.LRColCnx_CA_Gage; }
                set
                {
                    // Returning early on an equal value skips both the write and the change
                    // notification, so re-entering the same gage raises no update.
                    if (mConnection.LRColCnx_CA_Gage == value)
                        return;
                    mConnection.LRColCnx_CA_Gage = value;
                    // The notification comes after the write, so anything that re-reads in
                    // response sees the new value. Any IsVisible flag that depends on it also gets
                    // its new IsActive answer.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility is not stored here: each read asks mConnection.IsActive with the same id,
            /// 896. The flag therefore follows whatever state the connection holds at that moment.
            /// </summary>
            [PropertyVisible(896)]
            public bool IsVisibleLRColCnx_CA_Gage
            {
                get { return mConnection.IsActive(896); }
            }

            /// <summary>
            /// The bolt is held as a string and passed through unchanged. Label key
            /// LABEL_SER_0000003A is reused at id 909, so the SP and BP bolt fields share a
            /// caption.
            /// </summary>
            [Property(897, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 26, Html = "BoltsAS", IsLeading = false)]
            public string LRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_bolt == value)
                        return;
                    mConnection.LRColCnx_CA_SP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(897)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt
            {
                get { return mConnection.IsActive(897); }
            }

            /// <summary>
            /// The editor sees an int, while mConnection stores a HoleTypes value. The two
            /// conversions below carry the value across. Id 898 also links this property to the
            /// HTList and visibility members that follow.
            /// </summary>
            [Property(898, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 27, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_HT
            {
                // Convert.ToInt32 turns the stored enum into its underlying number. For example, a
                // HoleTypes member whose value is 2 is shown as key 2 in the dropdown.
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_HT); }
                set
                {
                    // The comparison runs on the underlying int, so choosing the entry that is
                    // already selected returns here without notifying.
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_HT == value)
                        return;
                    // The int from the editor is cast straight to HoleTypes. The numbers offered
                    // come from the keys of the HTList array below.
                    mConnection.LRColCnx_CA_SP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The PropertyValues id 898 matches this list to LRColCnx_CA_SP_bolts_bolt_HT. Each
            /// key is the int written into the property, and each text is a localized ASStrings
            /// entry.
            /// </summary>
            [PropertyValues(898)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_HTList
            {
                get
                {
                    // A new array is built on every read, so no caller can change the choices
                    // another caller sees. The four keys, 0 to 3, are the only hole-type numbers
                    // the dropdown offers.
                    return new DisplayedKeyValuePair<int>[]
                  {
                      new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                      new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                      new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                      new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010),
                  };
                }
            }

            [PropertyVisible(898)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(898); }
            }

            /// <summary>
            /// This works like the hole type, but through SlotDirection. The int is cast in the
            /// setter and converted back with Convert.ToInt32 in the getter.
            /// </summary>
            [Property(899, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 28, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot == value)
                        return;
                    // Only keys 0 and 1 appear in the VertSlotList below, so those are the values
                    // the dropdown hands to this cast.
                    mConnection.LRColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// There are two entries, keyed 0 and 1. The key is the int that becomes the
            /// SlotDirection through the cast in the setter above.
            /// </summary>
            [PropertyValues(899)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                  {
                      new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B),
                      new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C),
                  };
                }
            }

            [PropertyVisible(899)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(899); }
            }

            /// <summary>
            /// The row count passes through as a plain int. This layer applies no range check, so
            /// zero or negative counts reach mConnection unchanged.
            /// </summary>
            [Property(900, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 29, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_nrow; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_nrow == value)
                        return;
                    mConnection.LRColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(900)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_nrow
            {
                get { return mConnection.IsActive(900); }
            }

            /// <summary>
            /// The column count is a plain int forwarded as-is, like nrow. Together with nrow it
            /// sizes the SP bolt group that spaH and spaV space out.
            /// </summary>
            [Property(901, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 30, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_ncol == value)
                        return;
                    mConnection.LRColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(901)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.IsActive(901); }
            }

            /// <summary>
            /// spaH and spaV are Quantity values that mConnection holds with their units. The
            /// QuantitySpecifications attribute attaches "70.0 mm" to each of them.
            /// </summary>
            [Property(902, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 31, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaH; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaH == value)
                        return;
                    mConnection.LRColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(902)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.IsActive(902); }
            }

            /// <summary>
            /// This follows the spaH pattern with the next id, 903, and OrderIndex 32. The
            /// unchanged-value check here is done with Quantity's equality operator.
            /// </summary>
            [Property(903, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 32, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LRColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_bolts_spaV == value)
                        return;
                    mConnection.LRColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(903)]
            public bool IsVisibleLRColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.IsActive(903); }
            }

            /// <summary>
            /// Leh and Lev each attach "35.0 mm" through QuantitySpecifications. In the editor they
            /// sit at OrderIndex 33 and 34, straight after the two spacings.
            /// </summary>
            [Property(904, "LABEL_SER_0000017A", typeof(ASStrings), OrderIndex = 33, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LRColCnx_CA_SP_Leh
            {
                get { return mConnection.LRColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Leh == value)
                        return;
                    mConnection.LRColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(904)]
            public bool IsVisibleLRColCnx_CA_SP_Leh
            {
                get { return mConnection.IsActive(904); }
            }

            /// <summary>
            /// This uses the same forwarding pattern as Leh. Its label key LABEL_SER_0000017B is
            /// reused for LRColCnx_CA_BP_Lev at id 917.
            /// </summary>
            [Property(905, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 34, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LRColCnx_CA_SP_Lev
            {
                get { return mConnection.LRColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_Lev == value)
                        return;
                    mConnection.LRColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(905)]
            public bool IsVisibleLRColCnx_CA_SP_Lev
            {
                get { return mConnection.IsActive(905); }
            }

            /// <summary>
            /// The weld is a string passed straight through, like the bolt names. It pairs with
            /// LRColCnx_CA_SP_welds_Weld_Size at the next id, 907.
            /// </summary>
            [Property(906, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 35, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LRColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld == value)
                        return;
                    mConnection.LRColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(906)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.IsActive(906); }
            }

            /// <summary>
            /// The weld size is a Quantity with the attribute string "3.0 mm". Its label key
            /// LABEL_SER_0000008F is shared with the BP weld size at id 919.
            /// </summary>
            [Property(907, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 36, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Quantity LRColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_welds_Weld_Size == value)
                        return;
                    mConnection.LRColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(907)]
            public bool IsVisibleLRColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.IsActive(907); }
            }

            /// <summary>
            /// Unlike the hole-type and slot fields, this choice maps onto ConnectionTypes. It sits
            /// at id 908, between the SP block (897–907) and the BP block (909–919).
            /// </summary>
            [Property(908, "LABEL_SER_0000019B", typeof(ASStrings), OrderIndex = 37, Html = "BoltedWeldedAS-NZS", IsLeading = false)]
            public int LRColCnx_CA_WeldedToBeam
            {
                // The stored ConnectionTypes value is shown as its underlying int. The dropdown
                // keys below are 1 and 2, so those are the numbers it offers for this field.
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_WeldedToBeam); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_WeldedToBeam == value)
                        return;
                    // The cast keeps the number chosen in the editor. Picking key 2 stores the
                    // ConnectionTypes member whose underlying value is 2.
                    mConnection.LRColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The keys start at 1, not 0, because each key is the ConnectionTypes number itself
            /// and is never an index into the array.
            /// </summary>
            [PropertyValues(908)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_WeldedToBeamList
            {
                get
                {
                    // The list is built fresh on each read, with two entries that each have a
                    // localized label.
                    return new DisplayedKeyValuePair<int>[]
                  {
                      new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000B),
                      new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000C),
                  };
                }
            }

            [PropertyVisible(908)]
            public bool IsVisibleLRColCnx_CA_WeldedToBeam
            {
                get { return mConnection.IsActive(908); }
            }

            /// <summary>
            /// The BP block repeats the SP block field for field, with ids 12 higher: 897 becomes
            /// 909, and so on up to 907 becoming 919. OrderIndex rises by the same 12.
            /// </summary>
            [Property(909, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 38, Html = "BoltsAS", IsLeading = false)]
            public string LRColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_bolt; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_bolt == value)
                        return;
                    mConnection.LRColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(909)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.IsActive(909); }
            }

            /// <summary>
            /// BP hole type, stored as HoleTypes. It reuses the SP label key and the same four
            /// dropdown texts, under its own id, 910.
            /// </summary>
            [Property(910, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 39, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_BP_bolts_bolt_HT == value)
                        return;
                    mConnection.LRColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// This list is keyed by 910. Its four entries, 0 to 3, are built the same way as the
            /// SP list at 898, and a new array is returned on each read.
            /// </summary>
            [PropertyValues(910)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                  {
                      new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000000D),
                      new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000000E),
                      new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_0000000F),
                      new DisplayedKeyValuePair<int>(3, ASStrings.DROPDOWN_SER_00000010),
                  };
                }
            }

            [PropertyVisible(910)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_HT
            {
                get { return mConnection.IsActive(910); }
            }

            /// <summary>
            /// BP slot direction, cast to and from SlotDirection like its SP counterpart at 899.
            /// </summary>
            [Property(911, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 40, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot == value)
                        return;
                    mConnection.LRColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// There are two entries, 0 and 1, matching the SP VertSlotList. The PropertyValues id
            /// 911 ties the list to the property above.
            /// </summary>
            [PropertyValues(911)]
            public DisplayedKeyValuePair<int>[] LRColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    return new DisplayedKeyValuePair<int>[]
                  {
                      new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_0000005B),
                      new DisplayedKeyValuePair<int>(1, ASStrings.DROPDOWN_SER_0000005C),
                  };
                }
            }

            [PropertyVisible(911)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(911); }
            }

            /// <summary>
            /// BP row count, forwarded as a plain int with no bounds applied here.
            /// </summary>
            [Property(912, "LABEL_SER_0000014A", typeof(ASStrings), OrderIndex = 41, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_nrow; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_nrow == value)
                        return;
                    mConnection.LRColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(912)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.IsActive(912); }
            }

            /// <summary>
            /// BP column count. It is shown only while mConnection.IsActive(913) is true.
            /// </summary>
            [Property(913, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 42, Html = "BoltsGroupAS", IsLeading = false)]
            public int LRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_ncol == value)
                        return;
                    mConnection.LRColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(913)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.IsActive(913); }
            }

            /// <summary>
            /// BP horizontal spacing, with the same "70.0 mm" attribute string as the SP spacing at
            /// 902.
            /// </summary>
            [Property(914, "LABEL_SER_00000179", typeof(ASStrings), OrderIndex = 43, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LRColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_spaH == value)
                        return;
                    mConnection.LRColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(914)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.IsActive(914); }
            }

            /// <summary>
            /// BP vertical spacing, forwarded as a Quantity; the equality check skips the
            /// notification when the value is unchanged.
            /// </summary>
            [Property(915, "LABEL_SER_00000132", typeof(ASStrings), OrderIndex = 44, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("70.0 mm")]
            public Quantity LRColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LRColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_bolts_spaV == value)
                        return;
                    mConnection.LRColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(915)]
            public bool IsVisibleLRColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.IsActive(915); }
            }

            /// <summary>
            /// This is the one BP field whose label key differs from its SP counterpart:
            /// LABEL_SER_0000017E here, where the SP field at 904 uses LABEL_SER_0000017A.
            /// </summary>
            [Property(916, "LABEL_SER_0000017E", typeof(ASStrings), OrderIndex = 45, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LRColCnx_CA_BP_Leh
            {
                get { return mConnection.LRColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_Leh == value)
                        return;
                    mConnection.LRColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(916)]
            public bool IsVisibleLRColCnx_CA_BP_Leh
            {
                get { return mConnection.IsActive(916); }
            }

            /// <summary>
            /// BP Lev, at OrderIndex 46, reuses the SP Lev label key and the same "35.0 mm"
            /// attribute string.
            /// </summary>
            [Property(917, "LABEL_SER_0000017B", typeof(ASStrings), OrderIndex = 46, Html = "BoltsGroupAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("35.0 mm")]
            public Quantity LRColCnx_CA_BP_Lev
            {
                get { return mConnection.LRColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_Lev == value)
                        return;
                    mConnection.LRColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(917)]
            public bool IsVisibleLRColCnx_CA_BP_Lev
            {
                get { return mConnection.IsActive(917); }
            }

            /// <summary>
            /// BP weld string, passed straight through to mConnection like the SP weld at 906.
            /// </summary>
            [Property(918, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 47, Html = "FilletWeldsAS", IsLeading = false)]
            public string LRColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LRColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_welds_Weld == value)
                        return;
                    mConnection.LRColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(918)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.IsActive(918); }
            }

            /// <summary>
            /// BP weld size. It closes the BP block at id 919 with the same "3.0 mm" attribute
            /// string as the SP weld size.
            /// </summary>
            [Property(919, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 48, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecificationsAttribute("3.0 mm")]
            public Quantity LRColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LRColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    if (mConnection.LRColCnx_CA_BP_welds_Weld_Size == value)
                        return;
                    mConnection.LRColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(919)]
            public bool IsVisibleLRColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.IsActive(919); }
            }

            /// <summary>
            /// The last property in this zone, at id 920 and OrderIndex 49. It carries the SP
            /// prefix even though it comes after the BP block, and its attribute string is "200.0
            /// mm".
            /// </summary>
            [Property(920, "LABEL_SER_00000180", typeof(ASStrings), OrderIndex = 49, Html = "LengthCnx", IsLeading = false)]
            [QuantitySpecificationsAttribute("200.0 mm")]
            public Quantity LRColCnx_CA_SP_L
            {
                get { return mConnection.LRColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.LRColCnx_CA_SP_L == value)
                        return;
                    mConnection.LRColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every IsVisible member here, this reads mConnection.IsActive with its partner's
            /// id. A false result hides LRColCnx_CA_SP_L but does not clear the value stored in
            /// mConnection.
            /// </summary>
            [PropertyVisible(920)]
            public bool IsVisibleLRColCnx_CA_SP_L
            {
                get { return mConnection.IsActive(920); }
            }
        }
    }
}
