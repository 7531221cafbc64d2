/*
 * Presents a connection's LLColCnx_CA_* inputs (bolt string, hole type, slot direction, bolt rows
 * and columns, spacings, edge distances, welds, bolted or welded choice, length) to a property
 * editor through the nested zone view model GPlateCBB_VM_Zone21. Each public property reads its
 * value from mConnection and writes changes back to it, so the connection object holds the state
 * and the view model keeps no copy of these values. Every input carries a numeric id. That id is
 * repeated on its Property attribute, on its dropdown list (PropertyValues), on its visibility
 * flag (PropertyVisible) and in the mConnection.IsActive query, and the shared number is what ties
 * the four together. Setters store only changed values and then call NotifyPropertiesChanged. A
 * second nested zone declares property groups, the connection and database references, and
 * article-factory fields.
 */
using System;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.Connections;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.Core;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFrameworkVM;
using ConnectionDesignFrameworkVM.Database;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GPlateCBB_VM : IConnectionViewModel
	{
        #region ==============GPlateCBB_VM_Zone21==============
        private partial class GPlateCBB_VM_Zone21 : RegionZoneViewModel
        {
            // Column connection

            #region 	LLColCnx_CA_SP_bolts_bolt_VertSlot

            [Property(697, "LABEL_SER_00000024", typeof(CSAStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 27)]
            public int LLColCnx_CA_SP_bolts_bolt_VertSlot
            {
                // Convert.ToInt32 turns the SlotDirection held by the connection into its
                // underlying integer, so the editor works with the same int keys that the
                // PropertyValues(697) list offers.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot); }
                set
                {
                    // The incoming int is cast to SlotDirection before the comparison. When the
                    // connection already holds that direction the setter returns at once, so
                    // picking the current entry again stores nothing and raises no notification.
                    if (mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot == (SlotDirection)value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_bolt_VertSlot = (SlotDirection)value;
                    // Notification follows the store, so anything that rereads properties in
                    // response sees the updated connection. The call names no single property.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues uses id 697, the same id as the Property attribute above. That shared
            /// number is what pairs this list with LLColCnx_CA_SP_bolts_bolt_VertSlot, so changing
            /// one id without the others detaches the dropdown from its input.
            /// </summary>
            [PropertyValues(697)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_SP_bolts_bolt_VertSlotList
            {
                get
                {
                    // A fresh two-entry array is built on every read. Each key is the enum's
                    // integer value and each caption comes from CSAStrings, so the keys match the
                    // casts the setter performs.
                    return new[] {new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,
                                                                  CSAStrings.DROPDOWN_DEP_00000067),
                                   new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,
                                                                  CSAStrings.DROPDOWN_DEP_00000068)};
                }
            }

            /// <summary>
            /// Visibility is asked of mConnection.IsActive with id 697 on each read rather than
            /// cached, so the field shows or hides as the connection's state changes.
            /// </summary>
            [PropertyVisible(697)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_bolt_VertSlot { get { return mConnection.IsActive(697); } }

            #endregion

            #region 	LLColCnx_CA_SP_bolts_nrow

            /// <summary>
            /// Id and OrderIndex rise together for every property in this zone: OrderIndex equals
            /// the id minus 670. For example, id 698 sits at OrderIndex 28, and id 718 sits at 48.
            /// A new entry that keeps this step stays in sequence.
            /// </summary>
            [Property(698, "LABEL_SER_00000025", typeof(CSAStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 28)]
            public int LLColCnx_CA_SP_bolts_nrow
            {
                // The row count passes through as a plain int. No range check is made here, so any
                // value the editor supplies, zero or negative included, goes to the connection
                // unchanged.
                get { return mConnection.LLColCnx_CA_SP_bolts_nrow; }
                set
                {
                    // An unchanged count returns early and raises no notification.
                    if (mConnection.LLColCnx_CA_SP_bolts_nrow == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(698)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_nrow { get { return mConnection.IsActive(698); } }

            #endregion

            #region 	LLColCnx_CA_SP_bolts_ncol

            /// <summary>
            /// Same shape as the row count, with id 699 shared by the attribute, the visibility
            /// flag and the IsActive query.
            /// </summary>
            [Property(699, "LABEL_DEP_00000113", typeof(CSAStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 29)]
            public int LLColCnx_CA_SP_bolts_ncol
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_ncol; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_ncol == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(699)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_ncol { get { return mConnection.IsActive(699); } }

            #endregion

            #region 	LLColCnx_CA_SP_bolts_spaH

            /// <summary>
            /// QuantitySpecifications attaches a millimetre string to this Quantity input. The
            /// getter and setter pass the Quantity through as it is, with no unit conversion in
            /// this class.
            /// </summary>
            [Property(700, "LABEL_SER_00000026", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 30, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaH
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_spaH; }
                set
                {
                    // The comparison uses the == operator of Quantity. Whether two values count as
                    // equal, and so whether the store and notification are skipped, is decided by
                    // that type and not by this setter.
                    if (mConnection.LLColCnx_CA_SP_bolts_spaH == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(700)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaH { get { return mConnection.IsActive(700); } }

            #endregion

            #region 	LLColCnx_CA_SP_bolts_spaV

            /// <summary>
            /// Vertical spacing mirrors horizontal spacing: id 701, OrderIndex 31, and the same
            /// 70.0 mm specification string.
            /// </summary>
            [Property(701, "LABEL_SER_00000027", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 31, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_SP_bolts_spaV
            {
                get { return mConnection.LLColCnx_CA_SP_bolts_spaV; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_bolts_spaV == value) { return; }
                    mConnection.LLColCnx_CA_SP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(701)]
            public bool IsVisibleLLColCnx_CA_SP_bolts_spaV { get { return mConnection.IsActive(701); } }

            #endregion

            #region 	LLColCnx_CA_SP_Leh

            /// <summary>
            /// The edge distances Leh and Lev carry 35.0 mm, half the 70.0 mm given to the
            /// spacings. Each specification string is written separately, so editing one leaves the
            /// others as they are.
            /// </summary>
            [Property(702, "LABEL_SER_00000028", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 32, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Leh
            {
                get { return mConnection.LLColCnx_CA_SP_Leh; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_Leh == value) { return; }
                    mConnection.LLColCnx_CA_SP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(702)]
            public bool IsVisibleLLColCnx_CA_SP_Leh { get { return mConnection.IsActive(702); } }

            #endregion

            #region 	LLColCnx_CA_SP_Lev

            [Property(703, "LABEL_SER_00000029", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 33, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_SP_Lev
            {
                get { return mConnection.LLColCnx_CA_SP_Lev; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_Lev == value) { return; }
                    mConnection.LLColCnx_CA_SP_Lev = value;
                    NotifyPropertiesChanged();

                }
            }

            /// <summary>
            /// IsActive(703) is read on each access, like the other visibility flags.
            /// </summary>
            [PropertyVisible(703)]
            public bool IsVisibleLLColCnx_CA_SP_Lev { get { return mConnection.IsActive(703); } }


            #endregion

            #region 	LLColCnx_CA_SP_welds_Weld

            /// <summary>
            /// The weld is held as a string. The setter's == is C# string value equality, so a null
            /// already stored matches a null input and nothing is stored or notified.
            /// </summary>
            [Property(704, "LABEL_DEP_0000011F", typeof(CSAStrings), Html = "FilletWeldsCSA", OrderIndex = 34, IsLeading = false)]
            public string LLColCnx_CA_SP_welds_Weld
            {
                get { return mConnection.LLColCnx_CA_SP_welds_Weld; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_welds_Weld == value) { return; }
                    mConnection.LLColCnx_CA_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(704)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld { get { return mConnection.IsActive(704); } }

            #endregion

            #region 	LLColCnx_CA_SP_welds_Weld_Size

            /// <summary>
            /// Weld size is a Quantity with a 3.0 mm specification string. Its setter follows the
            /// same early-return, store, then notify order as the others.
            /// </summary>
            [Property(705, "LABEL_DEP_000000C9", typeof(CSAStrings), Html = "FilletWeldsCSA", IsLeading = false, OrderIndex = 35)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLColCnx_CA_SP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_CA_SP_welds_Weld_Size; }
                set
                {
                    // Returning before the store keeps repeated edits of an equal size from
                    // triggering notifications.
                    if (mConnection.LLColCnx_CA_SP_welds_Weld_Size == value) { return; }

                    mConnection.LLColCnx_CA_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(705)]
            public bool IsVisibleLLColCnx_CA_SP_welds_Weld_Size { get { return mConnection.IsActive(705); } }

            #endregion

            // Column connection properties for CA only

            #region 	LLColCnx_CA_WeldedToBeam

            [Property(706, "LABEL_SER_00000063", typeof(CSAStrings), Html = "BoltedWeldedAS-NZS", IsLeading = false, OrderIndex = 36)]
            public int LLColCnx_CA_WeldedToBeam
            {
                // WeldedToBeam holds a ConnectionTypes value and is exposed as int in the same way
                // the slot direction is.
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_WeldedToBeam); }
                set
                {
                    // The int is cast to ConnectionTypes before comparing, so the early return
                    // works on enum values and not on raw ints.
                    if (mConnection.LLColCnx_CA_WeldedToBeam == (ConnectionTypes)value) { return; }
                    mConnection.LLColCnx_CA_WeldedToBeam = (ConnectionTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers exactly two keys, Bolted and Welded, under id 706, matching the Property
            /// attribute above.
            /// </summary>
            [PropertyValues(706)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_WeldedToBeamList
            {
                get
                {
                    return new[] {new DisplayedKeyValuePair<int>((int)ConnectionTypes.Bolted,
                                                                  CSAStrings.DROPDOWN_DEP_0000000A),
                                   new DisplayedKeyValuePair<int>((int)ConnectionTypes.Welded,
                                                                  CSAStrings.DROPDOWN_DEP_0000000B)};
                }
            }

            /// <summary>
            /// Visibility for the bolted or welded choice comes from IsActive(706).
            /// </summary>
            [PropertyVisible(706)]
            public bool IsVisibleLLColCnx_CA_WeldedToBeam { get { return mConnection.IsActive(706); } }

            #endregion

            #region 	LLColCnx_CA_BP_bolts_bolt

            /// <summary>
            /// From here the BP inputs mirror the SP inputs 697 to 705, with ids 12 higher; for
            /// example, SP_bolts_nrow is 698 and BP_bolts_nrow is 710. BP adds the bolt string
            /// (707) and hole type (708) ahead of that mirrored run.
            /// </summary>
            [Property(707, "LABEL_DEP_00000030", typeof(CSAStrings), Html = "BoltsCSA", IsLeading = false, OrderIndex = 37)]
            public string LLColCnx_CA_BP_bolts_bolt
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_bolt; }
                set
                {
                    // A bolt string equal to the stored one returns early.
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(707)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt { get { return mConnection.IsActive(707); } }

            #endregion

            #region 	LLColCnx_CA_BP_bolts_bolt_HT

            [Property(708, "LABEL_SER_00000023", typeof(CSAStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 38)]
            public int LLColCnx_CA_BP_bolts_bolt_HT
            {
                // HoleTypes is exposed as its integer value so that it lines up with the keys of
                // the four-entry list at PropertyValues(708).
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_HT); }
                set
                {
                    // Casting to HoleTypes before comparing means the same hole type chosen twice
                    // changes nothing and raises no notification.
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt_HT == (HoleTypes)value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(708)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_HTList
            {
                get
                {
                    // Lists four hole kinds in the order Standard, Oversize, ShortSlot, LongSlot,
                    // each keyed by its enum integer, with captions from CSAStrings.
                    return new[] {new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,
                                                                  CSAStrings.DROPDOWN_DEP_0000000C),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,
                                                                  CSAStrings.DROPDOWN_DEP_0000000D),
                                   new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot,
                                                                  CSAStrings.DROPDOWN_DEP_0000000E),
                                    new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot,
                                                                  CSAStrings.DROPDOWN_DEP_0000000F)};
                }
            }

            /// <summary>
            /// The hole-type field's visibility follows IsActive(708).
            /// </summary>
            [PropertyVisible(708)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_HT { get { return mConnection.IsActive(708); } }

            #endregion

            #region 	LLColCnx_CA_BP_bolts_bolt_VertSlot

            /// <summary>
            /// The BP slot direction reuses label LABEL_SER_00000024 and the same two-entry list as
            /// the SP slot direction at 697, under its own id 709.
            /// </summary>
            [Property(709, "LABEL_SER_00000024", typeof(CSAStrings), Html = "HoleSlotAllCodes", IsLeading = false, OrderIndex = 39)]
            public int LLColCnx_CA_BP_bolts_bolt_VertSlot
            {
                get { return Convert.ToInt32(mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot); }
                set
                {
                    // Early return on an unchanged direction, as for the SP slot direction.
                    if (mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot == (SlotDirection)value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(709)]
            public DisplayedKeyValuePair<int>[] LLColCnx_CA_BP_bolts_bolt_VertSlotList
            {
                get
                {
                    // The keys and captions are the same as in the list for id 697. Both lists are
                    // built separately, so a change to one must be made in the other to keep them
                    // alike.
                    return new[] {new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,
                                                                  CSAStrings.DROPDOWN_DEP_00000067),
                                   new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,
                                                                  CSAStrings.DROPDOWN_DEP_00000068)};
                }
            }

            [PropertyVisible(709)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_bolt_VertSlot { get { return mConnection.IsActive(709); } }

            #endregion

            #region 	LLColCnx_CA_BP_bolts_nrow

            /// <summary>
            /// The BP row count at id 710 mirrors the SP row count at 698.
            /// </summary>
            [Property(710, "LABEL_SER_00000025", typeof(CSAStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 40)]
            public int LLColCnx_CA_BP_bolts_nrow
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_nrow; }
                set
                {
                    // As with the SP counts, no range check is applied before storing.
                    if (mConnection.LLColCnx_CA_BP_bolts_nrow == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(710)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_nrow { get { return mConnection.IsActive(710); } }

            #endregion

            #region 	LLColCnx_CA_BP_bolts_ncol

            /// <summary>
            /// The BP column count at id 711 mirrors the SP column count at 699.
            /// </summary>
            [Property(711, "LABEL_DEP_00000113", typeof(CSAStrings), Html = "BoltsGroupAS", IsLeading = false, OrderIndex = 41)]
            public int LLColCnx_CA_BP_bolts_ncol
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_ncol; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_ncol == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(711)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_ncol { get { return mConnection.IsActive(711); } }

            #endregion

            #region 	LLColCnx_CA_BP_bolts_spaH

            /// <summary>
            /// BP spacings carry the same 70.0 mm specification string as the SP spacings.
            /// </summary>
            [Property(712, "LABEL_SER_00000026", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 42, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_BP_bolts_spaH
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaH; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaH == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(712)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaH { get { return mConnection.IsActive(712); } }

            #endregion

            #region 	LLColCnx_CA_BP_bolts_spaV

            /// <summary>
            /// Vertical BP spacing at id 713, OrderIndex 43.
            /// </summary>
            [Property(713, "LABEL_SER_00000027", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 43, IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Quantity LLColCnx_CA_BP_bolts_spaV
            {
                get { return mConnection.LLColCnx_CA_BP_bolts_spaV; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_bolts_spaV == value) { return; }
                    mConnection.LLColCnx_CA_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(713)]
            public bool IsVisibleLLColCnx_CA_BP_bolts_spaV { get { return mConnection.IsActive(713); } }

            #endregion

            #region 	LLColCnx_CA_BP_Leh

            /// <summary>
            /// BP_Leh uses label LABEL_SER_0000002C where SP_Leh uses LABEL_SER_00000028, so these
            /// two otherwise matching edge-distance inputs show different captions.
            /// </summary>
            [Property(714, "LABEL_SER_0000002C", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 44, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_BP_Leh
            {
                get { return mConnection.LLColCnx_CA_BP_Leh; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Leh == value) { return; }
                    mConnection.LLColCnx_CA_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(714)]
            public bool IsVisibleLLColCnx_CA_BP_Leh { get { return mConnection.IsActive(714); } }

            #endregion

            #region 	LLColCnx_CA_BP_Lev

            /// <summary>
            /// BP_Lev reuses LABEL_SER_00000029 from SP_Lev.
            /// </summary>
            [Property(715, "LABEL_SER_00000029", typeof(CSAStrings), Html = "BoltsGroupAS", OrderIndex = 45, IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Quantity LLColCnx_CA_BP_Lev
            {
                get { return mConnection.LLColCnx_CA_BP_Lev; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_Lev == value) { return; }
                    mConnection.LLColCnx_CA_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(715)]
            public bool IsVisibleLLColCnx_CA_BP_Lev { get { return mConnection.IsActive(715); } }

            #endregion

            #region 	LLColCnx_CA_BP_welds_Weld

            /// <summary>
            /// The BP weld string at id 716 uses the same label and Html key as the SP weld at 704.
            /// </summary>
            [Property(716, "LABEL_DEP_0000011F", typeof(CSAStrings), Html = "FilletWeldsCSA", IsLeading = false, OrderIndex = 46)]
            public string LLColCnx_CA_BP_welds_Weld
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld; }
                set
                {
                    if (mConnection.LLColCnx_CA_BP_welds_Weld == value) { return; }
                    mConnection.LLColCnx_CA_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(716)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld { get { return mConnection.IsActive(716); } }

            #endregion

            #region 	LLColCnx_CA_BP_welds_Weld_Size

            /// <summary>
            /// BP weld size carries the same 3.0 mm specification string as the SP weld size.
            /// </summary>
            [Property(717, "LABEL_DEP_000000C9", typeof(CSAStrings), Html = "FilletWeldsCSA", IsLeading = false, OrderIndex = 47)]
            [QuantitySpecifications("3.0 mm")]
            public Quantity LLColCnx_CA_BP_welds_Weld_Size
            {
                get { return mConnection.LLColCnx_CA_BP_welds_Weld_Size; }
                set
                {
                    // Returning early keeps an unchanged BP weld size from being stored or
                    // notified.
                    if (mConnection.LLColCnx_CA_BP_welds_Weld_Size == value) { return; }
                    mConnection.LLColCnx_CA_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(717)]
            public bool IsVisibleLLColCnx_CA_BP_welds_Weld_Size { get { return mConnection.IsActive(717); } }

            #endregion

            #region 	LLColCnx_CA_SP_L

            /// <summary>
            /// This is the last input of the zone, at id 718 and OrderIndex 48, with a 200.0 mm
            /// specification string. Its name carries SP, yet it sits after the BP block in both id
            /// and OrderIndex.
            /// </summary>
            [Property(718, "LABEL_SER_0000002E", typeof(CSAStrings), Html = "LengthCnx", OrderIndex = 48, IsLeading = false)]
            [QuantitySpecifications("200.0 mm")]
            public Quantity LLColCnx_CA_SP_L
            {
                get { return mConnection.LLColCnx_CA_SP_L; }
                set
                {
                    if (mConnection.LLColCnx_CA_SP_L == value) { return; }
                    mConnection.LLColCnx_CA_SP_L = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the length follows IsActive(718).
            /// </summary>
            [PropertyVisible(718)]
            public bool IsVisibleLLColCnx_CA_SP_L { get { return mConnection.IsActive(718); } }

            #endregion

        }
        #endregion

        #region ==============GPlateCBB_VM_Zone22==============

        [PropertyGroup("LABEL_DEP_0000004A", typeof(CSAStrings), 0, 1)]
        [PropertyGroup("LABEL_MAR_00000001", typeof(CSAStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_0000006F", typeof(CSAStrings), 17, 18)]
        [PropertyGroup("LABEL_SER_00000070", typeof(CSAStrings), 19, 22)]
        [PropertyGroup("LABEL_DEP_0000004F", typeof(CSAStrings), 23, 35)]
        [PropertyGroup("LABEL_SER_00000071", typeof(CSAStrings), 36, 48)]
        private partial class GPlateCBB_VM_Zone22 : RegionZoneViewModel
        {
            /// <summary>
            /// The PropertyGroup attributes on this class each take a label key, the strings type
            /// and two numbers. Their number pairs run in order from 0 to 48 with no gap or overlap
            /// (0-1, 2-16, 17-18, 19-22, 23-35, 36-48), and 36 to 48 matches the OrderIndex span of
            /// the CA-only column inputs in the zone above. mConnection is readonly, so it cannot
            /// be reassigned once the object is constructed.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// mDatabase is readonly, like the connection reference, so it too cannot be reassigned
            /// after construction.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region     LLBeamCnx_SP_Material

            /// <summary>
            /// Each factory field pairs an article type with its filter type, here Material with
            /// MaterialFilter. These fields are not readonly, so they can be assigned after
            /// construction.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_SP_Material;

            #endregion

            #region     LLBeamCnx_SP_BP_bolts_bolt

            /// <summary>
            /// Bolt articles with BoltFilter. This zone holds three such Bolt factories in all.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_SP_BP_bolts_bolt;

            #endregion

            #region     LLBeamCnx_SP_SP_welds_Weld

            /// <summary>
            /// Weld articles with WeldFilter. This zone holds four Weld factories, each kept
            /// separately under its own field.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_SP_SP_welds_Weld;

            #endregion

            #region     LLBeamCnx_DW_BP_welds_Weld

            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_DW_BP_welds_Weld;

            #endregion

            // Beam connection  

            #region     LLBeamCnx_CA_Angle

            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLLBeamCnx_CA_Angle;

            #endregion

            #region     LLBeamCnx_CA_Material

            /// <summary>
            /// The second Material factory of the zone, next to the Section factory for the angle.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLLBeamCnx_CA_Material;

            #endregion

            #region     LLBeamCnx_CA_SP_bolts_bolt

            /// <summary>
            /// A Bolt factory kept apart from the BP bolt factory below, so the two can hold
            /// different collections.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_SP_bolts_bolt;

            #endregion

            #region     LLBeamCnx_CA_SP_welds_Weld

            /// <summary>
            /// A Weld factory kept apart from the CA_BP weld factory below.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_SP_welds_Weld;

            #endregion

            #region     LLBeamCnx_CA_BP_bolts_bolt

            /// <summary>
            /// The third Bolt factory of the zone.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLLBeamCnx_CA_BP_bolts_bolt;

            #endregion

            #region     LLBeamCnx_CA_BP_welds_Weld

            /// <summary>
            /// The last of the zone's four Weld factories.
            /// </summary>
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLLBeamCnx_CA_BP_welds_Weld;

            #endregion
        }
        #endregion
    }
}
