/*
 * Binds one zone of the GPlateCBB_VM editor to the object held in mConnection. Each property
 * forwards its getter and setter to the mConnection member of the same name, and a setter calls
 * NotifyPropertiesChanged only when the stored value actually changes. A numeric id links each
 * Property attribute to a PropertyVisible flag, which asks mConnection.IsActive with that id.
 * Enum-backed properties also expose a PropertyValues dropdown under the same id. The
 * ArticleContent methods return the choosable catalog entries for string properties, each by
 * asking its own article factory with zero, one or two criteria strings.
 */
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using General.DesktopControls.PropertyEditor;
using ConnectionDesignFrameworkVM;
using System;

namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        private partial class GPlateCBB_VM_Zone17 : RegionZoneViewModel
        {
            /// <summary>
            /// Id 524 matches the ULColCnx_SP_SP_welds_Weld string property, so this method
            /// supplies that property's pick list. Every ArticleContent method below uses this same
            /// three-way dispatch on Criteria and differs only in the factory it calls.
            /// </summary>
            [PropertyArticleItemsValues(524, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_SP_SP_welds_WeldArticleContent(string[] Criteria)
            {
                // A null Criteria asks the factory for its unfiltered collection.
                if (Criteria == null)
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection();
                // With exactly one criterion, only that string narrows the collection.
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0]);
                // Any other length lands here: for example, {"a", "b", "c"} passes "a" and "b" and
                // ignores "c". An empty array passes both checks and reaches Criteria[0], which
                // throws IndexOutOfRangeException.
                return mArticleFactoryULColCnx_SP_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 527 matches the ULColCnx_DW_BP_welds_Weld property. Null, one-element and longer
            /// arrays are handled as in the method above.
            /// </summary>
            [PropertyArticleItemsValues(527, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_DW_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_DW_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 529 matches the ULColCnx_CA_Angle property further down.
            /// </summary>
            [PropertyArticleItemsValues(529, "LABEL_SER_00000052", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_CA_AngleArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_CA_Angle.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 530 matches the ULColCnx_CA_Material property, the last property in this class.
            /// </summary>
            [PropertyArticleItemsValues(530, "LABEL_SER_00000053", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_CA_MaterialArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_CA_Material.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 535 with its own bolt factory. The same rule applies: an empty Criteria array
            /// throws, and anything past two elements is ignored.
            /// </summary>
            [PropertyArticleItemsValues(535, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_CA_SP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_CA_SP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 544 draws from the weld factory for the CA_SP welds, using the same dispatch.
            /// </summary>
            [PropertyArticleItemsValues(544, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_CA_SP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_CA_SP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 547 uses the CA_BP bolt factory. It shares its label resource with id 535.
            /// </summary>
            [PropertyArticleItemsValues(547, "LABEL_SER_0000003A", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_CA_BP_bolts_boltArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_CA_BP_bolts_bolt.CreateCollection(Criteria[0], Criteria[1]);
            }
            /// <summary>
            /// Id 556 uses the CA_BP weld factory with the same null, one and two-criteria
            /// branches.
            /// </summary>
            [PropertyArticleItemsValues(556, "LABEL_SER_00000057", typeof(ASStrings))]
            public NameImagePair[] ULColCnx_CA_BP_welds_WeldArticleContent(string[] Criteria)
            {
                if (Criteria == null)
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection();
                if (Criteria.Length == 1)
                    return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0]);
                return mArticleFactoryULColCnx_CA_BP_welds_Weld.CreateCollection(Criteria[0], Criteria[1]);
            }

            #region properties: ULColCnx_ClipType

            /// <summary>
            /// Id 509 ties this property to the dropdown list and the visibility flag that follow.
            /// OrderIndex values in this class run from 0 here to 21 on the last property.
            /// </summary>
            [Property(509, "LABEL_SER_0000019A", typeof(ASStrings), OrderIndex = 0, Html = "BeamToColumnInterfaceConnector", IsLeading = false)]
            public int ULColCnx_ClipType
            {
                // The stored value is a GussetConnectorType enum. Convert.ToInt32 boxes it and
                // returns its underlying number, so the editor always sees an int.
                get => Convert.ToInt32(mConnection.ULColCnx_ClipType);
                set
                {
                    // Without this guard, re-selecting the current entry would still raise change
                    // notifications. With it, setting SinglePlate while SinglePlate is stored
                    // returns at once.
                    if ((int)mConnection.ULColCnx_ClipType == value) return;
                    // A C# cast from int to enum does not check range. An int matching none of the
                    // five listed entries is still stored as that numeric value.
                    mConnection.ULColCnx_ClipType = (GussetConnectorType)value;
                    // Notification runs only after the new value is stored, so listeners that read
                    // back through the getter see the change.
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Each key is the enum cast to int, the same numbering the getter returns, so the
            /// selected entry can be matched to the current value. A new array is built on every
            /// read.
            /// </summary>
            [PropertyValues(509)]
            public DisplayedKeyValuePair<int>[] ULColCnx_ClipTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)(GussetConnectorType.None), ASStrings.DROPDOWN_SER_0000002A),
                new DisplayedKeyValuePair<int>((int)(GussetConnectorType.BoltedEndPlate), ASStrings.DROPDOWN_MAD_00000008),
                new DisplayedKeyValuePair<int>((int)(GussetConnectorType.SinglePlate), ASStrings.DROPDOWN_SER_00000068),
                new DisplayedKeyValuePair<int>((int)(GussetConnectorType.ClipAngles), ASStrings.DROPDOWN_SER_00000069),
                new DisplayedKeyValuePair<int>((int)(GussetConnectorType.DirectlyWelded), ASStrings.DROPDOWN_MAD_00000007),
            };

            /// <summary>
            /// Whether the field is shown is decided by mConnection for id 509, not in this class.
            /// The other IsVisible flags follow the same pattern with their own ids.
            /// </summary>
            [PropertyVisible(509)]
            public bool IsVisibleULColCnx_ClipType => mConnection.IsActive(509);

            #endregion
            #region Column connection: ULBrace_GussetPlate_sC

            /// <summary>
            /// This is a Bentley Quantity, so the value carries its unit. The
            /// QuantitySpecifications attribute attaches the text "20.0 mm" to the property.
            /// </summary>
            [Property(510, "LABEL_SER_0000012A", typeof(ASStrings), OrderIndex = 1, Html = "EndProjectionEN", IsLeading = false)]
            [QuantitySpecifications("20.0 mm")]
            public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_sC
            {
                get => mConnection.ULBrace_GussetPlate_sC;
                set
                {
                    // The early return relies on the Quantity == operator. When it reports the two
                    // values equal, no notification is raised.
                    if (mConnection.ULBrace_GussetPlate_sC == value) return;
                    mConnection.ULBrace_GussetPlate_sC = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(510)]
            public bool IsVisibleULBrace_GussetPlate_sC => mConnection.IsActive(510);

            #endregion
            #region properties: ULColCnx_SP_PlateType

            /// <summary>
            /// Id 511 selects the plate component type. Only two enum members are offered in its
            /// list.
            /// </summary>
            [Property(511, "LABEL_SER_000000C1", typeof(ASStrings), OrderIndex = 2, Html = "PlateComponentType", IsLeading = false)]
            public int ULColCnx_SP_PlateType
            {
                // Same int/enum bridge as ULColCnx_ClipType, here over PlateComponentType.
                get => Convert.ToInt32(mConnection.ULColCnx_SP_PlateType);
                set
                {
                    if ((int)mConnection.ULColCnx_SP_PlateType == value) return;
                    mConnection.ULColCnx_SP_PlateType = (PlateComponentType)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The list offers TopFlange and BottomFlange only. Any other PlateComponentType that
            /// gets stored still reads back through the getter but has no matching entry.
            /// </summary>
            [PropertyValues(511)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_PlateTypeList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)(PlateComponentType.TopFlange), ASStrings.DROPDOWN_SER_00000043),
                new DisplayedKeyValuePair<int>((int)(PlateComponentType.BottomFlange), ASStrings.DROPDOWN_SER_00000044),
            };

            [PropertyVisible(511)]
            public bool IsVisibleULColCnx_SP_PlateType => mConnection.IsActive(511);

            #endregion
            #region Column connection: ULColCnx_SP_tp

            /// <summary>
            /// Quantity input with a "6.0 mm" specification. The setter uses the same guard, store
            /// and notify sequence as the other Quantity properties.
            /// </summary>
            [Property(512, "LABEL_MAD_0000001C", typeof(ASStrings), OrderIndex = 3, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("6.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_tp
            {
                get => mConnection.ULColCnx_SP_tp;
                set
                {
                    if (mConnection.ULColCnx_SP_tp == value) return;
                    mConnection.ULColCnx_SP_tp = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(512)]
            public bool IsVisibleULColCnx_SP_tp => mConnection.IsActive(512);


            #endregion

            #region Column connection: ULColCnx_SP_Material

            /// <summary>
            /// A free string stored as-is. Choices for it are not drawn from an ArticleContent
            /// method in this class.
            /// </summary>
            [Property(513, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 4, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULColCnx_SP_Material
            {
                get => mConnection.ULColCnx_SP_Material;
                set
                {
                    // String == in C# is an ordinal, case-sensitive comparison. "S275" and "s275"
                    // therefore count as a change, while two null values count as equal and return
                    // early.
                    if (mConnection.ULColCnx_SP_Material == value) return;
                    mConnection.ULColCnx_SP_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(513)]
            public bool IsVisibleULColCnx_SP_Material => mConnection.IsActive(513);


            #endregion

            #region Column connection: ULColCnx_SP_BP_bolts_bolt

            /// <summary>
            /// Bolt designation kept as a string. The setter applies no validation before storing
            /// it.
            /// </summary>
            [Property(514, "LABEL_SER_0000003A", typeof(ASStrings), OrderIndex = 5, Html = "BoltsAS", IsLeading = false)]
            public string ULColCnx_SP_BP_bolts_bolt
            {
                get => mConnection.ULColCnx_SP_BP_bolts_bolt;
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_bolt == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_bolt = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(514)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt => mConnection.IsActive(514);


            #endregion

            #region properties: ULColCnx_SP_BP_bolts_bolt_HT

            /// <summary>
            /// Id 515 maps to HoleTypes and offers four entries in the list below.
            /// </summary>
            [Property(515, "LABEL_SER_00000177", typeof(ASStrings), OrderIndex = 6, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_HT
            {
                get => Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_HT);
                set
                {
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_HT == value) return;
                    // As with the other enum setters, an out-of-list int is cast and stored
                    // without checking.
                    mConnection.ULColCnx_SP_BP_bolts_bolt_HT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// The keys are the four HoleTypes values cast to int, in the order they appear in the
            /// dropdown.
            /// </summary>
            [PropertyValues(515)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_HTList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)(HoleTypes.ShortSlot), ASStrings.DROPDOWN_SER_0000000D),
                new DisplayedKeyValuePair<int>((int)(HoleTypes.LongSlot), ASStrings.DROPDOWN_SER_0000000E),
                new DisplayedKeyValuePair<int>((int)(HoleTypes.NSL), ASStrings.DROPDOWN_SER_0000000F),
                new DisplayedKeyValuePair<int>((int)(HoleTypes.Oversize), ASStrings.DROPDOWN_SER_00000010),
            };

            [PropertyVisible(515)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_HT => mConnection.IsActive(515);

            #endregion

            #region properties: ULColCnx_SP_BP_bolts_bolt_VertSlot

            /// <summary>
            /// Id 516 stores the slot direction. It shares its Html value with id 515.
            /// </summary>
            [Property(516, "LABEL_SER_00000178", typeof(ASStrings), OrderIndex = 7, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_bolt_VertSlot
            {
                get => Convert.ToInt32(mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot);
                set
                {
                    if ((int)mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_bolt_VertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }
            /// <summary>
            /// Two choices, Vertical and Horizontal, keyed by their SlotDirection numbers.
            /// </summary>
            [PropertyValues(516)]
            public DisplayedKeyValuePair<int>[] ULColCnx_SP_BP_bolts_bolt_VertSlotList => new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>((int)(SlotDirection.Vertical), ASStrings.DROPDOWN_SER_0000005B),
                new DisplayedKeyValuePair<int>((int)(SlotDirection.Horizontal), ASStrings.DROPDOWN_SER_0000005C),
            };

            [PropertyVisible(516)]
            public bool IsVisibleULColCnx_SP_BP_bolts_bolt_VertSlot => mConnection.IsActive(516);

            #endregion

            #region Column connection: ULColCnx_SP_BP_bolts_nrow

            /// <summary>
            /// Plain int count passed straight to mConnection. This class applies no lower or upper
            /// bound, so zero or negative values are stored as given.
            /// </summary>
            [Property(517, "LABEL_SER_00000130", typeof(ASStrings), OrderIndex = 8, Html = "WSPlateAS", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_nrow
            {
                get => mConnection.ULColCnx_SP_BP_bolts_nrow;
                set
                {
                    // Setting the same count twice notifies only once, because the second call
                    // returns at the guard.
                    if (mConnection.ULColCnx_SP_BP_bolts_nrow == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_nrow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(517)]
            public bool IsVisibleULColCnx_SP_BP_bolts_nrow => mConnection.IsActive(517);


            #endregion

            #region Column connection: ULColCnx_SP_BP_bolts_ncol

            /// <summary>
            /// Same pattern as the row count under id 518, also without a range check here.
            /// </summary>
            [Property(518, "LABEL_SER_00000128", typeof(ASStrings), OrderIndex = 9, Html = "WSPlateAS", IsLeading = false)]
            public int ULColCnx_SP_BP_bolts_ncol
            {
                get => mConnection.ULColCnx_SP_BP_bolts_ncol;
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_ncol == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_ncol = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(518)]
            public bool IsVisibleULColCnx_SP_BP_bolts_ncol => mConnection.IsActive(518);


            #endregion

            #region Column connection: ULColCnx_SP_BP_bolts_spaH

            /// <summary>
            /// Quantity under id 519 with a "70.0 mm" specification. Its Html value is shared with
            /// the other plate inputs in this run.
            /// </summary>
            [Property(519, "LABEL_MAD_0000001D", typeof(ASStrings), OrderIndex = 10, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaH
            {
                get => mConnection.ULColCnx_SP_BP_bolts_spaH;
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaH == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_spaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(519)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaH => mConnection.IsActive(519);


            #endregion

            #region Column connection: ULColCnx_SP_BP_bolts_spaV

            /// <summary>
            /// Id 520 mirrors id 519 and carries the same "70.0 mm" specification.
            /// </summary>
            [Property(520, "LABEL_MAD_0000001E", typeof(ASStrings), OrderIndex = 11, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_bolts_spaV
            {
                get => mConnection.ULColCnx_SP_BP_bolts_spaV;
                set
                {
                    if (mConnection.ULColCnx_SP_BP_bolts_spaV == value) return;
                    mConnection.ULColCnx_SP_BP_bolts_spaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(520)]
            public bool IsVisibleULColCnx_SP_BP_bolts_spaV => mConnection.IsActive(520);


            #endregion

            #region Column connection: ULColCnx_SP_BP_Lev

            /// <summary>
            /// Id 521 Quantity with a "35.0 mm" specification.
            /// </summary>
            [Property(521, "LABEL_MAD_0000001F", typeof(ASStrings), OrderIndex = 12, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Lev
            {
                get => mConnection.ULColCnx_SP_BP_Lev;
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Lev == value) return;
                    mConnection.ULColCnx_SP_BP_Lev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(521)]
            public bool IsVisibleULColCnx_SP_BP_Lev => mConnection.IsActive(521);


            #endregion

            #region Column connection: ULColCnx_SP_BP_Leh

            /// <summary>
            /// Id 522 mirrors id 521, again with "35.0 mm".
            /// </summary>
            [Property(522, "LABEL_MAD_00000020", typeof(ASStrings), OrderIndex = 13, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("35.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_BP_Leh
            {
                get => mConnection.ULColCnx_SP_BP_Leh;
                set
                {
                    if (mConnection.ULColCnx_SP_BP_Leh == value) return;
                    mConnection.ULColCnx_SP_BP_Leh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(522)]
            public bool IsVisibleULColCnx_SP_BP_Leh => mConnection.IsActive(522);


            #endregion

            #region Column connection: ULColCnx_SP_a

            /// <summary>
            /// Id 523 Quantity carrying "70.0 mm". Like every property here, it is shown only when
            /// IsActive(523) is true.
            /// </summary>
            [Property(523, "LABEL_MAD_00000021", typeof(ASStrings), OrderIndex = 14, Html = "WSPlateAS", IsLeading = false)]
            [QuantitySpecifications("70.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_a
            {
                get => mConnection.ULColCnx_SP_a;
                set
                {
                    if (mConnection.ULColCnx_SP_a == value) return;
                    mConnection.ULColCnx_SP_a = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(523)]
            public bool IsVisibleULColCnx_SP_a => mConnection.IsActive(523);


            #endregion

            #region Column connection: ULColCnx_SP_SP_welds_Weld

            /// <summary>
            /// Id 524 is the same id that ULColCnx_SP_SP_welds_WeldArticleContent uses, which makes
            /// that method the pick-list source for this string.
            /// </summary>
            [Property(524, "LABEL_SER_0000004B", typeof(ASStrings), OrderIndex = 15, Html = "FilletWeldsAS", IsLeading = false)]
            public string ULColCnx_SP_SP_welds_Weld
            {
                get => mConnection.ULColCnx_SP_SP_welds_Weld;
                set
                {
                    if (mConnection.ULColCnx_SP_SP_welds_Weld == value) return;
                    mConnection.ULColCnx_SP_SP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(524)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld => mConnection.IsActive(524);


            #endregion

            #region Column connection: ULColCnx_SP_SP_welds_Weld_Size

            /// <summary>
            /// Weld size as a Quantity with a "3.0 mm" specification, stored independently of the
            /// weld string above.
            /// </summary>
            [Property(525, "LABEL_MAD_00000022", typeof(ASStrings), OrderIndex = 16, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_SP_welds_Weld_Size
            {
                get => mConnection.ULColCnx_SP_SP_welds_Weld_Size;
                set
                {
                    if (mConnection.ULColCnx_SP_SP_welds_Weld_Size == value) return;
                    mConnection.ULColCnx_SP_SP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(525)]
            public bool IsVisibleULColCnx_SP_SP_welds_Weld_Size => mConnection.IsActive(525);


            #endregion

            #region Column connection: ULColCnx_SP_Eccentricity

            /// <summary>
            /// Id 526 Quantity whose specification is "0.0 mm". Zero values pass through the guard
            /// like any other value.
            /// </summary>
            [Property(526, "LABEL_SER_00000174", typeof(ASStrings), OrderIndex = 17, Html = "ConnEccCBB", IsLeading = false)]
            [QuantitySpecifications("0.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_SP_Eccentricity
            {
                get => mConnection.ULColCnx_SP_Eccentricity;
                set
                {
                    if (mConnection.ULColCnx_SP_Eccentricity == value) return;
                    mConnection.ULColCnx_SP_Eccentricity = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(526)]
            public bool IsVisibleULColCnx_SP_Eccentricity => mConnection.IsActive(526);


            #endregion


            #region Column connection: ULColCnx_DW_BP_welds_Weld

            /// <summary>
            /// Id 527 links this string to ULColCnx_DW_BP_welds_WeldArticleContent at the top of
            /// the class.
            /// </summary>
            [Property(527, "LABEL_SER_00000138", typeof(ASStrings), OrderIndex = 18, Html = "FilletWeldsAS", IsLeading = false)]
            public string ULColCnx_DW_BP_welds_Weld
            {
                get => mConnection.ULColCnx_DW_BP_welds_Weld;
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld == value) return;
                    mConnection.ULColCnx_DW_BP_welds_Weld = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(527)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld => mConnection.IsActive(527);


            #endregion

            #region Column connection: ULColCnx_DW_BP_welds_Weld_Size

            /// <summary>
            /// Id 528 weld size, which also carries a "3.0 mm" specification.
            /// </summary>
            [Property(528, "LABEL_SER_0000008F", typeof(ASStrings), OrderIndex = 19, Html = "FilletWeldsAS", IsLeading = false)]
            [QuantitySpecifications("3.0 mm")]
            public Bentley.Structural.Units.Quantity ULColCnx_DW_BP_welds_Weld_Size
            {
                get => mConnection.ULColCnx_DW_BP_welds_Weld_Size;
                set
                {
                    if (mConnection.ULColCnx_DW_BP_welds_Weld_Size == value) return;
                    mConnection.ULColCnx_DW_BP_welds_Weld_Size = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(528)]
            public bool IsVisibleULColCnx_DW_BP_welds_Weld_Size => mConnection.IsActive(528);

            #endregion

            #region Column connection: ULColCnx_CA_Angle

            /// <summary>
            /// Id 529 is also used by ULColCnx_CA_AngleArticleContent, which supplies the values
            /// offered for this string.
            /// </summary>
            [Property(529, "LABEL_SER_00000032", typeof(ASStrings), OrderIndex = 20, Html = "AnglesGussetAS", IsLeading = false)]
            public string ULColCnx_CA_Angle
            {
                get => mConnection.ULColCnx_CA_Angle;
                set
                {
                    if (mConnection.ULColCnx_CA_Angle == value) return;
                    mConnection.ULColCnx_CA_Angle = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(529)]
            public bool IsVisibleULColCnx_CA_Angle => mConnection.IsActive(529);


            #endregion

            #region Column connection: ULColCnx_CA_Material

            /// <summary>
            /// Id 530 is also used by ULColCnx_CA_MaterialArticleContent. The label and Html are
            /// the same as those of ULColCnx_SP_Material under id 513.
            /// </summary>
            [Property(530, "LABEL_SER_00000033", typeof(ASStrings), OrderIndex = 21, Html = "MaterialAS-NZS", IsLeading = false)]
            public string ULColCnx_CA_Material
            {
                get => mConnection.ULColCnx_CA_Material;
                set
                {
                    if (mConnection.ULColCnx_CA_Material == value) return;
                    mConnection.ULColCnx_CA_Material = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Visibility for the last property in this class. It depends only on
            /// mConnection.IsActive(530).
            /// </summary>
            [PropertyVisible(530)]
            public bool IsVisibleULColCnx_CA_Material => mConnection.IsActive(530);

            #endregion
        }

    }
}
