/*
 * Exposes the right-column end-plate and bolt settings of a GPlateCBB connection to a property
 * editor, and declares the Zone10 view model that holds left-column state. Each Zone9 property
 * pairs a numbered PropertyAttribute with a getter and setter that forward to mConnection. It also
 * has an IsVisible flag that asks mConnection.IsActive with the same number, and enum-backed
 * values get a PropertyValues list of choices. Setters compare first, write only on a change and
 * then call NotifyPropertiesChanged. Zone10 carries property-group ranges, its own connection and
 * database references, and article factories for materials, bolts, welds and sections.
 */
namespace ISConnectionDesignVM.Connections
{
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFrameworkVM;
    using ConnectionDesignFrameworkVM.Database;
    using General.Core;
    using General.DesktopControls.PropertyEditor;
    using ISConnectionDesign.Connections;
    using ISConnectionDesign.LanguageStrings;
    using SteelFrameConnectionElements;

    public partial class GPlateCBB_VM : IConnectionViewModel
    {
        #region Zone9
        private partial class GPlateCBB_VM_Zone9 : RegionZoneViewModel
        {
            #region Right column

            /// <summary>
            /// The number 146 ties this property to its PropertyValues list and PropertyVisible
            /// flag below; ids 146 to 163 in this region map to OrderIndex 61 to 78 one step at a
            /// time, so 146 gives 61 and 163 gives 78.
            /// </summary>
            [PropertyAttribute(146, "LABEL_SER_000000BC", typeof(ISStrings), OrderIndex = 61, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnColumnPlateBoltsBoltVertSlot
            {
                // Convert.ToInt32 turns the SlotDirection enum into its underlying integer, the
                // same kind of value the dropdown keys carry, so the editor can match the current
                // value to an entry in the list.
                get => System.Convert.ToInt32(mConnection.RightColumnColumnPlateBoltsBoltVertSlot);
                set
                {
                    // Comparing as integers lets the int from the editor be checked against the
                    // stored enum without converting it first; an unchanged choice returns before
                    // any write or notification.
                    if ((int)mConnection.RightColumnColumnPlateBoltsBoltVertSlot == value) return;
                    // The int is cast straight to SlotDirection, so the value is expected to be
                    // one of the keys offered by RightColumnColumnPlateBoltsBoltVertSlotList.
                    mConnection.RightColumnColumnPlateBoltsBoltVertSlot = (SlotDirection)value;
                    // The notification comes after the write, so anything reacting to it reads the
                    // updated connection rather than the old value.
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Supplies the choices for property 146: each entry pairs the integer of a
            /// SlotDirection member with its display string, and the array is rebuilt on every
            /// read.
            /// </summary>
            [PropertyValues(146)]
            public General.Core.DisplayedKeyValuePair<int>[] RightColumnColumnPlateBoltsBoltVertSlotList
            {
                // Only AlongTheBeam and PerpendicularToTheBeam are offered, in that order.
                get => new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(((int)SlotDirection.AlongTheBeam), ISStrings.DROPDOWN_SER_00000040), new General.Core.DisplayedKeyValuePair<int>(((int)SlotDirection.PerpendicularToTheBeam), ISStrings.DROPDOWN_SER_00000041) };
            }

            /// <summary>
            /// Visibility is not stored in the view model; it is asked of mConnection with id 146
            /// on each read, so it follows whatever state the connection currently holds.
            /// </summary>
            [PropertyVisible(146)]
            public bool IsVisibleRightColumnColumnPlateBoltsBoltVertSlot => mConnection.IsActive(146);

            /// <summary>
            /// Id 147 with OrderIndex 62 follows the same pattern as 146, but the value is backed
            /// by the HoleTypes enum instead of SlotDirection.
            /// </summary>
            [PropertyAttribute(147, "LABEL_SER_00000094", typeof(ISStrings), OrderIndex = 62, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltHT
            {
                // The HoleTypes value is exposed as its integer, matching the keys of
                // RightColumnEndPlateBoltsBoltHTList.
                get => System.Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltHT);
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltHT == value) return;
                    // As in the slot setter, the incoming int is cast without a check, so it is
                    // meant to be one of the four keys in the list below.
                    mConnection.RightColumnEndPlateBoltsBoltHT = (HoleTypes)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Lists four hole types for property 147: Standard, Oversize, ShortSlot and Slotted,
            /// each keyed by its enum integer.
            /// </summary>
            [PropertyValues(147)]
            public General.Core.DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltHTList
            {
                // A new array and new pairs are built on every get, so each read returns its own
                // instances and a change to one returned array does not reach another read.
                get => new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(((int)HoleTypes.Standard), ISStrings.DROPDOWN_SER_0000003C), new General.Core.DisplayedKeyValuePair<int>(((int)HoleTypes.Oversize), ISStrings.DROPDOWN_SER_0000003D), new General.Core.DisplayedKeyValuePair<int>(((int)HoleTypes.ShortSlot), ISStrings.DROPDOWN_SER_0000003E), new General.Core.DisplayedKeyValuePair<int>(((int)HoleTypes.Slotted), ISStrings.DROPDOWN_SER_0000003F) };
            }

            /// <summary>
            /// Shown only while mConnection reports id 147 as active.
            /// </summary>
            [PropertyVisible(147)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltHT => mConnection.IsActive(147);

            /// <summary>
            /// Id 148 at OrderIndex 63 is the end-plate counterpart of property 146 and uses the
            /// same SlotDirection choices.
            /// </summary>
            [PropertyAttribute(148, "LABEL_SER_00000095", typeof(ISStrings), OrderIndex = 63, Html = "HoleSlotAllCodes", IsLeading = false)]
            public int RightColumnEndPlateBoltsBoltVertSlot
            {
                // Integer form of the stored SlotDirection, so the editor can match it against a
                // key from the list for id 148.
                get => System.Convert.ToInt32(mConnection.RightColumnEndPlateBoltsBoltVertSlot);
                set
                {
                    if ((int)mConnection.RightColumnEndPlateBoltsBoltVertSlot == value) return;
                    mConnection.RightColumnEndPlateBoltsBoltVertSlot = (SlotDirection)value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Offers the same two SlotDirection entries and display strings as the list for id
            /// 146, built independently here.
            /// </summary>
            [PropertyValues(148)]
            public General.Core.DisplayedKeyValuePair<int>[] RightColumnEndPlateBoltsBoltVertSlotList
            {
                get => new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(((int)SlotDirection.AlongTheBeam), ISStrings.DROPDOWN_SER_00000040), new General.Core.DisplayedKeyValuePair<int>(((int)SlotDirection.PerpendicularToTheBeam), ISStrings.DROPDOWN_SER_00000041) };
            }

            [PropertyVisible(148)]
            public bool IsVisibleRightColumnEndPlateBoltsBoltVertSlot => mConnection.IsActive(148);

            /// <summary>
            /// From id 149 on, the properties use the BEPGussetInterfaces Html key instead of
            /// HoleSlotAllCodes. Length values from here are Quantity, each with a
            /// QuantitySpecificationsAttribute that gives a length in millimetres.
            /// </summary>
            [PropertyAttribute(149, "LABEL_SER_00000096", typeof(ISStrings), OrderIndex = 64, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnSpaH
            {
                // Returns the connection's Quantity; the view model keeps no field of its own for
                // it.
                get => mConnection.RightColumnSpaH;
                set
                {
                    // Quantity equality decides; an equal value skips the write and the
                    // notification.
                    if (mConnection.RightColumnSpaH == value) return;
                    mConnection.RightColumnSpaH = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(149)]
            public bool IsVisibleRightColumnSpaH => mConnection.IsActive(149);

            /// <summary>
            /// Id 150 at OrderIndex 65 carries 50 mm in its specification, where the horizontal
            /// spacing above carries 90 mm.
            /// </summary>
            [PropertyAttribute(150, "LABEL_SER_00000097", typeof(ISStrings), OrderIndex = 65, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("50 mm")]
            public Bentley.Structural.Units.Quantity RightColumnLev
            {
                get => mConnection.RightColumnLev;
                set
                {
                    if (mConnection.RightColumnLev == value) return;
                    mConnection.RightColumnLev = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(150)]
            public bool IsVisibleRightColumnLev => mConnection.IsActive(150);

            /// <summary>
            /// Id 151 at OrderIndex 66 carries 55 mm in its specification.
            /// </summary>
            [PropertyAttribute(151, "LABEL_SER_00000098", typeof(ISStrings), OrderIndex = 66, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("55 mm")]
            public Bentley.Structural.Units.Quantity RightColumnLeh
            {
                get => mConnection.RightColumnLeh;
                set
                {
                    if (mConnection.RightColumnLeh == value) return;
                    mConnection.RightColumnLeh = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(151)]
            public bool IsVisibleRightColumnLeh => mConnection.IsActive(151);

            /// <summary>
            /// Bolt row values are plain ints with no QuantitySpecificationsAttribute and no
            /// PropertyValues list, so the editor gets no fixed set of choices for them.
            /// </summary>
            [PropertyAttribute(152, "LABEL_SER_000001B5", typeof(ISStrings), OrderIndex = 67, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int RightColumnOuterTopBoltRow
            {
                // The connection stores this row value as an int, so the getter and setter pass it
                // through with no conversion.
                get => mConnection.RightColumnOuterTopBoltRow;
                set
                {
                    // A plain equality check stops redundant notifications.
                    if (mConnection.RightColumnOuterTopBoltRow == value) return;
                    mConnection.RightColumnOuterTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(152)]
            public bool IsVisibleRightColumnOuterTopBoltRow => mConnection.IsActive(152);

            /// <summary>
            /// Vertical spacing for the outer top bolts, id 153, specified at 90 mm like the other
            /// SpaV values in this region.
            /// </summary>
            [PropertyAttribute(153, "LABEL_SER_000001B6", typeof(ISStrings), OrderIndex = 68, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterTopBoltSpaV
            {
                get => mConnection.RightColumnOuterTopBoltSpaV;
                set
                {
                    if (mConnection.RightColumnOuterTopBoltSpaV == value) return;
                    mConnection.RightColumnOuterTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(153)]
            public bool IsVisibleRightColumnOuterTopBoltSpaV => mConnection.IsActive(153);

            /// <summary>
            /// Id 154 at OrderIndex 69 carries 40 mm, as does the outer bottom flange distance at
            /// id 163, while the inner distances at ids 156 and 159 carry 60 mm.
            /// </summary>
            [PropertyAttribute(154, "LABEL_SER_000000BD", typeof(ISStrings), OrderIndex = 69, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterTopBoltBeamFlangeDistance
            {
                get => mConnection.RightColumnOuterTopBoltBeamFlangeDistance;
                set
                {
                    if (mConnection.RightColumnOuterTopBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnOuterTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(154)]
            public bool IsVisibleRightColumnOuterTopBoltBeamFlangeDistance => mConnection.IsActive(154);

            /// <summary>
            /// Id 155 starts the inner top group. The region runs outer top (152 to 154), inner top
            /// (155 to 157), inner bottom (158 to 160) and outer bottom (161 to 163), and each
            /// group opens with a row count.
            /// </summary>
            [PropertyAttribute(155, "LABEL_SER_0000009A", typeof(ISStrings), OrderIndex = 70, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int RightColumnInnerTopBoltRow
            {
                get => mConnection.RightColumnInnerTopBoltRow;
                set
                {
                    if (mConnection.RightColumnInnerTopBoltRow == value) return;
                    mConnection.RightColumnInnerTopBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(155)]
            public bool IsVisibleRightColumnInnerTopBoltRow => mConnection.IsActive(155);

            /// <summary>
            /// In the inner groups the flange distance comes before the vertical spacing, the
            /// reverse of the outer groups.
            /// </summary>
            [PropertyAttribute(156, "LABEL_SER_0000009B", typeof(ISStrings), OrderIndex = 71, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("60 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerTopBoltBeamFlangeDistance
            {
                get => mConnection.RightColumnInnerTopBoltBeamFlangeDistance;
                set
                {
                    if (mConnection.RightColumnInnerTopBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnInnerTopBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(156)]
            public bool IsVisibleRightColumnInnerTopBoltBeamFlangeDistance => mConnection.IsActive(156);

            /// <summary>
            /// Id 157 closes the inner top group at OrderIndex 72.
            /// </summary>
            [PropertyAttribute(157, "LABEL_SER_0000009C", typeof(ISStrings), OrderIndex = 72, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerTopBoltSpaV
            {
                get => mConnection.RightColumnInnerTopBoltSpaV;
                set
                {
                    if (mConnection.RightColumnInnerTopBoltSpaV == value) return;
                    mConnection.RightColumnInnerTopBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(157)]
            public bool IsVisibleRightColumnInnerTopBoltSpaV => mConnection.IsActive(157);

            /// <summary>
            /// Id 158 begins the inner bottom group, in the same row, flange distance and spacing
            /// order as the inner top group at ids 155 to 157.
            /// </summary>
            [PropertyAttribute(158, "LABEL_SER_0000009D", typeof(ISStrings), OrderIndex = 73, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int RightColumnInnerBottomBoltRow
            {
                get => mConnection.RightColumnInnerBottomBoltRow;
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltRow == value) return;
                    mConnection.RightColumnInnerBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(158)]
            public bool IsVisibleRightColumnInnerBottomBoltRow => mConnection.IsActive(158);

            /// <summary>
            /// Specified at 60 mm, matching the inner top flange distance at id 156.
            /// </summary>
            [PropertyAttribute(159, "LABEL_SER_0000009E", typeof(ISStrings), OrderIndex = 74, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("60 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerBottomBoltBeamFlangeDistance
            {
                get => mConnection.RightColumnInnerBottomBoltBeamFlangeDistance;
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltBeamFlangeDistance == value) return;
                    mConnection.RightColumnInnerBottomBoltBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(159)]
            public bool IsVisibleRightColumnInnerBottomBoltBeamFlangeDistance => mConnection.IsActive(159);

            /// <summary>
            /// Id 160 at OrderIndex 75 closes the inner bottom group.
            /// </summary>
            [PropertyAttribute(160, "LABEL_SER_0000009F", typeof(ISStrings), OrderIndex = 75, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnInnerBottomBoltSpaV
            {
                get => mConnection.RightColumnInnerBottomBoltSpaV;
                set
                {
                    if (mConnection.RightColumnInnerBottomBoltSpaV == value) return;
                    mConnection.RightColumnInnerBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(160)]
            public bool IsVisibleRightColumnInnerBottomBoltSpaV => mConnection.IsActive(160);

            /// <summary>
            /// Id 161 starts the outer bottom group, which puts spacing before flange distance,
            /// mirroring the outer top group at ids 152 to 154.
            /// </summary>
            [PropertyAttribute(161, "LABEL_SER_000001B7", typeof(ISStrings), OrderIndex = 76, Html = "BEPGussetInterfaces", IsLeading = false)]
            public int RightColumnOuterBottomBoltRow
            {
                get => mConnection.RightColumnOuterBottomBoltRow;
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltRow == value) return;
                    mConnection.RightColumnOuterBottomBoltRow = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(161)]
            public bool IsVisibleRightColumnOuterBottomBoltRow => mConnection.IsActive(161);

            /// <summary>
            /// Specified at 90 mm, as are all the SpaV values in this region.
            /// </summary>
            [PropertyAttribute(162, "LABEL_SER_000001B8", typeof(ISStrings), OrderIndex = 77, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("90 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterBottomBoltSpaV
            {
                get => mConnection.RightColumnOuterBottomBoltSpaV;
                set
                {
                    if (mConnection.RightColumnOuterBottomBoltSpaV == value) return;
                    mConnection.RightColumnOuterBottomBoltSpaV = value;
                    NotifyPropertiesChanged();
                }
            }

            [PropertyVisible(162)]
            public bool IsVisibleRightColumnOuterBottomBoltSpaV => mConnection.IsActive(162);

            /// <summary>
            /// Id 163 is the last property in this region.
            /// </summary>
            [PropertyAttribute(163, "LABEL_SER_000000A0", typeof(ISStrings), OrderIndex = 78, Html = "BEPGussetInterfaces", IsLeading = false)]
            [General.Core.QuantitySpecificationsAttribute("40 mm")]
            public Bentley.Structural.Units.Quantity RightColumnOuterBottomBeamFlangeDistance
            {
                get => mConnection.RightColumnOuterBottomBeamFlangeDistance;
                set
                {
                    if (mConnection.RightColumnOuterBottomBeamFlangeDistance == value) return;
                    mConnection.RightColumnOuterBottomBeamFlangeDistance = value;
                    NotifyPropertiesChanged();
                }
            }

            /// <summary>
            /// Id 163 sits at OrderIndex 78, which is also the highest bound among the
            /// PropertyGroup ranges declared on Zone10.
            /// </summary>
            [PropertyVisible(163)]
            public bool IsVisibleRightColumnOuterBottomBeamFlangeDistance => mConnection.IsActive(163);
            #endregion
        }
        #endregion

        #region Zone10
        [PropertyGroup("LABEL_SER_000001EF", typeof(ISStrings), 0, 1)]
        [PropertyGroup("LABEL_SER_0000016D", typeof(ISStrings), 2, 16)]
        [PropertyGroup("LABEL_SER_000001F0", typeof(ISStrings), 17, 20)]
        [PropertyGroup("LABEL_SER_000001F1", typeof(ISStrings), 21, 33)]
        [PropertyGroup("LABEL_SER_000000A8", typeof(ISStrings), 34, 50)]
        [PropertyGroup("LABEL_SER_000001F2", typeof(ISStrings), 51, 58)]
        [PropertyGroup("LABEL_SER_000000A9", typeof(ISStrings), 59, 66)]
        [PropertyGroup("LABEL_SER_000001F3", typeof(ISStrings), 67, 69)]
        [PropertyGroup("LABEL_SER_000001F4", typeof(ISStrings), 70, 72)]
        [PropertyGroup("LABEL_SER_000000AC", typeof(ISStrings), 73, 75)]
        [PropertyGroup("LABEL_SER_000001F5", typeof(ISStrings), 76, 78)]
        private partial class GPlateCBB_VM_Zone10 : RegionZoneViewModel
        {
            /// <summary>
            /// The PropertyGroup ranges above the class run 0-1, 2-16, 17-20, 21-33, 34-50, 51-58,
            /// 59-66, 67-69, 70-72, 73-75 and 76-78, with no gap or overlap from 0 to 78. Being
            /// readonly, this field can be set only in an initializer or constructor, so the zone
            /// keeps one connection for its lifetime.
            /// </summary>
            private readonly IGPlateCBB mConnection;
            /// <summary>
            /// Bound by the same readonly rule as mConnection.
            /// </summary>
            private readonly IConnectionDatabase mDatabase;

            #region Article Factories
            /// <summary>
            /// Each factory is typed by an article kind and its filter, such as Material with
            /// MaterialFilter. Unlike the two fields above, these are not readonly and may be
            /// reassigned after construction.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_SP_Material;
            /// <summary>
            /// Bolts and welds get a separate factory per location, such as SP_BP, CA_SP and CA_BP,
            /// so each location keeps its own instance.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_SP_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_SP_SP_welds_Weld;
            /// <summary>
            /// The only Section factory in the zone.
            /// </summary>
            private ArticleCollectionFactory<Section, SectionFilter> mArticleFactoryLColCnx_CA_Angle;
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLColCnx_CA_Material;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_SP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_SP_welds_Weld;
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLColCnx_CA_BP_bolts_bolt;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLColCnx_CA_BP_welds_Weld;
            /// <summary>
            /// From here the names switch to LeftColumn, covering the end plate material, the top
            /// and bottom flange welds, the web shear weld and the bolt.
            /// </summary>
            private ArticleCollectionFactory<Material, MaterialFilter> mArticleFactoryLeftColumnEndplateMaterial;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamTopFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnBeamBottomFlangeWeld;
            private ArticleCollectionFactory<Weld, WeldFilter> mArticleFactoryLeftColumnWebShearWeld;
            /// <summary>
            /// Fourteen factories in all: three Material, four Bolt, six Weld and one Section.
            /// </summary>
            private ArticleCollectionFactory<Bolt, BoltFilter> mArticleFactoryLeftColumnBolt;
            #endregion Article Factories
        }
        #endregion
    }
}
