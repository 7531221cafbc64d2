/*
 * Binds the zone 24 inputs of GPlateCBB_VM to a property editor: the LRBrace_DC_TieRod,
 * LRBrace_DC, LRBrace_Claw and LRBrace_Splice fields plus LRBrace_FlattenedEndClearance. The
 * nested zone class holds no state of its own. Every getter reads straight from mConnection, and
 * every setter writes back to it and raises NotifyPropertiesChanged. Attributes give the editor
 * each input's id, ISStrings label key, OrderIndex, Html help topic and, for Quantity inputs, a
 * QuantitySpecifications string. The two int dropdowns add a PropertyValues list under the same
 * id. The IDs run from 804 to 835, carrying on from View25's last member.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ISConnectionDesign.Connections;
using ISConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using System;
using Bentley.Structural.Units;

namespace ISConnectionDesignVM.Connections
{

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        partial class GPlateCBB_VM_Zone24 : RegionZoneViewModel
        {
            #region LRBrace_DC_TieRod_PlateThickness
            /// <summary>
            /// Each input in this zone comes as a pair sharing one numeric id: the editable
            /// property carries Property(id) and the visibility property carries
            /// PropertyVisible(id). The editor shows the input only while mConnection.IsActive(id)
            /// is true. The IDs in the two attributes must match, or the input will follow the
            /// wrong rule. Id 804 has only a visibility entry here.
            /// </summary>
            [PropertyVisible((int)View25.LRBrace_DC_TieRod_PlateThickness)]
            public bool IsVisibleLRBrace_DC_TieRod_PlateThickness
            {
                // (int)View25.LRBrace_DC_TieRod_PlateThickness evaluates to 804. This is the only
                // id in the zone taken from an enum, so renumbering that member moves this
                // attribute and this IsActive call together, while the literal IDs below stay
                // where they are.
                get { return mConnection.IsActive((int)View25.LRBrace_DC_TieRod_PlateThickness); }
            }
            #endregion

            #region LRBrace_DC_TieRod_Setback
            /// <summary>
            /// OrderIndex sets the row order inside the editor, and the values here run from 36 to
            /// 66, one per input. Html names the help topic shown for the row.
            /// QuantitySpecifications gives the quantity spec, here 20 mm.
            /// </summary>
            [Property(805, "LABEL_SER_000001BC", typeof(ISStrings), OrderIndex = 36, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBrace_DC_TieRod_Setback
            {
                // Returns mConnection's Quantity as it stands. Nothing is held in the view model,
                // so a value changed on mConnection by other code appears on the next read.
                get { return mConnection.LRBrace_DC_TieRod_Setback; }
                set
                {
                    // Each setter follows the same order. It returns early when the value is
                    // unchanged, otherwise it writes to mConnection first and only then calls
                    // NotifyPropertiesChanged. Because of that order, listeners that re-read
                    // visibility through IsActive see the updated connection. The early return
                    // also stops a refresh from echoing the same value back and looping.
                    if (mConnection.LRBrace_DC_TieRod_Setback == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_Setback = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(805)]
            public bool IsVisibleLRBrace_DC_TieRod_Setback
            {
                // The literal 805 is written three times in this region: in Property, in
                // PropertyVisible and here. Changing one without the others splits the input from
                // its visibility rule.
                get { return mConnection.IsActive(805); }
            }
            #endregion

            #region LRBrace_DC_TieRod_Weld
            /// <summary>
            /// String inputs such as weld, angle, material and bolt names are passed straight to
            /// the connection. The equality check is ordinal string equality, so a name that
            /// differs only in case counts as a change and is written.
            /// </summary>
            [Property(806, "LABEL_SER_00000038", typeof(ISStrings), OrderIndex = 37, Html = "TieRodBrace", IsLeading = false)]
            public string LRBrace_DC_TieRod_Weld
            {
                // There is no QuantitySpecifications here because the value is a plain string
                // name, with no unit or spec for the editor to apply.
                get { return mConnection.LRBrace_DC_TieRod_Weld; }
                set
                {
                    // String == treats two nulls as equal, so writing null over null returns
                    // early. Null over an empty string, or the reverse, counts as a change and is
                    // written and notified.
                    if (mConnection.LRBrace_DC_TieRod_Weld == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_Weld = value;
                    // Every setter calls NotifyPropertiesChanged with no property name, so one
                    // edit raises a notification that is not tied to this input alone.
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(806)]
            public bool IsVisibleLRBrace_DC_TieRod_Weld
            {
                // IsActive(806) is called on every read and nothing is cached, so the row's
                // visibility always reflects mConnection at the moment the editor asks.
                get { return mConnection.IsActive(806); }
            }
            #endregion

            #region LRBrace_DC_TieRod_WeldSize
            /// <summary>
            /// Several inputs share one label key, for example LABEL_SER_00000039 here and at 814.
            /// The fields are told apart by their IDs, not by their captions.
            /// </summary>
            [Property(807, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 38, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBrace_DC_TieRod_WeldSize
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldSize; }
                set
                {
                    // Quantity values are compared with the Quantity type's own == operator. That
                    // operator alone decides which edits count as unchanged and are skipped
                    // without a notification.
                    if (mConnection.LRBrace_DC_TieRod_WeldSize == value)
                        return;

                    // The Quantity is written exactly as received. This class does no rounding to
                    // the 6 mm spec and no unit conversion.
                    mConnection.LRBrace_DC_TieRod_WeldSize = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(807)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldSize
            {
                get { return mConnection.IsActive(807); }
            }
            #endregion

            #region LRBrace_DC_TieRod_WeldLength
            /// <summary>
            /// 808, 811 and 812 all carry a 200 mm spec, but each is a separate input with its own
            /// id, label key and visibility.
            /// </summary>
            [Property(808, "LABEL_SER_000001D5", typeof(ISStrings), OrderIndex = 39, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LRBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldLength; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldLength == value)
                        return;

                    // A zero or negative length is written as it comes; the view model sets no
                    // lower bound on any Quantity in this zone.
                    mConnection.LRBrace_DC_TieRod_WeldLength = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(808)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldLength
            {
                get { return mConnection.IsActive(808); }
            }
            #endregion

            #region LRBrace_DC_TieRod_WeldClearance
            /// <summary>
            /// At 5 mm this is the smallest length spec in the zone, apart from the 0.0 mm
            /// eccentricity at 827.
            /// </summary>
            [Property(809, "LABEL_SER_000001CA", typeof(ISStrings), OrderIndex = 40, Html = "TieRodBrace", IsLeading = false)]
            [QuantitySpecifications("5 mm")]
            public Quantity LRBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.LRBrace_DC_TieRod_WeldClearance; }
                set
                {
                    if (mConnection.LRBrace_DC_TieRod_WeldClearance == value)
                        return;

                    mConnection.LRBrace_DC_TieRod_WeldClearance = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(809)]
            public bool IsVisibleLRBrace_DC_TieRod_WeldClearance
            {
                get { return mConnection.IsActive(809); }
            }
            #endregion

            #region LRBrace_FlattenedEndClearance
            /// <summary>
            /// This is the only input in the zone with no Html help topic.
            /// </summary>
            [Property(810, "LABEL_SER_000001D6", typeof(ISStrings), OrderIndex = 41, IsLeading = false)]
            [QuantitySpecifications("20 mm")]
            public Quantity LRBrace_FlattenedEndClearance
            {
                // Even without a help topic, the row is placed by OrderIndex 41, between the
                // tie-rod weld clearance at 40 and LRBrace_DC_Toe_L at 42.
                get { return mConnection.LRBrace_FlattenedEndClearance; }
                set
                {
                    if (mConnection.LRBrace_FlattenedEndClearance == value)
                        return;

                    mConnection.LRBrace_FlattenedEndClearance = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(810)]
            public bool IsVisibleLRBrace_FlattenedEndClearance
            {
                get { return mConnection.IsActive(810); }
            }
            #endregion

            #region LRBrace_DC_Toe_L
            /// <summary>
            /// 811 to 814 all use the FilletWeldEN help topic; 815 then moves to
            /// GussetDistBetweenWeldAndPlateEnd.
            /// </summary>
            [Property(811, "LABEL_SER_000001D7", typeof(ISStrings), OrderIndex = 42, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LRBrace_DC_Toe_L
            {
                get { return mConnection.LRBrace_DC_Toe_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Toe_L == value)
                        return;

                    mConnection.LRBrace_DC_Toe_L = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(811)]
            public bool IsVisibleLRBrace_DC_Toe_L
            {
                get { return mConnection.IsActive(811); }
            }
            #endregion

            #region LRBrace_DC_Heel_L
            /// <summary>
            /// Heel and toe lengths share the 200 mm spec and the help topic; only the id, label
            /// key and OrderIndex tell them apart.
            /// </summary>
            [Property(812, "LABEL_SER_000001D8", typeof(ISStrings), OrderIndex = 43, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("200 mm")]
            public Quantity LRBrace_DC_Heel_L
            {
                get { return mConnection.LRBrace_DC_Heel_L; }
                set
                {
                    if (mConnection.LRBrace_DC_Heel_L == value)
                        return;

                    mConnection.LRBrace_DC_Heel_L = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(812)]
            public bool IsVisibleLRBrace_DC_Heel_L
            {
                get { return mConnection.IsActive(812); }
            }
            #endregion

            #region LRBrace_DC_Weld
            /// <summary>
            /// A second weld name beside LRBrace_DC_TieRod_Weld at 806. The two have different IDs
            /// and label keys, and each setter writes only its own member of mConnection.
            /// </summary>
            [Property(813, "LABEL_SER_000001D9", typeof(ISStrings), OrderIndex = 44, Html = "FilletWeldEN", IsLeading = false)]
            public string LRBrace_DC_Weld
            {
                get { return mConnection.LRBrace_DC_Weld; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld == value)
                        return;

                    mConnection.LRBrace_DC_Weld = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(813)]
            public bool IsVisibleLRBrace_DC_Weld
            {
                get { return mConnection.IsActive(813); }
            }
            #endregion

            #region LRBrace_DC_Weld_Size
            [Property(814, "LABEL_SER_00000039", typeof(ISStrings), OrderIndex = 45, Html = "FilletWeldEN", IsLeading = false)]
            [QuantitySpecifications("6 mm")]
            public Quantity LRBrace_DC_Weld_Size
            {
                get { return mConnection.LRBrace_DC_Weld_Size; }
                set
                {
                    if (mConnection.LRBrace_DC_Weld_Size == value)
                        return;

                    mConnection.LRBrace_DC_Weld_Size = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(814)]
            public bool IsVisibleLRBrace_DC_Weld_Size
            {
                // Visibility is queried with its own id, 814, separately from the weld name at
                // 813, so either row can be shown without the other.
                get { return mConnection.IsActive(814); }
            }
            #endregion

            #region LRBrace_DC_s
            /// <summary>
            /// The only input using the GussetDistBetweenWeldAndPlateEnd help topic; it carries a
            /// 25 mm spec.
            /// </summary>
            [Property(815, "LABEL_SER_000001DA", typeof(ISStrings), OrderIndex = 46, Html = "GussetDistBetweenWeldAndPlateEnd", IsLeading = false)]
            [QuantitySpecifications("25 mm")]
            public Quantity LRBrace_DC_s
            {
                get { return mConnection.LRBrace_DC_s; }
                set
                {
                    if (mConnection.LRBrace_DC_s == value)
                        return;

                    mConnection.LRBrace_DC_s = value;
                    // The distance is written as received. The view model does not compare it with
                    // the weld lengths at 811 and 812.
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(815)]
            public bool IsVisibleLRBrace_DC_s
            {
                get { return mConnection.IsActive(815); }
            }
            #endregion

            #region LRBrace_Claw_Angle
            /// <summary>
            /// 816 and 818 use the ClawAngles help topic, while the claw material between them at
            /// 817 uses MaterialIS.
            /// </summary>
            [Property(816, "LABEL_SER_00000131", typeof(ISStrings), OrderIndex = 47, Html = "ClawAngles", IsLeading = false)]
            public string LRBrace_Claw_Angle
            {
                // The angle is a string name, stored and compared like the other names. No
                // PropertyValues list restricts the choice here.
                get { return mConnection.LRBrace_Claw_Angle; }
                set
                {
                    if (mConnection.LRBrace_Claw_Angle == value)
                        return;

                    mConnection.LRBrace_Claw_Angle = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(816)]
            public bool IsVisibleLRBrace_Claw_Angle
            {
                get { return mConnection.IsActive(816); }
            }
            #endregion

            #region LRBrace_Claw_Material
            /// <summary>
            /// The label key LABEL_SER_00000022 and the MaterialIS help topic are shared with
            /// LRBrace_Splice_Material at 828. The editor keeps the two rows apart by id and
            /// OrderIndex.
            /// </summary>
            [Property(817, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 48, Html = "MaterialIS", IsLeading = false)]
            public string LRBrace_Claw_Material
            {
                get { return mConnection.LRBrace_Claw_Material; }
                set
                {
                    if (mConnection.LRBrace_Claw_Material == value)
                        return;

                    // Writing this name leaves LRBrace_Splice_Material unchanged; each material
                    // input writes its own member of mConnection.
                    mConnection.LRBrace_Claw_Material = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(817)]
            public bool IsVisibleLRBrace_Claw_Material
            {
                get { return mConnection.IsActive(817); }
            }
            #endregion

            #region LRBrace_Claw_LSOGus
            /// <summary>
            /// The bool is passed straight through, and a change in it may alter which of the other
            /// claw inputs IsActive reports as visible.
            /// </summary>
            [Property(818, "LABEL_SER_000001DB", typeof(ISStrings), OrderIndex = 49, Html = "ClawAngles", IsLeading = false)]
            public bool LRBrace_Claw_LSOGus
            {
                get { return mConnection.LRBrace_Claw_LSOGus; }
                set
                {
                    // For a bool, the check means only a real toggle is written: false over false
                    // returns, while false to true writes and notifies.
                    if (mConnection.LRBrace_Claw_LSOGus == value)
                        return;

                    mConnection.LRBrace_Claw_LSOGus = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(818)]
            public bool IsVisibleLRBrace_Claw_LSOGus
            {
                get { return mConnection.IsActive(818); }
            }
            #endregion

            #region LRBrace_Claw_Bolts_bolt
            /// <summary>
            /// Shares the label key LABEL_SER_00000093 with the splice bolt at 829; only the id
            /// keeps the two apart.
            /// </summary>
            [Property(819, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 50, Html = "BoltGroupEN", IsLeading = false)]
            public string LRBrace_Claw_Bolts_bolt
            {
                get { return mConnection.LRBrace_Claw_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_bolt == value)
                        return;

                    mConnection.LRBrace_Claw_Bolts_bolt = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(819)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt
            {
                get { return mConnection.IsActive(819); }
            }
            #endregion

            #region LRBrace_Claw_Bolts_nrow
            /// <summary>
            /// The count is stored without a range check. Zero, negative or very large values reach
            /// the connection unchanged, and any limits are left to the connection.
            /// </summary>
            [Property(820, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 51, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_Claw_Bolts_nrow
            {
                get { return mConnection.LRBrace_Claw_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_nrow == value)
                        return;

                    mConnection.LRBrace_Claw_Bolts_nrow = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(820)]
            public bool IsVisibleLRBrace_Claw_Bolts_nrow
            {
                get { return mConnection.IsActive(820); }
            }
            #endregion

            #region LRBrace_Claw_Gage
            /// <summary>
            /// The claw bolt group is described by a row count, this 100 mm gage and a vertical
            /// spacing. The splice group instead uses column and row counts with horizontal and
            /// vertical spacings.
            /// </summary>
            [Property(821, "LABEL_SER_000001DC", typeof(ISStrings), OrderIndex = 52, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("100 mm")]
            public Quantity LRBrace_Claw_Gage
            {
                get { return mConnection.LRBrace_Claw_Gage; }
                set
                {
                    if (mConnection.LRBrace_Claw_Gage == value)
                        return;

                    mConnection.LRBrace_Claw_Gage = value;
                    // A zero gage is written like any other value. No check here ties the gage to
                    // the claw edge distances at 825 and 826.
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(821)]
            public bool IsVisibleLRBrace_Claw_Gage
            {
                get { return mConnection.IsActive(821); }
            }
            #endregion

            #region LRBrace_Claw_Bolts_spaV
            /// <summary>
            /// Shares the label key LABEL_SER_000001D1 with LRBrace_Splice_Bolts_spaH at 832, even
            /// though this is the vertical spacing. Both carry a 70 mm spec.
            /// </summary>
            [Property(822, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 53, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBrace_Claw_Bolts_spaV
            {
                get { return mConnection.LRBrace_Claw_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Claw_Bolts_spaV == value)
                        return;

                    mConnection.LRBrace_Claw_Bolts_spaV = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(822)]
            public bool IsVisibleLRBrace_Claw_Bolts_spaV
            {
                get { return mConnection.IsActive(822); }
            }
            #endregion

            #region LRBrace_Claw_Bolts_bolt_HT
            /// <summary>
            /// The id 823 ties this input to its PropertyValues list and its visibility getter. The
            /// number therefore appears four times in this region, and all uses must agree.
            /// </summary>
            [Property(823, "LABEL_SER_00000196", typeof(ISStrings), OrderIndex = 54, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_HT
            {
                // The getter goes through Convert.ToInt32 and the setter casts back to HoleTypes,
                // so the editor only ever handles the numeric enum value. Any int written here is
                // stored as a HoleTypes even if it matches none of the four listed members,
                // because the cast does not check the range.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_HT); }
                set
                {
                    // The stored enum is compared as an int so that re-selecting the current
                    // dropdown entry returns early, without writing to the connection or raising
                    // change notifications.
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_HT == value)
                        return;

                    mConnection.LRBrace_Claw_Bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();

                }
            }
            /// <summary>
            /// These are the only choices the editor offers for field 823: STD, OVS, SSL and LSL.
            /// Each key is the HoleTypes value cast to int, which is what the setter casts back. A
            /// new array is built on every read, so callers never share one instance.
            /// </summary>
            [PropertyValues(823)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_HTList
            {
                get
                {
                    // Four entries, keyed Standard, Oversize, ShortSlot and LongSlot. If the
                    // connection holds a hole type outside these four, the getter still returns it
                    // as an int, but no entry in this list matches it.
                    return new DisplayedKeyValuePair<int>[]{
					new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ISStrings.DROPDOWN_SER_0000003C),
					new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ISStrings.DROPDOWN_SER_0000003D),
					new DisplayedKeyValuePair<int>((int)HoleTypes.ShortSlot, ISStrings.DROPDOWN_SER_0000003E),
					new DisplayedKeyValuePair<int>((int)HoleTypes.LongSlot, ISStrings.DROPDOWN_SER_0000003F),
					};
                }
            }
            [PropertyVisible(823)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_HT
            {
                get { return mConnection.IsActive(823); }
            }
            #endregion

            #region LRBrace_Claw_Bolts_bolt_VertSlot
            /// <summary>
            /// Follows the same help topic and id pattern as the hole type at 823, with 824 used in
            /// Property, PropertyValues, PropertyVisible and IsActive.
            /// </summary>
            [Property(824, "LABEL_SER_00000197", typeof(ISStrings), OrderIndex = 55, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int LRBrace_Claw_Bolts_bolt_VertSlot
            {
                // Same int/enum round trip as the hole type above, this time over SlotDirection.
                // The editor sees an int, and the setter stores (SlotDirection)value without
                // checking whether it is one of the listed members.
                get { return Convert.ToInt32(mConnection.LRBrace_Claw_Bolts_bolt_VertSlot); }
                set
                {
                    if ((int)mConnection.LRBrace_Claw_Bolts_bolt_VertSlot == value)
                        return;

                    mConnection.LRBrace_Claw_Bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();

                }
            }
            /// <summary>
            /// Only SHORT and LONG are offered for field 824. Their keys must stay the
            /// SlotDirection values cast to int, because the setter casts the chosen key straight
            /// back.
            /// </summary>
            [PropertyValues(824)]
            public DisplayedKeyValuePair<int>[] LRBrace_Claw_Bolts_bolt_VertSlotList
            {
                get
                {
                    // Short is listed before Long. The order does not affect what is stored,
                    // because the setter only casts the chosen key back to SlotDirection.
                    return new DisplayedKeyValuePair<int>[]{
					new DisplayedKeyValuePair<int>((int)SlotDirection.Short, ISStrings.DROPDOWN_SER_00000057),
					new DisplayedKeyValuePair<int>((int)SlotDirection.Long, ISStrings.DROPDOWN_SER_00000056),
					};
                }
            }
            [PropertyVisible(824)]
            public bool IsVisibleLRBrace_Claw_Bolts_bolt_VertSlot
            {
                get { return mConnection.IsActive(824); }
            }
            #endregion

            #region LRBrace_Claw_Leh
            /// <summary>
            /// Shares the label key LABEL_SER_000001D3 and the 40 mm spec with LRBrace_Splice_Leh
            /// at 834. The two Lev inputs, 826 and 835, use different label keys.
            /// </summary>
            [Property(825, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 56, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_Claw_Leh
            {
                get { return mConnection.LRBrace_Claw_Leh; }
                set
                {
                    if (mConnection.LRBrace_Claw_Leh == value)
                        return;

                    mConnection.LRBrace_Claw_Leh = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(825)]
            public bool IsVisibleLRBrace_Claw_Leh
            {
                get { return mConnection.IsActive(825); }
            }
            #endregion

            #region LRBrace_Claw_Lev
            [Property(826, "LABEL_SER_000001DD", typeof(ISStrings), OrderIndex = 57, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_Claw_Lev
            {
                get { return mConnection.LRBrace_Claw_Lev; }
                set
                {
                    if (mConnection.LRBrace_Claw_Lev == value)
                        return;

                    mConnection.LRBrace_Claw_Lev = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(826)]
            public bool IsVisibleLRBrace_Claw_Lev
            {
                get { return mConnection.IsActive(826); }
            }
            #endregion

            #region LRBrace_Claw_Ecc
            /// <summary>
            /// The spec here is 0.0 mm, so the field is read as a quantity with one decimal place.
            /// </summary>
            [Property(827, "LABEL_SER_000001A1", typeof(ISStrings), OrderIndex = 58, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Quantity LRBrace_Claw_Ecc
            {
                get { return mConnection.LRBrace_Claw_Ecc; }
                set
                {
                    // A negative eccentricity is written unchanged; the view model sets no sign
                    // rule on it.
                    if (mConnection.LRBrace_Claw_Ecc == value)
                        return;

                    mConnection.LRBrace_Claw_Ecc = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(827)]
            public bool IsVisibleLRBrace_Claw_Ecc
            {
                get { return mConnection.IsActive(827); }
            }
            #endregion

            #region LRBrace_Splice_Material
            /// <summary>
            /// 828 to 835 form the splice group, with OrderIndex 59 to 66 as the last rows of the
            /// zone.
            /// </summary>
            [Property(828, "LABEL_SER_00000022", typeof(ISStrings), OrderIndex = 59, Html = "MaterialIS", IsLeading = false)]
            public string LRBrace_Splice_Material
            {
                get { return mConnection.LRBrace_Splice_Material; }
                set
                {
                    if (mConnection.LRBrace_Splice_Material == value)
                        return;

                    mConnection.LRBrace_Splice_Material = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(828)]
            public bool IsVisibleLRBrace_Splice_Material
            {
                get { return mConnection.IsActive(828); }
            }
            #endregion

            #region LRBrace_Splice_Bolts_bolt
            /// <summary>
            /// Splice bolts use the BoltsIS help topic, whereas the claw bolts at 819 use
            /// BoltGroupEN.
            /// </summary>
            [Property(829, "LABEL_SER_00000093", typeof(ISStrings), OrderIndex = 60, Html = "BoltsIS", IsLeading = false)]
            public string LRBrace_Splice_Bolts_bolt
            {
                get { return mConnection.LRBrace_Splice_Bolts_bolt; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_bolt == value)
                        return;

                    // Changing the splice bolt leaves the claw bolt at 819 untouched, because they
                    // are separate members of mConnection.
                    mConnection.LRBrace_Splice_Bolts_bolt = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(829)]
            public bool IsVisibleLRBrace_Splice_Bolts_bolt
            {
                get { return mConnection.IsActive(829); }
            }
            #endregion

            #region LRBrace_Splice_Bolts_ncol
            /// <summary>
            /// The column count shares the label key of the claw row count at 820. Only the id
            /// tells the two apart.
            /// </summary>
            [Property(830, "LABEL_SER_000001CF", typeof(ISStrings), OrderIndex = 61, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_Splice_Bolts_ncol
            {
                get { return mConnection.LRBrace_Splice_Bolts_ncol; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_ncol == value)
                        return;

                    // Like the claw row count at 820, zero or negative column counts are written
                    // unchanged.
                    mConnection.LRBrace_Splice_Bolts_ncol = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(830)]
            public bool IsVisibleLRBrace_Splice_Bolts_ncol
            {
                get { return mConnection.IsActive(830); }
            }
            #endregion

            #region LRBrace_Splice_Bolts_nrow
            /// <summary>
            /// The row count has its own label key, LABEL_SER_000001D0, not the one shared by 820
            /// and 830.
            /// </summary>
            [Property(831, "LABEL_SER_000001D0", typeof(ISStrings), OrderIndex = 62, Html = "BoltGroupEN", IsLeading = false)]
            public int LRBrace_Splice_Bolts_nrow
            {
                get { return mConnection.LRBrace_Splice_Bolts_nrow; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_nrow == value)
                        return;

                    mConnection.LRBrace_Splice_Bolts_nrow = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(831)]
            public bool IsVisibleLRBrace_Splice_Bolts_nrow
            {
                // Each IsVisible getter in the splice group queries its own id, so the editor can
                // show any subset of 828 to 835.
                get { return mConnection.IsActive(831); }
            }
            #endregion

            #region LRBrace_Splice_Bolts_spaH
            /// <summary>
            /// The horizontal and vertical spacings, 832 and 833, both carry a 70 mm spec and the
            /// BoltGroupEN help topic.
            /// </summary>
            [Property(832, "LABEL_SER_000001D1", typeof(ISStrings), OrderIndex = 63, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBrace_Splice_Bolts_spaH
            {
                get { return mConnection.LRBrace_Splice_Bolts_spaH; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaH == value)
                        return;

                    mConnection.LRBrace_Splice_Bolts_spaH = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(832)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaH
            {
                get { return mConnection.IsActive(832); }
            }
            #endregion

            #region LRBrace_Splice_Bolts_spaV
            [Property(833, "LABEL_SER_000001D2", typeof(ISStrings), OrderIndex = 64, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("70 mm")]
            public Quantity LRBrace_Splice_Bolts_spaV
            {
                get { return mConnection.LRBrace_Splice_Bolts_spaV; }
                set
                {
                    if (mConnection.LRBrace_Splice_Bolts_spaV == value)
                        return;

                    mConnection.LRBrace_Splice_Bolts_spaV = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(833)]
            public bool IsVisibleLRBrace_Splice_Bolts_spaV
            {
                get { return mConnection.IsActive(833); }
            }
            #endregion

            #region LRBrace_Splice_Leh
            /// <summary>
            /// Both splice edge distances, 834 and 835, carry a 40 mm spec, as do the claw edge
            /// distances at 825 and 826.
            /// </summary>
            [Property(834, "LABEL_SER_000001D3", typeof(ISStrings), OrderIndex = 65, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_Splice_Leh
            {
                get { return mConnection.LRBrace_Splice_Leh; }
                set
                {
                    if (mConnection.LRBrace_Splice_Leh == value)
                        return;

                    mConnection.LRBrace_Splice_Leh = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(834)]
            public bool IsVisibleLRBrace_Splice_Leh
            {
                get { return mConnection.IsActive(834); }
            }
            #endregion

            #region LRBrace_Splice_Lev
            /// <summary>
            /// 835 is the zone's last id and OrderIndex 66 its last row. The next number, 836, is
            /// IGPlateCBB_Handles.LRBrace_Splice_t.
            /// </summary>
            [Property(835, "LABEL_SER_000001D4", typeof(ISStrings), OrderIndex = 66, Html = "BoltGroupEN", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity LRBrace_Splice_Lev
            {
                get { return mConnection.LRBrace_Splice_Lev; }
                set
                {
                    if (mConnection.LRBrace_Splice_Lev == value)
                        return;

                    mConnection.LRBrace_Splice_Lev = value;
                    NotifyPropertiesChanged();

                }
            }
            [PropertyVisible(835)]
            public bool IsVisibleLRBrace_Splice_Lev
            {
                get { return mConnection.IsActive(835); }
            }
            #endregion
        }
    }
}
