/*
 * Presents the right column's weld, bolt, hole and end plate spacing inputs of one zone to a
 * property editor, through a zone view model nested inside the partial GPlateCBB_VM. Each value
 * property reads from and writes to mConnection directly, so the connection object holds all the
 * state and this class keeps no copy of its own. Attributes tie each property to a numeric ID, a
 * localized label key, an OrderIndex and an Html help key. A PropertyVisible member with the same
 * ID asks mConnection.IsActive whether the property is shown, and PropertyValues members supply
 * dropdown entries for the int properties that are backed by enums. Every setter returns early on
 * an equal value; otherwise it stores the value and then calls NotifyPropertiesChanged.
 */
using System;
using General.Core;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFrameworkVM;
using ASConnectionDesign.LanguageStrings;
using ASStrings = ASConnectionDesign.LanguageStrings.ASStrings;
using Bentley.Structural.Units;
using ASConnectionDesign.Connections;
using SteelFrameConnectionElements;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone 9

        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Right column web shear weld

            #region Property RightColumnWebShearWeld
            /// <summary>
            /// Gets or sets value of Right column web shear weld selection GussetBoltedEndPlateWeldingNZS 
            /// </summary>
            [Property(142, "LABEL_SER_00000210", typeof(ASStrings),
                OrderIndex = 60, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            public string RightColumnWebShearWeld
            {
                // Reads the string from mConnection on every call, so a change made to the
                // connection by other code shows up at the next read without this class doing
                // anything.
                get { return mConnection.RightColumnWebShearWeld; }
                set
                {
                    // C# string == compares contents, so assigning the same text returns here and
                    // raises no change notification. The same happens when null is assigned and
                    // the stored value is already null.
                    if (mConnection.RightColumnWebShearWeld == value)
                        return;

                    mConnection.RightColumnWebShearWeld = value;
                    // The notification comes after the store, so any handler that reads properties
                    // back sees the new value. Every setter in this file calls it the same way,
                    // with no argument.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// The PropertyVisible attribute and the IsActive call both use 142, the ID in the
            /// Property attribute above. If one of the three numbers changes, the other two must
            /// change with it, or visibility will be checked against a different entry.
            /// </summary>
            [PropertyVisible(142)]
            public bool IsVisibleRightColumnWebShearWeld { get { return mConnection.IsActive(142); } }
            #endregion

            #region Property RightColumnWebShearWeldSize
            /// <summary>
            /// Gets or sets value of Right column web shear weld size
            /// </summary>
            [Property(143, "LABEL_MAD_0000000C", typeof(ASStrings),
                OrderIndex = 61, Html = "GussetBoltedEndPlateWeldingNZS", IsLeading = false)]
            [QuantitySpecifications("8 mm")]
            public Quantity RightColumnWebShearWeldSize
            {
                // The Quantity is passed through unchanged, with no unit conversion or range check
                // in this view model. The QuantitySpecifications text above is written in
                // millimetres, 8 mm here.
                get { return mConnection.RightColumnWebShearWeldSize; }
                set
                {
                    // This comparison uses whatever == the Quantity type defines. An equal value
                    // ends the setter before both the store and the notification.
                    if (mConnection.RightColumnWebShearWeldSize == value)
                        return;

                    mConnection.RightColumnWebShearWeldSize = value;
                    // The notification is sent only on the path where mConnection has just taken a
                    // different size.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// IsActive(143) is called again on every read and nothing is cached here, so the
            /// answer always comes from the current state of mConnection.
            /// </summary>
            [PropertyVisible(143)]
            public bool IsVisibleRightColumnWebShearWeldSize { get { return mConnection.IsActive(143); } }
            #endregion

            #endregion Right column web shear weld

            #region Right column with end plate

            #region Property RightColumnBolt
            /// <summary>
            /// Gets or sets value of Right column bolt selection BoltsAS 
            /// </summary>
            [Property(144, "LABEL_SER_0000003A", typeof(ASStrings),
                OrderIndex = 62, Html = "BoltsAS", IsLeading = false)]
            public string RightColumnBolt
            {
                // From ID 142 onward, OrderIndex equals the ID minus 82. For this bolt property,
                // 144 minus 82 gives 62, and the pattern holds through ID 163 with OrderIndex 81.
                get { return mConnection.RightColumnBolt; }
                set
                {
                    // The bolt selection is held as text, like the weld selection, so the same
                    // string equality rule applies. Setting the value that is already stored is a
                    // no-op.
                    if (mConnection.RightColumnBolt == value)
                        return;

                    mConnection.RightColumnBolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(144)]
            public bool IsVisibleRightColumnBolt { get { return mConnection.IsActive(144); } }
            #endregion

            #region Property RightColumnColumnPlateBoltsBoltHT
            /// <summary>
            /// Gets or sets value of Right column column plate bolts bolt hole type
            /// </summary>
            [Property(145, "LABEL_SER_00000049", typeof(ASStrings),
                OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltHT
            {
                // The HoleTypes enum stored in mConnection is given to the editor as an int.
                // Convert.ToInt32 returns the numeric value of the member, so a member whose value
                // is 1 reads as 1.
                get { return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltHT); }
                set
                {
                    // The stored enum is cast to int so it can be compared with the int that comes
                    // from the editor. Writing back the value that is already there returns
                    // without a notification.
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltHT == value)
                        return;

                    // A C# cast from int to an enum does not check that the number names a defined
                    // member. Whatever int arrives is stored as a HoleTypes value.
                    mConnection.RightColumnColumnPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// PropertyValues(145) ties this list to the int property with the same ID. The keys
            /// offered for that property come from this getter.
            /// </summary>
            [PropertyValues(145)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltHTList
            {
                get
                {
                    // A new array is built on every read. Its keys are enum members cast to int,
                    // so they compare directly with what the property getter returns, and the
                    // labels are localized ASStrings entries.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard,ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.NSL,ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize,ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }

            /// <summary>
            /// Visibility for the column plate hole type is checked separately from the slot
            /// direction below (ID 146). Each ID gets its own IsActive answer.
            /// </summary>
            [PropertyVisible(145)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltHT { get { return mConnection.IsActive(145); } }
            #endregion

            #region Property RightColumnColumnPlateBoltsBoltVertSlot
            /// <summary>
            /// Gets or sets value of Right column column plate bolts bolt slot orientation
            /// </summary>
            [Property(146, "LABEL_SER_0000004A", typeof(ASStrings),
                OrderIndex = 64, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltVertSlot
            {
                // This uses the same int bridge as the hole type, here over the SlotDirection enum
                // and backed by its own member on mConnection.
                get { return Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltVertSlot); }
                set
                {
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltVertSlot == value)
                        return;

                    // The int becomes a SlotDirection without any range check. The list getter
                    // below supplies the two keys, Horizontal and Vertical.
                    mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(146)]
            public DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList
            {
                get
                {
                    // There are two entries, Horizontal first and Vertical second, in array order.
                    // As with the hole type list, the array is rebuilt on every read.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,ASStrings.DROPDOWN_SER_00000011),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,ASStrings.DROPDOWN_SER_00000012)
                    };
                }
            }

            /// <summary>
            /// Uses ID 146, one above the hole type ID, matching this property's Property
            /// attribute.
            /// </summary>
            [PropertyVisible(146)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot { get { return mConnection.IsActive(146); } }
            #endregion

            #region Property RightColumnEndPlateBoltsBoltHT
            /// <summary>
            /// Gets or sets value of Right column end plate bolts bolt hole type
            /// </summary>
            [Property(147, "LABEL_SER_00000124", typeof(ASStrings),
                OrderIndex = 65, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltHT
            {
                // The end plate hole type repeats the column plate pattern under ID 147 with its
                // own mConnection member. The column plate and the end plate therefore keep
                // separate hole types, and changing one leaves the other unchanged.
                get { return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltHT); }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltHT == value)
                        return;

                    mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    // The notification after the store matches every other setter here. A caller
                    // that sets both plates' hole types raises two notifications.
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(147)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList
            {
                get
                {
                    // Holds the same keys and labels as the column plate list for ID 145, in the
                    // same order. Each getter builds its own array, so nothing is shared between
                    // the two lists.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Standard, ASStrings.DROPDOWN_SER_0000000D),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ASStrings.DROPDOWN_SER_0000000E),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.NSL, ASStrings.DROPDOWN_SER_0000000F),
                    new DisplayedKeyValuePair<int>((int)HoleTypes.Oversize, ASStrings.DROPDOWN_SER_00000010)
                    };
                }
            }

            [PropertyVisible(147)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltHT { get { return mConnection.IsActive(147); } }
            #endregion

            #region Property RightColumnEndPlateBoltsBoltVertSlot
            /// <summary>
            /// Gets or sets value of Right column end plate bolts bolt slot orientation
            /// </summary>
            [Property(148, "LABEL_SER_00000125", typeof(ASStrings),
                OrderIndex = 66, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltVertSlot
            {
                // Slot direction for the end plate is read from its own mConnection member,
                // separate from the column plate slot direction of ID 146.
                get { return Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltVertSlot); }
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltVertSlot == value)
                        return;

                    // The same unchecked int-to-enum cast as the other slot setter applies here.
                    mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyValues(148)]
            public DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList
            {
                get
                {
                    // Entries and order match the ID 146 list: Horizontal, then Vertical.
                    return new DisplayedKeyValuePair<int>[]
                    {
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Horizontal,ASStrings.DROPDOWN_SER_00000011),
                    new DisplayedKeyValuePair<int>((int)SlotDirection.Vertical,ASStrings.DROPDOWN_SER_00000012)
                    };
                }
            }

            /// <summary>
            /// IsActive(148) decides visibility for this property alone. It can be shown or hidden
            /// independently of the column plate slot direction.
            /// </summary>
            [PropertyVisible(148)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot { get { return mConnection.IsActive(148); } }
            #endregion

            #region Property RightColumnSpaH
            /// <summary>
            /// Gets or sets value of Right column spa h
            /// </summary>
            [Property(149, "LABEL_MAD_0000000D", typeof(ASStrings),
                OrderIndex = 67, Html = "BoltedEndPlateAS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnSpaH
            {
                // The spacing is read as a Quantity straight from mConnection. Its specification
                // text is 90 mm.
                get { return mConnection.RightColumnSpaH; }
                set
                {
                    // A repeated Quantity leaves mConnection untouched and sends no notification.
                    if (mConnection.RightColumnSpaH == value)
                        return;

                    mConnection.RightColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(149)]
            public bool IsVisibleRightColumnSpaH { get { return mConnection.IsActive(149); } }
            #endregion

            #region Property RightColumnLev
            /// <summary>
            /// Gets or sets value of Right column lev
            /// </summary>
            [Property(150, "LABEL_MAD_0000000E", typeof(ASStrings),
                OrderIndex = 68, Html = "BoltedEndPlateAS", IsLeading = false)]
            [QuantitySpecifications("50 mm")]
            public Quantity RightColumnLev
            {
                // Lev (ID 150, 50 mm) shares the BoltedEndPlateAS Html key with SpaH and Leh, so
                // the three spacing inputs point to one help entry.
                get { return mConnection.RightColumnLev; }
                set
                {
                    if (mConnection.RightColumnLev == value)
                        return;

                    mConnection.RightColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(150)]
            public bool IsVisibleRightColumnLev { get { return mConnection.IsActive(150); } }
            #endregion

            #region Property RightColumnLeh
            /// <summary>
            /// Gets or sets value of Right column leh
            /// </summary>
            [Property(151, "LABEL_MAD_0000000F", typeof(ASStrings),
                OrderIndex = 69, Html = "BoltedEndPlateAS", IsLeading = false)]
            [QuantitySpecifications("55 mm")]
            public Quantity RightColumnLeh
            {
                // Leh (ID 151, 55 mm) is the last property of the end plate group. OrderIndex 69
                // places it just before the bolt row group, which starts at 70.
                get { return mConnection.RightColumnLeh; }
                set
                {
                    if (mConnection.RightColumnLeh == value)
                        return;

                    mConnection.RightColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(151)]
            public bool IsVisibleRightColumnLeh { get { return mConnection.IsActive(151); } }
            #endregion

            #endregion Right column with end plate
            #region Right connection plate bolts

            #region Property RightColumnOuterTopBoltRow
            /// <summary>
            /// Gets or sets value of Right column outer top bolt row
            /// </summary>
            [Property(152, "LABEL_MAD_00000010", typeof(ASStrings),
                OrderIndex = 70, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnOuterTopBoltRow
            {
                // Bolt row values are plain ints, not Quantity, so they carry no unit and have no
                // QuantitySpecifications. The same holds for IDs 155, 158 and 161.
                get { return mConnection.RightColumnOuterTopBoltRow; }
                set
                {
                    // int equality is exact, so re-entering the same number leaves mConnection
                    // untouched and sends no notification.
                    if (mConnection.RightColumnOuterTopBoltRow == value)
                        return;

                    mConnection.RightColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 152 is the first of the bolt-row group. IDs 152 to 163 go with OrderIndex 70 to
            /// 81 in the same order.
            /// </summary>
            [PropertyVisible(152)]
            public bool IsVisibleRightColumnOuterTopBoltRow { get { return mConnection.IsActive(152); } }
            #endregion

            #region Property RightColumnOuterTopBoltSpaV
            /// <summary>
            /// Gets or sets value of Right column outer top bolt spa v
            /// </summary>
            [Property(153, "LABEL_MAD_00000011", typeof(ASStrings),
                OrderIndex = 71, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnOuterTopBoltSpaV
            {
                // The spacing specification is 90 mm here and in the other three spacing
                // properties of this group: IDs 157, 160 and 162.
                get { return mConnection.RightColumnOuterTopBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltSpaV == value)
                        return;

                    mConnection.RightColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(153)]
            public bool IsVisibleRightColumnOuterTopBoltSpaV { get { return mConnection.IsActive(153); } }
            #endregion

            #region Property RightColumnOuterTopBoltBeamFlangeDistance
            /// <summary>
            /// Gets or sets value of Right column outer top bolt beam flange distance
            /// </summary>
            [Property(154, "LABEL_MAD_00000012", typeof(ASStrings),
                OrderIndex = 72, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity RightColumnOuterTopBoltBeamFlangeDistance
            {
                // The outer flange distances, this one and ID 163, both specify 40 mm, while the
                // inner ones, IDs 156 and 159, specify 60 mm.
                get { return mConnection.RightColumnOuterTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value)
                        return;

                    mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(154)]
            public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance { get { return mConnection.IsActive(154); } }
            #endregion

            #region Property RightColumnInnerTopBoltRow
            /// <summary>
            /// Gets or sets value of Right column inner top bolt row
            /// </summary>
            [Property(155, "LABEL_MAD_00000013", typeof(ASStrings),
                OrderIndex = 73, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnInnerTopBoltRow
            {
                // The inner top row is stored separately from the outer top row (ID 152). The two
                // ints are independent members on mConnection.
                get { return mConnection.RightColumnInnerTopBoltRow; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltRow == value)
                        return;

                    mConnection.RightColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(155)]
            public bool IsVisibleRightColumnInnerTopBoltRow { get { return mConnection.IsActive(155); } }
            #endregion

            #region Property RightColumnInnerTopBoltBeamFlangeDistance
            /// <summary>
            /// Gets or sets value of Right column inner top bolt beam flange distance
            /// </summary>
            [Property(156, "LABEL_MAD_00000014", typeof(ASStrings),
                OrderIndex = 74, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity RightColumnInnerTopBoltBeamFlangeDistance
            {
                // In this zone, IDs 155, 156 and 157 put the flange distance before the spacing,
                // while the outer top group puts the spacing first. OrderIndex follows the IDs, so
                // the editor shows that same order.
                get { return mConnection.RightColumnInnerTopBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance == value)
                        return;

                    mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(156)]
            public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance { get { return mConnection.IsActive(156); } }
            #endregion

            #region Property RightColumnInnerTopBoltSpaV
            /// <summary>
            /// Gets or sets value of Right column inner top bolt spa v
            /// </summary>
            [Property(157, "LABEL_MAD_00000015", typeof(ASStrings),
                OrderIndex = 75, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnInnerTopBoltSpaV
            {
                // The inner top spacing is the third entry of its group, ID 157 with OrderIndex
                // 75, following the flange distance order noted above.
                get { return mConnection.RightColumnInnerTopBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnInnerTopBoltSpaV == value)
                        return;

                    mConnection.RightColumnInnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(157)]
            public bool IsVisibleRightColumnInnerTopBoltSpaV { get { return mConnection.IsActive(157); } }
            #endregion

            #region Property RightColumnInnerBottomBoltRow
            /// <summary>
            /// Gets or sets value of Right column inner bottom bolt row
            /// </summary>
            [Property(158, "LABEL_MAD_00000016", typeof(ASStrings),
                OrderIndex = 76, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnInnerBottomBoltRow
            {
                // The inner bottom group, IDs 158 to 160, follows the inner top order: row, then
                // flange distance, then spacing.
                get { return mConnection.RightColumnInnerBottomBoltRow; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltRow == value)
                        return;

                    mConnection.RightColumnInnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(158)]
            public bool IsVisibleRightColumnInnerBottomBoltRow { get { return mConnection.IsActive(158); } }
            #endregion

            #region Property RightColumnInnerBottomBoltBeamFlangeDistance
            /// <summary>
            /// Gets or sets value of Right column inner bottom bolt beam flange distance
            /// </summary>
            [Property(159, "LABEL_MAD_00000017", typeof(ASStrings),
                OrderIndex = 77, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("60 mm")]
            public Quantity RightColumnInnerBottomBoltBeamFlangeDistance
            {
                // The inner bottom flange distance is ID 159 with OrderIndex 77, so 159 minus 82
                // gives 77, in line with the offset used throughout.
                get { return mConnection.RightColumnInnerBottomBoltBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance == value)
                        return;

                    mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(159)]
            public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance { get { return mConnection.IsActive(159); } }
            #endregion

            #region Property RightColumnInnerBottomBoltSpaV
            /// <summary>
            /// Gets or sets value of Right column inner bottom bolt spa v
            /// </summary>
            [Property(160, "LABEL_MAD_00000018", typeof(ASStrings),
                OrderIndex = 78, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnInnerBottomBoltSpaV
            {
                // The inner bottom spacing closes its group at ID 160 and reads the Quantity
                // directly from mConnection.
                get { return mConnection.RightColumnInnerBottomBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltSpaV == value)
                        return;

                    mConnection.RightColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(160)]
            public bool IsVisibleRightColumnInnerBottomBoltSpaV { get { return mConnection.IsActive(160); } }
            #endregion

            #region Property RightColumnOuterBottomBoltRow
            /// <summary>
            /// Gets or sets value of Right column outer bottom bolt row
            /// </summary>
            [Property(161, "LABEL_MAD_00000019", typeof(ASStrings),
                OrderIndex = 79, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            public int RightColumnOuterBottomBoltRow
            {
                // The outer bottom group, IDs 161 to 163, puts the spacing before the flange
                // distance, the same order as the outer top group.
                get { return mConnection.RightColumnOuterBottomBoltRow; }
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltRow == value)
                        return;

                    mConnection.RightColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(161)]
            public bool IsVisibleRightColumnOuterBottomBoltRow { get { return mConnection.IsActive(161); } }
            #endregion

            #region Property RightColumnOuterBottomBoltSpaV
            /// <summary>
            /// Gets or sets value of Right column outer bottom bolt spa v
            /// </summary>
            [Property(162, "LABEL_MAD_0000001A", typeof(ASStrings),
                OrderIndex = 80, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("90 mm")]
            public Quantity RightColumnOuterBottomBoltSpaV
            {
                // The outer bottom spacing is ID 162 with OrderIndex 80 and shares the
                // GussetBoltedEndPlateBoltsNZS help key with the rest of the bolt row group.
                get { return mConnection.RightColumnOuterBottomBoltSpaV; }
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltSpaV == value)
                        return;

                    mConnection.RightColumnOuterBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(162)]
            public bool IsVisibleRightColumnOuterBottomBoltSpaV { get { return mConnection.IsActive(162); } }
            #endregion

            #region Property RightColumnOuterBottomBeamFlangeDistance
            /// <summary>
            /// Gets or sets value of Right column outer bottom beam flange distance
            /// </summary>
            [Property(163, "LABEL_MAD_0000001B", typeof(ASStrings),
                OrderIndex = 81, Html = "GussetBoltedEndPlateBoltsNZS", IsLeading = false)]
            [QuantitySpecifications("40 mm")]
            public Quantity RightColumnOuterBottomBeamFlangeDistance
            {
                // This is the last entry in the file, ID 163 with OrderIndex 81, and it reads its
                // Quantity from mConnection like every other property here.
                get { return mConnection.RightColumnOuterBottomBeamFlangeDistance; }
                set
                {
                    if (mConnection.RightColumnOuterBottomBeamFlangeDistance == value)
                        return;

                    mConnection.RightColumnOuterBottomBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Like every visibility member here, IsActive(163) is called on each query, and the
            /// result is never stored in this class.
            /// </summary>
            [PropertyVisible(163)]
            public bool IsVisibleRightColumnOuterBottomBeamFlangeDistance { get { return mConnection.IsActive(163); } }
            #endregion
        }

        #endregion Right connection plate bolts
        #endregion Zone 9

    }
}
